/*
 * Binds eleven control nodes from a scene tree and, for each one, the first SoundPlayerNode that
 * FindByType returns for that control, storing the two in paired fields. initializeComponents
 * repeats one pattern per pair: look up the control by id on _sceneObject, collect its
 * SoundPlayerNode results into a new list, and keep element 0. No pair's lookup depends on
 * another's field, but the pairs run in sequence, so an exception in one stops all later pairs.
 * The base step runs last, after all twenty-two fields are set.
 */
namespace heat.views.ext.leagueInfoDivisions {
	public class SoundsView : sydenor.common.ui.UIControl, hxautofac.IInjectable {
		public static object __meta__;
		/// <summary>
		/// Each ControlNode field is followed by its SoundPlayerNode partner, and the partner is
		/// always taken from inside that control.
		/// </summary>
		public Evtero.Scene.V3.ControlNode showPage1;
		public Evtero.Scene.V3.SoundPlayerNode showPage1Sound;
		public Evtero.Scene.V3.ControlNode showPage2;
		public Evtero.Scene.V3.SoundPlayerNode showPage2Sound;
		public Evtero.Scene.V3.ControlNode scrollButtonLeague;
		public Evtero.Scene.V3.SoundPlayerNode scrollButtonLeagueSound;
		public Evtero.Scene.V3.ControlNode competeWithScreen;
		public Evtero.Scene.V3.SoundPlayerNode competeWithScreenSound;
		public Evtero.Scene.V3.ControlNode benefitsScreen;
		public Evtero.Scene.V3.SoundPlayerNode benefitsScreenSound;
		public Evtero.Scene.V3.ControlNode worldTableScreen;
		public Evtero.Scene.V3.SoundPlayerNode worldTableScreenSound;
		public Evtero.Scene.V3.ControlNode userImage;
		public Evtero.Scene.V3.SoundPlayerNode userImageSound;
		public Evtero.Scene.V3.ControlNode showPage3;
		public Evtero.Scene.V3.SoundPlayerNode showPage3Sound;
		public Evtero.Scene.V3.ControlNode showPage4;
		public Evtero.Scene.V3.SoundPlayerNode showPage4Sound;
		public Evtero.Scene.V3.ControlNode firstLeagueScreen;
		public Evtero.Scene.V3.SoundPlayerNode firstLeagueScreenSound;
		public Evtero.Scene.V3.ControlNode secondLeagueScreen;
		public Evtero.Scene.V3.SoundPlayerNode secondLeagueScreenSound;
		static SoundsView() {
			// Nests the asset path in an array under one integer key, then nests that object under
			// a second key.
			object __temp___meta__17 = new haxe.lang.DynamicObject(new int[]{68505250}, new object[]{new Array<object>(new object[]{"Ext/LeagueInfoDivisions/sounds.object"})}, new int[0], new double[0]);
			SoundsView.@__meta__ = new haxe.lang.DynamicObject(new int[]{5541879}, new object[]{__temp___meta__17}, new int[0], new double[0]);
		}
		public SoundsView(Evtero.Scene.V3.ContainerNode rootSceneObject, Evtero.Content.IHierarchicContentManager contentManager) : base(rootSceneObject, contentManager) {
		}
		/// <summary>
		/// If FindByType returns no SoundPlayerNode for a control, its list is empty and indexing
		/// [0] throws ArgumentOutOfRangeException. Every later pair and base.initializeComponents
		/// are then skipped. For example, a missing sound under benefitsScreen leaves
		/// worldTableScreen through secondLeagueScreenSound unassigned by this call.
		/// </summary>
		public override void initializeComponents() {
			string __temp_showPage15 = "showPage1";
			this.showPage1 = this._sceneObject.FindById<Evtero.Scene.V3.ControlNode>(__temp_showPage15);
			{
				// The control just looked up is the search root, so the sound must sit inside
				// showPage1 to be found.
				Evtero.Scene.V3.ControlNode __temp_this19 = this.showPage1;
				// A new list per block keeps one control's sounds from mixing with another
				// control's results.
				System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode> __temp_ref7 = new System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode>();
				System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode> __temp_printObjectArray18 = __temp_ref7;
				// The return value is ignored; the sounds are read back from the list passed in.
				__temp_this19.FindByType<Evtero.Scene.V3.SoundPlayerNode>(__temp_printObjectArray18);
				System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode> __temp_printArray19 = default(System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode>);
				if (__temp_printObjectArray18 == null) {
					__temp_printArray19 = new System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode>();
				} else {
					__temp_printArray19 = __temp_printObjectArray18;
				}
				// Keeps element 0 only. If showPage1 holds two sound players, the second one gets
				// no field.
				this.showPage1Sound = __temp_printArray19[0];
			}
			string __temp_showPage20 = "showPage2";
			// Like every control lookup in this method, this one starts again from _sceneObject
			// rather than from the previous control.
			this.showPage2 = this._sceneObject.FindById<Evtero.Scene.V3.ControlNode>(__temp_showPage20);
			{
				Evtero.Scene.V3.ControlNode __temp_this21 = this.showPage2;
				System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode> __temp_ref9 = new System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode>();
				System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode> __temp_printObjectArray20 = __temp_ref9;
				__temp_this21.FindByType<Evtero.Scene.V3.SoundPlayerNode>(__temp_printObjectArray20);
				System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode> __temp_printArray21 = default(System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode>);
				if (__temp_printObjectArray20 == null) {
					__temp_printArray21 = new System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode>();
				} else {
					__temp_printArray21 = __temp_printObjectArray20;
				}
				// An empty list here throws before scrollButtonLeague is looked up, so none of the
				// nine pairs after it are bound.
				this.showPage2Sound = __temp_printArray21[0];
			}
			string __temp_scrollButtonLeague21 = "scrollButtonLeague";
			// Same pattern for scrollButtonLeague; its sound must sit inside this control, not
			// beside it.
			this.scrollButtonLeague = this._sceneObject.FindById<Evtero.Scene.V3.ControlNode>(__temp_scrollButtonLeague21);
			{
				Evtero.Scene.V3.ControlNode __temp_this22 = this.scrollButtonLeague;
				System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode> __temp_ref11 = new System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode>();
				System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode> __temp_printObjectArray22 = __temp_ref11;
				__temp_this22.FindByType<Evtero.Scene.V3.SoundPlayerNode>(__temp_printObjectArray22);
				System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode> __temp_printArray23 = default(System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode>);
				if (__temp_printObjectArray22 == null) {
					__temp_printArray23 = new System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode>();
				} else {
					__temp_printArray23 = __temp_printObjectArray22;
				}
				// Only the first SoundPlayerNode under scrollButtonLeague is kept; any others are
				// left in the discarded list.
				this.scrollButtonLeagueSound = __temp_printArray23[0];
			}
			string __temp_competeWithScreen23 = "competeWithScreen";
			// competeWithScreen is searched from the root, so its id must be findable from
			// _sceneObject.
			this.competeWithScreen = this._sceneObject.FindById<Evtero.Scene.V3.ControlNode>(__temp_competeWithScreen23);
			{
				Evtero.Scene.V3.ControlNode __temp_this24 = this.competeWithScreen;
				System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode> __temp_ref13 = new System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode>();
				System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode> __temp_printObjectArray24 = __temp_ref13;
				__temp_this24.FindByType<Evtero.Scene.V3.SoundPlayerNode>(__temp_printObjectArray24);
				System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode> __temp_printArray25 = default(System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode>);
				if (__temp_printObjectArray24 == null) {
					__temp_printArray25 = new System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode>();
				} else {
					__temp_printArray25 = __temp_printObjectArray24;
				}
				// Throws ArgumentOutOfRangeException if competeWithScreen holds no sound player,
				// skipping the seven pairs after it.
				this.competeWithScreenSound = __temp_printArray25[0];
			}
			string __temp_benefitsScreen25 = "benefitsScreen";
			// Same pattern for benefitsScreen, with its own fresh list.
			this.benefitsScreen = this._sceneObject.FindById<Evtero.Scene.V3.ControlNode>(__temp_benefitsScreen25);
			{
				Evtero.Scene.V3.ControlNode __temp_this26 = this.benefitsScreen;
				System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode> __temp_ref15 = new System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode>();
				System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode> __temp_printObjectArray26 = __temp_ref15;
				__temp_this26.FindByType<Evtero.Scene.V3.SoundPlayerNode>(__temp_printObjectArray26);
				System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode> __temp_printArray27 = default(System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode>);
				if (__temp_printObjectArray26 == null) {
					__temp_printArray27 = new System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode>();
				} else {
					__temp_printArray27 = __temp_printObjectArray26;
				}
				// With one sound player under benefitsScreen, the list holds one entry and [0]
				// returns it.
				this.benefitsScreenSound = __temp_printArray27[0];
			}
			string __temp_worldTableScreen27 = "worldTableScreen";
			// worldTableScreen is bound the same way; its sound lookup is limited to this control.
			this.worldTableScreen = this._sceneObject.FindById<Evtero.Scene.V3.ControlNode>(__temp_worldTableScreen27);
			{
				Evtero.Scene.V3.ControlNode __temp_this28 = this.worldTableScreen;
				System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode> __temp_ref17 = new System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode>();
				System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode> __temp_printObjectArray28 = __temp_ref17;
				__temp_this28.FindByType<Evtero.Scene.V3.SoundPlayerNode>(__temp_printObjectArray28);
				System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode> __temp_printArray29 = default(System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode>);
				if (__temp_printObjectArray28 == null) {
					__temp_printArray29 = new System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode>();
				} else {
					__temp_printArray29 = __temp_printObjectArray28;
				}
				// An empty result here stops the method before userImage, showPage3, showPage4 and
				// both league screens are bound.
				this.worldTableScreenSound = __temp_printArray29[0];
			}
			string __temp_userImage29 = "userImage";
			// userImage pairs with a sound exactly like the screen controls do.
			this.userImage = this._sceneObject.FindById<Evtero.Scene.V3.ControlNode>(__temp_userImage29);
			{
				Evtero.Scene.V3.ControlNode __temp_this30 = this.userImage;
				System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode> __temp_ref19 = new System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode>();
				System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode> __temp_printObjectArray30 = __temp_ref19;
				__temp_this30.FindByType<Evtero.Scene.V3.SoundPlayerNode>(__temp_printObjectArray30);
				System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode> __temp_printArray31 = default(System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode>);
				if (__temp_printObjectArray30 == null) {
					__temp_printArray31 = new System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode>();
				} else {
					__temp_printArray31 = __temp_printObjectArray30;
				}
				// Takes the first sound player under userImage; no check that more than one
				// exists.
				this.userImageSound = __temp_printArray31[0];
			}
			string __temp_showPage31 = "showPage3";
			// showPage3 resumes the page series; the two league-screen pairs come after showPage4.
			this.showPage3 = this._sceneObject.FindById<Evtero.Scene.V3.ControlNode>(__temp_showPage31);
			{
				Evtero.Scene.V3.ControlNode __temp_this32 = this.showPage3;
				System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode> __temp_ref21 = new System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode>();
				System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode> __temp_printObjectArray32 = __temp_ref21;
				__temp_this32.FindByType<Evtero.Scene.V3.SoundPlayerNode>(__temp_printObjectArray32);
				System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode> __temp_printArray33 = default(System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode>);
				if (__temp_printObjectArray32 == null) {
					__temp_printArray33 = new System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode>();
				} else {
					__temp_printArray33 = __temp_printObjectArray32;
				}
				// A missing sound under showPage3 throws before showPage4 is looked up.
				this.showPage3Sound = __temp_printArray33[0];
			}
			string __temp_showPage32 = "showPage4";
			// showPage4 is the last page control; its block runs only if all seven earlier blocks
			// found a sound.
			this.showPage4 = this._sceneObject.FindById<Evtero.Scene.V3.ControlNode>(__temp_showPage32);
			{
				Evtero.Scene.V3.ControlNode __temp_this34 = this.showPage4;
				System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode> __temp_ref23 = new System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode>();
				System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode> __temp_printObjectArray34 = __temp_ref23;
				__temp_this34.FindByType<Evtero.Scene.V3.SoundPlayerNode>(__temp_printObjectArray34);
				System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode> __temp_printArray35 = default(System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode>);
				if (__temp_printObjectArray34 == null) {
					__temp_printArray35 = new System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode>();
				} else {
					__temp_printArray35 = __temp_printObjectArray34;
				}
				// Index 0 of a list FindByType filled for showPage4; empty means an exception
				// here.
				this.showPage4Sound = __temp_printArray35[0];
			}
			string __temp_firstLeagueScreen35 = "firstLeagueScreen";
			// firstLeagueScreen follows the same lookup-then-collect steps as every block above.
			this.firstLeagueScreen = this._sceneObject.FindById<Evtero.Scene.V3.ControlNode>(__temp_firstLeagueScreen35);
			{
				Evtero.Scene.V3.ControlNode __temp_this36 = this.firstLeagueScreen;
				System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode> __temp_ref25 = new System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode>();
				System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode> __temp_printObjectArray36 = __temp_ref25;
				__temp_this36.FindByType<Evtero.Scene.V3.SoundPlayerNode>(__temp_printObjectArray36);
				System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode> __temp_printArray37 = default(System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode>);
				if (__temp_printObjectArray36 == null) {
					__temp_printArray37 = new System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode>();
				} else {
					__temp_printArray37 = __temp_printObjectArray36;
				}
				// Only the first sound player under firstLeagueScreen is bound.
				this.firstLeagueScreenSound = __temp_printArray37[0];
			}
			string __temp_secondLeagueScreen37 = "secondLeagueScreen";
			// The eleventh and final pair; reaching it means the ten earlier [0] reads all
			// succeeded.
			this.secondLeagueScreen = this._sceneObject.FindById<Evtero.Scene.V3.ControlNode>(__temp_secondLeagueScreen37);
			{
				Evtero.Scene.V3.ControlNode __temp_this38 = this.secondLeagueScreen;
				System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode> __temp_ref27 = new System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode>();
				System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode> __temp_printObjectArray38 = __temp_ref27;
				__temp_this38.FindByType<Evtero.Scene.V3.SoundPlayerNode>(__temp_printObjectArray38);
				System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode> __temp_printArray39 = default(System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode>);
				if (__temp_printObjectArray38 == null) {
					__temp_printArray39 = new System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode>();
				} else {
					__temp_printArray39 = __temp_printObjectArray38;
				}
				// An exception here still leaves the ten earlier pairs assigned but skips
				// base.initializeComponents.
				this.secondLeagueScreenSound = __temp_printArray39[0];
			}
			// Reached only if all eleven [0] reads succeeded, so the base step runs with every
			// field assigned.
			base.initializeComponents();
		}
	}
}
