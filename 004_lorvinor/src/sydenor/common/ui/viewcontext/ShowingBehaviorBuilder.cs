namespace sydenor.common.ui.viewcontext
{
	/// <summary>
	/// Puts a child on a view with the effects chosen: a scale-in around the screen centre, a
	/// dimming fade behind it, a snapshot of the screen behind everything. show returns the handle
	/// that takes it all away again, the child leaving in the child remove mode (Dispose unless set).
	/// </summary>
	public class ShowingBehaviorBuilder : global::haxe.lang.HxObject
	{
		public ShowingBehaviorBuilder(global::haxe.lang.EmptyObject empty)
		{
		}
		
		
		public ShowingBehaviorBuilder(global::Evtero.Scene.V3.ContainerNode view, global::Evtero.Scene.V3.AbstractNode child)
		{
			global::sydenor.common.ui.viewcontext.ShowingBehaviorBuilder.__hx_ctor_sf_common_ui_viewcontext_ShowingBehaviorBuilder(this, view, child);
		}
		
		
		public static void __hx_ctor_sf_common_ui_viewcontext_ShowingBehaviorBuilder(global::sydenor.common.ui.viewcontext.ShowingBehaviorBuilder __hx_this, global::Evtero.Scene.V3.ContainerNode view, global::Evtero.Scene.V3.AbstractNode child)
		{
			__hx_this._view = view;
			__hx_this._child = child;
			__hx_this._snapshot = false;
			__hx_this._childRemoveMode = global::Evtero.Components.ComponentRemoveMode.Dispose;
		}
		
		
		public global::Evtero.Scene.V3.ContainerNode _view;
		
		public global::Evtero.Scene.V3.AbstractNode _child;
		
		public global::sydenor.common.ui.viewcontext.FadeSettings _fadeSettings;
		
		public global::sydenor.common.ui.viewcontext.ScaleSettings _scaleSettings;
		
		public bool _snapshot;
		
		public global::Evtero.Components.ComponentRemoveMode _childRemoveMode;
		
		public virtual global::sydenor.common.ui.viewcontext.ShowingBehaviorBuilder withFade(global::sydenor.common.ui.viewcontext.FadeSettings fadeSettings)
		{
			this._fadeSettings = fadeSettings;
			return this;
		}
		
		
		public virtual global::sydenor.common.ui.viewcontext.ShowingBehaviorBuilder withScale(global::sydenor.common.ui.viewcontext.ScaleSettings scaleSettings)
		{
			this._scaleSettings = scaleSettings;
			return this;
		}
		
		
		public virtual global::sydenor.common.ui.viewcontext.ShowingBehaviorBuilder withSnapshotBack()
		{
			this._snapshot = true;
			return this;
		}
		
		
		public virtual global::sydenor.common.ui.viewcontext.ShowingBehaviorBuilder withChildRemoveMode(global::Evtero.Components.ComponentRemoveMode childRemoveMode)
		{
			this._childRemoveMode = childRemoveMode;
			return this;
		}
		
		
		/// <summary>
		/// The wrappers are made from the inside out (scale, fade, snapshot) and the outermost one
		/// goes on the view; the handle undoes them from the outside in.
		/// </summary>
		public virtual global::System.IDisposable show()
		{
			global::Evtero.Game game = ((global::Evtero.Components.GameComponent) (this._view) ).Game;
			global::Evtero.IFramePulse framePulse = game.FramePulse;
			global::Array<object> handles = new global::Array<object>();
			global::Evtero.Scene.V3.AbstractNode[] outer = new global::Evtero.Scene.V3.AbstractNode[]{this._child};
			if (( this._scaleSettings != null ))
			{
				// The animation object lets the child go without disposing it, so a child that is
				// to be disposed is disposed after that, last of all.
				if (( this._childRemoveMode == global::Evtero.Components.ComponentRemoveMode.Dispose ))
				{
					handles.push(new global::Evtero.Utils.DisposableSource(new global::System.Action(((global::Evtero.Components.GameComponent) (this._child) ).Dispose)));
				}
				
				handles.push(global::sydenor.common.ui.viewcontext.ShowingBehaviorHelper.animationObject(this._view, this._child, new global::sydenor.common.ui.viewcontext.ShowingBehaviorBuilder_show_95__Fun(outer)));
				handles.push(global::sydenor.common.ui.viewcontext.ShowingBehaviorHelper.scale(outer[0], framePulse, this._scaleSettings));
			}
			
			global::Evtero.Components.ComponentRemoveMode wrappedRemoveMode = ( (outer[0] == this._child) ? (this._childRemoveMode) : (global::Evtero.Components.ComponentRemoveMode.Remove) );
			if (( this._fadeSettings != null ))
			{
				global::Evtero.Scene.V3.AbstractNode content = outer[0];
				handles.push(global::sydenor.common.ui.viewcontext.ShowingBehaviorHelper.fade(game, framePulse, new global::sydenor.common.ui.viewcontext.ShowingBehaviorBuilder_show_95__Fun(outer), new global::sydenor.common.ui.viewcontext.ShowingBehaviorBuilder_show_104__Fun(content), this._fadeSettings, new global::haxe.lang.Null<global::Evtero.Components.ComponentRemoveMode>(wrappedRemoveMode, true)));
				wrappedRemoveMode = global::Evtero.Components.ComponentRemoveMode.Remove;
			}
			
			if (this._snapshot)
			{
				global::Evtero.Scene.V3.AbstractNode content1 = outer[0];
				global::sydenor.common.ui.controls.SnapshotBackSceneObject snapshotBackSceneObject = new global::sydenor.common.ui.controls.SnapshotBackSceneObject(game);
				handles.push(global::sydenor.common.ui.viewcontext.ShowingBehaviorHelper.snapshot(snapshotBackSceneObject, new global::sydenor.common.ui.viewcontext.ShowingBehaviorBuilder_show_104__Fun(content1), wrappedRemoveMode));
				outer[0] = snapshotBackSceneObject;
			}
			
			global::Evtero.Scene.V3.AbstractNode shown = outer[0];
			this._view.AddChild(shown);
			handles.push(new global::Evtero.Utils.DisposableSource(new global::System.Action(new global::sydenor.common.ui.viewcontext.ShowingBehaviorBuilder_show_118__Fun(this._view, shown, ( (shown == this._child) ? (this._childRemoveMode) : (global::Evtero.Components.ComponentRemoveMode.Remove) )).Delegate)));
			return new global::Evtero.Utils.DisposableSource(new global::System.Action(new global::sydenor.common.ui.viewcontext.ShowingBehaviorBuilder_show_121__Fun(handles).Delegate));
		}
		
	}
}
