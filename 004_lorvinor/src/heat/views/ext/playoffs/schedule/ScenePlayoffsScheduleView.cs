/*
 * Resolves the named nodes of the playoffs schedule popup into public fields and offers one-line
 * methods that push string events into those nodes' state machines. initializeComponents must run
 * first, and its lookups go top-down: from _sceneObject to popup, from popup to the buttons, text
 * nodes and topUsers, then from topUsers to the user rows, and from the playersAmount, ranks and
 * user nodes to their children. Each popup_ method sends a transition name to popup's machine.
 * Each btn method sends up or dis to one button's own machine, and the topUsers_ methods drive the
 * topUsers container.
 */
using Autofac;
using Evtero;
using Evtero.Content;
using Evtero.Events;
using Evtero.Scene.V3;
using Evtero.Scene.V3.Widgets;
using Evtero.Text;
using Evtero.Utils;
using haxe.lang;
using hxautofac;
using sydenor.common;
using sydenor.common.ui;
using System;
namespace heat.views.ext.playoffs.schedule{
	public class ScenePlayoffsScheduleView : sydenor.common.ui.UIControl, hxautofac.IInjectable{
		/// <summary>
		/// Passes both arguments on to UIControl. The casts name the same types as the parameters,
		/// so they change nothing.
		/// </summary>
		public ScenePlayoffsScheduleView(Evtero.Scene.V3.ContainerNode rootSceneObject, Evtero.Content.IHierarchicContentManager contentManager):base(((Evtero.Scene.V3.ContainerNode) (rootSceneObject) ), ((Evtero.Content.IHierarchicContentManager) (contentManager) )){
		}
		
