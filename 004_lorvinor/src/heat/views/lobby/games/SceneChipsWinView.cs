/*
 * Wraps the chip-win scene in typed calls. chipsWin takes one of seven events that name who won,
 * and each of the six chips takes one of ten colour events. A caller therefore sets the winner on
 * chipsWin and colours the chips one at a time. Every method follows one pattern: read the field,
 * get its state machine, build a ParamEvent with a fixed string and send it. Nothing here checks a
 * node's current state or records what was sent. The order of calls is left to the caller and the
 * scene's state machines.
 */
using System;
using haxe.lang;
using hxautofac;
using Evtero.Content;
using Evtero.Events;
using sydenor.common;
using sydenor.common.ui;
using Evtero.Fsm;
using Evtero.Scene;
using Evtero.Scene.V3;
using Evtero.Utils;



namespace heat
{
	namespace views
	{
		namespace lobby
		{
			namespace games
			{
				/// <summary>
				/// View over the chip-win area of a loaded lobby scene. It holds the win area and
				/// six chip nodes, and it drives them only by sending named events to each node's
				/// state machine. Every field is null until initializeComponents has run, so no
				/// show method may be called before then.
				/// </summary>
				public class SceneChipsWinView : global::sydenor.common.ui.UIControl, global::hxautofac.IInjectable
				{
					/// <summary>
					/// The root and content manager go straight to the base class. No node lookup
					/// happens here, which is why the fields are still null after construction.
					/// </summary>
					public SceneChipsWinView(global::Evtero.Scene.V3.ContainerNode rootSceneObject, global::Evtero.Content.IHierarchicContentManager contentManager) : base(rootSceneObject, contentManager)
					{
					}
					
					
					/// <summary>
					/// Runs once per type, before first use. It fills __meta__ with a nested
					/// dynamic object that ends in the scene path below.
					/// </summary>
					static SceneChipsWinView()
					{
						// The scene path sits inside a one-element array under a single integer
						// key. The integer is the key itself, so changing it moves where the path
						// is stored.
						object meta = ((object) (new global::haxe.lang.DynamicObject(new int[]{68505250}, new object[]{new Array<object>(new object[]{"Lobby/Games/sceneChipsWin_@.object"})}, new int[]{}, new double[]{})) );
						// Wraps the inner object under another integer key. Anything reading
						// __meta__ has to walk both levels.
						global::heat.views.lobby.games.SceneChipsWinView.__meta__ = new global::haxe.lang.DynamicObject(new int[]{5541879}, new object[]{meta}, new int[]{}, new double[]{});
					}
					
					/// <summary>
					/// Public, static and writable. Every instance shares it, and a later
					/// assignment replaces it for all of them.
					/// </summary>
					public static object __meta__;
					
					/// <summary>
					/// Parent of all six chips. Its state machine takes "empty", "user" and "opp0"
					/// through "opp4".
					/// </summary>
					public global::Evtero.Scene.V3.ControlNode chipsWin;
					
					/// <summary>
					/// The chip fields are numbered 0 to 5. Each one is found inside chipsWin, not
					/// at the scene root.
					/// </summary>
					public global::Evtero.Scene.V3.ControlNode chip3;
					
					/// <summary>
					/// The fields are declared in the order 3, 4, 5, 2, 1, 0, and the lookups and
					/// colour-method groups repeat that order; the order has no effect on
					/// behaviour.
					/// </summary>
					public global::Evtero.Scene.V3.ControlNode chip4;
					
					public global::Evtero.Scene.V3.ControlNode chip5;
					
					/// <summary>
					/// chip2 is declared after chip5 but numbered lower; nothing in the class
					/// depends on the numbers, only on the id literals.
					/// </summary>
					public global::Evtero.Scene.V3.ControlNode chip2;
					
					public global::Evtero.Scene.V3.ControlNode chip1;
					
					public global::Evtero.Scene.V3.ControlNode chip0;
					
					/// <summary>
					/// Resolves the nodes by string id. The ids are plain literals that the
					/// compiler cannot check against the scene, so renaming a node in the scene
					/// needs the matching literal changed here.
					/// </summary>
					public override void initializeComponents()
					{
						// Each id is first put in a local (chipsWin1 for "chipsWin", chip31 for
						// "chip3"); only the string's value reaches FindById.
						string chipsWin1 = "chipsWin";
						// Must come first. Every chip lookup below searches under chipsWin, so
						// moving this line down would make those lookups run on a null field and
						// throw.
						this.chipsWin = ((global::Evtero.Scene.V3.ContainerNode) (this._sceneObject) ).FindById<global::Evtero.Scene.V3.ControlNode>(chipsWin1);
						// The cast to ControlNode adds nothing, since chipsWin is already declared
						// with that type.
						string chip31 = "chip3";
						// The chip lookups do not depend on each other, only on chipsWin. Their
						// order among themselves may change freely.
						this.chip3 = ((global::Evtero.Scene.V3.ControlNode) (this.chipsWin) ).FindById<global::Evtero.Scene.V3.ControlNode>(chip31);
						// The local names end in 1 (chip41 holds "chip4"); that suffix is not part
						// of the id.
						string chip41 = "chip4";
						this.chip4 = ((global::Evtero.Scene.V3.ControlNode) (this.chipsWin) ).FindById<global::Evtero.Scene.V3.ControlNode>(chip41);
						string chip51 = "chip5";
						this.chip5 = ((global::Evtero.Scene.V3.ControlNode) (this.chipsWin) ).FindById<global::Evtero.Scene.V3.ControlNode>(chip51);
						string chip21 = "chip2";
						this.chip2 = ((global::Evtero.Scene.V3.ControlNode) (this.chipsWin) ).FindById<global::Evtero.Scene.V3.ControlNode>(chip21);
						string chip11 = "chip1";
						this.chip1 = ((global::Evtero.Scene.V3.ControlNode) (this.chipsWin) ).FindById<global::Evtero.Scene.V3.ControlNode>(chip11);
						string chip01 = "chip0";
						// chip0 is the seventh and last field filled here.
						this.chip0 = ((global::Evtero.Scene.V3.ControlNode) (this.chipsWin) ).FindById<global::Evtero.Scene.V3.ControlNode>(chip01);
						// Runs after all seven fields are assigned. The base class's own setup
						// therefore runs with them already filled in.
						base.initializeComponents();
					}
					
