/*
 * Loads settings for two SMTP profiles, the signature, the message font and the SMTP log flag from
 * a property entity into the controls when the form loads, and copies every control back into that
 * entity when OK is clicked. The caller assigns property after construction and before the form is
 * shown, because InitializeComponent only builds and wires the controls. The POP before SMTP and
 * SMTP AUTH check boxes decide which fields are enabled through SetGuiEnabled, and on the second
 * profile they also clear each other. Typing in the first profile's port box enables or disables
 * OK. A font picked in the font dialog is held in messageFont until OK copies it over.
 */
using System;

using System.Drawing;
using System.Windows.Forms;


namespace MailDistributor
{
	/// <summary>
	/// Options dialog for two SMTP profiles plus shared settings. OK writes the edits into the
	/// supplied property entity in place. Cancel writes nothing.
	/// </summary>
	public class FormOptions : System.Windows.Forms.Form
	{
		/// <summary>
		/// Enabled or disabled by textBoxPort_TextChanged. It has no DialogResult, so its click
		/// handler closes the form itself.
		/// </summary>
		private System.Windows.Forms.Button buttonOk;
		/// <summary>
		/// Its designer DialogResult is Cancel and it is the form's CancelButton, so pressing
		/// Escape reaches its click handler.
		/// </summary>
		private System.Windows.Forms.Button buttonCancel;

		/// <summary>
		/// Must be set, with a non-null MessageFont, before the form loads. Load reads every
		/// setting from it and OK writes them back into the same object.
		/// </summary>
		internal MailDistributor.Data.Entity.Property property;
		private System.Windows.Forms.TextBox textBoxSmtpSettingName;
		private System.Windows.Forms.TextBox textBoxSmtpAuthPassword;
		private System.Windows.Forms.TextBox textBoxSmtpAuthUserName;
		private System.Windows.Forms.TextBox textBoxSenderName;
		private System.Windows.Forms.TextBox textBoxPassword;
		/// <summary>
		/// MaxLength is 5 and the designer text is 25. This is the only port box whose edits are
		/// checked while they are typed.
		/// </summary>
		private System.Windows.Forms.TextBox textBoxPort;
		private System.Windows.Forms.TextBox textBoxPopServer;
		private System.Windows.Forms.TextBox textBoxReplyTo;
		private System.Windows.Forms.TextBox textBoxSenderAddress;
		private System.Windows.Forms.TextBox textBoxSmtpServer;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Label labelSenderName;
		private System.Windows.Forms.Label labelPassword;
		private System.Windows.Forms.Label labelUserName;
		private System.Windows.Forms.Label labelPopServer;
		private System.Windows.Forms.Label labelReplyTo;
		private System.Windows.Forms.Label labelSenderAddress;
		private System.Windows.Forms.Label labelSmtpServer;
		private System.Windows.Forms.CheckBox checkBoxBccLogOption;
		private System.Windows.Forms.CheckBox checkBoxPopBeforeSmtp;
		private System.Windows.Forms.CheckBox checkBoxSmtpAuth;
		private System.Windows.Forms.CheckBox checkBoxUseIpForAddressLiterature;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.GroupBox groupBoxPopBeforeSmtp;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.Label label8;
		/// <summary>
		/// Owns errorProviderPort and is disposed in Dispose.
		/// </summary>
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.TabPage tabPageSmtp;
		private System.Windows.Forms.TabPage tabPageSignature;
		private System.Windows.Forms.TabControl tabControl1;
		private System.Windows.Forms.Label labelSignature;
		private System.Windows.Forms.TextBox textBoxSignature;
		/// <summary>
		/// Shows the error icon beside textBoxPort. textBoxPort_TextChanged sets it and clears it.
		/// </summary>
		private System.Windows.Forms.ErrorProvider errorProviderPort;
		private System.Windows.Forms.Label labelMilisecond;
		private System.Windows.Forms.Label labelIntervalTime;
		/// <summary>
		/// Holds the send interval shown next to the ms label. OK parses it with Convert.ToInt32.
		/// </summary>
		private System.Windows.Forms.TextBox textBoxIntervalTime;
		private System.Windows.Forms.TabPage tabPagePresentation;
		private System.Windows.Forms.FontDialog fontDialogMessage;
		private System.Windows.Forms.Button buttonChangeMessageFont;
		private System.Windows.Forms.Label label6;
		/// <summary>
		/// Read only. Load and the font button fill it with the font name, a comma and a space,
		/// then Font.Size.
		/// </summary>
		private System.Windows.Forms.TextBox textBoxMessageFont;
		/// <summary>
		/// Font picked in this dialog. It reaches property only when OK is pressed.
		/// </summary>
		private System.Drawing.Font messageFont;
		private System.Windows.Forms.CheckBox checkBoxSsl;
		private System.Windows.Forms.CheckBox cbHideFromName;
		private System.Windows.Forms.CheckBox cbHideToName;
		private System.Windows.Forms.TextBox textBoxUserName;
		private System.Windows.Forms.TabPage tabPageSmtp2;
		private System.Windows.Forms.CheckBox cbHideFromName2;
		private System.Windows.Forms.CheckBox cbHideToName2;
		private System.Windows.Forms.CheckBox checkBoxSsl2;
		private System.Windows.Forms.CheckBox checkBoxUseIpForAddressLiterature2;
		private System.Windows.Forms.CheckBox checkBoxBccLogOption2;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.Label label10;
		private System.Windows.Forms.TextBox textBoxIntervalTime2;
		private System.Windows.Forms.Label label11;
		private System.Windows.Forms.Label label12;
		private System.Windows.Forms.GroupBox groupBox2;
		private System.Windows.Forms.Label label13;
		private System.Windows.Forms.Label label14;
		private System.Windows.Forms.TextBox textBoxSmtpAuthPassword2;
		private System.Windows.Forms.TextBox textBoxSmtpAuthUserName2;
		private System.Windows.Forms.CheckBox checkBoxSmtpAuth2;
		private System.Windows.Forms.Label label15;
		private System.Windows.Forms.Label label16;
		private System.Windows.Forms.TextBox textBoxSenderName2;
		private System.Windows.Forms.Label label17;
		private System.Windows.Forms.Label label18;
		/// <summary>
		/// Unlike textBoxPort, it has no TextChanged handler, so non-numeric text here leaves OK
		/// enabled and becomes 25 when OK is clicked.
		/// </summary>
		private System.Windows.Forms.TextBox textBoxPort2;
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
		private System.Windows.Forms.TextBox textBoxReplyTo2;
		private System.Windows.Forms.TextBox textBoxSenderAddress2;
		private System.Windows.Forms.TextBox textBoxSmtpServer2;
		private System.Windows.Forms.TabPage tabPageLog;
		private System.Windows.Forms.CheckBox checkBoxSmtpLog;
		/// <summary>
		/// A drop-down list, so only the four designer items can be chosen. OK stores the selected
		/// index, not the text.
		/// </summary>
		private ComboBox comboBoxSmtpAuthType;
		private ComboBox comboBoxSmtpAuthType2;
        private TextBox textBoxSmtpSettingName2;
        private Label labelSmtpSettingName2;
        private Label labelSmtpSettingName1;

		/// <summary>
		/// InitializeComponent creates the controls and attaches every handler. Property is not
		/// read until Load.
		/// </summary>
		public FormOptions()
		{
			//
			// Windows フォーム デザイナ サポートに必要です。
			//
			InitializeComponent();

		}

