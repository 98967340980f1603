/*
 * Binds a scene tree to typed fields and sends named events to the state machines of some of those
 * nodes, for a game-table mission panel and for a single crown item. Each view's
 * initializeComponents looks nodes up by string id, first under the root scene object and then
 * under nodes it has already found, and stores them in public fields before calling the base
 * initialization. Every other method wraps one fixed event name in a ParamEvent<string> and sends
 * it to the StateMachine of one field, so these methods depend on initializeComponents having run
 * first. A static __meta__ object on each class carries the path of a .object file tied to that
 * class.
 */
using System;
using haxe.lang;
using hxautofac;
using Evtero;
using Evtero.Content;
using Evtero.Events;
using Evtero.Fsm;
using Evtero.Scene.V3;
using Evtero.Scene.V3.Widgets;
using sydenor.common.ui;
using Type = System.Type;

namespace heat.views.ext.rings.gameTableMission {
    #region Scenes

    /// <summary>
    /// The fields mirror a tree: moveGameTableMission sits under the root, gameTableMission sits
    /// under it, most controls sit under gameTableMission, and a few leaves sit under progress,
    /// timer, rings, prize and timerColor. All event methods are virtual, so a subclass can
    /// override any one of them.
    /// </summary>
    public class SceneGameTableMissionView : UIControl, IInjectable {
        /// <summary>
        /// Passes the root and content manager straight to UIControl and does no lookups, so every
        /// node field stays null until initializeComponents runs.
        /// </summary>
        public SceneGameTableMissionView(ContainerNode rootSceneObject,
            IHierarchicContentManager contentManager) : base(rootSceneObject, contentManager) { }

        /// <summary>
        /// Block order matters because each block after the first searches inside a node that an
        /// earlier block assigned. The longest chain is root, moveGameTableMission,
        /// gameTableMission, timer, timerColor, txtTimer. A parent's block must stay above the
        /// blocks that search inside it.
        /// </summary>
        public override void initializeComponents() {
            {
                // This is the only lookup made against _sceneObject itself. Every other lookup
                // searches inside the node found here or inside nodes below it.
                var id = "moveGameTableMission";
                moveGameTableMission = _sceneObject.FindById<ScreenAlignmentNode>(id);
            }

            {
                var __ref__ = moveGameTableMission;
                var id = "gameTableMission";
                // Searches within moveGameTableMission rather than the whole scene, so the id only
                // has to be found under that node.
                gameTableMission = ((AbstractNode) moveGameTableMission).FindById<ControlNode>(id);
            }

            {
                var __ref__ = gameTableMission;
                var id = "progress";
                // From here through btnClose, each lookup is scoped to gameTableMission.
                progress = ((AbstractNode) gameTableMission).FindById<ProgressBarNode>(id);
            }

            {
                var __ref__ = gameTableMission;
                var id = "txtProgress";
                txtProgress = ((AbstractNode) gameTableMission).FindById<LayeredBitmap2TextNode>(id);
            }

            {
                var __ref__ = gameTableMission;
                var id = "crownMissionPlaceholder";
                crownMissionPlaceholder = ((AbstractNode) gameTableMission).FindById<ContainerNode>(id);
            }

            {
                var __ref__ = gameTableMission;
                var id = "txtMissionPrize";
                txtMissionPrize = ((AbstractNode) gameTableMission).FindById<BitmapTextNode>(id);
            }

            {
                var __ref__ = gameTableMission;
                var id = "timer";
                timer = ((AbstractNode) gameTableMission).FindById<ControlNode>(id);
            }

            {
                var __ref__ = gameTableMission;
                var id = "btnProgress";
                btnProgress = ((AbstractNode) gameTableMission).FindById<ButtonNode>(id);
            }

            {
                var __ref__ = gameTableMission;
                var id = "background";
                background = ((AbstractNode) gameTableMission).FindById<ContainerNode>(id);
            }

            {
                var __ref__ = gameTableMission;
                var id = "crownRings";
                crownRings = ((AbstractNode) gameTableMission).FindById<ControlNode>(id);
            }

            {
                var __ref__ = gameTableMission;
                var id = "txtRingTarget";
                txtRingTarget = ((AbstractNode) gameTableMission).FindById<BitmapTextNode>(id);
            }

            {
                var __ref__ = gameTableMission;
                var id = "txtRingPoints";
                txtRingPoints = ((AbstractNode) gameTableMission).FindById<BitmapTextNode>(id);
            }

            {
                var __ref__ = gameTableMission;
                var id = "txtCrownsAmount";
                txtCrownsAmount = ((AbstractNode) gameTableMission).FindById<BitmapTextNode>(id);
            }

            {
                var __ref__ = gameTableMission;
                var id = "txtFullProgress";
                txtFullProgress = ((AbstractNode) gameTableMission).FindById<LayeredBitmap2TextNode>(id);
            }

            {
                var __ref__ = gameTableMission;
                var id = "rings";
                rings = ((AbstractNode) gameTableMission).FindById<ControlNode>(id);
            }

            {
                var __ref__ = gameTableMission;
                var id = "prize";
                prize = ((AbstractNode) gameTableMission).FindById<ControlNode>(id);
            }

            {
                var __ref__ = gameTableMission;
                var id = "btnClose";
                btnClose = ((AbstractNode) gameTableMission).FindById<ButtonNode>(id);
            }

            {
                // Second-level lookups start here: flare_bar is searched under progress, which is
                // assigned above.
                var __ref__ = progress;
                var id = "flare_bar";
                flare_bar = ((AbstractNode) __ref__).FindById<ControlNode>(id);
            }

            {
                // timerColor is searched under timer, and txtTimer is later searched under
                // timerColor, so these blocks must keep their relative order.
                var __ref__ = timer;
                var id = "timerColor";
                timerColor = ((AbstractNode) __ref__).FindById<ControlNode>(id);
            }

            {
                var __ref__ = rings;
                var id = "ringVideo";
                ringVideo = ((AbstractNode) __ref__).FindById<ContainerNode>(id);
            }

            {
                // Both prize text nodes come from the same prize node, each under its own id.
                var __ref__ = prize;
                var id = "txtPrizeAmount";
                txtPrizeAmount = ((AbstractNode) __ref__).FindById<BitmapTextNode>(id);
            }

            {
                var __ref__ = prize;
                var id = "txtPrizeAmountReflection";
                txtPrizeAmountReflection = ((AbstractNode) __ref__).FindById<BitmapTextNode>(id);
            }

            {
                // This is the deepest lookup, five steps below the root scene object.
                var __ref__ = timerColor;
                var id = "txtTimer";
                txtTimer = ((AbstractNode) __ref__).FindById<BitmapTextNode>(id);
            }

            // The base call comes last, after all 23 node fields above have been assigned.
            base.initializeComponents();
        }

