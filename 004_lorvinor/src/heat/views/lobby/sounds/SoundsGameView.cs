/*
 * Binds named nodes of a scene tree to public fields, pairing each of 81 event nodes with one
 * sound player node collected from it. The static constructor publishes a metadata object that
 * holds the string "Lobby/Sounds/soundsGame.object". When initializeComponents is called, it first
 * resolves thirteen group nodes by id from the inherited _sceneObject. It then resolves each
 * group's children by id within that group, and for each child stores the first SoundPlayerNode
 * that FindByType adds to a fresh list. Groups must be assigned before their children are
 * searched, and base.initializeComponents runs only after all 175 node fields are set.
 */
using System;
using System.Collections.Generic;
using Autofac;

namespace heat.views.lobby.sounds
{
    /// <summary>
    /// A UIControl subclass whose public fields give other code direct access to scene nodes. The
    /// class adds no behaviour beyond filling those fields, and its IInjectable members, if any,
    /// come from the interface and the base class, since none are declared here.
    /// </summary>
    public class SoundsGameView : sydenor.common.ui.UIControl, hxautofac.IInjectable
    {
        /// <summary>
        /// Runs once per type, before the first instance is created or a static member is used, so
        /// __meta__ is set before any SoundsGameView exists.
        /// </summary>
        static SoundsGameView()
        {
            // Inner metadata entry: a DynamicObject built from one numeric key paired with an
            // Array that holds the single string "Lobby/Sounds/soundsGame.object". The int and
            // double arrays passed last are empty.
            var __temp_meta107 = new haxe.lang.DynamicObject(new int[]{68505250}, new object[]{new Array<object>(new object[]{"Lobby/Sounds/soundsGame.object"})}, new int[]{}, new double[]{});

            // Nests the inner entry under a second numeric key and stores the result in __meta__.
            // The key arrays and value arrays are parallel, so each key array has the same length
            // as its value array.
            __meta__ = new haxe.lang.DynamicObject(new int[]{5541879}, new object[]{__temp_meta107}, new int[]{}, new double[]{});
        }

        /// <summary>
        /// Shared by every instance and assigned here only by the static constructor. Being public
        /// and not readonly, it can be replaced by any code that holds the type.
        /// </summary>
        public static object __meta__;

        /// <summary>
        /// Group node looked up by id "cards" directly on _sceneObject. The nine card child nodes
        /// below are searched inside it, so it has to be assigned before any of them.
        /// </summary>
        public Evtero.Scene.V3.ControlNode cards;

        /// <summary>
        /// Group found by id "winningHand" on _sceneObject. The seven children from
        /// opponentShowdownWin to handDescription are looked up only within it.
        /// </summary>
        public Evtero.Scene.V3.ControlNode winningHand;

        /// <summary>
        /// Group found by id "opponentActions". Its seven children include playerIsOffTable, which
        /// is searched here rather than under any other group.
        /// </summary>
        public Evtero.Scene.V3.ControlNode opponentActions;

        /// <summary>
        /// Group found by id "actionButtonsActions". Six action nodes are searched inside it, and
        /// so is actionButtonsActionsbuttonsAppears, which is looked up last in the method by the
        /// shared id "buttonsAppears".
        /// </summary>
        public Evtero.Scene.V3.ControlNode actionButtonsActions;

        /// <summary>
        /// Group found by id "showCards". Four children and showCardsbuttonsAppears are found
        /// inside it. Its "buttonsAppears" search is scoped to this group, separate from the search
        /// for the same id under actionButtonsActions.
        /// </summary>
        public Evtero.Scene.V3.ControlNode showCards;

        /// <summary>
        /// Group found by id "levelBar". It scopes the lookups for progressToMax, maxHighlighted,
        /// newLevelNumber and levelBarProgress.
        /// </summary>
        public Evtero.Scene.V3.ControlNode levelBar;

        /// <summary>
        /// Group found by id "turnSnake". The three children turnExpire, playersTurnAboutToEnd and
        /// playersTurnToPlay are resolved inside it.
        /// </summary>
        public Evtero.Scene.V3.ControlNode turnSnake;

        /// <summary>
        /// Group found by id "chat". The four chat children, from chatButtonClicked to
        /// chatBubbleAppears, are searched only within it.
        /// </summary>
        public Evtero.Scene.V3.ControlNode chat;

        /// <summary>
        /// Group found by the id "riseBar", spelled with "rise", while four of the five children
        /// searched inside it use "raiseBar" and the fifth is "sndRaiseBarSmart". Each string must
        /// match the scene's ids exactly as written.
        /// </summary>
        public Evtero.Scene.V3.ControlNode riseBar;

        /// <summary>
        /// Group found by id "chips". It scopes placingChips, chipsReturn, chipsGatheredToPot and
        /// placingRaise. chipsWon is not among them, because chipsWon is searched under
        /// winningHand.
        /// </summary>
        public Evtero.Scene.V3.ControlNode chips;

        /// <summary>
        /// Largest group, found by id "targetList". Twenty-two children, from targetlistAppears to
        /// bluePopupChanges, are resolved inside it. The first of those children uses a lowercase
        /// "l" in its id.
        /// </summary>
        public Evtero.Scene.V3.ControlNode targetList;

        /// <summary>
        /// Group found by id "orbs". Only orbsBirthFromPlayer and orbsAbsorbedInPlayerCell are
        /// searched inside it.
        /// </summary>
        public Evtero.Scene.V3.ControlNode orbs;

        /// <summary>
        /// Group found by id "handStrength", the last of the thirteen group lookups. It scopes
        /// handStrengthIncreases and handStrengthDecreases.
        /// </summary>
        public Evtero.Scene.V3.ControlNode handStrength;

        /// <summary>
        /// Found by id "dealingCard3" within cards rather than the whole scene. It is the first
        /// child resolved and the node that dealingCard3Sound is collected from.
        /// </summary>
        public Evtero.Scene.V3.ControlNode dealingCard3;

        /// <summary>
        /// Index 0 of the SoundPlayerNode list collected from dealingCard3. If that list is empty,
        /// the indexing throws, so this field is never set to null by the lookup.
        /// </summary>
        public Evtero.Scene.V3.SoundPlayerNode dealingCard3Sound;

        /// <summary>
        /// Child of cards with id "playerCardFlip". The node found here is also the search root for
        /// playerCardFlipSound.
        /// </summary>
        public Evtero.Scene.V3.ControlNode playerCardFlip;

        /// <summary>
        /// First sound player that FindByType adds for playerCardFlip. Any further matches in that
        /// list are not stored anywhere.
        /// </summary>
        public Evtero.Scene.V3.SoundPlayerNode playerCardFlipSound;

        /// <summary>
        /// Found under cards by id "foldingCards". It is kept as a field and also serves as the
        /// search root for foldingCardsSound.
        /// </summary>
        public Evtero.Scene.V3.ControlNode foldingCards;

        /// <summary>
        /// The single player taken from foldingCards. If FindByType adds three players, for
        /// example, only the one at index 0 is kept.
        /// </summary>
        public Evtero.Scene.V3.SoundPlayerNode foldingCardsSound;

        /// <summary>
        /// Child of cards with the shortened id "oppShowdownCardFlip". The lookup matches that
        /// exact string, not a spelled-out form.
        /// </summary>
        public Evtero.Scene.V3.ControlNode oppShowdownCardFlip;

        /// <summary>
        /// First SoundPlayerNode gathered from oppShowdownCardFlip. The order in which FindByType
        /// fills the list decides which player is kept.
        /// </summary>
        public Evtero.Scene.V3.SoundPlayerNode oppShowdownCardFlipSound;

        /// <summary>
        /// Child of cards, id "communityCardDeal". It is the first of three community card nodes
        /// resolved in a row.
        /// </summary>
        public Evtero.Scene.V3.ControlNode communityCardDeal;

        /// <summary>
        /// Sound player kept for communityCardDeal: the entry at index 0 of the list FindByType
        /// fills.
        /// </summary>
        public Evtero.Scene.V3.SoundPlayerNode communityCardDealSound;

        /// <summary>
        /// Child of cards, id "communityCardSpread". It is resolved between the deal and flip
        /// lookups.
        /// </summary>
        public Evtero.Scene.V3.ControlNode communityCardSpread;

        /// <summary>
        /// Index 0 of the players gathered from communityCardSpread. An empty list makes
        /// initializeComponents throw at this assignment.
        /// </summary>
        public Evtero.Scene.V3.SoundPlayerNode communityCardSpreadSound;

        /// <summary>
        /// Child of cards, id "communityCardFlip". It is the last community card node resolved.
        /// </summary>
        public Evtero.Scene.V3.ControlNode communityCardFlip;

        /// <summary>
        /// First sound player collected from communityCardFlip.
        /// </summary>
        public Evtero.Scene.V3.SoundPlayerNode communityCardFlipSound;

        /// <summary>
        /// Child of cards, id "dealingCard2". It is resolved after dealingCard3 and the community
        /// card nodes, so the lookup order does not follow the numbers in the names.
        /// </summary>
        public Evtero.Scene.V3.ControlNode dealingCard2;

        /// <summary>
        /// Index 0 of the players collected from dealingCard2. Players beyond the first are not
        /// referenced.
        /// </summary>
        public Evtero.Scene.V3.SoundPlayerNode dealingCard2Sound;

        /// <summary>
        /// Child of cards, id "dealingCard1". It is the final lookup inside cards before searching
        /// moves to winningHand.
        /// </summary>
        public Evtero.Scene.V3.ControlNode dealingCard1;

        /// <summary>
        /// First SoundPlayerNode that FindByType adds for dealingCard1.
        /// </summary>
        public Evtero.Scene.V3.SoundPlayerNode dealingCard1Sound;

        /// <summary>
        /// Child of winningHand, id "opponentShowdownWin". It is the first node resolved in that
        /// group.
        /// </summary>
        public Evtero.Scene.V3.ControlNode opponentShowdownWin;

        /// <summary>
        /// Sound player kept from opponentShowdownWin. Only the first match in its list is stored.
        /// </summary>
        public Evtero.Scene.V3.SoundPlayerNode opponentShowdownWinSound;

        /// <summary>
        /// Child of winningHand, id "playerSimpleWin". It is searched from winningHand rather than
        /// from _sceneObject.
        /// </summary>
        public Evtero.Scene.V3.ControlNode playerSimpleWin;

        /// <summary>
        /// First of the players that FindByType adds for playerSimpleWin.
        /// </summary>
        public Evtero.Scene.V3.SoundPlayerNode playerSimpleWinSound;

        /// <summary>
        /// Child of winningHand, id "playerShowdownWin". It is looked up separately from
        /// playerSimpleWin and given its own sound field.
        /// </summary>
        public Evtero.Scene.V3.ControlNode playerShowdownWin;

        /// <summary>
        /// Index 0 of the list collected from playerShowdownWin.
        /// </summary>
        public Evtero.Scene.V3.SoundPlayerNode playerShowdownWinSound;

        /// <summary>
        /// Child of winningHand with id "chipsWon". It is searched under winningHand, not under the
        /// chips group, so moving it in the scene means changing which group it is searched from.
        /// </summary>
        public Evtero.Scene.V3.ControlNode chipsWon;

        /// <summary>
        /// First sound player found from chipsWon.
        /// </summary>
        public Evtero.Scene.V3.SoundPlayerNode chipsWonSound;

        /// <summary>
        /// Child of winningHand, id "balanceGrowAfterWin". Its FindById call is scoped to that
        /// group.
        /// </summary>
        public Evtero.Scene.V3.ControlNode balanceGrowAfterWin;

        /// <summary>
        /// The player at index 0 of the list gathered from balanceGrowAfterWin.
        /// </summary>
        public Evtero.Scene.V3.SoundPlayerNode balanceGrowAfterWinSound;

        /// <summary>
        /// Child of winningHand, id "opponentSimpleWin". It is resolved after balanceGrowAfterWin
        /// and before handDescription.
        /// </summary>
        public Evtero.Scene.V3.ControlNode opponentSimpleWin;

        /// <summary>
        /// First sound player collected from opponentSimpleWin. An empty collection stops
        /// initialization here.
        /// </summary>
        public Evtero.Scene.V3.SoundPlayerNode opponentSimpleWinSound;

        /// <summary>
        /// Child of winningHand, id "handDescription". It is the last node resolved in that group.
        /// </summary>
        public Evtero.Scene.V3.ControlNode handDescription;

        /// <summary>
        /// Index 0 of the players that FindByType adds for handDescription.
        /// </summary>
        public Evtero.Scene.V3.SoundPlayerNode handDescriptionSound;

        /// <summary>
        /// Child of opponentActions, id "opponentFold". It is the first node resolved in that
        /// group.
        /// </summary>
        public Evtero.Scene.V3.ControlNode opponentFold;

        /// <summary>
        /// First sound player gathered from opponentFold.
        /// </summary>
        public Evtero.Scene.V3.SoundPlayerNode opponentFoldSound;

        /// <summary>
        /// Child of opponentActions, id "opponentRaise". This id uses "raise", unlike the
        /// "riseAction" id under actionButtonsActions.
        /// </summary>
        public Evtero.Scene.V3.ControlNode opponentRaise;

        /// <summary>
        /// Index 0 of the list collected from opponentRaise.
        /// </summary>
        public Evtero.Scene.V3.SoundPlayerNode opponentRaiseSound;

        /// <summary>
        /// Child of opponentActions, id "opponentCheck".
        /// </summary>
        public Evtero.Scene.V3.ControlNode opponentCheck;

        /// <summary>
        /// First SoundPlayerNode collected from opponentCheck. Later entries in the same list are
        /// ignored.
        /// </summary>
        public Evtero.Scene.V3.SoundPlayerNode opponentCheckSound;

        /// <summary>
        /// Child of opponentActions, id "opponentCall".
        /// </summary>
        public Evtero.Scene.V3.ControlNode opponentCall;

        /// <summary>
        /// Sound player kept for opponentCall: the first entry FindByType adds.
        /// </summary>
        public Evtero.Scene.V3.SoundPlayerNode opponentCallSound;

        /// <summary>
        /// Child of opponentActions, id "opponentJoins".
        /// </summary>
        public Evtero.Scene.V3.ControlNode opponentJoins;

        /// <summary>
        /// Index 0 of the players gathered from opponentJoins.
        /// </summary>
        public Evtero.Scene.V3.SoundPlayerNode opponentJoinsSound;

        /// <summary>
        /// Child of opponentActions, id "opponentLeaveTable".
        /// </summary>
        public Evtero.Scene.V3.ControlNode opponentLeaveTable;

        /// <summary>
        /// First sound player collected from opponentLeaveTable.
        /// </summary>
        public Evtero.Scene.V3.SoundPlayerNode opponentLeaveTableSound;

        /// <summary>
        /// Searched in opponentActions by id "playerIsOffTable". It is the last node in that group.
        /// </summary>
        public Evtero.Scene.V3.ControlNode playerIsOffTable;

        /// <summary>
        /// Index 0 of the list collected from playerIsOffTable.
        /// </summary>
        public Evtero.Scene.V3.SoundPlayerNode playerIsOffTableSound;

        /// <summary>
        /// Child of actionButtonsActions, id "foldAction". It is the first of six action nodes
        /// resolved in sequence.
        /// </summary>
        public Evtero.Scene.V3.ControlNode foldAction;

        /// <summary>
        /// First sound player gathered from foldAction.
        /// </summary>
        public Evtero.Scene.V3.SoundPlayerNode foldActionSound;

        /// <summary>
        /// Child of actionButtonsActions with id "riseAction". The id is spelled "rise", like the
        /// riseBar group.
        /// </summary>
        public Evtero.Scene.V3.ControlNode riseAction;

        /// <summary>
        /// Index 0 of the players collected from riseAction.
        /// </summary>
        public Evtero.Scene.V3.SoundPlayerNode riseActionSound;

        /// <summary>
        /// Child of actionButtonsActions, id "allInAction".
        /// </summary>
        public Evtero.Scene.V3.ControlNode allInAction;

        /// <summary>
        /// First SoundPlayerNode that FindByType adds for allInAction.
        /// </summary>
        public Evtero.Scene.V3.SoundPlayerNode allInActionSound;

        /// <summary>
        /// Child of actionButtonsActions, id "checkAction".
        /// </summary>
        public Evtero.Scene.V3.ControlNode checkAction;

        /// <summary>
        /// Sound player kept from checkAction. Only index 0 is read.
        /// </summary>
        public Evtero.Scene.V3.SoundPlayerNode checkActionSound;

        /// <summary>
        /// Child of actionButtonsActions, id "callAction".
        /// </summary>
        public Evtero.Scene.V3.ControlNode callAction;

        /// <summary>
        /// First sound player collected from callAction.
        /// </summary>
        public Evtero.Scene.V3.SoundPlayerNode callActionSound;

        /// <summary>
        /// Child of actionButtonsActions, id "confirmAction". It is the last action resolved before
        /// searching moves to showCards. The group's buttonsAppears child is resolved only at the
        /// end of the method.
        /// </summary>
        public Evtero.Scene.V3.ControlNode confirmAction;

        /// <summary>
        /// Index 0 of the list gathered from confirmAction.
        /// </summary>
        public Evtero.Scene.V3.SoundPlayerNode confirmActionSound;

        /// <summary>
        /// Child of showCards, id "bubbleAppears". It is the first node resolved in that group.
        /// </summary>
        public Evtero.Scene.V3.ControlNode bubbleAppears;

        /// <summary>
        /// First sound player collected from bubbleAppears.
        /// </summary>
        public Evtero.Scene.V3.SoundPlayerNode bubbleAppearsSound;

        /// <summary>
        /// Child of showCards, id "bubbleCardsFlip".
        /// </summary>
        public Evtero.Scene.V3.ControlNode bubbleCardsFlip;

