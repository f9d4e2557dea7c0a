/*
 * Address book editor: a tree of the folders and XML lists under the user's Addresses folder,
 * beside a grid that shows the selected list's "address" table. Selecting a node first writes back
 * the list being left (BeforeSelect), then reads the new one (AfterSelect). Closing writes the
 * list again and remembers its file, and VisibleChanged selects that file on the next show. The
 * caller must set property before the grid is bound, since the column widths come from it.
 * ConstructTree must run before the tree can hold anything. New lists get eight string columns,
 * and the import and rule dialogs work on the dataSet held here.
 */
using System;
using System.Data;
using System.IO;
using System.Windows.Forms;
using MailDistributor.Data.Entity;
using MailDistributor.Logic;

namespace MailDistributor
{
	/// <summary>
	/// アドレス帳の編集フォームです。Addresses フォルダのアドレス帳を一覧し、選択したアドレス帳を
	/// 表で編集します。One instance serves the whole session and is shown again and again.
	/// </summary>
	public class FormAddressList : System.Windows.Forms.Form
	{
		//-----------------------
		// コントロール
		//-----------------------
		private System.Windows.Forms.TreeView treeViewAddressList;
		private System.Windows.Forms.Splitter splitter1;
		private System.Windows.Forms.DataGrid dataGridAddress;
		private System.Windows.Forms.Panel panelButtons;
		private System.Windows.Forms.Button buttonNewAddressList;
		private System.Windows.Forms.Button buttonImport;
		private System.Windows.Forms.Button buttonRule;
		private System.Windows.Forms.Button buttonClose;
		private System.Windows.Forms.OpenFileDialog openFileDialogCsv;
		private System.ComponentModel.Container components = null;

		/// <summary>
		/// The caller assigns it before each ShowDialog; the column widths come from it.
		/// </summary>
		public Property property;

		/// <summary>
		/// 表示中のアドレス帳です。
		/// </summary>
		private DataSet dataSet = new DataSet();

		/// <summary>
		/// The file dataSet was read from; null while a folder or nothing is selected.
		/// </summary>
		private string addressListFileName = null;

		/// <summary>
		/// The list to select when the window opens, and the one selected when it closed.
		/// </summary>
		private string selectedFileName = string.Empty;

		/// <summary>
		/// コンストラクタです。
		/// </summary>
		public FormAddressList()
		{
			InitializeComponent();
		}

		/// <summary>
		/// 使用されているリソースに後処理を実行します。
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// The path of the list selected when the window closed, built as Property.UserPath plus
		/// the node's FullPath, so that Document.Read can rebase it on its "Addresses" segment.
		/// </summary>
		public string SelectedAddresslistFileName
		{
			get
			{
				return selectedFileName;
			}
		}

		/// <summary>
		/// Sets only the list to select next; the path must be built the same way as the tree's
		/// Tags, or FindNode will not match it.
		/// </summary>
		public string SetSelectedAddresslistByFileName
		{
			set
			{
				selectedFileName = value;
			}
		}

		/// <summary>
		/// Addresses フォルダからツリーを作ります。Sub-folders are folder nodes (Tag null) and
		/// each "*.xml" file is a node whose Tag is its path.
		/// </summary>
		public void ConstructTree()
		{
			treeViewAddressList.BeginUpdate();
			treeViewAddressList.Nodes.Clear();
			// The root is named Addresses, so every FullPath starts with that folder under
			// Property.UserPath.
			TreeNode root = treeViewAddressList.Nodes.Add("Addresses");
			ConstructTreeRecursive(root);
			root.Expand();
			treeViewAddressList.EndUpdate();
		}