					/// <summary>
					/// Shows the state with no winner. Like every show method, it creates a new
					/// event object and passes it to SendEvent. It holds no state of its own, so
					/// calling it twice just sends the event twice.
					/// </summary>
					public virtual void chipsWin_Empty()
					{
						// The node is read from the field at call time. If it is still null,
						// reading StateMachine on the next line throws NullReferenceException
						// before any event is built.
						global::Evtero.Scene.V3.ControlNode _this = this.chipsWin;
						// The event goes to the node's state machine, typed as BaseState, and not
						// to the node itself.
						global::Evtero.Fsm.BaseState _this1 = _this.StateMachine;
						// The event name is a case-sensitive literal that must match a transition
						// in chipsWin's state machine. The compiler cannot catch a typo here.
						global::Evtero.Events.Event __temp_evt0 = ((global::Evtero.Events.Event) (new global::Evtero.Events.ParamEvent<string>("empty")) );
						// The ParamEvent is passed through its Event base type, carrying the
						// string with it.
						_this1.SendEvent(__temp_evt0);
					}
					
					/// <summary>
					/// Shows the player as the winner.
					/// </summary>
					public virtual void chipsWin_User()
					{
						// Same three steps as chipsWin_Empty, with the literal "user".
						global::Evtero.Scene.V3.ControlNode _this = this.chipsWin;
						global::Evtero.Fsm.BaseState _this1 = _this.StateMachine;
						// "user" is lower case; the capital U in the method name plays no part in
						// the event.
						global::Evtero.Events.Event __temp_evt0 = ((global::Evtero.Events.Event) (new global::Evtero.Events.ParamEvent<string>("user")) );
						_this1.SendEvent(__temp_evt0);
					}
					
					/// <summary>
					/// Opponents are numbered 0 to 4, five in all. No opp5 method exists, even
					/// though there are six chips.
					/// </summary>
					public virtual void chipsWin_Opp0()
					{
						// Opp0 reaches chipsWin only and sends nothing to chip0, so this code does
						// not tie opponent numbers to chip numbers.
						global::Evtero.Scene.V3.ControlNode _this = this.chipsWin;
						global::Evtero.Fsm.BaseState _this1 = _this.StateMachine;
						// The digit is part of the literal: "opp0" here, and "opp1" to "opp4" in
						// the methods below.
						global::Evtero.Events.Event __temp_evt0 = ((global::Evtero.Events.Event) (new global::Evtero.Events.ParamEvent<string>("opp0")) );
						_this1.SendEvent(__temp_evt0);
					}
					
					/// <summary>
					/// Sends "opp1" to chipsWin and touches no chip field; chip colours need their
					/// own calls.
					/// </summary>
					public virtual void chipsWin_Opp1()
					{
						global::Evtero.Scene.V3.ControlNode _this = this.chipsWin;
						global::Evtero.Fsm.BaseState _this1 = _this.StateMachine;
						global::Evtero.Events.Event __temp_evt0 = ((global::Evtero.Events.Event) (new global::Evtero.Events.ParamEvent<string>("opp1")) );
						_this1.SendEvent(__temp_evt0);
					}
					
					/// <summary>
					/// Calling Opp2 after Opp1 just sends a second event; the class keeps no record
					/// of the first.
					/// </summary>
					public virtual void chipsWin_Opp2()
					{
						global::Evtero.Scene.V3.ControlNode _this = this.chipsWin;
						global::Evtero.Fsm.BaseState _this1 = _this.StateMachine;
						global::Evtero.Events.Event __temp_evt0 = ((global::Evtero.Events.Event) (new global::Evtero.Events.ParamEvent<string>("opp2")) );
						_this1.SendEvent(__temp_evt0);
					}
					
					/// <summary>
					/// "opp3" goes to chipsWin the same way as the other opponent events.
					/// </summary>
					public virtual void chipsWin_Opp3()
					{
						global::Evtero.Scene.V3.ControlNode _this = this.chipsWin;
						global::Evtero.Fsm.BaseState _this1 = _this.StateMachine;
						global::Evtero.Events.Event __temp_evt0 = ((global::Evtero.Events.Event) (new global::Evtero.Events.ParamEvent<string>("opp3")) );
						_this1.SendEvent(__temp_evt0);
					}
					
					/// <summary>
					/// "opp4" is the highest opponent event this view can send.
					/// </summary>
					public virtual void chipsWin_Opp4()
					{
						global::Evtero.Scene.V3.ControlNode _this = this.chipsWin;
						global::Evtero.Fsm.BaseState _this1 = _this.StateMachine;
						global::Evtero.Events.Event __temp_evt0 = ((global::Evtero.Events.Event) (new global::Evtero.Events.ParamEvent<string>("opp4")) );
						_this1.SendEvent(__temp_evt0);
					}
					
