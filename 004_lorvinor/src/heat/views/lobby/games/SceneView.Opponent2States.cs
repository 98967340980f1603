/*
 * Partial SceneView methods that drive the second opponent's widgets by name. Each public method
 * reads one node field of this view and sends that node's StateMachine a new ParamEvent<string>
 * carrying a fixed event name, so the string is the whole payload. The nodes are the circle and
 * text league displays, opp2containerbtnUser, opp2containerbtnInvite, the balance text, the bet
 * container and its two chip nodes. Nothing here stores state, returns a value, checks a node's
 * current state or enforces an order between calls. Each call touches exactly one node, and every
 * method is virtual, so a subclass can override one transition alone.
 */
using Evtero.Scene.V3;
using Evtero.Components;
using Evtero.Utils;
using Evtero.Audio;
using Evtero.Events;
using Evtero;
using hxautofac;
using sydenor.common.ui;
using Evtero.Utils;

namespace heat.views.lobby.games {
    public partial class SceneView : UIControl, IInjectable {

        #region "Managed Events"

        /// <summary>
        /// Every handler for this node follows one pattern: the method suffix with its first letter
        /// lowercased is the event name. For example, opp2containerphotoContcircleLeagues_Logo150
        /// sends "logo150". The "empty" event here is sent just like the logo names, and this code
        /// gives it no special handling.
        /// </summary>
        public virtual void opp2containerphotoContcircleLeagues_Empty () {
            // The field is read once into a local. If it is null, the StateMachine access on the
            // next line throws a NullReferenceException before the event argument is built.
            var node = this.opp2containerphotoContcircleLeagues;
            // A new event object is built on every call, so repeated calls send separate instances
            // with the same name. Whether repeating a name changes anything is up to the receiving
            // state machine.
            node.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("empty"));
        }

