/*
 * Binds named nodes of loaded scene assets to typed fields for the playoff trophy-video, object,
 * win and schedule screens, and gives those screens methods that push fixed string events into
 * node state machines. In its static constructor, each view class attaches a nested DynamicObject
 * whose innermost value is a one-element array holding that view's asset path. An instance is
 * built over a root scene node and a content manager. initializeComponents then looks nodes up by
 * id, and for sound holders collects SoundPlayerNode children, before it calls the base version.
 * The event methods read the fields set there, so they depend on initializeComponents having run
 * first.
 */
namespace heat.views.ext.playoffs.trophyVideo { 
	using System;
	using System.Collections.Generic;

	/// <summary>
	/// View over the trophy-video scene asset that binds no nodes of its own, so all of its setup
	/// comes from the UIControl base.
	/// </summary>
	public class SceneTrophyVideoView : sydenor.common.ui.UIControl, hxautofac.IInjectable {
		/// <summary>
		/// Holds the metadata object that the static constructor builds; it is typed as object, so
		/// any reader must cast it or use dynamic access.
		/// </summary>
		public static object __meta__;
		/// <summary>
		/// C# runs this once per type, before the first instance is created or a static member is
		/// used, so __meta__ is filled before anything can read it. The inner DynamicObject maps
		/// one integer key to an array holding the asset path, and the outer one maps another
		/// integer key to that inner object. Both pass empty int and double arrays for their
		/// remaining slots.
		/// </summary>
		static SceneTrophyVideoView() {
			object tmp = new haxe.lang.DynamicObject(new int[]{68505250}, new object[]{new Array<object>(new object[]{"Ext/Playoffs/TrophyVideo/sceneTrophyVideo.object"})}, new int[0], new double[0]);
			SceneTrophyVideoView.__meta__ = new haxe.lang.DynamicObject(new int[]{5541879}, new object[]{tmp}, new int[0], new double[0]);
		}
		/// <summary>
		/// Passes the root node and content manager straight to UIControl; no node lookups happen
		/// here, because they wait for initializeComponents.
		/// </summary>
		public SceneTrophyVideoView(Evtero.Scene.V3.ContainerNode rootSceneObject, Evtero.Content.IHierarchicContentManager contentManager) : base(rootSceneObject, contentManager){}
		/// <summary>
		/// Adds nothing to the base setup because this view exposes no node fields.
		/// </summary>
		public override void  initializeComponents() {
			base.initializeComponents();
		}
	}
}
namespace heat.views.ext.playoffs.trophyVideo { 
	using System;
	using System.Collections.Generic;

	/// <summary>
	/// Test view for the trophy-video folder. The same class name also appears in the objects, win
	/// and schedule namespaces, each with its own asset path, so references must name the namespace
	/// to pick the right one.
	/// </summary>
	public class SceneTestAssetsReadyView : sydenor.common.ui.UIControl, hxautofac.IInjectable {
		public static object __meta__;
		static SceneTestAssetsReadyView() {
			// This path differs from the other SceneTestAssetsReadyView classes only in its folder
			// segment.
			object tmp = new haxe.lang.DynamicObject(new int[]{68505250}, new object[]{new Array<object>(new object[]{"Ext/Playoffs/TrophyVideo/sceneTestAssetsReady.object"})}, new int[0], new double[0]);
			SceneTestAssetsReadyView.__meta__ = new haxe.lang.DynamicObject(new int[]{5541879}, new object[]{tmp}, new int[0], new double[0]);
		}
		/// <summary>
		/// Null until initializeComponents runs; after that it holds the ControlNode whose id is
		/// testAssetsReady.
		/// </summary>
		public Evtero.Scene.V3.ControlNode testAssetsReady;
		public SceneTestAssetsReadyView(Evtero.Scene.V3.ContainerNode rootSceneObject, Evtero.Content.IHierarchicContentManager contentManager) : base(rootSceneObject, contentManager){}
		public override void  initializeComponents() {
			// The lookup runs on the base class's _sceneObject. The field is assigned before the
			// base call, so anything the base setup reads already sees it set.
			global::System.String path = "testAssetsReady";
			this.testAssetsReady = this._sceneObject.FindById<Evtero.Scene.V3.ControlNode>(path);
			base.initializeComponents();
		}
	}
}
namespace heat.views.ext.playoffs.trophyVideo { 
	using System;
	using System.Collections.Generic;

