/*
 * A two-case result, either Success with no data or Error carrying a message, whose case name is
 * taken from its index.
 */
namespace lorvinor.dynamicconfig;

public class ParseConfigResult : global::haxe.lang.ParamEnum
{
	public ParseConfigResult(int index, object[] @params) : base(index, @params)
	{
	}
	
	
	public static global::lorvinor.dynamicconfig.ParseConfigResult Error(string message)
	{
		return new global::lorvinor.dynamicconfig.ParseConfigResult(1, new object[]{message});
	}
	
	
	public override string getTag()
	{
		return global::lorvinor.dynamicconfig.ParseConfigResult.__hx_constructs[this.index];
	}
	
	
	/// <summary>
	/// getTag looks up names by index, so the order here must match the indices used above: 0 for
	/// Success and 1 for Error.
	/// </summary>
	public static readonly string[] __hx_constructs = new string[]{"Success", "Error"};

	/// <summary>
	/// One shared Success instance is reused instead of creating a new one for each result.
	/// </summary>
	public static readonly global::lorvinor.dynamicconfig.ParseConfigResult Success = new global::lorvinor.dynamicconfig.ParseConfigResult(0, null);
}
