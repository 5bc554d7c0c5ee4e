// Replacement for the UnityScript.Lang runtime helper that converted scripts call: only get_length, written from
// its callers.
namespace UnityScript.Lang
{
	public static class Extensions
	{
		/// <summary>
		/// The script language's array.length.
		/// </summary>
		public static int get_length (System.Array array)
		{
			return array.Length;
		}
	}
}
