using sydenor.common.ui;
using hxautofac;
using Evtero.Events;
using Evtero.Fsm;
using Evtero.Scene.V3;
using Evtero.Scene.V3.Widgets;


namespace heat.views.lobby.games
{
    /// <summary>
    /// This class contains state transition methods for SceneView.
    /// </summary>
    public partial class SceneView : UIControl, IInjectable
    {
        #region Event Methods

        /// <summary>
        /// Sends spades to usershowCardscard1.
        /// </summary>
        public virtual void usershowCardscard1_Spades()
        {
            // The suit is passed only as the string payload of a ParamEvent. The string must match
            // an event name that this element's state machine knows, because no constant or enum
            // ties the two together. A new event object is created on every call.
            usershowCardscard1.StateMachine.SendEvent(new ParamEvent<string>( "spades" ));
        }

        /// <summary>
        /// Sends clubs to usershowCardscard1.
        /// </summary>
        public virtual void usershowCardscard1_Clubs()
        {
            // usershowCardscard1 has only spades and clubs methods here, while usershowCardscard0
            // also has hearts and diamonds. Callers can only reach the suits that have a method.
            usershowCardscard1.StateMachine.SendEvent(new ParamEvent<string>( "clubs" ));
        }

        /// <summary>
        /// Sends hearts to usershowCardscard0.
        /// </summary>
        public virtual void usershowCardscard0_Hearts()
        {
            // card0 and card1 are separate fields, so the suit of one card is sent independently
            // of the other.
            usershowCardscard0.StateMachine.SendEvent(new ParamEvent<string>( "hearts" ));
        }

        /// <summary>
        /// Sends diamonds to usershowCardscard0.
        /// </summary>
        public virtual void usershowCardscard0_Diamonds()
        {
            usershowCardscard0.StateMachine.SendEvent(new ParamEvent<string>( "diamonds" ));
        }

        /// <summary>
        /// Sends spades to usershowCardscard0.
        /// </summary>
        public virtual void usershowCardscard0_Spades()
        {
            usershowCardscard0.StateMachine.SendEvent(new ParamEvent<string>( "spades" ));
        }

        /// <summary>
        /// Sends clubs to usershowCardscard0.
        /// </summary>
        public virtual void usershowCardscard0_Clubs()
        {
            usershowCardscard0.StateMachine.SendEvent(new ParamEvent<string>( "clubs" ));
        }

        /// <summary>
        /// Sends empty_show_button to showCardBtnCont.
        /// </summary>
        public virtual void showCardBtnCont_EmptyShowButton()
        {
            // The strings sent to showCardBtnCont are "empty_show_button", "show" and "hide".
            // "empty_show_button" is a different name from the plain "empty" that the raise
            // controls use.
            showCardBtnCont.StateMachine.SendEvent(new ParamEvent<string>( "empty_show_button" ));
        }

        /// <summary>
        /// Sends show to showCardBtnCont.
        /// </summary>
        public virtual void showCardBtnCont_Show()
        {
            showCardBtnCont.StateMachine.SendEvent(new ParamEvent<string>( "show" ));
        }

        /// <summary>
        /// Sends hide to showCardBtnCont.
        /// </summary>
        public virtual void showCardBtnCont_Hide()
        {
            showCardBtnCont.StateMachine.SendEvent(new ParamEvent<string>( "hide" ));
        }

        /// <summary>
        /// Sends up to btnShowCard.
        /// </summary>
        public virtual void btnShowCard_Up()
        {
            // The same "up" string also goes to btnPromotion, btnPromotionPopup, btnAction,
            // btnAllIn and the action and raise-amount buttons. Each is sent only to the element
            // named in its method.
            btnShowCard.StateMachine.SendEvent(new ParamEvent<string>( "up" ));
        }

        /// <summary>
        /// Sends empty to firstSessionBtnsIndicators.
        /// </summary>
        public virtual void firstSessionBtnsIndicators_Empty()
        {
            firstSessionBtnsIndicators.StateMachine.SendEvent(new ParamEvent<string>( "empty" ));
        }

