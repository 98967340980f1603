/*
 * Once the scene is loaded, initializeComponents finds two control nodes by id and stores the
 * first SoundPlayerNode found inside each. The static constructor records the scene file path in
 * __meta__.
 */
namespace heat.views.ext.megabonus {
	/// <summary>
	/// Binds the megabonus sounds that the lobby indicator plays (daily streak on and activated) to
	/// public fields: each ControlNode field is paired with the SoundPlayerNode found inside it.
	/// </summary>
	public class SoundsCommonView : sydenor.common.ui.UIControl, hxautofac.IInjectable {
		public static object __meta__;
		public Evtero.Scene.V3.ControlNode sndDailyStreakOn;
		public Evtero.Scene.V3.SoundPlayerNode sndDailyStreakOnSound;
		public Evtero.Scene.V3.ControlNode sndDailyStreakActivated;
		public Evtero.Scene.V3.SoundPlayerNode sndDailyStreakActivatedSound;
		static SoundsCommonView() {
			object resourceMeta = new haxe.lang.DynamicObject(new int[]{68505250}, new object[]{new Array<object>(new object[]{"Ext/Megabonus/soundsCommon.object"})}, new int[]{}, new double[]{});
			heat.views.ext.megabonus.SoundsCommonView.__meta__ = new haxe.lang.DynamicObject(new int[]{5541879}, new object[]{resourceMeta}, new int[]{}, new double[]{});
		}
		public SoundsCommonView(Evtero.Scene.V3.ContainerNode rootSceneObject, Evtero.Content.IHierarchicContentManager contentManager): base(rootSceneObject, contentManager) {
		}
		private Evtero.Scene.V3.SoundPlayerNode findFirstSoundPlayer(Evtero.Scene.V3.ControlNode node) {
			System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode> soundPlayers = new System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode>();
			node.FindByType<Evtero.Scene.V3.SoundPlayerNode>(soundPlayers);
			// Keeps index 0 of the found players and ignores any others; a control with no sound
			// player throws ArgumentOutOfRangeException here.
			return soundPlayers[0];
		}
		public override void initializeComponents() {
			// Each control is looked up before its sound, because findFirstSoundPlayer searches
			// inside that control.
			this.sndDailyStreakOn = this._sceneObject.FindById<Evtero.Scene.V3.ControlNode>("sndDailyStreakOn");
			this.sndDailyStreakOnSound = this.findFirstSoundPlayer(this.sndDailyStreakOn);
			this.sndDailyStreakActivated = this._sceneObject.FindById<Evtero.Scene.V3.ControlNode>("sndDailyStreakActivated");
			this.sndDailyStreakActivatedSound = this.findFirstSoundPlayer(this.sndDailyStreakActivated);
			// The base setup runs only after all four fields are set.
			base.initializeComponents();
		}
	}
}
