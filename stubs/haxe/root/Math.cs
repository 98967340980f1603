// Stand-in for Haxe's standard library (root Math): the members the code calls that System.Math lacks.
public class Math
{
	public static readonly System.Random rand = new System.Random();

	public static readonly double PI = System.Math.PI;

	/// <summary>
	/// Rounds halves up, toward positive infinity (-1.5 gives -1).
	/// </summary>
	public static int round(double v)
	{
		return (int) System.Math.Floor(v + 0.5);
	}
}