        /// <summary>
        /// Sends show_btns_indicator to firstSessionBtnsIndicators.
        /// </summary>
        public virtual void firstSessionBtnsIndicators_ShowBtnsIndicator()
        {
            // "show_btns_indicator", "cycle_btns_indicator" and "hide_btns_indicator" all carry
            // the "_btns_indicator" suffix. Only "empty" is sent without it.
            firstSessionBtnsIndicators.StateMachine.SendEvent(new ParamEvent<string>( "show_btns_indicator" ));
        }

        /// <summary>
        /// Sends cycle_btns_indicator to firstSessionBtnsIndicators.
        /// </summary>
        public virtual void firstSessionBtnsIndicators_CycleBtnsIndicator()
        {
            firstSessionBtnsIndicators.StateMachine.SendEvent(new ParamEvent<string>( "cycle_btns_indicator" ));
        }

        /// <summary>
        /// Sends hide_btns_indicator to firstSessionBtnsIndicators.
        /// </summary>
        public virtual void firstSessionBtnsIndicators_HideBtnsIndicator()
        {
            firstSessionBtnsIndicators.StateMachine.SendEvent(new ParamEvent<string>( "hide_btns_indicator" ));
        }

        /// <summary>
        /// Sends promotion_empty to promotion.
        /// </summary>
        public virtual void promotion_PromotionEmpty()
        {
            promotion.StateMachine.SendEvent(new ParamEvent<string>( "promotion_empty" ));
        }

        /// <summary>
        /// Sends promotion_show to promotion.
        /// </summary>
        public virtual void promotion_PromotionShow()
        {
            promotion.StateMachine.SendEvent(new ParamEvent<string>( "promotion_show" ));
        }

        /// <summary>
        /// Sends promotion_static to promotion.
        /// </summary>
        public virtual void promotion_PromotionStatic()
        {
            promotion.StateMachine.SendEvent(new ParamEvent<string>( "promotion_static" ));
        }

        /// <summary>
        /// Sends promotion_hide to promotion.
        /// </summary>
        public virtual void promotion_PromotionHide()
        {
            promotion.StateMachine.SendEvent(new ParamEvent<string>( "promotion_hide" ));
        }

        /// <summary>
        /// Sends promotion_hide_completed to promotion.
        /// </summary>
        public virtual void promotion_PromotionHideCompleted()
        {
            // "promotion_hide_completed" is a separate event from "promotion_hide". A caller that
            // needs both must send them in two calls.
            promotion.StateMachine.SendEvent(new ParamEvent<string>( "promotion_hide_completed" ));
        }

        /// <summary>
        /// Sends promotion_mission_completed to promotion.
        /// </summary>
        public virtual void promotion_PromotionMissionCompleted()
        {
            promotion.StateMachine.SendEvent(new ParamEvent<string>( "promotion_mission_completed" ));
        }

        /// <summary>
        /// Sends promotion_tooltip_show to promotion.
        /// </summary>
        public virtual void promotion_PromotionTooltipShow()
        {
            promotion.StateMachine.SendEvent(new ParamEvent<string>( "promotion_tooltip_show" ));
        }

        /// <summary>
        /// Sends promotion_tooltip_hide to promotion.
        /// </summary>
        public virtual void promotion_PromotionTooltipHide()
        {
            promotion.StateMachine.SendEvent(new ParamEvent<string>( "promotion_tooltip_hide" ));
        }

        /// <summary>
        /// Sends cashback_reward_tooltip_show to promotion.
        /// </summary>
        public virtual void promotion_CashbackRewardTooltipShow()
        {
            // The cashback and new-record tooltip events go to the same promotion state machine as
            // the promotion_* banner events. Every name sent here must exist in that one machine.
            promotion.StateMachine.SendEvent(new ParamEvent<string>( "cashback_reward_tooltip_show" ));
        }

        /// <summary>
        /// Sends cashback_reward_tooltip_hide to promotion.
        /// </summary>
        public virtual void promotion_CashbackRewardTooltipHide()
        {
            promotion.StateMachine.SendEvent(new ParamEvent<string>( "cashback_reward_tooltip_hide" ));
        }

