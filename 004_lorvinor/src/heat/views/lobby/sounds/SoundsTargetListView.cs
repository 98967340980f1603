/*
 * Binds a lobby sound view to its scene. A static constructor records metadata that names a scene
 * object file. `initializeComponents` first finds a node with id "targetList" in the view's own
 * scene object, then finds twenty-two named child nodes beneath it. For each child it stores the
 * node and the first `SoundPlayerNode` under that node in a pair of public fields. The order
 * matters: every child is searched under `targetList`, so `targetList` must be assigned first, and
 * the base `initializeComponents` runs only after all fields are filled.
 */
using System;
using System.Collections.Generic;

using haxe.lang;
using sydenor.common.ui;
using Evtero;
using Evtero.Components;
using Evtero.Scene.V3;

namespace heat.views.lobby.sounds {
	using System.Collections.Generic;
	/// <summary>
	/// The constructor does nothing beyond the base call, so every field below stays null until
	/// `initializeComponents` has run.
	/// </summary>
	public class SoundsTargetListView : UIControl, hxautofac.IInjectable {
		/// <summary>
		/// Filled once by the static constructor with a nested `DynamicObject` whose innermost
		/// value is a one-element array holding the scene object path.
		/// </summary>
		public static object __meta__;
		/// <summary>
		/// Root for all twenty-two child lookups; it is the only node looked up directly in the
		/// view's own scene object.
		/// </summary>
		public ControlNode targetList;
		/// <summary>
		/// Each `ControlNode` field is followed by a `SoundPlayerNode` field for the same scene
		/// node, and its lookup id is the same string as its field name.
		/// </summary>
		public ControlNode targetlistAppears;
		/// <summary>
		/// Holds element 0 of the players collected under `targetlistAppears`; which player is
		/// first depends on the order in which `FindByType` adds them.
		/// </summary>
		public SoundPlayerNode targetlistAppearsSound;
		public ControlNode cellPopsOutOfTheList;
		public SoundPlayerNode cellPopsOutOfTheListSound;
		public ControlNode cellShinePass;
		public SoundPlayerNode cellShinePassSound;
		public ControlNode cellFlameAndSparkles;
		public SoundPlayerNode cellFlameAndSparklesSound;
		public ControlNode cellPositionDigitsSpinToPodium;
		public SoundPlayerNode cellPositionDigitsSpinToPodiumSound;
		public ControlNode overtaking;
		public SoundPlayerNode overtakingSound;
		public ControlNode targetListBackgroundGlow;
		public SoundPlayerNode targetListBackgroundGlowSound;
		public ControlNode targetListBackgroundColorChange;
		public SoundPlayerNode targetListBackgroundColorChangeSound;
		public ControlNode changeZone;
		public SoundPlayerNode changeZoneSound;
		/// <summary>
		/// The field name and the lookup id "cellPpopsOut" are identical, so changing either one
		/// also means changing the other and the scene node's id.
		/// </summary>
		public ControlNode cellPpopsOut;
		public SoundPlayerNode cellPpopsOutSound;
		public ControlNode cellBigPopping;
		public SoundPlayerNode cellBigPoppingSound;
		public ControlNode cellPowerAccumulation;
		public SoundPlayerNode cellPowerAccumulationSound;
		public ControlNode cellLaunchSparks;
		public SoundPlayerNode cellLaunchSparksSound;
		public ControlNode mainBoosterLights;
		public SoundPlayerNode mainBoosterLightsSound;
		public ControlNode cellReturningToList;
		public SoundPlayerNode cellReturningToListSound;
		public ControlNode crowdCheering;
		public SoundPlayerNode crowdCheeringSound;
		public ControlNode scrollDown;
		public SoundPlayerNode scrollDownSound;
		public ControlNode mainBooster;
		public SoundPlayerNode mainBoosterSound;
		public ControlNode shinePass;
		public SoundPlayerNode shinePassSound;
		public ControlNode bluePopupAppears;
		public SoundPlayerNode bluePopupAppearsSound;
		public ControlNode bluePopupDisappear;
		public SoundPlayerNode bluePopupDisappearSound;
		public ControlNode bluePopupChanges;
		public SoundPlayerNode bluePopupChangesSound;

		/// <summary>
		/// Runs once, before the type is first used, so `__meta__` is ready before any instance
		/// exists.
		/// </summary>
		static SoundsTargetListView() {
			// The inner object holds the path string under one integer key; the remaining empty
			// arrays give it no other entries.
			object __temp_meta1 = new DynamicObject(new int[]{68505250}, new object[]{new Array<object>(new object[]{"Lobby/Sounds/soundsTargetList.object"})}, new int[0], new double[0]);
			// The outer object holds the inner one under a second integer key, so reading the path
			// takes two lookups.
			__meta__ = new DynamicObject(new int[]{5541879}, new object[]{__temp_meta1}, new int[0], new double[0]);
		}


