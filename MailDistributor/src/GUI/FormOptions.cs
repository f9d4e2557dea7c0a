/*
 * Edits a shared settings object in a tabbed dialog: four SMTP profiles, a signature, the message
 * font, two address list column widths and an SMTP log flag. The caller assigns property, Load
 * copies every value into the controls, and the OK handler copies them all back before closing,
 * while Cancel closes without writing anything. Checkbox handlers go through SetGuiEnabled to
 * enable each profile's POP and SMTP AUTH fields, and on profiles 2 to 4 they also keep those two
 * methods from both being checked. Each port box rechecks its text on every change and records the
 * result in one shared ErrorProvider. SetButtonOkEnabled reads all four results to decide whether
 * OK can be pressed.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using MailDistributor.Data.Entity;

namespace MailDistributor.GUI {
	/// <summary>
	/// Options の概要の説明です。
	/// </summary>
	public class FormOptions : System.Windows.Forms.Form {
		/// <summary>
		/// One provider serves all four port boxes. Each box's error is set and cleared separately.
		/// </summary>
		private System.Windows.Forms.ErrorProvider errorProviderPort;
		/// <summary>
		/// Set by the caller before the form loads. Load reads it and OK writes straight into the
		/// same object; this form makes no copy of it.
		/// </summary>
		internal Property property;
		/// <summary>
		/// Holds seven pages in this order: SMTP profiles 1 to 4, signature, presentation and log.
		/// Each page's controls are read and written by their own block in Load and OK.
		/// </summary>
		private System.Windows.Forms.TabControl tabControl;
		private System.Windows.Forms.TabPage tabPageSmtp;
		/// <summary>
		/// Profile 1's display name for the setting. It is copied to SettingName as typed, with no
		/// trimming, and an empty value is kept.
		/// </summary>
		private System.Windows.Forms.TextBox textBoxSmtpSettingName;

		/// <summary>
		/// Send interval for profile 1, shown next to a "ms" label. Unlike the port box it has no
		/// MaxLength, so an overlong number reaches the OverflowException catch in OK.
		/// </summary>
		private System.Windows.Forms.TextBox textBoxIntervalTime;
		private System.Windows.Forms.TextBox textBoxSenderName;
		/// <summary>
		/// The designer gives it MaxLength 5 and the text "25", and its TextChanged handler
		/// revalidates the number on every edit.
		/// </summary>
		private System.Windows.Forms.TextBox textBoxPort;
		private System.Windows.Forms.TextBox textBoxReplyTo;
		private System.Windows.Forms.TextBox textBoxSenderAddress;
		private System.Windows.Forms.TextBox textBoxSmtpServer;


		/// <summary>
		/// Starts as property.MessageFont in Load and is replaced only by a confirmed font dialog.
		/// </summary>
		private System.Drawing.Font messageFont;

		private System.Windows.Forms.Label labelSmtpSettingName1;
		/// <summary>
		/// Copied to HideFromName. Like the other plain option checkboxes, it has no CheckedChanged
		/// handler, so toggling it has no effect until OK.
		/// </summary>
		private System.Windows.Forms.CheckBox cbHideFromName;
		private System.Windows.Forms.CheckBox cbHideToName;
		/// <summary>
		/// Saved to UseIpForAddressLiterals. The field name and the property name differ, so search
		/// for both when tracing this option.
		/// </summary>
		private System.Windows.Forms.CheckBox checkBoxUseIpForAddressLiterature;
		private System.Windows.Forms.CheckBox checkBoxBccLogOption;
		private System.Windows.Forms.Label labelMilisecond;
		private System.Windows.Forms.Label labelIntervalTime;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.GroupBox groupBox1;
		/// <summary>
		/// A DropDownList with four fixed items, so the only indexes it can hold are -1 to 3. The
		/// same four strings are also loaded into its AutoCompleteCustomSource.
		/// </summary>
		private System.Windows.Forms.ComboBox comboBoxSmtpAuthType;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label label5;
		/// <summary>
		/// PasswordChar '*' only masks what is shown. Text still returns the real characters, and
		/// OK saves them.
		/// </summary>
		private System.Windows.Forms.TextBox textBoxSmtpAuthPassword;
		private System.Windows.Forms.TextBox textBoxSmtpAuthUserName;
		private System.Windows.Forms.CheckBox checkBoxSmtpAuth;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label labelSenderName;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.GroupBox groupBoxPopBeforeSmtp;
		private System.Windows.Forms.Label labelPassword;
		private System.Windows.Forms.Label labelUserName;
		private System.Windows.Forms.Label labelPopServer;
		private System.Windows.Forms.TextBox textBoxPassword;
		private System.Windows.Forms.TextBox textBoxUserName;
		private System.Windows.Forms.TextBox textBoxPopServer;
		/// <summary>
		/// Its CheckedChanged only calls SetGuiEnabled. Profile 1 has no rule that unchecks SMTP
		/// AUTH when this box is checked.
		/// </summary>
		private System.Windows.Forms.CheckBox checkBoxPopBeforeSmtp;
		private System.Windows.Forms.Label labelReplyTo;
		private System.Windows.Forms.Label labelSenderAddress;
		private System.Windows.Forms.Label labelSmtpServer;
		/// <summary>
		/// Profile 2's controls copy profile 1's names with a 2 suffix. Each one maps to the same
		/// SmtpServer field as its profile 1 twin, but in SmtpServer2.
		/// </summary>
		private System.Windows.Forms.TabPage tabPageSmtp2;
		private System.Windows.Forms.TextBox textBoxSmtpSettingName2;

		private System.Windows.Forms.TextBox textBoxIntervalTime2;
		private System.Windows.Forms.TextBox textBoxSenderName2;
		private System.Windows.Forms.TextBox textBoxPort2;
		private System.Windows.Forms.TextBox textBoxReplyTo2;
		private System.Windows.Forms.TextBox textBoxSenderAddress2;
		private System.Windows.Forms.TextBox textBoxSmtpServer2;

		private System.Windows.Forms.Label labelSmtpSettingName2;
		private System.Windows.Forms.CheckBox cbHideFromName2;
		private System.Windows.Forms.CheckBox cbHideToName2;
		private System.Windows.Forms.CheckBox checkBoxUseIpForAddressLiterature2;
		private System.Windows.Forms.CheckBox checkBoxBccLogOption2;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.Label label10;
		private System.Windows.Forms.Label label11;
		private System.Windows.Forms.Label label12;
		private System.Windows.Forms.GroupBox groupBox2;
		private System.Windows.Forms.ComboBox comboBoxSmtpAuthType2;
		private System.Windows.Forms.Label label13;
		private System.Windows.Forms.Label label14;
		private System.Windows.Forms.TextBox textBoxSmtpAuthPassword2;
		private System.Windows.Forms.TextBox textBoxSmtpAuthUserName2;
		private System.Windows.Forms.CheckBox checkBoxSmtpAuth2;
		private System.Windows.Forms.Label label15;
		private System.Windows.Forms.Label label16;
		private System.Windows.Forms.Label label17;
		private System.Windows.Forms.Label label18;
		private System.Windows.Forms.GroupBox groupBox3;
		private System.Windows.Forms.Label label19;
		private System.Windows.Forms.Label label20;
		private System.Windows.Forms.Label label21;
		private System.Windows.Forms.TextBox textBoxPassword2;
		private System.Windows.Forms.TextBox textBoxUserName2;
		private System.Windows.Forms.TextBox textBoxPopServer2;
		private System.Windows.Forms.CheckBox checkBoxPopBeforeSmtp2;
		private System.Windows.Forms.Label label22;
		private System.Windows.Forms.Label label23;
		private System.Windows.Forms.Label label24;
		private System.Windows.Forms.TabPage tabPageSmtp3;
		private System.Windows.Forms.TabPage tabPageSmtp4;
		private System.Windows.Forms.TabPage tabPageSignature;
		private System.Windows.Forms.Label labelSignature;
		/// <summary>
		/// Multiline with AcceptsReturn set, so Enter inside it adds a line break instead of
		/// pressing the form's AcceptButton.
		/// </summary>
		private System.Windows.Forms.TextBox textBoxSignature;
		private System.Windows.Forms.TabPage tabPagePresentation;
		private System.Windows.Forms.GroupBox groupBoxAddressListWidth;
		/// <summary>
		/// The designer text "100" is only a placeholder. Load overwrites it with
		/// property.addressListWidthName before the user sees it.
		/// </summary>
		private System.Windows.Forms.TextBox textBoxNameWidth;
		private System.Windows.Forms.Label label26;
		private System.Windows.Forms.TextBox textBoxEmailWidth;
		private System.Windows.Forms.Label label25;
		/// <summary>
		/// Read-only, so the font can only change through the dialog. This text is display only and
		/// is never parsed back.
		/// </summary>
		private System.Windows.Forms.TextBox textBoxMessageFont;
		private System.Windows.Forms.Button buttonChangeMessageFont;
		private System.Windows.Forms.Label label6;
		/// <summary>
		/// ShowEffects is false, so the dialog offers no strikeout, underline or colour choices,
		/// only face, style and size.
		/// </summary>
		private System.Windows.Forms.FontDialog fontDialogMessage;
		private System.Windows.Forms.TabPage tabPageLog;
		private System.Windows.Forms.CheckBox checkBoxSmtpLog;
		/// <summary>
		/// Profile 3's controls follow the same layout and mapping, with a 3 suffix, and are
		/// written to SmtpServer3.
		/// </summary>
		private System.Windows.Forms.TextBox textBoxSmtpSettingName3;

		private System.Windows.Forms.TextBox textBoxIntervalTime3;
		private System.Windows.Forms.TextBox textBoxSenderName3;
		private System.Windows.Forms.TextBox textBoxPort3;
		private System.Windows.Forms.TextBox textBoxReplyTo3;
		private System.Windows.Forms.TextBox textBoxSenderAddress3;
		private System.Windows.Forms.TextBox textBoxSmtpServer3;

		private System.Windows.Forms.Label label27;
		private System.Windows.Forms.CheckBox cbHideFromName3;
		private System.Windows.Forms.CheckBox cbHideToName3;
		private System.Windows.Forms.CheckBox checkBoxUseIpForAddressLiterature3;
		private System.Windows.Forms.CheckBox checkBoxBccLogOption3;
		private System.Windows.Forms.Label label28;
		private System.Windows.Forms.Label label29;
		private System.Windows.Forms.Label label30;
		private System.Windows.Forms.Label label31;
		private System.Windows.Forms.GroupBox groupBox4;
		private System.Windows.Forms.ComboBox comboBoxSmtpAuthType3;
		private System.Windows.Forms.Label label32;
		private System.Windows.Forms.Label label33;
		private System.Windows.Forms.TextBox textBoxSmtpAuthPassword3;
		private System.Windows.Forms.TextBox textBoxSmtpAuthUserName3;
		private System.Windows.Forms.CheckBox checkBoxSmtpAuth3;
		private System.Windows.Forms.Label label34;
		private System.Windows.Forms.Label label35;
		private System.Windows.Forms.Label label36;
		private System.Windows.Forms.Label label37;
		private System.Windows.Forms.GroupBox groupBox5;
		private System.Windows.Forms.Label label38;
		private System.Windows.Forms.Label label39;
		private System.Windows.Forms.Label label40;
		private System.Windows.Forms.TextBox textBoxPassword3;
		private System.Windows.Forms.TextBox textBoxUserName3;
		private System.Windows.Forms.TextBox textBoxPopServer3;
		private System.Windows.Forms.CheckBox checkBoxPopBeforeSmtp3;
		private System.Windows.Forms.Label label41;
		private System.Windows.Forms.Label label42;
		private System.Windows.Forms.Label label43;

		/// <summary>
		/// Profile 4's controls, with a 4 suffix, are written to SmtpServer4. Its port box has its
		/// own TextChanged handler like the other three.
		/// </summary>
		private System.Windows.Forms.TextBox textBoxSmtpSettingName4;

		private System.Windows.Forms.TextBox textBoxIntervalTime4;
		private System.Windows.Forms.TextBox textBoxSenderName4;
		private System.Windows.Forms.TextBox textBoxPort4;
		private System.Windows.Forms.TextBox textBoxReplyTo4;
		private System.Windows.Forms.TextBox textBoxSenderAddress4;
		private System.Windows.Forms.TextBox textBoxSmtpServer4;

		private System.Windows.Forms.Label label44;
		private System.Windows.Forms.CheckBox cbHideFromName4;
		private System.Windows.Forms.CheckBox cbHideToName4;
		private System.Windows.Forms.CheckBox checkBoxUseIpForAddressLiterature4;
		private System.Windows.Forms.CheckBox checkBoxBccLogOption4;
		private System.Windows.Forms.Label label45;
		private System.Windows.Forms.Label label46;
		private System.Windows.Forms.Label label47;
		private System.Windows.Forms.Label label48;
		private System.Windows.Forms.GroupBox groupBox6;
		private System.Windows.Forms.ComboBox comboBoxSmtpAuthType4;
		private System.Windows.Forms.Label label49;
		private System.Windows.Forms.Label label50;
		private System.Windows.Forms.TextBox textBoxSmtpAuthPassword4;
		private System.Windows.Forms.TextBox textBoxSmtpAuthUserName4;
		private System.Windows.Forms.CheckBox checkBoxSmtpAuth4;
		private System.Windows.Forms.Label label51;
		private System.Windows.Forms.Label label52;
		private System.Windows.Forms.Label label53;
		private System.Windows.Forms.Label label54;
		private System.Windows.Forms.GroupBox groupBox7;
		private System.Windows.Forms.Label label55;
		private System.Windows.Forms.Label label56;
		private System.Windows.Forms.Label label57;
		private System.Windows.Forms.TextBox textBoxPassword4;
		private System.Windows.Forms.TextBox textBoxUserName4;
		private System.Windows.Forms.TextBox textBoxPopServer4;
		private System.Windows.Forms.CheckBox checkBoxPopBeforeSmtp4;
		private System.Windows.Forms.Label label58;
		private System.Windows.Forms.Label label59;
		private System.Windows.Forms.Label label60;
		/// <summary>
		/// A DropDownList whose three items map by position to "no SSL", "SMTP over SSL" and
		/// "STARTTLS". Load and OK both depend on that order.
		/// </summary>
		private System.Windows.Forms.ComboBox comboBoxSSL1;
		private System.Windows.Forms.ComboBox comboBoxSSL2;
		private System.Windows.Forms.Label label61;
		private System.Windows.Forms.Label label62;
		private System.Windows.Forms.Label label63;
		private System.Windows.Forms.ComboBox comboBoxSSL3;
		private System.Windows.Forms.Label label64;
		private System.Windows.Forms.ComboBox comboBoxSSL4;
		/// <summary>
		/// Set as the form's CancelButton and given DialogResult.Cancel in the designer.
		/// </summary>
		private System.Windows.Forms.Button buttonCancel;
		/// <summary>
		/// Set as the form's AcceptButton, so Enter presses it from any control except the
		/// multiline signature box. Port validation turns it on and off.
		/// </summary>
		private System.Windows.Forms.Button buttonOk;


		/// <summary>
		/// 必要なデザイナ変数です。
		/// </summary>
		private System.ComponentModel.IContainer components;

		/// <summary>
		/// InitializeComponent creates and wires every control but never reads property. The caller
		/// can therefore assign property after construction, as long as it does so before the form
		/// is shown.
		/// </summary>
		public FormOptions() {
			//
			// Windows フォーム デザイナ サポートに必要です。
			//
			InitializeComponent();

		}

		/// <summary>
		/// buttonCancel is also the form's CancelButton and carries DialogResult.Cancel, so Esc
		/// reaches this handler too. Nothing is written back to property on this path.
		/// </summary>
		private void buttonCancel_Click(object sender, System.EventArgs e) {
			// When the form is shown modally, the button's DialogResult already ends the dialog.
			// For a form opened with Show, this Close is what shuts the window.
			this.Close();
		}

		/// <summary>
		/// The font changes only when the dialog returns OK. The text box shows the name and point
		/// size, so a 9.75-point font appears as "&lt;name&gt;, 9.75". The choice reaches property
		/// only when OK is pressed.
		/// </summary>
		private void buttonChangeMessageFont_Click(object sender, System.EventArgs e) {
			// A canceled dialog leaves the text box and messageFont as they were.
			if (fontDialogMessage.ShowDialog() == DialogResult.OK) {
				// Size.ToString uses the current culture, so in some locales the decimal separator
				// appears as a comma. That is harmless because this text is never parsed.
				textBoxMessageFont.Text = fontDialogMessage.Font.Name + ", " + fontDialogMessage.Font.Size.ToString();
				// Keeps the Font object that the dialog hands back. OK passes that same object to
				// property.MessageFont.
				this.messageFont = fontDialogMessage.Font;
			}
		}

		/// <summary>
		/// Copies every control back into property, then closes. Only this handler writes, so
		/// Cancel leaves property as it was. The OK button sets no DialogResult, so when the form
		/// is shown with ShowDialog, Close reports Cancel and callers can't tell OK from Cancel by
		/// the result.
		/// </summary>
		private void buttonOk_Click(object sender, System.EventArgs e) {
			// Text fields are stored exactly as typed. No trimming or address check is done, so an
			// empty host or sender is saved as empty.
			property.SmtpServer1.HostName = this.textBoxSmtpServer.Text;
			property.SmtpServer1.SenderAddress = this.textBoxSenderAddress.Text;
			property.SmtpServer1.ReplyTo = this.textBoxReplyTo.Text;
			property.SmtpServer1.SenderName = this.textBoxSenderName.Text;
			property.SmtpServer1.SettingName = this.textBoxSmtpSettingName.Text;
			// Port and interval fall back one by one. Convert.ToInt32 throws FormatException on
			// empty or non-numeric text, and OverflowException on a number too large for an int,
			// which the interval box, having no length limit, can hold.
			try {
				// The port box is capped at 5 characters, so the largest value it can hold is
				// 99999, which fits in an int.
				property.SmtpServer1.Port = Convert.ToInt32(this.textBoxPort.Text);
			} catch (FormatException) {
				// This fallback matches the designer's default port text of "25".
				property.SmtpServer1.Port = 25;
			}
			try {
				// Convert.ToInt32 accepts a sign and surrounding spaces, so " 500 " saves 500 and
				// "-5" saves -5; nothing checks the range. "abc" saves 0 through the
				// FormatException catch.
				property.SmtpServer1.Intervaltime = Convert.ToInt32(this.textBoxIntervalTime.Text);
			} catch (FormatException) {
				// No delay between sends.
				property.SmtpServer1.Intervaltime = 0;
			} catch (OverflowException) {
				property.SmtpServer1.Intervaltime = 0;
			}
			// The checkbox values below are copied straight across. Each box's Checked state is
			// the only input for its flag.
			property.SmtpServer1.BccLog = this.checkBoxBccLogOption.Checked;
			property.SmtpServer1.PopBeforeSmtp = this.checkBoxPopBeforeSmtp.Checked;
			property.SmtpServer1.PopServer = this.textBoxPopServer.Text;
			property.SmtpServer1.PopUserName = this.textBoxUserName.Text;
			// This is read even while the box is disabled. A POP password left over from before
			// POP before SMTP was unchecked is still saved.
			property.SmtpServer1.PopPassword = this.textBoxPassword.Text;
			property.SmtpServer1.SmtpAuth = this.checkBoxSmtpAuth.Checked;
			// The saved value is the list position: 0 自動, 1 CRAM-MD5, 2 LOGIN, 3 PLAIN. Reordering
			// the designer items changes the meaning of stored values.
			property.SmtpServer1.SmtpAuthType = this.comboBoxSmtpAuthType.SelectedIndex;
			property.SmtpServer1.SmtpAuthUserName = this.textBoxSmtpAuthUserName.Text;
			property.SmtpServer1.SmtpAuthPassword = this.textBoxSmtpAuthPassword.Text;
			// Saved whatever the SSL and auth choices are. This option doesn't interact with any
			// other control in this form.
			property.SmtpServer1.UseIpForAddressLiterals = this.checkBoxUseIpForAddressLiterature.Checked;
			// One combo index drives both flags: 0 sets neither, 1 only SmtpOverSSL, 2 only
			// StartTLS. The saved pair therefore never has both true.
			property.SmtpServer1.SmtpOverSSL = (this.comboBoxSSL1.SelectedIndex == 1);
			property.SmtpServer1.StartTLS = (this.comboBoxSSL1.SelectedIndex == 2);
			// Both hide options are independent booleans. Checking one never changes the other.
			property.SmtpServer1.HideFromName = this.cbHideFromName.Checked;
			property.SmtpServer1.HideToName = this.cbHideToName.Checked;

			// Profiles 2 to 4 repeat profile 1 field for field, so a new profile field has to be
			// added in all four blocks and in Load.
			property.SmtpServer2.HostName = this.textBoxSmtpServer2.Text;
			property.SmtpServer2.SenderAddress = this.textBoxSenderAddress2.Text;
			property.SmtpServer2.ReplyTo = this.textBoxReplyTo2.Text;
			property.SmtpServer2.SenderName = this.textBoxSenderName2.Text;
			property.SmtpServer2.SettingName = this.textBoxSmtpSettingName2.Text;
			try {
				// Profiles 2 to 4 use the same port rule. Non-numeric text falls back to 25, and
				// the 5-character limit keeps user input from overflowing.
				property.SmtpServer2.Port = Convert.ToInt32(this.textBoxPort2.Text);
			} catch (FormatException) {
				property.SmtpServer2.Port = 25;
			}
			try {
				// Profiles 2 to 4 use the same interval rule. Both a FormatException and an
				// OverflowException end as 0.
				property.SmtpServer2.Intervaltime = Convert.ToInt32(this.textBoxIntervalTime2.Text);
			} catch (FormatException) {
				property.SmtpServer2.Intervaltime = 0;
			} catch (OverflowException) {
				property.SmtpServer2.Intervaltime = 0;
			}
			property.SmtpServer2.BccLog = this.checkBoxBccLogOption2.Checked;
			property.SmtpServer2.PopBeforeSmtp = this.checkBoxPopBeforeSmtp2.Checked;
			property.SmtpServer2.PopServer = this.textBoxPopServer2.Text;
			property.SmtpServer2.PopUserName = this.textBoxUserName2.Text;
			property.SmtpServer2.PopPassword = this.textBoxPassword2.Text;
			property.SmtpServer2.SmtpAuth = this.checkBoxSmtpAuth2.Checked;
			// SelectedIndex is saved as it stands. If Load set -1 from storage, nothing is
			// selected and -1 is written back.
			property.SmtpServer2.SmtpAuthType = this.comboBoxSmtpAuthType2.SelectedIndex;
			property.SmtpServer2.SmtpAuthUserName = this.textBoxSmtpAuthUserName2.Text;
			property.SmtpServer2.SmtpAuthPassword = this.textBoxSmtpAuthPassword2.Text;
			property.SmtpServer2.UseIpForAddressLiterals = this.checkBoxUseIpForAddressLiterature2.Checked;
			// Profiles 2 to 4 map the SSL combo the same way: index 1 gives SmtpOverSSL, index 2
			// gives StartTLS, and index 0 sets both to false.
			property.SmtpServer2.SmtpOverSSL = (this.comboBoxSSL2.SelectedIndex == 1);
			property.SmtpServer2.StartTLS = (this.comboBoxSSL2.SelectedIndex == 2);
			property.SmtpServer2.HideFromName = this.cbHideFromName2.Checked;
			property.SmtpServer2.HideToName = this.cbHideToName2.Checked;

			// Profile 3 block. It mirrors profile 2 field for field, reading the controls with the
			// 3 suffix.
			property.SmtpServer3.HostName = this.textBoxSmtpServer3.Text;
			property.SmtpServer3.SenderAddress = this.textBoxSenderAddress3.Text;
			property.SmtpServer3.ReplyTo = this.textBoxReplyTo3.Text;
			property.SmtpServer3.SenderName = this.textBoxSenderName3.Text;
			property.SmtpServer3.SettingName = this.textBoxSmtpSettingName3.Text;
			try {
				property.SmtpServer3.Port = Convert.ToInt32(this.textBoxPort3.Text);
			} catch (FormatException) {
				property.SmtpServer3.Port = 25;
			}
			try {
				property.SmtpServer3.Intervaltime = Convert.ToInt32(this.textBoxIntervalTime3.Text);
			} catch (FormatException) {
				property.SmtpServer3.Intervaltime = 0;
			} catch (OverflowException) {
				property.SmtpServer3.Intervaltime = 0;
			}
			property.SmtpServer3.BccLog = this.checkBoxBccLogOption3.Checked;
			property.SmtpServer3.PopBeforeSmtp = this.checkBoxPopBeforeSmtp3.Checked;
			property.SmtpServer3.PopServer = this.textBoxPopServer3.Text;
			property.SmtpServer3.PopUserName = this.textBoxUserName3.Text;
			property.SmtpServer3.PopPassword = this.textBoxPassword3.Text;
			property.SmtpServer3.SmtpAuth = this.checkBoxSmtpAuth3.Checked;
			property.SmtpServer3.SmtpAuthType = this.comboBoxSmtpAuthType3.SelectedIndex;
			property.SmtpServer3.SmtpAuthUserName = this.textBoxSmtpAuthUserName3.Text;
			property.SmtpServer3.SmtpAuthPassword = this.textBoxSmtpAuthPassword3.Text;
			property.SmtpServer3.UseIpForAddressLiterals = this.checkBoxUseIpForAddressLiterature3.Checked;
			property.SmtpServer3.SmtpOverSSL = (this.comboBoxSSL3.SelectedIndex == 1);
			property.SmtpServer3.StartTLS = (this.comboBoxSSL3.SelectedIndex == 2);
			property.SmtpServer3.HideFromName = this.cbHideFromName3.Checked;
			property.SmtpServer3.HideToName = this.cbHideToName3.Checked;

			// Profile 4 block. It mirrors profile 2 field for field, reading the controls with the
			// 4 suffix.
			property.SmtpServer4.HostName = this.textBoxSmtpServer4.Text;
			property.SmtpServer4.SenderAddress = this.textBoxSenderAddress4.Text;
			property.SmtpServer4.ReplyTo = this.textBoxReplyTo4.Text;
			property.SmtpServer4.SenderName = this.textBoxSenderName4.Text;
			property.SmtpServer4.SettingName = this.textBoxSmtpSettingName4.Text;
			try {
				property.SmtpServer4.Port = Convert.ToInt32(this.textBoxPort4.Text);
			} catch (FormatException) {
				property.SmtpServer4.Port = 25;
			}
			try {
				property.SmtpServer4.Intervaltime = Convert.ToInt32(this.textBoxIntervalTime4.Text);
			} catch (FormatException) {
				property.SmtpServer4.Intervaltime = 0;
			} catch (OverflowException) {
				property.SmtpServer4.Intervaltime = 0;
			}
			property.SmtpServer4.BccLog = this.checkBoxBccLogOption4.Checked;
			property.SmtpServer4.PopBeforeSmtp = this.checkBoxPopBeforeSmtp4.Checked;
			property.SmtpServer4.PopServer = this.textBoxPopServer4.Text;
			property.SmtpServer4.PopUserName = this.textBoxUserName4.Text;
			property.SmtpServer4.PopPassword = this.textBoxPassword4.Text;
			property.SmtpServer4.SmtpAuth = this.checkBoxSmtpAuth4.Checked;
			property.SmtpServer4.SmtpAuthType = this.comboBoxSmtpAuthType4.SelectedIndex;
			property.SmtpServer4.SmtpAuthUserName = this.textBoxSmtpAuthUserName4.Text;
			property.SmtpServer4.SmtpAuthPassword = this.textBoxSmtpAuthPassword4.Text;
			property.SmtpServer4.UseIpForAddressLiterals = this.checkBoxUseIpForAddressLiterature4.Checked;
			property.SmtpServer4.SmtpOverSSL = (this.comboBoxSSL4.SelectedIndex == 1);
			property.SmtpServer4.StartTLS = (this.comboBoxSSL4.SelectedIndex == 2);
			property.SmtpServer4.HideFromName = this.cbHideFromName4.Checked;
			property.SmtpServer4.HideToName = this.cbHideToName4.Checked;

			// Because AcceptsReturn is set, the signature can contain line breaks. They are saved
			// in whatever form the text box returns.
			property.Signature = this.textBoxSignature.Text;
			// Holds the loaded font unless the font dialog returned OK.
			property.MessageFont = this.messageFont;
			// The bare catch leaves the previously stored width untouched when the text isn't a
			// valid int. Port and interval behave differently and fall back to fixed defaults.
			try {
				property.addressListWidthEmail = Convert.ToInt32(this.textBoxEmailWidth.Text);
			} catch {}
			try {
				// Only unparsable text is ignored. "0" or "-50" parses and is saved as 0 or -50,
				// because there is no range check.
				property.addressListWidthName = Convert.ToInt32(this.textBoxNameWidth.Text);
			} catch {}
			// smtpLog is a single global flag, not a per-profile setting. It is written last, just
			// before the form closes.
			property.smtpLog = this.checkBoxSmtpLog.Checked;
			this.Close();
		}

		/// <summary>
		/// Profile 1's handlers only refresh enabling. Unlike profiles 2 to 4, they don't uncheck
		/// the other method, so profile 1 can keep and save both as checked.
		/// </summary>
		private void checkBoxPopBeforeSmtp_CheckedChanged(object sender, System.EventArgs e) {
			this.SetGuiEnabled();
		}

		/// <summary>
		/// Only refreshes enabling, as the POP handler does. When checked, it enables the auth type
		/// combo and both auth text boxes for profile 1.
		/// </summary>
		private void checkBoxSmtpAuth_CheckedChanged(object sender, System.EventArgs e) {
			this.SetGuiEnabled();
		}

		/// <summary>
		/// 使用されているリソースに後処理を実行します。
		/// </summary>
		protected override void Dispose( bool disposing ) {
			if( disposing ) {
				// components holds the ErrorProvider, which InitializeComponent creates with this
				// container, so disposing components also disposes the provider. base.Dispose
				// takes care of the child controls.
				if(components != null) {
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// Fills every control from property, so property must be assigned before the form is
		/// shown. Setting control values here fires their handlers: each port assignment reruns
		/// validation and sets OK's enabled state, and checkbox assignments run the exclusivity
		/// rules.
		/// </summary>
		private void FormOptions_Load(object sender, System.EventArgs e) {
			// Values are set field by field in the same order on every profile. That order matters
			// only for the POP and AUTH checkboxes, whose handlers react to each assignment.
			textBoxSmtpSettingName.Text = property.SmtpServer1.SettingName;
			this.textBoxSmtpServer.Text = property.SmtpServer1.HostName;
			this.textBoxSenderAddress.Text = property.SmtpServer1.SenderAddress;
			this.textBoxSenderName.Text = property.SmtpServer1.SenderName;
			this.textBoxReplyTo.Text = property.SmtpServer1.ReplyTo;
			// A TextBox raises TextChanged only when the text actually changes. A stored port of
			// 25 matches the designer's "25" and runs no validation, while any other value does.
			this.textBoxPort.Text = property.SmtpServer1.Port.ToString();
			this.textBoxIntervalTime.Text = property.SmtpServer1.Intervaltime.ToString();
			this.checkBoxBccLogOption.Checked = property.SmtpServer1.BccLog;
			// When the stored value is true, the handler runs now. At this point SMTP AUTH hasn't
			// been loaded yet.
			this.checkBoxPopBeforeSmtp.Checked = property.SmtpServer1.PopBeforeSmtp;
			this.textBoxPopServer.Text = property.SmtpServer1.PopServer;
			this.textBoxUserName.Text = property.SmtpServer1.PopUserName;
			this.textBoxPassword.Text = property.SmtpServer1.PopPassword;
			this.checkBoxSmtpAuth.Checked = property.SmtpServer1.SmtpAuth;
			// SelectedIndex throws ArgumentOutOfRangeException for a stored value outside -1 to 3.
			// -1 leaves nothing selected.
			this.comboBoxSmtpAuthType.SelectedIndex = property.SmtpServer1.SmtpAuthType;
			this.textBoxSmtpAuthUserName.Text = property.SmtpServer1.SmtpAuthUserName;
			this.textBoxSmtpAuthPassword.Text = property.SmtpServer1.SmtpAuthPassword;
			// No handler is attached to this box, so loading it has no side effects.
			this.checkBoxUseIpForAddressLiterature.Checked = property.SmtpServer1.UseIpForAddressLiterals;
			// SmtpOverSSL is tested first, so if both stored flags are true the combo shows SMTP
			// over SSL. The next OK then clears StartTLS.
			if (property.SmtpServer1.SmtpOverSSL) {
				this.comboBoxSSL1.SelectedIndex = 1;
			} else if (property.SmtpServer1.StartTLS) {
				this.comboBoxSSL1.SelectedIndex = 2;
			} else {
				this.comboBoxSSL1.SelectedIndex = 0;
			}
			this.cbHideFromName.Checked = property.SmtpServer1.HideFromName;
			this.cbHideToName.Checked = property.SmtpServer1.HideToName;

			textBoxSmtpSettingName2.Text = property.SmtpServer2.SettingName;
			this.textBoxSmtpServer2.Text = property.SmtpServer2.HostName;
			this.textBoxSenderAddress2.Text = property.SmtpServer2.SenderAddress;
			this.textBoxSenderName2.Text = property.SmtpServer2.SenderName;
			this.textBoxReplyTo2.Text = property.SmtpServer2.ReplyTo;
			this.textBoxPort2.Text = property.SmtpServer2.Port.ToString();
			this.textBoxIntervalTime2.Text = property.SmtpServer2.Intervaltime.ToString();
			this.checkBoxBccLogOption2.Checked = property.SmtpServer2.BccLog;
			// For profiles 2 to 4, PopBeforeSmtp is set before SmtpAuth. A profile stored with
			// both true runs the exclusivity handler on the second assignment. It ends up showing
			// only SMTP AUTH checked, and OK then saves PopBeforeSmtp as false.
			this.checkBoxPopBeforeSmtp2.Checked = property.SmtpServer2.PopBeforeSmtp;
			this.textBoxPopServer2.Text = property.SmtpServer2.PopServer;
			this.textBoxUserName2.Text = property.SmtpServer2.PopUserName;
			this.textBoxPassword2.Text = property.SmtpServer2.PopPassword;
			this.checkBoxSmtpAuth2.Checked = property.SmtpServer2.SmtpAuth;
			// As with profile 1, a stored type outside -1 to 3 throws here. The rest of Load then
			// never runs, and later profiles keep their designer defaults.
			this.comboBoxSmtpAuthType2.SelectedIndex = property.SmtpServer2.SmtpAuthType;
			this.textBoxSmtpAuthUserName2.Text = property.SmtpServer2.SmtpAuthUserName;
			this.textBoxSmtpAuthPassword2.Text = property.SmtpServer2.SmtpAuthPassword;
			this.checkBoxUseIpForAddressLiterature2.Checked = property.SmtpServer2.UseIpForAddressLiterals;
			if (property.SmtpServer2.SmtpOverSSL) {
				this.comboBoxSSL2.SelectedIndex = 1;
			} else if (property.SmtpServer2.StartTLS) {
				this.comboBoxSSL2.SelectedIndex = 2;
			} else {
				this.comboBoxSSL2.SelectedIndex = 0;
			}
			this.cbHideFromName2.Checked = property.SmtpServer2.HideFromName;
			this.cbHideToName2.Checked = property.SmtpServer2.HideToName;

			textBoxSmtpSettingName3.Text = property.SmtpServer3.SettingName;
			this.textBoxSmtpServer3.Text = property.SmtpServer3.HostName;
			this.textBoxSenderAddress3.Text = property.SmtpServer3.SenderAddress;
			this.textBoxSenderName3.Text = property.SmtpServer3.SenderName;
			this.textBoxReplyTo3.Text = property.SmtpServer3.ReplyTo;
			this.textBoxPort3.Text = property.SmtpServer3.Port.ToString();
			this.textBoxIntervalTime3.Text = property.SmtpServer3.Intervaltime.ToString();
			this.checkBoxBccLogOption3.Checked = property.SmtpServer3.BccLog;
			// Profile 3 loads POP before SMTP before AUTH, as profile 2 does. A stored profile
			// with both flags on therefore ends up with only SMTP AUTH checked.
			this.checkBoxPopBeforeSmtp3.Checked = property.SmtpServer3.PopBeforeSmtp;
			this.textBoxPopServer3.Text = property.SmtpServer3.PopServer;
			this.textBoxUserName3.Text = property.SmtpServer3.PopUserName;
			this.textBoxPassword3.Text = property.SmtpServer3.PopPassword;
			this.checkBoxSmtpAuth3.Checked = property.SmtpServer3.SmtpAuth;
			this.comboBoxSmtpAuthType3.SelectedIndex = property.SmtpServer3.SmtpAuthType;
			this.textBoxSmtpAuthUserName3.Text = property.SmtpServer3.SmtpAuthUserName;
			this.textBoxSmtpAuthPassword3.Text = property.SmtpServer3.SmtpAuthPassword;
			this.checkBoxUseIpForAddressLiterature3.Checked = property.SmtpServer3.UseIpForAddressLiterals;
			if (property.SmtpServer3.SmtpOverSSL) {
				this.comboBoxSSL3.SelectedIndex = 1;
			} else if (property.SmtpServer3.StartTLS) {
				this.comboBoxSSL3.SelectedIndex = 2;
			} else {
				this.comboBoxSSL3.SelectedIndex = 0;
			}
			this.cbHideFromName3.Checked = property.SmtpServer3.HideFromName;
			this.cbHideToName3.Checked = property.SmtpServer3.HideToName;

			textBoxSmtpSettingName4.Text = property.SmtpServer4.SettingName;
			this.textBoxSmtpServer4.Text = property.SmtpServer4.HostName;
			this.textBoxSenderAddress4.Text = property.SmtpServer4.SenderAddress;
			this.textBoxSenderName4.Text = property.SmtpServer4.SenderName;
			this.textBoxReplyTo4.Text = property.SmtpServer4.ReplyTo;
			this.textBoxPort4.Text = property.SmtpServer4.Port.ToString();
			this.textBoxIntervalTime4.Text = property.SmtpServer4.Intervaltime.ToString();
			this.checkBoxBccLogOption4.Checked = property.SmtpServer4.BccLog;
			// Profile 4 follows the same POP-then-AUTH order. A stored profile with both flags on
			// shows only SMTP AUTH, and OK saves POP before SMTP as false.
			this.checkBoxPopBeforeSmtp4.Checked = property.SmtpServer4.PopBeforeSmtp;
			this.textBoxPopServer4.Text = property.SmtpServer4.PopServer;
			this.textBoxUserName4.Text = property.SmtpServer4.PopUserName;
			this.textBoxPassword4.Text = property.SmtpServer4.PopPassword;
			this.checkBoxSmtpAuth4.Checked = property.SmtpServer4.SmtpAuth;
			this.comboBoxSmtpAuthType4.SelectedIndex = property.SmtpServer4.SmtpAuthType;
			this.textBoxSmtpAuthUserName4.Text = property.SmtpServer4.SmtpAuthUserName;
			this.textBoxSmtpAuthPassword4.Text = property.SmtpServer4.SmtpAuthPassword;
			this.checkBoxUseIpForAddressLiterature4.Checked = property.SmtpServer4.UseIpForAddressLiterals;
			if (property.SmtpServer4.SmtpOverSSL) {
				this.comboBoxSSL4.SelectedIndex = 1;
			} else if (property.SmtpServer4.StartTLS) {
				this.comboBoxSSL4.SelectedIndex = 2;
			} else {
				this.comboBoxSSL4.SelectedIndex = 0;
			}
			this.cbHideFromName4.Checked = property.SmtpServer4.HideFromName;
			this.cbHideToName4.Checked = property.SmtpServer4.HideToName;

			// Replaces the designer's "100". The widths are written to the boxes as plain
			// integers.
			this.textBoxEmailWidth.Text = property.addressListWidthEmail.ToString();
			this.textBoxNameWidth.Text = property.addressListWidthName.ToString();
			this.checkBoxSmtpLog.Checked = property.smtpLog;

			this.textBoxSignature.Text = property.Signature;
			// Holds the same Font object as property.MessageFont. Unless the user picks a new
			// font, OK writes that same object back.
			this.messageFont = property.MessageFont;
			// Name and Size are read here, so MessageFont must be non-null before the form loads.
			this.textBoxMessageFont.Text = property.MessageFont.Name + ", " + property.MessageFont.Size.ToString();
			// The designer starts the POP and AUTH text boxes disabled but leaves the auth-type
			// combos enabled. No CheckedChanged fires for a box that stays unchecked, so this call
			// is what disables those combos when SMTP AUTH is off.
			this.SetGuiEnabled();
		}

		/// <summary>
		/// デザイナ サポートに必要なメソッドです。
		/// このメソッドの内容をコード エディタで変更しないでください。
		/// </summary>
		private void InitializeComponent() {
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormOptions));
			this.errorProviderPort = new System.Windows.Forms.ErrorProvider(this.components);
			this.tabPageSmtp3 = new System.Windows.Forms.TabPage();
			this.label63 = new System.Windows.Forms.Label();
			this.comboBoxSSL3 = new System.Windows.Forms.ComboBox();
			this.textBoxSmtpSettingName3 = new System.Windows.Forms.TextBox();
			this.textBoxIntervalTime3 = new System.Windows.Forms.TextBox();
			this.textBoxSenderName3 = new System.Windows.Forms.TextBox();
			this.textBoxPort3 = new System.Windows.Forms.TextBox();
			this.textBoxReplyTo3 = new System.Windows.Forms.TextBox();
			this.textBoxSenderAddress3 = new System.Windows.Forms.TextBox();
			this.textBoxSmtpServer3 = new System.Windows.Forms.TextBox();
			this.label27 = new System.Windows.Forms.Label();
			this.cbHideFromName3 = new System.Windows.Forms.CheckBox();
			this.cbHideToName3 = new System.Windows.Forms.CheckBox();
			this.checkBoxUseIpForAddressLiterature3 = new System.Windows.Forms.CheckBox();
			this.checkBoxBccLogOption3 = new System.Windows.Forms.CheckBox();
			this.label28 = new System.Windows.Forms.Label();
			this.label29 = new System.Windows.Forms.Label();
			this.label30 = new System.Windows.Forms.Label();
			this.label31 = new System.Windows.Forms.Label();
			this.groupBox4 = new System.Windows.Forms.GroupBox();
			this.comboBoxSmtpAuthType3 = new System.Windows.Forms.ComboBox();
			this.label32 = new System.Windows.Forms.Label();
			this.label33 = new System.Windows.Forms.Label();
			this.textBoxSmtpAuthPassword3 = new System.Windows.Forms.TextBox();
			this.textBoxSmtpAuthUserName3 = new System.Windows.Forms.TextBox();
			this.checkBoxSmtpAuth3 = new System.Windows.Forms.CheckBox();
			this.label34 = new System.Windows.Forms.Label();
			this.label35 = new System.Windows.Forms.Label();
			this.label36 = new System.Windows.Forms.Label();
			this.label37 = new System.Windows.Forms.Label();
			this.groupBox5 = new System.Windows.Forms.GroupBox();
			this.label38 = new System.Windows.Forms.Label();
			this.label39 = new System.Windows.Forms.Label();
			this.label40 = new System.Windows.Forms.Label();
			this.textBoxPassword3 = new System.Windows.Forms.TextBox();
			this.textBoxUserName3 = new System.Windows.Forms.TextBox();
			this.textBoxPopServer3 = new System.Windows.Forms.TextBox();
			this.checkBoxPopBeforeSmtp3 = new System.Windows.Forms.CheckBox();
			this.label41 = new System.Windows.Forms.Label();
			this.label42 = new System.Windows.Forms.Label();
			this.label43 = new System.Windows.Forms.Label();
			this.tabPageLog = new System.Windows.Forms.TabPage();
			this.checkBoxSmtpLog = new System.Windows.Forms.CheckBox();
			this.tabPagePresentation = new System.Windows.Forms.TabPage();
			this.groupBoxAddressListWidth = new System.Windows.Forms.GroupBox();
			this.textBoxNameWidth = new System.Windows.Forms.TextBox();
			this.label26 = new System.Windows.Forms.Label();
			this.textBoxEmailWidth = new System.Windows.Forms.TextBox();
			this.label25 = new System.Windows.Forms.Label();
			this.textBoxMessageFont = new System.Windows.Forms.TextBox();
			this.buttonChangeMessageFont = new System.Windows.Forms.Button();
			this.label6 = new System.Windows.Forms.Label();
			this.fontDialogMessage = new System.Windows.Forms.FontDialog();
			this.tabPageSignature = new System.Windows.Forms.TabPage();
			this.labelSignature = new System.Windows.Forms.Label();
			this.textBoxSignature = new System.Windows.Forms.TextBox();
			this.tabPageSmtp2 = new System.Windows.Forms.TabPage();
			this.label62 = new System.Windows.Forms.Label();
			this.comboBoxSSL2 = new System.Windows.Forms.ComboBox();
			this.textBoxSmtpSettingName2 = new System.Windows.Forms.TextBox();
			this.textBoxIntervalTime2 = new System.Windows.Forms.TextBox();
			this.textBoxSenderName2 = new System.Windows.Forms.TextBox();
			this.textBoxPort2 = new System.Windows.Forms.TextBox();
			this.textBoxReplyTo2 = new System.Windows.Forms.TextBox();
			this.textBoxSenderAddress2 = new System.Windows.Forms.TextBox();
			this.textBoxSmtpServer2 = new System.Windows.Forms.TextBox();
			this.labelSmtpSettingName2 = new System.Windows.Forms.Label();
			this.cbHideFromName2 = new System.Windows.Forms.CheckBox();
			this.cbHideToName2 = new System.Windows.Forms.CheckBox();
			this.checkBoxUseIpForAddressLiterature2 = new System.Windows.Forms.CheckBox();
			this.checkBoxBccLogOption2 = new System.Windows.Forms.CheckBox();
			this.label9 = new System.Windows.Forms.Label();
			this.label10 = new System.Windows.Forms.Label();
			this.label11 = new System.Windows.Forms.Label();
			this.label12 = new System.Windows.Forms.Label();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.comboBoxSmtpAuthType2 = new System.Windows.Forms.ComboBox();
			this.label13 = new System.Windows.Forms.Label();
			this.label14 = new System.Windows.Forms.Label();
			this.textBoxSmtpAuthPassword2 = new System.Windows.Forms.TextBox();
			this.textBoxSmtpAuthUserName2 = new System.Windows.Forms.TextBox();
			this.checkBoxSmtpAuth2 = new System.Windows.Forms.CheckBox();
			this.label15 = new System.Windows.Forms.Label();
			this.label16 = new System.Windows.Forms.Label();
			this.label17 = new System.Windows.Forms.Label();
			this.label18 = new System.Windows.Forms.Label();
			this.groupBox3 = new System.Windows.Forms.GroupBox();
			this.label19 = new System.Windows.Forms.Label();
			this.label20 = new System.Windows.Forms.Label();
			this.label21 = new System.Windows.Forms.Label();
			this.textBoxPassword2 = new System.Windows.Forms.TextBox();
			this.textBoxUserName2 = new System.Windows.Forms.TextBox();
			this.textBoxPopServer2 = new System.Windows.Forms.TextBox();
			this.checkBoxPopBeforeSmtp2 = new System.Windows.Forms.CheckBox();
			this.label22 = new System.Windows.Forms.Label();
			this.label23 = new System.Windows.Forms.Label();
			this.label24 = new System.Windows.Forms.Label();
			this.tabPageSmtp = new System.Windows.Forms.TabPage();
			this.label61 = new System.Windows.Forms.Label();
			this.comboBoxSSL1 = new System.Windows.Forms.ComboBox();
			this.textBoxSmtpSettingName = new System.Windows.Forms.TextBox();
			this.textBoxIntervalTime = new System.Windows.Forms.TextBox();
			this.textBoxSenderName = new System.Windows.Forms.TextBox();
			this.textBoxPort = new System.Windows.Forms.TextBox();
			this.textBoxReplyTo = new System.Windows.Forms.TextBox();
			this.textBoxSenderAddress = new System.Windows.Forms.TextBox();
			this.textBoxSmtpServer = new System.Windows.Forms.TextBox();
			this.labelSmtpSettingName1 = new System.Windows.Forms.Label();
			this.cbHideFromName = new System.Windows.Forms.CheckBox();
			this.cbHideToName = new System.Windows.Forms.CheckBox();
			this.checkBoxUseIpForAddressLiterature = new System.Windows.Forms.CheckBox();
			this.checkBoxBccLogOption = new System.Windows.Forms.CheckBox();
			this.labelMilisecond = new System.Windows.Forms.Label();
			this.labelIntervalTime = new System.Windows.Forms.Label();
			this.label8 = new System.Windows.Forms.Label();
			this.label7 = new System.Windows.Forms.Label();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.comboBoxSmtpAuthType = new System.Windows.Forms.ComboBox();
			this.label4 = new System.Windows.Forms.Label();
			this.label5 = new System.Windows.Forms.Label();
			this.textBoxSmtpAuthPassword = new System.Windows.Forms.TextBox();
			this.textBoxSmtpAuthUserName = new System.Windows.Forms.TextBox();
			this.checkBoxSmtpAuth = new System.Windows.Forms.CheckBox();
			this.label3 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.labelSenderName = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.groupBoxPopBeforeSmtp = new System.Windows.Forms.GroupBox();
			this.labelPassword = new System.Windows.Forms.Label();
			this.labelUserName = new System.Windows.Forms.Label();
			this.labelPopServer = new System.Windows.Forms.Label();
			this.textBoxPassword = new System.Windows.Forms.TextBox();
			this.textBoxUserName = new System.Windows.Forms.TextBox();
			this.textBoxPopServer = new System.Windows.Forms.TextBox();
			this.checkBoxPopBeforeSmtp = new System.Windows.Forms.CheckBox();
			this.labelReplyTo = new System.Windows.Forms.Label();
			this.labelSenderAddress = new System.Windows.Forms.Label();
			this.labelSmtpServer = new System.Windows.Forms.Label();
			this.tabControl = new System.Windows.Forms.TabControl();
			this.tabPageSmtp4 = new System.Windows.Forms.TabPage();
			this.label64 = new System.Windows.Forms.Label();
			this.comboBoxSSL4 = new System.Windows.Forms.ComboBox();
			this.textBoxSmtpSettingName4 = new System.Windows.Forms.TextBox();
			this.textBoxIntervalTime4 = new System.Windows.Forms.TextBox();
			this.textBoxSenderName4 = new System.Windows.Forms.TextBox();
			this.textBoxPort4 = new System.Windows.Forms.TextBox();
			this.textBoxReplyTo4 = new System.Windows.Forms.TextBox();
			this.textBoxSenderAddress4 = new System.Windows.Forms.TextBox();
			this.textBoxSmtpServer4 = new System.Windows.Forms.TextBox();
			this.label44 = new System.Windows.Forms.Label();
			this.cbHideFromName4 = new System.Windows.Forms.CheckBox();
			this.cbHideToName4 = new System.Windows.Forms.CheckBox();
			this.checkBoxUseIpForAddressLiterature4 = new System.Windows.Forms.CheckBox();
			this.checkBoxBccLogOption4 = new System.Windows.Forms.CheckBox();
			this.label45 = new System.Windows.Forms.Label();
			this.label46 = new System.Windows.Forms.Label();
			this.label47 = new System.Windows.Forms.Label();
			this.label48 = new System.Windows.Forms.Label();
			this.groupBox6 = new System.Windows.Forms.GroupBox();
			this.comboBoxSmtpAuthType4 = new System.Windows.Forms.ComboBox();
			this.label49 = new System.Windows.Forms.Label();
			this.label50 = new System.Windows.Forms.Label();
			this.textBoxSmtpAuthPassword4 = new System.Windows.Forms.TextBox();
			this.textBoxSmtpAuthUserName4 = new System.Windows.Forms.TextBox();
			this.checkBoxSmtpAuth4 = new System.Windows.Forms.CheckBox();
			this.label51 = new System.Windows.Forms.Label();
			this.label52 = new System.Windows.Forms.Label();
			this.label53 = new System.Windows.Forms.Label();
			this.label54 = new System.Windows.Forms.Label();
			this.groupBox7 = new System.Windows.Forms.GroupBox();
			this.label55 = new System.Windows.Forms.Label();
			this.label56 = new System.Windows.Forms.Label();
			this.label57 = new System.Windows.Forms.Label();
			this.textBoxPassword4 = new System.Windows.Forms.TextBox();
			this.textBoxUserName4 = new System.Windows.Forms.TextBox();
			this.textBoxPopServer4 = new System.Windows.Forms.TextBox();
			this.checkBoxPopBeforeSmtp4 = new System.Windows.Forms.CheckBox();
			this.label58 = new System.Windows.Forms.Label();
			this.label59 = new System.Windows.Forms.Label();
			this.label60 = new System.Windows.Forms.Label();
			this.buttonCancel = new System.Windows.Forms.Button();
			this.buttonOk = new System.Windows.Forms.Button();
			((System.ComponentModel.ISupportInitialize)(this.errorProviderPort)).BeginInit();
			this.tabPageSmtp3.SuspendLayout();
			this.groupBox4.SuspendLayout();
			this.groupBox5.SuspendLayout();
			this.tabPageLog.SuspendLayout();
			this.tabPagePresentation.SuspendLayout();
			this.groupBoxAddressListWidth.SuspendLayout();
			this.tabPageSignature.SuspendLayout();
			this.tabPageSmtp2.SuspendLayout();
			this.groupBox2.SuspendLayout();
			this.groupBox3.SuspendLayout();
			this.tabPageSmtp.SuspendLayout();
			this.groupBox1.SuspendLayout();
			this.groupBoxPopBeforeSmtp.SuspendLayout();
			this.tabControl.SuspendLayout();
			this.tabPageSmtp4.SuspendLayout();
			this.groupBox6.SuspendLayout();
			this.groupBox7.SuspendLayout();
			this.SuspendLayout();
			// 
			// errorProviderPort
			// 
			this.errorProviderPort.ContainerControl = this;
			// 
			// fontDialogMessage
			// 
			this.fontDialogMessage.ShowEffects = false;
			// 
			// tabPageSmtp3
			// 
			this.tabPageSmtp3.Controls.Add(this.label63);
			this.tabPageSmtp3.Controls.Add(this.comboBoxSSL3);
			this.tabPageSmtp3.Controls.Add(this.textBoxSmtpSettingName3);
			this.tabPageSmtp3.Controls.Add(this.textBoxIntervalTime3);
			this.tabPageSmtp3.Controls.Add(this.textBoxSenderName3);
			this.tabPageSmtp3.Controls.Add(this.textBoxPort3);
			this.tabPageSmtp3.Controls.Add(this.textBoxReplyTo3);
			this.tabPageSmtp3.Controls.Add(this.textBoxSenderAddress3);
			this.tabPageSmtp3.Controls.Add(this.textBoxSmtpServer3);
			this.tabPageSmtp3.Controls.Add(this.label27);
			this.tabPageSmtp3.Controls.Add(this.cbHideFromName3);
			this.tabPageSmtp3.Controls.Add(this.cbHideToName3);
			this.tabPageSmtp3.Controls.Add(this.checkBoxUseIpForAddressLiterature3);
			this.tabPageSmtp3.Controls.Add(this.checkBoxBccLogOption3);
			this.tabPageSmtp3.Controls.Add(this.label28);
			this.tabPageSmtp3.Controls.Add(this.label29);
			this.tabPageSmtp3.Controls.Add(this.label30);
			this.tabPageSmtp3.Controls.Add(this.label31);
			this.tabPageSmtp3.Controls.Add(this.groupBox4);
			this.tabPageSmtp3.Controls.Add(this.label34);
			this.tabPageSmtp3.Controls.Add(this.label35);
			this.tabPageSmtp3.Controls.Add(this.label36);
			this.tabPageSmtp3.Controls.Add(this.label37);
			this.tabPageSmtp3.Controls.Add(this.groupBox5);
			this.tabPageSmtp3.Controls.Add(this.label41);
			this.tabPageSmtp3.Controls.Add(this.label42);
			this.tabPageSmtp3.Controls.Add(this.label43);
			this.tabPageSmtp3.Location = new System.Drawing.Point(4, 25);
			this.tabPageSmtp3.Name = "tabPageSmtp3";
			this.tabPageSmtp3.Padding = new System.Windows.Forms.Padding(3);
			this.tabPageSmtp3.Size = new System.Drawing.Size(1481, 436);
			this.tabPageSmtp3.TabIndex = 6;
			this.tabPageSmtp3.Text = "SMTP設定3";
			this.tabPageSmtp3.UseVisualStyleBackColor = true;
			// 
			// label63
			// 
			this.label63.AutoSize = true;
			this.label63.Location = new System.Drawing.Point(342, 97);
			this.label63.Name = "label63";
			this.label63.Size = new System.Drawing.Size(33, 15);
			this.label63.TabIndex = 93;
			this.label63.Text = "SSL";
			// 
			// comboBoxSSL3
			// 
			this.comboBoxSSL3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxSSL3.FormattingEnabled = true;
			this.comboBoxSSL3.Items.AddRange(new object[] {
            "SSLを使用しない",
            "SMTP over SSL",
            "STARTTLS"});
			this.comboBoxSSL3.Location = new System.Drawing.Point(381, 93);
			this.comboBoxSSL3.Name = "comboBoxSSL3";
			this.comboBoxSSL3.Size = new System.Drawing.Size(182, 23);
			this.comboBoxSSL3.TabIndex = 92;
			// 
			// textBoxSmtpSettingName3
			// 
			this.textBoxSmtpSettingName3.Location = new System.Drawing.Point(133, 22);
			this.textBoxSmtpSettingName3.Name = "textBoxSmtpSettingName3";
			this.textBoxSmtpSettingName3.Size = new System.Drawing.Size(346, 22);
			this.textBoxSmtpSettingName3.TabIndex = 91;
			// 
			// textBoxIntervalTime3
			// 
			this.textBoxIntervalTime3.Location = new System.Drawing.Point(490, 224);
			this.textBoxIntervalTime3.Name = "textBoxIntervalTime3";
			this.textBoxIntervalTime3.Size = new System.Drawing.Size(53, 22);
			this.textBoxIntervalTime3.TabIndex = 75;
			// 
			// textBoxSenderName3
			// 
			this.textBoxSenderName3.Location = new System.Drawing.Point(204, 125);
			this.textBoxSenderName3.Name = "textBoxSenderName3";
			this.textBoxSenderName3.Size = new System.Drawing.Size(275, 22);
			this.textBoxSenderName3.TabIndex = 70;
			// 
			// textBoxPort3
			// 
			this.textBoxPort3.Location = new System.Drawing.Point(204, 94);
			this.textBoxPort3.MaxLength = 5;
			this.textBoxPort3.Name = "textBoxPort3";
			this.textBoxPort3.Size = new System.Drawing.Size(107, 22);
			this.textBoxPort3.TabIndex = 67;
			this.textBoxPort3.Text = "25";
			this.textBoxPort3.TextChanged += new System.EventHandler(this.textBoxPort3_TextChanged);
			// 
			// textBoxReplyTo3
			// 
			this.textBoxReplyTo3.Location = new System.Drawing.Point(204, 190);
			this.textBoxReplyTo3.Name = "textBoxReplyTo3";
			this.textBoxReplyTo3.Size = new System.Drawing.Size(275, 22);
			this.textBoxReplyTo3.TabIndex = 73;
			// 
			// textBoxSenderAddress3
			// 
			this.textBoxSenderAddress3.Location = new System.Drawing.Point(204, 158);
			this.textBoxSenderAddress3.Name = "textBoxSenderAddress3";
			this.textBoxSenderAddress3.Size = new System.Drawing.Size(275, 22);
			this.textBoxSenderAddress3.TabIndex = 71;
			// 
			// textBoxSmtpServer3
			// 
			this.textBoxSmtpServer3.Location = new System.Drawing.Point(132, 61);
			this.textBoxSmtpServer3.Name = "textBoxSmtpServer3";
			this.textBoxSmtpServer3.Size = new System.Drawing.Size(346, 22);
			this.textBoxSmtpServer3.TabIndex = 66;
			// 
			// label27
			// 
			this.label27.Location = new System.Drawing.Point(10, 26);
			this.label27.Name = "label27";
			this.label27.Size = new System.Drawing.Size(115, 20);
			this.label27.TabIndex = 90;
			this.label27.Text = "SMTP設定名";
			// 
			// cbHideFromName3
			// 
			this.cbHideFromName3.AutoSize = true;
			this.cbHideFromName3.Location = new System.Drawing.Point(13, 314);
			this.cbHideFromName3.Name = "cbHideFromName3";
			this.cbHideFromName3.Size = new System.Drawing.Size(193, 19);
			this.cbHideFromName3.TabIndex = 89;
			this.cbHideFromName3.Text = "送信元の名前を送信しない";
			this.cbHideFromName3.UseVisualStyleBackColor = true;
			// 
			// cbHideToName3
			// 
			this.cbHideToName3.AutoSize = true;
			this.cbHideToName3.Location = new System.Drawing.Point(13, 286);
			this.cbHideToName3.Name = "cbHideToName3";
			this.cbHideToName3.Size = new System.Drawing.Size(249, 19);
			this.cbHideToName3.TabIndex = 88;
			this.cbHideToName3.Text = "アドレス帳の宛先の名前を送信しない";
			this.cbHideToName3.UseVisualStyleBackColor = true;
			// 
			// checkBoxUseIpForAddressLiterature3
			// 
			this.checkBoxUseIpForAddressLiterature3.AutoSize = true;
			this.checkBoxUseIpForAddressLiterature3.Location = new System.Drawing.Point(13, 341);
			this.checkBoxUseIpForAddressLiterature3.Name = "checkBoxUseIpForAddressLiterature3";
			this.checkBoxUseIpForAddressLiterature3.Size = new System.Drawing.Size(498, 19);
			this.checkBoxUseIpForAddressLiterature3.TabIndex = 82;
			this.checkBoxUseIpForAddressLiterature3.Text = "アドレスリテラルにIPアドレスを使用する（501エラーが出たときに試してみてください）";
			this.checkBoxUseIpForAddressLiterature3.UseVisualStyleBackColor = true;
			// 
			// checkBoxBccLogOption3
			// 
			this.checkBoxBccLogOption3.AutoSize = true;
			this.checkBoxBccLogOption3.Location = new System.Drawing.Point(13, 259);
			this.checkBoxBccLogOption3.Name = "checkBoxBccLogOption3";
			this.checkBoxBccLogOption3.Size = new System.Drawing.Size(248, 19);
			this.checkBoxBccLogOption3.TabIndex = 77;
			this.checkBoxBccLogOption3.Text = "すべてのメールをBCCで送信元に送る";
			this.checkBoxBccLogOption3.UseVisualStyleBackColor = true;
			// 
			// label28
			// 
			this.label28.AutoSize = true;
			this.label28.Location = new System.Drawing.Point(552, 229);
			this.label28.Name = "label28";
			this.label28.Size = new System.Drawing.Size(25, 15);
			this.label28.TabIndex = 87;
			this.label28.Text = "ms";
			// 
			// label29
			// 
			this.label29.AutoSize = true;
			this.label29.Location = new System.Drawing.Point(391, 229);
			this.label29.Name = "label29";
			this.label29.Size = new System.Drawing.Size(79, 15);
			this.label29.TabIndex = 86;
			this.label29.Text = "送信の間隔";
			// 
			// label30
			// 
			this.label30.Location = new System.Drawing.Point(490, 65);
			this.label30.Name = "label30";
			this.label30.Size = new System.Drawing.Size(218, 19);
			this.label30.TabIndex = 85;
			this.label30.Text = "例：smtp.sample.com";
			// 
			// label31
			// 
			this.label31.Location = new System.Drawing.Point(490, 195);
			this.label31.Name = "label31";
			this.label31.Size = new System.Drawing.Size(218, 19);
			this.label31.TabIndex = 84;
			this.label31.Text = "例：taro@sender.example";
			// 
			// groupBox4
			// 
			this.groupBox4.BackColor = System.Drawing.SystemColors.Window;
			this.groupBox4.Controls.Add(this.comboBoxSmtpAuthType3);
			this.groupBox4.Controls.Add(this.label32);
			this.groupBox4.Controls.Add(this.label33);
			this.groupBox4.Controls.Add(this.textBoxSmtpAuthPassword3);
			this.groupBox4.Controls.Add(this.textBoxSmtpAuthUserName3);
			this.groupBox4.Controls.Add(this.checkBoxSmtpAuth3);
			this.groupBox4.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.groupBox4.Location = new System.Drawing.Point(733, 165);
			this.groupBox4.Name = "groupBox4";
			this.groupBox4.Size = new System.Drawing.Size(700, 140);
			this.groupBox4.TabIndex = 80;
			this.groupBox4.TabStop = false;
			// 
			// comboBoxSmtpAuthType3
			// 
			this.comboBoxSmtpAuthType3.AutoCompleteCustomSource.AddRange(new string[] {
            "自動",
            "CRAM-MD5",
            "LOGIN",
            "PLAIN"});
			this.comboBoxSmtpAuthType3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxSmtpAuthType3.FormattingEnabled = true;
			this.comboBoxSmtpAuthType3.Items.AddRange(new object[] {
            "自動",
            "CRAM-MD5",
            "LOGIN",
            "PLAIN"});
			this.comboBoxSmtpAuthType3.Location = new System.Drawing.Point(27, 30);
			this.comboBoxSmtpAuthType3.Name = "comboBoxSmtpAuthType3";
			this.comboBoxSmtpAuthType3.Size = new System.Drawing.Size(169, 23);
			this.comboBoxSmtpAuthType3.TabIndex = 8;
			// 
			// label32
			// 
			this.label32.Location = new System.Drawing.Point(22, 102);
			this.label32.Name = "label32";
			this.label32.Size = new System.Drawing.Size(90, 19);
			this.label32.TabIndex = 6;
			this.label32.Text = "パスワード";
			// 
			// label33
			// 
			this.label33.Location = new System.Drawing.Point(22, 70);
			this.label33.Name = "label33";
			this.label33.Size = new System.Drawing.Size(90, 19);
			this.label33.TabIndex = 5;
			this.label33.Text = "ユーザ名";
			// 
			// textBoxSmtpAuthPassword3
			// 
			this.textBoxSmtpAuthPassword3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.textBoxSmtpAuthPassword3.Enabled = false;
			this.textBoxSmtpAuthPassword3.Location = new System.Drawing.Point(123, 98);
			this.textBoxSmtpAuthPassword3.Name = "textBoxSmtpAuthPassword3";
			this.textBoxSmtpAuthPassword3.PasswordChar = '*';
			this.textBoxSmtpAuthPassword3.Size = new System.Drawing.Size(566, 22);
			this.textBoxSmtpAuthPassword3.TabIndex = 3;
			// 
			// textBoxSmtpAuthUserName3
			// 
			this.textBoxSmtpAuthUserName3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.textBoxSmtpAuthUserName3.Enabled = false;
			this.textBoxSmtpAuthUserName3.Location = new System.Drawing.Point(123, 65);
			this.textBoxSmtpAuthUserName3.Name = "textBoxSmtpAuthUserName3";
			this.textBoxSmtpAuthUserName3.Size = new System.Drawing.Size(566, 22);
			this.textBoxSmtpAuthUserName3.TabIndex = 2;
			// 
			// checkBoxSmtpAuth3
			// 
			this.checkBoxSmtpAuth3.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.checkBoxSmtpAuth3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.checkBoxSmtpAuth3.Location = new System.Drawing.Point(27, -5);
			this.checkBoxSmtpAuth3.Name = "checkBoxSmtpAuth3";
			this.checkBoxSmtpAuth3.Size = new System.Drawing.Size(252, 27);
			this.checkBoxSmtpAuth3.TabIndex = 0;
			this.checkBoxSmtpAuth3.Text = "SMTP AUTH認証を使用する";
			this.checkBoxSmtpAuth3.CheckedChanged += new System.EventHandler(this.checkBoxSmtpAuth3_CheckedChanged);
			// 
			// label34
			// 
			this.label34.Location = new System.Drawing.Point(490, 162);
			this.label34.Name = "label34";
			this.label34.Size = new System.Drawing.Size(218, 19);
			this.label34.TabIndex = 83;
			this.label34.Text = "例：taro@sender.example";
			// 
			// label35
			// 
			this.label35.Location = new System.Drawing.Point(490, 130);
			this.label35.Name = "label35";
			this.label35.Size = new System.Drawing.Size(140, 19);
			this.label35.TabIndex = 81;
			this.label35.Text = "例：山田　太郎";
			// 
			// label36
			// 
			this.label36.Location = new System.Drawing.Point(8, 130);
			this.label36.Name = "label36";
			this.label36.Size = new System.Drawing.Size(185, 19);
			this.label36.TabIndex = 78;
			this.label36.Text = "送信元の名前";
			// 
			// label37
			// 
			this.label37.Location = new System.Drawing.Point(8, 98);
			this.label37.Name = "label37";
			this.label37.Size = new System.Drawing.Size(185, 20);
			this.label37.TabIndex = 76;
			this.label37.Text = "ポート（通常は25）";
			// 
			// groupBox5
			// 
			this.groupBox5.BackColor = System.Drawing.SystemColors.Window;
			this.groupBox5.Controls.Add(this.label38);
			this.groupBox5.Controls.Add(this.label39);
			this.groupBox5.Controls.Add(this.label40);
			this.groupBox5.Controls.Add(this.textBoxPassword3);
			this.groupBox5.Controls.Add(this.textBoxUserName3);
			this.groupBox5.Controls.Add(this.textBoxPopServer3);
			this.groupBox5.Controls.Add(this.checkBoxPopBeforeSmtp3);
			this.groupBox5.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.groupBox5.Location = new System.Drawing.Point(733, 22);
			this.groupBox5.Name = "groupBox5";
			this.groupBox5.Size = new System.Drawing.Size(700, 124);
			this.groupBox5.TabIndex = 79;
			this.groupBox5.TabStop = false;
			// 
			// label38
			// 
			this.label38.Location = new System.Drawing.Point(22, 98);
			this.label38.Name = "label38";
			this.label38.Size = new System.Drawing.Size(90, 17);
			this.label38.TabIndex = 6;
			this.label38.Text = "パスワード";
			// 
			// label39
			// 
			this.label39.Location = new System.Drawing.Point(22, 65);
			this.label39.Name = "label39";
			this.label39.Size = new System.Drawing.Size(90, 17);
			this.label39.TabIndex = 5;
			this.label39.Text = "ユーザ名";
			// 
			// label40
			// 
			this.label40.Location = new System.Drawing.Point(22, 32);
			this.label40.Name = "label40";
			this.label40.Size = new System.Drawing.Size(90, 19);
			this.label40.TabIndex = 4;
			this.label40.Text = "POPサーバ";
			// 
			// textBoxPassword3
			// 
			this.textBoxPassword3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.textBoxPassword3.Enabled = false;
			this.textBoxPassword3.Location = new System.Drawing.Point(123, 92);
			this.textBoxPassword3.Name = "textBoxPassword3";
			this.textBoxPassword3.PasswordChar = '*';
			this.textBoxPassword3.Size = new System.Drawing.Size(566, 22);
			this.textBoxPassword3.TabIndex = 3;
			// 
			// textBoxUserName3
			// 
			this.textBoxUserName3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.textBoxUserName3.Enabled = false;
			this.textBoxUserName3.Location = new System.Drawing.Point(123, 60);
			this.textBoxUserName3.Name = "textBoxUserName3";
			this.textBoxUserName3.Size = new System.Drawing.Size(566, 22);
			this.textBoxUserName3.TabIndex = 2;
			// 
			// textBoxPopServer3
			// 
			this.textBoxPopServer3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.textBoxPopServer3.Enabled = false;
			this.textBoxPopServer3.Location = new System.Drawing.Point(123, 28);
			this.textBoxPopServer3.Name = "textBoxPopServer3";
			this.textBoxPopServer3.Size = new System.Drawing.Size(566, 22);
			this.textBoxPopServer3.TabIndex = 1;
			// 
			// checkBoxPopBeforeSmtp3
			// 
			this.checkBoxPopBeforeSmtp3.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.checkBoxPopBeforeSmtp3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.checkBoxPopBeforeSmtp3.Location = new System.Drawing.Point(27, -6);
			this.checkBoxPopBeforeSmtp3.Name = "checkBoxPopBeforeSmtp3";
			this.checkBoxPopBeforeSmtp3.Size = new System.Drawing.Size(660, 28);
			this.checkBoxPopBeforeSmtp3.TabIndex = 0;
			this.checkBoxPopBeforeSmtp3.Text = "POP before SMTPを使用する（SMTPサーバに接続する前に、POPサーバ認証を行う）";
			this.checkBoxPopBeforeSmtp3.CheckedChanged += new System.EventHandler(this.checkBoxPopBeforeSmtp3_CheckedChanged);
			// 
			// label41
			// 
			this.label41.Location = new System.Drawing.Point(8, 195);
			this.label41.Name = "label41";
			this.label41.Size = new System.Drawing.Size(185, 19);
			this.label41.TabIndex = 74;
			this.label41.Text = "返信用メールアドレス";
			// 
			// label42
			// 
			this.label42.Location = new System.Drawing.Point(8, 162);
			this.label42.Name = "label42";
			this.label42.Size = new System.Drawing.Size(185, 19);
			this.label42.TabIndex = 72;
			this.label42.Text = "送信元のメールアドレス";
			// 
			// label43
			// 
			this.label43.Location = new System.Drawing.Point(8, 65);
			this.label43.Name = "label43";
			this.label43.Size = new System.Drawing.Size(115, 20);
			this.label43.TabIndex = 69;
			this.label43.Text = "SMTPサーバ";
			// 
			// tabPageLog
			// 
			this.tabPageLog.Controls.Add(this.checkBoxSmtpLog);
			this.tabPageLog.Location = new System.Drawing.Point(4, 25);
			this.tabPageLog.Name = "tabPageLog";
			this.tabPageLog.Padding = new System.Windows.Forms.Padding(3);
			this.tabPageLog.Size = new System.Drawing.Size(1481, 436);
			this.tabPageLog.TabIndex = 5;
			this.tabPageLog.Text = "ログ";
			this.tabPageLog.UseVisualStyleBackColor = true;
			// 
			// checkBoxSmtpLog
			// 
			this.checkBoxSmtpLog.AutoSize = true;
			this.checkBoxSmtpLog.Location = new System.Drawing.Point(29, 30);
			this.checkBoxSmtpLog.Name = "checkBoxSmtpLog";
			this.checkBoxSmtpLog.Size = new System.Drawing.Size(210, 19);
			this.checkBoxSmtpLog.TabIndex = 46;
			this.checkBoxSmtpLog.Text = "SMTPコマンドのログを取得する";
			this.checkBoxSmtpLog.UseVisualStyleBackColor = true;
			// 
			// tabPagePresentation
			// 
			this.tabPagePresentation.Controls.Add(this.groupBoxAddressListWidth);
			this.tabPagePresentation.Controls.Add(this.textBoxMessageFont);
			this.tabPagePresentation.Controls.Add(this.buttonChangeMessageFont);
			this.tabPagePresentation.Controls.Add(this.label6);
			this.tabPagePresentation.Location = new System.Drawing.Point(4, 25);
			this.tabPagePresentation.Name = "tabPagePresentation";
			this.tabPagePresentation.Padding = new System.Windows.Forms.Padding(3);
			this.tabPagePresentation.Size = new System.Drawing.Size(1481, 436);
			this.tabPagePresentation.TabIndex = 2;
			this.tabPagePresentation.Text = "表示";
			this.tabPagePresentation.UseVisualStyleBackColor = true;
			// 
			// groupBoxAddressListWidth
			// 
			this.groupBoxAddressListWidth.Controls.Add(this.textBoxNameWidth);
			this.groupBoxAddressListWidth.Controls.Add(this.label26);
			this.groupBoxAddressListWidth.Controls.Add(this.textBoxEmailWidth);
			this.groupBoxAddressListWidth.Controls.Add(this.label25);
			this.groupBoxAddressListWidth.Location = new System.Drawing.Point(24, 72);
			this.groupBoxAddressListWidth.Name = "groupBoxAddressListWidth";
			this.groupBoxAddressListWidth.Size = new System.Drawing.Size(683, 293);
			this.groupBoxAddressListWidth.TabIndex = 47;
			this.groupBoxAddressListWidth.TabStop = false;
			this.groupBoxAddressListWidth.Text = "アドレス帳の列幅";
			// 
			// textBoxNameWidth
			// 
			this.textBoxNameWidth.Location = new System.Drawing.Point(141, 65);
			this.textBoxNameWidth.Name = "textBoxNameWidth";
			this.textBoxNameWidth.Size = new System.Drawing.Size(140, 22);
			this.textBoxNameWidth.TabIndex = 3;
			this.textBoxNameWidth.Text = "100";
			// 
			// label26
			// 
			this.label26.AutoSize = true;
			this.label26.Location = new System.Drawing.Point(8, 65);
			this.label26.Name = "label26";
			this.label26.Size = new System.Drawing.Size(43, 15);
			this.label26.TabIndex = 2;
			this.label26.Text = "Name";
			// 
			// textBoxEmailWidth
			// 
			this.textBoxEmailWidth.Location = new System.Drawing.Point(141, 30);
			this.textBoxEmailWidth.Name = "textBoxEmailWidth";
			this.textBoxEmailWidth.Size = new System.Drawing.Size(140, 22);
			this.textBoxEmailWidth.TabIndex = 1;
			this.textBoxEmailWidth.Text = "100";
			// 
			// label25
			// 
			this.label25.AutoSize = true;
			this.label25.Location = new System.Drawing.Point(8, 34);
			this.label25.Name = "label25";
			this.label25.Size = new System.Drawing.Size(47, 15);
			this.label25.TabIndex = 0;
			this.label25.Text = "e-mail";
			// 
			// textBoxMessageFont
			// 
			this.textBoxMessageFont.Location = new System.Drawing.Point(126, 14);
			this.textBoxMessageFont.Name = "textBoxMessageFont";
			this.textBoxMessageFont.ReadOnly = true;
			this.textBoxMessageFont.Size = new System.Drawing.Size(237, 22);
			this.textBoxMessageFont.TabIndex = 46;
			// 
			// buttonChangeMessageFont
			// 
			this.buttonChangeMessageFont.Location = new System.Drawing.Point(371, 11);
			this.buttonChangeMessageFont.Name = "buttonChangeMessageFont";
			this.buttonChangeMessageFont.Size = new System.Drawing.Size(105, 29);
			this.buttonChangeMessageFont.TabIndex = 45;
			this.buttonChangeMessageFont.Text = "フォント変更";
			this.buttonChangeMessageFont.UseVisualStyleBackColor = true;
			this.buttonChangeMessageFont.Click += new System.EventHandler(this.buttonChangeMessageFont_Click);
			// 
			// label6
			// 
			this.label6.Location = new System.Drawing.Point(21, 18);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(115, 20);
			this.label6.TabIndex = 44;
			this.label6.Text = "本文フォント";
			// 
			// tabPageSignature
			// 
			this.tabPageSignature.Controls.Add(this.labelSignature);
			this.tabPageSignature.Controls.Add(this.textBoxSignature);
			this.tabPageSignature.Location = new System.Drawing.Point(4, 25);
			this.tabPageSignature.Name = "tabPageSignature";
			this.tabPageSignature.Padding = new System.Windows.Forms.Padding(3);
			this.tabPageSignature.Size = new System.Drawing.Size(1481, 436);
			this.tabPageSignature.TabIndex = 1;
			this.tabPageSignature.Text = "署名";
			this.tabPageSignature.UseVisualStyleBackColor = true;
			// 
			// labelSignature
			// 
			this.labelSignature.Location = new System.Drawing.Point(8, 4);
			this.labelSignature.Name = "labelSignature";
			this.labelSignature.Size = new System.Drawing.Size(140, 18);
			this.labelSignature.TabIndex = 3;
			this.labelSignature.Text = "署名";
			// 
			// textBoxSignature
			// 
			this.textBoxSignature.AcceptsReturn = true;
			this.textBoxSignature.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.textBoxSignature.Location = new System.Drawing.Point(11, 28);
			this.textBoxSignature.Multiline = true;
			this.textBoxSignature.Name = "textBoxSignature";
			this.textBoxSignature.Size = new System.Drawing.Size(1458, 389);
			this.textBoxSignature.TabIndex = 2;
			// 
			// tabPageSmtp2
			// 
			this.tabPageSmtp2.Controls.Add(this.label62);
			this.tabPageSmtp2.Controls.Add(this.comboBoxSSL2);
			this.tabPageSmtp2.Controls.Add(this.textBoxSmtpSettingName2);
			this.tabPageSmtp2.Controls.Add(this.textBoxIntervalTime2);
			this.tabPageSmtp2.Controls.Add(this.textBoxSenderName2);
			this.tabPageSmtp2.Controls.Add(this.textBoxPort2);
			this.tabPageSmtp2.Controls.Add(this.textBoxReplyTo2);
			this.tabPageSmtp2.Controls.Add(this.textBoxSenderAddress2);
			this.tabPageSmtp2.Controls.Add(this.textBoxSmtpServer2);
			this.tabPageSmtp2.Controls.Add(this.labelSmtpSettingName2);
			this.tabPageSmtp2.Controls.Add(this.cbHideFromName2);
			this.tabPageSmtp2.Controls.Add(this.cbHideToName2);
			this.tabPageSmtp2.Controls.Add(this.checkBoxUseIpForAddressLiterature2);
			this.tabPageSmtp2.Controls.Add(this.checkBoxBccLogOption2);
			this.tabPageSmtp2.Controls.Add(this.label9);
			this.tabPageSmtp2.Controls.Add(this.label10);
			this.tabPageSmtp2.Controls.Add(this.label11);
			this.tabPageSmtp2.Controls.Add(this.label12);
			this.tabPageSmtp2.Controls.Add(this.groupBox2);
			this.tabPageSmtp2.Controls.Add(this.label15);
			this.tabPageSmtp2.Controls.Add(this.label16);
			this.tabPageSmtp2.Controls.Add(this.label17);
			this.tabPageSmtp2.Controls.Add(this.label18);
			this.tabPageSmtp2.Controls.Add(this.groupBox3);
			this.tabPageSmtp2.Controls.Add(this.label22);
			this.tabPageSmtp2.Controls.Add(this.label23);
			this.tabPageSmtp2.Controls.Add(this.label24);
			this.tabPageSmtp2.Location = new System.Drawing.Point(4, 25);
			this.tabPageSmtp2.Name = "tabPageSmtp2";
			this.tabPageSmtp2.Padding = new System.Windows.Forms.Padding(3);
			this.tabPageSmtp2.Size = new System.Drawing.Size(1481, 436);
			this.tabPageSmtp2.TabIndex = 4;
			this.tabPageSmtp2.Text = "SMTP設定2";
			this.tabPageSmtp2.UseVisualStyleBackColor = true;
			// 
			// label62
			// 
			this.label62.AutoSize = true;
			this.label62.Location = new System.Drawing.Point(342, 97);
			this.label62.Name = "label62";
			this.label62.Size = new System.Drawing.Size(33, 15);
			this.label62.TabIndex = 67;
			this.label62.Text = "SSL";
			// 
			// comboBoxSSL2
			// 
			this.comboBoxSSL2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxSSL2.FormattingEnabled = true;
			this.comboBoxSSL2.Items.AddRange(new object[] {
            "SSLを使用しない",
            "SMTP over SSL",
            "STARTTLS"});
			this.comboBoxSSL2.Location = new System.Drawing.Point(381, 93);
			this.comboBoxSSL2.Name = "comboBoxSSL2";
			this.comboBoxSSL2.Size = new System.Drawing.Size(182, 23);
			this.comboBoxSSL2.TabIndex = 66;
			// 
			// textBoxSmtpSettingName2
			// 
			this.textBoxSmtpSettingName2.Location = new System.Drawing.Point(133, 22);
			this.textBoxSmtpSettingName2.Name = "textBoxSmtpSettingName2";
			this.textBoxSmtpSettingName2.Size = new System.Drawing.Size(346, 22);
			this.textBoxSmtpSettingName2.TabIndex = 65;
			// 
			// textBoxIntervalTime2
			// 
			this.textBoxIntervalTime2.Location = new System.Drawing.Point(490, 224);
			this.textBoxIntervalTime2.Name = "textBoxIntervalTime2";
			this.textBoxIntervalTime2.Size = new System.Drawing.Size(53, 22);
			this.textBoxIntervalTime2.TabIndex = 46;
			// 
			// textBoxSenderName2
			// 
			this.textBoxSenderName2.Location = new System.Drawing.Point(204, 125);
			this.textBoxSenderName2.Name = "textBoxSenderName2";
			this.textBoxSenderName2.Size = new System.Drawing.Size(275, 22);
			this.textBoxSenderName2.TabIndex = 42;
			// 
			// textBoxPort2
			// 
			this.textBoxPort2.Location = new System.Drawing.Point(204, 94);
			this.textBoxPort2.MaxLength = 5;
			this.textBoxPort2.Name = "textBoxPort2";
			this.textBoxPort2.Size = new System.Drawing.Size(107, 22);
			this.textBoxPort2.TabIndex = 40;
			this.textBoxPort2.Text = "25";
			this.textBoxPort2.TextChanged += new System.EventHandler(this.textBoxPort2_TextChanged);
			// 
			// textBoxReplyTo2
			// 
			this.textBoxReplyTo2.Location = new System.Drawing.Point(204, 190);
			this.textBoxReplyTo2.Name = "textBoxReplyTo2";
			this.textBoxReplyTo2.Size = new System.Drawing.Size(275, 22);
			this.textBoxReplyTo2.TabIndex = 44;
			// 
			// textBoxSenderAddress2
			// 
			this.textBoxSenderAddress2.Location = new System.Drawing.Point(204, 158);
			this.textBoxSenderAddress2.Name = "textBoxSenderAddress2";
			this.textBoxSenderAddress2.Size = new System.Drawing.Size(275, 22);
			this.textBoxSenderAddress2.TabIndex = 43;
			// 
			// textBoxSmtpServer2
			// 
			this.textBoxSmtpServer2.Location = new System.Drawing.Point(132, 61);
			this.textBoxSmtpServer2.Name = "textBoxSmtpServer2";
			this.textBoxSmtpServer2.Size = new System.Drawing.Size(346, 22);
			this.textBoxSmtpServer2.TabIndex = 39;
			// 
			// labelSmtpSettingName2
			// 
			this.labelSmtpSettingName2.Location = new System.Drawing.Point(10, 26);
			this.labelSmtpSettingName2.Name = "labelSmtpSettingName2";
			this.labelSmtpSettingName2.Size = new System.Drawing.Size(115, 20);
			this.labelSmtpSettingName2.TabIndex = 64;
			this.labelSmtpSettingName2.Text = "SMTP設定名";
			// 
			// cbHideFromName2
			// 
			this.cbHideFromName2.AutoSize = true;
			this.cbHideFromName2.Location = new System.Drawing.Point(13, 314);
			this.cbHideFromName2.Name = "cbHideFromName2";
			this.cbHideFromName2.Size = new System.Drawing.Size(193, 19);
			this.cbHideFromName2.TabIndex = 61;
			this.cbHideFromName2.Text = "送信元の名前を送信しない";
			this.cbHideFromName2.UseVisualStyleBackColor = true;
			// 
			// cbHideToName2
			// 
			this.cbHideToName2.AutoSize = true;
			this.cbHideToName2.Location = new System.Drawing.Point(13, 286);
			this.cbHideToName2.Name = "cbHideToName2";
			this.cbHideToName2.Size = new System.Drawing.Size(249, 19);
			this.cbHideToName2.TabIndex = 60;
			this.cbHideToName2.Text = "アドレス帳の宛先の名前を送信しない";
			this.cbHideToName2.UseVisualStyleBackColor = true;
			// 
			// checkBoxUseIpForAddressLiterature2
			// 
			this.checkBoxUseIpForAddressLiterature2.AutoSize = true;
			this.checkBoxUseIpForAddressLiterature2.Location = new System.Drawing.Point(13, 341);
			this.checkBoxUseIpForAddressLiterature2.Name = "checkBoxUseIpForAddressLiterature2";
			this.checkBoxUseIpForAddressLiterature2.Size = new System.Drawing.Size(498, 19);
			this.checkBoxUseIpForAddressLiterature2.TabIndex = 50;
			this.checkBoxUseIpForAddressLiterature2.Text = "アドレスリテラルにIPアドレスを使用する（501エラーが出たときに試してみてください）";
			this.checkBoxUseIpForAddressLiterature2.UseVisualStyleBackColor = true;
			// 
			// checkBoxBccLogOption2
			// 
			this.checkBoxBccLogOption2.AutoSize = true;
			this.checkBoxBccLogOption2.Location = new System.Drawing.Point(13, 259);
			this.checkBoxBccLogOption2.Name = "checkBoxBccLogOption2";
			this.checkBoxBccLogOption2.Size = new System.Drawing.Size(248, 19);
			this.checkBoxBccLogOption2.TabIndex = 47;
			this.checkBoxBccLogOption2.Text = "すべてのメールをBCCで送信元に送る";
			this.checkBoxBccLogOption2.UseVisualStyleBackColor = true;
			// 
			// label9
			// 
			this.label9.AutoSize = true;
			this.label9.Location = new System.Drawing.Point(552, 229);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(25, 15);
			this.label9.TabIndex = 59;
			this.label9.Text = "ms";
			// 
			// label10
			// 
			this.label10.AutoSize = true;
			this.label10.Location = new System.Drawing.Point(391, 229);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(79, 15);
			this.label10.TabIndex = 58;
			this.label10.Text = "送信の間隔";
			// 
			// label11
			// 
			this.label11.Location = new System.Drawing.Point(490, 65);
			this.label11.Name = "label11";
			this.label11.Size = new System.Drawing.Size(218, 19);
			this.label11.TabIndex = 55;
			this.label11.Text = "例：smtp.sample.com";
			// 
			// label12
			// 
			this.label12.Location = new System.Drawing.Point(490, 195);
			this.label12.Name = "label12";
			this.label12.Size = new System.Drawing.Size(218, 19);
			this.label12.TabIndex = 54;
			this.label12.Text = "例：taro@sender.example";
			// 
			// groupBox2
			// 
			this.groupBox2.BackColor = System.Drawing.SystemColors.Window;
			this.groupBox2.Controls.Add(this.comboBoxSmtpAuthType2);
			this.groupBox2.Controls.Add(this.label13);
			this.groupBox2.Controls.Add(this.label14);
			this.groupBox2.Controls.Add(this.textBoxSmtpAuthPassword2);
			this.groupBox2.Controls.Add(this.textBoxSmtpAuthUserName2);
			this.groupBox2.Controls.Add(this.checkBoxSmtpAuth2);
			this.groupBox2.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.groupBox2.Location = new System.Drawing.Point(733, 165);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(700, 140);
			this.groupBox2.TabIndex = 49;
			this.groupBox2.TabStop = false;
			// 
			// comboBoxSmtpAuthType2
			// 
			this.comboBoxSmtpAuthType2.AutoCompleteCustomSource.AddRange(new string[] {
            "自動",
            "CRAM-MD5",
            "LOGIN",
            "PLAIN"});
			this.comboBoxSmtpAuthType2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxSmtpAuthType2.FormattingEnabled = true;
			this.comboBoxSmtpAuthType2.Items.AddRange(new object[] {
            "自動",
            "CRAM-MD5",
            "LOGIN",
            "PLAIN"});
			this.comboBoxSmtpAuthType2.Location = new System.Drawing.Point(27, 30);
			this.comboBoxSmtpAuthType2.Name = "comboBoxSmtpAuthType2";
			this.comboBoxSmtpAuthType2.Size = new System.Drawing.Size(169, 23);
			this.comboBoxSmtpAuthType2.TabIndex = 8;
			// 
			// label13
			// 
			this.label13.Location = new System.Drawing.Point(22, 102);
			this.label13.Name = "label13";
			this.label13.Size = new System.Drawing.Size(90, 19);
			this.label13.TabIndex = 6;
			this.label13.Text = "パスワード";
			// 
			// label14
			// 
			this.label14.Location = new System.Drawing.Point(22, 70);
			this.label14.Name = "label14";
			this.label14.Size = new System.Drawing.Size(90, 19);
			this.label14.TabIndex = 5;
			this.label14.Text = "ユーザ名";
			// 
			// textBoxSmtpAuthPassword2
			// 
			this.textBoxSmtpAuthPassword2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.textBoxSmtpAuthPassword2.Enabled = false;
			this.textBoxSmtpAuthPassword2.Location = new System.Drawing.Point(123, 98);
			this.textBoxSmtpAuthPassword2.Name = "textBoxSmtpAuthPassword2";
			this.textBoxSmtpAuthPassword2.PasswordChar = '*';
			this.textBoxSmtpAuthPassword2.Size = new System.Drawing.Size(566, 22);
			this.textBoxSmtpAuthPassword2.TabIndex = 3;
			// 
			// textBoxSmtpAuthUserName2
			// 
			this.textBoxSmtpAuthUserName2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.textBoxSmtpAuthUserName2.Enabled = false;
			this.textBoxSmtpAuthUserName2.Location = new System.Drawing.Point(123, 65);
			this.textBoxSmtpAuthUserName2.Name = "textBoxSmtpAuthUserName2";
			this.textBoxSmtpAuthUserName2.Size = new System.Drawing.Size(566, 22);
			this.textBoxSmtpAuthUserName2.TabIndex = 2;
			// 
			// checkBoxSmtpAuth2
			// 
			this.checkBoxSmtpAuth2.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.checkBoxSmtpAuth2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.checkBoxSmtpAuth2.Location = new System.Drawing.Point(27, -5);
			this.checkBoxSmtpAuth2.Name = "checkBoxSmtpAuth2";
			this.checkBoxSmtpAuth2.Size = new System.Drawing.Size(252, 27);
			this.checkBoxSmtpAuth2.TabIndex = 0;
			this.checkBoxSmtpAuth2.Text = "SMTP AUTH認証を使用する";
			this.checkBoxSmtpAuth2.CheckedChanged += new System.EventHandler(this.checkBoxSmtpAuth2_CheckedChanged);
			// 
			// label15
			// 
			this.label15.Location = new System.Drawing.Point(490, 162);
			this.label15.Name = "label15";
			this.label15.Size = new System.Drawing.Size(218, 19);
			this.label15.TabIndex = 51;
			this.label15.Text = "例：taro@sender.example";
			// 
			// label16
			// 
			this.label16.Location = new System.Drawing.Point(490, 130);
			this.label16.Name = "label16";
			this.label16.Size = new System.Drawing.Size(140, 19);
			this.label16.TabIndex = 50;
			this.label16.Text = "例：山田　太郎";
			// 
			// label17
			// 
			this.label17.Location = new System.Drawing.Point(8, 130);
			this.label17.Name = "label17";
			this.label17.Size = new System.Drawing.Size(185, 19);
			this.label17.TabIndex = 48;
			this.label17.Text = "送信元の名前";
			// 
			// label18
			// 
			this.label18.Location = new System.Drawing.Point(8, 98);
			this.label18.Name = "label18";
			this.label18.Size = new System.Drawing.Size(185, 20);
			this.label18.TabIndex = 47;
			this.label18.Text = "ポート（通常は25）";
			// 
			// groupBox3
			// 
			this.groupBox3.BackColor = System.Drawing.SystemColors.Window;
			this.groupBox3.Controls.Add(this.label19);
			this.groupBox3.Controls.Add(this.label20);
			this.groupBox3.Controls.Add(this.label21);
			this.groupBox3.Controls.Add(this.textBoxPassword2);
			this.groupBox3.Controls.Add(this.textBoxUserName2);
			this.groupBox3.Controls.Add(this.textBoxPopServer2);
			this.groupBox3.Controls.Add(this.checkBoxPopBeforeSmtp2);
			this.groupBox3.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.groupBox3.Location = new System.Drawing.Point(733, 22);
			this.groupBox3.Name = "groupBox3";
			this.groupBox3.Size = new System.Drawing.Size(700, 124);
			this.groupBox3.TabIndex = 48;
			this.groupBox3.TabStop = false;
			// 
			// label19
			// 
			this.label19.Location = new System.Drawing.Point(22, 98);
			this.label19.Name = "label19";
			this.label19.Size = new System.Drawing.Size(90, 17);
			this.label19.TabIndex = 6;
			this.label19.Text = "パスワード";
			// 
			// label20
			// 
			this.label20.Location = new System.Drawing.Point(22, 65);
			this.label20.Name = "label20";
			this.label20.Size = new System.Drawing.Size(90, 17);
			this.label20.TabIndex = 5;
			this.label20.Text = "ユーザ名";
			// 
			// label21
			// 
			this.label21.Location = new System.Drawing.Point(22, 32);
			this.label21.Name = "label21";
			this.label21.Size = new System.Drawing.Size(90, 19);
			this.label21.TabIndex = 4;
			this.label21.Text = "POPサーバ";
			// 
			// textBoxPassword2
			// 
			this.textBoxPassword2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.textBoxPassword2.Enabled = false;
			this.textBoxPassword2.Location = new System.Drawing.Point(123, 92);
			this.textBoxPassword2.Name = "textBoxPassword2";
			this.textBoxPassword2.PasswordChar = '*';
			this.textBoxPassword2.Size = new System.Drawing.Size(566, 22);
			this.textBoxPassword2.TabIndex = 3;
			// 
			// textBoxUserName2
			// 
			this.textBoxUserName2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.textBoxUserName2.Enabled = false;
			this.textBoxUserName2.Location = new System.Drawing.Point(123, 60);
			this.textBoxUserName2.Name = "textBoxUserName2";
			this.textBoxUserName2.Size = new System.Drawing.Size(566, 22);
			this.textBoxUserName2.TabIndex = 2;
			// 
			// textBoxPopServer2
			// 
			this.textBoxPopServer2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.textBoxPopServer2.Enabled = false;
			this.textBoxPopServer2.Location = new System.Drawing.Point(123, 28);
			this.textBoxPopServer2.Name = "textBoxPopServer2";
			this.textBoxPopServer2.Size = new System.Drawing.Size(566, 22);
			this.textBoxPopServer2.TabIndex = 1;
			// 
			// checkBoxPopBeforeSmtp2
			// 
			this.checkBoxPopBeforeSmtp2.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.checkBoxPopBeforeSmtp2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.checkBoxPopBeforeSmtp2.Location = new System.Drawing.Point(27, -6);
			this.checkBoxPopBeforeSmtp2.Name = "checkBoxPopBeforeSmtp2";
			this.checkBoxPopBeforeSmtp2.Size = new System.Drawing.Size(660, 28);
			this.checkBoxPopBeforeSmtp2.TabIndex = 0;
			this.checkBoxPopBeforeSmtp2.Text = "POP before SMTPを使用する（SMTPサーバに接続する前に、POPサーバ認証を行う）";
			this.checkBoxPopBeforeSmtp2.CheckedChanged += new System.EventHandler(this.checkBoxPopBeforeSmtp2_CheckedChanged);
			// 
			// label22
			// 
			this.label22.Location = new System.Drawing.Point(8, 195);
			this.label22.Name = "label22";
			this.label22.Size = new System.Drawing.Size(185, 19);
			this.label22.TabIndex = 44;
			this.label22.Text = "返信用メールアドレス";
			// 
			// label23
			// 
			this.label23.Location = new System.Drawing.Point(8, 162);
			this.label23.Name = "label23";
			this.label23.Size = new System.Drawing.Size(185, 19);
			this.label23.TabIndex = 43;
			this.label23.Text = "送信元のメールアドレス";
			// 
			// label24
			// 
			this.label24.Location = new System.Drawing.Point(8, 65);
			this.label24.Name = "label24";
			this.label24.Size = new System.Drawing.Size(115, 20);
			this.label24.TabIndex = 42;
			this.label24.Text = "SMTPサーバ";
			// 
			// tabPageSmtp
			// 
			this.tabPageSmtp.Controls.Add(this.label61);
			this.tabPageSmtp.Controls.Add(this.comboBoxSSL1);
			this.tabPageSmtp.Controls.Add(this.textBoxSmtpSettingName);
			this.tabPageSmtp.Controls.Add(this.textBoxIntervalTime);
			this.tabPageSmtp.Controls.Add(this.textBoxSenderName);
			this.tabPageSmtp.Controls.Add(this.textBoxPort);
			this.tabPageSmtp.Controls.Add(this.textBoxReplyTo);
			this.tabPageSmtp.Controls.Add(this.textBoxSenderAddress);
			this.tabPageSmtp.Controls.Add(this.textBoxSmtpServer);
			this.tabPageSmtp.Controls.Add(this.labelSmtpSettingName1);
			this.tabPageSmtp.Controls.Add(this.cbHideFromName);
			this.tabPageSmtp.Controls.Add(this.cbHideToName);
			this.tabPageSmtp.Controls.Add(this.checkBoxUseIpForAddressLiterature);
			this.tabPageSmtp.Controls.Add(this.checkBoxBccLogOption);
			this.tabPageSmtp.Controls.Add(this.labelMilisecond);
			this.tabPageSmtp.Controls.Add(this.labelIntervalTime);
			this.tabPageSmtp.Controls.Add(this.label8);
			this.tabPageSmtp.Controls.Add(this.label7);
			this.tabPageSmtp.Controls.Add(this.groupBox1);
			this.tabPageSmtp.Controls.Add(this.label3);
			this.tabPageSmtp.Controls.Add(this.label2);
			this.tabPageSmtp.Controls.Add(this.labelSenderName);
			this.tabPageSmtp.Controls.Add(this.label1);
			this.tabPageSmtp.Controls.Add(this.groupBoxPopBeforeSmtp);
			this.tabPageSmtp.Controls.Add(this.labelReplyTo);
			this.tabPageSmtp.Controls.Add(this.labelSenderAddress);
			this.tabPageSmtp.Controls.Add(this.labelSmtpServer);
			this.tabPageSmtp.Location = new System.Drawing.Point(4, 25);
			this.tabPageSmtp.Name = "tabPageSmtp";
			this.tabPageSmtp.Padding = new System.Windows.Forms.Padding(3);
			this.tabPageSmtp.Size = new System.Drawing.Size(1481, 436);
			this.tabPageSmtp.TabIndex = 0;
			this.tabPageSmtp.Text = "SMTP設定1";
			this.tabPageSmtp.UseVisualStyleBackColor = true;
			// 
			// label61
			// 
			this.label61.AutoSize = true;
			this.label61.Location = new System.Drawing.Point(342, 97);
			this.label61.Name = "label61";
			this.label61.Size = new System.Drawing.Size(33, 15);
			this.label61.TabIndex = 65;
			this.label61.Text = "SSL";
			// 
			// comboBoxSSL1
			// 
			this.comboBoxSSL1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxSSL1.FormattingEnabled = true;
			this.comboBoxSSL1.Items.AddRange(new object[] {
            "SSLを使用しない",
            "SMTP over SSL",
            "STARTTLS"});
			this.comboBoxSSL1.Location = new System.Drawing.Point(381, 93);
			this.comboBoxSSL1.Name = "comboBoxSSL1";
			this.comboBoxSSL1.Size = new System.Drawing.Size(182, 23);
			this.comboBoxSSL1.TabIndex = 64;
			// 
			// textBoxSmtpSettingName
			// 
			this.textBoxSmtpSettingName.Location = new System.Drawing.Point(133, 22);
			this.textBoxSmtpSettingName.Name = "textBoxSmtpSettingName";
			this.textBoxSmtpSettingName.Size = new System.Drawing.Size(346, 22);
			this.textBoxSmtpSettingName.TabIndex = 63;
			// 
			// textBoxIntervalTime
			// 
			this.textBoxIntervalTime.Location = new System.Drawing.Point(490, 224);
			this.textBoxIntervalTime.Name = "textBoxIntervalTime";
			this.textBoxIntervalTime.Size = new System.Drawing.Size(53, 22);
			this.textBoxIntervalTime.TabIndex = 46;
			// 
			// textBoxSenderName
			// 
			this.textBoxSenderName.Location = new System.Drawing.Point(204, 125);
			this.textBoxSenderName.Name = "textBoxSenderName";
			this.textBoxSenderName.Size = new System.Drawing.Size(275, 22);
			this.textBoxSenderName.TabIndex = 42;
			// 
			// textBoxPort
			// 
			this.textBoxPort.Location = new System.Drawing.Point(204, 94);
			this.textBoxPort.MaxLength = 5;
			this.textBoxPort.Name = "textBoxPort";
			this.textBoxPort.Size = new System.Drawing.Size(107, 22);
			this.textBoxPort.TabIndex = 40;
			this.textBoxPort.Text = "25";
			this.textBoxPort.TextChanged += new System.EventHandler(this.textBoxPort_TextChanged);
			// 
			// textBoxReplyTo
			// 
			this.textBoxReplyTo.Location = new System.Drawing.Point(204, 190);
			this.textBoxReplyTo.Name = "textBoxReplyTo";
			this.textBoxReplyTo.Size = new System.Drawing.Size(275, 22);
			this.textBoxReplyTo.TabIndex = 44;
			// 
			// textBoxSenderAddress
			// 
			this.textBoxSenderAddress.Location = new System.Drawing.Point(204, 158);
			this.textBoxSenderAddress.Name = "textBoxSenderAddress";
			this.textBoxSenderAddress.Size = new System.Drawing.Size(275, 22);
			this.textBoxSenderAddress.TabIndex = 43;
			// 
			// textBoxSmtpServer
			// 
			this.textBoxSmtpServer.Location = new System.Drawing.Point(132, 61);
			this.textBoxSmtpServer.Name = "textBoxSmtpServer";
			this.textBoxSmtpServer.Size = new System.Drawing.Size(346, 22);
			this.textBoxSmtpServer.TabIndex = 39;
			// 
			// labelSmtpSettingName1
			// 
			this.labelSmtpSettingName1.Location = new System.Drawing.Point(10, 26);
			this.labelSmtpSettingName1.Name = "labelSmtpSettingName1";
			this.labelSmtpSettingName1.Size = new System.Drawing.Size(115, 20);
			this.labelSmtpSettingName1.TabIndex = 62;
			this.labelSmtpSettingName1.Text = "SMTP設定名";
			// 
			// cbHideFromName
			// 
			this.cbHideFromName.AutoSize = true;
			this.cbHideFromName.Location = new System.Drawing.Point(13, 314);
			this.cbHideFromName.Name = "cbHideFromName";
			this.cbHideFromName.Size = new System.Drawing.Size(193, 19);
			this.cbHideFromName.TabIndex = 61;
			this.cbHideFromName.Text = "送信元の名前を送信しない";
			this.cbHideFromName.UseVisualStyleBackColor = true;
			// 
			// cbHideToName
			// 
			this.cbHideToName.AutoSize = true;
			this.cbHideToName.Location = new System.Drawing.Point(13, 286);
			this.cbHideToName.Name = "cbHideToName";
			this.cbHideToName.Size = new System.Drawing.Size(249, 19);
			this.cbHideToName.TabIndex = 60;
			this.cbHideToName.Text = "アドレス帳の宛先の名前を送信しない";
			this.cbHideToName.UseVisualStyleBackColor = true;
			// 
			// checkBoxUseIpForAddressLiterature
			// 
			this.checkBoxUseIpForAddressLiterature.AutoSize = true;
			this.checkBoxUseIpForAddressLiterature.Location = new System.Drawing.Point(13, 341);
			this.checkBoxUseIpForAddressLiterature.Name = "checkBoxUseIpForAddressLiterature";
			this.checkBoxUseIpForAddressLiterature.Size = new System.Drawing.Size(498, 19);
			this.checkBoxUseIpForAddressLiterature.TabIndex = 50;
			this.checkBoxUseIpForAddressLiterature.Text = "アドレスリテラルにIPアドレスを使用する（501エラーが出たときに試してみてください）";
			this.checkBoxUseIpForAddressLiterature.UseVisualStyleBackColor = true;
			// 
			// checkBoxBccLogOption
			// 
			this.checkBoxBccLogOption.AutoSize = true;
			this.checkBoxBccLogOption.Location = new System.Drawing.Point(13, 259);
			this.checkBoxBccLogOption.Name = "checkBoxBccLogOption";
			this.checkBoxBccLogOption.Size = new System.Drawing.Size(248, 19);
			this.checkBoxBccLogOption.TabIndex = 47;
			this.checkBoxBccLogOption.Text = "すべてのメールをBCCで送信元に送る";
			this.checkBoxBccLogOption.UseVisualStyleBackColor = true;
			// 
			// labelMilisecond
			// 
			this.labelMilisecond.AutoSize = true;
			this.labelMilisecond.Location = new System.Drawing.Point(552, 229);
			this.labelMilisecond.Name = "labelMilisecond";
			this.labelMilisecond.Size = new System.Drawing.Size(25, 15);
			this.labelMilisecond.TabIndex = 59;
			this.labelMilisecond.Text = "ms";
			// 
			// labelIntervalTime
			// 
			this.labelIntervalTime.AutoSize = true;
			this.labelIntervalTime.Location = new System.Drawing.Point(391, 229);
			this.labelIntervalTime.Name = "labelIntervalTime";
			this.labelIntervalTime.Size = new System.Drawing.Size(79, 15);
			this.labelIntervalTime.TabIndex = 58;
			this.labelIntervalTime.Text = "送信の間隔";
			// 
			// label8
			// 
			this.label8.Location = new System.Drawing.Point(490, 65);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(218, 19);
			this.label8.TabIndex = 55;
			this.label8.Text = "例：smtp.sample.com";
			// 
			// label7
			// 
			this.label7.Location = new System.Drawing.Point(490, 195);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(218, 19);
			this.label7.TabIndex = 54;
			this.label7.Text = "例：taro@sender.example";
			// 
			// groupBox1
			// 
			this.groupBox1.BackColor = System.Drawing.SystemColors.Window;
			this.groupBox1.Controls.Add(this.comboBoxSmtpAuthType);
			this.groupBox1.Controls.Add(this.label4);
			this.groupBox1.Controls.Add(this.label5);
			this.groupBox1.Controls.Add(this.textBoxSmtpAuthPassword);
			this.groupBox1.Controls.Add(this.textBoxSmtpAuthUserName);
			this.groupBox1.Controls.Add(this.checkBoxSmtpAuth);
			this.groupBox1.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.groupBox1.Location = new System.Drawing.Point(733, 165);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(700, 140);
			this.groupBox1.TabIndex = 49;
			this.groupBox1.TabStop = false;
			// 
			// comboBoxSmtpAuthType
			// 
			this.comboBoxSmtpAuthType.AutoCompleteCustomSource.AddRange(new string[] {
            "自動",
            "CRAM-MD5",
            "LOGIN",
            "PLAIN"});
			this.comboBoxSmtpAuthType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxSmtpAuthType.FormattingEnabled = true;
			this.comboBoxSmtpAuthType.Items.AddRange(new object[] {
            "自動",
            "CRAM-MD5",
            "LOGIN",
            "PLAIN"});
			this.comboBoxSmtpAuthType.Location = new System.Drawing.Point(27, 30);
			this.comboBoxSmtpAuthType.Name = "comboBoxSmtpAuthType";
			this.comboBoxSmtpAuthType.Size = new System.Drawing.Size(169, 23);
			this.comboBoxSmtpAuthType.TabIndex = 7;
			// 
			// label4
			// 
			this.label4.Location = new System.Drawing.Point(22, 102);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(90, 19);
			this.label4.TabIndex = 6;
			this.label4.Text = "パスワード";
			// 
			// label5
			// 
			this.label5.Location = new System.Drawing.Point(22, 70);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(90, 19);
			this.label5.TabIndex = 5;
			this.label5.Text = "ユーザ名";
			// 
			// textBoxSmtpAuthPassword
			// 
			this.textBoxSmtpAuthPassword.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.textBoxSmtpAuthPassword.Enabled = false;
			this.textBoxSmtpAuthPassword.Location = new System.Drawing.Point(123, 98);
			this.textBoxSmtpAuthPassword.Name = "textBoxSmtpAuthPassword";
			this.textBoxSmtpAuthPassword.PasswordChar = '*';
			this.textBoxSmtpAuthPassword.Size = new System.Drawing.Size(566, 22);
			this.textBoxSmtpAuthPassword.TabIndex = 3;
			// 
			// textBoxSmtpAuthUserName
			// 
			this.textBoxSmtpAuthUserName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.textBoxSmtpAuthUserName.Enabled = false;
			this.textBoxSmtpAuthUserName.Location = new System.Drawing.Point(123, 65);
			this.textBoxSmtpAuthUserName.Name = "textBoxSmtpAuthUserName";
			this.textBoxSmtpAuthUserName.Size = new System.Drawing.Size(566, 22);
			this.textBoxSmtpAuthUserName.TabIndex = 2;
			// 
			// checkBoxSmtpAuth
			// 
			this.checkBoxSmtpAuth.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.checkBoxSmtpAuth.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.checkBoxSmtpAuth.Location = new System.Drawing.Point(27, -5);
			this.checkBoxSmtpAuth.Name = "checkBoxSmtpAuth";
			this.checkBoxSmtpAuth.Size = new System.Drawing.Size(252, 27);
			this.checkBoxSmtpAuth.TabIndex = 0;
			this.checkBoxSmtpAuth.Text = "SMTP AUTH認証を使用する";
			this.checkBoxSmtpAuth.CheckedChanged += new System.EventHandler(this.checkBoxSmtpAuth_CheckedChanged);
			// 
			// label3
			// 
			this.label3.Location = new System.Drawing.Point(490, 162);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(218, 19);
			this.label3.TabIndex = 51;
			this.label3.Text = "例：taro@sender.example";
			// 
			// label2
			// 
			this.label2.Location = new System.Drawing.Point(490, 130);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(140, 19);
			this.label2.TabIndex = 50;
			this.label2.Text = "例：山田　太郎";
			// 
			// labelSenderName
			// 
			this.labelSenderName.Location = new System.Drawing.Point(8, 130);
			this.labelSenderName.Name = "labelSenderName";
			this.labelSenderName.Size = new System.Drawing.Size(185, 19);
			this.labelSenderName.TabIndex = 48;
			this.labelSenderName.Text = "送信元の名前";
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(8, 98);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(185, 20);
			this.label1.TabIndex = 47;
			this.label1.Text = "ポート（通常は25）";
			// 
			// groupBoxPopBeforeSmtp
			// 
			this.groupBoxPopBeforeSmtp.BackColor = System.Drawing.SystemColors.Window;
			this.groupBoxPopBeforeSmtp.Controls.Add(this.labelPassword);
			this.groupBoxPopBeforeSmtp.Controls.Add(this.labelUserName);
			this.groupBoxPopBeforeSmtp.Controls.Add(this.labelPopServer);
			this.groupBoxPopBeforeSmtp.Controls.Add(this.textBoxPassword);
			this.groupBoxPopBeforeSmtp.Controls.Add(this.textBoxUserName);
			this.groupBoxPopBeforeSmtp.Controls.Add(this.textBoxPopServer);
			this.groupBoxPopBeforeSmtp.Controls.Add(this.checkBoxPopBeforeSmtp);
			this.groupBoxPopBeforeSmtp.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.groupBoxPopBeforeSmtp.Location = new System.Drawing.Point(733, 22);
			this.groupBoxPopBeforeSmtp.Name = "groupBoxPopBeforeSmtp";
			this.groupBoxPopBeforeSmtp.Size = new System.Drawing.Size(700, 124);
			this.groupBoxPopBeforeSmtp.TabIndex = 48;
			this.groupBoxPopBeforeSmtp.TabStop = false;
			// 
			// labelPassword
			// 
			this.labelPassword.Location = new System.Drawing.Point(22, 98);
			this.labelPassword.Name = "labelPassword";
			this.labelPassword.Size = new System.Drawing.Size(90, 17);
			this.labelPassword.TabIndex = 6;
			this.labelPassword.Text = "パスワード";
			// 
			// labelUserName
			// 
			this.labelUserName.Location = new System.Drawing.Point(22, 65);
			this.labelUserName.Name = "labelUserName";
			this.labelUserName.Size = new System.Drawing.Size(90, 17);
			this.labelUserName.TabIndex = 5;
			this.labelUserName.Text = "ユーザ名";
			// 
			// labelPopServer
			// 
			this.labelPopServer.Location = new System.Drawing.Point(22, 32);
			this.labelPopServer.Name = "labelPopServer";
			this.labelPopServer.Size = new System.Drawing.Size(90, 19);
			this.labelPopServer.TabIndex = 4;
			this.labelPopServer.Text = "POPサーバ";
			// 
			// textBoxPassword
			// 
			this.textBoxPassword.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.textBoxPassword.Enabled = false;
			this.textBoxPassword.Location = new System.Drawing.Point(123, 92);
			this.textBoxPassword.Name = "textBoxPassword";
			this.textBoxPassword.PasswordChar = '*';
			this.textBoxPassword.Size = new System.Drawing.Size(566, 22);
			this.textBoxPassword.TabIndex = 3;
			// 
			// textBoxUserName
			// 
			this.textBoxUserName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.textBoxUserName.Enabled = false;
			this.textBoxUserName.Location = new System.Drawing.Point(123, 60);
			this.textBoxUserName.Name = "textBoxUserName";
			this.textBoxUserName.Size = new System.Drawing.Size(566, 22);
			this.textBoxUserName.TabIndex = 2;
			// 
			// textBoxPopServer
			// 
			this.textBoxPopServer.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.textBoxPopServer.Enabled = false;
			this.textBoxPopServer.Location = new System.Drawing.Point(123, 28);
			this.textBoxPopServer.Name = "textBoxPopServer";
			this.textBoxPopServer.Size = new System.Drawing.Size(566, 22);
			this.textBoxPopServer.TabIndex = 1;
			// 
			// checkBoxPopBeforeSmtp
			// 
			this.checkBoxPopBeforeSmtp.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.checkBoxPopBeforeSmtp.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.checkBoxPopBeforeSmtp.Location = new System.Drawing.Point(27, -6);
			this.checkBoxPopBeforeSmtp.Name = "checkBoxPopBeforeSmtp";
			this.checkBoxPopBeforeSmtp.Size = new System.Drawing.Size(660, 28);
			this.checkBoxPopBeforeSmtp.TabIndex = 0;
			this.checkBoxPopBeforeSmtp.Text = "POP before SMTPを使用する（SMTPサーバに接続する前に、POPサーバ認証を行う）";
			this.checkBoxPopBeforeSmtp.CheckedChanged += new System.EventHandler(this.checkBoxPopBeforeSmtp_CheckedChanged);
			// 
			// labelReplyTo
			// 
			this.labelReplyTo.Location = new System.Drawing.Point(8, 195);
			this.labelReplyTo.Name = "labelReplyTo";
			this.labelReplyTo.Size = new System.Drawing.Size(185, 19);
			this.labelReplyTo.TabIndex = 44;
			this.labelReplyTo.Text = "返信用メールアドレス";
			// 
			// labelSenderAddress
			// 
			this.labelSenderAddress.Location = new System.Drawing.Point(8, 162);
			this.labelSenderAddress.Name = "labelSenderAddress";
			this.labelSenderAddress.Size = new System.Drawing.Size(185, 19);
			this.labelSenderAddress.TabIndex = 43;
			this.labelSenderAddress.Text = "送信元のメールアドレス";
			// 
			// labelSmtpServer
			// 
			this.labelSmtpServer.Location = new System.Drawing.Point(8, 65);
			this.labelSmtpServer.Name = "labelSmtpServer";
			this.labelSmtpServer.Size = new System.Drawing.Size(115, 20);
			this.labelSmtpServer.TabIndex = 42;
			this.labelSmtpServer.Text = "SMTPサーバ";
			// 
			// tabControl
			// 
			this.tabControl.Controls.Add(this.tabPageSmtp);
			this.tabControl.Controls.Add(this.tabPageSmtp2);
			this.tabControl.Controls.Add(this.tabPageSmtp3);
			this.tabControl.Controls.Add(this.tabPageSmtp4);
			this.tabControl.Controls.Add(this.tabPageSignature);
			this.tabControl.Controls.Add(this.tabPagePresentation);
			this.tabControl.Controls.Add(this.tabPageLog);
			this.tabControl.Location = new System.Drawing.Point(3, 4);
			this.tabControl.Name = "tabControl";
			this.tabControl.SelectedIndex = 0;
			this.tabControl.Size = new System.Drawing.Size(1489, 465);
			this.tabControl.TabIndex = 35;
			this.tabControl.SelectedIndexChanged += new System.EventHandler(this.tabControl_SelectedIndexChanged);
			// 
			// tabPageSmtp4
			// 
			this.tabPageSmtp4.Controls.Add(this.label64);
			this.tabPageSmtp4.Controls.Add(this.comboBoxSSL4);
			this.tabPageSmtp4.Controls.Add(this.textBoxSmtpSettingName4);
			this.tabPageSmtp4.Controls.Add(this.textBoxIntervalTime4);
			this.tabPageSmtp4.Controls.Add(this.textBoxSenderName4);
			this.tabPageSmtp4.Controls.Add(this.textBoxPort4);
			this.tabPageSmtp4.Controls.Add(this.textBoxReplyTo4);
			this.tabPageSmtp4.Controls.Add(this.textBoxSenderAddress4);
			this.tabPageSmtp4.Controls.Add(this.textBoxSmtpServer4);
			this.tabPageSmtp4.Controls.Add(this.label44);
			this.tabPageSmtp4.Controls.Add(this.cbHideFromName4);
			this.tabPageSmtp4.Controls.Add(this.cbHideToName4);
			this.tabPageSmtp4.Controls.Add(this.checkBoxUseIpForAddressLiterature4);
			this.tabPageSmtp4.Controls.Add(this.checkBoxBccLogOption4);
			this.tabPageSmtp4.Controls.Add(this.label45);
			this.tabPageSmtp4.Controls.Add(this.label46);
			this.tabPageSmtp4.Controls.Add(this.label47);
			this.tabPageSmtp4.Controls.Add(this.label48);
			this.tabPageSmtp4.Controls.Add(this.groupBox6);
			this.tabPageSmtp4.Controls.Add(this.label51);
			this.tabPageSmtp4.Controls.Add(this.label52);
			this.tabPageSmtp4.Controls.Add(this.label53);
			this.tabPageSmtp4.Controls.Add(this.label54);
			this.tabPageSmtp4.Controls.Add(this.groupBox7);
			this.tabPageSmtp4.Controls.Add(this.label58);
			this.tabPageSmtp4.Controls.Add(this.label59);
			this.tabPageSmtp4.Controls.Add(this.label60);
			this.tabPageSmtp4.Location = new System.Drawing.Point(4, 25);
			this.tabPageSmtp4.Name = "tabPageSmtp4";
			this.tabPageSmtp4.Size = new System.Drawing.Size(1481, 436);
			this.tabPageSmtp4.TabIndex = 7;
			this.tabPageSmtp4.Text = "SMTP設定4";
			this.tabPageSmtp4.UseVisualStyleBackColor = true;
			// 
			// label64
			// 
			this.label64.AutoSize = true;
			this.label64.Location = new System.Drawing.Point(342, 97);
			this.label64.Name = "label64";
			this.label64.Size = new System.Drawing.Size(33, 15);
			this.label64.TabIndex = 119;
			this.label64.Text = "SSL";
			// 
			// comboBoxSSL4
			// 
			this.comboBoxSSL4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxSSL4.FormattingEnabled = true;
			this.comboBoxSSL4.Items.AddRange(new object[] {
            "SSLを使用しない",
            "SMTP over SSL",
            "STARTTLS"});
			this.comboBoxSSL4.Location = new System.Drawing.Point(381, 93);
			this.comboBoxSSL4.Name = "comboBoxSSL4";
			this.comboBoxSSL4.Size = new System.Drawing.Size(182, 23);
			this.comboBoxSSL4.TabIndex = 118;
			// 
			// textBoxSmtpSettingName4
			// 
			this.textBoxSmtpSettingName4.Location = new System.Drawing.Point(133, 22);
			this.textBoxSmtpSettingName4.Name = "textBoxSmtpSettingName4";
			this.textBoxSmtpSettingName4.Size = new System.Drawing.Size(346, 22);
			this.textBoxSmtpSettingName4.TabIndex = 117;
			// 
			// textBoxIntervalTime4
			// 
			this.textBoxIntervalTime4.Location = new System.Drawing.Point(490, 224);
			this.textBoxIntervalTime4.Name = "textBoxIntervalTime4";
			this.textBoxIntervalTime4.Size = new System.Drawing.Size(53, 22);
			this.textBoxIntervalTime4.TabIndex = 101;
			// 
			// textBoxSenderName4
			// 
			this.textBoxSenderName4.Location = new System.Drawing.Point(204, 125);
			this.textBoxSenderName4.Name = "textBoxSenderName4";
			this.textBoxSenderName4.Size = new System.Drawing.Size(275, 22);
			this.textBoxSenderName4.TabIndex = 96;
			// 
			// textBoxPort4
			// 
			this.textBoxPort4.Location = new System.Drawing.Point(204, 94);
			this.textBoxPort4.MaxLength = 5;
			this.textBoxPort4.Name = "textBoxPort4";
			this.textBoxPort4.Size = new System.Drawing.Size(107, 22);
			this.textBoxPort4.TabIndex = 93;
			this.textBoxPort4.Text = "25";
			this.textBoxPort4.TextChanged += new System.EventHandler(this.textBoxPort4_TextChanged);
			// 
			// textBoxReplyTo4
			// 
			this.textBoxReplyTo4.Location = new System.Drawing.Point(204, 190);
			this.textBoxReplyTo4.Name = "textBoxReplyTo4";
			this.textBoxReplyTo4.Size = new System.Drawing.Size(275, 22);
			this.textBoxReplyTo4.TabIndex = 99;
			// 
			// textBoxSenderAddress4
			// 
			this.textBoxSenderAddress4.Location = new System.Drawing.Point(204, 158);
			this.textBoxSenderAddress4.Name = "textBoxSenderAddress4";
			this.textBoxSenderAddress4.Size = new System.Drawing.Size(275, 22);
			this.textBoxSenderAddress4.TabIndex = 97;
			// 
			// textBoxSmtpServer4
			// 
			this.textBoxSmtpServer4.Location = new System.Drawing.Point(132, 61);
			this.textBoxSmtpServer4.Name = "textBoxSmtpServer4";
			this.textBoxSmtpServer4.Size = new System.Drawing.Size(346, 22);
			this.textBoxSmtpServer4.TabIndex = 92;
			// 
			// label44
			// 
			this.label44.Location = new System.Drawing.Point(10, 26);
			this.label44.Name = "label44";
			this.label44.Size = new System.Drawing.Size(115, 20);
			this.label44.TabIndex = 116;
			this.label44.Text = "SMTP設定名";
			// 
			// cbHideFromName4
			// 
			this.cbHideFromName4.AutoSize = true;
			this.cbHideFromName4.Location = new System.Drawing.Point(13, 314);
			this.cbHideFromName4.Name = "cbHideFromName4";
			this.cbHideFromName4.Size = new System.Drawing.Size(193, 19);
			this.cbHideFromName4.TabIndex = 115;
			this.cbHideFromName4.Text = "送信元の名前を送信しない";
			this.cbHideFromName4.UseVisualStyleBackColor = true;
			// 
			// cbHideToName4
			// 
			this.cbHideToName4.AutoSize = true;
			this.cbHideToName4.Location = new System.Drawing.Point(13, 286);
			this.cbHideToName4.Name = "cbHideToName4";
			this.cbHideToName4.Size = new System.Drawing.Size(249, 19);
			this.cbHideToName4.TabIndex = 114;
			this.cbHideToName4.Text = "アドレス帳の宛先の名前を送信しない";
			this.cbHideToName4.UseVisualStyleBackColor = true;
			// 
			// checkBoxUseIpForAddressLiterature4
			// 
			this.checkBoxUseIpForAddressLiterature4.AutoSize = true;
			this.checkBoxUseIpForAddressLiterature4.Location = new System.Drawing.Point(13, 341);
			this.checkBoxUseIpForAddressLiterature4.Name = "checkBoxUseIpForAddressLiterature4";
			this.checkBoxUseIpForAddressLiterature4.Size = new System.Drawing.Size(498, 19);
			this.checkBoxUseIpForAddressLiterature4.TabIndex = 108;
			this.checkBoxUseIpForAddressLiterature4.Text = "アドレスリテラルにIPアドレスを使用する（501エラーが出たときに試してみてください）";
			this.checkBoxUseIpForAddressLiterature4.UseVisualStyleBackColor = true;
			// 
			// checkBoxBccLogOption4
			// 
			this.checkBoxBccLogOption4.AutoSize = true;
			this.checkBoxBccLogOption4.Location = new System.Drawing.Point(13, 259);
			this.checkBoxBccLogOption4.Name = "checkBoxBccLogOption4";
			this.checkBoxBccLogOption4.Size = new System.Drawing.Size(248, 19);
			this.checkBoxBccLogOption4.TabIndex = 103;
			this.checkBoxBccLogOption4.Text = "すべてのメールをBCCで送信元に送る";
			this.checkBoxBccLogOption4.UseVisualStyleBackColor = true;
			// 
			// label45
			// 
			this.label45.AutoSize = true;
			this.label45.Location = new System.Drawing.Point(552, 229);
			this.label45.Name = "label45";
			this.label45.Size = new System.Drawing.Size(25, 15);
			this.label45.TabIndex = 113;
			this.label45.Text = "ms";
			// 
			// label46
			// 
			this.label46.AutoSize = true;
			this.label46.Location = new System.Drawing.Point(391, 229);
			this.label46.Name = "label46";
			this.label46.Size = new System.Drawing.Size(79, 15);
			this.label46.TabIndex = 112;
			this.label46.Text = "送信の間隔";
			// 
			// label47
			// 
			this.label47.Location = new System.Drawing.Point(490, 65);
			this.label47.Name = "label47";
			this.label47.Size = new System.Drawing.Size(218, 19);
			this.label47.TabIndex = 111;
			this.label47.Text = "例：smtp.sample.com";
			// 
			// label48
			// 
			this.label48.Location = new System.Drawing.Point(490, 195);
			this.label48.Name = "label48";
			this.label48.Size = new System.Drawing.Size(218, 19);
			this.label48.TabIndex = 110;
			this.label48.Text = "例：taro@sender.example";
			// 
			// groupBox6
			// 
			this.groupBox6.BackColor = System.Drawing.SystemColors.Window;
			this.groupBox6.Controls.Add(this.comboBoxSmtpAuthType4);
			this.groupBox6.Controls.Add(this.label49);
			this.groupBox6.Controls.Add(this.label50);
			this.groupBox6.Controls.Add(this.textBoxSmtpAuthPassword4);
			this.groupBox6.Controls.Add(this.textBoxSmtpAuthUserName4);
			this.groupBox6.Controls.Add(this.checkBoxSmtpAuth4);
			this.groupBox6.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.groupBox6.Location = new System.Drawing.Point(733, 165);
			this.groupBox6.Name = "groupBox6";
			this.groupBox6.Size = new System.Drawing.Size(700, 140);
			this.groupBox6.TabIndex = 106;
			this.groupBox6.TabStop = false;
			// 
			// comboBoxSmtpAuthType4
			// 
			this.comboBoxSmtpAuthType4.AutoCompleteCustomSource.AddRange(new string[] {
            "自動",
            "CRAM-MD5",
            "LOGIN",
            "PLAIN"});
			this.comboBoxSmtpAuthType4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxSmtpAuthType4.FormattingEnabled = true;
			this.comboBoxSmtpAuthType4.Items.AddRange(new object[] {
            "自動",
            "CRAM-MD5",
            "LOGIN",
            "PLAIN"});
			this.comboBoxSmtpAuthType4.Location = new System.Drawing.Point(27, 30);
			this.comboBoxSmtpAuthType4.Name = "comboBoxSmtpAuthType4";
			this.comboBoxSmtpAuthType4.Size = new System.Drawing.Size(169, 23);
			this.comboBoxSmtpAuthType4.TabIndex = 8;
			// 
			// label49
			// 
			this.label49.Location = new System.Drawing.Point(22, 102);
			this.label49.Name = "label49";
			this.label49.Size = new System.Drawing.Size(90, 19);
			this.label49.TabIndex = 6;
			this.label49.Text = "パスワード";
			// 
			// label50
			// 
			this.label50.Location = new System.Drawing.Point(22, 70);
			this.label50.Name = "label50";
			this.label50.Size = new System.Drawing.Size(90, 19);
			this.label50.TabIndex = 5;
			this.label50.Text = "ユーザ名";
			// 
			// textBoxSmtpAuthPassword4
			// 
			this.textBoxSmtpAuthPassword4.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.textBoxSmtpAuthPassword4.Enabled = false;
			this.textBoxSmtpAuthPassword4.Location = new System.Drawing.Point(123, 98);
			this.textBoxSmtpAuthPassword4.Name = "textBoxSmtpAuthPassword4";
			this.textBoxSmtpAuthPassword4.PasswordChar = '*';
			this.textBoxSmtpAuthPassword4.Size = new System.Drawing.Size(566, 22);
			this.textBoxSmtpAuthPassword4.TabIndex = 3;
			// 
			// textBoxSmtpAuthUserName4
			// 
			this.textBoxSmtpAuthUserName4.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.textBoxSmtpAuthUserName4.Enabled = false;
			this.textBoxSmtpAuthUserName4.Location = new System.Drawing.Point(123, 65);
			this.textBoxSmtpAuthUserName4.Name = "textBoxSmtpAuthUserName4";
			this.textBoxSmtpAuthUserName4.Size = new System.Drawing.Size(566, 22);
			this.textBoxSmtpAuthUserName4.TabIndex = 2;
			// 
			// checkBoxSmtpAuth4
			// 
			this.checkBoxSmtpAuth4.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.checkBoxSmtpAuth4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.checkBoxSmtpAuth4.Location = new System.Drawing.Point(27, -5);
			this.checkBoxSmtpAuth4.Name = "checkBoxSmtpAuth4";
			this.checkBoxSmtpAuth4.Size = new System.Drawing.Size(252, 27);
			this.checkBoxSmtpAuth4.TabIndex = 0;
			this.checkBoxSmtpAuth4.Text = "SMTP AUTH認証を使用する";
			this.checkBoxSmtpAuth4.CheckedChanged += new System.EventHandler(this.checkBoxSmtpAuth4_CheckedChanged);
			// 
			// label51
			// 
			this.label51.Location = new System.Drawing.Point(490, 162);
			this.label51.Name = "label51";
			this.label51.Size = new System.Drawing.Size(218, 19);
			this.label51.TabIndex = 109;
			this.label51.Text = "例：taro@sender.example";
			// 
			// label52
			// 
			this.label52.Location = new System.Drawing.Point(490, 130);
			this.label52.Name = "label52";
			this.label52.Size = new System.Drawing.Size(140, 19);
			this.label52.TabIndex = 107;
			this.label52.Text = "例：山田　太郎";
			// 
			// label53
			// 
			this.label53.Location = new System.Drawing.Point(8, 130);
			this.label53.Name = "label53";
			this.label53.Size = new System.Drawing.Size(185, 19);
			this.label53.TabIndex = 104;
			this.label53.Text = "送信元の名前";
			// 
			// label54
			// 
			this.label54.Location = new System.Drawing.Point(8, 98);
			this.label54.Name = "label54";
			this.label54.Size = new System.Drawing.Size(185, 20);
			this.label54.TabIndex = 102;
			this.label54.Text = "ポート（通常は25）";
			// 
			// groupBox7
			// 
			this.groupBox7.BackColor = System.Drawing.SystemColors.Window;
			this.groupBox7.Controls.Add(this.label55);
			this.groupBox7.Controls.Add(this.label56);
			this.groupBox7.Controls.Add(this.label57);
			this.groupBox7.Controls.Add(this.textBoxPassword4);
			this.groupBox7.Controls.Add(this.textBoxUserName4);
			this.groupBox7.Controls.Add(this.textBoxPopServer4);
			this.groupBox7.Controls.Add(this.checkBoxPopBeforeSmtp4);
			this.groupBox7.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.groupBox7.Location = new System.Drawing.Point(733, 22);
			this.groupBox7.Name = "groupBox7";
			this.groupBox7.Size = new System.Drawing.Size(700, 124);
			this.groupBox7.TabIndex = 105;
			this.groupBox7.TabStop = false;
			// 
			// label55
			// 
			this.label55.Location = new System.Drawing.Point(22, 98);
			this.label55.Name = "label55";
			this.label55.Size = new System.Drawing.Size(90, 17);
			this.label55.TabIndex = 6;
			this.label55.Text = "パスワード";
			// 
			// label56
			// 
			this.label56.Location = new System.Drawing.Point(22, 65);
			this.label56.Name = "label56";
			this.label56.Size = new System.Drawing.Size(90, 17);
			this.label56.TabIndex = 5;
			this.label56.Text = "ユーザ名";
			// 
			// label57
			// 
			this.label57.Location = new System.Drawing.Point(22, 32);
			this.label57.Name = "label57";
			this.label57.Size = new System.Drawing.Size(90, 19);
			this.label57.TabIndex = 4;
			this.label57.Text = "POPサーバ";
			// 
			// textBoxPassword4
			// 
			this.textBoxPassword4.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.textBoxPassword4.Enabled = false;
			this.textBoxPassword4.Location = new System.Drawing.Point(123, 92);
			this.textBoxPassword4.Name = "textBoxPassword4";
			this.textBoxPassword4.PasswordChar = '*';
			this.textBoxPassword4.Size = new System.Drawing.Size(566, 22);
			this.textBoxPassword4.TabIndex = 3;
			// 
			// textBoxUserName4
			// 
			this.textBoxUserName4.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.textBoxUserName4.Enabled = false;
			this.textBoxUserName4.Location = new System.Drawing.Point(123, 60);
			this.textBoxUserName4.Name = "textBoxUserName4";
			this.textBoxUserName4.Size = new System.Drawing.Size(566, 22);
			this.textBoxUserName4.TabIndex = 2;
			// 
			// textBoxPopServer4
			// 
			this.textBoxPopServer4.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.textBoxPopServer4.Enabled = false;
			this.textBoxPopServer4.Location = new System.Drawing.Point(123, 28);
			this.textBoxPopServer4.Name = "textBoxPopServer4";
			this.textBoxPopServer4.Size = new System.Drawing.Size(566, 22);
			this.textBoxPopServer4.TabIndex = 1;
			// 
			// checkBoxPopBeforeSmtp4
			// 
			this.checkBoxPopBeforeSmtp4.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.checkBoxPopBeforeSmtp4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.checkBoxPopBeforeSmtp4.Location = new System.Drawing.Point(27, -6);
			this.checkBoxPopBeforeSmtp4.Name = "checkBoxPopBeforeSmtp4";
			this.checkBoxPopBeforeSmtp4.Size = new System.Drawing.Size(660, 28);
			this.checkBoxPopBeforeSmtp4.TabIndex = 0;
			this.checkBoxPopBeforeSmtp4.Text = "POP before SMTPを使用する（SMTPサーバに接続する前に、POPサーバ認証を行う）";
			this.checkBoxPopBeforeSmtp4.CheckedChanged += new System.EventHandler(this.checkBoxPopBeforeSmtp4_CheckedChanged);
			// 
			// label58
			// 
			this.label58.Location = new System.Drawing.Point(8, 195);
			this.label58.Name = "label58";
			this.label58.Size = new System.Drawing.Size(185, 19);
			this.label58.TabIndex = 100;
			this.label58.Text = "返信用メールアドレス";
			// 
			// label59
			// 
			this.label59.Location = new System.Drawing.Point(8, 162);
			this.label59.Name = "label59";
			this.label59.Size = new System.Drawing.Size(185, 19);
			this.label59.TabIndex = 98;
			this.label59.Text = "送信元のメールアドレス";
			// 
			// label60
			// 
			this.label60.Location = new System.Drawing.Point(8, 65);
			this.label60.Name = "label60";
			this.label60.Size = new System.Drawing.Size(115, 20);
			this.label60.TabIndex = 95;
			this.label60.Text = "SMTPサーバ";
			// 
			// buttonCancel
			// 
			this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.buttonCancel.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.buttonCancel.Location = new System.Drawing.Point(1356, 475);
			this.buttonCancel.Name = "buttonCancel";
			this.buttonCancel.Size = new System.Drawing.Size(128, 30);
			this.buttonCancel.TabIndex = 38;
			this.buttonCancel.Text = "キャンセル";
			this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
			// 
			// buttonOk
			// 
			this.buttonOk.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.buttonOk.Location = new System.Drawing.Point(1206, 475);
			this.buttonOk.Name = "buttonOk";
			this.buttonOk.Size = new System.Drawing.Size(128, 30);
			this.buttonOk.TabIndex = 37;
			this.buttonOk.Text = "OK";
			this.buttonOk.Click += new System.EventHandler(this.buttonOk_Click);
			// 
			// FormOptions
			// 
			this.AcceptButton = this.buttonOk;
			this.AutoScaleBaseSize = new System.Drawing.Size(7, 15);
			this.CancelButton = this.buttonCancel;
			this.ClientSize = new System.Drawing.Size(1496, 515);
			this.Controls.Add(this.buttonCancel);
			this.Controls.Add(this.buttonOk);
			this.Controls.Add(this.tabControl);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.Name = "FormOptions";
			this.Text = "Mail Distributor Options";
			this.Load += new System.EventHandler(this.FormOptions_Load);
			((System.ComponentModel.ISupportInitialize)(this.errorProviderPort)).EndInit();
			this.tabPageSmtp3.ResumeLayout(false);
			this.tabPageSmtp3.PerformLayout();
			this.groupBox4.ResumeLayout(false);
			this.groupBox4.PerformLayout();
			this.groupBox5.ResumeLayout(false);
			this.groupBox5.PerformLayout();
			this.tabPageLog.ResumeLayout(false);
			this.tabPageLog.PerformLayout();
			this.tabPagePresentation.ResumeLayout(false);
			this.tabPagePresentation.PerformLayout();
			this.groupBoxAddressListWidth.ResumeLayout(false);
			this.groupBoxAddressListWidth.PerformLayout();
			this.tabPageSignature.ResumeLayout(false);
			this.tabPageSignature.PerformLayout();
			this.tabPageSmtp2.ResumeLayout(false);
			this.tabPageSmtp2.PerformLayout();
			this.groupBox2.ResumeLayout(false);
			this.groupBox2.PerformLayout();
			this.groupBox3.ResumeLayout(false);
			this.groupBox3.PerformLayout();
			this.tabPageSmtp.ResumeLayout(false);
			this.tabPageSmtp.PerformLayout();
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.groupBoxPopBeforeSmtp.ResumeLayout(false);
			this.groupBoxPopBeforeSmtp.PerformLayout();
			this.tabControl.ResumeLayout(false);
			this.tabPageSmtp4.ResumeLayout(false);
			this.tabPageSmtp4.PerformLayout();
			this.groupBox6.ResumeLayout(false);
			this.groupBox6.PerformLayout();
			this.groupBox7.ResumeLayout(false);
			this.groupBox7.PerformLayout();
			this.ResumeLayout(false);

		}

		/// <summary>
		/// Popバイフォースメール認証を使う場合、POP 認証設定の GUI を有効にして、
		/// SMTP認証を使う場合は、SMTP認証設定の GUI を有効にします。
		/// </summary>
		private void SetGuiEnabled() {
			// Recomputes all four profiles on every call, so any handler can use it no matter
			// which profile changed. Each field's Enabled follows its checkbox directly, with no
			// other state.
			this.textBoxUserName.Enabled = this.checkBoxPopBeforeSmtp.Checked;
			// Disabling a box only blocks editing. OK still reads every one of these boxes, so
			// text kept in a disabled field is saved too.
			this.textBoxPassword.Enabled = this.checkBoxPopBeforeSmtp.Checked;
			this.textBoxPopServer.Enabled = this.checkBoxPopBeforeSmtp.Checked;
			// The auth type combo follows the same checkbox as the two auth text boxes. A disabled
			// combo keeps its SelectedIndex, and that index is still saved.
			this.comboBoxSmtpAuthType.Enabled = this.checkBoxSmtpAuth.Checked;
			this.textBoxSmtpAuthUserName.Enabled = this.checkBoxSmtpAuth.Checked;
			this.textBoxSmtpAuthPassword.Enabled = this.checkBoxSmtpAuth.Checked;

			// Profiles 2 to 4 repeat the same mapping from their own checkboxes. Adding a profile
			// field that needs enabling means touching all four groups.
			this.textBoxUserName2.Enabled = this.checkBoxPopBeforeSmtp2.Checked;
			this.textBoxPassword2.Enabled = this.checkBoxPopBeforeSmtp2.Checked;
			this.textBoxPopServer2.Enabled = this.checkBoxPopBeforeSmtp2.Checked;
			this.comboBoxSmtpAuthType2.Enabled = this.checkBoxSmtpAuth2.Checked;
			this.textBoxSmtpAuthUserName2.Enabled = this.checkBoxSmtpAuth2.Checked;
			this.textBoxSmtpAuthPassword2.Enabled = this.checkBoxSmtpAuth2.Checked;

			this.textBoxUserName3.Enabled = this.checkBoxPopBeforeSmtp3.Checked;
			this.textBoxPassword3.Enabled = this.checkBoxPopBeforeSmtp3.Checked;
			this.textBoxPopServer3.Enabled = this.checkBoxPopBeforeSmtp3.Checked;
			this.comboBoxSmtpAuthType3.Enabled = this.checkBoxSmtpAuth3.Checked;
			this.textBoxSmtpAuthUserName3.Enabled = this.checkBoxSmtpAuth3.Checked;
			this.textBoxSmtpAuthPassword3.Enabled = this.checkBoxSmtpAuth3.Checked;

			this.textBoxUserName4.Enabled = this.checkBoxPopBeforeSmtp4.Checked;
			this.textBoxPassword4.Enabled = this.checkBoxPopBeforeSmtp4.Checked;
			this.textBoxPopServer4.Enabled = this.checkBoxPopBeforeSmtp4.Checked;
			this.comboBoxSmtpAuthType4.Enabled = this.checkBoxSmtpAuth4.Checked;
			this.textBoxSmtpAuthUserName4.Enabled = this.checkBoxSmtpAuth4.Checked;
			this.textBoxSmtpAuthPassword4.Enabled = this.checkBoxSmtpAuth4.Checked;
		}

		/// <summary>
		/// Checking POP before SMTP or SMTP AUTH on profiles 2 to 4 unchecks the other. That
		/// uncheck fires the other box's handler, which finds the condition false and only
		/// refreshes, so the chain stops after one extra call.
		/// </summary>
		private void checkBoxPopBeforeSmtp2_CheckedChanged(object sender, System.EventArgs e) {
			// Runs when POP before SMTP is checked while SMTP AUTH is already on. Both being true
			// at this point means the user just checked POP, so AUTH is cleared.
			if (this.checkBoxSmtpAuth2.Checked && this.checkBoxPopBeforeSmtp2.Checked) {
				// This assignment fires the AUTH handler, which refreshes enabling. Then the
				// refresh after this if runs once more.
				this.checkBoxSmtpAuth2.Checked = false;
			}
			this.SetGuiEnabled();
		}

		private void checkBoxSmtpAuth2_CheckedChanged(object sender, System.EventArgs e) {
			// The mirror case: checking AUTH while POP is on clears POP. The POP handler then sees
			// POP false, skips its own if, and only refreshes.
			if (this.checkBoxSmtpAuth2.Checked && this.checkBoxPopBeforeSmtp2.Checked) {
				this.checkBoxPopBeforeSmtp2.Checked = false;
			}
			this.SetGuiEnabled();
		}

		private void checkBoxPopBeforeSmtp3_CheckedChanged(object sender, System.EventArgs e) {
			// Profile 3 repeats profile 2's rule. Checking POP before SMTP turns SMTP AUTH off.
			if (this.checkBoxSmtpAuth3.Checked && this.checkBoxPopBeforeSmtp3.Checked) {
				this.checkBoxSmtpAuth3.Checked = false;
			}
			this.SetGuiEnabled();
		}

		private void checkBoxSmtpAuth3_CheckedChanged(object sender, System.EventArgs e) {
			// Checking SMTP AUTH on profile 3 turns POP before SMTP off. That assignment fires the
			// POP handler, which only refreshes.
			if (this.checkBoxSmtpAuth3.Checked && this.checkBoxPopBeforeSmtp3.Checked) {
				this.checkBoxPopBeforeSmtp3.Checked = false;
			}
			this.SetGuiEnabled();
		}

		private void checkBoxPopBeforeSmtp4_CheckedChanged(object sender, System.EventArgs e) {
			// Profile 4 repeats the same rule. Checking POP before SMTP turns SMTP AUTH off.
			if (this.checkBoxSmtpAuth4.Checked && this.checkBoxPopBeforeSmtp4.Checked) {
				this.checkBoxSmtpAuth4.Checked = false;
			}
			this.SetGuiEnabled();
		}

		private void checkBoxSmtpAuth4_CheckedChanged(object sender, System.EventArgs e) {
			// Checking SMTP AUTH on profile 4 turns POP before SMTP off. The chain again stops
			// after one extra handler call.
			if (this.checkBoxSmtpAuth4.Checked && this.checkBoxPopBeforeSmtp4.Checked) {
				this.checkBoxPopBeforeSmtp4.Checked = false;
			}
			this.SetGuiEnabled();
		}

		/// <summary>
		/// OK is enabled only while none of the four port boxes shows its error.
		/// </summary>
		private void SetButtonOkEnabled() {
			// GetError returns empty text for a box with no error, including one whose error was
			// cleared with null. If box 2 holds "x", fixing box 1 still leaves OK disabled.
			this.buttonOk.Enabled = this.errorProviderPort.GetError(this.textBoxPort) == ""
				&& this.errorProviderPort.GetError(this.textBoxPort2) == ""
				&& this.errorProviderPort.GetError(this.textBoxPort3) == ""
				&& this.errorProviderPort.GetError(this.textBoxPort4) == "";
		}

		/// <summary>
		/// Only the number format is checked. Any int the box can hold passes, including 0, a
		/// negative value, or 99999. Fixing one box re-enables OK only when no other port box
		/// still shows its error.
		/// </summary>
		private void textBoxPort_TextChanged(object sender, System.EventArgs e) {
			try {
				// The parsed value is thrown away. Only whether parsing succeeds matters. " 25"
				// and "+25" pass, while "2.5" and "25a" fail.
				Convert.ToInt32(this.textBoxPort.Text);
				// Passing null clears the error icon for this box. The other port boxes share the
				// same provider and keep their own state.
				this.errorProviderPort.SetError(this.textBoxPort, null);
				// Recomputes from all four boxes rather than enabling OK directly, because another
				// profile's port may still be invalid.
				this.SetButtonOkEnabled();
			} catch (FormatException) {
				// Empty text also lands here, so clearing the box disables OK until a number is
				// typed.
				this.errorProviderPort.SetError(this.textBoxPort, "数字を入力してください");
				// This box's own error is enough to block OK, so the other boxes aren't checked.
				this.buttonOk.Enabled = false;
			} 
		}

		private void textBoxPort2_TextChanged(object sender, System.EventArgs e) {
			try {
				// Profile 2 uses the same check and its own error slot in the shared provider.
				// Success defers to SetButtonOkEnabled.
				Convert.ToInt32(this.textBoxPort2.Text);
				this.errorProviderPort.SetError(this.textBoxPort2, null);
				this.SetButtonOkEnabled();
			} catch (FormatException) {
				this.errorProviderPort.SetError(this.textBoxPort2, "数字を入力してください");
				this.buttonOk.Enabled = false;
			}
		}

		private void textBoxPort3_TextChanged(object sender, System.EventArgs e) {
			try {
				// Profile 3 uses the same check. A failure sets only textBoxPort3's error and
				// disables OK at once.
				Convert.ToInt32(this.textBoxPort3.Text);
				this.errorProviderPort.SetError(this.textBoxPort3, null);
				this.SetButtonOkEnabled();
			} catch (FormatException) {
				this.errorProviderPort.SetError(this.textBoxPort3, "数字を入力してください");
				this.buttonOk.Enabled = false;
			}
		}

		private void textBoxPort4_TextChanged(object sender, System.EventArgs e) {
			try {
				// Profile 4 uses the same check. Its error stays set until its own text parses
				// again.
				Convert.ToInt32(this.textBoxPort4.Text);
				this.errorProviderPort.SetError(this.textBoxPort4, null);
				this.SetButtonOkEnabled();
			} catch (FormatException) {
				this.errorProviderPort.SetError(this.textBoxPort4, "数字を入力してください");
				this.buttonOk.Enabled = false;
			}
		}

		private void tabControl_SelectedIndexChanged(object sender, System.EventArgs e) {

		}
	}
}
