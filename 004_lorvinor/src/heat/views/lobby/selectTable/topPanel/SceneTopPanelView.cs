/*
 * Binds the named nodes of a loaded top-panel scene to typed public fields and gives one method
 * for each visual state change. initializeComponents walks the node tree down from the scene root,
 * storing each node so that later lookups can search beneath it, then calls the base class. Every
 * other method sends a fixed string event to the StateMachine of one stored node, so callers can
 * switch visuals by name without touching the tree. The fields are shared by all methods and stay
 * null until initializeComponents has assigned them.
 */
using System.Runtime.CompilerServices;
using Evtero.Fsm;
using Evtero.Content;
using Evtero.Events;
using Evtero.Scene.V3;
using Evtero.Scene.V3.Widgets;
using Evtero.Scene.V3.Layout;
using sydenor.common.ui;
using Autofac;
using hxautofac;

namespace heat.views.lobby.selectTable.topPanel
{
	
	public class SceneTopPanelView : sydenor.common.ui.UIControl, IInjectable
	{
		/// <summary>
		/// The only node looked up from the scene root; every other field is reached beneath it,
		/// directly or through other fields.
		/// </summary>
		public ControlNode topPanel;
		public ControlNode panel;
		/// <summary>
		/// Also the parent searched for btnBack, btnBackIndicator and txtValue, so it must be found
		/// before those three.
		/// </summary>
		public ButtonNode btnSocial;
		public ControlNode menu;
		public ControlNode tooltipLevelInfo;
		public ControlNode panelForm;
		public ControlNode btnBack;
		public ControlNode btnBackIndicator;
		public BitmapTextNode txtValue;
		/// <summary>
		/// Looked up with id "panel" under menu, not with id "menupanel". The same id searched
		/// under topPanel gives the panel field, and under content it gives contentpanel.
		/// </summary>
		public ControlNode menupanel;
		public ControlNode tooltip;
		public ContainerNode panelContent;
		public ButtonNode btnSettings;
		public ButtonNode btnSupport;
		public ButtonNode btnInvite;
		public ButtonNode btnGetChips;
		public ButtonNode btnFConnect;
		public ButtonNode btnRateUs;
		public BitmapTextNode txtProgressXP;
		public BitmapTextNode txtReward;
		public BitmapTextNode txtSpecialBonus;
		public LinearLayoutGroupNode content;
		public ButtonNode btnLevel;
		public ButtonNode btnTelraniaRewards;
		public NinePatchNode bgButtons;
		public ButtonNode btnMenu;
		public ButtonNode btnFullscreen;
		public ButtonNode btnSound;
		/// <summary>
		/// The third node found by id "panel", this time under content. It is the parent for
		/// telraniaRewards, progress, txtLevel and txtBalance.
		/// </summary>
		public LinearLayoutGroupNode contentpanel;
		/// <summary>
		/// Typed as a layout element rather than a control. It is the parent searched for
		/// iconTelraniaRewardsGlow.
		/// </summary>
		public BoundsLayoutElementNode telraniaRewards;
		public ProgressBarNode progress;
		public BitmapTextNode txtLevel;
		public BitmapTextNode txtBalance;
		public ControlNode iconTelraniaRewardsGlow;
		public ControlNode iconTelraniaRewards;
		
		/// <summary>
		/// Static metadata built as a haxe DynamicObject. Its one field holds another
		/// DynamicObject, and that object's one field holds an array containing this view's scene
		/// asset path.
		/// </summary>
		public static object __meta__ = new haxe.lang.DynamicObject(new int[] {5541879}, new object[] {new haxe.lang.DynamicObject(new int[] {68505250}, new object[] {new global::Array<object>(new object[]{"Lobby/SelectTable/TopPanel/sceneTopPanel.object"})}, new int[] {}, new double[] {})}, new int[] {}, new double[] {});
		
