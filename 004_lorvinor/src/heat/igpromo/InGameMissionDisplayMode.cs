/*
 * Defines the two display modes of the mission text area, Progress and Timer, as indexed enum
 * values whose tag is read from a name array.
 */
using haxe.lang;
using Evtero;
using Evtero.Events;
using Evtero.Fsm;
using Evtero.Scene.V3;
using Evtero.Scene.V3.Widgets;
using Evtero.Text;
using momo.signals;
using lorvinor.sound;
using lorvinor.utils;
using System;

namespace heat.igpromo {
	public class InGameMissionDisplayMode : haxe.lang.Enum {
		public InGameMissionDisplayMode(int index) : base(index) {}
		
		public override string getTag() {
			return __hx_constructs[index];
		}
		
		/// <summary>
		/// Tags are looked up by index, so Progress must stay 0 and Timer 1 to match the
		/// constructor arguments below.
		/// </summary>
		public static readonly string[] __hx_constructs = new string[]{"Progress", "Timer"};
		
		public static readonly InGameMissionDisplayMode Timer = new heat.igpromo.InGameMissionDisplayMode(1);
		
		public static readonly InGameMissionDisplayMode Progress = new heat.igpromo.InGameMissionDisplayMode(0);
		
		
	}
}
