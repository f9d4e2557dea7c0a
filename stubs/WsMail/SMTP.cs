// Replaces the maker's WsMail library, which can't be had: written from the program's calls, with
// the protocol work handed to MailKit.
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using MailKit;
using MailKit.Net.Smtp;
using MailKit.Security;
using MimeKit;

namespace WsMail
{
	/// <summary>
	/// One SMTP session: Login (or Starttls), Send for each message, Close.
	/// </summary>
	public class SMTP
	{
		private SmtpClient client;

		/// <summary>
		/// SSL from the first byte.
		/// </summary>
		public bool SSL = false;
		public int Port = 25;

		/// <summary>
		/// Greets with this machine's IP address as an address literal instead of its name.
		/// </summary>
		public bool UseIpForAddressLiteral = false;

		public SMTP()
		{
			client = new SmtpClient();
		}

		/// <summary>
		/// Writes the session's commands and replies to a file in the folder, made when missing.
		/// </summary>
		public SMTP(string folder)
		{
			Directory.CreateDirectory(folder);
			client = new SmtpClient(new ProtocolLogger(Path.Combine(folder, String.Format("smtp{0:yyyy-MM-dd HHmmss}.log", DateTime.Now))));
		}

		public void Login(string host)
		{
			Connect(host, SSL ? SecureSocketOptions.SslOnConnect : SecureSocketOptions.None);
		}

		public void Login(string host, string user, string password, int authType)
		{
			Login(host);
			Authenticate(user, password, authType);
		}

		/// <summary>
		/// Goes on under STARTTLS. MailKit upgrades a session only while it connects, so the
		/// session Login opened is connected again with STARTTLS.
		/// </summary>
		public void Starttls(string host)
		{
			client.Disconnect(true);
			Connect(host, SecureSocketOptions.StartTls);
		}

		public void Starttls(string host, string user, string password, int authType)
		{
			Starttls(host);
			Authenticate(user, password, authType);
		}

		public void Send(MailMessage mailMessage)
		{
			MimeMessage message = new MimeMessage();
			message.From.Add(new MailboxAddress(mailMessage.FromName, mailMessage.From));
			message.To.Add(new MailboxAddress(mailMessage.ToName, mailMessage.To));
			if (mailMessage.Bcc != string.Empty)
			{
				message.Bcc.Add(new MailboxAddress(string.Empty, mailMessage.Bcc));
			}
			if (mailMessage.ReplyTo != string.Empty)
			{
				message.ReplyTo.Add(new MailboxAddress(string.Empty, mailMessage.ReplyTo));
			}
			message.Subject = mailMessage.Subject;

			BodyBuilder builder = new BodyBuilder();
			builder.TextBody = mailMessage.Body;
			foreach (MailAttachment attachment in mailMessage.Attachments)
			{
				builder.Attachments.Add(attachment.FileName);
			}
			message.Body = builder.ToMessageBody();

			try
			{
				client.Send(message);
			}
			catch (SmtpCommandException e)
			{
				// The server refused the sender, a recipient or the data of this message.
				throw new Exceptions.SendErrorException((int)e.StatusCode + " " + e.Message);
			}
		}

		public void Close()
		{
			client.Disconnect(true);
			client.Dispose();
		}

		private void Connect(string host, SecureSocketOptions options)
		{
			if (UseIpForAddressLiteral)
			{
				client.LocalDomain = "[" + GetLocalAddress() + "]";
			}
			client.Connect(host, Port, options);
		}

		private static IPAddress GetLocalAddress()
		{
			foreach (IPAddress address in Dns.GetHostAddresses(Dns.GetHostName()))
			{
				if (address.AddressFamily == AddressFamily.InterNetwork)
				{
					return address;
				}
			}
			return IPAddress.Loopback;
		}

		/// <summary>
		/// authType as the Options list orders it: 0 the best mechanism the server offers,
		/// 1 CRAM-MD5, 2 LOGIN, 3 PLAIN.
		/// </summary>
		private void Authenticate(string user, string password, int authType)
		{
			NetworkCredential credential = new NetworkCredential(user, password);
			switch (authType)
			{
			case 1: client.Authenticate(new SaslMechanismCramMd5(credential)); break;
			case 2: client.Authenticate(new SaslMechanismLogin(credential)); break;
			case 3: client.Authenticate(new SaslMechanismPlain(credential)); break;
			default: client.Authenticate(credential); break;
			}
		}
	}
}
