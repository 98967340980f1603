/*
 * Binds a UI control to the scene asset whose path is stored in its metadata, and caches 28 pairs
 * of scene nodes: a control node found by id, and a sound player found under that node. The static
 * constructor records the asset path once per type. The instance constructor only passes the root
 * scene object and the content manager to UIControl. Every one of the 56 public fields stays null
 * until initializeComponents runs. That method looks up each id from _sceneObject, collects the
 * SoundPlayerNode objects under the found node into a fresh list, and stores the first one. It
 * calls base.initializeComponents only after every block has completed.
 */
using haxe.lang;
using heat.views.ext.rings;
using Evtero.Content;
using Evtero.Scene.V3;
using sydenor.common.ui;

namespace heat.views.ext.rings.sounds{
	/// <summary>
	/// Adds no members beyond the static metadata, the constructors, the field pairs and the one
	/// override, so the whole binding logic of this type lives in initializeComponents below.
	/// </summary>
	public class SoundsGameTableMissionView : global::sydenor.common.ui.UIControl, global::hxautofac.IInjectable{
		/// <summary>
		/// Type-level metadata, assigned once in the static constructor before any instance of this
		/// type is created or any static member is read.
		/// </summary>
		public static object __meta__;
		static SoundsGameTableMissionView()
		{
			// Nests one DynamicObject inside another, each with a single entry keyed by an integer
			// field id, and the inner value is an Array holding the one path string for the scene
			// asset; the two empty arrays passed last add no further entries to either object.
			SoundsGameTableMissionView.__meta__ = new global::haxe.lang.DynamicObject(new int[]{5541879}, new object[]{new global::haxe.lang.DynamicObject(new int[]{68505250}, new object[]{new global::Array<object>(new object[]{"Ext/Rings/Sounds/soundsGameTableMission.object"})}, new int[0], new double[0])}, new int[0], new double[0]);
		}
		/// <summary>
		///*** Begin embedded expression ***
		///*[D,META{Path=Ext/Rings/Sounds/soundsGameTableMission.object}]
		///*** End of embedded expression ***
		///</summary>
		public SoundsGameTableMissionView(global::Evtero.Scene.V3.ContainerNode rootSceneObject, global::Evtero.Content.IHierarchicContentManager contentManager) : base(rootSceneObject, contentManager){
		}

		/// <summary>
		/// Control node registered in the scene under the id "sndProgressBarOpening"; it is the
		/// root of the search that fills sndProgressBarOpeningSound, and it is null until
		/// initializeComponents has run.
		/// </summary>
		public ControlNode sndProgressBarOpening;

		/// <summary>
		/// First SoundPlayerNode that FindByType collected under sndProgressBarOpening; both fields
		/// are assigned in the same block, so this player is always taken from that control's
		/// results.
		/// </summary>
		public SoundPlayerNode sndProgressBarOpeningSound;

		/// <summary>
		/// Control for the progress bar closing cue; like every ControlNode field here, it is
		/// written only by initializeComponents and is public, so other code can read it and
		/// replace it afterwards.
		/// </summary>
		public ControlNode sndProgressBarClosing;

		public SoundPlayerNode sndProgressBarClosingSound;

		public ControlNode sndTimerOpening;

		public SoundPlayerNode sndTimerOpeningSound;

		public ControlNode sndProgressTooltipOpening;

		public SoundPlayerNode sndProgressTooltipOpeningSound;

		public ControlNode sndProgressTooltipClosing;

		public SoundPlayerNode sndProgressTooltipClosingSound;

		public ControlNode sndCompletionTooltipOpening;

		public SoundPlayerNode sndCompletionTooltipOpeningSound;

		/// <summary>
		/// Control for the timer blinking cue, paired with sndTimerBlinkingSound below; the pairing
		/// rests only on both being set in the same block.
		/// </summary>
		public ControlNode sndTimerBlinking;

		public SoundPlayerNode sndTimerBlinkingSound;

		public ControlNode sndTimerEnding;

		public SoundPlayerNode sndTimerEndingSound;

		public ControlNode sndCrownShine;

		public SoundPlayerNode sndCrownShineSound;

		public ControlNode sndCrownGrowing;

		public SoundPlayerNode sndCrownGrowingSound;

		public ControlNode sndProgressBarFilling;

		public SoundPlayerNode sndProgressBarFillingSound;

		public ControlNode sndProgressBarGrowing;

		public SoundPlayerNode sndProgressBarGrowingSound;

		public ControlNode sndRingAchievedGlowing;

		public SoundPlayerNode sndRingAchievedGlowingSound;

		public ControlNode sndRingAchievedText;

		public SoundPlayerNode sndRingAchievedTextSound;

		/// <summary>
		/// The five announcer pairs for rings 1 to 5 are separate fields with separate lookups;
		/// nothing in this class picks one of them by number, so callers choose the field
		/// themselves.
		/// </summary>
		public ControlNode sndAnnouncerRing1;

		public SoundPlayerNode sndAnnouncerRing1Sound;

		public ControlNode sndAnnouncerRing2;

		public SoundPlayerNode sndAnnouncerRing2Sound;

		public ControlNode sndAnnouncerRing3;

		public SoundPlayerNode sndAnnouncerRing3Sound;

		public ControlNode sndAnnouncerRing4;

		public SoundPlayerNode sndAnnouncerRing4Sound;

		public ControlNode sndAnnouncerRing5;

		public SoundPlayerNode sndAnnouncerRing5Sound;

