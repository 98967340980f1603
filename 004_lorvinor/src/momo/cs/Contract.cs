/*
 * Declares a precondition check whose requires method accepts any condition and does nothing.
 */
namespace momo.cs
{
	public class Contract
	{
		public static void requires(bool condition) {}
	}
}