		/// <summary>
		/// Both arguments go straight to UIControl and the body adds nothing. initializeComponents
		/// later reads the root through the inherited _sceneObject field.
		/// </summary>
		public SceneTopPanelView(ContainerNode rootSceneObject, IHierarchicContentManager contentManager) : base(rootSceneObject, contentManager)
		{
		}
		
		/// <summary>
		/// No lookup result is checked before it becomes the parent of the next search, so a
		/// renamed id in the scene breaks every lookup that depends on it.
		/// </summary>
		public override void initializeComponents()
		{
			{
				// The order of these lookups matters. Each lookup searches under a node assigned
				// earlier. topPanel is the only one taken from the scene root, and every later
				// parent (panel, menu, panelForm, panelContent, content, contentpanel,
				// telraniaRewards) must already be set. Moving a child lookup above its parent
				// makes it run on null.
				string id = "topPanel";
				this.topPanel = this._sceneObject.FindById<ControlNode>(id);
			}
			
			{
				string id1 = "panel";
				// The first of three lookups by the id "panel". Each one is scoped by the parent
				// it searches, here topPanel.
				this.panel = ((ControlNode) (this.topPanel.FindById<ControlNode>(id1)) );
			}
			
			{
				string id2 = "btnSocial";
				this.btnSocial = ((ButtonNode) (this.topPanel.FindById<ButtonNode>(id2)) );
			}
			
			{
				string id3 = "menu";
				this.menu = ((ControlNode) (this.topPanel.FindById<ControlNode>(id3)) );
			}
			
			{
				string id4 = "tooltipLevelInfo";
				this.tooltipLevelInfo = ((ControlNode) (this.topPanel.FindById<ControlNode>(id4)) );
			}
			
			{
				string id5 = "panelForm";
				this.panelForm = ((ControlNode) (this.panel.FindById<ControlNode>(id5)) );
			}
			
			{
				string id6 = "btnBack";
				// btnBack and btnBackIndicator are searched under btnSocial and typed as
				// ControlNode, not ButtonNode, even though each has its own state events below.
				this.btnBack = ((ControlNode) (this.btnSocial.FindById<ControlNode>(id6)) );
			}
			
			{
				string id7 = "btnBackIndicator";
				this.btnBackIndicator = ((ControlNode) (this.btnSocial.FindById<ControlNode>(id7)) );
			}
			
			{
				string id8 = "txtValue";
				this.txtValue = ((BitmapTextNode) (this.btnSocial.FindById<BitmapTextNode>(id8)) );
			}
			
			{
				string id9 = "panel";
				// Searches menu, which was found under topPanel. Only the parent node makes this
				// result differ from the panel field.
				this.menupanel = ((ControlNode) (this.menu.FindById<ControlNode>(id9)) );
			}
			
			{
				string id10 = "tooltip";
				this.tooltip = ((ControlNode) (this.tooltipLevelInfo.FindById<ControlNode>(id10)) );
			}
			
			{
				string id11 = "panelContent";
				// panelContent is the parent of content and of the six buttons and background
				// found next, so it must come before them.
				this.panelContent = ((ContainerNode) (this.panelForm.FindById<ContainerNode>(id11)) );
			}
			
			{
				string id12 = "btnSettings";
				// All six menu buttons, from btnSettings through btnRateUs, are searched under
				// menupanel.
				this.btnSettings = ((ButtonNode) (this.menupanel.FindById<ButtonNode>(id12)) );
			}
			
			{
				string id13 = "btnSupport";
				this.btnSupport = ((ButtonNode) (this.menupanel.FindById<ButtonNode>(id13)) );
			}
			
			{
				string id14 = "btnInvite";
				this.btnInvite = ((ButtonNode) (this.menupanel.FindById<ButtonNode>(id14)) );
			}
			
			{
				string id15 = "btnGetChips";
				this.btnGetChips = ((ButtonNode) (this.menupanel.FindById<ButtonNode>(id15)) );
			}
			
			{
				string id16 = "btnFConnect";
				this.btnFConnect = ((ButtonNode) (this.menupanel.FindById<ButtonNode>(id16)) );
			}
			
			{
				string id17 = "btnRateUs";
				this.btnRateUs = ((ButtonNode) (this.menupanel.FindById<ButtonNode>(id17)) );
			}
			
			{
				string id18 = "txtProgressXP";
				// The three tooltip texts sit two levels below tooltipLevelInfo, inside tooltip.
				this.txtProgressXP = ((BitmapTextNode) (this.tooltip.FindById<BitmapTextNode>(id18)) );
			}
			
			{
				string id19 = "txtReward";
				this.txtReward = ((BitmapTextNode) (this.tooltip.FindById<BitmapTextNode>(id19)) );
			}
			
			{
				string id20 = "txtSpecialBonus";
				this.txtSpecialBonus = ((BitmapTextNode) (this.tooltip.FindById<BitmapTextNode>(id20)) );
			}
			
			{
				string id21 = "content";
				this.content = ((LinearLayoutGroupNode) (this.panelContent.FindById<LinearLayoutGroupNode>(id21)) );
			}
			
			{
				string id22 = "btnLevel";
				this.btnLevel = ((ButtonNode) (this.panelContent.FindById<ButtonNode>(id22)) );
			}
			
			{
				string id23 = "btnTelraniaRewards";
				this.btnTelraniaRewards = ((ButtonNode) (this.panelContent.FindById<ButtonNode>(id23)) );
			}
			
			{
				string id24 = "bgButtons";
				this.bgButtons = ((NinePatchNode) (this.panelContent.FindById<NinePatchNode>(id24)) );
			}
			
			{
				string id25 = "btnMenu";
				this.btnMenu = ((ButtonNode) (this.panelContent.FindById<ButtonNode>(id25)) );
			}
			
			{
				string id26 = "btnFullscreen";
				this.btnFullscreen = ((ButtonNode) (this.panelContent.FindById<ButtonNode>(id26)) );
			}
			
			{
				string id27 = "btnSound";
				this.btnSound = ((ButtonNode) (this.panelContent.FindById<ButtonNode>(id27)) );
			}
			
			{
				string id28 = "panel";
				// Depends on content being assigned just above. The four lookups after this one
				// then depend on contentpanel.
				this.contentpanel = ((LinearLayoutGroupNode) (this.content.FindById<LinearLayoutGroupNode>(id28)) );
			}
			
			{
				string id29 = "telraniaRewards";
				this.telraniaRewards = ((BoundsLayoutElementNode) (this.contentpanel.FindById<BoundsLayoutElementNode>(id29)) );
			}
			
			{
				string id30 = "progress";
				this.progress = ((ProgressBarNode) (this.contentpanel.FindById<ProgressBarNode>(id30)) );
			}
			
			{
				string id31 = "txtLevel";
				this.txtLevel = ((BitmapTextNode) (this.contentpanel.FindById<BitmapTextNode>(id31)) );
			}
			
			{
				string id32 = "txtBalance";
				this.txtBalance = ((BitmapTextNode) (this.contentpanel.FindById<BitmapTextNode>(id32)) );
			}
			
			{
				string id33 = "iconTelraniaRewardsGlow";
				this.iconTelraniaRewardsGlow = ((ControlNode) (this.telraniaRewards.FindById<ControlNode>(id33)) );
			}
			
			{
				string id34 = "iconTelraniaRewards";
				// The tier icon sits inside the glow node, not directly under telraniaRewards. Its
				// lookup has to stay after the glow's.
				this.iconTelraniaRewards = ((ControlNode) (this.iconTelraniaRewardsGlow.FindById<ControlNode>(id34)) );
			}
			
			// The base call comes last, so whatever it does runs with every field already
			// assigned.
			base.initializeComponents();
		}
		
