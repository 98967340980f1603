/*
 * Gives the scene view one public wrapper for each named display state of its nodes. Each wrapper
 * reads one node field into a local and sends that node's state machine a ParamEvent<string> with
 * a fixed event name. The wrappers take no arguments, return nothing and check nothing. They share
 * no state beyond the node fields and do not call one another, so callers may use them in any
 * order. Each node's state machine decides which transition an event starts, and what happens when
 * the event arrives in an unexpected state. Every wrapper is virtual, so a subclass can override
 * one transition without touching the rest.
 */
using hxautofac;
using Evtero.Events;
using Evtero.Scene.V3;
using Evtero.Scene.V3.Widgets;
using sydenor.common.ui;

namespace heat.views.lobby.games
{
	public partial class SceneView : UIControl, global::hxautofac.IInjectable
	{
		/// <summary>
		/// The literal "show" also goes to checkbox1, checkbox2 and potContainer, but each node's
		/// own state machine reads it, so editing the string here affects only checkbox0. The field
		/// is read once into a local. If checkbox0 is null, SendEvent throws a
		/// NullReferenceException instead of doing nothing, and the same holds for every wrapper
		/// below.
		/// </summary>
		public virtual void checkbox0_Show()
		{
			var node = checkbox0;
			node.StateMachine.SendEvent( new ParamEvent<string>("show"));
		}

		public virtual void checkbox0_Hide()
		{
			var node = checkbox0;
			node.StateMachine.SendEvent( new ParamEvent<string>("hide"));
		}

		/// <summary>
		/// "empty" is the most widely shared event name here. It also goes to checkbox1, checkbox2,
		/// btnsGlow, potContainer and opp4, each time only to the node named in the wrapper.
		/// </summary>
		public virtual void checkbox0_Empty()
		{
			var node = checkbox0;
			node.StateMachine.SendEvent( new ParamEvent<string>("empty"));
		}

		/// <summary>
		/// The checkbox0action wrappers target a different field from the checkbox0 wrappers. A
		/// caller that wants to change both the checkbox and its action variant has to call one
		/// wrapper from each group.
		/// </summary>
		public virtual void checkbox0action_UpFold()
		{
			var node = checkbox0action;
			node.StateMachine.SendEvent( new ParamEvent<string>("up_fold"));
		}

		public virtual void checkbox0action_UpCheckFold()
		{
			var node = checkbox0action;
			node.StateMachine.SendEvent( new ParamEvent<string>("up_check_fold"));
		}

		public virtual void checkbox0action_UpCall()
		{
			var node = checkbox0action;
			node.StateMachine.SendEvent( new ParamEvent<string>("up_call"));
		}

		public virtual void checkbox0action_UpAllIn()
		{
			var node = checkbox0action;
			node.StateMachine.SendEvent( new ParamEvent<string>("up_all_in"));
		}

		/// <summary>
		/// The event string is sent as written. Its spelling, "up_rise", is what reaches the state
		/// machine, whatever the method is called.
		/// </summary>
		public virtual void checkbox0action_UpRise()
		{
			var node = checkbox0action;
			node.StateMachine.SendEvent( new ParamEvent<string>("up_rise"));
		}

		/// <summary>
		/// Five action events start with "up_", and this one starts with "dis_". The strings are
		/// snake_case, while the method names are PascalCase and never sent, so renaming a method
		/// changes nothing at runtime.
		/// </summary>
		public virtual void checkbox0action_DisRise()
		{
			var node = checkbox0action;
			node.StateMachine.SendEvent( new ParamEvent<string>("dis_rise"));
		}

		/// <summary>
		/// checkbox1 and checkbox2 each have a "static" wrapper. The checkbox0 group here has only
		/// show, hide and empty.
		/// </summary>
		public virtual void checkbox1_Static()
		{
			var node = checkbox1;
			node.StateMachine.SendEvent( new ParamEvent<string>("static"));
		}

		public virtual void checkbox1_Show()
		{
			var node = checkbox1;
			node.StateMachine.SendEvent( new ParamEvent<string>("show"));
		}

		public virtual void checkbox1_Hide()
		{
			var node = checkbox1;
			node.StateMachine.SendEvent( new ParamEvent<string>("hide"));
		}

		public virtual void checkbox1_Empty()
		{
			var node = checkbox1;
			node.StateMachine.SendEvent( new ParamEvent<string>("empty"));
		}

