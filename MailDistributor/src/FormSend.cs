/*
 * Progress dialog for sending mail on a background thread. On Load it starts a thread that runs
 * MailSender.Send, which is given this form and reports back through the public Set and Hide
 * methods. Each of these methods checks InvokeRequired and, if needed, re-enters itself on the UI
 * thread through Invoke, so the controls are only changed there. The cancel button's text doubles
 * as a state flag: while it reads Cancel, a click aborts the thread, and once SetButtonCancelText
 * has changed it, a click closes the dialog with OK.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Threading;
using MailDistributor.Data.Entity;
namespace MailDistributor{
	/// <summary>
	/// メールを送信中のフォームクラスです。
	/// </summary>
	public class FormSend : System.Windows.Forms.Form
	{
		//-------------------------
		// コントロールの定義
		//--------------------------
		private System.Windows.Forms.Label labelText;
		private System.Windows.Forms.ProgressBar progressBarSendEMail;
		private System.Windows.Forms.Label labelCount;
		private System.Windows.Forms.Button buttonCancel;
		private System.Windows.Forms.Label labelError;
		/// <summary>
		/// デリゲートを定義
		/// </summary>
		private delegate void SendDelegate();
		private Data.Entity.Property property;
		private Data.Entity.Document document;
		private Data.Entity.Address[] addresses;
		private Logic.MailSender mailSender;
		/// <summary>
		/// 送信処理を行うスレッドです。
		/// </summary>
		private Thread thread;
		/// <summary>
		/// デザイナが使用するコンテナです。
		/// </summary>
		private System.ComponentModel.Container components = null;
		/// <summary>
		/// メール送信用デリゲートを定義するメンバです。
		/// </summary>
		private SendDelegate sendDelegate;
		/// <summary>
		/// constructor定義
		/// <param name="property">メール送信に使う情報</param>
		/// <param name="document">送信本文</param>
		/// <param name="addresses">送信先</param>
		/// </summary>
		public FormSend(Property property, Document document, Address[] addresses)
		{
			InitializeComponent();
			this.property = property;
			this.document = document;
			this.addresses = addresses;
			// The sender receives this form, through which it can reach the thread-marshalling
			// setters below while it runs.
			this.mailSender = new MailDistributor.Logic.MailSender(this, property, document, addresses);
			this.sendDelegate = new SendDelegate(mailSender.Send);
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
		/// 別スレッドで送信処理を開始します。
		/// </summary>
		private void Send(){
			// Runs MailSender.Send on a new thread, so the UI thread stays free to process the
			// Invoke calls that the sender makes.
			thread = new Thread(new ThreadStart(this.mailSender.Send));
			thread.Name = "SendingThread";
			thread.Start();
		}
		/// <summary>
		/// プロパティ
		/// 最大値を取得します
		/// </summary>
		public int GetProgressBarMaximum() {
			return this.progressBarSendEMail.Maximum;
		}
		/// <summary>
		/// 表示されているキャンセルボタンのテキストを変えます。
		/// </summary>
		public void SetButtonCancelText(string text){
			if (this.InvokeRequired) {
				// Invoke blocks the sending thread until the UI thread has run this same method,
				// where InvokeRequired is false and the control is set.
				this.Invoke(new SetButtonCancelTextDelegate(this.SetButtonCancelText), new object[] { text });
			} else {
				this.buttonCancel.Text = text;
			}
		}

		/// <summary>
		/// ラベルのテキストを変えます。
		/// </summary>
		public void SetLabelCountText(string text){
			if (this.InvokeRequired) {
				this.Invoke(new SetLabelCountTextDelegate(this.SetLabelCountText), new object[] { text });
			} else {
				this.labelCount.Text = text;
			}
		}

		/// <summary>
		/// エラー表示ラベルを変えます。
		/// </summary>
		public void SetLabelErrorText(string text)
		{
			if (this.InvokeRequired) {
				this.Invoke(new SetLabelErrorTextDelegate(this.SetLabelErrorText), new object[] { text });
			} else {
				this.labelError.Text = text;
			}
		}

		/// <summary>
		/// ラベルのテキストを変えます。
		/// </summary>
		public void SetLabelMessageText(string text){
			if (this.InvokeRequired) {
				this.Invoke(new SetLabelMessageTextDelegate(this.SetLabelMessageText), new object[] { text });
			} else {
				// Line breaks are removed so that a multi-line message fits on the single-line
				// label.
				this.labelText.Text = text.Replace("\r\n", "");
			}
		}
		/// <summary>
		/// プログレスバーを変えます。
		/// </summary>
		public void SetProgressBarMaximum(int length) {
			if (this.InvokeRequired) {
				this.Invoke(new SetProgressBarMaximumDelegate(this.SetProgressBarMaximum), new object[] { length });
			} else {
				this.progressBarSendEMail.Maximum = length;
			}
		}
		/// <summary>
		/// プログレスバーの値を変更する
		/// 送信したメールのカウントを行います。
		/// </summary>
		/// <param name="count">現在のカウントの値</param>
		/// <exception cref="ArgumentOutOfRangeException">count が Minimum 以下または Maximum より大きい場合。</exception>
		public void SetProgressBarValue(int count){
			if (this.InvokeRequired) {
				this.Invoke(new SetProgressBarValueDelegate(this.SetProgressBarValue), new object[] { count });
			} else {
				// Invoke runs this on the UI thread and waits, so an out-of-range count raises its
				// exception back on the calling thread.
				this.progressBarSendEMail.Value = count;
			}
		}
		/// <summary>
		/// フォームを非表示にする。
		/// </summary>
		public void HideThreadSafe(){
			if (this.InvokeRequired){
				this.Invoke(new HideDelegate(this.HideThreadSafe)); // Cross-Thread Operation Not Valid 対策
			} else {
				this.Hide();
			}
		}
		#region delegate
		/// <summary>
		/// Hide()を呼ぶデリゲートの定義
		/// </summary>
		public delegate void HideDelegate();
		/// <summary>
		/// SetButtonCancelText()を呼ぶデリゲートの定義
		/// </summary>
		public delegate void SetButtonCancelTextDelegate(string text);
		/// <summary>
		/// SetLabelCountText()を呼ぶデリゲートの定義
		/// </summary>
		public delegate void SetLabelCountTextDelegate(string text);
		/// <summary>
		/// SetLabelErrorText()を呼ぶデリゲートの定義
		/// </summary>
		public delegate void SetLabelErrorTextDelegate(string text);
		/// <summary>
		/// SetLabelMessageText()を呼ぶデリゲートの定義
		/// </summary>
		public delegate void SetLabelMessageTextDelegate(string text);
		/// <summary>
		/// SetProgressBarMaximum()を呼ぶデリゲートの定義
		/// </summary>
		public delegate void SetProgressBarMaximumDelegate(int length);
		/// <summary>
		/// SetProgressBarValue()を呼ぶデリゲートの定義
		/// </summary>
		public delegate void SetProgressBarValueDelegate(int count);
		#endregion
		#region イベント ハンドラ
		/// <summary>
		/// キャンセルボタンが押されたら、スレッドを終了させます。
		/// </summary>
		private void buttonCancel_Click(object sender, System.EventArgs e)	{
			// Compared with the literal Cancel, which the designer and FormSend_Load set; any
			// other text takes the OK branch.
			if(buttonCancel.Text == "Cancel"){
				if (thread != null) {
					if (thread.IsAlive == true) {
						// The abort happens only while the thread is alive, and NotifyTaskEnd is
						// then called from the UI thread.
						thread.Abort();
						mailSender.NotifyTaskEnd();
					}
				}
			}
			else{
				// Setting DialogResult on a form shown with ShowDialog closes it and returns OK to
				// the caller.
				DialogResult = DialogResult.OK;
			}
		}
		/// <summary>
		/// フォームが表示されたら、送信処理を開始します。
		/// </summary>
		private void FormSend_Load(object sender, System.EventArgs e){
			// Reset before the thread starts, so a click during sending takes the abort branch.
			buttonCancel.Text = "Cancel";
			Send();
		}
		#endregion
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormSend));
			this.labelText = new System.Windows.Forms.Label();
			this.labelCount = new System.Windows.Forms.Label();
			this.progressBarSendEMail = new System.Windows.Forms.ProgressBar();
			this.buttonCancel = new System.Windows.Forms.Button();
			this.labelError = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// labelText
			// 
			this.labelText.Location = new System.Drawing.Point(11, 9);
			this.labelText.Name = "labelText";
			this.labelText.Size = new System.Drawing.Size(543, 19);
			this.labelText.TabIndex = 0;
			this.labelText.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// labelCount
			// 
			this.labelCount.Location = new System.Drawing.Point(190, 32);
			this.labelCount.Name = "labelCount";
			this.labelCount.Size = new System.Drawing.Size(185, 19);
			this.labelCount.TabIndex = 1;
			this.labelCount.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// progressBarSendEMail
			// 
			this.progressBarSendEMail.Location = new System.Drawing.Point(22, 55);
			this.progressBarSendEMail.Name = "progressBarSendEMail";
			this.progressBarSendEMail.Size = new System.Drawing.Size(521, 24);
			this.progressBarSendEMail.TabIndex = 2;
			// 
			// buttonCancel
			// 
			this.buttonCancel.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.buttonCancel.Location = new System.Drawing.Point(230, 86);
			this.buttonCancel.Name = "buttonCancel";
			this.buttonCancel.Size = new System.Drawing.Size(105, 28);
			this.buttonCancel.TabIndex = 3;
			this.buttonCancel.Text = "Cancel";
			this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
			// 
			// labelError
			// 
			this.labelError.Location = new System.Drawing.Point(386, 32);
			this.labelError.Name = "labelError";
			this.labelError.Size = new System.Drawing.Size(168, 19);
			this.labelError.TabIndex = 4;
			// 
			// FormSend
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(7, 15);
			this.ClientSize = new System.Drawing.Size(581, 123);
			this.Controls.Add(this.labelError);
			this.Controls.Add(this.buttonCancel);
			this.Controls.Add(this.progressBarSendEMail);
			this.Controls.Add(this.labelCount);
			this.Controls.Add(this.labelText);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.Name = "FormSend";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "メール送信中";
			this.Load += new System.EventHandler(this.FormSend_Load);
			this.ResumeLayout(false);
		}
	}
}