		/// <summary>
		/// Order matters here: each lookup searches under a node fetched earlier in this method.
		/// Moving a line above its parent's assignment would make the search start from a field
		/// that is still null.
		/// </summary>
		public override void  initializeComponents(){
			string __temp_id443 = "popup";
			// popup is the only node taken from the scene root. Every other lookup in this method
			// starts from popup or from one of the nodes found beneath it.
			this.popup = this._sceneObject.FindById<Evtero.Scene.V3.ControlNode>(__temp_id443);
			string __temp_id444 = "trothyCont";
			this.trothyCont = this.popup.FindById<Evtero.Scene.V3.RenderStatesNode>(__temp_id444);
			string __temp_id445 = "txtChipStore";
			// The text nodes from here to txtBottom are read as BitmapTextNode. The type argument
			// fixes what each field receives, so it has to agree with the field declared at the
			// end of the class.
			this.txtChipStore = this.popup.FindById<Evtero.Scene.V3.BitmapTextNode>(__temp_id445);
			string __temp_id446 = "txtGiftsLimit";
			this.txtGiftsLimit = this.popup.FindById<Evtero.Scene.V3.BitmapTextNode>(__temp_id446);
			string __temp_id447 = "txtSpecialBonus";
			this.txtSpecialBonus = this.popup.FindById<Evtero.Scene.V3.BitmapTextNode>(__temp_id447);
			string __temp_id448 = "txtGiftsValue";
			this.txtGiftsValue = this.popup.FindById<Evtero.Scene.V3.BitmapTextNode>(__temp_id448);
			string __temp_id450 = "txtBottom";
			this.txtBottom = this.popup.FindById<Evtero.Scene.V3.BitmapTextNode>(__temp_id450);
			string __temp_id451 = "txtTitleBottom";
			// txtTitleBottom, txtTop and txtTitleTop are read as LayeredBitmap2TextNode, unlike
			// the plain BitmapTextNode text fields above.
			this.txtTitleBottom = this.popup.FindById<Evtero.Scene.V3.LayeredBitmap2TextNode>(__temp_id451);
			string __temp_id452 = "txtTop";
			this.txtTop = this.popup.FindById<Evtero.Scene.V3.LayeredBitmap2TextNode>(__temp_id452);
			string __temp_id453 = "txtTitleTop";
			this.txtTitleTop = this.popup.FindById<Evtero.Scene.V3.LayeredBitmap2TextNode>(__temp_id453);
			string __temp_id454 = "btnHallFame";
			// Four of the seven buttons are found here; btnSchedule, btnScheduleInHoll and btnNext
			// come after the rank nodes. All seven are searched under popup.
			this.btnHallFame = this.popup.FindById<Evtero.Scene.V3.Widgets.ButtonNode>(__temp_id454);
			string __temp_id455 = "btnBack";
			this.btnBack = this.popup.FindById<Evtero.Scene.V3.Widgets.ButtonNode>(__temp_id455);
			string __temp_id456 = "btnMoreInfo";
			this.btnMoreInfo = this.popup.FindById<Evtero.Scene.V3.Widgets.ButtonNode>(__temp_id456);
			string __temp_id457 = "btnClose";
			this.btnClose = this.popup.FindById<Evtero.Scene.V3.Widgets.ButtonNode>(__temp_id457);
			// The three playersAmount nodes and the two ranks nodes depend only on popup. Each
			// must be found before its own txt child is looked up further down.
			string __temp_id458 = "playersAmount3";
			this.playersAmount3 = this.popup.FindById<Evtero.Scene.V3.RenderStatesNode>(__temp_id458);
			string __temp_id459 = "playersAmount2";
			this.playersAmount2 = this.popup.FindById<Evtero.Scene.V3.RenderStatesNode>(__temp_id459);
			string __temp_id460 = "playersAmount1";
			this.playersAmount1 = this.popup.FindById<Evtero.Scene.V3.RenderStatesNode>(__temp_id460);
			string __temp_id461 = "ranks3";
			this.ranks3 = this.popup.FindById<Evtero.Scene.V3.RenderStatesNode>(__temp_id461);
			string __temp_id462 = "ranks2";
			this.ranks2 = this.popup.FindById<Evtero.Scene.V3.RenderStatesNode>(__temp_id462);
			string __temp_id463 = "btnSchedule";
			// btnSchedule and btnScheduleInHoll are separate buttons with separate ids, and each
			// gets its own Up and Dis methods below.
			this.btnSchedule = this.popup.FindById<Evtero.Scene.V3.Widgets.ButtonNode>(__temp_id463);
			string __temp_id464 = "btnScheduleInHoll";
			this.btnScheduleInHoll = this.popup.FindById<Evtero.Scene.V3.Widgets.ButtonNode>(__temp_id464);
			string __temp_id465 = "btnNext";
			this.btnNext = this.popup.FindById<Evtero.Scene.V3.Widgets.ButtonNode>(__temp_id465);
			string __temp_id466 = "topUsers";
			// topUsers is typed as ControlNode, the type whose StateMachine the topUsers_ methods
			// read. The five user rows are then searched under topUsers rather than under popup.
			this.topUsers = this.popup.FindById<Evtero.Scene.V3.ControlNode>(__temp_id466);
			string __temp_id467 = "user4";
			// Rows are resolved from user4 down to user0, all from the same parent.
			this.user4 = this.topUsers.FindById<Evtero.Scene.V3.RenderStatesNode>(__temp_id467);
			string __temp_id468 = "user3";
			this.user3 = this.topUsers.FindById<Evtero.Scene.V3.RenderStatesNode>(__temp_id468);
			string __temp_id469 = "user2";
			this.user2 = this.topUsers.FindById<Evtero.Scene.V3.RenderStatesNode>(__temp_id469);
			string __temp_id470 = "user1";
			this.user1 = this.topUsers.FindById<Evtero.Scene.V3.RenderStatesNode>(__temp_id470);
			string __temp_id471 = "user0";
			this.user0 = this.topUsers.FindById<Evtero.Scene.V3.RenderStatesNode>(__temp_id471);
			string __temp_id473 = "txt";
			// The id txt repeats across all three lookups. What tells them apart is the node each
			// one starts from: playersAmount3, 2 or 1.
			this.playersAmount3txt = this.playersAmount3.FindById<Evtero.Scene.V3.BitmapTextNode>(__temp_id473);
			string __temp_id474 = "txt";
			this.playersAmount2txt = this.playersAmount2.FindById<Evtero.Scene.V3.BitmapTextNode>(__temp_id474);
			string __temp_id475 = "txt";
			this.playersAmount1txt = this.playersAmount1.FindById<Evtero.Scene.V3.BitmapTextNode>(__temp_id475);
			string __temp_id476 = "txt";
			// Under ranks3 and ranks2 the txt child is read as LayeredBitmap2TextNode, while under
			// the playersAmount nodes it is read as BitmapTextNode.
			this.ranks3txt = this.ranks3.FindById<Evtero.Scene.V3.LayeredBitmap2TextNode>(__temp_id476);
			string __temp_id477 = "txt";
			this.ranks2txt = this.ranks2.FindById<Evtero.Scene.V3.LayeredBitmap2TextNode>(__temp_id477);
			string __temp_id479 = "photoCont";
			// Each of the five user rows is searched for the same three ids: photoCont, userName
			// and trophyCount. That gives 15 fields, filled photos first, then names, then counts,
			// each scoped by its row.
			this.user4photoCont = this.user4.FindById<Evtero.Scene.V3.ContainerNode>(__temp_id479);
			string __temp_id480 = "photoCont";
			this.user3photoCont = this.user3.FindById<Evtero.Scene.V3.ContainerNode>(__temp_id480);
			string __temp_id481 = "photoCont";
			this.user2photoCont = this.user2.FindById<Evtero.Scene.V3.ContainerNode>(__temp_id481);
			string __temp_id482 = "photoCont";
			this.user1photoCont = this.user1.FindById<Evtero.Scene.V3.ContainerNode>(__temp_id482);
			string __temp_id483 = "photoCont";
			this.user0photoCont = this.user0.FindById<Evtero.Scene.V3.ContainerNode>(__temp_id483);
			string __temp_id485 = "userName";
			this.user4userName = this.user4.FindById<Evtero.Scene.V3.LayeredBitmap2TextNode>(__temp_id485);
			string __temp_id486 = "userName";
			this.user3userName = this.user3.FindById<Evtero.Scene.V3.LayeredBitmap2TextNode>(__temp_id486);
			string __temp_id487 = "userName";
			this.user2userName = this.user2.FindById<Evtero.Scene.V3.LayeredBitmap2TextNode>(__temp_id487);
			string __temp_id488 = "userName";
			this.user1userName = this.user1.FindById<Evtero.Scene.V3.LayeredBitmap2TextNode>(__temp_id488);
			string __temp_id489 = "userName";
			this.user0userName = this.user0.FindById<Evtero.Scene.V3.LayeredBitmap2TextNode>(__temp_id489);
			string __temp_id490 = "trophyCount";
			this.user4trophyCount = this.user4.FindById<Evtero.Scene.V3.LayeredBitmap2TextNode>(__temp_id490);
			string __temp_id491 = "trophyCount";
			this.user3trophyCount = this.user3.FindById<Evtero.Scene.V3.LayeredBitmap2TextNode>(__temp_id491);
			string __temp_id492 = "trophyCount";
			this.user2trophyCount = this.user2.FindById<Evtero.Scene.V3.LayeredBitmap2TextNode>(__temp_id492);
			string __temp_id493 = "trophyCount";
			this.user1trophyCount = this.user1.FindById<Evtero.Scene.V3.LayeredBitmap2TextNode>(__temp_id493);
			string __temp_id494 = "trophyCount";
			this.user0trophyCount = this.user0.FindById<Evtero.Scene.V3.LayeredBitmap2TextNode>(__temp_id494);
			// Called last, once all 48 fields of this class have been assigned.
			base.initializeComponents();
		}
		