		/// <summary>
		/// Eight methods target panel's single state machine. None checks the current state first,
		/// so whether an event takes effect depends on that machine's own transitions.
		/// </summary>
		public virtual void panel_Static()
		{
			this.panel.StateMachine.SendEvent(new ParamEvent<string>("static"));
		}
		
		public virtual void panel_PurchaseSuccessfull()
		{
			this.panel.StateMachine.SendEvent(new ParamEvent<string>("purchase_successfull"));
		}
		
		public virtual void panel_CollectSpecialBonus()
		{
			this.panel.StateMachine.SendEvent(new ParamEvent<string>("collect_special_bonus"));
		}
		
		public virtual void panel_LevelUp()
		{
			this.panel.StateMachine.SendEvent(new ParamEvent<string>("level_up"));
		}
		
		public virtual void panel_LeagueResults()
		{
			this.panel.StateMachine.SendEvent(new ParamEvent<string>("league_results"));
		}
		
		public virtual void panel_ClaimReward()
		{
			this.panel.StateMachine.SendEvent(new ParamEvent<string>("claim_reward"));
		}
		
		public virtual void panel_TelraniaRewards()
		{
			this.panel.StateMachine.SendEvent(new ParamEvent<string>("telrania_rewards"));
		}
		
		public virtual void panel_SlotMachine()
		{
			this.panel.StateMachine.SendEvent(new ParamEvent<string>("slot_machine"));
		}
		
