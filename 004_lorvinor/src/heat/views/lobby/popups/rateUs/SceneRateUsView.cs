/*
 * Binds the rate-us popup scene to typed fields and offers methods that each send one named event
 * to a node's state machine. The static constructor stores the scene path in nested DynamicObject
 * metadata in __meta__. initializeComponents resolves "rateUs" from the root, then the buttons and
 * the stars container beneath it, then the five star buttons, starAnim and txtChips from stars,
 * and finally calls the base class. Every event method dereferences a field that is null until
 * initializeComponents has run, so it must be called first.
 */
namespace heat.views.lobby.popups.rateUs {
    using haxe.lang;
    using System;
    
    
    public class SceneRateUsView : global::sydenor.common.ui.UIControl, global::hxautofac.IInjectable {
        
        /// <summary>
        /// Root of the lookup tree; stars and the four action buttons are searched directly beneath
        /// it.
        /// </summary>
        public global::Evtero.Scene.V3.ControlNode rateUs;
        
        /// <summary>
        /// Container searched from rateUs; starAnim, the five star buttons and txtChips are all
        /// searched from here rather than from rateUs.
        /// </summary>
        public global::Evtero.Scene.V3.ContainerNode stars;
        
        /// <summary>
        /// btnNotNowMain, btnRate, btnNotNowPositive, btnContact and btnNoThanks are separate
        /// nodes, and each has its own Up method that sends "up" only to that button.
        /// </summary>
        public global::Evtero.Scene.V3.Widgets.ButtonNode btnNotNowMain;
        
        public global::Evtero.Scene.V3.Widgets.ButtonNode btnRate;
        
        public global::Evtero.Scene.V3.Widgets.ButtonNode btnNotNowPositive;
        
        public global::Evtero.Scene.V3.Widgets.ButtonNode btnContact;
        
        public global::Evtero.Scene.V3.Widgets.ButtonNode btnNoThanks;
        
        public global::Evtero.Scene.V3.ControlNode starAnim;
        
        /// <summary>
        /// The five star buttons are independent fields; the code has no array or index linking
        /// them, so each one is resolved and triggered through its own lines and methods.
        /// </summary>
        public global::Evtero.Scene.V3.Widgets.ButtonNode btnStar1;
        
        public global::Evtero.Scene.V3.Widgets.ButtonNode btnStar2;
        
        public global::Evtero.Scene.V3.Widgets.ButtonNode btnStar3;
        
        public global::Evtero.Scene.V3.Widgets.ButtonNode btnStar4;
        
        public global::Evtero.Scene.V3.Widgets.ButtonNode btnStar5;
        
        /// <summary>
        /// Searched from stars, not from rateUs.
        /// </summary>
        public global::Evtero.Scene.V3.BitmapTextNode txtChips;
        
        public static object __meta__;
        
        /// <summary>
        /// Wraps a one-element array holding the rate-us scene path in an inner DynamicObject, then
        /// wraps that object under a second integer key in __meta__.
        /// </summary>
        static SceneRateUsView() {
            object tmp = new global::haxe.lang.DynamicObject(new int[] {
                        68505250}, new object[] {
                        new global::Array<object>(new object[] {
                                "Lobby/Popups/RateUs/sceneRateUs_@.object"})}, new int[0], new double[0]);
            global::heat.views.lobby.popups.rateUs.SceneRateUsView.__meta__ = new global::haxe.lang.DynamicObject(
                        new int[] {
                            5541879}, new object[] {
                            tmp}, new int[0], new double[0]);
        }
        
        public SceneRateUsView(global::Evtero.Scene.V3.ContainerNode rootSceneObject, global::Evtero.Content.IHierarchicContentManager contentManager) : 
                base(rootSceneObject, contentManager) {
        }
        
