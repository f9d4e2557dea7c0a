// Replaces the maker's WsLib library, which can't be had: written from the program's calls.
namespace WsLib.Text
{
	public class Version
	{
		/// <summary>
		/// The index-th dot-separated number of a version: "2.7.1" with 1 gives 7.
		/// </summary>
		public static int GetVersionColumn(string version, int index)
		{
			return int.Parse(version.Split('.')[index]);
		}
	}
}
