/*
 * Once the slot scene is loaded, initializeComponents finds eight control nodes by id at the scene
 * root. For each one it stores the first SoundPlayerNode found inside it in the matching Sound
 * field. The static constructor records the scene path in __meta__. Each control must hold at
 * least one sound player. Indexing an empty list at 0 throws ArgumentOutOfRangeException, and that
 * stops the rest of the setup, base.initializeComponents included.
 */
using System;
using System.Collections.Generic;

using sydenor.common.ui;

namespace heat.views.ext.slotMachine.slot
{
	using System.Collections.Generic;
	/// <summary>
	/// Binds the slot machine's sound nodes (reel stop, wheel spin, win line, jackpot, spin button
	/// click and release, chips added and win amount burnt into chips), each with the sound player under it.
	/// </summary>
	public class SoundsSlotView : sydenor.common.ui.UIControl, hxautofac.IInjectable
	{
		public static object __meta__;
		static SoundsSlotView()
		{
			__meta__ = new haxe.lang.DynamicObject(new int[]{5541879}, new object[]{new haxe.lang.DynamicObject(new int[]{68505250}, new object[]{new Array<object>(new object[]{"Ext/SlotMachine/Slot/soundsSlot.object"})}, new int[0], new double[0])}, new int[0], new double[0]);
		}
		public SoundsSlotView(Evtero.Scene.V3.ContainerNode rootSceneObject, Evtero.Content.IHierarchicContentManager contentManager) : base(rootSceneObject, contentManager){
		}
		public override void initializeComponents()
		{
			// Every pair follows the same steps: find the control, collect its players into a
			// fresh list, and keep the first.
			sndReelStop = this._sceneObject.FindById<Evtero.Scene.V3.ControlNode>(@"sndReelStop");
			List<Evtero.Scene.V3.SoundPlayerNode> sndReelStopPlayers = new List<Evtero.Scene.V3.SoundPlayerNode>();
			this.sndReelStop.FindByType<Evtero.Scene.V3.SoundPlayerNode>(sndReelStopPlayers);
			// If sndReelStop holds two players, only the first one found is kept.
			this.sndReelStopSound = sndReelStopPlayers[0];
			sndWheelSpin = this._sceneObject.FindById<Evtero.Scene.V3.ControlNode>(@"sndWheelSpin");
			List<Evtero.Scene.V3.SoundPlayerNode> sndWheelSpinPlayers = new List<Evtero.Scene.V3.SoundPlayerNode>();
			this.sndWheelSpin.FindByType<Evtero.Scene.V3.SoundPlayerNode>(sndWheelSpinPlayers);
			this.sndWheelSpinSound = sndWheelSpinPlayers[0];
			sndWinLine = this._sceneObject.FindById<Evtero.Scene.V3.ControlNode>(@"sndWinLine");
			List<Evtero.Scene.V3.SoundPlayerNode> sndWinLinePlayers = new List<Evtero.Scene.V3.SoundPlayerNode>();
			this.sndWinLine.FindByType<Evtero.Scene.V3.SoundPlayerNode>(sndWinLinePlayers);
			this.sndWinLineSound = sndWinLinePlayers[0];
			sndJackpot = this._sceneObject.FindById<Evtero.Scene.V3.ControlNode>(@"sndJackpot");
			List<Evtero.Scene.V3.SoundPlayerNode> sndJackpotPlayers = new List<Evtero.Scene.V3.SoundPlayerNode>();
			this.sndJackpot.FindByType<Evtero.Scene.V3.SoundPlayerNode>(sndJackpotPlayers);
			this.sndJackpotSound = sndJackpotPlayers[0];
			sndSpinClick = this._sceneObject.FindById<Evtero.Scene.V3.ControlNode>(@"sndSpinClick");
			List<Evtero.Scene.V3.SoundPlayerNode> sndSpinClickPlayers = new List<Evtero.Scene.V3.SoundPlayerNode>();
			this.sndSpinClick.FindByType<Evtero.Scene.V3.SoundPlayerNode>(sndSpinClickPlayers);
			this.sndSpinClickSound = sndSpinClickPlayers[0];
			sndSpinRelease = this._sceneObject.FindById<Evtero.Scene.V3.ControlNode>(@"sndSpinRelease");
			// slotChipsAdded and slotAmountBurnIntoChips lack the snd prefix but are bound the
			// same way as the others.
			slotChipsAdded = this._sceneObject.FindById<Evtero.Scene.V3.ControlNode>(@"slotChipsAdded");
			slotAmountBurnIntoChips = this._sceneObject.FindById<Evtero.Scene.V3.ControlNode>(@"slotAmountBurnIntoChips");
			// The last three controls are all looked up before any of their players are collected.
			// Each collection needs only its own control, so this order is free.
			List<Evtero.Scene.V3.SoundPlayerNode> sndSpinReleasePlayers = new List<Evtero.Scene.V3.SoundPlayerNode>();
			this.sndSpinRelease.FindByType<Evtero.Scene.V3.SoundPlayerNode>(sndSpinReleasePlayers);
			this.sndSpinReleaseSound = sndSpinReleasePlayers[0];

			List<Evtero.Scene.V3.SoundPlayerNode> slotChipsAddedPlayers = new List<Evtero.Scene.V3.SoundPlayerNode>();
			this.slotChipsAdded.FindByType<Evtero.Scene.V3.SoundPlayerNode>(slotChipsAddedPlayers);
			this.slotChipsAddedSound = slotChipsAddedPlayers[0];

			List<Evtero.Scene.V3.SoundPlayerNode> slotAmountBurnIntoChipsPlayers = new List<Evtero.Scene.V3.SoundPlayerNode>();
			this.slotAmountBurnIntoChips.FindByType<Evtero.Scene.V3.SoundPlayerNode>(slotAmountBurnIntoChipsPlayers);
			this.slotAmountBurnIntoChipsSound = slotAmountBurnIntoChipsPlayers[0];
			// Runs only after all sixteen fields are set.
			base.initializeComponents();
		}
		/// <summary>
		/// Declared after the method, which makes no difference: each field stays null until
		/// initializeComponents assigns it.
		/// </summary>
		public Evtero.Scene.V3.ControlNode sndReelStop;
		public Evtero.Scene.V3.SoundPlayerNode sndReelStopSound;
		public Evtero.Scene.V3.ControlNode sndWheelSpin;
		public Evtero.Scene.V3.SoundPlayerNode sndWheelSpinSound;
		public Evtero.Scene.V3.ControlNode sndWinLine;
		public Evtero.Scene.V3.SoundPlayerNode sndWinLineSound;
		public Evtero.Scene.V3.ControlNode sndJackpot;
		public Evtero.Scene.V3.SoundPlayerNode sndJackpotSound;
		public Evtero.Scene.V3.ControlNode sndSpinClick;
		public Evtero.Scene.V3.SoundPlayerNode sndSpinClickSound;
		public Evtero.Scene.V3.ControlNode sndSpinRelease;
		public Evtero.Scene.V3.SoundPlayerNode sndSpinReleaseSound;
		public Evtero.Scene.V3.ControlNode slotChipsAdded;
		public Evtero.Scene.V3.SoundPlayerNode slotChipsAddedSound;
		public Evtero.Scene.V3.ControlNode slotAmountBurnIntoChips;
		public Evtero.Scene.V3.SoundPlayerNode slotAmountBurnIntoChipsSound;
	}
}
