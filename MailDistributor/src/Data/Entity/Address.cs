/*
 * Wraps one DataRow of an address table and exposes its columns as strings. Each named property
 * reads through GetColumn with a name from AddressColumnName, so a missing or DBNull column gives
 * an empty string instead of an exception. The Valid flag is kept apart from the row and starts
 * true.
 */
using System;
using System.Data;

namespace MailDistributor.Data.Entity
{
	public class Address
	{
		private DataRow data;
		private Boolean valid = true;

		public Address(DataRow data)
		{
			this.data = data;
		}

		public string GetColumn(string columnName)
		{
		    return IsColumnValid(columnName) ? (string)data[columnName] : string.Empty;
		}

        /// <summary>
        /// A missing column makes the row indexer throw, and the catch turns that into false, so
        /// callers get the same empty result as for DBNull.
        /// </summary>
        private bool IsColumnValid(string columnName)
        {
	        try
	        {
	            if (data[columnName] == DBNull.Value)
	            {
	                return false;
	            }
	        }
	        catch (Exception ex)
	        {
		        return false;
	        }
	        return true;
		}

	    /// <summary>
	    /// Reads the row directly, so a DBNull name adds nothing, e.g. " &lt;x@y&gt;". If either
	    /// column is absent, the result is empty.
	    /// </summary>
	    public override string ToString()
		{
			try
			{
				return data[AddressColumnName.Name] + " <" + data[AddressColumnName.EMail] + ">";
			}
			catch (Exception ex)
			{
				return string.Empty;
			}
		}

		public string AddressText
		{
			get
			{
				return this.GetColumn(AddressColumnName.Address);
			}
		}

		public string Birthday
		{
			get
			{
				return this.GetColumn(AddressColumnName.Birthday);
			}
		}

		public DataRow Data
		{
			get
			{
				return this.data;
			}
		}

		public string EMail
		{
			get
			{
				return this.GetColumn(AddressColumnName.EMail);
			}
		}

		public string Name
		{
			get
			{
				return this.GetColumn(AddressColumnName.Name);
			}
		}

		public string Occupation
		{
			get
			{
				return this.GetColumn(AddressColumnName.Occupation);
			}
		}

		public string Prefecture
		{
			get
			{
				return this.GetColumn(AddressColumnName.Prefecture);
			}
		}
		
		public string Tel
		{
			get
			{
				return this.GetColumn(AddressColumnName.Tel);
			}
		}

		public Boolean Valid
		{
			get 
            {
                return this.valid; 
            }
			set
			{
				this.valid = value;
			}
		}

		public string ZipCode
		{
			get
			{
				return this.GetColumn(AddressColumnName.ZipCode);
			}
		}
	}
}
