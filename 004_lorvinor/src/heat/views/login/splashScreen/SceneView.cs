/*
 * Binds the splash loading scene: default and download backgrounds, a shadow, a text node, a
 * progress bar with a glow sprite, and an intro music node. initializeComponents resolves the
 * root-level nodes first, then the sound under the music control and the glow inside the progress
 * bar. The view defines no event methods, so callers work with the fields after initialization.
 */
using System.Collections.Generic;
using sydenor.common.ui;
using Evtero.Content;
using hxautofac;
using Evtero.Scene.V3;
using Evtero.Scene.V3.Widgets;
using Evtero.Events;

namespace heat.views.login.splashScreen
{
    public class SceneView : UIControl, hxautofac.IInjectable {

        static public new object __meta__;

        static SceneView(){
            object data = new haxe.lang.DynamicObject(new int[]{68505250}, new object[]{new Array<object>(new object[]{"Login/SplashScreen/scene@.object"})}, new int[0], new double[0]);
            __meta__ = new haxe.lang.DynamicObject(new int[]{5541879}, new object[]{data}, new int[0], new double[0]);
        }

        public SpriteNode bgDefault;

        public ControlNode bgDownload;

        public ControlNode shadowSide;

        public BitmapTextNode txt;

        public ProgressBarNode progress;

        public ControlNode introMusic;

        public SoundPlayerNode introMusicSound;

        public SpriteNode glow;

        public SceneView( ContainerNode rootSceneObject, IHierarchicContentManager contentManager )
            : base( rootSceneObject, contentManager )
        {
        }

        #region Components Initializing

        public override void initializeComponents()
        {
            bgDefault = _sceneObject.FindById<SpriteNode>( "bgDefault" );

            bgDownload = _sceneObject.FindById<ControlNode>( "bgDownload" );

            shadowSide = _sceneObject.FindById<ControlNode>( "shadowSide" );

            txt = _sceneObject.FindById<BitmapTextNode>( "txt" );

            progress = _sceneObject.FindById<ProgressBarNode>( "progress" );

            introMusic = _sceneObject.FindById<ControlNode>( "IntroMusic" );

            var introMusicSounds = new System.Collections.Generic.List<SoundPlayerNode>();
            introMusic.FindByType<SoundPlayerNode>( introMusicSounds );
            // Takes the first SoundPlayerNode found under IntroMusic. An empty result makes this
            // index throw ArgumentOutOfRangeException.
            introMusicSound = introMusicSounds[0];

            // Looked up inside progress, so progress must be resolved before this line.
            glow = progress.FindById<SpriteNode>( "glow" );


            base.initializeComponents();
        }

        #endregion

    }
}