		/// <summary>
		/// These are the same six action events as in the checkbox0action group, sent to
		/// checkbox1action instead. The groups differ only in their target field, so keeping them
		/// in step means editing the string in each group separately.
		/// </summary>
		public virtual void checkbox1action_UpFold()
		{
			var node = checkbox1action;
			node.StateMachine.SendEvent( new ParamEvent<string>("up_fold"));
		}

		public virtual void checkbox1action_UpCheckFold()
		{
			var node = checkbox1action;
			node.StateMachine.SendEvent( new ParamEvent<string>("up_check_fold"));
		}

		public virtual void checkbox1action_UpCall()
		{
			var node = checkbox1action;
			node.StateMachine.SendEvent( new ParamEvent<string>("up_call"));
		}

		public virtual void checkbox1action_UpAllIn()
		{
			var node = checkbox1action;
			node.StateMachine.SendEvent( new ParamEvent<string>("up_all_in"));
		}

		public virtual void checkbox1action_UpRise()
		{
			var node = checkbox1action;
			node.StateMachine.SendEvent( new ParamEvent<string>("up_rise"));
		}

		public virtual void checkbox1action_DisRise()
		{
			var node = checkbox1action;
			node.StateMachine.SendEvent( new ParamEvent<string>("dis_rise"));
		}

		/// <summary>
		/// The checkbox2 group mirrors checkbox1 event for event, with "static", "show", "hide" and
		/// "empty" going to checkbox2 alone.
		/// </summary>
		public virtual void checkbox2_Static()
		{
			var node = checkbox2;
			node.StateMachine.SendEvent( new ParamEvent<string>("static"));
		}

		public virtual void checkbox2_Show()
		{
			var node = checkbox2;
			node.StateMachine.SendEvent( new ParamEvent<string>("show"));
		}

		public virtual void checkbox2_Hide()
		{
			var node = checkbox2;
			node.StateMachine.SendEvent( new ParamEvent<string>("hide"));
		}

		public virtual void checkbox2_Empty()
		{
			var node = checkbox2;
			node.StateMachine.SendEvent( new ParamEvent<string>("empty"));
		}

		/// <summary>
		/// This is the third copy of the action group, and its only difference is the
		/// checkbox2action target.
		/// </summary>
		public virtual void checkbox2action_UpFold()
		{
			var node = checkbox2action;
			node.StateMachine.SendEvent( new ParamEvent<string>("up_fold"));
		}

		public virtual void checkbox2action_UpCheckFold()
		{
			var node = checkbox2action;
			node.StateMachine.SendEvent( new ParamEvent<string>("up_check_fold"));
		}

		public virtual void checkbox2action_UpCall()
		{
			var node = checkbox2action;
			node.StateMachine.SendEvent( new ParamEvent<string>("up_call"));
		}

		public virtual void checkbox2action_UpAllIn()
		{
			var node = checkbox2action;
			node.StateMachine.SendEvent( new ParamEvent<string>("up_all_in"));
		}

		public virtual void checkbox2action_UpRise()
		{
			var node = checkbox2action;
			node.StateMachine.SendEvent( new ParamEvent<string>("up_rise"));
		}

		public virtual void checkbox2action_DisRise()
		{
			var node = checkbox2action;
			node.StateMachine.SendEvent( new ParamEvent<string>("dis_rise"));
		}

		/// <summary>
		/// btnsGlow takes three events. "empty" is shared with other nodes, and "show_glow" and
		/// "cycle_glow" are used only on this node.
		/// </summary>
		public virtual void btnsGlow_Empty()
		{
			var node = btnsGlow;
			node.StateMachine.SendEvent( new ParamEvent<string>("empty"));
		}

		public virtual void btnsGlow_ShowGlow()
		{
			var node = btnsGlow;
			node.StateMachine.SendEvent( new ParamEvent<string>("show_glow"));
		}

		public virtual void btnsGlow_CycleGlow()
		{
			var node = btnsGlow;
			node.StateMachine.SendEvent( new ParamEvent<string>("cycle_glow"));
		}

		/// <summary>
		/// Every megabonus event carries a "megabonus_" prefix, unlike the unprefixed names most
		/// other nodes use. The plain, "ready", "streak" and "streak_ready" families all go to the
		/// one megabonus state machine.
		/// </summary>
		public virtual void megabonus_MegabonusEmpty()
		{
			var node = megabonus;
			node.StateMachine.SendEvent( new ParamEvent<string>("megabonus_empty"));
		}

		public virtual void megabonus_MegabonusShow()
		{
			var node = megabonus;
			node.StateMachine.SendEvent( new ParamEvent<string>("megabonus_show"));
		}

