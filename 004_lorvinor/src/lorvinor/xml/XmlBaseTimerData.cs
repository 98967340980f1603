/*
 * Holds a countdown end time read from an XML fragment, and derives from it the remaining time, an
 * hh:mm:ss string and the expiry state. The constructor computes the end from the timeLeft tag
 * relative to creationTimestamp. For null or empty XML it leaves the end at 0, which marks the
 * timer invalid. Every getter compares the stored end with the UTC now timestamp at the moment of
 * the call, so the results change over time without any update.
 */
using System;
namespace lorvinor.xml
{
	public class XmlBaseTimerData : global::haxe.lang.HxObject
	{
		public XmlBaseTimerData( global::haxe.lang.EmptyObject empty )
		{
		}
		
		
		public XmlBaseTimerData( string xml, double creationTimestamp )
		{
			global::lorvinor.xml.XmlBaseTimerData.__hx_ctor_pf_xml_XmlBaseTimerData(this, xml, creationTimestamp);
		}
		
		
		/// <summary>
		/// Zeroes the end timestamp first, so an early return on null or empty XML leaves an
		/// invalid timer rather than an unset one.
		/// </summary>
		public static   void __hx_ctor_pf_xml_XmlBaseTimerData( global::lorvinor.xml.XmlBaseTimerData __hx_this, string xml, double creationTimestamp )
		{
			__hx_this._timerEndTimestamp = ((double) (0) );
			if ( ! ( ! ( string.Equals(xml, null) ) && xml != ""))
			{
				return ;
			}
			
			// XmlUtils.getExpirationTimestamp computes the end from the timeLeft tag and
			// creationTimestamp. The getters subtract utcNow's timestamp from this value, so the
			// result must be in that same unit.
			__hx_this._timerEndTimestamp = ((double) (global::lorvinor.utils.XmlUtils.getExpirationTimestamp(xml, ((string) (@"timeLeft") ), creationTimestamp)) );
		}
		
		
		/// <summary>
		/// Returns the same value as get_timeLeft.
		/// </summary>
		public virtual   double get_timeToFinish( )
		{
			double timeLeftToFinish = ((double) (this.get_timeLeft()) );
			return ((double) (timeLeftToFinish) );
		}
		
		
		/// <summary>
		/// Computes remaining time as end minus now, clamped at 0. An expired timer and an invalid
		/// one (end 0) both report 0.
		/// </summary>
		public virtual   double get_timeLeft( )
		{
			double timeLeftToFinish = ((double) (((double) (this._timerEndTimestamp) - global::system._DateTime.DateTime_Impl_.get_utcNow().get_timestamp())) );
			if (timeLeftToFinish > 0)
			{
				return ((double) (timeLeftToFinish) );
			}
			
			return ((double) (0) );
		}
		
		
		public virtual   string get_timeLeftString( )
		{
			// Divides the remaining time by 1000 and truncates it to an int before splitting it
			// into hours, minutes and seconds. For example, 3725400 becomes 3725, and if
			// secondsToTime splits that into 1, 2 and 5, the text is "01:02:05".
			global::momo.system.Time upTime = global::lorvinor.utils.DateUtils.secondsToTime(((int) (((int) (((double) (((double) (this.get_timeLeft()) ) / 1000)) )) )));
			int hours = ((int) (upTime.hours) );
			// Each part is zero-padded only when below 10. Hours of 10 or more print in full, so
			// 100 hours gives "100:" followed by minutes and seconds.
			string hoursString = ((string) (( ( hours < 10 ) ? (global::haxe.lang.Runtime.concat(@"0", global::haxe.lang.Runtime.toString(((object) (hours) )))) : global::Std.@string(((object) (hours) )) )) );
			int minutes = ((int) (upTime.minutes) );
			string minutesString = ((string) (( ( minutes < 10 ) ? (global::haxe.lang.Runtime.concat(@"0", global::haxe.lang.Runtime.toString(((object) (minutes) )))) : global::Std.@string(((object) (minutes) )) )) );
			int seconds = ((int) (global::Math.round(upTime.seconds)) );
			string secondsString = ((string) (( ( seconds < 10 ) ? (global::haxe.lang.Runtime.concat(@"0", global::haxe.lang.Runtime.toString(((object) (seconds) )))) : global::Std.@string(((object) (seconds) )) )) );
			return global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(@"", ((string) (hoursString) )), @":"), ((string) (minutesString) )), @":"), ((string) (secondsString) ));
		}
		
		
		/// <summary>
		/// Requires an end above 0, so a timer built from empty XML never counts as expired even
		/// though its timeLeft is 0. A valid timer counts as expired once now reaches the end.
		/// </summary>
		public virtual   bool get_hasExpired( )
		{
			return this._timerEndTimestamp > 0 && this._timerEndTimestamp - global::system._DateTime.DateTime_Impl_.get_utcNow().get_timestamp() <= 0;
		}
		
		
		public virtual   bool get_isValid( )
		{
			// Valid only when the constructor stored an end above 0.
			return ((double) (this._timerEndTimestamp) ) > 0;
		}
		
		
		/// <summary>
		/// End of the countdown in the unit of utcNow's timestamp. A value of 0 means there is no
		/// timer.
		/// </summary>
		public  double _timerEndTimestamp;
		
		/// <summary>
		/// Handles a dynamic write of a double. Only the end timestamp hash is handled here, and
		/// others go to the base class.
		/// </summary>
		public override   double __hx_setField_f( string field, int hash, double @value, bool handleProperties )
		{
			if (hash == 644981153)
			{
				this._timerEndTimestamp = ((double) (@value) );
				return ((double) (@value) );
			}
			
			return base.__hx_setField_f(field, hash, @value, handleProperties);
		}
		
		
		public override   object __hx_setField( string field, int hash, object @value, bool handleProperties )
		{
			if (hash == 644981153)
			{
				this._timerEndTimestamp = ((double) (global::haxe.lang.Runtime.toDouble(@value)) );
				return ((object) (@value) );
			}
			
			return base.__hx_setField(field, hash, @value, handleProperties);
		}
		
		
		/// <summary>
		/// Method hashes return closures. Property hashes return the computed getter values, so
		/// dynamic reads of isValid or timeLeft reflect the current time.
		/// </summary>
		public override   object __hx_getField( string field, int hash, bool throwErrors, bool isCheck, bool handleProperties )
		{
			switch (hash)
			{
				case 1412987081:
				{
					return new global::haxe.lang.Closure(this, "get_isValid", 1412987081);
				}
				
				
				case 638832564:
				{
					return new global::haxe.lang.Closure(this, "get_hasExpired", 638832564);
				}
				
				
				case 2068514670:
				{
					return new global::haxe.lang.Closure(this, "get_timeLeftString", 2068514670);
				}
				
				
				case 489373373:
				{
					return new global::haxe.lang.Closure(this, "get_timeLeft", 489373373);
				}
				
				
				case 1257877988:
				{
					return new global::haxe.lang.Closure(this, "get_timeToFinish", 1257877988);
				}
				
				
				case 1312692402:
				{
					return ((bool) (this.get_isValid()) );
				}
				
				
				case 807290731:
				{
					return ((bool) (this.get_hasExpired()) );
				}
				
				
				case 1605445285:
				{
					return this.get_timeLeftString();
				}
				
				
				case 1180353883:
				{
					return this.get_timeToFinish();
				}
				
				
				case 1745980084:
				{
					return this.get_timeLeft();
				}
				
				
				case 644981153:
				{
					return ((object) (this._timerEndTimestamp) );
				}
				
				
				default:
				{
					return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Fast path for reading the numeric properties and the end timestamp as a double.
		/// </summary>
		public override   double __hx_getField_f( string field, int hash, bool throwErrors, bool handleProperties )
		{
			switch (hash)
			{
				case 1180353883:
				{
					return this.get_timeToFinish();
				}
				
				
				case 1745980084:
				{
					return this.get_timeLeft();
				}
				
				
				case 644981153:
				{
					return ((double) (this._timerEndTimestamp) );
				}
				
				
				default:
				{
					return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
				}
				
			}
			
		}
		
		
		public override   object __hx_invokeField( string field, int hash, global::Array dynargs )
		{
			switch (hash)
			{
				case 1412987081:
				{
					return ((bool) (this.get_isValid()) );
				}
				
				
				case 638832564:
				{
					return ((bool) (this.get_hasExpired()) );
				}
				
				
				case 2068514670:
				{
					return this.get_timeLeftString();
				}
				
				
				case 489373373:
				{
					return this.get_timeLeft();
				}
				
				
				case 1257877988:
				{
					return this.get_timeToFinish();
				}
				
				
				default:
				{
					return base.__hx_invokeField(field, hash, dynargs);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Lists the property names alongside the field, so dynamic enumeration includes the
		/// computed values.
		/// </summary>
		public override   void __hx_getFields( global::Array<object> baseArr )
		{
			baseArr.push(@"isValid");
			baseArr.push(@"hasExpired");
			baseArr.push(@"timeLeftString");
			baseArr.push(@"timeToFinish");
			baseArr.push(@"timeLeft");
			baseArr.push(@"_timerEndTimestamp");
			{
				base.__hx_getFields(baseArr);
			}
		}
	}
}
