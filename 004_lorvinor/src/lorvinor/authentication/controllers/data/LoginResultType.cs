/*
 * Defines the three ways the login controller can end as shared static instances, each told apart
 * by an index that also picks its tag name.
 */
namespace lorvinor.authentication.controllers.data
{
	/// <summary>
	/// How the login controller ended: logged in, cancelled (the login is dropped with no further
	/// action), or failed.
	/// </summary>
	public class LoginResultType : global::haxe.lang.Enum
	{
		
		public LoginResultType(int index) : base(index)
		{
		}
		
		
		public override string getTag()
		{
			// The tag is looked up by index, so CANCELED (index 1) gives "CANCELED". An index
			// outside 0 to 2 throws.
			return global::lorvinor.authentication.controllers.data.LoginResultType.__hx_constructs[this.index];
		}
		
		
		public static readonly global::lorvinor.authentication.controllers.data.LoginResultType SUCCESS = new global::lorvinor.authentication.controllers.data.LoginResultType(0);
		
		public static readonly global::lorvinor.authentication.controllers.data.LoginResultType CANCELED = new global::lorvinor.authentication.controllers.data.LoginResultType(1);
		
		public static readonly global::lorvinor.authentication.controllers.data.LoginResultType ERROR = new global::lorvinor.authentication.controllers.data.LoginResultType(2);
		
		/// <summary>
		/// The order of these names must match the indices above (SUCCESS 0, CANCELED 1, ERROR 2),
		/// or getTag returns the wrong name.
		/// </summary>
		public static readonly string[] __hx_constructs = new string[]{"SUCCESS", "CANCELED", "ERROR"};
		
	}
}
