// Replaces the maker's WsLib library, which can't be had: written from the program's calls.
using System;
using System.Windows.Forms;

namespace WsLib.Forms
{
	/// <summary>
	/// Shows an exception's message in a message box.
	/// </summary>
	public class ExceptionBox
	{
		public static void Show(Exception exception)
		{
			Show(Application.ProductName, exception);
		}

		public static void Show(string caption, Exception exception)
		{
			MessageBox.Show(exception.Message, caption, MessageBoxButtons.OK, MessageBoxIcon.Error);
		}
	}
}