		/// <summary>
		/// Like every event method below, this builds a new ParamEvent&lt;string&gt; carrying a
		/// fixed name and hands it to SendEvent, so the caller passes no data. popup must already
		/// have been set by initializeComponents.
		/// </summary>
		public virtual void  popup_ScheduleShow(){
			Evtero.Scene.V3.ControlNode __temp_stmt455 = this.popup;
			// StateMachine is read as an Evtero.Fsm.BaseState, and SendEvent on it is the only
			// call each of these methods makes.
			Evtero.Fsm.BaseState __temp_stmt459 = __temp_stmt455.StateMachine;
			Evtero.Events.Event __temp_stmt463 = new Evtero.Events.ParamEvent<string>("schedule_show");
			__temp_stmt459.SendEvent(__temp_stmt463);
		}
		
		/// <summary>
		/// The popup transitions come in pairs that name a move and its reverse:
		/// schedule_to_moreInfo here, moreInfo_to_schedule further down.
		/// </summary>
		public virtual void  popup_ScheduleToMoreInfo(){
			Evtero.Scene.V3.ControlNode __temp_stmt479 = this.popup;
			Evtero.Fsm.BaseState __temp_stmt483 = __temp_stmt479.StateMachine;
			Evtero.Events.Event __temp_stmt487 = new Evtero.Events.ParamEvent<string>("schedule_to_moreInfo");
			__temp_stmt483.SendEvent(__temp_stmt487);
		}
		
