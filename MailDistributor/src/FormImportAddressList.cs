/*
 * A dialog for importing a comma-separated file into the "address" table of a DataSet supplied by
 * the caller. The left list shows the file's title-line columns with a sample value from the
 * second line. The right list mirrors the table's columns in order, so item i always stands for
 * column i. The move button records which source column feeds a target column. The OK button
 * rereads the file and appends one row per data line through that mapping.
 */
using System;
using System.Drawing; // Point, Size
using System.Windows.Forms;
using System.IO; // for import
using System.Text; // Encoding
using System.Data; // DataRow
using WsLib; // WsLib.Internet.Browser.OpenWebPage()
using WsLib.Forms; // ExceptionBox

namespace MailDistributor
{
	/// <summary>
	/// インポート追加用フォーム
	/// </summary>
	public class FormImportAddressList : System.Windows.Forms.Form
	{
		private System.ComponentModel.Container components;
		private System.Windows.Forms.Label labelImportOriginal;
		private System.Windows.Forms.Label labelImportTarget;
		private System.Windows.Forms.Label labelImportTargetName;
		private System.Windows.Forms.Label labelImportOriginalName;
		private System.Windows.Forms.Button buttonMove;
		private System.Windows.Forms.ListView listViewTarget;
		private System.Windows.Forms.ListView listViewOriginal;
		private System.Windows.Forms.Button buttonOk;
		private System.Windows.Forms.Button buttonAddColumn;
		private System.Windows.Forms.Button buttonDeleteColumn;
		private System.Windows.Forms.Button buttonHelpImportAddressList;

		// for Import
		string importOriginalFile;
		/// <summary>
		/// Caller's DataSet, used directly: columns added or removed here and rows appended on OK
		/// change the caller's "address" table.
		/// </summary>
		System.Data.DataSet dataSet;

		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="importOriginalFile"></param>
		/// <param name="dataSet"></param>
		public FormImportAddressList(string importOriginalFile, System.Data.DataSet dataSet)
		{
			InitializeComponent();

			this.importOriginalFile = importOriginalFile;
			this.labelImportOriginalName.Text =
				System.IO.Path.GetFileName(importOriginalFile);
			this.dataSet = dataSet;

			this.listViewOriginal.Columns.Add("Column Name",
				100, HorizontalAlignment.Left);
			this.listViewOriginal.Columns.Add("Sample Value",
				120, HorizontalAlignment.Left);
			this.listViewTarget.Columns.Add("Column Name",
				100, HorizontalAlignment.Left);
			this.listViewTarget.Columns.Add("Original Column",
				100, HorizontalAlignment.Left);

			// LoadCsvTitles rethrows any read error, so a missing or unreadable file makes the
			// constructor throw.
			LoadCsvTitles();
			FillUpTargetColumns();
		}

		// 項目追加ボタン
		private void buttonAddColumn_Click(object sender, System.EventArgs e)
		{
			FormAddColumn frmAddColumn = new FormAddColumn();
			if (frmAddColumn.ShowDialog() == DialogResult.OK)
			{
				// Columns.Add throws on a duplicate name. The message is shown and the table and
				// the mappings are left unchanged.
				try
				{
					this.dataSet.Tables["address"].Columns.Add(
						frmAddColumn.ColumnName,frmAddColumn.ColumnType);
					// Only a new column rebuilds the list, which blanks the mappings made so far.
					FillUpTargetColumns();
				}
				catch(Exception ex)
				{
					MessageBox.Show(ex.Message);
				}
			}
		}

		private void buttonDeleteColumn_Click(object sender, System.EventArgs e)
		{
			if (this.listViewTarget.SelectedIndices.Count == 0)
				return;
			int i = this.listViewTarget.SelectedIndices[0];
			// Indices 0 to 6, the table's first seven columns, are protected. Because the target
			// list mirrors column order, the selected item index is also the column index.
			if (i <= 6)
			{
				MessageBox.Show("その項目は削除できません。");
				return;
			}
			MessageBoxButtons btns = MessageBoxButtons.YesNo;
			string message =
				this.dataSet.Tables["address"].Columns[i].ToString()+"を削除します。よろしいですか？";
			if(MessageBox.Show(this, message,"Delete", btns, MessageBoxIcon.Question)==DialogResult.Yes)
			{
				// The list is then rebuilt, which blanks every mapping made so far.
				this.dataSet.Tables["address"].Columns.RemoveAt(i);
				FillUpTargetColumns();
			}
		}

