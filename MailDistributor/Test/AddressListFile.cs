using System.Data;
using MailDistributor.Data.Entity;

namespace MailDistributor.Test
{
	/// <summary>
	/// Writes an address list file as the address book does: an "address" table with e-mail, Name
	/// and Address columns, stored with its schema. A row may give fewer values than columns.
	/// </summary>
	internal static class AddressListFile
	{
		public static void Write(string fileName, params object[][] rows)
		{
			DataSet dataSet = new DataSet();
			DataTable table = dataSet.Tables.Add("address");
			table.Columns.Add(AddressColumnName.EMail, typeof(string));
			table.Columns.Add(AddressColumnName.Name, typeof(string));
			table.Columns.Add(AddressColumnName.Address, typeof(string));
			foreach (object[] row in rows)
			{
				table.Rows.Add(row);
			}
			dataSet.WriteXml(fileName, XmlWriteMode.WriteSchema);
		}
	}
}