        /// <summary>
        /// Sends cashback_reward_collect to promotion.
        /// </summary>
        public virtual void promotion_CashbackRewardCollect()
        {
            promotion.StateMachine.SendEvent(new ParamEvent<string>( "cashback_reward_collect" ));
        }

        /// <summary>
        /// Sends cashback_reward_mini to promotion.
        /// </summary>
        public virtual void promotion_CashbackRewardMini()
        {
            promotion.StateMachine.SendEvent(new ParamEvent<string>( "cashback_reward_mini" ));
        }

        /// <summary>
        /// Sends new_record_tooltip_show to promotion.
        /// </summary>
        public virtual void promotion_NewRecordTooltipShow()
        {
            promotion.StateMachine.SendEvent(new ParamEvent<string>( "new_record_tooltip_show" ));
        }

        /// <summary>
        /// Sends new_record_tooltip_hide to promotion.
        /// </summary>
        public virtual void promotion_NewRecordTooltipHide()
        {
            promotion.StateMachine.SendEvent(new ParamEvent<string>( "new_record_tooltip_hide" ));
        }

        /// <summary>
        /// Sends tooltip_bubble_show to promotion.
        /// </summary>
        public virtual void promotion_TooltipBubbleShow()
        {
            // Like the other tooltip events, this goes to the promotion element rather than to a
            // separate tooltip field.
            promotion.StateMachine.SendEvent(new ParamEvent<string>( "tooltip_bubble_show" ));
        }

        /// <summary>
        /// Sends tooltip_bubble_hide to promotion.
        /// </summary>
        public virtual void promotion_TooltipBubbleHide()
        {
            promotion.StateMachine.SendEvent(new ParamEvent<string>( "tooltip_bubble_hide" ));
        }

        /// <summary>
        /// Sends tooltip_banner_show to promotion.
        /// </summary>
        public virtual void promotion_TooltipBannerShow()
        {
            promotion.StateMachine.SendEvent(new ParamEvent<string>( "tooltip_banner_show" ));
        }

        /// <summary>
        /// Sends tooltip_banner_hide to promotion.
        /// </summary>
        public virtual void promotion_TooltipBannerHide()
        {
            promotion.StateMachine.SendEvent(new ParamEvent<string>( "tooltip_banner_hide" ));
        }

        /// <summary>
        /// Sends timer_empty to promotionTimer.
        /// </summary>
        public virtual void promotionTimer_TimerEmpty()
        {
            promotionTimer.StateMachine.SendEvent(new ParamEvent<string>( "timer_empty" ));
        }

        /// <summary>
        /// Sends timer_default to promotionTimer.
        /// </summary>
        public virtual void promotionTimer_TimerDefault()
        {
            // promotionTimer has only "timer_empty" and "timer_default" here. progressTimer
            // additionally gets show, hide and hide_completed.
            promotionTimer.StateMachine.SendEvent(new ParamEvent<string>( "timer_default" ));
        }

        /// <summary>
        /// Sends timer_static to timerStates.
        /// </summary>
        public virtual void timerStates_TimerStatic()
        {
            // This uses the same event names as txtStatestimerStates_TimerStatic and TimerBlink.
            // If an event is renamed on one element, the other element still needs the old name.
            timerStates.StateMachine.SendEvent(new ParamEvent<string>( "timer_static" ));
        }

        /// <summary>
        /// Sends timer_blink to timerStates.
        /// </summary>
        public virtual void timerStates_TimerBlink()
        {
            timerStates.StateMachine.SendEvent(new ParamEvent<string>( "timer_blink" ));
        }

        /// <summary>
        /// Sends timer_empty to progressTimer.
        /// </summary>
        public virtual void progressTimer_TimerEmpty()
        {
            // This sends the same "timer_empty" string as promotionTimer_TimerEmpty, but to a
            // different element's state machine, so each element reads the name against its own
            // set of states.
            progressTimer.StateMachine.SendEvent(new ParamEvent<string>( "timer_empty" ));
        }