		public virtual void megabonus_MegabonusStatic()
		{
			var node = megabonus;
			node.StateMachine.SendEvent( new ParamEvent<string>("megabonus_static"));
		}

		public virtual void megabonus_MegabonusHide()
		{
			var node = megabonus;
			node.StateMachine.SendEvent( new ParamEvent<string>("megabonus_hide"));
		}

		public virtual void megabonus_MegabonusReady()
		{
			var node = megabonus;
			node.StateMachine.SendEvent( new ParamEvent<string>("megabonus_ready"));
		}

		public virtual void megabonus_MegabonusReadyShow()
		{
			var node = megabonus;
			node.StateMachine.SendEvent( new ParamEvent<string>("megabonus_ready_show"));
		}

		public virtual void megabonus_MegabonusReadyHide()
		{
			var node = megabonus;
			node.StateMachine.SendEvent( new ParamEvent<string>("megabonus_ready_hide"));
		}

		/// <summary>
		/// The streak events come in "_full" and "_short" pairs for show and hide. Nothing here
		/// checks the current state, so the caller alone chooses which variant to send.
		/// </summary>
		public virtual void megabonus_MegabonusStreakShowFull()
		{
			var node = megabonus;
			node.StateMachine.SendEvent( new ParamEvent<string>("megabonus_streak_show_full"));
		}

		public virtual void megabonus_MegabonusStreakShowShort()
		{
			var node = megabonus;
			node.StateMachine.SendEvent( new ParamEvent<string>("megabonus_streak_show_short"));
		}

		public virtual void megabonus_MegabonusStreakStatic()
		{
			var node = megabonus;
			node.StateMachine.SendEvent( new ParamEvent<string>("megabonus_streak_static"));
		}

		public virtual void megabonus_MegabonusStreakHideShort()
		{
			var node = megabonus;
			node.StateMachine.SendEvent( new ParamEvent<string>("megabonus_streak_hide_short"));
		}

		public virtual void megabonus_MegabonusStreakHideFull()
		{
			var node = megabonus;
			node.StateMachine.SendEvent( new ParamEvent<string>("megabonus_streak_hide_full"));
		}

		/// <summary>
		/// The streak_ready family repeats the streak show, static and hide events with "ready"
		/// inserted. It also adds a bare "megabonus_streak_ready" with no show or hide suffix.
		/// </summary>
		public virtual void megabonus_MegabonusStreakReadyShowShort()
		{
			var node = megabonus;
			node.StateMachine.SendEvent( new ParamEvent<string>("megabonus_streak_ready_show_short"));
		}

		public virtual void megabonus_MegabonusStreakReadyShowFull()
		{
			var node = megabonus;
			node.StateMachine.SendEvent( new ParamEvent<string>("megabonus_streak_ready_show_full"));
		}

		public virtual void megabonus_MegabonusStreakReady()
		{
			var node = megabonus;
			node.StateMachine.SendEvent( new ParamEvent<string>("megabonus_streak_ready"));
		}

		public virtual void megabonus_MegabonusStreakReadyStatic()
		{
			var node = megabonus;
			node.StateMachine.SendEvent( new ParamEvent<string>("megabonus_streak_ready_static"));
		}

		public virtual void megabonus_MegabonusStreakReadyHideFull()
		{
			var node = megabonus;
			node.StateMachine.SendEvent( new ParamEvent<string>("megabonus_streak_ready_hide_full"));
		}

		public virtual void megabonus_MegabonusStreakReadyHideShort()
		{
			var node = megabonus;
			node.StateMachine.SendEvent( new ParamEvent<string>("megabonus_streak_ready_hide_short"));
		}

		/// <summary>
		/// sirena receives "sirena_stat", not "static" as sent to checkbox1, checkbox2 and
		/// megabonus. Changing the literal to match those would send a different event name.
		/// </summary>
		public virtual void sirena_SirenaStat()
		{
			var node = sirena;
			node.StateMachine.SendEvent( new ParamEvent<string>("sirena_stat"));
		}

		public virtual void sirena_SirenaStart()
		{
			var node = sirena;
			node.StateMachine.SendEvent( new ParamEvent<string>("sirena_start"));
		}

		/// <summary>
		/// iconCards has two wrappers, "card_static" and "card_turn". Both names are prefixed, like
		/// those of sirena and megabonus.
		/// </summary>
		public virtual void iconCards_CardStatic()
		{
			var node = iconCards;
			node.StateMachine.SendEvent( new ParamEvent<string>("card_static"));
		}