	/// <summary>
	/// Trophy start view with no bound nodes; like SceneTrophyVideoView, but over a different
	/// asset.
	/// </summary>
	public class TrophyStartWonView : sydenor.common.ui.UIControl, hxautofac.IInjectable {
		public static object __meta__;
		static TrophyStartWonView() {
			object tmp = new haxe.lang.DynamicObject(new int[]{68505250}, new object[]{new Array<object>(new object[]{"Ext/Playoffs/TrophyVideo/trophyStartWon.object"})}, new int[0], new double[0]);
			TrophyStartWonView.__meta__ = new haxe.lang.DynamicObject(new int[]{5541879}, new object[]{tmp}, new int[0], new double[0]);
		}
		public TrophyStartWonView(Evtero.Scene.V3.ContainerNode rootSceneObject, Evtero.Content.IHierarchicContentManager contentManager) : base(rootSceneObject, contentManager){}
		public override void  initializeComponents() {
			base.initializeComponents();
		}
	}
}
namespace heat.views.ext.playoffs.objects { 
	using System;
	using System.Collections.Generic;

	/// <summary>
	/// Drives one lightning node through three named events. TimerLightningView and
	/// UserLightningLobbyView repeat the same field, node id and event names over other assets.
	/// </summary>
	public class UserLightningTableView : sydenor.common.ui.UIControl, hxautofac.IInjectable {
		public static object __meta__;
		static UserLightningTableView() {
			object tmp = new haxe.lang.DynamicObject(new int[]{68505250}, new object[]{new Array<object>(new object[]{"Ext/Playoffs/Objects/UserLightningTable.object"})}, new int[0], new double[0]);
			UserLightningTableView.__meta__ = new haxe.lang.DynamicObject(new int[]{5541879}, new object[]{tmp}, new int[0], new double[0]);
		}
		/// <summary>
		/// Null until initializeComponents assigns the node with id lightning; every event method
		/// below reads it.
		/// </summary>
		public Evtero.Scene.V3.ControlNode lightning;
		public UserLightningTableView(Evtero.Scene.V3.ContainerNode rootSceneObject, Evtero.Content.IHierarchicContentManager contentManager) : base(rootSceneObject, contentManager){}
		/// <summary>
		/// Reads the lightning field, takes that node's StateMachine and sends it a new
		/// ParamEvent&lt;string&gt; named lightning. The state that follows depends on the state
		/// machine defined in the asset. If this is called before initializeComponents, lightning
		/// is still null and the StateMachine access throws NullReferenceException.
		/// </summary>
		public virtual void  lightning_Lightning() {
			Evtero.Scene.V3.ControlNode tmp = this.lightning;
			Evtero.Fsm.BaseState tmp1 = tmp.StateMachine;
			Evtero.Events.Event tmp2 = new Evtero.Events.ParamEvent<string>("lightning");
			tmp1.SendEvent(tmp2);
		}
		/// <summary>
		/// Same path as lightning_Lightning but with the name lightning_play; each call builds a
		/// fresh event object.
		/// </summary>
		public virtual void  lightning_LightningPlay() {
			Evtero.Scene.V3.ControlNode tmp = this.lightning;
			Evtero.Fsm.BaseState tmp1 = tmp.StateMachine;
			Evtero.Events.Event tmp2 = new Evtero.Events.ParamEvent<string>("lightning_play");
			tmp1.SendEvent(tmp2);
		}
		/// <summary>
		/// Same path again with the name lightning_empty, so callers choose the state only by which
		/// method they call.
		/// </summary>
		public virtual void  lightning_LightningEmpty() {
			Evtero.Scene.V3.ControlNode tmp = this.lightning;
			Evtero.Fsm.BaseState tmp1 = tmp.StateMachine;
			Evtero.Events.Event tmp2 = new Evtero.Events.ParamEvent<string>("lightning_empty");
			tmp1.SendEvent(tmp2);
		}
		public override void  initializeComponents() {
			// The id string must match the node id in the asset exactly; FindById returns the node
			// typed as ControlNode.
			global::System.String path = "lightning";
			this.lightning = this._sceneObject.FindById<Evtero.Scene.V3.ControlNode>(path);
			base.initializeComponents();
		}
	}
}
namespace heat.views.ext.playoffs.objects { 
	using System;
	using System.Collections.Generic;