        /// <summary>
        /// Sends timer_show to progressTimer.
        /// </summary>
        public virtual void progressTimer_TimerShow()
        {
            progressTimer.StateMachine.SendEvent(new ParamEvent<string>( "timer_show" ));
        }

        /// <summary>
        /// Sends timer_default to progressTimer.
        /// </summary>
        public virtual void progressTimer_TimerDefault()
        {
            progressTimer.StateMachine.SendEvent(new ParamEvent<string>( "timer_default" ));
        }

        /// <summary>
        /// Sends timer_hide to progressTimer.
        /// </summary>
        public virtual void progressTimer_TimerHide()
        {
            progressTimer.StateMachine.SendEvent(new ParamEvent<string>( "timer_hide" ));
        }

        /// <summary>
        /// Sends timer_hide_completed to progressTimer.
        /// </summary>
        public virtual void progressTimer_TimerHideCompleted()
        {
            // "timer_hide_completed" follows the same pattern as "promotion_hide_completed": it is
            // its own event, separate from "timer_hide".
            progressTimer.StateMachine.SendEvent(new ParamEvent<string>( "timer_hide_completed" ));
        }

        /// <summary>
        /// Sends glow_empty to progrGlow.
        /// </summary>
        public virtual void progrGlow_GlowEmpty()
        {
            // progrGlow uses "glow_"-prefixed names, so the names are not shared with the timer or
            // button events.
            progrGlow.StateMachine.SendEvent(new ParamEvent<string>( "glow_empty" ));
        }

        /// <summary>
        /// Sends glow_show to progrGlow.
        /// </summary>
        public virtual void progrGlow_GlowShow()
        {
            progrGlow.StateMachine.SendEvent(new ParamEvent<string>( "glow_show" ));
        }

        /// <summary>
        /// Sends glow_hide to progrGlow.
        /// </summary>
        public virtual void progrGlow_GlowHide()
        {
            progrGlow.StateMachine.SendEvent(new ParamEvent<string>( "glow_hide" ));
        }

        /// <summary>
        /// Sends chips to iconMission.
        /// </summary>
        public virtual void iconMission_Chips()
        {
            // iconMission gets one of four icon names, "chips", "crown", "cards" or "generic",
            // each as its own event.
            iconMission.StateMachine.SendEvent(new ParamEvent<string>( "chips" ));
        }

        /// <summary>
        /// Sends crown to iconMission.
        /// </summary>
        public virtual void iconMission_Crown()
        {
            iconMission.StateMachine.SendEvent(new ParamEvent<string>( "crown" ));
        }

        /// <summary>
        /// Sends cards to iconMission.
        /// </summary>
        public virtual void iconMission_Cards()
        {
            iconMission.StateMachine.SendEvent(new ParamEvent<string>( "cards" ));
        }

        /// <summary>
        /// Sends generic to iconMission.
        /// </summary>
        public virtual void iconMission_Generic()
        {
            iconMission.StateMachine.SendEvent(new ParamEvent<string>( "generic" ));
        }

        /// <summary>
        /// Sends timer to txtStates.
        /// </summary>
        public virtual void txtStates_Timer()
        {
            txtStates.StateMachine.SendEvent(new ParamEvent<string>( "timer" ));
        }

        /// <summary>
        /// Sends progress to txtStates.
        /// </summary>
        public virtual void txtStates_Progress()
        {
            txtStates.StateMachine.SendEvent(new ParamEvent<string>( "progress" ));
        }

        /// <summary>
        /// Sends timer_to_progress to txtStates.
        /// </summary>
        public virtual void txtStates_TimerToProgress()
        {
            // "timer_to_progress" and "progress_to_timer" are sent as events of their own,
            // alongside the plain "timer" and "progress" states.
            txtStates.StateMachine.SendEvent(new ParamEvent<string>( "timer_to_progress" ));
        }

        /// <summary>
        /// Sends progress_to_timer to txtStates.
        /// </summary>
        public virtual void txtStates_ProgressToTimer()
        {
            txtStates.StateMachine.SendEvent(new ParamEvent<string>( "progress_to_timer" ));
        }