					/// <summary>
					/// Each chip has the same ten colour methods: red, blue, green, orange, violet,
					/// crimson, black, gold, goldAndCrimson and goldAndBlack. Each sends the colour
					/// name to that chip's own state machine, so one chip's colour never changes
					/// another's. All methods are virtual, so a subclass can override a single
					/// chip's colour.
					/// </summary>
					public virtual void chip3_Red()
					{
						// chip3 is read when the method runs, so if initializeComponents runs
						// again and finds a new node, this and every other chip3 method act on
						// that new node.
						global::Evtero.Scene.V3.ControlNode _this = this.chip3;
						global::Evtero.Fsm.BaseState _this1 = _this.StateMachine;
						// The literal "red" is also sent by the Red method of every other chip. If
						// the scene renames the colour, all six copies must change together.
						global::Evtero.Events.Event __temp_evt0 = ((global::Evtero.Events.Event) (new global::Evtero.Events.ParamEvent<string>("red")) );
						_this1.SendEvent(__temp_evt0);
					}
					
					/// <summary>
					/// Differs from chip3_Red only in the literal "blue"; each call builds a new
					/// event, so two calls send two events.
					/// </summary>
					public virtual void chip3_Blue()
					{
						global::Evtero.Scene.V3.ControlNode _this = this.chip3;
						global::Evtero.Fsm.BaseState _this1 = _this.StateMachine;
						global::Evtero.Events.Event __temp_evt0 = ((global::Evtero.Events.Event) (new global::Evtero.Events.ParamEvent<string>("blue")) );
						_this1.SendEvent(__temp_evt0);
					}
					
					/// <summary>
					/// Sends "green" to chip3 only; no colour method touches chipsWin's state
					/// machine.
					/// </summary>
					public virtual void chip3_Green()
					{
						global::Evtero.Scene.V3.ControlNode _this = this.chip3;
						global::Evtero.Fsm.BaseState _this1 = _this.StateMachine;
						global::Evtero.Events.Event __temp_evt0 = ((global::Evtero.Events.Event) (new global::Evtero.Events.ParamEvent<string>("green")) );
						_this1.SendEvent(__temp_evt0);
					}
					
					/// <summary>
					/// "orange" is all lower case, like every colour literal here except the two
					/// combined gold ones.
					/// </summary>
					public virtual void chip3_Orange()
					{
						global::Evtero.Scene.V3.ControlNode _this = this.chip3;
						global::Evtero.Fsm.BaseState _this1 = _this.StateMachine;
						global::Evtero.Events.Event __temp_evt0 = ((global::Evtero.Events.Event) (new global::Evtero.Events.ParamEvent<string>("orange")) );
						_this1.SendEvent(__temp_evt0);
					}
					
					/// <summary>
					/// Overriding this virtual method in a subclass changes violet for chip3 alone;
					/// the other chips' Violet methods keep their own bodies.
					/// </summary>
					public virtual void chip3_Violet()
					{
						global::Evtero.Scene.V3.ControlNode _this = this.chip3;
						global::Evtero.Fsm.BaseState _this1 = _this.StateMachine;
						global::Evtero.Events.Event __temp_evt0 = ((global::Evtero.Events.Event) (new global::Evtero.Events.ParamEvent<string>("violet")) );
						_this1.SendEvent(__temp_evt0);
					}
					
					/// <summary>
					/// "crimson" is a separate event from "goldAndCrimson"; the caller chooses
					/// between them by calling different methods.
					/// </summary>
					public virtual void chip3_Crimson()
					{
						global::Evtero.Scene.V3.ControlNode _this = this.chip3;
						global::Evtero.Fsm.BaseState _this1 = _this.StateMachine;
						global::Evtero.Events.Event __temp_evt0 = ((global::Evtero.Events.Event) (new global::Evtero.Events.ParamEvent<string>("crimson")) );
						_this1.SendEvent(__temp_evt0);
					}
					
					/// <summary>
					/// "black" likewise stands apart from "goldAndBlack".
					/// </summary>
					public virtual void chip3_Black()
					{
						global::Evtero.Scene.V3.ControlNode _this = this.chip3;
						global::Evtero.Fsm.BaseState _this1 = _this.StateMachine;
						global::Evtero.Events.Event __temp_evt0 = ((global::Evtero.Events.Event) (new global::Evtero.Events.ParamEvent<string>("black")) );
						_this1.SendEvent(__temp_evt0);
					}
					
					/// <summary>
					/// "gold" is sent as a whole literal; the combined gold colours use their own
					/// longer literals and methods.
					/// </summary>
					public virtual void chip3_Gold()
					{
						global::Evtero.Scene.V3.ControlNode _this = this.chip3;
						global::Evtero.Fsm.BaseState _this1 = _this.StateMachine;
						global::Evtero.Events.Event __temp_evt0 = ((global::Evtero.Events.Event) (new global::Evtero.Events.ParamEvent<string>("gold")) );
						_this1.SendEvent(__temp_evt0);
					}
					
					/// <summary>
					/// The event name is camelCase ("goldAndCrimson") while the method name is
					/// PascalCase. When adding a colour, copy the scene's spelling into the
					/// literal, not the method name.
					/// </summary>
					public virtual void chip3_GoldAndCrimson()
					{
						global::Evtero.Scene.V3.ControlNode _this = this.chip3;
						global::Evtero.Fsm.BaseState _this1 = _this.StateMachine;
						global::Evtero.Events.Event __temp_evt0 = ((global::Evtero.Events.Event) (new global::Evtero.Events.ParamEvent<string>("goldAndCrimson")) );
						_this1.SendEvent(__temp_evt0);
					}
					