        /// <summary>
        /// Static metadata is built from nested DynamicObject instances. The innermost one holds a
        /// haxe Array with a single string, the path of sceneGameTableMission.object. The integer
        /// arrays are kept exactly as written.
        /// </summary>
        public static object __meta__ =
            new DynamicObject(new int[] {5541879},
                new object[] {
                    new DynamicObject(new int[] {68505250},
                        new object[] {
                            new Array<global::System.Object>(new object[] {"Ext/Rings/GameTableMission/sceneGameTableMission.object"})
                        }, new int[0]{}, new double[0]{})
                }, new int[0]{}, new double[0]{});

        /// <summary>
        /// This node is found directly under the scene root and is the search scope for
        /// gameTableMission.
        /// </summary>
        public ScreenAlignmentNode moveGameTableMission;

        /// <summary>
        /// Parent of most other fields and the target of every gameTableMission_* event method.
        /// </summary>
        public ControlNode gameTableMission;

        /// <summary>
        /// Search scope for flare_bar.
        /// </summary>
        public ProgressBarNode progress;

        public LayeredBitmap2TextNode txtProgress;

        public ContainerNode crownMissionPlaceholder;

        public BitmapTextNode txtMissionPrize;

        /// <summary>
        /// Search scope for timerColor, which in turn holds txtTimer. It is also the target of the
        /// timer_* methods.
        /// </summary>
        public ControlNode timer;

        public ButtonNode btnProgress;

        public ContainerNode background;

        public ControlNode crownRings;

        public BitmapTextNode txtRingTarget;

        public BitmapTextNode txtRingPoints;

        public BitmapTextNode txtCrownsAmount;

        public LayeredBitmap2TextNode txtFullProgress;

        /// <summary>
        /// Search scope for ringVideo and the target of the rings_* methods.
        /// </summary>
        public ControlNode rings;