        /// <summary>
        /// Sends timer_static to txtStatestimerStates.
        /// </summary>
        public virtual void txtStatestimerStates_TimerStatic()
        {
            // txtStatestimerStates and timerStates each get "timer_static" and "timer_blink". They
            // are separate fields with separate state machines, so switching one of them does not
            // change the other.
            txtStatestimerStates.StateMachine.SendEvent(new ParamEvent<string>( "timer_static" ));
        }

        /// <summary>
        /// Sends timer_blink to txtStatestimerStates.
        /// </summary>
        public virtual void txtStatestimerStates_TimerBlink()
        {
            txtStatestimerStates.StateMachine.SendEvent(new ParamEvent<string>( "timer_blink" ));
        }

        /// <summary>
        /// Sends up to btnPromotion.
        /// </summary>
        public virtual void btnPromotion_Up()
        {
            btnPromotion.StateMachine.SendEvent(new ParamEvent<string>( "up" ));
        }

        /// <summary>
        /// Sends default to backgroundPromotion.
        /// </summary>
        public virtual void backgroundPromotion_Default()
        {
            // backgroundPromotion has "default" and "downloaded". Each is sent only when its
            // method is called.
            backgroundPromotion.StateMachine.SendEvent(new ParamEvent<string>( "default" ));
        }

        /// <summary>
        /// Sends downloaded to backgroundPromotion.
        /// </summary>
        public virtual void backgroundPromotion_Downloaded()
        {
            backgroundPromotion.StateMachine.SendEvent(new ParamEvent<string>( "downloaded" ));
        }

        /// <summary>
        /// Sends up to btnPromotionPopup.
        /// </summary>
        public virtual void btnPromotionPopup_Up()
        {
            btnPromotionPopup.StateMachine.SendEvent(new ParamEvent<string>( "up" ));
        }

        /// <summary>
        /// Sends empty_flame to fire.
        /// </summary>
        public virtual void fire_EmptyFlame()
        {
            // fire gets "empty_flame" rather than "empty", and "flame" to show.
            fire.StateMachine.SendEvent(new ParamEvent<string>( "empty_flame" ));
        }

        /// <summary>
        /// Sends flame to fire.
        /// </summary>
        public virtual void fire_Flame()
        {
            fire.StateMachine.SendEvent(new ParamEvent<string>( "flame" ));
        }

        /// <summary>
        /// Sends dis to btnAction.
        /// </summary>
        public virtual void btnAction_Dis()
        {
            // "dis" is the name btnAction and dynamicRise_1btnDynamicRise share for this event.
            btnAction.StateMachine.SendEvent(new ParamEvent<string>( "dis" ));
        }

        /// <summary>
        /// Sends up to btnAction.
        /// </summary>
        public virtual void btnAction_Up()
        {
            btnAction.StateMachine.SendEvent(new ParamEvent<string>( "up" ));
        }

        /// <summary>
        /// Sends empty to btnRise1.
        /// </summary>
        public virtual void btnRise1_Empty()
        {
            // btnRise1, btnRise2, chboxRise1 and chboxRise2 each take the same four names: empty,
            // static, show and hide. Each button's "up" goes to its separate action field instead.
            btnRise1.StateMachine.SendEvent(new ParamEvent<string>( "empty" ));
        }

        /// <summary>
        /// Sends static to btnRise1.
        /// </summary>
        public virtual void btnRise1_Static()
        {
            btnRise1.StateMachine.SendEvent(new ParamEvent<string>( "static" ));
        }

        /// <summary>
        /// Sends show to btnRise1.
        /// </summary>
        public virtual void btnRise1_Show()
        {
            btnRise1.StateMachine.SendEvent(new ParamEvent<string>( "show" ));
        }

        /// <summary>
        /// Sends hide to btnRise1.
        /// </summary>
        public virtual void btnRise1_Hide()
        {
            btnRise1.StateMachine.SendEvent(new ParamEvent<string>( "hide" ));
        }