		/// <summary>
		/// Five events go to panelForm's machine: four combine mobile or web with lobby or table,
		/// and the fifth is "empty".
		/// </summary>
		public virtual void panelForm_MobileLobby()
		{
			this.panelForm.StateMachine.SendEvent(new ParamEvent<string>("mobile_lobby"));
		}
		
		public virtual void panelForm_MobileTable()
		{
			this.panelForm.StateMachine.SendEvent(new ParamEvent<string>("mobile_table"));
		}
		
		public virtual void panelForm_WebLobby()
		{
			this.panelForm.StateMachine.SendEvent(new ParamEvent<string>("web_lobby"));
		}
		
		public virtual void panelForm_WebTable()
		{
			this.panelForm.StateMachine.SendEvent(new ParamEvent<string>("web_table"));
		}
		
		public virtual void panelForm_Empty()
		{
			this.panelForm.StateMachine.SendEvent(new ParamEvent<string>("empty"));
		}
		
		/// <summary>
		/// The glow has its own machine, separate from the tier icon it contains. Default and
		/// glowing are set apart from the tier.
		/// </summary>
		public virtual void iconTelraniaRewardsGlow_Default()
		{
			this.iconTelraniaRewardsGlow.StateMachine.SendEvent(new ParamEvent<string>("default"));
		}
		
		public virtual void iconTelraniaRewardsGlow_Glowing()
		{
			this.iconTelraniaRewardsGlow.StateMachine.SendEvent(new ParamEvent<string>("glowing"));
		}
		
		/// <summary>
		/// "non_active" goes to the same machine as the tier events below, so it competes with them
		/// on iconTelraniaRewards.
		/// </summary>
		public virtual void iconTelraniaRewards_NonActive()
		{
			this.iconTelraniaRewards.StateMachine.SendEvent(new ParamEvent<string>("non_active"));
		}
		
		/// <summary>
		/// The tier events all go to one state machine on iconTelraniaRewards, so only the last tier
		/// sent is shown. The glow lives on the parent node and is set separately through
		/// iconTelraniaRewardsGlow_Default or _Glowing.
		/// </summary>
		public virtual void iconTelraniaRewards_Bronze()
		{
			this.iconTelraniaRewards.StateMachine.SendEvent(new ParamEvent<string>("bronze"));
		}
		
		public virtual void iconTelraniaRewards_Silver()
		{
			this.iconTelraniaRewards.StateMachine.SendEvent(new ParamEvent<string>("silver"));
		}
		
		public virtual void iconTelraniaRewards_Gold()
		{
			this.iconTelraniaRewards.StateMachine.SendEvent(new ParamEvent<string>("gold"));
		}
		
		public virtual void iconTelraniaRewards_Platinum()
		{
			this.iconTelraniaRewards.StateMachine.SendEvent(new ParamEvent<string>("platinum"));
		}
		
