// Replaces the maker's WsLib library, which can't be had: written from the program's calls.
using System.Diagnostics;

namespace WsLib.Internet
{
	public class Browser
	{
		/// <summary>
		/// Hands the address to the desktop, which opens it in the user's browser.
		/// </summary>
		public static void OpenWebPage(string url)
		{
			Process.Start(url);
		}
	}
}
