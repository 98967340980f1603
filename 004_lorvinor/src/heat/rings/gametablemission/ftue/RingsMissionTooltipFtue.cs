/*
 * Decides whether the expanded rings tooltip at the game table should open by itself, and records
 * that it was shown. needToShowFullProgressTooltip combines an A/B test value, which must equal 1,
 * with two seen-checks. One is a local storage key; the other is an A/B provider value read under
 * that same key, which counts as seen when it equals 1. fullTooltipWasShown claims a special
 * action and writes the local storage entry under USER_HAS_SEEN_RINGS_TOOLTIP_KEY, so later checks
 * on this device return false.
 */
using System;
using lorvinor.data.providers;
using lorvinor.storage;
using lorvinor.controllers;
namespace heat.rings.gametablemission.ftue{
	public class RingsMissionTooltipFtue : global::haxe.lang.HxObject, global::hxautofac.IInjectable {
		
		/// <summary>
		/// Both keys are set once, in the static constructor. The seen key is reused for the
		/// claimed action, the local storage entry and the provider lookup.
		/// </summary>
		static RingsMissionTooltipFtue() {
			global::heat.rings.gametablemission.ftue.RingsMissionTooltipFtue.AUTO_SHOW_RINGS_TOOLTIP_AB_TEST_KEY = "AutoShowRingsTooltipAtGameTable";
			global::heat.rings.gametablemission.ftue.RingsMissionTooltipFtue.USER_HAS_SEEN_RINGS_TOOLTIP_KEY = "UserHasSeenExpandedRingsTooltipAtGameTable";
		}
		
		
		public RingsMissionTooltipFtue(global::haxe.lang.EmptyObject empty) {
		}
		
		
		public RingsMissionTooltipFtue(global::lorvinor.data.providers.IAbTestProvider abTestProvider, global::lorvinor.storage.IStorage storage, global::lorvinor.controllers.IClaimSpecialActionService claimSpecialActionService) {
			global::heat.rings.gametablemission.ftue.RingsMissionTooltipFtue.__hx_ctor_heat_rings_gametablemission_ftue_RingsMissionTooltipFtue(this, abTestProvider, storage, claimSpecialActionService);
		}
		
		
		public static void __hx_ctor_heat_rings_gametablemission_ftue_RingsMissionTooltipFtue(global::heat.rings.gametablemission.ftue.RingsMissionTooltipFtue __hx_this, global::lorvinor.data.providers.IAbTestProvider abTestProvider, global::lorvinor.storage.IStorage storage, global::lorvinor.controllers.IClaimSpecialActionService claimSpecialActionService) {
			__hx_this._userHasSeenTooltip = false;
			__hx_this._abTestProvider = abTestProvider;
			__hx_this._storage = storage;
			__hx_this._claimSpecialActionService = claimSpecialActionService;
		}
		
		
		public static string AUTO_SHOW_RINGS_TOOLTIP_AB_TEST_KEY;
		
		public static string USER_HAS_SEEN_RINGS_TOOLTIP_KEY;
		
		public global::lorvinor.data.providers.IAbTestProvider _abTestProvider;
		
		public global::lorvinor.storage.IStorage _storage;
		
		public global::lorvinor.controllers.IClaimSpecialActionService _claimSpecialActionService;
		
		public bool _userHasSeenTooltip;
		
