/*
 * Binds a rings popup scene to typed fields and drives it by sending named string events to the
 * state machines of its nodes. The constructor only hands the root node and content manager to the
 * base class, and initializeComponents then fills every field by id lookup. The popupRings node is
 * found from the root; content_pages and the six buttons are all found inside popupRings. Each
 * remaining method sends one fixed event string to one node, so callers must run
 * initializeComponents before any of them, or the field they use is still unassigned.
 */
namespace heat.views.ext.rings.popup.mainScreen {
    public class SceneRingsPopupView : sydenor.common.ui.UIControl, hxautofac.IInjectable {
        
        /// <summary>
        /// Static metadata for the type: a nested haxe DynamicObject whose innermost value is an
        /// array holding the scene asset path sceneRingsPopup.object; this class never reads it.
        /// </summary>
        public static object __meta__;
        public Evtero.Scene.V3.ControlNode popupRings;
        public Evtero.Scene.V3.ControlNode content_pages;
        public Evtero.Scene.V3.Widgets.ButtonNode btnClose;
        public Evtero.Scene.V3.Widgets.ButtonNode btnNext;
        public Evtero.Scene.V3.Widgets.ButtonNode btnBack;
        public Evtero.Scene.V3.Widgets.ButtonNode btnRings;
        public Evtero.Scene.V3.Widgets.ButtonNode btnMoreInfo;
        public Evtero.Scene.V3.Widgets.ButtonNode btnRingStory;
        /// <summary>
        /// A C# static constructor runs once, before the type is first used, so __meta__ is set
        /// before any instance is built or the field is read.
        /// </summary>
        static SceneRingsPopupView() {
            __meta__ = new haxe.lang.DynamicObject(new int[] {5541879}, new object[] {new haxe.lang.DynamicObject(new int[] {68505250}, new object[] {new Array<object>(new object[] {@"Ext/Rings/Popup/MainScreen/sceneRingsPopup.object"})}, new int[] {}, new double[] {})}, new int[] {}, new double[] {});
        }
        
        /// <summary>
        /// Does no work of its own; the root scene node and content manager go straight to the base
        /// UIControl constructor.
        /// </summary>
        public SceneRingsPopupView(Evtero.Scene.V3.ContainerNode rootSceneObject, Evtero.Content.IHierarchicContentManager contentManager) : base(rootSceneObject, contentManager) {
        }
        
        /// <summary>
        /// Looks up each node by its id string and stores it in the field of the same name, with
        /// FindById typed to the field's node type.
        /// </summary>
        public override void initializeComponents() {
            string tmp = "popupRings";
            // popupRings is the only lookup made from the root _sceneObject, and it is assigned
            // first because every later lookup searches inside it.
            global::Evtero.Scene.V3.ControlNode popupRings1 = this._sceneObject.FindById<Evtero.Scene.V3.ControlNode>(tmp);
            this.popupRings = popupRings1;
            string tmp1 = "content_pages";
            // content_pages and the buttons are looked up under popupRings, not under the root, so
            // they are found only if they sit below popupRings in the scene.
            global::Evtero.Scene.V3.ControlNode content_pages1 = ((Evtero.Scene.V3.ControlNode)(this.popupRings)).FindById<Evtero.Scene.V3.ControlNode>(tmp1);
            this.content_pages = content_pages1;
            string tmp2 = "btnClose";
            global::Evtero.Scene.V3.Widgets.ButtonNode btnClose1 = ((Evtero.Scene.V3.ControlNode)(this.popupRings)).FindById<Evtero.Scene.V3.Widgets.ButtonNode>(tmp2);
            this.btnClose = btnClose1;
            string tmp3 = "btnNext";
            global::Evtero.Scene.V3.Widgets.ButtonNode btnNext1 = ((Evtero.Scene.V3.ControlNode)(this.popupRings)).FindById<Evtero.Scene.V3.Widgets.ButtonNode>(tmp3);
            this.btnNext = btnNext1;
            string tmp4 = "btnBack";
            global::Evtero.Scene.V3.Widgets.ButtonNode btnBack1 = ((Evtero.Scene.V3.ControlNode)(this.popupRings)).FindById<Evtero.Scene.V3.Widgets.ButtonNode>(tmp4);
            this.btnBack = btnBack1;
            string tmp5 = "btnRings";
            global::Evtero.Scene.V3.Widgets.ButtonNode btnRings1 = ((Evtero.Scene.V3.ControlNode)(this.popupRings)).FindById<Evtero.Scene.V3.Widgets.ButtonNode>(tmp5);
            this.btnRings = btnRings1;
            string tmp6 = "btnMoreInfo";
            global::Evtero.Scene.V3.Widgets.ButtonNode btnMoreInfo1 = ((Evtero.Scene.V3.ControlNode)(this.popupRings)).FindById<Evtero.Scene.V3.Widgets.ButtonNode>(tmp6);
            this.btnMoreInfo = btnMoreInfo1;
            string tmp7 = "btnRingStory";
            global::Evtero.Scene.V3.Widgets.ButtonNode btnRingStory1 = ((Evtero.Scene.V3.ControlNode)(this.popupRings)).FindById<Evtero.Scene.V3.Widgets.ButtonNode>(tmp7);
            this.btnRingStory = btnRingStory1;
            // The base initialization runs only after every field in this class has been assigned.
            base.initializeComponents();
        }
        
