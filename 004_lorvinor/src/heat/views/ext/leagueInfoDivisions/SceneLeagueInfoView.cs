/*
 * Binds the league-info popup's scene nodes to typed fields and turns each named visual state into
 * a method call. The static constructor records the scene object path in __meta__. After
 * construction, initializeComponents resolves leagueInfo from the root and then walks down the
 * tree, with each lookup scoped to a node found earlier, before handing off to the base class.
 * Each remaining method sends one fixed string event to one node's state machine, so those methods
 * rely on initializeComponents having run first. None of them reads or changes any other state.
 */
using System;
using sydenor.common.ui;
using hxautofac;

namespace heat.views.ext.leagueInfoDivisions {
	/// <summary>
	/// Holds one field per named node and one method per event. It keeps no paging or visibility
	/// logic of its own, so the caller decides which page, button or popup state to show and in
	/// what order.
	/// </summary>
	public class SceneLeagueInfoView : UIControl, IInjectable {
		/// <summary>
		/// Set once by the static constructor to a nested DynamicObject whose innermost value is
		/// the scene object path.
		/// </summary>
		public static object __meta__;
		/// <summary>
		/// Root of this popup's subtree and the search scope for background, content_pages, dots,
		/// btnClose and the three button containers. Like every node field, it stays null until
		/// initializeComponents assigns it.
		/// </summary>
		public Evtero.Scene.V3.ControlNode leagueInfo;
		public Evtero.Scene.V3.ControlNode background;
		/// <summary>
		/// Resolved as a RenderStatesNode rather than a ControlNode, and, unlike the other nodes,
		/// it has no event method in this class.
		/// </summary>
		public Evtero.Scene.V3.RenderStatesNode content_pages;
		public Evtero.Scene.V3.ControlNode dots;
		/// <summary>
		/// Search scope for btnBack. It has its own empty, show and hide events, separate from the
		/// button's "up" event.
		/// </summary>
		public Evtero.Scene.V3.ControlNode contBack;
		/// <summary>
		/// Search scope for btnNext, with the same three container events as contBack.
		/// </summary>
		public Evtero.Scene.V3.ControlNode contNext;
		/// <summary>
		/// Search scope for both ftue and btnLearnMore, so those two nodes sit one level deeper
		/// than the other buttons.
		/// </summary>
		public Evtero.Scene.V3.ControlNode contLearnMore;
		public Evtero.Scene.V3.Widgets.ButtonNode btnClose;
		public Evtero.Scene.V3.Widgets.ButtonNode btnBack;
		public Evtero.Scene.V3.Widgets.ButtonNode btnNext;
		/// <summary>
		/// Found under contLearnMore rather than leagueInfo, and itself the search scope for
		/// txtClickTap.
		/// </summary>
		public Evtero.Scene.V3.ControlNode ftue;
		public Evtero.Scene.V3.Widgets.ButtonNode btnLearnMore;
		public Evtero.Scene.V3.ControlNode txtClickTap;
		/// <summary>
		/// Runs once, before the type is first used, and builds metadata only; it touches no
		/// instance.
		/// </summary>
		static SceneLeagueInfoView() {
			// Inner object maps one integer key to a one-element array holding the scene object
			// path.
			object __temp_meta945 = new haxe.lang.DynamicObject(new int[]{68505250}, new object[]{new Array<object>(new object[]{"Ext/LeagueInfoDivisions/sceneLeagueInfo@.object"})}, new int[0], new double[]{});
			// Outer object wraps the inner one under a second integer key, and the result is
			// stored in __meta__.
			__meta__ = new haxe.lang.DynamicObject(new int[]{5541879}, new object[]{__temp_meta945}, new int[0], new double[]{});
		}
		/// <summary>
		/// Passes the root scene node and content manager straight to UIControl and does nothing
		/// else, so every node field is still null when the constructor returns.
		/// </summary>
		public SceneLeagueInfoView(Evtero.Scene.V3.ContainerNode rootSceneObject, Evtero.Content.IHierarchicContentManager contentManager) : base(rootSceneObject, contentManager) {
			
			#line 11 "Ext/LeagueInfoDivisions/Generated/SceneLeagueInfoView.cx"
			{
			}
			#line 343 "Projects-Android-GP/Ext/LeagueInfoDivisions/Generated/SceneLeagueInfoView.cs"
			
		}
		