		/// <summary>
		/// Helpボタン
		/// </summary>
		private void buttonHelpImportAddressList_Click(object sender, System.EventArgs e)
		{
			try
			{
				WsLib.Internet.Browser.OpenWebPage("http://www.mailtool-maker.example/soft/mdfaq.htm");
			}
			catch(Exception ex)
			{
				WsLib.Forms.ExceptionBox.Show(ex);
			}
		}

		/// <summary>
		/// 移動
		/// </summary>
		private void buttonMove_Click(object sender, System.EventArgs e)
		{
			if (this.listViewOriginal.SelectedItems.Count == 0
				||this.listViewTarget.SelectedItems.Count == 0)
				return;

			ListViewItem originalItem = this.listViewOriginal.SelectedItems[0];
			ListViewItem targetItem = this.listViewTarget.SelectedItems[0];
			if (originalItem == null || targetItem == null)
			{
				return;
			}
			// Items built by FillUpTargetColumns always carry two extra subitems. The display name
			// goes in [1] and the zero-based source index in [2], which buttonOk_Click reads. A
			// later move onto the same target overwrites both.
			targetItem.SubItems[1].Text = originalItem.Text;
			targetItem.SubItems[2].Text = originalItem.Index.ToString();
		}

		/// <summary>
		/// OK
		/// </summary>
		private void buttonOk_Click(object sender, System.EventArgs e)
		{
			string[] tokenOriginal = null;
			System.IO.StreamReader sr = null;
			try
			{
				// The file is opened a second time here, so it must still exist and be readable
				// when OK is pressed.
				sr = new System.IO.StreamReader(this.importOriginalFile,System.Text.Encoding.Default);

				// タイトル行は飛ばす
				string line1 = sr.ReadLine();

				// データ行
				while ((line1 = sr.ReadLine())!=null)
				{
					tokenOriginal = line1.Split(new char[]{','});
					DataRow row = this.dataSet.Tables["address"].NewRow();
					// Example: target item 8 holds "2" and the line is a,b,"c". Splitting gives
					// three tokens, and row[8] becomes c with its quotes trimmed.
					for (int i=0; i<listViewTarget.Items.Count; i++)
					{
						string text = listViewTarget.Items[i].SubItems[2].Text;
						// Unmapped columns keep the column's default value in the new row.
						if (text == "")
							continue;

						int indexOriginal = Convert.ToInt32(text);
						// A data line with fewer fields than the mapped index, such as two fields
						// for index 2, leaves that column at its default.
						if (indexOriginal >= tokenOriginal.Length)
							continue;

						row[i] = TrimCsvString(tokenOriginal[indexOriginal]);
					}
					// Rows added before an exception on a later line stay in the table.
					this.dataSet.Tables["address"].Rows.Add(row);
				}
			}
			catch(Exception ex)
			{
				throw ex;
			}
			finally
			{
				if (sr != null)
					sr.Close();
			}
		}

		#region リソースの後始末
		protected override void Dispose(bool disposing)
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		#endregion

		/// <summary>
		/// 右側のリストボックスを再表示
		/// </summary>
		private void FillUpTargetColumns()
		{
			// BeginUpdate and EndUpdate suspend redrawing while all items are replaced at once.
			this.listViewTarget.BeginUpdate();

			ListViewItem[] listViewItem = new
				ListViewItem[dataSet.Tables["address"].Columns.Count];

			for (int i=0; i<listViewItem.Length; i++)
			{
				// Each item gets two empty subitems, so SubItems[1] and SubItems[2] exist for
				// buttonMove_Click and buttonOk_Click.
				listViewItem[i] = new ListViewItem(
					this.dataSet.Tables["address"].Columns[i].ColumnName);
				listViewItem[i].SubItems.Add("");
				listViewItem[i].SubItems.Add("");
			}
			this.listViewTarget.Items.Clear();
			this.listViewTarget.Items.AddRange(listViewItem);

			this.listViewTarget.EndUpdate();
		}