        /// <summary>
        /// Sends up to btnRise1action.
        /// </summary>
        public virtual void btnRise1action_Up()
        {
            // Pressing the visual is handled through btnRise1action, a field separate from
            // btnRise1, which carries only the empty, static, show and hide events.
            btnRise1action.StateMachine.SendEvent(new ParamEvent<string>( "up" ));
        }

        /// <summary>
        /// Sends empty to btnRise2.
        /// </summary>
        public virtual void btnRise2_Empty()
        {
            btnRise2.StateMachine.SendEvent(new ParamEvent<string>( "empty" ));
        }

        /// <summary>
        /// Sends static to btnRise2.
        /// </summary>
        public virtual void btnRise2_Static()
        {
            btnRise2.StateMachine.SendEvent(new ParamEvent<string>( "static" ));
        }

        /// <summary>
        /// Sends show to btnRise2.
        /// </summary>
        public virtual void btnRise2_Show()
        {
            btnRise2.StateMachine.SendEvent(new ParamEvent<string>( "show" ));
        }

        /// <summary>
        /// Sends hide to btnRise2.
        /// </summary>
        public virtual void btnRise2_Hide()
        {
            btnRise2.StateMachine.SendEvent(new ParamEvent<string>( "hide" ));
        }

        /// <summary>
        /// Sends up to btnRise2action.
        /// </summary>
        public virtual void btnRise2action_Up()
        {
            btnRise2action.StateMachine.SendEvent(new ParamEvent<string>( "up" ));
        }

        /// <summary>
        /// Sends empty to chboxRise1.
        /// </summary>
        public virtual void chboxRise1_Empty()
        {
            chboxRise1.StateMachine.SendEvent(new ParamEvent<string>( "empty" ));
        }

        /// <summary>
        /// Sends static to chboxRise1.
        /// </summary>
        public virtual void chboxRise1_Static()
        {
            chboxRise1.StateMachine.SendEvent(new ParamEvent<string>( "static" ));
        }

        /// <summary>
        /// Sends show to chboxRise1.
        /// </summary>
        public virtual void chboxRise1_Show()
        {
            chboxRise1.StateMachine.SendEvent(new ParamEvent<string>( "show" ));
        }

        /// <summary>
        /// Sends hide to chboxRise1.
        /// </summary>
        public virtual void chboxRise1_Hide()
        {
            chboxRise1.StateMachine.SendEvent(new ParamEvent<string>( "hide" ));
        }

        /// <summary>
        /// Sends up to chboxRise1action.
        /// </summary>
        public virtual void chboxRise1action_Up()
        {
            chboxRise1action.StateMachine.SendEvent(new ParamEvent<string>( "up" ));
        }

        /// <summary>
        /// Sends empty to chboxRise2.
        /// </summary>
        public virtual void chboxRise2_Empty()
        {
            chboxRise2.StateMachine.SendEvent(new ParamEvent<string>( "empty" ));
        }

        /// <summary>
        /// Sends static to chboxRise2.
        /// </summary>
        public virtual void chboxRise2_Static()
        {
            chboxRise2.StateMachine.SendEvent(new ParamEvent<string>( "static" ));
        }

        /// <summary>
        /// Sends show to chboxRise2.
        /// </summary>
        public virtual void chboxRise2_Show()
        {
            chboxRise2.StateMachine.SendEvent(new ParamEvent<string>( "show" ));
        }

        /// <summary>
        /// Sends hide to chboxRise2.
        /// </summary>
        public virtual void chboxRise2_Hide()
        {
            chboxRise2.StateMachine.SendEvent(new ParamEvent<string>( "hide" ));
        }

        /// <summary>
        /// Sends up to chboxRise2action.
        /// </summary>
        public virtual void chboxRise2action_Up()
        {
            chboxRise2action.StateMachine.SendEvent(new ParamEvent<string>( "up" ));
        }

        /// <summary>
        /// Sends empty to raiseBar.
        /// </summary>
        public virtual void raiseBar_Empty()
        {
            // raiseBar has empty, hide and show, but no "static".
            raiseBar.StateMachine.SendEvent(new ParamEvent<string>( "empty" ));
        }