		/// <summary>
		/// schedule_to_hall pairs with hall_to_schedule, sent by the next method.
		/// </summary>
		public virtual void  popup_ScheduleToHall(){
			Evtero.Scene.V3.ControlNode __temp_stmt503 = this.popup;
			Evtero.Fsm.BaseState __temp_stmt507 = __temp_stmt503.StateMachine;
			Evtero.Events.Event __temp_stmt511 = new Evtero.Events.ParamEvent<string>("schedule_to_hall");
			__temp_stmt507.SendEvent(__temp_stmt511);
		}
		
		/// <summary>
		/// Reverses schedule_to_hall on the same popup machine.
		/// </summary>
		public virtual void  popup_HallToSchedule(){
			Evtero.Scene.V3.ControlNode __temp_stmt527 = this.popup;
			Evtero.Fsm.BaseState __temp_stmt531 = __temp_stmt527.StateMachine;
			Evtero.Events.Event __temp_stmt535 = new Evtero.Events.ParamEvent<string>("hall_to_schedule");
			__temp_stmt531.SendEvent(__temp_stmt535);
		}
		
		/// <summary>
		/// Reverses schedule_to_moreInfo.
		/// </summary>
		public virtual void  popup_MoreInfoToSchedule(){
			Evtero.Scene.V3.ControlNode __temp_stmt551 = this.popup;
			Evtero.Fsm.BaseState __temp_stmt555 = __temp_stmt551.StateMachine;
			Evtero.Events.Event __temp_stmt559 = new Evtero.Events.ParamEvent<string>("moreInfo_to_schedule");
			__temp_stmt555.SendEvent(__temp_stmt559);
		}
		
		/// <summary>
		/// moreInfo_to_benefits pairs with benefits_to_moreInfo, sent by the next method.
		/// </summary>
		public virtual void  popup_MoreInfoToBenefits(){
			Evtero.Scene.V3.ControlNode __temp_stmt575 = this.popup;
			Evtero.Fsm.BaseState __temp_stmt579 = __temp_stmt575.StateMachine;
			Evtero.Events.Event __temp_stmt583 = new Evtero.Events.ParamEvent<string>("moreInfo_to_benefits");
			__temp_stmt579.SendEvent(__temp_stmt583);
		}
		
		/// <summary>
		/// The last of the three forward-and-back pairs on popup.
		/// </summary>
		public virtual void  popup_BenefitsToMoreInfo(){
			Evtero.Scene.V3.ControlNode __temp_stmt599 = this.popup;
			Evtero.Fsm.BaseState __temp_stmt603 = __temp_stmt599.StateMachine;
			Evtero.Events.Event __temp_stmt607 = new Evtero.Events.ParamEvent<string>("benefits_to_moreInfo");
			__temp_stmt603.SendEvent(__temp_stmt607);
		}
		
