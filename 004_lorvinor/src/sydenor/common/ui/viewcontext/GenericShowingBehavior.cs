namespace sydenor.common.ui.viewcontext
{
	/// <summary>
	/// The usual way a popup is shown: flags choose the effects (FADE, the dimming behind it, SCALE,
	/// its elastic scale-in, SNAPSHOT_BACK, a snapshot of the screen behind everything); the default
	/// is FADE and SCALE. setup, when given, receives the ShowingBehaviorBuilder before the view
	/// is shown, so a caller can change the settings.
	/// </summary>
	public class GenericShowingBehavior : global::haxe.lang.HxObject, global::sydenor.common.ui.IShowingBehavior
	{
		static GenericShowingBehavior()
		{
			global::sydenor.common.ui.viewcontext.GenericShowingBehavior.FADE = 1;
			global::sydenor.common.ui.viewcontext.GenericShowingBehavior.SCALE = 2;
			global::sydenor.common.ui.viewcontext.GenericShowingBehavior.SNAPSHOT_BACK = 4;
		}
		
		
		public GenericShowingBehavior(global::haxe.lang.EmptyObject empty)
		{
		}
		
		
		public GenericShowingBehavior(global::haxe.lang.Function setup)
		{
			global::sydenor.common.ui.viewcontext.GenericShowingBehavior.__hx_ctor_sf_common_ui_viewcontext_GenericShowingBehavior(this, setup);
		}
		
		
		public static void __hx_ctor_sf_common_ui_viewcontext_GenericShowingBehavior(global::sydenor.common.ui.viewcontext.GenericShowingBehavior __hx_this, global::haxe.lang.Function setup)
		{
			__hx_this._setup = setup;
			__hx_this.flags = ( global::sydenor.common.ui.viewcontext.GenericShowingBehavior.FADE | global::sydenor.common.ui.viewcontext.GenericShowingBehavior.SCALE );
		}
		
		
		public static int FADE;
		
		public static int SCALE;
		
		public static int SNAPSHOT_BACK;
		
		public global::haxe.lang.Function _setup;
		
		public int flags;
		
		public virtual global::System.IDisposable show(global::Evtero.Scene.V3.ContainerNode view, global::Evtero.Scene.V3.AbstractNode child)
		{
			global::sydenor.common.ui.viewcontext.ShowingBehaviorBuilder builder = global::sydenor.common.ui.viewcontext.ShowingBehaviorHelper.build(view, child);
			if (( ( this.flags & global::sydenor.common.ui.viewcontext.GenericShowingBehavior.FADE ) != 0 ))
			{
				builder.withFade(new global::sydenor.common.ui.viewcontext.FadeSettings(0.0, true, 300.0, 0.0, 0.7));
			}
			
			if (( ( this.flags & global::sydenor.common.ui.viewcontext.GenericShowingBehavior.SCALE ) != 0 ))
			{
				builder.withScale(new global::sydenor.common.ui.viewcontext.ScaleSettings(500.0, 0.5, 1.0));
			}
			
			if (( ( this.flags & global::sydenor.common.ui.viewcontext.GenericShowingBehavior.SNAPSHOT_BACK ) != 0 ))
			{
				builder.withSnapshotBack();
			}
			
			if (( this._setup != null ))
			{
				this._setup.__hx_invoke1_o(0.0, builder);
			}
			
			return builder.show();
		}
		
	}
}
