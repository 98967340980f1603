/*
 * Holds the English user-interface text as public static strings, one per message. They cover
 * error popups, poker actions and hand names, settings labels, notifications, league progress,
 * purchases, social features, connection and ban notices, and table headers. A static constructor
 * assigns the values once, before the class is first used, so readers just read the fields.
 * Several values contain positional placeholders such as {0} and {1} that the caller fills in, and
 * a few contain literal line breaks. The instance constructors do nothing. The fields are public
 * and not readonly, so any code can replace a text at run time.
 */
using System;
using haxe.lang;

namespace lorvinor.text.generated
{
    public class LocalizedText_en : HxObject
    {
		/// <summary>
		/// Generic title and button text shared by error dialogs. Assigning a new value here
		/// changes the text for every later reader in the program.
		/// </summary>
		public static string defaultErrorPopupTitle;
		public static string defaultOkButtonTitle;
		public static string serverErrorGeneralPopupTitle;
		/// <summary>
		/// The first two messages concern the config selection file and the third concerns a single
		/// config. None of the three has a placeholder.
		/// </summary>
		public static string configSelectionLoadError;
		public static string configSelectionParseError;
		public static string configParseError;
		/// <summary>
		/// This field and buyInErrorPopupGeneralMessage get identical text but are separate fields,
		/// so changing one leaves the other as it was.
		/// </summary>
		public static string errorOnJoinTableByGameId;
		public static string buyInErrorPopupGeneralMessage;
		public static string notEnoughChipsErrorPopupTitle;
		public static string notEnoughChipsErrorPopupMessage;
		public static string facebookErrorPopupTitle;
		public static string facebookErrorLoginCanceledMessage;
		public static string facebookLoginErrorRetryMessage;
		public static string gameRequestGeneralErrorMessage;
		public static string leavingTablePopupTitle;
		public static string leavingTablePopupMessage;
		public static string leavingTablePopupConfirmButton;
		/// <summary>
		/// The "Cancell" spelling is part of this identifier and the other cancel-button names, so
		/// references must use it exactly as written.
		/// </summary>
		public static string leavingTablePopupCancellButton;
		public static string roundInProgressPopupTitle;
		public static string roundInProgressLeavePopupMessage;
		public static string roundInProgressLeaveConfirmButton;
		public static string roundInProgressLeaveCancellButton;
		public static string inviteFriendMessageSubject;
		public static string inviteFriendMessageBody;
		public static string updateLobbyGeneralErrorMessage;
		public static string gettingSpecialBonusGeneralErrorMessage;
		public static string collectingRewardGeneralErrorMessage;
		/// <summary>
		/// Labels for pre-selected actions. CHECK/FOLD and CALL ANY exist only in this group.
		/// </summary>
		public static string delayedActionCheckFold;
		public static string delayedActionCheck;
		public static string delayedActionFold;
		public static string delayedActionCall;
		public static string delayedActionCallAny;
		public static string delayedActionAllIn;
		public static string delayedActionRaise;
		public static string delayedActionBet;
		/// <summary>
		/// Labels for actions taken immediately. This group adds the two blinds and LEAVE, and
		/// repeats the shared action words in fields of its own, so the two groups can differ.
		/// </summary>
		public static string liveActionCall;
		public static string liveActionCheck;
		public static string liveActionFold;
		public static string liveActionRaise;
		public static string liveActionAllIn;
		public static string liveActionBet;
		public static string liveActionSmallBlind;
		public static string liveActionBigBlind;
		public static string liveActionLeave;
		/// <summary>
		/// Separator placed between action names. Its leading and trailing spaces are part of the
		/// value.
		/// </summary>
		public static string callToActionTooltipActionsDelimiter;
		/// <summary>
		/// Ten hand names, declared from the weakest (high card) to the strongest (royal flush).
		/// </summary>
		public static string handNameHighCard;
		public static string handNameOnePair;
		public static string handNameTwoPairs;
		public static string handNameThreeOfAKind;
		public static string handNameStraight;
		public static string handNameFlush;
		public static string handNameFullHouse;
		public static string handNameFourOfAKind;
		public static string handNameStraightFlush;
		public static string handNameRoyalFlush;
		public static string handStrength;
		/// <summary>
		/// Settings labels. The mobile-notifications value is an uppercase heading, while the
		/// toggle labels around it are mixed case.
		/// </summary>
		public static string settingsPopupSoundsLabel;
		public static string settingsPopupVibrateLabel;
		public static string settingsPopupAutoTopOffLabel;
		public static string settingsPopupAutoReBuyLabel;
		public static string settingsPopupNotificationsMobileLabel;
		public static string settingsPopupNotificationsFriendsPlayingLabel;
		public static string settingsPopupNotificationsLeagueUpdatesLabel;
		public static string settingsPopupNotificationsMegaBonusLabel;
		public static string settingsPopupNotificationsSoundLabel;
		/// <summary>
		/// Mega bonus texts. Two of the notification lines begin with a {0} placeholder, and one
		/// has none.
		/// </summary>
		public static string megaBonusTimerEndedNotificationText;
		public static string megaBonusTimerEndedNoMissionsNotificationText;
		public static string megaBonusReadyNotificationText;
		public static string megaBonusLoadingIssuePopupTitle;
		public static string megaBonusLoadingIssuePopupDescription;
		public static string confirmSignOutPopupTitle;
		public static string confirmSignOutPopupDescription;
		public static string confirmSignOutPopupPositiveButtonLabel;
		public static string confirmSignOutPopupNegativeButtonLabel;
		public static string loginWithFacebookPopupTitle;
		public static string loginWithFacebookPopupDescription;
		public static string loginWithFacebookPopupPositiveButtonLabel;
		public static string collectRewardErrorMessage;
		public static string ageLimitPopupErrorHeader;
		public static string ageLimitPopupErrorMessage;
		public static string optionalUpdatePopupHeader;
		public static string optionalUpdatePopupMessage;
		public static string optionalUpdatePopupUpdateButton;
		public static string forceUpdatePopupHeader;
		public static string forceUpdatePopupMessage;
		public static string forceUpdatePopupUpdateButton;
		public static string purchaseNotChargedErrorMessage;
		public static string purchaseTimeoutErrorMessage;
		public static string purchaseErrorMessage;
		public static string purchaseNotAvailableErrorMessage;
		public static string exitGamePopupHeader;
		public static string exitGamePopupMessage;
		public static string exitGamePopupConfirmButton;
		public static string exitGamePopupCancellButton;
		public static string inviteFriendsBonusPopupHeader;
		public static string inviteFriendsBonusPopupMessage;
		/// <summary>
		/// League progress text comes in title and message pairs, with the placeholder, when there
		/// is one, in the message.
		/// </summary>
		public static string leagueProgressWinPointsTitle;
		public static string leagueProgressWinPointsMessage;
		public static string leagueProgressYouHaveBeenPassedTitle;
		public static string leagueProgressYouHaveBeenPassedMessage;
		public static string leagueProgressYouHavePassedPlayersTitle;
		public static string leagueProgressYouHavePassedPlayersDefaultMessage;
		public static string leagueProgressYouHavePassedOnePlayersMessage;
		public static string leagueProgressYouHavePassedManyPlayersMessage;
		public static string leagueProgressZoneUpdateTitle;
		public static string leagueProgressZoneUpdateMessage;
		public static string leagueProgressPromotionZone;
		public static string leagueProgressSafeZone;
		public static string leagueProgressTopPositionTitle;
		public static string leagueProgressFirstPosition;
		public static string leagueProgressSecondPosition;
		public static string leagueProgressThirdPosition;
		public static string leagueDivision;
		/// <summary>
		/// Purchase prompt pieces. Neither the prefix nor the postfix values have a leading or
		/// trailing space, so joining them with an amount needs spaces added.
		/// </summary>
		public static string fastPurchaseMinimumAmountForGameBuyInPrefix;
		public static string fastPurchaseMinimumAmountForInAppActionPrefix;
		public static string fastPurchaseMinimumAmountForGameBuyInPostfix;
		public static string fastPurchaseMinimumAmountForInAppActionPostfix;
		public static string fastPurchasePrice;
		public static string fastPurchaseChipsCount;
		/// <summary>
		/// Five loading lines, numbered 1 to 5 in their names.
		/// </summary>
		public static string splashProgressText1;
		public static string splashProgressText2;
		public static string splashProgressText3;
		public static string splashProgressText4;
		public static string splashProgressText5;
		public static string networkErrorDefaultTitle;
		public static string networkErrorDefaultMessage;
		public static string multisessionErrorTitle;
		public static string multisessionErrorMessage;
		public static string advertisementRewardMessage;
		public static string advertisementPaymentItemTitle;
		public static string giftViewAllButtonCollect;
		public static string giftViewAllButtonSend;
		public static string giftViewAllButtonCollectSend;
		public static string socialFriendsTabTitle;
		public static string socialFriendsTabErrorMessage;
		public static string socialGiftsTabTitle;
		public static string socialGiftsTabErrorMessage;
		public static string socialInvitesTabTitle;
		public static string socialInvitesTabErrorMessage;
		public static string socialCommonError;
		public static string socialRequestFriendCommonError;
		/// <summary>
		/// The "ToMany" spelling is part of these two identifiers.
		/// </summary>
		public static string socialYouToManyFriendsError;
		public static string socialRequestedToManyFriendsError;
		public static string socialConfirmFriendError;
		public static string socialCreateAndSendGiftError;
		public static string socialCollectGiftError;
		public static string socialCollectAllGiftsError;
		public static string socialCollectPromoRewardError;
		public static string defaultCouponCollectTitle;
		public static string defaultCouponCollectMessage;
		public static string collectRedeemedGiftErrorTitle;
		public static string collectRedeemedGiftErrorMessage;
		public static string getInviteSettingsErrorBody;
		public static string giftAppRequestTitle;
		public static string giftAppRequestBody;
		public static string maintenancePopupTitle;
		public static string maintenancePopupBody;
		public static string connectionLostPopupTitle;
		public static string connectionLostPopupDescription;
		public static string connectionLostPopupButtonName;
		public static string welcomeBonusGreetingLineWithName;
		public static string welcomeBonusGreetingLineWithoutName;
		public static string dailyStreakFiveDays;
		public static string inviteFriendsMessage;
		public static string inviteFriendsMessageTitle;
		public static string inviteFriendsMessageOtherTitle;
		public static string profilePopupLoadingErrorMessage;
		public static string profilePopupPhotoEditingErrorMessage;
		public static string preRegisterPopupEmailValidationMessageTitle;
		public static string preRegisterPopupEmailValidationMessageDescription;
		public static string videoPlayingGenericError;
		public static string userBannedPopupTitle;
		public static string userBannedPopupDescription;
		public static string userBannedPopupButtonLabel;
		/// <summary>
		/// Format strings for the time-left and table header texts. Each one takes at least one
		/// placeholder.
		/// </summary>
		public static string leftTimeFormat;
		public static string tableHeaderLeagueLockText;
		public static string tableMinBuyIn;
		public static string tableBuyIn;
		public static string emptyLeagueDataError;
		public static string collectCrownsErrorAtLeagueEnd;
		public static string playoffsComingSoonText;
		public static string playoffsNextEventTitle;
		public static string playoffsHappeningNowTitle;
		public static string playoffsPrizePoolTitle;

