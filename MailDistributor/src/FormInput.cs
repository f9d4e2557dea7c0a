/*
 * Shows a one-line text prompt as a modal dialog: the caller sets labelText, calls ShowDialog and
 * reads textBoxInput once the result is OK. Enter presses OK, which refuses an empty box, and Esc
 * or Cancel closes the dialog with Cancel.
 */
using System;
using System.Drawing; // Size
using System.Windows.Forms;

namespace MailDistributor
{
	/// <summary>
	/// 1行テキストの入力フォーム
	/// </summary>
	public class FormInput : System.Windows.Forms.Form
	{
		private System.ComponentModel.Container components;
		private System.Windows.Forms.Button buttonOk;
		private System.Windows.Forms.Button buttonCancel;
		/// <summary>
		/// These are public so the caller can set the prompt and read the entered line.
		/// </summary>
		public System.Windows.Forms.TextBox textBoxInput;
		public System.Windows.Forms.Label labelText;

		/// <summary>
		/// Constructor
		/// </summary>
		public FormInput()
		{
			InitializeComponent();
		}


		/// <summary>
		///  OK 
		/// </summary>
		private void buttonOk_Click(object sender, System.EventArgs e)
		{
			// 空白は入力できないようにする。
			if (textBoxInput.Text == string.Empty)
			{
				// Only the exact empty string is caught here. A line of spaces passes.
				MessageBox.Show("文字列が空白です。");
				// Returning without setting DialogResult keeps the dialog open so the user can
				// type again.
				return;
			}
			// Setting DialogResult closes the modal dialog, and ShowDialog then returns OK to the
			// caller.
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormInput));
			this.labelText = new System.Windows.Forms.Label();
			this.textBoxInput = new System.Windows.Forms.TextBox();
			this.buttonOk = new System.Windows.Forms.Button();
			this.buttonCancel = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// labelText
			// 
			this.labelText.Location = new System.Drawing.Point(12, 4);
			this.labelText.Name = "labelText";
			this.labelText.Size = new System.Drawing.Size(292, 14);
			this.labelText.TabIndex = 0;
			// 
			// textBoxInput
			// 
			this.textBoxInput.Location = new System.Drawing.Point(8, 22);
			this.textBoxInput.Name = "textBoxInput";
			this.textBoxInput.Size = new System.Drawing.Size(296, 19);
			this.textBoxInput.TabIndex = 0;
			// 
			// buttonOk
			// 
			this.buttonOk.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.buttonOk.Location = new System.Drawing.Point(144, 44);
			this.buttonOk.Name = "buttonOk";
			this.buttonOk.Size = new System.Drawing.Size(75, 22);
			this.buttonOk.TabIndex = 1;
			this.buttonOk.Text = "OK";
			this.buttonOk.Click += new System.EventHandler(this.buttonOk_Click);
			// 
			// buttonCancel
			// 
			this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.buttonCancel.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.buttonCancel.Location = new System.Drawing.Point(228, 44);
			this.buttonCancel.Name = "buttonCancel";
			this.buttonCancel.Size = new System.Drawing.Size(75, 22);
			this.buttonCancel.TabIndex = 2;
			this.buttonCancel.Text = "Cancel";
			// 
			// FormInput
			// 
			this.AcceptButton = this.buttonOk;
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 12);
			this.CancelButton = this.buttonCancel;
			this.ClientSize = new System.Drawing.Size(312, 75);
			this.Controls.Add(this.buttonCancel);
			this.Controls.Add(this.buttonOk);
			this.Controls.Add(this.textBoxInput);
			this.Controls.Add(this.labelText);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.Name = "FormInput";
			this.Text = "Mail Distributor";
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
	}
}
