/*
 * Tests the settings in three ways. A written Property is read back with every field intact and no
 * password in plain text. The options dialog parses the port and interval numbers. A POP password
 * is read from a file marked as version 2.6.3. SetUp takes a unique temp name and deletes its
 * file, so each test begins by reading a missing file.
 */
using System.IO;
using System.Windows.Forms;
using MailDistributor.Data.Entity;
using NUnit.Framework;

namespace MailDistributor.Test
{
	/// <summary>
	/// The settings: Property and SmtpServer over XmlProperty.
	/// </summary>
	[TestFixture]
	public class PropertyTest
	{
		private string fileName;

		[SetUp]
		public void SetUp()
		{
			// GetTempFileName creates an empty file, and deleting it leaves a unique name with no
			// file behind.
			fileName = Path.GetTempFileName();
			File.Delete(fileName);
		}

		[TearDown]
		public void TearDown()
		{
			File.Delete(fileName);
		}

		[Test]
		public void WrittenSettingsAreReadBackWithEncryptedPasswords()
		{
			Property property = new Property();
			property.Read(fileName);
			property.SmtpServer1.HostName = "smtp.example.com";
			property.SmtpServer1.Port = 587;
			property.SmtpServer1.PopPassword = "pop-secret";
			property.SmtpServer1.SmtpAuthPassword = "auth-secret";
			property.SmtpServer1.SmtpAuthType = 2;
			property.SmtpServer1.StartTLS = true;
			property.SmtpServer2.SettingName = "second";
			property.SmtpServer2.PopPassword = "pop-secret2";
			property.SmtpServer2.Intervaltime = 500;
			property.SmtpServer2.HideToName = true;
			property.Signature = "-- \r\nsender";
			property.addressListWidthEmail = 150;
			property.smtpLog = true;
			property.Write(fileName);

			string text = File.ReadAllText(fileName);
			// "secret" appears only inside the passwords, so its absence shows that neither
			// server's passwords were written as plain text.
			Assert.That(text, Does.Not.Contain("secret"));

			Property read = new Property();
			read.Read(fileName);
			Assert.AreEqual("smtp.example.com", read.SmtpServer1.HostName);
			Assert.AreEqual(587, read.SmtpServer1.Port);
			Assert.AreEqual("pop-secret", read.SmtpServer1.PopPassword);
			Assert.AreEqual("auth-secret", read.SmtpServer1.SmtpAuthPassword);
			Assert.AreEqual(2, read.SmtpServer1.SmtpAuthType);
			Assert.IsTrue(read.SmtpServer1.StartTLS);
			Assert.AreEqual("second", read.SmtpServer2.SettingName);
			Assert.AreEqual("pop-secret2", read.SmtpServer2.PopPassword);
			Assert.AreEqual(500, read.SmtpServer2.Intervaltime);
			Assert.IsTrue(read.SmtpServer2.HideToName);
			// Fields that were never set come back at their defaults: HideToName is false and the
			// third server keeps its default setting name.
			Assert.IsFalse(read.SmtpServer1.HideToName);
			Assert.AreEqual("SMTP設定3", read.SmtpServer3.SettingName);
			Assert.AreEqual("-- \r\nsender", read.Signature);
			Assert.AreEqual(150, read.addressListWidthEmail);
			Assert.IsTrue(read.smtpLog);
		}

		[Test]
		public void OptionsKeepEachValidNumberAndRefuseOkWhileAnyPortIsWrong()
		{
			Property property = new Property();
			property.Read(fileName);
			GUI.FormOptions form = new GUI.FormOptions();
			form.property = property;
			form.Show();
			Button buttonOk = FormControls.Find<Button>(form, "buttonOk");

			// One bad port disables OK even while the other port is valid.
			FormControls.Find<TextBox>(form, "textBoxPort").Text = "x";
			FormControls.Find<TextBox>(form, "textBoxPort2").Text = "26";
			Assert.IsFalse(buttonOk.Enabled);

			FormControls.Find<TextBox>(form, "textBoxPort").Text = "587";
			// An empty interval and 99999999999, which is beyond int's 2147483647, both end up as
			// 0, while each valid port is kept.
			FormControls.Find<TextBox>(form, "textBoxIntervalTime").Text = "";
			FormControls.Find<TextBox>(form, "textBoxIntervalTime2").Text = "99999999999";
			buttonOk.PerformClick();

			Assert.AreEqual(587, property.SmtpServer1.Port);
			Assert.AreEqual(0, property.SmtpServer1.Intervaltime);
			Assert.AreEqual(26, property.SmtpServer2.Port);
			Assert.AreEqual(0, property.SmtpServer2.Intervaltime);
		}

		[Test]
		public void PopPasswordOfVersion26IsReadAsWritten()
		{
			// Writes a file the way that version did: a version key, and the POP password under
			// the e-mail section.
			XmlProperty.XmlProperty file = new XmlProperty.XmlProperty();
			file.SetString("property", "version", "2.6.3");
			file.SetString("e-mail", "password", "plain-pop");
			file.Write(fileName);

			Property property = new Property();
			property.Read(fileName);
			// For this version the password is taken as written and not decrypted.
			Assert.AreEqual("plain-pop", property.SmtpServer1.PopPassword);
		}
	}
}
