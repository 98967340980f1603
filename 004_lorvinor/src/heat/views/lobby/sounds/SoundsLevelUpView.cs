/*
 * Binds eight sound slots from a scene subtree. For each of eight ids, initializeComponents finds
 * a ControlNode under _sceneObject, gathers the SoundPlayerNode instances beneath it and keeps the
 * first one. The constructor only hands the root and content manager to the base class, so all
 * sixteen public fields stay null until initializeComponents has run. A static constructor stores
 * the scene path string in __meta__, wrapped in nested DynamicObject layers.
 */
using System;
using System.Collections.Generic;
using hxautofac;

using haxe.lang;
using Evtero.Scene.V3;
using Evtero.Content;
using sydenor.common.ui;

namespace heat.views.lobby.sounds {
    using System.Collections.Generic;
    public class SoundsLevelUpView : UIControl, IInjectable {
        /// <summary>
        /// Set once by the static constructor: the path string sits in an array, wrapped in two
        /// DynamicObject layers.
        /// </summary>
        public static object __meta__;
        /// <summary>
        /// Each ControlNode field is paired with the SoundPlayerNode field after it, which holds
        /// the first sound player found under that control.
        /// </summary>
        public ControlNode levelUpLoadingBonus;
        public SoundPlayerNode levelUpLoadingBonusSound;
        public ControlNode convertPrizeToChips;
        public SoundPlayerNode convertPrizeToChipsSound;
        public ControlNode chipsAddedToPlayerBalance;
        public SoundPlayerNode chipsAddedToPlayerBalanceSound;
        public ControlNode levelUpPopupClose;
        public SoundPlayerNode levelUpPopupCloseSound;
        public ControlNode levelUpReloadingPopupText;
        public SoundPlayerNode levelUpReloadingPopupTextSound;
        public ControlNode levelUpPopupAppears;
        public SoundPlayerNode levelUpPopupAppearsSound;
        public ControlNode sndTelraniaRewardsAppearance;
        public SoundPlayerNode sndTelraniaRewardsAppearanceSound;
        public ControlNode sndTelraniaRewardsFlying;
        public SoundPlayerNode sndTelraniaRewardsFlyingSound;
        public SoundsLevelUpView(ContainerNode rootSceneObject, IHierarchicContentManager contentManager) : 
                base(rootSceneObject, contentManager) {
        }
        /// <summary>
        /// Runs the same three steps for each id: FindById on _sceneObject, FindByType into a new
        /// list, then read index 0. Each slot gets its own list, so one control's players never end
        /// up at another slot's index 0. If a control has no SoundPlayerNode, the list is empty and
        /// index 0 throws ArgumentOutOfRangeException, which leaves every later field unset. If a
        /// control has several, only the first in list order is kept.
        /// </summary>
        public override void initializeComponents() {
            string _tmp = "levelUpLoadingBonus";
            this.levelUpLoadingBonus = this._sceneObject.FindById<ControlNode>(_tmp);
            List<SoundPlayerNode> _sounds = new List<SoundPlayerNode>();
            this.levelUpLoadingBonus.FindByType<SoundPlayerNode>(_sounds);
            this.levelUpLoadingBonusSound = _sounds[0];
            string _tmp1 = "convertPrizeToChips";
            this.convertPrizeToChips = this._sceneObject.FindById<ControlNode>(_tmp1);
            List<SoundPlayerNode> _sounds1 = new List<SoundPlayerNode>();
            this.convertPrizeToChips.FindByType<SoundPlayerNode>(_sounds1);
            this.convertPrizeToChipsSound = _sounds1[0];
            string _tmp2 = "chipsAddedToPlayerBalance";
            this.chipsAddedToPlayerBalance = this._sceneObject.FindById<ControlNode>(
                                                 _tmp2);
            List<SoundPlayerNode> _sounds2 = new List<SoundPlayerNode>();
            this.chipsAddedToPlayerBalance.FindByType<SoundPlayerNode>(_sounds2);
            this.chipsAddedToPlayerBalanceSound = _sounds2[0];
            string _tmp3 = "levelUpPopupClose";
            this.levelUpPopupClose = this._sceneObject.FindById<ControlNode>(_tmp3);
            List<SoundPlayerNode> _sounds3 = new List<SoundPlayerNode>();
            this.levelUpPopupClose.FindByType<SoundPlayerNode>(_sounds3);
            this.levelUpPopupCloseSound = _sounds3[0];
            string _tmp4 = "levelUpReloadingPopupText";
            this.levelUpReloadingPopupText = this._sceneObject.FindById<ControlNode>(
                                                 _tmp4);
            List<SoundPlayerNode> _sounds4 = new List<SoundPlayerNode>();
            this.levelUpReloadingPopupText.FindByType<SoundPlayerNode>(_sounds4);
            this.levelUpReloadingPopupTextSound = _sounds4[0];
            string _tmp5 = "levelUpPopupAppears";
            this.levelUpPopupAppears = this._sceneObject.FindById<ControlNode>(_tmp5);
            List<SoundPlayerNode> _sounds5 = new List<SoundPlayerNode>();
            this.levelUpPopupAppears.FindByType<SoundPlayerNode>(_sounds5);
            this.levelUpPopupAppearsSound = _sounds5[0];
            string _tmp6 = "sndTelraniaRewardsAppearance";
            this.sndTelraniaRewardsAppearance = this._sceneObject.FindById<ControlNode>(
                                                    _tmp6);
            List<SoundPlayerNode> _sounds6 = new List<SoundPlayerNode>();
            this.sndTelraniaRewardsAppearance.FindByType<SoundPlayerNode>(_sounds6);
            this.sndTelraniaRewardsAppearanceSound = _sounds6[0];
            string _tmp7 = "sndTelraniaRewardsFlying";
            this.sndTelraniaRewardsFlying = this._sceneObject.FindById<ControlNode>(_tmp7);
            List<SoundPlayerNode> _sounds7 = new List<SoundPlayerNode>();
            this.sndTelraniaRewardsFlying.FindByType<SoundPlayerNode>(_sounds7);
            this.sndTelraniaRewardsFlyingSound = _sounds7[0];
            // Called only once all sixteen fields are assigned; calling it first would run the
            // base step while they are still null.
            base.initializeComponents();
        }

        /// <summary>
        /// Runs once per type: the path string goes into an array, that array into a DynamicObject
        /// under one integer key, and that object into another DynamicObject under a second key.
        /// </summary>
        static SoundsLevelUpView() {
            Array<object> tmp = new Array<object>(new object[]{"Lobby/Sounds/soundsLevelUp.object"});
            global::haxe.lang.DynamicObject tmp1 = new global::haxe.lang.DynamicObject(
                new int[]{68505250}, new object[]{tmp}, new int[]{}, new double[]{});
            SoundsLevelUpView.__meta__ = new global::haxe.lang.DynamicObject(new int[]{
                5541879}, new object[]{tmp1}, new int[]{}, new double[]{});
        }
    }
}
