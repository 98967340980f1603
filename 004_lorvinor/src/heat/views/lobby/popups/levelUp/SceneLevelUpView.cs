/*
 * Binds the level-up popup scene to typed fields and wraps the events its state machines take. The
 * static constructor puts the scene path into __meta__. initializeComponents finds levelUp on the
 * root _sceneObject and looks up the rest inside it, except bgLeagueCont, which is looked up
 * inside bgLeague. Then it calls the base. Each event method sends one fixed string to one node's
 * state machine and needs that field to be set already.
 */
using Autofac.Util;
using hxautofac;
using Evtero;
using Evtero.Components;
using Evtero.Content;
using Evtero.Events;
using Evtero.Fsm;
using Evtero.Scene.V3;
using Evtero.Scene.V3.Widgets;
using sydenor.common.ui;

namespace heat.views.lobby.popups.levelUp
{
	public class SceneLevelUpView : UIControl, IInjectable
	{
		public static object __meta__;

		/// <summary>
		/// Runs once before first use. It wraps a DynamicObject holding the one-element scene-path
		/// array inside an outer DynamicObject and stores it in __meta__.
		/// </summary>
		static SceneLevelUpView()
		{
			object viewMeta = new global::haxe.lang.DynamicObject(new int[]{68505250}, new object[]{new global::Array<object>(new object[]{"Lobby/Popups/LevelUp/sceneLevelUp.object"})}, new int[0], new double[0]);
			global::heat.views.lobby.popups.levelUp.SceneLevelUpView.__meta__ = new global::haxe.lang.DynamicObject(new int[]{5541879}, new object[]{viewMeta}, new int[0], new double[0]);
		}

		public ControlNode levelUp;
		public ButtonNode btnNoClick;
		public BitmapTextNode txtNameTable;
		public BitmapTextNode txtCoins;
		public ContainerNode curvePoint0;
		public ContainerNode curvePoint1;
		public BitmapTextNode txtLevel;
		public ContainerNode bgLeague;
		public BitmapTextNode txtStatusPoints;
		public BitmapTextNode txtCoinsSpecialBonus;
		public BitmapTextNode txtByInAmount;
		public ButtonNode btnPlay;
		public ControlNode iconTelraniaRewards;
		public ContainerNode bgLeagueCont;

		public SceneLevelUpView(ContainerNode rootSceneObject, IHierarchicContentManager contentManager) : base(rootSceneObject, contentManager)
		{
		}

		/// <summary>
		/// levelUp is resolved first because all later lookups search inside it. bgLeagueCont
		/// depends on bgLeague as well, so it stays below that lookup.
		/// </summary>
		override public void initializeComponents()
		{
			var __resource__levelUp =
				  "levelUp";
			levelUp = _sceneObject.FindById<ControlNode>(__resource__levelUp);

			var __resource__btnNoClick =
				  "btnNoClick";
			btnNoClick = levelUp.FindById<ButtonNode>(__resource__btnNoClick);

			var __resource__txtNameTable =
				  "txtNameTable";
			txtNameTable = levelUp.FindById<BitmapTextNode>(__resource__txtNameTable);

			var __resource__txtCoins =
				  "txtCoins";
			txtCoins = levelUp.FindById<BitmapTextNode>(__resource__txtCoins);

			var __resource__curvePoint0 =
				  "curvePoint0";
			curvePoint0 = levelUp.FindById<ContainerNode>(__resource__curvePoint0);

			var __resource__curvePoint1 =
				  "curvePoint1";
			curvePoint1 = levelUp.FindById<ContainerNode>(__resource__curvePoint1);

			var __resource__txtLevel =
				  "txtLevel";
			txtLevel = levelUp.FindById<BitmapTextNode>(__resource__txtLevel);

			var __resource__bgLeague =
				  "bgLeague";
			bgLeague = levelUp.FindById<ContainerNode>(__resource__bgLeague);

			var __resource__txtStatusPoints =
				  "txtStatusPoints";
			txtStatusPoints = levelUp.FindById<BitmapTextNode>(__resource__txtStatusPoints);

			var __resource__txtCoinsSpecialBonus =
				  "txtCoinsSpecialBonus";
			txtCoinsSpecialBonus = levelUp.FindById<BitmapTextNode>(__resource__txtCoinsSpecialBonus);

			var __resource__txtByInAmount =
				  "txtByInAmount";
			txtByInAmount = levelUp.FindById<BitmapTextNode>(__resource__txtByInAmount);

			var __resource__btnPlay =
				  "btnPlay";
			btnPlay = levelUp.FindById<ButtonNode>(__resource__btnPlay);

			var __resource__iconTelraniaRewards =
				  "iconTelraniaRewards";
			iconTelraniaRewards = levelUp.FindById<ControlNode>(__resource__iconTelraniaRewards);

			var __resource__bgLeagueCont =
				  "bgLeagueCont";
			// Searched in bgLeague, not levelUp, so bgLeague must be assigned first.
			bgLeagueCont = bgLeague.FindById<ContainerNode>(__resource__bgLeagueCont);

			// Runs after every field is assigned.
			base.initializeComponents();
		}