	/// <summary>
	/// Wraps the trophy node of the top-left asset with four events, in on/off pairs for the text
	/// and for the trophy. TrophyUserTopRightView is identical except for its asset path.
	/// </summary>
	public class TrophyUserTopLeftView : sydenor.common.ui.UIControl, hxautofac.IInjectable {
		public static object __meta__;
		static TrophyUserTopLeftView() {
			object tmp = new haxe.lang.DynamicObject(new int[]{68505250}, new object[]{new Array<object>(new object[]{"Ext/Playoffs/Objects/trophyUserTopLeft.object"})}, new int[0], new double[0]);
			TrophyUserTopLeftView.__meta__ = new haxe.lang.DynamicObject(new int[]{5541879}, new object[]{tmp}, new int[0], new double[0]);
		}
		/// <summary>
		/// Null until initializeComponents runs, after which all four event methods send through
		/// this node's StateMachine.
		/// </summary>
		public Evtero.Scene.V3.ControlNode trophy;
		public TrophyUserTopLeftView(Evtero.Scene.V3.ContainerNode rootSceneObject, Evtero.Content.IHierarchicContentManager contentManager) : base(rootSceneObject, contentManager){}
		/// <summary>
		/// Sends text_on to the trophy node's state machine, paired with trophy_TextOff.
		/// initializeComponents must run first so that trophy is set.
		/// </summary>
		public virtual void  trophy_TextOn() {
			Evtero.Scene.V3.ControlNode tmp = this.trophy;
			Evtero.Fsm.BaseState tmp1 = tmp.StateMachine;
			Evtero.Events.Event tmp2 = new Evtero.Events.ParamEvent<string>("text_on");
			tmp1.SendEvent(tmp2);
		}
		/// <summary>
		/// Sends text_off; the text pair is separate from the trophy pair, so hiding the text
		/// leaves the trophy events untouched.
		/// </summary>
		public virtual void  trophy_TextOff() {
			Evtero.Scene.V3.ControlNode tmp = this.trophy;
			Evtero.Fsm.BaseState tmp1 = tmp.StateMachine;
			Evtero.Events.Event tmp2 = new Evtero.Events.ParamEvent<string>("text_off");
			tmp1.SendEvent(tmp2);
		}
		/// <summary>
		/// Sends trophy_off through the same StateMachine as the text events.
		/// </summary>
		public virtual void  trophy_TrophyOff() {
			Evtero.Scene.V3.ControlNode tmp = this.trophy;
			Evtero.Fsm.BaseState tmp1 = tmp.StateMachine;
			Evtero.Events.Event tmp2 = new Evtero.Events.ParamEvent<string>("trophy_off");
			tmp1.SendEvent(tmp2);
		}
		/// <summary>
		/// Sends trophy_on, the counterpart of trophy_TrophyOff.
		/// </summary>
		public virtual void  trophy_TrophyOn() {
			Evtero.Scene.V3.ControlNode tmp = this.trophy;
			Evtero.Fsm.BaseState tmp1 = tmp.StateMachine;
			Evtero.Events.Event tmp2 = new Evtero.Events.ParamEvent<string>("trophy_on");
			tmp1.SendEvent(tmp2);
		}
		public override void  initializeComponents() {
			// The field and the node id share the name trophy, and the lookup searches from the
			// scene root.
			global::System.String path = "trophy";
			this.trophy = this._sceneObject.FindById<Evtero.Scene.V3.ControlNode>(path);
			base.initializeComponents();
		}
	}
}
namespace heat.views.ext.playoffs.objects { 
	using System;
	using System.Collections.Generic;

	/// <summary>
	/// Bottom trophy view with no bound nodes and no events, unlike the top-left and top-right
	/// variants.
	/// </summary>
	public class TrophyUserBottomView : sydenor.common.ui.UIControl, hxautofac.IInjectable {
		public static object __meta__;
		static TrophyUserBottomView() {
			object tmp = new haxe.lang.DynamicObject(new int[]{68505250}, new object[]{new Array<object>(new object[]{"Ext/Playoffs/Objects/trophyUserBottom.object"})}, new int[0], new double[0]);
			TrophyUserBottomView.__meta__ = new haxe.lang.DynamicObject(new int[]{5541879}, new object[]{tmp}, new int[0], new double[0]);
		}
		public TrophyUserBottomView(Evtero.Scene.V3.ContainerNode rootSceneObject, Evtero.Content.IHierarchicContentManager contentManager) : base(rootSceneObject, contentManager){}
		public override void  initializeComponents() {
			base.initializeComponents();
		}
	}
}
namespace heat.views.ext.playoffs.objects { 
	using System;
	using System.Collections.Generic;