		/// <summary>
		/// First of the booster-related control fields; its sound field is bound by the same
		/// first-player rule as the rest.
		/// </summary>
		public ControlNode sndCrownBoosterActivated;

		public SoundPlayerNode sndCrownBoosterActivatedSound;

		public ControlNode sndCrownBoosterDectivated;

		public SoundPlayerNode sndCrownBoosterDectivatedSound;

		public ControlNode sndBoosterTimerEnding;

		public SoundPlayerNode sndBoosterTimerEndingSound;

		public ControlNode sndBoostedBlinking;

		public SoundPlayerNode sndBoostedBlinkingSound;

		public ControlNode sndBoostedProgressFillling;

		public SoundPlayerNode sndBoostedProgressFilllingSound;

		public ControlNode sndBoosterElectricity;

		public SoundPlayerNode sndBoosterElectricitySound;

		public ControlNode sndRingPrizeUpdated;

		public SoundPlayerNode sndRingPrizeUpdatedSound;

		public ControlNode sndRingPrizeUpdating;

		public SoundPlayerNode sndRingPrizeUpdatingSound;

		/// <summary>
		/// Last control field; initializeComponents binds it in its final block, right before the
		/// base call.
		/// </summary>
		public ControlNode sndBoosterMultiplier;

		public SoundPlayerNode sndBoosterMultiplierSound;