		/// <summary>
		/// schedule_empty and schedule_show are the two popup event names without a _to_ part.
		/// </summary>
		public virtual void  popup_ScheduleEmpty(){
			Evtero.Scene.V3.ControlNode __temp_stmt623 = this.popup;
			Evtero.Fsm.BaseState __temp_stmt627 = __temp_stmt623.StateMachine;
			Evtero.Events.Event __temp_stmt631 = new Evtero.Events.ParamEvent<string>("schedule_empty");
			__temp_stmt627.SendEvent(__temp_stmt631);
		}
		
		/// <summary>
		/// Casts the ButtonNode to ControlNode before reading StateMachine. Every button receives
		/// the same two names, up or dis, so the button node chosen is what makes the calls differ.
		/// </summary>
		public virtual void  btnHallFame_Up(){
			Evtero.Scene.V3.Widgets.ButtonNode __temp_stmt647 = this.btnHallFame;
			Evtero.Fsm.BaseState __temp_stmt651 = ((Evtero.Scene.V3.ControlNode) (__temp_stmt647) ).StateMachine;
			Evtero.Events.Event __temp_stmt655 = new Evtero.Events.ParamEvent<string>("up");
			__temp_stmt651.SendEvent(__temp_stmt655);
		}
		
		/// <summary>
		/// Sends dis to the same machine that receives up. Every button has this Up/Dis pair except
		/// btnClose, which has only Up.
		/// </summary>
		public virtual void  btnHallFame_Dis(){
			Evtero.Scene.V3.Widgets.ButtonNode __temp_stmt667 = this.btnHallFame;
			Evtero.Fsm.BaseState __temp_stmt671 = ((Evtero.Scene.V3.ControlNode) (__temp_stmt667) ).StateMachine;
			Evtero.Events.Event __temp_stmt675 = new Evtero.Events.ParamEvent<string>("dis");
			__temp_stmt671.SendEvent(__temp_stmt675);
		}
		
		/// <summary>
		/// btnBack's own machine, not popup's, receives this event.
		/// </summary>
		public virtual void  btnBack_Up(){
			Evtero.Scene.V3.Widgets.ButtonNode __temp_stmt691 = this.btnBack;
			Evtero.Fsm.BaseState __temp_stmt695 = ((Evtero.Scene.V3.ControlNode) (__temp_stmt691) ).StateMachine;
			Evtero.Events.Event __temp_stmt699 = new Evtero.Events.ParamEvent<string>("up");
			__temp_stmt695.SendEvent(__temp_stmt699);
		}
		
		/// <summary>
		/// Same dis name as the other buttons, sent to btnBack.
		/// </summary>
		public virtual void  btnBack_Dis(){
			Evtero.Scene.V3.Widgets.ButtonNode __temp_stmt711 = this.btnBack;
			Evtero.Fsm.BaseState __temp_stmt715 = ((Evtero.Scene.V3.ControlNode) (__temp_stmt711) ).StateMachine;
			Evtero.Events.Event __temp_stmt719 = new Evtero.Events.ParamEvent<string>("dis");
			__temp_stmt715.SendEvent(__temp_stmt719);
		}
		
		/// <summary>
		/// Targets btnMoreInfo; nothing here also moves popup to the more-info state.
		/// </summary>
		public virtual void  btnMoreInfo_Up(){
			Evtero.Scene.V3.Widgets.ButtonNode __temp_stmt731 = this.btnMoreInfo;
			Evtero.Fsm.BaseState __temp_stmt735 = ((Evtero.Scene.V3.ControlNode) (__temp_stmt731) ).StateMachine;
			Evtero.Events.Event __temp_stmt739 = new Evtero.Events.ParamEvent<string>("up");
			__temp_stmt735.SendEvent(__temp_stmt739);
		}
		