					/// <summary>
					/// Same camelCase rule as above: the literal is "goldAndBlack".
					/// </summary>
					public virtual void chip3_GoldAndBlack()
					{
						global::Evtero.Scene.V3.ControlNode _this = this.chip3;
						global::Evtero.Fsm.BaseState _this1 = _this.StateMachine;
						global::Evtero.Events.Event __temp_evt0 = ((global::Evtero.Events.Event) (new global::Evtero.Events.ParamEvent<string>("goldAndBlack")) );
						_this1.SendEvent(__temp_evt0);
					}
					
					/// <summary>
					/// Same ten colours as chip3, sent to chip4's state machine.
					/// </summary>
					public virtual void chip4_Red()
					{
						// The body matches chip3_Red except for this field. When copying a colour
						// method to another chip, this is the line to change: leaving chip3 here
						// would colour the wrong chip, and the compiler would not object.
						global::Evtero.Scene.V3.ControlNode _this = this.chip4;
						global::Evtero.Fsm.BaseState _this1 = _this.StateMachine;
						global::Evtero.Events.Event __temp_evt0 = ((global::Evtero.Events.Event) (new global::Evtero.Events.ParamEvent<string>("red")) );
						_this1.SendEvent(__temp_evt0);
					}
					
					/// <summary>
					/// Each method reads only its own field, so a null chip4 makes this throw even
					/// when chip3 is set.
					/// </summary>
					public virtual void chip4_Blue()
					{
						global::Evtero.Scene.V3.ControlNode _this = this.chip4;
						global::Evtero.Fsm.BaseState _this1 = _this.StateMachine;
						global::Evtero.Events.Event __temp_evt0 = ((global::Evtero.Events.Event) (new global::Evtero.Events.ParamEvent<string>("blue")) );
						_this1.SendEvent(__temp_evt0);
					}
					
					/// <summary>
					/// The method keeps no record of the colour, so the view cannot report which
					/// colour chip4 shows.
					/// </summary>
					public virtual void chip4_Green()
					{
						global::Evtero.Scene.V3.ControlNode _this = this.chip4;
						global::Evtero.Fsm.BaseState _this1 = _this.StateMachine;
						global::Evtero.Events.Event __temp_evt0 = ((global::Evtero.Events.Event) (new global::Evtero.Events.ParamEvent<string>("green")) );
						_this1.SendEvent(__temp_evt0);
					}
					
					/// <summary>
					/// "orange" is the same literal that chip3_Orange sends.
					/// </summary>
					public virtual void chip4_Orange()
					{
						global::Evtero.Scene.V3.ControlNode _this = this.chip4;
						global::Evtero.Fsm.BaseState _this1 = _this.StateMachine;
						global::Evtero.Events.Event __temp_evt0 = ((global::Evtero.Events.Event) (new global::Evtero.Events.ParamEvent<string>("orange")) );
						_this1.SendEvent(__temp_evt0);
					}
					
					/// <summary>
					/// "violet" must match the scene's spelling exactly, including case.
					/// </summary>
					public virtual void chip4_Violet()
					{
						global::Evtero.Scene.V3.ControlNode _this = this.chip4;
						global::Evtero.Fsm.BaseState _this1 = _this.StateMachine;
						global::Evtero.Events.Event __temp_evt0 = ((global::Evtero.Events.Event) (new global::Evtero.Events.ParamEvent<string>("violet")) );
						_this1.SendEvent(__temp_evt0);
					}
					
					/// <summary>
					/// "crimson" alone, kept apart from "goldAndCrimson" below.
					/// </summary>
					public virtual void chip4_Crimson()
					{
						global::Evtero.Scene.V3.ControlNode _this = this.chip4;
						global::Evtero.Fsm.BaseState _this1 = _this.StateMachine;
						global::Evtero.Events.Event __temp_evt0 = ((global::Evtero.Events.Event) (new global::Evtero.Events.ParamEvent<string>("crimson")) );
						_this1.SendEvent(__temp_evt0);
					}
					
					/// <summary>
					/// "black" alone, kept apart from "goldAndBlack" below.
					/// </summary>
					public virtual void chip4_Black()
					{
						global::Evtero.Scene.V3.ControlNode _this = this.chip4;
						global::Evtero.Fsm.BaseState _this1 = _this.StateMachine;
						global::Evtero.Events.Event __temp_evt0 = ((global::Evtero.Events.Event) (new global::Evtero.Events.ParamEvent<string>("black")) );
						_this1.SendEvent(__temp_evt0);
					}
					
					/// <summary>
					/// "gold" alone; the combined gold events follow in their own methods.
					/// </summary>
					public virtual void chip4_Gold()
					{
						global::Evtero.Scene.V3.ControlNode _this = this.chip4;
						global::Evtero.Fsm.BaseState _this1 = _this.StateMachine;
						global::Evtero.Events.Event __temp_evt0 = ((global::Evtero.Events.Event) (new global::Evtero.Events.ParamEvent<string>("gold")) );
						_this1.SendEvent(__temp_evt0);
					}
					
					/// <summary>
					/// "goldAndCrimson" is in camelCase here too, as in chip3_GoldAndCrimson.
					/// </summary>
					public virtual void chip4_GoldAndCrimson()
					{
						global::Evtero.Scene.V3.ControlNode _this = this.chip4;
						global::Evtero.Fsm.BaseState _this1 = _this.StateMachine;
						global::Evtero.Events.Event __temp_evt0 = ((global::Evtero.Events.Event) (new global::Evtero.Events.ParamEvent<string>("goldAndCrimson")) );
						_this1.SendEvent(__temp_evt0);
					}
					
