/*
 * Declares the typed node references that SceneView works with. The main groups are background and
 * decoration, five numbered opp sets, table cards, chips, action and raise buttons, chat,
 * promotion, league, slot machine and a set of TexturedMeshNode parts. This part of the partial
 * class has no methods. It derives from UIControl, implements IInjectable, and every node field is
 * a public, writable instance field that stays null until something assigns it, so reading a
 * member through one before then throws NullReferenceException. Many elements come in numbered
 * sets, such as opp0 to opp4 or btn0 to btn2. There is no array, so code that walks a set must
 * name each field. Where one element has two fields, a plain ControlNode field sits next to a
 * suffixed field of a narrower type, such as btn0 and btn0action.
 */
using System;
using hxautofac;
using sydenor.common.ui;
using Evtero.Scene.V3;
using Evtero.Scene.V3.Widgets;

namespace heat.views.lobby.games {
	public partial class SceneView : UIControl, IInjectable {
		/// <summary>
		/// Static, so one value is shared by every SceneView instance and by all parts of the
		/// partial class. It starts as null like the instance fields.
		/// </summary>
		public static Object __meta__;

		/// <summary>
		/// Most fields are typed ControlNode. The rest carry a specific type, such as ButtonNode,
		/// ProgressBarNode, BitmapTextNode or ContainerNode, and only those expose that type's
		/// members without a cast. Check the declared type before calling anything type-specific.
		/// </summary>
		public ControlNode background;
		public ControlNode decoration;
		public ControlNode dealer;
		/// <summary>
		/// Most ScreenAlignmentNode fields start with move and have a ControlNode field of the same
		/// name without the prefix, such as movePanelBtnsShadow and panelBtnsShadow, or
		/// movePromotion and promotion. gameTableMissionPlaceholder and panelLeague have no such
		/// prefix, and moveBackBtn pairs with backBtn, which is a ButtonNode rather than a
		/// ControlNode.
		/// </summary>
		public ScreenAlignmentNode movePanelBtnsShadow;
		public ControlNode topPanelCont;
		public ScreenAlignmentNode movePanelBtns;
		public ControlNode megabonus;
		public ScreenAlignmentNode gameTableMissionPlaceholder;
		public ControlNode potContainer;
		/// <summary>
		/// Five opp fields, declared from 4 down to 0. Most per-opp groups further down keep this
		/// descending order, but the card and cardValue fields and the balanceTxttxt and msgChattxt
		/// fields interleave by seat instead. Declaration order has no effect on access.
		/// </summary>
		public ControlNode opp4;
		public ControlNode opp3;
		public ControlNode opp2;
		public ControlNode opp1;
		public ControlNode opp0;
		/// <summary>
		/// Numbered upward from 0 to 4, unlike the opp fields above. Each is a separate field, so
		/// code that handles all five must name each one.
		/// </summary>
		public ControlNode tableCard0;
		public ControlNode tableCard1;
		public ControlNode tableCard2;
		public ControlNode tableCard3;
		public ControlNode tableCard4;
		public ScreenAlignmentNode panelLeague;
		public ScreenAlignmentNode moveSignalIndicator;
		public ControlNode handName;
		public ControlNode dealerPoint;
		public ControlNode user;
		public ScreenAlignmentNode moveFirstSessionBtnsIndicators;
		public ScreenAlignmentNode movePromotion;
		public ScreenAlignmentNode moveSocialTooltipContainer;
		public ScreenAlignmentNode movePanelBtnRise;
		public ScreenAlignmentNode moveRaiseBar;
		public ScreenAlignmentNode moveBackBtn;
		public ControlNode panelChatBottom;
		public ScreenAlignmentNode moveMessageLeague;
		public ScreenAlignmentNode movePanelChat;
		public ScreenAlignmentNode moveMenu;
		public ControlNode megabonusTooltip;
		public ControlNode orb_point;
		public ControlNode missionRewardCont;
		public ScreenAlignmentNode moveSlotMachine;
		public ContainerNode decorationCont;
		public ControlNode dealer_cont;
		public ControlNode panelBtnsShadow;
		public ControlNode panelBtns;
		/// <summary>
		/// Written with its full namespace so SpriteNode always refers to the Evtero.Scene.V3
		/// type, whatever the other imported namespaces contain. leftGlow2, centerGlow2 and
		/// rightGlow2 do the same.
		/// </summary>
		public Evtero.Scene.V3.SpriteNode wheelRot;
		public ControlNode sirena;
		public ProgressBarNode missionProgress;
		public ControlNode iconCards;
		public BitmapTextNode txtProgress;
		public ButtonNode btnMegabonus;
		public BitmapTextNode totalTxt;
		/// <summary>
		/// Three chip fields, declared from 2 down to 0.
		/// </summary>
		public ControlNode chip2;
		public ControlNode chip1;
		public ControlNode chip0;
		public ControlNode signalIndicator;
		public BitmapTextNode txt;
		public ContainerNode card_point;
		public ProgressBarNode levelProgress;
		public ControlNode levelLabel;
		/// <summary>
		/// card1, card0 and card2 are declared out of numeric order. They are separate
		/// ContainerNode fields, and code must pick each one by name rather than by position.
		/// </summary>
		public ContainerNode card1;
		public ContainerNode card0;
		public ContainerNode card2;
		public ControlNode tag;
		public ContainerNode userorb_point;
		public ContainerNode league;
		public ContainerNode trophyBottomCont;
		public ContainerNode photoCont;
		public ContainerNode leagueDivisions;
		public ButtonNode btnUser;
		public ProgressBarNode timeProgress;
		public ContainerNode leagueDivisionsTop;
		public ContainerNode ringCont;
		public ContainerNode trophyTopCont;
		public ProgressBarNode highCardProgress;
		public ControlNode betConcainer;
		public ControlNode balanceTxt;
		public ControlNode handStrengthTxt;
		public ControlNode msgChat;
		public ControlNode firstSessionIndicator;
		public ContainerNode cardGlow;
		public ContainerNode chipsCont;
		public ButtonNode btnJoin;
		public ControlNode showCardBtnCont;
		public ControlNode firstSessionBtnsIndicators;
		public ControlNode promotion;
		public ControlNode socialTooltipContainer;
		/// <summary>
		/// btnRise1 and btnRise2 are plain ControlNode fields. The ButtonNode for each is
		/// btnRise1action or btnRise2action, and the CheckBoxNode counterparts of chboxRise1 and
		/// chboxRise2 are chboxRise1action and chboxRise2action. Each of those four has its own
		/// btnName BitmapTextNode.
		/// </summary>
		public ControlNode btnRise1;
		public ControlNode btnRise2;
		public ControlNode chboxRise1;
		public ControlNode chboxRise2;
		public ControlNode raiseBar;
		public ButtonNode backBtn;
		/// <summary>
		/// Four numbered message buttons. Their text is a separate BitmapTextNode field each,
		/// message0txt to message3txt, not a member reached through the button field.
		/// </summary>
		public ButtonNode message0;
		public ButtonNode message1;
		public ButtonNode message2;
		public ButtonNode message3;
		public ControlNode messageLeague;
		public ControlNode panelChat;
		public ControlNode menu;
		public ControlNode tooltip;
		public ControlNode slotMachine;
		/// <summary>
		/// Five per-opp ContainerNode fields. Fields whose names begin with one of these, such as
		/// opp0containercard0 or opp0containerbtnUser, are independent fields. Assigning a new node
		/// to opp0container leaves every one of them holding whatever reference it held before.
		/// </summary>
		public ContainerNode opp4container;
		public ContainerNode opp3container;
		public ContainerNode opp2container;
		public ContainerNode opp1container;
		public ContainerNode opp0container;
		public ContainerNode opp4showCards;
		public ContainerNode opp3showCards;
		public ContainerNode opp2showCards;
		public ContainerNode opp1showCards;
		public ContainerNode opp0showCards;
		/// <summary>
		/// The user has a showCards entry, with usershowCards, usershowCardscard0,
		/// usershowCardscard1, usershowCardstxtHand and two cardValue fields. No field combines
		/// user with container, so no per-container group, such as player_name or btnInvite, has a
		/// user entry.
		/// </summary>
		public ContainerNode usershowCards;
		public ContainerNode body;
		/// <summary>
		/// TexturedMeshNode parts run from here to fist. Many of them also have a ContainerNode
		/// field further down whose name joins another part name to this one, such as
		/// torsoarm_top_left_arm for arm_top_left_arm. The two are distinct fields of different
		/// types.
		/// </summary>
		public TexturedMeshNode torso;
		public TexturedMeshNode hair_G;
		public TexturedMeshNode hair_F;
		public TexturedMeshNode neck;
		public TexturedMeshNode arm_top_left_arm;
		public TexturedMeshNode arm_top_right_arm;
		public TexturedMeshNode brest_right;
		public TexturedMeshNode brest_left;
		public TexturedMeshNode arm_bottom_left_arm;
		public TexturedMeshNode necklace_shadow;
		public TexturedMeshNode necklace;
		public TexturedMeshNode head;
		public TexturedMeshNode mouth;
		public TexturedMeshNode right_eye;
		public TexturedMeshNode left_eye;
		public TexturedMeshNode left_eye2;
		public TexturedMeshNode right_eye2;
		public TexturedMeshNode right_eye3;
		public TexturedMeshNode left_eye3;
		public TexturedMeshNode eyes_down1;
		public TexturedMeshNode earring;
		public TexturedMeshNode hair_E;
		public TexturedMeshNode hair_D;
		public TexturedMeshNode hair_C;
		public TexturedMeshNode hair_B;
		public TexturedMeshNode hair_A;
		public TexturedMeshNode thumb_left_hand;
		/// <summary>
		/// Five left-hand parts numbered 0 to 4. The right-hand set below uses the same numbering.
		/// </summary>
		public TexturedMeshNode hand_left_hand_0;
		public TexturedMeshNode hand_left_hand_1;
		public TexturedMeshNode hand_left_hand_2;
		public TexturedMeshNode hand_left_hand_3;
		public TexturedMeshNode hand_left_hand_4;
		public TexturedMeshNode arm_bottom_right_arm;
		public TexturedMeshNode thumb_right_hand;
		public TexturedMeshNode hand_right_hand_0;
		public TexturedMeshNode hand_right_hand_1;
		public TexturedMeshNode hand_right_hand_2;
		public TexturedMeshNode hand_right_hand_3;
		public TexturedMeshNode hand_right_hand_4;
		public TexturedMeshNode hand_with_cards;
		public TexturedMeshNode hand_distribution;
		public TexturedMeshNode fist;
		/// <summary>
		/// Three numbered btn and checkbox pairs. Each btnN is a ControlNode; the ButtonNode is
		/// btnNaction, its label is btnNactionbtnName, and the CheckBoxNode for checkboxN is
		/// checkboxNaction with its own btnName label. All three indices 0, 1 and 2 have each of
		/// these fields.
		/// </summary>
		public ControlNode btn0;
		public ControlNode btn1;
		public ControlNode btn2;
		public ControlNode checkbox0;
		public ControlNode checkbox1;
		public ControlNode checkbox2;
		public ControlNode btnsGlow;
		public BitmapTextNode txtLevel;
		public BitmapTextNode txtLevelUp;
		public ControlNode actionTag;
		public ControlNode circleLeagues;
		public ContainerNode userImage;
		public BitmapTextNode betTxt;
		public ControlNode chips;
		public ControlNode chipsFly;
		public TtfTextNode txtCenter;
		public TtfTextNode txt2;
		public ButtonNode btnShowCard;
		public BitmapTextNode btnsIndicatorTxt;
		public ContainerNode promotionIconPlaceholder;
		public ControlNode promotionTimer;
		public ControlNode progressTimer;
		public ButtonNode btnPromotion;
		public ContainerNode promotionIconCompleded;
		public ControlNode backgroundPromotion;
		public BitmapTextNode txtTooltipTitle;
		public BitmapTextNode txtRewardAmount;
		public ButtonNode btnPromotionPopup;
		public ControlNode fire;
		public ContainerNode imageCont;
		public ButtonNode btnAction;
		public BitmapTextNode label1;
		public BitmapTextNode label2;
		public BitmapTextNode label3;
		public ButtonNode btnAllIn;
		public ControlNode riseAmount;
		public ButtonNode btnRaiseAmount;
		/// <summary>
		/// Numbered 1 to 3, where btn and checkbox are numbered from 0. Each ProgressBarNode here
		/// has a ButtonNode named with a btnDynamicRise suffix, plus three BitmapTextNode fields:
		/// txtGlow, txt and txtGlowSelected.
		/// </summary>
		public ProgressBarNode dynamicRise_1;
		public ProgressBarNode dynamicRise_2;
		public ProgressBarNode dynamicRise_3;
		public ProgressBarNode scaleBar;
		public ButtonNode btnConfirm;
		public ControlNode ftueCont;
		public BitmapTextNode title;
		public ButtonNode btnChatOpen;
		public ContainerNode contentChat;
		public ButtonNode btnDown;
		public ButtonNode btnUp;
		public ButtonNode closeBtn;
		public ControlNode panelWrite;
		public ButtonNode btnCardRank;
		public ButtonNode btnLobby;
		public ButtonNode btnNewTable;
		public ButtonNode btnGetChips;
		public BitmapTextNode txtHands;
		public ControlNode slotBtn;
		public ButtonNode btnCloseSlot;
		public ContainerNode slotMachineCont;
		public ControlNode fsNotification;
		/// <summary>
		/// From here to the btnInviteanimation group, each opp container field group has five
		/// entries, one for each index from 4 down to 0, with matching types inside each group.
		/// </summary>
		public ControlNode opp4containertag;
		public ControlNode opp3containertag;
		public ControlNode opp2containertag;
		public ControlNode opp1containertag;
		public ControlNode opp0containertag;
		public ContainerNode opp4containerleague;
		public ContainerNode opp3containerleague;
		public ContainerNode opp2containerleague;
		public ContainerNode opp1containerleague;
		public ContainerNode opp0containerleague;
		public ContainerNode opp4containertrophyBottomCont;
		public ContainerNode opp3containertrophyBottomCont;
		public ContainerNode opp2containertrophyBottomCont;
		public ContainerNode opp1containertrophyBottomCont;
		public ContainerNode opp0containertrophyBottomCont;
		/// <summary>
		/// These five are ControlNode, while the unprefixed photoCont is a ContainerNode. Don't
		/// assume code written for photoCont's type can take these fields.
		/// </summary>
		public ControlNode opp4containerphotoCont;
		public ControlNode opp3containerphotoCont;
		public ControlNode opp2containerphotoCont;
		public ControlNode opp1containerphotoCont;
		public ControlNode opp0containerphotoCont;
		public ContainerNode opp4containerleagueDivisions;
		public ContainerNode opp3containerleagueDivisions;
		public ContainerNode opp2containerleagueDivisions;
		public ContainerNode opp1containerleagueDivisions;
		public ContainerNode opp0containerleagueDivisions;
		public ButtonNode opp4containerbtnUser;
		public ButtonNode opp3containerbtnUser;
		public ButtonNode opp2containerbtnUser;
		public ButtonNode opp1containerbtnUser;
		public ButtonNode opp0containerbtnUser;
		public ProgressBarNode opp4containertimeProgress;
		public ProgressBarNode opp3containertimeProgress;
		public ProgressBarNode opp2containertimeProgress;
		public ProgressBarNode opp1containertimeProgress;
		public ProgressBarNode opp0containertimeProgress;
		public ContainerNode opp4containerleagueDivisionsTop;
		public ContainerNode opp3containerleagueDivisionsTop;
		public ContainerNode opp2containerleagueDivisionsTop;
		public ContainerNode opp1containerleagueDivisionsTop;
		public ContainerNode opp0containerleagueDivisionsTop;
		public ContainerNode opp4containertrophyTopCont;
		public ContainerNode opp3containertrophyTopCont;
		public ContainerNode opp2containertrophyTopCont;
		public ContainerNode opp1containertrophyTopCont;
		public ContainerNode opp0containertrophyTopCont;
		public ControlNode opp4containertxtLeague;
		public ControlNode opp3containertxtLeague;
		public ControlNode opp2containertxtLeague;
		public ControlNode opp1containertxtLeague;
		public ControlNode opp0containertxtLeague;
		public ControlNode opp4containerbalanceTxt;
		public ControlNode opp3containerbalanceTxt;
		public ControlNode opp2containerbalanceTxt;
		public ControlNode opp1containerbalanceTxt;
		public ControlNode opp0containerbalanceTxt;
		public ControlNode opp4containerbetConcainer;
		public ControlNode opp3containerbetConcainer;
		public ControlNode opp2containerbetConcainer;
		public ControlNode opp1containerbetConcainer;
		public ControlNode opp0containerbetConcainer;
		/// <summary>
		/// Player name TtfTextNode fields exist only for the five opp containers. No unprefixed
		/// player_name field is declared.
		/// </summary>
		public TtfTextNode opp4containerplayer_name;
		public TtfTextNode opp3containerplayer_name;
		public TtfTextNode opp2containerplayer_name;
		public TtfTextNode opp1containerplayer_name;
		public TtfTextNode opp0containerplayer_name;
		public ContainerNode opp4containerringCont;
		public ContainerNode opp3containerringCont;
		public ContainerNode opp2containerringCont;
		public ContainerNode opp1containerringCont;
		public ContainerNode opp0containerringCont;
		/// <summary>
		/// For each index, the opp container card is a ContainerNode and the showCards card is a
		/// ControlNode. The two alternate by seat, and usershowCardscard0 or usershowCardscard1
		/// closes each run.
		/// </summary>
		public ContainerNode opp4containercard0;
		public ControlNode opp4showCardscard0;
		public ContainerNode opp3containercard0;
		public ControlNode opp3showCardscard0;
		public ContainerNode opp2containercard0;
		public ControlNode opp2showCardscard0;
		public ContainerNode opp1containercard0;
		public ControlNode opp1showCardscard0;
		public ContainerNode opp0containercard0;
		public ControlNode opp0showCardscard0;
		public ControlNode usershowCardscard0;
		public ContainerNode opp4containercard1;
		public ControlNode opp4showCardscard1;
		public ContainerNode opp3containercard1;
		public ControlNode opp3showCardscard1;
		public ContainerNode opp2containercard1;
		public ControlNode opp2showCardscard1;
		public ContainerNode opp1containercard1;
		public ControlNode opp1showCardscard1;
		public ContainerNode opp0containercard1;
		public ControlNode opp0showCardscard1;
		public ControlNode usershowCardscard1;
		public ContainerNode opp4containerpoint;
		public ContainerNode opp3containerpoint;
		public ContainerNode opp2containerpoint;
		public ContainerNode opp1containerpoint;
		public ContainerNode opp0containerpoint;
		public ControlNode opp4containermsgChat;
		public ControlNode opp3containermsgChat;
		public ControlNode opp2containermsgChat;
		public ControlNode opp1containermsgChat;
		public ControlNode opp0containermsgChat;
		public ContainerNode opp4containerchipsCont;
		public ContainerNode opp3containerchipsCont;
		public ContainerNode opp2containerchipsCont;
		public ContainerNode opp1containerchipsCont;
		public ContainerNode opp0containerchipsCont;
		public ButtonNode opp4containerbtnInvite;
		public ButtonNode opp3containerbtnInvite;
		public ButtonNode opp2containerbtnInvite;
		public ButtonNode opp1containerbtnInvite;
		public ButtonNode opp0containerbtnInvite;
		/// <summary>
		/// The only MultilineBitmapTextNode fields in the class: six of them, one for each
		/// showCards entry, the user's included.
		/// </summary>
		public MultilineBitmapTextNode opp4showCardstxtHand;
		public MultilineBitmapTextNode opp3showCardstxtHand;
		public MultilineBitmapTextNode opp2showCardstxtHand;
		public MultilineBitmapTextNode opp1showCardstxtHand;
		public MultilineBitmapTextNode opp0showCardstxtHand;
		public MultilineBitmapTextNode usershowCardstxtHand;
		public ControlNode levelProgressglow;
		public ControlNode highCardProgressglow;
		/// <summary>
		/// balanceTxt is a plain ControlNode, and its text is held in balanceTxttxt, a
		/// BitmapTextNode. The same split applies to handStrengthTxttxt, msgChattxt (a
		/// TtfTextNode), messageLeaguetxt and tooltiptxt.
		/// </summary>
		public BitmapTextNode balanceTxttxt;
		public BitmapTextNode handStrengthTxttxt;
		public TtfTextNode msgChattxt;
		public BitmapTextNode message0txt;
		public BitmapTextNode message1txt;
		public BitmapTextNode message2txt;
		public BitmapTextNode message3txt;
		public BitmapTextNode messageLeaguetxt;
		public BitmapTextNode tooltiptxt;
		public ButtonNode btnRise1action;
		public ButtonNode btnRise2action;
		public CheckBoxNode chboxRise1action;
		public CheckBoxNode chboxRise2action;
		public ContainerNode torso_lead;
		/// <summary>
		/// Three glow pairs, left, center and right. In each pair, the field numbered 1 is a
		/// NinePatchNode and the field numbered 2 is a SpriteNode.
		/// </summary>
		public NinePatchNode leftGlow1;
		public Evtero.Scene.V3.SpriteNode leftGlow2;
		public NinePatchNode centerGlow1;
		public Evtero.Scene.V3.SpriteNode centerGlow2;
		public NinePatchNode rightGlow1;
		public Evtero.Scene.V3.SpriteNode rightGlow2;
		/// <summary>
		/// timerStates, txtStatestimerStates, txtTimer and timerStatestxtTimer are four separate
		/// fields. Assigning one does not change what the others refer to.
		/// </summary>
		public ControlNode timerStates;
		public ProgressBarNode roundProgress;
		public ControlNode iconMission;
		public ControlNode txtStates;
		public ContainerNode backgroundCont;
		public BitmapTextNode txtRiseAmount;
		public ButtonNode btnValue;
		public ButtonNode btnMinus;
		public ButtonNode btnPlus;
		public ControlNode ftueContConfirm;
		public ButtonNode btnFilter;
		public ControlNode cursor;
		public ButtonNode btnSend;
		public BitmapTextNode txtCount;
		/// <summary>
		/// The only TtfTextEditNode in the class. Every other text field is a BitmapTextNode,
		/// MultilineBitmapTextNode or TtfTextNode.
		/// </summary>
		public TtfTextEditNode txtMessage;
		public ButtonNode btnOpenSlot;
		public BitmapTextNode txtSlotWinAmount;
		public ButtonNode btn0action;
		public ButtonNode btn1action;
		public ButtonNode btn2action;
		public CheckBoxNode checkbox0action;
		public CheckBoxNode checkbox1action;
		public CheckBoxNode checkbox2action;
		public ControlNode btn0ftueCont;
		public ControlNode btn1ftueCont;
		public ControlNode btn2ftueCont;
		public ControlNode opp4containertagactionTag;
		public ControlNode opp3containertagactionTag;
		public ControlNode opp2containertagactionTag;
		public ControlNode opp1containertagactionTag;
		public ControlNode opp0containertagactionTag;
		public ControlNode opp4containerphotoContcircleLeagues;
		public ControlNode opp3containerphotoContcircleLeagues;
		public ControlNode opp2containerphotoContcircleLeagues;
		public ControlNode opp1containerphotoContcircleLeagues;
		public ControlNode opp0containerphotoContcircleLeagues;
		public ContainerNode opp4containerphotoContuserImage;
		public ContainerNode opp3containerphotoContuserImage;
		public ContainerNode opp2containerphotoContuserImage;
		public ContainerNode opp1containerphotoContuserImage;
		public ContainerNode opp0containerphotoContuserImage;
		/// <summary>
		/// balanceTxttxt and msgChattxt alternate by seat, from opp4 down to opp0, instead of
		/// forming two separate runs. Each seat still has one of each.
		/// </summary>
		public BitmapTextNode opp4containerbalanceTxttxt;
		public TtfTextNode opp4containermsgChattxt;
		public BitmapTextNode opp3containerbalanceTxttxt;
		public TtfTextNode opp3containermsgChattxt;
		public BitmapTextNode opp2containerbalanceTxttxt;
		public TtfTextNode opp2containermsgChattxt;
		public BitmapTextNode opp1containerbalanceTxttxt;
		public TtfTextNode opp1containermsgChattxt;
		public BitmapTextNode opp0containerbalanceTxttxt;
		public TtfTextNode opp0containermsgChattxt;
		public BitmapTextNode opp4containerbetConcainerbetTxt;
		public BitmapTextNode opp3containerbetConcainerbetTxt;
		public BitmapTextNode opp2containerbetConcainerbetTxt;
		public BitmapTextNode opp1containerbetConcainerbetTxt;
		public BitmapTextNode opp0containerbetConcainerbetTxt;
		public ControlNode opp4containerbetConcainerchips;
		public ControlNode opp3containerbetConcainerchips;
		public ControlNode opp2containerbetConcainerchips;
		public ControlNode opp1containerbetConcainerchips;
		public ControlNode opp0containerbetConcainerchips;
		public ControlNode opp4containerbetConcainerchipsFly;
		public ControlNode opp3containerbetConcainerchipsFly;
		public ControlNode opp2containerbetConcainerchipsFly;
		public ControlNode opp1containerbetConcainerchipsFly;
		public ControlNode opp0containerbetConcainerchipsFly;
		public TtfTextNode opp4containermsgChattxtCenter;
		public TtfTextNode opp3containermsgChattxtCenter;
		public TtfTextNode opp2containermsgChattxtCenter;
		public TtfTextNode opp1containermsgChattxtCenter;
		public TtfTextNode opp0containermsgChattxtCenter;
		public TtfTextNode opp4containermsgChattxt2;
		public TtfTextNode opp3containermsgChattxt2;
		public TtfTextNode opp2containermsgChattxt2;
		public TtfTextNode opp1containermsgChattxt2;
		public TtfTextNode opp0containermsgChattxt2;
		public ControlNode opp4containerbtnInviteanimation;
		public ControlNode opp3containerbtnInviteanimation;
		public ControlNode opp2containerbtnInviteanimation;
		public ControlNode opp1containerbtnInviteanimation;
		public ControlNode opp0containerbtnInviteanimation;
		/// <summary>
		/// Twelve BitmapTextNode fields, two for each of the six showCards entries. For each seat,
		/// card1 is declared before card0, and the user's pair comes last.
		/// </summary>
		public BitmapTextNode opp4showCardscard1cardValue;
		public BitmapTextNode opp4showCardscard0cardValue;
		public BitmapTextNode opp3showCardscard1cardValue;
		public BitmapTextNode opp3showCardscard0cardValue;
		public BitmapTextNode opp2showCardscard1cardValue;
		public BitmapTextNode opp2showCardscard0cardValue;
		public BitmapTextNode opp1showCardscard1cardValue;
		public BitmapTextNode opp1showCardscard0cardValue;
		public BitmapTextNode opp0showCardscard1cardValue;
		public BitmapTextNode opp0showCardscard0cardValue;
		public BitmapTextNode usershowCardscard1cardValue;
		public BitmapTextNode usershowCardscard0cardValue;
		public BitmapTextNode btnRise1actionbtnName;
		public BitmapTextNode btnRise2actionbtnName;
		public BitmapTextNode chboxRise1actionbtnName;
		public BitmapTextNode chboxRise2actionbtnName;
		public ButtonNode dynamicRise_1btnDynamicRise;
		public ButtonNode dynamicRise_2btnDynamicRise;
		public ButtonNode dynamicRise_3btnDynamicRise;
		public ContainerNode torso_leadtorso;
		public ContainerNode head_lead;
		public BitmapTextNode txtTimer;
		public ControlNode progrGlow;
		public ControlNode txtStatestimerStates;
		public BitmapTextNode txtStatestxtProgress;
		public BitmapTextNode btn0actionbtnName;
		public BitmapTextNode btn1actionbtnName;
		public BitmapTextNode btn2actionbtnName;
		public BitmapTextNode checkbox0actionbtnName;
		public BitmapTextNode checkbox1actionbtnName;
		public BitmapTextNode checkbox2actionbtnName;
		/// <summary>
		/// The three text fields of each dynamicRise button are grouped by role across all three
		/// buttons: all txtGlow first, then all txt, then all txtGlowSelected.
		/// </summary>
		public BitmapTextNode dynamicRise_1btnDynamicRisetxtGlow;
		public BitmapTextNode dynamicRise_2btnDynamicRisetxtGlow;
		public BitmapTextNode dynamicRise_3btnDynamicRisetxtGlow;
		public BitmapTextNode dynamicRise_1btnDynamicRisetxt;
		public BitmapTextNode dynamicRise_2btnDynamicRisetxt;
		public BitmapTextNode dynamicRise_3btnDynamicRisetxt;
		public BitmapTextNode dynamicRise_1btnDynamicRisetxtGlowSelected;
		public BitmapTextNode dynamicRise_2btnDynamicRisetxtGlowSelected;
		public BitmapTextNode dynamicRise_3btnDynamicRisetxtGlowSelected;
		/// <summary>
		/// ContainerNode fields whose names join a part name and another part name. Each is
		/// separate from the TexturedMeshNode of the same part; for example, headmouth is a
		/// ContainerNode while mouth is a TexturedMeshNode.
		/// </summary>
		public ContainerNode torsoarm_top_left_arm;
		public ContainerNode torsoarm_top_right_arm;
		public ContainerNode torsobrest_left;
		public ContainerNode torsobrest_right;
		public ContainerNode torsonecklace;
		public ContainerNode head_leadhead;
		public BitmapTextNode timerStatestxtTimer;
		public ContainerNode arm_top_left_armarm_bottom_left_arm;
		public ContainerNode arm_top_right_armarm_bottom_right_arm;
		public ContainerNode necklacenecklace_shadow;
		public ContainerNode headearring;
		public ContainerNode headeyes_down1;
		public ContainerNode headhair_A;
		public ContainerNode headhair_C;
		public ContainerNode headhair_E;
		public ContainerNode headhair_F;
		public ContainerNode headmouth;
		public ContainerNode arm_bottom_left_armhand_left_hand_0;
		public ContainerNode arm_bottom_left_armhand_with_cards;
		public ContainerNode arm_bottom_right_armfist;
		public ContainerNode arm_bottom_right_armhand_distribution;
		public ContainerNode arm_bottom_right_armhand_right_hand_0;
		/// <summary>
		/// hair_B and hair_D get their ContainerNode joined to another hair name. hair_A, hair_C,
		/// hair_E and hair_F get theirs joined to head, and hair_G has none.
		/// </summary>
		public ContainerNode hair_Ahair_B;
		public ContainerNode hair_Chair_D;
		public ContainerNode hand_left_hand_0hand_left_hand_1;
		public ContainerNode hand_left_hand_0hand_left_hand_2;
		public ContainerNode hand_left_hand_0hand_left_hand_3;
		public ContainerNode hand_left_hand_0hand_left_hand_4;
		/// <summary>
		/// A ContainerNode with no TexturedMeshNode of the same name. The mesh set above stops at
		/// hand_left_hand_4.
		/// </summary>
		public ContainerNode hand_left_hand_5;
		/// <summary>
		/// Four ContainerNode fields join hand_right_hand_0 to hand_right_hand_1 through
		/// hand_right_hand_4, in the same way as the left-hand set above.
		/// </summary>
		public ContainerNode hand_right_hand_0hand_right_hand_1;
		public ContainerNode hand_right_hand_0hand_right_hand_2;
		public ContainerNode hand_right_hand_0hand_right_hand_3;
		public ContainerNode hand_right_hand_0hand_right_hand_4;
		/// <summary>
		/// thumb_right_hand, a TexturedMeshNode, also has a ContainerNode field joined to
		/// hand_right_hand_0.
		/// </summary>
		public ContainerNode hand_right_hand_0thumb_right_hand;
	}
}
