/*
 * Maps a loaded scene tree for an info menu that also has a playoffs button onto typed fields, and
 * turns named calls into string events sent to those nodes' state machines. The static constructor
 * stores the scene asset path in __meta__ once for the type. The constructor only hands the root
 * node and content manager to UIControl. initializeComponents then fills every field by walking
 * down from the root, so it must run before any trigger method, because each trigger reads a
 * field's StateMachine. Apart from the node fields the class holds no state, and every trigger
 * builds a fresh event and sends it at once.
 */
using System;

using haxe.lang;

namespace heat.views.ext.prizesOnPlaces {
	public class BtnInfoMenuPlayoffsView : global::sydenor.common.ui.UIControl, global::hxautofac.IInjectable {
		/// <summary>
		/// Top node of the tree and the only one looked up directly from _sceneObject; every other
		/// field is found by searching from it or from one of its descendants.
		/// </summary>
		public Evtero.Scene.V3.ControlNode btnInfoMenu;
		
		/// <summary>
		/// Found from btnInfoMenu. It is the search start for the info button, both ftue nodes and
		/// the three menu buttons, and it receives the seven menu-level events such as "info_open"
		/// and "all_crowns_close".
		/// </summary>
		public Evtero.Scene.V3.ControlNode menuInfo;
		
		/// <summary>
		/// Button found from menuInfo; iAnim is looked up from it, so this field must be assigned
		/// before that lookup runs.
		/// </summary>
		public Evtero.Scene.V3.Widgets.ButtonNode btnInfo;
		
		/// <summary>
		/// Found from menuInfo; it is the search start for ftuetxtClickTap and the target of
		/// "ftue_empty", "ftue_show" and "ftue_static".
		/// </summary>
		public Evtero.Scene.V3.ControlNode ftue;
		
		/// <summary>
		/// Button found from menuInfo; it takes "up" and "dis" through btnAllPrizes_Up and
		/// btnAllPrizes_Dis.
		/// </summary>
		public Evtero.Scene.V3.Widgets.ButtonNode btnAllPrizes;
		
		/// <summary>
		/// Button found from menuInfo that BtnInfoMenuView in the same namespace does not have; it
		/// takes "up" and "dis" just as btnAllPrizes does.
		/// </summary>
		public Evtero.Scene.V3.Widgets.ButtonNode btnPlayoffs;
		
		/// <summary>
		/// Button found from menuInfo; its only trigger in this class sends "up".
		/// </summary>
		public Evtero.Scene.V3.Widgets.ButtonNode btnMoreInfo;
		
		/// <summary>
		/// Found from menuInfo. It takes the same three ftue event names as ftue, but through its
		/// own state machine, and it is the search start for ftue_more_infotxtClickTap.
		/// </summary>
		public Evtero.Scene.V3.ControlNode ftue_more_info;
		
		/// <summary>
		/// Found from btnInfo rather than from menuInfo; target of "anim" and "anim_tmp".
		/// </summary>
		public Evtero.Scene.V3.ControlNode iAnim;
		
		/// <summary>
		/// Node with id "txtClickTap" found from ftue. The field name joins the parent's name to
		/// the id, so it can sit beside the node with the same id found from ftue_more_info.
		/// </summary>
		public Evtero.Scene.V3.ControlNode ftuetxtClickTap;
		
		/// <summary>
		/// The second "txtClickTap" node, found from ftue_more_info; the same id gives a different
		/// node here because the search starts from a different parent.
		/// </summary>
		public Evtero.Scene.V3.ControlNode ftue_more_infotxtClickTap;
		
