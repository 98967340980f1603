/*
 * Builds show and hide effects for views, each returned as an IDisposable whose Dispose undoes the
 * effect. animationObject wraps a child in a container centred on the screen, and scale drives a
 * node's uniform scale with an Animator. fade wraps content in a FadeSceneObject and can animate
 * its coefficient, and snapshot attaches a child to a snapshot background. The __Fun classes are
 * the closures these methods hand to callbacks and to DisposableSource. Where a child is supplied
 * later through a callback, a one-element array lets the attach closure and the dispose closure
 * share it.
 */
using System;
using haxe.lang;
using momo.cs;
using Evtero;
using Evtero.Components;
using Evtero.Graphics;
using Evtero.Models;
using Evtero.Scene.V3;
using Evtero.Utils;
using evtero.ext.utils;
using xlog;
using evtero.ext.scene;

namespace sydenor.common.ui.viewcontext
{
	public sealed class ShowingBehaviorHelper
	{
		
		static ShowingBehaviorHelper()
		{
			global::sydenor.common.ui.viewcontext.ShowingBehaviorHelper._log = global::xlog.LogManager.get_instance().getLogger("ShowingBehavior", null);
		}
		
		
		public ShowingBehaviorHelper()
		{
		}
		
		
		/// <summary>
		/// A new instance is built on each access, so a caller can change it without affecting
		/// others.
		/// </summary>
		public static global::sydenor.common.ui.viewcontext.GenericShowingBehavior get_snapshotBackShowingBehavior()
		{
			unchecked
			{
				global::sydenor.common.ui.viewcontext.GenericShowingBehavior result = new global::sydenor.common.ui.viewcontext.GenericShowingBehavior(default(global::haxe.lang.Function));
				result.flags = 7;
				return result;
			}
		}
		
		
		public static global::sydenor.common.ui.viewcontext.ShowingBehaviorBuilder build(global::Evtero.Scene.V3.ContainerNode view, global::Evtero.Scene.V3.AbstractNode child)
		{
			return new global::sydenor.common.ui.viewcontext.ShowingBehaviorBuilder(view, child);
		}
		
		
		/// <summary>
		/// Centres a new container on the screen: its origin is the midpoint of the projection
		/// planes, and its position is set to the same point. For example, planes at left 0, top 0,
		/// width 1280 and height 720 put both at (640, 360). The container goes to animSetter after
		/// the child is added, and disposing the result removes the child and disposes the
		/// container.
		/// </summary>
		public static global::System.IDisposable animationObject(global::Evtero.Scene.V3.AbstractNode view, global::Evtero.Scene.V3.AbstractNode child, global::haxe.lang.Function animSetter)
		{
			unchecked
			{
				global::Evtero.RectangleF screenBounds = ((global::Evtero.Graphics.IDeviceContext) (((global::Evtero.Graphics.IGraphicsDevice) (global::haxe.lang.Runtime.getField(((object) (((global::Evtero.Components.GameComponent) (view) ).Game.Platform) ), "GraphicsDevice", 1855522785, true)) ).ImmediateContext) ).ProjectionState.Description.Planes;
				global::Evtero.Scene.V3.ContainerNode animationObject = new global::Evtero.Scene.V3.ContainerNode(((global::Evtero.Components.GameComponent) (view) ).Game, 0);
				((global::Evtero.Scene.V3.AbstractNode) (animationObject) ).TransformModel.Origin = new global::Evtero.Vector2D(((float) ((screenBounds.Left + (screenBounds.Width / 2f))) ), ((float) ((screenBounds.Top + (screenBounds.Height / 2f))) ));
				global::Evtero.Vector2D origin = ((global::Evtero.Scene.V3.AbstractNode) (animationObject) ).TransformModel.Origin;
				((global::Evtero.Scene.V3.AbstractNode) (animationObject) ).TransformModel.Position = new global::Evtero.Vector2D(((float) (origin.X) ), ((float) (origin.Y) ));
				animationObject.AddChild(child);
				animSetter.__hx_invoke1_o(((double) (0) ), animationObject);
				return new global::Evtero.Utils.DisposableSource(new global::System.Action(new global::sydenor.common.ui.viewcontext.ShowingBehaviorHelper_animationObject_72__Fun(child, animationObject).Delegate));
			}
		}
		
		
		/// <summary>
		/// Interpolates linearly from scaleFrom to scaleTo over duration, writing each value to the
		/// node as an equal X and Y scale. The completion closure is a single static instance,
		/// created on first use.
		/// </summary>
		public static global::System.IDisposable scale(global::Evtero.Scene.V3.AbstractNode animationSceneObject, global::Evtero.IFramePulse framePulse, global::sydenor.common.ui.viewcontext.ScaleSettings scaleSettings)
		{
			unchecked
			{
				global::evtero.ext.utils.Animator animator = new global::evtero.ext.utils.Animator(framePulse);
				global::sydenor.common.ui.viewcontext.ShowingBehaviorHelper_scale_103__Fun onComplete;
				if ((global::sydenor.common.ui.viewcontext.ShowingBehaviorHelper_scale_103__Fun.__hx_current == null))
				{
					onComplete = new global::sydenor.common.ui.viewcontext.ShowingBehaviorHelper_scale_103__Fun();
					global::sydenor.common.ui.viewcontext.ShowingBehaviorHelper_scale_103__Fun.__hx_current = onComplete;
				}
				else
				{
					onComplete = global::sydenor.common.ui.viewcontext.ShowingBehaviorHelper_scale_103__Fun.__hx_current;
				}
				
				animator.linearInterpolation(((double) (scaleSettings.duration) ), ((double) (scaleSettings.scaleFrom) ), ((double) (scaleSettings.scaleTo) ), new global::sydenor.common.ui.viewcontext.ShowingBehaviorHelper_scale_101__Fun(animationSceneObject), onComplete);
				return new global::Evtero.Utils.DisposableSource(new global::System.Action(new global::sydenor.common.ui.viewcontext.ShowingBehaviorHelper_scale_106__Fun(animator).Delegate));
			}
		}
		
		
		/// <summary>
		/// A null childRemoveModeParameter means Dispose. The fade wrapper starts at
		/// initialFadeCoefficient and is handed to fadeSetter, and setChildAction receives a
		/// closure that places the child in it. Without animate, no Animator is created and this
		/// method applies only the initial coefficient. The disposal closure receives the wrapper,
		/// the animator (null in that case), the remove mode and the shared child slot.
		/// </summary>
		public static global::System.IDisposable fade(global::Evtero.Game game, global::Evtero.IFramePulse framePulse, global::haxe.lang.Function fadeSetter, global::haxe.lang.Function setChildAction, global::sydenor.common.ui.viewcontext.FadeSettings fadeSettings, global::haxe.lang.Null<global::Evtero.Components.ComponentRemoveMode> childRemoveModeParameter)
		{
			global::Evtero.Components.ComponentRemoveMode childRemoveMode = ((global::Evtero.Components.ComponentRemoveMode) (global::Evtero.Components.ComponentRemoveMode.Dispose) );
			if (childRemoveModeParameter.hasValue)
			{
				childRemoveMode = ((global::Evtero.Components.ComponentRemoveMode) (childRemoveModeParameter.value) );
			}
			
			global::evtero.ext.scene.FadeSceneObject aso = new global::evtero.ext.scene.FadeSceneObject(game, fadeSettings.initialFadeCoefficient);
			fadeSetter.__hx_invoke1_o(((double) (0) ), aso);
			// One-element array shared by the attach closure and the dispose closure, so the child
			// placed through setChildAction is the one the disposal sees.
			global::Evtero.Scene.V3.AbstractNode[] child = new global::Evtero.Scene.V3.AbstractNode[]{null};
			setChildAction.__hx_invoke1_o(((double) (0) ), new global::sydenor.common.ui.viewcontext.ShowingBehaviorHelper_fade_126__Fun(aso, child));
			global::evtero.ext.utils.Animator animator = default(global::evtero.ext.utils.Animator);
			if (fadeSettings.animate)
			{
				animator = new global::evtero.ext.utils.Animator(framePulse);
				global::sydenor.common.ui.viewcontext.ShowingBehaviorHelper_fade_138__Fun onComplete;
				if ((global::sydenor.common.ui.viewcontext.ShowingBehaviorHelper_fade_138__Fun.__hx_current == null))
				{
					onComplete = new global::sydenor.common.ui.viewcontext.ShowingBehaviorHelper_fade_138__Fun();
					global::sydenor.common.ui.viewcontext.ShowingBehaviorHelper_fade_138__Fun.__hx_current = onComplete;
				}
				else
				{
					onComplete = global::sydenor.common.ui.viewcontext.ShowingBehaviorHelper_fade_138__Fun.__hx_current;
				}
				
				animator.linearInterpolation(((double) (fadeSettings.duration) ), ((double) (fadeSettings.fadeFrom) ), ((double) (fadeSettings.fadeTo) ), new global::sydenor.common.ui.viewcontext.ShowingBehaviorHelper_fade_136__Fun(aso, fadeSettings), onComplete);
			}
			
			return new global::Evtero.Utils.DisposableSource(new global::System.Action(new global::sydenor.common.ui.viewcontext.ShowingBehaviorHelper_fade_143__Fun(aso, animator, childRemoveMode, child).Delegate));
		}
		
		
		/// <summary>
		/// Follows the fade pattern without a wrapper or animation: the child is attached to the
		/// snapshot background through setChildAction. Disposal hands the background, the remove
		/// mode and the shared child slot to its closure.
		/// </summary>
		public static global::System.IDisposable snapshot(global::sydenor.common.ui.controls.SnapshotBackSceneObject snapshotBackSceneObject, global::haxe.lang.Function setChildAction, global::Evtero.Components.ComponentRemoveMode childRemoveMode)
		{
			unchecked
			{
				global::Evtero.Scene.V3.AbstractNode[] child = new global::Evtero.Scene.V3.AbstractNode[]{null};
				setChildAction.__hx_invoke1_o(((double) (0) ), new global::sydenor.common.ui.viewcontext.ShowingBehaviorHelper_snapshot_164__Fun(snapshotBackSceneObject, child));
				return new global::Evtero.Utils.DisposableSource(new global::System.Action(new global::sydenor.common.ui.viewcontext.ShowingBehaviorHelper_snapshot_169__Fun(snapshotBackSceneObject, childRemoveMode, child).Delegate));
			}
		}
		
		
		public static global::xlog.Logger _log;
		
	}
	
	
	/// <summary>
	/// Disposal closure for animationObject, holding the child and the container it was wrapped in.
	/// </summary>
	public class ShowingBehaviorHelper_animationObject_72__Fun : global::haxe.lang.Function
	{
		