		/// <summary>
		/// Binds every field pair by repeating one braced block per id in declaration order: look
		/// up the ControlNode, make an empty list, let FindByType fill it, choose the list to read,
		/// and store element 0. The braces keep each block's locals out of the next. If any block
		/// throws, the method stops there, so the later fields stay null and the base call is never
		/// reached.
		/// </summary>
		public override void initializeComponents(){
			{
				// The id is written out as a string and not taken from the field name, so renaming
				// the field leaves the lookup unchanged, but any edit to this string must be
				// matched by a node id in the scene asset.
				string id = "sndProgressBarOpening";
				// Searches from _sceneObject, held by the base class, and asks for a ControlNode
				// through the generic argument; if this returns null, the FindByType call on node
				// below throws NullReferenceException.
				this.sndProgressBarOpening = this._sceneObject.FindById<global::Evtero.Scene.V3.ControlNode>(id);
				global::Evtero.Scene.V3.ControlNode node = this.sndProgressBarOpening;
				// A new list for each block, so sound players found under one control never mix
				// into another control's results.
				global::System.Collections.Generic.List<global::Evtero.Scene.V3.SoundPlayerNode> list = new global::System.Collections.Generic.List<global::Evtero.Scene.V3.SoundPlayerNode>();
				global::System.Collections.Generic.List<global::Evtero.Scene.V3.SoundPlayerNode> found = list;
				// FindByType adds into the list it is given instead of returning one, so the
				// list's contents after this call decide which player gets bound.
				node.FindByType<global::Evtero.Scene.V3.SoundPlayerNode>(found);
				global::System.Collections.Generic.List<global::Evtero.Scene.V3.SoundPlayerNode> l = null;
				// Picks an empty list when found equals the default null, otherwise found itself,
				// so l is never null when it is indexed below.
				if (found == default(global::System.Collections.Generic.List<global::Evtero.Scene.V3.SoundPlayerNode>)){
					l = new global::System.Collections.Generic.List<global::Evtero.Scene.V3.SoundPlayerNode>();
				}
				else{
					l = found;
				}
				// Reads index 0, so the control must hold at least one SoundPlayerNode: with none,
				// List indexing throws ArgumentOutOfRangeException; with players A then B, in the
				// order FindByType added them, only A is stored.
				this.sndProgressBarOpeningSound = l[0];
			}
			{
				// Same steps for the progress bar closing cue; both of its fields are set before
				// the timer block starts.
				string id1 = "sndProgressBarClosing";
				this.sndProgressBarClosing = this._sceneObject.FindById<global::Evtero.Scene.V3.ControlNode>(id1);
				global::Evtero.Scene.V3.ControlNode node1 = this.sndProgressBarClosing;
				global::System.Collections.Generic.List<global::Evtero.Scene.V3.SoundPlayerNode> list1 = new global::System.Collections.Generic.List<global::Evtero.Scene.V3.SoundPlayerNode>();
				global::System.Collections.Generic.List<global::Evtero.Scene.V3.SoundPlayerNode> found1 = list1;
				node1.FindByType<global::Evtero.Scene.V3.SoundPlayerNode>(found1);
				global::System.Collections.Generic.List<global::Evtero.Scene.V3.SoundPlayerNode> l1 = null;
				if (found1 == default(global::System.Collections.Generic.List<global::Evtero.Scene.V3.SoundPlayerNode>)){
					l1 = new global::System.Collections.Generic.List<global::Evtero.Scene.V3.SoundPlayerNode>();
				}
				else{
					l1 = found1;
				}
				// For example, if the closing control holds one SoundPlayerNode, list1 has Count 1
				// and l1[0] is that player; with Count 0 the method stops at this line.
				this.sndProgressBarClosingSound = l1[0];
			}
			{
				// Timer opening cue; the blocks run strictly top to bottom, so if either progress
				// bar block above fails, this one never runs.
				string id2 = "sndTimerOpening";
				this.sndTimerOpening = this._sceneObject.FindById<global::Evtero.Scene.V3.ControlNode>(id2);
				global::Evtero.Scene.V3.ControlNode node2 = this.sndTimerOpening;
				global::System.Collections.Generic.List<global::Evtero.Scene.V3.SoundPlayerNode> list2 = new global::System.Collections.Generic.List<global::Evtero.Scene.V3.SoundPlayerNode>();
				global::System.Collections.Generic.List<global::Evtero.Scene.V3.SoundPlayerNode> found2 = list2;
				node2.FindByType<global::Evtero.Scene.V3.SoundPlayerNode>(found2);
				global::System.Collections.Generic.List<global::Evtero.Scene.V3.SoundPlayerNode> l2 = null;
				if (found2 == default(global::System.Collections.Generic.List<global::Evtero.Scene.V3.SoundPlayerNode>)){
					l2 = new global::System.Collections.Generic.List<global::Evtero.Scene.V3.SoundPlayerNode>();
				}
				else{
					l2 = found2;
				}
				this.sndTimerOpeningSound = l2[0];
			}
			{
				// Progress tooltip opening cue; the opening and closing tooltip cues come from
				// separate control nodes and separate lists.
				string id3 = "sndProgressTooltipOpening";
				this.sndProgressTooltipOpening = this._sceneObject.FindById<global::Evtero.Scene.V3.ControlNode>(id3);
				global::Evtero.Scene.V3.ControlNode node3 = this.sndProgressTooltipOpening;
				global::System.Collections.Generic.List<global::Evtero.Scene.V3.SoundPlayerNode> list3 = new global::System.Collections.Generic.List<global::Evtero.Scene.V3.SoundPlayerNode>();
				global::System.Collections.Generic.List<global::Evtero.Scene.V3.SoundPlayerNode> found3 = list3;
				node3.FindByType<global::Evtero.Scene.V3.SoundPlayerNode>(found3);
				global::System.Collections.Generic.List<global::Evtero.Scene.V3.SoundPlayerNode> l3 = null;
				if (found3 == default(global::System.Collections.Generic.List<global::Evtero.Scene.V3.SoundPlayerNode>)){
					l3 = new global::System.Collections.Generic.List<global::Evtero.Scene.V3.SoundPlayerNode>();
				}
				else{
					l3 = found3;
				}
				this.sndProgressTooltipOpeningSound = l3[0];
			}
			{
				// Progress tooltip closing cue; node4 is a local alias of the field just set, so
				// the search starts at the node the field holds.
				string id4 = "sndProgressTooltipClosing";
				this.sndProgressTooltipClosing = this._sceneObject.FindById<global::Evtero.Scene.V3.ControlNode>(id4);
				global::Evtero.Scene.V3.ControlNode node4 = this.sndProgressTooltipClosing;
				global::System.Collections.Generic.List<global::Evtero.Scene.V3.SoundPlayerNode> list4 = new global::System.Collections.Generic.List<global::Evtero.Scene.V3.SoundPlayerNode>();
				global::System.Collections.Generic.List<global::Evtero.Scene.V3.SoundPlayerNode> found4 = list4;
				node4.FindByType<global::Evtero.Scene.V3.SoundPlayerNode>(found4);
				global::System.Collections.Generic.List<global::Evtero.Scene.V3.SoundPlayerNode> l4 = null;
				if (found4 == default(global::System.Collections.Generic.List<global::Evtero.Scene.V3.SoundPlayerNode>)){
					l4 = new global::System.Collections.Generic.List<global::Evtero.Scene.V3.SoundPlayerNode>();
				}
				else{
					l4 = found4;
				}
				this.sndProgressTooltipClosingSound = l4[0];
			}
			{
				// Completion tooltip opening cue; among the ids bound here it has no matching
				// closing cue.
				string id5 = "sndCompletionTooltipOpening";
				this.sndCompletionTooltipOpening = this._sceneObject.FindById<global::Evtero.Scene.V3.ControlNode>(id5);
				global::Evtero.Scene.V3.ControlNode node5 = this.sndCompletionTooltipOpening;
				global::System.Collections.Generic.List<global::Evtero.Scene.V3.SoundPlayerNode> list5 = new global::System.Collections.Generic.List<global::Evtero.Scene.V3.SoundPlayerNode>();
				global::System.Collections.Generic.List<global::Evtero.Scene.V3.SoundPlayerNode> found5 = list5;
				node5.FindByType<global::Evtero.Scene.V3.SoundPlayerNode>(found5);
				global::System.Collections.Generic.List<global::Evtero.Scene.V3.SoundPlayerNode> l5 = null;
				if (found5 == default(global::System.Collections.Generic.List<global::Evtero.Scene.V3.SoundPlayerNode>)){
					l5 = new global::System.Collections.Generic.List<global::Evtero.Scene.V3.SoundPlayerNode>();
				}
				else{
					l5 = found5;
				}
				this.sndCompletionTooltipOpeningSound = l5[0];
			}
			{
				// Timer blinking cue; this method only stores the player reference and sets
				// nothing on it.
				string id6 = "sndTimerBlinking";
				this.sndTimerBlinking = this._sceneObject.FindById<global::Evtero.Scene.V3.ControlNode>(id6);
				global::Evtero.Scene.V3.ControlNode node6 = this.sndTimerBlinking;
				global::System.Collections.Generic.List<global::Evtero.Scene.V3.SoundPlayerNode> list6 = new global::System.Collections.Generic.List<global::Evtero.Scene.V3.SoundPlayerNode>();
				global::System.Collections.Generic.List<global::Evtero.Scene.V3.SoundPlayerNode> found6 = list6;
				node6.FindByType<global::Evtero.Scene.V3.SoundPlayerNode>(found6);
				global::System.Collections.Generic.List<global::Evtero.Scene.V3.SoundPlayerNode> l6 = null;
				if (found6 == default(global::System.Collections.Generic.List<global::Evtero.Scene.V3.SoundPlayerNode>)){
					l6 = new global::System.Collections.Generic.List<global::Evtero.Scene.V3.SoundPlayerNode>();
				}
				else{
					l6 = found6;
				}
				this.sndTimerBlinkingSound = l6[0];
			}
			{
				// Timer ending cue, the last of the three timer ids in this first group: opening,
				// blinking, ending.
				string id7 = "sndTimerEnding";
				this.sndTimerEnding = this._sceneObject.FindById<global::Evtero.Scene.V3.ControlNode>(id7);
				global::Evtero.Scene.V3.ControlNode node7 = this.sndTimerEnding;
				global::System.Collections.Generic.List<global::Evtero.Scene.V3.SoundPlayerNode> list7 = new global::System.Collections.Generic.List<global::Evtero.Scene.V3.SoundPlayerNode>();
				global::System.Collections.Generic.List<global::Evtero.Scene.V3.SoundPlayerNode> found7 = list7;
				node7.FindByType<global::Evtero.Scene.V3.SoundPlayerNode>(found7);
				global::System.Collections.Generic.List<global::Evtero.Scene.V3.SoundPlayerNode> l7 = null;
				if (found7 == default(global::System.Collections.Generic.List<global::Evtero.Scene.V3.SoundPlayerNode>)){
					l7 = new global::System.Collections.Generic.List<global::Evtero.Scene.V3.SoundPlayerNode>();
				}
				else{
					l7 = found7;
				}
				this.sndTimerEndingSound = l7[0];
			}
			{
				// Crown shine cue; its control is found from _sceneObject like every other id, not
				// from a node found earlier.
				string id8 = "sndCrownShine";
				this.sndCrownShine = this._sceneObject.FindById<global::Evtero.Scene.V3.ControlNode>(id8);
				global::Evtero.Scene.V3.ControlNode node8 = this.sndCrownShine;
				global::System.Collections.Generic.List<global::Evtero.Scene.V3.SoundPlayerNode> list8 = new global::System.Collections.Generic.List<global::Evtero.Scene.V3.SoundPlayerNode>();
				global::System.Collections.Generic.List<global::Evtero.Scene.V3.SoundPlayerNode> found8 = list8;
				node8.FindByType<global::Evtero.Scene.V3.SoundPlayerNode>(found8);
				global::System.Collections.Generic.List<global::Evtero.Scene.V3.SoundPlayerNode> l8 = null;
				if (found8 == default(global::System.Collections.Generic.List<global::Evtero.Scene.V3.SoundPlayerNode>)){
					l8 = new global::System.Collections.Generic.List<global::Evtero.Scene.V3.SoundPlayerNode>();
				}
				else{
					l8 = found8;
				}
				this.sndCrownShineSound = l8[0];
			}
			{
				// Crown growing cue; its id differs from sndCrownShine only in the suffix, so if
				// this string named another existing id, the wrong node would be bound with no
				// error here.
				string id9 = "sndCrownGrowing";
				this.sndCrownGrowing = this._sceneObject.FindById<global::Evtero.Scene.V3.ControlNode>(id9);
				global::Evtero.Scene.V3.ControlNode node9 = this.sndCrownGrowing;
				global::System.Collections.Generic.List<global::Evtero.Scene.V3.SoundPlayerNode> list9 = new global::System.Collections.Generic.List<global::Evtero.Scene.V3.SoundPlayerNode>();
				global::System.Collections.Generic.List<global::Evtero.Scene.V3.SoundPlayerNode> found9 = list9;
				node9.FindByType<global::Evtero.Scene.V3.SoundPlayerNode>(found9);
				global::System.Collections.Generic.List<global::Evtero.Scene.V3.SoundPlayerNode> l9 = null;
				if (found9 == default(global::System.Collections.Generic.List<global::Evtero.Scene.V3.SoundPlayerNode>)){
					l9 = new global::System.Collections.Generic.List<global::Evtero.Scene.V3.SoundPlayerNode>();
				}
				else{
					l9 = found9;
				}
				this.sndCrownGrowingSound = l9[0];
			}
			{
				// Progress bar filling cue stored in sndProgressBarFillingSound; the boosted
				// filling cue further down has its own id and its own node.
				string id10 = "sndProgressBarFilling";
				this.sndProgressBarFilling = this._sceneObject.FindById<global::Evtero.Scene.V3.ControlNode>(id10);
				global::Evtero.Scene.V3.ControlNode node10 = this.sndProgressBarFilling;
				global::System.Collections.Generic.List<global::Evtero.Scene.V3.SoundPlayerNode> list10 = new global::System.Collections.Generic.List<global::Evtero.Scene.V3.SoundPlayerNode>();
				global::System.Collections.Generic.List<global::Evtero.Scene.V3.SoundPlayerNode> found10 = list10;
				node10.FindByType<global::Evtero.Scene.V3.SoundPlayerNode>(found10);
				global::System.Collections.Generic.List<global::Evtero.Scene.V3.SoundPlayerNode> l10 = null;
				if (found10 == default(global::System.Collections.Generic.List<global::Evtero.Scene.V3.SoundPlayerNode>)){
					l10 = new global::System.Collections.Generic.List<global::Evtero.Scene.V3.SoundPlayerNode>();
				}
				else{
					l10 = found10;
				}
				this.sndProgressBarFillingSound = l10[0];
			}
			{
				// Progress bar growing cue; node11, list11 and found11 are fresh locals, so
				// nothing carries over from the filling block.
				string id11 = "sndProgressBarGrowing";
				this.sndProgressBarGrowing = this._sceneObject.FindById<global::Evtero.Scene.V3.ControlNode>(id11);
				global::Evtero.Scene.V3.ControlNode node11 = this.sndProgressBarGrowing;
				global::System.Collections.Generic.List<global::Evtero.Scene.V3.SoundPlayerNode> list11 = new global::System.Collections.Generic.List<global::Evtero.Scene.V3.SoundPlayerNode>();
				global::System.Collections.Generic.List<global::Evtero.Scene.V3.SoundPlayerNode> found11 = list11;
				node11.FindByType<global::Evtero.Scene.V3.SoundPlayerNode>(found11);
				global::System.Collections.Generic.List<global::Evtero.Scene.V3.SoundPlayerNode> l11 = null;
				if (found11 == default(global::System.Collections.Generic.List<global::Evtero.Scene.V3.SoundPlayerNode>)){
					l11 = new global::System.Collections.Generic.List<global::Evtero.Scene.V3.SoundPlayerNode>();
				}
				else{
					l11 = found11;
				}
				this.sndProgressBarGrowingSound = l11[0];
			}
			{
				// Ring achieved glowing cue, the first of the two ring-achieved bindings.
				string id12 = "sndRingAchievedGlowing";
				this.sndRingAchievedGlowing = this._sceneObject.FindById<global::Evtero.Scene.V3.ControlNode>(id12);
				global::Evtero.Scene.V3.ControlNode node12 = this.sndRingAchievedGlowing;
				global::System.Collections.Generic.List<global::Evtero.Scene.V3.SoundPlayerNode> list12 = new global::System.Collections.Generic.List<global::Evtero.Scene.V3.SoundPlayerNode>();
				global::System.Collections.Generic.List<global::Evtero.Scene.V3.SoundPlayerNode> found12 = list12;
				node12.FindByType<global::Evtero.Scene.V3.SoundPlayerNode>(found12);
				global::System.Collections.Generic.List<global::Evtero.Scene.V3.SoundPlayerNode> l12 = null;
				if (found12 == default(global::System.Collections.Generic.List<global::Evtero.Scene.V3.SoundPlayerNode>)){
					l12 = new global::System.Collections.Generic.List<global::Evtero.Scene.V3.SoundPlayerNode>();
				}
				else{
					l12 = found12;
				}
				this.sndRingAchievedGlowingSound = l12[0];
			}
			{
				// Ring achieved text cue, the second ring-achieved pair, looked up from its own
				// control.
				string id13 = "sndRingAchievedText";
				this.sndRingAchievedText = this._sceneObject.FindById<global::Evtero.Scene.V3.ControlNode>(id13);
				global::Evtero.Scene.V3.ControlNode node13 = this.sndRingAchievedText;
				global::System.Collections.Generic.List<global::Evtero.Scene.V3.SoundPlayerNode> list13 = new global::System.Collections.Generic.List<global::Evtero.Scene.V3.SoundPlayerNode>();
				global::System.Collections.Generic.List<global::Evtero.Scene.V3.SoundPlayerNode> found13 = list13;
				node13.FindByType<global::Evtero.Scene.V3.SoundPlayerNode>(found13);
				global::System.Collections.Generic.List<global::Evtero.Scene.V3.SoundPlayerNode> l13 = null;
				if (found13 == default(global::System.Collections.Generic.List<global::Evtero.Scene.V3.SoundPlayerNode>)){
					l13 = new global::System.Collections.Generic.List<global::Evtero.Scene.V3.SoundPlayerNode>();
				}
				else{
					l13 = found13;
				}
				this.sndRingAchievedTextSound = l13[0];
			}
			{
				// Announcer cue for ring 1, the first of five blocks whose ids differ only in the
				// trailing digit, 1 to 5.
				string id14 = "sndAnnouncerRing1";
				this.sndAnnouncerRing1 = this._sceneObject.FindById<global::Evtero.Scene.V3.ControlNode>(id14);
				global::Evtero.Scene.V3.ControlNode node14 = this.sndAnnouncerRing1;
				global::System.Collections.Generic.List<global::Evtero.Scene.V3.SoundPlayerNode> list14 = new global::System.Collections.Generic.List<global::Evtero.Scene.V3.SoundPlayerNode>();
				global::System.Collections.Generic.List<global::Evtero.Scene.V3.SoundPlayerNode> found14 = list14;
				node14.FindByType<global::Evtero.Scene.V3.SoundPlayerNode>(found14);
				global::System.Collections.Generic.List<global::Evtero.Scene.V3.SoundPlayerNode> l14 = null;
				if (found14 == default(global::System.Collections.Generic.List<global::Evtero.Scene.V3.SoundPlayerNode>)){
					l14 = new global::System.Collections.Generic.List<global::Evtero.Scene.V3.SoundPlayerNode>();
				}
				else{
					l14 = found14;
				}
				this.sndAnnouncerRing1Sound = l14[0];
			}
			{
				// Ring 2 announcer; like every block, it throws at the index below if this control
				// holds no SoundPlayerNode.
				string id15 = "sndAnnouncerRing2";
				this.sndAnnouncerRing2 = this._sceneObject.FindById<global::Evtero.Scene.V3.ControlNode>(id15);
				global::Evtero.Scene.V3.ControlNode node15 = this.sndAnnouncerRing2;
				global::System.Collections.Generic.List<global::Evtero.Scene.V3.SoundPlayerNode> list15 = new global::System.Collections.Generic.List<global::Evtero.Scene.V3.SoundPlayerNode>();
				global::System.Collections.Generic.List<global::Evtero.Scene.V3.SoundPlayerNode> found15 = list15;
				node15.FindByType<global::Evtero.Scene.V3.SoundPlayerNode>(found15);
				global::System.Collections.Generic.List<global::Evtero.Scene.V3.SoundPlayerNode> l15 = null;
				if (found15 == default(global::System.Collections.Generic.List<global::Evtero.Scene.V3.SoundPlayerNode>)){
					l15 = new global::System.Collections.Generic.List<global::Evtero.Scene.V3.SoundPlayerNode>();
				}
				else{
					l15 = found15;
				}
				this.sndAnnouncerRing2Sound = l15[0];
			}
			{
				// Ring 3 announcer, bound from the id sndAnnouncerRing3 into the Ring3 field pair.
				string id16 = "sndAnnouncerRing3";
				this.sndAnnouncerRing3 = this._sceneObject.FindById<global::Evtero.Scene.V3.ControlNode>(id16);
				global::Evtero.Scene.V3.ControlNode node16 = this.sndAnnouncerRing3;
				global::System.Collections.Generic.List<global::Evtero.Scene.V3.SoundPlayerNode> list16 = new global::System.Collections.Generic.List<global::Evtero.Scene.V3.SoundPlayerNode>();
				global::System.Collections.Generic.List<global::Evtero.Scene.V3.SoundPlayerNode> found16 = list16;
				node16.FindByType<global::Evtero.Scene.V3.SoundPlayerNode>(found16);
				global::System.Collections.Generic.List<global::Evtero.Scene.V3.SoundPlayerNode> l16 = null;
				if (found16 == default(global::System.Collections.Generic.List<global::Evtero.Scene.V3.SoundPlayerNode>)){
					l16 = new global::System.Collections.Generic.List<global::Evtero.Scene.V3.SoundPlayerNode>();
				}
				else{
					l16 = found16;
				}
				this.sndAnnouncerRing3Sound = l16[0];
			}
			{
				// Ring 4 announcer; the digit in the id string and the digit in the field name
				// must be kept in step by hand, because nothing derives one from the other.
				string id17 = "sndAnnouncerRing4";
				this.sndAnnouncerRing4 = this._sceneObject.FindById<global::Evtero.Scene.V3.ControlNode>(id17);
				global::Evtero.Scene.V3.ControlNode node17 = this.sndAnnouncerRing4;
				global::System.Collections.Generic.List<global::Evtero.Scene.V3.SoundPlayerNode> list17 = new global::System.Collections.Generic.List<global::Evtero.Scene.V3.SoundPlayerNode>();
				global::System.Collections.Generic.List<global::Evtero.Scene.V3.SoundPlayerNode> found17 = list17;
				node17.FindByType<global::Evtero.Scene.V3.SoundPlayerNode>(found17);
				global::System.Collections.Generic.List<global::Evtero.Scene.V3.SoundPlayerNode> l17 = null;
				if (found17 == default(global::System.Collections.Generic.List<global::Evtero.Scene.V3.SoundPlayerNode>)){
					l17 = new global::System.Collections.Generic.List<global::Evtero.Scene.V3.SoundPlayerNode>();
				}
				else{
					l17 = found17;
				}
				this.sndAnnouncerRing4Sound = l17[0];
			}
			{
				// Ring 5 announcer, the last of the numbered announcer cues; the booster cues
				// follow.
				string id18 = "sndAnnouncerRing5";
				this.sndAnnouncerRing5 = this._sceneObject.FindById<global::Evtero.Scene.V3.ControlNode>(id18);
				global::Evtero.Scene.V3.ControlNode node18 = this.sndAnnouncerRing5;
				global::System.Collections.Generic.List<global::Evtero.Scene.V3.SoundPlayerNode> list18 = new global::System.Collections.Generic.List<global::Evtero.Scene.V3.SoundPlayerNode>();
				global::System.Collections.Generic.List<global::Evtero.Scene.V3.SoundPlayerNode> found18 = list18;
				node18.FindByType<global::Evtero.Scene.V3.SoundPlayerNode>(found18);
				global::System.Collections.Generic.List<global::Evtero.Scene.V3.SoundPlayerNode> l18 = null;
				if (found18 == default(global::System.Collections.Generic.List<global::Evtero.Scene.V3.SoundPlayerNode>)){
					l18 = new global::System.Collections.Generic.List<global::Evtero.Scene.V3.SoundPlayerNode>();
				}
				else{
					l18 = found18;
				}
				this.sndAnnouncerRing5Sound = l18[0];
			}
			{
				// Crown booster activated cue, the first of the booster-related blocks.
				string id19 = "sndCrownBoosterActivated";
				this.sndCrownBoosterActivated = this._sceneObject.FindById<global::Evtero.Scene.V3.ControlNode>(id19);
				global::Evtero.Scene.V3.ControlNode node19 = this.sndCrownBoosterActivated;
				global::System.Collections.Generic.List<global::Evtero.Scene.V3.SoundPlayerNode> list19 = new global::System.Collections.Generic.List<global::Evtero.Scene.V3.SoundPlayerNode>();
				global::System.Collections.Generic.List<global::Evtero.Scene.V3.SoundPlayerNode> found19 = list19;
				node19.FindByType<global::Evtero.Scene.V3.SoundPlayerNode>(found19);
				global::System.Collections.Generic.List<global::Evtero.Scene.V3.SoundPlayerNode> l19 = null;
				if (found19 == default(global::System.Collections.Generic.List<global::Evtero.Scene.V3.SoundPlayerNode>)){
					l19 = new global::System.Collections.Generic.List<global::Evtero.Scene.V3.SoundPlayerNode>();
				}
				else{
					l19 = found19;
				}
				this.sndCrownBoosterActivatedSound = l19[0];
			}
			{
				// Crown booster cue under the id sndCrownBoosterDectivated; the scene node's id
				// must match this string character for character, or the lookup fails.
				string id20 = "sndCrownBoosterDectivated";
				this.sndCrownBoosterDectivated = this._sceneObject.FindById<global::Evtero.Scene.V3.ControlNode>(id20);
				global::Evtero.Scene.V3.ControlNode node20 = this.sndCrownBoosterDectivated;
				global::System.Collections.Generic.List<global::Evtero.Scene.V3.SoundPlayerNode> list20 = new global::System.Collections.Generic.List<global::Evtero.Scene.V3.SoundPlayerNode>();
				global::System.Collections.Generic.List<global::Evtero.Scene.V3.SoundPlayerNode> found20 = list20;
				node20.FindByType<global::Evtero.Scene.V3.SoundPlayerNode>(found20);
				global::System.Collections.Generic.List<global::Evtero.Scene.V3.SoundPlayerNode> l20 = null;
				if (found20 == default(global::System.Collections.Generic.List<global::Evtero.Scene.V3.SoundPlayerNode>)){
					l20 = new global::System.Collections.Generic.List<global::Evtero.Scene.V3.SoundPlayerNode>();
				}
				else{
					l20 = found20;
				}
				this.sndCrownBoosterDectivatedSound = l20[0];
			}
			{
				// Booster timer ending cue, separate from sndTimerEnding bound earlier; each has
				// its own control and its own list.
				string id21 = "sndBoosterTimerEnding";
				this.sndBoosterTimerEnding = this._sceneObject.FindById<global::Evtero.Scene.V3.ControlNode>(id21);
				global::Evtero.Scene.V3.ControlNode node21 = this.sndBoosterTimerEnding;
				global::System.Collections.Generic.List<global::Evtero.Scene.V3.SoundPlayerNode> list21 = new global::System.Collections.Generic.List<global::Evtero.Scene.V3.SoundPlayerNode>();
				global::System.Collections.Generic.List<global::Evtero.Scene.V3.SoundPlayerNode> found21 = list21;
				node21.FindByType<global::Evtero.Scene.V3.SoundPlayerNode>(found21);
				global::System.Collections.Generic.List<global::Evtero.Scene.V3.SoundPlayerNode> l21 = null;
				if (found21 == default(global::System.Collections.Generic.List<global::Evtero.Scene.V3.SoundPlayerNode>)){
					l21 = new global::System.Collections.Generic.List<global::Evtero.Scene.V3.SoundPlayerNode>();
				}
				else{
					l21 = found21;
				}
				this.sndBoosterTimerEndingSound = l21[0];
			}
			{
				// Boosted blinking cue; its player is chosen by the same first-element rule as
				// every other block.
				string id22 = "sndBoostedBlinking";
				this.sndBoostedBlinking = this._sceneObject.FindById<global::Evtero.Scene.V3.ControlNode>(id22);
				global::Evtero.Scene.V3.ControlNode node22 = this.sndBoostedBlinking;
				global::System.Collections.Generic.List<global::Evtero.Scene.V3.SoundPlayerNode> list22 = new global::System.Collections.Generic.List<global::Evtero.Scene.V3.SoundPlayerNode>();
				global::System.Collections.Generic.List<global::Evtero.Scene.V3.SoundPlayerNode> found22 = list22;
				node22.FindByType<global::Evtero.Scene.V3.SoundPlayerNode>(found22);
				global::System.Collections.Generic.List<global::Evtero.Scene.V3.SoundPlayerNode> l22 = null;
				if (found22 == default(global::System.Collections.Generic.List<global::Evtero.Scene.V3.SoundPlayerNode>)){
					l22 = new global::System.Collections.Generic.List<global::Evtero.Scene.V3.SoundPlayerNode>();
				}
				else{
					l22 = found22;
				}
				this.sndBoostedBlinkingSound = l22[0];
			}
			{
				// Boosted progress filling cue; the scene search uses the id exactly as written,
				// sndBoostedProgressFillling.
				string id23 = "sndBoostedProgressFillling";
				this.sndBoostedProgressFillling = this._sceneObject.FindById<global::Evtero.Scene.V3.ControlNode>(id23);
				global::Evtero.Scene.V3.ControlNode node23 = this.sndBoostedProgressFillling;
				global::System.Collections.Generic.List<global::Evtero.Scene.V3.SoundPlayerNode> list23 = new global::System.Collections.Generic.List<global::Evtero.Scene.V3.SoundPlayerNode>();
				global::System.Collections.Generic.List<global::Evtero.Scene.V3.SoundPlayerNode> found23 = list23;
				node23.FindByType<global::Evtero.Scene.V3.SoundPlayerNode>(found23);
				global::System.Collections.Generic.List<global::Evtero.Scene.V3.SoundPlayerNode> l23 = null;
				if (found23 == default(global::System.Collections.Generic.List<global::Evtero.Scene.V3.SoundPlayerNode>)){
					l23 = new global::System.Collections.Generic.List<global::Evtero.Scene.V3.SoundPlayerNode>();
				}
				else{
					l23 = found23;
				}
				this.sndBoostedProgressFilllingSound = l23[0];
			}
			{
				// Booster electricity cue, looked up from its own control node.
				string id24 = "sndBoosterElectricity";
				this.sndBoosterElectricity = this._sceneObject.FindById<global::Evtero.Scene.V3.ControlNode>(id24);
				global::Evtero.Scene.V3.ControlNode node24 = this.sndBoosterElectricity;
				global::System.Collections.Generic.List<global::Evtero.Scene.V3.SoundPlayerNode> list24 = new global::System.Collections.Generic.List<global::Evtero.Scene.V3.SoundPlayerNode>();
				global::System.Collections.Generic.List<global::Evtero.Scene.V3.SoundPlayerNode> found24 = list24;
				node24.FindByType<global::Evtero.Scene.V3.SoundPlayerNode>(found24);
				global::System.Collections.Generic.List<global::Evtero.Scene.V3.SoundPlayerNode> l24 = null;
				if (found24 == default(global::System.Collections.Generic.List<global::Evtero.Scene.V3.SoundPlayerNode>)){
					l24 = new global::System.Collections.Generic.List<global::Evtero.Scene.V3.SoundPlayerNode>();
				}
				else{
					l24 = found24;
				}
				this.sndBoosterElectricitySound = l24[0];
			}
			{
				// Ring prize updated cue; the updated and updating cues are two separate nodes,
				// bound in that order.
				string id25 = "sndRingPrizeUpdated";
				this.sndRingPrizeUpdated = this._sceneObject.FindById<global::Evtero.Scene.V3.ControlNode>(id25);
				global::Evtero.Scene.V3.ControlNode node25 = this.sndRingPrizeUpdated;
				global::System.Collections.Generic.List<global::Evtero.Scene.V3.SoundPlayerNode> list25 = new global::System.Collections.Generic.List<global::Evtero.Scene.V3.SoundPlayerNode>();
				global::System.Collections.Generic.List<global::Evtero.Scene.V3.SoundPlayerNode> found25 = list25;
				node25.FindByType<global::Evtero.Scene.V3.SoundPlayerNode>(found25);
				global::System.Collections.Generic.List<global::Evtero.Scene.V3.SoundPlayerNode> l25 = null;
				if (found25 == default(global::System.Collections.Generic.List<global::Evtero.Scene.V3.SoundPlayerNode>)){
					l25 = new global::System.Collections.Generic.List<global::Evtero.Scene.V3.SoundPlayerNode>();
				}
				else{
					l25 = found25;
				}
				this.sndRingPrizeUpdatedSound = l25[0];
			}
			{
				// Ring prize updating cue; node26 is searched only after both sndRingPrizeUpdated
				// fields have been set.
				string id26 = "sndRingPrizeUpdating";
				this.sndRingPrizeUpdating = this._sceneObject.FindById<global::Evtero.Scene.V3.ControlNode>(id26);
				global::Evtero.Scene.V3.ControlNode node26 = this.sndRingPrizeUpdating;
				global::System.Collections.Generic.List<global::Evtero.Scene.V3.SoundPlayerNode> list26 = new global::System.Collections.Generic.List<global::Evtero.Scene.V3.SoundPlayerNode>();
				global::System.Collections.Generic.List<global::Evtero.Scene.V3.SoundPlayerNode> found26 = list26;
				node26.FindByType<global::Evtero.Scene.V3.SoundPlayerNode>(found26);
				global::System.Collections.Generic.List<global::Evtero.Scene.V3.SoundPlayerNode> l26 = null;
				if (found26 == default(global::System.Collections.Generic.List<global::Evtero.Scene.V3.SoundPlayerNode>)){
					l26 = new global::System.Collections.Generic.List<global::Evtero.Scene.V3.SoundPlayerNode>();
				}
				else{
					l26 = found26;
				}
				this.sndRingPrizeUpdatingSound = l26[0];
			}
			{
				// Booster multiplier cue, the 28th and last id; once this block ends, all 56
				// fields are set.
				string id27 = "sndBoosterMultiplier";
				this.sndBoosterMultiplier = this._sceneObject.FindById<global::Evtero.Scene.V3.ControlNode>(id27);
				global::Evtero.Scene.V3.ControlNode node27 = this.sndBoosterMultiplier;
				global::System.Collections.Generic.List<global::Evtero.Scene.V3.SoundPlayerNode> list27 = new global::System.Collections.Generic.List<global::Evtero.Scene.V3.SoundPlayerNode>();
				global::System.Collections.Generic.List<global::Evtero.Scene.V3.SoundPlayerNode> found27 = list27;
				node27.FindByType<global::Evtero.Scene.V3.SoundPlayerNode>(found27);
				global::System.Collections.Generic.List<global::Evtero.Scene.V3.SoundPlayerNode> l27 = null;
				if (found27 == default(global::System.Collections.Generic.List<global::Evtero.Scene.V3.SoundPlayerNode>)){
					l27 = new global::System.Collections.Generic.List<global::Evtero.Scene.V3.SoundPlayerNode>();
				}
				else{
					l27 = found27;
				}
				this.sndBoosterMultiplierSound = l27[0];
			}
			// Runs only after all 28 lookups and index reads have succeeded; placed above the
			// blocks, it would run while every field was still null.
			base.initializeComponents();
		}

	}
}
