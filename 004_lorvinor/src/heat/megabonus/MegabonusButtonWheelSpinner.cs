/*
 * Turns a set of scene nodes together on every frame. The constructor subscribes onFrameUpdate to
 * the frame pulse event. Each update adds velocity times elapsed time to one shared angle, which
 * is then written to every node's transform. Velocity starts at 0, so nothing turns until one of
 * the three speed setters is called. The setters can be called at any time and change only the
 * rate, not the current angle. dispose unsubscribes from the pulse and drops the node list.
 */
using System;
using haxe.lang;
using Evtero;
using Evtero.Components;
using Evtero.Scene.V3;
using Evtero.Utils;
using lorvinor.controllers;
using lorvinor.servercommunication.megabonusservice;
using sydenor.common.screen;
using britevex.shared;

namespace heat.megabonus
{
	public class MegabonusButtonWheelSpinner : HxObject
	{
		public MegabonusButtonWheelSpinner(EmptyObject empty)
		{
			
		}
		
		public MegabonusButtonWheelSpinner(IFramePulse framePulse, Array<object> viewsToRotate)
		{
			MegabonusButtonWheelSpinner.__hx_ctor_heat_megabonus_MegabonusButtonWheelSpinner(this, framePulse, viewsToRotate);
		}
		
		public static void __hx_ctor_heat_megabonus_MegabonusButtonWheelSpinner(MegabonusButtonWheelSpinner __hx_this, IFramePulse framePulse, Array<object> viewsToRotate)
		{
			// Both values start at zero, so the wheel begins unrotated and still.
			__hx_this._currentAngle = 0;
			__hx_this._velocity = 0;
			__hx_this._framePulse = framePulse;
			__hx_this._views = viewsToRotate;
			// From here on, the event keeps a reference to this instance until dispose removes the
			// handler.
			__hx_this._framePulse.FramePulsate += __hx_this.onFrameUpdate;
		}
		
		public IFramePulse _framePulse;
		
		/// <summary>
		/// Each entry is cast to AbstractNode on every frame, so every element must be one.
		/// </summary>
		public Array<object> _views;
		
		public double _velocity;
		
		/// <summary>
		/// Total angle shared by all views. It only grows while velocity is positive and is never
		/// brought back into a range.
		/// </summary>
		public double _currentAngle;
		
		public virtual void dispose()
		{
            this._framePulse.FramePulsate -= this.onFrameUpdate;
            this._views = null;
		}
		
		/// <summary>
		/// The three speeds go up from default 0.015 to mission 0.03 to ready 0.05 per unit of
		/// elapsed time.
		/// </summary>
		public virtual void setDefaultSpeed()
		{
			this._velocity = 0.015;
		}
		
		public virtual void setMissionStateSpeed()
		{
			this._velocity = 0.03;
		}
		
		public virtual void setReadyStateSpeed()
		{
			this._velocity = 0.05;
		}
		
		public virtual void onFrameUpdate(float elapsedTime)
		{
			// Example: at the ready speed 0.05 and an elapsed time of 20, the angle grows by 1.0
			// this frame. The total is turned into a float when it is assigned.
			this._currentAngle += this._velocity * ((float) (elapsedTime) );
			int _g = 0;
			Array<object> _g1 = this._views;
			// Every view gets the same absolute angle, which replaces any rotation set on those
			// nodes elsewhere.
			while (_g < _g1.length)
			{
				AbstractNode view = ((AbstractNode) (_g1[_g]) );
				_g++;
				view.TransformModel.Angle = ((float) (this._currentAngle) );
			}
		}
		public override double __hx_setField_f(string field, int hash, double value, bool handleProperties)
		{
			switch (hash)
			{
				case 1281145785:
				{
					this._currentAngle = ((double) (value) );
					return value;
				}
				
				case 1720973692:
				{
					this._velocity = ((double) (value) );
					return value;
				}
				
				default:
				{
					return base.__hx_setField_f(field, hash, value, handleProperties);
				}
			}
		}
		
		public override object __hx_setField(string field, int hash, object value, bool handleProperties)
		{
			switch (hash)
			{
				case 1281145785:
				{
					this._currentAngle = ((double) (global::haxe.lang.Runtime.toDouble(value)) );
					return value;
				}
				
				case 1720973692:
				{
					this._velocity = ((double) (global::haxe.lang.Runtime.toDouble(value)) );
					return value;
				}
				
				case 853814703:
				{
					// An array that is assigned is cast to an object array before it is stored.
					this._views = ((Array<object>) (global::Array<object>.__hx_cast<object>(((Array) (value) ))) );
					return value;
				}
				
				case 3754187:
				{
					this._framePulse = ((IFramePulse) (value) );
					return value;
				}
				
				default:
				{
					return base.__hx_setField(field, hash, value, handleProperties);
				}
			}
		}
		
		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
		{
			switch (hash)
			{
				case 1211592503:
				{
					return new Closure(this, "onFrameUpdate", 1211592503);
				}
				
				case 599581815:
				{
					return new Closure(this, "setReadyStateSpeed", 599581815);
				}
				
				case 791379232:
				{
					return new Closure(this, "setMissionStateSpeed", 791379232);
				}
				
				case 1434101192:
				{
					return new Closure(this, "setDefaultSpeed", 1434101192);
				}
				
				case 994869407:
				{
					return new Closure(this, "dispose", 994869407);
				}
				
				case 1281145785:
				{
					return this._currentAngle;
				}
				
				case 1720973692:
				{
					return this._velocity;
				}
				
				case 853814703:
				{
					return this._views;
				}
				
				case 3754187:
				{
					return this._framePulse;
				}
				
				default:
				{
					return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
				}
			}
		}
		
		public override double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties)
		{
			switch (hash)
			{
				case 1281145785:
				{
					return this._currentAngle;
				}
				
				case 1720973692:
				{
					return this._velocity;
				}
				
				default:
				{
					return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
				}
			}
		}
		
		public override object __hx_invokeField(string field, int hash, Array dynargs)
		{
			// Calls a method found by its hash. The matched methods return nothing, so this call
			// returns null.
			switch (hash)
			{
				case 1211592503:
				{
					this.onFrameUpdate(((float) (global::haxe.lang.Runtime.toDouble(dynargs[0])) ));
					break;
				}
				
				case 599581815:
				{
					this.setReadyStateSpeed();
					break;
				}
				
				case 791379232:
				{
					this.setMissionStateSpeed();
					break;
				}
				
				case 1434101192:
				{
					this.setDefaultSpeed();
					break;
				}
				
				case 994869407:
				{
					this.dispose();
					break;
				}
				
				default:
				{
					return base.__hx_invokeField(field, hash, dynargs);
				}
			}
			
			return null;
		}
		
		public override void __hx_getFields(Array<object> baseArr)
		{
			// Lists all four instance fields before the base class adds its own.
			baseArr.push("_currentAngle");
			baseArr.push("_velocity");
			baseArr.push("_views");
			baseArr.push("_framePulse");
			base.__hx_getFields(baseArr);
		}
	}
}