		/// <summary>
		/// Resolves every node field by id. Order matters because each parent field is assigned
		/// before any lookup that searches inside it: contLearnMore before ftue, and ftue before
		/// txtClickTap. Moving a line above its parent would start a search from an unassigned
		/// field.
		/// </summary>
		public override void initializeComponents() {
			#line 13 "Ext/LeagueInfoDivisions/Generated/SceneLeagueInfoView.cx"
			{
				string __temp_find39 = "leagueInfo";
				// Only this lookup starts at _sceneObject, the root passed to the constructor;
				// every later one searches within a node found here or below.
				this.leagueInfo = ((Evtero.Scene.V3.ControlNode) (this._sceneObject.FindById<Evtero.Scene.V3.ControlNode>(__temp_find39)) );
				string __temp_find40 = "background";
				// The cast to AbstractNode exposes FindById on the parent; this same pattern is
				// used for each nested lookup.
				this.background = ((Evtero.Scene.V3.ControlNode) (((Evtero.Scene.V3.AbstractNode) this.leagueInfo).FindById<Evtero.Scene.V3.ControlNode>(__temp_find40)) );
				string __temp_find41 = "content_pages";
				this.content_pages = ((Evtero.Scene.V3.RenderStatesNode) (((Evtero.Scene.V3.AbstractNode) this.leagueInfo).FindById<Evtero.Scene.V3.RenderStatesNode>(__temp_find41)) );
				string __temp_find42 = "dots";
				this.dots = ((Evtero.Scene.V3.ControlNode) (((Evtero.Scene.V3.AbstractNode) this.leagueInfo).FindById<Evtero.Scene.V3.ControlNode>(__temp_find42)) );
				string __temp_find43 = "contBack";
				this.contBack = ((Evtero.Scene.V3.ControlNode) (((Evtero.Scene.V3.AbstractNode) this.leagueInfo).FindById<Evtero.Scene.V3.ControlNode>(__temp_find43)) );
				string __temp_find44 = "contNext";
				this.contNext = ((Evtero.Scene.V3.ControlNode) (((Evtero.Scene.V3.AbstractNode) this.leagueInfo).FindById<Evtero.Scene.V3.ControlNode>(__temp_find44)) );
				string __temp_find45 = "contLearnMore";
				this.contLearnMore = ((Evtero.Scene.V3.ControlNode) (((Evtero.Scene.V3.AbstractNode) this.leagueInfo).FindById<Evtero.Scene.V3.ControlNode>(__temp_find45)) );
				string __temp_find46 = "btnClose";
				this.btnClose = ((Evtero.Scene.V3.Widgets.ButtonNode) (((Evtero.Scene.V3.AbstractNode) this.leagueInfo).FindById<Evtero.Scene.V3.Widgets.ButtonNode>(__temp_find46)) );
				string __temp_find47 = "btnBack";
				// The search starts at contBack, not leagueInfo, so btnBack is taken from inside
				// its own container.
				this.btnBack = ((Evtero.Scene.V3.Widgets.ButtonNode) (((Evtero.Scene.V3.AbstractNode) this.contBack).FindById<Evtero.Scene.V3.Widgets.ButtonNode>(__temp_find47)) );
				string __temp_find48 = "btnNext";
				this.btnNext = ((Evtero.Scene.V3.Widgets.ButtonNode) (((Evtero.Scene.V3.AbstractNode) this.contNext).FindById<Evtero.Scene.V3.Widgets.ButtonNode>(__temp_find48)) );
				string __temp_find49 = "ftue";
				// ftue is searched from contLearnMore, which must already be assigned by the time
				// this runs.
				this.ftue = ((Evtero.Scene.V3.ControlNode) (((Evtero.Scene.V3.AbstractNode) this.contLearnMore).FindById<Evtero.Scene.V3.ControlNode>(__temp_find49)) );
				string __temp_find50 = "btnLearnMore";
				this.btnLearnMore = ((Evtero.Scene.V3.Widgets.ButtonNode) (((Evtero.Scene.V3.AbstractNode) this.contLearnMore).FindById<Evtero.Scene.V3.Widgets.ButtonNode>(__temp_find50)) );
				string __temp_find51 = "txtClickTap";
				// Deepest lookup in this view, following the chain leagueInfo, contLearnMore,
				// ftue, txtClickTap.
				this.txtClickTap = ((Evtero.Scene.V3.ControlNode) (((Evtero.Scene.V3.AbstractNode) this.ftue).FindById<Evtero.Scene.V3.ControlNode>(__temp_find51)) );
				// Called only after every field is assigned; calling it earlier would let base
				// work run while these fields are still null.
				base.initializeComponents();
			}
			#line 383 "Projects-Android-GP/Ext/LeagueInfoDivisions/Generated/SceneLeagueInfoView.cs"
			
		}
		