        /// <summary>
        /// The popup events go to popupRings itself: "empty_popup", "show_popup" and "hide_popup";
        /// the node's state machine receives exactly the literal sent, so changing a string changes
        /// which event it gets.
        /// </summary>
        public virtual void popupRings_EmptyPopup() {
            this.popupRings.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("empty_popup"));
        }
        
        public virtual void popupRings_ShowPopup() {
            this.popupRings.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("show_popup"));
        }
        
        public virtual void popupRings_HidePopup() {
            this.popupRings.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("hide_popup"));
        }
        
        /// <summary>
        /// Several buttons share the event names "up" and "dis"; each call sends to that button's
        /// own state machine, so btnNext_Up has no effect on btnBack.
        /// </summary>
        public virtual void btnClose_Up() {
            this.btnClose.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("up"));
        }
        
        public virtual void btnNext_Up() {
            this.btnNext.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("up"));
        }
        
        public virtual void btnNext_Dis() {
            this.btnNext.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("dis"));
        }
        
        /// <summary>
        /// Here only btnNext and btnMoreInfo have an "up_ftue" method alongside plain "up".
        /// </summary>
        public virtual void btnNext_UpFtue() {
            this.btnNext.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("up_ftue"));
        }
        
        public virtual void btnBack_Up() {
            this.btnBack.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("up"));
        }
        
        public virtual void btnBack_Dis() {
            this.btnBack.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("dis"));
        }
        
        public virtual void btnRings_Up() {
            this.btnRings.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("up"));
        }
        
        public virtual void btnRings_Dis() {
            this.btnRings.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("dis"));
        }
        
        public virtual void btnMoreInfo_Up() {
            this.btnMoreInfo.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("up"));
        }
        
        public virtual void btnMoreInfo_Dis() {
            this.btnMoreInfo.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("dis"));
        }
        
        public virtual void btnMoreInfo_UpFtue() {
            this.btnMoreInfo.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("up_ftue"));
        }
        
        /// <summary>
        /// btnRingStory has no plain "up" method; its up events are "up_story" and "up_story_back",
        /// plus "dis".
        /// </summary>
        public virtual void btnRingStory_UpStory() {
            this.btnRingStory.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("up_story"));
        }
        
        public virtual void btnRingStory_UpStoryBack() {
            this.btnRingStory.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("up_story_back"));
        }
        
        public virtual void btnRingStory_Dis() {
            this.btnRingStory.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("dis"));
        }
    }
}
