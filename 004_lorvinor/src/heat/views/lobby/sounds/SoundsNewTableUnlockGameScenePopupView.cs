/*
 * Binds four sound slots for the new-table unlock popup: appear, burn-open, data appears and
 * close. Each slot pairs a ControlNode found by id under _sceneObject with the first
 * SoundPlayerNode beneath it. All eight fields are filled in initializeComponents, not in the
 * constructor, so they are null until it runs. The static constructor builds the shared __meta__
 * holding the scene path.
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
    public class SoundsNewTableUnlockGameScenePopupView : UIControl, IInjectable {
        public static object __meta__;
        public ControlNode newTableUnlockPopupAppears;
        public SoundPlayerNode newTableUnlockPopupAppearsSound;
        public ControlNode newTableBurnOpen;
        public SoundPlayerNode newTableBurnOpenSound;
        public ControlNode newTableDataAppears;
        public SoundPlayerNode newTableDataAppearsSound;
        public ControlNode newTablePopupClose;
        public SoundPlayerNode newTablePopupCloseSound;
        public SoundsNewTableUnlockGameScenePopupView(ContainerNode rootSceneObject, 
                IHierarchicContentManager contentManager) : 
                base(rootSceneObject, contentManager) {
        }
        /// <summary>
        /// The four lookups run in field order. A control with no SoundPlayerNode makes index 0
        /// throw ArgumentOutOfRangeException and stops the sequence there. For example, an empty
        /// newTableDataAppears leaves newTablePopupClose and its sound null, and the base call is
        /// skipped.
        /// </summary>
        public override void initializeComponents() {
            string _tmp = "newTableUnlockPopupAppears";
            this.newTableUnlockPopupAppears = this._sceneObject.FindById<ControlNode>(
                                                  _tmp);
            List<SoundPlayerNode> _sounds = new List<SoundPlayerNode>();
            this.newTableUnlockPopupAppears.FindByType<SoundPlayerNode>(_sounds);
            this.newTableUnlockPopupAppearsSound = _sounds[0];
            string _tmp1 = "newTableBurnOpen";
            this.newTableBurnOpen = this._sceneObject.FindById<ControlNode>(_tmp1);
            List<SoundPlayerNode> _sounds1 = new List<SoundPlayerNode>();
            this.newTableBurnOpen.FindByType<SoundPlayerNode>(_sounds1);
            this.newTableBurnOpenSound = _sounds1[0];
            string _tmp2 = "newTableDataAppears";
            this.newTableDataAppears = this._sceneObject.FindById<ControlNode>(_tmp2);
            List<SoundPlayerNode> _sounds2 = new List<SoundPlayerNode>();
            this.newTableDataAppears.FindByType<SoundPlayerNode>(_sounds2);
            this.newTableDataAppearsSound = _sounds2[0];
            string _tmp3 = "newTablePopupClose";
            this.newTablePopupClose = this._sceneObject.FindById<ControlNode>(_tmp3);
            List<SoundPlayerNode> _sounds3 = new List<SoundPlayerNode>();
            this.newTablePopupClose.FindByType<SoundPlayerNode>(_sounds3);
            this.newTablePopupCloseSound = _sounds3[0];
            // Placed after every assignment so the base step never sees a null slot left by
            // ordering.
            base.initializeComponents();
        }

        /// <summary>
        /// Wraps the path string in an array, then in a DynamicObject under one integer key, then
        /// in an outer DynamicObject under another, and stores the result in __meta__.
        /// </summary>
        static SoundsNewTableUnlockGameScenePopupView() {
            Array<object> tmp = new Array<object>(new object[]{"Lobby/Sounds/soundsNewTableUnlockGameScenePopup.object"});
            global::haxe.lang.DynamicObject tmp1 = new global::haxe.lang.DynamicObject(
                new int[]{68505250}, new object[]{tmp}, new int[]{}, new double[]{});
            SoundsNewTableUnlockGameScenePopupView.__meta__ = new global::haxe.lang.DynamicObject(
                new int[]{5541879}, new object[]{tmp1}, new int[]{}, new double[]{});
        }
    }
}