	/// <summary>
	/// Same lightning node and three events as UserLightningTableView, over the timerLightning
	/// asset.
	/// </summary>
	public class TimerLightningView : sydenor.common.ui.UIControl, hxautofac.IInjectable {
		public static object __meta__;
		static TimerLightningView() {
			object tmp = new haxe.lang.DynamicObject(new int[]{68505250}, new object[]{new Array<object>(new object[]{"Ext/Playoffs/Objects/timerLightning.object"})}, new int[0], new double[0]);
			TimerLightningView.__meta__ = new haxe.lang.DynamicObject(new int[]{5541879}, new object[]{tmp}, new int[0], new double[0]);
		}
		public Evtero.Scene.V3.ControlNode lightning;
		public TimerLightningView(Evtero.Scene.V3.ContainerNode rootSceneObject, Evtero.Content.IHierarchicContentManager contentManager) : base(rootSceneObject, contentManager){}
		/// <summary>
		/// Sends lightning to the bound node's StateMachine; it throws NullReferenceException if
		/// initializeComponents has not yet set lightning.
		/// </summary>
		public virtual void  lightning_Lightning() {
			Evtero.Scene.V3.ControlNode tmp = this.lightning;
			Evtero.Fsm.BaseState tmp1 = tmp.StateMachine;
			Evtero.Events.Event tmp2 = new Evtero.Events.ParamEvent<string>("lightning");
			tmp1.SendEvent(tmp2);
		}
		/// <summary>
		/// Sends lightning_play along the same path.
		/// </summary>
		public virtual void  lightning_LightningPlay() {
			Evtero.Scene.V3.ControlNode tmp = this.lightning;
			Evtero.Fsm.BaseState tmp1 = tmp.StateMachine;
			Evtero.Events.Event tmp2 = new Evtero.Events.ParamEvent<string>("lightning_play");
			tmp1.SendEvent(tmp2);
		}
		/// <summary>
		/// Sends lightning_empty along the same path.
		/// </summary>
		public virtual void  lightning_LightningEmpty() {
			Evtero.Scene.V3.ControlNode tmp = this.lightning;
			Evtero.Fsm.BaseState tmp1 = tmp.StateMachine;
			Evtero.Events.Event tmp2 = new Evtero.Events.ParamEvent<string>("lightning_empty");
			tmp1.SendEvent(tmp2);
		}
		public override void  initializeComponents() {
			// Binds the ControlNode with id lightning in this view's own scene before the base
			// setup runs.
			global::System.String path = "lightning";
			this.lightning = this._sceneObject.FindById<Evtero.Scene.V3.ControlNode>(path);
			base.initializeComponents();
		}
	}
}
namespace heat.views.ext.playoffs.objects { 
	using System;
	using System.Collections.Generic;

	/// <summary>
	/// Right-hand counterpart of TrophyUserTopLeftView, with the same trophy node id and the same
	/// four event names.
	/// </summary>
	public class TrophyUserTopRightView : sydenor.common.ui.UIControl, hxautofac.IInjectable {
		public static object __meta__;
		static TrophyUserTopRightView() {
			object tmp = new haxe.lang.DynamicObject(new int[]{68505250}, new object[]{new Array<object>(new object[]{"Ext/Playoffs/Objects/trophyUserTopRight.object"})}, new int[0], new double[0]);
			TrophyUserTopRightView.__meta__ = new haxe.lang.DynamicObject(new int[]{5541879}, new object[]{tmp}, new int[0], new double[0]);
		}
		public Evtero.Scene.V3.ControlNode trophy;
		public TrophyUserTopRightView(Evtero.Scene.V3.ContainerNode rootSceneObject, Evtero.Content.IHierarchicContentManager contentManager) : base(rootSceneObject, contentManager){}
		/// <summary>
		/// Sends text_on to trophy's state machine; initializeComponents must run first.
		/// </summary>
		public virtual void  trophy_TextOn() {
			Evtero.Scene.V3.ControlNode tmp = this.trophy;
			Evtero.Fsm.BaseState tmp1 = tmp.StateMachine;
			Evtero.Events.Event tmp2 = new Evtero.Events.ParamEvent<string>("text_on");
			tmp1.SendEvent(tmp2);
		}
		/// <summary>
		/// Sends text_off.
		/// </summary>
		public virtual void  trophy_TextOff() {
			Evtero.Scene.V3.ControlNode tmp = this.trophy;
			Evtero.Fsm.BaseState tmp1 = tmp.StateMachine;
			Evtero.Events.Event tmp2 = new Evtero.Events.ParamEvent<string>("text_off");
			tmp1.SendEvent(tmp2);
		}
		/// <summary>
		/// Sends trophy_off.
		/// </summary>
		public virtual void  trophy_TrophyOff() {
			Evtero.Scene.V3.ControlNode tmp = this.trophy;
			Evtero.Fsm.BaseState tmp1 = tmp.StateMachine;
			Evtero.Events.Event tmp2 = new Evtero.Events.ParamEvent<string>("trophy_off");
			tmp1.SendEvent(tmp2);
		}
		/// <summary>
		/// Sends trophy_on.
		/// </summary>
		public virtual void  trophy_TrophyOn() {
			Evtero.Scene.V3.ControlNode tmp = this.trophy;
			Evtero.Fsm.BaseState tmp1 = tmp.StateMachine;
			Evtero.Events.Event tmp2 = new Evtero.Events.ParamEvent<string>("trophy_on");
			tmp1.SendEvent(tmp2);
		}
		public override void  initializeComponents() {
			// The lookup comes from the scene root, as in the top-left view.
			global::System.String path = "trophy";
			this.trophy = this._sceneObject.FindById<Evtero.Scene.V3.ControlNode>(path);
			base.initializeComponents();
		}
	}
}
namespace heat.views.ext.playoffs.objects { 
	using System;
	using System.Collections.Generic;

