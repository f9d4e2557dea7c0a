// Replaces the maker's WsLib library, which can't be had: written from the program's calls.
using System.Drawing;
using System.Windows.Forms;

namespace WsLib.Forms
{
	/// <summary>
	/// A small dialog with the program's name and version.
	/// </summary>
	public class FormAbout : Form
	{
		public FormAbout()
		{
			Label label = new Label();
			label.Text = Application.ProductName + "\r\nVersion " + Application.ProductVersion;
			label.TextAlign = ContentAlignment.MiddleCenter;
			label.SetBounds(8, 8, 264, 48);

			Button buttonOk = new Button();
			buttonOk.Text = "OK";
			buttonOk.DialogResult = DialogResult.OK;
			buttonOk.SetBounds(102, 64, 75, 23);

			Controls.Add(label);
			Controls.Add(buttonOk);
			AcceptButton = buttonOk;
			ClientSize = new Size(280, 96);
			FormBorderStyle = FormBorderStyle.FixedDialog;
			MaximizeBox = false;
			MinimizeBox = false;
			StartPosition = FormStartPosition.CenterParent;
			Text = "About " + Application.ProductName;
		}
	}
}
