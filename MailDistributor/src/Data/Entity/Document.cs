/*
 * Models one mail document: subject and message templates, attachment paths, the target address
 * list and rule set, an SMTP setting slot, and send history. Read walks a flat XML file element by
 * element and then loads the address list, and Write emits the same elements. Most setters and
 * adders raise the modified flag. Read and Write both clear it in their finally blocks, even when
 * they fail. Personalization swaps placeholders of the form <%Column%> for the recipient's column
 * values.
 */
using System;
using System.Collections;
using System.Text;
using System.Windows.Forms;
using System.Xml;

namespace MailDistributor.Data.Entity
{
	public class Document
	{
		private bool modified = false;
		private AddressList addressList = new AddressList();
		private string addressListFileName = string.Empty;
		private ArrayList attachmentFiles = new ArrayList();
		private DateTime lastDistributionTime = DateTime.MinValue;
		private ArrayList logFiles = new ArrayList();
		private string message = string.Empty;
		private string ruleSetName = string.Empty;
		private string subject = string.Empty;
		private int smtpSettingNumber = 1;

		public Document()
		{
		}

		public void AddAttachmentFile(string file)
		{
			modified = true;
			attachmentFiles.Add(file);
		}

		public void AddAttachmentFiles(string[] files)
		{
			modified = true;
			attachmentFiles.AddRange(files);
		}

		/// <summary>
		/// Duplicate paths are ignored, so repeated reads of the same log entries don't pile up.
		/// </summary>
		public void AddLogFile(string logFile)
		{
			modified = true;
			if (!logFiles.Contains(logFile))
			{
				logFiles.Add(logFile);
			}
		}

        public void CleanAttachmentFiles()
		{
			modified = true;
			attachmentFiles.Clear();
		}

        /// <summary>
        /// Copies subject, message, attachments, address list path and rule set name. The copy has
        /// no log files and a MinValue send time (so HasSent is false), and SMTP setting 1. Setting
        /// AddressListFileName reloads that file into the copy's own list.
        /// </summary>
        public Document CreateClone()
        {
			Document document = new Document();
			
			document.RawSubject = RawSubject;
			document.RawMessage = RawMessage;
			document.AddAttachmentFiles((string[])attachmentFiles.ToArray(typeof(string)));
			document.AddressListFileName = AddressListFileName;
			document.RuleSetName = RuleSetName;

			return document;
        }

		public Address[] GetAddresses()
		{
			return addressList.ToArray();
		}

		public Address[] GetAddresses(string ruleSetName)
		{
			return addressList.ToArray(ruleSetName);
		}

		public string GetPersonalizedMessage(Address address)
		{
			return GetPersonalizedText(message, address);
		}

		public string GetPersonalizedSubject(Address address)
		{
			return GetPersonalizedText(subject, address);
		}

		/// <summary>
		/// Only columns present in the address table are replaced; other placeholders stay as
		/// written, and matching is case-sensitive. For example, with a Name value "N", "Dear
		/// &lt;%Name%&gt;" becomes "Dear N". A failure on one column is swallowed, and the loop
		/// goes on.
		/// </summary>
		private string GetPersonalizedText(
			string personalizedText, Address address)
		{
			foreach (string columnName in addressList.GetColumnNames())
			{
				try
				{
					personalizedText =	
						personalizedText.Replace("<%" + columnName + "%>", 
							address.GetColumn(columnName));
				}
				catch {}
			}

			return personalizedText;
		}

		/// <summary>
		/// MinValue is the "never sent" marker that a new Document starts with.
		/// </summary>
		public bool HasSent()
		{
			return LastDistributionTime != DateTime.MinValue;
		}

