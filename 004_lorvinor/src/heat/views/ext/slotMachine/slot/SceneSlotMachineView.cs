/*
 * Exposes the nodes of a slot-machine scene and one method for each named state-machine event
 * those nodes accept. initializeComponents first finds "slot" under the root. It then finds most
 * other nodes under slot, and finally finds two nodes under iconsHolder and two under
 * totalWinPanel, so each parent must be assigned before its children are looked up. Every other
 * method builds a new ParamEvent<string> with a fixed event name and sends it to the StateMachine
 * of one node. Callers use these methods to switch visual states, and they work only after
 * initializeComponents has filled the fields.
 */
using System;
using haxe.lang;
using Evtero.Components;
using Evtero.Content;

namespace heat.views.ext.slotMachine.slot
{
	#warning Generated class (not subject for review)
	public class SceneSlotMachineView : sydenor.common.ui.UIControl, hxautofac.IInjectable
	{
		/// <summary>
		/// Set once by the static constructor; it has the same nested shape as the icons view's
		/// metadata but carries this scene's asset path.
		/// </summary>
		public static object __meta__;

		static SceneSlotMachineView()
		{
			DynamicObject _hx___meta_field_values = new DynamicObject( new int[]{68505250}, new object[]{new Array<object>(new object[]{"Ext/SlotMachine/Slot/sceneSlotMachine.object"})}, new int[]{}, new double[]{} );
			__meta__ = new DynamicObject( new int[]{5541879}, new object[]{_hx___meta_field_values}, new int[]{}, new double[]{} );
		}

		/// <summary>
		/// Parent node for most lookups in initializeComponents, and target of the slot_Default and
		/// slot_WinJackpot events.
		/// </summary>
		public Evtero.Scene.V3.ControlNode slot;

		/// <summary>
		/// Scope for the slot_start and slot_end lookups, which run only after this field is
		/// assigned.
		/// </summary>
		public Evtero.Scene.V3.ContainerNode iconsHolder;

		public Evtero.Scene.V3.Widgets.ButtonNode btnSpin;

		public Evtero.Scene.V3.Widgets.ButtonNode btnMinus;

		public Evtero.Scene.V3.Widgets.ButtonNode btnPlus;

		public Evtero.Scene.V3.BitmapTextNode txtTotalBet;

		public Evtero.Scene.V3.ControlNode lines;

		public Evtero.Scene.V3.ContainerNode animIconsHolder;

		public Evtero.Scene.V3.LayeredBitmap2TextNode txtJackpot;

		/// <summary>
		/// Scope for the txtWin and txtChipsAmount lookups, and receiver of the seven
		/// totalWinPanel_ events.
		/// </summary>
		public Evtero.Scene.V3.ControlNode totalWinPanel;

		public Evtero.Scene.V3.Widgets.ButtonNode btnPaytable;

		public Evtero.Scene.V3.BitmapTextNode txtTotalBalance;

		public Evtero.Scene.V3.ControlNode topLayer;

		public Evtero.Scene.V3.ContainerNode slot_start;

		public Evtero.Scene.V3.ContainerNode slot_end;

		public Evtero.Scene.V3.BitmapTextNode txtWin;

		public Evtero.Scene.V3.BitmapTextNode txtChipsAmount;

		/// <summary>
		/// Does no lookups, so every node field stays null and every event method would throw
		/// NullReferenceException until initializeComponents has run.
		/// </summary>
		public SceneSlotMachineView(Evtero.Scene.V3.ContainerNode rootSceneObject, Evtero.Content.IHierarchicContentManager contentManager) : base(rootSceneObject, contentManager)
		{
		}