        /// <summary>
        /// stars must be assigned before starAnim, the star buttons and txtChips, because their
        /// searches start from it; the rateUs children can appear in any order after rateUs itself.
        /// </summary>
        public override void initializeComponents() {
            string id = "rateUs";
            this.rateUs = ((global::Evtero.Scene.V3.ControlNode) (this._sceneObject.FindById<global::Evtero.Scene.V3.ControlNode>(id)));
            string id1 = "stars";
            this.stars = ((global::Evtero.Scene.V3.ContainerNode) (((global::Evtero.Scene.V3.AbstractNode) (this.rateUs)).FindById<global::Evtero.Scene.V3.ContainerNode>(id1)));
            string id2 = "btnNotNowMain";
            this.btnNotNowMain = ((global::Evtero.Scene.V3.Widgets.ButtonNode) (((global::Evtero.Scene.V3.AbstractNode) (this.rateUs)).FindById<global::Evtero.Scene.V3.Widgets.ButtonNode>(id2)));
            string id3 = "btnRate";
            this.btnRate = ((global::Evtero.Scene.V3.Widgets.ButtonNode) (((global::Evtero.Scene.V3.AbstractNode) (this.rateUs)).FindById<global::Evtero.Scene.V3.Widgets.ButtonNode>(id3)));
            string id4 = "btnNotNowPositive";
            this.btnNotNowPositive = ((global::Evtero.Scene.V3.Widgets.ButtonNode) (((global::Evtero.Scene.V3.AbstractNode) (this.rateUs)).FindById<global::Evtero.Scene.V3.Widgets.ButtonNode>(id4)));
            string id5 = "btnContact";
            this.btnContact = ((global::Evtero.Scene.V3.Widgets.ButtonNode) (((global::Evtero.Scene.V3.AbstractNode) (this.rateUs)).FindById<global::Evtero.Scene.V3.Widgets.ButtonNode>(id5)));
            string id6 = "btnNoThanks";
            this.btnNoThanks = ((global::Evtero.Scene.V3.Widgets.ButtonNode) (((global::Evtero.Scene.V3.AbstractNode) (this.rateUs)).FindById<global::Evtero.Scene.V3.Widgets.ButtonNode>(id6)));
            string id7 = "starAnim";
            // From here down every search starts at stars, assigned at the second step.
            this.starAnim = ((global::Evtero.Scene.V3.ControlNode) (((global::Evtero.Scene.V3.AbstractNode) (this.stars)).FindById<global::Evtero.Scene.V3.ControlNode>(id7)));
            string id8 = "btnStar1";
            this.btnStar1 = ((global::Evtero.Scene.V3.Widgets.ButtonNode) (((global::Evtero.Scene.V3.AbstractNode) (this.stars)).FindById<global::Evtero.Scene.V3.Widgets.ButtonNode>(id8)));
            string id9 = "btnStar2";
            this.btnStar2 = ((global::Evtero.Scene.V3.Widgets.ButtonNode) (((global::Evtero.Scene.V3.AbstractNode) (this.stars)).FindById<global::Evtero.Scene.V3.Widgets.ButtonNode>(id9)));
            string id10 = "btnStar3";
            this.btnStar3 = ((global::Evtero.Scene.V3.Widgets.ButtonNode) (((global::Evtero.Scene.V3.AbstractNode) (this.stars)).FindById<global::Evtero.Scene.V3.Widgets.ButtonNode>(id10)));
            string id11 = "btnStar4";
            this.btnStar4 = ((global::Evtero.Scene.V3.Widgets.ButtonNode) (((global::Evtero.Scene.V3.AbstractNode) (this.stars)).FindById<global::Evtero.Scene.V3.Widgets.ButtonNode>(id11)));
            string id12 = "btnStar5";
            this.btnStar5 = ((global::Evtero.Scene.V3.Widgets.ButtonNode) (((global::Evtero.Scene.V3.AbstractNode) (this.stars)).FindById<global::Evtero.Scene.V3.Widgets.ButtonNode>(id12)));
            string id13 = "txtChips";
            this.txtChips = ((global::Evtero.Scene.V3.BitmapTextNode) (((global::Evtero.Scene.V3.AbstractNode) (this.stars)).FindById<global::Evtero.Scene.V3.BitmapTextNode>(id13)));
            // Runs after all fourteen fields are assigned.
            base.initializeComponents();
        }
        
        /// <summary>
        /// rateUs takes "rate", "positive_rate" and "negative_rate"; each method sends exactly one
        /// of them, so choosing between the positive and negative events is left to the caller.
        /// </summary>
        public virtual void rateUs_Rate() {
            ((global::Evtero.Fsm.BaseState) (this.rateUs.StateMachine)).SendEvent(new global::Evtero.Events.ParamEvent<string>("rate"));
        }
        
        public virtual void rateUs_PositiveRate() {
            ((global::Evtero.Fsm.BaseState) (this.rateUs.StateMachine)).SendEvent(new global::Evtero.Events.ParamEvent<string>("positive_rate"));
        }
        
