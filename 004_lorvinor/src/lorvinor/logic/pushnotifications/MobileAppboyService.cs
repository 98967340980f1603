/*
 * Wraps an IBraze client for push and local notifications, user profile fields and analytics
 * events, and avoids resending unchanged user attributes. It does this by caching each sent value
 * in IStorage under a key prefixed with APP_BOY_KEY_PREFIX. The constructor builds the
 * notificationTokenUpdated signal and hooks onNotificationTokenChanged to the client, so token
 * changes reach listeners. The name and image setters and the setCustomAttributes* methods share
 * one path. hasAttributeChanged, applied to maps through getChangedKeys and getChangedAttributes,
 * compares each value with storage. The client then receives only the changed values, and
 * saveAttribute records them. The remaining methods forward straight to the client.
 */
using System;
using System.Collections.Generic;
using haxe.ds;
using haxe.lang;
using hxautofac;
using momo.signals;
using lorvinor.logic.keyboard;
using lorvinor.storage;
using Poker.Mobile.Infra.PushNotifications;

namespace lorvinor.logic.pushnotifications {
    public class MobileAppboyService : HxObject, IInjectable, IAppboyService {

        /// <summary>
        /// Does nothing: the signal, the client hookup and both dependencies stay unset.
        /// </summary>
        public MobileAppboyService(EmptyObject empty) {
        }
        public MobileAppboyService(IStorage storage, IBraze braze) {
            __hx_ctor_pf_logic_pushnotifications_MobileAppboyService(this, storage, braze);
        }

        public static void __hx_ctor_pf_logic_pushnotifications_MobileAppboyService(MobileAppboyService __hx_this, IStorage storage, IBraze braze) {
            // The signal is created before the handler is attached below, so a token callback from
            // the client always has a signal to emit on.
            __hx_this.notificationTokenUpdated = global::momo.signals._Signal1.Signal1_Impl_._new<object>();
            __hx_this._logic = braze;
            // Runtime.setField assigns the client's NotificationTokenChanged member reflectively,
            // by name and hash, to a delegate bound to this instance.
            global::haxe.lang.Runtime.setField(__hx_this._logic, "NotificationTokenChanged", 1965361830, new System.Action<string>(__hx_this.onNotificationTokenChanged));
            __hx_this._storage = storage;
        }

        public IBraze _logic;
        public SignalBase1<object> notificationTokenUpdated;
        /// <summary>
        /// Holds the last value saved for each attribute, under keys built by toAppboyStorageKey.
        /// </summary>
        public IStorage _storage;
        /// <summary>
        /// Prefix put in front of every attribute name to form its storage key.
        /// </summary>
        public static string APP_BOY_KEY_PREFIX = "appboy_";
        public static string RESERVED_ATTRIBUTE_USER_FIRST_NAME = "user_first_name";
        public static string RESERVED_ATTRIBUTE_USER_LAST_NAME = "user_last_name";
        public static string RESERVED_ATTRIBUTE_USER_IMAGE_URL = "user_image_url";

        public virtual string get_notificationToken() {
            // Read reflectively from the client on each call and converted with Runtime.toString;
            // no copy is kept here.
            return global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(this._logic, "NotificationToken", 1228261358, true));
        }


        public virtual bool get_playNotificationSound() {
            return global::haxe.lang.Runtime.toBool(global::haxe.lang.Runtime.getField(this._logic, "PlayNotificationSound", 151839024, true));
        }


        public virtual bool set_playNotificationSound(bool value) {
            // Writes the client's PlayNotificationSound reflectively and returns what
            // Runtime.setField hands back, converted to bool, instead of re-reading the client.
            return global::haxe.lang.Runtime.toBool(global::haxe.lang.Runtime.setField(this._logic, "PlayNotificationSound", 151839024, value));
        }


        public virtual void requestPushNotifications() {
            this._logic.SetupPushNotifications();
        }


        public virtual void createLocalNotification(int notificationId, string message, int timeOffsetMillis) {
            this._logic.CreateLocalNotification(notificationId, message, timeOffsetMillis);
        }


        public virtual void removeAllLocalNotifications() {
            this._logic.RemoveAllLocalNotifications();
        }


        public virtual void setUserId(string userId) {
            // Unlike the name and image setters, the id is forwarded on every call with no storage
            // check.
            this._logic.SetUserId(userId);
        }