		/// <summary>
		/// Example: a test value of 1, a key absent from storage and an other-device value of 0
		/// give true &amp;&amp; !false = true. After fullTooltipWasShown the key is in storage and
		/// the result becomes false. Any test value other than 1 gives false without reading the
		/// seen state, because &amp;&amp; short-circuits.
		/// </summary>
		public virtual bool needToShowFullProgressTooltip() {
			return ( this.shouldUserSeeAutoShowingTooltip() && ( ! ( this.didUserSeeTooltip() ) ) );
		}
		
		
		public virtual void fullTooltipWasShown() {
			// Passes a default CancellationToken. The local save below runs right after this call,
			// without waiting on anything the call returns.
			this._claimSpecialActionService.claimSpecialAction(global::heat.rings.gametablemission.ftue.RingsMissionTooltipFtue.USER_HAS_SEEN_RINGS_TOOLTIP_KEY, default(global::hxasync.cancellation.CancellationToken));
			// Stores a boxed true. hasUserSeenTooltipOnCurrentDevice only asks has() for the key,
			// so the stored value itself is never compared.
			this._storage.save(global::heat.rings.gametablemission.ftue.RingsMissionTooltipFtue.USER_HAS_SEEN_RINGS_TOOLTIP_KEY, ((object) (true) ), default(global::lorvinor.storage.StorageMode));
		}
		
		
		/// <summary>
		/// Only exactly 1 enables auto-showing; 0, 2 or any other value disables it.
		/// </summary>
		public virtual bool shouldUserSeeAutoShowingTooltip() {
			return ( this.getAutoShowRinsTooltipTestValue() == 1 );
		}
		
		
		public virtual int getAutoShowRinsTooltipTestValue() {
			// The second argument is a default Null<int>, so no explicit fallback is passed here.
			// Whatever the provider returns for this key decides the outcome.
			return this._abTestProvider.getTestValue(global::heat.rings.gametablemission.ftue.RingsMissionTooltipFtue.AUTO_SHOW_RINGS_TOOLTIP_AB_TEST_KEY, default(global::haxe.lang.Null<int>));
		}
		
		
		public virtual bool didUserSeeTooltip() {
			// Local storage is checked first. The provider is queried only when the key is not
			// stored on this device.
			return ( this.hasUserSeenTooltipOnCurrentDevice() || ( this.hasUserSeenTooltipOnOtherDevice() == 1 ) );
		}
		
		
		public virtual bool hasUserSeenTooltipOnCurrentDevice() {
			return this._storage.has(global::heat.rings.gametablemission.ftue.RingsMissionTooltipFtue.USER_HAS_SEEN_RINGS_TOOLTIP_KEY, default(global::lorvinor.storage.StorageMode));
		}
		
		
		public virtual int hasUserSeenTooltipOnOtherDevice() {
			// Passes the seen key, not the A/B test key, as the test name. didUserSeeTooltip
			// treats a result of 1 as seen.
			return this._abTestProvider.getTestValue(global::heat.rings.gametablemission.ftue.RingsMissionTooltipFtue.USER_HAS_SEEN_RINGS_TOOLTIP_KEY, default(global::haxe.lang.Null<int>));
		}
		
		
		/// <summary>
		/// Dynamic setter: _userHasSeenTooltip goes through Runtime.toBool, and the other fields
		/// are cast to their interface types. Unmatched hashes fall back to the base class.
		/// </summary>
		public override object __hx_setField(string field, int hash, object value, bool handleProperties) {
			switch (hash) {
				case 1796210520:
				{
					this._userHasSeenTooltip = global::haxe.lang.Runtime.toBool(value);
					return value;
				}
				
				
				case 1501921411:
				{
					this._claimSpecialActionService = ((global::lorvinor.controllers.IClaimSpecialActionService) (value) );
					return value;
				}
				
				
				case 2120300732:
				{
					this._storage = ((global::lorvinor.storage.IStorage) (value) );
					return value;
				}
				
				
				case 521162435:
				{
					this._abTestProvider = ((global::lorvinor.data.providers.IAbTestProvider) (value) );
					return value;
				}
				
				
				default:
				{
					return base.__hx_setField(field, hash, value, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Method hashes yield a Closure bound to this instance, and field hashes yield the current
		/// field values.
		/// </summary>
		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
			switch (hash) {
				case 2100565156:
				{
					return new global::haxe.lang.Closure(this, "hasUserSeenTooltipOnOtherDevice", 2100565156);
				}
				
				
				case 1744159309:
				{
					return new global::haxe.lang.Closure(this, "hasUserSeenTooltipOnCurrentDevice", 1744159309);
				}
				
				
				case 856196474:
				{
					return new global::haxe.lang.Closure(this, "didUserSeeTooltip", 856196474);
				}
				
				
				case 912706554:
				{
					return new global::haxe.lang.Closure(this, "getAutoShowRinsTooltipTestValue", 912706554);
				}
				
				
				case 1877958338:
				{
					return new global::haxe.lang.Closure(this, "shouldUserSeeAutoShowingTooltip", 1877958338);
				}
				
				
				case 1108893244:
				{
					return new global::haxe.lang.Closure(this, "fullTooltipWasShown", 1108893244);
				}
				
				
				case 1591058329:
				{
					return new global::haxe.lang.Closure(this, "needToShowFullProgressTooltip", 1591058329);
				}
				
				
				case 1796210520:
				{
					return this._userHasSeenTooltip;
				}
				
				
				case 1501921411:
				{
					return this._claimSpecialActionService;
				}
				
				
				case 2120300732:
				{
					return this._storage;
				}
				
				
				case 521162435:
				{
					return this._abTestProvider;
				}
				
				
				default:
				{
					return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Bool and int results are returned boxed, while fullTooltipWasShown breaks and returns
		/// null. None of these methods take arguments, so dynargs is never read.
		/// </summary>
		public override object __hx_invokeField(string field, int hash, global::Array dynargs) {
			switch (hash) {
				case 2100565156:
				{
					return this.hasUserSeenTooltipOnOtherDevice();
				}
				
				
				case 1744159309:
				{
					return this.hasUserSeenTooltipOnCurrentDevice();
				}
				
				
				case 856196474:
				{
					return this.didUserSeeTooltip();
				}
				
				
				case 912706554:
				{
					return this.getAutoShowRinsTooltipTestValue();
				}
				
				
				case 1877958338:
				{
					return this.shouldUserSeeAutoShowingTooltip();
				}
				
				
				case 1108893244:
				{
					this.fullTooltipWasShown();
					break;
				}
				
				
				case 1591058329:
				{
					return this.needToShowFullProgressTooltip();
				}
				
				
				default:
				{
					return base.__hx_invokeField(field, hash, dynargs);
				}
				
			}
			
			return default(object);
		}
		
		
		/// <summary>
		/// Lists the four instance fields before the base class's fields; the static keys are not
		/// included.
		/// </summary>
		public override void __hx_getFields(global::Array<object> baseArr) {
			baseArr.push("_userHasSeenTooltip");
			baseArr.push("_claimSpecialActionService");
			baseArr.push("_storage");
			baseArr.push("_abTestProvider");
			base.__hx_getFields(baseArr);
		}
		
	}
}
