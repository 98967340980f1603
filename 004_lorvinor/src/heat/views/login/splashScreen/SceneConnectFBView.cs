/*
 * Binds a login screen with a connect button, a play-as-guest button and an intro music node.
 * initializeComponents resolves the three nodes at the root, then collects the SoundPlayerNode
 * children of the music control and keeps the first. The two _Up methods send "up" to their
 * buttons' state machines.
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
    public class SceneConnectFBView : UIControl, hxautofac.IInjectable {

        static public new object __meta__;

        static SceneConnectFBView(){
            object data = new haxe.lang.DynamicObject(new int[]{68505250}, new object[]{new Array<object>(new object[]{"Login/SplashScreen/sceneConnectFB@.object"})}, new int[0], new double[0]);
            __meta__ = new haxe.lang.DynamicObject(new int[]{5541879}, new object[]{data}, new int[0], new double[0]);
        }

        public ButtonNode btnConnect;

        public ButtonNode btnPlayAsGuest;

        public ControlNode introMusic;

        public SoundPlayerNode introMusicSound;

        public SceneConnectFBView( ContainerNode rootSceneObject, IHierarchicContentManager contentManager )
            : base( rootSceneObject, contentManager )
        {
        }

        #region Components Initializing

        public override void initializeComponents()
        {
            btnConnect = _sceneObject.FindById<ButtonNode>( "btnConnect" );

            btnPlayAsGuest = _sceneObject.FindById<ButtonNode>( "btnPlayAsGuest" );

            // The scene id is "IntroMusic", capitalised, while the field is introMusic.
            introMusic = _sceneObject.FindById<ControlNode>( "IntroMusic" );

            // FindByType appends every SoundPlayerNode it finds to this list. introMusicSound
            // takes index 0, so the list needs at least one entry or the indexer throws
            // ArgumentOutOfRangeException.
            var introMusicSounds = new System.Collections.Generic.List<SoundPlayerNode>();
            introMusic.FindByType<SoundPlayerNode>( introMusicSounds );
            introMusicSound = introMusicSounds[0];


            base.initializeComponents();
        }

        #endregion

        public virtual void btnConnect_Up()
        {
            btnConnect.StateMachine.SendEvent( new ParamEvent<string>( "up") );
        }

        public virtual void btnPlayAsGuest_Up()
        {
            btnPlayAsGuest.StateMachine.SendEvent( new ParamEvent<string>( "up") );
        }
    }
}
