/*
 * Binds the two tooltip sound slots, appear and disappear. initializeComponents finds each
 * ControlNode by id under _sceneObject and keeps the first SoundPlayerNode beneath it. The static
 * constructor records the scene path in __meta__ with the same nested DynamicObject layout as the
 * other sound views.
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
    public class SoundsLiveTooltipView : UIControl, IInjectable {
        public static object __meta__;
        public ControlNode sndLiveTooltipAppears;
        public SoundPlayerNode sndLiveTooltipAppearsSound;
        public ControlNode sndLiveTooltipDisappears;
        public SoundPlayerNode sndLiveTooltipDisappearsSound;
        public SoundsLiveTooltipView(ContainerNode rootSceneObject, IHierarchicContentManager contentManager) : 
                base(rootSceneObject, contentManager) {
        }
        /// <summary>
        /// If the appear control holds no SoundPlayerNode, index 0 throws
        /// ArgumentOutOfRangeException and the disappear slot is never reached. Each lookup fills
        /// its own list, so index 0 always belongs to its own control.
        /// </summary>
        public override void initializeComponents() {
            string _tmp = "sndLiveTooltipAppears";
            this.sndLiveTooltipAppears = this._sceneObject.FindById<ControlNode>(_tmp);
            List<SoundPlayerNode> _sounds = new List<SoundPlayerNode>();
            this.sndLiveTooltipAppears.FindByType<SoundPlayerNode>(_sounds);
            this.sndLiveTooltipAppearsSound = _sounds[0];
            string _tmp1 = "sndLiveTooltipDisappears";
            this.sndLiveTooltipDisappears = this._sceneObject.FindById<ControlNode>(_tmp1);
            List<SoundPlayerNode> _sounds1 = new List<SoundPlayerNode>();
            this.sndLiveTooltipDisappears.FindByType<SoundPlayerNode>(_sounds1);
            this.sndLiveTooltipDisappearsSound = _sounds1[0];
            // Comes last, so the base step runs with all four fields already set.
            base.initializeComponents();
        }

        static SoundsLiveTooltipView() {
            Array<object> tmp = new Array<object>(new object[]{"Lobby/Sounds/soundsLiveTooltip.object"});
            global::haxe.lang.DynamicObject tmp1 = new global::haxe.lang.DynamicObject(
                new int[]{68505250}, new object[]{tmp}, new int[]{}, new double[]{});
            SoundsLiveTooltipView.__meta__ = new global::haxe.lang.DynamicObject(
                new int[]{5541879}, new object[]{tmp1}, new int[]{}, new double[]{});
        }
    }
}
