// Replaces the maker's WsMail library, which can't be had: written from the program's calls, with
// the protocol work handed to MailKit.
using MailKit.Net.Pop3;
using MailKit.Security;

namespace WsMail
{
	public class POP
	{
		/// <summary>
		/// Logs in to the POP3 server (port 110) and ends the session: POP before SMTP.
		/// </summary>
		public void Login(string server, string user, string password)
		{
			using (Pop3Client client = new Pop3Client())
			{
				client.Connect(server, 110, SecureSocketOptions.None);
				client.Authenticate(user, password);
				client.Disconnect(true);
			}
		}
	}
}
