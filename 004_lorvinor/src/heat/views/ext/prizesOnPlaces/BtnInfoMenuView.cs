/*
 * Maps a loaded info-menu scene tree onto typed fields and turns named calls into string events
 * sent to those nodes' state machines. It has the same node layout and triggers as
 * BtnInfoMenuPlayoffsView but no btnPlayoffs, and it points at its own asset path. The static
 * constructor sets __meta__ once, the constructor only forwards its arguments to UIControl, and
 * initializeComponents must run before any trigger, because each trigger reads a node field that
 * stays null until then.
 */
using System;

using haxe.lang;

namespace heat.views.ext.prizesOnPlaces {
	public class BtnInfoMenuView : global::sydenor.common.ui.UIControl, global::hxautofac.IInjectable {
		/// <summary>
		/// Top node, looked up from _sceneObject; every other field here is found by searching from
		/// it or from one of its descendants.
		/// </summary>
		public Evtero.Scene.V3.ControlNode btnInfoMenu;
		
		/// <summary>
		/// Found from btnInfoMenu; it is the search start for btnInfo, both ftue nodes,
		/// btnAllPrizes and btnMoreInfo, and it receives the seven menu-level events.
		/// </summary>
		public Evtero.Scene.V3.ControlNode menuInfo;
		
		/// <summary>
		/// Button found from menuInfo; iAnim is searched from it.
		/// </summary>
		public Evtero.Scene.V3.Widgets.ButtonNode btnInfo;
		
		/// <summary>
		/// Found from menuInfo; it is the search start for ftuetxtClickTap.
		/// </summary>
		public Evtero.Scene.V3.ControlNode ftue;
		
		/// <summary>
		/// Button found from menuInfo; it takes "up" and "dis".
		/// </summary>
		public Evtero.Scene.V3.Widgets.ButtonNode btnAllPrizes;
		
		/// <summary>
		/// Button found from menuInfo; it only takes "up" here.
		/// </summary>
		public Evtero.Scene.V3.Widgets.ButtonNode btnMoreInfo;
		
		/// <summary>
		/// Found from menuInfo. It takes the same three ftue event names as ftue through its own
		/// state machine, and it is the search start for the second "txtClickTap" node.
		/// </summary>
		public Evtero.Scene.V3.ControlNode ftue_more_info;
		
		/// <summary>
		/// Found from btnInfo; target of "anim" and "anim_tmp".
		/// </summary>
		public Evtero.Scene.V3.ControlNode iAnim;
		
		/// <summary>
		/// The "txtClickTap" node found from ftue; the parent's name is part of the field name to
		/// keep it apart from the other node with that id.
		/// </summary>
		public Evtero.Scene.V3.ControlNode ftuetxtClickTap;
		
		/// <summary>
		/// The "txtClickTap" node found from ftue_more_info, a different node with the same id.
		/// </summary>
		public Evtero.Scene.V3.ControlNode ftue_more_infotxtClickTap;
		