		/// <summary>
		/// No scene lookups happen here; callers must still invoke `initializeComponents` before
		/// reading any node or sound field.
		/// </summary>
		public SoundsTargetListView(ContainerNode rootSceneObject, Evtero.Content.IHierarchicContentManager contentManager) : base(rootSceneObject, contentManager)
		{
		}


		/// <summary>
		/// No lookup result is checked before it is dereferenced or indexed. A scene missing
		/// `targetList`, any of the twenty-two ids, or a `SoundPlayerNode` under one of them stops
		/// this method partway through.
		/// </summary>
		public override void initializeComponents() {
			string __temp_expr1 = "targetList";
			// `targetList` must be set here before the next line, which searches inside it.
			this.targetList = ( (ControlNode)(this._sceneObject.FindById<ControlNode>(__temp_expr1)) );
			this.targetlistAppears = ( (ControlNode)(this.targetList.FindById<ControlNode>("targetlistAppears")) );
			// A new list is made for each node, so players found under one node never shift the
			// index-0 result for another.
			List<SoundPlayerNode> __temp_arr8 = new List<SoundPlayerNode>();
			List<SoundPlayerNode> __temp_ife2 = __temp_arr8;
			// `FindByType` is given the list to fill; its return value is not used.
			this.targetlistAppears.FindByType<SoundPlayerNode>(__temp_ife2);
			List<SoundPlayerNode> __temp_ife1 = null;
			// The list was created two lines above, so this test is false and the else branch
			// passes the same list on.
			if ((__temp_ife2 == null)) {
				__temp_ife1 = new List<SoundPlayerNode>();
			}
			else {
				__temp_ife1 = __temp_ife2;
			}
			// Index 0 requires at least one player. On an empty list the `List<T>` indexer throws
			// `ArgumentOutOfRangeException`, and later fields and the base call are then never
			// reached. Any extra players under the node are ignored.
			this.targetlistAppearsSound = (__temp_ife1[0]);
			// The same four-step pattern repeats for each child: find by id under `targetList`,
			// collect its players into a fresh list, pass that list through the null test, then
			// keep element 0.
			this.cellPopsOutOfTheList = ( (ControlNode)(this.targetList.FindById<ControlNode>("cellPopsOutOfTheList")) );
			List<SoundPlayerNode> __temp_arr16 = new List<SoundPlayerNode>();
			List<SoundPlayerNode> __temp_ife5 = __temp_arr16;
			this.cellPopsOutOfTheList.FindByType<SoundPlayerNode>(__temp_ife5);
			List<SoundPlayerNode> __temp_ife4 = null;
			if ((__temp_ife5 == null)) {
				__temp_ife4 = new List<SoundPlayerNode>();
			}
			else {
				__temp_ife4 = __temp_ife5;
			}
			// Uses its own list (`__temp_ife5`), not the one from the previous block, so this
			// index 0 is a player found under `cellPopsOutOfTheList`.
			this.cellPopsOutOfTheListSound = (__temp_ife4[0]);
			this.cellShinePass = ( (ControlNode)(this.targetList.FindById<ControlNode>("cellShinePass")) );
			List<SoundPlayerNode> __temp_arr19 = new List<SoundPlayerNode>();
			List<SoundPlayerNode> __temp_ife8 = __temp_arr19;
			this.cellShinePass.FindByType<SoundPlayerNode>(__temp_ife8);
			List<SoundPlayerNode> __temp_ife7 = null;
			if ((__temp_ife8 == null)) {
				__temp_ife7 = new List<SoundPlayerNode>();
			}
			else {
				__temp_ife7 = __temp_ife8;
			}
			this.cellShinePassSound = (__temp_ife7[0]);
			this.cellFlameAndSparkles = ( (ControlNode)(this.targetList.FindById<ControlNode>("cellFlameAndSparkles")) );
			List<SoundPlayerNode> __temp_arr22 = new List<SoundPlayerNode>();
			List<SoundPlayerNode> __temp_ife11 = __temp_arr22;
			this.cellFlameAndSparkles.FindByType<SoundPlayerNode>(__temp_ife11);
			List<SoundPlayerNode> __temp_ife10 = null;
			if ((__temp_ife11 == null)) {
				__temp_ife10 = new List<SoundPlayerNode>();
			}
			else {
				__temp_ife10 = __temp_ife11;
			}
			this.cellFlameAndSparklesSound = (__temp_ife10[0]);
			this.cellPositionDigitsSpinToPodium = ( (ControlNode)(this.targetList.FindById<ControlNode>("cellPositionDigitsSpinToPodium")) );
			List<SoundPlayerNode> __temp_arr25 = new List<SoundPlayerNode>();
			List<SoundPlayerNode> __temp_ife14 = __temp_arr25;
			this.cellPositionDigitsSpinToPodium.FindByType<SoundPlayerNode>(__temp_ife14);
			List<SoundPlayerNode> __temp_ife13 = null;
			if ((__temp_ife14 == null)) {
				__temp_ife13 = new List<SoundPlayerNode>();
			}
			else {
				__temp_ife13 = __temp_ife14;
			}
			this.cellPositionDigitsSpinToPodiumSound = (__temp_ife13[0]);
			// The id is looked up under `targetList`, not the whole scene, so an "overtaking" node
			// elsewhere in the scene would not be found.
			this.overtaking = ( (ControlNode)(this.targetList.FindById<ControlNode>("overtaking")) );
			List<SoundPlayerNode> __temp_arr28 = new List<SoundPlayerNode>();
			List<SoundPlayerNode> __temp_ife17 = __temp_arr28;
			this.overtaking.FindByType<SoundPlayerNode>(__temp_ife17);
			List<SoundPlayerNode> __temp_ife16 = null;
			if ((__temp_ife17 == null)) {
				__temp_ife16 = new List<SoundPlayerNode>();
			}
			else {
				__temp_ife16 = __temp_ife17;
			}
			this.overtakingSound = (__temp_ife16[0]);
			// The background glow and background colour change nodes are separate lookups; each
			// gets its own player even if both sit under one parent.
			this.targetListBackgroundGlow = ( (ControlNode)(this.targetList.FindById<ControlNode>("targetListBackgroundGlow")) );
			List<SoundPlayerNode> __temp_arr31 = new List<SoundPlayerNode>();
			List<SoundPlayerNode> __temp_ife20 = __temp_arr31;
			this.targetListBackgroundGlow.FindByType<SoundPlayerNode>(__temp_ife20);
			List<SoundPlayerNode> __temp_ife19 = null;
			if ((__temp_ife20 == null)) {
				__temp_ife19 = new List<SoundPlayerNode>();
			}
			else {
				__temp_ife19 = __temp_ife20;
			}
			this.targetListBackgroundGlowSound = (__temp_ife19[0]);
			this.targetListBackgroundColorChange = ( (ControlNode)(this.targetList.FindById<ControlNode>("targetListBackgroundColorChange")) );
			List<SoundPlayerNode> __temp_arr34 = new List<SoundPlayerNode>();
			List<SoundPlayerNode> __temp_ife23 = __temp_arr34;
			this.targetListBackgroundColorChange.FindByType<SoundPlayerNode>(__temp_ife23);
			List<SoundPlayerNode> __temp_ife22 = null;
			if ((__temp_ife23 == null)) {
				__temp_ife22 = new List<SoundPlayerNode>();
			}
			else {
				__temp_ife22 = __temp_ife23;
			}
			this.targetListBackgroundColorChangeSound = (__temp_ife22[0]);
			this.changeZone = ( (ControlNode)(this.targetList.FindById<ControlNode>("changeZone")) );
			List<SoundPlayerNode> __temp_arr37 = new List<SoundPlayerNode>();
			List<SoundPlayerNode> __temp_ife26 = __temp_arr37;
			this.changeZone.FindByType<SoundPlayerNode>(__temp_ife26);
			List<SoundPlayerNode> __temp_ife25 = null;
			if ((__temp_ife26 == null)) {
				__temp_ife25 = new List<SoundPlayerNode>();
			}
			else {
				__temp_ife25 = __temp_ife26;
			}
			this.changeZoneSound = (__temp_ife25[0]);
			// The id string here must match the scene exactly, including the doubled letter, for
			// `FindById` to return this node.
			this.cellPpopsOut = ( (ControlNode)(this.targetList.FindById<ControlNode>("cellPpopsOut")) );
			List<SoundPlayerNode> __temp_arr40 = new List<SoundPlayerNode>();
			List<SoundPlayerNode> __temp_ife29 = __temp_arr40;
			this.cellPpopsOut.FindByType<SoundPlayerNode>(__temp_ife29);
			List<SoundPlayerNode> __temp_ife28 = null;
			if ((__temp_ife29 == null)) {
				__temp_ife28 = new List<SoundPlayerNode>();
			}
			else {
				__temp_ife28 = __temp_ife29;
			}
			this.cellPpopsOutSound = (__temp_ife28[0]);
			this.cellBigPopping = ( (ControlNode)(this.targetList.FindById<ControlNode>("cellBigPopping")) );
			List<SoundPlayerNode> __temp_arr43 = new List<SoundPlayerNode>();
			List<SoundPlayerNode> __temp_ife32 = __temp_arr43;
			this.cellBigPopping.FindByType<SoundPlayerNode>(__temp_ife32);
			List<SoundPlayerNode> __temp_ife31 = null;
			if ((__temp_ife32 == null)) {
				__temp_ife31 = new List<SoundPlayerNode>();
			}
			else {
				__temp_ife31 = __temp_ife32;
			}
			this.cellBigPoppingSound = (__temp_ife31[0]);
			this.cellPowerAccumulation = ( (ControlNode)(this.targetList.FindById<ControlNode>("cellPowerAccumulation")) );
			List<SoundPlayerNode> __temp_arr46 = new List<SoundPlayerNode>();
			List<SoundPlayerNode> __temp_ife35 = __temp_arr46;
			this.cellPowerAccumulation.FindByType<SoundPlayerNode>(__temp_ife35);
			List<SoundPlayerNode> __temp_ife34 = null;
			if ((__temp_ife35 == null)) {
				__temp_ife34 = new List<SoundPlayerNode>();
			}
			else {
				__temp_ife34 = __temp_ife35;
			}
			this.cellPowerAccumulationSound = (__temp_ife34[0]);
			// From this block on the pattern is unchanged; a failure here leaves all earlier
			// fields set and all later ones null.
			this.cellLaunchSparks = ( (ControlNode)(this.targetList.FindById<ControlNode>("cellLaunchSparks")) );
			List<SoundPlayerNode> __temp_arr49 = new List<SoundPlayerNode>();
			List<SoundPlayerNode> __temp_ife38 = __temp_arr49;
			this.cellLaunchSparks.FindByType<SoundPlayerNode>(__temp_ife38);
			List<SoundPlayerNode> __temp_ife37 = null;
			if ((__temp_ife38 == null)) {
				__temp_ife37 = new List<SoundPlayerNode>();
			}
			else {
				__temp_ife37 = __temp_ife38;
			}
			this.cellLaunchSparksSound = (__temp_ife37[0]);
			// "mainBoosterLights" and "mainBooster" are looked up as different ids, so each gets
			// its own player even though one name contains the other.
			this.mainBoosterLights = ( (ControlNode)(this.targetList.FindById<ControlNode>("mainBoosterLights")) );
			List<SoundPlayerNode> __temp_arr52 = new List<SoundPlayerNode>();
			List<SoundPlayerNode> __temp_ife41 = __temp_arr52;
			this.mainBoosterLights.FindByType<SoundPlayerNode>(__temp_ife41);
			List<SoundPlayerNode> __temp_ife40 = null;
			if ((__temp_ife41 == null)) {
				__temp_ife40 = new List<SoundPlayerNode>();
			}
			else {
				__temp_ife40 = __temp_ife41;
			}
			this.mainBoosterLightsSound = (__temp_ife40[0]);
			this.cellReturningToList = ( (ControlNode)(this.targetList.FindById<ControlNode>("cellReturningToList")) );
			List<SoundPlayerNode> __temp_arr55 = new List<SoundPlayerNode>();
			List<SoundPlayerNode> __temp_ife44 = __temp_arr55;
			this.cellReturningToList.FindByType<SoundPlayerNode>(__temp_ife44);
			List<SoundPlayerNode> __temp_ife43 = null;
			if ((__temp_ife44 == null)) {
				__temp_ife43 = new List<SoundPlayerNode>();
			}
			else {
				__temp_ife43 = __temp_ife44;
			}
			this.cellReturningToListSound = (__temp_ife43[0]);
			this.crowdCheering = ( (ControlNode)(this.targetList.FindById<ControlNode>("crowdCheering")) );
			List<SoundPlayerNode> __temp_arr58 = new List<SoundPlayerNode>();
			List<SoundPlayerNode> __temp_ife47 = __temp_arr58;
			this.crowdCheering.FindByType<SoundPlayerNode>(__temp_ife47);
			List<SoundPlayerNode> __temp_ife46 = null;
			if ((__temp_ife47 == null)) {
				__temp_ife46 = new List<SoundPlayerNode>();
			}
			else {
				__temp_ife46 = __temp_ife47;
			}
			this.crowdCheeringSound = (__temp_ife46[0]);
			this.scrollDown = ( (ControlNode)(this.targetList.FindById<ControlNode>("scrollDown")) );
			List<SoundPlayerNode> __temp_arr61 = new List<SoundPlayerNode>();
			List<SoundPlayerNode> __temp_ife50 = __temp_arr61;
			this.scrollDown.FindByType<SoundPlayerNode>(__temp_ife50);
			List<SoundPlayerNode> __temp_ife49 = null;
			if ((__temp_ife50 == null)) {
				__temp_ife49 = new List<SoundPlayerNode>();
			}
			else {
				__temp_ife49 = __temp_ife50;
			}
			this.scrollDownSound = (__temp_ife49[0]);
			// Same pattern for `mainBooster`; its player is taken from this node's own list.
			this.mainBooster = ( (ControlNode)(this.targetList.FindById<ControlNode>("mainBooster")) );
			List<SoundPlayerNode> __temp_arr64 = new List<SoundPlayerNode>();
			List<SoundPlayerNode> __temp_ife53 = __temp_arr64;
			this.mainBooster.FindByType<SoundPlayerNode>(__temp_ife53);
			List<SoundPlayerNode> __temp_ife52 = null;
			if ((__temp_ife53 == null)) {
				__temp_ife52 = new List<SoundPlayerNode>();
			}
			else {
				__temp_ife52 = __temp_ife53;
			}
			// Element 0 of the list collected under `mainBooster` only.
			this.mainBoosterSound = (__temp_ife52[0]);
			this.shinePass = ( (ControlNode)(this.targetList.FindById<ControlNode>("shinePass")) );
			List<SoundPlayerNode> __temp_arr67 = new List<SoundPlayerNode>();
			List<SoundPlayerNode> __temp_ife56 = __temp_arr67;
			this.shinePass.FindByType<SoundPlayerNode>(__temp_ife56);
			List<SoundPlayerNode> __temp_ife55 = null;
			if ((__temp_ife56 == null)) {
				__temp_ife55 = new List<SoundPlayerNode>();
			}
			else {
				__temp_ife55 = __temp_ife56;
			}
			this.shinePassSound = (__temp_ife55[0]);
			// The three blue-popup nodes are looked up independently, each with its own
			// `SoundPlayerNode`.
			this.bluePopupAppears = ( (ControlNode)(this.targetList.FindById<ControlNode>("bluePopupAppears")) );
			List<SoundPlayerNode> __temp_arr70 = new List<SoundPlayerNode>();
			List<SoundPlayerNode> __temp_ife59 = __temp_arr70;
			this.bluePopupAppears.FindByType<SoundPlayerNode>(__temp_ife59);
			List<SoundPlayerNode> __temp_ife58 = null;
			if ((__temp_ife59 == null)) {
				__temp_ife58 = new List<SoundPlayerNode>();
			}
			else {
				__temp_ife58 = __temp_ife59;
			}
			this.bluePopupAppearsSound = (__temp_ife58[0]);
			this.bluePopupDisappear = ( (ControlNode)(this.targetList.FindById<ControlNode>("bluePopupDisappear")) );
			List<SoundPlayerNode> __temp_arr73 = new List<SoundPlayerNode>();
			List<SoundPlayerNode> __temp_ife62 = __temp_arr73;
			this.bluePopupDisappear.FindByType<SoundPlayerNode>(__temp_ife62);
			List<SoundPlayerNode> __temp_ife61 = null;
			if ((__temp_ife62 == null)) {
				__temp_ife61 = new List<SoundPlayerNode>();
			}
			else {
				__temp_ife61 = __temp_ife62;
			}
			this.bluePopupDisappearSound = (__temp_ife61[0]);
			// Last child lookup; it still depends on `targetList` from the start of the method.
			this.bluePopupChanges = ( (ControlNode)(this.targetList.FindById<ControlNode>("bluePopupChanges")) );
			List<SoundPlayerNode> __temp_arr76 = new List<SoundPlayerNode>();
			List<SoundPlayerNode> __temp_ife65 = __temp_arr76;
			this.bluePopupChanges.FindByType<SoundPlayerNode>(__temp_ife65);
			List<SoundPlayerNode> __temp_ife64 = null;
			if ((__temp_ife65 == null)) {
				__temp_ife64 = new List<SoundPlayerNode>();
			}
			else {
				__temp_ife64 = __temp_ife65;
			}
			// Same index-0 rule: at least one `SoundPlayerNode` must exist under
			// `bluePopupChanges`.
			this.bluePopupChangesSound = (__temp_ife64[0]);
			// Placed after every assignment, so by the time the base method runs, all forty-five
			// node and sound fields are set.
			base.initializeComponents();
		}


	}
} // end namespace heat.views.lobby.sounds
