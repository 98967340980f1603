/*
 * Binds named nodes of a social scene to typed fields, then drives their state machines with named
 * events. The constructor hands the root container and content manager to the UIControl base.
 * initializeComponents fills every field by id lookup: the first lookup searches the root, and
 * each later one searches inside a node found earlier in the same block, so the lookups depend on
 * their order. Each public virtual method then reads one field's StateMachine and sends it a new
 * ParamEvent<string> with a fixed event name. The fields are null until initializeComponents has
 * run, so no event method may be called before it.
 */
using System;
using Evtero.Content;
using Evtero.Events;
using Evtero.Scene.V3;
using Evtero.Scene.V3.Layout;
using Evtero.Scene.V3.Widgets;
using Evtero.Fsm;
using hxautofac;
using sydenor.common.ui;
namespace heat.views.ext.social{
	/// <summary>
	/// The class keeps no state beyond node references set by initializeComponents and the static
	/// __meta__ object. Its methods never read from the scene; they only look nodes up or send them
	/// events. IInjectable is named here, but this class declares no member that is tied to it.
	/// </summary>
	public class SceneSocialView : UIControl, IInjectable {
		/// <summary>
		/// Public static metadata, assigned only in the static constructor below.
		/// </summary>
		public static object __meta__;
		/// <summary>
		/// Static constructor: the runtime runs it once, before the type is first used, so __meta__
		/// is already set when any instance exists.
		/// </summary>
		static SceneSocialView(){
			// Builds two nested DynamicObject values. The outer holds one entry whose value is the
			// inner object, and the inner holds one entry, a one-element Array containing the path
			// string exactly as written. The int keys are kept as given. Both trailing empty int
			// and double arrays add no further fields to either object.
			__meta__ = new haxe.lang.DynamicObject(new int[]{5541879}, new object[]{new haxe.lang.DynamicObject(new int[]{68505250}, new object[]{new Array<object>(new object[]{"Ext/Social/sceneSocial_@.object"})}, new int[0], new double[0])}, new int[0], new double[0]);
		}
		/// <summary>
		/// Found directly under the root scene object. Nine other fields (popupsContent through
		/// preloader) are searched inside it, so it must be resolved before any of them. Its own
		/// machine receives the social_show, social_hide and social_empty events.
		/// </summary>
		public ControlNode socialCenter;
		public RenderStatesNode popupsContent;
		/// <summary>
		/// Search scope for selected and the three tab buttons. Its machine receives the four
		/// social_menu_* events.
		/// </summary>
		public ControlNode socialMenu;
		public ContainerNode collectAllCont;
		public ControlNode benefitsPanelInvite;
		public ControlNode benefitsPanelGifts;
		public ButtonNode closeBtn;
		/// <summary>
		/// Typed as a progress bar, yet btnScroll is searched inside it, so this node also contains
		/// a button.
		/// </summary>
		public ProgressBarNode scroll;
		public ControlNode topPanel;
		public ControlNode preloader;
		/// <summary>
		/// Resolved inside socialMenu rather than socialCenter. Its machine receives the friends,
		/// gifts and invites events.
		/// </summary>
		public ControlNode selected;
		public ButtonNode btnInvites;
		public ButtonNode btnGifts;
		public ButtonNode btnFriends;
		public ButtonNode btnScroll;
		public LinearLayoutGroupNode content;
		/// <summary>
		/// Fields whose names join several ids exist because the same child id occurs under more
		/// than one parent. For example, "infoContent" is found under both benefitsPanelInvite and
		/// benefitsPanelGifts. The joined name records which subtree was searched.
		/// </summary>
		public RenderStatesNode benefitsPanelInviteinfoContent;
		public RenderStatesNode benefitsPanelGiftsinfoContent;
		public LinearLayoutGroupNode panel;
		/// <summary>
		/// All three share the id "indicator". Each is tied to its button only by the button it was
		/// searched under, and each owns a "txtValue" text found inside it.
		/// </summary>
		public ControlNode btnInvitesindicator;
		public ControlNode btnGiftsindicator;
		public ControlNode btnFriendsindicator;
		public LinearLayoutGroupNode benefitsPanelInviteinfoContentinfo;
		public LinearLayoutGroupNode benefitsPanelGiftsinfoContentinfo;
		/// <summary>
		/// txtFreeChips comes from the Invite panel's info group. txtGiftsPerDay and txtMultiplier
		/// come from the Gifts panel's info group.
		/// </summary>
		public BitmapTextNode txtFreeChips;
		public BitmapTextNode txtGiftsPerDay;
		public BitmapTextNode txtMultiplier;
		/// <summary>
		/// progress, txtLevel and txtBalance are all found inside panel, which sits in content
		/// under topPanel, four levels below socialCenter.
		/// </summary>
		public ProgressBarNode progress;
		public BitmapTextNode txtLevel;
		public BitmapTextNode txtBalance;
		public BitmapTextNode btnInvitesindicatortxtValue;
		public BitmapTextNode btnGiftsindicatortxtValue;
		public BitmapTextNode btnFriendsindicatortxtValue;
		/// <summary>
		/// Each panel's info group has children with the same three ids, "leagueLogoCont",
		/// "txtLeagName" and "league", so they come in Invite/Gifts pairs.
		/// </summary>
		public BoundsLayoutElementNode benefitsPanelInviteinfoContentinfoleagueLogoCont;
		public BoundsLayoutElementNode benefitsPanelGiftsinfoContentinfoleagueLogoCont;
		public BitmapTextNode benefitsPanelInviteinfoContentinfotxtLeagName;
		public BitmapTextNode benefitsPanelGiftsinfoContentinfotxtLeagName;
		/// <summary>
		/// The two league nodes are the targets of the logo methods. Each has its own set of 30
		/// senders: logo1 to logo10, and logo100 to logo290 in steps of ten.
		/// </summary>
		public ControlNode benefitsPanelInviteinfoContentinfoleague;
		public ControlNode benefitsPanelGiftsinfoContentinfoleague;
		/// <summary>
		/// Does no work of its own beyond the base call. Every node field is still null afterwards,
		/// and the first event method reads a field's StateMachine, so calling one before
		/// initializeComponents throws a NullReferenceException.
		/// </summary>
		public SceneSocialView(ContainerNode rootSceneObject, IHierarchicContentManager contentManager) : base(rootSceneObject, contentManager){
		}
		/// <summary>
		/// Resolves all 39 fields in a single pass, then calls the base version last. Every lookup
		/// except the first is scoped to a field assigned earlier in the block. Reordering the
		/// lookups so that a child is looked up before its parent would search through a null
		/// field. The result depends entirely on ids in the loaded scene; no lookup here is checked
		/// for a missing node.
		/// </summary>
		public override void  initializeComponents(){
			{
				// Each id is placed in its own local before its lookup. Passing the same string to
				// different parents, as with "infoContent", "indicator" or "txtValue", is how
				// same-named children in separate subtrees are reached.
				string __temp_id1;
				__temp_id1 = "socialCenter";
				// Only this lookup searches from _sceneObject, the root container held by
				// UIControl. Everything below depends on it succeeding.
				this.socialCenter = this._sceneObject.FindById<ControlNode>(__temp_id1);
				string __temp_id2;
				__temp_id2 = "popupsContent";
				// From here down to preloader the search scope is socialCenter, so these ids only
				// need to be unique within that subtree for each lookup to land on the intended
				// node.
				this.popupsContent = this.socialCenter.FindById<RenderStatesNode>(__temp_id2);
				string __temp_id3;
				__temp_id3 = "socialMenu";
				this.socialMenu = this.socialCenter.FindById<ControlNode>(__temp_id3);
				string __temp_id4;
				__temp_id4 = "collectAllCont";
				this.collectAllCont = this.socialCenter.FindById<ContainerNode>(__temp_id4);
				string __temp_id5;
				__temp_id5 = "benefitsPanelInvite";
				this.benefitsPanelInvite = this.socialCenter.FindById<ControlNode>(__temp_id5);
				string __temp_id6;
				__temp_id6 = "benefitsPanelGifts";
				this.benefitsPanelGifts = this.socialCenter.FindById<ControlNode>(__temp_id6);
				string __temp_id7;
				__temp_id7 = "CloseBtn";
				// The id "CloseBtn" begins with a capital letter while the field is closeBtn. The
				// string, not the field name, is what must match the scene data.
				this.closeBtn = this.socialCenter.FindById<ButtonNode>(__temp_id7);
				string __temp_id8;
				__temp_id8 = "scroll";
				this.scroll = this.socialCenter.FindById<ProgressBarNode>(__temp_id8);
				string __temp_id9;
				__temp_id9 = "topPanel";
				this.topPanel = this.socialCenter.FindById<ControlNode>(__temp_id9);
				string __temp_id10;
				__temp_id10 = "preloader";
				this.preloader = this.socialCenter.FindById<ControlNode>(__temp_id10);
				string __temp_id11;
				__temp_id11 = "selected";
				// The scope switches to socialMenu, assigned a few lookups above. The four lookups
				// scoped to socialMenu must stay after that assignment.
				this.selected = this.socialMenu.FindById<ControlNode>(__temp_id11);
				string __temp_id12;
				__temp_id12 = "btnInvites";
				this.btnInvites = this.socialMenu.FindById<ButtonNode>(__temp_id12);
				string __temp_id13;
				__temp_id13 = "btnGifts";
				this.btnGifts = this.socialMenu.FindById<ButtonNode>(__temp_id13);
				string __temp_id14;
				__temp_id14 = "btnFriends";
				this.btnFriends = this.socialMenu.FindById<ButtonNode>(__temp_id14);
				string __temp_id15;
				__temp_id15 = "btnScroll";
				// Searched inside scroll, so this line must stay after scroll is assigned.
				// btnScroll_Up later sends "up" to this button's own machine, not to the bar's.
				this.btnScroll = this.scroll.FindById<ButtonNode>(__temp_id15);
				string __temp_id16;
				__temp_id16 = "content";
				// content is found under topPanel. panel, and through it progress, txtLevel and
				// txtBalance, all depend on this result.
				this.content = this.topPanel.FindById<LinearLayoutGroupNode>(__temp_id16);
				string __temp_id17;
				__temp_id17 = "infoContent";
				// Uses the same id, "infoContent", as the next lookup. Only the search root,
				// benefitsPanelInvite versus benefitsPanelGifts, tells the two results apart.
				this.benefitsPanelInviteinfoContent = this.benefitsPanelInvite.FindById<RenderStatesNode>(__temp_id17);
				string __temp_id18;
				__temp_id18 = "infoContent";
				this.benefitsPanelGiftsinfoContent = this.benefitsPanelGifts.FindById<RenderStatesNode>(__temp_id18);
				string __temp_id19;
				__temp_id19 = "panel";
				// panel is searched inside content, not inside topPanel directly, so it is reached
				// in two steps from topPanel.
				this.panel = this.content.FindById<LinearLayoutGroupNode>(__temp_id19);
				string __temp_id20;
				__temp_id20 = "indicator";
				// The first of three "indicator" lookups, each scoped to a different button. The
				// "txtValue" lookups further down search inside these results.
				this.btnInvitesindicator = this.btnInvites.FindById<ControlNode>(__temp_id20);
				string __temp_id21;
				__temp_id21 = "indicator";
				this.btnGiftsindicator = this.btnGifts.FindById<ControlNode>(__temp_id21);
				string __temp_id22;
				__temp_id22 = "indicator";
				this.btnFriendsindicator = this.btnFriends.FindById<ControlNode>(__temp_id22);
				string __temp_id23;
				__temp_id23 = "info";
				// "info" is searched inside each infoContent. Every league field and text below is
				// found inside one of these two info groups.
				this.benefitsPanelInviteinfoContentinfo = this.benefitsPanelInviteinfoContent.FindById<LinearLayoutGroupNode>(__temp_id23);
				string __temp_id24;
				__temp_id24 = "info";
				this.benefitsPanelGiftsinfoContentinfo = this.benefitsPanelGiftsinfoContent.FindById<LinearLayoutGroupNode>(__temp_id24);
				string __temp_id25;
				__temp_id25 = "txtFreeChips";
				// The free-chips text is taken only from the Invite info group. The next two texts
				// are taken from the Gifts info group.
				this.txtFreeChips = this.benefitsPanelInviteinfoContentinfo.FindById<BitmapTextNode>(__temp_id25);
				string __temp_id26;
				__temp_id26 = "txtGiftsPerDay";
				this.txtGiftsPerDay = this.benefitsPanelGiftsinfoContentinfo.FindById<BitmapTextNode>(__temp_id26);
				string __temp_id27;
				__temp_id27 = "txtMultiplier";
				this.txtMultiplier = this.benefitsPanelGiftsinfoContentinfo.FindById<BitmapTextNode>(__temp_id27);
				string __temp_id28;
				__temp_id28 = "progress";
				// These three lookups share panel as their scope.
				this.progress = this.panel.FindById<ProgressBarNode>(__temp_id28);
				string __temp_id29;
				__temp_id29 = "txtLevel";
				this.txtLevel = this.panel.FindById<BitmapTextNode>(__temp_id29);
				string __temp_id30;
				__temp_id30 = "txtBalance";
				this.txtBalance = this.panel.FindById<BitmapTextNode>(__temp_id30);
				string __temp_id31;
				__temp_id31 = "txtValue";
				// Each "txtValue" is resolved through its indicator rather than through the
				// button, so the three results are three distinct nodes.
				this.btnInvitesindicatortxtValue = this.btnInvitesindicator.FindById<BitmapTextNode>(__temp_id31);
				string __temp_id32;
				__temp_id32 = "txtValue";
				this.btnGiftsindicatortxtValue = this.btnGiftsindicator.FindById<BitmapTextNode>(__temp_id32);
				string __temp_id33;
				__temp_id33 = "txtValue";
				this.btnFriendsindicatortxtValue = this.btnFriendsindicator.FindById<BitmapTextNode>(__temp_id33);
				string __temp_id34;
				__temp_id34 = "leagueLogoCont";
				// The logo containers are taken as BoundsLayoutElementNode, one per info group,
				// with the same id in both.
				this.benefitsPanelInviteinfoContentinfoleagueLogoCont = this.benefitsPanelInviteinfoContentinfo.FindById<BoundsLayoutElementNode>(__temp_id34);
				string __temp_id35;
				__temp_id35 = "leagueLogoCont";
				this.benefitsPanelGiftsinfoContentinfoleagueLogoCont = this.benefitsPanelGiftsinfoContentinfo.FindById<BoundsLayoutElementNode>(__temp_id35);
				string __temp_id36;
				__temp_id36 = "txtLeagName";
				// The league-name texts repeat the same Invite/Gifts pairing, both with the id
				// "txtLeagName".
				this.benefitsPanelInviteinfoContentinfotxtLeagName = this.benefitsPanelInviteinfoContentinfo.FindById<BitmapTextNode>(__temp_id36);
				string __temp_id37;
				__temp_id37 = "txtLeagName";
				this.benefitsPanelGiftsinfoContentinfotxtLeagName = this.benefitsPanelGiftsinfoContentinfo.FindById<BitmapTextNode>(__temp_id37);
				string __temp_id38;
				__temp_id38 = "league";
				// The last two lookups yield the league nodes that the 60 logo methods send their
				// events to.
				this.benefitsPanelInviteinfoContentinfoleague = this.benefitsPanelInviteinfoContentinfo.FindById<ControlNode>(__temp_id38);
				string __temp_id39;
				__temp_id39 = "league";
				this.benefitsPanelGiftsinfoContentinfoleague = this.benefitsPanelGiftsinfoContentinfo.FindById<ControlNode>(__temp_id39);
			}
			// Runs only after every field is assigned. Any virtual member of this class that the
			// base version reaches already sees the fields set.
			base.initializeComponents();
		}
		/// <summary>
		/// Sends "social_show" to socialCenter's machine. This and every method below follow the
		/// same three steps: read the node's StateMachine, build one new ParamEvent&lt;string&gt;
		/// from a fixed name, and pass it to SendEvent.
		/// </summary>
		public virtual void  socialCenter_SocialShow(){
			// The machine is read from the property on each call rather than cached in a field, so
			// the event goes to whatever machine the node exposes at that moment.
			BaseState __temp_stmpvar257;
			{
				BaseState __temp_obj278;
				__temp_obj278 = this.socialCenter.StateMachine;
				__temp_stmpvar257 = __temp_obj278;
			}
			Event __temp_arg049;
			ParamEvent<string> __temp_expr139;
			string __temp_evt68;
			// The event is identified by this exact lowercase string. The machine receives only
			// the name, not which method sent it.
			__temp_evt68 = "social_show";
			// A new event object is created on every call, and nothing in this class keeps a
			// reference to it.
			__temp_expr139 = new ParamEvent<string>(__temp_evt68);
			// The cast is to the type the expression already has. The assignment then widens it to
			// Event, the type SendEvent takes.
			__temp_arg049 = ((ParamEvent<string>)(__temp_expr139));
			// Sending is the method's only effect. It returns nothing and passes on no result
			// about whether the machine acted on the name.
			__temp_stmpvar257.SendEvent(__temp_arg049);
		}
		/// <summary>
		/// Sends "social_hide" to the same socialCenter machine as social_show.
		/// </summary>
		public virtual void  socialCenter_SocialHide(){
			BaseState __temp_stmpvar258;
			{
				BaseState __temp_obj279;
				__temp_obj279 = this.socialCenter.StateMachine;
				__temp_stmpvar258 = __temp_obj279;
			}
			Event __temp_arg050;
			ParamEvent<string> __temp_expr140;
			string __temp_evt69;
			__temp_evt69 = "social_hide";
			__temp_expr140 = new ParamEvent<string>(__temp_evt69);
			__temp_arg050 = ((ParamEvent<string>)(__temp_expr140));
			__temp_stmpvar258.SendEvent(__temp_arg050);
		}
		/// <summary>
		/// Sends "social_empty", the third of the three names this class sends to socialCenter.
		/// </summary>
		public virtual void  socialCenter_SocialEmpty(){
			BaseState __temp_stmpvar259;
			{
				BaseState __temp_obj280;
				__temp_obj280 = this.socialCenter.StateMachine;
				__temp_stmpvar259 = __temp_obj280;
			}
			Event __temp_arg051;
			ParamEvent<string> __temp_expr141;
			string __temp_evt70;
			__temp_evt70 = "social_empty";
			__temp_expr141 = new ParamEvent<string>(__temp_evt70);
			__temp_arg051 = ((ParamEvent<string>)(__temp_expr141));
			__temp_stmpvar259.SendEvent(__temp_arg051);
		}
		/// <summary>
		/// Sends "social_menu_show" to socialMenu's machine. The menu has four senders (show,
		/// static, hide and empty), all aimed at that one machine.
		/// </summary>
		public virtual void  socialMenu_SocialMenuShow(){
			BaseState __temp_stmpvar260;
			{
				BaseState __temp_obj281;
				__temp_obj281 = this.socialMenu.StateMachine;
				__temp_stmpvar260 = __temp_obj281;
			}
			Event __temp_arg052;
			ParamEvent<string> __temp_expr142;
			string __temp_evt71;
			__temp_evt71 = "social_menu_show";
			__temp_expr142 = new ParamEvent<string>(__temp_evt71);
			__temp_arg052 = ((ParamEvent<string>)(__temp_expr142));
			__temp_stmpvar260.SendEvent(__temp_arg052);
		}
		/// <summary>
		/// Sends "social_menu_static" to socialMenu. Of the four menu names, it is the only one
		/// that is not show, hide or empty.
		/// </summary>
		public virtual void  socialMenu_SocialMenuStatic(){
			BaseState __temp_stmpvar261;
			{
				BaseState __temp_obj282;
				__temp_obj282 = this.socialMenu.StateMachine;
				__temp_stmpvar261 = __temp_obj282;
			}
			Event __temp_arg053;
			ParamEvent<string> __temp_expr143;
			string __temp_evt72;
			__temp_evt72 = "social_menu_static";
			__temp_expr143 = new ParamEvent<string>(__temp_evt72);
			__temp_arg053 = ((ParamEvent<string>)(__temp_expr143));
			__temp_stmpvar261.SendEvent(__temp_arg053);
		}
		/// <summary>
		/// Sends "social_menu_hide" to socialMenu's machine.
		/// </summary>
		public virtual void  socialMenu_SocialMenuHide(){
			BaseState __temp_stmpvar262;
			{
				BaseState __temp_obj283;
				__temp_obj283 = this.socialMenu.StateMachine;
				__temp_stmpvar262 = __temp_obj283;
			}
			Event __temp_arg054;
			ParamEvent<string> __temp_expr144;
			string __temp_evt73;
			__temp_evt73 = "social_menu_hide";
			__temp_expr144 = new ParamEvent<string>(__temp_evt73);
			__temp_arg054 = ((ParamEvent<string>)(__temp_expr144));
			__temp_stmpvar262.SendEvent(__temp_arg054);
		}
		/// <summary>
		/// Sends "social_menu_empty", the last of the four menu names.
		/// </summary>
		public virtual void  socialMenu_SocialMenuEmpty(){
			BaseState __temp_stmpvar263;
			{
				BaseState __temp_obj284;
				__temp_obj284 = this.socialMenu.StateMachine;
				__temp_stmpvar263 = __temp_obj284;
			}
			Event __temp_arg055;
			ParamEvent<string> __temp_expr145;
			string __temp_evt74;
			__temp_evt74 = "social_menu_empty";
			__temp_expr145 = new ParamEvent<string>(__temp_evt74);
			__temp_arg055 = ((ParamEvent<string>)(__temp_expr145));
			__temp_stmpvar263.SendEvent(__temp_arg055);
		}
		/// <summary>
		/// Sends "friends" to the selected node. The names friends, gifts and invites all go to
		/// this one machine, not to the buttons.
		/// </summary>
		public virtual void  selected_Friends(){
			BaseState __temp_stmpvar264;
			{
				BaseState __temp_obj285;
				__temp_obj285 = this.selected.StateMachine;
				__temp_stmpvar264 = __temp_obj285;
			}
			Event __temp_arg056;
			ParamEvent<string> __temp_expr146;
			string __temp_evt75;
			__temp_evt75 = "friends";
			__temp_expr146 = new ParamEvent<string>(__temp_evt75);
			__temp_arg056 = ((ParamEvent<string>)(__temp_expr146));
			__temp_stmpvar264.SendEvent(__temp_arg056);
		}
		/// <summary>
		/// Sends "gifts" to selected. The Gifts button's own machine is addressed separately, by
		/// btnGifts_Up.
		/// </summary>
		public virtual void  selected_Gifts(){
			BaseState __temp_stmpvar265;
			{
				BaseState __temp_obj286;
				__temp_obj286 = this.selected.StateMachine;
				__temp_stmpvar265 = __temp_obj286;
			}
			Event __temp_arg057;
			ParamEvent<string> __temp_expr147;
			string __temp_evt76;
			__temp_evt76 = "gifts";
			__temp_expr147 = new ParamEvent<string>(__temp_evt76);
			__temp_arg057 = ((ParamEvent<string>)(__temp_expr147));
			__temp_stmpvar265.SendEvent(__temp_arg057);
		}
		/// <summary>
		/// Sends "invites" to selected, the third tab name.
		/// </summary>
		public virtual void  selected_Invites(){
			BaseState __temp_stmpvar266;
			{
				BaseState __temp_obj287;
				__temp_obj287 = this.selected.StateMachine;
				__temp_stmpvar266 = __temp_obj287;
			}
			Event __temp_arg058;
			ParamEvent<string> __temp_expr148;
			string __temp_evt77;
			__temp_evt77 = "invites";
			__temp_expr148 = new ParamEvent<string>(__temp_evt77);
			__temp_arg058 = ((ParamEvent<string>)(__temp_expr148));
			__temp_stmpvar266.SendEvent(__temp_arg058);
		}
		/// <summary>
		/// Sends "up" to btnInvites. The same name is also sent by btnGifts_Up, btnFriends_Up,
		/// closeBtn_Up and btnScroll_Up, each to a different machine, so the field chosen decides
		/// the target.
		/// </summary>
		public virtual void  btnInvites_Up(){
			BaseState __temp_stmpvar267;
			{
				BaseState __temp_obj288;
				__temp_obj288 = this.btnInvites.StateMachine;
				__temp_stmpvar267 = __temp_obj288;
			}
			Event __temp_arg059;
			ParamEvent<string> __temp_expr149;
			string __temp_evt78;
			__temp_evt78 = "up";
			__temp_expr149 = new ParamEvent<string>(__temp_evt78);
			__temp_arg059 = ((ParamEvent<string>)(__temp_expr149));
			__temp_stmpvar267.SendEvent(__temp_arg059);
		}
		/// <summary>
		/// Sends "off" to the Invites indicator, not to the button that contains it.
		/// </summary>
		public virtual void  btnInvitesindicator_Off(){
			BaseState __temp_stmpvar268;
			{
				BaseState __temp_obj289;
				__temp_obj289 = this.btnInvitesindicator.StateMachine;
				__temp_stmpvar268 = __temp_obj289;
			}
			Event __temp_arg060;
			ParamEvent<string> __temp_expr150;
			string __temp_evt79;
			__temp_evt79 = "off";
			__temp_expr150 = new ParamEvent<string>(__temp_evt79);
			__temp_arg060 = ((ParamEvent<string>)(__temp_expr150));
			__temp_stmpvar268.SendEvent(__temp_arg060);
		}
		/// <summary>
		/// Sends "on" to the Invites indicator, the counterpart of btnInvitesindicator_Off.
		/// </summary>
		public virtual void  btnInvitesindicator_On(){
			BaseState __temp_stmpvar269;
			{
				BaseState __temp_obj290;
				__temp_obj290 = this.btnInvitesindicator.StateMachine;
				__temp_stmpvar269 = __temp_obj290;
			}
			Event __temp_arg061;
			ParamEvent<string> __temp_expr151;
			string __temp_evt80;
			__temp_evt80 = "on";
			__temp_expr151 = new ParamEvent<string>(__temp_evt80);
			__temp_arg061 = ((ParamEvent<string>)(__temp_expr151));
			__temp_stmpvar269.SendEvent(__temp_arg061);
		}
		/// <summary>
		/// Sends "up" to btnGifts' machine.
		/// </summary>
		public virtual void  btnGifts_Up(){
			BaseState __temp_stmpvar270;
			{
				BaseState __temp_obj291;
				__temp_obj291 = this.btnGifts.StateMachine;
				__temp_stmpvar270 = __temp_obj291;
			}
			Event __temp_arg062;
			ParamEvent<string> __temp_expr152;
			string __temp_evt81;
			__temp_evt81 = "up";
			__temp_expr152 = new ParamEvent<string>(__temp_evt81);
			__temp_arg062 = ((ParamEvent<string>)(__temp_expr152));
			__temp_stmpvar270.SendEvent(__temp_arg062);
		}
		/// <summary>
		/// Sends "off" to the Gifts indicator, found by the "indicator" id under btnGifts.
		/// </summary>
		public virtual void  btnGiftsindicator_Off(){
			BaseState __temp_stmpvar271;
			{
				BaseState __temp_obj292;
				__temp_obj292 = this.btnGiftsindicator.StateMachine;
				__temp_stmpvar271 = __temp_obj292;
			}
			Event __temp_arg063;
			ParamEvent<string> __temp_expr153;
			string __temp_evt82;
			__temp_evt82 = "off";
			__temp_expr153 = new ParamEvent<string>(__temp_evt82);
			__temp_arg063 = ((ParamEvent<string>)(__temp_expr153));
			__temp_stmpvar271.SendEvent(__temp_arg063);
		}
		/// <summary>
		/// Sends "on" to the Gifts indicator.
		/// </summary>
		public virtual void  btnGiftsindicator_On(){
			BaseState __temp_stmpvar272;
			{
				BaseState __temp_obj293;
				__temp_obj293 = this.btnGiftsindicator.StateMachine;
				__temp_stmpvar272 = __temp_obj293;
			}
			Event __temp_arg064;
			ParamEvent<string> __temp_expr154;
			string __temp_evt83;
			__temp_evt83 = "on";
			__temp_expr154 = new ParamEvent<string>(__temp_evt83);
			__temp_arg064 = ((ParamEvent<string>)(__temp_expr154));
			__temp_stmpvar272.SendEvent(__temp_arg064);
		}
		/// <summary>
		/// Sends "up" to btnFriends' machine.
		/// </summary>
		public virtual void  btnFriends_Up(){
			BaseState __temp_stmpvar273;
			{
				BaseState __temp_obj294;
				__temp_obj294 = this.btnFriends.StateMachine;
				__temp_stmpvar273 = __temp_obj294;
			}
			Event __temp_arg065;
			ParamEvent<string> __temp_expr155;
			string __temp_evt84;
			__temp_evt84 = "up";
			__temp_expr155 = new ParamEvent<string>(__temp_evt84);
			__temp_arg065 = ((ParamEvent<string>)(__temp_expr155));
			__temp_stmpvar273.SendEvent(__temp_arg065);
		}
		/// <summary>
		/// Sends "off" to the Friends indicator.
		/// </summary>
		public virtual void  btnFriendsindicator_Off(){
			BaseState __temp_stmpvar274;
			{
				BaseState __temp_obj295;
				__temp_obj295 = this.btnFriendsindicator.StateMachine;
				__temp_stmpvar274 = __temp_obj295;
			}
			Event __temp_arg066;
			ParamEvent<string> __temp_expr156;
			string __temp_evt85;
			__temp_evt85 = "off";
			__temp_expr156 = new ParamEvent<string>(__temp_evt85);
			__temp_arg066 = ((ParamEvent<string>)(__temp_expr156));
			__temp_stmpvar274.SendEvent(__temp_arg066);
		}
		/// <summary>
		/// Sends "on" to the Friends indicator, the last of the indicator senders.
		/// </summary>
		public virtual void  btnFriendsindicator_On(){
			BaseState __temp_stmpvar275;
			{
				BaseState __temp_obj296;
				__temp_obj296 = this.btnFriendsindicator.StateMachine;
				__temp_stmpvar275 = __temp_obj296;
			}
			Event __temp_arg067;
			ParamEvent<string> __temp_expr157;
			string __temp_evt86;
			__temp_evt86 = "on";
			__temp_expr157 = new ParamEvent<string>(__temp_evt86);
			__temp_arg067 = ((ParamEvent<string>)(__temp_expr157));
			__temp_stmpvar275.SendEvent(__temp_arg067);
		}
		/// <summary>
		/// Sends "benefits_empty" to the Invite benefits panel. The Gifts panel has senders with
		/// the same three names but its own machine.
		/// </summary>
		public virtual void  benefitsPanelInvite_BenefitsEmpty(){
			BaseState __temp_stmpvar276;
			{
				BaseState __temp_obj297;
				__temp_obj297 = this.benefitsPanelInvite.StateMachine;
				__temp_stmpvar276 = __temp_obj297;
			}
			Event __temp_arg068;
			ParamEvent<string> __temp_expr158;
			string __temp_evt87;
			__temp_evt87 = "benefits_empty";
			__temp_expr158 = new ParamEvent<string>(__temp_evt87);
			__temp_arg068 = ((ParamEvent<string>)(__temp_expr158));
			__temp_stmpvar276.SendEvent(__temp_arg068);
		}
		/// <summary>
		/// Sends "benefits_show" to benefitsPanelInvite.
		/// </summary>
		public virtual void  benefitsPanelInvite_BenefitsShow(){
			BaseState __temp_stmpvar277;
			{
				BaseState __temp_obj298;
				__temp_obj298 = this.benefitsPanelInvite.StateMachine;
				__temp_stmpvar277 = __temp_obj298;
			}
			Event __temp_arg069;
			ParamEvent<string> __temp_expr159;
			string __temp_evt88;
			__temp_evt88 = "benefits_show";
			__temp_expr159 = new ParamEvent<string>(__temp_evt88);
			__temp_arg069 = ((ParamEvent<string>)(__temp_expr159));
			__temp_stmpvar277.SendEvent(__temp_arg069);
		}
		/// <summary>
		/// Sends "benefits_hide" to benefitsPanelInvite.
		/// </summary>
		public virtual void  benefitsPanelInvite_BenefitsHide(){
			BaseState __temp_stmpvar278;
			{
				BaseState __temp_obj299;
				__temp_obj299 = this.benefitsPanelInvite.StateMachine;
				__temp_stmpvar278 = __temp_obj299;
			}
			Event __temp_arg070;
			ParamEvent<string> __temp_expr160;
			string __temp_evt89;
			__temp_evt89 = "benefits_hide";
			__temp_expr160 = new ParamEvent<string>(__temp_evt89);
			__temp_arg070 = ((ParamEvent<string>)(__temp_expr160));
			__temp_stmpvar278.SendEvent(__temp_arg070);
		}
		/// <summary>
		/// Sends "logo8" to the Invite panel's league node. The name is the method suffix in lower
		/// case. The 30 Invite logo senders are declared in mixed order, so search by name, not by
		/// position.
		/// </summary>
		public virtual void  benefitsPanelInviteinfoContentinfoleague_Logo8(){
			BaseState __temp_stmpvar279;
			{
				BaseState __temp_obj300;
				__temp_obj300 = this.benefitsPanelInviteinfoContentinfoleague.StateMachine;
				__temp_stmpvar279 = __temp_obj300;
			}
			Event __temp_arg071;
			ParamEvent<string> __temp_expr161;
			string __temp_evt90;
			__temp_evt90 = "logo8";
			__temp_expr161 = new ParamEvent<string>(__temp_evt90);
			__temp_arg071 = ((ParamEvent<string>)(__temp_expr161));
			__temp_stmpvar279.SendEvent(__temp_arg071);
		}
		/// <summary>
		/// Sends "logo100" to the Invite league node.
		/// </summary>
		public virtual void  benefitsPanelInviteinfoContentinfoleague_Logo100(){
			BaseState __temp_stmpvar280;
			{
				BaseState __temp_obj301;
				__temp_obj301 = this.benefitsPanelInviteinfoContentinfoleague.StateMachine;
				__temp_stmpvar280 = __temp_obj301;
			}
			Event __temp_arg072;
			ParamEvent<string> __temp_expr162;
			string __temp_evt91;
			__temp_evt91 = "logo100";
			__temp_expr162 = new ParamEvent<string>(__temp_evt91);
			__temp_arg072 = ((ParamEvent<string>)(__temp_expr162));
			__temp_stmpvar280.SendEvent(__temp_arg072);
		}
		/// <summary>
		/// Sends "logo7" to the Invite league node.
		/// </summary>
		public virtual void  benefitsPanelInviteinfoContentinfoleague_Logo7(){
			BaseState __temp_stmpvar281;
			{
				BaseState __temp_obj302;
				__temp_obj302 = this.benefitsPanelInviteinfoContentinfoleague.StateMachine;
				__temp_stmpvar281 = __temp_obj302;
			}
			Event __temp_arg073;
			ParamEvent<string> __temp_expr163;
			string __temp_evt92;
			__temp_evt92 = "logo7";
			__temp_expr163 = new ParamEvent<string>(__temp_evt92);
			__temp_arg073 = ((ParamEvent<string>)(__temp_expr163));
			__temp_stmpvar281.SendEvent(__temp_arg073);
		}
		/// <summary>
		/// Sends "logo110" to the Invite league node.
		/// </summary>
		public virtual void  benefitsPanelInviteinfoContentinfoleague_Logo110(){
			BaseState __temp_stmpvar282;
			{
				BaseState __temp_obj303;
				__temp_obj303 = this.benefitsPanelInviteinfoContentinfoleague.StateMachine;
				__temp_stmpvar282 = __temp_obj303;
			}
			Event __temp_arg074;
			ParamEvent<string> __temp_expr164;
			string __temp_evt93;
			__temp_evt93 = "logo110";
			__temp_expr164 = new ParamEvent<string>(__temp_evt93);
			__temp_arg074 = ((ParamEvent<string>)(__temp_expr164));
			__temp_stmpvar282.SendEvent(__temp_arg074);
		}
		/// <summary>
		/// Sends "logo120" to the Invite league node.
		/// </summary>
		public virtual void  benefitsPanelInviteinfoContentinfoleague_Logo120(){
			BaseState __temp_stmpvar283;
			{
				BaseState __temp_obj304;
				__temp_obj304 = this.benefitsPanelInviteinfoContentinfoleague.StateMachine;
				__temp_stmpvar283 = __temp_obj304;
			}
			Event __temp_arg075;
			ParamEvent<string> __temp_expr165;
			string __temp_evt94;
			__temp_evt94 = "logo120";
			__temp_expr165 = new ParamEvent<string>(__temp_evt94);
			__temp_arg075 = ((ParamEvent<string>)(__temp_expr165));
			__temp_stmpvar283.SendEvent(__temp_arg075);
		}
		/// <summary>
		/// Sends "logo130" to the Invite league node.
		/// </summary>
		public virtual void  benefitsPanelInviteinfoContentinfoleague_Logo130(){
			BaseState __temp_stmpvar284;
			{
				BaseState __temp_obj305;
				__temp_obj305 = this.benefitsPanelInviteinfoContentinfoleague.StateMachine;
				__temp_stmpvar284 = __temp_obj305;
			}
			Event __temp_arg076;
			ParamEvent<string> __temp_expr166;
			string __temp_evt95;
			__temp_evt95 = "logo130";
			__temp_expr166 = new ParamEvent<string>(__temp_evt95);
			__temp_arg076 = ((ParamEvent<string>)(__temp_expr166));
			__temp_stmpvar284.SendEvent(__temp_arg076);
		}
		/// <summary>
		/// Sends "logo6" to the Invite league node.
		/// </summary>
		public virtual void  benefitsPanelInviteinfoContentinfoleague_Logo6(){
			BaseState __temp_stmpvar285;
			{
				BaseState __temp_obj306;
				__temp_obj306 = this.benefitsPanelInviteinfoContentinfoleague.StateMachine;
				__temp_stmpvar285 = __temp_obj306;
			}
			Event __temp_arg077;
			ParamEvent<string> __temp_expr167;
			string __temp_evt96;
			__temp_evt96 = "logo6";
			__temp_expr167 = new ParamEvent<string>(__temp_evt96);
			__temp_arg077 = ((ParamEvent<string>)(__temp_expr167));
			__temp_stmpvar285.SendEvent(__temp_arg077);
		}
		/// <summary>
		/// Sends "logo140" to the Invite league node.
		/// </summary>
		public virtual void  benefitsPanelInviteinfoContentinfoleague_Logo140(){
			BaseState __temp_stmpvar286;
			{
				BaseState __temp_obj307;
				__temp_obj307 = this.benefitsPanelInviteinfoContentinfoleague.StateMachine;
				__temp_stmpvar286 = __temp_obj307;
			}
			Event __temp_arg078;
			ParamEvent<string> __temp_expr168;
			string __temp_evt97;
			__temp_evt97 = "logo140";
			__temp_expr168 = new ParamEvent<string>(__temp_evt97);
			__temp_arg078 = ((ParamEvent<string>)(__temp_expr168));
			__temp_stmpvar286.SendEvent(__temp_arg078);
		}
		/// <summary>
		/// Sends "logo150" to the Invite league node.
		/// </summary>
		public virtual void  benefitsPanelInviteinfoContentinfoleague_Logo150(){
			BaseState __temp_stmpvar287;
			{
				BaseState __temp_obj308;
				__temp_obj308 = this.benefitsPanelInviteinfoContentinfoleague.StateMachine;
				__temp_stmpvar287 = __temp_obj308;
			}
			Event __temp_arg079;
			ParamEvent<string> __temp_expr169;
			string __temp_evt98;
			__temp_evt98 = "logo150";
			__temp_expr169 = new ParamEvent<string>(__temp_evt98);
			__temp_arg079 = ((ParamEvent<string>)(__temp_expr169));
			__temp_stmpvar287.SendEvent(__temp_arg079);
		}
		/// <summary>
		/// Sends "logo160" to the Invite league node.
		/// </summary>
		public virtual void  benefitsPanelInviteinfoContentinfoleague_Logo160(){
			BaseState __temp_stmpvar288;
			{
				BaseState __temp_obj309;
				__temp_obj309 = this.benefitsPanelInviteinfoContentinfoleague.StateMachine;
				__temp_stmpvar288 = __temp_obj309;
			}
			Event __temp_arg080;
			ParamEvent<string> __temp_expr170;
			string __temp_evt99;
			__temp_evt99 = "logo160";
			__temp_expr170 = new ParamEvent<string>(__temp_evt99);
			__temp_arg080 = ((ParamEvent<string>)(__temp_expr170));
			__temp_stmpvar288.SendEvent(__temp_arg080);
		}
		/// <summary>
		/// Sends "logo5" to the Invite league node.
		/// </summary>
		public virtual void  benefitsPanelInviteinfoContentinfoleague_Logo5(){
			BaseState __temp_stmpvar289;
			{
				BaseState __temp_obj310;
				__temp_obj310 = this.benefitsPanelInviteinfoContentinfoleague.StateMachine;
				__temp_stmpvar289 = __temp_obj310;
			}
			Event __temp_arg081;
			ParamEvent<string> __temp_expr171;
			string __temp_evt100;
			__temp_evt100 = "logo5";
			__temp_expr171 = new ParamEvent<string>(__temp_evt100);
			__temp_arg081 = ((ParamEvent<string>)(__temp_expr171));
			__temp_stmpvar289.SendEvent(__temp_arg081);
		}
		/// <summary>
		/// Sends "logo170" to the Invite league node.
		/// </summary>
		public virtual void  benefitsPanelInviteinfoContentinfoleague_Logo170(){
			BaseState __temp_stmpvar290;
			{
				BaseState __temp_obj311;
				__temp_obj311 = this.benefitsPanelInviteinfoContentinfoleague.StateMachine;
				__temp_stmpvar290 = __temp_obj311;
			}
			Event __temp_arg082;
			ParamEvent<string> __temp_expr172;
			string __temp_evt101;
			__temp_evt101 = "logo170";
			__temp_expr172 = new ParamEvent<string>(__temp_evt101);
			__temp_arg082 = ((ParamEvent<string>)(__temp_expr172));
			__temp_stmpvar290.SendEvent(__temp_arg082);
		}
		/// <summary>
		/// Sends "logo4" to the Invite league node.
		/// </summary>
		public virtual void  benefitsPanelInviteinfoContentinfoleague_Logo4(){
			BaseState __temp_stmpvar291;
			{
				BaseState __temp_obj312;
				__temp_obj312 = this.benefitsPanelInviteinfoContentinfoleague.StateMachine;
				__temp_stmpvar291 = __temp_obj312;
			}
			Event __temp_arg083;
			ParamEvent<string> __temp_expr173;
			string __temp_evt102;
			__temp_evt102 = "logo4";
			__temp_expr173 = new ParamEvent<string>(__temp_evt102);
			__temp_arg083 = ((ParamEvent<string>)(__temp_expr173));
			__temp_stmpvar291.SendEvent(__temp_arg083);
		}
		/// <summary>
		/// Sends "logo180" to the Invite league node.
		/// </summary>
		public virtual void  benefitsPanelInviteinfoContentinfoleague_Logo180(){
			BaseState __temp_stmpvar292;
			{
				BaseState __temp_obj313;
				__temp_obj313 = this.benefitsPanelInviteinfoContentinfoleague.StateMachine;
				__temp_stmpvar292 = __temp_obj313;
			}
			Event __temp_arg084;
			ParamEvent<string> __temp_expr174;
			string __temp_evt103;
			__temp_evt103 = "logo180";
			__temp_expr174 = new ParamEvent<string>(__temp_evt103);
			__temp_arg084 = ((ParamEvent<string>)(__temp_expr174));
			__temp_stmpvar292.SendEvent(__temp_arg084);
		}
		/// <summary>
		/// Sends "logo3" to the Invite league node.
		/// </summary>
		public virtual void  benefitsPanelInviteinfoContentinfoleague_Logo3(){
			BaseState __temp_stmpvar293;
			{
				BaseState __temp_obj314;
				__temp_obj314 = this.benefitsPanelInviteinfoContentinfoleague.StateMachine;
				__temp_stmpvar293 = __temp_obj314;
			}
			Event __temp_arg085;
			ParamEvent<string> __temp_expr175;
			string __temp_evt104;
			__temp_evt104 = "logo3";
			__temp_expr175 = new ParamEvent<string>(__temp_evt104);
			__temp_arg085 = ((ParamEvent<string>)(__temp_expr175));
			__temp_stmpvar293.SendEvent(__temp_arg085);
		}
		/// <summary>
		/// Sends "logo190" to the Invite league node.
		/// </summary>
		public virtual void  benefitsPanelInviteinfoContentinfoleague_Logo190(){
			BaseState __temp_stmpvar294;
			{
				BaseState __temp_obj315;
				__temp_obj315 = this.benefitsPanelInviteinfoContentinfoleague.StateMachine;
				__temp_stmpvar294 = __temp_obj315;
			}
			Event __temp_arg086;
			ParamEvent<string> __temp_expr176;
			string __temp_evt105;
			__temp_evt105 = "logo190";
			__temp_expr176 = new ParamEvent<string>(__temp_evt105);
			__temp_arg086 = ((ParamEvent<string>)(__temp_expr176));
			__temp_stmpvar294.SendEvent(__temp_arg086);
		}
		/// <summary>
		/// Sends "logo2" to the Invite league node.
		/// </summary>
		public virtual void  benefitsPanelInviteinfoContentinfoleague_Logo2(){
			BaseState __temp_stmpvar295;
			{
				BaseState __temp_obj316;
				__temp_obj316 = this.benefitsPanelInviteinfoContentinfoleague.StateMachine;
				__temp_stmpvar295 = __temp_obj316;
			}
			Event __temp_arg087;
			ParamEvent<string> __temp_expr177;
			string __temp_evt106;
			__temp_evt106 = "logo2";
			__temp_expr177 = new ParamEvent<string>(__temp_evt106);
			__temp_arg087 = ((ParamEvent<string>)(__temp_expr177));
			__temp_stmpvar295.SendEvent(__temp_arg087);
		}
		/// <summary>
		/// Sends "logo200" to the Invite league node.
		/// </summary>
		public virtual void  benefitsPanelInviteinfoContentinfoleague_Logo200(){
			BaseState __temp_stmpvar296;
			{
				BaseState __temp_obj317;
				__temp_obj317 = this.benefitsPanelInviteinfoContentinfoleague.StateMachine;
				__temp_stmpvar296 = __temp_obj317;
			}
			Event __temp_arg088;
			ParamEvent<string> __temp_expr178;
			string __temp_evt107;
			__temp_evt107 = "logo200";
			__temp_expr178 = new ParamEvent<string>(__temp_evt107);
			__temp_arg088 = ((ParamEvent<string>)(__temp_expr178));
			__temp_stmpvar296.SendEvent(__temp_arg088);
		}
		/// <summary>
		/// Sends "logo210" to the Invite league node.
		/// </summary>
		public virtual void  benefitsPanelInviteinfoContentinfoleague_Logo210(){
			BaseState __temp_stmpvar297;
			{
				BaseState __temp_obj318;
				__temp_obj318 = this.benefitsPanelInviteinfoContentinfoleague.StateMachine;
				__temp_stmpvar297 = __temp_obj318;
			}
			Event __temp_arg089;
			ParamEvent<string> __temp_expr179;
			string __temp_evt108;
			__temp_evt108 = "logo210";
			__temp_expr179 = new ParamEvent<string>(__temp_evt108);
			__temp_arg089 = ((ParamEvent<string>)(__temp_expr179));
			__temp_stmpvar297.SendEvent(__temp_arg089);
		}
		/// <summary>
		/// Sends "logo220" to the Invite league node.
		/// </summary>
		public virtual void  benefitsPanelInviteinfoContentinfoleague_Logo220(){
			BaseState __temp_stmpvar298;
			{
				BaseState __temp_obj319;
				__temp_obj319 = this.benefitsPanelInviteinfoContentinfoleague.StateMachine;
				__temp_stmpvar298 = __temp_obj319;
			}
			Event __temp_arg090;
			ParamEvent<string> __temp_expr180;
			string __temp_evt109;
			__temp_evt109 = "logo220";
			__temp_expr180 = new ParamEvent<string>(__temp_evt109);
			__temp_arg090 = ((ParamEvent<string>)(__temp_expr180));
			__temp_stmpvar298.SendEvent(__temp_arg090);
		}
		/// <summary>
		/// Sends "logo1", the lowest number in the Invite family.
		/// </summary>
		public virtual void  benefitsPanelInviteinfoContentinfoleague_Logo1(){
			BaseState __temp_stmpvar299;
			{
				BaseState __temp_obj320;
				__temp_obj320 = this.benefitsPanelInviteinfoContentinfoleague.StateMachine;
				__temp_stmpvar299 = __temp_obj320;
			}
			Event __temp_arg091;
			ParamEvent<string> __temp_expr181;
			string __temp_evt110;
			__temp_evt110 = "logo1";
			__temp_expr181 = new ParamEvent<string>(__temp_evt110);
			__temp_arg091 = ((ParamEvent<string>)(__temp_expr181));
			__temp_stmpvar299.SendEvent(__temp_arg091);
		}
		/// <summary>
		/// Sends "logo230" to the Invite league node.
		/// </summary>
		public virtual void  benefitsPanelInviteinfoContentinfoleague_Logo230(){
			BaseState __temp_stmpvar300;
			{
				BaseState __temp_obj321;
				__temp_obj321 = this.benefitsPanelInviteinfoContentinfoleague.StateMachine;
				__temp_stmpvar300 = __temp_obj321;
			}
			Event __temp_arg092;
			ParamEvent<string> __temp_expr182;
			string __temp_evt111;
			__temp_evt111 = "logo230";
			__temp_expr182 = new ParamEvent<string>(__temp_evt111);
			__temp_arg092 = ((ParamEvent<string>)(__temp_expr182));
			__temp_stmpvar300.SendEvent(__temp_arg092);
		}
		/// <summary>
		/// Sends "logo240" to the Invite league node.
		/// </summary>
		public virtual void  benefitsPanelInviteinfoContentinfoleague_Logo240(){
			BaseState __temp_stmpvar301;
			{
				BaseState __temp_obj322;
				__temp_obj322 = this.benefitsPanelInviteinfoContentinfoleague.StateMachine;
				__temp_stmpvar301 = __temp_obj322;
			}
			Event __temp_arg093;
			ParamEvent<string> __temp_expr183;
			string __temp_evt112;
			__temp_evt112 = "logo240";
			__temp_expr183 = new ParamEvent<string>(__temp_evt112);
			__temp_arg093 = ((ParamEvent<string>)(__temp_expr183));
			__temp_stmpvar301.SendEvent(__temp_arg093);
		}
		/// <summary>
		/// Sends "logo250" to the Invite league node.
		/// </summary>
		public virtual void  benefitsPanelInviteinfoContentinfoleague_Logo250(){
			BaseState __temp_stmpvar302;
			{
				BaseState __temp_obj323;
				__temp_obj323 = this.benefitsPanelInviteinfoContentinfoleague.StateMachine;
				__temp_stmpvar302 = __temp_obj323;
			}
			Event __temp_arg094;
			ParamEvent<string> __temp_expr184;
			string __temp_evt113;
			__temp_evt113 = "logo250";
			__temp_expr184 = new ParamEvent<string>(__temp_evt113);
			__temp_arg094 = ((ParamEvent<string>)(__temp_expr184));
			__temp_stmpvar302.SendEvent(__temp_arg094);
		}
		/// <summary>
		/// Sends "logo9" to the Invite league node.
		/// </summary>
		public virtual void  benefitsPanelInviteinfoContentinfoleague_Logo9(){
			BaseState __temp_stmpvar303;
			{
				BaseState __temp_obj324;
				__temp_obj324 = this.benefitsPanelInviteinfoContentinfoleague.StateMachine;
				__temp_stmpvar303 = __temp_obj324;
			}
			Event __temp_arg095;
			ParamEvent<string> __temp_expr185;
			string __temp_evt114;
			__temp_evt114 = "logo9";
			__temp_expr185 = new ParamEvent<string>(__temp_evt114);
			__temp_arg095 = ((ParamEvent<string>)(__temp_expr185));
			__temp_stmpvar303.SendEvent(__temp_arg095);
		}
		/// <summary>
		/// Sends "logo260" to the Invite league node.
		/// </summary>
		public virtual void  benefitsPanelInviteinfoContentinfoleague_Logo260(){
			BaseState __temp_stmpvar304;
			{
				BaseState __temp_obj325;
				__temp_obj325 = this.benefitsPanelInviteinfoContentinfoleague.StateMachine;
				__temp_stmpvar304 = __temp_obj325;
			}
			Event __temp_arg096;
			ParamEvent<string> __temp_expr186;
			string __temp_evt115;
			__temp_evt115 = "logo260";
			__temp_expr186 = new ParamEvent<string>(__temp_evt115);
			__temp_arg096 = ((ParamEvent<string>)(__temp_expr186));
			__temp_stmpvar304.SendEvent(__temp_arg096);
		}
		/// <summary>
		/// Sends "logo270" to the Invite league node.
		/// </summary>
		public virtual void  benefitsPanelInviteinfoContentinfoleague_Logo270(){
			BaseState __temp_stmpvar305;
			{
				BaseState __temp_obj326;
				__temp_obj326 = this.benefitsPanelInviteinfoContentinfoleague.StateMachine;
				__temp_stmpvar305 = __temp_obj326;
			}
			Event __temp_arg097;
			ParamEvent<string> __temp_expr187;
			string __temp_evt116;
			__temp_evt116 = "logo270";
			__temp_expr187 = new ParamEvent<string>(__temp_evt116);
			__temp_arg097 = ((ParamEvent<string>)(__temp_expr187));
			__temp_stmpvar305.SendEvent(__temp_arg097);
		}
		/// <summary>
		/// Sends "logo280" to the Invite league node.
		/// </summary>
		public virtual void  benefitsPanelInviteinfoContentinfoleague_Logo280(){
			BaseState __temp_stmpvar306;
			{
				BaseState __temp_obj327;
				__temp_obj327 = this.benefitsPanelInviteinfoContentinfoleague.StateMachine;
				__temp_stmpvar306 = __temp_obj327;
			}
			Event __temp_arg098;
			ParamEvent<string> __temp_expr188;
			string __temp_evt117;
			__temp_evt117 = "logo280";
			__temp_expr188 = new ParamEvent<string>(__temp_evt117);
			__temp_arg098 = ((ParamEvent<string>)(__temp_expr188));
			__temp_stmpvar306.SendEvent(__temp_arg098);
		}
		/// <summary>
		/// Sends "logo10", the highest of the single-step numbers.
		/// </summary>
		public virtual void  benefitsPanelInviteinfoContentinfoleague_Logo10(){
			BaseState __temp_stmpvar307;
			{
				BaseState __temp_obj328;
				__temp_obj328 = this.benefitsPanelInviteinfoContentinfoleague.StateMachine;
				__temp_stmpvar307 = __temp_obj328;
			}
			Event __temp_arg099;
			ParamEvent<string> __temp_expr189;
			string __temp_evt118;
			__temp_evt118 = "logo10";
			__temp_expr189 = new ParamEvent<string>(__temp_evt118);
			__temp_arg099 = ((ParamEvent<string>)(__temp_expr189));
			__temp_stmpvar307.SendEvent(__temp_arg099);
		}
		/// <summary>
		/// Sends "logo290", the highest number and the last Invite logo sender.
		/// </summary>
		public virtual void  benefitsPanelInviteinfoContentinfoleague_Logo290(){
			BaseState __temp_stmpvar308;
			{
				BaseState __temp_obj329;
				__temp_obj329 = this.benefitsPanelInviteinfoContentinfoleague.StateMachine;
				__temp_stmpvar308 = __temp_obj329;
			}
			Event __temp_arg0100;
			ParamEvent<string> __temp_expr190;
			string __temp_evt119;
			__temp_evt119 = "logo290";
			__temp_expr190 = new ParamEvent<string>(__temp_evt119);
			__temp_arg0100 = ((ParamEvent<string>)(__temp_expr190));
			__temp_stmpvar308.SendEvent(__temp_arg0100);
		}
		/// <summary>
		/// Sends "benefits_empty" to the Gifts benefits panel. These are the same names as the
		/// Invite trio, sent to the other panel's machine.
		/// </summary>
		public virtual void  benefitsPanelGifts_BenefitsEmpty(){
			BaseState __temp_stmpvar309;
			{
				BaseState __temp_obj330;
				__temp_obj330 = this.benefitsPanelGifts.StateMachine;
				__temp_stmpvar309 = __temp_obj330;
			}
			Event __temp_arg0101;
			ParamEvent<string> __temp_expr191;
			string __temp_evt120;
			__temp_evt120 = "benefits_empty";
			__temp_expr191 = new ParamEvent<string>(__temp_evt120);
			__temp_arg0101 = ((ParamEvent<string>)(__temp_expr191));
			__temp_stmpvar309.SendEvent(__temp_arg0101);
		}
		/// <summary>
		/// Sends "benefits_show" to benefitsPanelGifts.
		/// </summary>
		public virtual void  benefitsPanelGifts_BenefitsShow(){
			BaseState __temp_stmpvar310;
			{
				BaseState __temp_obj331;
				__temp_obj331 = this.benefitsPanelGifts.StateMachine;
				__temp_stmpvar310 = __temp_obj331;
			}
			Event __temp_arg0102;
			ParamEvent<string> __temp_expr192;
			string __temp_evt121;
			__temp_evt121 = "benefits_show";
			__temp_expr192 = new ParamEvent<string>(__temp_evt121);
			__temp_arg0102 = ((ParamEvent<string>)(__temp_expr192));
			__temp_stmpvar310.SendEvent(__temp_arg0102);
		}
		/// <summary>
		/// Sends "benefits_hide" to benefitsPanelGifts.
		/// </summary>
		public virtual void  benefitsPanelGifts_BenefitsHide(){
			BaseState __temp_stmpvar311;
			{
				BaseState __temp_obj332;
				__temp_obj332 = this.benefitsPanelGifts.StateMachine;
				__temp_stmpvar311 = __temp_obj332;
			}
			Event __temp_arg0103;
			ParamEvent<string> __temp_expr193;
			string __temp_evt122;
			__temp_evt122 = "benefits_hide";
			__temp_expr193 = new ParamEvent<string>(__temp_evt122);
			__temp_arg0103 = ((ParamEvent<string>)(__temp_expr193));
			__temp_stmpvar311.SendEvent(__temp_arg0103);
		}
		/// <summary>
		/// Sends "logo8" to the Gifts league node. The Gifts family mirrors the Invite family in
		/// names and order and differs only in the field it reads.
		/// </summary>
		public virtual void  benefitsPanelGiftsinfoContentinfoleague_Logo8(){
			BaseState __temp_stmpvar312;
			{
				BaseState __temp_obj333;
				__temp_obj333 = this.benefitsPanelGiftsinfoContentinfoleague.StateMachine;
				__temp_stmpvar312 = __temp_obj333;
			}
			Event __temp_arg0104;
			ParamEvent<string> __temp_expr194;
			string __temp_evt123;
			__temp_evt123 = "logo8";
			__temp_expr194 = new ParamEvent<string>(__temp_evt123);
			__temp_arg0104 = ((ParamEvent<string>)(__temp_expr194));
			__temp_stmpvar312.SendEvent(__temp_arg0104);
		}
		/// <summary>
		/// Sends "logo100" to the Gifts league node.
		/// </summary>
		public virtual void  benefitsPanelGiftsinfoContentinfoleague_Logo100(){
			BaseState __temp_stmpvar313;
			{
				BaseState __temp_obj334;
				__temp_obj334 = this.benefitsPanelGiftsinfoContentinfoleague.StateMachine;
				__temp_stmpvar313 = __temp_obj334;
			}
			Event __temp_arg0105;
			ParamEvent<string> __temp_expr195;
			string __temp_evt124;
			__temp_evt124 = "logo100";
			__temp_expr195 = new ParamEvent<string>(__temp_evt124);
			__temp_arg0105 = ((ParamEvent<string>)(__temp_expr195));
			__temp_stmpvar313.SendEvent(__temp_arg0105);
		}
		/// <summary>
		/// Sends "logo7" to the Gifts league node.
		/// </summary>
		public virtual void  benefitsPanelGiftsinfoContentinfoleague_Logo7(){
			BaseState __temp_stmpvar314;
			{
				BaseState __temp_obj335;
				__temp_obj335 = this.benefitsPanelGiftsinfoContentinfoleague.StateMachine;
				__temp_stmpvar314 = __temp_obj335;
			}
			Event __temp_arg0106;
			ParamEvent<string> __temp_expr196;
			string __temp_evt125;
			__temp_evt125 = "logo7";
			__temp_expr196 = new ParamEvent<string>(__temp_evt125);
			__temp_arg0106 = ((ParamEvent<string>)(__temp_expr196));
			__temp_stmpvar314.SendEvent(__temp_arg0106);
		}
		/// <summary>
		/// Sends "logo110" to the Gifts league node.
		/// </summary>
		public virtual void  benefitsPanelGiftsinfoContentinfoleague_Logo110(){
			BaseState __temp_stmpvar315;
			{
				BaseState __temp_obj336;
				__temp_obj336 = this.benefitsPanelGiftsinfoContentinfoleague.StateMachine;
				__temp_stmpvar315 = __temp_obj336;
			}
			Event __temp_arg0107;
			ParamEvent<string> __temp_expr197;
			string __temp_evt126;
			__temp_evt126 = "logo110";
			__temp_expr197 = new ParamEvent<string>(__temp_evt126);
			__temp_arg0107 = ((ParamEvent<string>)(__temp_expr197));
			__temp_stmpvar315.SendEvent(__temp_arg0107);
		}
		/// <summary>
		/// Sends "logo120" to the Gifts league node.
		/// </summary>
		public virtual void  benefitsPanelGiftsinfoContentinfoleague_Logo120(){
			BaseState __temp_stmpvar316;
			{
				BaseState __temp_obj337;
				__temp_obj337 = this.benefitsPanelGiftsinfoContentinfoleague.StateMachine;
				__temp_stmpvar316 = __temp_obj337;
			}
			Event __temp_arg0108;
			ParamEvent<string> __temp_expr198;
			string __temp_evt127;
			__temp_evt127 = "logo120";
			__temp_expr198 = new ParamEvent<string>(__temp_evt127);
			__temp_arg0108 = ((ParamEvent<string>)(__temp_expr198));
			__temp_stmpvar316.SendEvent(__temp_arg0108);
		}
		/// <summary>
		/// Sends "logo130" to the Gifts league node.
		/// </summary>
		public virtual void  benefitsPanelGiftsinfoContentinfoleague_Logo130(){
			BaseState __temp_stmpvar317;
			{
				BaseState __temp_obj338;
				__temp_obj338 = this.benefitsPanelGiftsinfoContentinfoleague.StateMachine;
				__temp_stmpvar317 = __temp_obj338;
			}
			Event __temp_arg0109;
			ParamEvent<string> __temp_expr199;
			string __temp_evt128;
			__temp_evt128 = "logo130";
			__temp_expr199 = new ParamEvent<string>(__temp_evt128);
			__temp_arg0109 = ((ParamEvent<string>)(__temp_expr199));
			__temp_stmpvar317.SendEvent(__temp_arg0109);
		}
		/// <summary>
		/// Sends "logo6" to the Gifts league node.
		/// </summary>
		public virtual void  benefitsPanelGiftsinfoContentinfoleague_Logo6(){
			BaseState __temp_stmpvar318;
			{
				BaseState __temp_obj339;
				__temp_obj339 = this.benefitsPanelGiftsinfoContentinfoleague.StateMachine;
				__temp_stmpvar318 = __temp_obj339;
			}
			Event __temp_arg0110;
			ParamEvent<string> __temp_expr200;
			string __temp_evt129;
			__temp_evt129 = "logo6";
			__temp_expr200 = new ParamEvent<string>(__temp_evt129);
			__temp_arg0110 = ((ParamEvent<string>)(__temp_expr200));
			__temp_stmpvar318.SendEvent(__temp_arg0110);
		}
		/// <summary>
		/// Sends "logo140" to the Gifts league node.
		/// </summary>
		public virtual void  benefitsPanelGiftsinfoContentinfoleague_Logo140(){
			BaseState __temp_stmpvar319;
			{
				BaseState __temp_obj340;
				__temp_obj340 = this.benefitsPanelGiftsinfoContentinfoleague.StateMachine;
				__temp_stmpvar319 = __temp_obj340;
			}
			Event __temp_arg0111;
			ParamEvent<string> __temp_expr201;
			string __temp_evt130;
			__temp_evt130 = "logo140";
			__temp_expr201 = new ParamEvent<string>(__temp_evt130);
			__temp_arg0111 = ((ParamEvent<string>)(__temp_expr201));
			__temp_stmpvar319.SendEvent(__temp_arg0111);
		}
		/// <summary>
		/// Sends "logo150" to the Gifts league node.
		/// </summary>
		public virtual void  benefitsPanelGiftsinfoContentinfoleague_Logo150(){
			BaseState __temp_stmpvar320;
			{
				BaseState __temp_obj341;
				__temp_obj341 = this.benefitsPanelGiftsinfoContentinfoleague.StateMachine;
				__temp_stmpvar320 = __temp_obj341;
			}
			Event __temp_arg0112;
			ParamEvent<string> __temp_expr202;
			string __temp_evt131;
			__temp_evt131 = "logo150";
			__temp_expr202 = new ParamEvent<string>(__temp_evt131);
			__temp_arg0112 = ((ParamEvent<string>)(__temp_expr202));
			__temp_stmpvar320.SendEvent(__temp_arg0112);
		}
		/// <summary>
		/// Sends "logo160" to the Gifts league node.
		/// </summary>
		public virtual void  benefitsPanelGiftsinfoContentinfoleague_Logo160(){
			BaseState __temp_stmpvar321;
			{
				BaseState __temp_obj342;
				__temp_obj342 = this.benefitsPanelGiftsinfoContentinfoleague.StateMachine;
				__temp_stmpvar321 = __temp_obj342;
			}
			Event __temp_arg0113;
			ParamEvent<string> __temp_expr203;
			string __temp_evt132;
			__temp_evt132 = "logo160";
			__temp_expr203 = new ParamEvent<string>(__temp_evt132);
			__temp_arg0113 = ((ParamEvent<string>)(__temp_expr203));
			__temp_stmpvar321.SendEvent(__temp_arg0113);
		}
		/// <summary>
		/// Sends "logo5" to the Gifts league node.
		/// </summary>
		public virtual void  benefitsPanelGiftsinfoContentinfoleague_Logo5(){
			BaseState __temp_stmpvar322;
			{
				BaseState __temp_obj343;
				__temp_obj343 = this.benefitsPanelGiftsinfoContentinfoleague.StateMachine;
				__temp_stmpvar322 = __temp_obj343;
			}
			Event __temp_arg0114;
			ParamEvent<string> __temp_expr204;
			string __temp_evt133;
			__temp_evt133 = "logo5";
			__temp_expr204 = new ParamEvent<string>(__temp_evt133);
			__temp_arg0114 = ((ParamEvent<string>)(__temp_expr204));
			__temp_stmpvar322.SendEvent(__temp_arg0114);
		}
		/// <summary>
		/// Sends "logo170" to the Gifts league node.
		/// </summary>
		public virtual void  benefitsPanelGiftsinfoContentinfoleague_Logo170(){
			BaseState __temp_stmpvar323;
			{
				BaseState __temp_obj344;
				__temp_obj344 = this.benefitsPanelGiftsinfoContentinfoleague.StateMachine;
				__temp_stmpvar323 = __temp_obj344;
			}
			Event __temp_arg0115;
			ParamEvent<string> __temp_expr205;
			string __temp_evt134;
			__temp_evt134 = "logo170";
			__temp_expr205 = new ParamEvent<string>(__temp_evt134);
			__temp_arg0115 = ((ParamEvent<string>)(__temp_expr205));
			__temp_stmpvar323.SendEvent(__temp_arg0115);
		}
		/// <summary>
		/// Sends "logo4" to the Gifts league node.
		/// </summary>
		public virtual void  benefitsPanelGiftsinfoContentinfoleague_Logo4(){
			BaseState __temp_stmpvar324;
			{
				BaseState __temp_obj345;
				__temp_obj345 = this.benefitsPanelGiftsinfoContentinfoleague.StateMachine;
				__temp_stmpvar324 = __temp_obj345;
			}
			Event __temp_arg0116;
			ParamEvent<string> __temp_expr206;
			string __temp_evt135;
			__temp_evt135 = "logo4";
			__temp_expr206 = new ParamEvent<string>(__temp_evt135);
			__temp_arg0116 = ((ParamEvent<string>)(__temp_expr206));
			__temp_stmpvar324.SendEvent(__temp_arg0116);
		}
		/// <summary>
		/// Sends "logo180" to the Gifts league node.
		/// </summary>
		public virtual void  benefitsPanelGiftsinfoContentinfoleague_Logo180(){
			BaseState __temp_stmpvar325;
			{
				BaseState __temp_obj346;
				__temp_obj346 = this.benefitsPanelGiftsinfoContentinfoleague.StateMachine;
				__temp_stmpvar325 = __temp_obj346;
			}
			Event __temp_arg0117;
			ParamEvent<string> __temp_expr207;
			string __temp_evt136;
			__temp_evt136 = "logo180";
			__temp_expr207 = new ParamEvent<string>(__temp_evt136);
			__temp_arg0117 = ((ParamEvent<string>)(__temp_expr207));
			__temp_stmpvar325.SendEvent(__temp_arg0117);
		}
		/// <summary>
		/// Sends "logo3" to the Gifts league node.
		/// </summary>
		public virtual void  benefitsPanelGiftsinfoContentinfoleague_Logo3(){
			BaseState __temp_stmpvar326;
			{
				BaseState __temp_obj347;
				__temp_obj347 = this.benefitsPanelGiftsinfoContentinfoleague.StateMachine;
				__temp_stmpvar326 = __temp_obj347;
			}
			Event __temp_arg0118;
			ParamEvent<string> __temp_expr208;
			string __temp_evt137;
			__temp_evt137 = "logo3";
			__temp_expr208 = new ParamEvent<string>(__temp_evt137);
			__temp_arg0118 = ((ParamEvent<string>)(__temp_expr208));
			__temp_stmpvar326.SendEvent(__temp_arg0118);
		}
		/// <summary>
		/// Sends "logo190" to the Gifts league node.
		/// </summary>
		public virtual void  benefitsPanelGiftsinfoContentinfoleague_Logo190(){
			BaseState __temp_stmpvar327;
			{
				BaseState __temp_obj348;
				__temp_obj348 = this.benefitsPanelGiftsinfoContentinfoleague.StateMachine;
				__temp_stmpvar327 = __temp_obj348;
			}
			Event __temp_arg0119;
			ParamEvent<string> __temp_expr209;
			string __temp_evt138;
			__temp_evt138 = "logo190";
			__temp_expr209 = new ParamEvent<string>(__temp_evt138);
			__temp_arg0119 = ((ParamEvent<string>)(__temp_expr209));
			__temp_stmpvar327.SendEvent(__temp_arg0119);
		}
		/// <summary>
		/// Sends "logo2" to the Gifts league node.
		/// </summary>
		public virtual void  benefitsPanelGiftsinfoContentinfoleague_Logo2(){
			BaseState __temp_stmpvar328;
			{
				BaseState __temp_obj349;
				__temp_obj349 = this.benefitsPanelGiftsinfoContentinfoleague.StateMachine;
				__temp_stmpvar328 = __temp_obj349;
			}
			Event __temp_arg0120;
			ParamEvent<string> __temp_expr210;
			string __temp_evt139;
			__temp_evt139 = "logo2";
			__temp_expr210 = new ParamEvent<string>(__temp_evt139);
			__temp_arg0120 = ((ParamEvent<string>)(__temp_expr210));
			__temp_stmpvar328.SendEvent(__temp_arg0120);
		}
		/// <summary>
		/// Sends "logo200" to the Gifts league node.
		/// </summary>
		public virtual void  benefitsPanelGiftsinfoContentinfoleague_Logo200(){
			BaseState __temp_stmpvar329;
			{
				BaseState __temp_obj350;
				__temp_obj350 = this.benefitsPanelGiftsinfoContentinfoleague.StateMachine;
				__temp_stmpvar329 = __temp_obj350;
			}
			Event __temp_arg0121;
			ParamEvent<string> __temp_expr211;
			string __temp_evt140;
			__temp_evt140 = "logo200";
			__temp_expr211 = new ParamEvent<string>(__temp_evt140);
			__temp_arg0121 = ((ParamEvent<string>)(__temp_expr211));
			__temp_stmpvar329.SendEvent(__temp_arg0121);
		}
		/// <summary>
		/// Sends "logo210" to the Gifts league node.
		/// </summary>
		public virtual void  benefitsPanelGiftsinfoContentinfoleague_Logo210(){
			BaseState __temp_stmpvar330;
			{
				BaseState __temp_obj351;
				__temp_obj351 = this.benefitsPanelGiftsinfoContentinfoleague.StateMachine;
				__temp_stmpvar330 = __temp_obj351;
			}
			Event __temp_arg0122;
			ParamEvent<string> __temp_expr212;
			string __temp_evt141;
			__temp_evt141 = "logo210";
			__temp_expr212 = new ParamEvent<string>(__temp_evt141);
			__temp_arg0122 = ((ParamEvent<string>)(__temp_expr212));
			__temp_stmpvar330.SendEvent(__temp_arg0122);
		}
		/// <summary>
		/// Sends "logo220" to the Gifts league node.
		/// </summary>
		public virtual void  benefitsPanelGiftsinfoContentinfoleague_Logo220(){
			BaseState __temp_stmpvar331;
			{
				BaseState __temp_obj352;
				__temp_obj352 = this.benefitsPanelGiftsinfoContentinfoleague.StateMachine;
				__temp_stmpvar331 = __temp_obj352;
			}
			Event __temp_arg0123;
			ParamEvent<string> __temp_expr213;
			string __temp_evt142;
			__temp_evt142 = "logo220";
			__temp_expr213 = new ParamEvent<string>(__temp_evt142);
			__temp_arg0123 = ((ParamEvent<string>)(__temp_expr213));
			__temp_stmpvar331.SendEvent(__temp_arg0123);
		}
		/// <summary>
		/// Sends "logo1" to the Gifts league node.
		/// </summary>
		public virtual void  benefitsPanelGiftsinfoContentinfoleague_Logo1(){
			BaseState __temp_stmpvar332;
			{
				BaseState __temp_obj353;
				__temp_obj353 = this.benefitsPanelGiftsinfoContentinfoleague.StateMachine;
				__temp_stmpvar332 = __temp_obj353;
			}
			Event __temp_arg0124;
			ParamEvent<string> __temp_expr214;
			string __temp_evt143;
			__temp_evt143 = "logo1";
			__temp_expr214 = new ParamEvent<string>(__temp_evt143);
			__temp_arg0124 = ((ParamEvent<string>)(__temp_expr214));
			__temp_stmpvar332.SendEvent(__temp_arg0124);
		}
		/// <summary>
		/// Sends "logo230" to the Gifts league node.
		/// </summary>
		public virtual void  benefitsPanelGiftsinfoContentinfoleague_Logo230(){
			BaseState __temp_stmpvar333;
			{
				BaseState __temp_obj354;
				__temp_obj354 = this.benefitsPanelGiftsinfoContentinfoleague.StateMachine;
				__temp_stmpvar333 = __temp_obj354;
			}
			Event __temp_arg0125;
			ParamEvent<string> __temp_expr215;
			string __temp_evt144;
			__temp_evt144 = "logo230";
			__temp_expr215 = new ParamEvent<string>(__temp_evt144);
			__temp_arg0125 = ((ParamEvent<string>)(__temp_expr215));
			__temp_stmpvar333.SendEvent(__temp_arg0125);
		}
		/// <summary>
		/// Sends "logo240" to the Gifts league node.
		/// </summary>
		public virtual void  benefitsPanelGiftsinfoContentinfoleague_Logo240(){
			BaseState __temp_stmpvar334;
			{
				BaseState __temp_obj355;
				__temp_obj355 = this.benefitsPanelGiftsinfoContentinfoleague.StateMachine;
				__temp_stmpvar334 = __temp_obj355;
			}
			Event __temp_arg0126;
			ParamEvent<string> __temp_expr216;
			string __temp_evt145;
			__temp_evt145 = "logo240";
			__temp_expr216 = new ParamEvent<string>(__temp_evt145);
			__temp_arg0126 = ((ParamEvent<string>)(__temp_expr216));
			__temp_stmpvar334.SendEvent(__temp_arg0126);
		}
		/// <summary>
		/// Sends "logo250" to the Gifts league node.
		/// </summary>
		public virtual void  benefitsPanelGiftsinfoContentinfoleague_Logo250(){
			BaseState __temp_stmpvar335;
			{
				BaseState __temp_obj356;
				__temp_obj356 = this.benefitsPanelGiftsinfoContentinfoleague.StateMachine;
				__temp_stmpvar335 = __temp_obj356;
			}
			Event __temp_arg0127;
			ParamEvent<string> __temp_expr217;
			string __temp_evt146;
			__temp_evt146 = "logo250";
			__temp_expr217 = new ParamEvent<string>(__temp_evt146);
			__temp_arg0127 = ((ParamEvent<string>)(__temp_expr217));
			__temp_stmpvar335.SendEvent(__temp_arg0127);
		}
		/// <summary>
		/// Sends "logo9" to the Gifts league node.
		/// </summary>
		public virtual void  benefitsPanelGiftsinfoContentinfoleague_Logo9(){
			BaseState __temp_stmpvar336;
			{
				BaseState __temp_obj357;
				__temp_obj357 = this.benefitsPanelGiftsinfoContentinfoleague.StateMachine;
				__temp_stmpvar336 = __temp_obj357;
			}
			Event __temp_arg0128;
			ParamEvent<string> __temp_expr218;
			string __temp_evt147;
			__temp_evt147 = "logo9";
			__temp_expr218 = new ParamEvent<string>(__temp_evt147);
			__temp_arg0128 = ((ParamEvent<string>)(__temp_expr218));
			__temp_stmpvar336.SendEvent(__temp_arg0128);
		}
		/// <summary>
		/// Sends "logo260" to the Gifts league node.
		/// </summary>
		public virtual void  benefitsPanelGiftsinfoContentinfoleague_Logo260(){
			BaseState __temp_stmpvar337;
			{
				BaseState __temp_obj358;
				__temp_obj358 = this.benefitsPanelGiftsinfoContentinfoleague.StateMachine;
				__temp_stmpvar337 = __temp_obj358;
			}
			Event __temp_arg0129;
			ParamEvent<string> __temp_expr219;
			string __temp_evt148;
			__temp_evt148 = "logo260";
			__temp_expr219 = new ParamEvent<string>(__temp_evt148);
			__temp_arg0129 = ((ParamEvent<string>)(__temp_expr219));
			__temp_stmpvar337.SendEvent(__temp_arg0129);
		}
		/// <summary>
		/// Sends "logo270" to the Gifts league node.
		/// </summary>
		public virtual void  benefitsPanelGiftsinfoContentinfoleague_Logo270(){
			BaseState __temp_stmpvar338;
			{
				BaseState __temp_obj359;
				__temp_obj359 = this.benefitsPanelGiftsinfoContentinfoleague.StateMachine;
				__temp_stmpvar338 = __temp_obj359;
			}
			Event __temp_arg0130;
			ParamEvent<string> __temp_expr220;
			string __temp_evt149;
			__temp_evt149 = "logo270";
			__temp_expr220 = new ParamEvent<string>(__temp_evt149);
			__temp_arg0130 = ((ParamEvent<string>)(__temp_expr220));
			__temp_stmpvar338.SendEvent(__temp_arg0130);
		}
		/// <summary>
		/// Sends "logo280" to the Gifts league node.
		/// </summary>
		public virtual void  benefitsPanelGiftsinfoContentinfoleague_Logo280(){
			BaseState __temp_stmpvar339;
			{
				BaseState __temp_obj360;
				__temp_obj360 = this.benefitsPanelGiftsinfoContentinfoleague.StateMachine;
				__temp_stmpvar339 = __temp_obj360;
			}
			Event __temp_arg0131;
			ParamEvent<string> __temp_expr221;
			string __temp_evt150;
			__temp_evt150 = "logo280";
			__temp_expr221 = new ParamEvent<string>(__temp_evt150);
			__temp_arg0131 = ((ParamEvent<string>)(__temp_expr221));
			__temp_stmpvar339.SendEvent(__temp_arg0131);
		}
		/// <summary>
		/// Sends "logo10" to the Gifts league node.
		/// </summary>
		public virtual void  benefitsPanelGiftsinfoContentinfoleague_Logo10(){
			BaseState __temp_stmpvar340;
			{
				BaseState __temp_obj361;
				__temp_obj361 = this.benefitsPanelGiftsinfoContentinfoleague.StateMachine;
				__temp_stmpvar340 = __temp_obj361;
			}
			Event __temp_arg0132;
			ParamEvent<string> __temp_expr222;
			string __temp_evt151;
			__temp_evt151 = "logo10";
			__temp_expr222 = new ParamEvent<string>(__temp_evt151);
			__temp_arg0132 = ((ParamEvent<string>)(__temp_expr222));
			__temp_stmpvar340.SendEvent(__temp_arg0132);
		}
		/// <summary>
		/// Sends "logo290", the last Gifts logo sender.
		/// </summary>
		public virtual void  benefitsPanelGiftsinfoContentinfoleague_Logo290(){
			BaseState __temp_stmpvar341;
			{
				BaseState __temp_obj362;
				__temp_obj362 = this.benefitsPanelGiftsinfoContentinfoleague.StateMachine;
				__temp_stmpvar341 = __temp_obj362;
			}
			Event __temp_arg0133;
			ParamEvent<string> __temp_expr223;
			string __temp_evt152;
			__temp_evt152 = "logo290";
			__temp_expr223 = new ParamEvent<string>(__temp_evt152);
			__temp_arg0133 = ((ParamEvent<string>)(__temp_expr223));
			__temp_stmpvar341.SendEvent(__temp_arg0133);
		}
		/// <summary>
		/// Sends "up" to the button found by the id "CloseBtn". It shares the event name with the
		/// tab buttons but targets its own machine.
		/// </summary>
		public virtual void  closeBtn_Up(){
			BaseState __temp_stmpvar342;
			{
				BaseState __temp_obj363;
				__temp_obj363 = this.closeBtn.StateMachine;
				__temp_stmpvar342 = __temp_obj363;
			}
			Event __temp_arg0134;
			ParamEvent<string> __temp_expr224;
			string __temp_evt153;
			__temp_evt153 = "up";
			__temp_expr224 = new ParamEvent<string>(__temp_evt153);
			__temp_arg0134 = ((ParamEvent<string>)(__temp_expr224));
			__temp_stmpvar342.SendEvent(__temp_arg0134);
		}
		/// <summary>
		/// Sends "up" to the button inside the scroll bar, not to the bar itself.
		/// </summary>
		public virtual void  btnScroll_Up(){
			BaseState __temp_stmpvar343;
			{
				BaseState __temp_obj364;
				__temp_obj364 = this.btnScroll.StateMachine;
				__temp_stmpvar343 = __temp_obj364;
			}
			Event __temp_arg0135;
			ParamEvent<string> __temp_expr225;
			string __temp_evt154;
			__temp_evt154 = "up";
			__temp_expr225 = new ParamEvent<string>(__temp_evt154);
			__temp_arg0135 = ((ParamEvent<string>)(__temp_expr225));
			__temp_stmpvar343.SendEvent(__temp_arg0135);
		}
		/// <summary>
		/// Sends "collect_empty" to topPanel's machine, one of two collect names this class sends
		/// there.
		/// </summary>
		public virtual void  topPanel_CollectEmpty(){
			BaseState __temp_stmpvar344;
			{
				BaseState __temp_obj365;
				__temp_obj365 = this.topPanel.StateMachine;
				__temp_stmpvar344 = __temp_obj365;
			}
			Event __temp_arg0136;
			ParamEvent<string> __temp_expr226;
			string __temp_evt155;
			__temp_evt155 = "collect_empty";
			__temp_expr226 = new ParamEvent<string>(__temp_evt155);
			__temp_arg0136 = ((ParamEvent<string>)(__temp_expr226));
			__temp_stmpvar344.SendEvent(__temp_arg0136);
		}
		/// <summary>
		/// Sends "collect_start" to topPanel, the other collect name.
		/// </summary>
		public virtual void  topPanel_CollectStart(){
			BaseState __temp_stmpvar345;
			{
				BaseState __temp_obj366;
				__temp_obj366 = this.topPanel.StateMachine;
				__temp_stmpvar345 = __temp_obj366;
			}
			Event __temp_arg0137;
			ParamEvent<string> __temp_expr227;
			string __temp_evt156;
			__temp_evt156 = "collect_start";
			__temp_expr227 = new ParamEvent<string>(__temp_evt156);
			__temp_arg0137 = ((ParamEvent<string>)(__temp_expr227));
			__temp_stmpvar345.SendEvent(__temp_arg0137);
		}
		/// <summary>
		/// Sends "preloader_hide" to the preloader node's machine.
		/// </summary>
		public virtual void  preloader_PreloaderHide(){
			BaseState __temp_stmpvar346;
			{
				BaseState __temp_obj367;
				__temp_obj367 = this.preloader.StateMachine;
				__temp_stmpvar346 = __temp_obj367;
			}
			Event __temp_arg0138;
			ParamEvent<string> __temp_expr228;
			string __temp_evt157;
			__temp_evt157 = "preloader_hide";
			__temp_expr228 = new ParamEvent<string>(__temp_evt157);
			__temp_arg0138 = ((ParamEvent<string>)(__temp_expr228));
			__temp_stmpvar346.SendEvent(__temp_arg0138);
		}
		/// <summary>
		/// Sends "preloader_show" to the same preloader machine, the counterpart of preloader_hide.
		/// </summary>
		public virtual void  preloader_PreloaderShow(){
			BaseState __temp_stmpvar347;
			{
				BaseState __temp_obj368;
				__temp_obj368 = this.preloader.StateMachine;
				__temp_stmpvar347 = __temp_obj368;
			}
			Event __temp_arg0139;
			ParamEvent<string> __temp_expr229;
			string __temp_evt158;
			__temp_evt158 = "preloader_show";
			__temp_expr229 = new ParamEvent<string>(__temp_evt158);
			__temp_arg0139 = ((ParamEvent<string>)(__temp_expr229));
			__temp_stmpvar347.SendEvent(__temp_arg0139);
		}
	}
}