		/// <summary>
		/// Sends "empty_popup" to the popup root. With ShowPopup and HidePopup it forms a set of
		/// three popup events, and each call builds a fresh ParamEvent carrying only the event
		/// name.
		/// </summary>
		public virtual void leagueInfo_EmptyPopup()  {
			#line 15 "Ext/LeagueInfoDivisions/Generated/SceneLeagueInfoView.cx"
			{
				this.leagueInfo.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("empty_popup"));
			}
			#line 390 "Projects-Android-GP/Ext/LeagueInfoDivisions/Generated/SceneLeagueInfoView.cs"
			
		}
		
		/// <summary>
		/// Sends "show_popup" to leagueInfo only. Child nodes such as dots or the buttons get no
		/// event from this call.
		/// </summary>
		public virtual void leagueInfo_ShowPopup()  {
			#line 16 "Ext/LeagueInfoDivisions/Generated/SceneLeagueInfoView.cx"
			{
				this.leagueInfo.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("show_popup"));
			}
			#line 397 "Projects-Android-GP/Ext/LeagueInfoDivisions/Generated/SceneLeagueInfoView.cs"
			
		}
		
		/// <summary>
		/// Sends "hide_popup" to leagueInfo; any state the children were left in is not reset here.
		/// </summary>
		public virtual void leagueInfo_HidePopup()  {
			#line 17 "Ext/LeagueInfoDivisions/Generated/SceneLeagueInfoView.cx"
			{
				this.leagueInfo.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("hide_popup"));
			}
			#line 404 "Projects-Android-GP/Ext/LeagueInfoDivisions/Generated/SceneLeagueInfoView.cs"
			
		}
		
		/// <summary>
		/// The only background event that names a single page; all the other background events are
		/// moves between neighbouring pages.
		/// </summary>
		public virtual void background_Page1()  {
			#line 19 "Ext/LeagueInfoDivisions/Generated/SceneLeagueInfoView.cx"
			{
				this.background.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("page_1"));
			}
			#line 411 "Projects-Android-GP/Ext/LeagueInfoDivisions/Generated/SceneLeagueInfoView.cs"
			
		}
		
		/// <summary>
		/// Forward steps are 1_to_2, 2_to_3 and 3_to_4. No method jumps between non-adjacent pages,
		/// so going from page 1 to page 3 takes Page1To2 followed by Page2To3.
		/// </summary>
		public virtual void background_Page1To2()  {
			#line 20 "Ext/LeagueInfoDivisions/Generated/SceneLeagueInfoView.cx"
			{
				this.background.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("page_1_to_2"));
			}
			#line 418 "Projects-Android-GP/Ext/LeagueInfoDivisions/Generated/SceneLeagueInfoView.cs"
			
		}
		
		/// <summary>
		/// Middle forward step; to keep the indicator in step, a caller pairs it with dots_Page3,
		/// because nothing here links the two nodes.
		/// </summary>
		public virtual void background_Page2To3()  {
			#line 21 "Ext/LeagueInfoDivisions/Generated/SceneLeagueInfoView.cx"
			{
				this.background.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("page_2_to_3"));
			}
			#line 425 "Projects-Android-GP/Ext/LeagueInfoDivisions/Generated/SceneLeagueInfoView.cs"
			
		}
		
		/// <summary>
		/// Last forward step; no "page_4_to_1" or wrap-around event exists.
		/// </summary>
		public virtual void background_Page3To4()  {
			#line 22 "Ext/LeagueInfoDivisions/Generated/SceneLeagueInfoView.cx"
			{
				this.background.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("page_3_to_4"));
			}
			#line 432 "Projects-Android-GP/Ext/LeagueInfoDivisions/Generated/SceneLeagueInfoView.cs"
			
		}
		
		/// <summary>
		/// First backward step, mirroring Page3To4 with the event "page_4_to_3".
		/// </summary>
		public virtual void background_Page4To3()  {
			#line 23 "Ext/LeagueInfoDivisions/Generated/SceneLeagueInfoView.cx"
			{
				this.background.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("page_4_to_3"));
			}
			#line 439 "Projects-Android-GP/Ext/LeagueInfoDivisions/Generated/SceneLeagueInfoView.cs"
			
		}
		
		/// <summary>
		/// Backward step from page 3 to page 2.
		/// </summary>
		public virtual void background_Page3To2()  {
			#line 24 "Ext/LeagueInfoDivisions/Generated/SceneLeagueInfoView.cx"
			{
				this.background.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("page_3_to_2"));
			}
			#line 446 "Projects-Android-GP/Ext/LeagueInfoDivisions/Generated/SceneLeagueInfoView.cs"
			
		}
		
		/// <summary>
		/// Last backward step; a caller returning from page 4 to page 1 sends Page4To3, Page3To2
		/// and then this.
		/// </summary>
		public virtual void background_Page2To1()  {
			#line 25 "Ext/LeagueInfoDivisions/Generated/SceneLeagueInfoView.cx"
			{
				this.background.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("page_2_to_1"));
			}
			#line 453 "Projects-Android-GP/Ext/LeagueInfoDivisions/Generated/SceneLeagueInfoView.cs"
			
		}
		
		/// <summary>
		/// Dots use "page1" with no underscore, while background uses "page_1". Each string is sent
		/// exactly as written, so the two node families are not interchangeable.
		/// </summary>
		public virtual void dots_Page1()  {
			#line 29 "Ext/LeagueInfoDivisions/Generated/SceneLeagueInfoView.cx"
			{
				this.dots.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("page1"));
			}
			#line 460 "Projects-Android-GP/Ext/LeagueInfoDivisions/Generated/SceneLeagueInfoView.cs"
			
		}
		
		/// <summary>
		/// Names the target page directly, so unlike background no transition is implied.
		/// </summary>
		public virtual void dots_Page2()  {
			#line 30 "Ext/LeagueInfoDivisions/Generated/SceneLeagueInfoView.cx"
			{
				this.dots.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("page2"));
			}
			#line 467 "Projects-Android-GP/Ext/LeagueInfoDivisions/Generated/SceneLeagueInfoView.cs"
			
		}
		
		/// <summary>
		/// Page-three indicator event.
		/// </summary>
		public virtual void dots_Page3()  {
			#line 31 "Ext/LeagueInfoDivisions/Generated/SceneLeagueInfoView.cx"
			{
				this.dots.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("page3"));
			}
			#line 474 "Projects-Android-GP/Ext/LeagueInfoDivisions/Generated/SceneLeagueInfoView.cs"
			
		}
		
		/// <summary>
		/// Highest dots page; there is no fifth page event.
		/// </summary>
		public virtual void dots_Page4()  {
			#line 32 "Ext/LeagueInfoDivisions/Generated/SceneLeagueInfoView.cx"
			{
				this.dots.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("page4"));
			}
			#line 481 "Projects-Android-GP/Ext/LeagueInfoDivisions/Generated/SceneLeagueInfoView.cs"
			
		}
		
		/// <summary>
		/// Each of the three button containers (contBack, contNext, contLearnMore) takes the same
		/// three strings, "empty_btn", "show_btn" and "hide_btn", sent to its own state machine
		/// only.
		/// </summary>
		public virtual void contBack_EmptyBtn()  {
			#line 34 "Ext/LeagueInfoDivisions/Generated/SceneLeagueInfoView.cx"
			{
				this.contBack.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("empty_btn"));
			}
			#line 488 "Projects-Android-GP/Ext/LeagueInfoDivisions/Generated/SceneLeagueInfoView.cs"
			
		}
		
		/// <summary>
		/// Shows the back container; the button inside it still gets its own "up" event separately.
		/// </summary>
		public virtual void contBack_ShowBtn()  {
			#line 35 "Ext/LeagueInfoDivisions/Generated/SceneLeagueInfoView.cx"
			{
				this.contBack.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("show_btn"));
			}
			#line 495 "Projects-Android-GP/Ext/LeagueInfoDivisions/Generated/SceneLeagueInfoView.cs"
			
		}
		
		/// <summary>
		/// Hides the back container without sending anything to btnBack.
		/// </summary>
		public virtual void contBack_HideBtn()  {
			#line 36 "Ext/LeagueInfoDivisions/Generated/SceneLeagueInfoView.cx"
			{
				this.contBack.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("hide_btn"));
			}
			#line 502 "Projects-Android-GP/Ext/LeagueInfoDivisions/Generated/SceneLeagueInfoView.cs"
			
		}
		
		/// <summary>
		/// Sends "up" to the button itself rather than to contBack; the cast reaches StateMachine
		/// through ControlNode.
		/// </summary>
		public virtual void btnBack_Up()  {
			#line 38 "Ext/LeagueInfoDivisions/Generated/SceneLeagueInfoView.cx"
			{
				((Evtero.Scene.V3.ControlNode) this.btnBack).StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("up"));
			}
			#line 509 "Projects-Android-GP/Ext/LeagueInfoDivisions/Generated/SceneLeagueInfoView.cs"
			
		}
		
		/// <summary>
		/// Same "empty_btn" string as contBack, but delivered to contNext.
		/// </summary>
		public virtual void contNext_EmptyBtn()  {
			#line 41 "Ext/LeagueInfoDivisions/Generated/SceneLeagueInfoView.cx"
			{
				this.contNext.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("empty_btn"));
			}
			#line 516 "Projects-Android-GP/Ext/LeagueInfoDivisions/Generated/SceneLeagueInfoView.cs"
			
		}
		
		/// <summary>
		/// Shows the next-button container only.
		/// </summary>
		public virtual void contNext_ShowBtn()  {
			#line 42 "Ext/LeagueInfoDivisions/Generated/SceneLeagueInfoView.cx"
			{
				this.contNext.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("show_btn"));
			}
			#line 523 "Projects-Android-GP/Ext/LeagueInfoDivisions/Generated/SceneLeagueInfoView.cs"
			
		}
		
		/// <summary>
		/// Hides the next-button container only.
		/// </summary>
		public virtual void contNext_HideBtn()  {
			#line 43 "Ext/LeagueInfoDivisions/Generated/SceneLeagueInfoView.cx"
			{
				this.contNext.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("hide_btn"));
			}
			#line 530 "Projects-Android-GP/Ext/LeagueInfoDivisions/Generated/SceneLeagueInfoView.cs"
			
		}
		
		/// <summary>
		/// Sends "up" to btnNext directly, by way of the same ControlNode cast.
		/// </summary>
		public virtual void btnNext_Up()  {
			#line 45 "Ext/LeagueInfoDivisions/Generated/SceneLeagueInfoView.cx"
			{
				((Evtero.Scene.V3.ControlNode) this.btnNext).StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("up"));
			}
			#line 537 "Projects-Android-GP/Ext/LeagueInfoDivisions/Generated/SceneLeagueInfoView.cs"
			
		}
		
		/// <summary>
		/// Same three-event set, this time on the container that also holds ftue.
		/// </summary>
		public virtual void contLearnMore_EmptyBtn()  {
			#line 48 "Ext/LeagueInfoDivisions/Generated/SceneLeagueInfoView.cx"
			{
				this.contLearnMore.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("empty_btn"));
			}
			#line 544 "Projects-Android-GP/Ext/LeagueInfoDivisions/Generated/SceneLeagueInfoView.cs"
			
		}
		
		/// <summary>
		/// Shows contLearnMore; ftue has its own separate events and is not changed by this call.
		/// </summary>
		public virtual void contLearnMore_ShowBtn()  {
			#line 49 "Ext/LeagueInfoDivisions/Generated/SceneLeagueInfoView.cx"
			{
				this.contLearnMore.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("show_btn"));
			}
			#line 551 "Projects-Android-GP/Ext/LeagueInfoDivisions/Generated/SceneLeagueInfoView.cs"
			
		}
		
		/// <summary>
		/// Hides contLearnMore only.
		/// </summary>
		public virtual void contLearnMore_HideBtn()  {
			#line 50 "Ext/LeagueInfoDivisions/Generated/SceneLeagueInfoView.cx"
			{
				this.contLearnMore.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("hide_btn"));
			}
			#line 558 "Projects-Android-GP/Ext/LeagueInfoDivisions/Generated/SceneLeagueInfoView.cs"
			
		}
		
		/// <summary>
		/// The events "ftue_empty", "ftue_show" and "ftue_static" go to the ftue node,
		/// independently of its container's button events.
		/// </summary>
		public virtual void ftue_FtueEmpty()  {
			#line 53 "Ext/LeagueInfoDivisions/Generated/SceneLeagueInfoView.cx"
			{
				this.ftue.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("ftue_empty"));
			}
			#line 565 "Projects-Android-GP/Ext/LeagueInfoDivisions/Generated/SceneLeagueInfoView.cs"
			
		}
		
		/// <summary>
		/// Sends "ftue_show" to ftue.
		/// </summary>
		public virtual void ftue_FtueShow()  {
			#line 54 "Ext/LeagueInfoDivisions/Generated/SceneLeagueInfoView.cx"
			{
				this.ftue.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("ftue_show"));
			}
			#line 572 "Projects-Android-GP/Ext/LeagueInfoDivisions/Generated/SceneLeagueInfoView.cs"
			
		}
		
		/// <summary>
		/// Sends "ftue_static" to ftue.
		/// </summary>
		public virtual void ftue_FtueStatic()  {
			#line 55 "Ext/LeagueInfoDivisions/Generated/SceneLeagueInfoView.cx"
			{
				this.ftue.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("ftue_static"));
			}
			#line 579 "Projects-Android-GP/Ext/LeagueInfoDivisions/Generated/SceneLeagueInfoView.cs"
			
		}
		
		/// <summary>
		/// Sends "web"; the choice between this and "mobile" is left to the caller, since nothing
		/// here reads the platform.
		/// </summary>
		public virtual void txtClickTap_Web()  {
			#line 57 "Ext/LeagueInfoDivisions/Generated/SceneLeagueInfoView.cx"
			{
				this.txtClickTap.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("web"));
			}
			#line 586 "Projects-Android-GP/Ext/LeagueInfoDivisions/Generated/SceneLeagueInfoView.cs"
			
		}
		
		/// <summary>
		/// Counterpart of txtClickTap_Web, sending "mobile" to the same node.
		/// </summary>
		public virtual void txtClickTap_Mobile()  {
			#line 58 "Ext/LeagueInfoDivisions/Generated/SceneLeagueInfoView.cx"
			{
				this.txtClickTap.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("mobile"));
			}
			#line 593 "Projects-Android-GP/Ext/LeagueInfoDivisions/Generated/SceneLeagueInfoView.cs"
			
		}
		
		/// <summary>
		/// Sends "up" to btnLearnMore itself, not to contLearnMore.
		/// </summary>
		public virtual void btnLearnMore_Up()  {
			#line 60 "Ext/LeagueInfoDivisions/Generated/SceneLeagueInfoView.cx"
			{
				((Evtero.Scene.V3.ControlNode) this.btnLearnMore).StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("up"));
			}
			#line 600 "Projects-Android-GP/Ext/LeagueInfoDivisions/Generated/SceneLeagueInfoView.cs"
			
		}
		
		/// <summary>
		/// The only button found directly under leagueInfo; it has no container events, just this
		/// "up" event.
		/// </summary>
		public virtual void btnClose_Up()  {
			#line 63 "Ext/LeagueInfoDivisions/Generated/SceneLeagueInfoView.cx"
			{
				((Evtero.Scene.V3.ControlNode) this.btnClose).StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("up"));
			}
			#line 607 "Projects-Android-GP/Ext/LeagueInfoDivisions/Generated/SceneLeagueInfoView.cs"
			
		}
	}
}
