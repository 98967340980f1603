/*
 * Holds fixed lookup tables, filled in the constructor, that turn server popup type ids and in-app
 * action ids (both strings) into the names under which ServerPopupModule registers their
 * controllers. The tables also record which popup types defer saving and which actions start a
 * payment flow. Callers should check hasMapping or hasInAppActionMapping before asking for a name,
 * because getName and getInAppName do no existence check of their own.
 */
using System;
using haxe.ds;
using hxautofac;
using haxe.lang;

namespace lorvinor.serverpopup
{
	public class ServerPopupMapping : object, hxautofac.IInjectable
	{
		public ServerPopupMapping()
		{
			unchecked
			{
				// Popup names must match the Named keys in ServerPopupModule character for
				// character; for example "18" maps to INVITE_FRIENDS_POPUP_NAME, which resolves to
				// InviteFriendsServerController.
				this._idToNameMap = new StringMap<object>();
				this._idToNameMap.@set("14", "DELAYED_PURCHASE_COMPLETE");
				this._idToNameMap.@set("11", "LEVEL_UP_POPUP");
				this._idToNameMap.@set("16", "MY_NAME_POPUP");
				this._idToNameMap.@set("18", "INVITE_FRIENDS_POPUP_NAME");
				this._idToNameMap.@set("17", "CLAIM_REWARD_POPUP_NAME");
				this._idToNameMap.@set("29", "VIDEO_IN_APP_POPUP_NAME");
				this._idToNameMap.@set("103", "PGP_COUPON_POPUP_NAME");
				this._idToNameMap.@set("19", "RATE_US_POPUP_POPUP_NAME");
				this._idToNameMap.@set("20", "RATE_US_CLAIM_REWARD_POPUP_NAME");
				this._idToNameMap.@set("11Type", "IN_APP_POPUP");
				this._idToNameMap.@set("27", "IN_APP_POPUP_NEW");
				// Only false entries are stored here, so a type is saved immediately unless it is
				// one of these three keys.
				this._idToImmediatlyConsumptionMap = new StringMap<bool>();
				this._idToImmediatlyConsumptionMap.@set("11Type", false);
				this._idToImmediatlyConsumptionMap.@set("17", false);
				this._idToImmediatlyConsumptionMap.@set("19", false);
				// Action names are the Named keys of the InAppActionController registrations; "3"
				// gives "Payment page", which resolves to PaymentPageInAppController.
				this._idToActionNameMap = new StringMap<object>();
				this._idToActionNameMap.@set("3", "Payment page");
				this._idToActionNameMap.@set("7", "Invite friends");
				this._idToActionNameMap.@set("5", "Play now");
				this._idToActionNameMap.@set("12", "Open URL");
				this._idToActionNameMap.@set("8", "Like out Facebook page");
				this._idToActionNameMap.@set("22", "Open Playoff Page");
				this._idToActionNameMap.@set("2", "Purchase item");
				this._idToActionNameMap.@set("9", "Rate us");
				this._idToActionNameMap.@set("15", "Mega bonus");
				this._idToActionNameMap.@set("17", "Join Table");
				this._idToActionNameMap.@set("16", "Open Social Center");
				this._idToActionNameMap.@set("18", "Claim Special Action");
				this._idToActionNameMap.@set("19", "Immediate invite friends");
				this._idToActionNameMap.@set("20", "Ensure balance and Claim Special Action");
				this._idToActionNameMap.@set("21", "Purchase product and Claim Special Action");
				this._isPaymentFlowInAppIds = new Array<object>();
				this._isPaymentFlowInAppIds.push(("3" as object));
				this._isPaymentFlowInAppIds.push(("2" as object));
			}
		}
		
		//
		// Fields
		//
		public StringMap<object> _idToNameMap;
		
		public StringMap<bool> _idToImmediatlyConsumptionMap;
		
		public StringMap<object> _idToActionNameMap;
		
		public Array<object> _isPaymentFlowInAppIds;
		
		//
		// Methods
		//
		public virtual bool hasMapping(string type)
		{
			unchecked
			{
				return this._idToNameMap.exists(type);
			}
		}
		
		
		//
		// Methods
		//
		public virtual string getName(string type)
		{
			unchecked
			{
				return global::haxe.lang.Runtime.toString(this._idToNameMap.@get(type).toDynamic());
			}
		}
		
		
		//
		// Methods
		//
		public virtual bool isSaveImmediatly(string type)
		{
			unchecked
			{
				// Missing types default to true: "14" is absent and returns true, while "17" is
				// stored as false and returns false.
				return !(this._idToImmediatlyConsumptionMap.exists(type)) || this._idToImmediatlyConsumptionMap.@get(type).value;
			}
		}
		
		
		//
		// Methods
		//
		public virtual bool hasInAppActionMapping(string type)
		{
			unchecked
			{
				return this._idToActionNameMap.exists(type);
			}
		}
		
		
		//
		// Methods
		//
		public virtual string getInAppName(string type)
		{
			unchecked
			{
				return global::haxe.lang.Runtime.toString(this._idToActionNameMap.@get(type).toDynamic());
			}
		}
		
		
		//
		// Methods
		//
		public virtual bool isInAppPaymentFlow(string inAppActionId)
		{
			unchecked
			{
				// Only the ids "3" and "2" are in the list, so "3" returns true and "12" returns
				// false.
				return !(this._isPaymentFlowInAppIds.indexOf(inAppActionId, default(global::haxe.lang.Null<int>)) == -1);
			}
		}
		
		
		//
		// Methods
		//
		public virtual bool isLeagueEndPopupType(string type)
		{
			unchecked
			{
				return false;
			}
		}
		
		
		//
		// Methods
		//
		public virtual void setupLeagueEndPopup()
		{
			unchecked
			{
			}
		}
	}
}
