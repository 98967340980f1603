/*
 * Binds a jump-progress popup from a scene tree to typed fields and offers one method per named
 * state-machine event. initializeComponents walks a fixed parent chain: popup under the root,
 * progress and btnJumpTooltip under popup, tooltip and txtPercent under progress, and the rest
 * under tooltip, then calls the base step. Each trigger method wraps a fixed string in a
 * ParamEvent<string> and sends it to the state machine of popup, tooltip, fire or one of the two
 * buttons, so it needs that field assigned first. The static metadata records the path of the
 * scene asset the view is tied to.
 */
namespace heat.views.ext.gamesJumpLeagues {
	using ContainerNode = Evtero.Scene.V3.ContainerNode;
	using IHierarchicContentManager = Evtero.Content.IHierarchicContentManager;
	using Event = Evtero.Events.Event;
	using ControlNode = Evtero.Scene.V3.ControlNode;
	public class JumpProgressView : sydenor.common.ui.UIControl, hxautofac.IInjectable {
		/// <summary>
		/// Class-wide metadata, built once in the static constructor and shared by every instance
		/// rather than held per view.
		/// </summary>
		public static object __meta__;
		/// <summary>
		/// Top of the lookup chain: progress and btnJumpTooltip are looked up on this node, not on
		/// the scene root.
		/// </summary>
		public Evtero.Scene.V3.ControlNode popup;
		public Evtero.Scene.V3.Widgets.ProgressBarNode progress;
		public Evtero.Scene.V3.Widgets.ButtonNode btnJumpTooltip;
		/// <summary>
		/// Looked up on progress; the nine fields declared after txtPercent are all looked up on
		/// this node.
		/// </summary>
		public Evtero.Scene.V3.ControlNode tooltip;
		public Evtero.Scene.V3.MultilineBitmapTextNode txtPercent;
		public Evtero.Scene.V3.ContainerNode leagLogo;
		public Evtero.Scene.V3.BitmapTextNode txtDivision;
		public Evtero.Scene.V3.BitmapTextNode txtLeague;
		public Evtero.Scene.V3.BitmapTextNode txtPoints;
		public Evtero.Scene.V3.Widgets.ButtonNode btnNoClick;
		public Evtero.Scene.V3.ContainerNode crownCont;
		public Evtero.Scene.V3.BitmapTextNode txtAmountCrowns;
		public Evtero.Scene.V3.BitmapTextNode txtReward;
		public Evtero.Scene.V3.ControlNode fire;
		static JumpProgressView() {
			// The inner object maps one integer key to a one-element array holding the asset path
			// string; the two trailing arrays are passed empty.
			object __temp___meta__17 = new haxe.lang.DynamicObject(new int[]{68505250}, new object[]{new Array<object>(new object[]{"Ext/GamesJumpLeagues/jumpProgress.object"})}, new int[0], new double[0]);
			// The outer object nests the inner one under a second integer key, so the asset path
			// sits two levels deep in __meta__.
			JumpProgressView.@__meta__ = new haxe.lang.DynamicObject(new int[]{5541879}, new object[]{__temp___meta__17}, new int[0], new double[0]);
		}
		/// <summary>
		/// Only forwards both arguments to UIControl; the body assigns none of the fields.
		/// </summary>
		public JumpProgressView(ContainerNode rootSceneObject, IHierarchicContentManager contentManager) : base(rootSceneObject, contentManager) {
		}
		/// <summary>
		/// Order matters because each FindById after the first is called on a field assigned a few
		/// lines earlier. Moving a lookup above the line that assigns its parent would call
		/// FindById on an unassigned reference and throw NullReferenceException. A node moved to
		/// another branch of the scene tree also needs the parent expression changed here.
		/// </summary>
		public override void initializeComponents() {
			string __temp_popup15 = "popup";
			// The only lookup made on _sceneObject itself; every other node is reached through
			// popup.
			this.popup = this._sceneObject.FindById<Evtero.Scene.V3.ControlNode>(__temp_popup15);
			string __temp_progress21 = "progress";
			this.progress = this.popup.FindById<Evtero.Scene.V3.Widgets.ProgressBarNode>(__temp_progress21);
			string __temp_btnJumpTooltip22 = "btnJumpTooltip";
			this.btnJumpTooltip = this.popup.FindById<Evtero.Scene.V3.Widgets.ButtonNode>(__temp_btnJumpTooltip22);
			string __temp_tooltip23 = "tooltip";
			// tooltip comes from progress, not popup, so progress must already be assigned at this
			// point.
			this.tooltip = this.progress.FindById<Evtero.Scene.V3.ControlNode>(__temp_tooltip23);
			string __temp_txtPercent24 = "txtPercent";
			this.txtPercent = this.progress.FindById<Evtero.Scene.V3.MultilineBitmapTextNode>(__temp_txtPercent24);
			string __temp_leagLogo25 = "leagLogo";
			// From here to the end, every lookup runs on tooltip.
			this.leagLogo = this.tooltip.FindById<Evtero.Scene.V3.ContainerNode>(__temp_leagLogo25);
			string __temp_txtDivision26 = "txtDivision";
			this.txtDivision = this.tooltip.FindById<Evtero.Scene.V3.BitmapTextNode>(__temp_txtDivision26);
			string __temp_txtLeague27 = "txtLeague";
			this.txtLeague = this.tooltip.FindById<Evtero.Scene.V3.BitmapTextNode>(__temp_txtLeague27);
			string __temp_txtPoints28 = "txtPoints";
			this.txtPoints = this.tooltip.FindById<Evtero.Scene.V3.BitmapTextNode>(__temp_txtPoints28);
			string __temp_btnNoClick29 = "btnNoClick";
			this.btnNoClick = this.tooltip.FindById<Evtero.Scene.V3.Widgets.ButtonNode>(__temp_btnNoClick29);
			string __temp_crownCont30 = "crownCont";
			this.crownCont = this.tooltip.FindById<Evtero.Scene.V3.ContainerNode>(__temp_crownCont30);
			string __temp_txtAmountCrowns31 = "txtAmountCrowns";
			this.txtAmountCrowns = this.tooltip.FindById<Evtero.Scene.V3.BitmapTextNode>(__temp_txtAmountCrowns31);
			string __temp_txtReward32 = "txtReward";
			this.txtReward = this.tooltip.FindById<Evtero.Scene.V3.BitmapTextNode>(__temp_txtReward32);
			string __temp_fire33 = "fire";
			this.fire = this.tooltip.FindById<Evtero.Scene.V3.ControlNode>(__temp_fire33);
			// Runs only after all fourteen fields are assigned; placing it earlier would run the
			// base step before any of them exist.
			base.initializeComponents();
		}
		/// <summary>
		/// Each of the six popup_ methods builds a fresh ParamEvent&lt;string&gt; carrying its
		/// event name and sends it to popup's state machine. The name string is the only difference
		/// between them, and popup must already have been assigned by initializeComponents.
		/// </summary>
		public virtual void popup_ProgrStatic() {
			Evtero.Events.Event __temp_arg20 = new Evtero.Events.ParamEvent<string>("progr_static");
			this.popup.StateMachine.SendEvent(__temp_arg20);
		}
		public virtual void popup_ProgrShow() {
			Evtero.Events.Event __temp_arg21 = new Evtero.Events.ParamEvent<string>("progr_show");
			this.popup.StateMachine.SendEvent(__temp_arg21);
		}
		public virtual void popup_ProgrHide() {
			Evtero.Events.Event __temp_arg22 = new Evtero.Events.ParamEvent<string>("progr_hide");
			this.popup.StateMachine.SendEvent(__temp_arg22);
		}
		public virtual void popup_ProgrStartFlame() {
			Evtero.Events.Event __temp_arg23 = new Evtero.Events.ParamEvent<string>("progr_start_flame");
			this.popup.StateMachine.SendEvent(__temp_arg23);
		}
		public virtual void popup_ProgrHideFlame() {
			Evtero.Events.Event __temp_arg24 = new Evtero.Events.ParamEvent<string>("progr_hide_flame");
			this.popup.StateMachine.SendEvent(__temp_arg24);
		}
		public virtual void popup_ProgrEmpty() {
			Evtero.Events.Event __temp_arg25 = new Evtero.Events.ParamEvent<string>("progr_empty");
			this.popup.StateMachine.SendEvent(__temp_arg25);
		}
		/// <summary>
		/// The six tooltip_ methods send to tooltip's own state machine rather than popup's, so
		/// tooltip must be assigned.
		/// </summary>
		public virtual void tooltip_EmptyTooltip() {
			Evtero.Events.Event __temp_arg26 = new Evtero.Events.ParamEvent<string>("empty_tooltip");
			this.tooltip.StateMachine.SendEvent(__temp_arg26);
		}
		public virtual void tooltip_ShowTooltip() {
			Evtero.Events.Event __temp_arg27 = new Evtero.Events.ParamEvent<string>("show_tooltip");
			this.tooltip.StateMachine.SendEvent(__temp_arg27);
		}
		public virtual void tooltip_HideTooltip() {
			Evtero.Events.Event __temp_arg28 = new Evtero.Events.ParamEvent<string>("hide_tooltip");
			this.tooltip.StateMachine.SendEvent(__temp_arg28);
		}
		public virtual void tooltip_ShowCongrat() {
			Evtero.Events.Event __temp_arg29 = new Evtero.Events.ParamEvent<string>("show_congrat");
			this.tooltip.StateMachine.SendEvent(__temp_arg29);
		}
		public virtual void tooltip_ShowCollectNothing() {
			Evtero.Events.Event __temp_arg30 = new Evtero.Events.ParamEvent<string>("show_collect_nothing");
			this.tooltip.StateMachine.SendEvent(__temp_arg30);
		}
		public virtual void tooltip_ShowCollectNoCrown() {
			Evtero.Events.Event __temp_arg31 = new Evtero.Events.ParamEvent<string>("show_collect_no_crown");
			this.tooltip.StateMachine.SendEvent(__temp_arg31);
		}
		/// <summary>
		/// btnNoClick is cast to ControlNode to reach StateMachine. The names up and dis are the
		/// same strings the btnJumpTooltip methods send, but each goes only to its own button's
		/// machine.
		/// </summary>
		public virtual void btnNoClick_Up() {
			Evtero.Events.Event __temp_arg32 = new Evtero.Events.ParamEvent<string>("up");
			((Evtero.Scene.V3.ControlNode) (this.btnNoClick)).StateMachine.SendEvent(__temp_arg32);
		}
		public virtual void btnNoClick_Dis() {
			Evtero.Events.Event __temp_arg33 = new Evtero.Events.ParamEvent<string>("dis");
			((Evtero.Scene.V3.ControlNode) (this.btnNoClick)).StateMachine.SendEvent(__temp_arg33);
		}
		/// <summary>
		/// The two fire_ methods target the fire node, which was looked up on tooltip.
		/// </summary>
		public virtual void fire_EmptyFlame() {
			Evtero.Events.Event __temp_arg34 = new Evtero.Events.ParamEvent<string>("empty_flame");
			this.fire.StateMachine.SendEvent(__temp_arg34);
		}
		public virtual void fire_Flame() {
			Evtero.Events.Event __temp_arg35 = new Evtero.Events.ParamEvent<string>("flame");
			this.fire.StateMachine.SendEvent(__temp_arg35);
		}
		/// <summary>
		/// Same up/dis pair as btnNoClick, sent to btnJumpTooltip, which was looked up on popup
		/// rather than on tooltip.
		/// </summary>
		public virtual void btnJumpTooltip_Up() {
			Evtero.Events.Event __temp_arg36 = new Evtero.Events.ParamEvent<string>("up");
			((Evtero.Scene.V3.ControlNode) (this.btnJumpTooltip)).StateMachine.SendEvent(__temp_arg36);
		}
		public virtual void btnJumpTooltip_Dis() {
			Evtero.Events.Event __temp_arg37 = new Evtero.Events.ParamEvent<string>("dis");
			((Evtero.Scene.V3.ControlNode) (this.btnJumpTooltip)).StateMachine.SendEvent(__temp_arg37);
		}
	}
}