		/// <summary>
		/// Assigned only in the static constructor; it holds a DynamicObject wrapping another
		/// DynamicObject whose value is a one-element array with this view's asset path.
		/// </summary>
		public static object __meta__;
		/// <summary>
		/// C# runs this once, before the type is first used, so __meta__ is already set by the time
		/// any instance exists.
		/// </summary>
		static BtnInfoMenuPlayoffsView() {
			// Inner object: one integer key mapped to an array holding the single asset path
			// string; the last two arrays are passed empty.
			object __temp_meta7 = ((object) (new global::haxe.lang.DynamicObject(new int[]{68505250}, new object[]{new global::Array<object>(new object[]{"Ext/PrizesOnPlaces/btnInfoMenuPlayoffs.object"})}, new int[]{}, new double[]{})) );
			// Outer object wraps the inner one under a second integer key, and only this outer
			// object is stored.
			global::heat.views.ext.prizesOnPlaces.BtnInfoMenuPlayoffsView.__meta__ = ((object) (new global::haxe.lang.DynamicObject(new int[]{5541879}, new object[]{__temp_meta7}, new int[]{}, new double[]{})) );
		}
		
		
		/// <summary>
		/// Passes the root container and content manager straight to UIControl. The casts only
		/// restate the declared types, and the empty body sets no field, so every node field stays
		/// null until initializeComponents runs.
		/// </summary>
		public BtnInfoMenuPlayoffsView(global::Evtero.Scene.V3.ContainerNode rootSceneObject, global::Evtero.Content.IHierarchicContentManager contentManager) : base(((global::Evtero.Scene.V3.ContainerNode) (rootSceneObject) ), ((global::Evtero.Content.IHierarchicContentManager) (contentManager) )) {
			unchecked {
				#line 11 "Ext/PrizesOnPlaces/BtnInfoMenuPlayoffsView.hx"
				{
				}
				
				
				#line 11 "Ext/PrizesOnPlaces/BtnInfoMenuPlayoffsView.hx"
			}
			
		}
		
		
		/// <summary>
		/// Resolves each node field by id, with each search starting from a node found earlier. The
		/// statements must keep this parent-before-child order: btnInfoMenu, then menuInfo, then
		/// its six children, then iAnim and the two txtClickTap nodes.
		/// </summary>
		public override void initializeComponents() {
			unchecked {
				#line 27 "Ext/PrizesOnPlaces/BtnInfoMenuPlayoffsView.hx"
				string _nodeId = "btnInfoMenu";
				
				#line 27 "Ext/PrizesOnPlaces/BtnInfoMenuPlayoffsView.hx"
				// Only this lookup starts from the scene object, and every later one starts from a
				// field assigned above, so this statement must stay first.
				this.btnInfoMenu = this._sceneObject.FindById<global::Evtero.Scene.V3.ControlNode>(_nodeId);
				
				#line 45 "Ext/PrizesOnPlaces/BtnInfoMenuPlayoffsView.hx"
				string _nodeId1 = "menuInfo";
				
				#line 45 "Ext/PrizesOnPlaces/BtnInfoMenuPlayoffsView.hx"
				// The double cast to AbstractNode only changes the static type through which
				// FindById is called; the search starts from btnInfoMenu, not from the scene root.
				this.menuInfo = ((global::Evtero.Scene.V3.AbstractNode) (((global::Evtero.Scene.V3.AbstractNode) (this.btnInfoMenu) )) ).FindById<global::Evtero.Scene.V3.ControlNode>(_nodeId1);
				
				#line 63 "Ext/PrizesOnPlaces/BtnInfoMenuPlayoffsView.hx"
				string _nodeId2 = "btnInfo";
				
				#line 63 "Ext/PrizesOnPlaces/BtnInfoMenuPlayoffsView.hx"
				// btnInfo is requested as a ButtonNode, unlike the ControlNode lookups around it,
				// because its field has that type.
				this.btnInfo = ((global::Evtero.Scene.V3.AbstractNode) (((global::Evtero.Scene.V3.AbstractNode) (this.menuInfo) )) ).FindById<global::Evtero.Scene.V3.Widgets.ButtonNode>(_nodeId2);
				
				#line 81 "Ext/PrizesOnPlaces/BtnInfoMenuPlayoffsView.hx"
				string _nodeId3 = "ftue";
				
				#line 81 "Ext/PrizesOnPlaces/BtnInfoMenuPlayoffsView.hx"
				this.ftue = ((global::Evtero.Scene.V3.AbstractNode) (((global::Evtero.Scene.V3.AbstractNode) (this.menuInfo) )) ).FindById<global::Evtero.Scene.V3.ControlNode>(_nodeId3);
				
				#line 99 "Ext/PrizesOnPlaces/BtnInfoMenuPlayoffsView.hx"
				string _nodeId4 = "btnAllPrizes";
				
				#line 99 "Ext/PrizesOnPlaces/BtnInfoMenuPlayoffsView.hx"
				this.btnAllPrizes = ((global::Evtero.Scene.V3.AbstractNode) (((global::Evtero.Scene.V3.AbstractNode) (this.menuInfo) )) ).FindById<global::Evtero.Scene.V3.Widgets.ButtonNode>(_nodeId4);
				
				#line 117 "Ext/PrizesOnPlaces/BtnInfoMenuPlayoffsView.hx"
				string _nodeId5 = "btnPlayoffs";
				
				#line 117 "Ext/PrizesOnPlaces/BtnInfoMenuPlayoffsView.hx"
				this.btnPlayoffs = ((global::Evtero.Scene.V3.AbstractNode) (((global::Evtero.Scene.V3.AbstractNode) (this.menuInfo) )) ).FindById<global::Evtero.Scene.V3.Widgets.ButtonNode>(_nodeId5);
				
				#line 135 "Ext/PrizesOnPlaces/BtnInfoMenuPlayoffsView.hx"
				string _nodeId6 = "btnMoreInfo";
				
				#line 135 "Ext/PrizesOnPlaces/BtnInfoMenuPlayoffsView.hx"
				this.btnMoreInfo = ((global::Evtero.Scene.V3.AbstractNode) (((global::Evtero.Scene.V3.AbstractNode) (this.menuInfo) )) ).FindById<global::Evtero.Scene.V3.Widgets.ButtonNode>(_nodeId6);
				
				#line 153 "Ext/PrizesOnPlaces/BtnInfoMenuPlayoffsView.hx"
				string _nodeId7 = "ftue_more_info";
				
				#line 153 "Ext/PrizesOnPlaces/BtnInfoMenuPlayoffsView.hx"
				this.ftue_more_info = ((global::Evtero.Scene.V3.AbstractNode) (((global::Evtero.Scene.V3.AbstractNode) (this.menuInfo) )) ).FindById<global::Evtero.Scene.V3.ControlNode>(_nodeId7);
				
				#line 171 "Ext/PrizesOnPlaces/BtnInfoMenuPlayoffsView.hx"
				string _nodeId8 = "iAnim";
				
				#line 171 "Ext/PrizesOnPlaces/BtnInfoMenuPlayoffsView.hx"
				// Starts from btnInfo, which is why btnInfo has to be assigned earlier in this
				// method.
				this.iAnim = ((global::Evtero.Scene.V3.AbstractNode) (((global::Evtero.Scene.V3.AbstractNode) (this.btnInfo) )) ).FindById<global::Evtero.Scene.V3.ControlNode>(_nodeId8);
				
				#line 189 "Ext/PrizesOnPlaces/BtnInfoMenuPlayoffsView.hx"
				string _nodeId9 = "txtClickTap";
				
				#line 189 "Ext/PrizesOnPlaces/BtnInfoMenuPlayoffsView.hx"
				// This lookup and the next one both ask for "txtClickTap"; this one starts from
				// ftue.
				this.ftuetxtClickTap = ((global::Evtero.Scene.V3.AbstractNode) (((global::Evtero.Scene.V3.AbstractNode) (this.ftue) )) ).FindById<global::Evtero.Scene.V3.ControlNode>(_nodeId9);
				
				#line 202 "Ext/PrizesOnPlaces/BtnInfoMenuPlayoffsView.hx"
				string _nodeId10 = "txtClickTap";
				
				#line 202 "Ext/PrizesOnPlaces/BtnInfoMenuPlayoffsView.hx"
				// Same id, but the search starts from ftue_more_info, so the result goes into its
				// own field.
				this.ftue_more_infotxtClickTap = ((global::Evtero.Scene.V3.AbstractNode) (((global::Evtero.Scene.V3.AbstractNode) (this.ftue_more_info) )) ).FindById<global::Evtero.Scene.V3.ControlNode>(_nodeId10);
				
				#line 215 "Ext/PrizesOnPlaces/BtnInfoMenuPlayoffsView.hx"
				// Called only after every field above is assigned, so whatever UIControl does here
				// can already see them all.
				base.initializeComponents();
				
				#line 27 "Ext/PrizesOnPlaces/BtnInfoMenuPlayoffsView.hx"
			}
			
		}
		
		
		/// <summary>
		/// Sends "info_default" to menuInfo's state machine. Every trigger in this class follows
		/// the same steps (read StateMachine, wrap the name in a new ParamEvent&lt;string&gt;, send
		/// it), and each one is virtual so a subclass can override it.
		/// </summary>
		public virtual void menuInfo_InfoDefault() {
			unchecked {
				#line 39 "Ext/PrizesOnPlaces/BtnInfoMenuPlayoffsView.hx"
				// StateMachine is read at call time, so a call made before initializeComponents
				// finds menuInfo still null.
				global::Evtero.Fsm.BaseState this1 = this.menuInfo.StateMachine;
				
				#line 39 "Ext/PrizesOnPlaces/BtnInfoMenuPlayoffsView.hx"
				// The event name is the ParamEvent payload; the casts only widen it to Event for
				// SendEvent.
				global::Evtero.Events.Event e = ((global::Evtero.Events.Event) (((object) (new global::Evtero.Events.ParamEvent<string>("info_default"))) ));
				
				#line 39 "Ext/PrizesOnPlaces/BtnInfoMenuPlayoffsView.hx"
				this1.SendEvent(e);
			}
			
		}
		
		
		/// <summary>
		/// Sends "info_open" to menuInfo.
		/// </summary>
		public virtual void menuInfo_InfoOpen() {
			unchecked {
				#line 40 "Ext/PrizesOnPlaces/BtnInfoMenuPlayoffsView.hx"
				global::Evtero.Fsm.BaseState this1 = this.menuInfo.StateMachine;
				
				#line 40 "Ext/PrizesOnPlaces/BtnInfoMenuPlayoffsView.hx"
				global::Evtero.Events.Event e = ((global::Evtero.Events.Event) (((object) (new global::Evtero.Events.ParamEvent<string>("info_open"))) ));
				
				#line 40 "Ext/PrizesOnPlaces/BtnInfoMenuPlayoffsView.hx"
				this1.SendEvent(e);
			}
			
		}
		
		
		/// <summary>
		/// Sends "all_prizes_start" to menuInfo.
		/// </summary>
		public virtual void menuInfo_AllPrizesStart() {
			unchecked {
				#line 40 "Ext/PrizesOnPlaces/BtnInfoMenuPlayoffsView.hx"
				global::Evtero.Fsm.BaseState this1 = this.menuInfo.StateMachine;
				
				#line 40 "Ext/PrizesOnPlaces/BtnInfoMenuPlayoffsView.hx"
				global::Evtero.Events.Event e = ((global::Evtero.Events.Event) (((object) (new global::Evtero.Events.ParamEvent<string>("all_prizes_start"))) ));
				
				#line 40 "Ext/PrizesOnPlaces/BtnInfoMenuPlayoffsView.hx"
				this1.SendEvent(e);
			}
			
		}
		
		
		/// <summary>
		/// Sends "all_prizes_close" to menuInfo.
		/// </summary>
		public virtual void menuInfo_AllPrizesClose() {
			unchecked {
				#line 40 "Ext/PrizesOnPlaces/BtnInfoMenuPlayoffsView.hx"
				global::Evtero.Fsm.BaseState this1 = this.menuInfo.StateMachine;
				
				#line 40 "Ext/PrizesOnPlaces/BtnInfoMenuPlayoffsView.hx"
				global::Evtero.Events.Event e = ((global::Evtero.Events.Event) (((object) (new global::Evtero.Events.ParamEvent<string>("all_prizes_close"))) ));
				
				#line 40 "Ext/PrizesOnPlaces/BtnInfoMenuPlayoffsView.hx"
				this1.SendEvent(e);
			}
			
		}
		
		
		/// <summary>
		/// Sends "all_crowns_close" to menuInfo; this class has no matching crowns start trigger.
		/// </summary>
		public virtual void menuInfo_AllCrownsClose() {
			unchecked {
				#line 40 "Ext/PrizesOnPlaces/BtnInfoMenuPlayoffsView.hx"
				global::Evtero.Fsm.BaseState this1 = this.menuInfo.StateMachine;
				
				#line 40 "Ext/PrizesOnPlaces/BtnInfoMenuPlayoffsView.hx"
				global::Evtero.Events.Event e = ((global::Evtero.Events.Event) (((object) (new global::Evtero.Events.ParamEvent<string>("all_crowns_close"))) ));
				
				#line 40 "Ext/PrizesOnPlaces/BtnInfoMenuPlayoffsView.hx"
				this1.SendEvent(e);
			}
			
		}
		
		
		/// <summary>
		/// Sends "more_info_start" to menuInfo.
		/// </summary>
		public virtual void menuInfo_MoreInfoStart() {
			unchecked {
				#line 41 "Ext/PrizesOnPlaces/BtnInfoMenuPlayoffsView.hx"
				global::Evtero.Fsm.BaseState this1 = this.menuInfo.StateMachine;
				
				#line 41 "Ext/PrizesOnPlaces/BtnInfoMenuPlayoffsView.hx"
				global::Evtero.Events.Event e = ((global::Evtero.Events.Event) (((object) (new global::Evtero.Events.ParamEvent<string>("more_info_start"))) ));
				
				#line 41 "Ext/PrizesOnPlaces/BtnInfoMenuPlayoffsView.hx"
				this1.SendEvent(e);
			}
			
		}
		
		
		/// <summary>
		/// Sends "info_close" to menuInfo.
		/// </summary>
		public virtual void menuInfo_InfoClose() {
			unchecked {
				#line 41 "Ext/PrizesOnPlaces/BtnInfoMenuPlayoffsView.hx"
				global::Evtero.Fsm.BaseState this1 = this.menuInfo.StateMachine;
				
				#line 41 "Ext/PrizesOnPlaces/BtnInfoMenuPlayoffsView.hx"
				global::Evtero.Events.Event e = ((global::Evtero.Events.Event) (((object) (new global::Evtero.Events.ParamEvent<string>("info_close"))) ));
				
				#line 41 "Ext/PrizesOnPlaces/BtnInfoMenuPlayoffsView.hx"
				this1.SendEvent(e);
			}
			
		}
		
		
		/// <summary>
		/// Sends "up" to btnInfo's own state machine. The other button triggers send the same name
		/// to different machines, so each button reacts on its own.
		/// </summary>
		public virtual void btnInfo_Up() {
			unchecked {
				#line 66 "Ext/PrizesOnPlaces/BtnInfoMenuPlayoffsView.hx"
				global::Evtero.Fsm.BaseState this1 = this.btnInfo.StateMachine;
				
				#line 66 "Ext/PrizesOnPlaces/BtnInfoMenuPlayoffsView.hx"
				global::Evtero.Events.Event e = ((global::Evtero.Events.Event) (((object) (new global::Evtero.Events.ParamEvent<string>("up"))) ));
				
				#line 66 "Ext/PrizesOnPlaces/BtnInfoMenuPlayoffsView.hx"
				this1.SendEvent(e);
			}
			
		}
		
		
		/// <summary>
		/// Sends "anim" to iAnim, the node found from btnInfo.
		/// </summary>
		public virtual void iAnim_Anim() {
			unchecked {
				#line 174 "Ext/PrizesOnPlaces/BtnInfoMenuPlayoffsView.hx"
				global::Evtero.Fsm.BaseState this1 = this.iAnim.StateMachine;
				
				#line 174 "Ext/PrizesOnPlaces/BtnInfoMenuPlayoffsView.hx"
				global::Evtero.Events.Event e = ((global::Evtero.Events.Event) (((object) (new global::Evtero.Events.ParamEvent<string>("anim"))) ));
				
				#line 174 "Ext/PrizesOnPlaces/BtnInfoMenuPlayoffsView.hx"
				this1.SendEvent(e);
			}
			
		}
		
		
		/// <summary>
		/// Sends "anim_tmp" to iAnim.
		/// </summary>
		public virtual void iAnim_AnimTmp() {
			unchecked {
				#line 174 "Ext/PrizesOnPlaces/BtnInfoMenuPlayoffsView.hx"
				global::Evtero.Fsm.BaseState this1 = this.iAnim.StateMachine;
				
				#line 174 "Ext/PrizesOnPlaces/BtnInfoMenuPlayoffsView.hx"
				global::Evtero.Events.Event e = ((global::Evtero.Events.Event) (((object) (new global::Evtero.Events.ParamEvent<string>("anim_tmp"))) ));
				
				#line 174 "Ext/PrizesOnPlaces/BtnInfoMenuPlayoffsView.hx"
				this1.SendEvent(e);
			}
			
		}
		
		
		/// <summary>
		/// Sends "ftue_empty" to ftue only; ftue_more_info has its own trigger with the same event
		/// name.
		/// </summary>
		public virtual void ftue_FtueEmpty() {
			unchecked {
				#line 84 "Ext/PrizesOnPlaces/BtnInfoMenuPlayoffsView.hx"
				global::Evtero.Fsm.BaseState this1 = this.ftue.StateMachine;
				
				#line 84 "Ext/PrizesOnPlaces/BtnInfoMenuPlayoffsView.hx"
				global::Evtero.Events.Event e = ((global::Evtero.Events.Event) (((object) (new global::Evtero.Events.ParamEvent<string>("ftue_empty"))) ));
				
				#line 84 "Ext/PrizesOnPlaces/BtnInfoMenuPlayoffsView.hx"
				this1.SendEvent(e);
			}
			
		}
		
		
		/// <summary>
		/// Sends "ftue_show" to ftue.
		/// </summary>
		public virtual void ftue_FtueShow() {
			unchecked {
				#line 84 "Ext/PrizesOnPlaces/BtnInfoMenuPlayoffsView.hx"
				global::Evtero.Fsm.BaseState this1 = this.ftue.StateMachine;
				
				#line 84 "Ext/PrizesOnPlaces/BtnInfoMenuPlayoffsView.hx"
				global::Evtero.Events.Event e = ((global::Evtero.Events.Event) (((object) (new global::Evtero.Events.ParamEvent<string>("ftue_show"))) ));
				
				#line 84 "Ext/PrizesOnPlaces/BtnInfoMenuPlayoffsView.hx"
				this1.SendEvent(e);
			}
			
		}
		
		
		/// <summary>
		/// Sends "ftue_static" to ftue.
		/// </summary>
		public virtual void ftue_FtueStatic() {
			unchecked {
				#line 84 "Ext/PrizesOnPlaces/BtnInfoMenuPlayoffsView.hx"
				global::Evtero.Fsm.BaseState this1 = this.ftue.StateMachine;
				
				#line 84 "Ext/PrizesOnPlaces/BtnInfoMenuPlayoffsView.hx"
				global::Evtero.Events.Event e = ((global::Evtero.Events.Event) (((object) (new global::Evtero.Events.ParamEvent<string>("ftue_static"))) ));
				
				#line 84 "Ext/PrizesOnPlaces/BtnInfoMenuPlayoffsView.hx"
				this1.SendEvent(e);
			}
			
		}
		
		
		/// <summary>
		/// Sends "web" to the txtClickTap node found from ftue.
		/// </summary>
		public virtual void ftuetxtClickTap_Web() {
			unchecked {
				#line 192 "Ext/PrizesOnPlaces/BtnInfoMenuPlayoffsView.hx"
				global::Evtero.Fsm.BaseState this1 = this.ftuetxtClickTap.StateMachine;
				
				#line 192 "Ext/PrizesOnPlaces/BtnInfoMenuPlayoffsView.hx"
				global::Evtero.Events.Event e = ((global::Evtero.Events.Event) (((object) (new global::Evtero.Events.ParamEvent<string>("web"))) ));
				
				#line 192 "Ext/PrizesOnPlaces/BtnInfoMenuPlayoffsView.hx"
				this1.SendEvent(e);
			}
			
		}
		
		
		/// <summary>
		/// Sends "mobile" to the same txtClickTap node as ftuetxtClickTap_Web; nothing here stops
		/// both from being sent.
		/// </summary>
		public virtual void ftuetxtClickTap_Mobile() {
			unchecked {
				#line 192 "Ext/PrizesOnPlaces/BtnInfoMenuPlayoffsView.hx"
				global::Evtero.Fsm.BaseState this1 = this.ftuetxtClickTap.StateMachine;
				
				#line 192 "Ext/PrizesOnPlaces/BtnInfoMenuPlayoffsView.hx"
				global::Evtero.Events.Event e = ((global::Evtero.Events.Event) (((object) (new global::Evtero.Events.ParamEvent<string>("mobile"))) ));
				
				#line 192 "Ext/PrizesOnPlaces/BtnInfoMenuPlayoffsView.hx"
				this1.SendEvent(e);
			}
			
		}
		
		
		/// <summary>
		/// Sends "up" to btnAllPrizes.
		/// </summary>
		public virtual void btnAllPrizes_Up() {
			unchecked {
				#line 102 "Ext/PrizesOnPlaces/BtnInfoMenuPlayoffsView.hx"
				global::Evtero.Fsm.BaseState this1 = this.btnAllPrizes.StateMachine;
				
				#line 102 "Ext/PrizesOnPlaces/BtnInfoMenuPlayoffsView.hx"
				global::Evtero.Events.Event e = ((global::Evtero.Events.Event) (((object) (new global::Evtero.Events.ParamEvent<string>("up"))) ));
				
				#line 102 "Ext/PrizesOnPlaces/BtnInfoMenuPlayoffsView.hx"
				this1.SendEvent(e);
			}
			
		}
		
		
		/// <summary>
		/// Sends "dis" to btnAllPrizes.
		/// </summary>
		public virtual void btnAllPrizes_Dis() {
			unchecked {
				#line 102 "Ext/PrizesOnPlaces/BtnInfoMenuPlayoffsView.hx"
				global::Evtero.Fsm.BaseState this1 = this.btnAllPrizes.StateMachine;
				
				#line 102 "Ext/PrizesOnPlaces/BtnInfoMenuPlayoffsView.hx"
				global::Evtero.Events.Event e = ((global::Evtero.Events.Event) (((object) (new global::Evtero.Events.ParamEvent<string>("dis"))) ));
				
				#line 102 "Ext/PrizesOnPlaces/BtnInfoMenuPlayoffsView.hx"
				this1.SendEvent(e);
			}
			
		}
		
		
		/// <summary>
		/// Sends "up" to btnPlayoffs.
		/// </summary>
		public virtual void btnPlayoffs_Up() {
			unchecked {
				#line 120 "Ext/PrizesOnPlaces/BtnInfoMenuPlayoffsView.hx"
				global::Evtero.Fsm.BaseState this1 = this.btnPlayoffs.StateMachine;
				
				#line 120 "Ext/PrizesOnPlaces/BtnInfoMenuPlayoffsView.hx"
				global::Evtero.Events.Event e = ((global::Evtero.Events.Event) (((object) (new global::Evtero.Events.ParamEvent<string>("up"))) ));
				
				#line 120 "Ext/PrizesOnPlaces/BtnInfoMenuPlayoffsView.hx"
				this1.SendEvent(e);
			}
			
		}
		
		
		/// <summary>
		/// Sends "dis" to btnPlayoffs.
		/// </summary>
		public virtual void btnPlayoffs_Dis() {
			unchecked {
				#line 120 "Ext/PrizesOnPlaces/BtnInfoMenuPlayoffsView.hx"
				global::Evtero.Fsm.BaseState this1 = this.btnPlayoffs.StateMachine;
				
				#line 120 "Ext/PrizesOnPlaces/BtnInfoMenuPlayoffsView.hx"
				global::Evtero.Events.Event e = ((global::Evtero.Events.Event) (((object) (new global::Evtero.Events.ParamEvent<string>("dis"))) ));
				
				#line 120 "Ext/PrizesOnPlaces/BtnInfoMenuPlayoffsView.hx"
				this1.SendEvent(e);
			}
			
		}
		
		
		/// <summary>
		/// Sends "up" to btnMoreInfo; unlike the other two menu buttons, it has no "dis" trigger.
		/// </summary>
		public virtual void btnMoreInfo_Up() {
			unchecked {
				#line 138 "Ext/PrizesOnPlaces/BtnInfoMenuPlayoffsView.hx"
				global::Evtero.Fsm.BaseState this1 = this.btnMoreInfo.StateMachine;
				
				#line 138 "Ext/PrizesOnPlaces/BtnInfoMenuPlayoffsView.hx"
				global::Evtero.Events.Event e = ((global::Evtero.Events.Event) (((object) (new global::Evtero.Events.ParamEvent<string>("up"))) ));
				
				#line 138 "Ext/PrizesOnPlaces/BtnInfoMenuPlayoffsView.hx"
				this1.SendEvent(e);
			}
			
		}
		
		
		/// <summary>
		/// Sends "ftue_empty" to ftue_more_info, not to ftue.
		/// </summary>
		public virtual void ftue_more_info_FtueEmpty() {
			unchecked {
				#line 156 "Ext/PrizesOnPlaces/BtnInfoMenuPlayoffsView.hx"
				global::Evtero.Fsm.BaseState this1 = this.ftue_more_info.StateMachine;
				
				#line 156 "Ext/PrizesOnPlaces/BtnInfoMenuPlayoffsView.hx"
				global::Evtero.Events.Event e = ((global::Evtero.Events.Event) (((object) (new global::Evtero.Events.ParamEvent<string>("ftue_empty"))) ));
				
				#line 156 "Ext/PrizesOnPlaces/BtnInfoMenuPlayoffsView.hx"
				this1.SendEvent(e);
			}
			
		}
		
		
		/// <summary>
		/// Sends "ftue_show" to ftue_more_info.
		/// </summary>
		public virtual void ftue_more_info_FtueShow() {
			unchecked {
				#line 156 "Ext/PrizesOnPlaces/BtnInfoMenuPlayoffsView.hx"
				global::Evtero.Fsm.BaseState this1 = this.ftue_more_info.StateMachine;
				
				#line 156 "Ext/PrizesOnPlaces/BtnInfoMenuPlayoffsView.hx"
				global::Evtero.Events.Event e = ((global::Evtero.Events.Event) (((object) (new global::Evtero.Events.ParamEvent<string>("ftue_show"))) ));
				
				#line 156 "Ext/PrizesOnPlaces/BtnInfoMenuPlayoffsView.hx"
				this1.SendEvent(e);
			}
			
		}
		
		
		/// <summary>
		/// Sends "ftue_static" to ftue_more_info.
		/// </summary>
		public virtual void ftue_more_info_FtueStatic() {
			unchecked {
				#line 156 "Ext/PrizesOnPlaces/BtnInfoMenuPlayoffsView.hx"
				global::Evtero.Fsm.BaseState this1 = this.ftue_more_info.StateMachine;
				
				#line 156 "Ext/PrizesOnPlaces/BtnInfoMenuPlayoffsView.hx"
				global::Evtero.Events.Event e = ((global::Evtero.Events.Event) (((object) (new global::Evtero.Events.ParamEvent<string>("ftue_static"))) ));
				
				#line 156 "Ext/PrizesOnPlaces/BtnInfoMenuPlayoffsView.hx"
				this1.SendEvent(e);
			}
			
		}
		
		
		/// <summary>
		/// Sends "web" to the txtClickTap node found from ftue_more_info, which is not the one
		/// ftuetxtClickTap_Web targets.
		/// </summary>
		public virtual void ftue_more_infotxtClickTap_Web() {
			unchecked {
				#line 205 "Ext/PrizesOnPlaces/BtnInfoMenuPlayoffsView.hx"
				global::Evtero.Fsm.BaseState this1 = this.ftue_more_infotxtClickTap.StateMachine;
				
				#line 205 "Ext/PrizesOnPlaces/BtnInfoMenuPlayoffsView.hx"
				global::Evtero.Events.Event e = ((global::Evtero.Events.Event) (((object) (new global::Evtero.Events.ParamEvent<string>("web"))) ));
				
				#line 205 "Ext/PrizesOnPlaces/BtnInfoMenuPlayoffsView.hx"
				this1.SendEvent(e);
			}
			
		}
		
		
		/// <summary>
		/// Sends "mobile" to the txtClickTap node found from ftue_more_info.
		/// </summary>
		public virtual void ftue_more_infotxtClickTap_Mobile() {
			unchecked {
				#line 205 "Ext/PrizesOnPlaces/BtnInfoMenuPlayoffsView.hx"
				global::Evtero.Fsm.BaseState this1 = this.ftue_more_infotxtClickTap.StateMachine;
				
				#line 205 "Ext/PrizesOnPlaces/BtnInfoMenuPlayoffsView.hx"
				global::Evtero.Events.Event e = ((global::Evtero.Events.Event) (((object) (new global::Evtero.Events.ParamEvent<string>("mobile"))) ));
				
				#line 205 "Ext/PrizesOnPlaces/BtnInfoMenuPlayoffsView.hx"
				this1.SendEvent(e);
			}
			
		}
		
	}
}