        /// <summary>
        /// Search scope for txtPrizeAmount and txtPrizeAmountReflection, and the target of the
        /// prize_* methods.
        /// </summary>
        public ControlNode prize;

        public ButtonNode btnClose;

        /// <summary>
        /// Typed as ControlNode even though it is found inside a ProgressBarNode. Its own state
        /// machine receives the flare_bar_* events.
        /// </summary>
        public ControlNode flare_bar;

        /// <summary>
        /// Has a state machine separate from timer's, driven only by timerColor_Default and
        /// timerColor_Red.
        /// </summary>
        public ControlNode timerColor;

        public ContainerNode ringVideo;

        public BitmapTextNode txtPrizeAmount;

        public BitmapTextNode txtPrizeAmountReflection;

        public BitmapTextNode txtTimer;

        #region FSM Events


        #region State: GameTableMission

        /// <summary>
        /// Each method in this region sends one fixed string to gameTableMission's state machine.
        /// If a method is called before initializeComponents, gameTableMission is still null, and
        /// reading StateMachine from it throws a NullReferenceException.
        /// </summary>
        public virtual void gameTableMission_MissionProgressEmpty() {
            {
                var @this = gameTableMission;
                @this.StateMachine.SendEvent(new ParamEvent<string>("mission_progress_empty"));
            }
        }

        /// <summary>
        /// Empty, show, static, hide and growing are separate events. Nothing in this view checks
        /// the order in which they are sent, so the state machine alone decides what a given
        /// sequence does.
        /// </summary>
        public virtual void gameTableMission_MissionProgressShow() {
            {
                var @this = gameTableMission;
                @this.StateMachine.SendEvent(new ParamEvent<string>("mission_progress_show"));
            }
        }

        public virtual void gameTableMission_MissionProgressStatic() {
            {
                var @this = gameTableMission;
                @this.StateMachine.SendEvent(new ParamEvent<string>("mission_progress_static"));
            }
        }

        public virtual void gameTableMission_MissionProgressHide() {
            {
                var @this = gameTableMission;
                @this.StateMachine.SendEvent(new ParamEvent<string>("mission_progress_hide"));
            }
        }

        public virtual void gameTableMission_MissionProgressGrowing() {
            {
                var @this = gameTableMission;
                @this.StateMachine.SendEvent(new ParamEvent<string>("mission_progress_growing"));
            }
        }

        /// <summary>
        /// The tooltip methods each send one event. Showing and hiding a tooltip are two separate
        /// calls, and the view keeps no record of which tooltip is open.
        /// </summary>
        public virtual void gameTableMission_MissionCompletionTooltipShow() {
            {
                var @this = gameTableMission;
                @this.StateMachine.SendEvent(new ParamEvent<string>("mission_completion_tooltip_show"));
            }
        }

        public virtual void gameTableMission_MissionCompletionTooltipHide() {
            {
                var @this = gameTableMission;
                @this.StateMachine.SendEvent(new ParamEvent<string>("mission_completion_tooltip_hide"));
            }
        }

        public virtual void gameTableMission_MissionProgressTooltipShow() {
            {
                var @this = gameTableMission;
                @this.StateMachine.SendEvent(new ParamEvent<string>("mission_progress_tooltip_show"));
            }
        }

        public virtual void gameTableMission_MissionProgressTooltipHide() {
            {
                var @this = gameTableMission;
                @this.StateMachine.SendEvent(new ParamEvent<string>("mission_progress_tooltip_hide"));
            }
        }

        public virtual void gameTableMission_RingCollectedTooltipShow() {
            {
                var @this = gameTableMission;
                @this.StateMachine.SendEvent(new ParamEvent<string>("ring_collected_tooltip_show"));
            }
        }

        public virtual void gameTableMission_MissionCapTooltipShow() {
            {
                var @this = gameTableMission;
                @this.StateMachine.SendEvent(new ParamEvent<string>("mission_cap_tooltip_show"));
            }
        }

        public virtual void gameTableMission_MissionCapTooltipHide() {
            {
                var @this = gameTableMission;
                @this.StateMachine.SendEvent(new ParamEvent<string>("mission_cap_tooltip_hide"));
            }
        }

        /// <summary>
        /// Activation and deactivation go to the same machine as two distinct events. The view
        /// keeps no flag of which one was sent last.
        /// </summary>
        public virtual void gameTableMission_BoosterActivation() {
            {
                var @this = gameTableMission;
                @this.StateMachine.SendEvent(new ParamEvent<string>("booster_activation"));
            }
        }