		/// <summary>
		/// 使用されているリソースに後処理を実行します。
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// disposing is true only on an explicit Dispose call, which is the one path where
			// managed components may still be released.
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows フォーム デザイナで生成されたコード
		/// <summary>
		/// デザイナ サポートに必要なメソッドです。このメソッドの内容を
		/// コード エディタで変更しないでください。
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            this.buttonOk = new System.Windows.Forms.Button();
            this.errorProviderPort = new System.Windows.Forms.ErrorProvider(this.components);
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPageSmtp = new System.Windows.Forms.TabPage();
            this.textBoxSmtpSettingName = new System.Windows.Forms.TextBox();
            this.labelSmtpSettingName1 = new System.Windows.Forms.Label();
            this.cbHideFromName = new System.Windows.Forms.CheckBox();
            this.cbHideToName = new System.Windows.Forms.CheckBox();
            this.checkBoxSsl = new System.Windows.Forms.CheckBox();
            this.checkBoxUseIpForAddressLiterature = new System.Windows.Forms.CheckBox();
            this.checkBoxBccLogOption = new System.Windows.Forms.CheckBox();
            this.labelMilisecond = new System.Windows.Forms.Label();
            this.labelIntervalTime = new System.Windows.Forms.Label();
            this.textBoxIntervalTime = new System.Windows.Forms.TextBox();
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
            this.textBoxSenderName = new System.Windows.Forms.TextBox();
            this.labelSenderName = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.textBoxPort = new System.Windows.Forms.TextBox();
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
            this.textBoxReplyTo = new System.Windows.Forms.TextBox();
            this.textBoxSenderAddress = new System.Windows.Forms.TextBox();
            this.textBoxSmtpServer = new System.Windows.Forms.TextBox();
            this.tabPageSmtp2 = new System.Windows.Forms.TabPage();
            this.textBoxSmtpSettingName2 = new System.Windows.Forms.TextBox();
            this.labelSmtpSettingName2 = new System.Windows.Forms.Label();
            this.cbHideFromName2 = new System.Windows.Forms.CheckBox();
            this.cbHideToName2 = new System.Windows.Forms.CheckBox();
            this.checkBoxSsl2 = new System.Windows.Forms.CheckBox();
            this.checkBoxUseIpForAddressLiterature2 = new System.Windows.Forms.CheckBox();
            this.checkBoxBccLogOption2 = new System.Windows.Forms.CheckBox();
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.textBoxIntervalTime2 = new System.Windows.Forms.TextBox();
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
            this.textBoxSenderName2 = new System.Windows.Forms.TextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.textBoxPort2 = new System.Windows.Forms.TextBox();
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
            this.textBoxReplyTo2 = new System.Windows.Forms.TextBox();
            this.textBoxSenderAddress2 = new System.Windows.Forms.TextBox();
            this.textBoxSmtpServer2 = new System.Windows.Forms.TextBox();
            this.tabPageSignature = new System.Windows.Forms.TabPage();
            this.labelSignature = new System.Windows.Forms.Label();
            this.textBoxSignature = new System.Windows.Forms.TextBox();
            this.tabPagePresentation = new System.Windows.Forms.TabPage();
            this.textBoxMessageFont = new System.Windows.Forms.TextBox();
            this.buttonChangeMessageFont = new System.Windows.Forms.Button();
            this.label6 = new System.Windows.Forms.Label();
            this.tabPageLog = new System.Windows.Forms.TabPage();
            this.checkBoxSmtpLog = new System.Windows.Forms.CheckBox();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.fontDialogMessage = new System.Windows.Forms.FontDialog();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderPort)).BeginInit();
            this.tabControl1.SuspendLayout();
            this.tabPageSmtp.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBoxPopBeforeSmtp.SuspendLayout();
            this.tabPageSmtp2.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.tabPageSignature.SuspendLayout();
            this.tabPagePresentation.SuspendLayout();
            this.tabPageLog.SuspendLayout();
            this.SuspendLayout();
            // 
            // buttonOk
            // 
            this.buttonOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonOk.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.buttonOk.Location = new System.Drawing.Point(358, 572);
            this.buttonOk.Name = "buttonOk";
            this.buttonOk.Size = new System.Drawing.Size(75, 21);
            this.buttonOk.TabIndex = 0;
            this.buttonOk.Text = "OK";
            this.buttonOk.Click += new System.EventHandler(this.buttonOk_Click);
            // 
            // errorProviderPort
            // 
            this.errorProviderPort.ContainerControl = this;
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPageSmtp);
            this.tabControl1.Controls.Add(this.tabPageSmtp2);
            this.tabControl1.Controls.Add(this.tabPageSignature);
            this.tabControl1.Controls.Add(this.tabPagePresentation);
            this.tabControl1.Controls.Add(this.tabPageLog);
            this.tabControl1.Location = new System.Drawing.Point(2, 3);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(520, 563);
            this.tabControl1.TabIndex = 35;
            // 
            // tabPageSmtp
            // 
            this.tabPageSmtp.Controls.Add(this.textBoxSmtpSettingName);
            this.tabPageSmtp.Controls.Add(this.labelSmtpSettingName1);
            this.tabPageSmtp.Controls.Add(this.cbHideFromName);
            this.tabPageSmtp.Controls.Add(this.cbHideToName);
            this.tabPageSmtp.Controls.Add(this.checkBoxSsl);
            this.tabPageSmtp.Controls.Add(this.checkBoxUseIpForAddressLiterature);
            this.tabPageSmtp.Controls.Add(this.checkBoxBccLogOption);
            this.tabPageSmtp.Controls.Add(this.labelMilisecond);
            this.tabPageSmtp.Controls.Add(this.labelIntervalTime);
            this.tabPageSmtp.Controls.Add(this.textBoxIntervalTime);
            this.tabPageSmtp.Controls.Add(this.label8);
            this.tabPageSmtp.Controls.Add(this.label7);
            this.tabPageSmtp.Controls.Add(this.groupBox1);
            this.tabPageSmtp.Controls.Add(this.label3);
            this.tabPageSmtp.Controls.Add(this.label2);
            this.tabPageSmtp.Controls.Add(this.textBoxSenderName);
            this.tabPageSmtp.Controls.Add(this.labelSenderName);
            this.tabPageSmtp.Controls.Add(this.label1);
            this.tabPageSmtp.Controls.Add(this.textBoxPort);
            this.tabPageSmtp.Controls.Add(this.groupBoxPopBeforeSmtp);
            this.tabPageSmtp.Controls.Add(this.labelReplyTo);
            this.tabPageSmtp.Controls.Add(this.labelSenderAddress);
            this.tabPageSmtp.Controls.Add(this.labelSmtpServer);
            this.tabPageSmtp.Controls.Add(this.textBoxReplyTo);
            this.tabPageSmtp.Controls.Add(this.textBoxSenderAddress);
            this.tabPageSmtp.Controls.Add(this.textBoxSmtpServer);
            this.tabPageSmtp.Location = new System.Drawing.Point(4, 22);
            this.tabPageSmtp.Name = "tabPageSmtp";
            this.tabPageSmtp.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageSmtp.Size = new System.Drawing.Size(512, 537);
            this.tabPageSmtp.TabIndex = 0;
            this.tabPageSmtp.Text = "SMTP設定1";
            this.tabPageSmtp.UseVisualStyleBackColor = true;
            // 
            // textBoxSmtpSettingName
            // 
            this.textBoxSmtpSettingName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxSmtpSettingName.Location = new System.Drawing.Point(95, 18);
            this.textBoxSmtpSettingName.Name = "textBoxSmtpSettingName";
            this.textBoxSmtpSettingName.Size = new System.Drawing.Size(160, 19);
            this.textBoxSmtpSettingName.TabIndex = 63;
            // 
            // labelSmtpSettingName1
            // 
            this.labelSmtpSettingName1.Location = new System.Drawing.Point(7, 21);
            this.labelSmtpSettingName1.Name = "labelSmtpSettingName1";
            this.labelSmtpSettingName1.Size = new System.Drawing.Size(82, 16);
            this.labelSmtpSettingName1.TabIndex = 62;
            this.labelSmtpSettingName1.Text = "SMTP設定名";
            // 
            // cbHideFromName
            // 
            this.cbHideFromName.AutoSize = true;
            this.cbHideFromName.Location = new System.Drawing.Point(9, 251);
            this.cbHideFromName.Name = "cbHideFromName";
            this.cbHideFromName.Size = new System.Drawing.Size(156, 16);
            this.cbHideFromName.TabIndex = 61;
            this.cbHideFromName.Text = "送信元の名前を送信しない";
            this.cbHideFromName.UseVisualStyleBackColor = true;
            // 
            // cbHideToName
            // 
            this.cbHideToName.AutoSize = true;
            this.cbHideToName.Location = new System.Drawing.Point(9, 229);
            this.cbHideToName.Name = "cbHideToName";
            this.cbHideToName.Size = new System.Drawing.Size(202, 16);
            this.cbHideToName.TabIndex = 60;
            this.cbHideToName.Text = "アドレス帳の宛先の名前を送信しない";
            this.cbHideToName.UseVisualStyleBackColor = true;
            // 
            // checkBoxSsl
            // 
            this.checkBoxSsl.AutoSize = true;
            this.checkBoxSsl.Location = new System.Drawing.Point(281, 75);
            this.checkBoxSsl.Name = "checkBoxSsl";
            this.checkBoxSsl.Size = new System.Drawing.Size(156, 16);
            this.checkBoxSsl.TabIndex = 41;
            this.checkBoxSsl.Text = "SMTP over SSLを使用する";
            this.checkBoxSsl.UseVisualStyleBackColor = true;
            // 
            // checkBoxUseIpForAddressLiterature
            // 
            this.checkBoxUseIpForAddressLiterature.AutoSize = true;
            this.checkBoxUseIpForAddressLiterature.Location = new System.Drawing.Point(9, 273);
            this.checkBoxUseIpForAddressLiterature.Name = "checkBoxUseIpForAddressLiterature";
            this.checkBoxUseIpForAddressLiterature.Size = new System.Drawing.Size(398, 16);
            this.checkBoxUseIpForAddressLiterature.TabIndex = 50;
            this.checkBoxUseIpForAddressLiterature.Text = "アドレスリテラルにIPアドレスを使用する（501エラーが出たときに試してみてください）";
            this.checkBoxUseIpForAddressLiterature.UseVisualStyleBackColor = true;
            // 
            // checkBoxBccLogOption
            // 
            this.checkBoxBccLogOption.AutoSize = true;
            this.checkBoxBccLogOption.Location = new System.Drawing.Point(9, 207);
            this.checkBoxBccLogOption.Name = "checkBoxBccLogOption";
            this.checkBoxBccLogOption.Size = new System.Drawing.Size(200, 16);
            this.checkBoxBccLogOption.TabIndex = 47;
            this.checkBoxBccLogOption.Text = "すべてのメールをBCCで送信元に送る";
            this.checkBoxBccLogOption.UseVisualStyleBackColor = true;
            // 
            // labelMilisecond
            // 
            this.labelMilisecond.AutoSize = true;
            this.labelMilisecond.Location = new System.Drawing.Point(394, 183);
            this.labelMilisecond.Name = "labelMilisecond";
            this.labelMilisecond.Size = new System.Drawing.Size(20, 12);
            this.labelMilisecond.TabIndex = 59;
            this.labelMilisecond.Text = "ms";
            // 
            // labelIntervalTime
            // 
            this.labelIntervalTime.AutoSize = true;
            this.labelIntervalTime.Location = new System.Drawing.Point(279, 183);
            this.labelIntervalTime.Name = "labelIntervalTime";
            this.labelIntervalTime.Size = new System.Drawing.Size(63, 12);
            this.labelIntervalTime.TabIndex = 58;
            this.labelIntervalTime.Text = "送信の間隔";
            // 
            // textBoxIntervalTime
            // 
            this.textBoxIntervalTime.Location = new System.Drawing.Point(350, 179);
            this.textBoxIntervalTime.Name = "textBoxIntervalTime";
            this.textBoxIntervalTime.Size = new System.Drawing.Size(38, 19);
            this.textBoxIntervalTime.TabIndex = 46;
            // 
            // label8
            // 
            this.label8.Location = new System.Drawing.Point(350, 52);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(156, 15);
            this.label8.TabIndex = 55;
            this.label8.Text = "例：smtp.sample.com";
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(350, 156);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(156, 15);
            this.label7.TabIndex = 54;
            this.label7.Text = "例：taro@mail.example";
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
            this.groupBox1.Location = new System.Drawing.Point(9, 422);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(500, 112);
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
            this.comboBoxSmtpAuthType.Location = new System.Drawing.Point(19, 24);
            this.comboBoxSmtpAuthType.Name = "comboBoxSmtpAuthType";
            this.comboBoxSmtpAuthType.Size = new System.Drawing.Size(121, 20);
            this.comboBoxSmtpAuthType.TabIndex = 7;
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(16, 82);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(64, 15);
            this.label4.TabIndex = 6;
            this.label4.Text = "パスワード";
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(16, 56);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(64, 15);
            this.label5.TabIndex = 5;
            this.label5.Text = "ユーザ名";
            // 
            // textBoxSmtpAuthPassword
            // 
            this.textBoxSmtpAuthPassword.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxSmtpAuthPassword.Enabled = false;
            this.textBoxSmtpAuthPassword.Location = new System.Drawing.Point(88, 78);
            this.textBoxSmtpAuthPassword.Name = "textBoxSmtpAuthPassword";
            this.textBoxSmtpAuthPassword.PasswordChar = '*';
            this.textBoxSmtpAuthPassword.Size = new System.Drawing.Size(404, 19);
            this.textBoxSmtpAuthPassword.TabIndex = 3;
            // 
            // textBoxSmtpAuthUserName
            // 
            this.textBoxSmtpAuthUserName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxSmtpAuthUserName.Enabled = false;
            this.textBoxSmtpAuthUserName.Location = new System.Drawing.Point(88, 52);
            this.textBoxSmtpAuthUserName.Name = "textBoxSmtpAuthUserName";
            this.textBoxSmtpAuthUserName.Size = new System.Drawing.Size(404, 19);
            this.textBoxSmtpAuthUserName.TabIndex = 2;
            // 
            // checkBoxSmtpAuth
            // 
            this.checkBoxSmtpAuth.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.checkBoxSmtpAuth.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBoxSmtpAuth.Location = new System.Drawing.Point(19, -4);
            this.checkBoxSmtpAuth.Name = "checkBoxSmtpAuth";
            this.checkBoxSmtpAuth.Size = new System.Drawing.Size(180, 22);
            this.checkBoxSmtpAuth.TabIndex = 0;
            this.checkBoxSmtpAuth.Text = "SMTP AUTH認証を使用する";
            this.checkBoxSmtpAuth.CheckedChanged += new System.EventHandler(this.checkBoxSmtpAuth_CheckedChanged);
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(350, 130);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(156, 15);
            this.label3.TabIndex = 51;
            this.label3.Text = "例：taro@mail.example";
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(350, 104);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(100, 15);
            this.label2.TabIndex = 50;
            this.label2.Text = "例：山田　太郎";
            // 
            // textBoxSenderName
            // 
            this.textBoxSenderName.Location = new System.Drawing.Point(146, 100);
            this.textBoxSenderName.Name = "textBoxSenderName";
            this.textBoxSenderName.Size = new System.Drawing.Size(196, 19);
            this.textBoxSenderName.TabIndex = 42;
            // 
            // labelSenderName
            // 
            this.labelSenderName.Location = new System.Drawing.Point(6, 104);
            this.labelSenderName.Name = "labelSenderName";
            this.labelSenderName.Size = new System.Drawing.Size(132, 15);
            this.labelSenderName.TabIndex = 48;
            this.labelSenderName.Text = "送信元の名前";
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(6, 78);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(132, 16);
            this.label1.TabIndex = 47;
            this.label1.Text = "ポート（通常は25）";
            // 
            // textBoxPort
            // 
            this.textBoxPort.Location = new System.Drawing.Point(146, 75);
            this.textBoxPort.MaxLength = 5;
            this.textBoxPort.Name = "textBoxPort";
            this.textBoxPort.Size = new System.Drawing.Size(76, 19);
            this.textBoxPort.TabIndex = 40;
            this.textBoxPort.Text = "25";
            this.textBoxPort.TextChanged += new System.EventHandler(this.textBoxPort_TextChanged);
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
            this.groupBoxPopBeforeSmtp.Location = new System.Drawing.Point(9, 308);
            this.groupBoxPopBeforeSmtp.Name = "groupBoxPopBeforeSmtp";
            this.groupBoxPopBeforeSmtp.Size = new System.Drawing.Size(500, 99);
            this.groupBoxPopBeforeSmtp.TabIndex = 48;
            this.groupBoxPopBeforeSmtp.TabStop = false;
            // 
            // labelPassword
            // 
            this.labelPassword.Location = new System.Drawing.Point(16, 78);
            this.labelPassword.Name = "labelPassword";
            this.labelPassword.Size = new System.Drawing.Size(64, 14);
            this.labelPassword.TabIndex = 6;
            this.labelPassword.Text = "パスワード";
            // 
            // labelUserName
            // 
            this.labelUserName.Location = new System.Drawing.Point(16, 52);
            this.labelUserName.Name = "labelUserName";
            this.labelUserName.Size = new System.Drawing.Size(64, 14);
            this.labelUserName.TabIndex = 5;
            this.labelUserName.Text = "ユーザ名";
            // 
            // labelPopServer
            // 
            this.labelPopServer.Location = new System.Drawing.Point(16, 26);
            this.labelPopServer.Name = "labelPopServer";
            this.labelPopServer.Size = new System.Drawing.Size(64, 15);
            this.labelPopServer.TabIndex = 4;
            this.labelPopServer.Text = "POPサーバ";
            // 
            // textBoxPassword
            // 
            this.textBoxPassword.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxPassword.Enabled = false;
            this.textBoxPassword.Location = new System.Drawing.Point(88, 74);
            this.textBoxPassword.Name = "textBoxPassword";
            this.textBoxPassword.PasswordChar = '*';
            this.textBoxPassword.Size = new System.Drawing.Size(404, 19);
            this.textBoxPassword.TabIndex = 3;
            // 
            // textBoxUserName
            // 
            this.textBoxUserName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxUserName.Enabled = false;
            this.textBoxUserName.Location = new System.Drawing.Point(88, 48);
            this.textBoxUserName.Name = "textBoxUserName";
            this.textBoxUserName.Size = new System.Drawing.Size(404, 19);
            this.textBoxUserName.TabIndex = 2;
            // 
            // textBoxPopServer
            // 
            this.textBoxPopServer.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxPopServer.Enabled = false;
            this.textBoxPopServer.Location = new System.Drawing.Point(88, 22);
            this.textBoxPopServer.Name = "textBoxPopServer";
            this.textBoxPopServer.Size = new System.Drawing.Size(404, 19);
            this.textBoxPopServer.TabIndex = 1;
            // 
            // checkBoxPopBeforeSmtp
            // 
            this.checkBoxPopBeforeSmtp.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.checkBoxPopBeforeSmtp.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBoxPopBeforeSmtp.Location = new System.Drawing.Point(19, -5);
            this.checkBoxPopBeforeSmtp.Name = "checkBoxPopBeforeSmtp";
            this.checkBoxPopBeforeSmtp.Size = new System.Drawing.Size(472, 23);
            this.checkBoxPopBeforeSmtp.TabIndex = 0;
            this.checkBoxPopBeforeSmtp.Text = "POP before SMTPを使用する（SMTPサーバに接続する前に、POPサーバ認証を行う）";
            this.checkBoxPopBeforeSmtp.CheckedChanged += new System.EventHandler(this.checkBoxPopBeforeSmtp_CheckedChanged);
            // 
            // labelReplyTo
            // 
            this.labelReplyTo.Location = new System.Drawing.Point(6, 156);
            this.labelReplyTo.Name = "labelReplyTo";
            this.labelReplyTo.Size = new System.Drawing.Size(132, 15);
            this.labelReplyTo.TabIndex = 44;
            this.labelReplyTo.Text = "返信用メールアドレス";
            // 
            // labelSenderAddress
            // 
            this.labelSenderAddress.Location = new System.Drawing.Point(6, 130);
            this.labelSenderAddress.Name = "labelSenderAddress";
            this.labelSenderAddress.Size = new System.Drawing.Size(132, 15);
            this.labelSenderAddress.TabIndex = 43;
            this.labelSenderAddress.Text = "送信元のメールアドレス";
            // 
            // labelSmtpServer
            // 
            this.labelSmtpServer.Location = new System.Drawing.Point(6, 52);
            this.labelSmtpServer.Name = "labelSmtpServer";
            this.labelSmtpServer.Size = new System.Drawing.Size(82, 16);
            this.labelSmtpServer.TabIndex = 42;
            this.labelSmtpServer.Text = "SMTPサーバ";
            // 
            // textBoxReplyTo
            // 
            this.textBoxReplyTo.Location = new System.Drawing.Point(146, 152);
            this.textBoxReplyTo.Name = "textBoxReplyTo";
            this.textBoxReplyTo.Size = new System.Drawing.Size(196, 19);
            this.textBoxReplyTo.TabIndex = 44;
            // 
            // textBoxSenderAddress
            // 
            this.textBoxSenderAddress.Location = new System.Drawing.Point(146, 126);
            this.textBoxSenderAddress.Name = "textBoxSenderAddress";
            this.textBoxSenderAddress.Size = new System.Drawing.Size(196, 19);
            this.textBoxSenderAddress.TabIndex = 43;
            // 
            // textBoxSmtpServer
            // 
            this.textBoxSmtpServer.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxSmtpServer.Location = new System.Drawing.Point(94, 49);
            this.textBoxSmtpServer.Name = "textBoxSmtpServer";
            this.textBoxSmtpServer.Size = new System.Drawing.Size(160, 19);
            this.textBoxSmtpServer.TabIndex = 39;
            // 
            // tabPageSmtp2
            // 
            this.tabPageSmtp2.Controls.Add(this.textBoxSmtpSettingName2);
            this.tabPageSmtp2.Controls.Add(this.labelSmtpSettingName2);
            this.tabPageSmtp2.Controls.Add(this.cbHideFromName2);
            this.tabPageSmtp2.Controls.Add(this.cbHideToName2);
            this.tabPageSmtp2.Controls.Add(this.checkBoxSsl2);
            this.tabPageSmtp2.Controls.Add(this.checkBoxUseIpForAddressLiterature2);
            this.tabPageSmtp2.Controls.Add(this.checkBoxBccLogOption2);
            this.tabPageSmtp2.Controls.Add(this.label9);
            this.tabPageSmtp2.Controls.Add(this.label10);
            this.tabPageSmtp2.Controls.Add(this.textBoxIntervalTime2);
            this.tabPageSmtp2.Controls.Add(this.label11);
            this.tabPageSmtp2.Controls.Add(this.label12);
            this.tabPageSmtp2.Controls.Add(this.groupBox2);
            this.tabPageSmtp2.Controls.Add(this.label15);
            this.tabPageSmtp2.Controls.Add(this.label16);
            this.tabPageSmtp2.Controls.Add(this.textBoxSenderName2);
            this.tabPageSmtp2.Controls.Add(this.label17);
            this.tabPageSmtp2.Controls.Add(this.label18);
            this.tabPageSmtp2.Controls.Add(this.textBoxPort2);
            this.tabPageSmtp2.Controls.Add(this.groupBox3);
            this.tabPageSmtp2.Controls.Add(this.label22);
            this.tabPageSmtp2.Controls.Add(this.label23);
            this.tabPageSmtp2.Controls.Add(this.label24);
            this.tabPageSmtp2.Controls.Add(this.textBoxReplyTo2);
            this.tabPageSmtp2.Controls.Add(this.textBoxSenderAddress2);
            this.tabPageSmtp2.Controls.Add(this.textBoxSmtpServer2);
            this.tabPageSmtp2.Location = new System.Drawing.Point(4, 22);
            this.tabPageSmtp2.Name = "tabPageSmtp2";
            this.tabPageSmtp2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageSmtp2.Size = new System.Drawing.Size(512, 537);
            this.tabPageSmtp2.TabIndex = 4;
            this.tabPageSmtp2.Text = "SMTP設定2";
            this.tabPageSmtp2.UseVisualStyleBackColor = true;
            // 
            // textBoxSmtpSettingName2
            // 
            this.textBoxSmtpSettingName2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxSmtpSettingName2.Location = new System.Drawing.Point(95, 18);
            this.textBoxSmtpSettingName2.Name = "textBoxSmtpSettingName2";
            this.textBoxSmtpSettingName2.Size = new System.Drawing.Size(160, 19);
            this.textBoxSmtpSettingName2.TabIndex = 65;
            // 
            // labelSmtpSettingName2
            // 
            this.labelSmtpSettingName2.Location = new System.Drawing.Point(7, 21);
            this.labelSmtpSettingName2.Name = "labelSmtpSettingName2";
            this.labelSmtpSettingName2.Size = new System.Drawing.Size(82, 16);
            this.labelSmtpSettingName2.TabIndex = 64;
            this.labelSmtpSettingName2.Text = "SMTP設定名";
            // 
            // cbHideFromName2
            // 
            this.cbHideFromName2.AutoSize = true;
            this.cbHideFromName2.Location = new System.Drawing.Point(9, 251);
            this.cbHideFromName2.Name = "cbHideFromName2";
            this.cbHideFromName2.Size = new System.Drawing.Size(156, 16);
            this.cbHideFromName2.TabIndex = 61;
            this.cbHideFromName2.Text = "送信元の名前を送信しない";
            this.cbHideFromName2.UseVisualStyleBackColor = true;
            // 
            // cbHideToName2
            // 
            this.cbHideToName2.AutoSize = true;
            this.cbHideToName2.Location = new System.Drawing.Point(9, 229);
            this.cbHideToName2.Name = "cbHideToName2";
            this.cbHideToName2.Size = new System.Drawing.Size(202, 16);
            this.cbHideToName2.TabIndex = 60;
            this.cbHideToName2.Text = "アドレス帳の宛先の名前を送信しない";
            this.cbHideToName2.UseVisualStyleBackColor = true;
            // 
            // checkBoxSsl2
            // 
            this.checkBoxSsl2.AutoSize = true;
            this.checkBoxSsl2.Location = new System.Drawing.Point(281, 75);
            this.checkBoxSsl2.Name = "checkBoxSsl2";
            this.checkBoxSsl2.Size = new System.Drawing.Size(156, 16);
            this.checkBoxSsl2.TabIndex = 41;
            this.checkBoxSsl2.Text = "SMTP over SSLを使用する";
            this.checkBoxSsl2.UseVisualStyleBackColor = true;
            // 
            // checkBoxUseIpForAddressLiterature2
            // 
            this.checkBoxUseIpForAddressLiterature2.AutoSize = true;
            this.checkBoxUseIpForAddressLiterature2.Location = new System.Drawing.Point(9, 273);
            this.checkBoxUseIpForAddressLiterature2.Name = "checkBoxUseIpForAddressLiterature2";
            this.checkBoxUseIpForAddressLiterature2.Size = new System.Drawing.Size(398, 16);
            this.checkBoxUseIpForAddressLiterature2.TabIndex = 50;
            this.checkBoxUseIpForAddressLiterature2.Text = "アドレスリテラルにIPアドレスを使用する（501エラーが出たときに試してみてください）";
            this.checkBoxUseIpForAddressLiterature2.UseVisualStyleBackColor = true;
            // 
            // checkBoxBccLogOption2
            // 
            this.checkBoxBccLogOption2.AutoSize = true;
            this.checkBoxBccLogOption2.Location = new System.Drawing.Point(9, 207);
            this.checkBoxBccLogOption2.Name = "checkBoxBccLogOption2";
            this.checkBoxBccLogOption2.Size = new System.Drawing.Size(200, 16);
            this.checkBoxBccLogOption2.TabIndex = 47;
            this.checkBoxBccLogOption2.Text = "すべてのメールをBCCで送信元に送る";
            this.checkBoxBccLogOption2.UseVisualStyleBackColor = true;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(394, 183);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(20, 12);
            this.label9.TabIndex = 59;
            this.label9.Text = "ms";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(279, 183);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(63, 12);
            this.label10.TabIndex = 58;
            this.label10.Text = "送信の間隔";
            // 
            // textBoxIntervalTime2
            // 
            this.textBoxIntervalTime2.Location = new System.Drawing.Point(350, 179);
            this.textBoxIntervalTime2.Name = "textBoxIntervalTime2";
            this.textBoxIntervalTime2.Size = new System.Drawing.Size(38, 19);
            this.textBoxIntervalTime2.TabIndex = 46;
            // 
            // label11
            // 
            this.label11.Location = new System.Drawing.Point(350, 52);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(156, 15);
            this.label11.TabIndex = 55;
            this.label11.Text = "例：smtp.sample.com";
            // 
            // label12
            // 
            this.label12.Location = new System.Drawing.Point(350, 156);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(156, 15);
            this.label12.TabIndex = 54;
            this.label12.Text = "例：taro@mail.example";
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
            this.groupBox2.Location = new System.Drawing.Point(9, 422);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(500, 112);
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
            this.comboBoxSmtpAuthType2.Location = new System.Drawing.Point(19, 24);
            this.comboBoxSmtpAuthType2.Name = "comboBoxSmtpAuthType2";
            this.comboBoxSmtpAuthType2.Size = new System.Drawing.Size(121, 20);
            this.comboBoxSmtpAuthType2.TabIndex = 8;
            // 
            // label13
            // 
            this.label13.Location = new System.Drawing.Point(16, 82);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(64, 15);
            this.label13.TabIndex = 6;
            this.label13.Text = "パスワード";
            // 
            // label14
            // 
            this.label14.Location = new System.Drawing.Point(16, 56);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(64, 15);
            this.label14.TabIndex = 5;
            this.label14.Text = "ユーザ名";
            // 
            // textBoxSmtpAuthPassword2
            // 
            this.textBoxSmtpAuthPassword2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxSmtpAuthPassword2.Enabled = false;
            this.textBoxSmtpAuthPassword2.Location = new System.Drawing.Point(88, 78);
            this.textBoxSmtpAuthPassword2.Name = "textBoxSmtpAuthPassword2";
            this.textBoxSmtpAuthPassword2.PasswordChar = '*';
            this.textBoxSmtpAuthPassword2.Size = new System.Drawing.Size(404, 19);
            this.textBoxSmtpAuthPassword2.TabIndex = 3;
            // 
            // textBoxSmtpAuthUserName2
            // 
            this.textBoxSmtpAuthUserName2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxSmtpAuthUserName2.Enabled = false;
            this.textBoxSmtpAuthUserName2.Location = new System.Drawing.Point(88, 52);
            this.textBoxSmtpAuthUserName2.Name = "textBoxSmtpAuthUserName2";
            this.textBoxSmtpAuthUserName2.Size = new System.Drawing.Size(404, 19);
            this.textBoxSmtpAuthUserName2.TabIndex = 2;
            // 
            // checkBoxSmtpAuth2
            // 
            this.checkBoxSmtpAuth2.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.checkBoxSmtpAuth2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBoxSmtpAuth2.Location = new System.Drawing.Point(19, -4);
            this.checkBoxSmtpAuth2.Name = "checkBoxSmtpAuth2";
            this.checkBoxSmtpAuth2.Size = new System.Drawing.Size(180, 22);
            this.checkBoxSmtpAuth2.TabIndex = 0;
            this.checkBoxSmtpAuth2.Text = "SMTP AUTH認証を使用する";
            this.checkBoxSmtpAuth2.CheckedChanged += new System.EventHandler(this.checkBoxSmtpAuth2_CheckedChanged);
            // 
            // label15
            // 
            this.label15.Location = new System.Drawing.Point(350, 130);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(156, 15);
            this.label15.TabIndex = 51;
            this.label15.Text = "例：taro@mail.example";
            // 
            // label16
            // 
            this.label16.Location = new System.Drawing.Point(350, 104);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(100, 15);
            this.label16.TabIndex = 50;
            this.label16.Text = "例：山田　太郎";
            // 
            // textBoxSenderName2
            // 
            this.textBoxSenderName2.Location = new System.Drawing.Point(146, 100);
            this.textBoxSenderName2.Name = "textBoxSenderName2";
            this.textBoxSenderName2.Size = new System.Drawing.Size(196, 19);
            this.textBoxSenderName2.TabIndex = 42;
            // 
            // label17
            // 
            this.label17.Location = new System.Drawing.Point(6, 104);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(132, 15);
            this.label17.TabIndex = 48;
            this.label17.Text = "送信元の名前";
            // 
            // label18
            // 
            this.label18.Location = new System.Drawing.Point(6, 78);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(132, 16);
            this.label18.TabIndex = 47;
            this.label18.Text = "ポート（通常は25）";
            // 
            // textBoxPort2
            // 
            this.textBoxPort2.Location = new System.Drawing.Point(146, 75);
            this.textBoxPort2.MaxLength = 5;
            this.textBoxPort2.Name = "textBoxPort2";
            this.textBoxPort2.Size = new System.Drawing.Size(76, 19);
            this.textBoxPort2.TabIndex = 40;
            this.textBoxPort2.Text = "25";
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
            this.groupBox3.Location = new System.Drawing.Point(9, 308);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(500, 99);
            this.groupBox3.TabIndex = 48;
            this.groupBox3.TabStop = false;
            // 
            // label19
            // 
            this.label19.Location = new System.Drawing.Point(16, 78);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(64, 14);
            this.label19.TabIndex = 6;
            this.label19.Text = "パスワード";
            // 
            // label20
            // 
            this.label20.Location = new System.Drawing.Point(16, 52);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(64, 14);
            this.label20.TabIndex = 5;
            this.label20.Text = "ユーザ名";
            // 
            // label21
            // 
            this.label21.Location = new System.Drawing.Point(16, 26);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(64, 15);
            this.label21.TabIndex = 4;
            this.label21.Text = "POPサーバ";
            // 
            // textBoxPassword2
            // 
            this.textBoxPassword2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxPassword2.Enabled = false;
            this.textBoxPassword2.Location = new System.Drawing.Point(88, 74);
            this.textBoxPassword2.Name = "textBoxPassword2";
            this.textBoxPassword2.PasswordChar = '*';
            this.textBoxPassword2.Size = new System.Drawing.Size(404, 19);
            this.textBoxPassword2.TabIndex = 3;
            // 
            // textBoxUserName2
            // 
            this.textBoxUserName2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxUserName2.Enabled = false;
            this.textBoxUserName2.Location = new System.Drawing.Point(88, 48);
            this.textBoxUserName2.Name = "textBoxUserName2";
            this.textBoxUserName2.Size = new System.Drawing.Size(404, 19);
            this.textBoxUserName2.TabIndex = 2;
            // 
            // textBoxPopServer2
            // 
            this.textBoxPopServer2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxPopServer2.Enabled = false;
            this.textBoxPopServer2.Location = new System.Drawing.Point(88, 22);
            this.textBoxPopServer2.Name = "textBoxPopServer2";
            this.textBoxPopServer2.Size = new System.Drawing.Size(404, 19);
            this.textBoxPopServer2.TabIndex = 1;
            // 
            // checkBoxPopBeforeSmtp2
            // 
            this.checkBoxPopBeforeSmtp2.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.checkBoxPopBeforeSmtp2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBoxPopBeforeSmtp2.Location = new System.Drawing.Point(19, -5);
            this.checkBoxPopBeforeSmtp2.Name = "checkBoxPopBeforeSmtp2";
            this.checkBoxPopBeforeSmtp2.Size = new System.Drawing.Size(472, 23);
            this.checkBoxPopBeforeSmtp2.TabIndex = 0;
            this.checkBoxPopBeforeSmtp2.Text = "POP before SMTPを使用する（SMTPサーバに接続する前に、POPサーバ認証を行う）";
            this.checkBoxPopBeforeSmtp2.CheckedChanged += new System.EventHandler(this.checkBoxPopBeforeSmtp2_CheckedChanged);
            // 
            // label22
            // 
            this.label22.Location = new System.Drawing.Point(6, 156);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(132, 15);
            this.label22.TabIndex = 44;
            this.label22.Text = "返信用メールアドレス";
            // 
            // label23
            // 
            this.label23.Location = new System.Drawing.Point(6, 130);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(132, 15);
            this.label23.TabIndex = 43;
            this.label23.Text = "送信元のメールアドレス";
            // 
            // label24
            // 
            this.label24.Location = new System.Drawing.Point(6, 52);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(82, 16);
            this.label24.TabIndex = 42;
            this.label24.Text = "SMTPサーバ";
            // 
            // textBoxReplyTo2
            // 
            this.textBoxReplyTo2.Location = new System.Drawing.Point(146, 152);
            this.textBoxReplyTo2.Name = "textBoxReplyTo2";
            this.textBoxReplyTo2.Size = new System.Drawing.Size(196, 19);
            this.textBoxReplyTo2.TabIndex = 44;
            // 
            // textBoxSenderAddress2
            // 
            this.textBoxSenderAddress2.Location = new System.Drawing.Point(146, 126);
            this.textBoxSenderAddress2.Name = "textBoxSenderAddress2";
            this.textBoxSenderAddress2.Size = new System.Drawing.Size(196, 19);
            this.textBoxSenderAddress2.TabIndex = 43;
            // 
            // textBoxSmtpServer2
            // 
            this.textBoxSmtpServer2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxSmtpServer2.Location = new System.Drawing.Point(94, 49);
            this.textBoxSmtpServer2.Name = "textBoxSmtpServer2";
            this.textBoxSmtpServer2.Size = new System.Drawing.Size(160, 19);
            this.textBoxSmtpServer2.TabIndex = 39;
            // 
            // tabPageSignature
            // 
            this.tabPageSignature.Controls.Add(this.labelSignature);
            this.tabPageSignature.Controls.Add(this.textBoxSignature);
            this.tabPageSignature.Location = new System.Drawing.Point(4, 22);
            this.tabPageSignature.Name = "tabPageSignature";
            this.tabPageSignature.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageSignature.Size = new System.Drawing.Size(512, 537);
            this.tabPageSignature.TabIndex = 1;
            this.tabPageSignature.Text = "署名";
            this.tabPageSignature.UseVisualStyleBackColor = true;
            // 
            // labelSignature
            // 
            this.labelSignature.Location = new System.Drawing.Point(6, 3);
            this.labelSignature.Name = "labelSignature";
            this.labelSignature.Size = new System.Drawing.Size(100, 15);
            this.labelSignature.TabIndex = 3;
            this.labelSignature.Text = "署名";
            // 
            // textBoxSignature
            // 
            this.textBoxSignature.AcceptsReturn = true;
            this.textBoxSignature.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxSignature.Location = new System.Drawing.Point(2, 22);
            this.textBoxSignature.Multiline = true;
            this.textBoxSignature.Name = "textBoxSignature";
            this.textBoxSignature.Size = new System.Drawing.Size(504, 476);
            this.textBoxSignature.TabIndex = 2;
            // 
            // tabPagePresentation
            // 
            this.tabPagePresentation.Controls.Add(this.textBoxMessageFont);
            this.tabPagePresentation.Controls.Add(this.buttonChangeMessageFont);
            this.tabPagePresentation.Controls.Add(this.label6);
            this.tabPagePresentation.Location = new System.Drawing.Point(4, 22);
            this.tabPagePresentation.Name = "tabPagePresentation";
            this.tabPagePresentation.Padding = new System.Windows.Forms.Padding(3);
            this.tabPagePresentation.Size = new System.Drawing.Size(512, 537);
            this.tabPagePresentation.TabIndex = 2;
            this.tabPagePresentation.Text = "表示";
            this.tabPagePresentation.UseVisualStyleBackColor = true;
            // 
            // textBoxMessageFont
            // 
            this.textBoxMessageFont.Location = new System.Drawing.Point(90, 11);
            this.textBoxMessageFont.Name = "textBoxMessageFont";
            this.textBoxMessageFont.ReadOnly = true;
            this.textBoxMessageFont.Size = new System.Drawing.Size(169, 19);
            this.textBoxMessageFont.TabIndex = 46;
            // 
            // buttonChangeMessageFont
            // 
            this.buttonChangeMessageFont.Location = new System.Drawing.Point(265, 9);
            this.buttonChangeMessageFont.Name = "buttonChangeMessageFont";
            this.buttonChangeMessageFont.Size = new System.Drawing.Size(75, 23);
            this.buttonChangeMessageFont.TabIndex = 45;
            this.buttonChangeMessageFont.Text = "フォント変更";
            this.buttonChangeMessageFont.UseVisualStyleBackColor = true;
            this.buttonChangeMessageFont.Click += new System.EventHandler(this.buttonChangeMessageFont_Click);
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(15, 14);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(82, 16);
            this.label6.TabIndex = 44;
            this.label6.Text = "本文フォント";
            // 
            // tabPageLog
            // 
            this.tabPageLog.Controls.Add(this.checkBoxSmtpLog);
            this.tabPageLog.Location = new System.Drawing.Point(4, 22);
            this.tabPageLog.Name = "tabPageLog";
            this.tabPageLog.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageLog.Size = new System.Drawing.Size(512, 537);
            this.tabPageLog.TabIndex = 5;
            this.tabPageLog.Text = "ログ";
            this.tabPageLog.UseVisualStyleBackColor = true;
            // 
            // checkBoxSmtpLog
            // 
            this.checkBoxSmtpLog.AutoSize = true;
            this.checkBoxSmtpLog.Location = new System.Drawing.Point(21, 24);
            this.checkBoxSmtpLog.Name = "checkBoxSmtpLog";
            this.checkBoxSmtpLog.Size = new System.Drawing.Size(169, 16);
            this.checkBoxSmtpLog.TabIndex = 46;
            this.checkBoxSmtpLog.Text = "SMTPコマンドのログを取得する";
            this.checkBoxSmtpLog.UseVisualStyleBackColor = true;
            // 
            // buttonCancel
            // 
            this.buttonCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.buttonCancel.Location = new System.Drawing.Point(443, 572);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 21);
            this.buttonCancel.TabIndex = 36;
            this.buttonCancel.Text = "キャンセル";
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // fontDialogMessage
            // 
            this.fontDialogMessage.ShowEffects = false;
            // 
            // FormOptions
            // 
            this.AcceptButton = this.buttonOk;
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 12);
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new System.Drawing.Size(523, 601);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.buttonOk);
            this.MaximizeBox = false;
            this.Name = "FormOptions";
            this.Text = "Mail Distributor Options";
            this.Load += new System.EventHandler(this.FormOptions_Load);
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderPort)).EndInit();
            this.tabControl1.ResumeLayout(false);
            this.tabPageSmtp.ResumeLayout(false);
            this.tabPageSmtp.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBoxPopBeforeSmtp.ResumeLayout(false);
            this.groupBoxPopBeforeSmtp.PerformLayout();
            this.tabPageSmtp2.ResumeLayout(false);
            this.tabPageSmtp2.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.tabPageSignature.ResumeLayout(false);
            this.tabPageSignature.PerformLayout();
            this.tabPagePresentation.ResumeLayout(false);
            this.tabPagePresentation.PerformLayout();
            this.tabPageLog.ResumeLayout(false);
            this.tabPageLog.PerformLayout();
            this.ResumeLayout(false);

		}
		#endregion


		/// <summary>
		/// buttonCancel is the CancelButton, so pressing Escape also runs this handler.
		/// </summary>
		private void buttonCancel_Click(object sender, System.EventArgs e)
		{
			// Nothing is copied back here, so property keeps the values it had before the dialog
			// opened.
			this.Close();
		}

		/// <summary>
		/// buttonOk is the AcceptButton, so Enter also runs this while the button is enabled. In
		/// the signature box Enter adds a line instead, because that box is multiline with
		/// AcceptsReturn set.
		/// </summary>
		private void buttonOk_Click(object sender, System.EventArgs e)
		{
			// Profile 1 is copied field by field under the same names that Load reads, so a
			// setting added to one method must be added to the other.
			this.property.SmtpServer1.HostName = this.textBoxSmtpServer.Text;
			this.property.SmtpServer1.SenderAddress = this.textBoxSenderAddress.Text;
			this.property.SmtpServer1.ReplyTo = this.textBoxReplyTo.Text;
			this.property.SmtpServer1.SenderName = this.textBoxSenderName.Text;
			this.property.SmtpServer1.SettingName = this.textBoxSmtpSettingName.Text;
			// Port and interval fall back one by one, to 25 and 0. An empty box counts as a parse
			// failure, and so does an interval too large for an int.
			try
			{
				// Convert.ToInt32 accepts a leading sign and surrounding spaces, so " 587 " stores
				// 587 and "-1" stores -1. Only text that is not an integer falls back to 25.
				this.property.SmtpServer1.Port = Convert.ToInt32(this.textBoxPort.Text);
			}
			catch(FormatException)
			{
				this.property.SmtpServer1.Port = 25;
			}
			try
			{
				// Traced: "500" stores 500, and "5a" raises FormatException and stores 0.
				this.property.SmtpServer1.Intervaltime = Convert.ToInt32(this.textBoxIntervalTime.Text);
			}
			catch(FormatException)
			{
				this.property.SmtpServer1.Intervaltime = 0;
			}
			catch(OverflowException)
			{
				this.property.SmtpServer1.Intervaltime = 0;
			}

			this.property.SmtpServer1.BccLog = this.checkBoxBccLogOption.Checked;
			this.property.SmtpServer1.PopBeforeSmtp = this.checkBoxPopBeforeSmtp.Checked;
			// Values typed into disabled POP and AUTH fields are still saved. Only the check boxes
			// decide whether they are used.
			this.property.SmtpServer1.PopServer = this.textBoxPopServer.Text;
			this.property.SmtpServer1.PopUserName = this.textBoxUserName.Text;
			this.property.SmtpServer1.PopPassword = this.textBoxPassword.Text;
			this.property.SmtpServer1.SmtpAuth = this.checkBoxSmtpAuth.Checked;
			// The index follows the designer's item order: 0 自動, 1 CRAM-MD5, 2 LOGIN, 3 PLAIN.
			// Reordering the items changes the meaning of stored values, and -1 is stored if
			// nothing is selected.
			this.property.SmtpServer1.SmtpAuthType = this.comboBoxSmtpAuthType.SelectedIndex;
			this.property.SmtpServer1.SmtpAuthUserName = this.textBoxSmtpAuthUserName.Text;
			this.property.SmtpServer1.SmtpAuthPassword = this.textBoxSmtpAuthPassword.Text;
			this.property.SmtpServer1.UseIpForAddressLiterals = this.checkBoxUseIpForAddressLiterature.Checked;
			this.property.SmtpServer1.SmtpOverSSL = this.checkBoxSsl.Checked;
			this.property.SmtpServer1.HideFromName = this.cbHideFromName.Checked;
			this.property.SmtpServer1.HideToName = this.cbHideToName.Checked;

			// Profile 2 repeats the same mapping and the same fallbacks onto SmtpServer2.
			this.property.SmtpServer2.HostName = this.textBoxSmtpServer2.Text;
			this.property.SmtpServer2.SenderAddress = this.textBoxSenderAddress2.Text;
			this.property.SmtpServer2.ReplyTo = this.textBoxReplyTo2.Text;
			this.property.SmtpServer2.SenderName = this.textBoxSenderName2.Text;
			this.property.SmtpServer2.SettingName = this.textBoxSmtpSettingName2.Text;
			try
			{
				// textBoxPort2 is not checked while typing, so this catch is the only handling for
				// the second port: "abc" is saved as 25 with no message shown.
				this.property.SmtpServer2.Port = Convert.ToInt32(this.textBoxPort2.Text);
			}
			catch(FormatException)
			{
				this.property.SmtpServer2.Port = 25;
			}
			try
			{
				this.property.SmtpServer2.Intervaltime = Convert.ToInt32(this.textBoxIntervalTime2.Text);
			}
			catch(FormatException)
			{
				this.property.SmtpServer2.Intervaltime = 0;
			}
			catch(OverflowException)
			{
				this.property.SmtpServer2.Intervaltime = 0;
			}

			this.property.SmtpServer2.BccLog = this.checkBoxBccLogOption2.Checked;
			this.property.SmtpServer2.PopBeforeSmtp = this.checkBoxPopBeforeSmtp2.Checked;
			this.property.SmtpServer2.PopServer = this.textBoxPopServer2.Text;
			this.property.SmtpServer2.PopUserName = this.textBoxUserName2.Text;
			this.property.SmtpServer2.PopPassword = this.textBoxPassword2.Text;
			this.property.SmtpServer2.SmtpAuth = this.checkBoxSmtpAuth2.Checked;
			// Uses the same index-to-method order as profile 1.
			this.property.SmtpServer2.SmtpAuthType = this.comboBoxSmtpAuthType2.SelectedIndex;
			this.property.SmtpServer2.SmtpAuthUserName = this.textBoxSmtpAuthUserName2.Text;
			this.property.SmtpServer2.SmtpAuthPassword = this.textBoxSmtpAuthPassword2.Text;
			this.property.SmtpServer2.UseIpForAddressLiterals = this.checkBoxUseIpForAddressLiterature2.Checked;
			this.property.SmtpServer2.SmtpOverSSL = this.checkBoxSsl2.Checked;
			this.property.SmtpServer2.HideFromName = this.cbHideFromName2.Checked;
			this.property.SmtpServer2.HideToName = this.cbHideToName2.Checked;


			this.property.Signature = this.textBoxSignature.Text;
			// If the font button was never confirmed, messageFont is still the object Load read
			// from property, so the same font is written back.
			this.property.MessageFont = this.messageFont;

			// The Log tab's flag is stored on property itself, not on either profile.
			this.property.smtpLog = this.checkBoxSmtpLog.Checked;

            // Closing is the last step, so the form stays open until every field above has been
            // written.
            Close();
		}

		private void checkBoxPopBeforeSmtp_CheckedChanged(object sender, System.EventArgs e)
		{
			// For profile 1 this only refreshes the enabled state, and both boxes may be checked
			// at once.
			this.SetGuiEnabled();
		}

		private void checkBoxSmtpAuth_CheckedChanged(object sender, System.EventArgs e)
		{
			this.SetGuiEnabled();
		}

		private void FormOptions_Load(object sender, System.EventArgs e)
		{
			// Assumes property, SmtpServer1 and SmtpServer2 are all set. Each text box takes the
			// stored string as it is.
			this.textBoxSmtpSettingName.Text = this.property.SmtpServer1.SettingName;
			this.textBoxSmtpServer.Text = this.property.SmtpServer1.HostName;
			this.textBoxSenderAddress.Text = this.property.SmtpServer1.SenderAddress;
			this.textBoxSenderName.Text = this.property.SmtpServer1.SenderName;
			this.textBoxReplyTo.Text = this.property.SmtpServer1.ReplyTo;
			// Setting this text fires textBoxPort_TextChanged, which sets the OK button state for
			// the loaded port.
			this.textBoxPort.Text = this.property.SmtpServer1.Port.ToString();
			this.textBoxIntervalTime.Text = this.property.SmtpServer1.Intervaltime.ToString();

			this.checkBoxBccLogOption.Checked = this.property.SmtpServer1.BccLog;
			// Setting Checked to a new value fires checkBoxPopBeforeSmtp_CheckedChanged, so
			// SetGuiEnabled runs here before the POP fields are filled. The enabled state does not
			// change their text.
			this.checkBoxPopBeforeSmtp.Checked = this.property.SmtpServer1.PopBeforeSmtp;
			this.textBoxPopServer.Text = this.property.SmtpServer1.PopServer;
			this.textBoxUserName.Text = this.property.SmtpServer1.PopUserName;
			this.textBoxPassword.Text = this.property.SmtpServer1.PopPassword;
			this.checkBoxSmtpAuth.Checked = this.property.SmtpServer1.SmtpAuth;
			// The ComboBox setter throws ArgumentOutOfRangeException for a stored value below -1
			// or above 3.
			this.comboBoxSmtpAuthType.SelectedIndex = this.property.SmtpServer1.SmtpAuthType;
			this.textBoxSmtpAuthUserName.Text = this.property.SmtpServer1.SmtpAuthUserName;
			this.textBoxSmtpAuthPassword.Text = this.property.SmtpServer1.SmtpAuthPassword;
			this.checkBoxUseIpForAddressLiterature.Checked = this.property.SmtpServer1.UseIpForAddressLiterals;
			this.checkBoxSsl.Checked = this.property.SmtpServer1.SmtpOverSSL;

			this.textBoxSmtpSettingName2.Text = this.property.SmtpServer2.SettingName;
			this.textBoxSmtpServer2.Text = this.property.SmtpServer2.HostName;
			this.textBoxSenderAddress2.Text = this.property.SmtpServer2.SenderAddress;
			this.textBoxSenderName2.Text = this.property.SmtpServer2.SenderName;
			this.textBoxReplyTo2.Text = this.property.SmtpServer2.ReplyTo;
			// No handler is attached to textBoxPort2, so loading this text has no effect on OK.
			this.textBoxPort2.Text = this.property.SmtpServer2.Port.ToString();
			this.textBoxIntervalTime2.Text = this.property.SmtpServer2.Intervaltime.ToString();

			this.checkBoxBccLogOption2.Checked = this.property.SmtpServer2.BccLog;
			// For profile 2, the CheckedChanged handlers make POP before SMTP and SMTP AUTH
			// exclusive. If both are stored as true, this box is checked first and then cleared
			// when SmtpAuth2 is set below, so SMTP AUTH wins. Profile 1 has no such rule.
			this.checkBoxPopBeforeSmtp2.Checked = this.property.SmtpServer2.PopBeforeSmtp;
			this.textBoxPopServer2.Text = this.property.SmtpServer2.PopServer;
			this.textBoxUserName2.Text = this.property.SmtpServer2.PopUserName;
			this.textBoxPassword2.Text = this.property.SmtpServer2.PopPassword;
			// If checking this box clears checkBoxPopBeforeSmtp2, PopBeforeSmtp for profile 2 is
			// saved as false on the next OK.
			this.checkBoxSmtpAuth2.Checked = this.property.SmtpServer2.SmtpAuth;
			this.comboBoxSmtpAuthType2.SelectedIndex = this.property.SmtpServer2.SmtpAuthType;
			this.textBoxSmtpAuthUserName2.Text = this.property.SmtpServer2.SmtpAuthUserName;
			this.textBoxSmtpAuthPassword2.Text = this.property.SmtpServer2.SmtpAuthPassword;
			this.checkBoxUseIpForAddressLiterature2.Checked = this.property.SmtpServer2.UseIpForAddressLiterals;
			this.checkBoxSsl2.Checked = this.property.SmtpServer2.SmtpOverSSL;

			this.checkBoxSmtpLog.Checked = this.property.smtpLog;

			this.textBoxSignature.Text = this.property.Signature;
			// messageFont starts as the same Font object as property.MessageFont, not a copy.
			this.messageFont = this.property.MessageFont;
			// Reads property.MessageFont directly, so a null font fails here.
			this.textBoxMessageFont.Text = this.property.MessageFont.Name + ", " + this.property.MessageFont.Size;
			// The hide-name boxes have no handlers, so their place in this sequence does not
			// matter.
			this.cbHideFromName.Checked = this.property.SmtpServer1.HideFromName;
			this.cbHideToName.Checked = this.property.SmtpServer1.HideToName;
			this.cbHideFromName2.Checked = this.property.SmtpServer2.HideFromName;
			this.cbHideToName2.Checked = this.property.SmtpServer2.HideToName;


			// Still needed even though the handlers call it. CheckedChanged does not fire when a
			// box stays unchecked, and the combo boxes start enabled in the designer.
			this.SetGuiEnabled();
		}

		/// <summary>
		/// Enables each profile's POP fields from its POP before SMTP box, and its AUTH type and
		/// credentials from its SMTP AUTH box. Disabling a field keeps its text.
		/// </summary>
		private void SetGuiEnabled()
		{
			// Each call recomputes all twelve dependent controls of both profiles. The four
			// handlers and Load can therefore call it without knowing which box changed.
			this.textBoxUserName.Enabled = this.checkBoxPopBeforeSmtp.Checked;
			this.textBoxPassword.Enabled = this.checkBoxPopBeforeSmtp.Checked;
			this.textBoxPopServer.Enabled = this.checkBoxPopBeforeSmtp.Checked;
			
			this.comboBoxSmtpAuthType.Enabled = this.checkBoxSmtpAuth.Checked;
			this.textBoxSmtpAuthUserName.Enabled = this.checkBoxSmtpAuth.Checked;
			this.textBoxSmtpAuthPassword.Enabled = this.checkBoxSmtpAuth.Checked;

			this.textBoxUserName2.Enabled = this.checkBoxPopBeforeSmtp2.Checked;
			this.textBoxPassword2.Enabled = this.checkBoxPopBeforeSmtp2.Checked;
			this.textBoxPopServer2.Enabled = this.checkBoxPopBeforeSmtp2.Checked;
			
			this.comboBoxSmtpAuthType2.Enabled = this.checkBoxSmtpAuth2.Checked;
			this.textBoxSmtpAuthUserName2.Enabled = this.checkBoxSmtpAuth2.Checked;
			this.textBoxSmtpAuthPassword2.Enabled = this.checkBoxSmtpAuth2.Checked;
		}

		private void textBoxPort_TextChanged(object sender, System.EventArgs e)
		{
			// Traced: "25" and "-5" parse and enable OK. "" and "2a" raise FormatException, show
			// the icon with its message and disable OK.
			try
			{
				// The result is discarded; the parse only checks that the text is numeric.
				// MaxLength 5 keeps the text within Int32 range. This handler is wired only to
				// textBoxPort, so OK's state follows the first profile's port alone.
				Convert.ToInt32(this.textBoxPort.Text);
				// A null message clears the error icon.
				this.errorProviderPort.SetError(this.textBoxPort, null);
				this.buttonOk.Enabled = true;
			}
			catch(FormatException)
			{
				this.errorProviderPort.SetError(this.textBoxPort, "数字を入力してください");
				this.buttonOk.Enabled = false;
			}
		}

		private void buttonChangeMessageFont_Click(object sender, System.EventArgs e)
		{
			if(this.fontDialogMessage.ShowDialog() == DialogResult.OK)
			{
				// Uses the same name, comma and size format as Load, so the box looks the same
				// whichever way the font was set.
				this.textBoxMessageFont.Text = 
					this.fontDialogMessage.Font.Name + ", " + this.fontDialogMessage.Font.Size;
				// A cancelled dialog leaves both messageFont and the text box unchanged.
				this.messageFont = this.fontDialogMessage.Font;
			}
		}

		private void checkBoxPopBeforeSmtp2_CheckedChanged(object sender, System.EventArgs e)
		{
			// Checking POP before SMTP clears SMTP AUTH. The nested handler call then sees AUTH
			// unchecked and only refreshes the enabled state, so the two handlers do not loop.
			if(this.checkBoxSmtpAuth2.Checked && this.checkBoxPopBeforeSmtp2.Checked)
			{
				this.checkBoxSmtpAuth2.Checked = false;
			}
			// When the nested handler ran, SetGuiEnabled already ran once. Calling it again gives
			// the same result.
			this.SetGuiEnabled();
		}

		private void checkBoxSmtpAuth2_CheckedChanged(object sender, System.EventArgs e)
		{
			// Mirror of the POP handler: checking SMTP AUTH clears POP before SMTP, and the nested
			// call stops because AUTH and POP are no longer both checked.
			if(this.checkBoxSmtpAuth2.Checked && this.checkBoxPopBeforeSmtp2.Checked)
			{
				this.checkBoxPopBeforeSmtp2.Checked = false;
			}
			// As in the POP handler, a nested change means SetGuiEnabled runs twice with the same
			// outcome.
			this.SetGuiEnabled();
		}
	}
}