    	/// <summary>
    	/// Runs once before the first use of the class and fills the fields with English text. A
    	/// declared field that is not assigned here stays null.
    	/// </summary>
    	static LocalizedText_en()
        {
			defaultErrorPopupTitle = "Oops...";
			defaultOkButtonTitle = "OK";
			serverErrorGeneralPopupTitle = "Server Error";
			configSelectionLoadError = "Error occurred on load file with configs.Reload App.";
			configSelectionParseError = "Error occurred on parse file with configs.Fix content.";
			configParseError = "Error occurred on load and parse config.";
			errorOnJoinTableByGameId = "Please try to buy in once again.";
			buyInErrorPopupGeneralMessage = "Please try to buy in once again.";
			notEnoughChipsErrorPopupTitle = "NOT ENOUGH CHIPS";
			notEnoughChipsErrorPopupMessage = "You don't have enough chips to join this table.";
			facebookErrorPopupTitle = "Facebook Error";
			facebookErrorLoginCanceledMessage = "Login cancelled";
			facebookLoginErrorRetryMessage = "There seems to be an issue logging in. Please check your internet and try again.";
			gameRequestGeneralErrorMessage = "There seems to be an issue with your table. Press OK to continue.";
			leavingTablePopupTitle = "LEAVING THE TABLE";
			leavingTablePopupMessage = "Are you sure you want to cash out?";
			leavingTablePopupConfirmButton = "YES";
			leavingTablePopupCancellButton = "NO";
			roundInProgressPopupTitle = "ROUND IN PROGRESS";
			roundInProgressLeavePopupMessage = "You're in the middle of a hand, are you sure you want to leave?";
			roundInProgressLeaveConfirmButton = "YES";
			roundInProgressLeaveCancellButton = "NO";
			inviteFriendMessageSubject = "VelvaDex";
			inviteFriendMessageBody = "I've been playing this game a lot recently!";
			updateLobbyGeneralErrorMessage = "An error occurred while reloading lobby.";
			gettingSpecialBonusGeneralErrorMessage = "There seems to be an issue getting your special bonus. Please try again.";
			collectingRewardGeneralErrorMessage = "There was an error collecting your reward. Please try again.";
			delayedActionCheckFold = "CHECK/FOLD";
			delayedActionCheck = "CHECK";
			delayedActionFold = "FOLD";
			delayedActionCall = "CALL";
			delayedActionCallAny = "CALL ANY";
			delayedActionAllIn = "ALL IN";
			delayedActionRaise = "RAISE";
			delayedActionBet = "BET";
			liveActionCall = "CALL";
			liveActionCheck = "CHECK";
			liveActionFold = "FOLD";
			liveActionRaise = "RAISE";
			liveActionAllIn = "ALL IN";
			liveActionBet = "BET";
			liveActionSmallBlind = "S. BLIND";
			liveActionBigBlind = "B. BLIND";
			liveActionLeave = "LEAVE";
			// Joining CALL and RAISE with this value gives "CALL OR RAISE".
			callToActionTooltipActionsDelimiter = " OR ";
			handNameHighCard = "HIGH CARD";
			handNameOnePair = "PAIR";
			handNameTwoPairs = "2 PAIRS";
			handNameThreeOfAKind = "3 OF A KIND";
			handNameStraight = "STRAIGHT";
			handNameFlush = "FLUSH";
			handNameFullHouse = "FULL HOUSE";
			handNameFourOfAKind = "4 OF A KIND";
			handNameStraightFlush = "STRAIGHT FLUSH";
			handNameRoyalFlush = "ROYAL FLUSH";
			handStrength = "HAND STRENGTH";
			settingsPopupSoundsLabel = "Sounds";
			settingsPopupVibrateLabel = "Vibrate";
			settingsPopupAutoTopOffLabel = "Auto Top-Off";
			settingsPopupAutoReBuyLabel = "Auto Re-buy";
			settingsPopupNotificationsMobileLabel = "PUSH NOTIFICATIONS";
			settingsPopupNotificationsFriendsPlayingLabel = "Friends Playing";
			settingsPopupNotificationsLeagueUpdatesLabel = "League Updates";
			settingsPopupNotificationsMegaBonusLabel = "Mega Bonus";
			settingsPopupNotificationsSoundLabel = "Notification Sound";
			// Takes two placeholders: {0} for the name and {1} for the hand count. Substituting a
			// name and 5 gives "<name>, play 5 hands to UNLOCK your MEGA BONUS. Play now!".
			megaBonusTimerEndedNotificationText = "{0}, play {1} hands to UNLOCK your MEGA BONUS. Play now!";
			megaBonusTimerEndedNoMissionsNotificationText = "Your MEGA BONUS is ready! Come spin to win FREE CHIPS!";
			// A single {0} before the comma. Substituting a name gives "<name>, your MEGA BONUS is
			// now ready!".
			megaBonusReadyNotificationText = "{0}, your MEGA BONUS is now ready!";
			// Same value as defaultErrorPopupTitle, but held in its own field.
			megaBonusLoadingIssuePopupTitle = "Oops...";
			megaBonusLoadingIssuePopupDescription = "There seems to be an issue loading the Mega Bonus. Please try again.";
			confirmSignOutPopupTitle = "Are you sure?";
			confirmSignOutPopupDescription = "You'll miss out on a lot of very cool stuff";
			confirmSignOutPopupPositiveButtonLabel = "SIGN OUT";
			confirmSignOutPopupNegativeButtonLabel = "CANCEL";
			loginWithFacebookPopupTitle = "Login with facebook";
			loginWithFacebookPopupDescription = "This device is already connected with a facebook account. Please login with Facebook";
			loginWithFacebookPopupPositiveButtonLabel = "LOGIN";
			collectRewardErrorMessage = "There was an error collecting your reward.";
			ageLimitPopupErrorHeader = "AGE LIMIT";
			ageLimitPopupErrorMessage = "Minimum age is required to turn on the HEAT";
			optionalUpdatePopupHeader = "New Update!";
			optionalUpdatePopupMessage = "New game features await you in the new version!";
			optionalUpdatePopupUpdateButton = "Update Now";
			forceUpdatePopupHeader = "Update is available!";
			forceUpdatePopupMessage = "Good news! A new version of the game is available.";
			forceUpdatePopupUpdateButton = "Update";
			purchaseNotChargedErrorMessage = "You were in the middle of a purchase, but it did not go through. You were not charged. Please try again.";
			purchaseTimeoutErrorMessage = "Your purchase is in progress but is taken longer than usual. You'll be notified when it's been completed.";
			purchaseErrorMessage = "You were in the middle of a purchase, but it did not go through. Please try again.";
			purchaseNotAvailableErrorMessage = "It is impossible to make payments with this device. Please check device configuration and try again.";
			exitGamePopupHeader = "EXITING THE GAME";
			exitGamePopupMessage = "Are you sure you want to quit the game?";
			exitGamePopupConfirmButton = "YES";
			exitGamePopupCancellButton = "NO";
			inviteFriendsBonusPopupHeader = "Invite friend bonus";
			// The placeholder follows a single space, so substituting 500 gives "Bonus received
			// 500".
			inviteFriendsBonusPopupMessage = "Bonus received {0}";
			leagueProgressWinPointsTitle = "You've won";
			// Substituting 120 gives "120 PTS!". The words that go before it are in the title on
			// the previous line.
			leagueProgressWinPointsMessage = "{0} PTS!";
			leagueProgressYouHaveBeenPassedTitle = "You've been";
			leagueProgressYouHaveBeenPassedMessage = "PASSED!";
			leagueProgressYouHavePassedPlayersTitle = "You've just passed";
			// Starts with two spaces and has no placeholder.
			leagueProgressYouHavePassedPlayersDefaultMessage = "  PLAYER!";
			// A count of exactly one has its own fixed text. Only the plural form on the next line
			// takes {0}, so 3 gives "3 PLAYERS!".
			leagueProgressYouHavePassedOnePlayersMessage = "1 PLAYER!";
			leagueProgressYouHavePassedManyPlayersMessage = "{0} PLAYERS!";
			leagueProgressZoneUpdateTitle = "You're now in the";
			// Substituting the PROMOTION value below gives "PROMOTION ZONE!". Substituting SAFE
			// gives "SAFE ZONE!".
			leagueProgressZoneUpdateMessage = "{0} ZONE!";
			leagueProgressPromotionZone = "PROMOTION";
			leagueProgressSafeZone = "SAFE";
			leagueProgressTopPositionTitle = "You're now in position for";
			leagueProgressFirstPosition = "GOLD!";
			leagueProgressSecondPosition = "SILVER!";
			leagueProgressThirdPosition = "BRONZE!";
			leagueDivision = "DIVISION";
			fastPurchaseMinimumAmountForGameBuyInPrefix = "You need at least";
			fastPurchaseMinimumAmountForInAppActionPrefix = "You need at least";
			fastPurchaseMinimumAmountForGameBuyInPostfix = "to enter this table";
			fastPurchaseMinimumAmountForInAppActionPostfix = "to make this action";
			// Substituting a price string before the chips line gives, for example, "FOR 4.99".
			// The next line with 1000 gives "1000 CHIPS".
			fastPurchasePrice = "FOR {0}";
			fastPurchaseChipsCount = "{0} CHIPS";
			splashProgressText1 = "Loading the arenas...";
			splashProgressText2 = "Setting up the tables...";
			splashProgressText3 = "Updating league stats...";
			splashProgressText4 = "Ready to compete?";
			splashProgressText5 = "Let's go!";
			networkErrorDefaultTitle = "CONNECTION INTERRUPTED";
			networkErrorDefaultMessage = "Please refresh to continue playing!";
			multisessionErrorTitle = "Let's Play!";
			multisessionErrorMessage = "Multiple sessions have been started using your account. Please refresh to hit the tables!";
			advertisementRewardMessage = "GOOD JOB!";
			advertisementPaymentItemTitle = "WATCH VIDEO";
			giftViewAllButtonCollect = "COLLECT ALL";
			giftViewAllButtonSend = "SEND ALL";
			giftViewAllButtonCollectSend = "COLLECT / SEND ALL";
			socialFriendsTabTitle = "FRIENDS";
			socialFriendsTabErrorMessage = "There seems to be an issue. Please try again.";
			socialGiftsTabTitle = "GIFTS";
			socialGiftsTabErrorMessage = "There seems to be an issue. Please try again.";
			socialInvitesTabTitle = "INVITE YOUR FRIENDS";
			socialInvitesTabErrorMessage = "There seems to be an issue. Please try again.";
			socialCommonError = "There seems to be an issue. Please try again.";
			socialRequestFriendCommonError = "There seems to be an issue adding a friend. Please try again.";
			socialYouToManyFriendsError = "You have already reached your friend limit.";
			socialRequestedToManyFriendsError = "This player has reached their friend limit.";
			socialConfirmFriendError = "There seems to be an issue confirming this friend. Please try again.";
			socialCreateAndSendGiftError = "There seems to be an issue sending this gift. Please try again.";
			socialCollectGiftError = "There seems to be an issue collecting this gift. Please try again.";
			socialCollectAllGiftsError = "There seems to be an issue collecting gifts. Please try again.";
			socialCollectPromoRewardError = "There seems to be an issue collecting rewards. Please try again.";
			defaultCouponCollectTitle = "FREE CHIPS";
			defaultCouponCollectMessage = "Collect your Free Chips and hit the tables now!";
			collectRedeemedGiftErrorTitle = "GIFT ALREADY REDEEMED";
			collectRedeemedGiftErrorMessage = "We see that you have already collected this gift. Please find a different gift to collect.";
			getInviteSettingsErrorBody = "Error on get Invite Settings";
			// The trailing space after the exclamation mark is part of the value.
			giftAppRequestTitle = "You just got a Gift! ";
			giftAppRequestBody = "Come collect your free gift and hit the tables!";
			maintenancePopupTitle = "Under Maintenance";
			maintenancePopupBody = "We are currently running maintenance to make VelvaDex better. Come back soon!";
			connectionLostPopupTitle = "INTERNET CONNECTION LOST";
			// The \n splits the description into two lines wherever the text control honours
			// newlines.
			connectionLostPopupDescription = "Oops, the internet connection was lost.\nPlease click below to reconnect.";
			connectionLostPopupButtonName = "Reconnect";
			// With a name, {0} follows WELCOME and a space. The next field is the same greeting
			// without a placeholder.
			welcomeBonusGreetingLineWithName = "WELCOME {0}";
			welcomeBonusGreetingLineWithoutName = "WELCOME";
			dailyStreakFiveDays = "5 DAYS";
			inviteFriendsMessage = "Come play";
			// Uses the typographic ’ apostrophe, unlike the straight ' in the other values.
			inviteFriendsMessageTitle = "Let’s play VelvaDex";
			inviteFriendsMessageOtherTitle = "Invite your friends to VelvaDex!";
			profilePopupLoadingErrorMessage = "We couldn't load this player profile, please try again.";
			profilePopupPhotoEditingErrorMessage = "Please try to change your profile picture later.";
			preRegisterPopupEmailValidationMessageTitle = "INVALID E-MAIL";
			preRegisterPopupEmailValidationMessageDescription = "Please try again";
			videoPlayingGenericError = "Video playback error.";
			userBannedPopupTitle = "Uh-oh!";
			userBannedPopupDescription = "You were banned from VelvaDex either because you requested it or because you violated our terms and conditions. If you have any questions, please contact support.";
			userBannedPopupButtonLabel = "CLOSE";
			// {0} is days and {1} is hours, so 2 and 5 give "2d 5h left".
			leftTimeFormat = "{0}d {1}h left";
			// Substituting GOLD gives "REACH GOLD LEAGUE TO UNLOCK".
			tableHeaderLeagueLockText = "REACH {0} LEAGUE TO UNLOCK";
			// Substituting 1,000 gives "Min Buy-in 1,000". The plain buy-in line on the next line
			// works the same way.
			tableMinBuyIn = "Min Buy-in {0}";
			tableBuyIn = "Buy-in {0}";
			emptyLeagueDataError = "There seems to be an issue loading the league data. Please try again.";
			// The \n breaks the message after the first sentence fragment, so it shows on two
			// lines.
			collectCrownsErrorAtLeagueEnd = "YOUR CROWN PRIZE IS WAITING\nIN THE GIFT CENTER";
			playoffsComingSoonText = "COMING SOON";
			playoffsNextEventTitle = "NEXT EVENT:";
			playoffsHappeningNowTitle = "HAPPENING NOW:";
			playoffsPrizePoolTitle = "GUARANTEED PRIZE POOL:";
        }

        /// <summary>
        /// Does nothing. All text is static, so creating an instance changes no field.
        /// </summary>
        public LocalizedText_en(EmptyObject empty)
        {
        }

        /// <summary>
        /// Calls an empty initialiser. An instance carries no text of its own, and the static
        /// fields are read through the class.
        /// </summary>
        public LocalizedText_en()
        {
            LocalizedText_en.__hx_ctor_pf_text_generated_LocalizedText_en(this);
        }

        public static void __hx_ctor_pf_text_generated_LocalizedText_en(global::lorvinor.text.generated.LocalizedText_en __hx_this)
        {
        }
    }
}