	/// <summary>
	/// Playoff lobby background view with no bound nodes; its asset path keeps the @ character
	/// exactly as written.
	/// </summary>
	public class LobbyBackgroundPlayoffsView : sydenor.common.ui.UIControl, hxautofac.IInjectable {
		public static object __meta__;
		static LobbyBackgroundPlayoffsView() {
			object tmp = new haxe.lang.DynamicObject(new int[]{68505250}, new object[]{new Array<object>(new object[]{"Ext/Playoffs/Objects/lobbyBackgroundPlayoffs_@.object"})}, new int[0], new double[0]);
			LobbyBackgroundPlayoffsView.__meta__ = new haxe.lang.DynamicObject(new int[]{5541879}, new object[]{tmp}, new int[0], new double[0]);
		}
		public LobbyBackgroundPlayoffsView(Evtero.Scene.V3.ContainerNode rootSceneObject, Evtero.Content.IHierarchicContentManager contentManager) : base(rootSceneObject, contentManager){}
		public override void  initializeComponents() {
			base.initializeComponents();
		}
	}
}
namespace heat.views.ext.playoffs.objects { 
	using System;
	using System.Collections.Generic;

	/// <summary>
	/// Assets-ready test view for the objects folder, distinct from the classes with the same name
	/// in the other namespaces.
	/// </summary>
	public class SceneTestAssetsReadyView : sydenor.common.ui.UIControl, hxautofac.IInjectable {
		public static object __meta__;
		static SceneTestAssetsReadyView() {
			object tmp = new haxe.lang.DynamicObject(new int[]{68505250}, new object[]{new Array<object>(new object[]{"Ext/Playoffs/Objects/sceneTestAssetsReady.object"})}, new int[0], new double[0]);
			SceneTestAssetsReadyView.__meta__ = new haxe.lang.DynamicObject(new int[]{5541879}, new object[]{tmp}, new int[0], new double[0]);
		}
		public Evtero.Scene.V3.ControlNode testAssetsReady;
		public SceneTestAssetsReadyView(Evtero.Scene.V3.ContainerNode rootSceneObject, Evtero.Content.IHierarchicContentManager contentManager) : base(rootSceneObject, contentManager){}
		public override void  initializeComponents() {
			global::System.String path = "testAssetsReady";
			// Assigned before the base call, like the other test views.
			this.testAssetsReady = this._sceneObject.FindById<Evtero.Scene.V3.ControlNode>(path);
			base.initializeComponents();
		}
	}
}
namespace heat.views.ext.playoffs.objects { 
	using System;
	using System.Collections.Generic;

	/// <summary>
	/// Exposes both the sndLobbyPlayoffs control node and a sound player found beneath it.
	/// </summary>
	public class SoundsView : sydenor.common.ui.UIControl, hxautofac.IInjectable {
		public static object __meta__;
		static SoundsView() {
			object tmp = new haxe.lang.DynamicObject(new int[]{68505250}, new object[]{new Array<object>(new object[]{"Ext/Playoffs/Objects/sounds.object"})}, new int[0], new double[0]);
			SoundsView.__meta__ = new haxe.lang.DynamicObject(new int[]{5541879}, new object[]{tmp}, new int[0], new double[0]);
		}
		public Evtero.Scene.V3.ControlNode sndLobbyPlayoffs;
		/// <summary>
		/// The first SoundPlayerNode collected under sndLobbyPlayoffs, set by initializeComponents.
		/// </summary>
		public Evtero.Scene.V3.SoundPlayerNode sndLobbyPlayoffsSound;
		public SoundsView(Evtero.Scene.V3.ContainerNode rootSceneObject, Evtero.Content.IHierarchicContentManager contentManager) : base(rootSceneObject, contentManager){}
		public override void  initializeComponents() {
			global::System.String path = "sndLobbyPlayoffs";
			// The holder node is found first because the sound player search starts from it.
			this.sndLobbyPlayoffs = this._sceneObject.FindById<Evtero.Scene.V3.ControlNode>(path);
			Evtero.Scene.V3.ControlNode tmp = this.sndLobbyPlayoffs;
			// A fresh list is made for this lookup, so it holds only matches from this holder.
			global::System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode> tmp1 = new global::System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode>();
			// slot refers to the same list; on the next line FindByType receives it as an
			// ICollection to gather SoundPlayerNode matches under the holder.
			global::System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode> slot = tmp1;
			((Evtero.Scene.V3.AbstractNode) (tmp) ).FindByType<Evtero.Scene.V3.SoundPlayerNode>(((global::System.Collections.Generic.ICollection<Evtero.Scene.V3.SoundPlayerNode>) (slot) ));
			global::System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode> tmp2 = ((global::System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode>) (null) );
			// In either branch tmp2 ends up as a non-null list to index.
			if (((object) (slot) == null)) {
				tmp2 = new global::System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode>();
			}
			else {
				tmp2 = slot;
			}
			// Takes element 0; for example, if the holder has one player, that player is used. If
			// nothing was collected, the list is empty and the List indexer throws
			// ArgumentOutOfRangeException, so the asset must hold at least one SoundPlayerNode.
			this.sndLobbyPlayoffsSound = tmp2[0];
			base.initializeComponents();
		}
	}
}
namespace heat.views.ext.playoffs.objects { 
	using System;
	using System.Collections.Generic;

