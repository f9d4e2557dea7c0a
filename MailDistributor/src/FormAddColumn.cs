/*
 * Dialog that asks for the name and type of a column to add to the address list. OK closes it only
 * when the name is not empty. Cancel closes it through the button's own DialogResult. The caller
 * reads ColumnName and ColumnType after it closes; the type is picked by the combo box's index
 * into columnTypes.
 */
using System;
using System.Windows.Forms;

namespace MailDistributor
{
	/// <summary>
	/// アドレス帳に追加する項目の名前と型を入力するフォーム
	/// </summary>
	public class FormAddColumn : System.Windows.Forms.Form
	{
		private System.ComponentModel.Container components;
		private System.Windows.Forms.Label labelColumnName;
		private System.Windows.Forms.TextBox textBoxColumnName;
		private System.Windows.Forms.Label labelColumnType;
		private System.Windows.Forms.ComboBox comboBoxColumnType;
		private System.Windows.Forms.Button buttonOk;
		private System.Windows.Forms.Button buttonCancel;

		/// <summary>
		/// The types offered, in the order of comboBoxColumnType's items.
		/// </summary>
		private static readonly Type[] columnTypes = { typeof(string), typeof(bool) };

		/// <summary>
		/// Constructor
		/// </summary>
		public FormAddColumn()
		{
			InitializeComponent();
			// Selecting String up front keeps SelectedIndex from being -1, which ColumnType would
			// use as an array index.
			comboBoxColumnType.SelectedIndex = 0;
		}

		/// <summary>
		/// 項目名
		/// </summary>
		public string ColumnName
		{
			get
			{
				return textBoxColumnName.Text;
			}
		}

		/// <summary>
		/// 項目の型
		/// </summary>
		public Type ColumnType
		{
			get
			{
				// Item 0 is String and item 1 is Boolean, the same order as columnTypes.
				return columnTypes[comboBoxColumnType.SelectedIndex];
			}
		}

		/// <summary>
		///  OK 
		/// </summary>
		private void buttonOk_Click(object sender, System.EventArgs e)
		{
			// 空白は入力できないようにする。
			if (textBoxColumnName.Text == string.Empty)
			{
				MessageBox.Show("文字列が空白です。");
				return;
			}
			// Setting DialogResult closes the modal dialog; the early return above leaves it open
			// for another try.
			this.DialogResult = DialogResult.OK;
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

		#region Windows フォーム デザイナで生成されたコード 
		/// <summary>
		/// デザイナ サポートに必要なメソッドです。
		/// このメソッドの内容をコード エディタで変更しないでください。
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormAddColumn));
			this.labelColumnName = new System.Windows.Forms.Label();
			this.textBoxColumnName = new System.Windows.Forms.TextBox();
			this.labelColumnType = new System.Windows.Forms.Label();
			this.comboBoxColumnType = new System.Windows.Forms.ComboBox();
			this.buttonOk = new System.Windows.Forms.Button();
			this.buttonCancel = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// labelColumnName
			// 
			this.labelColumnName.Location = new System.Drawing.Point(12, 10);
			this.labelColumnName.Name = "labelColumnName";
			this.labelColumnName.Size = new System.Drawing.Size(60, 14);
			this.labelColumnName.TabIndex = 0;
			this.labelColumnName.Text = "項目名";
			// 
			// textBoxColumnName
			// 
			this.textBoxColumnName.Location = new System.Drawing.Point(80, 8);
			this.textBoxColumnName.Name = "textBoxColumnName";
			this.textBoxColumnName.Size = new System.Drawing.Size(224, 19);
			this.textBoxColumnName.TabIndex = 1;
			// 
			// labelColumnType
			// 
			this.labelColumnType.Location = new System.Drawing.Point(12, 38);
			this.labelColumnType.Name = "labelColumnType";
			this.labelColumnType.Size = new System.Drawing.Size(60, 14);
			this.labelColumnType.TabIndex = 2;
			this.labelColumnType.Text = "型";
			// 
			// comboBoxColumnType
			// 
			this.comboBoxColumnType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxColumnType.Items.AddRange(new object[] {
			"String",
			"Boolean"});
			this.comboBoxColumnType.Location = new System.Drawing.Point(80, 35);
			this.comboBoxColumnType.Name = "comboBoxColumnType";
			this.comboBoxColumnType.Size = new System.Drawing.Size(120, 20);
			this.comboBoxColumnType.TabIndex = 3;
			// 
			// buttonOk
			// 
			this.buttonOk.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.buttonOk.Location = new System.Drawing.Point(144, 66);
			this.buttonOk.Name = "buttonOk";
			this.buttonOk.Size = new System.Drawing.Size(75, 22);
			this.buttonOk.TabIndex = 4;
			this.buttonOk.Text = "OK";
			this.buttonOk.Click += new System.EventHandler(this.buttonOk_Click);
			// 
			// buttonCancel
			// 
			this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.buttonCancel.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.buttonCancel.Location = new System.Drawing.Point(228, 66);
			this.buttonCancel.Name = "buttonCancel";
			this.buttonCancel.Size = new System.Drawing.Size(75, 22);
			this.buttonCancel.TabIndex = 5;
			this.buttonCancel.Text = "Cancel";
			// 
			// FormAddColumn
			// 
			this.AcceptButton = this.buttonOk;
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 12);
			this.CancelButton = this.buttonCancel;
			this.ClientSize = new System.Drawing.Size(312, 97);
			this.Controls.Add(this.buttonCancel);
			this.Controls.Add(this.buttonOk);
			this.Controls.Add(this.comboBoxColumnType);
			this.Controls.Add(this.labelColumnType);
			this.Controls.Add(this.textBoxColumnName);
			this.Controls.Add(this.labelColumnName);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FormAddColumn";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "項目追加";
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
	}
}
