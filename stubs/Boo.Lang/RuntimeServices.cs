// Replacement for the Boo.Lang runtime helper that converted scripts call (the registry does not serve Boo.Lang):
// only op_Addition, written from its callers.
namespace Boo.Lang.Runtime
{
	public static class RuntimeServices
	{
		/// <summary>
		/// The script language's +: a string joined with any value, e.g. "LevelStar" + 3.
		/// </summary>
		public static string op_Addition (object left, object right)
		{
			return string.Concat(left, right);
		}
	}
}
