/*
 * Column names shared by Address and the address table. The e-mail column is stored under the key
 * "e-mail".
 */
namespace MailDistributor.Data.Entity
{
	public class AddressColumnName
	{
		public AddressColumnName()
		{
		}

		public readonly static string Address = "Address";
		public readonly static string Birthday = "Birthday";
		public readonly static string EMail = "e-mail";
		public readonly static string Name = "Name";
		public readonly static string Occupation = "Occupation";
		public readonly static string Prefecture = "Prefecture";
		public readonly static string Tel = "Tel";
		public readonly static string ZipCode = "ZipCode";
	}
}