		#region Windows フォーム デザイナで生成されたコード 
		/// <summary>
		/// デザイナ サポートに必要なメソッドです。
		/// このメソッドの内容をコード エディタで変更しないでください。
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormImportAddressList));
			this.buttonOk = new System.Windows.Forms.Button();
			this.buttonMove = new System.Windows.Forms.Button();
			this.labelImportOriginal = new System.Windows.Forms.Label();
			this.labelImportTarget = new System.Windows.Forms.Label();
			this.labelImportTargetName = new System.Windows.Forms.Label();
			this.labelImportOriginalName = new System.Windows.Forms.Label();
			this.listViewTarget = new System.Windows.Forms.ListView();
			this.listViewOriginal = new System.Windows.Forms.ListView();
			this.buttonAddColumn = new System.Windows.Forms.Button();
			this.buttonDeleteColumn = new System.Windows.Forms.Button();
			this.buttonHelpImportAddressList = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// buttonOk
			// 
			this.buttonOk.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.buttonOk.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.buttonOk.Location = new System.Drawing.Point(476, 272);
			this.buttonOk.Name = "buttonOk";
			this.buttonOk.Size = new System.Drawing.Size(75, 21);
			this.buttonOk.TabIndex = 0;
			this.buttonOk.Text = "OK";
			this.buttonOk.Click += new System.EventHandler(this.buttonOk_Click);
			// 
			// buttonMove
			// 
			this.buttonMove.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.buttonMove.Location = new System.Drawing.Point(248, 111);
			this.buttonMove.Name = "buttonMove";
			this.buttonMove.Size = new System.Drawing.Size(64, 21);
			this.buttonMove.TabIndex = 3;
			this.buttonMove.Text = ">>";
			this.buttonMove.Click += new System.EventHandler(this.buttonMove_Click);
			// 
			// labelImportOriginal
			// 
			this.labelImportOriginal.Location = new System.Drawing.Point(12, 4);
			this.labelImportOriginal.Name = "labelImportOriginal";
			this.labelImportOriginal.Size = new System.Drawing.Size(68, 14);
			this.labelImportOriginal.TabIndex = 4;
			this.labelImportOriginal.Text = "インポート元";
			// 
			// labelImportTarget
			// 
			this.labelImportTarget.Location = new System.Drawing.Point(320, 4);
			this.labelImportTarget.Name = "labelImportTarget";
			this.labelImportTarget.Size = new System.Drawing.Size(68, 14);
			this.labelImportTarget.TabIndex = 5;
			this.labelImportTarget.Text = "インポート先";
			// 
			// labelImportTargetName
			// 
			this.labelImportTargetName.Location = new System.Drawing.Point(388, 4);
			this.labelImportTargetName.Name = "labelImportTargetName";
			this.labelImportTargetName.Size = new System.Drawing.Size(168, 14);
			this.labelImportTargetName.TabIndex = 6;
			this.labelImportTargetName.Text = "AddressList";
			// 
			// labelImportOriginalName
			// 
			this.labelImportOriginalName.Location = new System.Drawing.Point(80, 4);
			this.labelImportOriginalName.Name = "labelImportOriginalName";
			this.labelImportOriginalName.Size = new System.Drawing.Size(164, 15);
			this.labelImportOriginalName.TabIndex = 7;
			this.labelImportOriginalName.Text = "contact.csv";
			// 
			// listViewTarget
			// 
			this.listViewTarget.HideSelection = false;
			this.listViewTarget.Location = new System.Drawing.Point(316, 22);
			this.listViewTarget.MultiSelect = false;
			this.listViewTarget.Name = "listViewTarget";
			this.listViewTarget.Size = new System.Drawing.Size(240, 196);
			this.listViewTarget.TabIndex = 8;
			this.listViewTarget.UseCompatibleStateImageBehavior = false;
			this.listViewTarget.View = System.Windows.Forms.View.Details;
			// 
			// listViewOriginal
			// 
			this.listViewOriginal.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
			this.listViewOriginal.HideSelection = false;
			this.listViewOriginal.Location = new System.Drawing.Point(16, 22);
			this.listViewOriginal.MultiSelect = false;
			this.listViewOriginal.Name = "listViewOriginal";
			this.listViewOriginal.Size = new System.Drawing.Size(228, 196);
			this.listViewOriginal.TabIndex = 9;
			this.listViewOriginal.UseCompatibleStateImageBehavior = false;
			this.listViewOriginal.View = System.Windows.Forms.View.Details;
			// 
			// buttonAddColumn
			// 
			this.buttonAddColumn.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.buttonAddColumn.Location = new System.Drawing.Point(316, 222);
			this.buttonAddColumn.Name = "buttonAddColumn";
			this.buttonAddColumn.Size = new System.Drawing.Size(112, 21);
			this.buttonAddColumn.TabIndex = 10;
			this.buttonAddColumn.Text = "項目追加";
			this.buttonAddColumn.Click += new System.EventHandler(this.buttonAddColumn_Click);
			// 
			// buttonDeleteColumn
			// 
			this.buttonDeleteColumn.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.buttonDeleteColumn.Location = new System.Drawing.Point(440, 222);
			this.buttonDeleteColumn.Name = "buttonDeleteColumn";
			this.buttonDeleteColumn.Size = new System.Drawing.Size(116, 21);
			this.buttonDeleteColumn.TabIndex = 11;
			this.buttonDeleteColumn.Text = "項目削除";
			this.buttonDeleteColumn.Click += new System.EventHandler(this.buttonDeleteColumn_Click);
			// 
			// buttonHelpImportAddressList
			// 
			this.buttonHelpImportAddressList.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.buttonHelpImportAddressList.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.buttonHelpImportAddressList.Location = new System.Drawing.Point(16, 274);
			this.buttonHelpImportAddressList.Name = "buttonHelpImportAddressList";
			this.buttonHelpImportAddressList.Size = new System.Drawing.Size(228, 21);
			this.buttonHelpImportAddressList.TabIndex = 12;
			this.buttonHelpImportAddressList.Text = "ヘルプ（Web上のMail DistibutorのFAQを開く）";
			this.buttonHelpImportAddressList.Click += new System.EventHandler(this.buttonHelpImportAddressList_Click);
			// 
			// FormImportAddressList
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 12);
			this.ClientSize = new System.Drawing.Size(564, 299);
			this.Controls.Add(this.buttonHelpImportAddressList);
			this.Controls.Add(this.buttonDeleteColumn);
			this.Controls.Add(this.buttonAddColumn);
			this.Controls.Add(this.listViewOriginal);
			this.Controls.Add(this.listViewTarget);
			this.Controls.Add(this.labelImportOriginalName);
			this.Controls.Add(this.labelImportTargetName);
			this.Controls.Add(this.labelImportTarget);
			this.Controls.Add(this.labelImportOriginal);
			this.Controls.Add(this.buttonMove);
			this.Controls.Add(this.buttonOk);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.Name = "FormImportAddressList";
			this.Text = "アドレス帳のインポート";
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// CSVファイルのタイトル行とデータの取得
		/// </summary>
		private void LoadCsvTitles()
		{
			StreamReader sr = null;
			// An empty file has no title line and gives an empty list.
			string[] csvTitle1 = new string[0];
			string[] csvDetail1 = null;
			try
			{
				sr = new System.IO.StreamReader(this.importOriginalFile,
					System.Text.Encoding.Default);
				string line1 = sr.ReadLine();
				if (line1 != null)
					csvTitle1 = line1.Split(new char[]{','});

				line1 = sr.ReadLine();
				if (line1 != null)
					csvDetail1 = line1.Split(new char[]{','});

				// One item per title field. A title line without commas gives a single item.
				ListViewItem[] listViewItem = new ListViewItem[csvTitle1.Length];
				for (int i=0; i<listViewItem.Length; i++)
				{
					listViewItem[i] = new ListViewItem(csvTitle1[i]);
					// The sample subitem is skipped when the file has no second line or that line
					// has fewer fields than the title. buttonMove_Click only reads the item text
					// and index, so the missing subitem does no harm.
					if (csvDetail1 != null && i < csvDetail1.Length)
						listViewItem[i].SubItems.Add(csvDetail1[i]);
				}
				this.listViewOriginal.Items.Clear();
				this.listViewOriginal.Items.AddRange(listViewItem);
			}
			catch(Exception ex)
			{
				throw ex;
			}
			finally
			{
				if (sr != null)
					sr.Close();
			}
		}

		private string TrimCsvString(string item)
		{
			// Only double quotes at either end are removed: "abc" becomes abc. Inner quotes and
			// surrounding spaces are kept.
			return item.Trim(new char[]{'"'});
		}
	}
}
