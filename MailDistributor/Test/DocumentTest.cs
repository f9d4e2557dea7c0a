/*
 * Tests Document's round trip through its XML file, its filling of <%column%> tags from an address
 * row, and TextChecker's character check. SetUp fixes two temp paths, and TearDown deletes both
 * whether or not a test wrote them.
 */
using System;
using System.IO;
using MailDistributor.Data.Entity;
using MailDistributor.Logic;
using NUnit.Framework;

namespace MailDistributor.Test
{
	/// <summary>
	/// Editing a document: its file and its personalized text.
	/// </summary>
	[TestFixture]
	public class DocumentTest
	{
		private string fileName;
		private string listFileName;

		[SetUp]
		public void SetUp()
		{
			fileName = Path.Combine(Path.GetTempPath(), "DocumentTest.xml");
			listFileName = Path.Combine(Path.GetTempPath(), "DocumentTestList.xml");
		}

		[TearDown]
		public void TearDown()
		{
			File.Delete(fileName);
			File.Delete(listFileName);
		}

		[Test]
		public void WrittenDocumentIsReadBackWithItsAddressListRebased()
		{
			Document document = new Document();
			document.RawSubject = "Hello <%Name%>";
			document.RawMessage = "Dear <%Name%>,\r\nsecond line";
			document.AddAttachmentFiles(new[] { "/tmp/a.txt", "/tmp/b.pdf" });
			document.RuleSetName = "Tokyo";
			document.SmtpSettingNumber = 3;
			document.AddLogFile("log2026-12-14 101500");
			document.LastDistributionTime = new DateTime(2026, 12, 14, 10, 15, 0);
			// This path belongs to another user folder; on read, the part from the "Addresses"
			// segment on is kept and put under Property.UserPath.
			document.AddressListFileName = @"D:\old\Mail Distributor\Addresses\club\members.xml";
			document.Write(fileName);

			Document read = new Document();
			read.Read(fileName);
			Assert.AreEqual("Hello <%Name%>", read.RawSubject);
			Assert.AreEqual("Dear <%Name%>,\r\nsecond line", read.RawMessage);
			Assert.AreEqual(new[] { "/tmp/a.txt", "/tmp/b.pdf" }, read.ToAttachmentFilesArray());
			Assert.AreEqual("Tokyo", read.RuleSetName);
			Assert.AreEqual(3, read.SmtpSettingNumber);
			Assert.AreEqual(new[] { "log2026-12-14 101500" }, read.ToLogFilesArray());
			Assert.AreEqual(new DateTime(2026, 12, 14, 10, 15, 0), read.LastDistributionTime);
			Assert.AreEqual(Property.UserPath + @"\Addresses\club\members.xml", read.AddressListFileName);
			// A document that has just been read counts as unmodified, even though Read set every
			// property.
			Assert.IsFalse(read.Modified);
		}

		[Test]
		public void PersonalizedTextFillsTheAddressColumns()
		{
			// The second row gives no Name, so that cell is null.
			AddressListFile.Write(listFileName,
				new object[] { "a@example.com", "Alice" },
				new object[] { "b@example.com", null });

			Document document = new Document();
			document.AddressListFileName = listFileName;
			document.RawSubject = "Hello <%Name%>";
			document.RawMessage = "To <%e-mail%>: <%Foo%>";
			Address[] addresses = document.GetAddresses();

			Assert.AreEqual("Hello Alice", document.GetPersonalizedSubject(addresses[0]));
			// A tag that names no column stays exactly as written.
			Assert.AreEqual("To a@example.com: <%Foo%>", document.GetPersonalizedMessage(addresses[0]));
			// A null cell fills its tag with nothing.
			Assert.AreEqual("Hello ", document.GetPersonalizedSubject(addresses[1]));
		}

		[Test]
		public void MachineDependentAndHalfWidthKanaCharactersAreFound()
		{
			// A circled digit and a half-width katakana count as bad; a full-width katakana and an
			// ASCII letter do not.
			Assert.IsTrue(TextChecker.FoundBadCharactor('①'));
			Assert.IsTrue(TextChecker.FoundBadCharactor('ｶ'));
			Assert.IsFalse(TextChecker.FoundBadCharactor('カ'));
			Assert.IsFalse(TextChecker.FoundBadCharactor('A'));
		}
	}
}