		public override void initializeComponents()
		{
			// This is the only lookup made from the root, and every later lookup depends on it: if
			// it ran later, this.slot would still be null at the next line.
			string _hx___local_6 = "slot"; 
			this.slot = _sceneObject.FindById<Evtero.Scene.V3.ControlNode>(_hx___local_6);
			
			string _hx___local_7 = "iconsHolder"; 
			// Searches under slot rather than the whole tree.
			this.iconsHolder = this.slot.FindById<Evtero.Scene.V3.ContainerNode>(_hx___local_7);
			
			string _hx___local_8 = "btnSpin"; 
			this.btnSpin = this.slot.FindById<Evtero.Scene.V3.Widgets.ButtonNode>(_hx___local_8);
			
			string _hx___local_9 = "btnMinus"; 
			this.btnMinus = this.slot.FindById<Evtero.Scene.V3.Widgets.ButtonNode>(_hx___local_9);
			
			string _hx___local_10 = "btnPlus"; 
			this.btnPlus = this.slot.FindById<Evtero.Scene.V3.Widgets.ButtonNode>(_hx___local_10);
			
			string _hx___local_11 = "txtTotalBet"; 
			this.txtTotalBet = this.slot.FindById<Evtero.Scene.V3.BitmapTextNode>(_hx___local_11);
			
			string _hx___local_12 = "lines"; 
			this.lines = this.slot.FindById<Evtero.Scene.V3.ControlNode>(_hx___local_12);
			
			string _hx___local_13 = "animIconsHolder"; 
			this.animIconsHolder = this.slot.FindById<Evtero.Scene.V3.ContainerNode>(_hx___local_13);
			
			string _hx___local_14 = "txtJackpot"; 
			this.txtJackpot = this.slot.FindById<Evtero.Scene.V3.LayeredBitmap2TextNode>(_hx___local_14);
			
			string _hx___local_15 = "totalWinPanel"; 
			this.totalWinPanel = this.slot.FindById<Evtero.Scene.V3.ControlNode>(_hx___local_15);
			
			string _hx___local_16 = "btnPaytable"; 
			this.btnPaytable = this.slot.FindById<Evtero.Scene.V3.Widgets.ButtonNode>(_hx___local_16);
			
			string _hx___local_17 = "txtTotalBalance"; 
			this.txtTotalBalance = this.slot.FindById<Evtero.Scene.V3.BitmapTextNode>(_hx___local_17);
			
			string _hx___local_18 = "topLayer"; 
			this.topLayer = this.slot.FindById<Evtero.Scene.V3.ControlNode>(_hx___local_18);
			
			string _hx___local_19 = "slot_start"; 
			// Relies on iconsHolder being assigned above; moving this before that assignment would
			// call FindById on a null field.
			this.slot_start = this.iconsHolder.FindById<Evtero.Scene.V3.ContainerNode>(_hx___local_19);
			
			string _hx___local_20 = "slot_end"; 
			this.slot_end = this.iconsHolder.FindById<Evtero.Scene.V3.ContainerNode>(_hx___local_20);
			
			string _hx___local_21 = "txtWin"; 
			// Relies on totalWinPanel being assigned above, for the same reason as the iconsHolder
			// children.
			this.txtWin = this.totalWinPanel.FindById<Evtero.Scene.V3.BitmapTextNode>(_hx___local_21);
			
			string _hx___local_22 = "txtChipsAmount"; 
			this.txtChipsAmount = this.totalWinPanel.FindById<Evtero.Scene.V3.BitmapTextNode>(_hx___local_22);
			
			// Runs last, after all seventeen fields are assigned.
			base.initializeComponents();
		}

		public virtual void slot_Default()
		{
			// Each call creates a fresh event object. Which visual state "default" leads to is
			// defined by the scene's state machine, not by this class.
			this.slot.StateMachine.SendEvent((new Evtero.Events.ParamEvent<string>("default")));
		}

		public virtual void slot_WinJackpot()
		{
			this.slot.StateMachine.SendEvent((new Evtero.Events.ParamEvent<string>("win_jackpot")));
		}

		public virtual void btnSpin_UpSpin()
		{
			// btnSpin accepts seven event names through these methods: up and dis variants for
			// spin, stop and free spin, plus dis_not_enough_chips.
			this.btnSpin.StateMachine.SendEvent((new Evtero.Events.ParamEvent<string>("up_spin")));
		}

		public virtual void btnSpin_DisSpin()
		{
			this.btnSpin.StateMachine.SendEvent((new Evtero.Events.ParamEvent<string>("dis_spin")));
		}

		public virtual void btnSpin_UpStop()
		{
			this.btnSpin.StateMachine.SendEvent((new Evtero.Events.ParamEvent<string>("up_stop")));
		}

		public virtual void btnSpin_DisStop()
		{
			this.btnSpin.StateMachine.SendEvent((new Evtero.Events.ParamEvent<string>("dis_stop")));
		}

		public virtual void btnSpin_UpFreeSpin()
		{
			this.btnSpin.StateMachine.SendEvent((new Evtero.Events.ParamEvent<string>("up_free_spin")));
		}

		public virtual void btnSpin_DisFreeSpin()
		{
			this.btnSpin.StateMachine.SendEvent((new Evtero.Events.ParamEvent<string>("dis_free_spin")));
		}

		public virtual void btnSpin_DisNotEnoughChips()
		{
			// This event has no matching up_ method here, so leaving this state needs another
			// btnSpin event such as up_spin.
			this.btnSpin.StateMachine.SendEvent((new Evtero.Events.ParamEvent<string>("dis_not_enough_chips")));
		}

		public virtual void btnMinus_Up()
		{
			// btnMinus and btnPlus receive the same "up" and "dis" strings; only the node whose
			// StateMachine gets the event differs.
			this.btnMinus.StateMachine.SendEvent((new Evtero.Events.ParamEvent<string>("up")));
		}

