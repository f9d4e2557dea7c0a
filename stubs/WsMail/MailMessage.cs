// Replaces the maker's WsMail library, which can't be had: written from the program's calls.
using System.Collections;

namespace WsMail
{
	/// <summary>
	/// One mail for SMTP.Send. Bcc and ReplyTo are left out when empty.
	/// </summary>
	public class MailMessage
	{
		public string From = string.Empty;
		public string FromName = string.Empty;
		public string To = string.Empty;
		public string ToName = string.Empty;
		public string Bcc = string.Empty;
		public string ReplyTo = string.Empty;
		public string Subject = string.Empty;
		public string Body = string.Empty;
		public ArrayList Attachments = new ArrayList();
	}

	public class MailAttachment
	{
		public string FileName;

		public MailAttachment(string fileName)
		{
			FileName = fileName;
		}
	}
}

namespace WsMail.Exceptions
{
	/// <summary>
	/// The server refused one message; its reply is the message.
	/// </summary>
	public class SendErrorException : System.Exception
	{
		public SendErrorException(string message) : base(message)
		{
		}
	}
}