		public virtual void iconTelraniaRewards_Diamond()
		{
			this.iconTelraniaRewards.StateMachine.SendEvent(new ParamEvent<string>("diamond"));
		}
		
		public virtual void iconTelraniaRewards_Royal()
		{
			this.iconTelraniaRewards.StateMachine.SendEvent(new ParamEvent<string>("royal"));
		}
		
		public virtual void iconTelraniaRewards_Black()
		{
			this.iconTelraniaRewards.StateMachine.SendEvent(new ParamEvent<string>("black"));
		}
		
		/// <summary>
		/// btnLevel has only this "up" event in this class.
		/// </summary>
		public virtual void btnLevel_Up()
		{
			this.btnLevel.StateMachine.SendEvent(new ParamEvent<string>("up"));
		}
		
		/// <summary>
		/// "up" and "dis" form the pair of events this class sends to btnTelraniaRewards.
		/// </summary>
		public virtual void btnTelraniaRewards_Up()
		{
			this.btnTelraniaRewards.StateMachine.SendEvent(new ParamEvent<string>("up"));
		}
		
		public virtual void btnTelraniaRewards_Dis()
		{
			this.btnTelraniaRewards.StateMachine.SendEvent(new ParamEvent<string>("dis"));
		}
		
		public virtual void btnMenu_Up()
		{
			this.btnMenu.StateMachine.SendEvent(new ParamEvent<string>("up"));
		}
		
		/// <summary>
		/// The two fullscreen events differ only by suffix. Neither reads the current screen mode,
		/// so the caller has to pick the right one.
		/// </summary>
		public virtual void btnFullscreen_UpExpand()
		{
			this.btnFullscreen.StateMachine.SendEvent(new ParamEvent<string>("up_expand"));
		}
		
		public virtual void btnFullscreen_UpTurn()
		{
			this.btnFullscreen.StateMachine.SendEvent(new ParamEvent<string>("up_turn"));
		}
		
		/// <summary>
		/// As with fullscreen, the caller chooses between "up_off" and "up_on"; nothing here tracks
		/// the sound setting.
		/// </summary>
		public virtual void btnSound_UpOff()
		{
			this.btnSound.StateMachine.SendEvent(new ParamEvent<string>("up_off"));
		}
		
		public virtual void btnSound_UpOn()
		{
			this.btnSound.StateMachine.SendEvent(new ParamEvent<string>("up_on"));
		}
		
		/// <summary>
		/// btnSocial accepts three events: "up", "dis" and "up_indicator", the last being the
		/// variant with the indicator.
		/// </summary>
		public virtual void btnSocial_Up()
		{
			this.btnSocial.StateMachine.SendEvent(new ParamEvent<string>("up"));
		}
		
		public virtual void btnSocial_Dis()
		{
			this.btnSocial.StateMachine.SendEvent(new ParamEvent<string>("dis"));
		}
		
		public virtual void btnSocial_UpIndicator()
		{
			this.btnSocial.StateMachine.SendEvent(new ParamEvent<string>("up_indicator"));
		}
		
		/// <summary>
		/// btnBack's background events are "bg_up", "bg_down" and "bg_hover", sent to its own
		/// machine.
		/// </summary>
		public virtual void btnBack_BgUp()
		{
			this.btnBack.StateMachine.SendEvent(new ParamEvent<string>("bg_up"));
		}
		
		public virtual void btnBack_BgDown()
		{
			this.btnBack.StateMachine.SendEvent(new ParamEvent<string>("bg_down"));
		}
		
		public virtual void btnBack_BgHover()
		{
			this.btnBack.StateMachine.SendEvent(new ParamEvent<string>("bg_hover"));
		}
		
		/// <summary>
		/// Uses the same three event names as btnBack, but on btnBackIndicator's separate machine,
		/// so the two nodes have to be driven one at a time.
		/// </summary>
		public virtual void btnBackIndicator_BgUp()
		{
			this.btnBackIndicator.StateMachine.SendEvent(new ParamEvent<string>("bg_up"));
		}
		