	/// <summary>
	/// Same lightning node and three events as the other lightning views, over a lobby asset whose
	/// path contains @.
	/// </summary>
	public class UserLightningLobbyView : sydenor.common.ui.UIControl, hxautofac.IInjectable {
		public static object __meta__;
		static UserLightningLobbyView() {
			object tmp = new haxe.lang.DynamicObject(new int[]{68505250}, new object[]{new Array<object>(new object[]{"Ext/Playoffs/Objects/UserLightningLobby_@.object"})}, new int[0], new double[0]);
			UserLightningLobbyView.__meta__ = new haxe.lang.DynamicObject(new int[]{5541879}, new object[]{tmp}, new int[0], new double[0]);
		}
		public Evtero.Scene.V3.ControlNode lightning;
		public UserLightningLobbyView(Evtero.Scene.V3.ContainerNode rootSceneObject, Evtero.Content.IHierarchicContentManager contentManager) : base(rootSceneObject, contentManager){}
		/// <summary>
		/// Sends lightning to the bound node's StateMachine; it needs initializeComponents to have
		/// run.
		/// </summary>
		public virtual void  lightning_Lightning() {
			Evtero.Scene.V3.ControlNode tmp = this.lightning;
			Evtero.Fsm.BaseState tmp1 = tmp.StateMachine;
			Evtero.Events.Event tmp2 = new Evtero.Events.ParamEvent<string>("lightning");
			tmp1.SendEvent(tmp2);
		}
		/// <summary>
		/// Sends lightning_play.
		/// </summary>
		public virtual void  lightning_LightningPlay() {
			Evtero.Scene.V3.ControlNode tmp = this.lightning;
			Evtero.Fsm.BaseState tmp1 = tmp.StateMachine;
			Evtero.Events.Event tmp2 = new Evtero.Events.ParamEvent<string>("lightning_play");
			tmp1.SendEvent(tmp2);
		}
		/// <summary>
		/// Sends lightning_empty.
		/// </summary>
		public virtual void  lightning_LightningEmpty() {
			Evtero.Scene.V3.ControlNode tmp = this.lightning;
			Evtero.Fsm.BaseState tmp1 = tmp.StateMachine;
			Evtero.Events.Event tmp2 = new Evtero.Events.ParamEvent<string>("lightning_empty");
			tmp1.SendEvent(tmp2);
		}
		public override void  initializeComponents() {
			global::System.String path = "lightning";
			// Binds the lightning node from the scene root before the base setup runs.
			this.lightning = this._sceneObject.FindById<Evtero.Scene.V3.ControlNode>(path);
			base.initializeComponents();
		}
	}
}
namespace heat.views.ext.playoffs.win { 
	using System;
	using System.Collections.Generic;

