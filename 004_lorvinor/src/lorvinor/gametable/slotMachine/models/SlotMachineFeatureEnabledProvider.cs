/*
 * Tracks the state of one segmentation feature, id 15140, and raises stateChanged whenever that
 * state changes. The constructor subscribes updateFeatureState to the service's
 * availableFeaturesUpdated signal, then runs it once. Each run reads the feature's state from the
 * service and hands it to changeFeatureState, which stores the value and emits only when it
 * differs from the stored one. Dispose removes the subscription. Reflection overrides expose the
 * fields and the three methods by name hash.
 */
using System;
using haxe.lang;
using hxautofac;
using xlog;
using momo.signals;
using Autofac.Core;
using lorvinor.servercommunication.segmentation;
namespace lorvinor.gametable.slotMachine.models{
	public class SlotMachineFeatureEnabledProvider : global::haxe.lang.HxObject, global::hxautofac.IInjectable, global::System.IDisposable, global::lorvinor.gametable.slotMachine.models.ISlotMachineFeatureEnabledProvider
	{
		
		static SlotMachineFeatureEnabledProvider()
		{
			// One logger is created in the static constructor and shared by all instances.
			global::lorvinor.gametable.slotMachine.models.SlotMachineFeatureEnabledProvider._log = global::xlog.LogManager.get_instance().getLogger("SlotMachineFeatureEnabledProvider", null);
		}
		
		
		public    SlotMachineFeatureEnabledProvider(global::haxe.lang.EmptyObject empty)
		{
		}
		
		
		public    SlotMachineFeatureEnabledProvider(global::lorvinor.servercommunication.segmentation.ISegmentationService segmentationService)
		{
			global::lorvinor.gametable.slotMachine.models.SlotMachineFeatureEnabledProvider.__hx_ctor_pf_gametable_slotMachine_models_SlotMachineFeatureEnabledProvider(this, segmentationService);
		}
		
		
		public static   void __hx_ctor_pf_gametable_slotMachine_models_SlotMachineFeatureEnabledProvider(global::lorvinor.gametable.slotMachine.models.SlotMachineFeatureEnabledProvider __hx_this, global::lorvinor.servercommunication.segmentation.ISegmentationService segmentationService)
		{
			// stateChanged must exist before updateFeatureState runs at the end of this
			// constructor, because a changed state emits on it. No one has subscribed to this new
			// signal yet, so that first emit reaches no listener, and later subscribers must read
			// state themselves.
			__hx_this.stateChanged = global::momo.signals._Signal0.Signal0_Impl_._new();
			// Starting at -1 means the first update stores the service's value and emits, unless
			// the service also reports -1.
			__hx_this.state = -1;
			// The service is assigned before the signal lookup below, because that lookup reads
			// _segmentationService.
			__hx_this._segmentationService = segmentationService;
			((global::momo.signals.SignalBase0) (global::haxe.lang.Runtime.getField(__hx_this._segmentationService, "availableFeaturesUpdated", 934207221, true)) ).@add(new global::haxe.lang.Closure(__hx_this, "updateFeatureState", 361732900));
			// Runs once right away, so state holds the service's current value as soon as
			// construction ends.
			__hx_this.updateFeatureState();
		}
		
		
		/// <summary>
		/// Removes a Closure for this instance's updateFeatureState from availableFeaturesUpdated.
		/// Subscribers to stateChanged are left in place.
		/// </summary>
		public virtual   void Dispose()
		{
			((global::momo.signals.SignalBase0) (global::haxe.lang.Runtime.getField(this._segmentationService, "availableFeaturesUpdated", 934207221, true)) ).@remove(new global::haxe.lang.Closure(this, "updateFeatureState", 361732900));
		}
		
		
		public virtual   void updateFeatureState()
		{
			global::lorvinor.gametable.slotMachine.models.SlotMachineFeatureEnabledProvider._log.debug_2(default(global::haxe.lang.Null<int>), "updateFeatureState", null, new global::haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"updateFeatureState", "lorvinor.gametable.slotMachine.models.SlotMachineFeatureEnabledProvider", "SlotMachineFeatureEnabledProvider.hx"}, new int[]{1981972957}, new double[]{35.0}));
			// Runs for every availableFeaturesUpdated emit. The result is always passed through
			// the change check, so repeated equal values emit nothing.
			this.changeFeatureState(this._segmentationService.getFeatureState(15140));
		}
		
		
		public virtual   void changeFeatureState(int newState)
		{
			// Example: with state 1, a newState of 1 does nothing. A newState of 2 logs the old
			// and new values, stores 2, then emits. The value is stored before the emit, so
			// listeners reading state see the new value.
			if (( newState != this.state )) 
			{
				global::lorvinor.gametable.slotMachine.models.SlotMachineFeatureEnabledProvider._log.debug_2(default(global::haxe.lang.Null<int>), ( ( ( ( ( "changeFeatureState" + ". From " ) + ((global::System.Object) (global::lorvinor.servercommunication.segmentation._FeatureState.FeatureState_Impl_.toString(this.state)) )) + " to " ) + ((global::System.Object) (global::lorvinor.servercommunication.segmentation._FeatureState.FeatureState_Impl_.toString(newState)) )) + ". Notifying subscribers." ), null, new global::haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"changeFeatureState", "lorvinor.gametable.slotMachine.models.SlotMachineFeatureEnabledProvider", "SlotMachineFeatureEnabledProvider.hx"}, new int[]{1981972957}, new double[]{41.0}));
				this.state = newState;
				this.stateChanged.emit();
			}
			
		}
		
		
		/// <summary>
		/// A float assigned to state is truncated by the int cast.
		/// </summary>
		public override   double __hx_setField_f(string @field, int hash, double @value, bool handleProperties)
		{
			switch (hash)
			{
				case (int) 67859985:
				{
					this.state = ((int) (@value) );
					return @value;
				}
				
				
				default:
				{
					return base.__hx_setField_f(@field, hash, @value, handleProperties);
				}
				
			}
			
		}
		
		
		public override   object __hx_setField(string @field, int hash, object @value, bool handleProperties)
		{
			switch (hash)
			{
				case (int) 67859985:
				{
					this.state = global::haxe.lang.Runtime.toInt(@value);
					return @value;
				}
				
				
				case (int) 351160628:
				{
					this._segmentationService = ((global::lorvinor.servercommunication.segmentation.ISegmentationService) (@value) );
					return @value;
				}
				
				
				case (int) 174503651:
				{
					this.stateChanged = ((global::momo.signals.SignalBase0) (@value) );
					return @value;
				}
				
				
				default:
				{
					return base.__hx_setField(@field, hash, @value, handleProperties);
				}
				
			}
			
		}
		
		
		public override   object __hx_getField(string @field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
		{
			switch (hash)
			{
				case (int) 67859985:
				{
					return this.state;
				}
				
				
				case (int) 351160628:
				{
					return this._segmentationService;
				}
				
				
				case (int) 174503651:
				{
					return this.stateChanged;
				}
				
				
				case (int) 190031115:
				{
					return new global::haxe.lang.Closure(this, "changeFeatureState", 190031115);
				}
				
				
				case (int) 361732900:
				{
					return new global::haxe.lang.Closure(this, "updateFeatureState", 361732900);
				}
				
				
				case (int) 144550015:
				{
					return new global::haxe.lang.Closure(this, "Dispose", 144550015);
				}
				
				
				default:
				{
					return base.__hx_getField(@field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
			
		}
		
		
		public override   double __hx_getField_f(string @field, int hash, bool throwErrors, bool handleProperties)
		{
			switch (hash)
			{
				case (int) 67859985:
				{
					return ((double) (this.state) );
				}
				
				
				default:
				{
					return base.__hx_getField_f(@field, hash, throwErrors, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// All three methods return void, so each call breaks out of the switch and returns null.
		/// </summary>
		public override   object __hx_invokeField(string @field, int hash, global::Array dynargs)
		{
			switch (hash)
			{
				case (int) 190031115:
				{
					this.changeFeatureState(global::haxe.lang.Runtime.toInt(dynargs[0]));
					break;
				}
				
				
				case (int) 361732900:
				{
					this.updateFeatureState();
					break;
				}
				
				
				case (int) 144550015:
				{
					this.Dispose();
					break;
				}
				
				
				default:
				{
					return base.__hx_invokeField(@field, hash, dynargs);
				}
				
			}
			
			return default(object);
		}
		
		
		public override   void __hx_getFields(global::Array< object > baseArr)
		{
			baseArr.push("_segmentationService");
			baseArr.push("stateChanged");
			baseArr.push("state");
			base.__hx_getFields(baseArr);
		}
		
		
		public static global::xlog.Logger _log;
		
		/// <summary>
		/// Holds the last value taken from the service. The EmptyObject constructor leaves it 0 and
		/// leaves stateChanged null.
		/// </summary>
		public int state;
		
		public global::momo.signals.SignalBase0 stateChanged;
		
		public global::lorvinor.servercommunication.segmentation.ISegmentationService _segmentationService;
	}
}