        /// <summary>
        /// Index 0 of the players gathered from bubbleCardsFlip.
        /// </summary>
        public Evtero.Scene.V3.SoundPlayerNode bubbleCardsFlipSound;

        /// <summary>
        /// Child of showCards, id "showCardsButtonClick". The id repeats the group name, but it is
        /// matched as a whole string.
        /// </summary>
        public Evtero.Scene.V3.ControlNode showCardsButtonClick;

        /// <summary>
        /// First SoundPlayerNode that FindByType adds for showCardsButtonClick.
        /// </summary>
        public Evtero.Scene.V3.SoundPlayerNode showCardsButtonClickSound;

        /// <summary>
        /// Child of showCards, id "showCardsButtonAppears". It is a separate lookup from the later
        /// "buttonsAppears" search in the same group.
        /// </summary>
        public Evtero.Scene.V3.ControlNode showCardsButtonAppears;

        /// <summary>
        /// Sound player kept from showCardsButtonAppears.
        /// </summary>
        public Evtero.Scene.V3.SoundPlayerNode showCardsButtonAppearsSound;

        /// <summary>
        /// Child of levelBar, id "progressToMax". It is the first of four level bar nodes.
        /// </summary>
        public Evtero.Scene.V3.ControlNode progressToMax;

        /// <summary>
        /// First sound player collected from progressToMax.
        /// </summary>
        public Evtero.Scene.V3.SoundPlayerNode progressToMaxSound;

        /// <summary>
        /// Child of levelBar, id "maxHighlighted".
        /// </summary>
        public Evtero.Scene.V3.ControlNode maxHighlighted;

        /// <summary>
        /// Index 0 of the list gathered from maxHighlighted.
        /// </summary>
        public Evtero.Scene.V3.SoundPlayerNode maxHighlightedSound;

        /// <summary>
        /// Child of levelBar, id "newLevelNumber".
        /// </summary>
        public Evtero.Scene.V3.ControlNode newLevelNumber;

        /// <summary>
        /// First SoundPlayerNode that FindByType adds for newLevelNumber.
        /// </summary>
        public Evtero.Scene.V3.SoundPlayerNode newLevelNumberSound;

        /// <summary>
        /// Child of levelBar with id "levelBarProgress". It is the last node resolved in that
        /// group.
        /// </summary>
        public Evtero.Scene.V3.ControlNode levelBarProgress;

        /// <summary>
        /// Sound player kept from levelBarProgress.
        /// </summary>
        public Evtero.Scene.V3.SoundPlayerNode levelBarProgressSound;

        /// <summary>
        /// Child of turnSnake, id "turnExpire".
        /// </summary>
        public Evtero.Scene.V3.ControlNode turnExpire;

        /// <summary>
        /// First sound player collected from turnExpire.
        /// </summary>
        public Evtero.Scene.V3.SoundPlayerNode turnExpireSound;

        /// <summary>
        /// Child of turnSnake, id "playersTurnAboutToEnd".
        /// </summary>
        public Evtero.Scene.V3.ControlNode playersTurnAboutToEnd;

        /// <summary>
        /// Index 0 of the players gathered from playersTurnAboutToEnd.
        /// </summary>
        public Evtero.Scene.V3.SoundPlayerNode playersTurnAboutToEndSound;

        /// <summary>
        /// Child of turnSnake, id "playersTurnToPlay". It is the last of that group's three nodes.
        /// </summary>
        public Evtero.Scene.V3.ControlNode playersTurnToPlay;

        /// <summary>
        /// First SoundPlayerNode collected from playersTurnToPlay.
        /// </summary>
        public Evtero.Scene.V3.SoundPlayerNode playersTurnToPlaySound;

        /// <summary>
        /// Child of chat, id "chatButtonClicked".
        /// </summary>
        public Evtero.Scene.V3.ControlNode chatButtonClicked;

        /// <summary>
        /// Sound player kept from chatButtonClicked.
        /// </summary>
        public Evtero.Scene.V3.SoundPlayerNode chatButtonClickedSound;

        /// <summary>
        /// Child of chat, id "sideChatClickedToClose". It is resolved before its "ToOpen"
        /// counterpart.
        /// </summary>
        public Evtero.Scene.V3.ControlNode sideChatClickedToClose;

        /// <summary>
        /// First sound player gathered from sideChatClickedToClose.
        /// </summary>
        public Evtero.Scene.V3.SoundPlayerNode sideChatClickedToCloseSound;

        /// <summary>
        /// Child of chat, id "sideChatClickedToOpen".
        /// </summary>
        public Evtero.Scene.V3.ControlNode sideChatClickedToOpen;

        /// <summary>
        /// Index 0 of the list collected from sideChatClickedToOpen.
        /// </summary>
        public Evtero.Scene.V3.SoundPlayerNode sideChatClickedToOpenSound;

        /// <summary>
        /// Child of chat, id "chatBubbleAppears". It is the last chat node.
        /// </summary>
        public Evtero.Scene.V3.ControlNode chatBubbleAppears;

        /// <summary>
        /// First SoundPlayerNode that FindByType adds for chatBubbleAppears.
        /// </summary>
        public Evtero.Scene.V3.SoundPlayerNode chatBubbleAppearsSound;

        /// <summary>
        /// Child of riseBar, id "raiseBarAppears". Its id uses "raise" although the group id uses
        /// "rise".
        /// </summary>
        public Evtero.Scene.V3.ControlNode raiseBarAppears;

        /// <summary>
        /// Sound player kept from raiseBarAppears.
        /// </summary>
        public Evtero.Scene.V3.SoundPlayerNode raiseBarAppearsSound;

        /// <summary>
        /// Child of riseBar, id "raiseBarMove".
        /// </summary>
        public Evtero.Scene.V3.ControlNode raiseBarMove;

        /// <summary>
        /// First sound player collected from raiseBarMove.
        /// </summary>
        public Evtero.Scene.V3.SoundPlayerNode raiseBarMoveSound;

        /// <summary>
        /// Child of riseBar, id "raiseBarMoveToAllin", with a lowercase "in" in the id string.
        /// </summary>
        public Evtero.Scene.V3.ControlNode raiseBarMoveToAllin;

        /// <summary>
        /// Index 0 of the players gathered from raiseBarMoveToAllin.
        /// </summary>
        public Evtero.Scene.V3.SoundPlayerNode raiseBarMoveToAllinSound;

        /// <summary>
        /// Child of riseBar, id "raiseBarClose".
        /// </summary>
        public Evtero.Scene.V3.ControlNode raiseBarClose;

        /// <summary>
        /// First SoundPlayerNode collected from raiseBarClose.
        /// </summary>
        public Evtero.Scene.V3.SoundPlayerNode raiseBarCloseSound;

        /// <summary>
        /// Child of riseBar found by id "sndRaiseBarSmart". The "snd" prefix is part of the id, so
        /// the paired sound field becomes sndRaiseBarSmartSound.
        /// </summary>
        public Evtero.Scene.V3.ControlNode sndRaiseBarSmart;

        /// <summary>
        /// Sound player kept from sndRaiseBarSmart, taken from index 0 of its list.
        /// </summary>
        public Evtero.Scene.V3.SoundPlayerNode sndRaiseBarSmartSound;

        /// <summary>
        /// Child of chips, id "placingChips". It is the first of four chip nodes.
        /// </summary>
        public Evtero.Scene.V3.ControlNode placingChips;

        /// <summary>
        /// First sound player gathered from placingChips.
        /// </summary>
        public Evtero.Scene.V3.SoundPlayerNode placingChipsSound;

        /// <summary>
        /// Child of chips, id "chipsReturn".
        /// </summary>
        public Evtero.Scene.V3.ControlNode chipsReturn;

        /// <summary>
        /// Index 0 of the list collected from chipsReturn.
        /// </summary>
        public Evtero.Scene.V3.SoundPlayerNode chipsReturnSound;

        /// <summary>
        /// Child of chips, id "chipsGatheredToPot".
        /// </summary>
        public Evtero.Scene.V3.ControlNode chipsGatheredToPot;

        /// <summary>
        /// First SoundPlayerNode that FindByType adds for chipsGatheredToPot.
        /// </summary>
        public Evtero.Scene.V3.SoundPlayerNode chipsGatheredToPotSound;

        /// <summary>
        /// Child of chips, id "placingRaise". It is the last node in that group.
        /// </summary>
        public Evtero.Scene.V3.ControlNode placingRaise;

        /// <summary>
        /// Sound player kept from placingRaise.
        /// </summary>
        public Evtero.Scene.V3.SoundPlayerNode placingRaiseSound;

        /// <summary>
        /// Child of targetList found by id "targetlistAppears". The lowercase "l" differs from the
        /// group id "targetList" and must stay as written.
        /// </summary>
        public Evtero.Scene.V3.ControlNode targetlistAppears;

        /// <summary>
        /// First sound player collected from targetlistAppears.
        /// </summary>
        public Evtero.Scene.V3.SoundPlayerNode targetlistAppearsSound;

        /// <summary>
        /// Child of targetList, id "cellPopsOutOfTheList".
        /// </summary>
        public Evtero.Scene.V3.ControlNode cellPopsOutOfTheList;

        /// <summary>
        /// Index 0 of the players gathered from cellPopsOutOfTheList.
        /// </summary>
        public Evtero.Scene.V3.SoundPlayerNode cellPopsOutOfTheListSound;

        /// <summary>
        /// Child of targetList, id "cellShinePass". It is distinct from the later "shinePass"
        /// lookup in the same group.
        /// </summary>
        public Evtero.Scene.V3.ControlNode cellShinePass;

        /// <summary>
        /// First SoundPlayerNode collected from cellShinePass.
        /// </summary>
        public Evtero.Scene.V3.SoundPlayerNode cellShinePassSound;

        /// <summary>
        /// Child of targetList, id "cellFlameAndSparkles".
        /// </summary>
        public Evtero.Scene.V3.ControlNode cellFlameAndSparkles;

        /// <summary>
        /// Sound player kept from cellFlameAndSparkles.
        /// </summary>
        public Evtero.Scene.V3.SoundPlayerNode cellFlameAndSparklesSound;

        /// <summary>
        /// Child of targetList with the long id "cellPositionDigitsSpinToPodium".
        /// </summary>
        public Evtero.Scene.V3.ControlNode cellPositionDigitsSpinToPodium;

        /// <summary>
        /// First sound player gathered from cellPositionDigitsSpinToPodium.
        /// </summary>
        public Evtero.Scene.V3.SoundPlayerNode cellPositionDigitsSpinToPodiumSound;

        /// <summary>
        /// Child of targetList, id "overtaking".
        /// </summary>
        public Evtero.Scene.V3.ControlNode overtaking;

        /// <summary>
        /// Index 0 of the list collected from overtaking.
        /// </summary>
        public Evtero.Scene.V3.SoundPlayerNode overtakingSound;

        /// <summary>
        /// Child of targetList, id "targetListBackgroundGlow". This id uses a capital "L", unlike
        /// "targetlistAppears".
        /// </summary>
        public Evtero.Scene.V3.ControlNode targetListBackgroundGlow;

        /// <summary>
        /// First SoundPlayerNode that FindByType adds for targetListBackgroundGlow.
        /// </summary>
        public Evtero.Scene.V3.SoundPlayerNode targetListBackgroundGlowSound;

        /// <summary>
        /// Child of targetList, id "targetListBackgroundColorChange".
        /// </summary>
        public Evtero.Scene.V3.ControlNode targetListBackgroundColorChange;

        /// <summary>
        /// Sound player kept from targetListBackgroundColorChange.
        /// </summary>
        public Evtero.Scene.V3.SoundPlayerNode targetListBackgroundColorChangeSound;

        /// <summary>
        /// Child of targetList, id "changeZone".
        /// </summary>
        public Evtero.Scene.V3.ControlNode changeZone;

        /// <summary>
        /// First sound player collected from changeZone.
        /// </summary>
        public Evtero.Scene.V3.SoundPlayerNode changeZoneSound;

        /// <summary>
        /// Child of targetList found by the id "cellPpopsOut", with a doubled "P". The lookup
        /// matches that exact spelling.
        /// </summary>
        public Evtero.Scene.V3.ControlNode cellPpopsOut;

        /// <summary>
        /// Index 0 of the players gathered from cellPpopsOut.
        /// </summary>
        public Evtero.Scene.V3.SoundPlayerNode cellPpopsOutSound;

        /// <summary>
        /// Child of targetList, id "cellBigPopping".
        /// </summary>
        public Evtero.Scene.V3.ControlNode cellBigPopping;

        /// <summary>
        /// First SoundPlayerNode collected from cellBigPopping.
        /// </summary>
        public Evtero.Scene.V3.SoundPlayerNode cellBigPoppingSound;

        /// <summary>
        /// Child of targetList, id "cellPowerAccumulation".
        /// </summary>
        public Evtero.Scene.V3.ControlNode cellPowerAccumulation;

        /// <summary>
        /// Sound player kept from cellPowerAccumulation.
        /// </summary>
        public Evtero.Scene.V3.SoundPlayerNode cellPowerAccumulationSound;

        /// <summary>
        /// Child of targetList, id "cellLaunchSparks".
        /// </summary>
        public Evtero.Scene.V3.ControlNode cellLaunchSparks;

        /// <summary>
        /// First sound player gathered from cellLaunchSparks.
        /// </summary>
        public Evtero.Scene.V3.SoundPlayerNode cellLaunchSparksSound;

        /// <summary>
        /// Child of targetList, id "mainBoosterLights". It is resolved before "mainBooster", a
        /// separate id later in the group.
        /// </summary>
        public Evtero.Scene.V3.ControlNode mainBoosterLights;

        /// <summary>
        /// Index 0 of the list collected from mainBoosterLights.
        /// </summary>
        public Evtero.Scene.V3.SoundPlayerNode mainBoosterLightsSound;

        /// <summary>
        /// Child of targetList, id "cellReturningToList".
        /// </summary>
        public Evtero.Scene.V3.ControlNode cellReturningToList;

        /// <summary>
        /// First SoundPlayerNode that FindByType adds for cellReturningToList.
        /// </summary>
        public Evtero.Scene.V3.SoundPlayerNode cellReturningToListSound;

        /// <summary>
        /// Child of targetList, id "crowdCheering".
        /// </summary>
        public Evtero.Scene.V3.ControlNode crowdCheering;

        /// <summary>
        /// Sound player kept from crowdCheering.
        /// </summary>
        public Evtero.Scene.V3.SoundPlayerNode crowdCheeringSound;

        /// <summary>
        /// Child of targetList, id "scrollDown".
        /// </summary>
        public Evtero.Scene.V3.ControlNode scrollDown;

        /// <summary>
        /// First sound player collected from scrollDown.
        /// </summary>
        public Evtero.Scene.V3.SoundPlayerNode scrollDownSound;

        /// <summary>
        /// Child of targetList, id "mainBooster".
        /// </summary>
        public Evtero.Scene.V3.ControlNode mainBooster;

        /// <summary>
        /// Index 0 of the players gathered from mainBooster.
        /// </summary>
        public Evtero.Scene.V3.SoundPlayerNode mainBoosterSound;

        /// <summary>
        /// Child of targetList, id "shinePass".
        /// </summary>
        public Evtero.Scene.V3.ControlNode shinePass;

        /// <summary>
        /// First SoundPlayerNode collected from shinePass.
        /// </summary>
        public Evtero.Scene.V3.SoundPlayerNode shinePassSound;

        /// <summary>
        /// Child of targetList, id "bluePopupAppears". It is the first of three blue popup nodes.
        /// </summary>
        public Evtero.Scene.V3.ControlNode bluePopupAppears;

        /// <summary>
        /// Sound player kept from bluePopupAppears.
        /// </summary>
        public Evtero.Scene.V3.SoundPlayerNode bluePopupAppearsSound;

        /// <summary>
        /// Child of targetList, id "bluePopupDisappear", singular, unlike "bluePopupAppears".
        /// </summary>
        public Evtero.Scene.V3.ControlNode bluePopupDisappear;

        /// <summary>
        /// First sound player gathered from bluePopupDisappear.
        /// </summary>
        public Evtero.Scene.V3.SoundPlayerNode bluePopupDisappearSound;

        /// <summary>
        /// Child of targetList, id "bluePopupChanges". It is the last of the twenty-two targetList
        /// lookups.
        /// </summary>
        public Evtero.Scene.V3.ControlNode bluePopupChanges;

        /// <summary>
        /// Index 0 of the list collected from bluePopupChanges.
        /// </summary>
        public Evtero.Scene.V3.SoundPlayerNode bluePopupChangesSound;

        /// <summary>
        /// Child of orbs, id "orbsBirthFromPlayer".
        /// </summary>
        public Evtero.Scene.V3.ControlNode orbsBirthFromPlayer;

        /// <summary>
        /// First SoundPlayerNode that FindByType adds for orbsBirthFromPlayer.
        /// </summary>
        public Evtero.Scene.V3.SoundPlayerNode orbsBirthFromPlayerSound;

        /// <summary>
        /// Child of orbs, id "orbsAbsorbedInPlayerCell".
        /// </summary>
        public Evtero.Scene.V3.ControlNode orbsAbsorbedInPlayerCell;

        /// <summary>
        /// Sound player kept from orbsAbsorbedInPlayerCell.
        /// </summary>
        public Evtero.Scene.V3.SoundPlayerNode orbsAbsorbedInPlayerCellSound;

        /// <summary>
        /// Child of handStrength, id "handStrengthIncreases".
        /// </summary>
        public Evtero.Scene.V3.ControlNode handStrengthIncreases;

        /// <summary>
        /// First sound player collected from handStrengthIncreases.
        /// </summary>
        public Evtero.Scene.V3.SoundPlayerNode handStrengthIncreasesSound;