		#region StateMachines
		/// <summary>
		/// These wrappers all target levelUp's machine. A null levelUp throws
		/// NullReferenceException when StateMachine is read.
		/// </summary>
		virtual public void levelUp_EmptyLevelUp() {
		levelUp.StateMachine.SendEvent(new ParamEvent<string>(
			"empty_level_up"));
		}

		virtual public void levelUp_ShowLevelUp() {
		levelUp.StateMachine.SendEvent(new ParamEvent<string>(
			"show_level_up"));
		}

		virtual public void levelUp_ShowSpecialBonus() {
		levelUp.StateMachine.SendEvent(new ParamEvent<string>(
			"show_special_bonus"));
		}

		/// <summary>
		/// The table-unlocked view has two show/hide pairs, one with the play button and one
		/// without, and each pair uses its own event strings.
		/// </summary>
		virtual public void levelUp_ShowTableUnlocked() {
		levelUp.StateMachine.SendEvent(new ParamEvent<string>(
			"show_table_unlocked"));
		}

		virtual public void levelUp_HideTableUnlocked() {
		levelUp.StateMachine.SendEvent(new ParamEvent<string>(
			"hide_table_unlocked"));
		}

		virtual public void levelUp_ShowTableUnlockedWithoutPlayBtn() {
		levelUp.StateMachine.SendEvent(new ParamEvent<string>(
			"show_table_unlocked_without_play_btn"));
		}

		virtual public void levelUp_HideTableUnlockedWithoutPlayBtn() {
		levelUp.StateMachine.SendEvent(new ParamEvent<string>(
			"hide_table_unlocked_without_play_btn"));
		}

		virtual public void levelUp_ShowTelraniaRewards() {
		levelUp.StateMachine.SendEvent(new ParamEvent<string>(
			"show_telrania_rewards"));
		}

		/// <summary>
		/// btnNoClick has two wrappers, "dis" and "up", both sent to its own machine.
		/// </summary>
		virtual public void btnNoClick_Dis() {
		btnNoClick.StateMachine.SendEvent(new ParamEvent<string>(
			"dis"));
		}

		virtual public void btnNoClick_Up() {
		btnNoClick.StateMachine.SendEvent(new ParamEvent<string>(
			"up"));
		}

		/// <summary>
		/// Sends "up" to btnPlay only; btnNoClick is not affected.
		/// </summary>
		virtual public void btnPlay_Up() {
		btnPlay.StateMachine.SendEvent(new ParamEvent<string>(
			"up"));
		}

		/// <summary>
		/// The icon's own machine, separate from levelUp's.
		/// </summary>
		virtual public void iconTelraniaRewards_Default() {
		iconTelraniaRewards.StateMachine.SendEvent(new ParamEvent<string>(
			"default"));
		}

		/// <summary>
		/// The icon has its own state machine. levelUp_ShowTelraniaRewards targets levelUp, not this
		/// icon, so the two events are sent separately.
		/// </summary>
		virtual public void iconTelraniaRewards_FlyingToPanel() {
		iconTelraniaRewards.StateMachine.SendEvent(new ParamEvent<string>(
			"flying_to_panel"));
		}
		#endregion
	}
}