        /// <summary>
        /// The logo names step by ten from logo100, and this node's handlers run without gaps up to
        /// logo320. That makes twenty-three logo names in total, plus "empty".
        /// </summary>
        public virtual void opp2containerphotoContcircleLeagues_Logo100 () {
            var node = this.opp2containerphotoContcircleLeagues;
            node.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("logo100"));
        }

        public virtual void opp2containerphotoContcircleLeagues_Logo110 () {
            var node = this.opp2containerphotoContcircleLeagues;
            node.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("logo110"));
        }

        public virtual void opp2containerphotoContcircleLeagues_Logo120 () {
            var node = this.opp2containerphotoContcircleLeagues;
            node.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("logo120"));
        }

        public virtual void opp2containerphotoContcircleLeagues_Logo130 () {
            var node = this.opp2containerphotoContcircleLeagues;
            node.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("logo130"));
        }

        public virtual void opp2containerphotoContcircleLeagues_Logo140 () {
            var node = this.opp2containerphotoContcircleLeagues;
            node.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("logo140"));
        }

        public virtual void opp2containerphotoContcircleLeagues_Logo150 () {
            var node = this.opp2containerphotoContcircleLeagues;
            node.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("logo150"));
        }

        /// <summary>
        /// The digits in the string are the only thing that tells these events apart. The compiler
        /// does not check them against the method name, so an edit that changes one digit quietly
        /// sends a different event.
        /// </summary>
        public virtual void opp2containerphotoContcircleLeagues_Logo160 () {
            var node = this.opp2containerphotoContcircleLeagues;
            node.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("logo160"));
        }

        public virtual void opp2containerphotoContcircleLeagues_Logo170 () {
            var node = this.opp2containerphotoContcircleLeagues;
            node.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("logo170"));
        }

        public virtual void opp2containerphotoContcircleLeagues_Logo180 () {
            var node = this.opp2containerphotoContcircleLeagues;
            node.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("logo180"));
        }

        public virtual void opp2containerphotoContcircleLeagues_Logo190 () {
            var node = this.opp2containerphotoContcircleLeagues;
            node.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("logo190"));
        }

        public virtual void opp2containerphotoContcircleLeagues_Logo200 () {
            var node = this.opp2containerphotoContcircleLeagues;
            node.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("logo200"));
        }

        public virtual void opp2containerphotoContcircleLeagues_Logo210 () {
            var node = this.opp2containerphotoContcircleLeagues;
            node.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("logo210"));
        }

        public virtual void opp2containerphotoContcircleLeagues_Logo220 () {
            var node = this.opp2containerphotoContcircleLeagues;
            node.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("logo220"));
        }

        public virtual void opp2containerphotoContcircleLeagues_Logo230 () {
            var node = this.opp2containerphotoContcircleLeagues;
            node.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("logo230"));
        }

        /// <summary>
        /// The method names and event strings are kept in step by hand. If you add a logo value,
        /// you need both a new method and a matching string that the node's state machine
        /// recognises.
        /// </summary>
        public virtual void opp2containerphotoContcircleLeagues_Logo240 () {
            var node = this.opp2containerphotoContcircleLeagues;
            node.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("logo240"));
        }

        public virtual void opp2containerphotoContcircleLeagues_Logo250 () {
            var node = this.opp2containerphotoContcircleLeagues;
            node.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("logo250"));
        }

        public virtual void opp2containerphotoContcircleLeagues_Logo260 () {
            var node = this.opp2containerphotoContcircleLeagues;
            node.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("logo260"));
        }

        public virtual void opp2containerphotoContcircleLeagues_Logo270 () {
            var node = this.opp2containerphotoContcircleLeagues;
            node.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("logo270"));
        }

        public virtual void opp2containerphotoContcircleLeagues_Logo280 () {
            var node = this.opp2containerphotoContcircleLeagues;
            node.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("logo280"));
        }

        public virtual void opp2containerphotoContcircleLeagues_Logo290 () {
            var node = this.opp2containerphotoContcircleLeagues;
            node.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("logo290"));
        }

        /// <summary>
        /// logo300, logo310 and logo320 appear in this file only for the circle node. No
        /// opp2containertxtLeague handler sends these three names here.
        /// </summary>
        public virtual void opp2containerphotoContcircleLeagues_Logo300 () {
            var node = this.opp2containerphotoContcircleLeagues;
            node.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("logo300"));
        }

        public virtual void opp2containerphotoContcircleLeagues_Logo310 () {
            var node = this.opp2containerphotoContcircleLeagues;
            node.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("logo310"));
        }

        public virtual void opp2containerphotoContcircleLeagues_Logo320 () {
            var node = this.opp2containerphotoContcircleLeagues;
            node.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("logo320"));
        }

        public virtual void opp2containerbtnUser_Up () {
            // Unlike most handlers, this one casts the field to Evtero.Scene.V3.ControlNode before
            // reaching StateMachine. If the object is not a ControlNode, the cast throws
            // InvalidCastException and no event is sent. A null field passes the cast and then
            // fails at the StateMachine access.
            var node = this.opp2containerbtnUser;
            ((Evtero.Scene.V3.ControlNode)node).StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("up"));
        }

        /// <summary>
        /// The text league handlers use the same strings as the circle node for "empty" and logo100
        /// through logo290. So one suffix can be sent to both league displays, but each call still
        /// updates only opp2containertxtLeague.
        /// </summary>
        public virtual void opp2containertxtLeague_Empty () {
            var node = this.opp2containertxtLeague;
            node.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("empty"));
        }

        /// <summary>
        /// As a trace, opp2containertxtLeague_Logo100 sets node to opp2containertxtLeague and sends
        /// "logo100". The circle node is not touched, so keeping both displays in step takes two
        /// calls.
        /// </summary>
        public virtual void opp2containertxtLeague_Logo100 () {
            var node = this.opp2containertxtLeague;
            node.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("logo100"));
        }

        public virtual void opp2containertxtLeague_Logo110 () {
            var node = this.opp2containertxtLeague;
            node.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("logo110"));
        }

        public virtual void opp2containertxtLeague_Logo120 () {
            var node = this.opp2containertxtLeague;
            node.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("logo120"));
        }

        public virtual void opp2containertxtLeague_Logo130 () {
            var node = this.opp2containertxtLeague;
            node.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("logo130"));
        }

        public virtual void opp2containertxtLeague_Logo140 () {
            var node = this.opp2containertxtLeague;
            node.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("logo140"));
        }

        /// <summary>
        /// The same name on two different nodes does not interact, because each event goes only to
        /// the state machine it is sent to.
        /// </summary>
        public virtual void opp2containertxtLeague_Logo150 () {
            var node = this.opp2containertxtLeague;
            node.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("logo150"));
        }

        public virtual void opp2containertxtLeague_Logo160 () {
            var node = this.opp2containertxtLeague;
            node.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("logo160"));
        }

        public virtual void opp2containertxtLeague_Logo170 () {
            var node = this.opp2containertxtLeague;
            node.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("logo170"));
        }

        public virtual void opp2containertxtLeague_Logo180 () {
            var node = this.opp2containertxtLeague;
            node.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("logo180"));
        }

        public virtual void opp2containertxtLeague_Logo190 () {
            var node = this.opp2containertxtLeague;
            node.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("logo190"));
        }

        public virtual void opp2containertxtLeague_Logo200 () {
            var node = this.opp2containertxtLeague;
            node.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("logo200"));
        }

        public virtual void opp2containertxtLeague_Logo210 () {
            var node = this.opp2containertxtLeague;
            node.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("logo210"));
        }

        public virtual void opp2containertxtLeague_Logo220 () {
            var node = this.opp2containertxtLeague;
            node.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("logo220"));
        }

        public virtual void opp2containertxtLeague_Logo230 () {
            var node = this.opp2containertxtLeague;
            node.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("logo230"));
        }

        public virtual void opp2containertxtLeague_Logo240 () {
            var node = this.opp2containertxtLeague;
            node.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("logo240"));
        }

        /// <summary>
        /// Event strings are compared by whatever the state machine does with them. This file only
        /// keeps lowercase "logo" followed by digits, so any new name should follow that form.
        /// </summary>
        public virtual void opp2containertxtLeague_Logo250 () {
            var node = this.opp2containertxtLeague;
            node.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("logo250"));
        }

        public virtual void opp2containertxtLeague_Logo260 () {
            var node = this.opp2containertxtLeague;
            node.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("logo260"));
        }

        public virtual void opp2containertxtLeague_Logo270 () {
            var node = this.opp2containertxtLeague;
            node.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("logo270"));
        }

        public virtual void opp2containertxtLeague_Logo280 () {
            var node = this.opp2containertxtLeague;
            node.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("logo280"));
        }

        public virtual void opp2containertxtLeague_Logo290 () {
            var node = this.opp2containertxtLeague;
            node.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("logo290"));
        }

        /// <summary>
        /// After logo290 the names switch to one- and two-digit forms. logo10 and logo9 come first,
        /// then logo1 through logo8, covering logo1 to logo10 once each. The order of declaration
        /// has no effect; only the string sent matters.
        /// </summary>
        public virtual void opp2containertxtLeague_Logo10 () {
            var node = this.opp2containertxtLeague;
            node.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("logo10"));
        }

        public virtual void opp2containertxtLeague_Logo9 () {
            var node = this.opp2containertxtLeague;
            node.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("logo9"));
        }

        /// <summary>
        /// logo1, logo10 and logo100 differ only in trailing digits, and the whole string is the
        /// event. A dropped or extra zero therefore names a different event rather than failing.
        /// </summary>
        public virtual void opp2containertxtLeague_Logo1 () {
            var node = this.opp2containertxtLeague;
            node.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("logo1"));
        }

        public virtual void opp2containertxtLeague_Logo2 () {
            var node = this.opp2containertxtLeague;
            node.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("logo2"));
        }

        public virtual void opp2containertxtLeague_Logo3 () {
            var node = this.opp2containertxtLeague;
            node.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("logo3"));
        }

        public virtual void opp2containertxtLeague_Logo4 () {
            var node = this.opp2containertxtLeague;
            node.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("logo4"));
        }

        public virtual void opp2containertxtLeague_Logo5 () {
            var node = this.opp2containertxtLeague;
            node.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("logo5"));
        }

        public virtual void opp2containertxtLeague_Logo6 () {
            var node = this.opp2containertxtLeague;
            node.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("logo6"));
        }

        public virtual void opp2containertxtLeague_Logo7 () {
            var node = this.opp2containertxtLeague;
            node.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("logo7"));
        }

        public virtual void opp2containertxtLeague_Logo8 () {
            var node = this.opp2containertxtLeague;
            node.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("logo8"));
        }

        /// <summary>
        /// The balance text accepts four names: "default", "show", "hide" and "show_txt_all".
        /// </summary>
        public virtual void opp2containerbalanceTxt_Default () {
            var node = this.opp2containerbalanceTxt;
            node.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("default"));
        }

        /// <summary>
        /// "show" and "hide" are separate events. Sending one does not undo or check the other
        /// here, and sending the same one twice just sends two events.
        /// </summary>
        public virtual void opp2containerbalanceTxt_Show () {
            var node = this.opp2containerbalanceTxt;
            node.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("show"));
        }

        public virtual void opp2containerbalanceTxt_Hide () {
            var node = this.opp2containerbalanceTxt;
            node.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("hide"));
        }

        /// <summary>
        /// This method sends the snake_case "show_txt_all", while the chip handlers below use camel
        /// case such as "goldAndCrimson". Event names therefore cannot be derived mechanically from
        /// method names and must be copied exactly.
        /// </summary>
        public virtual void opp2containerbalanceTxt_ShowTxtAll () {
            var node = this.opp2containerbalanceTxt;
            node.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("show_txt_all"));
        }

        /// <summary>
        /// The bet container takes eight distinct names: empty, show, hide, default, return,
        /// decrease, disappear and appear.
        /// </summary>
        public virtual void opp2containerbetConcainer_Empty () {
            var node = this.opp2containerbetConcainer;
            node.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("empty"));
        }

        /// <summary>
        /// "appear" and "disappear" are events separate from "show" and "hide". No handler in this
        /// file maps one pair onto the other, so a caller picks which pair to send.
        /// </summary>
        public virtual void opp2containerbetConcainer_Show () {
            var node = this.opp2containerbetConcainer;
            node.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("show"));
        }

        public virtual void opp2containerbetConcainer_Hide () {
            var node = this.opp2containerbetConcainer;
            node.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("hide"));
        }

        public virtual void opp2containerbetConcainer_Default () {
            var node = this.opp2containerbetConcainer;
            node.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("default"));
        }

        public virtual void opp2containerbetConcainer_Return () {
            var node = this.opp2containerbetConcainer;
            node.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("return"));
        }

        /// <summary>
        /// "decrease" carries no amount; ParamEvent&lt;string&gt; holds only the name. Any quantity
        /// shown must come from somewhere other than this call.
        /// </summary>
        public virtual void opp2containerbetConcainer_Decrease () {
            var node = this.opp2containerbetConcainer;
            node.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("decrease"));
        }

        public virtual void opp2containerbetConcainer_Disappear () {
            var node = this.opp2containerbetConcainer;
            node.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("disappear"));
        }

        public virtual void opp2containerbetConcainer_Appear () {
            var node = this.opp2containerbetConcainer;
            node.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("appear"));
        }

        /// <summary>
        /// The chip node has ten color names: eight single colors and two combined ones. Each call
        /// sends exactly one of them to opp2containerbetConcainerchips.
        /// </summary>
        public virtual void opp2containerbetConcainerchips_Red () {
            var node = this.opp2containerbetConcainerchips;
            node.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("red"));
        }

        public virtual void opp2containerbetConcainerchips_Blue () {
            var node = this.opp2containerbetConcainerchips;
            node.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("blue"));
        }

        public virtual void opp2containerbetConcainerchips_Green () {
            var node = this.opp2containerbetConcainerchips;
            node.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("green"));
        }

        public virtual void opp2containerbetConcainerchips_Orange () {
            var node = this.opp2containerbetConcainerchips;
            node.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("orange"));
        }

        public virtual void opp2containerbetConcainerchips_Violet () {
            var node = this.opp2containerbetConcainerchips;
            node.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("violet"));
        }

        public virtual void opp2containerbetConcainerchips_Crimson () {
            var node = this.opp2containerbetConcainerchips;
            node.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("crimson"));
        }

        /// <summary>
        /// "black" and "gold" are also parts of the combined name "goldAndBlack" below. They are
        /// still independent events, and sending both singles is not the same as sending the
        /// combined name.
        /// </summary>
        public virtual void opp2containerbetConcainerchips_Black () {
            var node = this.opp2containerbetConcainerchips;
            node.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("black"));
        }

        public virtual void opp2containerbetConcainerchips_Gold () {
            var node = this.opp2containerbetConcainerchips;
            node.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("gold"));
        }

        /// <summary>
        /// "goldAndCrimson" is a single camel-case event, not two events sent in sequence. As a
        /// trace, opp2containerbetConcainerchips_GoldAndCrimson sets node to
        /// opp2containerbetConcainerchips and sends "goldAndCrimson".
        /// </summary>
        public virtual void opp2containerbetConcainerchips_GoldAndCrimson () {
            var node = this.opp2containerbetConcainerchips;
            node.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("goldAndCrimson"));
        }

        public virtual void opp2containerbetConcainerchips_GoldAndBlack () {
            var node = this.opp2containerbetConcainerchips;
            node.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("goldAndBlack"));
        }

        /// <summary>
        /// opp2containerbetConcainerchipsFly uses exactly the same ten names as the chips node, but
        /// it is a separate node. Nothing here keeps the two in step, so showing gold on both takes
        /// calls to both _Gold methods.
        /// </summary>
        public virtual void opp2containerbetConcainerchipsFly_Red () {
            var node = this.opp2containerbetConcainerchipsFly;
            node.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("red"));
        }

        public virtual void opp2containerbetConcainerchipsFly_Blue () {
            var node = this.opp2containerbetConcainerchipsFly;
            node.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("blue"));
        }

        public virtual void opp2containerbetConcainerchipsFly_Green () {
            var node = this.opp2containerbetConcainerchipsFly;
            node.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("green"));
        }

        public virtual void opp2containerbetConcainerchipsFly_Orange () {
            var node = this.opp2containerbetConcainerchipsFly;
            node.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("orange"));
        }

        /// <summary>
        /// Because both chip nodes share their strings, renaming a color in one set without the
        /// other leaves them accepting different names.
        /// </summary>
        public virtual void opp2containerbetConcainerchipsFly_Violet () {
            var node = this.opp2containerbetConcainerchipsFly;
            node.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("violet"));
        }

        public virtual void opp2containerbetConcainerchipsFly_Crimson () {
            var node = this.opp2containerbetConcainerchipsFly;
            node.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("crimson"));
        }

        public virtual void opp2containerbetConcainerchipsFly_Black () {
            var node = this.opp2containerbetConcainerchipsFly;
            node.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("black"));
        }

        public virtual void opp2containerbetConcainerchipsFly_Gold () {
            var node = this.opp2containerbetConcainerchipsFly;
            node.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("gold"));
        }

        public virtual void opp2containerbetConcainerchipsFly_GoldAndCrimson () {
            var node = this.opp2containerbetConcainerchipsFly;
            node.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("goldAndCrimson"));
        }

        /// <summary>
        /// This is the last chipsFly color. Its "goldAndBlack" string must match the chips node's
        /// own "goldAndBlack" exactly for both nodes to receive the same event name.
        /// </summary>
        public virtual void opp2containerbetConcainerchipsFly_GoldAndBlack () {
            var node = this.opp2containerbetConcainerchipsFly;
            node.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("goldAndBlack"));
        }

        /// <summary>
        /// The chat message node takes "empty", "show" and "hide", the same strings as the first
        /// three bet container events. They stay independent because each goes to its own node.
        /// </summary>
        public virtual void opp2containermsgChat_Empty () {
            var node = this.opp2containermsgChat;
            node.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("empty"));
        }

        /// <summary>
        /// Showing the message and showing the bet container are unrelated calls. Neither one
        /// triggers the other here.
        /// </summary>
        public virtual void opp2containermsgChat_Show () {
            var node = this.opp2containermsgChat;
            node.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("show"));
        }

        public virtual void opp2containermsgChat_Hide () {
            var node = this.opp2containermsgChat;
            node.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("hide"));
        }

        /// <summary>
        /// The invite button's only event in this file is "up". No other handler for
        /// opp2containerbtnInvite is defined here.
        /// </summary>
        public virtual void opp2containerbtnInvite_Up () {
            // This uses the same ControlNode cast as opp2containerbtnUser_Up, with the same
            // failure cases. A non-ControlNode throws InvalidCastException, and a null field
            // throws NullReferenceException at the StateMachine access.
            var node = this.opp2containerbtnInvite;
            ((Evtero.Scene.V3.ControlNode)node).StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("up"));
        }

        #endregion "Managed Events"
    }
}
