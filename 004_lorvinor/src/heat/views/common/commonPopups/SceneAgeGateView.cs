/*
 * Wraps an age-gate scene: a state-switching ageGate control holding an age list container, a play
 * button with a label, a timer text and a tick sound. initializeComponents resolves ageGate at the
 * root and everything else beneath it, so ageGate must be found first. The play button's label can
 * only be found after btnPlay is resolved. The public methods move ageGate between "default" and
 * "waiting" and move btnPlay between "up" and "dis" by sending string events to their state
 * machines.
 */
using System.Collections.Generic;
using sydenor.common.ui;
using Evtero.Content;
using hxautofac;
using Evtero.Scene.V3;
using Evtero.Scene.V3.Widgets;
using Evtero.Events;

namespace heat.views.common.commonPopups
{
    public class SceneAgeGateView : UIControl, hxautofac.IInjectable {

        static public new object __meta__;

        static SceneAgeGateView(){
            object data = new haxe.lang.DynamicObject(new int[]{68505250}, new object[]{new Array<object>(new object[]{"Common/CommonPopups/sceneAgeGate@.object"})}, new int[0], new double[0]);
            __meta__ = new haxe.lang.DynamicObject(new int[]{5541879}, new object[]{data}, new int[0], new double[0]);
        }

        public ControlNode ageGate;

        /// <summary>
        /// Typed here as a ContainerNode, not the ControlNode used for the same id in AgeListView.
        /// This view sends it no events.
        /// </summary>
        public ContainerNode ageList;

        public ButtonNode btnPlay;

        public BitmapTextNode txtTimer;

        public ControlNode sndTick;

        public SoundPlayerNode sndTickSound;

        public BitmapTextNode btnName;

        public SceneAgeGateView( ContainerNode rootSceneObject, IHierarchicContentManager contentManager )
            : base( rootSceneObject, contentManager )
        {
        }

        #region Components Initializing

        public override void initializeComponents()
        {
            ageGate = _sceneObject.FindById<ControlNode>( "ageGate" );

            ageList = ageGate.FindById<ContainerNode>( "ageList" );

            btnPlay = ageGate.FindById<ButtonNode>( "btnPlay" );

            txtTimer = ageGate.FindById<BitmapTextNode>( "txtTimer" );

            sndTick = ageGate.FindById<ControlNode>( "sndTick" );

            // FindByType appends every SoundPlayerNode under sndTick to this list. Only the first
            // one is kept in sndTickSound, and if none exists the [0] index throws
            // ArgumentOutOfRangeException.
            var sndTickSounds = new System.Collections.Generic.List<SoundPlayerNode>();
            sndTick.FindByType<SoundPlayerNode>( sndTickSounds );
            sndTickSound = sndTickSounds[0];

            // Searched inside btnPlay, so btnPlay must already be resolved when this line runs.
            btnName = btnPlay.FindById<BitmapTextNode>( "btnName" );


            base.initializeComponents();
        }

        #endregion

        public virtual void ageGate_Default()
        {
            ageGate.StateMachine.SendEvent( new ParamEvent<string>( "default") );
        }

        public virtual void ageGate_Waiting()
        {
            ageGate.StateMachine.SendEvent( new ParamEvent<string>( "waiting") );
        }

        public virtual void btnPlay_Up()
        {
            btnPlay.StateMachine.SendEvent( new ParamEvent<string>( "up") );
        }

        public virtual void btnPlay_Dis()
        {
            btnPlay.StateMachine.SendEvent( new ParamEvent<string>( "dis") );
        }
    }
}
