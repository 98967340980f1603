/*
 * Delays a createAndInitialize<T> call. The factory and type are captured at construction, and
 * invoking with no arguments runs the call on that factory and returns its result.
 */
namespace britevex.shared
{
	/// <summary>
	/// Builds the view of createAndInitializeAsync.
	/// </summary>
	public class UIFactory_createAndInitializeAsync_77__Fun<T> : haxe.lang.Function
	{
		public UIFactory_createAndInitializeAsync_77__Fun(britevex.shared.UIFactory _gthis, System.Type type) : base(0, 0)
		{
			this._gthis = _gthis;
			this.type = type;
		}
		
		
		public override object __hx_invoke0_o()
		{
			return this._gthis.createAndInitialize<T>(this.type);
		}
		
		
		public britevex.shared.UIFactory _gthis;
		
		public System.Type type;
		
	}
}