		public virtual void iconCards_CardTurn()
		{
			var node = iconCards;
			node.StateMachine.SendEvent( new ParamEvent<string>("card_turn"));
		}

		/// <summary>
		/// btnMegabonus has a single wrapper. It sends "up", which is spelled differently from the
		/// "up_"-prefixed action events on the checkbox action nodes.
		/// </summary>
		public virtual void btnMegabonus_Up()
		{
			var node = btnMegabonus;
			node.StateMachine.SendEvent( new ParamEvent<string>("up"));
		}

		/// <summary>
		/// potContainer takes six events: empty, show, win, disappear, appear and default. This
		/// code enforces no order, so sending "win" before "show" is left to the state machine.
		/// </summary>
		public virtual void potContainer_Empty()
		{
			var node = potContainer;
			node.StateMachine.SendEvent( new ParamEvent<string>("empty"));
		}

		public virtual void potContainer_Show()
		{
			var node = potContainer;
			node.StateMachine.SendEvent( new ParamEvent<string>("show"));
		}

		public virtual void potContainer_Win()
		{
			var node = potContainer;
			node.StateMachine.SendEvent( new ParamEvent<string>("win"));
		}

		public virtual void potContainer_Disappear()
		{
			var node = potContainer;
			node.StateMachine.SendEvent( new ParamEvent<string>("disappear"));
		}

		public virtual void potContainer_Appear()
		{
			var node = potContainer;
			node.StateMachine.SendEvent( new ParamEvent<string>("appear"));
		}

		/// <summary>
		/// The event name "default" is only a string here. As a C# keyword it could not name a
		/// method, which is why this method is called Default.
		/// </summary>
		public virtual void potContainer_Default()
		{
			var node = potContainer;
			node.StateMachine.SendEvent( new ParamEvent<string>("default"));
		}

		/// <summary>
		/// The chip wrappers send one of ten colour events, eight single colours and two
		/// combinations. The combinations, "goldAndCrimson" and "goldAndBlack", are camelCase
		/// rather than snake_case, so the literal, not any naming pattern, decides what is sent.
		/// </summary>
		public virtual void chip2_Red()
		{
			var node = chip2;
			node.StateMachine.SendEvent( new ParamEvent<string>("red"));
		}

		public virtual void chip2_Blue()
		{
			var node = chip2;
			node.StateMachine.SendEvent( new ParamEvent<string>("blue"));
		}

		public virtual void chip2_Green()
		{
			var node = chip2;
			node.StateMachine.SendEvent( new ParamEvent<string>("green"));
		}

		public virtual void chip2_Orange()
		{
			var node = chip2;
			node.StateMachine.SendEvent( new ParamEvent<string>("orange"));
		}

		public virtual void chip2_Violet()
		{
			var node = chip2;
			node.StateMachine.SendEvent( new ParamEvent<string>("violet"));
		}

		public virtual void chip2_Crimson()
		{
			var node = chip2;
			node.StateMachine.SendEvent( new ParamEvent<string>("crimson"));
		}

		public virtual void chip2_Black()
		{
			var node = chip2;
			node.StateMachine.SendEvent( new ParamEvent<string>("black"));
		}

		public virtual void chip2_Gold()
		{
			var node = chip2;
			node.StateMachine.SendEvent( new ParamEvent<string>("gold"));
		}

		/// <summary>
		/// For example, chip2_GoldAndCrimson sends exactly "goldAndCrimson". A state named
		/// "gold_and_crimson" would not match it.
		/// </summary>
		public virtual void chip2_GoldAndCrimson()
		{
			var node = chip2;
			node.StateMachine.SendEvent( new ParamEvent<string>("goldAndCrimson"));
		}

		public virtual void chip2_GoldAndBlack()
		{
			var node = chip2;
			node.StateMachine.SendEvent( new ParamEvent<string>("goldAndBlack"));
		}

		/// <summary>
		/// chip1 gets the same ten colour strings as chip2. Each chip is its own node, so setting
		/// chip1's colour here sends nothing to chip0 or chip2.
		/// </summary>
		public virtual void chip1_Red()
		{
			var node = chip1;
			node.StateMachine.SendEvent( new ParamEvent<string>("red"));
		}

		public virtual void chip1_Blue()
		{
			var node = chip1;
			node.StateMachine.SendEvent( new ParamEvent<string>("blue"));
		}

		public virtual void chip1_Green()
		{
			var node = chip1;
			node.StateMachine.SendEvent( new ParamEvent<string>("green"));
		}