	/// <summary>
	/// Binds a popup node and three children found inside it, and offers events to show or empty
	/// the popup and to send up to the continue button.
	/// </summary>
	public class SceneWinView : sydenor.common.ui.UIControl, hxautofac.IInjectable {
		public static object __meta__;
		static SceneWinView() {
			object tmp = new haxe.lang.DynamicObject(new int[]{68505250}, new object[]{new Array<object>(new object[]{"Ext/Playoffs/Win/sceneWin.object"})}, new int[0], new double[0]);
			SceneWinView.__meta__ = new haxe.lang.DynamicObject(new int[]{5541879}, new object[]{tmp}, new int[0], new double[0]);
		}
		public Evtero.Scene.V3.ControlNode popup;
		/// <summary>
		/// Found under popup, not the scene root; the name is used as written because the id string
		/// must match the asset.
		/// </summary>
		public Evtero.Scene.V3.RenderStatesNode trothyCont;
		/// <summary>
		/// Text node found under popup.
		/// </summary>
		public Evtero.Scene.V3.BitmapTextNode txt_continue;
		/// <summary>
		/// Button node found under popup; btnContinue_Up sends through its StateMachine.
		/// </summary>
		public Evtero.Scene.V3.Widgets.ButtonNode btnContinue;
		public SceneWinView(Evtero.Scene.V3.ContainerNode rootSceneObject, Evtero.Content.IHierarchicContentManager contentManager) : base(rootSceneObject, contentManager){}
		/// <summary>
		/// Sends win_show to popup's state machine; popup must already be bound by
		/// initializeComponents.
		/// </summary>
		public virtual void  popup_WinShow() {
			Evtero.Scene.V3.ControlNode tmp = this.popup;
			Evtero.Fsm.BaseState tmp1 = tmp.StateMachine;
			Evtero.Events.Event tmp2 = new Evtero.Events.ParamEvent<string>("win_show");
			tmp1.SendEvent(tmp2);
		}
		/// <summary>
		/// Sends win_empty through the same state machine as popup_WinShow.
		/// </summary>
		public virtual void  popup_WinEmpty() {
			Evtero.Scene.V3.ControlNode tmp = this.popup;
			Evtero.Fsm.BaseState tmp1 = tmp.StateMachine;
			Evtero.Events.Event tmp2 = new Evtero.Events.ParamEvent<string>("win_empty");
			tmp1.SendEvent(tmp2);
		}
		/// <summary>
		/// Reaches StateMachine through a cast to ControlNode, then sends an event named up,
		/// following the same path the popup methods take.
		/// </summary>
		public virtual void  btnContinue_Up() {
			Evtero.Scene.V3.Widgets.ButtonNode tmp = this.btnContinue;
			Evtero.Fsm.BaseState tmp1 = ((Evtero.Scene.V3.ControlNode) (tmp) ).StateMachine;
			Evtero.Events.Event tmp2 = new Evtero.Events.ParamEvent<string>("up");
			tmp1.SendEvent(tmp2);
		}
		public override void  initializeComponents() {
			// popup is found first because the next three lookups search from it. If FindById
			// returned null here, those calls would be made on null and throw
			// NullReferenceException.
			global::System.String path = "popup";
			this.popup = this._sceneObject.FindById<Evtero.Scene.V3.ControlNode>(path);
			global::System.String path1 = "trothyCont";
			// Searching from popup limits matches to its subtree, so a node with the same id
			// elsewhere in the scene is never picked.
			this.trothyCont = ((Evtero.Scene.V3.AbstractNode) (this.popup) ).FindById<Evtero.Scene.V3.RenderStatesNode>(path1);
			global::System.String path2 = "txt_continue";
			this.txt_continue = ((Evtero.Scene.V3.AbstractNode) (this.popup) ).FindById<Evtero.Scene.V3.BitmapTextNode>(path2);
			global::System.String path3 = "btnContinue";
			// Last lookup before the base call, so all four fields are set by the time the base
			// setup runs.
			this.btnContinue = ((Evtero.Scene.V3.AbstractNode) (this.popup) ).FindById<Evtero.Scene.V3.Widgets.ButtonNode>(path3);
			base.initializeComponents();
		}
	}
}
namespace heat.views.ext.playoffs.win { 
	using System;
	using System.Collections.Generic;

	/// <summary>
	/// Assets-ready test view for the win folder; it binds one node, as its namesakes do.
	/// </summary>
	public class SceneTestAssetsReadyView : sydenor.common.ui.UIControl, hxautofac.IInjectable {
		public static object __meta__;
		static SceneTestAssetsReadyView() {
			object tmp = new haxe.lang.DynamicObject(new int[]{68505250}, new object[]{new Array<object>(new object[]{"Ext/Playoffs/Win/sceneTestAssetsReady.object"})}, new int[0], new double[0]);
			SceneTestAssetsReadyView.__meta__ = new haxe.lang.DynamicObject(new int[]{5541879}, new object[]{tmp}, new int[0], new double[0]);
		}
		public Evtero.Scene.V3.ControlNode testAssetsReady;
		public SceneTestAssetsReadyView(Evtero.Scene.V3.ContainerNode rootSceneObject, Evtero.Content.IHierarchicContentManager contentManager) : base(rootSceneObject, contentManager){}
		public override void  initializeComponents() {
			global::System.String path = "testAssetsReady";
			// Same lookup as the other test views, run against this view's scene.
			this.testAssetsReady = this._sceneObject.FindById<Evtero.Scene.V3.ControlNode>(path);
			base.initializeComponents();
		}
	}
}
namespace heat.views.ext.playoffs.win { 
	using System;
	using System.Collections.Generic;