        public virtual void setUserFirstName(string firstName) {
            // Example: the first call with "Ann" finds no stored entry and sends and saves it; a
            // second "Ann" matches storage and does nothing; "Anna" then differs and is sent
            // again.
            bool changed = this.hasAttributeChanged(global::lorvinor.logic.pushnotifications.MobileAppboyService.RESERVED_ATTRIBUTE_USER_FIRST_NAME, firstName);
            if (changed) {
                // The client is called before storage is updated, so if the call throws, nothing
                // is saved and the next call tries again.
                this._logic.SetUserFirstName(firstName);
                this.saveAttribute(global::lorvinor.logic.pushnotifications.MobileAppboyService.RESERVED_ATTRIBUTE_USER_FIRST_NAME, firstName);
            }

        }


        public virtual void setUserLastName(string lastName) {
            // Same compare, send, then save sequence as setUserFirstName, under the last-name key.
            bool changed = this.hasAttributeChanged(global::lorvinor.logic.pushnotifications.MobileAppboyService.RESERVED_ATTRIBUTE_USER_LAST_NAME, lastName);
            if (changed) {
                this._logic.SetUserLastName(lastName);
                this.saveAttribute(global::lorvinor.logic.pushnotifications.MobileAppboyService.RESERVED_ATTRIBUTE_USER_LAST_NAME, lastName);
            }

        }


        public virtual void setUserImageUrl(string avatarImageUrl) {
            // Same compare, send, then save sequence, under the image-URL key.
            bool changed = this.hasAttributeChanged(global::lorvinor.logic.pushnotifications.MobileAppboyService.RESERVED_ATTRIBUTE_USER_IMAGE_URL, avatarImageUrl);
            if (changed) {
                this._logic.SetUserImageUrl(avatarImageUrl);
                this.saveAttribute(global::lorvinor.logic.pushnotifications.MobileAppboyService.RESERVED_ATTRIBUTE_USER_IMAGE_URL, avatarImageUrl);
            }

        }


        public virtual void setCustomAttributesString(StringMap<object> attributesMap) {
            // Only keys whose value differs from storage survive; unchanged keys are dropped
            // before anything is sent.
            StringMap<object> map = this.getChangedAttributes<object>(attributesMap);
            Dictionary<string, string> attributes = null;
            if (map != null) {
                attributes = new Dictionary<string, string>();
                global::haxe.ds._StringMap.StringMapKeyIterator<object> it = new global::haxe.ds._StringMap.StringMapKeyIterator<object>(map);
                while (it.hasNext()) {
                    string key = it.next();
                    // Null keys are skipped because Dictionary.Add throws ArgumentNullException on
                    // a null key.
                    if (key != null) {
                        // Each value is converted to text with Runtime.toString, since this
                        // dictionary holds strings.
                        attributes.Add(key, global::haxe.lang.Runtime.toString(map.@get(key).toDynamic()));
                    }

                }

            }

            // When no key changed, the map is empty and the client still receives an empty
            // dictionary.
            this._logic.SendUserStringAttributes(attributes);
            // Saving after the send records the new values, so passing the same map again filters
            // every key out.
            this.saveAttributes<object>(map);
        }


        public virtual void setCustomAttributesInt(StringMap<int> attributesMap) {
            StringMap<int> map = this.getChangedAttributes<int>(attributesMap);
            Dictionary<string, int> attributes = null;
            if (map != null) {
                attributes = new Dictionary<string, int>();
                global::haxe.ds._StringMap.StringMapKeyIterator<int> it = new global::haxe.ds._StringMap.StringMapKeyIterator<int>(map);
                while (it.hasNext()) {
                    string key = it.next();
                    if (key != null) {
                        // .value unwraps the Null<int>; every key came from the map itself, so a
                        // value is present.
                        attributes.Add(key, map.@get(key).value);
                    }

                }

            }

            this._logic.SendUserIntAttributes(attributes);
            this.saveAttributes<int>(map);
        }