		public virtual void btnMinus_Dis()
		{
			this.btnMinus.StateMachine.SendEvent((new Evtero.Events.ParamEvent<string>("dis")));
		}

		public virtual void btnPlus_Up()
		{
			this.btnPlus.StateMachine.SendEvent((new Evtero.Events.ParamEvent<string>("up")));
		}

		public virtual void btnPlus_Dis()
		{
			this.btnPlus.StateMachine.SendEvent((new Evtero.Events.ParamEvent<string>("dis")));
		}

		public virtual void lines_HideLine1()
		{
			this.lines.StateMachine.SendEvent((new Evtero.Events.ParamEvent<string>("hide_line_1")));
		}

		public virtual void lines_HideLine2()
		{
			this.lines.StateMachine.SendEvent((new Evtero.Events.ParamEvent<string>("hide_line_2")));
		}

		public virtual void lines_HideLine3()
		{
			this.lines.StateMachine.SendEvent((new Evtero.Events.ParamEvent<string>("hide_line_3")));
		}

		public virtual void lines_HideLine4()
		{
			this.lines.StateMachine.SendEvent((new Evtero.Events.ParamEvent<string>("hide_line_4")));
		}

		public virtual void lines_HideLine5()
		{
			this.lines.StateMachine.SendEvent((new Evtero.Events.ParamEvent<string>("hide_line_5")));
		}

		public virtual void lines_HideAll()
		{
			// hide_all and empty are separate event names, and any difference between them lies in
			// the scene's state machine.
			this.lines.StateMachine.SendEvent((new Evtero.Events.ParamEvent<string>("hide_all")));
		}

		public virtual void lines_Empty()
		{
			this.lines.StateMachine.SendEvent((new Evtero.Events.ParamEvent<string>("empty")));
		}

		public virtual void lines_ShowLine1()
		{
			this.lines.StateMachine.SendEvent((new Evtero.Events.ParamEvent<string>("show_line_1")));
		}

		public virtual void lines_ShowLine2()
		{
			this.lines.StateMachine.SendEvent((new Evtero.Events.ParamEvent<string>("show_line_2")));
		}

		public virtual void lines_ShowLine3()
		{
			this.lines.StateMachine.SendEvent((new Evtero.Events.ParamEvent<string>("show_line_3")));
		}

		public virtual void lines_ShowLine4()
		{
			this.lines.StateMachine.SendEvent((new Evtero.Events.ParamEvent<string>("show_line_4")));
		}

		public virtual void lines_ShowLine5()
		{
			this.lines.StateMachine.SendEvent((new Evtero.Events.ParamEvent<string>("show_line_5")));
		}

		public virtual void totalWinPanel_DefaultPanel()
		{
			// totalWinPanel accepts seven event names: three panel layouts, three collect targets
			// and one jackpot panel.
			this.totalWinPanel.StateMachine.SendEvent((new Evtero.Events.ParamEvent<string>("default_panel")));
		}

		public virtual void totalWinPanel_SingleLineWinPanel()
		{
			this.totalWinPanel.StateMachine.SendEvent((new Evtero.Events.ParamEvent<string>("single_line_win_panel")));
		}

		public virtual void totalWinPanel_AllLinesWinPanel()
		{
			this.totalWinPanel.StateMachine.SendEvent((new Evtero.Events.ParamEvent<string>("all_lines_win_panel")));
		}

		public virtual void totalWinPanel_CollectToTableBalance()
		{
			// The three collect events differ only in their name string; what each one animates is
			// defined by the scene's state machine.
			this.totalWinPanel.StateMachine.SendEvent((new Evtero.Events.ParamEvent<string>("collect_to_table_balance")));
		}

		public virtual void totalWinPanel_CollectToGeneralBalance()
		{
			this.totalWinPanel.StateMachine.SendEvent((new Evtero.Events.ParamEvent<string>("collect_to_general_balance")));
		}

		public virtual void totalWinPanel_CollectToAllBalance()
		{
			this.totalWinPanel.StateMachine.SendEvent((new Evtero.Events.ParamEvent<string>("collect_to_all_balance")));
		}

		public virtual void totalWinPanel_WinJackpotPanel()
		{
			this.totalWinPanel.StateMachine.SendEvent((new Evtero.Events.ParamEvent<string>("win_jackpot_panel")));
		}

		public virtual void btnPaytable_Up()
		{
			// btnPaytable has only this "up" event method, unlike btnMinus and btnPlus, which also
			// have a "dis" method.
			this.btnPaytable.StateMachine.SendEvent((new Evtero.Events.ParamEvent<string>("up")));
		}
	}
}


#pragma warning restore 109