		/// <summary>
		/// dis for btnMoreInfo.
		/// </summary>
		public virtual void  btnMoreInfo_Dis(){
			Evtero.Scene.V3.Widgets.ButtonNode __temp_stmt751 = this.btnMoreInfo;
			Evtero.Fsm.BaseState __temp_stmt755 = ((Evtero.Scene.V3.ControlNode) (__temp_stmt751) ).StateMachine;
			Evtero.Events.Event __temp_stmt759 = new Evtero.Events.ParamEvent<string>("dis");
			__temp_stmt755.SendEvent(__temp_stmt759);
		}
		
		/// <summary>
		/// btnClose gets only an up method; this class sends it no dis event.
		/// </summary>
		public virtual void  btnClose_Up(){
			Evtero.Scene.V3.Widgets.ButtonNode __temp_stmt771 = this.btnClose;
			Evtero.Fsm.BaseState __temp_stmt775 = ((Evtero.Scene.V3.ControlNode) (__temp_stmt771) ).StateMachine;
			Evtero.Events.Event __temp_stmt779 = new Evtero.Events.ParamEvent<string>("up");
			__temp_stmt775.SendEvent(__temp_stmt779);
		}
		
		/// <summary>
		/// Goes to btnSchedule only; btnScheduleInHoll has its own pair below.
		/// </summary>
		public virtual void  btnSchedule_Up(){
			Evtero.Scene.V3.Widgets.ButtonNode __temp_stmt791 = this.btnSchedule;
			Evtero.Fsm.BaseState __temp_stmt795 = ((Evtero.Scene.V3.ControlNode) (__temp_stmt791) ).StateMachine;
			Evtero.Events.Event __temp_stmt799 = new Evtero.Events.ParamEvent<string>("up");
			__temp_stmt795.SendEvent(__temp_stmt799);
		}
		
		/// <summary>
		/// dis for btnSchedule.
		/// </summary>
		public virtual void  btnSchedule_Dis(){
			Evtero.Scene.V3.Widgets.ButtonNode __temp_stmt811 = this.btnSchedule;
			Evtero.Fsm.BaseState __temp_stmt815 = ((Evtero.Scene.V3.ControlNode) (__temp_stmt811) ).StateMachine;
			Evtero.Events.Event __temp_stmt819 = new Evtero.Events.ParamEvent<string>("dis");
			__temp_stmt815.SendEvent(__temp_stmt819);
		}
		
		/// <summary>
		/// up for btnScheduleInHoll, found under popup by its own id.
		/// </summary>
		public virtual void  btnScheduleInHoll_Up(){
			Evtero.Scene.V3.Widgets.ButtonNode __temp_stmt831 = this.btnScheduleInHoll;
			Evtero.Fsm.BaseState __temp_stmt835 = ((Evtero.Scene.V3.ControlNode) (__temp_stmt831) ).StateMachine;
			Evtero.Events.Event __temp_stmt839 = new Evtero.Events.ParamEvent<string>("up");
			__temp_stmt835.SendEvent(__temp_stmt839);
		}
		
		/// <summary>
		/// dis for btnScheduleInHoll.
		/// </summary>
		public virtual void  btnScheduleInHoll_Dis(){
			Evtero.Scene.V3.Widgets.ButtonNode __temp_stmt851 = this.btnScheduleInHoll;
			Evtero.Fsm.BaseState __temp_stmt855 = ((Evtero.Scene.V3.ControlNode) (__temp_stmt851) ).StateMachine;
			Evtero.Events.Event __temp_stmt859 = new Evtero.Events.ParamEvent<string>("dis");
			__temp_stmt855.SendEvent(__temp_stmt859);
		}
		
		/// <summary>
		/// up for btnNext, the last button resolved in initializeComponents.
		/// </summary>
		public virtual void  btnNext_Up(){
			Evtero.Scene.V3.Widgets.ButtonNode __temp_stmt871 = this.btnNext;
			Evtero.Fsm.BaseState __temp_stmt875 = ((Evtero.Scene.V3.ControlNode) (__temp_stmt871) ).StateMachine;
			Evtero.Events.Event __temp_stmt879 = new Evtero.Events.ParamEvent<string>("up");
			__temp_stmt875.SendEvent(__temp_stmt879);
		}
		