	/// <summary>
	/// Like SoundsView, but binds two sound holders, sndWinTrophy and sndMusic, each with the first
	/// SoundPlayerNode beneath it.
	/// </summary>
	public class SoundView : sydenor.common.ui.UIControl, hxautofac.IInjectable {
		public static object __meta__;
		static SoundView() {
			object tmp = new haxe.lang.DynamicObject(new int[]{68505250}, new object[]{new Array<object>(new object[]{"Ext/Playoffs/Win/sound.object"})}, new int[0], new double[0]);
			SoundView.__meta__ = new haxe.lang.DynamicObject(new int[]{5541879}, new object[]{tmp}, new int[0], new double[0]);
		}
		public Evtero.Scene.V3.ControlNode sndWinTrophy;
		public Evtero.Scene.V3.SoundPlayerNode sndWinTrophySound;
		public Evtero.Scene.V3.ControlNode sndMusic;
		public Evtero.Scene.V3.SoundPlayerNode sndMusicSound;
		public SoundView(Evtero.Scene.V3.ContainerNode rootSceneObject, Evtero.Content.IHierarchicContentManager contentManager) : base(rootSceneObject, contentManager){}
		public override void  initializeComponents() {
			global::System.String path = "sndWinTrophy";
			// The holder is bound first because the player search below starts from it.
			this.sndWinTrophy = this._sceneObject.FindById<Evtero.Scene.V3.ControlNode>(path);
			Evtero.Scene.V3.ControlNode tmp = this.sndWinTrophy;
			// A separate list for this holder keeps its results apart from the music lookup.
			global::System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode> tmp1 = new global::System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode>();
			global::System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode> slot = tmp1;
			((Evtero.Scene.V3.AbstractNode) (tmp) ).FindByType<Evtero.Scene.V3.SoundPlayerNode>(((global::System.Collections.Generic.ICollection<Evtero.Scene.V3.SoundPlayerNode>) (slot) ));
			global::System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode> tmp2 = ((global::System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode>) (null) );
			// In either branch tmp2 ends up as a list that can be indexed.
			if (((object) (slot) == null)) {
				tmp2 = new global::System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode>();
			}
			else {
				tmp2 = slot;
			}
			// Element 0 is the first collected player; an empty list makes the indexer throw
			// ArgumentOutOfRangeException and stops the rest of setup.
			this.sndWinTrophySound = tmp2[0];
			// The second pass repeats the same steps with new locals and its own list, so the
			// music lookup cannot see the trophy sound's results.
			global::System.String path1 = "sndMusic";
			this.sndMusic = this._sceneObject.FindById<Evtero.Scene.V3.ControlNode>(path1);
			Evtero.Scene.V3.ControlNode tmp5 = this.sndMusic;
			global::System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode> tmp6 = new global::System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode>();
			global::System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode> slot1 = tmp6;
			((Evtero.Scene.V3.AbstractNode) (tmp5) ).FindByType<Evtero.Scene.V3.SoundPlayerNode>(((global::System.Collections.Generic.ICollection<Evtero.Scene.V3.SoundPlayerNode>) (slot1) ));
			global::System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode> tmp7 = ((global::System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode>) (null) );
			// tmp7 is the music list that is indexed below.
			if (((object) (slot1) == null)) {
				tmp7 = new global::System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode>();
			}
			else {
				tmp7 = slot1;
			}
			// Also takes element 0, so the sndMusic holder needs at least one SoundPlayerNode,
			// just as sndWinTrophy does.
			this.sndMusicSound = tmp7[0];
			base.initializeComponents();
		}
	}
}
namespace heat.views.ext.playoffs.schedule { 
	using System;
	using System.Collections.Generic;

	/// <summary>
	/// Assets-ready test view for the schedule folder, the fourth class with this name in the
	/// document.
	/// </summary>
	public class SceneTestAssetsReadyView : sydenor.common.ui.UIControl, hxautofac.IInjectable {
		public static object __meta__;
		static SceneTestAssetsReadyView() {
			object tmp = new haxe.lang.DynamicObject(new int[]{68505250}, new object[]{new Array<object>(new object[]{"Ext/Playoffs/Schedule/sceneTestAssetsReady.object"})}, new int[0], new double[0]);
			SceneTestAssetsReadyView.__meta__ = new haxe.lang.DynamicObject(new int[]{5541879}, new object[]{tmp}, new int[0], new double[0]);
		}
		public Evtero.Scene.V3.ControlNode testAssetsReady;
		public SceneTestAssetsReadyView(Evtero.Scene.V3.ContainerNode rootSceneObject, Evtero.Content.IHierarchicContentManager contentManager) : base(rootSceneObject, contentManager){}
		public override void  initializeComponents() {
			global::System.String path = "testAssetsReady";
			// Assigned from the scene root before the base call, matching the other three test
			// views.
			this.testAssetsReady = this._sceneObject.FindById<Evtero.Scene.V3.ControlNode>(path);
			base.initializeComponents();
		}
	}
}