        public virtual void gameTableMission_BoosterDeactivation() {
            {
                var @this = gameTableMission;
                @this.StateMachine.SendEvent(new ParamEvent<string>("booster_deactivation"));
            }
        }

        #endregion


        #region State: FlareBar

        /// <summary>
        /// The flare_bar_* events go to flare_bar's own state machine, not to progress's, even
        /// though flare_bar sits under progress in the tree.
        /// </summary>
        public virtual void flare_bar_FlareEmpty() {
            {
                var @this = flare_bar;
                @this.StateMachine.SendEvent(new ParamEvent<string>("flare_empty"));
            }
        }

        public virtual void flare_bar_FlareShow() {
            {
                var @this = flare_bar;
                @this.StateMachine.SendEvent(new ParamEvent<string>("flare_show"));
            }
        }

        public virtual void flare_bar_FlareStatic() {
            {
                var @this = flare_bar;
                @this.StateMachine.SendEvent(new ParamEvent<string>("flare_static"));
            }
        }

        public virtual void flare_bar_FlareHide() {
            {
                var @this = flare_bar;
                @this.StateMachine.SendEvent(new ParamEvent<string>("flare_hide"));
            }
        }

        #endregion


        #region State: Timer

        /// <summary>
        /// The timer_* events reach only timer's machine. For example, timer_TimerRed sends
        /// "timer_red" to timer and sends nothing to timerColor, whose color events are separate
        /// calls.
        /// </summary>
        public virtual void timer_TimerEmpty() {
            {
                var @this = timer;
                @this.StateMachine.SendEvent(new ParamEvent<string>("timer_empty"));
            }
        }

        public virtual void timer_TimerShow() {
            {
                var @this = timer;
                @this.StateMachine.SendEvent(new ParamEvent<string>("timer_show"));
            }
        }

        public virtual void timer_TimerRed() {
            {
                var @this = timer;
                @this.StateMachine.SendEvent(new ParamEvent<string>("timer_red"));
            }
        }

        public virtual void timer_TimerEnd() {
            {
                var @this = timer;
                @this.StateMachine.SendEvent(new ParamEvent<string>("timer_end"));
            }
        }

        /// <summary>
        /// "timer_show_red" is its own event string. It is not a pairing of the timer_show and
        /// timer_red calls.
        /// </summary>
        public virtual void timer_TimerShowRed() {
            {
                var @this = timer;
                @this.StateMachine.SendEvent(new ParamEvent<string>("timer_show_red"));
            }
        }

        #endregion


        #region State: TimerColor

        /// <summary>
        /// "default" and "red" go only to timerColor's machine. The same strings sent through
        /// another node would reach a different machine.
        /// </summary>
        public virtual void timerColor_Default() {
            {
                var @this = timerColor;
                @this.StateMachine.SendEvent(new ParamEvent<string>("default"));
            }
        }

        public virtual void timerColor_Red() {
            {
                var @this = timerColor;
                @this.StateMachine.SendEvent(new ParamEvent<string>("red"));
            }
        }

        #endregion


        #region State: BtnProgress

        /// <summary>
        /// btnProgress is held in a ControlNode local, so StateMachine is read through the
        /// ControlNode type. btnClose_Up sends the same "up" string, but to btnClose's machine.
        /// </summary>
        public virtual void btnProgress_Up() {
            {
                ControlNode @this = btnProgress;
                @this.StateMachine.SendEvent(new ParamEvent<string>("up"));
            }
        }

        #endregion


        #region State: CrownRings

        /// <summary>
        /// The three crownRings events go to crownRings' machine, which is separate from any crown
        /// item's machine in SceneCrownView.
        /// </summary>
        public virtual void crownRings_DefaultCrown() {
            {
                var @this = crownRings;
                @this.StateMachine.SendEvent(new ParamEvent<string>("default_crown"));
            }
        }

        public virtual void crownRings_AddCrown() {
            {
                var @this = crownRings;
                @this.StateMachine.SendEvent(new ParamEvent<string>("add_crown"));
            }
        }

        public virtual void crownRings_FinishedCrown() {
            {
                var @this = crownRings;
                @this.StateMachine.SendEvent(new ParamEvent<string>("finished_crown"));
            }
        }

        #endregion


        #region State: Rings