        /// <summary>
        /// Sends hide to raiseBar.
        /// </summary>
        public virtual void raiseBar_Hide()
        {
            raiseBar.StateMachine.SendEvent(new ParamEvent<string>( "hide" ));
        }

        /// <summary>
        /// Sends show to raiseBar.
        /// </summary>
        public virtual void raiseBar_Show()
        {
            raiseBar.StateMachine.SendEvent(new ParamEvent<string>( "show" ));
        }

        /// <summary>
        /// Sends up to btnAllIn.
        /// </summary>
        public virtual void btnAllIn_Up()
        {
            btnAllIn.StateMachine.SendEvent(new ParamEvent<string>( "up" ));
        }

        /// <summary>
        /// Sends selected to btnAllIn.
        /// </summary>
        public virtual void btnAllIn_Selected()
        {
            // btnAllIn gets "up" and "selected" only.
            btnAllIn.StateMachine.SendEvent(new ParamEvent<string>( "selected" ));
        }

        /// <summary>
        /// Sends amount_static to riseAmount.
        /// </summary>
        public virtual void riseAmount_AmountStatic()
        {
            // riseAmount uses "amount_"-prefixed names: static, counting and all_in.
            riseAmount.StateMachine.SendEvent(new ParamEvent<string>( "amount_static" ));
        }

        /// <summary>
        /// Sends amount_counting to riseAmount.
        /// </summary>
        public virtual void riseAmount_AmountCounting()
        {
            riseAmount.StateMachine.SendEvent(new ParamEvent<string>( "amount_counting" ));
        }

        /// <summary>
        /// Sends amount_all_in to riseAmount.
        /// </summary>
        public virtual void riseAmount_AmountAllIn()
        {
            riseAmount.StateMachine.SendEvent(new ParamEvent<string>( "amount_all_in" ));
        }

        /// <summary>
        /// Sends up to btnRaiseAmount.
        /// </summary>
        public virtual void btnRaiseAmount_Up()
        {
            btnRaiseAmount.StateMachine.SendEvent(new ParamEvent<string>( "up" ));
        }

        /// <summary>
        /// Sends dis to dynamicRise_1btnDynamicRise.
        /// </summary>
        public virtual void dynamicRise_1btnDynamicRise_Dis()
        {
            dynamicRise_1btnDynamicRise.StateMachine.SendEvent(new ParamEvent<string>( "dis" ));
        }

        /// <summary>
        /// Sends show_btn to dynamicRise_1btnDynamicRise.
        /// </summary>
        public virtual void dynamicRise_1btnDynamicRise_ShowBtn()
        {
            // dynamicRise_1btnDynamicRise takes five names. "show_btn" and "show_selected" are
            // distinct events from "up" and "selected".
            dynamicRise_1btnDynamicRise.StateMachine.SendEvent(new ParamEvent<string>( "show_btn" ));
        }

        /// <summary>
        /// Sends up to dynamicRise_1btnDynamicRise.
        /// </summary>
        public virtual void dynamicRise_1btnDynamicRise_Up()
        {
            dynamicRise_1btnDynamicRise.StateMachine.SendEvent(new ParamEvent<string>( "up" ));
        }

        /// <summary>
        /// Sends selected to dynamicRise_1btnDynamicRise.
        /// </summary>
        public virtual void dynamicRise_1btnDynamicRise_Selected()
        {
            dynamicRise_1btnDynamicRise.StateMachine.SendEvent(new ParamEvent<string>( "selected" ));
        }

        /// <summary>
        /// Sends show_selected to dynamicRise_1btnDynamicRise.
        /// </summary>
        public virtual void dynamicRise_1btnDynamicRise_ShowSelected()
        {
            // "show_selected" is separate from "selected", so sending one does not imply the
            // other.
            dynamicRise_1btnDynamicRise.StateMachine.SendEvent(new ParamEvent<string>( "show_selected" ));
        }
        #endregion
    }
}
