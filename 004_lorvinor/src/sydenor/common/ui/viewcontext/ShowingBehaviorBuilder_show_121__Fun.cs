namespace sydenor.common.ui.viewcontext
{
	/// <summary>
	/// Disposes the handles of a show from the last made to the first, once.
	/// </summary>
	public class ShowingBehaviorBuilder_show_121__Fun : global::haxe.lang.Function
	{
		public ShowingBehaviorBuilder_show_121__Fun(global::Array<object> handles) : base(0, 0)
		{
			this.handles = handles;
		}
		
		
		public global::Array<object> handles;
		
		public override object __hx_invoke0_o()
		{
			this.Delegate();
			return null;
		}
		
		
		public void Delegate()
		{
			while (( this.handles.length > 0 ))
			{
				((global::System.IDisposable) (this.handles.pop().@value) ).Dispose();
			}
			
		}
		
	}
}
