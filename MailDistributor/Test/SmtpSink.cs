using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using MimeKit;

namespace MailDistributor.Test
{
	/// <summary>
	/// A small SMTP receiver on a free loopback port for the sending test: it accepts every
	/// command and keeps each mail with the recipients it was sent to. (netDumbster, under Mono,
	/// drops the connection on any mail with an attachment.)
	/// </summary>
	internal sealed class SmtpSink : IDisposable
	{
		private readonly TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
		public readonly List<(string[] Recipients, MimeMessage Message)> Mails = new List<(string[], MimeMessage)>();

		public SmtpSink()
		{
			listener.Start();
			new Thread(Serve) { IsBackground = true }.Start();
		}

		public int Port => ((IPEndPoint)listener.LocalEndpoint).Port;

		private void Serve()
		{
			try
			{
				while (true)
				{
					using (TcpClient client = listener.AcceptTcpClient())
					using (StreamReader reader = new StreamReader(client.GetStream(), Encoding.UTF8))
					using (StreamWriter writer = new StreamWriter(client.GetStream(), new UTF8Encoding(false)) { AutoFlush = true, NewLine = "\r\n" })
					{
						writer.WriteLine("220 localhost");
						List<string> recipients = new List<string>();
						string line;
						while ((line = reader.ReadLine()) != null && !line.StartsWith("QUIT"))
						{
							if (line.StartsWith("RCPT TO:"))
							{
								recipients.Add(line.Substring(8).Trim('<', '>'));
							}
							else if (line == "DATA")
							{
								writer.WriteLine("354 end with .");
								StringBuilder data = new StringBuilder();
								while ((line = reader.ReadLine()) != ".")
								{
									data.Append(line.StartsWith("..") ? line.Substring(1) : line).Append("\r\n");
								}
								Mails.Add((recipients.ToArray(), MimeMessage.Load(new MemoryStream(Encoding.UTF8.GetBytes(data.ToString())))));
								recipients.Clear();
							}
							writer.WriteLine("250 OK");
						}
						writer.WriteLine("221 bye");
					}
				}
			}
			catch (SocketException)
			{
				// The listener was stopped.
			}
		}

		public void Dispose()
		{
			listener.Stop();
		}
	}
}