		public virtual void chip1_Orange()
		{
			var node = chip1;
			node.StateMachine.SendEvent( new ParamEvent<string>("orange"));
		}

		public virtual void chip1_Violet()
		{
			var node = chip1;
			node.StateMachine.SendEvent( new ParamEvent<string>("violet"));
		}

		public virtual void chip1_Crimson()
		{
			var node = chip1;
			node.StateMachine.SendEvent( new ParamEvent<string>("crimson"));
		}

		public virtual void chip1_Black()
		{
			var node = chip1;
			node.StateMachine.SendEvent( new ParamEvent<string>("black"));
		}

		public virtual void chip1_Gold()
		{
			var node = chip1;
			node.StateMachine.SendEvent( new ParamEvent<string>("gold"));
		}

		public virtual void chip1_GoldAndCrimson()
		{
			var node = chip1;
			node.StateMachine.SendEvent( new ParamEvent<string>("goldAndCrimson"));
		}

		public virtual void chip1_GoldAndBlack()
		{
			var node = chip1;
			node.StateMachine.SendEvent( new ParamEvent<string>("goldAndBlack"));
		}

		/// <summary>
		/// chip0 completes the three chip nodes, each with an identical set of colour wrappers.
		/// Adding a colour therefore means adding a wrapper to all three groups.
		/// </summary>
		public virtual void chip0_Red()
		{
			var node = chip0;
			node.StateMachine.SendEvent( new ParamEvent<string>("red"));
		}

		public virtual void chip0_Blue()
		{
			var node = chip0;
			node.StateMachine.SendEvent( new ParamEvent<string>("blue"));
		}

		public virtual void chip0_Green()
		{
			var node = chip0;
			node.StateMachine.SendEvent( new ParamEvent<string>("green"));
		}

		public virtual void chip0_Orange()
		{
			var node = chip0;
			node.StateMachine.SendEvent( new ParamEvent<string>("orange"));
		}

		public virtual void chip0_Violet()
		{
			var node = chip0;
			node.StateMachine.SendEvent( new ParamEvent<string>("violet"));
		}

		public virtual void chip0_Crimson()
		{
			var node = chip0;
			node.StateMachine.SendEvent( new ParamEvent<string>("crimson"));
		}

		public virtual void chip0_Black()
		{
			var node = chip0;
			node.StateMachine.SendEvent( new ParamEvent<string>("black"));
		}

		public virtual void chip0_Gold()
		{
			var node = chip0;
			node.StateMachine.SendEvent( new ParamEvent<string>("gold"));
		}

		public virtual void chip0_GoldAndCrimson()
		{
			var node = chip0;
			node.StateMachine.SendEvent( new ParamEvent<string>("goldAndCrimson"));
		}

		public virtual void chip0_GoldAndBlack()
		{
			var node = chip0;
			node.StateMachine.SendEvent( new ParamEvent<string>("goldAndBlack"));
		}

		/// <summary>
		/// opp4 takes two families of events on one state machine. The "hand_" events are
		/// hand_empty, hand_show and hand_hide, and the plain events are empty, regular, fold and
		/// open. Because both families share one machine, "hand_empty" and "empty" are distinct
		/// events for the same node.
		/// </summary>
		public virtual void opp4_HandEmpty()
		{
			var node = opp4;
			node.StateMachine.SendEvent( new ParamEvent<string>("hand_empty"));
		}

		public virtual void opp4_HandShow()
		{
			var node = opp4;
			node.StateMachine.SendEvent( new ParamEvent<string>("hand_show"));
		}

		public virtual void opp4_HandHide()
		{
			var node = opp4;
			node.StateMachine.SendEvent( new ParamEvent<string>("hand_hide"));
		}

		public virtual void opp4_Empty()
		{
			var node = opp4;
			node.StateMachine.SendEvent( new ParamEvent<string>("empty"));
		}

		public virtual void opp4_Regular()
		{
			var node = opp4;
			node.StateMachine.SendEvent( new ParamEvent<string>("regular"));
		}

		public virtual void opp4_Fold()
		{
			var node = opp4;
			node.StateMachine.SendEvent( new ParamEvent<string>("fold"));
		}

		/// <summary>
		/// "open" is the last of opp4's plain events. It is sent without arguments, like every
		/// other event in this class, so any detail about what opens must already be held by the
		/// node.
		/// </summary>
		public virtual void opp4_Open()
		{
			var node = opp4;
			node.StateMachine.SendEvent( new ParamEvent<string>("open"));
		}
	}
}
