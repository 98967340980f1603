/// <summary>
/// The one-valued type of tasks and signals that carry no result; NOTHING is its only value.
/// </summary>
public class Unit : global::haxe.lang.Enum
{
	public Unit(int index) : base(index)
	{
	}


	public static readonly string[] __hx_constructs = new string[]{"NOTHING"};

	public static readonly global::Unit NOTHING = new global::Unit(0);

	public override string getTag()
	{
		return global::Unit.__hx_constructs[this.index];
	}

}
