// Replaces NUnit 2's Assertion class, which NUnit 3 no longer has: hands on to NUnit 3's Assert.
namespace NUnit.Framework
{
	public class Assertion
	{
		public static void Assert(bool condition)
		{
			NUnit.Framework.Assert.IsTrue(condition);
		}
	}
}
