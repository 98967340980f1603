/*
 * Wraps the rewarded video button, its play image and its two ad texts. The static constructor
 * stores the scene asset path in __meta__. initializeComponents finds rewardedVideos from the root
 * and then the other three nodes under it, so it must run before any state method. The button
 * itself accepts only the up event. The play image has its own up, down and hover events on a
 * separate state machine, which the caller drives independently.
 */
using System;
using haxe.lang;
using hxautofac;
using Evtero.Content;
using Evtero.Events;
using Evtero.Scene.V3;
using Evtero.Scene.V3.Widgets;
using sydenor.common.ui;

namespace heat.views.lobby.selectTable.rewardedVideos
{
	public class RewardedVideosView : UIControl, IInjectable
	{
		public static object __meta__;
		/// <summary>
		/// Declared as ButtonNode; rewardedVideos_Up casts it to ControlNode to reach its state
		/// machine.
		/// </summary>
		public ButtonNode rewardedVideos;
		public ControlNode imgPlay;
		public BitmapTextNode txtAdsGlow;
		public BitmapTextNode txtAds;
		static RewardedVideosView()
		{
			object sceneMeta = new haxe.lang.DynamicObject(new int[]{68505250}, new object[]{new Array<object>(new object[]{"Lobby/SelectTable/RewardedVideos/RewardedVideos.object"})}, new int[0], new double[0]);
			heat.views.lobby.selectTable.rewardedVideos.RewardedVideosView.__meta__ = new haxe.lang.DynamicObject(new int[]{5541879}, new object[]{sceneMeta}, new int[0], new double[0]);
		}
		
		
		public RewardedVideosView(ContainerNode rootSceneObject, IHierarchicContentManager contentManager) : base(rootSceneObject, contentManager)
		{
		}
		
		
		public override void  initializeComponents()
		{
			string rewardedVideosId = "rewardedVideos";
			// Must be assigned first: imgPlay, txtAdsGlow and txtAds are all searched for under
			// this node.
			this.rewardedVideos = ((ButtonNode) this._sceneObject.FindById<ButtonNode>(rewardedVideosId));
			string imgPlayId = "imgPlay";
			this.imgPlay = ((ControlNode) ((AbstractNode) this.rewardedVideos).FindById<ControlNode>(imgPlayId));
			string txtAdsGlowId = "txtAdsGlow";
			this.txtAdsGlow = ((BitmapTextNode) ((AbstractNode) this.rewardedVideos).FindById<BitmapTextNode>(txtAdsGlowId));
			string txtAdsId = "txtAds";
			this.txtAds = ((BitmapTextNode) ((AbstractNode) this.rewardedVideos).FindById<BitmapTextNode>(txtAdsId));
			base.initializeComponents();
		}
		
		
		public virtual void  rewardedVideos_Up()
		{
			((ControlNode) this.rewardedVideos).StateMachine.SendEvent(new ParamEvent<string>("up"));
		}
		
		
		/// <summary>
		/// Targets imgPlay's own state machine, so this does not change the button's state set by
		/// rewardedVideos_Up.
		/// </summary>
		public virtual void  imgPlay_PlayUp()
		{
			((ControlNode) this.imgPlay).StateMachine.SendEvent(new ParamEvent<string>("play_up"));
		}
		
		
		public virtual void  imgPlay_PlayDown()
		{
			((ControlNode) this.imgPlay).StateMachine.SendEvent(new ParamEvent<string>("play_down"));
		}
		
		
		public virtual void  imgPlay_PlayHover()
		{
			((ControlNode) this.imgPlay).StateMachine.SendEvent(new ParamEvent<string>("play_hover"));
		}
	}
}
