/*
 * Modal dialog that lets the caller pick one column of the address table and type the text it must
 * match. The constructor fills the combo box from the data set, so callers can set ColumnName and
 * ConditionText before ShowDialog and read them back after it returns OK.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
namespace MailDistributor{
	/// <summary>
	/// ルールの入力を行なうフォームクラスです。
	/// </summary>
	public class FormRuleEdit : System.Windows.Forms.Form
	{
		//--------------------------
		// コントロール
		//---------------------------
		private System.Windows.Forms.Label labelEqual;
		private System.Windows.Forms.TextBox textBoxCondition;
		private System.Windows.Forms.ComboBox comboBoxColumn;
		private System.Windows.Forms.Label labelSetRule;
		private System.Windows.Forms.Button buttonOk;
		private System.Windows.Forms.Button buttonCancel;
		private System.Windows.Forms.Label labelExplanation;
		private System.Data.DataSet dataSet;
		private System.ComponentModel.Container components = null;
		
		/// <summary>
		/// プロパティを定義します。
		/// ルール名を取得、設定します。
		/// </summary>
		public string ColumnName{
			get{
				return comboBoxColumn.SelectedItem.ToString();
			}
			set{
				// IndexOf returns -1 for a name that is not among the columns, which leaves no
				// column selected.
				comboBoxColumn.SelectedIndex = comboBoxColumn.Items.IndexOf(value);
			}
			
		}
		/// <summary>
		/// プロパティを定義します。
		/// ルールの値を取得、設定します。
		/// </summary>
		public string ConditionText{
			get{
				return textBoxCondition.Text;
			}
			set{
				textBoxCondition.Text = value;
			}
		}
		/// <summary>
		/// constructor定義
		/// <param name="dataSet">
		/// ドキュメントのデータセット
		/// </param>
		/// </summary>
		public FormRuleEdit(DataSet dataSet)
		{
			InitializeComponent();
			this.dataSet = dataSet;
			// Must run after InitializeComponent has created the combo box.
			ConstructComboBoxColumn();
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
		#region Windows フォーム デザイナで生成されたコード
		/// <summary>
		/// デザイナ サポートに必要なメソッドでです。このメソッドの内容を 
		/// コード エディタで変更しないでください。
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormRuleEdit));
			this.labelEqual = new System.Windows.Forms.Label();
			this.textBoxCondition = new System.Windows.Forms.TextBox();
			this.comboBoxColumn = new System.Windows.Forms.ComboBox();
			this.labelSetRule = new System.Windows.Forms.Label();
			this.buttonOk = new System.Windows.Forms.Button();
			this.buttonCancel = new System.Windows.Forms.Button();
			this.labelExplanation = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// labelEqual
			// 
			this.labelEqual.Location = new System.Drawing.Point(134, 29);
			this.labelEqual.Name = "labelEqual";
			this.labelEqual.Size = new System.Drawing.Size(20, 15);
			this.labelEqual.TabIndex = 1;
			this.labelEqual.Text = "==";
			// 
			// textBoxCondition
			// 
			this.textBoxCondition.Location = new System.Drawing.Point(160, 26);
			this.textBoxCondition.Name = "textBoxCondition";
			this.textBoxCondition.Size = new System.Drawing.Size(120, 19);
			this.textBoxCondition.TabIndex = 2;
			// 
			// comboBoxColumn
			// 
			this.comboBoxColumn.Location = new System.Drawing.Point(8, 26);
			this.comboBoxColumn.Name = "comboBoxColumn";
			this.comboBoxColumn.Size = new System.Drawing.Size(121, 20);
			this.comboBoxColumn.TabIndex = 3;
			// 
			// labelSetRule
			// 
			this.labelSetRule.Location = new System.Drawing.Point(6, 8);
			this.labelSetRule.Name = "labelSetRule";
			this.labelSetRule.Size = new System.Drawing.Size(244, 15);
			this.labelSetRule.TabIndex = 4;
			this.labelSetRule.Text = "追加するルールを入力してください";
			// 
			// buttonOk
			// 
			this.buttonOk.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.buttonOk.Location = new System.Drawing.Point(124, 89);
			this.buttonOk.Name = "buttonOk";
			this.buttonOk.Size = new System.Drawing.Size(75, 21);
			this.buttonOk.TabIndex = 5;
			this.buttonOk.Text = "OK";
			this.buttonOk.Click += new System.EventHandler(this.buttonOk_Click);
			// 
			// buttonCancel
			// 
			this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.buttonCancel.Location = new System.Drawing.Point(204, 89);
			this.buttonCancel.Name = "buttonCancel";
			this.buttonCancel.Size = new System.Drawing.Size(75, 21);
			this.buttonCancel.TabIndex = 6;
			this.buttonCancel.Text = "Cancel";
			// 
			// labelExplanation
			// 
			this.labelExplanation.Location = new System.Drawing.Point(8, 52);
			this.labelExplanation.Name = "labelExplanation";
			this.labelExplanation.Size = new System.Drawing.Size(272, 29);
			this.labelExplanation.TabIndex = 7;
			this.labelExplanation.Text = "Bool型はTrueかFalseと入力してください。ワイルドカード(*)も使えます。";
			// 
			// FormRuleEdit
			// 
			this.AcceptButton = this.buttonOk;
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 12);
			this.CancelButton = this.buttonCancel;
			this.ClientSize = new System.Drawing.Size(286, 124);
			this.Controls.Add(this.labelExplanation);
			this.Controls.Add(this.buttonCancel);
			this.Controls.Add(this.buttonOk);
			this.Controls.Add(this.labelSetRule);
			this.Controls.Add(this.comboBoxColumn);
			this.Controls.Add(this.textBoxCondition);
			this.Controls.Add(this.labelEqual);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.Name = "FormRuleEdit";
			this.Text = "ルール";
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion
		/// <summary>
		/// ドキュメントのデータセットからComboBoxを作ります。
		/// </summary>
		private void ConstructComboBoxColumn(){
			comboBoxColumn.Items.Clear();
			// Lists every column of the table named address, in column order.
			foreach(DataColumn dataColumn in dataSet.Tables["address"].Columns)
				comboBoxColumn.Items.Add(dataColumn.ColumnName);
			// The items were just cleared, so nothing is selected and the first column is always
			// chosen; a table with no columns makes index 0 out of range.
			if(comboBoxColumn.SelectedItem == null)
				comboBoxColumn.SelectedIndex = 0;
		}
		#region メソッド
		private void buttonOk_Click(object sender, EventArgs e){
			// Setting DialogResult makes ShowDialog return OK; Cancel needs no handler because its
			// button carries DialogResult.Cancel.
			DialogResult = DialogResult.OK;
			Close();
		}
		#endregion
	}

}