					/// <summary>
					/// "goldAndBlack" is in camelCase for chip4 as well.
					/// </summary>
					public virtual void chip4_GoldAndBlack()
					{
						global::Evtero.Scene.V3.ControlNode _this = this.chip4;
						global::Evtero.Fsm.BaseState _this1 = _this.StateMachine;
						global::Evtero.Events.Event __temp_evt0 = ((global::Evtero.Events.Event) (new global::Evtero.Events.ParamEvent<string>("goldAndBlack")) );
						_this1.SendEvent(__temp_evt0);
					}
					
					/// <summary>
					/// Same ten colours, sent to chip5's state machine.
					/// </summary>
					public virtual void chip5_Red()
					{
						// chip5 is filled by the third chip lookup in initializeComponents, after
						// chip3 and chip4.
						global::Evtero.Scene.V3.ControlNode _this = this.chip5;
						global::Evtero.Fsm.BaseState _this1 = _this.StateMachine;
						global::Evtero.Events.Event __temp_evt0 = ((global::Evtero.Events.Event) (new global::Evtero.Events.ParamEvent<string>("red")) );
						_this1.SendEvent(__temp_evt0);
					}
					
					/// <summary>
					/// Each call builds a fresh ParamEvent, and no event object is ever reused
					/// across calls.
					/// </summary>
					public virtual void chip5_Blue()
					{
						global::Evtero.Scene.V3.ControlNode _this = this.chip5;
						global::Evtero.Fsm.BaseState _this1 = _this.StateMachine;
						global::Evtero.Events.Event __temp_evt0 = ((global::Evtero.Events.Event) (new global::Evtero.Events.ParamEvent<string>("blue")) );
						_this1.SendEvent(__temp_evt0);
					}
					
					/// <summary>
					/// Nothing checks which colour chip5 had before; the new event is sent
					/// regardless.
					/// </summary>
					public virtual void chip5_Green()
					{
						global::Evtero.Scene.V3.ControlNode _this = this.chip5;
						global::Evtero.Fsm.BaseState _this1 = _this.StateMachine;
						global::Evtero.Events.Event __temp_evt0 = ((global::Evtero.Events.Event) (new global::Evtero.Events.ParamEvent<string>("green")) );
						_this1.SendEvent(__temp_evt0);
					}
					
					/// <summary>
					/// Every chip has the same ten colours, so through this class no chip can be
					/// sent a colour the others lack.
					/// </summary>
					public virtual void chip5_Orange()
					{
						global::Evtero.Scene.V3.ControlNode _this = this.chip5;
						global::Evtero.Fsm.BaseState _this1 = _this.StateMachine;
						global::Evtero.Events.Event __temp_evt0 = ((global::Evtero.Events.Event) (new global::Evtero.Events.ParamEvent<string>("orange")) );
						_this1.SendEvent(__temp_evt0);
					}
					
					/// <summary>
					/// "violet" goes to chip5 through the same field read, state machine and
					/// SendEvent steps.
					/// </summary>
					public virtual void chip5_Violet()
					{
						global::Evtero.Scene.V3.ControlNode _this = this.chip5;
						global::Evtero.Fsm.BaseState _this1 = _this.StateMachine;
						global::Evtero.Events.Event __temp_evt0 = ((global::Evtero.Events.Event) (new global::Evtero.Events.ParamEvent<string>("violet")) );
						_this1.SendEvent(__temp_evt0);
					}
					
					/// <summary>
					/// "crimson" alone; the combined event has its own method below.
					/// </summary>
					public virtual void chip5_Crimson()
					{
						global::Evtero.Scene.V3.ControlNode _this = this.chip5;
						global::Evtero.Fsm.BaseState _this1 = _this.StateMachine;
						global::Evtero.Events.Event __temp_evt0 = ((global::Evtero.Events.Event) (new global::Evtero.Events.ParamEvent<string>("crimson")) );
						_this1.SendEvent(__temp_evt0);
					}
					
					/// <summary>
					/// "black" alone; the combined event has its own method below.
					/// </summary>
					public virtual void chip5_Black()
					{
						global::Evtero.Scene.V3.ControlNode _this = this.chip5;
						global::Evtero.Fsm.BaseState _this1 = _this.StateMachine;
						global::Evtero.Events.Event __temp_evt0 = ((global::Evtero.Events.Event) (new global::Evtero.Events.ParamEvent<string>("black")) );
						_this1.SendEvent(__temp_evt0);
					}
					
					/// <summary>
					/// "gold" for chip5, the same literal as every other Gold method.
					/// </summary>
					public virtual void chip5_Gold()
					{
						global::Evtero.Scene.V3.ControlNode _this = this.chip5;
						global::Evtero.Fsm.BaseState _this1 = _this.StateMachine;
						global::Evtero.Events.Event __temp_evt0 = ((global::Evtero.Events.Event) (new global::Evtero.Events.ParamEvent<string>("gold")) );
						_this1.SendEvent(__temp_evt0);
					}
					
					/// <summary>
					/// The literal keeps the camelCase spelling "goldAndCrimson".
					/// </summary>
					public virtual void chip5_GoldAndCrimson()
					{
						global::Evtero.Scene.V3.ControlNode _this = this.chip5;
						global::Evtero.Fsm.BaseState _this1 = _this.StateMachine;
						global::Evtero.Events.Event __temp_evt0 = ((global::Evtero.Events.Event) (new global::Evtero.Events.ParamEvent<string>("goldAndCrimson")) );
						_this1.SendEvent(__temp_evt0);
					}
					
