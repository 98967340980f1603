/*
 * Binds nine named child controls of the jump-leagues sounds scene and, for each, the first
 * SoundPlayerNode found under it, exposing them through public fields. initializeComponents looks
 * each control up by id on the root scene object, passes a fresh list to FindByType on that
 * control, and keeps element 0 of the list. All eighteen fields are set before the base
 * initialization runs and remain null until initializeComponents is called.
 */
namespace heat.views.ext.gamesJumpLeagues
{
	#region Using Directives

	using System;
	using haxe.lang;
	using Evtero.Scene.V3;
	using Evtero.Fsm;
	using Evtero.Events;
	using hxautofac;
	using System.Collections.Generic;
	using sydenor.common.ui;
	using Evtero.Components;
	using Evtero.Scene;
	using Evtero;
	using Evtero.Content;

	#endregion

	public class SoundsView : UIControl, IInjectable
	{
		public SoundsView( ContainerNode rootSceneObject, IHierarchicContentManager contentManager ) : base(rootSceneObject, contentManager)
		{
		}

		new public static object __meta__;
		static SoundsView()
		{
			__meta__ = new DynamicObject(new int[]{5541879}, new object[]{new DynamicObject(new int[]{68505250}, new object[]{new Array<object>(new object[]{"Ext/GamesJumpLeagues/sounds.object"})}, new int[]{}, new double[]{})}, new int[]{}, new double[]{});
		}
		/// <summary>
		/// Fields come in pairs: a control whose id equals its field name, and the sound node taken
		/// from inside that control. Both stay null until initializeComponents runs.
		/// </summary>
		public ControlNode jumpBarFiling;
		