        /// <summary>
        /// Child of handStrength, id "handStrengthDecreases". It is the last child resolved before
        /// the two buttonsAppears lookups.
        /// </summary>
        public Evtero.Scene.V3.ControlNode handStrengthDecreases;

        /// <summary>
        /// Index 0 of the players gathered from handStrengthDecreases.
        /// </summary>
        public Evtero.Scene.V3.SoundPlayerNode handStrengthDecreasesSound;

        /// <summary>
        /// Found by the id "buttonsAppears" under actionButtonsActions. The group prefix in the
        /// field name separates it from showCardsbuttonsAppears, which is found by the same id
        /// under showCards.
        /// </summary>
        public Evtero.Scene.V3.ControlNode actionButtonsActionsbuttonsAppears;

        /// <summary>
        /// First SoundPlayerNode collected from actionButtonsActionsbuttonsAppears.
        /// </summary>
        public Evtero.Scene.V3.SoundPlayerNode actionButtonsActionsbuttonsAppearsSound;

        /// <summary>
        /// Found by the id "buttonsAppears" under showCards. Which node it receives depends only on
        /// the group searched, because the id string is the same as for
        /// actionButtonsActionsbuttonsAppears.
        /// </summary>
        public Evtero.Scene.V3.ControlNode showCardsbuttonsAppears;

        /// <summary>
        /// Sound player kept from showCardsbuttonsAppears. It is the last field assigned before the
        /// base class's initializeComponents runs.
        /// </summary>
        public Evtero.Scene.V3.SoundPlayerNode showCardsbuttonsAppearsSound;

        /// <summary>
        /// Passes both arguments straight to UIControl and adds nothing itself. The node fields are
        /// filled by initializeComponents, not by this constructor.
        /// </summary>
        public SoundsGameView(Evtero.Scene.V3.ContainerNode rootSceneObject, Evtero.Content.IHierarchicContentManager contentManager) : base(rootSceneObject, contentManager)
        {
        }