					/// <summary>
					/// The literal keeps the camelCase spelling "goldAndBlack".
					/// </summary>
					public virtual void chip5_GoldAndBlack()
					{
						global::Evtero.Scene.V3.ControlNode _this = this.chip5;
						global::Evtero.Fsm.BaseState _this1 = _this.StateMachine;
						global::Evtero.Events.Event __temp_evt0 = ((global::Evtero.Events.Event) (new global::Evtero.Events.ParamEvent<string>("goldAndBlack")) );
						_this1.SendEvent(__temp_evt0);
					}
					
					/// <summary>
					/// Same ten colours, sent to chip2's state machine.
					/// </summary>
					public virtual void chip2_Red()
					{
						// chip2 is the fourth lookup in initializeComponents, after chip5,
						// following the declaration order.
						global::Evtero.Scene.V3.ControlNode _this = this.chip2;
						global::Evtero.Fsm.BaseState _this1 = _this.StateMachine;
						global::Evtero.Events.Event __temp_evt0 = ((global::Evtero.Events.Event) (new global::Evtero.Events.ParamEvent<string>("red")) );
						_this1.SendEvent(__temp_evt0);
					}
					
					/// <summary>
					/// Calling chip2_Red and then chip2_Blue sends "red" and then "blue" to chip2's
					/// state machine, in that order.
					/// </summary>
					public virtual void chip2_Blue()
					{
						global::Evtero.Scene.V3.ControlNode _this = this.chip2;
						global::Evtero.Fsm.BaseState _this1 = _this.StateMachine;
						global::Evtero.Events.Event __temp_evt0 = ((global::Evtero.Events.Event) (new global::Evtero.Events.ParamEvent<string>("blue")) );
						_this1.SendEvent(__temp_evt0);
					}
					
					/// <summary>
					/// "green" goes only to chip2; a chip with a null field elsewhere does not
					/// affect this call.
					/// </summary>
					public virtual void chip2_Green()
					{
						global::Evtero.Scene.V3.ControlNode _this = this.chip2;
						global::Evtero.Fsm.BaseState _this1 = _this.StateMachine;
						global::Evtero.Events.Event __temp_evt0 = ((global::Evtero.Events.Event) (new global::Evtero.Events.ParamEvent<string>("green")) );
						_this1.SendEvent(__temp_evt0);
					}
					
					/// <summary>
					/// "orange" is shared with the other five Orange methods.
					/// </summary>
					public virtual void chip2_Orange()
					{
						global::Evtero.Scene.V3.ControlNode _this = this.chip2;
						global::Evtero.Fsm.BaseState _this1 = _this.StateMachine;
						global::Evtero.Events.Event __temp_evt0 = ((global::Evtero.Events.Event) (new global::Evtero.Events.ParamEvent<string>("orange")) );
						_this1.SendEvent(__temp_evt0);
					}
					
					/// <summary>
					/// A subclass can override this method to change violet for chip2 alone.
					/// </summary>
					public virtual void chip2_Violet()
					{
						global::Evtero.Scene.V3.ControlNode _this = this.chip2;
						global::Evtero.Fsm.BaseState _this1 = _this.StateMachine;
						global::Evtero.Events.Event __temp_evt0 = ((global::Evtero.Events.Event) (new global::Evtero.Events.ParamEvent<string>("violet")) );
						_this1.SendEvent(__temp_evt0);
					}
					
					/// <summary>
					/// "crimson" alone, distinct from "goldAndCrimson".
					/// </summary>
					public virtual void chip2_Crimson()
					{
						global::Evtero.Scene.V3.ControlNode _this = this.chip2;
						global::Evtero.Fsm.BaseState _this1 = _this.StateMachine;
						global::Evtero.Events.Event __temp_evt0 = ((global::Evtero.Events.Event) (new global::Evtero.Events.ParamEvent<string>("crimson")) );
						_this1.SendEvent(__temp_evt0);
					}
					
					/// <summary>
					/// "black" alone, distinct from "goldAndBlack".
					/// </summary>
					public virtual void chip2_Black()
					{
						global::Evtero.Scene.V3.ControlNode _this = this.chip2;
						global::Evtero.Fsm.BaseState _this1 = _this.StateMachine;
						global::Evtero.Events.Event __temp_evt0 = ((global::Evtero.Events.Event) (new global::Evtero.Events.ParamEvent<string>("black")) );
						_this1.SendEvent(__temp_evt0);
					}
					
					/// <summary>
					/// "gold" for chip2; the method returns nothing, so the caller gets no sign of
					/// what the state machine did.
					/// </summary>
					public virtual void chip2_Gold()
					{
						global::Evtero.Scene.V3.ControlNode _this = this.chip2;
						global::Evtero.Fsm.BaseState _this1 = _this.StateMachine;
						global::Evtero.Events.Event __temp_evt0 = ((global::Evtero.Events.Event) (new global::Evtero.Events.ParamEvent<string>("gold")) );
						_this1.SendEvent(__temp_evt0);
					}
					
					/// <summary>
					/// The camelCase literal "goldAndCrimson" is the same for all six chips.
					/// </summary>
					public virtual void chip2_GoldAndCrimson()
					{
						global::Evtero.Scene.V3.ControlNode _this = this.chip2;
						global::Evtero.Fsm.BaseState _this1 = _this.StateMachine;
						global::Evtero.Events.Event __temp_evt0 = ((global::Evtero.Events.Event) (new global::Evtero.Events.ParamEvent<string>("goldAndCrimson")) );
						_this1.SendEvent(__temp_evt0);
					}
					
