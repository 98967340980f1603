/*
 * Binds the sound nodes of a scene to public fields so other code can reach them by name. When the
 * object is built, the constructor only hands the scene root and content manager to the base
 * class, and every field stays null until initializeComponents runs. That method looks up each
 * named ControlNode under _sceneObject by id, then asks findFirstSoundPlayer for the first
 * SoundPlayerNode beneath it, and calls the base initializeComponents only after all 37 pairs are
 * set. The static constructor separately builds __meta__, a nested DynamicObject that holds a
 * single resource path string.
 */
namespace heat.views.ext.megabonus {
	/// <summary>
	/// A UI control whose state is 37 pairs of node references, filled only by initializeComponents
	/// and never changed elsewhere in this class.
	/// </summary>
	public class SoundsView : sydenor.common.ui.UIControl, hxautofac.IInjectable {
		/// <summary>
		/// Shared by all instances and set once by the static constructor. It holds a DynamicObject
		/// with one entry, keyed by the integer shown, whose value is another DynamicObject that
		/// wraps an array holding one path string.
		/// </summary>
		public static object __meta__;
		/// <summary>
		/// Fields come in pairs: a ControlNode found by an id equal to the field name, followed by
		/// a field with the suffix Sound that holds the first SoundPlayerNode found under that
		/// control. Any new sound needs both fields plus the two matching lines in
		/// initializeComponents.
		/// </summary>
		public Evtero.Scene.V3.ControlNode sndPopupAppearing;
		public Evtero.Scene.V3.SoundPlayerNode sndPopupAppearingSound;
		public Evtero.Scene.V3.ControlNode sndBackgroundMusicA;
		public Evtero.Scene.V3.SoundPlayerNode sndBackgroundMusicASound;
		public Evtero.Scene.V3.ControlNode sndDailyStreakA;
		public Evtero.Scene.V3.SoundPlayerNode sndDailyStreakASound;
		public Evtero.Scene.V3.ControlNode sndDailyStreakB;
		public Evtero.Scene.V3.SoundPlayerNode sndDailyStreakBSound;
		public Evtero.Scene.V3.ControlNode sndDailyStreakC;
		public Evtero.Scene.V3.SoundPlayerNode sndDailyStreakCSound;
		public Evtero.Scene.V3.ControlNode sndDailyStreakE;
		public Evtero.Scene.V3.SoundPlayerNode sndDailyStreakESound;
		public Evtero.Scene.V3.ControlNode sndDailyStreakD;
		public Evtero.Scene.V3.SoundPlayerNode sndDailyStreakDSound;
		public Evtero.Scene.V3.ControlNode sndGo;
		public Evtero.Scene.V3.SoundPlayerNode sndGoSound;
		public Evtero.Scene.V3.ControlNode sndSpinButtonClick;
		public Evtero.Scene.V3.SoundPlayerNode sndSpinButtonClickSound;
		public Evtero.Scene.V3.ControlNode sndCrowdWow;
		public Evtero.Scene.V3.SoundPlayerNode sndCrowdWowSound;
		public Evtero.Scene.V3.ControlNode sndWindBack;
		public Evtero.Scene.V3.SoundPlayerNode sndWindBackSound;
		public Evtero.Scene.V3.ControlNode sndWindClacks;
		public Evtero.Scene.V3.SoundPlayerNode sndWindClacksSound;
		public Evtero.Scene.V3.ControlNode sndSpinButtonRelease;
		public Evtero.Scene.V3.SoundPlayerNode sndSpinButtonReleaseSound;
		public Evtero.Scene.V3.ControlNode sndStartSpin;
		public Evtero.Scene.V3.SoundPlayerNode sndStartSpinSound;
		public Evtero.Scene.V3.ControlNode sndBackgroundMusicB;
		public Evtero.Scene.V3.SoundPlayerNode sndBackgroundMusicBSound;
		public Evtero.Scene.V3.ControlNode sndBreak;
		public Evtero.Scene.V3.SoundPlayerNode sndBreakSound;
		public Evtero.Scene.V3.ControlNode sndDailyStreakAlarm;
		public Evtero.Scene.V3.SoundPlayerNode sndDailyStreakAlarmSound;
		public Evtero.Scene.V3.ControlNode sndElectricity;
		public Evtero.Scene.V3.SoundPlayerNode sndElectricitySound;
		public Evtero.Scene.V3.ControlNode sndZoomIn;
		public Evtero.Scene.V3.SoundPlayerNode sndZoomInSound;
		public Evtero.Scene.V3.ControlNode sndCrowd;
		public Evtero.Scene.V3.SoundPlayerNode sndCrowdSound;
		public Evtero.Scene.V3.ControlNode sndDigitSpin;
		public Evtero.Scene.V3.SoundPlayerNode sndDigitSpinSound;
		public Evtero.Scene.V3.ControlNode sndBonusAdded;
		public Evtero.Scene.V3.SoundPlayerNode sndBonusAddedSound;
		public Evtero.Scene.V3.ControlNode sndAmountBurns;
		public Evtero.Scene.V3.SoundPlayerNode sndAmountBurnsSound;
		public Evtero.Scene.V3.ControlNode sndWindBackClick;
		public Evtero.Scene.V3.SoundPlayerNode sndWindBackClickSound;
		public Evtero.Scene.V3.ControlNode sndWindBackClack;
		public Evtero.Scene.V3.SoundPlayerNode sndWindBackClackSound;
		public Evtero.Scene.V3.ControlNode sndSuperFastClicks;
		public Evtero.Scene.V3.SoundPlayerNode sndSuperFastClicksSound;
		public Evtero.Scene.V3.ControlNode sndClick;
		public Evtero.Scene.V3.SoundPlayerNode sndClickSound;
		public Evtero.Scene.V3.ControlNode sndClack1;
		public Evtero.Scene.V3.SoundPlayerNode sndClack1Sound;
		public Evtero.Scene.V3.ControlNode sndClack2;
		public Evtero.Scene.V3.SoundPlayerNode sndClack2Sound;
		public Evtero.Scene.V3.ControlNode sndPopupDisappear;
		public Evtero.Scene.V3.SoundPlayerNode sndPopupDisappearSound;
		public Evtero.Scene.V3.ControlNode sndBackgroundMusicGogo;
		public Evtero.Scene.V3.SoundPlayerNode sndBackgroundMusicGogoSound;
		public Evtero.Scene.V3.ControlNode sndActivateButtonElectricity;
		public Evtero.Scene.V3.SoundPlayerNode sndActivateButtonElectricitySound;
		public Evtero.Scene.V3.ControlNode sndDSAPopupDisplay;
		public Evtero.Scene.V3.SoundPlayerNode sndDSAPopupDisplaySound;
		public Evtero.Scene.V3.ControlNode sndDSAPopupDisappear;
		public Evtero.Scene.V3.SoundPlayerNode sndDSAPopupDisappearSound;
		public Evtero.Scene.V3.ControlNode sndDSAPopupElectricity;
		public Evtero.Scene.V3.SoundPlayerNode sndDSAPopupElectricitySound;
		public Evtero.Scene.V3.ControlNode sndDSAButtonElectricity;
		public Evtero.Scene.V3.SoundPlayerNode sndDSAButtonElectricitySound;
		public Evtero.Scene.V3.ControlNode sndDSATextLightup;
		public Evtero.Scene.V3.SoundPlayerNode sndDSATextLightupSound;
		/// <summary>
		/// Runs once, before the first use of the type, so __meta__ is set before any instance or
		/// static access can read it.
		/// </summary>
		static SoundsView() {
			// The inner object maps one integer key to an Array with a single element, the path to
			// the scene resource. Only that path string has a readable meaning here.
			object resourceMeta = new haxe.lang.DynamicObject(new int[]{68505250}, new object[]{new Array<object>(new object[]{"Ext/Megabonus/sounds.object"})}, new int[]{}, new double[]{});
			heat.views.ext.megabonus.SoundsView.__meta__ = new haxe.lang.DynamicObject(new int[]{5541879}, new object[]{resourceMeta}, new int[]{}, new double[]{});
		}
		/// <summary>
		/// No scene lookups happen here, so reading any sound field before initializeComponents
		/// gives null.
		/// </summary>
		public SoundsView(Evtero.Scene.V3.ContainerNode rootSceneObject, Evtero.Content.IHierarchicContentManager contentManager): base(rootSceneObject, contentManager) {
		}
		/// <summary>
		/// Returns element 0 of the list that FindByType fills with the SoundPlayerNode objects it
		/// finds for the given node. The result therefore depends on the order FindByType adds
		/// them. If the control holds two players, only the first one added is ever returned.
		/// </summary>
		private Evtero.Scene.V3.SoundPlayerNode findFirstSoundPlayer(Evtero.Scene.V3.ControlNode node) {
			// A new list on each call keeps results from one control from mixing into the next
			// lookup.
			System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode> soundPlayers = new System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode>();
			// If node is null, this instance call throws a NullReferenceException before any
			// search takes place.
			node.FindByType<Evtero.Scene.V3.SoundPlayerNode>(soundPlayers);
			// With an empty list, the List indexer throws ArgumentOutOfRangeException. A control
			// with no sound player beneath it therefore stops initializeComponents at that pair,
			// and every later field stays null.
			return soundPlayers[0];
		}
		/// <summary>
		/// Each pair needs two steps in order. The control lookup must come first because its
		/// result is the input to findFirstSoundPlayer. The pairs do not depend on one another, so
		/// their order only decides how far initialization gets if one lookup throws.
		/// </summary>
		public override void initializeComponents() {
			// For example, this id lookup gives the ControlNode named sndPopupAppearing. The next
			// line then stores the first SoundPlayerNode that FindByType collects under that node.
			this.sndPopupAppearing = this._sceneObject.FindById<Evtero.Scene.V3.ControlNode>("sndPopupAppearing");
			this.sndPopupAppearingSound = this.findFirstSoundPlayer(this.sndPopupAppearing);
			this.sndBackgroundMusicA = this._sceneObject.FindById<Evtero.Scene.V3.ControlNode>("sndBackgroundMusicA");
			this.sndBackgroundMusicASound = this.findFirstSoundPlayer(this.sndBackgroundMusicA);
			this.sndDailyStreakA = this._sceneObject.FindById<Evtero.Scene.V3.ControlNode>("sndDailyStreakA");
			this.sndDailyStreakASound = this.findFirstSoundPlayer(this.sndDailyStreakA);
			this.sndDailyStreakB = this._sceneObject.FindById<Evtero.Scene.V3.ControlNode>("sndDailyStreakB");
			this.sndDailyStreakBSound = this.findFirstSoundPlayer(this.sndDailyStreakB);
			this.sndDailyStreakC = this._sceneObject.FindById<Evtero.Scene.V3.ControlNode>("sndDailyStreakC");
			this.sndDailyStreakCSound = this.findFirstSoundPlayer(this.sndDailyStreakC);
			// E is set before D, which has no effect because no pair reads another pair's fields.
			this.sndDailyStreakE = this._sceneObject.FindById<Evtero.Scene.V3.ControlNode>("sndDailyStreakE");
			this.sndDailyStreakESound = this.findFirstSoundPlayer(this.sndDailyStreakE);
			this.sndDailyStreakD = this._sceneObject.FindById<Evtero.Scene.V3.ControlNode>("sndDailyStreakD");
			this.sndDailyStreakDSound = this.findFirstSoundPlayer(this.sndDailyStreakD);
			this.sndGo = this._sceneObject.FindById<Evtero.Scene.V3.ControlNode>("sndGo");
			this.sndGoSound = this.findFirstSoundPlayer(this.sndGo);
			this.sndSpinButtonClick = this._sceneObject.FindById<Evtero.Scene.V3.ControlNode>("sndSpinButtonClick");
			this.sndSpinButtonClickSound = this.findFirstSoundPlayer(this.sndSpinButtonClick);
			this.sndCrowdWow = this._sceneObject.FindById<Evtero.Scene.V3.ControlNode>("sndCrowdWow");
			this.sndCrowdWowSound = this.findFirstSoundPlayer(this.sndCrowdWow);
			this.sndWindBack = this._sceneObject.FindById<Evtero.Scene.V3.ControlNode>("sndWindBack");
			this.sndWindBackSound = this.findFirstSoundPlayer(this.sndWindBack);
			this.sndWindClacks = this._sceneObject.FindById<Evtero.Scene.V3.ControlNode>("sndWindClacks");
			this.sndWindClacksSound = this.findFirstSoundPlayer(this.sndWindClacks);
			this.sndSpinButtonRelease = this._sceneObject.FindById<Evtero.Scene.V3.ControlNode>("sndSpinButtonRelease");
			this.sndSpinButtonReleaseSound = this.findFirstSoundPlayer(this.sndSpinButtonRelease);
			this.sndStartSpin = this._sceneObject.FindById<Evtero.Scene.V3.ControlNode>("sndStartSpin");
			this.sndStartSpinSound = this.findFirstSoundPlayer(this.sndStartSpin);
			// The three background music controls (A, B and Gogo) are looked up in the same way as
			// the short effects. Nothing in this class treats them differently.
			this.sndBackgroundMusicB = this._sceneObject.FindById<Evtero.Scene.V3.ControlNode>("sndBackgroundMusicB");
			this.sndBackgroundMusicBSound = this.findFirstSoundPlayer(this.sndBackgroundMusicB);
			this.sndBreak = this._sceneObject.FindById<Evtero.Scene.V3.ControlNode>("sndBreak");
			this.sndBreakSound = this.findFirstSoundPlayer(this.sndBreak);
			this.sndDailyStreakAlarm = this._sceneObject.FindById<Evtero.Scene.V3.ControlNode>("sndDailyStreakAlarm");
			this.sndDailyStreakAlarmSound = this.findFirstSoundPlayer(this.sndDailyStreakAlarm);
			this.sndElectricity = this._sceneObject.FindById<Evtero.Scene.V3.ControlNode>("sndElectricity");
			this.sndElectricitySound = this.findFirstSoundPlayer(this.sndElectricity);
			this.sndZoomIn = this._sceneObject.FindById<Evtero.Scene.V3.ControlNode>("sndZoomIn");
			this.sndZoomInSound = this.findFirstSoundPlayer(this.sndZoomIn);
			this.sndCrowd = this._sceneObject.FindById<Evtero.Scene.V3.ControlNode>("sndCrowd");
			this.sndCrowdSound = this.findFirstSoundPlayer(this.sndCrowd);
			this.sndDigitSpin = this._sceneObject.FindById<Evtero.Scene.V3.ControlNode>("sndDigitSpin");
			this.sndDigitSpinSound = this.findFirstSoundPlayer(this.sndDigitSpin);
			this.sndBonusAdded = this._sceneObject.FindById<Evtero.Scene.V3.ControlNode>("sndBonusAdded");
			this.sndBonusAddedSound = this.findFirstSoundPlayer(this.sndBonusAdded);
			// The id string must match the scene's node id exactly. Renaming the field without
			// changing the string keeps the old lookup.
			this.sndAmountBurns = this._sceneObject.FindById<Evtero.Scene.V3.ControlNode>("sndAmountBurns");
			this.sndAmountBurnsSound = this.findFirstSoundPlayer(this.sndAmountBurns);
			this.sndWindBackClick = this._sceneObject.FindById<Evtero.Scene.V3.ControlNode>("sndWindBackClick");
			this.sndWindBackClickSound = this.findFirstSoundPlayer(this.sndWindBackClick);
			this.sndWindBackClack = this._sceneObject.FindById<Evtero.Scene.V3.ControlNode>("sndWindBackClack");
			this.sndWindBackClackSound = this.findFirstSoundPlayer(this.sndWindBackClack);
			this.sndSuperFastClicks = this._sceneObject.FindById<Evtero.Scene.V3.ControlNode>("sndSuperFastClicks");
			this.sndSuperFastClicksSound = this.findFirstSoundPlayer(this.sndSuperFastClicks);
			this.sndClick = this._sceneObject.FindById<Evtero.Scene.V3.ControlNode>("sndClick");
			this.sndClickSound = this.findFirstSoundPlayer(this.sndClick);
			this.sndClack1 = this._sceneObject.FindById<Evtero.Scene.V3.ControlNode>("sndClack1");
			this.sndClack1Sound = this.findFirstSoundPlayer(this.sndClack1);
			this.sndClack2 = this._sceneObject.FindById<Evtero.Scene.V3.ControlNode>("sndClack2");
			this.sndClack2Sound = this.findFirstSoundPlayer(this.sndClack2);
			this.sndPopupDisappear = this._sceneObject.FindById<Evtero.Scene.V3.ControlNode>("sndPopupDisappear");
			this.sndPopupDisappearSound = this.findFirstSoundPlayer(this.sndPopupDisappear);
			this.sndBackgroundMusicGogo = this._sceneObject.FindById<Evtero.Scene.V3.ControlNode>("sndBackgroundMusicGogo");
			this.sndBackgroundMusicGogoSound = this.findFirstSoundPlayer(this.sndBackgroundMusicGogo);
			this.sndActivateButtonElectricity = this._sceneObject.FindById<Evtero.Scene.V3.ControlNode>("sndActivateButtonElectricity");
			this.sndActivateButtonElectricitySound = this.findFirstSoundPlayer(this.sndActivateButtonElectricity);
			// The DSA ids are used as they stand. Their five pairs follow the same
			// control-then-player steps as every pair above.
			this.sndDSAPopupDisplay = this._sceneObject.FindById<Evtero.Scene.V3.ControlNode>("sndDSAPopupDisplay");
			this.sndDSAPopupDisplaySound = this.findFirstSoundPlayer(this.sndDSAPopupDisplay);
			this.sndDSAPopupDisappear = this._sceneObject.FindById<Evtero.Scene.V3.ControlNode>("sndDSAPopupDisappear");
			this.sndDSAPopupDisappearSound = this.findFirstSoundPlayer(this.sndDSAPopupDisappear);
			this.sndDSAPopupElectricity = this._sceneObject.FindById<Evtero.Scene.V3.ControlNode>("sndDSAPopupElectricity");
			this.sndDSAPopupElectricitySound = this.findFirstSoundPlayer(this.sndDSAPopupElectricity);
			this.sndDSAButtonElectricity = this._sceneObject.FindById<Evtero.Scene.V3.ControlNode>("sndDSAButtonElectricity");
			this.sndDSAButtonElectricitySound = this.findFirstSoundPlayer(this.sndDSAButtonElectricity);
			// This is the last of the 37 pairs. Once it is set, every sound field is non-null,
			// because any failed lookup would have thrown before this point.
			this.sndDSATextLightup = this._sceneObject.FindById<Evtero.Scene.V3.ControlNode>("sndDSATextLightup");
			this.sndDSATextLightupSound = this.findFirstSoundPlayer(this.sndDSATextLightup);
			// The base initialization runs last, after every field here is set, so anything it
			// triggers can already see the sound nodes.
			base.initializeComponents();
		}
	}
}
