/*
 * Binds a ring screen scene to seventeen typed fields and drives its animated parts by sending
 * named events to their state machines. initializeComponents walks the node tree from the root:
 * first screenRing, then stand, ring and dataPanel inside it. It then searches the children of
 * ring, dataPanel, lockInfo, timer and ringPoints, so every parent field is set before its
 * children are looked up. The event methods should only be called after that walk, because each
 * dereferences one of the resolved fields. The text, progress and video nodes are resolved, but
 * this class sends them no events and sets nothing on them.
 */
using System;
using Evtero.Content;
using Evtero.Scene.V3;
using Evtero.Scene.V3.Widgets;
using haxe.lang;
using sydenor.common.ui;
using Evtero.Events;
using hxautofac;

namespace heat.views.ext.rings.popup.ring_4
{
	public partial class SceneRingView : sydenor.common.ui.UIControl, hxautofac.IInjectable
	{
		static SceneRingView()
		{
			 
			{
						// The path names the Ring_4 scene object; it is wrapped in two nested
						// DynamicObject instances and the outer one is stored in __meta__.
						global::Array<object> metaFields = new global::Array<object>(new object[]{"Ext/Rings/Popup/Ring_4/sceneRing.object"});
				object metaArgsData = new haxe.lang.DynamicObject(new int[]{68505250}, new object[]{metaFields}, new int[]{}, new double[]{});
				SceneRingView.__meta__ = new haxe.lang.DynamicObject(new int[]{5541879}, new object[]{metaArgsData}, new int[]{}, new double[]{});
			}
		}
		public static object __meta__;
		
		public SceneRingView(Evtero.Scene.V3.ContainerNode rootSceneObject, Evtero.Content.IHierarchicContentManager contentManager) : base(rootSceneObject, contentManager)
		{
		}
		
		public override void  initializeComponents()
		{
			string sceneObjPath = @"screenRing";
			this.screenRing = this._sceneObject.FindById<Evtero.Scene.V3.ControlNode>(sceneObjPath);
			string sceneObjPath1 = @"stand";
			// These searches run inside screenRing rather than the root, so stand, ring and
			// dataPanel depend on screenRing having been found; a null screenRing makes this line
			// throw.
			this.stand = this.screenRing.FindById<Evtero.Scene.V3.ControlNode>(sceneObjPath1);
			string sceneObjPath2 = @"ring";
			this.ring = this.screenRing.FindById<Evtero.Scene.V3.ControlNode>(sceneObjPath2);
			string sceneObjPath3 = @"dataPanel";
			this.dataPanel = this.screenRing.FindById<Evtero.Scene.V3.ControlNode>(sceneObjPath3);
			string sceneObjPath4 = @"ringVideo";
			// ringVideo is fetched as a ContainerNode, unlike its ControlNode relatives, and it
			// sits one level deeper, under ring.
			this.ringVideo = this.ring.FindById<Evtero.Scene.V3.ContainerNode>(sceneObjPath4);
			string sceneObjPath5 = @"lockInfo";
			// Eight nodes come from dataPanel; lockInfo, timer and ringPoints among them are later
			// used as parents, so they are assigned before their own children below.
			this.lockInfo = this.dataPanel.FindById<Evtero.Scene.V3.ControlNode>(sceneObjPath5);
			string sceneObjPath6 = @"txtRingPrize";
			this.txtRingPrize = this.dataPanel.FindById<Evtero.Scene.V3.LayeredBitmap2TextNode>(sceneObjPath6);
			string sceneObjPath7 = @"lockBtn";
			this.lockBtn = this.dataPanel.FindById<Evtero.Scene.V3.Widgets.ButtonNode>(sceneObjPath7);
			string sceneObjPath8 = @"timer";
			this.timer = this.dataPanel.FindById<Evtero.Scene.V3.ControlNode>(sceneObjPath8);
			string sceneObjPath9 = @"progress";
			this.progress = this.dataPanel.FindById<Evtero.Scene.V3.Widgets.ProgressBarNode>(sceneObjPath9);
			string sceneObjPath10 = @"txtProgress";
			this.txtProgress = this.dataPanel.FindById<Evtero.Scene.V3.LayeredBitmap2TextNode>(sceneObjPath10);
			string sceneObjPath11 = @"txtMissionPrize";
			this.txtMissionPrize = this.dataPanel.FindById<Evtero.Scene.V3.LayeredBitmap2TextNode>(sceneObjPath11);
			string sceneObjPath12 = @"ringPoints";
			this.ringPoints = this.dataPanel.FindById<Evtero.Scene.V3.ControlNode>(sceneObjPath12);
			string sceneObjPath13 = @"txtLevel";
			// txtLevel is reached through screenRing, dataPanel and lockInfo, four FindById calls
			// in all counting this one, so a null at any step throws before txtLevel is set.
			this.txtLevel = this.lockInfo.FindById<Evtero.Scene.V3.BitmapTextNode>(sceneObjPath13);
			string sceneObjPath14 = @"txtTimer";
			this.txtTimer = this.timer.FindById<Evtero.Scene.V3.BitmapTextNode>(sceneObjPath14);
			string sceneObjPath15 = @"txtTargetRingPoints";
			this.txtTargetRingPoints = this.ringPoints.FindById<Evtero.Scene.V3.BitmapTextNode>(sceneObjPath15);
			string sceneObjPath16 = @"txtCurrentRingPoints";
			// Unlike its sibling txtTargetRingPoints, which is a BitmapTextNode, this one is
			// fetched as a LayeredBitmap2TextNode.
			this.txtCurrentRingPoints = this.ringPoints.FindById<Evtero.Scene.V3.LayeredBitmap2TextNode>(sceneObjPath16);
			{
				// The base call runs last, after all seventeen fields are set.
				base.initializeComponents();
			}
		}
		
