/*
 * Holds application-wide settings: window and address-book geometry, signature, last document,
 * message font, SMTP log flag, four SMTP server slots and address-list column widths. Read loads
 * them from an XmlProperty file, and the built-in defaults apply when the file or a key is
 * missing. Write puts current values back into the same XmlProperty object and saves it. The
 * directory paths all hang off UserPath, under the user's Personal folder.
 */
using System;
using System.Drawing;
using WsLib.Forms;
using XmlProperty;

namespace MailDistributor.Data.Entity
{
	public class Property
	{
		/// <summary>
		/// Static so that Document.Read can rebase stored paths without a Property instance.
		/// </summary>
		public readonly static string UserPath = 
			System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal) + @"\Mail Distributor";
		public readonly string DocumentDirectory = UserPath + @"\Documents";
		public readonly string AddressDirectory = UserPath + @"\Addresses";
		public readonly string LogDirectory = UserPath + @"\Logs";
		public readonly string LastDistributionTime = "最終送信時:";
		
		/// <summary>
		/// Public fields whose initial values of 100 serve as fallbacks when Read finds no stored
		/// width.
		/// </summary>
		public int addressListWidthEmail = 100;
		public int addressListWidthName = 100;
		private int height;
		private string lastSelectedDocument;
		private int left;
		private int mailDocumentWidth;
		private int mainTreeWidth;
		private Font messageFont = null;
		/// <summary>
		/// Read fills this instance, and Write updates the same one before saving it.
		/// </summary>
		private XmlProperty.XmlProperty property = new XmlProperty.XmlProperty();
		private string signature = string.Empty;
		private SmtpServer smtpServer1 = new SmtpServer();
		private SmtpServer smtpServer2 = new SmtpServer();
		private SmtpServer smtpServer3 = new SmtpServer();
		private SmtpServer smtpServer4 = new SmtpServer();
		public bool smtpLog = false;
		private int top;
		private int width;
		int addressWidth;
		int addressBookWidth;
		int addressBookHeight;
		int addressBookTop;
		int addressBookLeft;

		public void Read(string fileName)
		{
			// With no file, no load is tried and every value below takes its default. A load error
			// is shown, and Read then carries on with whatever the object holds.
			if (System.IO.File.Exists(fileName))
			{
				try
				{
					property.Read(fileName);
				}
				catch (Exception exception)
				{
					ExceptionBox.Show(exception);
				}
			}

			// The third argument is the fallback, e.g. with no stored window width, Width becomes
			// 740.
			this.Top = property.GetInt("window", "top", 20);
			this.Left = property.GetInt("window", "left", 20);
			this.Width = property.GetInt("window", "width", 740);
			this.Height = property.GetInt("window", "height", 420);
			this.MainTreeWidth = property.GetInt("window", "mainTreeWidth", 180);
			this.MailDocumentWidth = property.GetInt("window", "mailDocumentWidth", 320);
			this.AddressWidth = property.GetInt("window", "addressWidth", 180);
			this.addressBookTop = property.GetInt("addressBook", "addressBookTop", 40);
			this.addressBookLeft = property.GetInt("addressBook", "addressBookLeft", 40);
			this.addressBookWidth = property.GetInt("addressBook", "addressBookWidth", 650);
			this.addressBookHeight = property.GetInt("addressBook", "addressBookHeight", 320);

			this.Signature = property.GetString("application", "signature", "");
			this.LastSelectedDocument = property.GetString("application", "lastSelectedDocument", "");
            try
			{
				// If the font can't be built or the size isn't a number, MessageFont keeps its
				// earlier value, which is null on a new instance.
				var fontName = property.GetString("application", "messageFontName", "メイリオ");
				var fontSize = property.GetString("application", "messageFontSize", "9");
				MessageFont = new Font(fontName, Convert.ToSingle(fontSize));
			}
			catch {}

			this.smtpLog = property.GetBool("e-mail", "smtpLog", false);

			// The slot number passed in keys each server's own settings, so the slots stay
			// separate in the file.
			SmtpServer1.Load(property, 1);
			SmtpServer2.Load(property, 2);
			SmtpServer3.Load(property, 3);
			SmtpServer4.Load(property, 4);

			// The current field values act as fallbacks, so the initial 100s survive a file
			// without these keys.
			addressListWidthEmail = property.GetInt("addressList", "emailWidth", addressListWidthEmail);
			addressListWidthName = property.GetInt("addressList", "nameWidth", addressListWidthName);
		}

