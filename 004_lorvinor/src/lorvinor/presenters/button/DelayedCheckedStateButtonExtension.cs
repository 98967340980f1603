/*
 * Adds an event filter to a button and removes it again later. The constructor builds a Filter
 * from the button, a generic sound presenter and a touch callback, and adds it to the button's
 * EventFilters. dispose removes the filter from the button, clears the button reference and
 * disposes the filter. The field and invoke overrides expose these two fields and dispose to
 * dynamic access by field-name hash.
 */
using System;
using System.Collections.Generic;
using Evtero.Scene.V3.Widgets;
using haxe.lang;
using Evtero.Components;
using Evtero.Events;
using Evtero.Utils;
using Evtero;
using Evtero.Events.Filters;
using lorvinor.sound;
namespace lorvinor.presenters.button
{
	public class DelayedCheckedStateButtonExtension : haxe.lang.HxObject
	{
		/// <summary>
		/// Sets no fields, so _button and _eventFilter stay null and dispose would fail on this
		/// instance.
		/// </summary>
		public DelayedCheckedStateButtonExtension(haxe.lang.EmptyObject empty)
		{
			unchecked
			{
			}
		}
		
		
		public DelayedCheckedStateButtonExtension(Evtero.Scene.V3.Widgets.ButtonNode button, lorvinor.sound.GenericSoundsPresenter genericSound, haxe.lang.Function onTouchCallback)
		{
			unchecked
			{
				global::lorvinor.presenters.button.DelayedCheckedStateButtonExtension.__hx_ctor_pf_presenters_button_DelayedCheckedStateButtonExtension(this, button, genericSound, onTouchCallback);
			}
		}
		
		
		public static void __hx_ctor_pf_presenters_button_DelayedCheckedStateButtonExtension(lorvinor.presenters.button.DelayedCheckedStateButtonExtension __hx_this, Evtero.Scene.V3.Widgets.ButtonNode button, lorvinor.sound.GenericSoundsPresenter genericSound, haxe.lang.Function onTouchCallback)
		{
			unchecked
			{
				__hx_this._button = button;
				__hx_this._eventFilter = new lorvinor.presenters.button.Filter(__hx_this._button, genericSound, onTouchCallback);
				((Evtero.Scene.V3.ContainerNode) (__hx_this._button) ).EventFilters.Add(__hx_this._eventFilter);
			}
		}
		
		
		/// <summary>
		/// The filter is removed from the button before the button reference is cleared, because
		/// the removal needs the button. Calling dispose a second time would dereference the
		/// cleared button.
		/// </summary>
		public virtual void dispose()
		{
			unchecked
			{
				((Evtero.Scene.V3.ContainerNode) (this._button) ).EventFilters.Remove(this._eventFilter);
				this._button = default(Evtero.Scene.V3.Widgets.ButtonNode);
				this._eventFilter.dispose();
			}
		}
		
		
		public Evtero.Scene.V3.Widgets.ButtonNode _button;
		
		public lorvinor.presenters.button.Filter _eventFilter;
		
		/// <summary>
		/// Writes a field chosen by its name hash; unknown hashes are passed to the base class.
		/// </summary>
		public override object __hx_setField(string @field, int hash, object @value, bool handleProperties)
		{
			unchecked
			{
				switch (hash)
				{
					case 1049368947:
					{
						this._eventFilter = ((lorvinor.presenters.button.Filter) (((lorvinor.presenters.button.Filter) (@value) )) );
						return ((object) (@value) );
					}
					
					
					case 1213690769:
					{
						this._button = ((Evtero.Scene.V3.Widgets.ButtonNode) (((object) (@value) )) );
						return ((object) (@value) );
					}
					
					
					default:
					{
						return base.__hx_setField(@field, hash, @value, handleProperties);
					}
					
				}
				
			}
		}
		
		
		/// <summary>
		/// Returns the matching field, or a Closure bound to dispose, by hash; anything else goes
		/// to the base class.
		/// </summary>
		public override object __hx_getField(string @field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
		{
			unchecked
			{
				switch (hash)
				{
					case 994869407:
					{
						return new haxe.lang.Closure(this, global::haxe.lang.Runtime.toString("dispose"), 994869407);
					}
					
					
					case 1049368947:
					{
						return ((object) (this._eventFilter) );
					}
					
					
					case 1213690769:
					{
						return ((object) (this._button) );
					}
					
					
					default:
					{
						return base.__hx_getField(@field, hash, throwErrors, isCheck, handleProperties);
					}
					
				}
				
			}
		}
		
		
		/// <summary>
		/// Dynamic dispose calls return null; other names are handled by the base class.
		/// </summary>
		public override object __hx_invokeField(string @field, int hash, global::Array dynargs)
		{
			unchecked
			{
				if (( hash == 994869407 ))
				{
					this.dispose();
				}
				else
				{
					return base.__hx_invokeField(@field, hash, dynargs);
				}
				
				return default(object);
			}
		}
		
		
		public override void __hx_getFields(global::Array<object> baseArr)
		{
			baseArr.push("_eventFilter");
			baseArr.push("_button");
			{
				base.__hx_getFields(baseArr);
			}
		}
		
		
	}
}