		/// <summary>
		/// The eight screenRing methods each send one fixed name to screenRing's machine; this
		/// class keeps no state of its own, so the order of these calls is left entirely to the
		/// caller.
		/// </summary>
		public virtual void  screenRing_Empty()
		{
			{
				this.screenRing.StateMachine.SendEvent(new ParamEvent<string>(@"empty"));
			}
		}
		
		public virtual void  screenRing_Intro()
		{
			{
				this.screenRing.StateMachine.SendEvent(new ParamEvent<string>(@"intro"));
			}
		}
		
		public virtual void  screenRing_ShowToLeft()
		{
			{
				this.screenRing.StateMachine.SendEvent(new ParamEvent<string>(@"show_to_left"));
			}
		}
		
		public virtual void  screenRing_ShowToRight()
		{
			{
				this.screenRing.StateMachine.SendEvent(new ParamEvent<string>(@"show_to_right"));
			}
		}
		
		public virtual void  screenRing_DefaultScreen()
		{
			{
				this.screenRing.StateMachine.SendEvent(new ParamEvent<string>(@"default_screen"));
			}
		}
		
		public virtual void  screenRing_HideToLeft()
		{
			{
				this.screenRing.StateMachine.SendEvent(new ParamEvent<string>(@"hide_to_left"));
			}
		}
		
		public virtual void  screenRing_HideToRight()
		{
			{
				this.screenRing.StateMachine.SendEvent(new ParamEvent<string>(@"hide_to_right"));
			}
		}
		
		public virtual void  screenRing_ShowUnlock()
		{
			{
				this.screenRing.StateMachine.SendEvent(new ParamEvent<string>(@"show_unlock"));
			}
		}
		
		/// <summary>
		/// stand, ring and dataPanel each receive their own "locked", "progressing" and "achieved"
		/// events; calling stand_Locked reaches only stand's machine, not ring's or dataPanel's.
		/// </summary>
		public virtual void  stand_Locked()
		{
			{
				this.stand.StateMachine.SendEvent(new ParamEvent<string>(@"locked"));
			}
		}
		
		public virtual void  stand_Progressing()
		{
			{
				this.stand.StateMachine.SendEvent(new ParamEvent<string>(@"progressing"));
			}
		}
		
		public virtual void  stand_Achieved()
		{
			{
				this.stand.StateMachine.SendEvent(new ParamEvent<string>(@"achieved"));
			}
		}
		
		public virtual void  ring_Locked()
		{
			{
				this.ring.StateMachine.SendEvent(new ParamEvent<string>(@"locked"));
			}
		}
		
		public virtual void  ring_Progressing()
		{
			{
				this.ring.StateMachine.SendEvent(new ParamEvent<string>(@"progressing"));
			}
		}
		
		public virtual void  ring_Achieved()
		{
			{
				this.ring.StateMachine.SendEvent(new ParamEvent<string>(@"achieved"));
			}
		}
		
		public virtual void  dataPanel_Locked()
		{
			{
				this.dataPanel.StateMachine.SendEvent(new ParamEvent<string>(@"locked"));
			}
		}
		
		/// <summary>
		/// Only dataPanel gets "unlock", a name distinct from screenRing's "show_unlock" and
		/// lockInfo's "lock".
		/// </summary>
		public virtual void  dataPanel_Unlock()
		{
			{
				this.dataPanel.StateMachine.SendEvent(new ParamEvent<string>(@"unlock"));
			}
		}
		
