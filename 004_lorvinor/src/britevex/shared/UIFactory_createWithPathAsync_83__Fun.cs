/*
 * Delays a createWithPath<T> call. The factory, type, path and initialize flag are captured at
 * construction and passed unchanged when the function is invoked with no arguments.
 */
namespace britevex.shared
{
	/// <summary>
	/// Builds the view of createWithPathAsync.
	/// </summary>
	public class UIFactory_createWithPathAsync_83__Fun<T> : haxe.lang.Function
	{
		public UIFactory_createWithPathAsync_83__Fun(britevex.shared.UIFactory _gthis, System.Type type, string path, bool initialize) : base(0, 0)
		{
			this._gthis = _gthis;
			this.type = type;
			this.path = path;
			this.initialize = initialize;
		}
		
		
		public override object __hx_invoke0_o()
		{
			// The public fields are read at call time, not at construction.
			return this._gthis.createWithPath<T>(this.type, this.path, this.initialize);
		}
		
		
		public britevex.shared.UIFactory _gthis;
		
		public System.Type type;
		
		public string path;
		
		public bool initialize;
		
	}
}