        /// <summary>
        /// Each rings_* method sends a fixed name, and no method takes a number. Reaching "ring_3",
        /// for example, means calling rings_Ring3, and the names stop at "ring_5".
        /// </summary>
        public virtual void rings_Empty() {
            {
                var @this = rings;
                @this.StateMachine.SendEvent(new ParamEvent<string>("empty"));
            }
        }

        public virtual void rings_Ring1() {
            {
                var @this = rings;
                @this.StateMachine.SendEvent(new ParamEvent<string>("ring_1"));
            }
        }

        public virtual void rings_Ring2() {
            {
                var @this = rings;
                @this.StateMachine.SendEvent(new ParamEvent<string>("ring_2"));
            }
        }

        public virtual void rings_Ring3() {
            {
                var @this = rings;
                @this.StateMachine.SendEvent(new ParamEvent<string>("ring_3"));
            }
        }

        public virtual void rings_Ring4() {
            {
                var @this = rings;
                @this.StateMachine.SendEvent(new ParamEvent<string>("ring_4"));
            }
        }

        /// <summary>
        /// This is the highest ring event in this view; there is no method for a sixth ring.
        /// </summary>
        public virtual void rings_Ring5() {
            {
                var @this = rings;
                @this.StateMachine.SendEvent(new ParamEvent<string>("ring_5"));
            }
        }

        #endregion


        #region State: Prize

        /// <summary>
        /// Default and growing go to prize's machine, separate from gameTableMission's
        /// "mission_progress_growing".
        /// </summary>
        public virtual void prize_PrizeDefault() {
            {
                var @this = prize;
                @this.StateMachine.SendEvent(new ParamEvent<string>("prize_default"));
            }
        }

        public virtual void prize_PrizeGrowing() {
            {
                var @this = prize;
                @this.StateMachine.SendEvent(new ParamEvent<string>("prize_growing"));
            }
        }

        #endregion


        #region State: BtnClose

        /// <summary>
        /// Same cast as btnProgress_Up, but the "up" event reaches btnClose's state machine
        /// instead.
        /// </summary>
        public virtual void btnClose_Up() {
            {
                ControlNode @this = btnClose;
                @this.StateMachine.SendEvent(new ParamEvent<string>("up"));
            }
        }

        #endregion

        #endregion
    }

    /// <summary>
    /// A single-node view that finds crownItem directly under the root and drives its machine with
    /// two events.
    /// </summary>
    public class SceneCrownView : UIControl, IInjectable {
        public SceneCrownView(ContainerNode rootSceneObject,
            IHierarchicContentManager contentManager) : base(rootSceneObject, contentManager) { }

        /// <summary>
        /// Only one lookup runs here, so there is no ordering constraint between lookups. The base
        /// call still comes after the field is assigned.
        /// </summary>
        public override void initializeComponents() {
            {
                var id = "crownItem";
                crownItem = _sceneObject.FindById<ControlNode>(id);
            }

            base.initializeComponents();
        }

        /// <summary>
        /// Same metadata shape as SceneGameTableMissionView's, but its array holds the path of
        /// sceneCrown.object.
        /// </summary>
        public static object __meta__ =
            new DynamicObject(new int[] {5541879},
                new object[] {
                    new DynamicObject(new int[] {68505250},
                        new object[] {
                            new Array<global::System.Object>(new object[] {"Ext/Rings/GameTableMission/sceneCrown.object"})
                        }, new int[0]{}, new double[0]{})
                }, new int[0]{}, new double[0]{});

        /// <summary>
        /// Null until initializeComponents runs. Both crownItem_* methods read StateMachine from
        /// it.
        /// </summary>
        public ControlNode crownItem;

        #region FSM Events


        #region State: CrownItem

        /// <summary>
        /// Sends "crown_default" to crownItem's machine. Calling it before initializeComponents
        /// throws a NullReferenceException.
        /// </summary>
        public virtual void crownItem_CrownDefault() {
            {
                var @this = crownItem;
                @this.StateMachine.SendEvent(new ParamEvent<string>("crown_default"));
            }
        }

        /// <summary>
        /// Sends "crown_flying" to the same machine. The view does not check whether
        /// "crown_default" was sent first.
        /// </summary>
        public virtual void crownItem_CrownFlying() {
            {
                var @this = crownItem;
                @this.StateMachine.SendEvent(new ParamEvent<string>("crown_flying"));
            }
        }

        #endregion

        #endregion
    }

    #endregion
}
