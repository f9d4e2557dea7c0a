/*
 * Edits the named rule sets saved beside an address list and the rules inside each set. On Load
 * the sets are read from the rule-set file into the left list box, and choosing a set fills the
 * right list box with its Rule objects. Every selection change re-runs UpdateUserInterface, which
 * enables only the buttons that have a target. Adding or deleting a set writes the file at once
 * and reloads it, while rule changes alter only the objects in memory until a later write, at the
 * latest in the Closing handler.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using System.IO;
using System.Data;
namespace MailDistributor{
	/// <summary>
	/// ルールを設定するフォームクラスです。
	/// </summary>
	public class FormRule : System.Windows.Forms.Form
	{		
		//-----------------------
		// コントロール
		//-----------------------
		private System.Windows.Forms.Button buttonOk;
		private System.Windows.Forms.ListBox listBoxRules;
		private System.Windows.Forms.GroupBox groupBoxRule;
		private System.Windows.Forms.Button buttonEditRule;
		private System.Windows.Forms.Button buttonAddRule;
		private System.Windows.Forms.Button buttonDeleteRule;
		private System.Windows.Forms.ListBox listBoxRuleDescription;
		private System.Windows.Forms.Button buttonAddRuleSet;
		private System.Windows.Forms.Button buttonDeleteRuleSet;
		private System.Windows.Forms.Label labelRuleSet;
		private System.Windows.Forms.Label label1;
		/// <summary>
		/// アドレスリストのパスです。
		/// </summary>
		private string addressListPath;
		/// <summary>
		/// ルールセットのリストです。
		/// </summary>
		private MailDistributor.Data.Entity.RuleSetList ruleSetList;
		/// <summary>
		/// アドレス名簿のデータセットです。
		/// </summary>
		private DataSet dataSet;
		/// <summary>
		/// デザイナが使用するコンテナです。
		/// </summary>
		private System.ComponentModel.Container components = null;
		/// <summary>
		/// コンストラクタです。
		/// </summary>
		public FormRule(string addressListPath, DataSet dataSet)
		{
			InitializeComponent();
			// The address list path is used only to derive RuleSetPath; the data set is passed on
			// to each FormRuleEdit so it can list the address columns.
			this.addressListPath = addressListPath;
			this.dataSet = dataSet;
			ruleSetList = new Data.Entity.RuleSetList();
		}
		//---------------------
		// メソッド
		//---------------------
		/// <summary>
		/// このフォームで使われているすべてのリソースを破棄します。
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
		#region Windows フォーム コード
		/// <summary>
		/// デザイナで使われているメソッド。コード エディタで変更しないでください。
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormRule));
			this.buttonOk = new System.Windows.Forms.Button();
			this.listBoxRules = new System.Windows.Forms.ListBox();
			this.groupBoxRule = new System.Windows.Forms.GroupBox();
			this.label1 = new System.Windows.Forms.Label();
			this.buttonEditRule = new System.Windows.Forms.Button();
			this.buttonDeleteRule = new System.Windows.Forms.Button();
			this.buttonAddRule = new System.Windows.Forms.Button();
			this.listBoxRuleDescription = new System.Windows.Forms.ListBox();
			this.labelRuleSet = new System.Windows.Forms.Label();
			this.buttonAddRuleSet = new System.Windows.Forms.Button();
			this.buttonDeleteRuleSet = new System.Windows.Forms.Button();
			this.groupBoxRule.SuspendLayout();
			this.SuspendLayout();
			// 
			// buttonOk
			// 
			this.buttonOk.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.buttonOk.Location = new System.Drawing.Point(480, 288);
			this.buttonOk.Name = "buttonOk";
			this.buttonOk.Size = new System.Drawing.Size(75, 21);
			this.buttonOk.TabIndex = 3;
			this.buttonOk.Text = "OK";
			this.buttonOk.Click += new System.EventHandler(this.buttonOk_Click);
			// 
			// listBoxRules
			// 
			this.listBoxRules.Anchor =  System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
			this.listBoxRules.ItemHeight = 12;
			this.listBoxRules.Location = new System.Drawing.Point(8, 30);
			this.listBoxRules.Name = "listBoxRules";
			this.listBoxRules.Size = new System.Drawing.Size(184, 220);
			this.listBoxRules.TabIndex = 9;
			this.listBoxRules.SelectedIndexChanged += new System.EventHandler(this.listBoxRules_SelectedIndexChanged);
			// 
			// groupBoxRule
			// 
			this.groupBoxRule.Controls.Add(this.label1);
			this.groupBoxRule.Controls.Add(this.buttonEditRule);
			this.groupBoxRule.Controls.Add(this.buttonDeleteRule);
			this.groupBoxRule.Controls.Add(this.buttonAddRule);
			this.groupBoxRule.Controls.Add(this.listBoxRuleDescription);
			this.groupBoxRule.Location = new System.Drawing.Point(196, 7);
			this.groupBoxRule.Name = "groupBoxRule";
			this.groupBoxRule.Size = new System.Drawing.Size(364, 277);
			this.groupBoxRule.TabIndex = 10;
			this.groupBoxRule.TabStop = false;
			this.groupBoxRule.Text = "ルール";
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(12, 22);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(344, 15);
			this.label1.TabIndex = 12;
			this.label1.Text = "以下の条件をすべて満たす送信先を抽出";
			// 
			// buttonEditRule
			// 
			this.buttonEditRule.Enabled = false;
			this.buttonEditRule.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.buttonEditRule.Location = new System.Drawing.Point(132, 251);
			this.buttonEditRule.Name = "buttonEditRule";
			this.buttonEditRule.Size = new System.Drawing.Size(108, 21);
			this.buttonEditRule.TabIndex = 11;
			this.buttonEditRule.Text = "ルールの編集";
			this.buttonEditRule.Click += new System.EventHandler(this.buttonEditRule_Click);
			// 
			// buttonDeleteRule
			// 
			this.buttonDeleteRule.Enabled = false;
			this.buttonDeleteRule.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.buttonDeleteRule.Location = new System.Drawing.Point(256, 251);
			this.buttonDeleteRule.Name = "buttonDeleteRule";
			this.buttonDeleteRule.Size = new System.Drawing.Size(100, 21);
			this.buttonDeleteRule.TabIndex = 10;
			this.buttonDeleteRule.Text = "ルールの削除";
			this.buttonDeleteRule.Click += new System.EventHandler(this.buttonDeleteRule_Click);
			// 
			// buttonAddRule
			// 
			this.buttonAddRule.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.buttonAddRule.Location = new System.Drawing.Point(8, 251);
			this.buttonAddRule.Name = "buttonAddRule";
			this.buttonAddRule.Size = new System.Drawing.Size(108, 21);
			this.buttonAddRule.TabIndex = 9;
			this.buttonAddRule.Text = "ルールの追加";
			this.buttonAddRule.Click += new System.EventHandler(this.buttonAddRule_Click);
			// 
			// listBoxRuleDescription
			// 
			this.listBoxRuleDescription.ItemHeight = 12;
			this.listBoxRuleDescription.Location = new System.Drawing.Point(8, 41);
			this.listBoxRuleDescription.Name = "listBoxRuleDescription";
			this.listBoxRuleDescription.Size = new System.Drawing.Size(348, 196);
			this.listBoxRuleDescription.TabIndex = 6;
			this.listBoxRuleDescription.SelectedIndexChanged += new System.EventHandler(this.listBoxRuleDescription_SelectedIndexChanged);
			// 
			// labelRuleSet
			// 
			this.labelRuleSet.Location = new System.Drawing.Point(8, 7);
			this.labelRuleSet.Name = "labelRuleSet";
			this.labelRuleSet.Size = new System.Drawing.Size(100, 15);
			this.labelRuleSet.TabIndex = 11;
			this.labelRuleSet.Text = "ルールセット";
			// 
			// buttonAddRuleSet
			// 
			this.buttonAddRuleSet.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.buttonAddRuleSet.Location = new System.Drawing.Point(8, 262);
			this.buttonAddRuleSet.Name = "buttonAddRuleSet";
			this.buttonAddRuleSet.Size = new System.Drawing.Size(88, 21);
			this.buttonAddRuleSet.TabIndex = 12;
			this.buttonAddRuleSet.Text = "追加";
			this.buttonAddRuleSet.Click += new System.EventHandler(this.buttonAddRuleSet_Click);
			// 
			// buttonDeleteRuleSet
			// 
			this.buttonDeleteRuleSet.Enabled = false;
			this.buttonDeleteRuleSet.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.buttonDeleteRuleSet.Location = new System.Drawing.Point(112, 262);
			this.buttonDeleteRuleSet.Name = "buttonDeleteRuleSet";
			this.buttonDeleteRuleSet.Size = new System.Drawing.Size(80, 21);
			this.buttonDeleteRuleSet.TabIndex = 13;
			this.buttonDeleteRuleSet.Text = "削除";
			this.buttonDeleteRuleSet.Click += new System.EventHandler(this.buttonDeleteRuleSet_Click);
			// 
			// FormRule
			// 
			this.AcceptButton = this.buttonOk;
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 12);
			this.ClientSize = new System.Drawing.Size(562, 316);
			this.Controls.Add(this.buttonDeleteRuleSet);
			this.Controls.Add(this.buttonAddRuleSet);
			this.Controls.Add(this.labelRuleSet);
			this.Controls.Add(this.groupBoxRule);
			this.Controls.Add(this.listBoxRules);
			this.Controls.Add(this.buttonOk);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.Name = "FormRule";
			this.Text = "送信ルールの作成";
			this.Load += new System.EventHandler(this.FormRule_Load);
			this.Closing += new System.ComponentModel.CancelEventHandler(this.FormRule_Closing);
			this.groupBoxRule.ResumeLayout(false);
			this.ResumeLayout(false);
		}
		#endregion
		/// <summary>
		/// ルールを表示します。
		/// </summary>
		private void DisplayRules(){
			Data.Entity.RuleSet ruleSet = listBoxRules.SelectedItem as Data.Entity.RuleSet;
			// Cleared first, so with no set selected the rule list ends up empty instead of
			// showing the previous set's rules.
			listBoxRuleDescription.Items.Clear();
			if(ruleSet != null){
				Data.Entity.Rule[] rules = ruleSet.Rules;
				listBoxRuleDescription.BeginUpdate();
				// The Rule objects themselves are added, so the list box shows their ToString text
				// and a selected item can be edited or removed by reference.
				listBoxRuleDescription.Items.AddRange(rules);
				listBoxRuleDescription.EndUpdate();
			}
		}
		/// <summary>
		/// ルールセットのファイル名を取得します。
		/// </summary>
		private string RuleSetPath{
			get{
				// Same folder and base name as the address list with the extension swapped, e.g.
				// members.csv gives members.ruleset.
				return Path.ChangeExtension(addressListPath, ".ruleset");
			}
		}
		/// <summary>
		/// 指定されたルールセットが存在するか調べます。
		/// </summary>
		/// <param name="ruleSetName"></param>
		/// <returns></returns>
		private bool RuleSetExists(string ruleSetName){
			IEnumerator enumerator = listBoxRules.Items.GetEnumerator();
			while(enumerator.MoveNext()){
				// Compares each item's display text exactly and case-sensitively, so names that
				// differ only in case count as different.
				if(enumerator.Current.ToString() == ruleSetName)
					return true;
			}
			return false;
		}
		/// <summary>
		/// ルールをファイルから読み込みます。
		/// </summary>
		private void ReadRules(){
			ruleSetList.Read(RuleSetPath);
			listBoxRules.BeginUpdate();
			listBoxRules.Items.Clear();
			listBoxRules.Items.AddRange(ruleSetList.ToRuleSetArray());
			listBoxRules.EndUpdate();

			// After the Clear nothing is selected, so selecting the first set raises
			// SelectedIndexChanged and refreshes the rules; the explicit calls below still cover
			// an empty file, where no event fires.
			if(listBoxRules.Items.Count != 0)
				listBoxRules.SelectedIndex = 0;

			DisplayRules();
			UpdateUserInterface();
	
		}
		/// <summary>
		/// UIを更新します。
		/// </summary>
		private void UpdateUserInterface(){
			// Set-level buttons need a rule set selected; the rule-level buttons below need a rule
			// selected in the right-hand list.
			if(listBoxRules.SelectedItem is Data.Entity.RuleSet){
				buttonDeleteRuleSet.Enabled = true;
				buttonAddRule.Enabled = true;
			}
			else{
				buttonDeleteRuleSet.Enabled = false;
				buttonAddRule.Enabled = false;
			}
			
			if(listBoxRuleDescription.SelectedItem is Data.Entity.Rule){
				buttonEditRule.Enabled = true;
				buttonDeleteRule.Enabled = true;
			}
			else{
				buttonEditRule.Enabled = false;
				buttonDeleteRule.Enabled = false;
			}

		}
		/// <summary>
		/// ルールをファイルに書き込みます。
		/// </summary>
		private void WriteRules(){
			ruleSetList.Write(RuleSetPath);
		}
		#region イベント ハンドラ
		private void buttonOk_Click(object sender, System.EventArgs e){
			Close();
		}
		private void FormRule_Load(object sender, System.EventArgs e){
			ReadRules();
		}
		private void FormRule_Closing(object sender, System.ComponentModel.CancelEventArgs e){
			// Saving here covers both the OK button and the window's close box; rule changes made
			// since the last rule-set add or delete reach the file only at this point.
			WriteRules();
		}
		private void listBoxRules_SelectedIndexChanged(object sender, EventArgs e){
			buttonDeleteRuleSet.Enabled = true;
			DisplayRules();
			UpdateUserInterface();
		}
		//ルールセットの追加ボタンが押されたときの処理です。
		private void buttonAddRuleSet_Click(object sender, EventArgs e){
			FormInput formInput = new FormInput();
			formInput.labelText.Text = "ルールセットの名前を入力してください。";
			if(formInput.ShowDialog() == DialogResult.OK){
				// 同名のルールセットがすでにあった場合はエラー
				if(RuleSetExists(formInput.textBoxInput.Text) == true){
					MessageBox.Show("その名前はすでに存在します。");
					formInput.Dispose();
					return;
				}
				Data.Entity.RuleSet ruleSet = new MailDistributor.Data.Entity.RuleSet();
				ruleSet.Name = formInput.textBoxInput.Text;
				ruleSetList.AddRuleSet(ruleSet);
				// Written and then re-read so the list box reflects the saved file; ReadRules then
				// selects the first set, not the new one.
				ruleSetList.Write(RuleSetPath);
				ReadRules();
			}
			formInput.Dispose();
		}
		//ルールの追加ボタンが押されたときの処理です。
		private void buttonAddRule_Click(object sender, EventArgs e){
			FormRuleEdit formRuleEdit = new FormRuleEdit(dataSet);
			if(formRuleEdit.ShowDialog() == DialogResult.OK){

				Data.Entity.Rule rule = new MailDistributor.Data.Entity.Rule();
				rule.ItemName = formRuleEdit.ColumnName;
				rule.MatchedText = formRuleEdit.ConditionText;
				Data.Entity.RuleSet ruleSet = listBoxRules.SelectedItem as Data.Entity.RuleSet;
				if(ruleSet != null){
					// Only the in-memory set changes; with no set selected the rule is dropped,
					// but UpdateUserInterface keeps the add button disabled then.
					ruleSet.AddRule(rule);
					DisplayRules();
				}
			}
			formRuleEdit.Dispose();
		}
		//ルールの編集ボタンが押されたときの処理です。
		private void buttonEditRule_Click(object sender, EventArgs e){
			Data.Entity.Rule rule = listBoxRuleDescription.SelectedItem as Data.Entity.Rule;
			if(rule != null){
				FormRuleEdit formRuleEdit = new FormRuleEdit(dataSet);
				formRuleEdit.ColumnName = rule.ItemName;
				formRuleEdit.ConditionText = rule.MatchedText;
				if(formRuleEdit.ShowDialog() == DialogResult.OK){
					// The selected Rule is updated in place, so the set already holds the change;
					// DisplayRules then redraws its text.
					rule.ItemName = formRuleEdit.ColumnName;
					rule.MatchedText = formRuleEdit.ConditionText;
					DisplayRules();
				}
				formRuleEdit.Dispose();
			}
		}
		//ルールセットの削除ボタンが押されたときの処理です。
		private void buttonDeleteRuleSet_Click(object sender, EventArgs e){
			Data.Entity.RuleSet ruleSet = listBoxRules.SelectedItem as Data.Entity.RuleSet;
			if(ruleSet != null){
				// Removed, saved and reloaded in that order, so the file and the list box both
				// lose the set and the first remaining set becomes selected.
				ruleSetList.Remove(ruleSet);
				ruleSetList.Write(RuleSetPath);
				ReadRules();
				UpdateUserInterface();
			}
		}
		//ルールの削除ボタンが押されたときの処理です。
		private void buttonDeleteRule_Click(object sender, EventArgs e){
			Data.Entity.Rule rule = listBoxRuleDescription.SelectedItem as Data.Entity.Rule;
			Data.Entity.RuleSet ruleSet = listBoxRules.SelectedItem as Data.Entity.RuleSet;
			// Removes the selected rule from the selected set in memory; it leaves the file on the
			// next write.
			ruleSet.Remove(rule);
			DisplayRules();
		}
		private void listBoxRuleDescription_SelectedIndexChanged(object sender, EventArgs e){
			UpdateUserInterface();
		}
		#endregion
	}
}