		/// <summary>
		/// Written only by the static constructor below.
		/// </summary>
		public static object __meta__;
		/// <summary>
		/// Runs once per type, before first use, and stores the asset path wrapped in two
		/// DynamicObject layers.
		/// </summary>
		static BtnInfoMenuView() {
			// One integer key maps to a one-element array holding this view's asset path; the last
			// two arrays are passed empty.
			object __temp_meta5 = ((object) (new global::haxe.lang.DynamicObject(new int[]{68505250}, new object[]{new global::Array<object>(new object[]{"Ext/PrizesOnPlaces/btnInfoMenu.object"})}, new int[]{}, new double[]{})) );
			// Stores the outer object, which holds the inner one under another integer key.
			global::heat.views.ext.prizesOnPlaces.BtnInfoMenuView.__meta__ = ((object) (new global::haxe.lang.DynamicObject(new int[]{5541879}, new object[]{__temp_meta5}, new int[]{}, new double[]{})) );
		}
		
		
		/// <summary>
		/// Forwards both arguments to UIControl; with an empty body, all node fields stay null
		/// until initializeComponents.
		/// </summary>
		public BtnInfoMenuView(global::Evtero.Scene.V3.ContainerNode rootSceneObject, global::Evtero.Content.IHierarchicContentManager contentManager) : base(((global::Evtero.Scene.V3.ContainerNode) (rootSceneObject) ), ((global::Evtero.Content.IHierarchicContentManager) (contentManager) )) {
			unchecked {
				#line 11 "Ext/PrizesOnPlaces/BtnInfoMenuView.hx"
				{
				}
				
				
				#line 11 "Ext/PrizesOnPlaces/BtnInfoMenuView.hx"
			}
			
		}
		
		
		/// <summary>
		/// Fills the fields top-down, and each search starts from a field set earlier. Moving a
		/// lookup above the one for its parent would make it start from a field that is still null.
		/// </summary>
		public override void initializeComponents() {
			unchecked {
				#line 26 "Ext/PrizesOnPlaces/BtnInfoMenuView.hx"
				string _nodeId = "btnInfoMenu";
				
				#line 26 "Ext/PrizesOnPlaces/BtnInfoMenuView.hx"
				// The only search that starts from the scene object, so it has to come first.
				this.btnInfoMenu = this._sceneObject.FindById<global::Evtero.Scene.V3.ControlNode>(_nodeId);
				
				#line 44 "Ext/PrizesOnPlaces/BtnInfoMenuView.hx"
				string _nodeId1 = "menuInfo";
				
				#line 44 "Ext/PrizesOnPlaces/BtnInfoMenuView.hx"
				// The cast to AbstractNode is only there to reach FindById; the search starts at
				// btnInfoMenu.
				this.menuInfo = ((global::Evtero.Scene.V3.AbstractNode) (((global::Evtero.Scene.V3.AbstractNode) (this.btnInfoMenu) )) ).FindById<global::Evtero.Scene.V3.ControlNode>(_nodeId1);
				
				#line 62 "Ext/PrizesOnPlaces/BtnInfoMenuView.hx"
				string _nodeId2 = "btnInfo";
				
				#line 62 "Ext/PrizesOnPlaces/BtnInfoMenuView.hx"
				// Requested as a ButtonNode to match the field type.
				this.btnInfo = ((global::Evtero.Scene.V3.AbstractNode) (((global::Evtero.Scene.V3.AbstractNode) (this.menuInfo) )) ).FindById<global::Evtero.Scene.V3.Widgets.ButtonNode>(_nodeId2);
				
				#line 80 "Ext/PrizesOnPlaces/BtnInfoMenuView.hx"
				string _nodeId3 = "ftue";
				
				#line 80 "Ext/PrizesOnPlaces/BtnInfoMenuView.hx"
				this.ftue = ((global::Evtero.Scene.V3.AbstractNode) (((global::Evtero.Scene.V3.AbstractNode) (this.menuInfo) )) ).FindById<global::Evtero.Scene.V3.ControlNode>(_nodeId3);
				
				#line 98 "Ext/PrizesOnPlaces/BtnInfoMenuView.hx"
				string _nodeId4 = "btnAllPrizes";
				
				#line 98 "Ext/PrizesOnPlaces/BtnInfoMenuView.hx"
				this.btnAllPrizes = ((global::Evtero.Scene.V3.AbstractNode) (((global::Evtero.Scene.V3.AbstractNode) (this.menuInfo) )) ).FindById<global::Evtero.Scene.V3.Widgets.ButtonNode>(_nodeId4);
				
				#line 116 "Ext/PrizesOnPlaces/BtnInfoMenuView.hx"
				string _nodeId5 = "btnMoreInfo";
				
				#line 116 "Ext/PrizesOnPlaces/BtnInfoMenuView.hx"
				// With no playoffs button in this tree, btnMoreInfo is the last button found from
				// menuInfo.
				this.btnMoreInfo = ((global::Evtero.Scene.V3.AbstractNode) (((global::Evtero.Scene.V3.AbstractNode) (this.menuInfo) )) ).FindById<global::Evtero.Scene.V3.Widgets.ButtonNode>(_nodeId5);
				
				#line 134 "Ext/PrizesOnPlaces/BtnInfoMenuView.hx"
				string _nodeId6 = "ftue_more_info";
				
				#line 134 "Ext/PrizesOnPlaces/BtnInfoMenuView.hx"
				this.ftue_more_info = ((global::Evtero.Scene.V3.AbstractNode) (((global::Evtero.Scene.V3.AbstractNode) (this.menuInfo) )) ).FindById<global::Evtero.Scene.V3.ControlNode>(_nodeId6);
				
				#line 152 "Ext/PrizesOnPlaces/BtnInfoMenuView.hx"
				string _nodeId7 = "iAnim";
				
				#line 152 "Ext/PrizesOnPlaces/BtnInfoMenuView.hx"
				// Depends on btnInfo, assigned a few statements above.
				this.iAnim = ((global::Evtero.Scene.V3.AbstractNode) (((global::Evtero.Scene.V3.AbstractNode) (this.btnInfo) )) ).FindById<global::Evtero.Scene.V3.ControlNode>(_nodeId7);
				
				#line 170 "Ext/PrizesOnPlaces/BtnInfoMenuView.hx"
				string _nodeId8 = "txtClickTap";
				
				#line 170 "Ext/PrizesOnPlaces/BtnInfoMenuView.hx"
				// The first of two "txtClickTap" lookups; this one starts from ftue.
				this.ftuetxtClickTap = ((global::Evtero.Scene.V3.AbstractNode) (((global::Evtero.Scene.V3.AbstractNode) (this.ftue) )) ).FindById<global::Evtero.Scene.V3.ControlNode>(_nodeId8);
				
				#line 183 "Ext/PrizesOnPlaces/BtnInfoMenuView.hx"
				string _nodeId9 = "txtClickTap";
				
				#line 183 "Ext/PrizesOnPlaces/BtnInfoMenuView.hx"
				// The same id looked up from ftue_more_info, giving the second field.
				this.ftue_more_infotxtClickTap = ((global::Evtero.Scene.V3.AbstractNode) (((global::Evtero.Scene.V3.AbstractNode) (this.ftue_more_info) )) ).FindById<global::Evtero.Scene.V3.ControlNode>(_nodeId9);
				
				#line 196 "Ext/PrizesOnPlaces/BtnInfoMenuView.hx"
				// Runs last, once every node field has been assigned.
				base.initializeComponents();
				
				#line 26 "Ext/PrizesOnPlaces/BtnInfoMenuView.hx"
			}
			
		}
		
		
		/// <summary>
		/// Sends "info_default" to menuInfo's state machine by reading StateMachine, wrapping the
		/// name in a new ParamEvent&lt;string&gt; and calling SendEvent. The other triggers follow
		/// the same steps and are virtual, so subclasses can override them.
		/// </summary>
		public virtual void menuInfo_InfoDefault() {
			unchecked {
				#line 38 "Ext/PrizesOnPlaces/BtnInfoMenuView.hx"
				// Read at call time; before initializeComponents, menuInfo is still null.
				global::Evtero.Fsm.BaseState this1 = this.menuInfo.StateMachine;
				
				#line 38 "Ext/PrizesOnPlaces/BtnInfoMenuView.hx"
				// The event carries only its name string; the casts widen it to Event.
				global::Evtero.Events.Event e = ((global::Evtero.Events.Event) (((object) (new global::Evtero.Events.ParamEvent<string>("info_default"))) ));
				
				#line 38 "Ext/PrizesOnPlaces/BtnInfoMenuView.hx"
				this1.SendEvent(e);
			}
			
		}
		
		
		/// <summary>
		/// Sends "info_open" to menuInfo.
		/// </summary>
		public virtual void menuInfo_InfoOpen() {
			unchecked {
				#line 39 "Ext/PrizesOnPlaces/BtnInfoMenuView.hx"
				global::Evtero.Fsm.BaseState this1 = this.menuInfo.StateMachine;
				
				#line 39 "Ext/PrizesOnPlaces/BtnInfoMenuView.hx"
				global::Evtero.Events.Event e = ((global::Evtero.Events.Event) (((object) (new global::Evtero.Events.ParamEvent<string>("info_open"))) ));
				
				#line 39 "Ext/PrizesOnPlaces/BtnInfoMenuView.hx"
				this1.SendEvent(e);
			}
			
		}
		
		
		/// <summary>
		/// Sends "all_prizes_start" to menuInfo.
		/// </summary>
		public virtual void menuInfo_AllPrizesStart() {
			unchecked {
				#line 39 "Ext/PrizesOnPlaces/BtnInfoMenuView.hx"
				global::Evtero.Fsm.BaseState this1 = this.menuInfo.StateMachine;
				
				#line 39 "Ext/PrizesOnPlaces/BtnInfoMenuView.hx"
				global::Evtero.Events.Event e = ((global::Evtero.Events.Event) (((object) (new global::Evtero.Events.ParamEvent<string>("all_prizes_start"))) ));
				
				#line 39 "Ext/PrizesOnPlaces/BtnInfoMenuView.hx"
				this1.SendEvent(e);
			}
			
		}
		
		
		/// <summary>
		/// Sends "all_prizes_close" to menuInfo.
		/// </summary>
		public virtual void menuInfo_AllPrizesClose() {
			unchecked {
				#line 39 "Ext/PrizesOnPlaces/BtnInfoMenuView.hx"
				global::Evtero.Fsm.BaseState this1 = this.menuInfo.StateMachine;
				
				#line 39 "Ext/PrizesOnPlaces/BtnInfoMenuView.hx"
				global::Evtero.Events.Event e = ((global::Evtero.Events.Event) (((object) (new global::Evtero.Events.ParamEvent<string>("all_prizes_close"))) ));
				
				#line 39 "Ext/PrizesOnPlaces/BtnInfoMenuView.hx"
				this1.SendEvent(e);
			}
			
		}
		
		
		/// <summary>
		/// Sends "all_crowns_close" to menuInfo; this class has no crowns start trigger to pair
		/// with it.
		/// </summary>
		public virtual void menuInfo_AllCrownsClose() {
			unchecked {
				#line 39 "Ext/PrizesOnPlaces/BtnInfoMenuView.hx"
				global::Evtero.Fsm.BaseState this1 = this.menuInfo.StateMachine;
				
				#line 39 "Ext/PrizesOnPlaces/BtnInfoMenuView.hx"
				global::Evtero.Events.Event e = ((global::Evtero.Events.Event) (((object) (new global::Evtero.Events.ParamEvent<string>("all_crowns_close"))) ));
				
				#line 39 "Ext/PrizesOnPlaces/BtnInfoMenuView.hx"
				this1.SendEvent(e);
			}
			
		}
		
		
		/// <summary>
		/// Sends "more_info_start" to menuInfo.
		/// </summary>
		public virtual void menuInfo_MoreInfoStart() {
			unchecked {
				#line 40 "Ext/PrizesOnPlaces/BtnInfoMenuView.hx"
				global::Evtero.Fsm.BaseState this1 = this.menuInfo.StateMachine;
				
				#line 40 "Ext/PrizesOnPlaces/BtnInfoMenuView.hx"
				global::Evtero.Events.Event e = ((global::Evtero.Events.Event) (((object) (new global::Evtero.Events.ParamEvent<string>("more_info_start"))) ));
				
				#line 40 "Ext/PrizesOnPlaces/BtnInfoMenuView.hx"
				this1.SendEvent(e);
			}
			
		}
		
		
		/// <summary>
		/// Sends "info_close" to menuInfo.
		/// </summary>
		public virtual void menuInfo_InfoClose() {
			unchecked {
				#line 40 "Ext/PrizesOnPlaces/BtnInfoMenuView.hx"
				global::Evtero.Fsm.BaseState this1 = this.menuInfo.StateMachine;
				
				#line 40 "Ext/PrizesOnPlaces/BtnInfoMenuView.hx"
				global::Evtero.Events.Event e = ((global::Evtero.Events.Event) (((object) (new global::Evtero.Events.ParamEvent<string>("info_close"))) ));
				
				#line 40 "Ext/PrizesOnPlaces/BtnInfoMenuView.hx"
				this1.SendEvent(e);
			}
			
		}
		
		
		/// <summary>
		/// Sends "up" to btnInfo; it goes only to this button's machine, even though other buttons
		/// receive the same name.
		/// </summary>
		public virtual void btnInfo_Up() {
			unchecked {
				#line 65 "Ext/PrizesOnPlaces/BtnInfoMenuView.hx"
				global::Evtero.Fsm.BaseState this1 = this.btnInfo.StateMachine;
				
				#line 65 "Ext/PrizesOnPlaces/BtnInfoMenuView.hx"
				global::Evtero.Events.Event e = ((global::Evtero.Events.Event) (((object) (new global::Evtero.Events.ParamEvent<string>("up"))) ));
				
				#line 65 "Ext/PrizesOnPlaces/BtnInfoMenuView.hx"
				this1.SendEvent(e);
			}
			
		}
		
		
		/// <summary>
		/// Sends "anim" to iAnim inside btnInfo.
		/// </summary>
		public virtual void iAnim_Anim() {
			unchecked {
				#line 155 "Ext/PrizesOnPlaces/BtnInfoMenuView.hx"
				global::Evtero.Fsm.BaseState this1 = this.iAnim.StateMachine;
				
				#line 155 "Ext/PrizesOnPlaces/BtnInfoMenuView.hx"
				global::Evtero.Events.Event e = ((global::Evtero.Events.Event) (((object) (new global::Evtero.Events.ParamEvent<string>("anim"))) ));
				
				#line 155 "Ext/PrizesOnPlaces/BtnInfoMenuView.hx"
				this1.SendEvent(e);
			}
			
		}
		
		
		/// <summary>
		/// Sends "anim_tmp" to iAnim.
		/// </summary>
		public virtual void iAnim_AnimTmp() {
			unchecked {
				#line 155 "Ext/PrizesOnPlaces/BtnInfoMenuView.hx"
				global::Evtero.Fsm.BaseState this1 = this.iAnim.StateMachine;
				
				#line 155 "Ext/PrizesOnPlaces/BtnInfoMenuView.hx"
				global::Evtero.Events.Event e = ((global::Evtero.Events.Event) (((object) (new global::Evtero.Events.ParamEvent<string>("anim_tmp"))) ));
				
				#line 155 "Ext/PrizesOnPlaces/BtnInfoMenuView.hx"
				this1.SendEvent(e);
			}
			
		}
		
		
		/// <summary>
		/// Sends "ftue_empty" to ftue.
		/// </summary>
		public virtual void ftue_FtueEmpty() {
			unchecked {
				#line 83 "Ext/PrizesOnPlaces/BtnInfoMenuView.hx"
				global::Evtero.Fsm.BaseState this1 = this.ftue.StateMachine;
				
				#line 83 "Ext/PrizesOnPlaces/BtnInfoMenuView.hx"
				global::Evtero.Events.Event e = ((global::Evtero.Events.Event) (((object) (new global::Evtero.Events.ParamEvent<string>("ftue_empty"))) ));
				
				#line 83 "Ext/PrizesOnPlaces/BtnInfoMenuView.hx"
				this1.SendEvent(e);
			}
			
		}
		
		
		/// <summary>
		/// Sends "ftue_show" to ftue.
		/// </summary>
		public virtual void ftue_FtueShow() {
			unchecked {
				#line 83 "Ext/PrizesOnPlaces/BtnInfoMenuView.hx"
				global::Evtero.Fsm.BaseState this1 = this.ftue.StateMachine;
				
				#line 83 "Ext/PrizesOnPlaces/BtnInfoMenuView.hx"
				global::Evtero.Events.Event e = ((global::Evtero.Events.Event) (((object) (new global::Evtero.Events.ParamEvent<string>("ftue_show"))) ));
				
				#line 83 "Ext/PrizesOnPlaces/BtnInfoMenuView.hx"
				this1.SendEvent(e);
			}
			
		}
		
		
		/// <summary>
		/// Sends "ftue_static" to ftue.
		/// </summary>
		public virtual void ftue_FtueStatic() {
			unchecked {
				#line 83 "Ext/PrizesOnPlaces/BtnInfoMenuView.hx"
				global::Evtero.Fsm.BaseState this1 = this.ftue.StateMachine;
				
				#line 83 "Ext/PrizesOnPlaces/BtnInfoMenuView.hx"
				global::Evtero.Events.Event e = ((global::Evtero.Events.Event) (((object) (new global::Evtero.Events.ParamEvent<string>("ftue_static"))) ));
				
				#line 83 "Ext/PrizesOnPlaces/BtnInfoMenuView.hx"
				this1.SendEvent(e);
			}
			
		}
		
		
		/// <summary>
		/// Sends "web" to the txtClickTap node under ftue.
		/// </summary>
		public virtual void ftuetxtClickTap_Web() {
			unchecked {
				#line 173 "Ext/PrizesOnPlaces/BtnInfoMenuView.hx"
				global::Evtero.Fsm.BaseState this1 = this.ftuetxtClickTap.StateMachine;
				
				#line 173 "Ext/PrizesOnPlaces/BtnInfoMenuView.hx"
				global::Evtero.Events.Event e = ((global::Evtero.Events.Event) (((object) (new global::Evtero.Events.ParamEvent<string>("web"))) ));
				
				#line 173 "Ext/PrizesOnPlaces/BtnInfoMenuView.hx"
				this1.SendEvent(e);
			}
			
		}
		
		
		/// <summary>
		/// Sends "mobile" to that same node under ftue.
		/// </summary>
		public virtual void ftuetxtClickTap_Mobile() {
			unchecked {
				#line 173 "Ext/PrizesOnPlaces/BtnInfoMenuView.hx"
				global::Evtero.Fsm.BaseState this1 = this.ftuetxtClickTap.StateMachine;
				
				#line 173 "Ext/PrizesOnPlaces/BtnInfoMenuView.hx"
				global::Evtero.Events.Event e = ((global::Evtero.Events.Event) (((object) (new global::Evtero.Events.ParamEvent<string>("mobile"))) ));
				
				#line 173 "Ext/PrizesOnPlaces/BtnInfoMenuView.hx"
				this1.SendEvent(e);
			}
			
		}
		
		
		/// <summary>
		/// Sends "up" to btnAllPrizes.
		/// </summary>
		public virtual void btnAllPrizes_Up() {
			unchecked {
				#line 101 "Ext/PrizesOnPlaces/BtnInfoMenuView.hx"
				global::Evtero.Fsm.BaseState this1 = this.btnAllPrizes.StateMachine;
				
				#line 101 "Ext/PrizesOnPlaces/BtnInfoMenuView.hx"
				global::Evtero.Events.Event e = ((global::Evtero.Events.Event) (((object) (new global::Evtero.Events.ParamEvent<string>("up"))) ));
				
				#line 101 "Ext/PrizesOnPlaces/BtnInfoMenuView.hx"
				this1.SendEvent(e);
			}
			
		}
		
		
		/// <summary>
		/// Sends "dis" to btnAllPrizes; it is the only "dis" trigger in this class.
		/// </summary>
		public virtual void btnAllPrizes_Dis() {
			unchecked {
				#line 101 "Ext/PrizesOnPlaces/BtnInfoMenuView.hx"
				global::Evtero.Fsm.BaseState this1 = this.btnAllPrizes.StateMachine;
				
				#line 101 "Ext/PrizesOnPlaces/BtnInfoMenuView.hx"
				global::Evtero.Events.Event e = ((global::Evtero.Events.Event) (((object) (new global::Evtero.Events.ParamEvent<string>("dis"))) ));
				
				#line 101 "Ext/PrizesOnPlaces/BtnInfoMenuView.hx"
				this1.SendEvent(e);
			}
			
		}
		
		
		/// <summary>
		/// Sends "up" to btnMoreInfo.
		/// </summary>
		public virtual void btnMoreInfo_Up() {
			unchecked {
				#line 119 "Ext/PrizesOnPlaces/BtnInfoMenuView.hx"
				global::Evtero.Fsm.BaseState this1 = this.btnMoreInfo.StateMachine;
				
				#line 119 "Ext/PrizesOnPlaces/BtnInfoMenuView.hx"
				global::Evtero.Events.Event e = ((global::Evtero.Events.Event) (((object) (new global::Evtero.Events.ParamEvent<string>("up"))) ));
				
				#line 119 "Ext/PrizesOnPlaces/BtnInfoMenuView.hx"
				this1.SendEvent(e);
			}
			
		}
		
		
		/// <summary>
		/// Sends "ftue_empty" to ftue_more_info, leaving ftue unchanged.
		/// </summary>
		public virtual void ftue_more_info_FtueEmpty() {
			unchecked {
				#line 137 "Ext/PrizesOnPlaces/BtnInfoMenuView.hx"
				global::Evtero.Fsm.BaseState this1 = this.ftue_more_info.StateMachine;
				
				#line 137 "Ext/PrizesOnPlaces/BtnInfoMenuView.hx"
				global::Evtero.Events.Event e = ((global::Evtero.Events.Event) (((object) (new global::Evtero.Events.ParamEvent<string>("ftue_empty"))) ));
				
				#line 137 "Ext/PrizesOnPlaces/BtnInfoMenuView.hx"
				this1.SendEvent(e);
			}
			
		}
		
		
		/// <summary>
		/// Sends "ftue_show" to ftue_more_info.
		/// </summary>
		public virtual void ftue_more_info_FtueShow() {
			unchecked {
				#line 137 "Ext/PrizesOnPlaces/BtnInfoMenuView.hx"
				global::Evtero.Fsm.BaseState this1 = this.ftue_more_info.StateMachine;
				
				#line 137 "Ext/PrizesOnPlaces/BtnInfoMenuView.hx"
				global::Evtero.Events.Event e = ((global::Evtero.Events.Event) (((object) (new global::Evtero.Events.ParamEvent<string>("ftue_show"))) ));
				
				#line 137 "Ext/PrizesOnPlaces/BtnInfoMenuView.hx"
				this1.SendEvent(e);
			}
			
		}
		
		
		/// <summary>
		/// Sends "ftue_static" to ftue_more_info.
		/// </summary>
		public virtual void ftue_more_info_FtueStatic() {
			unchecked {
				#line 137 "Ext/PrizesOnPlaces/BtnInfoMenuView.hx"
				global::Evtero.Fsm.BaseState this1 = this.ftue_more_info.StateMachine;
				
				#line 137 "Ext/PrizesOnPlaces/BtnInfoMenuView.hx"
				global::Evtero.Events.Event e = ((global::Evtero.Events.Event) (((object) (new global::Evtero.Events.ParamEvent<string>("ftue_static"))) ));
				
				#line 137 "Ext/PrizesOnPlaces/BtnInfoMenuView.hx"
				this1.SendEvent(e);
			}
			
		}
		
		
		/// <summary>
		/// Sends "web" to the txtClickTap node under ftue_more_info.
		/// </summary>
		public virtual void ftue_more_infotxtClickTap_Web() {
			unchecked {
				#line 186 "Ext/PrizesOnPlaces/BtnInfoMenuView.hx"
				global::Evtero.Fsm.BaseState this1 = this.ftue_more_infotxtClickTap.StateMachine;
				
				#line 186 "Ext/PrizesOnPlaces/BtnInfoMenuView.hx"
				global::Evtero.Events.Event e = ((global::Evtero.Events.Event) (((object) (new global::Evtero.Events.ParamEvent<string>("web"))) ));
				
				#line 186 "Ext/PrizesOnPlaces/BtnInfoMenuView.hx"
				this1.SendEvent(e);
			}
			
		}
		
		
		/// <summary>
		/// Sends "mobile" to the txtClickTap node under ftue_more_info.
		/// </summary>
		public virtual void ftue_more_infotxtClickTap_Mobile() {
			unchecked {
				#line 186 "Ext/PrizesOnPlaces/BtnInfoMenuView.hx"
				global::Evtero.Fsm.BaseState this1 = this.ftue_more_infotxtClickTap.StateMachine;
				
				#line 186 "Ext/PrizesOnPlaces/BtnInfoMenuView.hx"
				global::Evtero.Events.Event e = ((global::Evtero.Events.Event) (((object) (new global::Evtero.Events.ParamEvent<string>("mobile"))) ));
				
				#line 186 "Ext/PrizesOnPlaces/BtnInfoMenuView.hx"
				this1.SendEvent(e);
			}
			
		}
		
	}
}