		public void Write(string fileName)
		{
			try
			{
				// The running product version is stored on every save.
				property.SetString("property", "version", System.Windows.Forms.Application.ProductVersion);
				property.SetInt("window", "top", this.Top);
				property.SetInt("window", "left", this.Left);
				property.SetInt("window", "width", this.Width);
				property.SetInt("window", "height", this.Height);
				property.SetInt("window", "mainTreeWidth", this.MainTreeWidth);
				property.SetInt("window", "mailDocumentWidth", this.MailDocumentWidth);
				property.SetInt("window", "addressWidth", this.AddressWidth);
				property.SetInt("addressBook", "addressBookTop", this.addressBookTop);
				property.SetInt("addressBook", "addressBookLeft", this.addressBookLeft);
				property.SetInt("addressBook", "addressBookWidth", this.addressBookWidth);
				property.SetInt("addressBook", "addressBookHeight", this.addressBookHeight);

				property.SetBool("e-mail", "smtpLog", this.smtpLog);
				// Each server returns the property object it wrote into, and that object replaces
				// the field before the next slot is written.
				property = SmtpServer1.Write(property, 1);
				property = SmtpServer2.Write(property, 2);
				property = SmtpServer3.Write(property, 3);
				property = SmtpServer4.Write(property, 4);

				property.SetString("application", "signature", this.Signature);
				property.SetString("application", "lastSelectedDocument", this.LastSelectedDocument);
				property.SetString("application", "messageFontName", MessageFont.Name);
				property.SetString("application", "messageFontSize", MessageFont.Size.ToString());

                property.SetInt("addressList", "emailWidth", addressListWidthEmail);
                property.SetInt("addressList", "nameWidth", addressListWidthName);

				// Nothing reaches disk until here. Any earlier exception is shown and no file is
				// written, though the in-memory object may already hold some new values.
				property.Write(fileName);
			}
			catch (Exception exception)
			{
				ExceptionBox.Show(exception);	
			}
		}

		public int AddressBookHeight
		{
		    get => addressBookHeight;
		    set => addressBookHeight = value;
		}

		public int AddressBookLeft
		{
		    get => addressBookLeft;
		    set => addressBookLeft = value;
		}

		public int AddressBookTop
		{
		    get => addressBookTop;
		    set => addressBookTop = value;
		}

		public int AddressBookWidth
		{
		    get => addressBookWidth;
		    set => addressBookWidth = value;
		}

		public int AddressWidth
		{
		    get => addressWidth;
		    set => addressWidth = value;
		}

		public int Height
		{
			get
			{
				return height;
			}
			set
			{
				height = value;
			}
		}

		public string LastSelectedDocument
		{
		    get => lastSelectedDocument;
		    set => lastSelectedDocument = value;
		}

		public int Left
		{
		    get => left;
		    set => left = value;
		}

		public int MailDocumentWidth
		{
		    get => mailDocumentWidth;
		    set => mailDocumentWidth = value;
		}

		public int MainTreeWidth
		{
		    get => mainTreeWidth;
		    set => mainTreeWidth = value;
		}

		public Font MessageFont
		{
		    get => messageFont;
		    set => messageFont = value;
		}

		public string Signature
		{
		    get => signature;
		    set => signature = value;
		}

		public SmtpServer SmtpServer1
		{
		    get => smtpServer1;
		    set => smtpServer1 = value;
		}

		public SmtpServer SmtpServer2
		{
		    get => smtpServer2;
		    set => smtpServer2 = value;
		}

		public SmtpServer SmtpServer3
		{
		    get => smtpServer3;
		    set => smtpServer3 = value;
		}

		public SmtpServer SmtpServer4
		{
		    get => smtpServer4;
		    set => smtpServer4 = value;
		}

		public int Top
		{
		    get => top;
		    set => top = value;
		}

		public int Width
		{
		    get => width;
		    set => width = value;
		}
	}
}