		public virtual void  dataPanel_Progressing()
		{
			{
				this.dataPanel.StateMachine.SendEvent(new ParamEvent<string>(@"progressing"));
			}
		}
		
		public virtual void  dataPanel_StoryShow()
		{
			{
				this.dataPanel.StateMachine.SendEvent(new ParamEvent<string>(@"story_show"));
			}
		}
		
		public virtual void  dataPanel_StoryBack()
		{
			{
				this.dataPanel.StateMachine.SendEvent(new ParamEvent<string>(@"story_back"));
			}
		}
		
		public virtual void  dataPanel_Achieved()
		{
			{
				this.dataPanel.StateMachine.SendEvent(new ParamEvent<string>(@"achieved"));
			}
		}
		
		public virtual void  lockInfo_Lock()
		{
			{
				this.lockInfo.StateMachine.SendEvent(new ParamEvent<string>(@"lock"));
			}
		}
		
		public virtual void  lockInfo_InfoShow()
		{
			{
				this.lockInfo.StateMachine.SendEvent(new ParamEvent<string>(@"info_show"));
			}
		}
		
		public virtual void  lockInfo_InfoHide()
		{
			{
				this.lockInfo.StateMachine.SendEvent(new ParamEvent<string>(@"info_hide"));
			}
		}
		
		/// <summary>
		/// lockBtn is the only button in this scene; it receives the same "up" name that the info
		/// screen sends to its buttons.
		/// </summary>
		public virtual void  lockBtn_Up()
		{
			{
				this.lockBtn.StateMachine.SendEvent(new ParamEvent<string>(@"up"));
			}
		}
		
		/// <summary>
		/// The four timer methods send empty, show, red and end as separate events to the timer
		/// node; txtTimer beneath it is only resolved, and this class writes no text to it.
		/// </summary>
		public virtual void  timer_TimerEmpty()
		{
			{
				this.timer.StateMachine.SendEvent(new ParamEvent<string>(@"timer_empty"));
			}
		}
		
		public virtual void  timer_TimerShow()
		{
			{
				this.timer.StateMachine.SendEvent(new ParamEvent<string>(@"timer_show"));
			}
		}
		
		public virtual void  timer_TimerRed()
		{
			{
				this.timer.StateMachine.SendEvent(new ParamEvent<string>(@"timer_red"));
			}
		}
		
		public virtual void  timer_TimerEnd()
		{
			{
				this.timer.StateMachine.SendEvent(new ParamEvent<string>(@"timer_end"));
			}
		}
		
		public virtual void  ringPoints_RingPointShort()
		{
			{
				this.ringPoints.StateMachine.SendEvent(new ParamEvent<string>(@"ring_point_short"));
			}
		}
		
		public virtual void  ringPoints_RingPointLong()
		{
			{
				this.ringPoints.StateMachine.SendEvent(new ParamEvent<string>(@"ring_point_long"));
			}
		}
		/// <summary>
		/// Within this class these public fields are assigned only in initializeComponents.
		/// </summary>
		public Evtero.Scene.V3.ControlNode screenRing;
		public Evtero.Scene.V3.ControlNode stand;
		public Evtero.Scene.V3.ControlNode ring;
		public Evtero.Scene.V3.ControlNode dataPanel;
		public Evtero.Scene.V3.ContainerNode ringVideo;
		public Evtero.Scene.V3.ControlNode lockInfo;
		public Evtero.Scene.V3.LayeredBitmap2TextNode txtRingPrize;
		public Evtero.Scene.V3.Widgets.ButtonNode lockBtn;
		public Evtero.Scene.V3.ControlNode timer;
		/// <summary>
		/// progress is the only ProgressBarNode here; after the lookup this class neither reads nor
		/// writes anything on it.
		/// </summary>
		public Evtero.Scene.V3.Widgets.ProgressBarNode progress;
		public Evtero.Scene.V3.LayeredBitmap2TextNode txtProgress;
		public Evtero.Scene.V3.LayeredBitmap2TextNode txtMissionPrize;
		public Evtero.Scene.V3.ControlNode ringPoints;
		public Evtero.Scene.V3.BitmapTextNode txtLevel;
		public Evtero.Scene.V3.BitmapTextNode txtTimer;
		public Evtero.Scene.V3.BitmapTextNode txtTargetRingPoints;
		public Evtero.Scene.V3.LayeredBitmap2TextNode txtCurrentRingPoints;
	}
}