        public virtual void rateUs_NegativeRate() {
            ((global::Evtero.Fsm.BaseState) (this.rateUs.StateMachine)).SendEvent(new global::Evtero.Events.ParamEvent<string>("negative_rate"));
        }
        
        /// <summary>
        /// starAnim takes "anim_star" and "stop_anim"; both casts go through ControlNode and then
        /// BaseState, and a StateMachine of another type makes the second cast throw
        /// InvalidCastException.
        /// </summary>
        public virtual void starAnim_AnimStar() {
            ((global::Evtero.Fsm.BaseState) (((global::Evtero.Scene.V3.ControlNode) (this.starAnim)).StateMachine)).SendEvent(new global::Evtero.Events.ParamEvent<string>("anim_star"));
        }
        
        public virtual void starAnim_StopAnim() {
            ((global::Evtero.Fsm.BaseState) (((global::Evtero.Scene.V3.ControlNode) (this.starAnim)).StateMachine)).SendEvent(new global::Evtero.Events.ParamEvent<string>("stop_anim"));
        }
        
        /// <summary>
        /// Every button Up method sends the same "up" event name, so they differ only in which
        /// node's state machine receives it; for example btnStar3_Up reaches btnStar3 alone and
        /// leaves the other four stars untouched.
        /// </summary>
        public virtual void btnStar1_Up() {
            ((global::Evtero.Fsm.BaseState) (((global::Evtero.Scene.V3.ControlNode) (this.btnStar1)).StateMachine)).SendEvent(new global::Evtero.Events.ParamEvent<string>("up"));
        }
        
        public virtual void btnStar2_Up() {
            ((global::Evtero.Fsm.BaseState) (((global::Evtero.Scene.V3.ControlNode) (this.btnStar2)).StateMachine)).SendEvent(new global::Evtero.Events.ParamEvent<string>("up"));
        }
        
        public virtual void btnStar3_Up() {
            ((global::Evtero.Fsm.BaseState) (((global::Evtero.Scene.V3.ControlNode) (this.btnStar3)).StateMachine)).SendEvent(new global::Evtero.Events.ParamEvent<string>("up"));
        }
        
        public virtual void btnStar4_Up() {
            ((global::Evtero.Fsm.BaseState) (((global::Evtero.Scene.V3.ControlNode) (this.btnStar4)).StateMachine)).SendEvent(new global::Evtero.Events.ParamEvent<string>("up"));
        }
        
        public virtual void btnStar5_Up() {
            ((global::Evtero.Fsm.BaseState) (((global::Evtero.Scene.V3.ControlNode) (this.btnStar5)).StateMachine)).SendEvent(new global::Evtero.Events.ParamEvent<string>("up"));
        }
        
        /// <summary>
        /// Same "up" event, sent to btnNotNowMain only; btnNotNowPositive has its own method.
        /// </summary>
        public virtual void btnNotNowMain_Up() {
            ((global::Evtero.Fsm.BaseState) (((global::Evtero.Scene.V3.ControlNode) (this.btnNotNowMain)).StateMachine)).SendEvent(new global::Evtero.Events.ParamEvent<string>("up"));
        }
        
        public virtual void btnRate_Up() {
            ((global::Evtero.Fsm.BaseState) (((global::Evtero.Scene.V3.ControlNode) (this.btnRate)).StateMachine)).SendEvent(new global::Evtero.Events.ParamEvent<string>("up"));
        }
        
        public virtual void btnNotNowPositive_Up() {
            ((global::Evtero.Fsm.BaseState) (((global::Evtero.Scene.V3.ControlNode) (this.btnNotNowPositive)).StateMachine)).SendEvent(new global::Evtero.Events.ParamEvent<string>("up"));
        }
        
        /// <summary>
        /// Sends "up" to btnContact; like every method here, it throws NullReferenceException if
        /// initializeComponents has not yet set the field.
        /// </summary>
        public virtual void btnContact_Up() {
            ((global::Evtero.Fsm.BaseState) (((global::Evtero.Scene.V3.ControlNode) (this.btnContact)).StateMachine)).SendEvent(new global::Evtero.Events.ParamEvent<string>("up"));
        }
        
        public virtual void btnNoThanks_Up() {
            ((global::Evtero.Fsm.BaseState) (((global::Evtero.Scene.V3.ControlNode) (this.btnNoThanks)).StateMachine)).SendEvent(new global::Evtero.Events.ParamEvent<string>("up"));
        }
    }
}