		/// <summary>
		/// dis for btnNext.
		/// </summary>
		public virtual void  btnNext_Dis(){
			Evtero.Scene.V3.Widgets.ButtonNode __temp_stmt891 = this.btnNext;
			Evtero.Fsm.BaseState __temp_stmt895 = ((Evtero.Scene.V3.ControlNode) (__temp_stmt891) ).StateMachine;
			Evtero.Events.Event __temp_stmt899 = new Evtero.Events.ParamEvent<string>("dis");
			__temp_stmt895.SendEvent(__temp_stmt899);
		}
		
		/// <summary>
		/// These three events go to topUsers' own machine; no method in this class sends anything
		/// to user0 through user4 directly.
		/// </summary>
		public virtual void  topUsers_UserEmpty(){
			Evtero.Scene.V3.ControlNode __temp_stmt915 = this.topUsers;
			Evtero.Fsm.BaseState __temp_stmt919 = __temp_stmt915.StateMachine;
			Evtero.Events.Event __temp_stmt923 = new Evtero.Events.ParamEvent<string>("user_empty");
			__temp_stmt919.SendEvent(__temp_stmt923);
		}
		
		/// <summary>
		/// users_show is plural, unlike user_empty and user_hide; the string must match exactly
		/// what the machine listens for.
		/// </summary>
		public virtual void  topUsers_UsersShow(){
			Evtero.Scene.V3.ControlNode __temp_stmt939 = this.topUsers;
			Evtero.Fsm.BaseState __temp_stmt943 = __temp_stmt939.StateMachine;
			Evtero.Events.Event __temp_stmt947 = new Evtero.Events.ParamEvent<string>("users_show");
			__temp_stmt943.SendEvent(__temp_stmt947);
		}
		
		/// <summary>
		/// user_hide is the third topUsers event; like the others, it needs topUsers to have been
		/// set first.
		/// </summary>
		public virtual void  topUsers_UserHide(){
			Evtero.Scene.V3.ControlNode __temp_stmt963 = this.topUsers;
			Evtero.Fsm.BaseState __temp_stmt967 = __temp_stmt963.StateMachine;
			Evtero.Events.Event __temp_stmt971 = new Evtero.Events.ParamEvent<string>("user_hide");
			__temp_stmt967.SendEvent(__temp_stmt971);
		}
		
		public static object __meta__;
		/// <summary>
		/// Runs once, before the type is first used. It stores in __meta__ a one-field dynamic
		/// object wrapping another one-field object, whose value is a one-element array holding the
		/// scene asset string, the same layout as the other views.
		/// </summary>
		static ScenePlayoffsScheduleView(){
			object __temp_arrayLiteral39 = new haxe.lang.DynamicObject(new int[]{68505250}, new object[]{new Array<object>(new object[]{"Ext/Playoffs/Schedule/scenePlayoffsSchedule.object"})}, new int[]{}, new double[]{});
			heat.views.ext.playoffs.schedule.ScenePlayoffsScheduleView.__meta__ = new haxe.lang.DynamicObject(new int[]{5541879}, new object[]{__temp_arrayLiteral39}, new int[]{}, new double[]{});
		}
		