		private void ConstructTreeRecursive(TreeNode node)
		{
			// FullPath joins node texts with the tree's path separator, a backslash by default, so
			// a node at Addresses/club maps to UserPath\Addresses\club.
			DirectoryInfo dir = new DirectoryInfo(Property.UserPath + @"\" + node.FullPath);

			if (dir.Exists)
			{
				foreach (DirectoryInfo info in dir.GetDirectories())
				{
					// Sub-folders are added before files, so in each folder they are listed first.
					ConstructTreeRecursive(node.Nodes.Add(info.Name));
				}
				foreach (FileInfo info in dir.GetFiles("*.xml"))
				{
					TreeNode listNode = node.Nodes.Add(Path.GetFileNameWithoutExtension(info.Name));
					// A list node's Tag holds its full path; folder nodes keep a null Tag, which
					// AfterSelect reads as nothing to show.
					listNode.Tag = Property.UserPath + @"\" + listNode.FullPath + ".xml";
				}
			}
		}

		private TreeNode FindNode(TreeNodeCollection nodes, string fileName)
		{
			foreach (TreeNode node in nodes)
			{
				// The comparison is exact and case-sensitive; folder nodes, whose Tag is null,
				// never match.
				if (fileName.Equals(node.Tag))
				{
					return node;
				}
				TreeNode found = FindNode(node.Nodes, fileName);
				if (found != null)
				{
					return found;
				}
			}
			return null;
		}

		/// <summary>
		/// アドレス帳を読み込んで表に表示します。
		/// </summary>
		private void ReadAddressList(string fileName)
		{
			addressListFileName = fileName;
			// A fresh DataSet is made even for null, so selecting a folder shows an empty grid and
			// disables import and rules.
			dataSet = new DataSet();
			if (fileName != null)
			{
				// Auto reads the schema stored in the file, which keeps the column types.
				dataSet.ReadXml(fileName, XmlReadMode.Auto);
			}
			BindAddressTable();
		}

		/// <summary>
		/// 表示中のアドレス帳をスキーマ付きで書き込みます。
		/// </summary>
		private void WriteAddressList()
		{
			if (addressListFileName != null)
			{
				// The row being edited in the grid is committed to the table first.
				if (dataGridAddress.DataSource != null)
				{
					BindingContext[dataGridAddress.DataSource].EndCurrentEdit();
				}
				// WriteSchema stores the column types, so the next ReadXml restores them.
				dataSet.WriteXml(addressListFileName, XmlWriteMode.WriteSchema);
			}
		}

		private void BindAddressTable()
		{
			// This is null when the list has no "address" table.
			DataTable table = dataSet.Tables["address"];

			dataGridAddress.TableStyles.Clear();
			dataGridAddress.DataSource = table;
			if (table != null)
			{
				// The style's column styles are made from the table's columns when it is added.
				DataGridTableStyle tableStyle = new DataGridTableStyle();
				tableStyle.MappingName = table.TableName;
				dataGridAddress.TableStyles.Add(tableStyle);
				// The table must have the e-mail and Name columns for these lookups by column
				// name.
				tableStyle.GridColumnStyles[AddressColumnName.EMail].Width = property.addressListWidthEmail;
				tableStyle.GridColumnStyles[AddressColumnName.Name].Width = property.addressListWidthName;
			}
			// Import and rules need the "address" table.
			buttonImport.Enabled = (table != null);
			buttonRule.Enabled = (table != null);
		}

		#region イベント ハンドラ
		private void FormAddressList_VisibleChanged(object sender, System.EventArgs e)
		{
			if (Visible)
			{
				// selectedFileName is empty on the first show, so no node matches and nothing is
				// selected.
				TreeNode node = FindNode(treeViewAddressList.Nodes, selectedFileName);
				if (node != null)
				{
					treeViewAddressList.SelectedNode = node;
				}
				// Binding again on each show applies column widths that have changed in property
				// since the last show.
				BindAddressTable();
			}
		}

		private void FormAddressList_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
		{
			// Writes the open list; when a folder is selected, selectedFileName keeps the list
			// chosen before.
			WriteAddressList();
			if (addressListFileName != null)
			{
				selectedFileName = addressListFileName;
			}
		}

		private void treeViewAddressList_BeforeSelect(object sender, System.Windows.Forms.TreeViewCancelEventArgs e)
		{
			// Edits go to the list being left before the next one is read.
			WriteAddressList();
		}

		private void treeViewAddressList_AfterSelect(object sender, System.Windows.Forms.TreeViewEventArgs e)
		{
			// as string gives null for folder nodes, and ReadAddressList then shows an empty grid.
			ReadAddressList(e.Node.Tag as string);
		}

		private void buttonNewAddressList_Click(object sender, System.EventArgs e)
		{
			FormInput formInput = new FormInput();
			formInput.labelText.Text = "作成するアドレス帳の名前を入力してください。";

			if (formInput.ShowDialog() == DialogResult.OK)
			{
				TreeNode parentNode = treeViewAddressList.SelectedNode;
				if (parentNode == null)
				{
					// With nothing selected, the new list goes under the root Addresses folder.
					parentNode = treeViewAddressList.Nodes[0];
				}
				// When a list is selected, the new one goes into the folder containing it.
				if (!TreeViewUtility.IsFolderNode(parentNode))
				{
					parentNode = parentNode.Parent;
				}

				string text = formInput.textBoxInput.Text;
				string fileName = Property.UserPath + @"\" + parentNode.FullPath + @"\" + text + ".xml";

				// An existing file is never overwritten, and the tree is left as it was.
				if (File.Exists(fileName))
				{
					MessageBox.Show(text + "はすでに存在します。");
					return;
				}

				// タグツールバーと同じ順の列
				DataSet newDataSet = new DataSet();
				DataTable table = newDataSet.Tables.Add("address");
				foreach (string columnName in new string[] {
					AddressColumnName.EMail, AddressColumnName.Name, AddressColumnName.Address,
					AddressColumnName.ZipCode, AddressColumnName.Prefecture, AddressColumnName.Tel,
					AddressColumnName.Birthday, AddressColumnName.Occupation })
				{
					table.Columns.Add(columnName, typeof(string));
				}
				// The file is written before its node is added, so selecting the node below reads
				// the new, empty table.
				newDataSet.WriteXml(fileName, XmlWriteMode.WriteSchema);

				TreeNode newNode = parentNode.Nodes.Add(text);
				newNode.Tag = fileName;
				// Selecting the node fires BeforeSelect, which saves the previous list, and then
				// AfterSelect, which loads this one.
				treeViewAddressList.SelectedNode = newNode;
			}
		}

		private void buttonImport_Click(object sender, System.EventArgs e)
		{
			if (openFileDialogCsv.ShowDialog() == DialogResult.OK)
			{
				// The dialog adds its columns and rows to dataSet itself.
				new FormImportAddressList(openFileDialogCsv.FileName, dataSet).ShowDialog();
				// Binding again shows the added columns and sets their widths.
				BindAddressTable();
			}
		}

		private void buttonRule_Click(object sender, System.EventArgs e)
		{
			// The button is enabled only while an address table is loaded, so addressListFileName
			// names the list being shown.
			new FormRule(addressListFileName, dataSet).ShowDialog();
		}
		#endregion

		#region Windows フォーム デザイナで生成されたコード
		/// <summary>
		/// デザイナ サポートに必要なメソッドです。
		/// このメソッドの内容をコード エディタで変更しないでください。
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormAddressList));
			this.treeViewAddressList = new System.Windows.Forms.TreeView();
			this.splitter1 = new System.Windows.Forms.Splitter();
			this.dataGridAddress = new System.Windows.Forms.DataGrid();
			this.panelButtons = new System.Windows.Forms.Panel();
			this.buttonNewAddressList = new System.Windows.Forms.Button();
			this.buttonImport = new System.Windows.Forms.Button();
			this.buttonRule = new System.Windows.Forms.Button();
			this.buttonClose = new System.Windows.Forms.Button();
			this.openFileDialogCsv = new System.Windows.Forms.OpenFileDialog();
			((System.ComponentModel.ISupportInitialize)(this.dataGridAddress)).BeginInit();
			this.panelButtons.SuspendLayout();
			this.SuspendLayout();
			// 
			// treeViewAddressList
			// 
			this.treeViewAddressList.Dock = System.Windows.Forms.DockStyle.Left;
			this.treeViewAddressList.HideSelection = false;
			this.treeViewAddressList.Location = new System.Drawing.Point(0, 0);
			this.treeViewAddressList.Name = "treeViewAddressList";
			this.treeViewAddressList.Size = new System.Drawing.Size(160, 259);
			this.treeViewAddressList.TabIndex = 0;
			this.treeViewAddressList.BeforeSelect += new System.Windows.Forms.TreeViewCancelEventHandler(this.treeViewAddressList_BeforeSelect);
			this.treeViewAddressList.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.treeViewAddressList_AfterSelect);
			// 
			// splitter1
			// 
			this.splitter1.Location = new System.Drawing.Point(160, 0);
			this.splitter1.Name = "splitter1";
			this.splitter1.Size = new System.Drawing.Size(3, 259);
			this.splitter1.TabIndex = 1;
			this.splitter1.TabStop = false;
			// 
			// dataGridAddress
			// 
			this.dataGridAddress.CaptionVisible = false;
			this.dataGridAddress.DataMember = "";
			this.dataGridAddress.Dock = System.Windows.Forms.DockStyle.Fill;
			this.dataGridAddress.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridAddress.Location = new System.Drawing.Point(163, 0);
			this.dataGridAddress.Name = "dataGridAddress";
			this.dataGridAddress.Size = new System.Drawing.Size(479, 259);
			this.dataGridAddress.TabIndex = 2;
			// 
			// panelButtons
			// 
			this.panelButtons.Controls.Add(this.buttonNewAddressList);
			this.panelButtons.Controls.Add(this.buttonImport);
			this.panelButtons.Controls.Add(this.buttonRule);
			this.panelButtons.Controls.Add(this.buttonClose);
			this.panelButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panelButtons.Location = new System.Drawing.Point(0, 259);
			this.panelButtons.Name = "panelButtons";
			this.panelButtons.Size = new System.Drawing.Size(642, 34);
			this.panelButtons.TabIndex = 3;
			// 
			// buttonNewAddressList
			// 
			this.buttonNewAddressList.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.buttonNewAddressList.Location = new System.Drawing.Point(8, 6);
			this.buttonNewAddressList.Name = "buttonNewAddressList";
			this.buttonNewAddressList.Size = new System.Drawing.Size(110, 22);
			this.buttonNewAddressList.TabIndex = 0;
			this.buttonNewAddressList.Text = "新規アドレス帳";
			this.buttonNewAddressList.Click += new System.EventHandler(this.buttonNewAddressList_Click);
			// 
			// buttonImport
			// 
			this.buttonImport.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.buttonImport.Location = new System.Drawing.Point(124, 6);
			this.buttonImport.Name = "buttonImport";
			this.buttonImport.Size = new System.Drawing.Size(110, 22);
			this.buttonImport.TabIndex = 1;
			this.buttonImport.Text = "CSVインポート";
			this.buttonImport.Click += new System.EventHandler(this.buttonImport_Click);
			// 
			// buttonRule
			// 
			this.buttonRule.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.buttonRule.Location = new System.Drawing.Point(240, 6);
			this.buttonRule.Name = "buttonRule";
			this.buttonRule.Size = new System.Drawing.Size(110, 22);
			this.buttonRule.TabIndex = 2;
			this.buttonRule.Text = "送信ルール";
			this.buttonRule.Click += new System.EventHandler(this.buttonRule_Click);
			// 
			// buttonClose
			// 
			this.buttonClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.buttonClose.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.buttonClose.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.buttonClose.Location = new System.Drawing.Point(559, 6);
			this.buttonClose.Name = "buttonClose";
			this.buttonClose.Size = new System.Drawing.Size(75, 22);
			this.buttonClose.TabIndex = 3;
			this.buttonClose.Text = "閉じる";
			// 
			// openFileDialogCsv
			// 
			this.openFileDialogCsv.Filter = "CSVファイル (*.csv)|*.csv|すべてのファイル (*.*)|*.*";
			// 
			// FormAddressList
			// 
			this.CancelButton = this.buttonClose;
			this.ClientSize = new System.Drawing.Size(642, 293);
			this.Controls.Add(this.dataGridAddress);
			this.Controls.Add(this.splitter1);
			this.Controls.Add(this.treeViewAddressList);
			this.Controls.Add(this.panelButtons);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "FormAddressList";
			this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
			this.Text = "アドレス帳";
			this.VisibleChanged += new System.EventHandler(this.FormAddressList_VisibleChanged);
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormAddressList_FormClosing);
			((System.ComponentModel.ISupportInitialize)(this.dataGridAddress)).EndInit();
			this.panelButtons.ResumeLayout(false);
			this.ResumeLayout(false);
		}
		#endregion
	}
}