        public virtual void setCustomAttributesFloat(StringMap<double> attributesMap) {
            // Same filter, send and save sequence as the string version, with values compared and
            // saved through the float path of hasAttributeChanged and saveAttribute.
            StringMap<double> map = this.getChangedAttributes<double>(attributesMap);
            Dictionary<string, double> attributes = null;
            if (map != null) {
                attributes = new Dictionary<string, double>();
                global::haxe.ds._StringMap.StringMapKeyIterator<double> it = new global::haxe.ds._StringMap.StringMapKeyIterator<double>(map);
                while (it.hasNext()) {
                    string key = it.next();
                    if (key != null) {
                        attributes.Add(key, map.@get(key).value);
                    }

                }

            }

            // The client gets only the changed doubles; an empty map still yields an empty
            // dictionary.
            this._logic.SendUserDoubleAttributes(attributes);
            this.saveAttributes<double>(map);
        }


        public virtual void sendCustomEvent(string eventName) {
            this._logic.SendCustomEvent(eventName);
        }


        /// <summary>
        /// No change filtering: every call is forwarded, and a null propertiesMap reaches the
        /// client as a null dictionary.
        /// </summary>
        public virtual void sendCustomEventWithProperties(string eventName, StringMap<object> propertiesMap) {
            Dictionary<string, string> properties = null;
            if (propertiesMap != null) {
                properties = new Dictionary<string, string>();
                global::haxe.ds._StringMap.StringMapKeyIterator<object> it = new global::haxe.ds._StringMap.StringMapKeyIterator<object>(propertiesMap);
                while (it.hasNext()) {
                    string key = it.next();
                    if (key != null) {
                        properties.Add(key, global::haxe.lang.Runtime.toString(propertiesMap.@get(key).toDynamic()));
                    }

                }

            }

            this._logic.SendCustomEventWithProperties(eventName, properties);
        }


        public virtual void sendPurchaseEvent(string productId, string currency, double price) {
            this._logic.SendPurchaseEvent(productId, currency, price);
        }


        /// <summary>
        /// Invoked by the client through the delegate set in the constructor; passes the new token
        /// to every listener on notificationTokenUpdated.
        /// </summary>
        public virtual void onNotificationTokenChanged(string newToken) {
            this.notificationTokenUpdated.emit(newToken);
        }


        /// <summary>
        /// Builds a new map instead of altering attributesMap. Example: {a:1, b:2} with 1 already
        /// stored for a yields {b:2}.
        /// </summary>
        public virtual StringMap<T> getChangedAttributes<T>(StringMap<T> attributesMap) {
            StringMap<T> map = (StringMap<T>) (new StringMap<T>());
            int i = 0;
            Array<object> keys = this.getChangedKeys<T>(attributesMap);
            while (i < keys.length) {
                string key = global::haxe.lang.Runtime.toString(keys[i]);
                i = (i + 1);
                // Each key came from attributesMap, so @get finds a value to copy.
                map.@set(key, attributesMap.@get(key).value);
            }

            return map;
        }


        /// <summary>
        /// Collects every key into an Array, then filters it with a function object that calls
        /// hasAttributeChanged for each key and its value.
        /// </summary>
        public virtual Array<object> getChangedKeys<T>(StringMap<T> attributesMap) {
            // The filter function object needs this instance, so it is passed in as self.
            MobileAppboyService self = this;
            Array<object> keys = new global::Array<object>(new object[]{});
            global::haxe.ds._StringMap.StringMapKeyIterator<T> it = (global::haxe.ds._StringMap.StringMapKeyIterator<T>) (new global::haxe.ds._StringMap.StringMapKeyIterator<T>(attributesMap));
            while (it.hasNext()) {
                string key = it.next();
                keys.push(key);
            }

            // filter returns a new array holding only the changed keys, in iteration order.
            return keys.filter(new global::lorvinor.logic.pushnotifications.MobileAppboyService_getChangedKeys_116__Fun<T>(attributesMap, self));
        }