		public void Read(string fileName)
		{
			// Attachments are cleared but log files are not, so reading into a used Document
			// merges its log list.
			attachmentFiles.Clear();
			XmlTextReader reader=null;

			try
			{
				reader = new XmlTextReader(fileName);
				// With no resolver, external DTDs and entities named in the file are not fetched.
				reader.XmlResolver = null;
				
				while (reader .Read())
				{
					// Elements are matched by local name only, whatever their nesting.
					if (reader .NodeType==XmlNodeType.Element )
					{
						if (reader.LocalName.Equals("subject") )
						{
							RawSubject = reader.ReadString();
						}

						if (reader.LocalName.Equals("message") )
						{
							RawMessage = reader.ReadString();
						}

						if (reader.LocalName.Equals("attachmentFile") )
						{
							AddAttachmentFile(reader.ReadString());
						}

						if (reader.LocalName.Equals("ruleSet") )
						{
							RuleSetName = reader.ReadString();
							// Rebases a stored path onto this user's folder, keeping everything
							// from the last "Addresses", e.g. "D:\x\Addresses\a.xml" becomes
							// UserPath + "\Addresses\a.xml".
							var index = RuleSetName.LastIndexOf("Addresses");
                            
                            if (index >= 0)
                            {
                               RuleSetName = Property.UserPath + @"\" + RuleSetName.Substring(index, RuleSetName.Length - index);
                            }
						}

						if (reader.LocalName.Equals("addressList") )
						{
							// Each assignment goes through the setter and reloads the address
							// list, first with the stored path and then with the rebased one.
							AddressListFileName = reader.ReadString();
							int index = AddressListFileName.LastIndexOf("Addresses");
                            if (index >= 0)
                            {
                                AddressListFileName = Property.UserPath + @"\" + AddressListFileName.Substring(index,
                                    AddressListFileName.Length - index);
                            }
						}

						if (reader.LocalName.Equals("lastDistributionTime") )
						{
							// Parsed with the current culture, matching the culture-dependent
							// ToString used by Write.
							LastDistributionTime = Convert.ToDateTime(reader.ReadString());
						}

						if (reader.LocalName.Equals("logFile") )
						{
							AddLogFile(reader.ReadString());
						}

						if (reader.LocalName.Equals("smtpSettingNumber") )
						{
							// A non-numeric value keeps the previous setting.
							try
							{
								SmtpSettingNumber = Convert.ToInt32(reader.ReadString());
							}
							catch {}
						}
					}
				}

				// Runs once all elements are read, so the list matches the final path. A load
				// error lands in the same catch.
				addressList.Read(AddressListFileName);
			}
			catch (Exception exception)
			{
				WsLib.Forms.ExceptionBox.Show(exception);
			}
			finally
			{
				modified = false;
				if (reader != null)
				{
					reader.Close();
				}
			}
		}

	    /// <summary>
	    /// Every assignment rereads the address file and its rule sets.
	    /// </summary>
	    public string AddressListFileName
	    {
		    get => addressListFileName;
		    set
		    {
			    modified = true;
			    addressListFileName = value;
			    addressList.Read(addressListFileName);
		    }
	    }

	    public DateTime LastDistributionTime
		{
			get
			{
				return lastDistributionTime;
			}
			set
			{
				modified = true;
				lastDistributionTime = value;
			}
		}

		public bool Modified
		{
		    get => modified;
		    set
		    {
			    modified = value;
		    }
		}

	    public string RawMessage
		{
			get
			{
				return message;
			}
			set
			{
				modified = true;
				message = value;
			}
		}

		public string RawSubject
		{
			get
			{
				return subject;
			}
			set
			{
				modified = true;
				subject = value;
			}
		}

		public RuleSet[] RuleSetArray => addressList.RuleSetList.ToRuleSetArray();

	    public RuleSetList RuleSetList => addressList.RuleSetList;

	    public string RuleSetName
		{
			get
			{
				return ruleSetName;
			}
			set
			{
				modified = true;
				ruleSetName = value;
			}
		}

		/// <summary>
		/// Unlike the other setters, this one leaves the modified flag alone.
		/// </summary>
		public int SmtpSettingNumber
		{
		    get => smtpSettingNumber;
		    set => smtpSettingNumber = value;
		}

		public string[] ToAttachmentFilesArray()
		{
			return (string[])attachmentFiles.ToArray(typeof(string));
		}

		public string[] ToLogFilesArray()
		{
			return (string[])logFiles.ToArray(typeof(string));
		}

		public void Write(string fileName)
		{
			XmlTextWriter writer=null;

			try
			{
				writer = new XmlTextWriter(fileName, Encoding.UTF8);
				writer.Formatting = Formatting.Indented;
				writer.WriteStartDocument(true);

				writer.WriteStartElement("document");
				writer.WriteElementString("subject", RawSubject);
				writer.WriteElementString("message", RawMessage);
				// Null entries are skipped rather than written as empty elements.
				foreach (string file in attachmentFiles)
				{
					if (file != null)
					{
						writer.WriteElementString("attachmentFile", file);
					}
				}
				writer.WriteElementString("ruleSet", RuleSetName);
				writer.WriteElementString("addressList", AddressListFileName);
				writer.WriteElementString("lastDistributionTime", LastDistributionTime.ToString());
				writer.WriteElementString("smtpSettingNumber", SmtpSettingNumber.ToString());
				foreach (string logFile in logFiles)
				{
					if (logFile != null)
					{
						writer.WriteElementString("logFile", logFile);
					}
				}
				writer.WriteEndElement();

				writer.WriteEndDocument();
				writer.Flush();
			}
			catch (Exception exception)
			{
				WsLib.Forms.ExceptionBox.Show(exception);
			}
			finally
			{
				modified = false;
				if (writer != null)
				{
					writer.Close();
				}
			}
		}
	}
}
