/*
 * Binds a fixed set of sound players from the league results sound scene so other code can reach
 * them as fields. The static constructor stores the scene resource path inside nested dynamic
 * metadata objects. After construction, initializeComponents finds each named control node under
 * the scene root. It then takes the first sound player beneath that control into the paired field,
 * and only after that calls the base class. All fields stay null until that call.
 */
using Evtero.Scene.V3;
using Evtero.Content;
using haxe.lang;
using sydenor.common.ui;
using System.Collections.Generic;

namespace heat.views.lobby.popups.leagueResultsV3 {
    public class SoundsView : UIControl, hxautofac.IInjectable {
        public static object __meta__;
        static SoundsView() {
            // The inner object maps one integer key to a one-element array that holds the scene
            // object path. The next line wraps it under another integer key. Both keys are used as
            // they stand.
            object a = new haxe.lang.DynamicObject(new int[]{68505250}, new object[]{new Array<object>(new object[]{"Lobby/Popups/LeagueResultsV3/sounds.object"})}, new int[0], new double[0]);
            __meta__ = new haxe.lang.DynamicObject(new int[]{5541879}, new object[]{a}, new int[0], new double[0]);
        }
        
        /// <summary>
        /// Fields come in pairs. Each ControlNode is found by an id equal to its field name, and
        /// the SoundPlayerNode after it is the first player found inside that control. Adding a
        /// sound means adding both fields and both lookups in initializeComponents.
        /// </summary>
        public ControlNode sndLeagueResultMusic;
        
        public SoundPlayerNode sndLeagueResultMusicSound;
        
        public ControlNode sndCollectButton;
        
        public SoundPlayerNode sndCollectButtonSound;
        
        public ControlNode sndDigitsBurn;
        
        public SoundPlayerNode sndDigitsBurnSound;
        
        public ControlNode sndChipsAddedToBalance;
        
        public SoundPlayerNode sndChipsAddedToBalanceSound;
        
        public ControlNode sndShowMedal;
        
        public SoundPlayerNode sndShowMedalSound;
        
        public ControlNode sndMedalFlying;
        
        public SoundPlayerNode sndMedalFlyingSound;
        
        public ControlNode sndStart;
        
        public SoundPlayerNode sndStartSound;
        
        public ControlNode sndNewLeaguePromotion;
        
        public SoundPlayerNode sndNewLeaguePromotionSound;
        
        public ControlNode sndNewLeagueRelegation;
        
        public SoundPlayerNode sndNewLeagueRelegationSound;
        
        public ControlNode sndMoveLogo;
        
        public SoundPlayerNode sndMoveLogoSound;
        
        public ControlNode sndSuitcaseLanding;
        
        public SoundPlayerNode sndSuitcaseLandingSound;
        
        public ControlNode sndSuitcaseOpening;
        
        public SoundPlayerNode sndSuitcaseOpeningSound;
        
        public ControlNode sndCrownsAppearing;
        
        public SoundPlayerNode sndCrownsAppearingSound;
        
        public ControlNode sndShowBonuses;
        
        public SoundPlayerNode sndShowBonusesSound;
        
        /// <summary>
        /// Only passes the scene root and content manager to the base class. No lookups happen
        /// here, so every field is still null after construction.
        /// </summary>
        public SoundsView(ContainerNode rootSceneObject, IHierarchicContentManager contentManager) : base(rootSceneObject, contentManager) {}
        
        /// <summary>
        /// Collects every SoundPlayerNode under the control into a fresh list and returns element
        /// 0. If the control holds none, the list indexer throws ArgumentOutOfRangeException, so
        /// each control in the scene must contain at least one player. Any extra players under the
        /// same control are ignored.
        /// </summary>
        private SoundPlayerNode findSoundPlayer(ControlNode control) {
            System.Collections.Generic.List<SoundPlayerNode> sounds = new System.Collections.Generic.List<SoundPlayerNode>();
            ((AbstractNode)control).FindByType<SoundPlayerNode>((ICollection<SoundPlayerNode>)sounds);
            return sounds[0];
        }
        
        public override void initializeComponents() {
            // Each control field is assigned before its player lookup because findSoundPlayer is
            // passed the field that was just set. Keep that order in every pair.
            this.sndLeagueResultMusic = this._sceneObject.FindById<ControlNode>("sndLeagueResultMusic");
            this.sndLeagueResultMusicSound = this.findSoundPlayer(this.sndLeagueResultMusic);
            this.sndCollectButton = this._sceneObject.FindById<ControlNode>("sndCollectButton");
            this.sndCollectButtonSound = this.findSoundPlayer(this.sndCollectButton);
            this.sndDigitsBurn = this._sceneObject.FindById<ControlNode>("sndDigitsBurn");
            this.sndDigitsBurnSound = this.findSoundPlayer(this.sndDigitsBurn);
            this.sndChipsAddedToBalance = this._sceneObject.FindById<ControlNode>("sndChipsAddedToBalance");
            this.sndChipsAddedToBalanceSound = this.findSoundPlayer(this.sndChipsAddedToBalance);
            this.sndShowMedal = this._sceneObject.FindById<ControlNode>("sndShowMedal");
            this.sndShowMedalSound = this.findSoundPlayer(this.sndShowMedal);
            this.sndMedalFlying = this._sceneObject.FindById<ControlNode>("sndMedalFlying");
            this.sndMedalFlyingSound = this.findSoundPlayer(this.sndMedalFlying);
            this.sndStart = this._sceneObject.FindById<ControlNode>("sndStart");
            this.sndStartSound = this.findSoundPlayer(this.sndStart);
            this.sndNewLeaguePromotion = this._sceneObject.FindById<ControlNode>("sndNewLeaguePromotion");
            this.sndNewLeaguePromotionSound = this.findSoundPlayer(this.sndNewLeaguePromotion);
            this.sndNewLeagueRelegation = this._sceneObject.FindById<ControlNode>("sndNewLeagueRelegation");
            this.sndNewLeagueRelegationSound = this.findSoundPlayer(this.sndNewLeagueRelegation);
            this.sndMoveLogo = this._sceneObject.FindById<ControlNode>("sndMoveLogo");
            this.sndMoveLogoSound = this.findSoundPlayer(this.sndMoveLogo);
            this.sndSuitcaseLanding = this._sceneObject.FindById<ControlNode>("sndSuitcaseLanding");
            this.sndSuitcaseLandingSound = this.findSoundPlayer(this.sndSuitcaseLanding);
            this.sndSuitcaseOpening = this._sceneObject.FindById<ControlNode>("sndSuitcaseOpening");
            this.sndSuitcaseOpeningSound = this.findSoundPlayer(this.sndSuitcaseOpening);
            this.sndCrownsAppearing = this._sceneObject.FindById<ControlNode>("sndCrownsAppearing");
            this.sndCrownsAppearingSound = this.findSoundPlayer(this.sndCrownsAppearing);
            this.sndShowBonuses = this._sceneObject.FindById<ControlNode>("sndShowBonuses");
            this.sndShowBonusesSound = this.findSoundPlayer(this.sndShowBonuses);
            // Runs only after all fourteen pairs are filled, so anything the base method does sees
            // every field already set.
            base.initializeComponents();
        }
    }
}
