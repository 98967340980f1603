/*
 * Binds six sound slots for the purchase-success popup, from the success cue through amount and
 * burn into chips, to the two reward cues. initializeComponents resolves each id under
 * _sceneObject to a ControlNode and keeps the first SoundPlayerNode found under it. Nothing is
 * looked up in the constructor, so the twelve fields are null until initializeComponents runs. The
 * static constructor places the scene path string in __meta__, nested in two DynamicObject layers.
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
    public class SoundsPurchaseSuccessPopupView : UIControl, IInjectable {
        public static object __meta__;
        public ControlNode purchaseSuccessful;
        public SoundPlayerNode purchaseSuccessfulSound;
        public ControlNode purchaseAmount;
        public SoundPlayerNode purchaseAmountSound;
        public ControlNode purchaseAmountBurnIntoChips;
        public SoundPlayerNode purchaseAmountBurnIntoChipsSound;
        public ControlNode purchasedChipsAddedToPlayerBalance;
        public SoundPlayerNode purchasedChipsAddedToPlayerBalanceSound;
        /// <summary>
        /// These two slots use the same id strings as the level-up view, but here they are resolved
        /// under this view's own _sceneObject.
        /// </summary>
        public ControlNode sndTelraniaRewardsAppearance;
        public SoundPlayerNode sndTelraniaRewardsAppearanceSound;
        public ControlNode sndTelraniaRewardsFlying;
        public SoundPlayerNode sndTelraniaRewardsFlyingSound;
        public SoundsPurchaseSuccessPopupView(ContainerNode rootSceneObject, IHierarchicContentManager contentManager) : 
                base(rootSceneObject, contentManager) {
        }
        /// <summary>
        /// Each slot follows the same pattern: FindById, FindByType into a new list, keep index 0.
        /// An empty list throws ArgumentOutOfRangeException and leaves the remaining slots unset;
        /// for example, an empty purchaseAmount leaves the last four slots null. When several
        /// players sit under one control, only the first one listed is kept.
        /// </summary>
        public override void initializeComponents() {
            string _tmp = "purchaseSuccessful";
            this.purchaseSuccessful = this._sceneObject.FindById<ControlNode>(_tmp);
            List<SoundPlayerNode> _sounds = new List<SoundPlayerNode>();
            this.purchaseSuccessful.FindByType<SoundPlayerNode>(_sounds);
            this.purchaseSuccessfulSound = _sounds[0];
            string _tmp1 = "purchaseAmount";
            this.purchaseAmount = this._sceneObject.FindById<ControlNode>(_tmp1);
            List<SoundPlayerNode> _sounds1 = new List<SoundPlayerNode>();
            this.purchaseAmount.FindByType<SoundPlayerNode>(_sounds1);
            this.purchaseAmountSound = _sounds1[0];
            string _tmp2 = "purchaseAmountBurnIntoChips";
            this.purchaseAmountBurnIntoChips = this._sceneObject.FindById<ControlNode>(
                                                   _tmp2);
            List<SoundPlayerNode> _sounds2 = new List<SoundPlayerNode>();
            this.purchaseAmountBurnIntoChips.FindByType<SoundPlayerNode>(_sounds2);
            this.purchaseAmountBurnIntoChipsSound = _sounds2[0];
            string _tmp3 = "purchasedChipsAddedToPlayerBalance";
            this.purchasedChipsAddedToPlayerBalance = this._sceneObject.FindById<ControlNode>(
                                                          _tmp3);
            List<SoundPlayerNode> _sounds3 = new List<SoundPlayerNode>();
            this.purchasedChipsAddedToPlayerBalance.FindByType<SoundPlayerNode>(_sounds3);
            this.purchasedChipsAddedToPlayerBalanceSound = _sounds3[0];
            string _tmp4 = "sndTelraniaRewardsAppearance";
            this.sndTelraniaRewardsAppearance = this._sceneObject.FindById<ControlNode>(
                                                    _tmp4);
            List<SoundPlayerNode> _sounds4 = new List<SoundPlayerNode>();
            this.sndTelraniaRewardsAppearance.FindByType<SoundPlayerNode>(_sounds4);
            this.sndTelraniaRewardsAppearanceSound = _sounds4[0];
            string _tmp5 = "sndTelraniaRewardsFlying";
            this.sndTelraniaRewardsFlying = this._sceneObject.FindById<ControlNode>(_tmp5);
            List<SoundPlayerNode> _sounds5 = new List<SoundPlayerNode>();
            this.sndTelraniaRewardsFlying.FindByType<SoundPlayerNode>(_sounds5);
            this.sndTelraniaRewardsFlyingSound = _sounds5[0];
            // Runs only after all twelve fields are assigned, so the base step does not see them
            // still null.
            base.initializeComponents();
        }

        /// <summary>
        /// Builds the same two-level DynamicObject layout as the other sound views, with this
        /// popup's scene path inside.
        /// </summary>
        static SoundsPurchaseSuccessPopupView() {
            Array<object> tmp = new Array<object>(new object[]{"Lobby/Sounds/soundsPurchaseSuccessPopup.object"});
            global::haxe.lang.DynamicObject tmp1 = new global::haxe.lang.DynamicObject(
                new int[]{68505250}, new object[]{tmp}, new int[]{}, new double[]{});
            SoundsPurchaseSuccessPopupView.__meta__ = new global::haxe.lang.DynamicObject(
                new int[]{5541879}, new object[]{tmp1}, new int[]{}, new double[]{});
        }
    }
}