        /// <summary>
        /// Assigns every node field in a fixed order: the thirteen groups from _sceneObject, each
        /// group's children with their sound players, and finally the two buttonsAppears nodes. If
        /// any step throws, the remaining fields stay unassigned and base.initializeComponents is
        /// not reached.
        /// </summary>
        public override void initializeComponents()
        {
            // Each id string held in a local must equal the node's id in the scene exactly.
            // Changing a node's id in the scene without changing the matching string here leaves
            // the lookup without its node.
            var __temp_cards116 = "cards";
            // Group lookups search _sceneObject, the scene held by the base class. Child lookups
            // later search these group nodes, so all thirteen groups are resolved first.
            this.cards = ((Evtero.Scene.V3.ControlNode)(this._sceneObject.FindById<Evtero.Scene.V3.ControlNode>(__temp_cards116)));
            var __temp_winningHand117 = "winningHand";
            // Resolved from _sceneObject like cards. The seven winningHand children depend on this
            // field being set.
            this.winningHand = ((Evtero.Scene.V3.ControlNode)(this._sceneObject.FindById<Evtero.Scene.V3.ControlNode>(__temp_winningHand117)));
            var __temp_opponentActions118 = "opponentActions";
            // The opponentActions group must be set before any of the seven opponent child lookups
            // run.
            this.opponentActions = ((Evtero.Scene.V3.ControlNode)(this._sceneObject.FindById<Evtero.Scene.V3.ControlNode>(__temp_opponentActions118)));
            var __temp_actionButtonsActions119 = "actionButtonsActions";
            // The actionButtonsActions group is read twice later: once for the six action children
            // and once for its buttonsAppears child at the end.
            this.actionButtonsActions = ((Evtero.Scene.V3.ControlNode)(this._sceneObject.FindById<Evtero.Scene.V3.ControlNode>(__temp_actionButtonsActions119)));
            var __temp_showCards120 = "showCards";
            // The showCards group is also read twice: for four children and for its own
            // "buttonsAppears" child.
            this.showCards = ((Evtero.Scene.V3.ControlNode)(this._sceneObject.FindById<Evtero.Scene.V3.ControlNode>(__temp_showCards120)));
            var __temp_levelBar121 = "levelBar";
            // The levelBar group scopes the four level bar children.
            this.levelBar = ((Evtero.Scene.V3.ControlNode)(this._sceneObject.FindById<Evtero.Scene.V3.ControlNode>(__temp_levelBar121)));
            var __temp_turnSnake122 = "turnSnake";
            // The turnSnake group scopes the three turn children.
            this.turnSnake = ((Evtero.Scene.V3.ControlNode)(this._sceneObject.FindById<Evtero.Scene.V3.ControlNode>(__temp_turnSnake122)));
            var __temp_chat123 = "chat";
            // The chat group must be resolved before the chat children, which start partway
            // through the method.
            this.chat = ((Evtero.Scene.V3.ControlNode)(this._sceneObject.FindById<Evtero.Scene.V3.ControlNode>(__temp_chat123)));
            var __temp_riseBar124 = "riseBar";
            // The id "riseBar" is the group whose children use "raiseBar". A mismatch in either
            // spelling affects only the matching lookup.
            this.riseBar = ((Evtero.Scene.V3.ControlNode)(this._sceneObject.FindById<Evtero.Scene.V3.ControlNode>(__temp_riseBar124)));
            var __temp_chips125 = "chips";
            // The chips group scopes four children, all resolved after the riseBar children.
            this.chips = ((Evtero.Scene.V3.ControlNode)(this._sceneObject.FindById<Evtero.Scene.V3.ControlNode>(__temp_chips125)));
            var __temp_targetList126 = "targetList";
            // The targetList group is the search root for twenty-two consecutive child lookups.
            this.targetList = ((Evtero.Scene.V3.ControlNode)(this._sceneObject.FindById<Evtero.Scene.V3.ControlNode>(__temp_targetList126)));
            var __temp_orbs127 = "orbs";
            // The orbs group scopes two children.
            this.orbs = ((Evtero.Scene.V3.ControlNode)(this._sceneObject.FindById<Evtero.Scene.V3.ControlNode>(__temp_orbs127)));
            var __temp_handStrength128 = "handStrength";
            // The last group lookup. From here on, every FindById runs on a group node, never on
            // _sceneObject.
            this.handStrength = ((Evtero.Scene.V3.ControlNode)(this._sceneObject.FindById<Evtero.Scene.V3.ControlNode>(__temp_handStrength128)));
            // Each child block follows the same sequence: find the node inside its group, collect
            // its SoundPlayerNode entries into a new list, then store the first entry. This first
            // block shows the steps, and each later block repeats them.
            var __temp_dealingCard3129 = "dealingCard3";
            // The search runs only within cards, so "dealingCard3" needs to be unique inside that
            // group, not across the whole scene.
            this.dealingCard3 = ((Evtero.Scene.V3.ControlNode)(this.cards.FindById<Evtero.Scene.V3.ControlNode>(__temp_dealingCard3129)));
            Evtero.Scene.V3.ControlNode __temp_dealingCard3Sound131 = this.dealingCard3;
            // A new empty list for each child keeps players found for one node out of another
            // node's list.
            System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode> __temp_stmt132 = new System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode>();
            System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode> __temp_dealingCard3Sound130 = __temp_stmt132;
            ((Evtero.Scene.V3.AbstractNode)__temp_dealingCard3Sound131).FindByType<Evtero.Scene.V3.SoundPlayerNode>(__temp_dealingCard3Sound130);

            // Chooses the list to index: the list FindByType was given when it is non-null,
            // otherwise a new empty list. In both cases an empty list reaches the indexing below.
            System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode> __temp_dealingCard3Sound133 = null;
            if ((((object)(__temp_dealingCard3Sound130)) == null))
            {
                __temp_dealingCard3Sound133 = new System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode>();
            }
            else
            {
                __temp_dealingCard3Sound133 = __temp_dealingCard3Sound130;
            }

            // Takes index 0. With players [A, B] it stores A. With an empty list, List<T> throws
            // ArgumentOutOfRangeException, and every field after this one stays unassigned.
            this.dealingCard3Sound = __temp_dealingCard3Sound133[0];
            var __temp_playerCardFlip135 = "playerCardFlip";
            // Same group as the block above. The FindById result becomes both the field and the
            // root passed to FindByType.
            this.playerCardFlip = ((Evtero.Scene.V3.ControlNode)(this.cards.FindById<Evtero.Scene.V3.ControlNode>(__temp_playerCardFlip135)));
            Evtero.Scene.V3.ControlNode __temp_playerCardFlipSound137 = this.playerCardFlip;
            System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode> __temp_stmt138 = new System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode>();
            System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode> __temp_playerCardFlipSound136 = __temp_stmt138;
            ((Evtero.Scene.V3.AbstractNode)__temp_playerCardFlipSound137).FindByType<Evtero.Scene.V3.SoundPlayerNode>(__temp_playerCardFlipSound136);

            System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode> __temp_playerCardFlipSound139 = null;
            if ((((object)(__temp_playerCardFlipSound136)) == null))
            {
                __temp_playerCardFlipSound139 = new System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode>();
            }
            else
            {
                __temp_playerCardFlipSound139 = __temp_playerCardFlipSound136;
            }

            this.playerCardFlipSound = __temp_playerCardFlipSound139[0];
            var __temp_foldingCards141 = "foldingCards";
            this.foldingCards = ((Evtero.Scene.V3.ControlNode)(this.cards.FindById<Evtero.Scene.V3.ControlNode>(__temp_foldingCards141)));
            Evtero.Scene.V3.ControlNode __temp_foldingCardsSound143 = this.foldingCards;
            // A new list again, separate from the dealingCard3 and playerCardFlip lists, so
            // foldingCardsSound cannot pick up their players.
            System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode> __temp_stmt144 = new System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode>();
            System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode> __temp_foldingCardsSound142 = __temp_stmt144;
            ((Evtero.Scene.V3.AbstractNode)__temp_foldingCardsSound143).FindByType<Evtero.Scene.V3.SoundPlayerNode>(__temp_foldingCardsSound142);

            System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode> __temp_foldingCardsSound145 = null;
            if ((((object)(__temp_foldingCardsSound142)) == null))
            {
                __temp_foldingCardsSound145 = new System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode>();
            }
            else
            {
                __temp_foldingCardsSound145 = __temp_foldingCardsSound142;
            }

            // Index 0 of the foldingCards list. If the node holds two players, the second is never
            // referenced.
            this.foldingCardsSound = __temp_foldingCardsSound145[0];
            var __temp_oppShowdownCardFlip147 = "oppShowdownCardFlip";
            // The id "oppShowdownCardFlip" is searched in cards, the fourth of nine lookups in
            // that group.
            this.oppShowdownCardFlip = ((Evtero.Scene.V3.ControlNode)(this.cards.FindById<Evtero.Scene.V3.ControlNode>(__temp_oppShowdownCardFlip147)));
            Evtero.Scene.V3.ControlNode __temp_oppShowdownCardFlipSound149 = this.oppShowdownCardFlip;
            System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode> __temp_stmt150 = new System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode>();
            System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode> __temp_oppShowdownCardFlipSound148 = __temp_stmt150;
            ((Evtero.Scene.V3.AbstractNode)__temp_oppShowdownCardFlipSound149).FindByType<Evtero.Scene.V3.SoundPlayerNode>(__temp_oppShowdownCardFlipSound148);

            System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode> __temp_oppShowdownCardFlipSound151 = null;
            if ((((object)(__temp_oppShowdownCardFlipSound148)) == null))
            {
                __temp_oppShowdownCardFlipSound151 = new System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode>();
            }
            else
            {
                __temp_oppShowdownCardFlipSound151 = __temp_oppShowdownCardFlipSound148;
            }

            // Stores the first player from oppShowdownCardFlip. The entry order comes from
            // FindByType.
            this.oppShowdownCardFlipSound = __temp_oppShowdownCardFlipSound151[0];
            var __temp_communityCardDeal153 = "communityCardDeal";
            // Begins the three community card lookups inside cards.
            this.communityCardDeal = ((Evtero.Scene.V3.ControlNode)(this.cards.FindById<Evtero.Scene.V3.ControlNode>(__temp_communityCardDeal153)));
            Evtero.Scene.V3.ControlNode __temp_communityCardDealSound155 = this.communityCardDeal;
            System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode> __temp_stmt156 = new System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode>();
            System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode> __temp_communityCardDealSound154 = __temp_stmt156;
            ((Evtero.Scene.V3.AbstractNode)__temp_communityCardDealSound155).FindByType<Evtero.Scene.V3.SoundPlayerNode>(__temp_communityCardDealSound154);

            System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode> __temp_communityCardDealSound157 = null;
            if ((((object)(__temp_communityCardDealSound154)) == null))
            {
                __temp_communityCardDealSound157 = new System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode>();
            }
            else
            {
                __temp_communityCardDealSound157 = __temp_communityCardDealSound154;
            }

            // An empty list for communityCardDeal throws here, before communityCardSpread is
            // looked up.
            this.communityCardDealSound = __temp_communityCardDealSound157[0];
            var __temp_communityCardSpread159 = "communityCardSpread";
            // The second community card lookup, still scoped to cards.
            this.communityCardSpread = ((Evtero.Scene.V3.ControlNode)(this.cards.FindById<Evtero.Scene.V3.ControlNode>(__temp_communityCardSpread159)));
            Evtero.Scene.V3.ControlNode __temp_communityCardSpreadSound161 = this.communityCardSpread;
            System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode> __temp_stmt162 = new System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode>();
            System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode> __temp_communityCardSpreadSound160 = __temp_stmt162;
            ((Evtero.Scene.V3.AbstractNode)__temp_communityCardSpreadSound161).FindByType<Evtero.Scene.V3.SoundPlayerNode>(__temp_communityCardSpreadSound160);

            System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode> __temp_communityCardSpreadSound163 = null;
            if ((((object)(__temp_communityCardSpreadSound160)) == null))
            {
                __temp_communityCardSpreadSound163 = new System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode>();
            }
            else
            {
                __temp_communityCardSpreadSound163 = __temp_communityCardSpreadSound160;
            }

            // Index 0 of the communityCardSpread list becomes its sound field.
            this.communityCardSpreadSound = __temp_communityCardSpreadSound163[0];
            var __temp_communityCardFlip165 = "communityCardFlip";
            // The third community card lookup inside cards.
            this.communityCardFlip = ((Evtero.Scene.V3.ControlNode)(this.cards.FindById<Evtero.Scene.V3.ControlNode>(__temp_communityCardFlip165)));
            Evtero.Scene.V3.ControlNode __temp_communityCardFlipSound167 = this.communityCardFlip;
            System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode> __temp_stmt168 = new System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode>();
            System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode> __temp_communityCardFlipSound166 = __temp_stmt168;
            ((Evtero.Scene.V3.AbstractNode)__temp_communityCardFlipSound167).FindByType<Evtero.Scene.V3.SoundPlayerNode>(__temp_communityCardFlipSound166);

            System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode> __temp_communityCardFlipSound169 = null;
            if ((((object)(__temp_communityCardFlipSound166)) == null))
            {
                __temp_communityCardFlipSound169 = new System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode>();
            }
            else
            {
                __temp_communityCardFlipSound169 = __temp_communityCardFlipSound166;
            }

            // A one-element list stores its only player. A longer list still stores only the
            // first.
            this.communityCardFlipSound = __temp_communityCardFlipSound169[0];
            var __temp_dealingCard2171 = "dealingCard2";
            // dealingCard2 is resolved after the community card nodes, so lookup order differs
            // from the numbering in the ids.
            this.dealingCard2 = ((Evtero.Scene.V3.ControlNode)(this.cards.FindById<Evtero.Scene.V3.ControlNode>(__temp_dealingCard2171)));
            Evtero.Scene.V3.ControlNode __temp_dealingCard2Sound173 = this.dealingCard2;
            System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode> __temp_stmt174 = new System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode>();
            System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode> __temp_dealingCard2Sound172 = __temp_stmt174;
            ((Evtero.Scene.V3.AbstractNode)__temp_dealingCard2Sound173).FindByType<Evtero.Scene.V3.SoundPlayerNode>(__temp_dealingCard2Sound172);

            System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode> __temp_dealingCard2Sound175 = null;
            if ((((object)(__temp_dealingCard2Sound172)) == null))
            {
                __temp_dealingCard2Sound175 = new System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode>();
            }
            else
            {
                __temp_dealingCard2Sound175 = __temp_dealingCard2Sound172;
            }

            // Index 0 of the dealingCard2 list.
            this.dealingCard2Sound = __temp_dealingCard2Sound175[0];
            var __temp_dealingCard1177 = "dealingCard1";
            // The last lookup scoped to cards. The next block switches to winningHand.
            this.dealingCard1 = ((Evtero.Scene.V3.ControlNode)(this.cards.FindById<Evtero.Scene.V3.ControlNode>(__temp_dealingCard1177)));
            Evtero.Scene.V3.ControlNode __temp_dealingCard1Sound179 = this.dealingCard1;
            System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode> __temp_stmt180 = new System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode>();
            System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode> __temp_dealingCard1Sound178 = __temp_stmt180;
            ((Evtero.Scene.V3.AbstractNode)__temp_dealingCard1Sound179).FindByType<Evtero.Scene.V3.SoundPlayerNode>(__temp_dealingCard1Sound178);

            System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode> __temp_dealingCard1Sound181 = null;
            if ((((object)(__temp_dealingCard1Sound178)) == null))
            {
                __temp_dealingCard1Sound181 = new System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode>();
            }
            else
            {
                __temp_dealingCard1Sound181 = __temp_dealingCard1Sound178;
            }

            // Takes the first player of dealingCard1. An exception here leaves every winningHand
            // field unassigned.
            this.dealingCard1Sound = __temp_dealingCard1Sound181[0];
            var __temp_opponentShowdownWin183 = "opponentShowdownWin";
            // From here, seven lookups run on winningHand, which was assigned from _sceneObject
            // earlier in the method.
            this.opponentShowdownWin = ((Evtero.Scene.V3.ControlNode)(this.winningHand.FindById<Evtero.Scene.V3.ControlNode>(__temp_opponentShowdownWin183)));
            Evtero.Scene.V3.ControlNode __temp_opponentShowdownWinSound185 = this.opponentShowdownWin;
            System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode> __temp_stmt186 = new System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode>();
            System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode> __temp_opponentShowdownWinSound184 = __temp_stmt186;
            ((Evtero.Scene.V3.AbstractNode)__temp_opponentShowdownWinSound185).FindByType<Evtero.Scene.V3.SoundPlayerNode>(__temp_opponentShowdownWinSound184);

            System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode> __temp_opponentShowdownWinSound187 = null;
            if ((((object)(__temp_opponentShowdownWinSound184)) == null))
            {
                __temp_opponentShowdownWinSound187 = new System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode>();
            }
            else
            {
                __temp_opponentShowdownWinSound187 = __temp_opponentShowdownWinSound184;
            }

            // Index 0 of the players gathered from opponentShowdownWin.
            this.opponentShowdownWinSound = __temp_opponentShowdownWinSound187[0];
            var __temp_playerSimpleWin189 = "playerSimpleWin";
            // Searched within winningHand. A node with the id "playerSimpleWin" outside that group
            // does not affect this call.
            this.playerSimpleWin = ((Evtero.Scene.V3.ControlNode)(this.winningHand.FindById<Evtero.Scene.V3.ControlNode>(__temp_playerSimpleWin189)));
            Evtero.Scene.V3.ControlNode __temp_playerSimpleWinSound191 = this.playerSimpleWin;
            System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode> __temp_stmt192 = new System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode>();
            System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode> __temp_playerSimpleWinSound190 = __temp_stmt192;
            ((Evtero.Scene.V3.AbstractNode)__temp_playerSimpleWinSound191).FindByType<Evtero.Scene.V3.SoundPlayerNode>(__temp_playerSimpleWinSound190);

            System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode> __temp_playerSimpleWinSound193 = null;
            if ((((object)(__temp_playerSimpleWinSound190)) == null))
            {
                __temp_playerSimpleWinSound193 = new System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode>();
            }
            else
            {
                __temp_playerSimpleWinSound193 = __temp_playerSimpleWinSound190;
            }

            // The first player collected for playerSimpleWin becomes its sound field.
            this.playerSimpleWinSound = __temp_playerSimpleWinSound193[0];
            var __temp_playerShowdownWin195 = "playerShowdownWin";
            // The third winningHand lookup. It is given its own list and field, separate from
            // playerSimpleWin.
            this.playerShowdownWin = ((Evtero.Scene.V3.ControlNode)(this.winningHand.FindById<Evtero.Scene.V3.ControlNode>(__temp_playerShowdownWin195)));
            Evtero.Scene.V3.ControlNode __temp_playerShowdownWinSound197 = this.playerShowdownWin;
            System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode> __temp_stmt198 = new System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode>();
            System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode> __temp_playerShowdownWinSound196 = __temp_stmt198;
            ((Evtero.Scene.V3.AbstractNode)__temp_playerShowdownWinSound197).FindByType<Evtero.Scene.V3.SoundPlayerNode>(__temp_playerShowdownWinSound196);

            System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode> __temp_playerShowdownWinSound199 = null;
            if ((((object)(__temp_playerShowdownWinSound196)) == null))
            {
                __temp_playerShowdownWinSound199 = new System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode>();
            }
            else
            {
                __temp_playerShowdownWinSound199 = __temp_playerShowdownWinSound196;
            }

            // Index 0 of the playerShowdownWin list.
            this.playerShowdownWinSound = __temp_playerShowdownWinSound199[0];
            var __temp_chipsWon201 = "chipsWon";
            // chipsWon is searched under winningHand, not chips. Moving the node to chips in the
            // scene would also require changing the group searched here.
            this.chipsWon = ((Evtero.Scene.V3.ControlNode)(this.winningHand.FindById<Evtero.Scene.V3.ControlNode>(__temp_chipsWon201)));
            Evtero.Scene.V3.ControlNode __temp_chipsWonSound203 = this.chipsWon;
            System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode> __temp_stmt204 = new System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode>();
            System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode> __temp_chipsWonSound202 = __temp_stmt204;
            ((Evtero.Scene.V3.AbstractNode)__temp_chipsWonSound203).FindByType<Evtero.Scene.V3.SoundPlayerNode>(__temp_chipsWonSound202);

            System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode> __temp_chipsWonSound205 = null;
            if ((((object)(__temp_chipsWonSound202)) == null))
            {
                __temp_chipsWonSound205 = new System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode>();
            }
            else
            {
                __temp_chipsWonSound205 = __temp_chipsWonSound202;
            }

            // First player from chipsWon. An empty list stops initialization before
            // balanceGrowAfterWin.
            this.chipsWonSound = __temp_chipsWonSound205[0];
            var __temp_balanceGrowAfterWin207 = "balanceGrowAfterWin";
            // Scoped to winningHand, the fifth of seven lookups there.
            this.balanceGrowAfterWin = ((Evtero.Scene.V3.ControlNode)(this.winningHand.FindById<Evtero.Scene.V3.ControlNode>(__temp_balanceGrowAfterWin207)));
            Evtero.Scene.V3.ControlNode __temp_balanceGrowAfterWinSound209 = this.balanceGrowAfterWin;
            System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode> __temp_stmt210 = new System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode>();
            System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode> __temp_balanceGrowAfterWinSound208 = __temp_stmt210;
            ((Evtero.Scene.V3.AbstractNode)__temp_balanceGrowAfterWinSound209).FindByType<Evtero.Scene.V3.SoundPlayerNode>(__temp_balanceGrowAfterWinSound208);

            System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode> __temp_balanceGrowAfterWinSound211 = null;
            if ((((object)(__temp_balanceGrowAfterWinSound208)) == null))
            {
                __temp_balanceGrowAfterWinSound211 = new System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode>();
            }
            else
            {
                __temp_balanceGrowAfterWinSound211 = __temp_balanceGrowAfterWinSound208;
            }

            // Index 0 of the balanceGrowAfterWin list.
            this.balanceGrowAfterWinSound = __temp_balanceGrowAfterWinSound211[0];
            var __temp_opponentSimpleWin213 = "opponentSimpleWin";
            // Scoped to winningHand, resolved just before handDescription.
            this.opponentSimpleWin = ((Evtero.Scene.V3.ControlNode)(this.winningHand.FindById<Evtero.Scene.V3.ControlNode>(__temp_opponentSimpleWin213)));
            Evtero.Scene.V3.ControlNode __temp_opponentSimpleWinSound215 = this.opponentSimpleWin;
            System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode> __temp_stmt216 = new System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode>();
            System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode> __temp_opponentSimpleWinSound214 = __temp_stmt216;
            ((Evtero.Scene.V3.AbstractNode)__temp_opponentSimpleWinSound215).FindByType<Evtero.Scene.V3.SoundPlayerNode>(__temp_opponentSimpleWinSound214);

            System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode> __temp_opponentSimpleWinSound217 = null;
            if ((((object)(__temp_opponentSimpleWinSound214)) == null))
            {
                __temp_opponentSimpleWinSound217 = new System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode>();
            }
            else
            {
                __temp_opponentSimpleWinSound217 = __temp_opponentSimpleWinSound214;
            }

            // Stores the first player gathered from opponentSimpleWin.
            this.opponentSimpleWinSound = __temp_opponentSimpleWinSound217[0];
            var __temp_handDescription219 = "handDescription";
            // The last winningHand lookup. The next block switches to opponentActions.
            this.handDescription = ((Evtero.Scene.V3.ControlNode)(this.winningHand.FindById<Evtero.Scene.V3.ControlNode>(__temp_handDescription219)));
            Evtero.Scene.V3.ControlNode __temp_handDescriptionSound221 = this.handDescription;
            System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode> __temp_stmt222 = new System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode>();
            System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode> __temp_handDescriptionSound220 = __temp_stmt222;
            ((Evtero.Scene.V3.AbstractNode)__temp_handDescriptionSound221).FindByType<Evtero.Scene.V3.SoundPlayerNode>(__temp_handDescriptionSound220);

            System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode> __temp_handDescriptionSound223 = null;
            if ((((object)(__temp_handDescriptionSound220)) == null))
            {
                __temp_handDescriptionSound223 = new System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode>();
            }
            else
            {
                __temp_handDescriptionSound223 = __temp_handDescriptionSound220;
            }

            // Index 0 of the handDescription list.
            this.handDescriptionSound = __temp_handDescriptionSound223[0];
            var __temp_opponentFold225 = "opponentFold";
            // Begins seven lookups inside opponentActions, a group assigned from _sceneObject
            // above.
            this.opponentFold = ((Evtero.Scene.V3.ControlNode)(this.opponentActions.FindById<Evtero.Scene.V3.ControlNode>(__temp_opponentFold225)));
            Evtero.Scene.V3.ControlNode __temp_opponentFoldSound227 = this.opponentFold;
            System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode> __temp_stmt228 = new System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode>();
            System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode> __temp_opponentFoldSound226 = __temp_stmt228;
            ((Evtero.Scene.V3.AbstractNode)__temp_opponentFoldSound227).FindByType<Evtero.Scene.V3.SoundPlayerNode>(__temp_opponentFoldSound226);

            System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode> __temp_opponentFoldSound229 = null;
            if ((((object)(__temp_opponentFoldSound226)) == null))
            {
                __temp_opponentFoldSound229 = new System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode>();
            }
            else
            {
                __temp_opponentFoldSound229 = __temp_opponentFoldSound226;
            }

            // The first player from opponentFold. Any others in its list are dropped.
            this.opponentFoldSound = __temp_opponentFoldSound229[0];
            var __temp_opponentRaise231 = "opponentRaise";
            // Scoped to opponentActions. This id spells "Raise", unlike "riseAction".
            this.opponentRaise = ((Evtero.Scene.V3.ControlNode)(this.opponentActions.FindById<Evtero.Scene.V3.ControlNode>(__temp_opponentRaise231)));
            Evtero.Scene.V3.ControlNode __temp_opponentRaiseSound233 = this.opponentRaise;
            System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode> __temp_stmt234 = new System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode>();
            System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode> __temp_opponentRaiseSound232 = __temp_stmt234;
            ((Evtero.Scene.V3.AbstractNode)__temp_opponentRaiseSound233).FindByType<Evtero.Scene.V3.SoundPlayerNode>(__temp_opponentRaiseSound232);

            System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode> __temp_opponentRaiseSound235 = null;
            if ((((object)(__temp_opponentRaiseSound232)) == null))
            {
                __temp_opponentRaiseSound235 = new System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode>();
            }
            else
            {
                __temp_opponentRaiseSound235 = __temp_opponentRaiseSound232;
            }

            // Index 0 of the opponentRaise list.
            this.opponentRaiseSound = __temp_opponentRaiseSound235[0];
            var __temp_opponentCheck237 = "opponentCheck";
            // The third opponentActions lookup.
            this.opponentCheck = ((Evtero.Scene.V3.ControlNode)(this.opponentActions.FindById<Evtero.Scene.V3.ControlNode>(__temp_opponentCheck237)));
            Evtero.Scene.V3.ControlNode __temp_opponentCheckSound239 = this.opponentCheck;
            System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode> __temp_stmt240 = new System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode>();
            System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode> __temp_opponentCheckSound238 = __temp_stmt240;
            ((Evtero.Scene.V3.AbstractNode)__temp_opponentCheckSound239).FindByType<Evtero.Scene.V3.SoundPlayerNode>(__temp_opponentCheckSound238);

            System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode> __temp_opponentCheckSound241 = null;
            if ((((object)(__temp_opponentCheckSound238)) == null))
            {
                __temp_opponentCheckSound241 = new System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode>();
            }
            else
            {
                __temp_opponentCheckSound241 = __temp_opponentCheckSound238;
            }

            // Stores the first player gathered from opponentCheck.
            this.opponentCheckSound = __temp_opponentCheckSound241[0];
            var __temp_opponentCall243 = "opponentCall";
            // The fourth opponentActions lookup.
            this.opponentCall = ((Evtero.Scene.V3.ControlNode)(this.opponentActions.FindById<Evtero.Scene.V3.ControlNode>(__temp_opponentCall243)));
            Evtero.Scene.V3.ControlNode __temp_opponentCallSound245 = this.opponentCall;
            System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode> __temp_stmt246 = new System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode>();
            System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode> __temp_opponentCallSound244 = __temp_stmt246;
            ((Evtero.Scene.V3.AbstractNode)__temp_opponentCallSound245).FindByType<Evtero.Scene.V3.SoundPlayerNode>(__temp_opponentCallSound244);

            System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode> __temp_opponentCallSound247 = null;
            if ((((object)(__temp_opponentCallSound244)) == null))
            {
                __temp_opponentCallSound247 = new System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode>();
            }
            else
            {
                __temp_opponentCallSound247 = __temp_opponentCallSound244;
            }

            // Index 0 of the opponentCall list. An empty list throws before opponentJoins is
            // resolved.
            this.opponentCallSound = __temp_opponentCallSound247[0];
            var __temp_opponentJoins249 = "opponentJoins";
            // The fifth opponentActions lookup.
            this.opponentJoins = ((Evtero.Scene.V3.ControlNode)(this.opponentActions.FindById<Evtero.Scene.V3.ControlNode>(__temp_opponentJoins249)));
            Evtero.Scene.V3.ControlNode __temp_opponentJoinsSound251 = this.opponentJoins;
            System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode> __temp_stmt252 = new System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode>();
            System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode> __temp_opponentJoinsSound250 = __temp_stmt252;
            ((Evtero.Scene.V3.AbstractNode)__temp_opponentJoinsSound251).FindByType<Evtero.Scene.V3.SoundPlayerNode>(__temp_opponentJoinsSound250);

            System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode> __temp_opponentJoinsSound253 = null;
            if ((((object)(__temp_opponentJoinsSound250)) == null))
            {
                __temp_opponentJoinsSound253 = new System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode>();
            }
            else
            {
                __temp_opponentJoinsSound253 = __temp_opponentJoinsSound250;
            }

            // The first player collected for opponentJoins.
            this.opponentJoinsSound = __temp_opponentJoinsSound253[0];
            var __temp_opponentLeaveTable255 = "opponentLeaveTable";
            // The sixth opponentActions lookup.
            this.opponentLeaveTable = ((Evtero.Scene.V3.ControlNode)(this.opponentActions.FindById<Evtero.Scene.V3.ControlNode>(__temp_opponentLeaveTable255)));
            Evtero.Scene.V3.ControlNode __temp_opponentLeaveTableSound257 = this.opponentLeaveTable;
            System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode> __temp_stmt258 = new System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode>();
            System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode> __temp_opponentLeaveTableSound256 = __temp_stmt258;
            ((Evtero.Scene.V3.AbstractNode)__temp_opponentLeaveTableSound257).FindByType<Evtero.Scene.V3.SoundPlayerNode>(__temp_opponentLeaveTableSound256);

            System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode> __temp_opponentLeaveTableSound259 = null;
            if ((((object)(__temp_opponentLeaveTableSound256)) == null))
            {
                __temp_opponentLeaveTableSound259 = new System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode>();
            }
            else
            {
                __temp_opponentLeaveTableSound259 = __temp_opponentLeaveTableSound256;
            }

            // Index 0 of the opponentLeaveTable list.
            this.opponentLeaveTableSound = __temp_opponentLeaveTableSound259[0];
            var __temp_playerIsOffTable261 = "playerIsOffTable";
            // playerIsOffTable is searched in opponentActions, the last lookup there.
            this.playerIsOffTable = ((Evtero.Scene.V3.ControlNode)(this.opponentActions.FindById<Evtero.Scene.V3.ControlNode>(__temp_playerIsOffTable261)));
            Evtero.Scene.V3.ControlNode __temp_playerIsOffTableSound263 = this.playerIsOffTable;
            System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode> __temp_stmt264 = new System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode>();
            System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode> __temp_playerIsOffTableSound262 = __temp_stmt264;
            ((Evtero.Scene.V3.AbstractNode)__temp_playerIsOffTableSound263).FindByType<Evtero.Scene.V3.SoundPlayerNode>(__temp_playerIsOffTableSound262);

            System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode> __temp_playerIsOffTableSound265 = null;
            if ((((object)(__temp_playerIsOffTableSound262)) == null))
            {
                __temp_playerIsOffTableSound265 = new System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode>();
            }
            else
            {
                __temp_playerIsOffTableSound265 = __temp_playerIsOffTableSound262;
            }

            // Stores the first player from playerIsOffTable.
            this.playerIsOffTableSound = __temp_playerIsOffTableSound265[0];
            var __temp_foldAction267 = "foldAction";
            // Begins the six action lookups inside actionButtonsActions. That group's
            // buttonsAppears child is resolved separately at the end.
            this.foldAction = ((Evtero.Scene.V3.ControlNode)(this.actionButtonsActions.FindById<Evtero.Scene.V3.ControlNode>(__temp_foldAction267)));
            Evtero.Scene.V3.ControlNode __temp_foldActionSound269 = this.foldAction;
            System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode> __temp_stmt270 = new System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode>();
            System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode> __temp_foldActionSound268 = __temp_stmt270;
            ((Evtero.Scene.V3.AbstractNode)__temp_foldActionSound269).FindByType<Evtero.Scene.V3.SoundPlayerNode>(__temp_foldActionSound268);

            System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode> __temp_foldActionSound271 = null;
            if ((((object)(__temp_foldActionSound268)) == null))
            {
                __temp_foldActionSound271 = new System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode>();
            }
            else
            {
                __temp_foldActionSound271 = __temp_foldActionSound268;
            }

            // Index 0 of the foldAction list.
            this.foldActionSound = __temp_foldActionSound271[0];
            var __temp_riseAction273 = "riseAction";
            // The id is "riseAction", matched exactly within actionButtonsActions.
            this.riseAction = ((Evtero.Scene.V3.ControlNode)(this.actionButtonsActions.FindById<Evtero.Scene.V3.ControlNode>(__temp_riseAction273)));
            Evtero.Scene.V3.ControlNode __temp_riseActionSound275 = this.riseAction;
            System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode> __temp_stmt276 = new System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode>();
            System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode> __temp_riseActionSound274 = __temp_stmt276;
            ((Evtero.Scene.V3.AbstractNode)__temp_riseActionSound275).FindByType<Evtero.Scene.V3.SoundPlayerNode>(__temp_riseActionSound274);

            System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode> __temp_riseActionSound277 = null;
            if ((((object)(__temp_riseActionSound274)) == null))
            {
                __temp_riseActionSound277 = new System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode>();
            }
            else
            {
                __temp_riseActionSound277 = __temp_riseActionSound274;
            }

            // The first player gathered from riseAction.
            this.riseActionSound = __temp_riseActionSound277[0];
            var __temp_allInAction279 = "allInAction";
            // The third action lookup.
            this.allInAction = ((Evtero.Scene.V3.ControlNode)(this.actionButtonsActions.FindById<Evtero.Scene.V3.ControlNode>(__temp_allInAction279)));
            Evtero.Scene.V3.ControlNode __temp_allInActionSound281 = this.allInAction;
            System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode> __temp_stmt282 = new System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode>();
            System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode> __temp_allInActionSound280 = __temp_stmt282;
            ((Evtero.Scene.V3.AbstractNode)__temp_allInActionSound281).FindByType<Evtero.Scene.V3.SoundPlayerNode>(__temp_allInActionSound280);

            System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode> __temp_allInActionSound283 = null;
            if ((((object)(__temp_allInActionSound280)) == null))
            {
                __temp_allInActionSound283 = new System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode>();
            }
            else
            {
                __temp_allInActionSound283 = __temp_allInActionSound280;
            }

            // Index 0 of the allInAction list.
            this.allInActionSound = __temp_allInActionSound283[0];
            var __temp_checkAction285 = "checkAction";
            // The fourth action lookup.
            this.checkAction = ((Evtero.Scene.V3.ControlNode)(this.actionButtonsActions.FindById<Evtero.Scene.V3.ControlNode>(__temp_checkAction285)));
            Evtero.Scene.V3.ControlNode __temp_checkActionSound287 = this.checkAction;
            System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode> __temp_stmt288 = new System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode>();
            System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode> __temp_checkActionSound286 = __temp_stmt288;
            ((Evtero.Scene.V3.AbstractNode)__temp_checkActionSound287).FindByType<Evtero.Scene.V3.SoundPlayerNode>(__temp_checkActionSound286);

            System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode> __temp_checkActionSound289 = null;
            if ((((object)(__temp_checkActionSound286)) == null))
            {
                __temp_checkActionSound289 = new System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode>();
            }
            else
            {
                __temp_checkActionSound289 = __temp_checkActionSound286;
            }

            // Stores the first player from checkAction.
            this.checkActionSound = __temp_checkActionSound289[0];
            var __temp_callAction291 = "callAction";
            // The fifth action lookup.
            this.callAction = ((Evtero.Scene.V3.ControlNode)(this.actionButtonsActions.FindById<Evtero.Scene.V3.ControlNode>(__temp_callAction291)));
            Evtero.Scene.V3.ControlNode __temp_callActionSound293 = this.callAction;
            System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode> __temp_stmt294 = new System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode>();
            System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode> __temp_callActionSound292 = __temp_stmt294;
            ((Evtero.Scene.V3.AbstractNode)__temp_callActionSound293).FindByType<Evtero.Scene.V3.SoundPlayerNode>(__temp_callActionSound292);

            System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode> __temp_callActionSound295 = null;
            if ((((object)(__temp_callActionSound292)) == null))
            {
                __temp_callActionSound295 = new System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode>();
            }
            else
            {
                __temp_callActionSound295 = __temp_callActionSound292;
            }

            // Index 0 of the callAction list.
            this.callActionSound = __temp_callActionSound295[0];
            var __temp_confirmAction297 = "confirmAction";
            // The last of the six actions. The next block searches showCards.
            this.confirmAction = ((Evtero.Scene.V3.ControlNode)(this.actionButtonsActions.FindById<Evtero.Scene.V3.ControlNode>(__temp_confirmAction297)));
            Evtero.Scene.V3.ControlNode __temp_confirmActionSound299 = this.confirmAction;
            System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode> __temp_stmt300 = new System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode>();
            System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode> __temp_confirmActionSound298 = __temp_stmt300;
            ((Evtero.Scene.V3.AbstractNode)__temp_confirmActionSound299).FindByType<Evtero.Scene.V3.SoundPlayerNode>(__temp_confirmActionSound298);

            System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode> __temp_confirmActionSound301 = null;
            if ((((object)(__temp_confirmActionSound298)) == null))
            {
                __temp_confirmActionSound301 = new System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode>();
            }
            else
            {
                __temp_confirmActionSound301 = __temp_confirmActionSound298;
            }

            // The first player collected for confirmAction.
            this.confirmActionSound = __temp_confirmActionSound301[0];
            var __temp_bubbleAppears303 = "bubbleAppears";
            // Begins four lookups inside showCards.
            this.bubbleAppears = ((Evtero.Scene.V3.ControlNode)(this.showCards.FindById<Evtero.Scene.V3.ControlNode>(__temp_bubbleAppears303)));
            Evtero.Scene.V3.ControlNode __temp_bubbleAppearsSound305 = this.bubbleAppears;
            System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode> __temp_stmt306 = new System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode>();
            System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode> __temp_bubbleAppearsSound304 = __temp_stmt306;
            ((Evtero.Scene.V3.AbstractNode)__temp_bubbleAppearsSound305).FindByType<Evtero.Scene.V3.SoundPlayerNode>(__temp_bubbleAppearsSound304);

            System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode> __temp_bubbleAppearsSound307 = null;
            if ((((object)(__temp_bubbleAppearsSound304)) == null))
            {
                __temp_bubbleAppearsSound307 = new System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode>();
            }
            else
            {
                __temp_bubbleAppearsSound307 = __temp_bubbleAppearsSound304;
            }

            // Index 0 of the bubbleAppears list.
            this.bubbleAppearsSound = __temp_bubbleAppearsSound307[0];
            var __temp_bubbleCardsFlip309 = "bubbleCardsFlip";
            // The second showCards lookup.
            this.bubbleCardsFlip = ((Evtero.Scene.V3.ControlNode)(this.showCards.FindById<Evtero.Scene.V3.ControlNode>(__temp_bubbleCardsFlip309)));
            Evtero.Scene.V3.ControlNode __temp_bubbleCardsFlipSound311 = this.bubbleCardsFlip;
            System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode> __temp_stmt312 = new System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode>();
            System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode> __temp_bubbleCardsFlipSound310 = __temp_stmt312;
            ((Evtero.Scene.V3.AbstractNode)__temp_bubbleCardsFlipSound311).FindByType<Evtero.Scene.V3.SoundPlayerNode>(__temp_bubbleCardsFlipSound310);

            System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode> __temp_bubbleCardsFlipSound313 = null;
            if ((((object)(__temp_bubbleCardsFlipSound310)) == null))
            {
                __temp_bubbleCardsFlipSound313 = new System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode>();
            }
            else
            {
                __temp_bubbleCardsFlipSound313 = __temp_bubbleCardsFlipSound310;
            }

            // Stores the first player gathered from bubbleCardsFlip.
            this.bubbleCardsFlipSound = __temp_bubbleCardsFlipSound313[0];
            var __temp_showCardsButtonClick315 = "showCardsButtonClick";
            // The third showCards lookup. Its id is matched as a whole string even though it
            // starts with the group name.
            this.showCardsButtonClick = ((Evtero.Scene.V3.ControlNode)(this.showCards.FindById<Evtero.Scene.V3.ControlNode>(__temp_showCardsButtonClick315)));
            Evtero.Scene.V3.ControlNode __temp_showCardsButtonClickSound317 = this.showCardsButtonClick;
            System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode> __temp_stmt318 = new System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode>();
            System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode> __temp_showCardsButtonClickSound316 = __temp_stmt318;
            ((Evtero.Scene.V3.AbstractNode)__temp_showCardsButtonClickSound317).FindByType<Evtero.Scene.V3.SoundPlayerNode>(__temp_showCardsButtonClickSound316);

            System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode> __temp_showCardsButtonClickSound319 = null;
            if ((((object)(__temp_showCardsButtonClickSound316)) == null))
            {
                __temp_showCardsButtonClickSound319 = new System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode>();
            }
            else
            {
                __temp_showCardsButtonClickSound319 = __temp_showCardsButtonClickSound316;
            }

            // Index 0 of the showCardsButtonClick list.
            this.showCardsButtonClickSound = __temp_showCardsButtonClickSound319[0];
            var __temp_showCardsButtonAppears321 = "showCardsButtonAppears";
            // The fourth showCards lookup. The separate "buttonsAppears" child of this group is
            // resolved near the end.
            this.showCardsButtonAppears = ((Evtero.Scene.V3.ControlNode)(this.showCards.FindById<Evtero.Scene.V3.ControlNode>(__temp_showCardsButtonAppears321)));
            Evtero.Scene.V3.ControlNode __temp_showCardsButtonAppearsSound323 = this.showCardsButtonAppears;
            System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode> __temp_stmt324 = new System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode>();
            System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode> __temp_showCardsButtonAppearsSound322 = __temp_stmt324;
            ((Evtero.Scene.V3.AbstractNode)__temp_showCardsButtonAppearsSound323).FindByType<Evtero.Scene.V3.SoundPlayerNode>(__temp_showCardsButtonAppearsSound322);

            System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode> __temp_showCardsButtonAppearsSound325 = null;
            if ((((object)(__temp_showCardsButtonAppearsSound322)) == null))
            {
                __temp_showCardsButtonAppearsSound325 = new System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode>();
            }
            else
            {
                __temp_showCardsButtonAppearsSound325 = __temp_showCardsButtonAppearsSound322;
            }

            // The first player from showCardsButtonAppears.
            this.showCardsButtonAppearsSound = __temp_showCardsButtonAppearsSound325[0];
            var __temp_progressToMax327 = "progressToMax";
            // Begins four lookups inside levelBar.
            this.progressToMax = ((Evtero.Scene.V3.ControlNode)(this.levelBar.FindById<Evtero.Scene.V3.ControlNode>(__temp_progressToMax327)));
            Evtero.Scene.V3.ControlNode __temp_progressToMaxSound329 = this.progressToMax;
            System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode> __temp_stmt330 = new System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode>();
            System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode> __temp_progressToMaxSound328 = __temp_stmt330;
            ((Evtero.Scene.V3.AbstractNode)__temp_progressToMaxSound329).FindByType<Evtero.Scene.V3.SoundPlayerNode>(__temp_progressToMaxSound328);

            System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode> __temp_progressToMaxSound331 = null;
            if ((((object)(__temp_progressToMaxSound328)) == null))
            {
                __temp_progressToMaxSound331 = new System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode>();
            }
            else
            {
                __temp_progressToMaxSound331 = __temp_progressToMaxSound328;
            }

            // Index 0 of the progressToMax list.
            this.progressToMaxSound = __temp_progressToMaxSound331[0];
            var __temp_maxHighlighted333 = "maxHighlighted";
            // The second levelBar lookup.
            this.maxHighlighted = ((Evtero.Scene.V3.ControlNode)(this.levelBar.FindById<Evtero.Scene.V3.ControlNode>(__temp_maxHighlighted333)));
            Evtero.Scene.V3.ControlNode __temp_maxHighlightedSound335 = this.maxHighlighted;
            System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode> __temp_stmt336 = new System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode>();
            System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode> __temp_maxHighlightedSound334 = __temp_stmt336;
            ((Evtero.Scene.V3.AbstractNode)__temp_maxHighlightedSound335).FindByType<Evtero.Scene.V3.SoundPlayerNode>(__temp_maxHighlightedSound334);

            System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode> __temp_maxHighlightedSound337 = null;
            if ((((object)(__temp_maxHighlightedSound334)) == null))
            {
                __temp_maxHighlightedSound337 = new System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode>();
            }
            else
            {
                __temp_maxHighlightedSound337 = __temp_maxHighlightedSound334;
            }

            // Stores the first player gathered from maxHighlighted.
            this.maxHighlightedSound = __temp_maxHighlightedSound337[0];
            var __temp_newLevelNumber339 = "newLevelNumber";
            // The third levelBar lookup.
            this.newLevelNumber = ((Evtero.Scene.V3.ControlNode)(this.levelBar.FindById<Evtero.Scene.V3.ControlNode>(__temp_newLevelNumber339)));
            Evtero.Scene.V3.ControlNode __temp_newLevelNumberSound341 = this.newLevelNumber;
            System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode> __temp_stmt342 = new System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode>();
            System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode> __temp_newLevelNumberSound340 = __temp_stmt342;
            ((Evtero.Scene.V3.AbstractNode)__temp_newLevelNumberSound341).FindByType<Evtero.Scene.V3.SoundPlayerNode>(__temp_newLevelNumberSound340);

            System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode> __temp_newLevelNumberSound343 = null;
            if ((((object)(__temp_newLevelNumberSound340)) == null))
            {
                __temp_newLevelNumberSound343 = new System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode>();
            }
            else
            {
                __temp_newLevelNumberSound343 = __temp_newLevelNumberSound340;
            }

            // Index 0 of the newLevelNumber list.
            this.newLevelNumberSound = __temp_newLevelNumberSound343[0];
            var __temp_levelBarProgress345 = "levelBarProgress";
            // The last levelBar lookup.
            this.levelBarProgress = ((Evtero.Scene.V3.ControlNode)(this.levelBar.FindById<Evtero.Scene.V3.ControlNode>(__temp_levelBarProgress345)));
            Evtero.Scene.V3.ControlNode __temp_levelBarProgressSound347 = this.levelBarProgress;
            System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode> __temp_stmt348 = new System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode>();
            System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode> __temp_levelBarProgressSound346 = __temp_stmt348;
            ((Evtero.Scene.V3.AbstractNode)__temp_levelBarProgressSound347).FindByType<Evtero.Scene.V3.SoundPlayerNode>(__temp_levelBarProgressSound346);

            System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode> __temp_levelBarProgressSound349 = null;
            if ((((object)(__temp_levelBarProgressSound346)) == null))
            {
                __temp_levelBarProgressSound349 = new System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode>();
            }
            else
            {
                __temp_levelBarProgressSound349 = __temp_levelBarProgressSound346;
            }

            // The first player collected for levelBarProgress.
            this.levelBarProgressSound = __temp_levelBarProgressSound349[0];
            var __temp_turnExpire351 = "turnExpire";
            // Begins three lookups inside turnSnake.
            this.turnExpire = ((Evtero.Scene.V3.ControlNode)(this.turnSnake.FindById<Evtero.Scene.V3.ControlNode>(__temp_turnExpire351)));
            Evtero.Scene.V3.ControlNode __temp_turnExpireSound353 = this.turnExpire;
            System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode> __temp_stmt354 = new System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode>();
            System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode> __temp_turnExpireSound352 = __temp_stmt354;
            ((Evtero.Scene.V3.AbstractNode)__temp_turnExpireSound353).FindByType<Evtero.Scene.V3.SoundPlayerNode>(__temp_turnExpireSound352);

            System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode> __temp_turnExpireSound355 = null;
            if ((((object)(__temp_turnExpireSound352)) == null))
            {
                __temp_turnExpireSound355 = new System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode>();
            }
            else
            {
                __temp_turnExpireSound355 = __temp_turnExpireSound352;
            }

            // Index 0 of the turnExpire list.
            this.turnExpireSound = __temp_turnExpireSound355[0];
            var __temp_playersTurnAboutToEnd357 = "playersTurnAboutToEnd";
            // The second turnSnake lookup.
            this.playersTurnAboutToEnd = ((Evtero.Scene.V3.ControlNode)(this.turnSnake.FindById<Evtero.Scene.V3.ControlNode>(__temp_playersTurnAboutToEnd357)));
            Evtero.Scene.V3.ControlNode __temp_playersTurnAboutToEndSound359 = this.playersTurnAboutToEnd;
            System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode> __temp_stmt360 = new System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode>();
            System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode> __temp_playersTurnAboutToEndSound358 = __temp_stmt360;
            ((Evtero.Scene.V3.AbstractNode)__temp_playersTurnAboutToEndSound359).FindByType<Evtero.Scene.V3.SoundPlayerNode>(__temp_playersTurnAboutToEndSound358);

            System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode> __temp_playersTurnAboutToEndSound361 = null;
            if ((((object)(__temp_playersTurnAboutToEndSound358)) == null))
            {
                __temp_playersTurnAboutToEndSound361 = new System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode>();
            }
            else
            {
                __temp_playersTurnAboutToEndSound361 = __temp_playersTurnAboutToEndSound358;
            }

            // Stores the first player from playersTurnAboutToEnd.
            this.playersTurnAboutToEndSound = __temp_playersTurnAboutToEndSound361[0];
            var __temp_playersTurnToPlay363 = "playersTurnToPlay";
            // The last turnSnake lookup.
            this.playersTurnToPlay = ((Evtero.Scene.V3.ControlNode)(this.turnSnake.FindById<Evtero.Scene.V3.ControlNode>(__temp_playersTurnToPlay363)));
            Evtero.Scene.V3.ControlNode __temp_playersTurnToPlaySound365 = this.playersTurnToPlay;
            System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode> __temp_stmt366 = new System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode>();
            System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode> __temp_playersTurnToPlaySound364 = __temp_stmt366;
            ((Evtero.Scene.V3.AbstractNode)__temp_playersTurnToPlaySound365).FindByType<Evtero.Scene.V3.SoundPlayerNode>(__temp_playersTurnToPlaySound364);

            System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode> __temp_playersTurnToPlaySound367 = null;
            if ((((object)(__temp_playersTurnToPlaySound364)) == null))
            {
                __temp_playersTurnToPlaySound367 = new System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode>();
            }
            else
            {
                __temp_playersTurnToPlaySound367 = __temp_playersTurnToPlaySound364;
            }

            // Index 0 of the playersTurnToPlay list.
            this.playersTurnToPlaySound = __temp_playersTurnToPlaySound367[0];
            var __temp_chatButtonClicked369 = "chatButtonClicked";
            // Begins four lookups inside chat.
            this.chatButtonClicked = ((Evtero.Scene.V3.ControlNode)(this.chat.FindById<Evtero.Scene.V3.ControlNode>(__temp_chatButtonClicked369)));
            Evtero.Scene.V3.ControlNode __temp_chatButtonClickedSound371 = this.chatButtonClicked;
            System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode> __temp_stmt372 = new System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode>();
            System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode> __temp_chatButtonClickedSound370 = __temp_stmt372;
            ((Evtero.Scene.V3.AbstractNode)__temp_chatButtonClickedSound371).FindByType<Evtero.Scene.V3.SoundPlayerNode>(__temp_chatButtonClickedSound370);

            System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode> __temp_chatButtonClickedSound373 = null;
            if ((((object)(__temp_chatButtonClickedSound370)) == null))
            {
                __temp_chatButtonClickedSound373 = new System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode>();
            }
            else
            {
                __temp_chatButtonClickedSound373 = __temp_chatButtonClickedSound370;
            }

            // The first player gathered from chatButtonClicked.
            this.chatButtonClickedSound = __temp_chatButtonClickedSound373[0];
            var __temp_sideChatClickedToClose375 = "sideChatClickedToClose";
            // The second chat lookup, resolved before its "ToOpen" counterpart.
            this.sideChatClickedToClose = ((Evtero.Scene.V3.ControlNode)(this.chat.FindById<Evtero.Scene.V3.ControlNode>(__temp_sideChatClickedToClose375)));
            Evtero.Scene.V3.ControlNode __temp_sideChatClickedToCloseSound377 = this.sideChatClickedToClose;
            System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode> __temp_stmt378 = new System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode>();
            System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode> __temp_sideChatClickedToCloseSound376 = __temp_stmt378;
            ((Evtero.Scene.V3.AbstractNode)__temp_sideChatClickedToCloseSound377).FindByType<Evtero.Scene.V3.SoundPlayerNode>(__temp_sideChatClickedToCloseSound376);

            System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode> __temp_sideChatClickedToCloseSound379 = null;
            if ((((object)(__temp_sideChatClickedToCloseSound376)) == null))
            {
                __temp_sideChatClickedToCloseSound379 = new System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode>();
            }
            else
            {
                __temp_sideChatClickedToCloseSound379 = __temp_sideChatClickedToCloseSound376;
            }

            // Index 0 of the sideChatClickedToClose list.
            this.sideChatClickedToCloseSound = __temp_sideChatClickedToCloseSound379[0];
            var __temp_sideChatClickedToOpen381 = "sideChatClickedToOpen";
            // The third chat lookup.
            this.sideChatClickedToOpen = ((Evtero.Scene.V3.ControlNode)(this.chat.FindById<Evtero.Scene.V3.ControlNode>(__temp_sideChatClickedToOpen381)));
            Evtero.Scene.V3.ControlNode __temp_sideChatClickedToOpenSound383 = this.sideChatClickedToOpen;
            System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode> __temp_stmt384 = new System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode>();
            System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode> __temp_sideChatClickedToOpenSound382 = __temp_stmt384;
            ((Evtero.Scene.V3.AbstractNode)__temp_sideChatClickedToOpenSound383).FindByType<Evtero.Scene.V3.SoundPlayerNode>(__temp_sideChatClickedToOpenSound382);

            System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode> __temp_sideChatClickedToOpenSound385 = null;
            if ((((object)(__temp_sideChatClickedToOpenSound382)) == null))
            {
                __temp_sideChatClickedToOpenSound385 = new System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode>();
            }
            else
            {
                __temp_sideChatClickedToOpenSound385 = __temp_sideChatClickedToOpenSound382;
            }

            // Stores the first player collected for sideChatClickedToOpen.
            this.sideChatClickedToOpenSound = __temp_sideChatClickedToOpenSound385[0];
            var __temp_chatBubbleAppears387 = "chatBubbleAppears";
            // The last chat lookup.
            this.chatBubbleAppears = ((Evtero.Scene.V3.ControlNode)(this.chat.FindById<Evtero.Scene.V3.ControlNode>(__temp_chatBubbleAppears387)));
            Evtero.Scene.V3.ControlNode __temp_chatBubbleAppearsSound389 = this.chatBubbleAppears;
            System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode> __temp_stmt390 = new System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode>();
            System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode> __temp_chatBubbleAppearsSound388 = __temp_stmt390;
            ((Evtero.Scene.V3.AbstractNode)__temp_chatBubbleAppearsSound389).FindByType<Evtero.Scene.V3.SoundPlayerNode>(__temp_chatBubbleAppearsSound388);

            System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode> __temp_chatBubbleAppearsSound391 = null;
            if ((((object)(__temp_chatBubbleAppearsSound388)) == null))
            {
                __temp_chatBubbleAppearsSound391 = new System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode>();
            }
            else
            {
                __temp_chatBubbleAppearsSound391 = __temp_chatBubbleAppearsSound388;
            }

            // Index 0 of the chatBubbleAppears list.
            this.chatBubbleAppearsSound = __temp_chatBubbleAppearsSound391[0];
            var __temp_raiseBarAppears393 = "raiseBarAppears";
            // Searches the riseBar group for an id spelled "raiseBarAppears". Both spellings must
            // match the scene.
            this.raiseBarAppears = ((Evtero.Scene.V3.ControlNode)(this.riseBar.FindById<Evtero.Scene.V3.ControlNode>(__temp_raiseBarAppears393)));
            Evtero.Scene.V3.ControlNode __temp_raiseBarAppearsSound395 = this.raiseBarAppears;
            System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode> __temp_stmt396 = new System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode>();
            System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode> __temp_raiseBarAppearsSound394 = __temp_stmt396;
            ((Evtero.Scene.V3.AbstractNode)__temp_raiseBarAppearsSound395).FindByType<Evtero.Scene.V3.SoundPlayerNode>(__temp_raiseBarAppearsSound394);

            System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode> __temp_raiseBarAppearsSound397 = null;
            if ((((object)(__temp_raiseBarAppearsSound394)) == null))
            {
                __temp_raiseBarAppearsSound397 = new System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode>();
            }
            else
            {
                __temp_raiseBarAppearsSound397 = __temp_raiseBarAppearsSound394;
            }

            // The first player from raiseBarAppears.
            this.raiseBarAppearsSound = __temp_raiseBarAppearsSound397[0];
            var __temp_raiseBarMove399 = "raiseBarMove";
            // The second riseBar lookup.
            this.raiseBarMove = ((Evtero.Scene.V3.ControlNode)(this.riseBar.FindById<Evtero.Scene.V3.ControlNode>(__temp_raiseBarMove399)));
            Evtero.Scene.V3.ControlNode __temp_raiseBarMoveSound401 = this.raiseBarMove;
            System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode> __temp_stmt402 = new System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode>();
            System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode> __temp_raiseBarMoveSound400 = __temp_stmt402;
            ((Evtero.Scene.V3.AbstractNode)__temp_raiseBarMoveSound401).FindByType<Evtero.Scene.V3.SoundPlayerNode>(__temp_raiseBarMoveSound400);

            System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode> __temp_raiseBarMoveSound403 = null;
            if ((((object)(__temp_raiseBarMoveSound400)) == null))
            {
                __temp_raiseBarMoveSound403 = new System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode>();
            }
            else
            {
                __temp_raiseBarMoveSound403 = __temp_raiseBarMoveSound400;
            }

            // Index 0 of the raiseBarMove list.
            this.raiseBarMoveSound = __temp_raiseBarMoveSound403[0];
            var __temp_raiseBarMoveToAllin405 = "raiseBarMoveToAllin";
            // The third riseBar lookup. The id ends in "Allin", lowercase "in".
            this.raiseBarMoveToAllin = ((Evtero.Scene.V3.ControlNode)(this.riseBar.FindById<Evtero.Scene.V3.ControlNode>(__temp_raiseBarMoveToAllin405)));
            Evtero.Scene.V3.ControlNode __temp_raiseBarMoveToAllinSound407 = this.raiseBarMoveToAllin;
            System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode> __temp_stmt408 = new System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode>();
            System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode> __temp_raiseBarMoveToAllinSound406 = __temp_stmt408;
            ((Evtero.Scene.V3.AbstractNode)__temp_raiseBarMoveToAllinSound407).FindByType<Evtero.Scene.V3.SoundPlayerNode>(__temp_raiseBarMoveToAllinSound406);

            System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode> __temp_raiseBarMoveToAllinSound409 = null;
            if ((((object)(__temp_raiseBarMoveToAllinSound406)) == null))
            {
                __temp_raiseBarMoveToAllinSound409 = new System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode>();
            }
            else
            {
                __temp_raiseBarMoveToAllinSound409 = __temp_raiseBarMoveToAllinSound406;
            }

            // Stores the first player gathered from raiseBarMoveToAllin.
            this.raiseBarMoveToAllinSound = __temp_raiseBarMoveToAllinSound409[0];
            var __temp_raiseBarClose411 = "raiseBarClose";
            // The fourth riseBar lookup.
            this.raiseBarClose = ((Evtero.Scene.V3.ControlNode)(this.riseBar.FindById<Evtero.Scene.V3.ControlNode>(__temp_raiseBarClose411)));
            Evtero.Scene.V3.ControlNode __temp_raiseBarCloseSound413 = this.raiseBarClose;
            System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode> __temp_stmt414 = new System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode>();
            System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode> __temp_raiseBarCloseSound412 = __temp_stmt414;
            ((Evtero.Scene.V3.AbstractNode)__temp_raiseBarCloseSound413).FindByType<Evtero.Scene.V3.SoundPlayerNode>(__temp_raiseBarCloseSound412);

            System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode> __temp_raiseBarCloseSound415 = null;
            if ((((object)(__temp_raiseBarCloseSound412)) == null))
            {
                __temp_raiseBarCloseSound415 = new System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode>();
            }
            else
            {
                __temp_raiseBarCloseSound415 = __temp_raiseBarCloseSound412;
            }

            // Index 0 of the raiseBarClose list.
            this.raiseBarCloseSound = __temp_raiseBarCloseSound415[0];
            var __temp_sndRaiseBarSmart417 = "sndRaiseBarSmart";
            // The last riseBar lookup. The "snd" prefix is part of the id string.
            this.sndRaiseBarSmart = ((Evtero.Scene.V3.ControlNode)(this.riseBar.FindById<Evtero.Scene.V3.ControlNode>(__temp_sndRaiseBarSmart417)));
            Evtero.Scene.V3.ControlNode __temp_sndRaiseBarSmartSound419 = this.sndRaiseBarSmart;
            System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode> __temp_stmt420 = new System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode>();
            System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode> __temp_sndRaiseBarSmartSound418 = __temp_stmt420;
            ((Evtero.Scene.V3.AbstractNode)__temp_sndRaiseBarSmartSound419).FindByType<Evtero.Scene.V3.SoundPlayerNode>(__temp_sndRaiseBarSmartSound418);

            System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode> __temp_sndRaiseBarSmartSound421 = null;
            if ((((object)(__temp_sndRaiseBarSmartSound418)) == null))
            {
                __temp_sndRaiseBarSmartSound421 = new System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode>();
            }
            else
            {
                __temp_sndRaiseBarSmartSound421 = __temp_sndRaiseBarSmartSound418;
            }

            // The first player collected for sndRaiseBarSmart.
            this.sndRaiseBarSmartSound = __temp_sndRaiseBarSmartSound421[0];
            var __temp_placingChips423 = "placingChips";
            // Begins four lookups inside chips.
            this.placingChips = ((Evtero.Scene.V3.ControlNode)(this.chips.FindById<Evtero.Scene.V3.ControlNode>(__temp_placingChips423)));
            Evtero.Scene.V3.ControlNode __temp_placingChipsSound425 = this.placingChips;
            System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode> __temp_stmt426 = new System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode>();
            System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode> __temp_placingChipsSound424 = __temp_stmt426;
            ((Evtero.Scene.V3.AbstractNode)__temp_placingChipsSound425).FindByType<Evtero.Scene.V3.SoundPlayerNode>(__temp_placingChipsSound424);

            System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode> __temp_placingChipsSound427 = null;
            if ((((object)(__temp_placingChipsSound424)) == null))
            {
                __temp_placingChipsSound427 = new System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode>();
            }
            else
            {
                __temp_placingChipsSound427 = __temp_placingChipsSound424;
            }

            // Index 0 of the placingChips list.
            this.placingChipsSound = __temp_placingChipsSound427[0];
            var __temp_chipsReturn429 = "chipsReturn";
            // The second chips lookup.
            this.chipsReturn = ((Evtero.Scene.V3.ControlNode)(this.chips.FindById<Evtero.Scene.V3.ControlNode>(__temp_chipsReturn429)));
            Evtero.Scene.V3.ControlNode __temp_chipsReturnSound431 = this.chipsReturn;
            System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode> __temp_stmt432 = new System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode>();
            System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode> __temp_chipsReturnSound430 = __temp_stmt432;
            ((Evtero.Scene.V3.AbstractNode)__temp_chipsReturnSound431).FindByType<Evtero.Scene.V3.SoundPlayerNode>(__temp_chipsReturnSound430);

            System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode> __temp_chipsReturnSound433 = null;
            if ((((object)(__temp_chipsReturnSound430)) == null))
            {
                __temp_chipsReturnSound433 = new System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode>();
            }
            else
            {
                __temp_chipsReturnSound433 = __temp_chipsReturnSound430;
            }

            // Stores the first player from chipsReturn.
            this.chipsReturnSound = __temp_chipsReturnSound433[0];
            var __temp_chipsGatheredToPot435 = "chipsGatheredToPot";
            // The third chips lookup.
            this.chipsGatheredToPot = ((Evtero.Scene.V3.ControlNode)(this.chips.FindById<Evtero.Scene.V3.ControlNode>(__temp_chipsGatheredToPot435)));
            Evtero.Scene.V3.ControlNode __temp_chipsGatheredToPotSound437 = this.chipsGatheredToPot;
            System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode> __temp_stmt438 = new System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode>();
            System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode> __temp_chipsGatheredToPotSound436 = __temp_stmt438;
            ((Evtero.Scene.V3.AbstractNode)__temp_chipsGatheredToPotSound437).FindByType<Evtero.Scene.V3.SoundPlayerNode>(__temp_chipsGatheredToPotSound436);

            System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode> __temp_chipsGatheredToPotSound439 = null;
            if ((((object)(__temp_chipsGatheredToPotSound436)) == null))
            {
                __temp_chipsGatheredToPotSound439 = new System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode>();
            }
            else
            {
                __temp_chipsGatheredToPotSound439 = __temp_chipsGatheredToPotSound436;
            }

            // Index 0 of the chipsGatheredToPot list.
            this.chipsGatheredToPotSound = __temp_chipsGatheredToPotSound439[0];
            var __temp_placingRaise441 = "placingRaise";
            // The last chips lookup.
            this.placingRaise = ((Evtero.Scene.V3.ControlNode)(this.chips.FindById<Evtero.Scene.V3.ControlNode>(__temp_placingRaise441)));
            Evtero.Scene.V3.ControlNode __temp_placingRaiseSound443 = this.placingRaise;
            System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode> __temp_stmt444 = new System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode>();
            System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode> __temp_placingRaiseSound442 = __temp_stmt444;
            ((Evtero.Scene.V3.AbstractNode)__temp_placingRaiseSound443).FindByType<Evtero.Scene.V3.SoundPlayerNode>(__temp_placingRaiseSound442);

            System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode> __temp_placingRaiseSound445 = null;
            if ((((object)(__temp_placingRaiseSound442)) == null))
            {
                __temp_placingRaiseSound445 = new System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode>();
            }
            else
            {
                __temp_placingRaiseSound445 = __temp_placingRaiseSound442;
            }

            // The first player gathered from placingRaise.
            this.placingRaiseSound = __temp_placingRaiseSound445[0];
            var __temp_targetlistAppears447 = "targetlistAppears";
            // Begins twenty-two lookups inside targetList. This first id has a lowercase "l",
            // unlike the group id.
            this.targetlistAppears = ((Evtero.Scene.V3.ControlNode)(this.targetList.FindById<Evtero.Scene.V3.ControlNode>(__temp_targetlistAppears447)));
            Evtero.Scene.V3.ControlNode __temp_targetlistAppearsSound449 = this.targetlistAppears;
            System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode> __temp_stmt450 = new System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode>();
            System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode> __temp_targetlistAppearsSound448 = __temp_stmt450;
            ((Evtero.Scene.V3.AbstractNode)__temp_targetlistAppearsSound449).FindByType<Evtero.Scene.V3.SoundPlayerNode>(__temp_targetlistAppearsSound448);

            System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode> __temp_targetlistAppearsSound451 = null;
            if ((((object)(__temp_targetlistAppearsSound448)) == null))
            {
                __temp_targetlistAppearsSound451 = new System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode>();
            }
            else
            {
                __temp_targetlistAppearsSound451 = __temp_targetlistAppearsSound448;
            }

            // Index 0 of the targetlistAppears list.
            this.targetlistAppearsSound = __temp_targetlistAppearsSound451[0];
            var __temp_cellPopsOutOfTheList453 = "cellPopsOutOfTheList";
            // The second targetList lookup.
            this.cellPopsOutOfTheList = ((Evtero.Scene.V3.ControlNode)(this.targetList.FindById<Evtero.Scene.V3.ControlNode>(__temp_cellPopsOutOfTheList453)));
            Evtero.Scene.V3.ControlNode __temp_cellPopsOutOfTheListSound455 = this.cellPopsOutOfTheList;
            System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode> __temp_stmt456 = new System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode>();
            System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode> __temp_cellPopsOutOfTheListSound454 = __temp_stmt456;
            ((Evtero.Scene.V3.AbstractNode)__temp_cellPopsOutOfTheListSound455).FindByType<Evtero.Scene.V3.SoundPlayerNode>(__temp_cellPopsOutOfTheListSound454);

            System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode> __temp_cellPopsOutOfTheListSound457 = null;
            if ((((object)(__temp_cellPopsOutOfTheListSound454)) == null))
            {
                __temp_cellPopsOutOfTheListSound457 = new System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode>();
            }
            else
            {
                __temp_cellPopsOutOfTheListSound457 = __temp_cellPopsOutOfTheListSound454;
            }

            // Stores the first player collected for cellPopsOutOfTheList.
            this.cellPopsOutOfTheListSound = __temp_cellPopsOutOfTheListSound457[0];
            var __temp_cellShinePass459 = "cellShinePass";
            // The third targetList lookup. It is a separate id from the later "shinePass".
            this.cellShinePass = ((Evtero.Scene.V3.ControlNode)(this.targetList.FindById<Evtero.Scene.V3.ControlNode>(__temp_cellShinePass459)));
            Evtero.Scene.V3.ControlNode __temp_cellShinePassSound461 = this.cellShinePass;
            System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode> __temp_stmt462 = new System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode>();
            System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode> __temp_cellShinePassSound460 = __temp_stmt462;
            ((Evtero.Scene.V3.AbstractNode)__temp_cellShinePassSound461).FindByType<Evtero.Scene.V3.SoundPlayerNode>(__temp_cellShinePassSound460);

            System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode> __temp_cellShinePassSound463 = null;
            if ((((object)(__temp_cellShinePassSound460)) == null))
            {
                __temp_cellShinePassSound463 = new System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode>();
            }
            else
            {
                __temp_cellShinePassSound463 = __temp_cellShinePassSound460;
            }

            // Index 0 of the cellShinePass list.
            this.cellShinePassSound = __temp_cellShinePassSound463[0];
            var __temp_cellFlameAndSparkles465 = "cellFlameAndSparkles";
            // The fourth targetList lookup.
            this.cellFlameAndSparkles = ((Evtero.Scene.V3.ControlNode)(this.targetList.FindById<Evtero.Scene.V3.ControlNode>(__temp_cellFlameAndSparkles465)));
            Evtero.Scene.V3.ControlNode __temp_cellFlameAndSparklesSound467 = this.cellFlameAndSparkles;
            System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode> __temp_stmt468 = new System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode>();
            System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode> __temp_cellFlameAndSparklesSound466 = __temp_stmt468;
            ((Evtero.Scene.V3.AbstractNode)__temp_cellFlameAndSparklesSound467).FindByType<Evtero.Scene.V3.SoundPlayerNode>(__temp_cellFlameAndSparklesSound466);

            System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode> __temp_cellFlameAndSparklesSound469 = null;
            if ((((object)(__temp_cellFlameAndSparklesSound466)) == null))
            {
                __temp_cellFlameAndSparklesSound469 = new System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode>();
            }
            else
            {
                __temp_cellFlameAndSparklesSound469 = __temp_cellFlameAndSparklesSound466;
            }

            // The first player from cellFlameAndSparkles.
            this.cellFlameAndSparklesSound = __temp_cellFlameAndSparklesSound469[0];
            var __temp_cellPositionDigitsSpinToPodium471 = "cellPositionDigitsSpinToPodium";
            // The fifth targetList lookup.
            this.cellPositionDigitsSpinToPodium = ((Evtero.Scene.V3.ControlNode)(this.targetList.FindById<Evtero.Scene.V3.ControlNode>(__temp_cellPositionDigitsSpinToPodium471)));
            Evtero.Scene.V3.ControlNode __temp_cellPositionDigitsSpinToPodiumSound473 = this.cellPositionDigitsSpinToPodium;
            System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode> __temp_stmt474 = new System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode>();
            System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode> __temp_cellPositionDigitsSpinToPodiumSound472 = __temp_stmt474;
            ((Evtero.Scene.V3.AbstractNode)__temp_cellPositionDigitsSpinToPodiumSound473).FindByType<Evtero.Scene.V3.SoundPlayerNode>(__temp_cellPositionDigitsSpinToPodiumSound472);

            System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode> __temp_cellPositionDigitsSpinToPodiumSound475 = null;
            if ((((object)(__temp_cellPositionDigitsSpinToPodiumSound472)) == null))
            {
                __temp_cellPositionDigitsSpinToPodiumSound475 = new System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode>();
            }
            else
            {
                __temp_cellPositionDigitsSpinToPodiumSound475 = __temp_cellPositionDigitsSpinToPodiumSound472;
            }

            // Index 0 of the cellPositionDigitsSpinToPodium list.
            this.cellPositionDigitsSpinToPodiumSound = __temp_cellPositionDigitsSpinToPodiumSound475[0];
            var __temp_overtaking477 = "overtaking";
            // The sixth targetList lookup.
            this.overtaking = ((Evtero.Scene.V3.ControlNode)(this.targetList.FindById<Evtero.Scene.V3.ControlNode>(__temp_overtaking477)));
            Evtero.Scene.V3.ControlNode __temp_overtakingSound479 = this.overtaking;
            System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode> __temp_stmt480 = new System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode>();
            System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode> __temp_overtakingSound478 = __temp_stmt480;
            ((Evtero.Scene.V3.AbstractNode)__temp_overtakingSound479).FindByType<Evtero.Scene.V3.SoundPlayerNode>(__temp_overtakingSound478);

            System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode> __temp_overtakingSound481 = null;
            if ((((object)(__temp_overtakingSound478)) == null))
            {
                __temp_overtakingSound481 = new System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode>();
            }
            else
            {
                __temp_overtakingSound481 = __temp_overtakingSound478;
            }

            // Stores the first player gathered from overtaking.
            this.overtakingSound = __temp_overtakingSound481[0];
            var __temp_targetListBackgroundGlow483 = "targetListBackgroundGlow";
            // The seventh targetList lookup. This id uses a capital "L".
            this.targetListBackgroundGlow = ((Evtero.Scene.V3.ControlNode)(this.targetList.FindById<Evtero.Scene.V3.ControlNode>(__temp_targetListBackgroundGlow483)));
            Evtero.Scene.V3.ControlNode __temp_targetListBackgroundGlowSound485 = this.targetListBackgroundGlow;
            System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode> __temp_stmt486 = new System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode>();
            System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode> __temp_targetListBackgroundGlowSound484 = __temp_stmt486;
            ((Evtero.Scene.V3.AbstractNode)__temp_targetListBackgroundGlowSound485).FindByType<Evtero.Scene.V3.SoundPlayerNode>(__temp_targetListBackgroundGlowSound484);

            System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode> __temp_targetListBackgroundGlowSound487 = null;
            if ((((object)(__temp_targetListBackgroundGlowSound484)) == null))
            {
                __temp_targetListBackgroundGlowSound487 = new System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode>();
            }
            else
            {
                __temp_targetListBackgroundGlowSound487 = __temp_targetListBackgroundGlowSound484;
            }

            // Index 0 of the targetListBackgroundGlow list.
            this.targetListBackgroundGlowSound = __temp_targetListBackgroundGlowSound487[0];
            var __temp_targetListBackgroundColorChange489 = "targetListBackgroundColorChange";
            // The eighth targetList lookup.
            this.targetListBackgroundColorChange = ((Evtero.Scene.V3.ControlNode)(this.targetList.FindById<Evtero.Scene.V3.ControlNode>(__temp_targetListBackgroundColorChange489)));
            Evtero.Scene.V3.ControlNode __temp_targetListBackgroundColorChangeSound491 = this.targetListBackgroundColorChange;
            System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode> __temp_stmt492 = new System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode>();
            System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode> __temp_targetListBackgroundColorChangeSound490 = __temp_stmt492;
            ((Evtero.Scene.V3.AbstractNode)__temp_targetListBackgroundColorChangeSound491).FindByType<Evtero.Scene.V3.SoundPlayerNode>(__temp_targetListBackgroundColorChangeSound490);

            System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode> __temp_targetListBackgroundColorChangeSound493 = null;
            if ((((object)(__temp_targetListBackgroundColorChangeSound490)) == null))
            {
                __temp_targetListBackgroundColorChangeSound493 = new System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode>();
            }
            else
            {
                __temp_targetListBackgroundColorChangeSound493 = __temp_targetListBackgroundColorChangeSound490;
            }

            // The first player collected for targetListBackgroundColorChange.
            this.targetListBackgroundColorChangeSound = __temp_targetListBackgroundColorChangeSound493[0];
            var __temp_changeZone495 = "changeZone";
            // The ninth targetList lookup.
            this.changeZone = ((Evtero.Scene.V3.ControlNode)(this.targetList.FindById<Evtero.Scene.V3.ControlNode>(__temp_changeZone495)));
            Evtero.Scene.V3.ControlNode __temp_changeZoneSound497 = this.changeZone;
            System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode> __temp_stmt498 = new System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode>();
            System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode> __temp_changeZoneSound496 = __temp_stmt498;
            ((Evtero.Scene.V3.AbstractNode)__temp_changeZoneSound497).FindByType<Evtero.Scene.V3.SoundPlayerNode>(__temp_changeZoneSound496);

            System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode> __temp_changeZoneSound499 = null;
            if ((((object)(__temp_changeZoneSound496)) == null))
            {
                __temp_changeZoneSound499 = new System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode>();
            }
            else
            {
                __temp_changeZoneSound499 = __temp_changeZoneSound496;
            }

            // Index 0 of the changeZone list.
            this.changeZoneSound = __temp_changeZoneSound499[0];
            var __temp_cellPpopsOut501 = "cellPpopsOut";
            // The tenth targetList lookup. It matches the id "cellPpopsOut" with its doubled "P".
            this.cellPpopsOut = ((Evtero.Scene.V3.ControlNode)(this.targetList.FindById<Evtero.Scene.V3.ControlNode>(__temp_cellPpopsOut501)));
            Evtero.Scene.V3.ControlNode __temp_cellPpopsOutSound503 = this.cellPpopsOut;
            System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode> __temp_stmt504 = new System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode>();
            System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode> __temp_cellPpopsOutSound502 = __temp_stmt504;
            ((Evtero.Scene.V3.AbstractNode)__temp_cellPpopsOutSound503).FindByType<Evtero.Scene.V3.SoundPlayerNode>(__temp_cellPpopsOutSound502);

            System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode> __temp_cellPpopsOutSound505 = null;
            if ((((object)(__temp_cellPpopsOutSound502)) == null))
            {
                __temp_cellPpopsOutSound505 = new System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode>();
            }
            else
            {
                __temp_cellPpopsOutSound505 = __temp_cellPpopsOutSound502;
            }

            // Stores the first player from cellPpopsOut.
            this.cellPpopsOutSound = __temp_cellPpopsOutSound505[0];
            var __temp_cellBigPopping507 = "cellBigPopping";
            // The eleventh targetList lookup.
            this.cellBigPopping = ((Evtero.Scene.V3.ControlNode)(this.targetList.FindById<Evtero.Scene.V3.ControlNode>(__temp_cellBigPopping507)));
            Evtero.Scene.V3.ControlNode __temp_cellBigPoppingSound509 = this.cellBigPopping;
            System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode> __temp_stmt510 = new System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode>();
            System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode> __temp_cellBigPoppingSound508 = __temp_stmt510;
            ((Evtero.Scene.V3.AbstractNode)__temp_cellBigPoppingSound509).FindByType<Evtero.Scene.V3.SoundPlayerNode>(__temp_cellBigPoppingSound508);

            System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode> __temp_cellBigPoppingSound511 = null;
            if ((((object)(__temp_cellBigPoppingSound508)) == null))
            {
                __temp_cellBigPoppingSound511 = new System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode>();
            }
            else
            {
                __temp_cellBigPoppingSound511 = __temp_cellBigPoppingSound508;
            }

            // Index 0 of the cellBigPopping list.
            this.cellBigPoppingSound = __temp_cellBigPoppingSound511[0];
            var __temp_cellPowerAccumulation513 = "cellPowerAccumulation";
            // The twelfth targetList lookup.
            this.cellPowerAccumulation = ((Evtero.Scene.V3.ControlNode)(this.targetList.FindById<Evtero.Scene.V3.ControlNode>(__temp_cellPowerAccumulation513)));
            Evtero.Scene.V3.ControlNode __temp_cellPowerAccumulationSound515 = this.cellPowerAccumulation;
            System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode> __temp_stmt516 = new System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode>();
            System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode> __temp_cellPowerAccumulationSound514 = __temp_stmt516;
            ((Evtero.Scene.V3.AbstractNode)__temp_cellPowerAccumulationSound515).FindByType<Evtero.Scene.V3.SoundPlayerNode>(__temp_cellPowerAccumulationSound514);

            System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode> __temp_cellPowerAccumulationSound517 = null;
            if ((((object)(__temp_cellPowerAccumulationSound514)) == null))
            {
                __temp_cellPowerAccumulationSound517 = new System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode>();
            }
            else
            {
                __temp_cellPowerAccumulationSound517 = __temp_cellPowerAccumulationSound514;
            }

            // The first player gathered from cellPowerAccumulation.
            this.cellPowerAccumulationSound = __temp_cellPowerAccumulationSound517[0];
            var __temp_cellLaunchSparks519 = "cellLaunchSparks";
            // The thirteenth targetList lookup.
            this.cellLaunchSparks = ((Evtero.Scene.V3.ControlNode)(this.targetList.FindById<Evtero.Scene.V3.ControlNode>(__temp_cellLaunchSparks519)));
            Evtero.Scene.V3.ControlNode __temp_cellLaunchSparksSound521 = this.cellLaunchSparks;
            System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode> __temp_stmt522 = new System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode>();
            System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode> __temp_cellLaunchSparksSound520 = __temp_stmt522;
            ((Evtero.Scene.V3.AbstractNode)__temp_cellLaunchSparksSound521).FindByType<Evtero.Scene.V3.SoundPlayerNode>(__temp_cellLaunchSparksSound520);

            System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode> __temp_cellLaunchSparksSound523 = null;
            if ((((object)(__temp_cellLaunchSparksSound520)) == null))
            {
                __temp_cellLaunchSparksSound523 = new System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode>();
            }
            else
            {
                __temp_cellLaunchSparksSound523 = __temp_cellLaunchSparksSound520;
            }

            // Index 0 of the cellLaunchSparks list.
            this.cellLaunchSparksSound = __temp_cellLaunchSparksSound523[0];
            var __temp_mainBoosterLights525 = "mainBoosterLights";
            // The fourteenth targetList lookup. It is resolved before the separate "mainBooster"
            // id.
            this.mainBoosterLights = ((Evtero.Scene.V3.ControlNode)(this.targetList.FindById<Evtero.Scene.V3.ControlNode>(__temp_mainBoosterLights525)));
            Evtero.Scene.V3.ControlNode __temp_mainBoosterLightsSound527 = this.mainBoosterLights;
            System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode> __temp_stmt528 = new System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode>();
            System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode> __temp_mainBoosterLightsSound526 = __temp_stmt528;
            ((Evtero.Scene.V3.AbstractNode)__temp_mainBoosterLightsSound527).FindByType<Evtero.Scene.V3.SoundPlayerNode>(__temp_mainBoosterLightsSound526);

            System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode> __temp_mainBoosterLightsSound529 = null;
            if ((((object)(__temp_mainBoosterLightsSound526)) == null))
            {
                __temp_mainBoosterLightsSound529 = new System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode>();
            }
            else
            {
                __temp_mainBoosterLightsSound529 = __temp_mainBoosterLightsSound526;
            }

            // Stores the first player collected for mainBoosterLights.
            this.mainBoosterLightsSound = __temp_mainBoosterLightsSound529[0];
            var __temp_cellReturningToList531 = "cellReturningToList";
            // The fifteenth targetList lookup.
            this.cellReturningToList = ((Evtero.Scene.V3.ControlNode)(this.targetList.FindById<Evtero.Scene.V3.ControlNode>(__temp_cellReturningToList531)));
            Evtero.Scene.V3.ControlNode __temp_cellReturningToListSound533 = this.cellReturningToList;
            System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode> __temp_stmt534 = new System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode>();
            System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode> __temp_cellReturningToListSound532 = __temp_stmt534;
            ((Evtero.Scene.V3.AbstractNode)__temp_cellReturningToListSound533).FindByType<Evtero.Scene.V3.SoundPlayerNode>(__temp_cellReturningToListSound532);

            System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode> __temp_cellReturningToListSound535 = null;
            if ((((object)(__temp_cellReturningToListSound532)) == null))
            {
                __temp_cellReturningToListSound535 = new System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode>();
            }
            else
            {
                __temp_cellReturningToListSound535 = __temp_cellReturningToListSound532;
            }

            // Index 0 of the cellReturningToList list.
            this.cellReturningToListSound = __temp_cellReturningToListSound535[0];
            var __temp_crowdCheering537 = "crowdCheering";
            // The sixteenth targetList lookup.
            this.crowdCheering = ((Evtero.Scene.V3.ControlNode)(this.targetList.FindById<Evtero.Scene.V3.ControlNode>(__temp_crowdCheering537)));
            Evtero.Scene.V3.ControlNode __temp_crowdCheeringSound539 = this.crowdCheering;
            System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode> __temp_stmt540 = new System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode>();
            System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode> __temp_crowdCheeringSound538 = __temp_stmt540;
            ((Evtero.Scene.V3.AbstractNode)__temp_crowdCheeringSound539).FindByType<Evtero.Scene.V3.SoundPlayerNode>(__temp_crowdCheeringSound538);

            System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode> __temp_crowdCheeringSound541 = null;
            if ((((object)(__temp_crowdCheeringSound538)) == null))
            {
                __temp_crowdCheeringSound541 = new System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode>();
            }
            else
            {
                __temp_crowdCheeringSound541 = __temp_crowdCheeringSound538;
            }

            // The first player from crowdCheering.
            this.crowdCheeringSound = __temp_crowdCheeringSound541[0];
            var __temp_scrollDown543 = "scrollDown";
            // The seventeenth targetList lookup.
            this.scrollDown = ((Evtero.Scene.V3.ControlNode)(this.targetList.FindById<Evtero.Scene.V3.ControlNode>(__temp_scrollDown543)));
            Evtero.Scene.V3.ControlNode __temp_scrollDownSound545 = this.scrollDown;
            System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode> __temp_stmt546 = new System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode>();
            System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode> __temp_scrollDownSound544 = __temp_stmt546;
            ((Evtero.Scene.V3.AbstractNode)__temp_scrollDownSound545).FindByType<Evtero.Scene.V3.SoundPlayerNode>(__temp_scrollDownSound544);

            System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode> __temp_scrollDownSound547 = null;
            if ((((object)(__temp_scrollDownSound544)) == null))
            {
                __temp_scrollDownSound547 = new System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode>();
            }
            else
            {
                __temp_scrollDownSound547 = __temp_scrollDownSound544;
            }

            // Index 0 of the scrollDown list.
            this.scrollDownSound = __temp_scrollDownSound547[0];
            var __temp_mainBooster549 = "mainBooster";
            // The eighteenth targetList lookup.
            this.mainBooster = ((Evtero.Scene.V3.ControlNode)(this.targetList.FindById<Evtero.Scene.V3.ControlNode>(__temp_mainBooster549)));
            Evtero.Scene.V3.ControlNode __temp_mainBoosterSound551 = this.mainBooster;
            System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode> __temp_stmt552 = new System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode>();
            System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode> __temp_mainBoosterSound550 = __temp_stmt552;
            ((Evtero.Scene.V3.AbstractNode)__temp_mainBoosterSound551).FindByType<Evtero.Scene.V3.SoundPlayerNode>(__temp_mainBoosterSound550);

            System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode> __temp_mainBoosterSound553 = null;
            if ((((object)(__temp_mainBoosterSound550)) == null))
            {
                __temp_mainBoosterSound553 = new System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode>();
            }
            else
            {
                __temp_mainBoosterSound553 = __temp_mainBoosterSound550;
            }

            // Stores the first player gathered from mainBooster.
            this.mainBoosterSound = __temp_mainBoosterSound553[0];
            var __temp_shinePass555 = "shinePass";
            // The nineteenth targetList lookup.
            this.shinePass = ((Evtero.Scene.V3.ControlNode)(this.targetList.FindById<Evtero.Scene.V3.ControlNode>(__temp_shinePass555)));
            Evtero.Scene.V3.ControlNode __temp_shinePassSound557 = this.shinePass;
            System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode> __temp_stmt558 = new System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode>();
            System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode> __temp_shinePassSound556 = __temp_stmt558;
            ((Evtero.Scene.V3.AbstractNode)__temp_shinePassSound557).FindByType<Evtero.Scene.V3.SoundPlayerNode>(__temp_shinePassSound556);

            System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode> __temp_shinePassSound559 = null;
            if ((((object)(__temp_shinePassSound556)) == null))
            {
                __temp_shinePassSound559 = new System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode>();
            }
            else
            {
                __temp_shinePassSound559 = __temp_shinePassSound556;
            }

            // Index 0 of the shinePass list.
            this.shinePassSound = __temp_shinePassSound559[0];
            var __temp_bluePopupAppears561 = "bluePopupAppears";
            // The twentieth targetList lookup, the first of three blue popup ids.
            this.bluePopupAppears = ((Evtero.Scene.V3.ControlNode)(this.targetList.FindById<Evtero.Scene.V3.ControlNode>(__temp_bluePopupAppears561)));
            Evtero.Scene.V3.ControlNode __temp_bluePopupAppearsSound563 = this.bluePopupAppears;
            System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode> __temp_stmt564 = new System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode>();
            System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode> __temp_bluePopupAppearsSound562 = __temp_stmt564;
            ((Evtero.Scene.V3.AbstractNode)__temp_bluePopupAppearsSound563).FindByType<Evtero.Scene.V3.SoundPlayerNode>(__temp_bluePopupAppearsSound562);

            System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode> __temp_bluePopupAppearsSound565 = null;
            if ((((object)(__temp_bluePopupAppearsSound562)) == null))
            {
                __temp_bluePopupAppearsSound565 = new System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode>();
            }
            else
            {
                __temp_bluePopupAppearsSound565 = __temp_bluePopupAppearsSound562;
            }

            // The first player collected for bluePopupAppears.
            this.bluePopupAppearsSound = __temp_bluePopupAppearsSound565[0];
            var __temp_bluePopupDisappear567 = "bluePopupDisappear";
            // The twenty-first targetList lookup.
            this.bluePopupDisappear = ((Evtero.Scene.V3.ControlNode)(this.targetList.FindById<Evtero.Scene.V3.ControlNode>(__temp_bluePopupDisappear567)));
            Evtero.Scene.V3.ControlNode __temp_bluePopupDisappearSound569 = this.bluePopupDisappear;
            System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode> __temp_stmt570 = new System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode>();
            System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode> __temp_bluePopupDisappearSound568 = __temp_stmt570;
            ((Evtero.Scene.V3.AbstractNode)__temp_bluePopupDisappearSound569).FindByType<Evtero.Scene.V3.SoundPlayerNode>(__temp_bluePopupDisappearSound568);

            System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode> __temp_bluePopupDisappearSound571 = null;
            if ((((object)(__temp_bluePopupDisappearSound568)) == null))
            {
                __temp_bluePopupDisappearSound571 = new System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode>();
            }
            else
            {
                __temp_bluePopupDisappearSound571 = __temp_bluePopupDisappearSound568;
            }

            // Index 0 of the bluePopupDisappear list.
            this.bluePopupDisappearSound = __temp_bluePopupDisappearSound571[0];
            var __temp_bluePopupChanges573 = "bluePopupChanges";
            // The last targetList lookup.
            this.bluePopupChanges = ((Evtero.Scene.V3.ControlNode)(this.targetList.FindById<Evtero.Scene.V3.ControlNode>(__temp_bluePopupChanges573)));
            Evtero.Scene.V3.ControlNode __temp_bluePopupChangesSound575 = this.bluePopupChanges;
            System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode> __temp_stmt576 = new System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode>();
            System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode> __temp_bluePopupChangesSound574 = __temp_stmt576;
            ((Evtero.Scene.V3.AbstractNode)__temp_bluePopupChangesSound575).FindByType<Evtero.Scene.V3.SoundPlayerNode>(__temp_bluePopupChangesSound574);

            System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode> __temp_bluePopupChangesSound577 = null;
            if ((((object)(__temp_bluePopupChangesSound574)) == null))
            {
                __temp_bluePopupChangesSound577 = new System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode>();
            }
            else
            {
                __temp_bluePopupChangesSound577 = __temp_bluePopupChangesSound574;
            }

            // Stores the first player from bluePopupChanges.
            this.bluePopupChangesSound = __temp_bluePopupChangesSound577[0];
            var __temp_orbsBirthFromPlayer579 = "orbsBirthFromPlayer";
            // Begins two lookups inside orbs.
            this.orbsBirthFromPlayer = ((Evtero.Scene.V3.ControlNode)(this.orbs.FindById<Evtero.Scene.V3.ControlNode>(__temp_orbsBirthFromPlayer579)));
            Evtero.Scene.V3.ControlNode __temp_orbsBirthFromPlayerSound581 = this.orbsBirthFromPlayer;
            System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode> __temp_stmt582 = new System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode>();
            System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode> __temp_orbsBirthFromPlayerSound580 = __temp_stmt582;
            ((Evtero.Scene.V3.AbstractNode)__temp_orbsBirthFromPlayerSound581).FindByType<Evtero.Scene.V3.SoundPlayerNode>(__temp_orbsBirthFromPlayerSound580);

            System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode> __temp_orbsBirthFromPlayerSound583 = null;
            if ((((object)(__temp_orbsBirthFromPlayerSound580)) == null))
            {
                __temp_orbsBirthFromPlayerSound583 = new System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode>();
            }
            else
            {
                __temp_orbsBirthFromPlayerSound583 = __temp_orbsBirthFromPlayerSound580;
            }

            // Index 0 of the orbsBirthFromPlayer list.
            this.orbsBirthFromPlayerSound = __temp_orbsBirthFromPlayerSound583[0];
            var __temp_orbsAbsorbedInPlayerCell585 = "orbsAbsorbedInPlayerCell";
            // The second and last orbs lookup.
            this.orbsAbsorbedInPlayerCell = ((Evtero.Scene.V3.ControlNode)(this.orbs.FindById<Evtero.Scene.V3.ControlNode>(__temp_orbsAbsorbedInPlayerCell585)));
            Evtero.Scene.V3.ControlNode __temp_orbsAbsorbedInPlayerCellSound587 = this.orbsAbsorbedInPlayerCell;
            System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode> __temp_stmt588 = new System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode>();
            System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode> __temp_orbsAbsorbedInPlayerCellSound586 = __temp_stmt588;
            ((Evtero.Scene.V3.AbstractNode)__temp_orbsAbsorbedInPlayerCellSound587).FindByType<Evtero.Scene.V3.SoundPlayerNode>(__temp_orbsAbsorbedInPlayerCellSound586);

            System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode> __temp_orbsAbsorbedInPlayerCellSound589 = null;
            if ((((object)(__temp_orbsAbsorbedInPlayerCellSound586)) == null))
            {
                __temp_orbsAbsorbedInPlayerCellSound589 = new System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode>();
            }
            else
            {
                __temp_orbsAbsorbedInPlayerCellSound589 = __temp_orbsAbsorbedInPlayerCellSound586;
            }

            // The first player gathered from orbsAbsorbedInPlayerCell.
            this.orbsAbsorbedInPlayerCellSound = __temp_orbsAbsorbedInPlayerCellSound589[0];
            var __temp_handStrengthIncreases591 = "handStrengthIncreases";
            // Begins two lookups inside handStrength.
            this.handStrengthIncreases = ((Evtero.Scene.V3.ControlNode)(this.handStrength.FindById<Evtero.Scene.V3.ControlNode>(__temp_handStrengthIncreases591)));
            Evtero.Scene.V3.ControlNode __temp_handStrengthIncreasesSound593 = this.handStrengthIncreases;
            System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode> __temp_stmt594 = new System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode>();
            System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode> __temp_handStrengthIncreasesSound592 = __temp_stmt594;
            ((Evtero.Scene.V3.AbstractNode)__temp_handStrengthIncreasesSound593).FindByType<Evtero.Scene.V3.SoundPlayerNode>(__temp_handStrengthIncreasesSound592);

            System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode> __temp_handStrengthIncreasesSound595 = null;
            if ((((object)(__temp_handStrengthIncreasesSound592)) == null))
            {
                __temp_handStrengthIncreasesSound595 = new System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode>();
            }
            else
            {
                __temp_handStrengthIncreasesSound595 = __temp_handStrengthIncreasesSound592;
            }

            // Index 0 of the handStrengthIncreases list.
            this.handStrengthIncreasesSound = __temp_handStrengthIncreasesSound595[0];
            var __temp_handStrengthDecreases597 = "handStrengthDecreases";
            // The last handStrength lookup.
            this.handStrengthDecreases = ((Evtero.Scene.V3.ControlNode)(this.handStrength.FindById<Evtero.Scene.V3.ControlNode>(__temp_handStrengthDecreases597)));
            Evtero.Scene.V3.ControlNode __temp_handStrengthDecreasesSound599 = this.handStrengthDecreases;
            System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode> __temp_stmt600 = new System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode>();
            System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode> __temp_handStrengthDecreasesSound598 = __temp_stmt600;
            ((Evtero.Scene.V3.AbstractNode)__temp_handStrengthDecreasesSound599).FindByType<Evtero.Scene.V3.SoundPlayerNode>(__temp_handStrengthDecreasesSound598);

            System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode> __temp_handStrengthDecreasesSound601 = null;
            if ((((object)(__temp_handStrengthDecreasesSound598)) == null))
            {
                __temp_handStrengthDecreasesSound601 = new System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode>();
            }
            else
            {
                __temp_handStrengthDecreasesSound601 = __temp_handStrengthDecreasesSound598;
            }

            // Stores the first player collected for handStrengthDecreases.
            this.handStrengthDecreasesSound = __temp_handStrengthDecreasesSound601[0];
            // The id "buttonsAppears" also appears two blocks down. Only the group each search
            // runs on separates the two results.
            var __temp_buttonsAppears603 = "buttonsAppears";
            // Searched in actionButtonsActions, which was already used for the six action lookups
            // above.
            this.actionButtonsActionsbuttonsAppears = ((Evtero.Scene.V3.ControlNode)(this.actionButtonsActions.FindById<Evtero.Scene.V3.ControlNode>(__temp_buttonsAppears603)));
            Evtero.Scene.V3.ControlNode __temp_actionButtonsActionsbuttonsAppearsSound605 = this.actionButtonsActionsbuttonsAppears;
            System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode> __temp_stmt606 = new System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode>();
            System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode> __temp_actionButtonsActionsbuttonsAppearsSound604 = __temp_stmt606;
            ((Evtero.Scene.V3.AbstractNode)__temp_actionButtonsActionsbuttonsAppearsSound605).FindByType<Evtero.Scene.V3.SoundPlayerNode>(__temp_actionButtonsActionsbuttonsAppearsSound604);

            System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode> __temp_actionButtonsActionsbuttonsAppearsSound607 = null;
            if ((((object)(__temp_actionButtonsActionsbuttonsAppearsSound604)) == null))
            {
                __temp_actionButtonsActionsbuttonsAppearsSound607 = new System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode>();
            }
            else
            {
                __temp_actionButtonsActionsbuttonsAppearsSound607 = __temp_actionButtonsActionsbuttonsAppearsSound604;
            }

            // Index 0 of the list gathered from actionButtonsActionsbuttonsAppears.
            this.actionButtonsActionsbuttonsAppearsSound = __temp_actionButtonsActionsbuttonsAppearsSound607[0];
            // The same id string as above, now searched in showCards. Swapping the group here
            // would give both fields the same lookup.
            var __temp_buttonsAppears609 = "buttonsAppears";
            // Searched in showCards, which was already used for four lookups above.
            this.showCardsbuttonsAppears = ((Evtero.Scene.V3.ControlNode)(this.showCards.FindById<Evtero.Scene.V3.ControlNode>(__temp_buttonsAppears609)));
            Evtero.Scene.V3.ControlNode __temp_showCardsbuttonsAppearsSound611 = this.showCardsbuttonsAppears;
            System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode> __temp_stmt612 = new System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode>();
            System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode> __temp_showCardsbuttonsAppearsSound610 = __temp_stmt612;
            ((Evtero.Scene.V3.AbstractNode)__temp_showCardsbuttonsAppearsSound611).FindByType<Evtero.Scene.V3.SoundPlayerNode>(__temp_showCardsbuttonsAppearsSound610);

            System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode> __temp_showCardsbuttonsAppearsSound613 = null;
            if ((((object)(__temp_showCardsbuttonsAppearsSound610)) == null))
            {
                __temp_showCardsbuttonsAppearsSound613 = new System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode>();
            }
            else
            {
                __temp_showCardsbuttonsAppearsSound613 = __temp_showCardsbuttonsAppearsSound610;
            }

            // Stores the first player from showCardsbuttonsAppears. This is the last field
            // assigned in the method.
            this.showCardsbuttonsAppearsSound = __temp_showCardsbuttonsAppearsSound613[0];
            // The base class's initializeComponents runs only after every field above is assigned.
            // If any earlier lookup or indexing throws, it is never reached.
            base.initializeComponents();
        }
    }
}
