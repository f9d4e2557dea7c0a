/*
 * Shows XML log files from the configured log directory in a dialog. Loading the form or clicking
 * the refresh button lists the directory's file names and selects the last one. That selection
 * raises SelectedIndexChanged, which builds the full path and fills the detail list with one
 * time/message row per entry element. Read errors are reported through ExceptionBox rather than
 * thrown to the caller.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.IO;
using System.Xml;
using WsLib.Forms;
using MailDistributor.Data.Entity;

namespace MailDistributor.GUI
{
	public class FormLogViewer : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Panel panelMain;
		private System.Windows.Forms.Button buttonRefresh;
		private System.Windows.Forms.Splitter splitter1;
		private System.Windows.Forms.ListBox listBoxLogFiles;
		private System.Windows.Forms.ListView listViewLogDetails;
		private System.Windows.Forms.ColumnHeader columnHeaderTime;
		private System.Windows.Forms.ColumnHeader columnHeaderMessage;
		private System.Windows.Forms.Button buttonOk;
		private System.ComponentModel.Container components = null;

		/// <summary>
		/// Supplies LogDirectory for both listing and reading files; set once in the constructor.
		/// </summary>
		Property		property;


		public FormLogViewer( Property property)
		{
			InitializeComponent();
			this.property	= property;
		}
		private void buttonOk_Click(object sender, System.EventArgs e)
		{
			Close();
		}

		private void buttonRefresh_Click(object sender, System.EventArgs e)
		{
			RefreshLogFileList();
		}

		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
					components.Dispose();
			}
			base.Dispose( disposing );
		}

		private void FormLogViewer_Load(object sender, System.EventArgs e)
		{
			RefreshLogFileList();
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormLogViewer));
			this.buttonOk = new System.Windows.Forms.Button();
			this.panelMain = new System.Windows.Forms.Panel();
			this.listViewLogDetails = new System.Windows.Forms.ListView();
			this.columnHeaderTime = new System.Windows.Forms.ColumnHeader();
			this.columnHeaderMessage = new System.Windows.Forms.ColumnHeader();
			this.splitter1 = new System.Windows.Forms.Splitter();
			this.listBoxLogFiles = new System.Windows.Forms.ListBox();
			this.buttonRefresh = new System.Windows.Forms.Button();
			this.panelMain.SuspendLayout();
			this.SuspendLayout();
			// 
			// buttonOk
			// 
			this.buttonOk.Anchor = ((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right));
			this.buttonOk.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.buttonOk.Location = new System.Drawing.Point(727, 419);
			this.buttonOk.Name = "buttonOk";
			this.buttonOk.Size = new System.Drawing.Size(75, 21);
			this.buttonOk.TabIndex = 1;
			this.buttonOk.Text = "OK";
			this.buttonOk.Click += new System.EventHandler(this.buttonOk_Click);
			// 
			// panelMain
			// 
			this.panelMain.Controls.Add(this.listViewLogDetails);
			this.panelMain.Controls.Add(this.splitter1);
			this.panelMain.Controls.Add(this.listBoxLogFiles);
			this.panelMain.Location = new System.Drawing.Point(4, 26);
			this.panelMain.Name = "panelMain";
			this.panelMain.Size = new System.Drawing.Size(800, 388);
			this.panelMain.TabIndex = 6;
			// 
			// listViewLogDetails
			// 
			this.listViewLogDetails.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
																								 this.columnHeaderTime,
																								 this.columnHeaderMessage});
			this.listViewLogDetails.Dock = System.Windows.Forms.DockStyle.Fill;
			this.listViewLogDetails.Location = new System.Drawing.Point(0, 79);
			this.listViewLogDetails.MultiSelect = false;
			this.listViewLogDetails.Name = "listViewLogDetails";
			this.listViewLogDetails.Size = new System.Drawing.Size(800, 309);
			this.listViewLogDetails.TabIndex = 7;
			this.listViewLogDetails.UseCompatibleStateImageBehavior = false;
			this.listViewLogDetails.View = System.Windows.Forms.View.Details;
			// 
			// columnHeaderTime
			// 
			this.columnHeaderTime.Text = "Time";
			this.columnHeaderTime.Width = 140;
			// 
			// columnHeaderMessage
			// 
			this.columnHeaderMessage.Text = "Error Message";
			this.columnHeaderMessage.Width = 640;
			// 
			// splitter1
			// 
			this.splitter1.Dock = System.Windows.Forms.DockStyle.Top;
			this.splitter1.Location = new System.Drawing.Point(0, 76);
			this.splitter1.Name = "splitter1";
			this.splitter1.Size = new System.Drawing.Size(800, 3);
			this.splitter1.TabIndex = 6;
			this.splitter1.TabStop = false;
			// 
			// listBoxLogFiles
			// 
			this.listBoxLogFiles.Dock = System.Windows.Forms.DockStyle.Top;
			this.listBoxLogFiles.ItemHeight = 12;
			this.listBoxLogFiles.Location = new System.Drawing.Point(0, 0);
			this.listBoxLogFiles.Name = "listBoxLogFiles";
			this.listBoxLogFiles.Size = new System.Drawing.Size(800, 76);
			this.listBoxLogFiles.TabIndex = 5;
			this.listBoxLogFiles.SelectedIndexChanged += new System.EventHandler(this.listBoxLogFiles_SelectedIndexChanged);
			// 
			// buttonRefresh
			// 
			this.buttonRefresh.Anchor = ((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right));
			this.buttonRefresh.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.buttonRefresh.Location = new System.Drawing.Point(616, 419);
			this.buttonRefresh.Name = "buttonRefresh";
			this.buttonRefresh.Size = new System.Drawing.Size(105, 21);
			this.buttonRefresh.TabIndex = 7;
			this.buttonRefresh.Text = "データの更新";
			this.buttonRefresh.Click += new System.EventHandler(this.buttonRefresh_Click);
			// 
			// FormLogViewer
			// 
			this.AcceptButton = this.buttonOk;
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 12);
			this.ClientSize = new System.Drawing.Size(811, 447);
			this.Controls.Add(this.buttonRefresh);
			this.Controls.Add(this.panelMain);
			this.Controls.Add(this.buttonOk);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "FormLogViewer";
			this.Text = "Log Viewer";
			this.Load += new System.EventHandler(this.FormLogViewer_Load);
			this.panelMain.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		private void listBoxLogFiles_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			string		selected	= listBoxLogFiles.SelectedItem as string;
			if( selected != null)
			{
				// The list holds only file names, so the directory is prepended with a backslash
				// separator.
				ReadLogFile( property.LogDirectory + @"\" + selected);
			}
		}

		// Read log file and update list view.
		private void ReadLogFile( string logFilePath)
		{
			listViewLogDetails.BeginUpdate();
			listViewLogDetails.Items.Clear();

			ListViewItem		item	= null;
			// time and message are not reset per entry, so an entry lacking a time or message
			// element shows the previous entry's value.
			string				time	= string.Empty;
			string				message	= string.Empty;

			XmlTextReader		xmlReader	= null;

			try
			{
				xmlReader	= new XmlTextReader( logFilePath);
				// With no resolver, external DTDs or entities referenced by the file are not
				// fetched.
				xmlReader.XmlResolver	= null;
				while( xmlReader.Read())
				{
					if( xmlReader.NodeType == XmlNodeType.Element)
					{
						if( xmlReader.LocalName.Equals( "entry"))
						{
							item	= new ListViewItem();
						}
						else if( xmlReader.LocalName.Equals( "time"))
						{
							time	= xmlReader.ReadString();
						}
						else if( xmlReader.LocalName.Equals( "message"))
						{
							message	= xmlReader.ReadString();
						}
					}
					else if( xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName.Equals( "entry"))
					{
						// The row is added at the closing entry tag, after its time and message
						// children were read; message becomes the second column.
						item.Text	= time;
						item.SubItems.Add( message);
						listViewLogDetails.Items.Add( item);
					}
				}
			}
			catch( Exception exception)
			{
				// Rows added before the failure stay in the list.
				ExceptionBox.Show( exception);
			}
			finally
			{
				if( xmlReader != null)
				{
					xmlReader.Close();
				}
			}
			// Placed after the try block, so the update is ended even when reading fails.
			listViewLogDetails.EndUpdate();
		}

		// get log file list.
		public void RefreshLogFileList()
		{
			listBoxLogFiles.BeginUpdate();
			listBoxLogFiles.Items.Clear();

			DirectoryInfo	di	=  new DirectoryInfo( property.LogDirectory);
			foreach( FileInfo fi in di.GetFiles())
			{
				listBoxLogFiles.Items.Add( fi.Name);
			}
			// Selecting here triggers ReadLogFile through SelectedIndexChanged, so the details
			// refresh together with the list.
			SelectLastLogFile();
			listBoxLogFiles.Select();
			listBoxLogFiles.EndUpdate();
		}

		private void SelectLastLogFile()
		{
			// "Last" follows the order GetFiles returned. With no files this is -1, which clears
			// the selection; SelectedItem is then null, so no file is read.
			listBoxLogFiles.SelectedIndex	= listBoxLogFiles.Items.Count - 1;
		}
	}
}