		public SoundPlayerNode jumpBarFilingSound;
		public ControlNode jumpFire100Percent;
		public SoundPlayerNode jumpFire100PercentSound;
		public ControlNode jumpNowIsOn;
		public SoundPlayerNode jumpNowIsOnSound;
		public ControlNode newLeagAppears;
		public SoundPlayerNode newLeagAppearsSound;
		public ControlNode playerFly;
		public SoundPlayerNode playerFlySound;
		public ControlNode userLending;
		public SoundPlayerNode userLendingSound;
		public ControlNode medalAppears;
		public SoundPlayerNode medalAppearsSound;
		public ControlNode changeTooltipText;
		public SoundPlayerNode changeTooltipTextSound;
		public ControlNode getReadyToJump;
		public SoundPlayerNode getReadyToJumpSound;
		/// <summary>
		/// The nine blocks below repeat one pattern; adding a sound means copying a whole block,
		/// keeping the list passed to FindByType the same one indexed afterwards.
		/// </summary>
		public override void initializeComponents()
		{
			// Every control lookup starts from _sceneObject, so the nine controls do not depend on
			// one another being found first.
			var childId = "jumpBarFiling";
			this.jumpBarFiling = this._sceneObject.FindById<ControlNode>(childId);
			// A new empty list for each control keeps one control's sounds from mixing into the
			// next control's results.
			var value1 = new List<SoundPlayerNode> (){};
			var state = value1;
			var state1 = state;
			// The return value is ignored; the code relies on FindByType adding its matches to the
			// list it is given.
			this.jumpBarFiling.FindByType<SoundPlayerNode>(state1);
			List<SoundPlayerNode> __temp_stmt404 = default(List<SoundPlayerNode>);
			// Either branch yields a non-null list, so the indexing below only fails on an empty
			// list, not a null one.
			if (((object) state1 == default(object) )) {
				__temp_stmt404 = new List<SoundPlayerNode>();
			}
			else {
				__temp_stmt404 = state1;
			}
			// Only the first match is kept. If jumpBarFiling holds three sound nodes, only the
			// first is bound; if it holds none, indexing 0 throws ArgumentOutOfRangeException and
			// the remaining fields stay unset.
			this.jumpBarFilingSound = __temp_stmt404[0];
			var childId1 = "jumpFire100Percent";
			this.jumpFire100Percent = this._sceneObject.FindById<ControlNode>(childId1);
			var value2 = new List<SoundPlayerNode> (){};
			var state2 = value2;
			var state3 = state2;
			this.jumpFire100Percent.FindByType<SoundPlayerNode>(state3);
			List<SoundPlayerNode> __temp_stmt405 = default(List<SoundPlayerNode>);
			if (((object) state3 == default(object) )) {
				__temp_stmt405 = new List<SoundPlayerNode>();
			}
			else {
				__temp_stmt405 = state3;
			}
			this.jumpFire100PercentSound = __temp_stmt405[0];
			var childId2 = "jumpNowIsOn";
			this.jumpNowIsOn = this._sceneObject.FindById<ControlNode>(childId2);
			var value3 = new List<SoundPlayerNode> (){};
			var state4 = value3;
			var state5 = state4;
			this.jumpNowIsOn.FindByType<SoundPlayerNode>(state5);
			List<SoundPlayerNode> __temp_stmt406 = default(List<SoundPlayerNode>);
			if (((object) state5 == default(object) )) {
				__temp_stmt406 = new List<SoundPlayerNode>();
			}
			else {
				__temp_stmt406 = state5;
			}
			this.jumpNowIsOnSound = __temp_stmt406[0];
			// The id keeps the spelling newLeagAppears and must match the node id in the scene
			// exactly for the lookup to find it.
			var childId3 = "newLeagAppears";
			this.newLeagAppears = this._sceneObject.FindById<ControlNode>(childId3);
			var value4 = new List<SoundPlayerNode> (){};
			var state6 = value4;
			var state7 = state6;
			this.newLeagAppears.FindByType<SoundPlayerNode>(state7);
			List<SoundPlayerNode> __temp_stmt407 = default(List<SoundPlayerNode>);
			if (((object) state7 == default(object) )) {
				__temp_stmt407 = new List<SoundPlayerNode>();
			}
			else {
				__temp_stmt407 = state7;
			}
			this.newLeagAppearsSound = __temp_stmt407[0];
			var childId4 = "playerFly";
			this.playerFly = this._sceneObject.FindById<ControlNode>(childId4);
			var value5 = new List<SoundPlayerNode> (){};
			var state8 = value5;
			var state9 = state8;
			this.playerFly.FindByType<SoundPlayerNode>(state9);
			List<SoundPlayerNode> __temp_stmt408 = default(List<SoundPlayerNode>);
			if (((object) state9 == default(object) )) {
				__temp_stmt408 = new List<SoundPlayerNode>();
			}
			else {
				__temp_stmt408 = state9;
			}
			this.playerFlySound = __temp_stmt408[0];
			// userLending is used exactly as written for both the id and the field name, like
			// every other control in this method.
			var childId5 = "userLending";
			this.userLending = this._sceneObject.FindById<ControlNode>(childId5);
			var value6 = new List<SoundPlayerNode> (){};
			var state10 = value6;
			var state11 = state10;
			this.userLending.FindByType<SoundPlayerNode>(state11);
			List<SoundPlayerNode> __temp_stmt409 = default(List<SoundPlayerNode>);
			if (((object) state11 == default(object) )) {
				__temp_stmt409 = new List<SoundPlayerNode>();
			}
			else {
				__temp_stmt409 = state11;
			}
			this.userLendingSound = __temp_stmt409[0];
			var childId6 = "medalAppears";
			this.medalAppears = this._sceneObject.FindById<ControlNode>(childId6);
			var value7 = new List<SoundPlayerNode> (){};
			var state12 = value7;
			var state13 = state12;
			this.medalAppears.FindByType<SoundPlayerNode>(state13);
			List<SoundPlayerNode> __temp_stmt410 = default(List<SoundPlayerNode>);
			if (((object) state13 == default(object) )) {
				__temp_stmt410 = new List<SoundPlayerNode>();
			}
			else {
				__temp_stmt410 = state13;
			}
			this.medalAppearsSound = __temp_stmt410[0];
			var childId7 = "changeTooltipText";
			this.changeTooltipText = this._sceneObject.FindById<ControlNode>(childId7);
			var value8 = new List<SoundPlayerNode> (){};
			var state14 = value8;
			var state15 = state14;
			this.changeTooltipText.FindByType<SoundPlayerNode>(state15);
			List<SoundPlayerNode> __temp_stmt411 = default(List<SoundPlayerNode>);
			if (((object) state15 == default(object) )) {
				__temp_stmt411 = new List<SoundPlayerNode>();
			}
			else {
				__temp_stmt411 = state15;
			}
			// As with every block, changeTooltipText must contain at least one SoundPlayerNode or
			// this indexing throws before the last control is bound.
			this.changeTooltipTextSound = __temp_stmt411[0];
			var childId8 = "getReadyToJump";
			this.getReadyToJump = this._sceneObject.FindById<ControlNode>(childId8);
			var value9 = new List<SoundPlayerNode> (){};
			var state16 = value9;
			var state17 = state16;
			this.getReadyToJump.FindByType<SoundPlayerNode>(state17);
			List<SoundPlayerNode> __temp_stmt412 = default(List<SoundPlayerNode>);
			if (((object) state17 == default(object) )) {
				__temp_stmt412 = new List<SoundPlayerNode>();
			}
			else {
				__temp_stmt412 = state17;
			}
			this.getReadyToJumpSound = __temp_stmt412[0];
			// Called last, after all eighteen fields are assigned, so the base implementation runs
			// with every binding already in place.
			base.initializeComponents();
		}
		


	}
}