		/// <summary>
		/// popup, topUsers and the seven buttons are the only fields that methods in this class
		/// read. The rest are only assigned here.
		/// </summary>
		public Evtero.Scene.V3.ControlNode popup;
		public Evtero.Scene.V3.RenderStatesNode trothyCont;
		public Evtero.Scene.V3.BitmapTextNode txtChipStore;
		public Evtero.Scene.V3.BitmapTextNode txtGiftsLimit;
		public Evtero.Scene.V3.BitmapTextNode txtSpecialBonus;
		public Evtero.Scene.V3.BitmapTextNode txtGiftsValue;
		public Evtero.Scene.V3.BitmapTextNode txtBottom;
		public Evtero.Scene.V3.LayeredBitmap2TextNode txtTitleBottom;
		/// <summary>
		/// Read as LayeredBitmap2TextNode, the same type as txtTitleBottom and txtTitleTop.
		/// </summary>
		public Evtero.Scene.V3.LayeredBitmap2TextNode txtTop;
		public Evtero.Scene.V3.LayeredBitmap2TextNode txtTitleTop;
		public Evtero.Scene.V3.Widgets.ButtonNode btnHallFame;
		public Evtero.Scene.V3.Widgets.ButtonNode btnBack;
		public Evtero.Scene.V3.Widgets.ButtonNode btnMoreInfo;
		public Evtero.Scene.V3.Widgets.ButtonNode btnClose;
		/// <summary>
		/// Parents of the playersAmount txt fields declared further down.
		/// </summary>
		public Evtero.Scene.V3.RenderStatesNode playersAmount3;
		public Evtero.Scene.V3.RenderStatesNode playersAmount2;
		public Evtero.Scene.V3.RenderStatesNode playersAmount1;
		/// <summary>
		/// Parents of ranks3txt and ranks2txt.
		/// </summary>
		public Evtero.Scene.V3.RenderStatesNode ranks3;
		public Evtero.Scene.V3.RenderStatesNode ranks2;
		public Evtero.Scene.V3.Widgets.ButtonNode btnSchedule;
		public Evtero.Scene.V3.Widgets.ButtonNode btnScheduleInHoll;
		public Evtero.Scene.V3.Widgets.ButtonNode btnNext;
		public Evtero.Scene.V3.ControlNode topUsers;
		/// <summary>
		/// Five user rows, numbered 0 to 4. Each has a photo container, a name field and a trophy
		/// count field declared below.
		/// </summary>
		public Evtero.Scene.V3.RenderStatesNode user4;
		public Evtero.Scene.V3.RenderStatesNode user3;
		public Evtero.Scene.V3.RenderStatesNode user2;
		public Evtero.Scene.V3.RenderStatesNode user1;
		public Evtero.Scene.V3.RenderStatesNode user0;
		/// <summary>
		/// Children with id txt, each found under the playersAmount node of the same number.
		/// </summary>
		public Evtero.Scene.V3.BitmapTextNode playersAmount3txt;
		public Evtero.Scene.V3.BitmapTextNode playersAmount2txt;
		public Evtero.Scene.V3.BitmapTextNode playersAmount1txt;
		public Evtero.Scene.V3.LayeredBitmap2TextNode ranks3txt;
		public Evtero.Scene.V3.LayeredBitmap2TextNode ranks2txt;
		/// <summary>
		/// Each photoCont is a ContainerNode found inside the user row of the same number.
		/// </summary>
		public Evtero.Scene.V3.ContainerNode user4photoCont;
		public Evtero.Scene.V3.ContainerNode user3photoCont;
		public Evtero.Scene.V3.ContainerNode user2photoCont;
		public Evtero.Scene.V3.ContainerNode user1photoCont;
		public Evtero.Scene.V3.ContainerNode user0photoCont;
		/// <summary>
		/// userName and trophyCount nodes are both LayeredBitmap2TextNode, one of each per user
		/// row.
		/// </summary>
		public Evtero.Scene.V3.LayeredBitmap2TextNode user4userName;
		public Evtero.Scene.V3.LayeredBitmap2TextNode user3userName;
		public Evtero.Scene.V3.LayeredBitmap2TextNode user2userName;
		public Evtero.Scene.V3.LayeredBitmap2TextNode user1userName;
		public Evtero.Scene.V3.LayeredBitmap2TextNode user0userName;
		public Evtero.Scene.V3.LayeredBitmap2TextNode user4trophyCount;
		public Evtero.Scene.V3.LayeredBitmap2TextNode user3trophyCount;
		public Evtero.Scene.V3.LayeredBitmap2TextNode user2trophyCount;
		public Evtero.Scene.V3.LayeredBitmap2TextNode user1trophyCount;
		public Evtero.Scene.V3.LayeredBitmap2TextNode user0trophyCount;
	}
}