		public virtual void btnBackIndicator_BgDown()
		{
			this.btnBackIndicator.StateMachine.SendEvent(new ParamEvent<string>("bg_down"));
		}
		
		public virtual void btnBackIndicator_BgHover()
		{
			this.btnBackIndicator.StateMachine.SendEvent(new ParamEvent<string>("bg_hover"));
		}
		
		/// <summary>
		/// menu's hide/show machine is separate from menupanel's layout machine, so showing the
		/// menu does not choose its layout.
		/// </summary>
		public virtual void menu_Hide()
		{
			this.menu.StateMachine.SendEvent(new ParamEvent<string>("hide"));
		}
		
		public virtual void menu_Show()
		{
			this.menu.StateMachine.SendEvent(new ParamEvent<string>("show"));
		}
		
		/// <summary>
		/// Three layout events target menupanel: "web", "mobile" and "mobile_connected".
		/// </summary>
		public virtual void menupanel_Web()
		{
			this.menupanel.StateMachine.SendEvent(new ParamEvent<string>("web"));
		}
		
		public virtual void menupanel_Mobile()
		{
			this.menupanel.StateMachine.SendEvent(new ParamEvent<string>("mobile"));
		}
		
		/// <summary>
		/// A third layout, sent in place of "mobile", on the same machine as the other two.
		/// </summary>
		public virtual void menupanel_MobileConnected()
		{
			this.menupanel.StateMachine.SendEvent(new ParamEvent<string>("mobile_connected"));
		}
		
		/// <summary>
		/// Each menu button gets only an "up" event, sent to that button's own machine.
		/// </summary>
		public virtual void btnSettings_Up()
		{
			this.btnSettings.StateMachine.SendEvent(new ParamEvent<string>("up"));
		}
		
		public virtual void btnSupport_Up()
		{
			this.btnSupport.StateMachine.SendEvent(new ParamEvent<string>("up"));
		}
		
		public virtual void btnInvite_Up()
		{
			this.btnInvite.StateMachine.SendEvent(new ParamEvent<string>("up"));
		}
		
		public virtual void btnGetChips_Up()
		{
			this.btnGetChips.StateMachine.SendEvent(new ParamEvent<string>("up"));
		}
		
		public virtual void btnFConnect_Up()
		{
			this.btnFConnect.StateMachine.SendEvent(new ParamEvent<string>("up"));
		}
		
		public virtual void btnRateUs_Up()
		{
			this.btnRateUs.StateMachine.SendEvent(new ParamEvent<string>("up"));
		}
		
		/// <summary>
		/// The two tooltipLevelInfo event names are camelCase, unlike the snake_case names used
		/// elsewhere in this class.
		/// </summary>
		public virtual void tooltipLevelInfo_ButtonsOff()
		{
			this.tooltipLevelInfo.StateMachine.SendEvent(new ParamEvent<string>("buttonsOff"));
		}
		
		public virtual void tooltipLevelInfo_ButtonsOn()
		{
			this.tooltipLevelInfo.StateMachine.SendEvent(new ParamEvent<string>("buttonsOn"));
		}
		
		/// <summary>
		/// Four events share tooltip's machine. "empty" is the same string panelForm_Empty sends,
		/// but it goes to a different node.
		/// </summary>
		public virtual void tooltip_Empty()
		{
			this.tooltip.StateMachine.SendEvent(new ParamEvent<string>("empty"));
		}
		
		public virtual void tooltip_DefaultLevelInfo()
		{
			this.tooltip.StateMachine.SendEvent(new ParamEvent<string>("default_level_info"));
		}
		
		public virtual void tooltip_HideLevelInfo()
		{
			this.tooltip.StateMachine.SendEvent(new ParamEvent<string>("hide_level_info"));
		}
		
		/// <summary>
		/// Like every method here, this throws NullReferenceException if called before
		/// initializeComponents has assigned the field.
		/// </summary>
		public virtual void tooltip_ShowLevelInfo()
		{
			this.tooltip.StateMachine.SendEvent(new ParamEvent<string>("show_level_info"));
		}
	}
}
