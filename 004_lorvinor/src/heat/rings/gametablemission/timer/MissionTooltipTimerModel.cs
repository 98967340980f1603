/*
 * Adapts a MissionDto to the tooltip timer states that the timer presenter reads. getTimerState
 * reads the mission's state on every call instead of caching it, so a presenter polling once a
 * second sees changes made to the DTO. timeIsOut only reports the expiry to analytics and leaves
 * the mission untouched.
 */
using System;
using heat.rings.dto;
using lorvinor.controllers.analytics;
namespace heat.rings.gametablemission.timer{
	public class MissionTooltipTimerModel : global::haxe.lang.HxObject, global::heat.rings.gametablemission.timer.ITooltipTimerModel {
		
		public MissionTooltipTimerModel(global::haxe.lang.EmptyObject empty) {
		}
		
		
		public MissionTooltipTimerModel(global::heat.rings.dto.MissionDto missionDto, global::lorvinor.controllers.analytics.IAnalyticsTracker analyticsTracker) {
			global::heat.rings.gametablemission.timer.MissionTooltipTimerModel.__hx_ctor_heat_rings_gametablemission_timer_MissionTooltipTimerModel(this, missionDto, analyticsTracker);
		}
		
		
		public static void __hx_ctor_heat_rings_gametablemission_timer_MissionTooltipTimerModel(global::heat.rings.gametablemission.timer.MissionTooltipTimerModel __hx_this, global::heat.rings.dto.MissionDto missionDto, global::lorvinor.controllers.analytics.IAnalyticsTracker analyticsTracker) {
			__hx_this._mission = missionDto;
			__hx_this._analyticsTracker = analyticsTracker;
		}
		
		
		public global::heat.rings.dto.MissionDto _mission;
		
		public global::lorvinor.controllers.analytics.IAnalyticsTracker _analyticsTracker;
		
		/// <summary>
		/// Mission state index 1 becomes TimerActive, with params[0] converted to a double
		/// remaining time. Index 2 becomes TimeOut, and every other index, including 0, becomes
		/// NoTimer. Example: a state at index 1 carrying 45000 yields TimerActive(45000).
		/// </summary>
		public virtual global::heat.rings.gametablemission.timer.TooltipTimerState getTimerState() {
			global::heat.rings.dto.RingMissionState missionState = this._mission.get_missionState();
			switch (missionState.index) {
				case 1:
				{
					double remainingTime = ((double) (global::haxe.lang.Runtime.toDouble(missionState.@params[0])) );
					return global::heat.rings.gametablemission.timer.TooltipTimerState.TimerActive(remainingTime);
				}
				
				
				case 2:
				{
					return global::heat.rings.gametablemission.timer.TooltipTimerState.TimeOut;
				}
				
				
				default:
				{
					return global::heat.rings.gametablemission.timer.TooltipTimerState.NoTimer;
				}
				
			}
			
		}
		
		
		public virtual void timeIsOut() {
			// Tracks "game_scene_rings_mission_expired" with no parameter map. Each call sends
			// another event, so repeated calls from the presenter produce repeated events.
			this._analyticsTracker.trackEvent("game_scene_rings_mission_expired", default(global::haxe.ds.StringMap<object>), default(global::haxe.lang.Null<int>));
		}
		
		
		/// <summary>
		/// Dynamic setter for the two fields. Values are cast to the fields' types, and other
		/// hashes go to the base class.
		/// </summary>
		public override object __hx_setField(string field, int hash, object value, bool handleProperties) {
			switch (hash) {
				case 937962609:
				{
					this._analyticsTracker = ((global::lorvinor.controllers.analytics.IAnalyticsTracker) (value) );
					return value;
				}
				
				
				case 1832720845:
				{
					this._mission = ((global::heat.rings.dto.MissionDto) (value) );
					return value;
				}
				
				
				default:
				{
					return base.__hx_setField(field, hash, value, handleProperties);
				}
				
			}
			
		}
		
		
		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
			switch (hash) {
				case 1984143223:
				{
					return new global::haxe.lang.Closure(this, "timeIsOut", 1984143223);
				}
				
				
				case 1905211458:
				{
					return new global::haxe.lang.Closure(this, "getTimerState", 1905211458);
				}
				
				
				case 937962609:
				{
					return this._analyticsTracker;
				}
				
				
				case 1832720845:
				{
					return this._mission;
				}
				
				
				default:
				{
					return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// getTimerState returns its enum value, while timeIsOut breaks and the method returns
		/// null.
		/// </summary>
		public override object __hx_invokeField(string field, int hash, global::Array dynargs) {
			switch (hash) {
				case 1905211458:
				{
					return this.getTimerState();
				}
				
				
				case 1984143223:
				{
					this.timeIsOut();
					break;
				}
				
				
				default:
				{
					return base.__hx_invokeField(field, hash, dynargs);
				}
				
			}
			
			return default(object);
		}
		
		
		public override void __hx_getFields(global::Array<object> baseArr) {
			baseArr.push("_analyticsTracker");
			baseArr.push("_mission");
			base.__hx_getFields(baseArr);
		}
		
	}
}