		public ShowingBehaviorHelper_animationObject_72__Fun(global::Evtero.Scene.V3.AbstractNode child, global::Evtero.Scene.V3.ContainerNode aso) : base(0, 0)
		{
			this.child = child;
			this.aso = aso;
		}
		
		
		public global::Evtero.Scene.V3.AbstractNode child;
		
		public global::Evtero.Scene.V3.ContainerNode aso;
		
		public override object __hx_invoke0_o()
		{
			this.Delegate();
			return null;
		}
		
		
		/// <summary>
		/// Detaches the child first, then disposes the container created in animationObject.
		/// </summary>
		public void Delegate()
		{
			this.aso.RemoveChild(this.child, default(global::Evtero.Components.ComponentRemoveMode));
			((global::Evtero.Components.GameComponent) (this.aso) ).Dispose();
		}
		
	}
	
	
	public class ShowingBehaviorHelper_scale_101__Fun : global::haxe.lang.Function
	{
		
		public ShowingBehaviorHelper_scale_101__Fun(global::Evtero.Scene.V3.AbstractNode animationSceneObject) : base(1, 0)
		{
			this.animationSceneObject = animationSceneObject;
		}
		
		
		public global::Evtero.Scene.V3.AbstractNode animationSceneObject;
		
		/// <summary>
		/// Haxe passes a numeric argument either in floatArg or boxed in dynArg; an undefined
		/// dynArg means floatArg holds it. The value becomes an equal X and Y scale, so 0.5 gives
		/// (0.5, 0.5).
		/// </summary>
		public override object __hx_invoke1_o(double floatArg, object dynArg)
		{
			double value = ((dynArg == global::haxe.lang.Runtime.undefined) ? ((double) (floatArg) ) : ((double) (global::haxe.lang.Runtime.toDouble(dynArg)) ));
			global::Evtero.Models.TransformModel transform = this.animationSceneObject.TransformModel;
			global::Evtero.Vector2D scale = new global::Evtero.Vector2D(((float) (value) ), ((float) (value) ));
			transform.Scale = scale;
			return scale;
		}
		
	}
}
