/*
 * Wraps a megabonus scene tree in a UI control. initializeComponents looks up nodes by id and
 * stores them in public fields, and a set of small methods each send one fixed string event to the
 * state machine of one of those nodes. Lookups run parent first, because most nodes are searched
 * for inside a node found a step earlier, from megabonus down to the text nodes of each promo day
 * and wheel sector. The fields are the state the two halves share: every trigger method
 * dereferences its field, so initializeComponents must run before any of them. A static
 * constructor fills __meta__ with a nested dynamic object holding one string.
 */
using System;
using haxe.lang;
using sydenor.common.ui;
using hxautofac;
using haxe.ds;
using Date = System.DateTime;

namespace heat.views.ext.megabonus {
	/// <summary>
	/// The public fields let other code reach the scene nodes directly, while the virtual trigger
	/// methods wrap the state changes, so a subclass can override a single trigger to change or
	/// extend what one state change does without touching the rest.
	/// </summary>
	public class SceneView : sydenor.common.ui.UIControl, hxautofac.IInjectable {
		/// <summary>
		/// Static and public, so one value is shared by every instance and by any code that reads
		/// the type. It is set once in the static constructor, and no member of this class reads it
		/// afterwards.
		/// </summary>
		public static object __meta__;
		/// <summary>
		/// Runs once before the type is first used. It builds the inner object first and then wraps
		/// it, so the outer object never exists without its content. In both objects the empty int
		/// and double arrays mean there are no numeric fields, only the single object-valued entry.
		/// </summary>
		static SceneView() {
			// Inner object: one entry under a single integer key, whose value is an Array<object>
			// of length one holding the string "Ext/Megabonus/scene.object".
			object a = new haxe.lang.DynamicObject(new int[]{68505250}, new object[]{new Array<object>(new object[]{"Ext/Megabonus/scene.object"})}, new int[0], new double[0]);
			// Outer object: its only entry holds the inner object, so a reader must go two levels
			// down, and then into the one-element array, to reach the string.
			SceneView.__meta__ = new haxe.lang.DynamicObject(new int[]{5541879}, new object[]{a}, new int[0], new double[0]);
		}
		/// <summary>
		/// Passes both arguments to the base UIControl and does nothing else, so every node field
		/// stays null after construction. A trigger method called before initializeComponents reads
		/// StateMachine through a null field and throws a NullReferenceException.
		/// </summary>
		public SceneView(Evtero.Scene.V3.ContainerNode rootSceneObject, Evtero.Content.IHierarchicContentManager contentManager) : base(rootSceneObject, contentManager) {
			#line 1 "src/heat/views/ext/megabonus/SceneView.hx"
		}
		/// <summary>
		/// Each trigger method builds a new ParamEvent&lt;string&gt; carrying a fixed name and
		/// sends it to one node's StateMachine, returning nothing and reading no state other than
		/// its field. This one sends "empty" to the top megabonus node.
		/// </summary>
		public virtual void megabonus_Empty() {
			#line 63 "src/heat/views/ext/megabonus/SceneView.hx"
			// A fresh event object is made on every call, so repeated calls never share an event
			// instance, and the string literal is the only thing that tells this call apart from
			// its siblings.
			this.megabonus.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("empty"));
		}
		/// <summary>
		/// Same pattern with "show". The six megabonus triggers differ only in their string, so
		/// each state of this node is reached through its own method rather than through a
		/// parameter.
		/// </summary>
		public virtual void megabonus_Show() {
			#line 64 "src/heat/views/ext/megabonus/SceneView.hx"
			this.megabonus.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("show"));
		}
		/// <summary>
		/// Sends "static" to megabonus. Like every trigger here, it does not check the node's
		/// current state first; what happens to an event the machine cannot take at that moment is
		/// decided by the state machine, not by this class.
		/// </summary>
		public virtual void megabonus_Static() {
			#line 65 "src/heat/views/ext/megabonus/SceneView.hx"
			this.megabonus.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("static"));
		}
		/// <summary>
		/// Sends "ligts" to megabonus, exactly as written. Only the string literal reaches the
		/// state machine, so renaming the method changes nothing at runtime, while changing the
		/// literal changes which event is sent.
		/// </summary>
		public virtual void megabonus_Ligts() {
			#line 66 "src/heat/views/ext/megabonus/SceneView.hx"
			this.megabonus.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("ligts"));
		}
		/// <summary>
		/// The same string "zooming" is also sent by spots_Zooming, but to the spots node's
		/// machine; the two calls reach different nodes and do not affect each other.
		/// </summary>
		public virtual void megabonus_Zooming() {
			#line 67 "src/heat/views/ext/megabonus/SceneView.hx"
			this.megabonus.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("zooming"));
		}
		/// <summary>
		/// Sends "finish" to megabonus. This class imposes no order among the six megabonus
		/// triggers; any ordering rule lives with the callers or the state machine.
		/// </summary>
		public virtual void megabonus_Finish() {
			#line 68 "src/heat/views/ext/megabonus/SceneView.hx"
			this.megabonus.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("finish"));
		}
		/// <summary>
		/// The spots triggers come in an _r set and an _l set, each with start, anim and hide
		/// steps, plus technical and zooming. All of them go to spots, which is looked up directly
		/// inside megabonus.
		/// </summary>
		public virtual void spots_StartR() {
			#line 113 "src/heat/views/ext/megabonus/SceneView.hx"
			this.spots.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("start_r"));
		}
		/// <summary>
		/// Sends "anim_r" to spots. Nothing here records that start_r was sent first; the sequence
		/// is left to the caller.
		/// </summary>
		public virtual void spots_AnimR() {
			#line 114 "src/heat/views/ext/megabonus/SceneView.hx"
			this.spots.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("anim_r"));
		}
		/// <summary>
		/// Sends "hide_r"; the _r and _l events share one state machine on the spots node, so
		/// sending an _l event after an _r one acts on that same machine.
		/// </summary>
		public virtual void spots_HideR() {
			#line 115 "src/heat/views/ext/megabonus/SceneView.hx"
			this.spots.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("hide_r"));
		}
		/// <summary>
		/// First of the _l set, sending "start_l" to the same spots node as the _r methods above.
		/// </summary>
		public virtual void spots_StartL() {
			#line 116 "src/heat/views/ext/megabonus/SceneView.hx"
			this.spots.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("start_l"));
		}
		public virtual void spots_AnimL() {
			#line 117 "src/heat/views/ext/megabonus/SceneView.hx"
			this.spots.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("anim_l"));
		}
		public virtual void spots_HideL() {
			#line 118 "src/heat/views/ext/megabonus/SceneView.hx"
			this.spots.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("hide_l"));
		}
		/// <summary>
		/// Sends "technical" to spots; it has no _r or _l form.
		/// </summary>
		public virtual void spots_Technical() {
			#line 119 "src/heat/views/ext/megabonus/SceneView.hx"
			this.spots.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("technical"));
		}
		public virtual void spots_Zooming() {
			#line 120 "src/heat/views/ext/megabonus/SceneView.hx"
			this.spots.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("zooming"));
		}
		/// <summary>
		/// panelStreak is a direct child lookup of megabonus and also the search root for promo.
		/// These two triggers reach panelStreak itself, while the promo triggers reach the separate
		/// promo node inside it.
		/// </summary>
		public virtual void panelStreak_StreakStatic() {
			#line 201 "src/heat/views/ext/megabonus/SceneView.hx"
			this.panelStreak.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("streak_static"));
		}
		/// <summary>
		/// Sends "streak_buzzer" to panelStreak; the only other panelStreak event is
		/// "streak_static".
		/// </summary>
		public virtual void panelStreak_StreakBuzzer() {
			#line 202 "src/heat/views/ext/megabonus/SceneView.hx"
			this.panelStreak.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("streak_buzzer"));
		}
		/// <summary>
		/// promo is found inside panelStreak rather than megabonus, so its field is set only after
		/// panelStreak has been. The default and day triggers all send to this one promo node.
		/// </summary>
		public virtual void promo_Default() {
			#line 242 "src/heat/views/ext/megabonus/SceneView.hx"
			this.promo.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("default"));
		}
		/// <summary>
		/// The day triggers send "day1" to "day5" to promo's machine. For example, promo_Day3 sends
		/// "day3" to promo and leaves the day3 container field and its text nodes untouched.
		/// </summary>
		public virtual void promo_Day1() {
			#line 243 "src/heat/views/ext/megabonus/SceneView.hx"
			this.promo.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("day1"));
		}
		public virtual void promo_Day2() {
			#line 244 "src/heat/views/ext/megabonus/SceneView.hx"
			this.promo.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("day2"));
		}
		public virtual void promo_Day3() {
			#line 245 "src/heat/views/ext/megabonus/SceneView.hx"
			this.promo.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("day3"));
		}
		public virtual void promo_Day4() {
			#line 246 "src/heat/views/ext/megabonus/SceneView.hx"
			this.promo.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("day4"));
		}
		/// <summary>
		/// The last day trigger; there are five day strings and five matching day containers, but
		/// the containers are separate nodes with no triggers of their own.
		/// </summary>
		public virtual void promo_Day5() {
			#line 247 "src/heat/views/ext/megabonus/SceneView.hx"
			this.promo.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("day5"));
		}
		/// <summary>
		/// bgWheel is looked up inside wheelCont, as are breakCont, wheel and ticker, so all four
		/// depend on wheelCont having been found first. bgWheel takes two events, static and
		/// zooming.
		/// </summary>
		public virtual void bgWheel_BgWheelStatic() {
			#line 289 "src/heat/views/ext/megabonus/SceneView.hx"
			this.bgWheel.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("bg_wheel_static"));
		}
		public virtual void bgWheel_BgWheelZooming() {
			#line 290 "src/heat/views/ext/megabonus/SceneView.hx"
			this.bgWheel.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("bg_wheel_zooming"));
		}
		/// <summary>
		/// Three events go to breakCont: "brake_static", "brake_start" and "brake_big", each
		/// through its own method.
		/// </summary>
		public virtual void breakCont_BrakeStatic() {
			#line 311 "src/heat/views/ext/megabonus/SceneView.hx"
			this.breakCont.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("brake_static"));
		}
		public virtual void breakCont_BrakeStart() {
			#line 312 "src/heat/views/ext/megabonus/SceneView.hx"
			this.breakCont.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("brake_start"));
		}
		public virtual void breakCont_BrakeBig() {
			#line 313 "src/heat/views/ext/megabonus/SceneView.hx"
			this.breakCont.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("brake_big"));
		}
		/// <summary>
		/// Twelve lights nodes, numbered 0 to 11, each take the same three events: sector_static,
		/// sector_lose and sector_win. The number in the method name picks the field, and each
		/// field was looked up by that same number inside wheel, so lights7_SectorLose sends
		/// "sector_lose" to the node with id "lights7".
		/// </summary>
		public virtual void lights0_SectorStatic() {
			#line 336 "src/heat/views/ext/megabonus/SceneView.hx"
			this.lights0.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("sector_static"));
		}
		/// <summary>
		/// Sending to one lights node changes only that node; to change several, a caller makes one
		/// call per index, since no method here loops over the lights.
		/// </summary>
		public virtual void lights0_SectorLose() {
			#line 337 "src/heat/views/ext/megabonus/SceneView.hx"
			this.lights0.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("sector_lose"));
		}
		/// <summary>
		/// Sends "sector_win" to lights0 alone; the matching sector0_SectorWin reaches a different
		/// node and has to be called separately.
		/// </summary>
		public virtual void lights0_SectorWin() {
			#line 338 "src/heat/views/ext/megabonus/SceneView.hx"
			this.lights0.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("sector_win"));
		}
		/// <summary>
		/// Same three events for index 1; the pattern repeats unchanged up to lights11.
		/// </summary>
		public virtual void lights1_SectorStatic() {
			#line 339 "src/heat/views/ext/megabonus/SceneView.hx"
			this.lights1.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("sector_static"));
		}
		public virtual void lights1_SectorLose() {
			#line 340 "src/heat/views/ext/megabonus/SceneView.hx"
			this.lights1.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("sector_lose"));
		}
		public virtual void lights1_SectorWin() {
			#line 341 "src/heat/views/ext/megabonus/SceneView.hx"
			this.lights1.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("sector_win"));
		}
		public virtual void lights2_SectorStatic() {
			#line 342 "src/heat/views/ext/megabonus/SceneView.hx"
			this.lights2.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("sector_static"));
		}
		public virtual void lights2_SectorLose() {
			#line 343 "src/heat/views/ext/megabonus/SceneView.hx"
			this.lights2.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("sector_lose"));
		}
		public virtual void lights2_SectorWin() {
			#line 344 "src/heat/views/ext/megabonus/SceneView.hx"
			this.lights2.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("sector_win"));
		}
		public virtual void lights3_SectorStatic() {
			#line 345 "src/heat/views/ext/megabonus/SceneView.hx"
			this.lights3.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("sector_static"));
		}
		public virtual void lights3_SectorLose() {
			#line 346 "src/heat/views/ext/megabonus/SceneView.hx"
			this.lights3.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("sector_lose"));
		}
		public virtual void lights3_SectorWin() {
			#line 347 "src/heat/views/ext/megabonus/SceneView.hx"
			this.lights3.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("sector_win"));
		}
		/// <summary>
		/// lights4 methods, still in the same pattern: index in method name, field name and node id
		/// all agree.
		/// </summary>
		public virtual void lights4_SectorStatic() {
			#line 348 "src/heat/views/ext/megabonus/SceneView.hx"
			this.lights4.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("sector_static"));
		}
		public virtual void lights4_SectorLose() {
			#line 349 "src/heat/views/ext/megabonus/SceneView.hx"
			this.lights4.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("sector_lose"));
		}
		public virtual void lights4_SectorWin() {
			#line 350 "src/heat/views/ext/megabonus/SceneView.hx"
			this.lights4.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("sector_win"));
		}
		public virtual void lights5_SectorStatic() {
			#line 351 "src/heat/views/ext/megabonus/SceneView.hx"
			this.lights5.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("sector_static"));
		}
		public virtual void lights5_SectorLose() {
			#line 352 "src/heat/views/ext/megabonus/SceneView.hx"
			this.lights5.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("sector_lose"));
		}
		public virtual void lights5_SectorWin() {
			#line 353 "src/heat/views/ext/megabonus/SceneView.hx"
			this.lights5.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("sector_win"));
		}
		public virtual void lights6_SectorStatic() {
			#line 354 "src/heat/views/ext/megabonus/SceneView.hx"
			this.lights6.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("sector_static"));
		}
		public virtual void lights6_SectorLose() {
			#line 355 "src/heat/views/ext/megabonus/SceneView.hx"
			this.lights6.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("sector_lose"));
		}
		public virtual void lights6_SectorWin() {
			#line 356 "src/heat/views/ext/megabonus/SceneView.hx"
			this.lights6.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("sector_win"));
		}
		public virtual void lights7_SectorStatic() {
			#line 357 "src/heat/views/ext/megabonus/SceneView.hx"
			this.lights7.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("sector_static"));
		}
		public virtual void lights7_SectorLose() {
			#line 358 "src/heat/views/ext/megabonus/SceneView.hx"
			this.lights7.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("sector_lose"));
		}
		public virtual void lights7_SectorWin() {
			#line 359 "src/heat/views/ext/megabonus/SceneView.hx"
			this.lights7.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("sector_win"));
		}
		public virtual void lights8_SectorStatic() {
			#line 360 "src/heat/views/ext/megabonus/SceneView.hx"
			this.lights8.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("sector_static"));
		}
		public virtual void lights8_SectorLose() {
			#line 361 "src/heat/views/ext/megabonus/SceneView.hx"
			this.lights8.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("sector_lose"));
		}
		public virtual void lights8_SectorWin() {
			#line 362 "src/heat/views/ext/megabonus/SceneView.hx"
			this.lights8.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("sector_win"));
		}
		public virtual void lights9_SectorStatic() {
			#line 363 "src/heat/views/ext/megabonus/SceneView.hx"
			this.lights9.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("sector_static"));
		}
		public virtual void lights9_SectorLose() {
			#line 364 "src/heat/views/ext/megabonus/SceneView.hx"
			this.lights9.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("sector_lose"));
		}
		public virtual void lights9_SectorWin() {
			#line 365 "src/heat/views/ext/megabonus/SceneView.hx"
			this.lights9.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("sector_win"));
		}
		/// <summary>
		/// Two-digit indices follow the same rule, so lights10_SectorStatic reaches the node found
		/// as "lights10".
		/// </summary>
		public virtual void lights10_SectorStatic() {
			#line 366 "src/heat/views/ext/megabonus/SceneView.hx"
			this.lights10.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("sector_static"));
		}
		public virtual void lights10_SectorLose() {
			#line 367 "src/heat/views/ext/megabonus/SceneView.hx"
			this.lights10.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("sector_lose"));
		}
		public virtual void lights10_SectorWin() {
			#line 368 "src/heat/views/ext/megabonus/SceneView.hx"
			this.lights10.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("sector_win"));
		}
		public virtual void lights11_SectorStatic() {
			#line 369 "src/heat/views/ext/megabonus/SceneView.hx"
			this.lights11.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("sector_static"));
		}
		public virtual void lights11_SectorLose() {
			#line 370 "src/heat/views/ext/megabonus/SceneView.hx"
			this.lights11.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("sector_lose"));
		}
		/// <summary>
		/// Last of the 36 lights methods: 12 nodes times 3 events.
		/// </summary>
		public virtual void lights11_SectorWin() {
			#line 371 "src/heat/views/ext/megabonus/SceneView.hx"
			this.lights11.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("sector_win"));
		}
		/// <summary>
		/// The sector nodes take the same three event strings as the lights nodes but are separate
		/// nodes with separate machines. sector3_SectorWin affects sector3 and not lights3, so a
		/// caller wanting both to react must call both methods.
		/// </summary>
		public virtual void sector0_SectorStatic() {
			#line 377 "src/heat/views/ext/megabonus/SceneView.hx"
			this.sector0.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("sector_static"));
		}
		/// <summary>
		/// Sends "sector_lose" to sector0 only. Its text children sector0txt and sector0txtWin are
		/// separate fields and are not changed by this call.
		/// </summary>
		public virtual void sector0_SectorLose() {
			#line 378 "src/heat/views/ext/megabonus/SceneView.hx"
			this.sector0.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("sector_lose"));
		}
		/// <summary>
		/// Sends "sector_win" to sector0; the sector methods repeat this pattern for indices 1 to
		/// 11.
		/// </summary>
		public virtual void sector0_SectorWin() {
			#line 379 "src/heat/views/ext/megabonus/SceneView.hx"
			this.sector0.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("sector_win"));
		}
		public virtual void sector1_SectorStatic() {
			#line 380 "src/heat/views/ext/megabonus/SceneView.hx"
			this.sector1.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("sector_static"));
		}
		public virtual void sector1_SectorLose() {
			#line 381 "src/heat/views/ext/megabonus/SceneView.hx"
			this.sector1.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("sector_lose"));
		}
		public virtual void sector1_SectorWin() {
			#line 382 "src/heat/views/ext/megabonus/SceneView.hx"
			this.sector1.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("sector_win"));
		}
		public virtual void sector2_SectorStatic() {
			#line 383 "src/heat/views/ext/megabonus/SceneView.hx"
			this.sector2.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("sector_static"));
		}
		public virtual void sector2_SectorLose() {
			#line 384 "src/heat/views/ext/megabonus/SceneView.hx"
			this.sector2.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("sector_lose"));
		}
		public virtual void sector2_SectorWin() {
			#line 385 "src/heat/views/ext/megabonus/SceneView.hx"
			this.sector2.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("sector_win"));
		}
		public virtual void sector3_SectorStatic() {
			#line 386 "src/heat/views/ext/megabonus/SceneView.hx"
			this.sector3.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("sector_static"));
		}
		public virtual void sector3_SectorLose() {
			#line 387 "src/heat/views/ext/megabonus/SceneView.hx"
			this.sector3.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("sector_lose"));
		}
		public virtual void sector3_SectorWin() {
			#line 388 "src/heat/views/ext/megabonus/SceneView.hx"
			this.sector3.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("sector_win"));
		}
		public virtual void sector4_SectorStatic() {
			#line 389 "src/heat/views/ext/megabonus/SceneView.hx"
			this.sector4.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("sector_static"));
		}
		public virtual void sector4_SectorLose() {
			#line 390 "src/heat/views/ext/megabonus/SceneView.hx"
			this.sector4.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("sector_lose"));
		}
		public virtual void sector4_SectorWin() {
			#line 391 "src/heat/views/ext/megabonus/SceneView.hx"
			this.sector4.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("sector_win"));
		}
		/// <summary>
		/// sector5 methods, following the same index rule as the lights methods.
		/// </summary>
		public virtual void sector5_SectorStatic() {
			#line 392 "src/heat/views/ext/megabonus/SceneView.hx"
			this.sector5.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("sector_static"));
		}
		public virtual void sector5_SectorLose() {
			#line 393 "src/heat/views/ext/megabonus/SceneView.hx"
			this.sector5.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("sector_lose"));
		}
		public virtual void sector5_SectorWin() {
			#line 394 "src/heat/views/ext/megabonus/SceneView.hx"
			this.sector5.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("sector_win"));
		}
		public virtual void sector6_SectorStatic() {
			#line 395 "src/heat/views/ext/megabonus/SceneView.hx"
			this.sector6.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("sector_static"));
		}
		public virtual void sector6_SectorLose() {
			#line 396 "src/heat/views/ext/megabonus/SceneView.hx"
			this.sector6.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("sector_lose"));
		}
		public virtual void sector6_SectorWin() {
			#line 397 "src/heat/views/ext/megabonus/SceneView.hx"
			this.sector6.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("sector_win"));
		}
		public virtual void sector7_SectorStatic() {
			#line 398 "src/heat/views/ext/megabonus/SceneView.hx"
			this.sector7.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("sector_static"));
		}
		public virtual void sector7_SectorLose() {
			#line 399 "src/heat/views/ext/megabonus/SceneView.hx"
			this.sector7.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("sector_lose"));
		}
		public virtual void sector7_SectorWin() {
			#line 400 "src/heat/views/ext/megabonus/SceneView.hx"
			this.sector7.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("sector_win"));
		}
		public virtual void sector8_SectorStatic() {
			#line 401 "src/heat/views/ext/megabonus/SceneView.hx"
			this.sector8.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("sector_static"));
		}
		public virtual void sector8_SectorLose() {
			#line 402 "src/heat/views/ext/megabonus/SceneView.hx"
			this.sector8.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("sector_lose"));
		}
		public virtual void sector8_SectorWin() {
			#line 403 "src/heat/views/ext/megabonus/SceneView.hx"
			this.sector8.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("sector_win"));
		}
		public virtual void sector9_SectorStatic() {
			#line 404 "src/heat/views/ext/megabonus/SceneView.hx"
			this.sector9.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("sector_static"));
		}
		public virtual void sector9_SectorLose() {
			#line 405 "src/heat/views/ext/megabonus/SceneView.hx"
			this.sector9.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("sector_lose"));
		}
		public virtual void sector9_SectorWin() {
			#line 406 "src/heat/views/ext/megabonus/SceneView.hx"
			this.sector9.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("sector_win"));
		}
		public virtual void sector10_SectorStatic() {
			#line 407 "src/heat/views/ext/megabonus/SceneView.hx"
			this.sector10.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("sector_static"));
		}
		public virtual void sector10_SectorLose() {
			#line 408 "src/heat/views/ext/megabonus/SceneView.hx"
			this.sector10.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("sector_lose"));
		}
		public virtual void sector10_SectorWin() {
			#line 409 "src/heat/views/ext/megabonus/SceneView.hx"
			this.sector10.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("sector_win"));
		}
		public virtual void sector11_SectorStatic() {
			#line 410 "src/heat/views/ext/megabonus/SceneView.hx"
			this.sector11.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("sector_static"));
		}
		public virtual void sector11_SectorLose() {
			#line 411 "src/heat/views/ext/megabonus/SceneView.hx"
			this.sector11.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("sector_lose"));
		}
		/// <summary>
		/// Last of the 36 sector methods, again 12 nodes times 3 events.
		/// </summary>
		public virtual void sector11_SectorWin() {
			#line 412 "src/heat/views/ext/megabonus/SceneView.hx"
			this.sector11.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("sector_win"));
		}
		/// <summary>
		/// Pinner triggers are declared in the order 3, 2, 1, 0, then 11 down to 4, the same order
		/// as the lookups in initializeComponents. The order has no effect on behavior, since each
		/// method touches only its own field.
		/// </summary>
		public virtual void pinner3_Normal() {
			#line 437 "src/heat/views/ext/megabonus/SceneView.hx"
			this.pinner3.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("normal"));
		}
		/// <summary>
		/// Each pinner takes only two events, "normal" and "big"; pinner3_Big sends "big" to the
		/// node found as "pinner3".
		/// </summary>
		public virtual void pinner3_Big() {
			#line 438 "src/heat/views/ext/megabonus/SceneView.hx"
			this.pinner3.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("big"));
		}
		public virtual void pinner2_Normal() {
			#line 441 "src/heat/views/ext/megabonus/SceneView.hx"
			this.pinner2.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("normal"));
		}
		public virtual void pinner2_Big() {
			#line 442 "src/heat/views/ext/megabonus/SceneView.hx"
			this.pinner2.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("big"));
		}
		public virtual void pinner1_Normal() {
			#line 445 "src/heat/views/ext/megabonus/SceneView.hx"
			this.pinner1.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("normal"));
		}
		public virtual void pinner1_Big() {
			#line 446 "src/heat/views/ext/megabonus/SceneView.hx"
			this.pinner1.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("big"));
		}
		public virtual void pinner0_Normal() {
			#line 449 "src/heat/views/ext/megabonus/SceneView.hx"
			this.pinner0.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("normal"));
		}
		public virtual void pinner0_Big() {
			#line 450 "src/heat/views/ext/megabonus/SceneView.hx"
			this.pinner0.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("big"));
		}
		/// <summary>
		/// Index 11 follows index 0 in this list, but the method still reaches only the node found
		/// as "pinner11".
		/// </summary>
		public virtual void pinner11_Normal() {
			#line 453 "src/heat/views/ext/megabonus/SceneView.hx"
			this.pinner11.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("normal"));
		}
		public virtual void pinner11_Big() {
			#line 454 "src/heat/views/ext/megabonus/SceneView.hx"
			this.pinner11.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("big"));
		}
		public virtual void pinner10_Normal() {
			#line 457 "src/heat/views/ext/megabonus/SceneView.hx"
			this.pinner10.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("normal"));
		}
		public virtual void pinner10_Big() {
			#line 458 "src/heat/views/ext/megabonus/SceneView.hx"
			this.pinner10.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("big"));
		}
		public virtual void pinner9_Normal() {
			#line 461 "src/heat/views/ext/megabonus/SceneView.hx"
			this.pinner9.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("normal"));
		}
		public virtual void pinner9_Big() {
			#line 462 "src/heat/views/ext/megabonus/SceneView.hx"
			this.pinner9.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("big"));
		}
		public virtual void pinner8_Normal() {
			#line 465 "src/heat/views/ext/megabonus/SceneView.hx"
			this.pinner8.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("normal"));
		}
		public virtual void pinner8_Big() {
			#line 466 "src/heat/views/ext/megabonus/SceneView.hx"
			this.pinner8.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("big"));
		}
		public virtual void pinner7_Normal() {
			#line 469 "src/heat/views/ext/megabonus/SceneView.hx"
			this.pinner7.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("normal"));
		}
		public virtual void pinner7_Big() {
			#line 470 "src/heat/views/ext/megabonus/SceneView.hx"
			this.pinner7.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("big"));
		}
		public virtual void pinner6_Normal() {
			#line 473 "src/heat/views/ext/megabonus/SceneView.hx"
			this.pinner6.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("normal"));
		}
		public virtual void pinner6_Big() {
			#line 474 "src/heat/views/ext/megabonus/SceneView.hx"
			this.pinner6.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("big"));
		}
		public virtual void pinner5_Normal() {
			#line 477 "src/heat/views/ext/megabonus/SceneView.hx"
			this.pinner5.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("normal"));
		}
		public virtual void pinner5_Big() {
			#line 478 "src/heat/views/ext/megabonus/SceneView.hx"
			this.pinner5.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("big"));
		}
		public virtual void pinner4_Normal() {
			#line 481 "src/heat/views/ext/megabonus/SceneView.hx"
			this.pinner4.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("normal"));
		}
		public virtual void pinner4_Big() {
			#line 482 "src/heat/views/ext/megabonus/SceneView.hx"
			this.pinner4.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("big"));
		}
		/// <summary>
		/// ticker sits in wheelCont, not in wheel, so it is found in the second lookup tier
		/// alongside bgWheel rather than with the lights and sectors.
		/// </summary>
		public virtual void ticker_TickerDef() {
			#line 553 "src/heat/views/ext/megabonus/SceneView.hx"
			this.ticker.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("ticker_def"));
		}
		public virtual void ticker_TickerZooming() {
			#line 554 "src/heat/views/ext/megabonus/SceneView.hx"
			this.ticker.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("ticker_zooming"));
		}
		/// <summary>
		/// Buttons take their states through the same state-machine call as the plain control
		/// nodes. btnSpin and btnTell each have "up" and "dis" triggers, while btnNoClick and
		/// btn_close have only "up".
		/// </summary>
		public virtual void btnSpin_Up() {
			#line 566 "src/heat/views/ext/megabonus/SceneView.hx"
			this.btnSpin.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("up"));
		}
		public virtual void btnSpin_Dis() {
			#line 567 "src/heat/views/ext/megabonus/SceneView.hx"
			this.btnSpin.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("dis"));
		}
		/// <summary>
		/// tooltipTell is also the search root for btnNoClick and txtDaysLeft, so its lookup has to
		/// stay ahead of theirs. It takes three events: empty, show and hide.
		/// </summary>
		public virtual void tooltipTell_TooltipEmpty() {
			#line 600 "src/heat/views/ext/megabonus/SceneView.hx"
			this.tooltipTell.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("tooltip_empty"));
		}
		public virtual void tooltipTell_TooltipShow() {
			#line 601 "src/heat/views/ext/megabonus/SceneView.hx"
			this.tooltipTell.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("tooltip_show"));
		}
		public virtual void tooltipTell_TooltipHide() {
			#line 602 "src/heat/views/ext/megabonus/SceneView.hx"
			this.tooltipTell.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("tooltip_hide"));
		}
		/// <summary>
		/// btnNoClick is found inside tooltipTell, not directly inside megabonus, so it depends on
		/// tooltipTell's lookup.
		/// </summary>
		public virtual void btnNoClick_Up() {
			#line 613 "src/heat/views/ext/megabonus/SceneView.hx"
			this.btnNoClick.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("up"));
		}
		/// <summary>
		/// btnTell is a direct child lookup of megabonus, unlike btnNoClick, even though both are
		/// buttons.
		/// </summary>
		public virtual void btnTell_Up() {
			#line 621 "src/heat/views/ext/megabonus/SceneView.hx"
			this.btnTell.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("up"));
		}
		public virtual void btnTell_Dis() {
			#line 622 "src/heat/views/ext/megabonus/SceneView.hx"
			this.btnTell.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("dis"));
		}
		public virtual void btn_close_Up() {
			#line 624 "src/heat/views/ext/megabonus/SceneView.hx"
			this.btn_close.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("up"));
		}
		/// <summary>
		/// tapAndHold takes four events, "tap_empty", "tap_show", "tap_repeat" and "tap_hide", all
		/// through separate methods on one node.
		/// </summary>
		public virtual void tapAndHold_TapEmpty() {
			#line 686 "src/heat/views/ext/megabonus/SceneView.hx"
			this.tapAndHold.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("tap_empty"));
		}
		public virtual void tapAndHold_TapShow() {
			#line 687 "src/heat/views/ext/megabonus/SceneView.hx"
			this.tapAndHold.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("tap_show"));
		}
		public virtual void tapAndHold_TapRepeat() {
			#line 688 "src/heat/views/ext/megabonus/SceneView.hx"
			this.tapAndHold.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("tap_repeat"));
		}
		public virtual void tapAndHold_TapHide() {
			#line 689 "src/heat/views/ext/megabonus/SceneView.hx"
			this.tapAndHold.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("tap_hide"));
		}
		/// <summary>
		/// Overrides the base step: fills every node field from the scene tree, then calls the base
		/// version. Lookups are grouped by depth, and each FindById call is made on a field
		/// assigned earlier in the block, such as promo on panelStreak, lights0 on wheel and
		/// txtPercent on day1. Moving a line above the line that assigns its search root would make
		/// it run on a null field.
		/// </summary>
		public override void initializeComponents() {
			#line 18 "src/heat/views/ext/megabonus/SceneView.hx"
			{
				#line 18 "src/heat/views/ext/megabonus/SceneView.hx"
				// The only lookup made from _sceneObject; every other node is searched for inside
				// megabonus or one of its descendants, so megabonus has to be found for any later
				// lookup to have a root.
				this.megabonus = this._sceneObject.FindById<Evtero.Scene.V3.ControlNode>("megabonus");
				#line 23 "src/heat/views/ext/megabonus/SceneView.hx"
				// First tier: direct searches inside megabonus. The generic argument fixes the
				// returned node type, for example ButtonNode for btnSpin and LinearLayoutGroupNode
				// for topPanel, and has to agree with the field's declared type.
				this.spots = this.megabonus.FindById<Evtero.Scene.V3.ControlNode>("spots");
				#line 48 "src/heat/views/ext/megabonus/SceneView.hx"
				this.panelStreak = this.megabonus.FindById<Evtero.Scene.V3.ControlNode>("panelStreak");
				#line 58 "src/heat/views/ext/megabonus/SceneView.hx"
				this.panelPromoCont = this.megabonus.FindById<Evtero.Scene.V3.ContainerNode>("panelPromoCont");
				#line 84 "src/heat/views/ext/megabonus/SceneView.hx"
				this.wheelCont = this.megabonus.FindById<Evtero.Scene.V3.ContainerNode>("wheelCont");
				#line 86 "src/heat/views/ext/megabonus/SceneView.hx"
				this.btnSpin = this.megabonus.FindById<Evtero.Scene.V3.Widgets.ButtonNode>("btnSpin");
				#line 106 "src/heat/views/ext/megabonus/SceneView.hx"
				this.tooltipTell = this.megabonus.FindById<Evtero.Scene.V3.ControlNode>("tooltipTell");
				#line 108 "src/heat/views/ext/megabonus/SceneView.hx"
				this.btnTell = this.megabonus.FindById<Evtero.Scene.V3.Widgets.ButtonNode>("btnTell");
				#line 110 "src/heat/views/ext/megabonus/SceneView.hx"
				this.btn_close = this.megabonus.FindById<Evtero.Scene.V3.Widgets.ButtonNode>("btn_close");
				#line 151 "src/heat/views/ext/megabonus/SceneView.hx"
				this.tapAndHold = this.megabonus.FindById<Evtero.Scene.V3.ControlNode>("tapAndHold");
				#line 189 "src/heat/views/ext/megabonus/SceneView.hx"
				this.topPanel = this.megabonus.FindById<Evtero.Scene.V3.Layout.LinearLayoutGroupNode>("topPanel");
				#line 204 "src/heat/views/ext/megabonus/SceneView.hx"
				// Second tier: nodes searched for inside first-tier results, namely panelStreak,
				// wheelCont, tooltipTell and topPanel.
				this.promo = this.panelStreak.FindById<Evtero.Scene.V3.ControlNode>("promo");
				#line 266 "src/heat/views/ext/megabonus/SceneView.hx"
				this.bgWheel = this.wheelCont.FindById<Evtero.Scene.V3.ControlNode>("bgWheel");
				#line 284 "src/heat/views/ext/megabonus/SceneView.hx"
				this.breakCont = this.wheelCont.FindById<Evtero.Scene.V3.ControlNode>("breakCont");
				#line 295 "src/heat/views/ext/megabonus/SceneView.hx"
				this.wheel = this.wheelCont.FindById<Evtero.Scene.V3.ContainerNode>("wheel");
				#line 524 "src/heat/views/ext/megabonus/SceneView.hx"
				this.ticker = this.wheelCont.FindById<Evtero.Scene.V3.ControlNode>("ticker");
				#line 530 "src/heat/views/ext/megabonus/SceneView.hx"
				// btnNoClick and txtDaysLeft use tooltipTell as their root, which was assigned in
				// the first tier a few lines above.
				this.btnNoClick = this.tooltipTell.FindById<Evtero.Scene.V3.Widgets.ButtonNode>("btnNoClick");
				#line 537 "src/heat/views/ext/megabonus/SceneView.hx"
				this.txtDaysLeft = this.tooltipTell.FindById<Evtero.Scene.V3.BitmapTextNode>("txtDaysLeft");
				#line 627 "src/heat/views/ext/megabonus/SceneView.hx"
				// panel is searched for inside topPanel and is in turn the root for progress,
				// txtLevel and txtBalance in the third tier.
				this.panel = this.topPanel.FindById<Evtero.Scene.V3.Layout.LinearLayoutGroupNode>("panel");
				#line 216 "src/heat/views/ext/megabonus/SceneView.hx"
				// Third tier: promo holds ten containers, dayOff1 to dayOff5 and day1 to day5,
				// each searched later for its own text nodes.
				this.dayOff1 = this.promo.FindById<Evtero.Scene.V3.ContainerNode>("dayOff1");
				#line 218 "src/heat/views/ext/megabonus/SceneView.hx"
				this.dayOff2 = this.promo.FindById<Evtero.Scene.V3.ContainerNode>("dayOff2");
				#line 220 "src/heat/views/ext/megabonus/SceneView.hx"
				this.dayOff3 = this.promo.FindById<Evtero.Scene.V3.ContainerNode>("dayOff3");
				#line 222 "src/heat/views/ext/megabonus/SceneView.hx"
				this.dayOff4 = this.promo.FindById<Evtero.Scene.V3.ContainerNode>("dayOff4");
				#line 224 "src/heat/views/ext/megabonus/SceneView.hx"
				this.dayOff5 = this.promo.FindById<Evtero.Scene.V3.ContainerNode>("dayOff5");
				#line 226 "src/heat/views/ext/megabonus/SceneView.hx"
				this.day1 = this.promo.FindById<Evtero.Scene.V3.ContainerNode>("day1");
				#line 228 "src/heat/views/ext/megabonus/SceneView.hx"
				this.day2 = this.promo.FindById<Evtero.Scene.V3.ContainerNode>("day2");
				#line 230 "src/heat/views/ext/megabonus/SceneView.hx"
				this.day3 = this.promo.FindById<Evtero.Scene.V3.ContainerNode>("day3");
				#line 232 "src/heat/views/ext/megabonus/SceneView.hx"
				this.day4 = this.promo.FindById<Evtero.Scene.V3.ContainerNode>("day4");
				#line 234 "src/heat/views/ext/megabonus/SceneView.hx"
				this.day5 = this.promo.FindById<Evtero.Scene.V3.ContainerNode>("day5");
				#line 296 "src/heat/views/ext/megabonus/SceneView.hx"
				// wheel is the root for all twelve lights, twelve sectors and twelve pinners, 36
				// lookups from one node.
				this.lights0 = this.wheel.FindById<Evtero.Scene.V3.ControlNode>("lights0");
				#line 298 "src/heat/views/ext/megabonus/SceneView.hx"
				this.lights1 = this.wheel.FindById<Evtero.Scene.V3.ControlNode>("lights1");
				#line 300 "src/heat/views/ext/megabonus/SceneView.hx"
				this.lights2 = this.wheel.FindById<Evtero.Scene.V3.ControlNode>("lights2");
				#line 302 "src/heat/views/ext/megabonus/SceneView.hx"
				this.lights3 = this.wheel.FindById<Evtero.Scene.V3.ControlNode>("lights3");
				#line 304 "src/heat/views/ext/megabonus/SceneView.hx"
				this.lights4 = this.wheel.FindById<Evtero.Scene.V3.ControlNode>("lights4");
				#line 306 "src/heat/views/ext/megabonus/SceneView.hx"
				this.lights5 = this.wheel.FindById<Evtero.Scene.V3.ControlNode>("lights5");
				#line 308 "src/heat/views/ext/megabonus/SceneView.hx"
				this.lights6 = this.wheel.FindById<Evtero.Scene.V3.ControlNode>("lights6");
				#line 310 "src/heat/views/ext/megabonus/SceneView.hx"
				this.lights7 = this.wheel.FindById<Evtero.Scene.V3.ControlNode>("lights7");
				#line 312 "src/heat/views/ext/megabonus/SceneView.hx"
				this.lights8 = this.wheel.FindById<Evtero.Scene.V3.ControlNode>("lights8");
				#line 314 "src/heat/views/ext/megabonus/SceneView.hx"
				this.lights9 = this.wheel.FindById<Evtero.Scene.V3.ControlNode>("lights9");
				#line 316 "src/heat/views/ext/megabonus/SceneView.hx"
				this.lights10 = this.wheel.FindById<Evtero.Scene.V3.ControlNode>("lights10");
				#line 318 "src/heat/views/ext/megabonus/SceneView.hx"
				this.lights11 = this.wheel.FindById<Evtero.Scene.V3.ControlNode>("lights11");
				#line 320 "src/heat/views/ext/megabonus/SceneView.hx"
				this.sector0 = this.wheel.FindById<Evtero.Scene.V3.ControlNode>("sector0");
				#line 322 "src/heat/views/ext/megabonus/SceneView.hx"
				this.sector1 = this.wheel.FindById<Evtero.Scene.V3.ControlNode>("sector1");
				#line 324 "src/heat/views/ext/megabonus/SceneView.hx"
				this.sector2 = this.wheel.FindById<Evtero.Scene.V3.ControlNode>("sector2");
				#line 326 "src/heat/views/ext/megabonus/SceneView.hx"
				this.sector3 = this.wheel.FindById<Evtero.Scene.V3.ControlNode>("sector3");
				#line 328 "src/heat/views/ext/megabonus/SceneView.hx"
				this.sector4 = this.wheel.FindById<Evtero.Scene.V3.ControlNode>("sector4");
				#line 330 "src/heat/views/ext/megabonus/SceneView.hx"
				this.sector5 = this.wheel.FindById<Evtero.Scene.V3.ControlNode>("sector5");
				#line 332 "src/heat/views/ext/megabonus/SceneView.hx"
				this.sector6 = this.wheel.FindById<Evtero.Scene.V3.ControlNode>("sector6");
				#line 334 "src/heat/views/ext/megabonus/SceneView.hx"
				this.sector7 = this.wheel.FindById<Evtero.Scene.V3.ControlNode>("sector7");
				#line 336 "src/heat/views/ext/megabonus/SceneView.hx"
				this.sector8 = this.wheel.FindById<Evtero.Scene.V3.ControlNode>("sector8");
				#line 338 "src/heat/views/ext/megabonus/SceneView.hx"
				this.sector9 = this.wheel.FindById<Evtero.Scene.V3.ControlNode>("sector9");
				#line 340 "src/heat/views/ext/megabonus/SceneView.hx"
				this.sector10 = this.wheel.FindById<Evtero.Scene.V3.ControlNode>("sector10");
				#line 342 "src/heat/views/ext/megabonus/SceneView.hx"
				this.sector11 = this.wheel.FindById<Evtero.Scene.V3.ControlNode>("sector11");
				#line 350 "src/heat/views/ext/megabonus/SceneView.hx"
				// Pinner lookups run 3, 2, 1, 0, 11, 10 and then down to 4. Each assigns its own
				// field, so the order only decides which lookup runs first.
				this.pinner3 = this.wheel.FindById<Evtero.Scene.V3.ControlNode>("pinner3");
				#line 352 "src/heat/views/ext/megabonus/SceneView.hx"
				this.pinner2 = this.wheel.FindById<Evtero.Scene.V3.ControlNode>("pinner2");
				#line 354 "src/heat/views/ext/megabonus/SceneView.hx"
				this.pinner1 = this.wheel.FindById<Evtero.Scene.V3.ControlNode>("pinner1");
				#line 356 "src/heat/views/ext/megabonus/SceneView.hx"
				this.pinner0 = this.wheel.FindById<Evtero.Scene.V3.ControlNode>("pinner0");
				#line 358 "src/heat/views/ext/megabonus/SceneView.hx"
				this.pinner11 = this.wheel.FindById<Evtero.Scene.V3.ControlNode>("pinner11");
				#line 360 "src/heat/views/ext/megabonus/SceneView.hx"
				this.pinner10 = this.wheel.FindById<Evtero.Scene.V3.ControlNode>("pinner10");
				#line 362 "src/heat/views/ext/megabonus/SceneView.hx"
				this.pinner9 = this.wheel.FindById<Evtero.Scene.V3.ControlNode>("pinner9");
				#line 364 "src/heat/views/ext/megabonus/SceneView.hx"
				this.pinner8 = this.wheel.FindById<Evtero.Scene.V3.ControlNode>("pinner8");
				#line 366 "src/heat/views/ext/megabonus/SceneView.hx"
				this.pinner7 = this.wheel.FindById<Evtero.Scene.V3.ControlNode>("pinner7");
				#line 368 "src/heat/views/ext/megabonus/SceneView.hx"
				this.pinner6 = this.wheel.FindById<Evtero.Scene.V3.ControlNode>("pinner6");
				#line 370 "src/heat/views/ext/megabonus/SceneView.hx"
				this.pinner5 = this.wheel.FindById<Evtero.Scene.V3.ControlNode>("pinner5");
				#line 372 "src/heat/views/ext/megabonus/SceneView.hx"
				this.pinner4 = this.wheel.FindById<Evtero.Scene.V3.ControlNode>("pinner4");
				#line 633 "src/heat/views/ext/megabonus/SceneView.hx"
				// progress, txtLevel and txtBalance all come from panel, two levels below
				// topPanel.
				this.progress = this.panel.FindById<Evtero.Scene.V3.Widgets.ProgressBarNode>("progress");
				#line 635 "src/heat/views/ext/megabonus/SceneView.hx"
				this.txtLevel = this.panel.FindById<Evtero.Scene.V3.BitmapTextNode>("txtLevel");
				#line 639 "src/heat/views/ext/megabonus/SceneView.hx"
				this.txtBalance = this.panel.FindById<Evtero.Scene.V3.BitmapTextNode>("txtBalance");
				#line 220 "src/heat/views/ext/megabonus/SceneView.hx"
				// Fourth tier: the id "txtPercent" is searched for in each of the ten day
				// containers, so one id yields ten fields. The container used as search root tells
				// them apart; dayOff3.FindById gives dayOff3txtPercent.
				this.dayOff1txtPercent = this.dayOff1.FindById<Evtero.Scene.V3.BitmapTextNode>("txtPercent");
				#line 224 "src/heat/views/ext/megabonus/SceneView.hx"
				this.dayOff2txtPercent = this.dayOff2.FindById<Evtero.Scene.V3.BitmapTextNode>("txtPercent");
				#line 228 "src/heat/views/ext/megabonus/SceneView.hx"
				this.dayOff3txtPercent = this.dayOff3.FindById<Evtero.Scene.V3.BitmapTextNode>("txtPercent");
				#line 232 "src/heat/views/ext/megabonus/SceneView.hx"
				this.dayOff4txtPercent = this.dayOff4.FindById<Evtero.Scene.V3.BitmapTextNode>("txtPercent");
				#line 236 "src/heat/views/ext/megabonus/SceneView.hx"
				this.dayOff5txtPercent = this.dayOff5.FindById<Evtero.Scene.V3.BitmapTextNode>("txtPercent");
				#line 240 "src/heat/views/ext/megabonus/SceneView.hx"
				this.day1txtPercent = this.day1.FindById<Evtero.Scene.V3.BitmapTextNode>("txtPercent");
				#line 244 "src/heat/views/ext/megabonus/SceneView.hx"
				this.day2txtPercent = this.day2.FindById<Evtero.Scene.V3.BitmapTextNode>("txtPercent");
				#line 248 "src/heat/views/ext/megabonus/SceneView.hx"
				this.day3txtPercent = this.day3.FindById<Evtero.Scene.V3.BitmapTextNode>("txtPercent");
				#line 252 "src/heat/views/ext/megabonus/SceneView.hx"
				this.day4txtPercent = this.day4.FindById<Evtero.Scene.V3.BitmapTextNode>("txtPercent");
				#line 256 "src/heat/views/ext/megabonus/SceneView.hx"
				this.day5txtPercent = this.day5.FindById<Evtero.Scene.V3.BitmapTextNode>("txtPercent");
				#line 240 "src/heat/views/ext/megabonus/SceneView.hx"
				// Only day1 to day5 are searched for "txtPercentShadow"; the dayOff containers get
				// no shadow field.
				this.day1txtPercentShadow = this.day1.FindById<Evtero.Scene.V3.BitmapTextNode>("txtPercentShadow");
				#line 244 "src/heat/views/ext/megabonus/SceneView.hx"
				this.day2txtPercentShadow = this.day2.FindById<Evtero.Scene.V3.BitmapTextNode>("txtPercentShadow");
				#line 248 "src/heat/views/ext/megabonus/SceneView.hx"
				this.day3txtPercentShadow = this.day3.FindById<Evtero.Scene.V3.BitmapTextNode>("txtPercentShadow");
				#line 252 "src/heat/views/ext/megabonus/SceneView.hx"
				this.day4txtPercentShadow = this.day4.FindById<Evtero.Scene.V3.BitmapTextNode>("txtPercentShadow");
				#line 256 "src/heat/views/ext/megabonus/SceneView.hx"
				this.day5txtPercentShadow = this.day5.FindById<Evtero.Scene.V3.BitmapTextNode>("txtPercentShadow");
				#line 320 "src/heat/views/ext/megabonus/SceneView.hx"
				// Each sector is searched for "txt" here and again for "txtWin" below, giving two
				// text fields per sector and 24 in all. As with txtPercent, the sector used as
				// root is what separates sector0txt from sector1txt.
				this.sector0txt = this.sector0.FindById<Evtero.Scene.V3.BitmapTextNode>("txt");
				#line 322 "src/heat/views/ext/megabonus/SceneView.hx"
				this.sector1txt = this.sector1.FindById<Evtero.Scene.V3.BitmapTextNode>("txt");
				#line 324 "src/heat/views/ext/megabonus/SceneView.hx"
				this.sector2txt = this.sector2.FindById<Evtero.Scene.V3.BitmapTextNode>("txt");
				#line 326 "src/heat/views/ext/megabonus/SceneView.hx"
				this.sector3txt = this.sector3.FindById<Evtero.Scene.V3.BitmapTextNode>("txt");
				#line 328 "src/heat/views/ext/megabonus/SceneView.hx"
				this.sector4txt = this.sector4.FindById<Evtero.Scene.V3.BitmapTextNode>("txt");
				#line 330 "src/heat/views/ext/megabonus/SceneView.hx"
				this.sector5txt = this.sector5.FindById<Evtero.Scene.V3.BitmapTextNode>("txt");
				#line 332 "src/heat/views/ext/megabonus/SceneView.hx"
				this.sector6txt = this.sector6.FindById<Evtero.Scene.V3.BitmapTextNode>("txt");
				#line 334 "src/heat/views/ext/megabonus/SceneView.hx"
				this.sector7txt = this.sector7.FindById<Evtero.Scene.V3.BitmapTextNode>("txt");
				#line 336 "src/heat/views/ext/megabonus/SceneView.hx"
				this.sector8txt = this.sector8.FindById<Evtero.Scene.V3.BitmapTextNode>("txt");
				#line 338 "src/heat/views/ext/megabonus/SceneView.hx"
				this.sector9txt = this.sector9.FindById<Evtero.Scene.V3.BitmapTextNode>("txt");
				#line 340 "src/heat/views/ext/megabonus/SceneView.hx"
				this.sector10txt = this.sector10.FindById<Evtero.Scene.V3.BitmapTextNode>("txt");
				#line 342 "src/heat/views/ext/megabonus/SceneView.hx"
				this.sector11txt = this.sector11.FindById<Evtero.Scene.V3.BitmapTextNode>("txt");
				#line 320 "src/heat/views/ext/megabonus/SceneView.hx"
				// The txtWin lookups repeat the sector roots in the same 0 to 11 order as the txt
				// lookups above.
				this.sector0txtWin = this.sector0.FindById<Evtero.Scene.V3.BitmapTextNode>("txtWin");
				#line 322 "src/heat/views/ext/megabonus/SceneView.hx"
				this.sector1txtWin = this.sector1.FindById<Evtero.Scene.V3.BitmapTextNode>("txtWin");
				#line 324 "src/heat/views/ext/megabonus/SceneView.hx"
				this.sector2txtWin = this.sector2.FindById<Evtero.Scene.V3.BitmapTextNode>("txtWin");
				#line 326 "src/heat/views/ext/megabonus/SceneView.hx"
				this.sector3txtWin = this.sector3.FindById<Evtero.Scene.V3.BitmapTextNode>("txtWin");
				#line 328 "src/heat/views/ext/megabonus/SceneView.hx"
				this.sector4txtWin = this.sector4.FindById<Evtero.Scene.V3.BitmapTextNode>("txtWin");
				#line 330 "src/heat/views/ext/megabonus/SceneView.hx"
				this.sector5txtWin = this.sector5.FindById<Evtero.Scene.V3.BitmapTextNode>("txtWin");
				#line 332 "src/heat/views/ext/megabonus/SceneView.hx"
				this.sector6txtWin = this.sector6.FindById<Evtero.Scene.V3.BitmapTextNode>("txtWin");
				#line 334 "src/heat/views/ext/megabonus/SceneView.hx"
				this.sector7txtWin = this.sector7.FindById<Evtero.Scene.V3.BitmapTextNode>("txtWin");
				#line 336 "src/heat/views/ext/megabonus/SceneView.hx"
				this.sector8txtWin = this.sector8.FindById<Evtero.Scene.V3.BitmapTextNode>("txtWin");
				#line 338 "src/heat/views/ext/megabonus/SceneView.hx"
				this.sector9txtWin = this.sector9.FindById<Evtero.Scene.V3.BitmapTextNode>("txtWin");
				#line 340 "src/heat/views/ext/megabonus/SceneView.hx"
				this.sector10txtWin = this.sector10.FindById<Evtero.Scene.V3.BitmapTextNode>("txtWin");
				#line 342 "src/heat/views/ext/megabonus/SceneView.hx"
				this.sector11txtWin = this.sector11.FindById<Evtero.Scene.V3.BitmapTextNode>("txtWin");
			}
			// Called only after every field has been assigned, so the base step and anything that
			// runs after this method returns see all fields set.
			base.initializeComponents();
			#line 374 "src/heat/views/ext/megabonus/SceneView.hx"
			return;
		}
		/// <summary>
		/// Node fields are public and stay null until initializeComponents assigns them. The
		/// trigger methods read them, and other code may reach them directly. megabonus is the top
		/// of the looked-up tree.
		/// </summary>
		public Evtero.Scene.V3.ControlNode megabonus;
		public Evtero.Scene.V3.ControlNode spots;
		public Evtero.Scene.V3.ControlNode panelStreak;
		public Evtero.Scene.V3.ContainerNode panelPromoCont;
		/// <summary>
		/// wheelCont has no trigger methods of its own; it serves as the search root for bgWheel,
		/// breakCont, wheel and ticker.
		/// </summary>
		public Evtero.Scene.V3.ContainerNode wheelCont;
		public Evtero.Scene.V3.Widgets.ButtonNode btnSpin;
		public Evtero.Scene.V3.ControlNode tooltipTell;
		public Evtero.Scene.V3.Widgets.ButtonNode btnTell;
		public Evtero.Scene.V3.Widgets.ButtonNode btn_close;
		public Evtero.Scene.V3.ControlNode tapAndHold;
		/// <summary>
		/// topPanel and panel are the two LinearLayoutGroupNode fields; panel is found inside
		/// topPanel.
		/// </summary>
		public Evtero.Scene.V3.Layout.LinearLayoutGroupNode topPanel;
		public Evtero.Scene.V3.ControlNode promo;
		public Evtero.Scene.V3.ControlNode bgWheel;
		public Evtero.Scene.V3.ControlNode breakCont;
		/// <summary>
		/// wheel is a ContainerNode with no trigger methods; it serves only as the search root for
		/// the lights, sector and pinner fields.
		/// </summary>
		public Evtero.Scene.V3.ContainerNode wheel;
		public Evtero.Scene.V3.ControlNode ticker;
		public Evtero.Scene.V3.Widgets.ButtonNode btnNoClick;
		/// <summary>
		/// txtDaysLeft is found inside tooltipTell, not inside promo where the day containers live.
		/// </summary>
		public Evtero.Scene.V3.BitmapTextNode txtDaysLeft;
		public Evtero.Scene.V3.Layout.LinearLayoutGroupNode panel;
		/// <summary>
		/// The dayOff and day containers are plain ContainerNodes with no triggers; they are used
		/// as search roots and reached through their text fields.
		/// </summary>
		public Evtero.Scene.V3.ContainerNode dayOff1;
		public Evtero.Scene.V3.ContainerNode dayOff2;
		public Evtero.Scene.V3.ContainerNode dayOff3;
		public Evtero.Scene.V3.ContainerNode dayOff4;
		public Evtero.Scene.V3.ContainerNode dayOff5;
		public Evtero.Scene.V3.ContainerNode day1;
		public Evtero.Scene.V3.ContainerNode day2;
		public Evtero.Scene.V3.ContainerNode day3;
		public Evtero.Scene.V3.ContainerNode day4;
		public Evtero.Scene.V3.ContainerNode day5;
		/// <summary>
		/// The lights, sector and pinner fields share the indices 0 to 11, but each index names a
		/// separate node in wheel.
		/// </summary>
		public Evtero.Scene.V3.ControlNode lights0;
		public Evtero.Scene.V3.ControlNode lights1;
		public Evtero.Scene.V3.ControlNode lights2;
		public Evtero.Scene.V3.ControlNode lights3;
		public Evtero.Scene.V3.ControlNode lights4;
		public Evtero.Scene.V3.ControlNode lights5;
		public Evtero.Scene.V3.ControlNode lights6;
		public Evtero.Scene.V3.ControlNode lights7;
		public Evtero.Scene.V3.ControlNode lights8;
		public Evtero.Scene.V3.ControlNode lights9;
		public Evtero.Scene.V3.ControlNode lights10;
		public Evtero.Scene.V3.ControlNode lights11;
		public Evtero.Scene.V3.ControlNode sector0;
		public Evtero.Scene.V3.ControlNode sector1;
		public Evtero.Scene.V3.ControlNode sector2;
		public Evtero.Scene.V3.ControlNode sector3;
		public Evtero.Scene.V3.ControlNode sector4;
		public Evtero.Scene.V3.ControlNode sector5;
		public Evtero.Scene.V3.ControlNode sector6;
		public Evtero.Scene.V3.ControlNode sector7;
		public Evtero.Scene.V3.ControlNode sector8;
		public Evtero.Scene.V3.ControlNode sector9;
		public Evtero.Scene.V3.ControlNode sector10;
		public Evtero.Scene.V3.ControlNode sector11;
		/// <summary>
		/// Pinner fields are declared in the same 3, 2, 1, 0, 11 down to 4 order as their lookups;
		/// declaration order has no effect on which node each holds.
		/// </summary>
		public Evtero.Scene.V3.ControlNode pinner3;
		public Evtero.Scene.V3.ControlNode pinner2;
		public Evtero.Scene.V3.ControlNode pinner1;
		public Evtero.Scene.V3.ControlNode pinner0;
		public Evtero.Scene.V3.ControlNode pinner11;
		public Evtero.Scene.V3.ControlNode pinner10;
		public Evtero.Scene.V3.ControlNode pinner9;
		public Evtero.Scene.V3.ControlNode pinner8;
		public Evtero.Scene.V3.ControlNode pinner7;
		public Evtero.Scene.V3.ControlNode pinner6;
		public Evtero.Scene.V3.ControlNode pinner5;
		public Evtero.Scene.V3.ControlNode pinner4;
		/// <summary>
		/// The only ProgressBarNode field, found inside panel.
		/// </summary>
		public Evtero.Scene.V3.Widgets.ProgressBarNode progress;
		public Evtero.Scene.V3.BitmapTextNode txtLevel;
		public Evtero.Scene.V3.BitmapTextNode txtBalance;
		/// <summary>
		/// Ten txtPercent fields, one per day container, all looked up by the same id.
		/// </summary>
		public Evtero.Scene.V3.BitmapTextNode dayOff1txtPercent;
		public Evtero.Scene.V3.BitmapTextNode dayOff2txtPercent;
		public Evtero.Scene.V3.BitmapTextNode dayOff3txtPercent;
		public Evtero.Scene.V3.BitmapTextNode dayOff4txtPercent;
		public Evtero.Scene.V3.BitmapTextNode dayOff5txtPercent;
		public Evtero.Scene.V3.BitmapTextNode day1txtPercent;
		public Evtero.Scene.V3.BitmapTextNode day2txtPercent;
		public Evtero.Scene.V3.BitmapTextNode day3txtPercent;
		public Evtero.Scene.V3.BitmapTextNode day4txtPercent;
		public Evtero.Scene.V3.BitmapTextNode day5txtPercent;
		/// <summary>
		/// Shadow text exists only for day1 to day5.
		/// </summary>
		public Evtero.Scene.V3.BitmapTextNode day1txtPercentShadow;
		public Evtero.Scene.V3.BitmapTextNode day2txtPercentShadow;
		public Evtero.Scene.V3.BitmapTextNode day3txtPercentShadow;
		public Evtero.Scene.V3.BitmapTextNode day4txtPercentShadow;
		public Evtero.Scene.V3.BitmapTextNode day5txtPercentShadow;
		/// <summary>
		/// One "txt" node per sector, 12 fields.
		/// </summary>
		public Evtero.Scene.V3.BitmapTextNode sector0txt;
		public Evtero.Scene.V3.BitmapTextNode sector1txt;
		public Evtero.Scene.V3.BitmapTextNode sector2txt;
		public Evtero.Scene.V3.BitmapTextNode sector3txt;
		public Evtero.Scene.V3.BitmapTextNode sector4txt;
		public Evtero.Scene.V3.BitmapTextNode sector5txt;
		public Evtero.Scene.V3.BitmapTextNode sector6txt;
		public Evtero.Scene.V3.BitmapTextNode sector7txt;
		public Evtero.Scene.V3.BitmapTextNode sector8txt;
		public Evtero.Scene.V3.BitmapTextNode sector9txt;
		public Evtero.Scene.V3.BitmapTextNode sector10txt;
		public Evtero.Scene.V3.BitmapTextNode sector11txt;
		/// <summary>
		/// One "txtWin" node per sector, 12 fields, each found in the same sector as the matching
		/// txt field.
		/// </summary>
		public Evtero.Scene.V3.BitmapTextNode sector0txtWin;
		public Evtero.Scene.V3.BitmapTextNode sector1txtWin;
		public Evtero.Scene.V3.BitmapTextNode sector2txtWin;
		public Evtero.Scene.V3.BitmapTextNode sector3txtWin;
		public Evtero.Scene.V3.BitmapTextNode sector4txtWin;
		public Evtero.Scene.V3.BitmapTextNode sector5txtWin;
		public Evtero.Scene.V3.BitmapTextNode sector6txtWin;
		public Evtero.Scene.V3.BitmapTextNode sector7txtWin;
		public Evtero.Scene.V3.BitmapTextNode sector8txtWin;
		public Evtero.Scene.V3.BitmapTextNode sector9txtWin;
		public Evtero.Scene.V3.BitmapTextNode sector10txtWin;
		public Evtero.Scene.V3.BitmapTextNode sector11txtWin;
	}
}