					/// <summary>
					/// The camelCase literal "goldAndBlack" is the same for all six chips.
					/// </summary>
					public virtual void chip2_GoldAndBlack()
					{
						global::Evtero.Scene.V3.ControlNode _this = this.chip2;
						global::Evtero.Fsm.BaseState _this1 = _this.StateMachine;
						global::Evtero.Events.Event __temp_evt0 = ((global::Evtero.Events.Event) (new global::Evtero.Events.ParamEvent<string>("goldAndBlack")) );
						_this1.SendEvent(__temp_evt0);
					}
					
					/// <summary>
					/// Same ten colours, sent to chip1's state machine.
					/// </summary>
					public virtual void chip1_Red()
					{
						// chip1 is read here; chipsWin_Opp1 never reaches it, since the winner
						// events go only to chipsWin.
						global::Evtero.Scene.V3.ControlNode _this = this.chip1;
						global::Evtero.Fsm.BaseState _this1 = _this.StateMachine;
						global::Evtero.Events.Event __temp_evt0 = ((global::Evtero.Events.Event) (new global::Evtero.Events.ParamEvent<string>("red")) );
						_this1.SendEvent(__temp_evt0);
					}
					
					/// <summary>
					/// "blue" goes to chip1 through the same three steps as every colour method.
					/// </summary>
					public virtual void chip1_Blue()
					{
						global::Evtero.Scene.V3.ControlNode _this = this.chip1;
						global::Evtero.Fsm.BaseState _this1 = _this.StateMachine;
						global::Evtero.Events.Event __temp_evt0 = ((global::Evtero.Events.Event) (new global::Evtero.Events.ParamEvent<string>("blue")) );
						_this1.SendEvent(__temp_evt0);
					}
					
					/// <summary>
					/// Repeating this call sends "green" again; the class does not skip a colour
					/// that was already sent.
					/// </summary>
					public virtual void chip1_Green()
					{
						global::Evtero.Scene.V3.ControlNode _this = this.chip1;
						global::Evtero.Fsm.BaseState _this1 = _this.StateMachine;
						global::Evtero.Events.Event __temp_evt0 = ((global::Evtero.Events.Event) (new global::Evtero.Events.ParamEvent<string>("green")) );
						_this1.SendEvent(__temp_evt0);
					}
					
					/// <summary>
					/// "orange" is lower case and case-sensitive like the other literals.
					/// </summary>
					public virtual void chip1_Orange()
					{
						global::Evtero.Scene.V3.ControlNode _this = this.chip1;
						global::Evtero.Fsm.BaseState _this1 = _this.StateMachine;
						global::Evtero.Events.Event __temp_evt0 = ((global::Evtero.Events.Event) (new global::Evtero.Events.ParamEvent<string>("orange")) );
						_this1.SendEvent(__temp_evt0);
					}
					
					/// <summary>
					/// The "violet" literal must stay in step with the scene's transition name.
					/// </summary>
					public virtual void chip1_Violet()
					{
						global::Evtero.Scene.V3.ControlNode _this = this.chip1;
						global::Evtero.Fsm.BaseState _this1 = _this.StateMachine;
						global::Evtero.Events.Event __temp_evt0 = ((global::Evtero.Events.Event) (new global::Evtero.Events.ParamEvent<string>("violet")) );
						_this1.SendEvent(__temp_evt0);
					}
					
					/// <summary>
					/// "crimson" alone, distinct from the combined gold event.
					/// </summary>
					public virtual void chip1_Crimson()
					{
						global::Evtero.Scene.V3.ControlNode _this = this.chip1;
						global::Evtero.Fsm.BaseState _this1 = _this.StateMachine;
						global::Evtero.Events.Event __temp_evt0 = ((global::Evtero.Events.Event) (new global::Evtero.Events.ParamEvent<string>("crimson")) );
						_this1.SendEvent(__temp_evt0);
					}
					
					/// <summary>
					/// "black" alone, distinct from the combined gold event.
					/// </summary>
					public virtual void chip1_Black()
					{
						global::Evtero.Scene.V3.ControlNode _this = this.chip1;
						global::Evtero.Fsm.BaseState _this1 = _this.StateMachine;
						global::Evtero.Events.Event __temp_evt0 = ((global::Evtero.Events.Event) (new global::Evtero.Events.ParamEvent<string>("black")) );
						_this1.SendEvent(__temp_evt0);
					}
					
					/// <summary>
					/// "gold" for chip1.
					/// </summary>
					public virtual void chip1_Gold()
					{
						global::Evtero.Scene.V3.ControlNode _this = this.chip1;
						global::Evtero.Fsm.BaseState _this1 = _this.StateMachine;
						global::Evtero.Events.Event __temp_evt0 = ((global::Evtero.Events.Event) (new global::Evtero.Events.ParamEvent<string>("gold")) );
						_this1.SendEvent(__temp_evt0);
					}
					
					/// <summary>
					/// "goldAndCrimson" keeps its camelCase spelling for chip1.
					/// </summary>
					public virtual void chip1_GoldAndCrimson()
					{
						global::Evtero.Scene.V3.ControlNode _this = this.chip1;
						global::Evtero.Fsm.BaseState _this1 = _this.StateMachine;
						global::Evtero.Events.Event __temp_evt0 = ((global::Evtero.Events.Event) (new global::Evtero.Events.ParamEvent<string>("goldAndCrimson")) );
						_this1.SendEvent(__temp_evt0);
					}
					
					/// <summary>
					/// "goldAndBlack" keeps its camelCase spelling for chip1.
					/// </summary>
					public virtual void chip1_GoldAndBlack()
					{
						global::Evtero.Scene.V3.ControlNode _this = this.chip1;
						global::Evtero.Fsm.BaseState _this1 = _this.StateMachine;
						global::Evtero.Events.Event __temp_evt0 = ((global::Evtero.Events.Event) (new global::Evtero.Events.ParamEvent<string>("goldAndBlack")) );
						_this1.SendEvent(__temp_evt0);
					}
					
