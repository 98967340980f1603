/*
 * Binds SceneView's fields to nodes of a scene graph that is already loaded, so the rest of the
 * partial class can work with typed nodes instead of looking ids up again. initializeComponents
 * reads _sceneObject and asks it for the top-level nodes, then walks downward: each later lookup
 * goes to a field that an earlier statement filled, which makes the statements a
 * parent-before-child chain. Scoping each lookup to a parent is also how ids reused in several
 * branches, such as "container", "tag", "txt", "card0" or "action", land in separate fields with
 * parent-prefixed names. The base initializeComponents runs only after every field is set.
 */
using sydenor.common.ui;

namespace heat.views.lobby.games
{
    using heat;

    using Evtero;
    using Evtero.Scene;
    using Evtero.Scene.V3;
    using Evtero.Scene.V3.Widgets;

    public partial class SceneView : UIControl, hxautofac.IInjectable
    {
        /// <summary>
        /// Initializes all components of the scene
        /// </summary>
        public override void initializeComponents()
        {
            // Initializes all components on this level 
            this.background = _sceneObject.FindById<Evtero.Scene.V3.ControlNode>("background");
            // Every lookup in this first block starts at _sceneObject, so _sceneObject must
            // already be assigned when this method is called. Many of these fields are then used
            // as starting points further down: decoration, dealer, megabonus, potContainer, user
            // and the move* wrappers. Moving any of these assignments below a statement that reads
            // the field would make that statement call FindById on a field that is still null,
            // which throws NullReferenceException.
            this.decoration = _sceneObject.FindById<Evtero.Scene.V3.ControlNode>("decoration");
            this.dealer = _sceneObject.FindById<Evtero.Scene.V3.ControlNode>("dealer");
            // The nodes whose names begin with "move" are requested as ScreenAlignmentNode rather
            // than ControlNode. Most of them are only used as a parent for one inner node that
            // carries the same name without the prefix, for example panelBtnsShadow inside
            // movePanelBtnsShadow. movePanelBtnRise holds four nodes instead of one.
            // gameTableMissionPlaceholder and panelLeague are the same node type, but no children
            // are looked up under them here.
            this.movePanelBtnsShadow = _sceneObject.FindById<Evtero.Scene.V3.ScreenAlignmentNode>("movePanelBtnsShadow");
            this.topPanelCont = _sceneObject.FindById<Evtero.Scene.V3.ControlNode>("topPanelCont");
            this.movePanelBtns = _sceneObject.FindById<Evtero.Scene.V3.ScreenAlignmentNode>("movePanelBtns");
            // megabonus holds six children that are resolved in the second level, each requested
            // with its own node type: a sprite, a progress bar, a bitmap text and a button among
            // them. The type argument given to FindById becomes the static type that the result is
            // assigned as. Changing it therefore means changing the matching field declaration in
            // the other part of this partial class to a compatible type.
            this.megabonus = _sceneObject.FindById<Evtero.Scene.V3.ControlNode>("megabonus");
            this.gameTableMissionPlaceholder = _sceneObject.FindById<Evtero.Scene.V3.ScreenAlignmentNode>("gameTableMissionPlaceholder");
            this.potContainer = _sceneObject.FindById<Evtero.Scene.V3.ControlNode>("potContainer");
            // The five opponent seats are fetched from highest to lowest index. Their order
            // relative to each other does not matter, because each one only reads _sceneObject.
            // What matters is that all five are set before the "container" and "showCards" lookups
            // below, which call FindById on these fields.
            this.opp4 = _sceneObject.FindById<Evtero.Scene.V3.ControlNode>("opp4");
            this.opp3 = _sceneObject.FindById<Evtero.Scene.V3.ControlNode>("opp3");
            this.opp2 = _sceneObject.FindById<Evtero.Scene.V3.ControlNode>("opp2");
            this.opp1 = _sceneObject.FindById<Evtero.Scene.V3.ControlNode>("opp1");
            this.opp0 = _sceneObject.FindById<Evtero.Scene.V3.ControlNode>("opp0");
            // The five table card nodes are fetched straight from the root and are leaves as far
            // as this method goes: no child of any tableCard field is looked up afterwards.
            this.tableCard0 = _sceneObject.FindById<Evtero.Scene.V3.ControlNode>("tableCard0");
            this.tableCard1 = _sceneObject.FindById<Evtero.Scene.V3.ControlNode>("tableCard1");
            this.tableCard2 = _sceneObject.FindById<Evtero.Scene.V3.ControlNode>("tableCard2");
            this.tableCard3 = _sceneObject.FindById<Evtero.Scene.V3.ControlNode>("tableCard3");
            this.tableCard4 = _sceneObject.FindById<Evtero.Scene.V3.ControlNode>("tableCard4");
            this.panelLeague = _sceneObject.FindById<Evtero.Scene.V3.ScreenAlignmentNode>("panelLeague");
            this.moveSignalIndicator = _sceneObject.FindById<Evtero.Scene.V3.ScreenAlignmentNode>("moveSignalIndicator");
            this.handName = _sceneObject.FindById<Evtero.Scene.V3.ControlNode>("handName");
            this.dealerPoint = _sceneObject.FindById<Evtero.Scene.V3.ControlNode>("dealerPoint");
            // user is the parent of the largest subtree bound here. More than twenty lookups below
            // start from it, and its "showCards" child is resolved separately alongside the
            // opponents' showCards nodes. The player's own fields keep bare names such as btnUser
            // or balanceTxt, while the same ids under each opponent container get an oppNcontainer
            // prefix.
            this.user = _sceneObject.FindById<Evtero.Scene.V3.ControlNode>("user");
            this.moveFirstSessionBtnsIndicators = _sceneObject.FindById<Evtero.Scene.V3.ScreenAlignmentNode>("moveFirstSessionBtnsIndicators");
            this.movePromotion = _sceneObject.FindById<Evtero.Scene.V3.ScreenAlignmentNode>("movePromotion");
            this.moveSocialTooltipContainer = _sceneObject.FindById<Evtero.Scene.V3.ScreenAlignmentNode>("moveSocialTooltipContainer");
            this.movePanelBtnRise = _sceneObject.FindById<Evtero.Scene.V3.ScreenAlignmentNode>("movePanelBtnRise");
            this.moveRaiseBar = _sceneObject.FindById<Evtero.Scene.V3.ScreenAlignmentNode>("moveRaiseBar");
            this.moveBackBtn = _sceneObject.FindById<Evtero.Scene.V3.ScreenAlignmentNode>("moveBackBtn");
            this.panelChatBottom = _sceneObject.FindById<Evtero.Scene.V3.ControlNode>("panelChatBottom");
            this.moveMessageLeague = _sceneObject.FindById<Evtero.Scene.V3.ScreenAlignmentNode>("moveMessageLeague");
            this.movePanelChat = _sceneObject.FindById<Evtero.Scene.V3.ScreenAlignmentNode>("movePanelChat");
            this.moveMenu = _sceneObject.FindById<Evtero.Scene.V3.ScreenAlignmentNode>("moveMenu");
            this.megabonusTooltip = _sceneObject.FindById<Evtero.Scene.V3.ControlNode>("megabonusTooltip");
            // The id "orb_point" is requested twice: here from the root, stored in orb_point, and
            // again later from user, stored in userorb_point. Because the two calls start from
            // different nodes, the two fields are filled independently of each other.
            this.orb_point = _sceneObject.FindById<Evtero.Scene.V3.ControlNode>("orb_point");
            this.missionRewardCont = _sceneObject.FindById<Evtero.Scene.V3.ControlNode>("missionRewardCont");
            this.moveSlotMachine = _sceneObject.FindById<Evtero.Scene.V3.ScreenAlignmentNode>("moveSlotMachine");
            // The second level begins here. From this point on, no lookup uses _sceneObject; each
            // one starts from a field assigned above, so the search is limited to that node. This
            // field-to-field chaining is the reason the statement order has to follow the tree.
            this.decorationCont = this.decoration.FindById<Evtero.Scene.V3.ContainerNode>("decorationCont");
            this.dealer_cont = this.dealer.FindById<Evtero.Scene.V3.ControlNode>("dealer_cont");
            this.panelBtnsShadow = this.movePanelBtnsShadow.FindById<Evtero.Scene.V3.ControlNode>("panelBtnsShadow");
            this.panelBtns = this.movePanelBtns.FindById<Evtero.Scene.V3.ControlNode>("panelBtns");
            // The generic argument differs between siblings: wheelRot is a SpriteNode,
            // missionProgress a ProgressBarNode, txtProgress a BitmapTextNode and btnMegabonus a
            // ButtonNode. The id "txtProgress" also appears under txtStates in the promotion
            // timer; that second node is stored in txtStatestxtProgress, so this field refers only
            // to the one found from megabonus.
            this.wheelRot = this.megabonus.FindById<Evtero.Scene.V3.SpriteNode>("wheelRot");
            this.sirena = this.megabonus.FindById<Evtero.Scene.V3.ControlNode>("sirena");
            this.missionProgress = this.megabonus.FindById<Evtero.Scene.V3.Widgets.ProgressBarNode>("missionProgress");
            this.iconCards = this.megabonus.FindById<Evtero.Scene.V3.ControlNode>("iconCards");
            this.txtProgress = this.megabonus.FindById<Evtero.Scene.V3.BitmapTextNode>("txtProgress");
            this.btnMegabonus = this.megabonus.FindById<Evtero.Scene.V3.Widgets.ButtonNode>("btnMegabonus");
            // The pot holds one total text and three chip nodes. The chips are fetched in
            // descending index order, and none of them is used as a parent afterwards.
            this.totalTxt = this.potContainer.FindById<Evtero.Scene.V3.BitmapTextNode>("totalTxt");
            this.chip2 = this.potContainer.FindById<Evtero.Scene.V3.ControlNode>("chip2");
            this.chip1 = this.potContainer.FindById<Evtero.Scene.V3.ControlNode>("chip1");
            this.chip0 = this.potContainer.FindById<Evtero.Scene.V3.ControlNode>("chip0");
            this.signalIndicator = this.moveSignalIndicator.FindById<Evtero.Scene.V3.ControlNode>("signalIndicator");
            // Several branches have a child with the id "txt". Only the one under handName gets
            // the bare field name txt. The others are stored with the parent name in front, as in
            // balanceTxttxt, msgChattxt, message0txt and tooltiptxt. When adding another "txt"
            // binding, keep that prefixing so this field is not overwritten.
            this.txt = this.handName.FindById<Evtero.Scene.V3.BitmapTextNode>("txt");
            // The user's cards are fetched as ContainerNode, and card1 is resolved before card0.
            // Sibling order has no effect here, because each of these lookups reads only the user
            // field. The user's revealed cards are a separate pair, reached through usershowCards,
            // with their own fields.
            this.card_point = this.user.FindById<Evtero.Scene.V3.ContainerNode>("card_point");
            this.levelProgress = this.user.FindById<Evtero.Scene.V3.Widgets.ProgressBarNode>("levelProgress");
            this.levelLabel = this.user.FindById<Evtero.Scene.V3.ControlNode>("levelLabel");
            this.card1 = this.user.FindById<Evtero.Scene.V3.ContainerNode>("card1");
            this.card0 = this.user.FindById<Evtero.Scene.V3.ContainerNode>("card0");
            this.card2 = this.user.FindById<Evtero.Scene.V3.ContainerNode>("card2");
            this.tag = this.user.FindById<Evtero.Scene.V3.ControlNode>("tag");
            // Here "orb_point" is found under user and stored as userorb_point, which keeps it
            // apart from the root-level orb_point field assigned earlier.
            this.userorb_point = this.user.FindById<Evtero.Scene.V3.ContainerNode>("orb_point");
            this.league = this.user.FindById<Evtero.Scene.V3.ContainerNode>("league");
            this.trophyBottomCont = this.user.FindById<Evtero.Scene.V3.ContainerNode>("trophyBottomCont");
            // The user's photoCont is requested as ContainerNode, while each opponent's photoCont
            // is requested as ControlNode. Both kinds are later asked for "circleLeagues" and
            // "userImage", so code that treats the player and the opponents alike has to allow for
            // that difference in field types.
            this.photoCont = this.user.FindById<Evtero.Scene.V3.ContainerNode>("photoCont");
            this.leagueDivisions = this.user.FindById<Evtero.Scene.V3.ContainerNode>("leagueDivisions");
            // The same button id exists under each opponent container, and those buttons are bound
            // as opp4containerbtnUser through opp0containerbtnUser. This field refers only to the
            // one found under user.
            this.btnUser = this.user.FindById<Evtero.Scene.V3.Widgets.ButtonNode>("btnUser");
            this.timeProgress = this.user.FindById<Evtero.Scene.V3.Widgets.ProgressBarNode>("timeProgress");
            this.leagueDivisionsTop = this.user.FindById<Evtero.Scene.V3.ContainerNode>("leagueDivisionsTop");
            this.ringCont = this.user.FindById<Evtero.Scene.V3.ContainerNode>("ringCont");
            this.trophyTopCont = this.user.FindById<Evtero.Scene.V3.ContainerNode>("trophyTopCont");
            this.highCardProgress = this.user.FindById<Evtero.Scene.V3.Widgets.ProgressBarNode>("highCardProgress");
            // betConcainer is used under that exact id string. The lookup only succeeds if the
            // scene uses the same spelling, so the string has to match the scene data and not a
            // corrected spelling. Its children betTxt, chips and chipsFly are resolved in the
            // third level. Each opponent container has a betConcainer of its own with the same
            // three children.
            this.betConcainer = this.user.FindById<Evtero.Scene.V3.ControlNode>("betConcainer");
            this.balanceTxt = this.user.FindById<Evtero.Scene.V3.ControlNode>("balanceTxt");
            this.handStrengthTxt = this.user.FindById<Evtero.Scene.V3.ControlNode>("handStrengthTxt");
            this.msgChat = this.user.FindById<Evtero.Scene.V3.ControlNode>("msgChat");
            this.firstSessionIndicator = this.user.FindById<Evtero.Scene.V3.ControlNode>("firstSessionIndicator");
            this.cardGlow = this.user.FindById<Evtero.Scene.V3.ContainerNode>("cardGlow");
            this.chipsCont = this.user.FindById<Evtero.Scene.V3.ContainerNode>("chipsCont");
            // btnJoin and showCardBtnCont complete the user's direct children. showCardBtnCont is
            // then used as the parent of btnShowCard.
            this.btnJoin = this.user.FindById<Evtero.Scene.V3.Widgets.ButtonNode>("btnJoin");
            this.showCardBtnCont = this.user.FindById<Evtero.Scene.V3.ControlNode>("showCardBtnCont");
            // This group unwraps the move* ScreenAlignmentNodes: each statement takes the wrapper
            // assigned in the root block and fetches the inner node by its id. These inner nodes,
            // such as promotion, raiseBar, panelChat, menu and slotMachine, are in turn the
            // parents of the deeper promotion, raise-bar, chat, menu and slot lookups.
            this.firstSessionBtnsIndicators = this.moveFirstSessionBtnsIndicators.FindById<Evtero.Scene.V3.ControlNode>("firstSessionBtnsIndicators");
            this.promotion = this.movePromotion.FindById<Evtero.Scene.V3.ControlNode>("promotion");
            this.socialTooltipContainer = this.moveSocialTooltipContainer.FindById<Evtero.Scene.V3.ControlNode>("socialTooltipContainer");
            // movePanelBtnRise holds two rise buttons and two rise checkboxes. Each of them has an
            // "action" child, bound later as ButtonNode for btnRise1/btnRise2 and as CheckBoxNode
            // for chboxRise1/chboxRise2. Each action also has a "btnName" text. This is the same
            // layout as btn0-2 and checkbox0-2 in panelBtns.
            this.btnRise1 = this.movePanelBtnRise.FindById<Evtero.Scene.V3.ControlNode>("btnRise1");
            this.btnRise2 = this.movePanelBtnRise.FindById<Evtero.Scene.V3.ControlNode>("btnRise2");
            this.chboxRise1 = this.movePanelBtnRise.FindById<Evtero.Scene.V3.ControlNode>("chboxRise1");
            this.chboxRise2 = this.movePanelBtnRise.FindById<Evtero.Scene.V3.ControlNode>("chboxRise2");
            this.raiseBar = this.moveRaiseBar.FindById<Evtero.Scene.V3.ControlNode>("raiseBar");
            this.backBtn = this.moveBackBtn.FindById<Evtero.Scene.V3.Widgets.ButtonNode>("backBtn");
            // The four chat message entries are ButtonNodes, and each one has a "txt" child that
            // is bound later as message0txt through message3txt.
            this.message0 = this.panelChatBottom.FindById<Evtero.Scene.V3.Widgets.ButtonNode>("message0");
            this.message1 = this.panelChatBottom.FindById<Evtero.Scene.V3.Widgets.ButtonNode>("message1");
            this.message2 = this.panelChatBottom.FindById<Evtero.Scene.V3.Widgets.ButtonNode>("message2");
            this.message3 = this.panelChatBottom.FindById<Evtero.Scene.V3.Widgets.ButtonNode>("message3");
            this.messageLeague = this.moveMessageLeague.FindById<Evtero.Scene.V3.ControlNode>("messageLeague");
            this.panelChat = this.movePanelChat.FindById<Evtero.Scene.V3.ControlNode>("panelChat");
            this.menu = this.moveMenu.FindById<Evtero.Scene.V3.ControlNode>("menu");
            // tooltip is found inside megabonusTooltip. It provides txtHands, and also its own
            // "txt", which is stored as tooltiptxt.
            this.tooltip = this.megabonusTooltip.FindById<Evtero.Scene.V3.ControlNode>("tooltip");
            this.slotMachine = this.moveSlotMachine.FindById<Evtero.Scene.V3.ControlNode>("slotMachine");
            // Every opponent seat has children with the same ids, "container" and "showCards".
            // Scoping each call to opp0 through opp4 is the only thing that keeps the five results
            // apart. Each field name carries the seat index of the node it was read from. When
            // editing one of these lines, keep the index in the field name and the index of the
            // parent the same, because a mismatch would quietly bind one seat's field to another
            // seat's node.
            this.opp4container = this.opp4.FindById<Evtero.Scene.V3.ContainerNode>("container");
            this.opp3container = this.opp3.FindById<Evtero.Scene.V3.ContainerNode>("container");
            this.opp2container = this.opp2.FindById<Evtero.Scene.V3.ContainerNode>("container");
            this.opp1container = this.opp1.FindById<Evtero.Scene.V3.ContainerNode>("container");
            this.opp0container = this.opp0.FindById<Evtero.Scene.V3.ContainerNode>("container");
            this.opp4showCards = this.opp4.FindById<Evtero.Scene.V3.ContainerNode>("showCards");
            this.opp3showCards = this.opp3.FindById<Evtero.Scene.V3.ContainerNode>("showCards");
            this.opp2showCards = this.opp2.FindById<Evtero.Scene.V3.ContainerNode>("showCards");
            this.opp1showCards = this.opp1.FindById<Evtero.Scene.V3.ContainerNode>("showCards");
            this.opp0showCards = this.opp0.FindById<Evtero.Scene.V3.ContainerNode>("showCards");
            // The user also has a "showCards" child. That makes six showCards nodes in total, five
            // for the opponents and one for the user, and each of them later supplies card0,
            // card1, txtHand and the cardValue texts.
            this.usershowCards = this.user.FindById<Evtero.Scene.V3.ContainerNode>("showCards");
            // dealer_cont is asked directly for every dealer part id that follows, and every
            // lookup from torso down to fist uses the TexturedMeshNode type. Many of the same ids
            // are requested again further down as ContainerNode, by walking through body,
            // torso_lead, torso and head_lead. Those results go into different fields such as
            // torsoarm_top_left_arm or headmouth. Whether a pair of fields refers to one node
            // depends on the scene and on FindById, not on this method.
            this.body = this.dealer_cont.FindById<Evtero.Scene.V3.ContainerNode>("body");
            this.torso = this.dealer_cont.FindById<Evtero.Scene.V3.TexturedMeshNode>("torso");
            this.hair_G = this.dealer_cont.FindById<Evtero.Scene.V3.TexturedMeshNode>("hair_G");
            this.hair_F = this.dealer_cont.FindById<Evtero.Scene.V3.TexturedMeshNode>("hair_F");
            this.neck = this.dealer_cont.FindById<Evtero.Scene.V3.TexturedMeshNode>("neck");
            this.arm_top_left_arm = this.dealer_cont.FindById<Evtero.Scene.V3.TexturedMeshNode>("arm_top_left_arm");
            this.arm_top_right_arm = this.dealer_cont.FindById<Evtero.Scene.V3.TexturedMeshNode>("arm_top_right_arm");
            this.brest_right = this.dealer_cont.FindById<Evtero.Scene.V3.TexturedMeshNode>("brest_right");
            this.brest_left = this.dealer_cont.FindById<Evtero.Scene.V3.TexturedMeshNode>("brest_left");
            this.arm_bottom_left_arm = this.dealer_cont.FindById<Evtero.Scene.V3.TexturedMeshNode>("arm_bottom_left_arm");
            this.necklace_shadow = this.dealer_cont.FindById<Evtero.Scene.V3.TexturedMeshNode>("necklace_shadow");
            this.necklace = this.dealer_cont.FindById<Evtero.Scene.V3.TexturedMeshNode>("necklace");
            this.head = this.dealer_cont.FindById<Evtero.Scene.V3.TexturedMeshNode>("head");
            this.mouth = this.dealer_cont.FindById<Evtero.Scene.V3.TexturedMeshNode>("mouth");
            this.right_eye = this.dealer_cont.FindById<Evtero.Scene.V3.TexturedMeshNode>("right_eye");
            this.left_eye = this.dealer_cont.FindById<Evtero.Scene.V3.TexturedMeshNode>("left_eye");
            this.left_eye2 = this.dealer_cont.FindById<Evtero.Scene.V3.TexturedMeshNode>("left_eye2");
            this.right_eye2 = this.dealer_cont.FindById<Evtero.Scene.V3.TexturedMeshNode>("right_eye2");
            this.right_eye3 = this.dealer_cont.FindById<Evtero.Scene.V3.TexturedMeshNode>("right_eye3");
            this.left_eye3 = this.dealer_cont.FindById<Evtero.Scene.V3.TexturedMeshNode>("left_eye3");
            this.eyes_down1 = this.dealer_cont.FindById<Evtero.Scene.V3.TexturedMeshNode>("eyes_down1");
            this.earring = this.dealer_cont.FindById<Evtero.Scene.V3.TexturedMeshNode>("earring");
            this.hair_E = this.dealer_cont.FindById<Evtero.Scene.V3.TexturedMeshNode>("hair_E");
            this.hair_D = this.dealer_cont.FindById<Evtero.Scene.V3.TexturedMeshNode>("hair_D");
            this.hair_C = this.dealer_cont.FindById<Evtero.Scene.V3.TexturedMeshNode>("hair_C");
            this.hair_B = this.dealer_cont.FindById<Evtero.Scene.V3.TexturedMeshNode>("hair_B");
            this.hair_A = this.dealer_cont.FindById<Evtero.Scene.V3.TexturedMeshNode>("hair_A");
            // On both sides, the five hand segments and the thumb are requested here one by one
            // from dealer_cont. The deeper chain later reaches the left segments 1 to 4 and a
            // fifth segment hand_left_hand_5 through hand_left_hand_0. On the right side it
            // reaches segments 1 to 4 and thumb_right_hand through hand_right_hand_0.
            this.thumb_left_hand = this.dealer_cont.FindById<Evtero.Scene.V3.TexturedMeshNode>("thumb_left_hand");
            this.hand_left_hand_0 = this.dealer_cont.FindById<Evtero.Scene.V3.TexturedMeshNode>("hand_left_hand_0");
            this.hand_left_hand_1 = this.dealer_cont.FindById<Evtero.Scene.V3.TexturedMeshNode>("hand_left_hand_1");
            this.hand_left_hand_2 = this.dealer_cont.FindById<Evtero.Scene.V3.TexturedMeshNode>("hand_left_hand_2");
            this.hand_left_hand_3 = this.dealer_cont.FindById<Evtero.Scene.V3.TexturedMeshNode>("hand_left_hand_3");
            this.hand_left_hand_4 = this.dealer_cont.FindById<Evtero.Scene.V3.TexturedMeshNode>("hand_left_hand_4");
            this.arm_bottom_right_arm = this.dealer_cont.FindById<Evtero.Scene.V3.TexturedMeshNode>("arm_bottom_right_arm");
            this.thumb_right_hand = this.dealer_cont.FindById<Evtero.Scene.V3.TexturedMeshNode>("thumb_right_hand");
            this.hand_right_hand_0 = this.dealer_cont.FindById<Evtero.Scene.V3.TexturedMeshNode>("hand_right_hand_0");
            this.hand_right_hand_1 = this.dealer_cont.FindById<Evtero.Scene.V3.TexturedMeshNode>("hand_right_hand_1");
            this.hand_right_hand_2 = this.dealer_cont.FindById<Evtero.Scene.V3.TexturedMeshNode>("hand_right_hand_2");
            this.hand_right_hand_3 = this.dealer_cont.FindById<Evtero.Scene.V3.TexturedMeshNode>("hand_right_hand_3");
            this.hand_right_hand_4 = this.dealer_cont.FindById<Evtero.Scene.V3.TexturedMeshNode>("hand_right_hand_4");
            this.hand_with_cards = this.dealer_cont.FindById<Evtero.Scene.V3.TexturedMeshNode>("hand_with_cards");
            this.hand_distribution = this.dealer_cont.FindById<Evtero.Scene.V3.TexturedMeshNode>("hand_distribution");
            this.fist = this.dealer_cont.FindById<Evtero.Scene.V3.TexturedMeshNode>("fist");
            // panelBtns has three buttons and three checkboxes. Each one wraps an "action" node
            // (ButtonNode for btn0-2, CheckBoxNode for checkbox0-2) that has a "btnName" text, and
            // btn0-2 also have a "ftueCont" child. Because these ids repeat across all six, every
            // later field name starts with its parent's name, for example btn1action or
            // checkbox2actionbtnName.
            this.btn0 = this.panelBtns.FindById<Evtero.Scene.V3.ControlNode>("btn0");
            this.btn1 = this.panelBtns.FindById<Evtero.Scene.V3.ControlNode>("btn1");
            this.btn2 = this.panelBtns.FindById<Evtero.Scene.V3.ControlNode>("btn2");
            this.checkbox0 = this.panelBtns.FindById<Evtero.Scene.V3.ControlNode>("checkbox0");
            this.checkbox1 = this.panelBtns.FindById<Evtero.Scene.V3.ControlNode>("checkbox1");
            this.checkbox2 = this.panelBtns.FindById<Evtero.Scene.V3.ControlNode>("checkbox2");
            // btnsGlow is the parent of three glow pairs, left, center and right. In each pair,
            // the part named 1 is requested as a NinePatchNode and the part named 2 as a
            // SpriteNode.
            this.btnsGlow = this.panelBtns.FindById<Evtero.Scene.V3.ControlNode>("btnsGlow");
            this.txtLevel = this.levelLabel.FindById<Evtero.Scene.V3.BitmapTextNode>("txtLevel");
            this.txtLevelUp = this.levelLabel.FindById<Evtero.Scene.V3.BitmapTextNode>("txtLevelUp");
            this.actionTag = this.tag.FindById<Evtero.Scene.V3.ControlNode>("actionTag");
            this.circleLeagues = this.photoCont.FindById<Evtero.Scene.V3.ControlNode>("circleLeagues");
            this.userImage = this.photoCont.FindById<Evtero.Scene.V3.ContainerNode>("userImage");
            // These three names also exist under every opponent's betConcainer. The player's nodes
            // keep the bare names betTxt, chips and chipsFly, and the opponents' copies are bound
            // as oppNcontainerbetConcainerbetTxt and so on.
            this.betTxt = this.betConcainer.FindById<Evtero.Scene.V3.BitmapTextNode>("betTxt");
            this.chips = this.betConcainer.FindById<Evtero.Scene.V3.ControlNode>("chips");
            this.chipsFly = this.betConcainer.FindById<Evtero.Scene.V3.ControlNode>("chipsFly");
            // The user's chat bubble has three TtfTextNode children: txtCenter and txt2 here, and
            // "txt" later as msgChattxt. Each opponent's msgChat is read for the same three ids.
            this.txtCenter = this.msgChat.FindById<Evtero.Scene.V3.TtfTextNode>("txtCenter");
            this.txt2 = this.msgChat.FindById<Evtero.Scene.V3.TtfTextNode>("txt2");
            this.btnShowCard = this.showCardBtnCont.FindById<Evtero.Scene.V3.Widgets.ButtonNode>("btnShowCard");
            this.btnsIndicatorTxt = this.firstSessionBtnsIndicators.FindById<Evtero.Scene.V3.BitmapTextNode>("btnsIndicatorTxt");
            // promotion holds a small tree of its own. promotionTimer leads to timerStates and
            // then txtTimer. progressTimer leads to roundProgress (with progrGlow), iconMission
            // and txtStates, and txtStates has another timerStates with a txtTimer and a
            // txtProgress. The repeated ids are told apart only by the parent each call starts
            // from. That is why the second pair is stored as txtStatestimerStates and
            // timerStatestxtTimer.
            this.promotionIconPlaceholder = this.promotion.FindById<Evtero.Scene.V3.ContainerNode>("promotionIconPlaceholder");
            this.promotionTimer = this.promotion.FindById<Evtero.Scene.V3.ControlNode>("promotionTimer");
            this.progressTimer = this.promotion.FindById<Evtero.Scene.V3.ControlNode>("progressTimer");
            this.btnPromotion = this.promotion.FindById<Evtero.Scene.V3.Widgets.ButtonNode>("btnPromotion");
            this.promotionIconCompleded = this.promotion.FindById<Evtero.Scene.V3.ContainerNode>("promotionIconCompleded");
            this.backgroundPromotion = this.promotion.FindById<Evtero.Scene.V3.ControlNode>("backgroundPromotion");
            this.txtTooltipTitle = this.promotion.FindById<Evtero.Scene.V3.BitmapTextNode>("txtTooltipTitle");
            this.txtRewardAmount = this.promotion.FindById<Evtero.Scene.V3.BitmapTextNode>("txtRewardAmount");
            this.btnPromotionPopup = this.promotion.FindById<Evtero.Scene.V3.Widgets.ButtonNode>("btnPromotionPopup");
            this.fire = this.promotion.FindById<Evtero.Scene.V3.ControlNode>("fire");
            this.imageCont = this.promotion.FindById<Evtero.Scene.V3.ContainerNode>("imageCont");
            this.btnAction = this.promotion.FindById<Evtero.Scene.V3.Widgets.ButtonNode>("btnAction");
            // raiseBar holds three labels and the all-in, amount and confirm buttons. It also
            // holds three dynamicRise progress bars, each with a btnDynamicRise carrying txtGlow,
            // txt and txtGlowSelected texts, and a scaleBar progress bar holding the value, minus
            // and plus buttons. btnConfirm has a ftueContConfirm child. The raiseBar's own
            // ftueCont is a different node from the ftueCont children of btn0-2.
            this.label1 = this.raiseBar.FindById<Evtero.Scene.V3.BitmapTextNode>("label1");
            this.label2 = this.raiseBar.FindById<Evtero.Scene.V3.BitmapTextNode>("label2");
            this.label3 = this.raiseBar.FindById<Evtero.Scene.V3.BitmapTextNode>("label3");
            this.btnAllIn = this.raiseBar.FindById<Evtero.Scene.V3.Widgets.ButtonNode>("btnAllIn");
            this.riseAmount = this.raiseBar.FindById<Evtero.Scene.V3.ControlNode>("riseAmount");
            this.btnRaiseAmount = this.raiseBar.FindById<Evtero.Scene.V3.Widgets.ButtonNode>("btnRaiseAmount");
            this.dynamicRise_1 = this.raiseBar.FindById<Evtero.Scene.V3.Widgets.ProgressBarNode>("dynamicRise_1");
            this.dynamicRise_2 = this.raiseBar.FindById<Evtero.Scene.V3.Widgets.ProgressBarNode>("dynamicRise_2");
            this.dynamicRise_3 = this.raiseBar.FindById<Evtero.Scene.V3.Widgets.ProgressBarNode>("dynamicRise_3");
            this.scaleBar = this.raiseBar.FindById<Evtero.Scene.V3.Widgets.ProgressBarNode>("scaleBar");
            this.btnConfirm = this.raiseBar.FindById<Evtero.Scene.V3.Widgets.ButtonNode>("btnConfirm");
            this.ftueCont = this.raiseBar.FindById<Evtero.Scene.V3.ControlNode>("ftueCont");
            // messageLeague supplies title here and its "txt" child later as messageLeaguetxt.
            this.title = this.messageLeague.FindById<Evtero.Scene.V3.BitmapTextNode>("title");
            // panelChat groups the chat open, scroll, close and write controls. panelWrite is then
            // searched for the filter and send buttons, the cursor, the character count and
            // txtMessage. txtMessage is the only node in this method requested as an editable text
            // node (TtfTextEditNode).
            this.btnChatOpen = this.panelChat.FindById<Evtero.Scene.V3.Widgets.ButtonNode>("btnChatOpen");
            this.contentChat = this.panelChat.FindById<Evtero.Scene.V3.ContainerNode>("contentChat");
            this.btnDown = this.panelChat.FindById<Evtero.Scene.V3.Widgets.ButtonNode>("btnDown");
            this.btnUp = this.panelChat.FindById<Evtero.Scene.V3.Widgets.ButtonNode>("btnUp");
            this.closeBtn = this.panelChat.FindById<Evtero.Scene.V3.Widgets.ButtonNode>("closeBtn");
            this.panelWrite = this.panelChat.FindById<Evtero.Scene.V3.ControlNode>("panelWrite");
            this.btnCardRank = this.menu.FindById<Evtero.Scene.V3.Widgets.ButtonNode>("btnCardRank");
            this.btnLobby = this.menu.FindById<Evtero.Scene.V3.Widgets.ButtonNode>("btnLobby");
            this.btnNewTable = this.menu.FindById<Evtero.Scene.V3.Widgets.ButtonNode>("btnNewTable");
            this.btnGetChips = this.menu.FindById<Evtero.Scene.V3.Widgets.ButtonNode>("btnGetChips");
            this.txtHands = this.tooltip.FindById<Evtero.Scene.V3.BitmapTextNode>("txtHands");
            // The id string here starts with an upper-case letter while the field starts with a
            // lower-case one. The lookup uses the string exactly as written, so the scene node has
            // to carry that spelling. slotBtn then provides btnOpenSlot and txtSlotWinAmount.
            this.slotBtn = this.slotMachine.FindById<Evtero.Scene.V3.ControlNode>("SlotBtn");
            this.btnCloseSlot = this.slotMachine.FindById<Evtero.Scene.V3.Widgets.ButtonNode>("btnCloseSlot");
            this.slotMachineCont = this.slotMachine.FindById<Evtero.Scene.V3.ContainerNode>("slotMachineCont");
            this.fsNotification = this.slotMachine.FindById<Evtero.Scene.V3.ControlNode>("fsNotification");
            // Third level for the opponents. For each child id, five statements read from
            // opp4container down to opp0container. The node type requested for an id is the same
            // for all five seats. The ids largely match the user's own (tag, league, trophy
            // containers, photoCont, btnUser, timeProgress, balanceTxt, betConcainer, msgChat,
            // chipsCont). The opponents also have txtLeague, player_name, point and btnInvite,
            // which are not looked up under user.
            this.opp4containertag = this.opp4container.FindById<Evtero.Scene.V3.ControlNode>("tag");
            this.opp3containertag = this.opp3container.FindById<Evtero.Scene.V3.ControlNode>("tag");
            this.opp2containertag = this.opp2container.FindById<Evtero.Scene.V3.ControlNode>("tag");
            this.opp1containertag = this.opp1container.FindById<Evtero.Scene.V3.ControlNode>("tag");
            this.opp0containertag = this.opp0container.FindById<Evtero.Scene.V3.ControlNode>("tag");
            this.opp4containerleague = this.opp4container.FindById<Evtero.Scene.V3.ContainerNode>("league");
            this.opp3containerleague = this.opp3container.FindById<Evtero.Scene.V3.ContainerNode>("league");
            this.opp2containerleague = this.opp2container.FindById<Evtero.Scene.V3.ContainerNode>("league");
            this.opp1containerleague = this.opp1container.FindById<Evtero.Scene.V3.ContainerNode>("league");
            this.opp0containerleague = this.opp0container.FindById<Evtero.Scene.V3.ContainerNode>("league");
            this.opp4containertrophyBottomCont = this.opp4container.FindById<Evtero.Scene.V3.ContainerNode>("trophyBottomCont");
            this.opp3containertrophyBottomCont = this.opp3container.FindById<Evtero.Scene.V3.ContainerNode>("trophyBottomCont");
            this.opp2containertrophyBottomCont = this.opp2container.FindById<Evtero.Scene.V3.ContainerNode>("trophyBottomCont");
            this.opp1containertrophyBottomCont = this.opp1container.FindById<Evtero.Scene.V3.ContainerNode>("trophyBottomCont");
            this.opp0containertrophyBottomCont = this.opp0container.FindById<Evtero.Scene.V3.ContainerNode>("trophyBottomCont");
            this.opp4containerphotoCont = this.opp4container.FindById<Evtero.Scene.V3.ControlNode>("photoCont");
            this.opp3containerphotoCont = this.opp3container.FindById<Evtero.Scene.V3.ControlNode>("photoCont");
            this.opp2containerphotoCont = this.opp2container.FindById<Evtero.Scene.V3.ControlNode>("photoCont");
            this.opp1containerphotoCont = this.opp1container.FindById<Evtero.Scene.V3.ControlNode>("photoCont");
            this.opp0containerphotoCont = this.opp0container.FindById<Evtero.Scene.V3.ControlNode>("photoCont");
            this.opp4containerleagueDivisions = this.opp4container.FindById<Evtero.Scene.V3.ContainerNode>("leagueDivisions");
            this.opp3containerleagueDivisions = this.opp3container.FindById<Evtero.Scene.V3.ContainerNode>("leagueDivisions");
            this.opp2containerleagueDivisions = this.opp2container.FindById<Evtero.Scene.V3.ContainerNode>("leagueDivisions");
            this.opp1containerleagueDivisions = this.opp1container.FindById<Evtero.Scene.V3.ContainerNode>("leagueDivisions");
            this.opp0containerleagueDivisions = this.opp0container.FindById<Evtero.Scene.V3.ContainerNode>("leagueDivisions");
            this.opp4containerbtnUser = this.opp4container.FindById<Evtero.Scene.V3.Widgets.ButtonNode>("btnUser");
            this.opp3containerbtnUser = this.opp3container.FindById<Evtero.Scene.V3.Widgets.ButtonNode>("btnUser");
            this.opp2containerbtnUser = this.opp2container.FindById<Evtero.Scene.V3.Widgets.ButtonNode>("btnUser");
            this.opp1containerbtnUser = this.opp1container.FindById<Evtero.Scene.V3.Widgets.ButtonNode>("btnUser");
            this.opp0containerbtnUser = this.opp0container.FindById<Evtero.Scene.V3.Widgets.ButtonNode>("btnUser");
            this.opp4containertimeProgress = this.opp4container.FindById<Evtero.Scene.V3.Widgets.ProgressBarNode>("timeProgress");
            this.opp3containertimeProgress = this.opp3container.FindById<Evtero.Scene.V3.Widgets.ProgressBarNode>("timeProgress");
            this.opp2containertimeProgress = this.opp2container.FindById<Evtero.Scene.V3.Widgets.ProgressBarNode>("timeProgress");
            this.opp1containertimeProgress = this.opp1container.FindById<Evtero.Scene.V3.Widgets.ProgressBarNode>("timeProgress");
            this.opp0containertimeProgress = this.opp0container.FindById<Evtero.Scene.V3.Widgets.ProgressBarNode>("timeProgress");
            this.opp4containerleagueDivisionsTop = this.opp4container.FindById<Evtero.Scene.V3.ContainerNode>("leagueDivisionsTop");
            this.opp3containerleagueDivisionsTop = this.opp3container.FindById<Evtero.Scene.V3.ContainerNode>("leagueDivisionsTop");
            this.opp2containerleagueDivisionsTop = this.opp2container.FindById<Evtero.Scene.V3.ContainerNode>("leagueDivisionsTop");
            this.opp1containerleagueDivisionsTop = this.opp1container.FindById<Evtero.Scene.V3.ContainerNode>("leagueDivisionsTop");
            this.opp0containerleagueDivisionsTop = this.opp0container.FindById<Evtero.Scene.V3.ContainerNode>("leagueDivisionsTop");
            this.opp4containertrophyTopCont = this.opp4container.FindById<Evtero.Scene.V3.ContainerNode>("trophyTopCont");
            this.opp3containertrophyTopCont = this.opp3container.FindById<Evtero.Scene.V3.ContainerNode>("trophyTopCont");
            this.opp2containertrophyTopCont = this.opp2container.FindById<Evtero.Scene.V3.ContainerNode>("trophyTopCont");
            this.opp1containertrophyTopCont = this.opp1container.FindById<Evtero.Scene.V3.ContainerNode>("trophyTopCont");
            this.opp0containertrophyTopCont = this.opp0container.FindById<Evtero.Scene.V3.ContainerNode>("trophyTopCont");
            this.opp4containertxtLeague = this.opp4container.FindById<Evtero.Scene.V3.ControlNode>("txtLeague");
            this.opp3containertxtLeague = this.opp3container.FindById<Evtero.Scene.V3.ControlNode>("txtLeague");
            this.opp2containertxtLeague = this.opp2container.FindById<Evtero.Scene.V3.ControlNode>("txtLeague");
            this.opp1containertxtLeague = this.opp1container.FindById<Evtero.Scene.V3.ControlNode>("txtLeague");
            this.opp0containertxtLeague = this.opp0container.FindById<Evtero.Scene.V3.ControlNode>("txtLeague");
            this.opp4containerbalanceTxt = this.opp4container.FindById<Evtero.Scene.V3.ControlNode>("balanceTxt");
            this.opp3containerbalanceTxt = this.opp3container.FindById<Evtero.Scene.V3.ControlNode>("balanceTxt");
            this.opp2containerbalanceTxt = this.opp2container.FindById<Evtero.Scene.V3.ControlNode>("balanceTxt");
            this.opp1containerbalanceTxt = this.opp1container.FindById<Evtero.Scene.V3.ControlNode>("balanceTxt");
            this.opp0containerbalanceTxt = this.opp0container.FindById<Evtero.Scene.V3.ControlNode>("balanceTxt");
            this.opp4containerbetConcainer = this.opp4container.FindById<Evtero.Scene.V3.ControlNode>("betConcainer");
            this.opp3containerbetConcainer = this.opp3container.FindById<Evtero.Scene.V3.ControlNode>("betConcainer");
            this.opp2containerbetConcainer = this.opp2container.FindById<Evtero.Scene.V3.ControlNode>("betConcainer");
            this.opp1containerbetConcainer = this.opp1container.FindById<Evtero.Scene.V3.ControlNode>("betConcainer");
            this.opp0containerbetConcainer = this.opp0container.FindById<Evtero.Scene.V3.ControlNode>("betConcainer");
            // player_name is requested as TtfTextNode, the same kind as the chat texts and not the
            // BitmapTextNode used for balances and bets.
            this.opp4containerplayer_name = this.opp4container.FindById<Evtero.Scene.V3.TtfTextNode>("player_name");
            this.opp3containerplayer_name = this.opp3container.FindById<Evtero.Scene.V3.TtfTextNode>("player_name");
            this.opp2containerplayer_name = this.opp2container.FindById<Evtero.Scene.V3.TtfTextNode>("player_name");
            this.opp1containerplayer_name = this.opp1container.FindById<Evtero.Scene.V3.TtfTextNode>("player_name");
            this.opp0containerplayer_name = this.opp0container.FindById<Evtero.Scene.V3.TtfTextNode>("player_name");
            this.opp4containerringCont = this.opp4container.FindById<Evtero.Scene.V3.ContainerNode>("ringCont");
            this.opp3containerringCont = this.opp3container.FindById<Evtero.Scene.V3.ContainerNode>("ringCont");
            this.opp2containerringCont = this.opp2container.FindById<Evtero.Scene.V3.ContainerNode>("ringCont");
            this.opp1containerringCont = this.opp1container.FindById<Evtero.Scene.V3.ContainerNode>("ringCont");
            this.opp0containerringCont = this.opp0container.FindById<Evtero.Scene.V3.ContainerNode>("ringCont");
            // Card lookups alternate by seat. Each opponent has two card0 nodes: one inside its
            // container (ContainerNode) and one inside its showCards (ControlNode). After the five
            // seats, the user's showCards card0 is bound too, and card1 follows the same pattern.
            // The two fields for one seat differ only by "container" versus "showCards" in their
            // names.
            this.opp4containercard0 = this.opp4container.FindById<Evtero.Scene.V3.ContainerNode>("card0");
            this.opp4showCardscard0 = this.opp4showCards.FindById<Evtero.Scene.V3.ControlNode>("card0");
            this.opp3containercard0 = this.opp3container.FindById<Evtero.Scene.V3.ContainerNode>("card0");
            this.opp3showCardscard0 = this.opp3showCards.FindById<Evtero.Scene.V3.ControlNode>("card0");
            this.opp2containercard0 = this.opp2container.FindById<Evtero.Scene.V3.ContainerNode>("card0");
            this.opp2showCardscard0 = this.opp2showCards.FindById<Evtero.Scene.V3.ControlNode>("card0");
            this.opp1containercard0 = this.opp1container.FindById<Evtero.Scene.V3.ContainerNode>("card0");
            this.opp1showCardscard0 = this.opp1showCards.FindById<Evtero.Scene.V3.ControlNode>("card0");
            this.opp0containercard0 = this.opp0container.FindById<Evtero.Scene.V3.ContainerNode>("card0");
            this.opp0showCardscard0 = this.opp0showCards.FindById<Evtero.Scene.V3.ControlNode>("card0");
            this.usershowCardscard0 = this.usershowCards.FindById<Evtero.Scene.V3.ControlNode>("card0");
            this.opp4containercard1 = this.opp4container.FindById<Evtero.Scene.V3.ContainerNode>("card1");
            this.opp4showCardscard1 = this.opp4showCards.FindById<Evtero.Scene.V3.ControlNode>("card1");
            this.opp3containercard1 = this.opp3container.FindById<Evtero.Scene.V3.ContainerNode>("card1");
            this.opp3showCardscard1 = this.opp3showCards.FindById<Evtero.Scene.V3.ControlNode>("card1");
            this.opp2containercard1 = this.opp2container.FindById<Evtero.Scene.V3.ContainerNode>("card1");
            this.opp2showCardscard1 = this.opp2showCards.FindById<Evtero.Scene.V3.ControlNode>("card1");
            this.opp1containercard1 = this.opp1container.FindById<Evtero.Scene.V3.ContainerNode>("card1");
            this.opp1showCardscard1 = this.opp1showCards.FindById<Evtero.Scene.V3.ControlNode>("card1");
            this.opp0containercard1 = this.opp0container.FindById<Evtero.Scene.V3.ContainerNode>("card1");
            this.opp0showCardscard1 = this.opp0showCards.FindById<Evtero.Scene.V3.ControlNode>("card1");
            this.usershowCardscard1 = this.usershowCards.FindById<Evtero.Scene.V3.ControlNode>("card1");
            this.opp4containerpoint = this.opp4container.FindById<Evtero.Scene.V3.ContainerNode>("point");
            this.opp3containerpoint = this.opp3container.FindById<Evtero.Scene.V3.ContainerNode>("point");
            this.opp2containerpoint = this.opp2container.FindById<Evtero.Scene.V3.ContainerNode>("point");
            this.opp1containerpoint = this.opp1container.FindById<Evtero.Scene.V3.ContainerNode>("point");
            this.opp0containerpoint = this.opp0container.FindById<Evtero.Scene.V3.ContainerNode>("point");
            this.opp4containermsgChat = this.opp4container.FindById<Evtero.Scene.V3.ControlNode>("msgChat");
            this.opp3containermsgChat = this.opp3container.FindById<Evtero.Scene.V3.ControlNode>("msgChat");
            this.opp2containermsgChat = this.opp2container.FindById<Evtero.Scene.V3.ControlNode>("msgChat");
            this.opp1containermsgChat = this.opp1container.FindById<Evtero.Scene.V3.ControlNode>("msgChat");
            this.opp0containermsgChat = this.opp0container.FindById<Evtero.Scene.V3.ControlNode>("msgChat");
            this.opp4containerchipsCont = this.opp4container.FindById<Evtero.Scene.V3.ContainerNode>("chipsCont");
            this.opp3containerchipsCont = this.opp3container.FindById<Evtero.Scene.V3.ContainerNode>("chipsCont");
            this.opp2containerchipsCont = this.opp2container.FindById<Evtero.Scene.V3.ContainerNode>("chipsCont");
            this.opp1containerchipsCont = this.opp1container.FindById<Evtero.Scene.V3.ContainerNode>("chipsCont");
            this.opp0containerchipsCont = this.opp0container.FindById<Evtero.Scene.V3.ContainerNode>("chipsCont");
            // Each opponent container has an invite button whose "animation" child is bound in the
            // next level as oppNcontainerbtnInviteanimation.
            this.opp4containerbtnInvite = this.opp4container.FindById<Evtero.Scene.V3.Widgets.ButtonNode>("btnInvite");
            this.opp3containerbtnInvite = this.opp3container.FindById<Evtero.Scene.V3.Widgets.ButtonNode>("btnInvite");
            this.opp2containerbtnInvite = this.opp2container.FindById<Evtero.Scene.V3.Widgets.ButtonNode>("btnInvite");
            this.opp1containerbtnInvite = this.opp1container.FindById<Evtero.Scene.V3.Widgets.ButtonNode>("btnInvite");
            this.opp0containerbtnInvite = this.opp0container.FindById<Evtero.Scene.V3.Widgets.ButtonNode>("btnInvite");
            // txtHand is requested as MultilineBitmapTextNode for all six showCards nodes, the
            // five opponents and then the user. No other lookup in this method uses that type.
            this.opp4showCardstxtHand = this.opp4showCards.FindById<Evtero.Scene.V3.MultilineBitmapTextNode>("txtHand");
            this.opp3showCardstxtHand = this.opp3showCards.FindById<Evtero.Scene.V3.MultilineBitmapTextNode>("txtHand");
            this.opp2showCardstxtHand = this.opp2showCards.FindById<Evtero.Scene.V3.MultilineBitmapTextNode>("txtHand");
            this.opp1showCardstxtHand = this.opp1showCards.FindById<Evtero.Scene.V3.MultilineBitmapTextNode>("txtHand");
            this.opp0showCardstxtHand = this.opp0showCards.FindById<Evtero.Scene.V3.MultilineBitmapTextNode>("txtHand");
            this.usershowCardstxtHand = this.usershowCards.FindById<Evtero.Scene.V3.MultilineBitmapTextNode>("txtHand");
            // Both levelProgress and highCardProgress have a child named "glow", so the field
            // names take the progress bar's name as a prefix to keep the two apart.
            this.levelProgressglow = this.levelProgress.FindById<Evtero.Scene.V3.ControlNode>("glow");
            this.highCardProgressglow = this.highCardProgress.FindById<Evtero.Scene.V3.ControlNode>("glow");
            // balanceTxt and handStrengthTxt are ControlNodes that each wrap a BitmapTextNode
            // called "txt". The wrapper and the text inside it are separate fields, and the text
            // field has the doubled name.
            this.balanceTxttxt = this.balanceTxt.FindById<Evtero.Scene.V3.BitmapTextNode>("txt");
            this.handStrengthTxttxt = this.handStrengthTxt.FindById<Evtero.Scene.V3.BitmapTextNode>("txt");
            this.msgChattxt = this.msgChat.FindById<Evtero.Scene.V3.TtfTextNode>("txt");
            this.message0txt = this.message0.FindById<Evtero.Scene.V3.BitmapTextNode>("txt");
            this.message1txt = this.message1.FindById<Evtero.Scene.V3.BitmapTextNode>("txt");
            this.message2txt = this.message2.FindById<Evtero.Scene.V3.BitmapTextNode>("txt");
            this.message3txt = this.message3.FindById<Evtero.Scene.V3.BitmapTextNode>("txt");
            this.messageLeaguetxt = this.messageLeague.FindById<Evtero.Scene.V3.BitmapTextNode>("txt");
            this.tooltiptxt = this.tooltip.FindById<Evtero.Scene.V3.BitmapTextNode>("txt");
            // The "action" nodes of the rise controls: rise buttons yield ButtonNode and rise
            // checkboxes yield CheckBoxNode. Their btnName texts are resolved from these fields,
            // so these statements must stay above those.
            this.btnRise1action = this.btnRise1.FindById<Evtero.Scene.V3.Widgets.ButtonNode>("action");
            this.btnRise2action = this.btnRise2.FindById<Evtero.Scene.V3.Widgets.ButtonNode>("action");
            this.chboxRise1action = this.chboxRise1.FindById<Evtero.Scene.V3.Widgets.CheckBoxNode>("action");
            this.chboxRise2action = this.chboxRise2.FindById<Evtero.Scene.V3.Widgets.CheckBoxNode>("action");
            // torso_lead is the first step of the deeper dealer chain, reached through the "body"
            // container. From here the chain runs torso_lead, then torso and head_lead, then arms,
            // necklace and head parts, then hands and fingers. Each step reads the field set by
            // the step before it.
            this.torso_lead = this.body.FindById<Evtero.Scene.V3.ContainerNode>("torso_lead");
            this.leftGlow1 = this.btnsGlow.FindById<Evtero.Scene.V3.NinePatchNode>("leftGlow1");
            this.leftGlow2 = this.btnsGlow.FindById<Evtero.Scene.V3.SpriteNode>("leftGlow2");
            this.centerGlow1 = this.btnsGlow.FindById<Evtero.Scene.V3.NinePatchNode>("centerGlow1");
            this.centerGlow2 = this.btnsGlow.FindById<Evtero.Scene.V3.SpriteNode>("centerGlow2");
            this.rightGlow1 = this.btnsGlow.FindById<Evtero.Scene.V3.NinePatchNode>("rightGlow1");
            this.rightGlow2 = this.btnsGlow.FindById<Evtero.Scene.V3.SpriteNode>("rightGlow2");
            // timerStates is looked up under promotionTimer. Another node with the same id under
            // txtStates is bound later as txtStatestimerStates.
            this.timerStates = this.promotionTimer.FindById<Evtero.Scene.V3.ControlNode>("timerStates");
            this.roundProgress = this.progressTimer.FindById<Evtero.Scene.V3.Widgets.ProgressBarNode>("roundProgress");
            this.iconMission = this.progressTimer.FindById<Evtero.Scene.V3.ControlNode>("iconMission");
            this.txtStates = this.progressTimer.FindById<Evtero.Scene.V3.ControlNode>("txtStates");
            this.backgroundCont = this.backgroundPromotion.FindById<Evtero.Scene.V3.ContainerNode>("backgroundCont");
            this.txtRiseAmount = this.riseAmount.FindById<Evtero.Scene.V3.BitmapTextNode>("txtRiseAmount");
            // The scale bar's value, minus and plus buttons are children of the scaleBar progress
            // bar node, not of raiseBar directly.
            this.btnValue = this.scaleBar.FindById<Evtero.Scene.V3.Widgets.ButtonNode>("btnValue");
            this.btnMinus = this.scaleBar.FindById<Evtero.Scene.V3.Widgets.ButtonNode>("btnMinus");
            this.btnPlus = this.scaleBar.FindById<Evtero.Scene.V3.Widgets.ButtonNode>("btnPlus");
            this.ftueContConfirm = this.btnConfirm.FindById<Evtero.Scene.V3.ControlNode>("ftueContConfirm");
            this.btnFilter = this.panelWrite.FindById<Evtero.Scene.V3.Widgets.ButtonNode>("btnFilter");
            this.cursor = this.panelWrite.FindById<Evtero.Scene.V3.ControlNode>("cursor");
            this.btnSend = this.panelWrite.FindById<Evtero.Scene.V3.Widgets.ButtonNode>("btnSend");
            this.txtCount = this.panelWrite.FindById<Evtero.Scene.V3.BitmapTextNode>("txtCount");
            this.txtMessage = this.panelWrite.FindById<Evtero.Scene.V3.Widgets.TtfTextEditNode>("txtMessage");
            this.btnOpenSlot = this.slotBtn.FindById<Evtero.Scene.V3.Widgets.ButtonNode>("btnOpenSlot");
            this.txtSlotWinAmount = this.slotBtn.FindById<Evtero.Scene.V3.BitmapTextNode>("txtSlotWinAmount");
            // These statements unwrap the action nodes of panelBtns. btn0-2 give ButtonNodes and
            // checkbox0-2 give CheckBoxNodes. The ftueCont children are then taken from btn0-2
            // themselves, not from their action nodes.
            this.btn0action = this.btn0.FindById<Evtero.Scene.V3.Widgets.ButtonNode>("action");
            this.btn1action = this.btn1.FindById<Evtero.Scene.V3.Widgets.ButtonNode>("action");
            this.btn2action = this.btn2.FindById<Evtero.Scene.V3.Widgets.ButtonNode>("action");
            this.checkbox0action = this.checkbox0.FindById<Evtero.Scene.V3.Widgets.CheckBoxNode>("action");
            this.checkbox1action = this.checkbox1.FindById<Evtero.Scene.V3.Widgets.CheckBoxNode>("action");
            this.checkbox2action = this.checkbox2.FindById<Evtero.Scene.V3.Widgets.CheckBoxNode>("action");
            this.btn0ftueCont = this.btn0.FindById<Evtero.Scene.V3.ControlNode>("ftueCont");
            this.btn1ftueCont = this.btn1.FindById<Evtero.Scene.V3.ControlNode>("ftueCont");
            this.btn2ftueCont = this.btn2.FindById<Evtero.Scene.V3.ControlNode>("ftueCont");
            // Fourth level for the opponents. Each statement starts from a seat field filled in
            // the third level, such as oppNcontainertag, oppNcontainerphotoCont,
            // oppNcontainerbalanceTxt, oppNcontainermsgChat, oppNcontainerbetConcainer or
            // oppNcontainerbtnInvite. So all of those must stay above this point.
            this.opp4containertagactionTag = this.opp4containertag.FindById<Evtero.Scene.V3.ControlNode>("actionTag");
            this.opp3containertagactionTag = this.opp3containertag.FindById<Evtero.Scene.V3.ControlNode>("actionTag");
            this.opp2containertagactionTag = this.opp2containertag.FindById<Evtero.Scene.V3.ControlNode>("actionTag");
            this.opp1containertagactionTag = this.opp1containertag.FindById<Evtero.Scene.V3.ControlNode>("actionTag");
            this.opp0containertagactionTag = this.opp0containertag.FindById<Evtero.Scene.V3.ControlNode>("actionTag");
            this.opp4containerphotoContcircleLeagues = this.opp4containerphotoCont.FindById<Evtero.Scene.V3.ControlNode>("circleLeagues");
            this.opp3containerphotoContcircleLeagues = this.opp3containerphotoCont.FindById<Evtero.Scene.V3.ControlNode>("circleLeagues");
            this.opp2containerphotoContcircleLeagues = this.opp2containerphotoCont.FindById<Evtero.Scene.V3.ControlNode>("circleLeagues");
            this.opp1containerphotoContcircleLeagues = this.opp1containerphotoCont.FindById<Evtero.Scene.V3.ControlNode>("circleLeagues");
            this.opp0containerphotoContcircleLeagues = this.opp0containerphotoCont.FindById<Evtero.Scene.V3.ControlNode>("circleLeagues");
            this.opp4containerphotoContuserImage = this.opp4containerphotoCont.FindById<Evtero.Scene.V3.ContainerNode>("userImage");
            this.opp3containerphotoContuserImage = this.opp3containerphotoCont.FindById<Evtero.Scene.V3.ContainerNode>("userImage");
            this.opp2containerphotoContuserImage = this.opp2containerphotoCont.FindById<Evtero.Scene.V3.ContainerNode>("userImage");
            this.opp1containerphotoContuserImage = this.opp1containerphotoCont.FindById<Evtero.Scene.V3.ContainerNode>("userImage");
            this.opp0containerphotoContuserImage = this.opp0containerphotoCont.FindById<Evtero.Scene.V3.ContainerNode>("userImage");
            // balanceTxt and msgChat "txt" children are bound seat by seat, balance first and chat
            // second. The balance text is a BitmapTextNode and the chat text a TtfTextNode,
            // matching the types used for the user.
            this.opp4containerbalanceTxttxt = this.opp4containerbalanceTxt.FindById<Evtero.Scene.V3.BitmapTextNode>("txt");
            this.opp4containermsgChattxt = this.opp4containermsgChat.FindById<Evtero.Scene.V3.TtfTextNode>("txt");
            this.opp3containerbalanceTxttxt = this.opp3containerbalanceTxt.FindById<Evtero.Scene.V3.BitmapTextNode>("txt");
            this.opp3containermsgChattxt = this.opp3containermsgChat.FindById<Evtero.Scene.V3.TtfTextNode>("txt");
            this.opp2containerbalanceTxttxt = this.opp2containerbalanceTxt.FindById<Evtero.Scene.V3.BitmapTextNode>("txt");
            this.opp2containermsgChattxt = this.opp2containermsgChat.FindById<Evtero.Scene.V3.TtfTextNode>("txt");
            this.opp1containerbalanceTxttxt = this.opp1containerbalanceTxt.FindById<Evtero.Scene.V3.BitmapTextNode>("txt");
            this.opp1containermsgChattxt = this.opp1containermsgChat.FindById<Evtero.Scene.V3.TtfTextNode>("txt");
            this.opp0containerbalanceTxttxt = this.opp0containerbalanceTxt.FindById<Evtero.Scene.V3.BitmapTextNode>("txt");
            this.opp0containermsgChattxt = this.opp0containermsgChat.FindById<Evtero.Scene.V3.TtfTextNode>("txt");
            this.opp4containerbetConcainerbetTxt = this.opp4containerbetConcainer.FindById<Evtero.Scene.V3.BitmapTextNode>("betTxt");
            this.opp3containerbetConcainerbetTxt = this.opp3containerbetConcainer.FindById<Evtero.Scene.V3.BitmapTextNode>("betTxt");
            this.opp2containerbetConcainerbetTxt = this.opp2containerbetConcainer.FindById<Evtero.Scene.V3.BitmapTextNode>("betTxt");
            this.opp1containerbetConcainerbetTxt = this.opp1containerbetConcainer.FindById<Evtero.Scene.V3.BitmapTextNode>("betTxt");
            this.opp0containerbetConcainerbetTxt = this.opp0containerbetConcainer.FindById<Evtero.Scene.V3.BitmapTextNode>("betTxt");
            this.opp4containerbetConcainerchips = this.opp4containerbetConcainer.FindById<Evtero.Scene.V3.ControlNode>("chips");
            this.opp3containerbetConcainerchips = this.opp3containerbetConcainer.FindById<Evtero.Scene.V3.ControlNode>("chips");
            this.opp2containerbetConcainerchips = this.opp2containerbetConcainer.FindById<Evtero.Scene.V3.ControlNode>("chips");
            this.opp1containerbetConcainerchips = this.opp1containerbetConcainer.FindById<Evtero.Scene.V3.ControlNode>("chips");
            this.opp0containerbetConcainerchips = this.opp0containerbetConcainer.FindById<Evtero.Scene.V3.ControlNode>("chips");
            this.opp4containerbetConcainerchipsFly = this.opp4containerbetConcainer.FindById<Evtero.Scene.V3.ControlNode>("chipsFly");
            this.opp3containerbetConcainerchipsFly = this.opp3containerbetConcainer.FindById<Evtero.Scene.V3.ControlNode>("chipsFly");
            this.opp2containerbetConcainerchipsFly = this.opp2containerbetConcainer.FindById<Evtero.Scene.V3.ControlNode>("chipsFly");
            this.opp1containerbetConcainerchipsFly = this.opp1containerbetConcainer.FindById<Evtero.Scene.V3.ControlNode>("chipsFly");
            this.opp0containerbetConcainerchipsFly = this.opp0containerbetConcainer.FindById<Evtero.Scene.V3.ControlNode>("chipsFly");
            this.opp4containermsgChattxtCenter = this.opp4containermsgChat.FindById<Evtero.Scene.V3.TtfTextNode>("txtCenter");
            this.opp3containermsgChattxtCenter = this.opp3containermsgChat.FindById<Evtero.Scene.V3.TtfTextNode>("txtCenter");
            this.opp2containermsgChattxtCenter = this.opp2containermsgChat.FindById<Evtero.Scene.V3.TtfTextNode>("txtCenter");
            this.opp1containermsgChattxtCenter = this.opp1containermsgChat.FindById<Evtero.Scene.V3.TtfTextNode>("txtCenter");
            this.opp0containermsgChattxtCenter = this.opp0containermsgChat.FindById<Evtero.Scene.V3.TtfTextNode>("txtCenter");
            this.opp4containermsgChattxt2 = this.opp4containermsgChat.FindById<Evtero.Scene.V3.TtfTextNode>("txt2");
            this.opp3containermsgChattxt2 = this.opp3containermsgChat.FindById<Evtero.Scene.V3.TtfTextNode>("txt2");
            this.opp2containermsgChattxt2 = this.opp2containermsgChat.FindById<Evtero.Scene.V3.TtfTextNode>("txt2");
            this.opp1containermsgChattxt2 = this.opp1containermsgChat.FindById<Evtero.Scene.V3.TtfTextNode>("txt2");
            this.opp0containermsgChattxt2 = this.opp0containermsgChat.FindById<Evtero.Scene.V3.TtfTextNode>("txt2");
            this.opp4containerbtnInviteanimation = this.opp4containerbtnInvite.FindById<Evtero.Scene.V3.ControlNode>("animation");
            this.opp3containerbtnInviteanimation = this.opp3containerbtnInvite.FindById<Evtero.Scene.V3.ControlNode>("animation");
            this.opp2containerbtnInviteanimation = this.opp2containerbtnInvite.FindById<Evtero.Scene.V3.ControlNode>("animation");
            this.opp1containerbtnInviteanimation = this.opp1containerbtnInvite.FindById<Evtero.Scene.V3.ControlNode>("animation");
            this.opp0containerbtnInviteanimation = this.opp0containerbtnInvite.FindById<Evtero.Scene.V3.ControlNode>("animation");
            // cardValue is a BitmapTextNode inside each revealed card. For every one of the six
            // showCards owners, card1's value is bound before card0's. Both come from the
            // showCards cards, not from the container cards.
            this.opp4showCardscard1cardValue = this.opp4showCardscard1.FindById<Evtero.Scene.V3.BitmapTextNode>("cardValue");
            this.opp4showCardscard0cardValue = this.opp4showCardscard0.FindById<Evtero.Scene.V3.BitmapTextNode>("cardValue");
            this.opp3showCardscard1cardValue = this.opp3showCardscard1.FindById<Evtero.Scene.V3.BitmapTextNode>("cardValue");
            this.opp3showCardscard0cardValue = this.opp3showCardscard0.FindById<Evtero.Scene.V3.BitmapTextNode>("cardValue");
            this.opp2showCardscard1cardValue = this.opp2showCardscard1.FindById<Evtero.Scene.V3.BitmapTextNode>("cardValue");
            this.opp2showCardscard0cardValue = this.opp2showCardscard0.FindById<Evtero.Scene.V3.BitmapTextNode>("cardValue");
            this.opp1showCardscard1cardValue = this.opp1showCardscard1.FindById<Evtero.Scene.V3.BitmapTextNode>("cardValue");
            this.opp1showCardscard0cardValue = this.opp1showCardscard0.FindById<Evtero.Scene.V3.BitmapTextNode>("cardValue");
            this.opp0showCardscard1cardValue = this.opp0showCardscard1.FindById<Evtero.Scene.V3.BitmapTextNode>("cardValue");
            this.opp0showCardscard0cardValue = this.opp0showCardscard0.FindById<Evtero.Scene.V3.BitmapTextNode>("cardValue");
            this.usershowCardscard1cardValue = this.usershowCardscard1.FindById<Evtero.Scene.V3.BitmapTextNode>("cardValue");
            this.usershowCardscard0cardValue = this.usershowCardscard0.FindById<Evtero.Scene.V3.BitmapTextNode>("cardValue");
            // btnName texts of the rise controls, each taken from the action node bound earlier.
            // The checkbox variants come from CheckBoxNodes, but the text itself is a
            // BitmapTextNode in all four cases.
            this.btnRise1actionbtnName = this.btnRise1action.FindById<Evtero.Scene.V3.BitmapTextNode>("btnName");
            this.btnRise2actionbtnName = this.btnRise2action.FindById<Evtero.Scene.V3.BitmapTextNode>("btnName");
            this.chboxRise1actionbtnName = this.chboxRise1action.FindById<Evtero.Scene.V3.BitmapTextNode>("btnName");
            this.chboxRise2actionbtnName = this.chboxRise2action.FindById<Evtero.Scene.V3.BitmapTextNode>("btnName");
            // Each dynamicRise progress bar holds one btnDynamicRise button. That button then
            // supplies three bitmap texts: txtGlow, txt and txtGlowSelected.
            this.dynamicRise_1btnDynamicRise = this.dynamicRise_1.FindById<Evtero.Scene.V3.Widgets.ButtonNode>("btnDynamicRise");
            this.dynamicRise_2btnDynamicRise = this.dynamicRise_2.FindById<Evtero.Scene.V3.Widgets.ButtonNode>("btnDynamicRise");
            this.dynamicRise_3btnDynamicRise = this.dynamicRise_3.FindById<Evtero.Scene.V3.Widgets.ButtonNode>("btnDynamicRise");
            // torso is looked up again, now as a ContainerNode under torso_lead, and stored in
            // torso_leadtorso. This is separate from the TexturedMeshNode field torso that was
            // read directly from dealer_cont.
            this.torso_leadtorso = this.torso_lead.FindById<Evtero.Scene.V3.ContainerNode>("torso");
            this.head_lead = this.torso_lead.FindById<Evtero.Scene.V3.ContainerNode>("head_lead");
            // txtTimer comes from the timerStates node under promotionTimer. The second txtTimer,
            // under txtStates, is bound below as timerStatestxtTimer.
            this.txtTimer = this.timerStates.FindById<Evtero.Scene.V3.BitmapTextNode>("txtTimer");
            this.progrGlow = this.roundProgress.FindById<Evtero.Scene.V3.ControlNode>("progrGlow");
            this.txtStatestimerStates = this.txtStates.FindById<Evtero.Scene.V3.ControlNode>("timerStates");
            this.txtStatestxtProgress = this.txtStates.FindById<Evtero.Scene.V3.BitmapTextNode>("txtProgress");
            // btnName texts for panelBtns, read from the action nodes in the order btn0, btn1,
            // btn2, then checkbox0, checkbox1, checkbox2.
            this.btn0actionbtnName = this.btn0action.FindById<Evtero.Scene.V3.BitmapTextNode>("btnName");
            this.btn1actionbtnName = this.btn1action.FindById<Evtero.Scene.V3.BitmapTextNode>("btnName");
            this.btn2actionbtnName = this.btn2action.FindById<Evtero.Scene.V3.BitmapTextNode>("btnName");
            this.checkbox0actionbtnName = this.checkbox0action.FindById<Evtero.Scene.V3.BitmapTextNode>("btnName");
            this.checkbox1actionbtnName = this.checkbox1action.FindById<Evtero.Scene.V3.BitmapTextNode>("btnName");
            this.checkbox2actionbtnName = this.checkbox2action.FindById<Evtero.Scene.V3.BitmapTextNode>("btnName");
            // Texts of the three dynamic rise buttons are grouped by text id, not by button: first
            // all three txtGlow texts, then all three txt texts, then all three txtGlowSelected
            // texts.
            this.dynamicRise_1btnDynamicRisetxtGlow = this.dynamicRise_1btnDynamicRise.FindById<Evtero.Scene.V3.BitmapTextNode>("txtGlow");
            this.dynamicRise_2btnDynamicRisetxtGlow = this.dynamicRise_2btnDynamicRise.FindById<Evtero.Scene.V3.BitmapTextNode>("txtGlow");
            this.dynamicRise_3btnDynamicRisetxtGlow = this.dynamicRise_3btnDynamicRise.FindById<Evtero.Scene.V3.BitmapTextNode>("txtGlow");
            this.dynamicRise_1btnDynamicRisetxt = this.dynamicRise_1btnDynamicRise.FindById<Evtero.Scene.V3.BitmapTextNode>("txt");
            this.dynamicRise_2btnDynamicRisetxt = this.dynamicRise_2btnDynamicRise.FindById<Evtero.Scene.V3.BitmapTextNode>("txt");
            this.dynamicRise_3btnDynamicRisetxt = this.dynamicRise_3btnDynamicRise.FindById<Evtero.Scene.V3.BitmapTextNode>("txt");
            this.dynamicRise_1btnDynamicRisetxtGlowSelected = this.dynamicRise_1btnDynamicRise.FindById<Evtero.Scene.V3.BitmapTextNode>("txtGlowSelected");
            this.dynamicRise_2btnDynamicRisetxtGlowSelected = this.dynamicRise_2btnDynamicRise.FindById<Evtero.Scene.V3.BitmapTextNode>("txtGlowSelected");
            this.dynamicRise_3btnDynamicRisetxtGlowSelected = this.dynamicRise_3btnDynamicRise.FindById<Evtero.Scene.V3.BitmapTextNode>("txtGlowSelected");
            // Torso-level dealer parts reached through torso_leadtorso. In these chained names the
            // prefix is the id of the node searched from ("torso"), not the full parent field
            // name. To find a field's parent, read the right-hand side of the statement, not the
            // name.
            this.torsoarm_top_left_arm = this.torso_leadtorso.FindById<Evtero.Scene.V3.ContainerNode>("arm_top_left_arm");
            this.torsoarm_top_right_arm = this.torso_leadtorso.FindById<Evtero.Scene.V3.ContainerNode>("arm_top_right_arm");
            this.torsobrest_left = this.torso_leadtorso.FindById<Evtero.Scene.V3.ContainerNode>("brest_left");
            this.torsobrest_right = this.torso_leadtorso.FindById<Evtero.Scene.V3.ContainerNode>("brest_right");
            this.torsonecklace = this.torso_leadtorso.FindById<Evtero.Scene.V3.ContainerNode>("necklace");
            // head is reached through head_lead and stored as head_leadhead. The head-part lookups
            // that follow all start from this field.
            this.head_leadhead = this.head_lead.FindById<Evtero.Scene.V3.ContainerNode>("head");
            this.timerStatestxtTimer = this.txtStatestimerStates.FindById<Evtero.Scene.V3.BitmapTextNode>("txtTimer");
            // The lower arms are children of the upper arms in this chain. The right lower arm
            // then provides fist, hand_distribution and hand_right_hand_0. The left lower arm
            // provides hand_left_hand_0 and hand_with_cards.
            this.arm_top_left_armarm_bottom_left_arm = this.torsoarm_top_left_arm.FindById<Evtero.Scene.V3.ContainerNode>("arm_bottom_left_arm");
            this.arm_top_right_armarm_bottom_right_arm = this.torsoarm_top_right_arm.FindById<Evtero.Scene.V3.ContainerNode>("arm_bottom_right_arm");
            this.necklacenecklace_shadow = this.torsonecklace.FindById<Evtero.Scene.V3.ContainerNode>("necklace_shadow");
            // Head parts reached through head: earring, eyes_down1, hair_A, hair_C, hair_E, hair_F
            // and mouth. hair_B and hair_D are not read here; they are read one level deeper, from
            // hair_A and hair_C.
            this.headearring = this.head_leadhead.FindById<Evtero.Scene.V3.ContainerNode>("earring");
            this.headeyes_down1 = this.head_leadhead.FindById<Evtero.Scene.V3.ContainerNode>("eyes_down1");
            this.headhair_A = this.head_leadhead.FindById<Evtero.Scene.V3.ContainerNode>("hair_A");
            this.headhair_C = this.head_leadhead.FindById<Evtero.Scene.V3.ContainerNode>("hair_C");
            this.headhair_E = this.head_leadhead.FindById<Evtero.Scene.V3.ContainerNode>("hair_E");
            this.headhair_F = this.head_leadhead.FindById<Evtero.Scene.V3.ContainerNode>("hair_F");
            this.headmouth = this.head_leadhead.FindById<Evtero.Scene.V3.ContainerNode>("mouth");
            this.arm_bottom_left_armhand_left_hand_0 = this.arm_top_left_armarm_bottom_left_arm.FindById<Evtero.Scene.V3.ContainerNode>("hand_left_hand_0");
            this.arm_bottom_left_armhand_with_cards = this.arm_top_left_armarm_bottom_left_arm.FindById<Evtero.Scene.V3.ContainerNode>("hand_with_cards");
            this.arm_bottom_right_armfist = this.arm_top_right_armarm_bottom_right_arm.FindById<Evtero.Scene.V3.ContainerNode>("fist");
            this.arm_bottom_right_armhand_distribution = this.arm_top_right_armarm_bottom_right_arm.FindById<Evtero.Scene.V3.ContainerNode>("hand_distribution");
            this.arm_bottom_right_armhand_right_hand_0 = this.arm_top_right_armarm_bottom_right_arm.FindById<Evtero.Scene.V3.ContainerNode>("hand_right_hand_0");
            // The hair chain goes one level further: hair_B is read from hair_A and hair_D from
            // hair_C.
            this.hair_Ahair_B = this.headhair_A.FindById<Evtero.Scene.V3.ContainerNode>("hair_B");
            this.hair_Chair_D = this.headhair_C.FindById<Evtero.Scene.V3.ContainerNode>("hair_D");
            // The left finger segments 1 to 4 are all siblings under hand_left_hand_0, not nested
            // inside one another. Each is stored with that parent id as prefix.
            this.hand_left_hand_0hand_left_hand_1 = this.arm_bottom_left_armhand_left_hand_0.FindById<Evtero.Scene.V3.ContainerNode>("hand_left_hand_1");
            this.hand_left_hand_0hand_left_hand_2 = this.arm_bottom_left_armhand_left_hand_0.FindById<Evtero.Scene.V3.ContainerNode>("hand_left_hand_2");
            this.hand_left_hand_0hand_left_hand_3 = this.arm_bottom_left_armhand_left_hand_0.FindById<Evtero.Scene.V3.ContainerNode>("hand_left_hand_3");
            this.hand_left_hand_0hand_left_hand_4 = this.arm_bottom_left_armhand_left_hand_0.FindById<Evtero.Scene.V3.ContainerNode>("hand_left_hand_4");
            // hand_left_hand_5 only appears in this chain, and no other child of the scene uses
            // that id in this method, so its field keeps the bare name.
            this.hand_left_hand_5 = this.arm_bottom_left_armhand_left_hand_0.FindById<Evtero.Scene.V3.ContainerNode>("hand_left_hand_5");
            // The right hand mirrors the left: segments 1 to 4 are siblings under
            // hand_right_hand_0. The thumb is also read from that node, while the left thumb is
            // only read directly from dealer_cont.
            this.hand_right_hand_0hand_right_hand_1 = this.arm_bottom_right_armhand_right_hand_0.FindById<Evtero.Scene.V3.ContainerNode>("hand_right_hand_1");
            this.hand_right_hand_0hand_right_hand_2 = this.arm_bottom_right_armhand_right_hand_0.FindById<Evtero.Scene.V3.ContainerNode>("hand_right_hand_2");
            this.hand_right_hand_0hand_right_hand_3 = this.arm_bottom_right_armhand_right_hand_0.FindById<Evtero.Scene.V3.ContainerNode>("hand_right_hand_3");
            this.hand_right_hand_0hand_right_hand_4 = this.arm_bottom_right_armhand_right_hand_0.FindById<Evtero.Scene.V3.ContainerNode>("hand_right_hand_4");
            this.hand_right_hand_0thumb_right_hand = this.arm_bottom_right_armhand_right_hand_0.FindById<Evtero.Scene.V3.ContainerNode>("thumb_right_hand");

            // The base call comes after every assignment, so whatever the base implementation does
            // runs with all of these fields already set. Placing it earlier would run it before
            // any of these lookups.
            base.initializeComponents();
        }
    }
}
