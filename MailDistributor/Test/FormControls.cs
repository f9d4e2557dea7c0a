using System.Windows.Forms;

namespace MailDistributor.Test
{
	/// <summary>
	/// Finds a form's control by the name its designer gives it.
	/// </summary>
	internal static class FormControls
	{
		public static T Find<T>(Form form, string name) where T : Control
		{
			return (T)form.Controls.Find(name, true)[0];
		}
	}
}