        public virtual bool hasAttributeChanged(string key, object value) {
            string storageKey = this.toAppboyStorageKey(key);
            // Nothing saved under this key means the value counts as changed.
            if (! (this._storage.has(storageKey, null))) {
                return true;
            }

            // Strings are compared with Runtime.eq against the stored string.
            if ((value is string)) {
                return ! (global::haxe.lang.Runtime.eq(this._storage.getString(storageKey), value));
            }
            else {
                // Values that Runtime.isInt accepts are compared with the stored int.
                if ((((value is int) || (value is uint)) || (global::haxe.lang.Runtime.isInt(value)))) {
                    return ! (global::haxe.lang.Runtime.eq(this._storage.getInt(storageKey, default(global::haxe.lang.Null<int>)), value));
                }
                else {
                    // The int and uint checks repeat the branch above, so this branch in practice
                    // handles doubles, compared with CsMath.floatEquals against the stored float.
                    if ((((value is double) || (value is int)) || (value is uint))) {
                        return ! (global::momo.cs.CsMath.floatEquals(this._storage.getFloat(storageKey, default(global::haxe.lang.Null<double>)), global::haxe.lang.Runtime.toDouble(value), default(global::haxe.lang.Null<double>)));
                    }
                }
            }

            // A value that passes none of the type checks counts as changed; saveAttribute stores
            // nothing for it either, so such a value is sent on every call.
            return true;
        }


        /// <summary>
        /// Saves each entry in turn; values are boxed with toDynamic so saveAttribute can choose
        /// the storage type.
        /// </summary>
        public virtual void saveAttributes<T>(StringMap<T> attributesMap) {
            global::haxe.ds._StringMap.StringMapKeyIterator<T> it = (global::haxe.ds._StringMap.StringMapKeyIterator<T>) (new global::haxe.ds._StringMap.StringMapKeyIterator<T>(attributesMap));
            while (it.hasNext()) {
                string key = it.next();
                this.saveAttribute(key, attributesMap.@get(key).toDynamic());
            }

        }


        /// <summary>
        /// Runs the type checks in the same order as hasAttributeChanged, so a value is written
        /// with the setter whose getter later reads it back.
        /// </summary>
        public virtual void saveAttribute(string key, object value) {
            string storageKey = this.toAppboyStorageKey(key);
            if ((value is string)) {
                this._storage.setString(storageKey, global::haxe.lang.Runtime.toString(value));
            }
            else {
                if ((((value is int) || (value is uint)) || (global::haxe.lang.Runtime.isInt(value)))) {
                    this._storage.setInt(storageKey, global::haxe.lang.Runtime.toInt(value));
                }
                else {
                    if ((((value is double) || (value is int)) || (value is uint))) {
                        this._storage.setFloat(storageKey, global::haxe.lang.Runtime.toDouble(value));
                    }
                }
            }

        }


        /// <summary>
        /// Example: "user_first_name" becomes "appboy_user_first_name". Custom attribute keys get
        /// the same prefix, so a custom key named "user_first_name" shares the reserved first-name
        /// entry.
        /// </summary>
        public virtual string toAppboyStorageKey(string key) {
            return global::haxe.lang.Runtime.concat(MobileAppboyService.APP_BOY_KEY_PREFIX, key);
        }


        /// <summary>
        /// Dispatch is by the hash passed in; the field string is used only when falling through to
        /// the base class.
        /// </summary>
        public override object __hx_setField(string field, int hash, object value, bool handleProperties) {
            switch (hash) {
                case 2120300732: {
                    this._storage = (IStorage)value;
                    return value;
                }

                case 1304698829: {
                    this.notificationTokenUpdated = (SignalBase1<object>)SignalBase1<object>.__hx_cast<object>((global::momo.signals.SignalBase1)value);
                    return value;
                }

                // playNotificationSound has no backing field: writing it goes through
                // set_playNotificationSound to the client, and the assigned value, not the
                // setter's result, is returned.
                case 1048162640: {
                    this.set_playNotificationSound(global::haxe.lang.Runtime.toBool(value));
                    return value;
                }

                case 1960517791: {
                    this._logic = (IBraze)value;
                    return value;
                }

                default: {
                    return base.__hx_setField(field, hash, value, handleProperties);
                }

            }
        }