					/// <summary>
					/// Same ten colours, sent to chip0's state machine. This is the last chip
					/// looked up in initializeComponents.
					/// </summary>
					public virtual void chip0_Red()
					{
						global::Evtero.Scene.V3.ControlNode _this = this.chip0;
						global::Evtero.Fsm.BaseState _this1 = _this.StateMachine;
						global::Evtero.Events.Event __temp_evt0 = ((global::Evtero.Events.Event) (new global::Evtero.Events.ParamEvent<string>("red")) );
						_this1.SendEvent(__temp_evt0);
					}
					
					/// <summary>
					/// The method reads chip0 afresh on each call, like every other colour method.
					/// </summary>
					public virtual void chip0_Blue()
					{
						global::Evtero.Scene.V3.ControlNode _this = this.chip0;
						global::Evtero.Fsm.BaseState _this1 = _this.StateMachine;
						global::Evtero.Events.Event __temp_evt0 = ((global::Evtero.Events.Event) (new global::Evtero.Events.ParamEvent<string>("blue")) );
						_this1.SendEvent(__temp_evt0);
					}
					
					/// <summary>
					/// "green" goes to chip0 only; the other chips' state machines do not receive
					/// it.
					/// </summary>
					public virtual void chip0_Green()
					{
						global::Evtero.Scene.V3.ControlNode _this = this.chip0;
						global::Evtero.Fsm.BaseState _this1 = _this.StateMachine;
						global::Evtero.Events.Event __temp_evt0 = ((global::Evtero.Events.Event) (new global::Evtero.Events.ParamEvent<string>("green")) );
						_this1.SendEvent(__temp_evt0);
					}
					
					/// <summary>
					/// "orange" is shared with the other five chips' Orange methods.
					/// </summary>
					public virtual void chip0_Orange()
					{
						global::Evtero.Scene.V3.ControlNode _this = this.chip0;
						global::Evtero.Fsm.BaseState _this1 = _this.StateMachine;
						global::Evtero.Events.Event __temp_evt0 = ((global::Evtero.Events.Event) (new global::Evtero.Events.ParamEvent<string>("orange")) );
						_this1.SendEvent(__temp_evt0);
					}
					
					/// <summary>
					/// Overriding this virtual method changes violet for chip0 only.
					/// </summary>
					public virtual void chip0_Violet()
					{
						global::Evtero.Scene.V3.ControlNode _this = this.chip0;
						global::Evtero.Fsm.BaseState _this1 = _this.StateMachine;
						global::Evtero.Events.Event __temp_evt0 = ((global::Evtero.Events.Event) (new global::Evtero.Events.ParamEvent<string>("violet")) );
						_this1.SendEvent(__temp_evt0);
					}
					
					/// <summary>
					/// "crimson" alone, distinct from "goldAndCrimson".
					/// </summary>
					public virtual void chip0_Crimson()
					{
						global::Evtero.Scene.V3.ControlNode _this = this.chip0;
						global::Evtero.Fsm.BaseState _this1 = _this.StateMachine;
						global::Evtero.Events.Event __temp_evt0 = ((global::Evtero.Events.Event) (new global::Evtero.Events.ParamEvent<string>("crimson")) );
						_this1.SendEvent(__temp_evt0);
					}
					
					/// <summary>
					/// "black" alone, distinct from "goldAndBlack".
					/// </summary>
					public virtual void chip0_Black()
					{
						global::Evtero.Scene.V3.ControlNode _this = this.chip0;
						global::Evtero.Fsm.BaseState _this1 = _this.StateMachine;
						global::Evtero.Events.Event __temp_evt0 = ((global::Evtero.Events.Event) (new global::Evtero.Events.ParamEvent<string>("black")) );
						_this1.SendEvent(__temp_evt0);
					}
					
					/// <summary>
					/// "gold" for chip0, the same literal as the other Gold methods.
					/// </summary>
					public virtual void chip0_Gold()
					{
						global::Evtero.Scene.V3.ControlNode _this = this.chip0;
						global::Evtero.Fsm.BaseState _this1 = _this.StateMachine;
						global::Evtero.Events.Event __temp_evt0 = ((global::Evtero.Events.Event) (new global::Evtero.Events.ParamEvent<string>("gold")) );
						_this1.SendEvent(__temp_evt0);
					}
					
					/// <summary>
					/// The camelCase "goldAndCrimson" matches the other five chips.
					/// </summary>
					public virtual void chip0_GoldAndCrimson()
					{
						global::Evtero.Scene.V3.ControlNode _this = this.chip0;
						global::Evtero.Fsm.BaseState _this1 = _this.StateMachine;
						global::Evtero.Events.Event __temp_evt0 = ((global::Evtero.Events.Event) (new global::Evtero.Events.ParamEvent<string>("goldAndCrimson")) );
						_this1.SendEvent(__temp_evt0);
					}
					
					public virtual void chip0_GoldAndBlack()
					{
						global::Evtero.Scene.V3.ControlNode _this = this.chip0;
						global::Evtero.Fsm.BaseState _this1 = _this.StateMachine;
						// The last colour method of the class. Like the others it returns nothing,
						// so a caller gets no sign of whether chip0's state machine took the
						// event.
						global::Evtero.Events.Event __temp_evt0 = ((global::Evtero.Events.Event) (new global::Evtero.Events.ParamEvent<string>("goldAndBlack")) );
						_this1.SendEvent(__temp_evt0);
					}
				}
			}
		}
	}
}
