/*
 * Loads an address table from an XML DataSet file, together with a .ruleset file of the same base
 * name. It hands rows out as Address objects, optionally keeping only rows that match every rule
 * of a named RuleSet. Read replaces the whole DataSet, so Address objects built earlier still
 * point at the old rows. Write saves both files side by side.
 */
using System.Collections;
using System.Data;
using System.IO;

namespace MailDistributor.Data.Entity
{
	public class AddressList
	{
		private DataSet dataSet = new DataSet();
		private RuleSetList ruleSetList = new RuleSetList();

		public AddressList()
		{
		}

		public int Count()
		{
			return GetAddressTable().Rows.Count;
		}

		/// <summary>
		/// Null until a DataSet with an "address" table has been read. Count and GetColumnNames
		/// then throw, while ToArray checks for it.
		/// </summary>
		private DataTable GetAddressTable()
		{
			return dataSet.Tables["address"];
		}

		public string[] GetColumnNames()
		{
			var columnNames = new string[GetAddressTable().Columns.Count];

            for (var i = 0; i < GetAddressTable().Columns.Count; i++)
            {
                columnNames[i] = GetAddressTable().Columns[i].ColumnName;
            }

            return columnNames;
		}

        /// <summary>
        /// A null rule set passes every row. Each rule tests the row's value in its ItemName column
        /// as text, e.g. ItemName "Prefecture" tests row["Prefecture"].ToString().
        /// </summary>
        private bool MatchedRow(DataRow row, RuleSet ruleSet)
        {
	        if (ruleSet == null)
	        {
                return true;
	        }

            foreach (Rule rule in ruleSet)
            {
                if (!rule.Match(row[rule.ItemName].ToString()))
                {
                    return false;
                }
            }

            return true;
        }

        public RuleSetList RuleSetList => ruleSetList;

        public void Read(string fileName)
		{
			dataSet = new DataSet();
			if (File.Exists(fileName))
			{
				dataSet.ReadXml(fileName, XmlReadMode.Auto);
			}

			ruleSetList.Clear();
			ruleSetList.Read(Path.ChangeExtension(fileName, ".ruleset"));
		}

		public Address[] ToArray()
		{
			return ToArray(string.Empty);
		}

        public Address[] ToArray(string ruleSetName)
        {
            var addressArray = new ArrayList();
            var table = GetAddressTable();

	        if (table == null)
	        {
                return (Address[])addressArray.ToArray(typeof(Address));
	        }

            foreach (DataRow row in table.Rows)
            {
                // An empty name skips filtering. An unknown name gets null from the indexer, which
                // MatchedRow treats as matching everything.
                if (ruleSetName != string.Empty && !MatchedRow(row, ruleSetList[ruleSetName]))
                {
                    continue;
                }

                var address = new Address(row);
                addressArray.Add(address);
            }

            return (Address[])addressArray.ToArray(typeof(Address));
        }

		public void Write(string fileName)
		{
			dataSet.WriteXml(fileName, XmlWriteMode.WriteSchema);
			ruleSetList.Write(Path.ChangeExtension(fileName, ".ruleset"));
		}
	}
}