        /// <summary>
        /// Method names yield Closures bound to this instance and data fields return their values.
        /// playNotificationSound and notificationToken are computed by their getters on every read.
        /// </summary>
        public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
            switch (hash) {
                case 1103936682: {
                    return new global::haxe.lang.Closure(this, "toAppboyStorageKey", 1103936682);
                }

                case 531297567: {
                    return new global::haxe.lang.Closure(this, "saveAttribute", 531297567);
                }

                case 367756916: {
                    return new global::haxe.lang.Closure(this, "saveAttributes", 367756916);
                }

                case 592434098: {
                    return new global::haxe.lang.Closure(this, "hasAttributeChanged", 592434098);
                }

                case 1613274130: {
                    return new global::haxe.lang.Closure(this, "getChangedKeys", 1613274130);
                }

                case 924765557: {
                    return new global::haxe.lang.Closure(this, "getChangedAttributes", 924765557);
                }

                case 1247842501: {
                    return new global::haxe.lang.Closure(this, "onNotificationTokenChanged", 1247842501);
                }

                case 153689649: {
                    return new global::haxe.lang.Closure(this, "sendPurchaseEvent", 153689649);
                }

                case 2007452602: {
                    return new global::haxe.lang.Closure(this, "sendCustomEventWithProperties", 2007452602);
                }

                case 1377513025: {
                    return new global::haxe.lang.Closure(this, "sendCustomEvent", 1377513025);
                }

                case 347125138: {
                    return new global::haxe.lang.Closure(this, "setCustomAttributesFloat", 347125138);
                }

                case 1091236709: {
                    return new global::haxe.lang.Closure(this, "setCustomAttributesInt", 1091236709);
                }

                case 1439182875: {
                    return new global::haxe.lang.Closure(this, "setCustomAttributesString", 1439182875);
                }

                case 971797249: {
                    return new global::haxe.lang.Closure(this, "setUserImageUrl", 971797249);
                }

                case 301559790: {
                    return new global::haxe.lang.Closure(this, "setUserLastName", 301559790);
                }

                case 1155838414: {
                    return new global::haxe.lang.Closure(this, "setUserFirstName", 1155838414);
                }

                case 563523656: {
                    return new global::haxe.lang.Closure(this, "setUserId", 563523656);
                }

                case 403416410: {
                    return new global::haxe.lang.Closure(this, "removeAllLocalNotifications", 403416410);
                }

                case 523157082: {
                    return new global::haxe.lang.Closure(this, "createLocalNotification", 523157082);
                }

                case 252406943: {
                    return new global::haxe.lang.Closure(this, "requestPushNotifications", 252406943);
                }

                case 2120300732: {
                    return this._storage;
                }

                case 1304698829: {
                    return this.notificationTokenUpdated;
                }

                case 818818995: {
                    return new global::haxe.lang.Closure(this, "set_playNotificationSound", 818818995);
                }

                case 1148677031: {
                    return new global::haxe.lang.Closure(this, "get_playNotificationSound", 1148677031);
                }

                case 1048162640: {
                    return this.get_playNotificationSound();
                }

                case 643697381: {
                    return new global::haxe.lang.Closure(this, "get_notificationToken", 643697381);
                }

                case 665847822: {
                    return this.get_notificationToken();
                }

                case 1960517791: {
                    return this._logic;
                }

                default: {
                    return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
                }

            }
        }


        /// <summary>
        /// Arguments arrive untyped in dynargs and are converted per parameter. Void methods break
        /// out of the switch and return null; other methods return their result.
        /// </summary>
        public override object __hx_invokeField(string field, int hash, global::Array dynargs) {
            switch (hash) {
                case 1103936682: {
                    return this.toAppboyStorageKey(global::haxe.lang.Runtime.toString(dynargs[0]));
                }

                case 531297567: {
                    this.saveAttribute(global::haxe.lang.Runtime.toString(dynargs[0]), dynargs[1]);
                    break;
                }

                case 367756916: {
                    // Generic methods reached this way run with T as object, so their values are
                    // handled as boxed objects.
                    this.saveAttributes<object>((StringMap<object>)StringMap<object>.__hx_cast<object>((global::haxe.ds.StringMap)dynargs[0]));
                    break;
                }

                case 592434098: {
                    return this.hasAttributeChanged(global::haxe.lang.Runtime.toString(dynargs[0]), dynargs[1]);
                }

                case 1613274130: {
                    return this.getChangedKeys<object>((StringMap<object>)StringMap<object>.__hx_cast<object>((global::haxe.ds.StringMap)dynargs[0]));
                }

                case 924765557: {
                    return this.getChangedAttributes<object>((StringMap<object>)StringMap<object>.__hx_cast<object>((global::haxe.ds.StringMap)dynargs[0]));
                }

                case 1247842501: {
                    this.onNotificationTokenChanged(global::haxe.lang.Runtime.toString(dynargs[0]));
                    break;
                }

                case 153689649: {
                    this.sendPurchaseEvent(global::haxe.lang.Runtime.toString(dynargs[0]), global::haxe.lang.Runtime.toString(dynargs[1]), global::haxe.lang.Runtime.toDouble(dynargs[2]));
                    break;
                }

                case 2007452602: {
                    this.sendCustomEventWithProperties(global::haxe.lang.Runtime.toString(dynargs[0]), (StringMap<object>)StringMap<object>.__hx_cast<object>((global::haxe.ds.StringMap)dynargs[1]));
                    break;
                }

                case 1377513025: {
                    this.sendCustomEvent(global::haxe.lang.Runtime.toString(dynargs[0]));
                    break;
                }

                case 347125138: {
                    // Unlike the generic methods, the float and int attribute setters recast the
                    // incoming map to their typed StringMap.
                    this.setCustomAttributesFloat((StringMap<double>)StringMap<object>.__hx_cast<double>((global::haxe.ds.StringMap)dynargs[0]));
                    break;
                }

                case 1091236709: {
                    this.setCustomAttributesInt((StringMap<int>)StringMap<object>.__hx_cast<int>((global::haxe.ds.StringMap)dynargs[0]));
                    break;
                }

                case 1439182875: {
                    this.setCustomAttributesString((StringMap<object>)StringMap<object>.__hx_cast<object>((global::haxe.ds.StringMap)dynargs[0]));
                    break;
                }

                case 971797249: {
                    this.setUserImageUrl(global::haxe.lang.Runtime.toString(dynargs[0]));
                    break;
                }

                case 301559790: {
                    this.setUserLastName(global::haxe.lang.Runtime.toString(dynargs[0]));
                    break;
                }

                case 1155838414: {
                    this.setUserFirstName(global::haxe.lang.Runtime.toString(dynargs[0]));
                    break;
                }

                case 563523656: {
                    this.setUserId(global::haxe.lang.Runtime.toString(dynargs[0]));
                    break;
                }

                case 403416410: {
                    this.removeAllLocalNotifications();
                    break;
                }

                case 523157082: {
                    this.createLocalNotification(global::haxe.lang.Runtime.toInt(dynargs[0]), global::haxe.lang.Runtime.toString(dynargs[1]), global::haxe.lang.Runtime.toInt(dynargs[2]));
                    break;
                }

                case 252406943: {
                    this.requestPushNotifications();
                    break;
                }

                case 818818995: {
                    return this.set_playNotificationSound(global::haxe.lang.Runtime.toBool(dynargs[0]));
                }

                case 1148677031: {
                    return this.get_playNotificationSound();
                }

                case 643697381: {
                    return this.get_notificationToken();
                }

                default: {
                    return base.__hx_invokeField(field, hash, dynargs);
                }

            }

            // Reached only by the void-method cases that break.
            return null;
        }


        public override void __hx_getFields(global::Array<object> baseArr) {
            baseArr.push("_storage");
            baseArr.push("notificationTokenUpdated");
            // playNotificationSound and notificationToken are listed alongside real fields
            // although their values live on the client.
            baseArr.push("playNotificationSound");
            baseArr.push("notificationToken");
            baseArr.push("_logic");
            {
                base.__hx_getFields(baseArr);
            }
        }

    }
}

namespace lorvinor.logic.pushnotifications {
    /// <summary>
    /// Filter predicate for getChangedKeys: it keeps a key when hasAttributeChanged reports that
    /// its value in attributesMap differs from storage.
    /// </summary>
    public class MobileAppboyService_getChangedKeys_116__Fun<T> : Function {
        public MobileAppboyService_getChangedKeys_116__Fun(StringMap<T> attributesMap, MobileAppboyService _gthis) : base(1, 0) {
            this.attributesMap = attributesMap;
            this._gthis = _gthis;
        }
        public StringMap<T> attributesMap;
        public MobileAppboyService _gthis;
        public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
            // The argument may arrive in either slot; when the object slot is undefined, the key
            // is taken from the numeric slot and converted with Runtime.toString.
            string key = ( (__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? global::haxe.lang.Runtime.toString(__fn_float1) : global::haxe.lang.Runtime.toString(__fn_dyn1) );
            // toDynamic boxes the map's value so hasAttributeChanged can branch on its runtime
            // type.
            return this._gthis.hasAttributeChanged(key, this.attributesMap.@get(key).toDynamic());
        }

    }
}
