/*
 * Sends one document to a two-row address list through SmtpSink on a loopback port and checks what
 * arrived. Each row gets its own mail with its own subject, body, To name and attachment. When
 * BccLog is set, the sender address is added as a second recipient. DirectoryUtil.Execute runs
 * first because the send writes a log file and, with smtpLog on, files under the SMTP log folder.
 */
using System.IO;
using System.Linq;
using MailDistributor.Data.Entity;
using MailDistributor.Logic;
using MimeKit;
using NUnit.Framework;

namespace MailDistributor.Test
{
	/// <summary>
	/// Sending to an SMTP server on a free loopback port.
	/// </summary>
	[TestFixture]
	public class MailSenderTest
	{
		[Test]
		public void SendsOnePersonalizedMailPerAddressWithAttachmentAndBcc()
		{
			string listFileName = Path.Combine(Path.GetTempPath(), "MailSenderTestList.xml");
			string attachment = Path.Combine(Path.GetTempPath(), "MailSenderTest.txt");
			AddressListFile.Write(listFileName,
				new object[] { "a@example.com", "Alice" },
				new object[] { "b@example.com", "Bob" });
			File.WriteAllText(attachment, "attached text");

			// Disposing the sink stops its listener once the assertions are done.
			using (SmtpSink server = new SmtpSink())
			{
				Property property = new Property();
				DirectoryUtil.Execute(property);
				property.smtpLog = true;
				property.SmtpServer1.HostName = "localhost";
				property.SmtpServer1.Port = server.Port;
				property.SmtpServer1.SenderAddress = "sender@example.com";
				property.SmtpServer1.SenderName = "Sender";
				property.SmtpServer1.BccLog = true;

				Document document = new Document();
				document.AddressListFileName = listFileName;
				document.RawSubject = "Hello <%Name%>";
				document.RawMessage = "Dear <%Name%>";
				document.AddAttachmentFile(attachment);
				Address[] addresses = document.GetAddresses();

				// The mails are checked as soon as Send returns, so each must already have been
				// received by then.
				new MailSender(new FormSend(property, document, addresses), property, document, addresses).Send();

				Assert.AreEqual(2, server.Mails.Count);
				for (int i = 0; i < 2; i++)
				{
					MimeMessage mail = server.Mails[i].Message;
					Assert.AreEqual("Hello " + addresses[i].Name, mail.Subject);
					Assert.AreEqual("Dear " + addresses[i].Name, mail.TextBody);
					Assert.AreEqual(addresses[i].Name, ((MailboxAddress)mail.To.Single()).Name);
					// The recipients are the RCPT TO values in order: the row's address first,
					// then the sender address as a blind copy.
					Assert.AreEqual(new[] { addresses[i].EMail, "sender@example.com" }, server.Mails[i].Recipients);
					MimePart attached = (MimePart)mail.Attachments.Single();
					Assert.AreEqual("MailSenderTest.txt", attached.FileName);
					Assert.AreEqual("attached text", ((TextPart)attached).Text);
				}
				Assert.IsTrue(document.HasSent());
				Assert.IsTrue(File.Exists(document.ToLogFilesArray().Single()));
				// The SMTP logs go to an SMTP folder under the log directory.
				Assert.IsNotEmpty(Directory.GetFiles(property.LogDirectory + @"\SMTP"));
			}
			File.Delete(listFileName);
			File.Delete(attachment);
		}
	}
}
