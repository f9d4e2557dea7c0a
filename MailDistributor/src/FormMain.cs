/*
 * Implements the main window of a mail distribution tool: a folder tree of mail documents on the
 * left, a subject/body/attachment editor in the middle, and a checkable recipient list on the
 * right. Each tree node under the root maps to a folder or an XML document file under
 * Property.UserPath, and the node's FullPath plus ".xml" is the file path used everywhere. Edits
 * flow straight into the selected Document through TextChanged handlers, the document is written
 * to disk before the selection leaves it, and it is re-read from disk when a node is selected. One
 * shared Property instance holds layout and SMTP settings; it is loaded in FormMain_Load, passed
 * to every dialog, and written back in Exit.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using System.IO;
using System.IO.Compression;
using System.Text;

// Application
using MailDistributor;
using MailDistributor.Data.Entity;
using MailDistributor.Logic;

namespace MailDistributor
{
	/// <summary>
	/// Main form; SelectedDocument (the Tag of the selected tree node) is the state that almost
	/// every handler reads or writes.
	/// </summary>
	public class FormMain : System.Windows.Forms.Form
	{
		#region Definition

		public FormMain()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Disposes the designer's component container, which owns the image list and both context
		/// menus, before the base form is disposed.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if(disposing && components!=null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#endregion

		#region Variable

		private System.Windows.Forms.Button buttonAddAttachment;
		private System.Windows.Forms.Button buttonAddressList;
		private System.Windows.Forms.Button buttonCheckAll;
		private System.Windows.Forms.Button buttonCheckClear;
		private System.Windows.Forms.CheckedListBox checkedListBoxAddressList;
		private System.Windows.Forms.ComboBox comboBoxRule;
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.ContextMenuStrip contextMenuStripAttachmentFile;
		private System.Windows.Forms.ContextMenuStrip contextMenuStripDocumentTree;
		private GUI.FormLogViewer formLogViewer;
		private System.Windows.Forms.GroupBox groupBoxAddressList;
		private System.Windows.Forms.GroupBox groupBoxDocument;
		private System.Windows.Forms.ImageList imageListMain;
		private System.Windows.Forms.Label labelRuleSet;
		private System.Windows.Forms.Label labelSubject;
		private System.Windows.Forms.ListView listViewAttachment;
		private System.Windows.Forms.MenuStrip menuStripMain;
		private System.Windows.Forms.ToolStripMenuItem meruToolStripMenuItemOption;
		private System.Windows.Forms.OpenFileDialog openFileDialogAttachment;
		private System.Windows.Forms.OpenFileDialog openFileDialogMessage;
		private System.Windows.Forms.Panel panelAddressList;
		private System.Windows.Forms.Panel panelDocument;
		private System.Windows.Forms.Panel panelDocumentTree;
		private System.Windows.Forms.Panel panelMailDocument;
		private System.Windows.Forms.SaveFileDialog saveFileDialogDocument;
		private System.Windows.Forms.Splitter splitter1;
		private System.Windows.Forms.Splitter splitter2;
		private System.Windows.Forms.StatusBar statusBarMain;
		private System.Windows.Forms.StatusBarPanel statusBarPanelEditLines;
		private System.Windows.Forms.StatusBarPanel statusBarPanelLastDistributionTime;
		private System.Windows.Forms.StatusBarPanel statusBarPanelMain;
		private System.Windows.Forms.StatusBarPanel statusBarPanelTargetAddressNumber;
		private System.Windows.Forms.TextBox textBoxAddressListFileName;
		private System.Windows.Forms.TextBox textBoxMessage;
		private System.Windows.Forms.TextBox textBoxSubject;
		private System.Windows.Forms.ToolBarButton toolBarButtonAddress;
		private System.Windows.Forms.ToolBarButton toolBarButtonBirthday;
		private System.Windows.Forms.ToolBarButton toolBarButtonEMail;
		private System.Windows.Forms.ToolBarButton toolBarButtonName;
		private System.Windows.Forms.ToolStripButton toolBarButtonNewDocument;
		private System.Windows.Forms.ToolBarButton toolBarButtonOccupation;
		private System.Windows.Forms.ToolStripButton toolBarButtonOptions;
		private System.Windows.Forms.ToolBarButton toolBarButtonPrefecture;
		private System.Windows.Forms.ToolStripButton toolBarButtonSend;
		private System.Windows.Forms.ToolBarButton toolBarButtonSeparator1;
		private System.Windows.Forms.ToolBarButton toolBarButtonSignature;
		private System.Windows.Forms.ToolBarButton toolBarButtonTel;
		private System.Windows.Forms.ToolBarButton toolBarButtonZipCode;
		private System.Windows.Forms.ToolStrip toolBarMain;
		private System.Windows.Forms.ToolBar toolBarMessageEdit;
		private System.Windows.Forms.ToolStripButton toolStripButtonEditAddressBook;
		private System.Windows.Forms.ToolStripButton toolStripButtonSmtpLog;
		private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
		private System.Windows.Forms.ToolStripSeparator toolStripMenuItem2;
		private System.Windows.Forms.ToolStripSeparator toolStripMenuItem3;
		private System.Windows.Forms.ToolStripSeparator toolStripMenuItem4;
		private System.Windows.Forms.ToolStripSeparator toolStripMenuItem5;
		private System.Windows.Forms.ToolStripSeparator toolStripMenuItem6;
		private System.Windows.Forms.ToolStripSeparator toolStripMenuItem7;
		private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItemAbout;
		private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItemAddress;
		private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItemAddressList;
		private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItemAttachmentFileContextDelete;
		private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItemBirthday;
		private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItemDelete;
		private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItemDocumentTreeContextDelete;
		private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItemDocumentTreeContextDuplicate;
		private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItemDocumentTreeContextNewDocument;
		private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItemDocumentTreeContextNewFolder;
		private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItemDocumentTreeContextRename;
		private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItemDuplicate;
		private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItemEmail;
		private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItemErrorLog;
		private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItemExit;
		private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItemHelp;
		private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItemInsertPersonalizedTag;
		private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItemInsertSignature;
		private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItemLoadMail;
		private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItemMailDistributorWebSite;
		private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItemMainAddressList;
		private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItemMainEdit;
		private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItemMainExecute;
		private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItemMainFile;
		private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItemMainHelp;
		private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItemMainOption;
		private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItemName;
		private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItemNewDocument;
		private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItemNewFolder;
		private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItemOccupation;
		private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItemOpenSmtpLogFolder;
		private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItemPrefecture;
		private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItemRename;
		private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItemSelectAll;
		private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItemSend;
		private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItemTel;
		private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItemTree;
		private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItemUndo;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemTextCharactorCheck;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem75Break;
		private System.Windows.Forms.ComboBox comboBoxSmtpSetting;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.TreeView treeViewDocument;

		/// <summary>
		/// Created once and reused for every About click.
		/// </summary>
		WsLib.Forms.FormAbout		formAbout				= new WsLib.Forms.FormAbout();

		/// <summary>
		/// Created once and reused, so its position and size survive between openings; Exit saves
		/// them into property and FormMain_Load restores them.
		/// </summary>
		FormAddressList				formAddressList			= new FormAddressList();

		/// <summary>
		/// Single settings object shared by reference with the address book, options, send and log
		/// viewer dialogs, so changes made there are seen here without copying back.
		/// </summary>
		Property					property				= new Property();	

 		#endregion

		#region Windows Form Designer generated code

		/// <summary>
		/// Designer-generated layout; the event wiring here decides which handler runs, several
		/// menu and toolbar items share one handler, and the "Documents" node added here becomes
		/// Nodes[0], the root that ConstructDocumentTree fills and FormMain_Load walks from.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormMain));
			System.Windows.Forms.TreeNode treeNode1 = new System.Windows.Forms.TreeNode("Documents", 0, 0);
			this.statusBarMain = new System.Windows.Forms.StatusBar();
			this.statusBarPanelMain = new System.Windows.Forms.StatusBarPanel();
			this.statusBarPanelLastDistributionTime = new System.Windows.Forms.StatusBarPanel();
			this.statusBarPanelEditLines = new System.Windows.Forms.StatusBarPanel();
			this.statusBarPanelTargetAddressNumber = new System.Windows.Forms.StatusBarPanel();
			this.toolBarMain = new System.Windows.Forms.ToolStrip();
			this.imageListMain = new System.Windows.Forms.ImageList(this.components);
			this.toolBarButtonNewDocument = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			this.toolBarButtonSend = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
			this.toolStripButtonEditAddressBook = new System.Windows.Forms.ToolStripButton();
			this.toolBarButtonOptions = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
			this.toolStripButtonSmtpLog = new System.Windows.Forms.ToolStripButton();
			this.panelDocumentTree = new System.Windows.Forms.Panel();
			this.treeViewDocument = new System.Windows.Forms.TreeView();
			this.contextMenuStripDocumentTree = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.ToolStripMenuItemDocumentTreeContextNewDocument = new System.Windows.Forms.ToolStripMenuItem();
			this.ToolStripMenuItemDocumentTreeContextNewFolder = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem6 = new System.Windows.Forms.ToolStripSeparator();
			this.ToolStripMenuItemDocumentTreeContextDuplicate = new System.Windows.Forms.ToolStripMenuItem();
			this.ToolStripMenuItemDocumentTreeContextRename = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem7 = new System.Windows.Forms.ToolStripSeparator();
			this.ToolStripMenuItemDocumentTreeContextDelete = new System.Windows.Forms.ToolStripMenuItem();
			this.splitter1 = new System.Windows.Forms.Splitter();
			this.panelDocument = new System.Windows.Forms.Panel();
			this.groupBoxDocument = new System.Windows.Forms.GroupBox();
			this.panelAddressList = new System.Windows.Forms.Panel();
			this.label1 = new System.Windows.Forms.Label();
			this.comboBoxSmtpSetting = new System.Windows.Forms.ComboBox();
			this.groupBoxAddressList = new System.Windows.Forms.GroupBox();
			this.buttonCheckClear = new System.Windows.Forms.Button();
			this.buttonCheckAll = new System.Windows.Forms.Button();
			this.textBoxAddressListFileName = new System.Windows.Forms.TextBox();
			this.labelRuleSet = new System.Windows.Forms.Label();
			this.comboBoxRule = new System.Windows.Forms.ComboBox();
			this.buttonAddressList = new System.Windows.Forms.Button();
			this.checkedListBoxAddressList = new System.Windows.Forms.CheckedListBox();
			this.splitter2 = new System.Windows.Forms.Splitter();
			this.panelMailDocument = new System.Windows.Forms.Panel();
			this.toolBarMessageEdit = new System.Windows.Forms.ToolBar();
			this.toolBarButtonEMail = new System.Windows.Forms.ToolBarButton();
			this.toolBarButtonName = new System.Windows.Forms.ToolBarButton();
			this.toolBarButtonAddress = new System.Windows.Forms.ToolBarButton();
			this.toolBarButtonZipCode = new System.Windows.Forms.ToolBarButton();
			this.toolBarButtonPrefecture = new System.Windows.Forms.ToolBarButton();
			this.toolBarButtonTel = new System.Windows.Forms.ToolBarButton();
			this.toolBarButtonBirthday = new System.Windows.Forms.ToolBarButton();
			this.toolBarButtonOccupation = new System.Windows.Forms.ToolBarButton();
			this.toolBarButtonSeparator1 = new System.Windows.Forms.ToolBarButton();
			this.toolBarButtonSignature = new System.Windows.Forms.ToolBarButton();
			this.listViewAttachment = new System.Windows.Forms.ListView();
			this.contextMenuStripAttachmentFile = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.ToolStripMenuItemAttachmentFileContextDelete = new System.Windows.Forms.ToolStripMenuItem();
			this.textBoxMessage = new System.Windows.Forms.TextBox();
			this.buttonAddAttachment = new System.Windows.Forms.Button();
			this.labelSubject = new System.Windows.Forms.Label();
			this.textBoxSubject = new System.Windows.Forms.TextBox();
			this.saveFileDialogDocument = new System.Windows.Forms.SaveFileDialog();
			this.openFileDialogAttachment = new System.Windows.Forms.OpenFileDialog();
			this.openFileDialogMessage = new System.Windows.Forms.OpenFileDialog();
			this.menuStripMain = new System.Windows.Forms.MenuStrip();
			this.ToolStripMenuItemMainFile = new System.Windows.Forms.ToolStripMenuItem();
			this.ToolStripMenuItemNewDocument = new System.Windows.Forms.ToolStripMenuItem();
			this.ToolStripMenuItemNewFolder = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem5 = new System.Windows.Forms.ToolStripSeparator();
			this.ToolStripMenuItemExit = new System.Windows.Forms.ToolStripMenuItem();
			this.ToolStripMenuItemTree = new System.Windows.Forms.ToolStripMenuItem();
			this.ToolStripMenuItemDuplicate = new System.Windows.Forms.ToolStripMenuItem();
			this.ToolStripMenuItemRename = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripSeparator();
			this.ToolStripMenuItemDelete = new System.Windows.Forms.ToolStripMenuItem();
			this.ToolStripMenuItemMainEdit = new System.Windows.Forms.ToolStripMenuItem();
			this.ToolStripMenuItemUndo = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
			this.ToolStripMenuItemInsertPersonalizedTag = new System.Windows.Forms.ToolStripMenuItem();
			this.ToolStripMenuItemEmail = new System.Windows.Forms.ToolStripMenuItem();
			this.ToolStripMenuItemName = new System.Windows.Forms.ToolStripMenuItem();
			this.ToolStripMenuItemAddress = new System.Windows.Forms.ToolStripMenuItem();
			this.ToolStripMenuItemPrefecture = new System.Windows.Forms.ToolStripMenuItem();
			this.ToolStripMenuItemTel = new System.Windows.Forms.ToolStripMenuItem();
			this.ToolStripMenuItemBirthday = new System.Windows.Forms.ToolStripMenuItem();
			this.ToolStripMenuItemOccupation = new System.Windows.Forms.ToolStripMenuItem();
			this.ToolStripMenuItemInsertSignature = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem75Break = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripSeparator();
			this.toolStripMenuItemTextCharactorCheck = new System.Windows.Forms.ToolStripMenuItem();
			this.ToolStripMenuItemSelectAll = new System.Windows.Forms.ToolStripMenuItem();
			this.ToolStripMenuItemLoadMail = new System.Windows.Forms.ToolStripMenuItem();
			this.ToolStripMenuItemMainAddressList = new System.Windows.Forms.ToolStripMenuItem();
			this.ToolStripMenuItemAddressList = new System.Windows.Forms.ToolStripMenuItem();
			this.ToolStripMenuItemMainExecute = new System.Windows.Forms.ToolStripMenuItem();
			this.ToolStripMenuItemSend = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
			this.ToolStripMenuItemErrorLog = new System.Windows.Forms.ToolStripMenuItem();
			this.ToolStripMenuItemOpenSmtpLogFolder = new System.Windows.Forms.ToolStripMenuItem();
			this.ToolStripMenuItemMainOption = new System.Windows.Forms.ToolStripMenuItem();
			this.meruToolStripMenuItemOption = new System.Windows.Forms.ToolStripMenuItem();
			this.ToolStripMenuItemMainHelp = new System.Windows.Forms.ToolStripMenuItem();
			this.ToolStripMenuItemHelp = new System.Windows.Forms.ToolStripMenuItem();
			this.ToolStripMenuItemMailDistributorWebSite = new System.Windows.Forms.ToolStripMenuItem();
			this.ToolStripMenuItemAbout = new System.Windows.Forms.ToolStripMenuItem();
			((System.ComponentModel.ISupportInitialize)(this.statusBarPanelMain)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.statusBarPanelLastDistributionTime)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.statusBarPanelEditLines)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.statusBarPanelTargetAddressNumber)).BeginInit();
			this.toolBarMain.SuspendLayout();
			this.panelDocumentTree.SuspendLayout();
			this.contextMenuStripDocumentTree.SuspendLayout();
			this.panelDocument.SuspendLayout();
			this.groupBoxDocument.SuspendLayout();
			this.panelAddressList.SuspendLayout();
			this.groupBoxAddressList.SuspendLayout();
			this.panelMailDocument.SuspendLayout();
			this.contextMenuStripAttachmentFile.SuspendLayout();
			this.menuStripMain.SuspendLayout();
			this.SuspendLayout();
			// 
			// statusBarMain
			// 
			this.statusBarMain.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.statusBarMain.Location = new System.Drawing.Point(0, 1016);
			this.statusBarMain.Name = "statusBarMain";
			this.statusBarMain.Panels.AddRange(new System.Windows.Forms.StatusBarPanel[] {
				this.statusBarPanelMain,
				this.statusBarPanelLastDistributionTime,
				this.statusBarPanelEditLines,
				this.statusBarPanelTargetAddressNumber});
			this.statusBarMain.ShowPanels = true;
			this.statusBarMain.Size = new System.Drawing.Size(1552, 26);
			this.statusBarMain.TabIndex = 0;
			// 
			// statusBarPanelMain
			// 
			this.statusBarPanelMain.AutoSize = System.Windows.Forms.StatusBarPanelAutoSize.Spring;
			this.statusBarPanelMain.Name = "statusBarPanelMain";
			this.statusBarPanelMain.Width = 1111;
			// 
			// statusBarPanelLastDistributionTime
			// 
			this.statusBarPanelLastDistributionTime.Name = "statusBarPanelLastDistributionTime";
			this.statusBarPanelLastDistributionTime.Text = "Last Distribution: N/A";
			this.statusBarPanelLastDistributionTime.Width = 220;
			// 
			// statusBarPanelEditLines
			// 
			this.statusBarPanelEditLines.Name = "statusBarPanelEditLines";
			this.statusBarPanelEditLines.Text = "Total: 0 bytes";
			// 
			// statusBarPanelTargetAddressNumber
			// 
			this.statusBarPanelTargetAddressNumber.Name = "statusBarPanelTargetAddressNumber";
			this.statusBarPanelTargetAddressNumber.Text = "送信対象件数: 0";
			// 
			// toolBarMain
			// 
			this.toolBarMain.ImageList = this.imageListMain;
			this.toolBarMain.ImageScalingSize = new System.Drawing.Size(20, 20);
			this.toolBarMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.toolBarButtonNewDocument,
				this.toolStripSeparator1,
				this.toolBarButtonSend,
				this.toolStripSeparator2,
				this.toolStripButtonEditAddressBook,
				this.toolBarButtonOptions,
				this.toolStripSeparator3,
				this.toolStripButtonSmtpLog});
			this.toolBarMain.Location = new System.Drawing.Point(0, 28);
			this.toolBarMain.Name = "toolBarMain";
			this.toolBarMain.Size = new System.Drawing.Size(1552, 27);
			this.toolBarMain.TabIndex = 1;
			// 
			// imageListMain
			// 
			this.imageListMain.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListMain.ImageStream")));
			this.imageListMain.TransparentColor = System.Drawing.Color.Transparent;
			this.imageListMain.Images.SetKeyName(0, "Folder.ico");
			this.imageListMain.Images.SetKeyName(1, "Item.ico");
			this.imageListMain.Images.SetKeyName(2, "mail.ico");
			this.imageListMain.Images.SetKeyName(3, "Option.ico");
			this.imageListMain.Images.SetKeyName(4, "Name.ico");
			this.imageListMain.Images.SetKeyName(5, "Address.ico");
			this.imageListMain.Images.SetKeyName(6, "Zip.ico");
			this.imageListMain.Images.SetKeyName(7, "JAPAN11.ico");
			this.imageListMain.Images.SetKeyName(8, "Tel.ico");
			this.imageListMain.Images.SetKeyName(9, "Birthday.ico");
			this.imageListMain.Images.SetKeyName(10, "Job.ico");
			this.imageListMain.Images.SetKeyName(11, "Signature6.ico");
			// 
			// toolBarButtonNewDocument
			// 
			this.toolBarButtonNewDocument.Image = ((System.Drawing.Image)(resources.GetObject("toolBarButtonNewDocument.Image")));
			this.toolBarButtonNewDocument.Name = "toolBarButtonNewDocument";
			this.toolBarButtonNewDocument.Size = new System.Drawing.Size(96, 24);
			this.toolBarButtonNewDocument.Text = "新規メール";
			this.toolBarButtonNewDocument.Click += new System.EventHandler(this.toolBarButtonNewDocument_Click);
			// 
			// toolStripSeparator1
			// 
			this.toolStripSeparator1.Name = "toolStripSeparator1";
			this.toolStripSeparator1.Size = new System.Drawing.Size(6, 27);
			// 
			// toolBarButtonSend
			// 
			this.toolBarButtonSend.Enabled = false;
			this.toolBarButtonSend.Image = ((System.Drawing.Image)(resources.GetObject("toolBarButtonSend.Image")));
			this.toolBarButtonSend.Name = "toolBarButtonSend";
			this.toolBarButtonSend.Size = new System.Drawing.Size(96, 24);
			this.toolBarButtonSend.Text = "メール送信";
			this.toolBarButtonSend.Click += new System.EventHandler(this.toolBarButtonSend_Click);
			// 
			// toolStripSeparator2
			// 
			this.toolStripSeparator2.Name = "toolStripSeparator2";
			this.toolStripSeparator2.Size = new System.Drawing.Size(6, 27);
			// 
			// toolStripButtonEditAddressBook
			// 
			this.toolStripButtonEditAddressBook.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonEditAddressBook.Image")));
			this.toolStripButtonEditAddressBook.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripButtonEditAddressBook.Name = "toolStripButtonEditAddressBook";
			this.toolStripButtonEditAddressBook.Size = new System.Drawing.Size(135, 24);
			this.toolStripButtonEditAddressBook.Text = "アドレス帳の編集";
			this.toolStripButtonEditAddressBook.Click += new System.EventHandler(this.menuItemAddressList_Click);
			// 
			// toolBarButtonOptions
			// 
			this.toolBarButtonOptions.Image = ((System.Drawing.Image)(resources.GetObject("toolBarButtonOptions.Image")));
			this.toolBarButtonOptions.Name = "toolBarButtonOptions";
			this.toolBarButtonOptions.Size = new System.Drawing.Size(67, 24);
			this.toolBarButtonOptions.Text = "設定 ";
			this.toolBarButtonOptions.Click += new System.EventHandler(this.toolBarButtonOptions_Click);
			// 
			// toolStripSeparator3
			// 
			this.toolStripSeparator3.Name = "toolStripSeparator3";
			this.toolStripSeparator3.Size = new System.Drawing.Size(6, 27);
			// 
			// toolStripButtonSmtpLog
			// 
			this.toolStripButtonSmtpLog.Checked = true;
			this.toolStripButtonSmtpLog.CheckOnClick = true;
			this.toolStripButtonSmtpLog.CheckState = System.Windows.Forms.CheckState.Checked;
			this.toolStripButtonSmtpLog.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonSmtpLog.Image")));
			this.toolStripButtonSmtpLog.ImageTransparentColor = System.Drawing.Color.Transparent;
			this.toolStripButtonSmtpLog.Name = "toolStripButtonSmtpLog";
			this.toolStripButtonSmtpLog.Size = new System.Drawing.Size(115, 24);
			this.toolStripButtonSmtpLog.Text = "SMTPログON";
			this.toolStripButtonSmtpLog.Click += new System.EventHandler(this.toolStripButtonSmtpLog_Click);
			// 
			// panelDocumentTree
			// 
			this.panelDocumentTree.Controls.Add(this.treeViewDocument);
			this.panelDocumentTree.Dock = System.Windows.Forms.DockStyle.Left;
			this.panelDocumentTree.Location = new System.Drawing.Point(0, 55);
			this.panelDocumentTree.Name = "panelDocumentTree";
			this.panelDocumentTree.Size = new System.Drawing.Size(235, 961);
			this.panelDocumentTree.TabIndex = 2;
			// 
			// treeViewDocument
			// 
			this.treeViewDocument.AllowDrop = true;
			this.treeViewDocument.BackColor = System.Drawing.SystemColors.Info;
			this.treeViewDocument.ContextMenuStrip = this.contextMenuStripDocumentTree;
			this.treeViewDocument.Dock = System.Windows.Forms.DockStyle.Fill;
			this.treeViewDocument.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.treeViewDocument.HideSelection = false;
			this.treeViewDocument.ImageIndex = 0;
			this.treeViewDocument.ImageList = this.imageListMain;
			this.treeViewDocument.Location = new System.Drawing.Point(0, 0);
			this.treeViewDocument.Name = "treeViewDocument";
			treeNode1.ImageIndex = 0;
			treeNode1.Name = "";
			treeNode1.SelectedImageIndex = 0;
			treeNode1.Text = "Documents";
			this.treeViewDocument.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
				treeNode1});
			this.treeViewDocument.SelectedImageIndex = 0;
			this.treeViewDocument.Size = new System.Drawing.Size(235, 961);
			this.treeViewDocument.TabIndex = 0;
			this.treeViewDocument.ItemDrag += new System.Windows.Forms.ItemDragEventHandler(this.treeViewDocument_ItemDrag);
			this.treeViewDocument.BeforeSelect += new System.Windows.Forms.TreeViewCancelEventHandler(this.treeViewDocument_BeforeSelect);
			this.treeViewDocument.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.treeViewDocument_AfterSelect);
			this.treeViewDocument.DragDrop += new System.Windows.Forms.DragEventHandler(this.treeViewDocument_DragDrop);
			this.treeViewDocument.DragEnter += new System.Windows.Forms.DragEventHandler(this.treeViewDocument_DragEnter);
			this.treeViewDocument.DragOver += new System.Windows.Forms.DragEventHandler(this.treeViewDocument_DragOver);
			this.treeViewDocument.MouseDown += new System.Windows.Forms.MouseEventHandler(this.treeViewDocument_MouseDown);
			// 
			// contextMenuStripDocumentTree
			// 
			this.contextMenuStripDocumentTree.ImageScalingSize = new System.Drawing.Size(20, 20);
			this.contextMenuStripDocumentTree.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.ToolStripMenuItemDocumentTreeContextNewDocument,
				this.ToolStripMenuItemDocumentTreeContextNewFolder,
				this.toolStripMenuItem6,
				this.ToolStripMenuItemDocumentTreeContextDuplicate,
				this.ToolStripMenuItemDocumentTreeContextRename,
				this.toolStripMenuItem7,
				this.ToolStripMenuItemDocumentTreeContextDelete});
			this.contextMenuStripDocumentTree.Name = "contextMenuStripDocumentTree";
			this.contextMenuStripDocumentTree.Size = new System.Drawing.Size(183, 136);
			// 
			// ToolStripMenuItemDocumentTreeContextNewDocument
			// 
			this.ToolStripMenuItemDocumentTreeContextNewDocument.Name = "ToolStripMenuItemDocumentTreeContextNewDocument";
			this.ToolStripMenuItemDocumentTreeContextNewDocument.Size = new System.Drawing.Size(182, 24);
			this.ToolStripMenuItemDocumentTreeContextNewDocument.Text = "新規メール作成";
			this.ToolStripMenuItemDocumentTreeContextNewDocument.Click += new System.EventHandler(this.menuItemNewDocument_Click);
			// 
			// ToolStripMenuItemDocumentTreeContextNewFolder
			// 
			this.ToolStripMenuItemDocumentTreeContextNewFolder.Name = "ToolStripMenuItemDocumentTreeContextNewFolder";
			this.ToolStripMenuItemDocumentTreeContextNewFolder.Size = new System.Drawing.Size(182, 24);
			this.ToolStripMenuItemDocumentTreeContextNewFolder.Text = "新規フォルダ作成";
			this.ToolStripMenuItemDocumentTreeContextNewFolder.Click += new System.EventHandler(this.menuItemDocumentFolder_Click);
			// 
			// toolStripMenuItem6
			// 
			this.toolStripMenuItem6.Name = "toolStripMenuItem6";
			this.toolStripMenuItem6.Size = new System.Drawing.Size(179, 6);
			// 
			// ToolStripMenuItemDocumentTreeContextDuplicate
			// 
			this.ToolStripMenuItemDocumentTreeContextDuplicate.Name = "ToolStripMenuItemDocumentTreeContextDuplicate";
			this.ToolStripMenuItemDocumentTreeContextDuplicate.Size = new System.Drawing.Size(182, 24);
			this.ToolStripMenuItemDocumentTreeContextDuplicate.Text = "複製";
			this.ToolStripMenuItemDocumentTreeContextDuplicate.Click += new System.EventHandler(this.menuItemDuplicate_Click);
			// 
			// ToolStripMenuItemDocumentTreeContextRename
			// 
			this.ToolStripMenuItemDocumentTreeContextRename.Name = "ToolStripMenuItemDocumentTreeContextRename";
			this.ToolStripMenuItemDocumentTreeContextRename.Size = new System.Drawing.Size(182, 24);
			this.ToolStripMenuItemDocumentTreeContextRename.Text = "名前の変更";
			this.ToolStripMenuItemDocumentTreeContextRename.Click += new System.EventHandler(this.menuItemRename_Click);
			// 
			// toolStripMenuItem7
			// 
			this.toolStripMenuItem7.Name = "toolStripMenuItem7";
			this.toolStripMenuItem7.Size = new System.Drawing.Size(179, 6);
			// 
			// ToolStripMenuItemDocumentTreeContextDelete
			// 
			this.ToolStripMenuItemDocumentTreeContextDelete.Name = "ToolStripMenuItemDocumentTreeContextDelete";
			this.ToolStripMenuItemDocumentTreeContextDelete.Size = new System.Drawing.Size(182, 24);
			this.ToolStripMenuItemDocumentTreeContextDelete.Text = "削除";
			this.ToolStripMenuItemDocumentTreeContextDelete.Click += new System.EventHandler(this.menuItemDelete_Click);
			// 
			// splitter1
			// 
			this.splitter1.Location = new System.Drawing.Point(235, 55);
			this.splitter1.Name = "splitter1";
			this.splitter1.Size = new System.Drawing.Size(4, 961);
			this.splitter1.TabIndex = 4;
			this.splitter1.TabStop = false;
			// 
			// panelDocument
			// 
			this.panelDocument.Controls.Add(this.groupBoxDocument);
			this.panelDocument.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panelDocument.Location = new System.Drawing.Point(239, 55);
			this.panelDocument.Name = "panelDocument";
			this.panelDocument.Size = new System.Drawing.Size(1313, 961);
			this.panelDocument.TabIndex = 5;
			// 
			// groupBoxDocument
			// 
			this.groupBoxDocument.Controls.Add(this.panelAddressList);
			this.groupBoxDocument.Controls.Add(this.splitter2);
			this.groupBoxDocument.Controls.Add(this.panelMailDocument);
			this.groupBoxDocument.Dock = System.Windows.Forms.DockStyle.Fill;
			this.groupBoxDocument.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.groupBoxDocument.Location = new System.Drawing.Point(0, 0);
			this.groupBoxDocument.Name = "groupBoxDocument";
			this.groupBoxDocument.Size = new System.Drawing.Size(1313, 961);
			this.groupBoxDocument.TabIndex = 4;
			this.groupBoxDocument.TabStop = false;
			this.groupBoxDocument.Text = "メール";
			// 
			// panelAddressList
			// 
			this.panelAddressList.Controls.Add(this.label1);
			this.panelAddressList.Controls.Add(this.comboBoxSmtpSetting);
			this.panelAddressList.Controls.Add(this.groupBoxAddressList);
			this.panelAddressList.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panelAddressList.Location = new System.Drawing.Point(623, 26);
			this.panelAddressList.Name = "panelAddressList";
			this.panelAddressList.Size = new System.Drawing.Size(687, 932);
			this.panelAddressList.TabIndex = 3;
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(11, 8);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(81, 23);
			this.label1.TabIndex = 2;
			this.label1.Text = "SMTP設定";
			// 
			// comboBoxSmtpSetting
			// 
			this.comboBoxSmtpSetting.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxSmtpSetting.Items.AddRange(new object[] {
				"SMTP設定1",
				"SMTP設定2",
				"SMTP設定3",
				"SMTP設定4"});
			this.comboBoxSmtpSetting.Location = new System.Drawing.Point(111, 4);
			this.comboBoxSmtpSetting.Name = "comboBoxSmtpSetting";
			this.comboBoxSmtpSetting.Size = new System.Drawing.Size(161, 31);
			this.comboBoxSmtpSetting.TabIndex = 1;
			this.comboBoxSmtpSetting.SelectedIndexChanged += new System.EventHandler(this.comboBoxSmtpSetting_SelectedIndexChanged);
			// 
			// groupBoxAddressList
			// 
			this.groupBoxAddressList.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.groupBoxAddressList.Controls.Add(this.buttonCheckClear);
			this.groupBoxAddressList.Controls.Add(this.buttonCheckAll);
			this.groupBoxAddressList.Controls.Add(this.textBoxAddressListFileName);
			this.groupBoxAddressList.Controls.Add(this.labelRuleSet);
			this.groupBoxAddressList.Controls.Add(this.comboBoxRule);
			this.groupBoxAddressList.Controls.Add(this.buttonAddressList);
			this.groupBoxAddressList.Controls.Add(this.checkedListBoxAddressList);
			this.groupBoxAddressList.Location = new System.Drawing.Point(0, 44);
			this.groupBoxAddressList.Name = "groupBoxAddressList";
			this.groupBoxAddressList.Size = new System.Drawing.Size(682, 882);
			this.groupBoxAddressList.TabIndex = 0;
			this.groupBoxAddressList.TabStop = false;
			this.groupBoxAddressList.Text = "送信リスト";
			// 
			// buttonCheckClear
			// 
			this.buttonCheckClear.Location = new System.Drawing.Point(193, 92);
			this.buttonCheckClear.Name = "buttonCheckClear";
			this.buttonCheckClear.Size = new System.Drawing.Size(178, 30);
			this.buttonCheckClear.TabIndex = 9;
			this.buttonCheckClear.Text = "チェックをクリアする";
			this.buttonCheckClear.Click += new System.EventHandler(this.buttonCheckClear_Click);
			// 
			// buttonCheckAll
			// 
			this.buttonCheckAll.Location = new System.Drawing.Point(8, 92);
			this.buttonCheckAll.Name = "buttonCheckAll";
			this.buttonCheckAll.Size = new System.Drawing.Size(178, 30);
			this.buttonCheckAll.TabIndex = 8;
			this.buttonCheckAll.Text = "すべてにチェックする";
			this.buttonCheckAll.Click += new System.EventHandler(this.buttonCheckAll_Click);
			// 
			// textBoxAddressListFileName
			// 
			this.textBoxAddressListFileName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.textBoxAddressListFileName.BackColor = System.Drawing.SystemColors.Window;
			this.textBoxAddressListFileName.Location = new System.Drawing.Point(11, 22);
			this.textBoxAddressListFileName.Name = "textBoxAddressListFileName";
			this.textBoxAddressListFileName.ReadOnly = true;
			this.textBoxAddressListFileName.Size = new System.Drawing.Size(479, 30);
			this.textBoxAddressListFileName.TabIndex = 6;
			// 
			// labelRuleSet
			// 
			this.labelRuleSet.Location = new System.Drawing.Point(11, 62);
			this.labelRuleSet.Name = "labelRuleSet";
			this.labelRuleSet.Size = new System.Drawing.Size(74, 24);
			this.labelRuleSet.TabIndex = 5;
			this.labelRuleSet.Text = "ルール";
			// 
			// comboBoxRule
			// 
			this.comboBoxRule.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.comboBoxRule.Items.AddRange(new object[] {
				"すべてのアドレスに送信",
				"RuleSet1"});
			this.comboBoxRule.Location = new System.Drawing.Point(94, 58);
			this.comboBoxRule.Name = "comboBoxRule";
			this.comboBoxRule.Size = new System.Drawing.Size(582, 31);
			this.comboBoxRule.TabIndex = 4;
			this.comboBoxRule.Text = "すべてのアドレスに送信";
			this.comboBoxRule.SelectedIndexChanged += new System.EventHandler(this.comboBoxRule_SelectedIndexChanged);
			// 
			// buttonAddressList
			// 
			this.buttonAddressList.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.buttonAddressList.Location = new System.Drawing.Point(499, 22);
			this.buttonAddressList.Name = "buttonAddressList";
			this.buttonAddressList.Size = new System.Drawing.Size(177, 32);
			this.buttonAddressList.TabIndex = 3;
			this.buttonAddressList.Text = "アドレス帳を指定";
			this.buttonAddressList.Click += new System.EventHandler(this.buttonAddressList_Click);
			// 
			// checkedListBoxAddressList
			// 
			this.checkedListBoxAddressList.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.checkedListBoxAddressList.CheckOnClick = true;
			this.checkedListBoxAddressList.Location = new System.Drawing.Point(6, 125);
			this.checkedListBoxAddressList.Name = "checkedListBoxAddressList";
			this.checkedListBoxAddressList.Size = new System.Drawing.Size(670, 704);
			this.checkedListBoxAddressList.TabIndex = 1;
			this.checkedListBoxAddressList.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.checkedListBoxAddressList_ItemCheck);
			this.checkedListBoxAddressList.SelectedIndexChanged += new System.EventHandler(this.checkedListBoxAddressList_SelectedIndexChanged);
			// 
			// splitter2
			// 
			this.splitter2.Location = new System.Drawing.Point(619, 26);
			this.splitter2.Name = "splitter2";
			this.splitter2.Size = new System.Drawing.Size(4, 932);
			this.splitter2.TabIndex = 2;
			this.splitter2.TabStop = false;
			// 
			// panelMailDocument
			// 
			this.panelMailDocument.Controls.Add(this.toolBarMessageEdit);
			this.panelMailDocument.Controls.Add(this.listViewAttachment);
			this.panelMailDocument.Controls.Add(this.textBoxMessage);
			this.panelMailDocument.Controls.Add(this.buttonAddAttachment);
			this.panelMailDocument.Controls.Add(this.labelSubject);
			this.panelMailDocument.Controls.Add(this.textBoxSubject);
			this.panelMailDocument.Dock = System.Windows.Forms.DockStyle.Left;
			this.panelMailDocument.Location = new System.Drawing.Point(3, 26);
			this.panelMailDocument.Name = "panelMailDocument";
			this.panelMailDocument.Size = new System.Drawing.Size(616, 932);
			this.panelMailDocument.TabIndex = 1;
			// 
			// toolBarMessageEdit
			// 
			this.toolBarMessageEdit.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.toolBarMessageEdit.Appearance = System.Windows.Forms.ToolBarAppearance.Flat;
			this.toolBarMessageEdit.Buttons.AddRange(new System.Windows.Forms.ToolBarButton[] {
				this.toolBarButtonEMail,
				this.toolBarButtonName,
				this.toolBarButtonAddress,
				this.toolBarButtonZipCode,
				this.toolBarButtonPrefecture,
				this.toolBarButtonTel,
				this.toolBarButtonBirthday,
				this.toolBarButtonOccupation,
				this.toolBarButtonSeparator1,
				this.toolBarButtonSignature});
			this.toolBarMessageEdit.Dock = System.Windows.Forms.DockStyle.None;
			this.toolBarMessageEdit.DropDownArrows = true;
			this.toolBarMessageEdit.ImageList = this.imageListMain;
			this.toolBarMessageEdit.Location = new System.Drawing.Point(8, 98);
			this.toolBarMessageEdit.Name = "toolBarMessageEdit";
			this.toolBarMessageEdit.ShowToolTips = true;
			this.toolBarMessageEdit.Size = new System.Drawing.Size(604, 28);
			this.toolBarMessageEdit.TabIndex = 8;
			this.toolBarMessageEdit.ButtonClick += new System.Windows.Forms.ToolBarButtonClickEventHandler(this.toolBarMessageEdit_ButtonClick);
			// 
			// toolBarButtonEMail
			// 
			this.toolBarButtonEMail.ImageIndex = 2;
			this.toolBarButtonEMail.Name = "toolBarButtonEMail";
			this.toolBarButtonEMail.ToolTipText = "e-mail";
			// 
			// toolBarButtonName
			// 
			this.toolBarButtonName.ImageIndex = 4;
			this.toolBarButtonName.Name = "toolBarButtonName";
			this.toolBarButtonName.ToolTipText = "名前";
			// 
			// toolBarButtonAddress
			// 
			this.toolBarButtonAddress.ImageIndex = 5;
			this.toolBarButtonAddress.Name = "toolBarButtonAddress";
			this.toolBarButtonAddress.ToolTipText = "住所";
			// 
			// toolBarButtonZipCode
			// 
			this.toolBarButtonZipCode.ImageIndex = 6;
			this.toolBarButtonZipCode.Name = "toolBarButtonZipCode";
			this.toolBarButtonZipCode.ToolTipText = "郵便番号";
			// 
			// toolBarButtonPrefecture
			// 
			this.toolBarButtonPrefecture.ImageIndex = 7;
			this.toolBarButtonPrefecture.Name = "toolBarButtonPrefecture";
			this.toolBarButtonPrefecture.ToolTipText = "都道府県";
			// 
			// toolBarButtonTel
			// 
			this.toolBarButtonTel.ImageIndex = 8;
			this.toolBarButtonTel.Name = "toolBarButtonTel";
			this.toolBarButtonTel.ToolTipText = "電話番号";
			// 
			// toolBarButtonBirthday
			// 
			this.toolBarButtonBirthday.ImageIndex = 9;
			this.toolBarButtonBirthday.Name = "toolBarButtonBirthday";
			this.toolBarButtonBirthday.ToolTipText = "誕生日";
			// 
			// toolBarButtonOccupation
			// 
			this.toolBarButtonOccupation.ImageIndex = 10;
			this.toolBarButtonOccupation.Name = "toolBarButtonOccupation";
			this.toolBarButtonOccupation.ToolTipText = "職業";
			// 
			// toolBarButtonSeparator1
			// 
			this.toolBarButtonSeparator1.Name = "toolBarButtonSeparator1";
			this.toolBarButtonSeparator1.Style = System.Windows.Forms.ToolBarButtonStyle.Separator;
			// 
			// toolBarButtonSignature
			// 
			this.toolBarButtonSignature.ImageIndex = 11;
			this.toolBarButtonSignature.Name = "toolBarButtonSignature";
			this.toolBarButtonSignature.ToolTipText = "署名";
			// 
			// listViewAttachment
			// 
			this.listViewAttachment.AllowDrop = true;
			this.listViewAttachment.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.listViewAttachment.ContextMenuStrip = this.contextMenuStripAttachmentFile;
			this.listViewAttachment.Enabled = false;
			this.listViewAttachment.Location = new System.Drawing.Point(78, 44);
			this.listViewAttachment.Name = "listViewAttachment";
			this.listViewAttachment.Size = new System.Drawing.Size(532, 46);
			this.listViewAttachment.SmallImageList = this.imageListMain;
			this.listViewAttachment.TabIndex = 7;
			this.listViewAttachment.UseCompatibleStateImageBehavior = false;
			this.listViewAttachment.View = System.Windows.Forms.View.List;
			this.listViewAttachment.DragDrop += new System.Windows.Forms.DragEventHandler(this.listViewAttachment_DragDrop);
			this.listViewAttachment.DragEnter += new System.Windows.Forms.DragEventHandler(this.listViewAttachment_DragEnter);
			this.listViewAttachment.KeyDown += new System.Windows.Forms.KeyEventHandler(this.listViewAttachment_KeyDown);
			// 
			// contextMenuStripAttachmentFile
			// 
			this.contextMenuStripAttachmentFile.ImageScalingSize = new System.Drawing.Size(20, 20);
			this.contextMenuStripAttachmentFile.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.ToolStripMenuItemAttachmentFileContextDelete});
			this.contextMenuStripAttachmentFile.Name = "contextMenuStripAttachmentFile";
			this.contextMenuStripAttachmentFile.Size = new System.Drawing.Size(109, 28);
			// 
			// ToolStripMenuItemAttachmentFileContextDelete
			// 
			this.ToolStripMenuItemAttachmentFileContextDelete.Name = "ToolStripMenuItemAttachmentFileContextDelete";
			this.ToolStripMenuItemAttachmentFileContextDelete.Size = new System.Drawing.Size(108, 24);
			this.ToolStripMenuItemAttachmentFileContextDelete.Text = "削除";
			this.ToolStripMenuItemAttachmentFileContextDelete.Click += new System.EventHandler(this.menuItemRemoveAttachmentFile_Click);
			// 
			// textBoxMessage
			// 
			this.textBoxMessage.AcceptsTab = true;
			this.textBoxMessage.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.textBoxMessage.Enabled = false;
			this.textBoxMessage.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.textBoxMessage.Location = new System.Drawing.Point(8, 135);
			this.textBoxMessage.MaxLength = 0;
			this.textBoxMessage.Multiline = true;
			this.textBoxMessage.Name = "textBoxMessage";
			this.textBoxMessage.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.textBoxMessage.Size = new System.Drawing.Size(605, 791);
			this.textBoxMessage.TabIndex = 5;
			this.textBoxMessage.TextChanged += new System.EventHandler(this.textBoxMessage_TextChanged);
			this.textBoxMessage.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxMessage_KeyDown);
			// 
			// buttonAddAttachment
			// 
			this.buttonAddAttachment.Enabled = false;
			this.buttonAddAttachment.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.buttonAddAttachment.Location = new System.Drawing.Point(6, 44);
			this.buttonAddAttachment.Name = "buttonAddAttachment";
			this.buttonAddAttachment.Size = new System.Drawing.Size(67, 30);
			this.buttonAddAttachment.TabIndex = 4;
			this.buttonAddAttachment.Text = "添付";
			this.buttonAddAttachment.UseVisualStyleBackColor = true;
			this.buttonAddAttachment.Click += new System.EventHandler(this.buttonAddAttachment_Click);
			// 
			// labelSubject
			// 
			this.labelSubject.Location = new System.Drawing.Point(11, 9);
			this.labelSubject.Name = "labelSubject";
			this.labelSubject.Size = new System.Drawing.Size(62, 19);
			this.labelSubject.TabIndex = 1;
			this.labelSubject.Text = "件名:";
			// 
			// textBoxSubject
			// 
			this.textBoxSubject.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.textBoxSubject.Enabled = false;
			this.textBoxSubject.Location = new System.Drawing.Point(78, 5);
			this.textBoxSubject.Name = "textBoxSubject";
			this.textBoxSubject.Size = new System.Drawing.Size(532, 30);
			this.textBoxSubject.TabIndex = 0;
			this.textBoxSubject.TextChanged += new System.EventHandler(this.textBoxSubject_TextChanged);
			// 
			// saveFileDialogDocument
			// 
			this.saveFileDialogDocument.DefaultExt = "xml";
			this.saveFileDialogDocument.Filter = "XML Files | *.xml";
			// 
			// openFileDialogAttachment
			// 
			this.openFileDialogAttachment.Multiselect = true;
			this.openFileDialogAttachment.Title = "Attachment File";
			// 
			// openFileDialogMessage
			// 
			this.openFileDialogMessage.Filter = "Text Files|*.txt";
			this.openFileDialogMessage.Title = "Load Message";
			// 
			// menuStripMain
			// 
			this.menuStripMain.ImageScalingSize = new System.Drawing.Size(20, 20);
			this.menuStripMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.ToolStripMenuItemMainFile,
				this.ToolStripMenuItemTree,
				this.ToolStripMenuItemMainEdit,
				this.ToolStripMenuItemMainAddressList,
				this.ToolStripMenuItemMainExecute,
				this.ToolStripMenuItemMainOption,
				this.ToolStripMenuItemMainHelp});
			this.menuStripMain.Location = new System.Drawing.Point(0, 0);
			this.menuStripMain.Name = "menuStripMain";
			this.menuStripMain.Size = new System.Drawing.Size(1552, 28);
			this.menuStripMain.TabIndex = 6;
			this.menuStripMain.Text = "menuStrip1";
			// 
			// ToolStripMenuItemMainFile
			// 
			this.ToolStripMenuItemMainFile.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.ToolStripMenuItemNewDocument,
				this.ToolStripMenuItemNewFolder,
				this.toolStripMenuItem5,
				this.ToolStripMenuItemExit});
			this.ToolStripMenuItemMainFile.Name = "ToolStripMenuItemMainFile";
			this.ToolStripMenuItemMainFile.Size = new System.Drawing.Size(79, 24);
			this.ToolStripMenuItemMainFile.Text = "ファイル(&F)";
			// 
			// ToolStripMenuItemNewDocument
			// 
			this.ToolStripMenuItemNewDocument.Image = ((System.Drawing.Image)(resources.GetObject("ToolStripMenuItemNewDocument.Image")));
			this.ToolStripMenuItemNewDocument.Name = "ToolStripMenuItemNewDocument";
			this.ToolStripMenuItemNewDocument.Size = new System.Drawing.Size(205, 26);
			this.ToolStripMenuItemNewDocument.Text = "新規メール作成(&N)";
			this.ToolStripMenuItemNewDocument.Click += new System.EventHandler(this.menuItemNewDocument_Click);
			// 
			// ToolStripMenuItemNewFolder
			// 
			this.ToolStripMenuItemNewFolder.Image = ((System.Drawing.Image)(resources.GetObject("ToolStripMenuItemNewFolder.Image")));
			this.ToolStripMenuItemNewFolder.Name = "ToolStripMenuItemNewFolder";
			this.ToolStripMenuItemNewFolder.Size = new System.Drawing.Size(205, 26);
			this.ToolStripMenuItemNewFolder.Text = "新規フォルダ作成(&F)";
			this.ToolStripMenuItemNewFolder.Click += new System.EventHandler(this.menuItemDocumentFolder_Click);
			// 
			// toolStripMenuItem5
			// 
			this.toolStripMenuItem5.Name = "toolStripMenuItem5";
			this.toolStripMenuItem5.Size = new System.Drawing.Size(202, 6);
			// 
			// ToolStripMenuItemExit
			// 
			this.ToolStripMenuItemExit.Name = "ToolStripMenuItemExit";
			this.ToolStripMenuItemExit.Size = new System.Drawing.Size(205, 26);
			this.ToolStripMenuItemExit.Text = "終了(&X)";
			this.ToolStripMenuItemExit.Click += new System.EventHandler(this.menuItemExit_Click);
			// 
			// ToolStripMenuItemTree
			// 
			this.ToolStripMenuItemTree.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.ToolStripMenuItemDuplicate,
				this.ToolStripMenuItemRename,
				this.toolStripMenuItem4,
				this.ToolStripMenuItemDelete});
			this.ToolStripMenuItemTree.Name = "ToolStripMenuItemTree";
			this.ToolStripMenuItemTree.Size = new System.Drawing.Size(101, 24);
			this.ToolStripMenuItemTree.Text = "ツリー編集(&T)";
			// 
			// ToolStripMenuItemDuplicate
			// 
			this.ToolStripMenuItemDuplicate.Name = "ToolStripMenuItemDuplicate";
			this.ToolStripMenuItemDuplicate.Size = new System.Drawing.Size(175, 26);
			this.ToolStripMenuItemDuplicate.Text = "複製(&U)";
			this.ToolStripMenuItemDuplicate.Click += new System.EventHandler(this.menuItemDuplicate_Click);
			// 
			// ToolStripMenuItemRename
			// 
			this.ToolStripMenuItemRename.Name = "ToolStripMenuItemRename";
			this.ToolStripMenuItemRename.Size = new System.Drawing.Size(175, 26);
			this.ToolStripMenuItemRename.Text = "名前の変更(&R)";
			this.ToolStripMenuItemRename.Click += new System.EventHandler(this.menuItemRename_Click);
			// 
			// toolStripMenuItem4
			// 
			this.toolStripMenuItem4.Name = "toolStripMenuItem4";
			this.toolStripMenuItem4.Size = new System.Drawing.Size(172, 6);
			// 
			// ToolStripMenuItemDelete
			// 
			this.ToolStripMenuItemDelete.Image = ((System.Drawing.Image)(resources.GetObject("ToolStripMenuItemDelete.Image")));
			this.ToolStripMenuItemDelete.Name = "ToolStripMenuItemDelete";
			this.ToolStripMenuItemDelete.Size = new System.Drawing.Size(175, 26);
			this.ToolStripMenuItemDelete.Text = "削除(&D)";
			this.ToolStripMenuItemDelete.Click += new System.EventHandler(this.menuItemDelete_Click);
			// 
			// ToolStripMenuItemMainEdit
			// 
			this.ToolStripMenuItemMainEdit.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.ToolStripMenuItemUndo,
				this.toolStripMenuItem2,
				this.ToolStripMenuItemInsertPersonalizedTag,
				this.ToolStripMenuItemInsertSignature,
				this.toolStripMenuItem75Break,
				this.toolStripMenuItem3,
				this.toolStripMenuItemTextCharactorCheck,
				this.ToolStripMenuItemSelectAll,
				this.ToolStripMenuItemLoadMail});
			this.ToolStripMenuItemMainEdit.Name = "ToolStripMenuItemMainEdit";
			this.ToolStripMenuItemMainEdit.Size = new System.Drawing.Size(99, 24);
			this.ToolStripMenuItemMainEdit.Text = "本文編集(&E)";
			// 
			// ToolStripMenuItemUndo
			// 
			this.ToolStripMenuItemUndo.Name = "ToolStripMenuItemUndo";
			this.ToolStripMenuItemUndo.Size = new System.Drawing.Size(314, 26);
			this.ToolStripMenuItemUndo.Text = "元に戻す";
			this.ToolStripMenuItemUndo.Click += new System.EventHandler(this.menuItemUndo_Click);
			// 
			// toolStripMenuItem2
			// 
			this.toolStripMenuItem2.Name = "toolStripMenuItem2";
			this.toolStripMenuItem2.Size = new System.Drawing.Size(311, 6);
			// 
			// ToolStripMenuItemInsertPersonalizedTag
			// 
			this.ToolStripMenuItemInsertPersonalizedTag.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.ToolStripMenuItemEmail,
				this.ToolStripMenuItemName,
				this.ToolStripMenuItemAddress,
				this.ToolStripMenuItemPrefecture,
				this.ToolStripMenuItemTel,
				this.ToolStripMenuItemBirthday,
				this.ToolStripMenuItemOccupation});
			this.ToolStripMenuItemInsertPersonalizedTag.Name = "ToolStripMenuItemInsertPersonalizedTag";
			this.ToolStripMenuItemInsertPersonalizedTag.Size = new System.Drawing.Size(314, 26);
			this.ToolStripMenuItemInsertPersonalizedTag.Text = "パーソナライズド文字列の挿入(&P)";
			// 
			// ToolStripMenuItemEmail
			// 
			this.ToolStripMenuItemEmail.Name = "ToolStripMenuItemEmail";
			this.ToolStripMenuItemEmail.Size = new System.Drawing.Size(165, 26);
			this.ToolStripMenuItemEmail.Text = "電子メール(&E)";
			this.ToolStripMenuItemEmail.Click += new System.EventHandler(this.menuItemMailInsertEmailTag_Click);
			// 
			// ToolStripMenuItemName
			// 
			this.ToolStripMenuItemName.Name = "ToolStripMenuItemName";
			this.ToolStripMenuItemName.Size = new System.Drawing.Size(165, 26);
			this.ToolStripMenuItemName.Text = "名前(&N)";
			this.ToolStripMenuItemName.Click += new System.EventHandler(this.menuItemMainInsertNameTag_Click);
			// 
			// ToolStripMenuItemAddress
			// 
			this.ToolStripMenuItemAddress.Name = "ToolStripMenuItemAddress";
			this.ToolStripMenuItemAddress.Size = new System.Drawing.Size(165, 26);
			this.ToolStripMenuItemAddress.Text = "住所(&A)";
			this.ToolStripMenuItemAddress.Click += new System.EventHandler(this.menuItemMainInsertAddressTag_Click);
			// 
			// ToolStripMenuItemPrefecture
			// 
			this.ToolStripMenuItemPrefecture.Name = "ToolStripMenuItemPrefecture";
			this.ToolStripMenuItemPrefecture.Size = new System.Drawing.Size(165, 26);
			this.ToolStripMenuItemPrefecture.Text = "都道府県(&Z)";
			this.ToolStripMenuItemPrefecture.Click += new System.EventHandler(this.menuItemMainInsertPrefectureTag_Click);
			// 
			// ToolStripMenuItemTel
			// 
			this.ToolStripMenuItemTel.Name = "ToolStripMenuItemTel";
			this.ToolStripMenuItemTel.Size = new System.Drawing.Size(165, 26);
			this.ToolStripMenuItemTel.Text = "電話番号(&P)";
			this.ToolStripMenuItemTel.Click += new System.EventHandler(this.menuItemMainInsertTelTag_Click);
			// 
			// ToolStripMenuItemBirthday
			// 
			this.ToolStripMenuItemBirthday.Name = "ToolStripMenuItemBirthday";
			this.ToolStripMenuItemBirthday.Size = new System.Drawing.Size(165, 26);
			this.ToolStripMenuItemBirthday.Text = "誕生日(&B)";
			this.ToolStripMenuItemBirthday.Click += new System.EventHandler(this.menuItemMainInsertBirthdayTag_Click);
			// 
			// ToolStripMenuItemOccupation
			// 
			this.ToolStripMenuItemOccupation.Name = "ToolStripMenuItemOccupation";
			this.ToolStripMenuItemOccupation.Size = new System.Drawing.Size(165, 26);
			this.ToolStripMenuItemOccupation.Text = "職業(&O)";
			this.ToolStripMenuItemOccupation.Click += new System.EventHandler(this.menuItemMainInsertOccupationTag_Click);
			// 
			// ToolStripMenuItemInsertSignature
			// 
			this.ToolStripMenuItemInsertSignature.Name = "ToolStripMenuItemInsertSignature";
			this.ToolStripMenuItemInsertSignature.Size = new System.Drawing.Size(314, 26);
			this.ToolStripMenuItemInsertSignature.Text = "署名の挿入(&S)";
			this.ToolStripMenuItemInsertSignature.Click += new System.EventHandler(this.menuItemInsertSignature_Click);
			// 
			// toolStripMenuItem75Break
			// 
			this.toolStripMenuItem75Break.Name = "toolStripMenuItem75Break";
			this.toolStripMenuItem75Break.Size = new System.Drawing.Size(314, 26);
			this.toolStripMenuItem75Break.Text = "75文字目に改行を入れる";
			this.toolStripMenuItem75Break.Click += new System.EventHandler(this.toolStripMenuItem75Break_Click);
			// 
			// toolStripMenuItem3
			// 
			this.toolStripMenuItem3.Name = "toolStripMenuItem3";
			this.toolStripMenuItem3.Size = new System.Drawing.Size(311, 6);
			// 
			// toolStripMenuItemTextCharactorCheck
			// 
			this.toolStripMenuItemTextCharactorCheck.Name = "toolStripMenuItemTextCharactorCheck";
			this.toolStripMenuItemTextCharactorCheck.Size = new System.Drawing.Size(314, 26);
			this.toolStripMenuItemTextCharactorCheck.Text = "機種依存文字、半角カナチェック";
			this.toolStripMenuItemTextCharactorCheck.Click += new System.EventHandler(this.toolStripMenuItemTextCharactorCheck_Click);
			// 
			// ToolStripMenuItemSelectAll
			// 
			this.ToolStripMenuItemSelectAll.Name = "ToolStripMenuItemSelectAll";
			this.ToolStripMenuItemSelectAll.Size = new System.Drawing.Size(314, 26);
			this.ToolStripMenuItemSelectAll.Text = "すべて選択";
			this.ToolStripMenuItemSelectAll.Click += new System.EventHandler(this.menuItemSelectAll_Click);
			// 
			// ToolStripMenuItemLoadMail
			// 
			this.ToolStripMenuItemLoadMail.Name = "ToolStripMenuItemLoadMail";
			this.ToolStripMenuItemLoadMail.Size = new System.Drawing.Size(314, 26);
			this.ToolStripMenuItemLoadMail.Text = "メール本文のファイルからの読み込み(&M)";
			this.ToolStripMenuItemLoadMail.Click += new System.EventHandler(this.menuItemLoadMessage_Click);
			// 
			// ToolStripMenuItemMainAddressList
			// 
			this.ToolStripMenuItemMainAddressList.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.ToolStripMenuItemAddressList});
			this.ToolStripMenuItemMainAddressList.Name = "ToolStripMenuItemMainAddressList";
			this.ToolStripMenuItemMainAddressList.Size = new System.Drawing.Size(98, 24);
			this.ToolStripMenuItemMainAddressList.Text = "アドレス帳(&L)";
			// 
			// ToolStripMenuItemAddressList
			// 
			this.ToolStripMenuItemAddressList.Image = ((System.Drawing.Image)(resources.GetObject("ToolStripMenuItemAddressList.Image")));
			this.ToolStripMenuItemAddressList.Name = "ToolStripMenuItemAddressList";
			this.ToolStripMenuItemAddressList.Size = new System.Drawing.Size(203, 26);
			this.ToolStripMenuItemAddressList.Text = "アドレス帳の編集(&L)";
			this.ToolStripMenuItemAddressList.Click += new System.EventHandler(this.menuItemAddressList_Click);
			// 
			// ToolStripMenuItemMainExecute
			// 
			this.ToolStripMenuItemMainExecute.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.ToolStripMenuItemSend,
				this.toolStripMenuItem1,
				this.ToolStripMenuItemErrorLog,
				this.ToolStripMenuItemOpenSmtpLogFolder});
			this.ToolStripMenuItemMainExecute.Name = "ToolStripMenuItemMainExecute";
			this.ToolStripMenuItemMainExecute.Size = new System.Drawing.Size(70, 24);
			this.ToolStripMenuItemMainExecute.Text = "実行(&X)";
			// 
			// ToolStripMenuItemSend
			// 
			this.ToolStripMenuItemSend.Image = ((System.Drawing.Image)(resources.GetObject("ToolStripMenuItemSend.Image")));
			this.ToolStripMenuItemSend.Name = "ToolStripMenuItemSend";
			this.ToolStripMenuItemSend.Size = new System.Drawing.Size(246, 26);
			this.ToolStripMenuItemSend.Text = "メール送信(&S)";
			this.ToolStripMenuItemSend.Click += new System.EventHandler(this.menuItemSend_Click);
			// 
			// toolStripMenuItem1
			// 
			this.toolStripMenuItem1.Name = "toolStripMenuItem1";
			this.toolStripMenuItem1.Size = new System.Drawing.Size(243, 6);
			// 
			// ToolStripMenuItemErrorLog
			// 
			this.ToolStripMenuItemErrorLog.Name = "ToolStripMenuItemErrorLog";
			this.ToolStripMenuItemErrorLog.Size = new System.Drawing.Size(246, 26);
			this.ToolStripMenuItemErrorLog.Text = "エラーログをみる（&L）";
			this.ToolStripMenuItemErrorLog.Click += new System.EventHandler(this.menuItemLogViewer_Click);
			// 
			// ToolStripMenuItemOpenSmtpLogFolder
			// 
			this.ToolStripMenuItemOpenSmtpLogFolder.Name = "ToolStripMenuItemOpenSmtpLogFolder";
			this.ToolStripMenuItemOpenSmtpLogFolder.Size = new System.Drawing.Size(246, 26);
			this.ToolStripMenuItemOpenSmtpLogFolder.Text = "SMTPログフォルダを開く(&M)";
			this.ToolStripMenuItemOpenSmtpLogFolder.Click += new System.EventHandler(this.ToolStripMenuItemOpenSmtpLogFolder_Click);
			// 
			// ToolStripMenuItemMainOption
			// 
			this.ToolStripMenuItemMainOption.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.meruToolStripMenuItemOption});
			this.ToolStripMenuItemMainOption.Name = "ToolStripMenuItemMainOption";
			this.ToolStripMenuItemMainOption.Size = new System.Drawing.Size(72, 24);
			this.ToolStripMenuItemMainOption.Text = "設定(&O)";
			// 
			// meruToolStripMenuItemOption
			// 
			this.meruToolStripMenuItemOption.Image = ((System.Drawing.Image)(resources.GetObject("meruToolStripMenuItemOption.Image")));
			this.meruToolStripMenuItemOption.Name = "meruToolStripMenuItemOption";
			this.meruToolStripMenuItemOption.Size = new System.Drawing.Size(165, 26);
			this.meruToolStripMenuItemOption.Text = "環境設定(&O)";
			this.meruToolStripMenuItemOption.Click += new System.EventHandler(this.menuItemOptions_Click);
			// 
			// ToolStripMenuItemMainHelp
			// 
			this.ToolStripMenuItemMainHelp.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.ToolStripMenuItemHelp,
				this.ToolStripMenuItemMailDistributorWebSite,
				this.ToolStripMenuItemAbout});
			this.ToolStripMenuItemMainHelp.Name = "ToolStripMenuItemMainHelp";
			this.ToolStripMenuItemMainHelp.Size = new System.Drawing.Size(77, 24);
			this.ToolStripMenuItemMainHelp.Text = "ヘルプ(&H)";
			// 
			// ToolStripMenuItemHelp
			// 
			this.ToolStripMenuItemHelp.Image = ((System.Drawing.Image)(resources.GetObject("ToolStripMenuItemHelp.Image")));
			this.ToolStripMenuItemHelp.Name = "ToolStripMenuItemHelp";
			this.ToolStripMenuItemHelp.Size = new System.Drawing.Size(244, 26);
			this.ToolStripMenuItemHelp.Text = "ヘルプ(&H)";
			this.ToolStripMenuItemHelp.Click += new System.EventHandler(this.menuItemHelp_Click);
			// 
			// ToolStripMenuItemMailDistributorWebSite
			// 
			this.ToolStripMenuItemMailDistributorWebSite.Name = "ToolStripMenuItemMailDistributorWebSite";
			this.ToolStripMenuItemMailDistributorWebSite.Size = new System.Drawing.Size(244, 26);
			this.ToolStripMenuItemMailDistributorWebSite.Text = "Mail Distributorのサイトへ";
			this.ToolStripMenuItemMailDistributorWebSite.Click += new System.EventHandler(this.menuItemMailDistributorWebSite_Click);
			// 
			// ToolStripMenuItemAbout
			// 
			this.ToolStripMenuItemAbout.Name = "ToolStripMenuItemAbout";
			this.ToolStripMenuItemAbout.Size = new System.Drawing.Size(244, 26);
			this.ToolStripMenuItemAbout.Text = "バージョン情報";
			this.ToolStripMenuItemAbout.Click += new System.EventHandler(this.menuItemAbout_Click);
			// 
			// FormMain
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(7, 15);
			this.ClientSize = new System.Drawing.Size(1552, 1042);
			this.Controls.Add(this.panelDocument);
			this.Controls.Add(this.splitter1);
			this.Controls.Add(this.panelDocumentTree);
			this.Controls.Add(this.toolBarMain);
			this.Controls.Add(this.menuStripMain);
			this.Controls.Add(this.statusBarMain);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MainMenuStrip = this.menuStripMain;
			this.Name = "FormMain";
			this.Text = "Mail Distributor";
			this.Closed += new System.EventHandler(this.FormMain_Closed);
			this.Load += new System.EventHandler(this.FormMain_Load);
			((System.ComponentModel.ISupportInitialize)(this.statusBarPanelMain)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.statusBarPanelLastDistributionTime)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.statusBarPanelEditLines)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.statusBarPanelTargetAddressNumber)).EndInit();
			this.toolBarMain.ResumeLayout(false);
			this.toolBarMain.PerformLayout();
			this.panelDocumentTree.ResumeLayout(false);
			this.contextMenuStripDocumentTree.ResumeLayout(false);
			this.panelDocument.ResumeLayout(false);
			this.groupBoxDocument.ResumeLayout(false);
			this.panelAddressList.ResumeLayout(false);
			this.panelAddressList.PerformLayout();
			this.groupBoxAddressList.ResumeLayout(false);
			this.groupBoxAddressList.PerformLayout();
			this.panelMailDocument.ResumeLayout(false);
			this.panelMailDocument.PerformLayout();
			this.contextMenuStripAttachmentFile.ResumeLayout(false);
			this.menuStripMain.ResumeLayout(false);
			this.menuStripMain.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion

		#region Method

		/// <summary>
		/// Adds every file picked in the multi-select dialog to the document, then rebuilds the
		/// attachment list from the document so list and document stay identical.
		/// </summary>
		private void buttonAddAttachment_Click(object sender, System.EventArgs e)
		{
			if(openFileDialogAttachment.ShowDialog()==DialogResult.OK)
			{
				SelectedDocument.AddAttachmentFiles(openFileDialogAttachment.FileNames);
				ConstructListViewAttachment();
			}
		}
		
		/// <summary>
		/// Passes the current address list file name so the dialog can preselect it, then copies
		/// the dialog's choice into both the text box and the document and rebuilds the rule sets,
		/// which come from that address list.
		/// </summary>
		private void buttonAddressList_Click(object sender, System.EventArgs e)
		{
			formAddressList.SetSelectedAddresslistByFileName=textBoxAddressListFileName.Text;
			formAddressList.property=property;
			formAddressList.ShowDialog();
			textBoxAddressListFileName.Text=formAddressList.SelectedAddresslistFileName;
			SelectedDocument.AddressListFileName=textBoxAddressListFileName.Text;
			ConstructComboBoxRuleSet();
		}
		private void buttonCheckAll_Click(object sender, System.EventArgs e)
		{
			this.SetAllAddressChecked(true);
		}

		private void buttonCheckClear_Click(object sender, System.EventArgs e)
		{
			this.SetAllAddressChecked(false);
		}

		/// <summary>
		/// ItemCheck is raised before the item's check state changes, so the new state is taken
		/// from e.NewValue and mirrored into Address.Valid.
		/// </summary>
		private void checkedListBoxAddressList_ItemCheck(object sender, System.Windows.Forms.ItemCheckEventArgs e)
		{
			Address address=checkedListBoxAddressList.Items[e.Index] as Address;

			if(address!=null)
			{
				address.Valid=(e.NewValue==CheckState.Checked);
			}
		}

		/// <summary>
		/// The recipient count is refreshed here rather than in ItemCheck, because CheckedItems
		/// does not yet include the new state while ItemCheck runs.
		/// </summary>
		private void checkedListBoxAddressList_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			UpdateTargetAddressNumber();
		}

		/// <summary>
		/// Index 0 is the fixed "send to all" entry and is stored as an empty rule set name; any
		/// other index stores the rule set's display text, then the recipient list is rebuilt for
		/// it.
		/// </summary>
		private void comboBoxRule_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if(comboBoxRule.SelectedIndex==0)
			{
				// １番目は常にすべてのアドレスへ送信
				SelectedDocument.RuleSetName=string.Empty;
			}
			else
			{
				SelectedDocument.RuleSetName=comboBoxRule.SelectedItem.ToString();
			}
			
			ConstructAddressList();
		}
		
		private void comboBoxRuleSet_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			ConstructAddressList();
		}

		/// <summary>
		/// Rebuilds the recipient list for the selected rule: index 0 lists all addresses of the
		/// document, other indexes list the addresses of the named rule set, and -1 leaves the list
		/// empty.
		/// </summary>
		private void ConstructAddressList()
		{
			checkedListBoxAddressList.BeginUpdate();

			checkedListBoxAddressList.Items.Clear();
			
			Document document=SelectedDocument;

			if(document!=null)
			{
				if(this.comboBoxRule.SelectedIndex!=-1)
				{
					if(this.comboBoxRule.SelectedIndex==0)
					{
						checkedListBoxAddressList.Items.AddRange(document.GetAddresses());
					}
					else
					{
						checkedListBoxAddressList.Items.AddRange(document.GetAddresses(this.comboBoxRule.SelectedItem.ToString()));
					}
				}
	
				// Every rebuild starts with all recipients checked and marked Valid, so any
				// earlier unchecking is discarded when the rule or document changes.
				SetAllAddressChecked(true);
			}
			UpdateTargetAddressNumber();
			checkedListBoxAddressList.EndUpdate();
		}

		/// <summary>
		/// Refills the rule combo with the "send to all" entry followed by the document's rule
		/// sets, selects the one named in the document, and rebuilds the recipient list.
		/// </summary>
		private void ConstructComboBoxRuleSet()
		{
			this.comboBoxRule.BeginUpdate();
			Document document=SelectedDocument;

			this.comboBoxRule.Items.Clear();
			// This entry must stay first, because the selection handlers treat index 0 as "all
			// addresses".
			this.comboBoxRule.Items.Add("すべての送信先に送信");
			this.comboBoxRule.Items.AddRange(document.RuleSetArray);
			// When the document's rule set name finds no rule set, index stays 0 and the
			// all-addresses entry is selected; a rule set that is not among the items gives
			// IndexOf -1 and no selection.
			RuleSet ruleset=document.RuleSetList[document.RuleSetName];
			int 	index=0;

			if(ruleset!=null)
			{
				index=comboBoxRule.Items.IndexOf(ruleset);
			}

			// Setting the index raises comboBoxRule_SelectedIndexChanged, which stores the rule
			// name back into the document and rebuilds the list.
			this.comboBoxRule.SelectedIndex=index;
			// Rebuilt explicitly as well, since no SelectedIndexChanged event fires when the new
			// index equals the old one.
			this.ConstructAddressList();
			this.comboBoxRule.EndUpdate();
		}

		/// <summary>
		/// Drops every child of the root node and lets TreeViewUtility repopulate it from the top
		/// node, with painting suspended until done.
		/// </summary>
		private void ConstructDocumentTree()
		{
			treeViewDocument.BeginUpdate();

			treeViewDocument.Nodes[0].Nodes.Clear();

			TreeViewUtility.ConstructDocumentTreeRecursive(treeViewDocument.TopNode);
			
			treeViewDocument.EndUpdate();
		}

		/// <summary>
		/// Shows each attachment by file name only with the Item.ico image (index 1), while the
		/// full path stays in the item's Tag.
		/// </summary>
		private void ConstructListViewAttachment()
		{
			listViewAttachment.BeginUpdate();

			listViewAttachment.Items.Clear();

			foreach(string fileName in SelectedDocument.ToAttachmentFilesArray())
			{
				// Win98、ME対策
				ListViewItem item=new ListViewItem(Path.GetFileName(fileName),1);
				
				// RemoveAttachmentFile rebuilds the document's attachments from these Tags, so the
				// full path must be kept here.
				item.Tag=fileName;
				listViewAttachment.Items.Add(item);
			}

			listViewAttachment.EndUpdate();
		}

		/// <summary>
		/// Builds the status text as the label from property plus either the document's last send
		/// time or "N/A" when it has never been sent; a null document clears the panel.
		/// </summary>
		private void DisplayLastDistributionTime(Document document)
		{
			string text=string.Empty;
			
			if(document!=null)
			{
				text=property.LastDistributionTime + " ";
				
				if(document.HasSent())
				{
					text +=document.LastDistributionTime.ToString();
				}
				else
				{
					// 送信したことがない
					text+="N/A";
				}
			}
			
			this.statusBarPanelLastDistributionTime.Text=text;
		}

		/// <summary>
		/// Saves window and panel layout into property, writes the selected document and remembers
		/// its relative path, writes property.xml, then ends the application; shared by the Exit
		/// menu and the Closed event.
		/// </summary>
		private void Exit()
		{
			property.AddressWidth=panelAddressList.Width;

			// Bounds are stored only in the normal state, so a maximized or minimized window does
			// not overwrite the restorable size and position.
			if(WindowState==FormWindowState.Normal)
			{
				property.Height=this.Height;
				property.Width=this.Width;
				property.Top=this.Top;
				property.Left=this.Left;
			}
			
			property.AddressBookTop=this.formAddressList.Top;
			property.AddressBookLeft=this.formAddressList.Left;
			property.AddressBookHeight=this.formAddressList.Height;
			property.AddressBookWidth=this.formAddressList.Width;
			property.MainTreeWidth=this.panelDocumentTree.Width;
			property.MailDocumentWidth=this.panelMailDocument.Width;

			// ドキュメントの保存
			if(SelectedDocument != null)
			{ 
				// The same path rule as everywhere else: user folder, separator, the node's
				// FullPath (root text included), then ".xml".
				SelectedDocument.Write(Property.UserPath + Path.DirectorySeparatorChar + treeViewDocument.SelectedNode.FullPath + ".xml");
				property.LastSelectedDocument=treeViewDocument.SelectedNode.FullPath + ".xml";
			}

			// プロパティの保存
			property.Write(Property.UserPath + Path.DirectorySeparatorChar + "property.xml");

			// Runs only after both files are written, so settings and the current document are
			// saved before shutdown.
			Application.Exit();	
		}

		private void FormMain_Closed(object sender, System.EventArgs e)
		{
			Exit();
		}

		/// <summary>
		/// Loads settings, restores layout, builds the document tree and reselects the last edited
		/// document; the order matters because each step uses what the earlier one set up.
		/// </summary>
		private void FormMain_Load(object sender, System.EventArgs e)
		{
			// Runs before any file under Property.UserPath is copied or read.
			DirectoryUtil.Execute(property);
			
			// デ「フォルトのプロパティをコピー（なければ）
			if(File.Exists(Application.StartupPath + @"\property.xml") && !File.Exists(Property.UserPath + @"\property.xml"))
			{
				// The default property.xml next to the executable is copied only when the user has
				// none yet, so existing user settings are never overwritten.
				File.Copy(Application.StartupPath + @"\property.xml",Property.UserPath + @"\property.xml");
			}

			property.Read(Property.UserPath + @"\property.xml");

			SetSmtpSettingComboBox();

			panelAddressList.Width=panelAddressList.Width;
			this.Height=property.Height;
			this.Width=property.Width;
			this.Top=property.Top;
			this.Left=property.Left;
			panelDocumentTree.Width=property.MainTreeWidth;
			panelMailDocument.Width=property.MailDocumentWidth;
			formAddressList.Top=property.AddressBookTop;
			formAddressList.Left=property.AddressBookLeft;
			formAddressList.Height=property.AddressBookHeight;
			formAddressList.Width=property.AddressBookWidth;
			SetTextMessageFont();
			toolStripButtonSmtpLog.Checked=property.smtpLog;
			SetToolStripButtonSmtpLogText();

			// ドキュメントツリーの構成
			ConstructDocumentTree();

			// 最後に編集したドキュメントを選択
			TreeNode node=treeViewDocument.Nodes[0];
			bool first=true;
			// Walks the saved relative path one segment at a time: for "Documents\News\Weekly.xml"
			// the root segment is skipped, then "News" is found under the root and "Weekly" under
			// "News"; the separator replace normalises whatever PathSeparator the tree uses.
			foreach(string dir in property.LastSelectedDocument.Replace(treeViewDocument.PathSeparator,@"\").Split('\\'))
			{
				if(first==true)
				{
					first=false;
					continue;
				}
				
				// If any segment is missing the node becomes null and stays null, because
				// GetNodeByName returns null for a null parent, so nothing ends up selected.
				node=GetNodeByName(node,Path.GetFileNameWithoutExtension(dir));
			}

			// Selecting the node raises AfterSelect, which reads the document from disk and fills
			// the editor.
			treeViewDocument.SelectedNode=node;

			formAddressList.ConstructTree();

			// Created last, with the property already read from disk.
			formLogViewer = new GUI.FormLogViewer(property);
		}

		/// <summary>
		/// Applies the configured body font; any exception is swallowed so the text box keeps its
		/// current font.
		/// </summary>
		private void SetTextMessageFont()
		{
			try
			{
				textBoxMessage.Font=property.MessageFont;
			}
			catch
			{
				// 何もしない
			}
		}

		/// <summary>
		/// Refills the SMTP combo with the names of the four server settings, restoring the
		/// selection because Items.Clear resets it; at first load the saved index is -1, so nothing
		/// is selected.
		/// </summary>
		private void SetSmtpSettingComboBox()
		{
			int		current=comboBoxSmtpSetting.SelectedIndex;

			comboBoxSmtpSetting.Items.Clear();
			comboBoxSmtpSetting.Items.Add(property.SmtpServer1.SettingName);
			comboBoxSmtpSetting.Items.Add(property.SmtpServer2.SettingName);
			comboBoxSmtpSetting.Items.Add(property.SmtpServer3.SettingName);
			comboBoxSmtpSetting.Items.Add(property.SmtpServer4.SettingName);
			comboBoxSmtpSetting.SelectedIndex=current;
		}

		/// <summary>
		/// Copies the checked recipients into an array in list order; a checked item that is not an
		/// Address becomes a null entry.
		/// </summary>
		private Address[]GetAddresses()
		{
			Address[]	addresses=new Address[checkedListBoxAddressList.CheckedItems.Count];

			for(int i=0;i<checkedListBoxAddressList.CheckedItems.Count;i++)
			{
				addresses[i]=checkedListBoxAddressList.CheckedItems[i] as Address;
			}

			return addresses;
		}

		/// <summary>
		/// Returns the first direct child whose Text equals the name, or null when none matches or
		/// the parent is null; grandchildren are not searched.
		/// </summary>
		private TreeNode GetNodeByName(TreeNode parentNode,string Name)
		{
			if(parentNode!=null)			
			{
				for(int i=0;i<parentNode.Nodes.Count;i++)			
				{					
					if(parentNode.Nodes[i].Text==Name)					
					{						
						return(parentNode.Nodes[i]);					
					}				
				}			
			}

			return null;
		}

		/// <summary>
		/// Inserts at the caret, replacing any selection; does nothing while the body is disabled,
		/// that is while no document is selected.
		/// </summary>
		private void InsertTextToMessage(string insertionText)
		{
			if(textBoxMessage.Enabled)
			{
				// 以下２行でインサートされる
				Clipboard.SetDataObject(insertionText);
				// Pasting goes through the text box's normal editing path, so TextChanged copies
				// the result into the document, but the user's clipboard contents are replaced.
				textBoxMessage.Paste();
			}
		}
		
		/// <summary>
		/// Attaches every file dropped from the file system, then rebuilds the list from the
		/// document.
		/// </summary>
		private void listViewAttachment_DragDrop(object sender, System.Windows.Forms.DragEventArgs e)
		{
		    string[] fileNames=(string[])e.Data.GetData(DataFormats.FileDrop,false);

			SelectedDocument.AddAttachmentFiles(fileNames);
			ConstructListViewAttachment();
		}

		/// <summary>
		/// Accepts the drag only when it carries file-system paths; anything else shows the no-drop
		/// cursor.
		/// </summary>
		private void listViewAttachment_DragEnter(object sender, System.Windows.Forms.DragEventArgs e)
		{
			if(e.Data.GetDataPresent(DataFormats.FileDrop))
			{
				e.Effect=DragDropEffects.All;
				return;
			}
			e.Effect=DragDropEffects.None;
		}

		private void listViewAttachment_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if(e.KeyData==Keys.Delete)
			{
				this.RemoveAttachmentFile();
			}
		}


		/// <summary>
		/// The single-threaded apartment is needed for the clipboard and OLE drag-and-drop used by
		/// this form; any exception escaping Application.Run is shown in a dialog.
		/// </summary>
		[STAThread]
		static void Main()
		{
			try
			{
				Application.EnableVisualStyles();
				Application.Run(new FormMain());
			}
			catch(Exception ex)
			{
				WsLib.Forms.ExceptionBox.Show(ex);
			}
		}

		private void menuItemAbout_Click(object sender, System.EventArgs e)
		{
			formAbout.ShowDialog();
		}

		/// <summary>
		/// Writes the current document to disk before opening the address book editor, then
		/// re-reads it and rebuilds the rule combo, so the rule sets and recipients shown match
		/// what is on disk after the dialog closes.
		/// </summary>
		private void menuItemAddressList_Click(object sender, System.EventArgs e)
		{
			if(this.SelectedDocument!=null)
			{
				this.SelectedDocument.Write(Property.UserPath + Path.DirectorySeparatorChar +this.treeViewDocument.SelectedNode.FullPath +".xml");
			}

			formAddressList.property=property;
			formAddressList.ShowDialog();
		
			Document document=SelectedDocument;

			if(document!=null)
			{
				// Reloading from disk replaces the in-memory document, so the file written just
				// before the dialog must hold every pending edit.
				document.Read(Property.UserPath + Path.DirectorySeparatorChar +this.treeViewDocument.SelectedNode.FullPath +".xml");
				this.ConstructComboBoxRuleSet();
			}
		}

		/// <summary>
		/// Acts only when the tree can take focus, asks for confirmation with a folder or document
		/// wording, and leaves the removal of files and node to TreeViewUtility.DeleteTreeItem.
		/// </summary>
		private void menuItemDelete_Click(object sender, System.EventArgs e)
		{
			if(treeViewDocument.Focus())
			{
				TreeNode node=treeViewDocument.SelectedNode;
				string StartFullPath=Property.UserPath + Path.DirectorySeparatorChar + node.FullPath;
				string message="";

				if(TreeViewUtility.IsFolderNode(node))
				{
					message=StartFullPath + "フォルダ内のファイル、サブフォルダをすべて消去します。\nよろしいですか？";
				}
				else
				{
					message=StartFullPath + ".xmlを削除します。\nよろしいですか？";
				}

				MessageBoxButtons	message_buttons=MessageBoxButtons.YesNo;

				if(MessageBox.Show(this, message, "Delete", message_buttons,MessageBoxIcon.Question) == DialogResult.Yes)
				{
					TreeViewUtility.DeleteTreeItem(treeViewDocument,treeViewDocument.SelectedNode,StartFullPath);
				}
			}
		}

		private void menuItemDocumentFolder_Click(object sender, System.EventArgs e)
		{
			DirectoryUtil.AddNewDocumentFolder(this.treeViewDocument.SelectedNode);
		}

		/// <summary>
		/// Copies the selected document under a new name in the same folder: checks the target file
		/// does not exist, adds a node, attaches a clone of the Document, writes it and selects it.
		/// </summary>
		private void menuItemDuplicate_Click(object sender, System.EventArgs e)
		{
			TreeNode node=treeViewDocument.SelectedNode;

			FormInput		 formInput=new FormInput();
			formInput.labelText.Text="作成するドキュメントファイルの名前を入力してください。";
			formInput.textBoxInput.Text=node.Text;
			
			if(formInput.ShowDialog()==DialogResult.OK)
			{
				TreeNode parentNode=node;
				// Duplicate is enabled only while a document is selected, so this normally climbs
				// to the document's folder, which is also node.Parent used below.
				if(!TreeViewUtility.IsFolderNode(parentNode))
				{
					parentNode=parentNode.Parent;
				}

				string text=formInput.textBoxInput.Text;
				
				if(File.Exists(Property.UserPath + Path.DirectorySeparatorChar + parentNode.FullPath + Path.DirectorySeparatorChar + text + ".xml"))				
				{
					MessageBox.Show(text + "はすでに存在します。");
					return;
				}

				// The cast assumes the Tag holds a Document, which UserInterfaceUpdate guarantees
				// by disabling Duplicate otherwise.
				TreeNode newNode=TreeViewUtility.AddNewDocument(node.Parent,text);
				newNode.Tag=((Document)node.Tag).CreateClone();
				this.SaveDocument(newNode);
				treeViewDocument.SelectedNode=newNode;
			}
		}

		private void menuItemExit_Click(object sender, System.EventArgs e)
		{
			Exit();
		}

		private void menuItemHelp_Click(object sender, System.EventArgs e)
		{
			try
			{
				WsLib.Internet.Browser.OpenWebPage("http://www.mail-vendor.example/soft/md-manual.htm");
			}
			catch(Exception ex)
			{
				WsLib.Forms.ExceptionBox.Show(ex);
			}
		}

		private void menuItemInsertSignature_Click(object sender, System.EventArgs e)
		{
			this.InsertTextToMessage(property.Signature);
		}

		/// <summary>
		/// Reads the chosen text file with the system's default ANSI encoding and replaces the
		/// whole body with it.
		/// </summary>
		private void menuItemLoadMessage_Click(object sender, System.EventArgs e)
		{
			if(openFileDialogMessage.ShowDialog()==DialogResult.OK)
			{
				string message=string.Empty;

				try
				{
					using(StreamReader reader=new StreamReader(openFileDialogMessage.FileName,System.Text.Encoding.Default))
					{
						message=reader.ReadToEnd();
					}
				}
				catch(Exception exception)
				{
					MessageBox.Show(exception.Message);
				}
				// Runs even after a read error, in which case the body is replaced by an empty
				// string.
				textBoxMessage.Text=message;
			}
		}

		/// <summary>
		/// A shown, modeless form is disposed when the user closes it, so a fresh viewer is created
		/// before showing it again.
		/// </summary>
		private void menuItemLogViewer_Click(object sender, System.EventArgs e)
		{
			if(formLogViewer.IsDisposed)
			{
				formLogViewer=new GUI.FormLogViewer(property);
			}
			formLogViewer.Show();
			formLogViewer.Focus();
		}

		private void menuItemMailDistributorWebSite_Click(object sender, System.EventArgs e)
		{
			try
			{
				WsLib.Internet.Browser.OpenWebPage("http://www.mail-vendor.example/soft/md.htm");
			}
			catch(Exception ex)
			{
				WsLib.Forms.ExceptionBox.Show(ex);
			}		
		}

		/// <summary>
		/// Each insert handler wraps a column name as "&lt;%" + name + "%&gt;", the placeholder
		/// form used in the body; the column names come from AddressColumnName.
		/// </summary>
		private void menuItemMailInsertEmailTag_Click(object sender, System.EventArgs e)
		{
			InsertTextToMessage("<%" + AddressColumnName.EMail + "%>");
		}

		private void menuItemMainInsertAddressTag_Click(object sender, System.EventArgs e)
		{
			InsertTextToMessage("<%" + AddressColumnName.Address + "%>");
		}

		private void menuItemMainInsertBirthdayTag_Click(object sender, System.EventArgs e)
		{
			InsertTextToMessage("<%" + AddressColumnName.Birthday + "%>");
		}

		private void menuItemMainInsertNameTag_Click(object sender, System.EventArgs e)
		{
			InsertTextToMessage("<%" + AddressColumnName.Name + "%>");
		}

		private void menuItemMainInsertOccupationTag_Click(object sender, System.EventArgs e)
		{
			InsertTextToMessage("<%" + AddressColumnName.Occupation + "%>");
		}

		private void menuItemMainInsertPrefectureTag_Click(object sender, System.EventArgs e)
		{
			InsertTextToMessage("<%" + AddressColumnName.Prefecture + "%>");
		}

		private void menuItemMainInsertTelTag_Click(object sender, System.EventArgs e)
		{
			InsertTextToMessage("<%" + AddressColumnName.Tel + "%>");
		}

		private void menuItemMainInsertZipCodeTag_Click(object sender, System.EventArgs e)
		{
			InsertTextToMessage("<%" + AddressColumnName.ZipCode + "%>");
		}

		private void menuItemNewDocument_Click(object sender, System.EventArgs e)
		{
			this.NewDocument();
		}

		/// <summary>
		/// The options dialog edits the shared property in place; afterwards the font, SMTP log
		/// toggle and SMTP setting names are reapplied from it.
		/// </summary>
		private void menuItemOptions_Click(object sender, System.EventArgs e)
		{
			GUI.FormOptions options=new GUI.FormOptions();
			options.property=property;
			options.ShowDialog();
			SetTextMessageFont();
			toolStripButtonSmtpLog.Checked=property.smtpLog;
			SetToolStripButtonSmtpLogText();
			SetSmtpSettingComboBox();
		}

		private void menuItemRemoveAttachmentFile_Click(object sender, System.EventArgs e)
		{
			this.RemoveAttachmentFile();	
		}

		/// <summary>
		/// Renames the selected folder or document both on disk and in the tree, refusing when the
		/// target already exists; the root is never renamed because UserInterfaceUpdate disables
		/// Rename for it, and node.Parent is used below.
		/// </summary>
		private void menuItemRename_Click(object sender, System.EventArgs e)
		{
			TreeNode node=treeViewDocument.SelectedNode;
           
			FormInput formInput=new FormInput();
			formInput.labelText.Text="変更後の名前を入力してください。";
			formInput.textBoxInput.Text=node.Text;

			if(formInput.ShowDialog()==DialogResult.OK)
			{
				// Folders are renamed as directories without an extension; documents are renamed
				// as their ".xml" files.
				if(TreeViewUtility.IsFolderNode(node))
				{
					string startFullPath=Property.UserPath + Path.DirectorySeparatorChar +node.FullPath;
					string endFullPath=Property.UserPath 
									   + Path.DirectorySeparatorChar 
									   + node.Parent.FullPath 
									   + Path.DirectorySeparatorChar 
									   + formInput.textBoxInput.Text;

					if(Directory.Exists(endFullPath))				
					{
						MessageBox.Show(endFullPath + "はすでに存在します。");
						return;					
					}

					// The node text is changed before the directory is moved.
					node.Text=formInput.textBoxInput.Text;									
					Directory.Move(startFullPath, endFullPath);
				}
				else
				{
					// Both paths are built from the parent's FullPath and the old and new names,
					// e.g. "Documents\News" with "Old" and "New" gives ...\Documents\News\Old.xml
					// to ...\Documents\News\New.xml.
					string text=formInput.textBoxInput.Text;
					
					string startFullPath=Property.UserPath 
							 			 + Path.DirectorySeparatorChar 
										 + node.Parent.FullPath 
										 + Path.DirectorySeparatorChar 
							   			 + node.Text + ".xml";

					string endFullPath=Property.UserPath 
					    		 + Path.DirectorySeparatorChar 
					   			 + node.Parent.FullPath 
								 + Path.DirectorySeparatorChar 
								 + text + ".xml";

					if(File.Exists(endFullPath))				
					{
						MessageBox.Show(endFullPath + "はすでに存在します。");
						return;
					}

					node.Text=text;
					File.Move(startFullPath,endFullPath);
				}
			}
		}

		private void menuItemSelectAll_Click(object sender, System.EventArgs e)
		{
			textBoxMessage.SelectAll();
		}

		private void menuItemSend_Click(object sender, System.EventArgs e)
		{
			this.SendEMail();
		}

		private void menuItemUndo_Click(object sender, System.EventArgs e)
		{
			textBoxMessage.Undo();
		}

		/// <summary>
		/// Moves a dragged folder or document into the target folder, or into the folder of a
		/// target document, on disk and in the tree, then selects the moved node.
		/// </summary>
		private void MoveNode(TreeNode source, TreeNode target)
		{
			TreeNode parentNode = null;
			TreeNode newNode    = null;

			// Dropping onto a document means its parent folder becomes the destination.
			if(!TreeViewUtility.IsFolderNode(target))			
			{
				parentNode = target.Parent;					
			}				
			else				
			{
				parentNode = target;
			}

			treeViewDocument.BeginUpdate();

			// ドラッグされたノードがフォルダのとき
			if(TreeViewUtility.IsFolderNode(source))			
			{
				// ソースパス
				string startFullPath=Property.UserPath + Path.DirectorySeparatorChar + source.FullPath;

				// ディスティネーションパス
				string endFullPath=Property.UserPath 
								  + Path.DirectorySeparatorChar 
								  + parentNode.FullPath 
								  + Path.DirectorySeparatorChar 
								  + source.Text;
				// A folder dropped onto its current parent, or onto a document in it, stays where it is.
				if(source.Parent != parentNode)					
				{
					// すでにディスティネーションのフォルダが存在し、
					// そのフォルダが空ではないなら、削除
					if(Directory.Exists(endFullPath))					
					{
						// A same-named folder already at the destination is deleted with all its
						// contents, so the moved folder replaces it.
						Directory.Delete(endFullPath,true);
					}

					// 移動
					Directory.Move(startFullPath,endFullPath);

					// The tree is updated with a clone added under the new parent before the
					// original node is removed.
					newNode=(TreeNode)source.Clone();					
					parentNode.Nodes.Add(newNode);					
					source.Remove();					
					treeViewDocument.SelectedNode=newNode;
				}
			}
			else
			{
				if(!source.Parent.Equals (parentNode))				
				{					
					// ソースパス
					string startFullPath=Property.UserPath 
						 				 + Path.DirectorySeparatorChar 
						 				 + source.FullPath + ".xml";
					
					// ディスティネーションパス
					string endFullPath=Property.UserPath 
						  			   + Path.DirectorySeparatorChar 
						  			   + parentNode.FullPath 
						  			   + Path.DirectorySeparatorChar 
						  			   + source.Text + ".xml";

					// A document is moved only when its file exists; otherwise the tree is left
					// unchanged.
					if (File.Exists(startFullPath))					
					{
 						// A document with the same name in the destination is deleted so the move
 						// replaces it; File.Delete does nothing when no such file exists.
 						File.Delete(endFullPath);
						
						source.Remove();						
						File.Move(startFullPath,endFullPath);
						newNode=(TreeNode)source.Clone();						
						parentNode.Nodes.Add(newNode);						
						treeViewDocument.SelectedNode=newNode;
					}		
				}			
			}								

			treeViewDocument.EndUpdate();
		}

		/// <summary>
		/// Asks for a name, creates an empty document in the selected folder or the folder of the
		/// selected document, writes its file and selects it, which loads it into the editor.
		/// </summary>
		private void NewDocument()
		{
			FormInput formInput=new FormInput();
			formInput.labelText.Text="作成するドキュメントファイルの名前を入力してください。";
			formInput.textBoxInput.Text=string.Empty;

			if(formInput.ShowDialog()==DialogResult.OK)
			{
				// Refusing on an existing file keeps a document name unique within its folder,
				// since the file path is derived from the node path.
				TreeNode parentNode=treeViewDocument.SelectedNode;

				if(!TreeViewUtility.IsFolderNode(parentNode))
				{
					parentNode=parentNode.Parent;
				}

				string text=formInput.textBoxInput.Text;
				string fileName=text + ".xml";
				
				if(File.Exists(Property.UserPath + Path.DirectorySeparatorChar + parentNode.FullPath + Path.DirectorySeparatorChar + fileName))				
				{
					MessageBox.Show(text + "はすでに存在します。");
					return;	
				}

				TreeNode newNode=TreeViewUtility.AddNewDocument(parentNode,text);
				// Writes the file immediately so AfterSelect, raised by the next line, has a file
				// to read.
				this.SaveDocument(newNode);
				treeViewDocument.SelectedNode=newNode;
			}
		}

		/// <summary>
		/// Removes the selected attachment entries from the list, then rebuilds the document's
		/// attachments from the full paths kept in the remaining items' Tags.
		/// </summary>
		private void RemoveAttachmentFile()
		{
			foreach(ListViewItem item in listViewAttachment.SelectedItems)
			{
				listViewAttachment.Items.Remove(item);
			}

			Document document=SelectedDocument;

			// Clearing first and re-adding from the list means the list is the source of truth for
			// which attachments remain.
			document.CleanAttachmentFiles();

			foreach(ListViewItem item in listViewAttachment.Items)
			{
				document.AddAttachmentFile(item.Tag as string);
			}
		}

		/// <summary>
		/// Writes the node's document to its path; folder nodes, whose Tag is not a Document, are
		/// skipped.
		/// </summary>
		private void SaveDocument(TreeNode node)
		{
			Document document=node.Tag as Document;
		
			if(document!=null)
			{
				document.Write(Property.UserPath + Path.DirectorySeparatorChar + node.FullPath + ".xml");
			}
		}

		/// <summary>
		/// After a confirmation prompt, writes the selected document to disk, opens the send dialog
		/// with the checked recipients, and refreshes the last-send time once the modal dialog has
		/// closed.
		/// </summary>
		private void SendEMail()
		{
			if(SelectedDocument!=null)
			{
				if(MessageBox.Show(this,treeViewDocument.SelectedNode.Text + "をメール送信します。よろしいですか？", "Send Mail",MessageBoxButtons.YesNo,MessageBoxIcon.Question)==DialogResult.Yes)
				{
					SelectedDocument.Write(Property.UserPath + Path.DirectorySeparatorChar + treeViewDocument.SelectedNode.FullPath + ".xml");

					// Only checked recipients are passed; with none checked the dialog receives an
					// empty array.
					new FormSend(property, SelectedDocument,GetAddresses()).ShowDialog();
					DisplayLastDistributionTime(SelectedDocument);
				}
			}
		}

		/// <summary>
		/// Checks or clears every recipient and keeps Address.Valid in step; the count is updated
		/// once at the end rather than per item.
		/// </summary>
		private void SetAllAddressChecked(bool check)
		{
			checkedListBoxAddressList.BeginUpdate();
			
			for(int i=0;i<checkedListBoxAddressList.Items.Count;i++)
			{
				// SetItemChecked also raises ItemCheck, which sets Valid too; the direct
				// assignment below gives the same result.
				checkedListBoxAddressList.SetItemChecked(i,check);
				
				Address address=checkedListBoxAddressList.Items[i] as Address;
				
				if(address!=null)
				{
					address.Valid=check;
				}
			}

			UpdateTargetAddressNumber();
			checkedListBoxAddressList.EndUpdate();
		}

		
		private void SetToolStripButtonSmtpLogText()
		{
			if(toolStripButtonSmtpLog.Checked)
			{
				toolStripButtonSmtpLog.Text="SMTPログON";
			}
			else
			{
				toolStripButtonSmtpLog.Text="SMTPログOFF";
			}
		}
		
		private void textBoxMessage_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if(e.Control == true && e.KeyCode == Keys.A)
			{
				// textBoxMessage内のテキストを全部選択
				textBoxMessage.SelectAll();
			}
		}

		/// <summary>
		/// Copies the body into the selected document on every change, which is why BeforeSelect
		/// and Exit only need to write the document to disk.
		/// </summary>
		private void textBoxMessage_TextChanged(object sender, System.EventArgs e)
		{
			Document document=SelectedDocument;
			
			if(document!=null)
			{
				document.RawMessage=textBoxMessage.Text;
				statusBarPanelEditLines.Text="文字数: "+textBoxMessage.TextLength;
			}
			else
			{
				statusBarPanelEditLines.Text="";
			}
		}

		private void textBoxSubject_TextChanged(object sender, System.EventArgs e)
		{
			Document document=SelectedDocument;

			if(document!=null)
			{
				document.RawSubject=textBoxSubject.Text;
			}
		}

		private void toolBarButtonNewDocument_Click(object sender, System.EventArgs e)
		{
			this.NewDocument();
		}

		private void toolBarButtonOptions_Click(object sender, System.EventArgs e)
		{
			this.menuItemOptions_Click(sender,e);
		}

		private void toolBarButtonSend_Click(object sender, System.EventArgs e)
		{
			SendEMail();
		}

		/// <summary>
		/// Routes each toolbar button to the matching insert handler by comparing button
		/// references; the separator matches no branch and does nothing.
		/// </summary>
		private void toolBarMessageEdit_ButtonClick(object sender, System.Windows.Forms.ToolBarButtonClickEventArgs e)
		{
			if(e.Button==this.toolBarButtonAddress)
			{
				this.menuItemMainInsertAddressTag_Click(this,e);
			}
			else if(e.Button==this.toolBarButtonBirthday)
			{
				this.menuItemMainInsertBirthdayTag_Click(this,e);
			}
			else if(e.Button==this.toolBarButtonEMail)
			{
				this.menuItemMailInsertEmailTag_Click(this,e);
			}
			else if(e.Button==this.toolBarButtonName)
			{
				this.menuItemMainInsertNameTag_Click(this,e);
			}
			else if(e.Button==this.toolBarButtonOccupation)
			{
				this.menuItemMainInsertOccupationTag_Click(this,e);
			}
			else if(e.Button==this.toolBarButtonPrefecture)
			{
				this.menuItemMainInsertPrefectureTag_Click(this,e);
			}
			else if(e.Button==this.toolBarButtonTel)
			{
				this.menuItemMainInsertTelTag_Click(this,e);
			}
			else if(e.Button==this.toolBarButtonZipCode)
			{
				this.menuItemMainInsertZipCodeTag_Click(this,e);
			}
			else if(e.Button==this.toolBarButtonSignature)
			{
				this.menuItemInsertSignature_Click(this,e);
			}
		}

		/// <summary>
		/// With CheckOnClick the button's Checked state has already toggled when Click runs, so it
		/// is copied straight into property.
		/// </summary>
		private void toolStripButtonSmtpLog_Click(object sender, System.EventArgs e)
		{
			property.smtpLog=toolStripButtonSmtpLog.Checked;
			SetToolStripButtonSmtpLogText();
		}

		/// <summary>
		/// Opens the SMTP subfolder of the log directory in the shell only when it exists; a
		/// missing folder is silently ignored and any shell error is shown.
		/// </summary>
		private void ToolStripMenuItemOpenSmtpLogFolder_Click(object sender, System.EventArgs e)
		{
			string fullPath=property.LogDirectory + Path.DirectorySeparatorChar + "SMTP";

			try
			{
				if(Directory.Exists(fullPath))
				{
					System.Diagnostics.Process.Start(fullPath);
				}
			}
			catch(Exception x)
			{
				WsLib.Forms.ExceptionBox.Show(x);
			}
		}

		/// <summary>
		/// Reloads the newly selected document from its file and fills subject, body, SMTP choice,
		/// address list name, attachments and rule sets, then enables or disables the editor for
		/// the new selection.
		/// </summary>
		private void treeViewDocument_AfterSelect(object sender, System.Windows.Forms.TreeViewEventArgs e)
		{
			Document document=SelectedDocument;

			if(document!=null)
			{
				// ドキュメント表示
				document.Read(Property.UserPath + Path.DirectorySeparatorChar + treeViewDocument.SelectedNode.FullPath + ".xml");
				// Assigning the text raises TextChanged, which writes the same value back into the
				// document.
				this.textBoxSubject.Text=document.RawSubject;
				textBoxMessage.Text=document.RawMessage;
				// Documents store a 1-based SMTP setting number and the combo uses a 0-based
				// index, so setting 1 selects index 0.
				comboBoxSmtpSetting.SelectedIndex=document.SmtpSettingNumber - 1;
				textBoxAddressListFileName.Text=document.AddressListFileName;
				this.ConstructListViewAttachment();
				this.ConstructComboBoxRuleSet();
			}

			UserInterfaceUpdate();
		}

		/// <summary>
		/// Writes the document still selected to disk before the selection moves, because
		/// AfterSelect will read the next document from disk.
		/// </summary>
		private void treeViewDocument_BeforeSelect(object sender, System.Windows.Forms.TreeViewCancelEventArgs e)
		{
			if(SelectedDocument != null)
			{ 
				SelectedDocument.Write(Property.UserPath + Path.DirectorySeparatorChar + treeViewDocument.SelectedNode.FullPath + ".xml");
			}
		}

		/// <summary>
		/// Converts the drop point from screen to tree coordinates, finds the node under it, and
		/// moves the dragged node only if TreeViewUtility allows that target.
		/// </summary>
		private void treeViewDocument_DragDrop(object sender, System.Windows.Forms.DragEventArgs e)
		{
			Point targetPoint = treeViewDocument.PointToClient(new Point(e.X, e.Y));

			TreeNode targetNode = treeViewDocument.GetNodeAt(targetPoint.X,targetPoint.Y);

			if(e.Data.GetDataPresent(typeof(TreeNode)))				
			{					
				TreeNode node=(TreeNode)e.Data.GetData(typeof(TreeNode));					
				if(TreeViewUtility.IsTreeNodeMovable(node,targetNode))
				{
					MoveNode(node,targetNode);
				}					
			}		
		}

		/// <summary>
		/// Allows a move only when the control raising the event belongs to this form; any
		/// exception while checking refuses the drop.
		/// </summary>
		private void treeViewDocument_DragEnter(object sender, System.Windows.Forms.DragEventArgs e)
		{
			try
			{
                if(((System.Windows.Forms.Control)sender).FindForm().Equals(this))
                { 
					e.Effect = System.Windows.Forms.DragDropEffects.Move;
				}
				else
				{
					e.Effect = System.Windows.Forms.DragDropEffects.None;
				}
			}
			catch(System.Exception)
			{
				e.Effect = System.Windows.Forms.DragDropEffects.None;
			}
		}

		private void treeViewDocument_DragOver(object sender, System.Windows.Forms.DragEventArgs e)
		{
			TreeNode targetNode=null;
			// Auto-scrolls while dragging and sets the allowed effect for the node under the
			// cursor.
			if(((Control)sender).FindForm().Equals(this))
			{			
				// position is the distance from the bottom edge: with a tree 961 high, Y=950 gives
				// 11 (bottom band, reveal the next node) and Y=10 gives 951, above 931 (top band,
				// reveal the previous node).
				Point targetPoint = treeViewDocument.PointToClient(new Point(e.X, e.Y));
				targetNode = treeViewDocument.GetNodeAt(targetPoint.X, targetPoint.Y); 				
				// マウス位置の補正				
				int position=treeViewDocument.Height - targetPoint.Y;
				
				// 下の30ピクセルにマウスがあるとき				
				if(0 < position && position < 30)
				{
					TreeNode node
						= treeViewDocument.GetNodeAt(targetPoint.X, targetPoint.Y);

					if(node!=null && node.NextVisibleNode!=null)
					{
						node.NextVisibleNode.EnsureVisible();
					}
				}

				// 上の30ピクセルにマウスがあるとき	
				if(treeViewDocument.Height - 30 < position 
				   && position < treeViewDocument.Height)
				{
					TreeNode node
						= treeViewDocument.GetNodeAt(targetPoint.X,targetPoint.Y);
		
					if(node!=null && node.PrevVisibleNode!=null)
					{
						node.PrevVisibleNode.EnsureVisible();
					}
				}

				// Re-evaluated on every move, so the cursor shows whether the node under it is a
				// valid target.
				if(e.Data.GetDataPresent(typeof(TreeNode)))			
				{				
					if(TreeViewUtility.IsTreeNodeMovable(e.Data.GetData(typeof(TreeNode)) as TreeNode , targetNode))
					{
						e.Effect=DragDropEffects.Move;
					}		
					else
					{
						e.Effect=DragDropEffects.None;
					}			
				}		
			}
		}

		/// <summary>
		/// The dragged TreeNode itself is the drag data, which DragOver and DragDrop read back by
		/// type.
		/// </summary>
		private void treeViewDocument_ItemDrag(object sender, System.Windows.Forms.ItemDragEventArgs e)
		{
			treeViewDocument.DoDragDrop(e.Item as TreeNode, DragDropEffects.All);
		}

		/// <summary>
		/// Selects the node under the cursor on left or right click, so context menu commands act
		/// on the clicked node; clicking empty space gives a null selection.
		/// </summary>
		private void treeViewDocument_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			if(e.Button==MouseButtons.Right || e.Button==MouseButtons.Left)
			{
				this.treeViewDocument.SelectedNode=this.treeViewDocument.GetNodeAt(e.X,e.Y);
			}
		}

		/// <summary>
		/// Shows how many recipients are currently checked.
		/// </summary>
		private void UpdateTargetAddressNumber()
		{
			this.statusBarPanelTargetAddressNumber.Text="送信対象数: " + checkedListBoxAddressList.CheckedItems.Count.ToString();
		}

		/// <summary>
		/// Enables the editor when a document is selected; otherwise disables and clears it, and
		/// allows delete and rename only for nodes other than the root.
		/// </summary>
		private void UserInterfaceUpdate()
		{
			if(SelectedDocument !=null)
			{
				this.ToolStripMenuItemSend.Enabled=true;
				ToolStripMenuItemDelete.Enabled=true;
				ToolStripMenuItemDocumentTreeContextDelete.Enabled=true;
				ToolStripMenuItemLoadMail.Enabled=true;
				ToolStripMenuItemDuplicate.Enabled=true;
				ToolStripMenuItemDocumentTreeContextDuplicate.Enabled=true;
				ToolStripMenuItemDocumentTreeContextRename.Enabled=true;
				ToolStripMenuItemRename.Enabled=true;
				textBoxSubject.Enabled=true;
				textBoxMessage.Enabled=true;
				toolBarMessageEdit.Enabled=true;
				checkedListBoxAddressList.Enabled=true;
				buttonAddressList.Enabled=true;
				buttonAddAttachment.Enabled=true;
				listViewAttachment.Enabled=true;
				comboBoxRule.Enabled=true;
				comboBoxSmtpSetting.Enabled=true;
				toolBarButtonSend.Enabled=true;
				buttonCheckAll.Enabled=true;
				buttonCheckClear.Enabled=true;
				ToolStripMenuItemMainEdit.Enabled=true;
				this.statusBarPanelEditLines.Text="文字数: "+textBoxMessage.TextLength;
				this.DisplayLastDistributionTime(this.SelectedDocument);
			}
			else
			{
				ToolStripMenuItemSend.Enabled=false;
				textBoxAddressListFileName.Clear();
				ToolStripMenuItemLoadMail.Enabled=false;
				ToolStripMenuItemDuplicate.Enabled=false;
				ToolStripMenuItemDocumentTreeContextDuplicate.Enabled=false;
				// The root node cannot be deleted or renamed.
				if(treeViewDocument.SelectedNode==treeViewDocument.Nodes[0])
				{
					ToolStripMenuItemDelete.Enabled=false;
					ToolStripMenuItemDocumentTreeContextDelete.Enabled=false;
					ToolStripMenuItemDocumentTreeContextRename.Enabled=false;
					ToolStripMenuItemRename.Enabled=false;
				}
				else
				{
					ToolStripMenuItemDelete.Enabled=true;
					ToolStripMenuItemDocumentTreeContextDelete.Enabled=true;
					ToolStripMenuItemDocumentTreeContextRename.Enabled=true;
					ToolStripMenuItemRename.Enabled=true;
				}
				buttonCheckAll.Enabled=false;
				buttonCheckClear.Enabled=false;
				ToolStripMenuItemMainEdit.Enabled=false;
				textBoxSubject.Enabled=false;
				textBoxSubject.Clear();
				textBoxMessage.Enabled=false;
				textBoxMessage.Clear();
				toolBarMessageEdit.Enabled=false;
				comboBoxRule.Enabled=false;
				comboBoxRule.Items.Clear();
				comboBoxSmtpSetting.Enabled=false;
				buttonAddAttachment.Enabled=false;
				listViewAttachment.Enabled=false;
				listViewAttachment.Items.Clear();
				buttonAddressList.Enabled=false;
				toolBarButtonSend.Enabled=false;
				checkedListBoxAddressList.Enabled=false;
				checkedListBoxAddressList.Items.Clear();
				statusBarPanelEditLines.Text="";
				DisplayLastDistributionTime(null);
			}
		}

		/// <summary>
		/// The selected node's Tag as a Document, or null when nothing is selected or the node is a
		/// folder or the root.
		/// </summary>
		private Document SelectedDocument
		{
			get
			{
				if(treeViewDocument.SelectedNode!=null)
				{
					return treeViewDocument.SelectedNode.Tag as Document;
				}

				return null;
			}
		}

		/// <summary>
		/// Selects the first character that TextChecker flags and stops; the "nothing found"
		/// message appears only after the whole body has been scanned.
		/// </summary>
		private void toolStripMenuItemTextCharactorCheck_Click(object sender, System.EventArgs e)
		{
			for(int i=0;i<textBoxMessage.Text.Length;i++)
			{
				if(MailDistributor.Logic.TextChecker.FoundBadCharactor(textBoxMessage.Text[i]))
				{
					textBoxMessage.Select(i,1);
					return;
				}
			}

			MessageBox.Show("問題のある文字は見つかりませんでした。");
		}

		/// <summary>
		/// Breaks every body line into 75-character pieces by inserting CRLF, and ends every line,
		/// including the last, with CRLF.
		/// </summary>
		private void toolStripMenuItem75Break_Click(object sender, System.EventArgs e)
		{
			StringReader	reader=new StringReader(textBoxMessage.Text);
			string			text="";

			while(true)
			{
				string line=reader.ReadLine();

				if(line==null)
				{
					break;
				}

				// A 160-character line gives max 2; a line shorter than 75 gives 0 and is kept as
				// is.
				int max=line.Length/75;

				for(int i=1;i<=max;i++)
				{
					// Each earlier insert adds 2 characters, so break i goes at 77*i-2: 75, then
					// 152, which is 75 characters after the first break; when the length is an
					// exact multiple of 75 the last break lands at the end and an empty line
					// follows.
					line=line.Insert(i*77-2,"\r\n");
				}

				// Each line is appended with its own CRLF, so the result always ends with a line
				// break.
				text=text + line + "\r\n";
			}

			textBoxMessage.Text=text;
		}

		/// <summary>
		/// Stores the 1-based setting number in the selected document, e.g. index 2 becomes setting
		/// 3.
		/// </summary>
		private void comboBoxSmtpSetting_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if(this.SelectedDocument!=null)
			{
				SelectedDocument.SmtpSettingNumber=comboBoxSmtpSetting.SelectedIndex + 1;
			}
		}

		#endregion
	}
}
