/*
 * Opens a support URL by taking it from SupportPageUtils and handing it to IOpenUrlLogic. There
 * are two variants: the plain support page and the one from get_supportPageWithOpenTikectUrl. The
 * injecting constructor stores both collaborators through a static helper, and the EmptyObject
 * constructor leaves them unset. The remaining overrides give the haxe runtime name-based access.
 * Field reads and writes and method calls are dispatched on the hash argument, and any hash not
 * listed falls through to HxObject.
 */
using System;

namespace lorvinor.logic {
    public class SupportPageLogic : global::haxe.lang.HxObject, hxautofac.IInjectable {
        /// <summary>
        /// Leaves both collaborators unset, so they must be assigned, for example through
        /// __hx_setField, before either open method is called.
        /// </summary>
        public SupportPageLogic(global::haxe.lang.EmptyObject empty) {
        }
        
        /// <summary>
        /// Delegates to the static helper, which takes the instance explicitly and does the field
        /// assignments.
        /// </summary>
        public SupportPageLogic(lorvinor.controllers.openurl.IOpenUrlLogic @openUrlLogic, lorvinor.utils.SupportPageUtils @supportPageUtils) {
            global::lorvinor.logic.SupportPageLogic.__hx_ctor_pf_logic_SupportPageLogic(this, @openUrlLogic, @supportPageUtils);
        }
        
        public static void __hx_ctor_pf_logic_SupportPageLogic(global::lorvinor.logic.SupportPageLogic __hx_this, lorvinor.controllers.openurl.IOpenUrlLogic @openUrlLogic, lorvinor.utils.SupportPageUtils @supportPageUtils) {
            __hx_this._openUrlLogic = @openUrlLogic;
            __hx_this._supportPageUtils = @supportPageUtils;
        }
        
        
        public lorvinor.controllers.openurl.IOpenUrlLogic _openUrlLogic;
        
        public lorvinor.utils.SupportPageUtils _supportPageUtils;
        
        /// <summary>
        /// Reads the URL at each call rather than caching it, so every call uses whatever
        /// SupportPageUtils returns at that moment.
        /// </summary>
        public virtual void openSupportPage() {
            this._openUrlLogic.openUrl(this._supportPageUtils.get_supportPageUrl());
        }
        
        
        public virtual void openSupportPageWithTicket() {
            this._openUrlLogic.openUrl(this._supportPageUtils.get_supportPageWithOpenTikectUrl());
        }
        
        
        /// <summary>
        /// Writes _supportPageUtils or _openUrlLogic when the hash is the one paired with that
        /// field, casting the value to the field's type, and returns the value. Any other hash is
        /// passed to the base class.
        /// </summary>
        public override object __hx_setField(string field, int hash, object @value, bool handleProperties) {
            unchecked {
                switch (hash) {
                    case 1404815794:
                    {
                        this._supportPageUtils = ((lorvinor.utils.SupportPageUtils) (@value) );
                        return ((object) (@value) );
                    }
                    
                    case 64321592:
                    {
                        this._openUrlLogic = ((lorvinor.controllers.openurl.IOpenUrlLogic) (@value) );
                        return ((object) (@value) );
                    }
                    
                    default:
                    {
                        return base.__hx_setField(field, hash, @value, handleProperties);
                    }
                    
                }
                
            }
        }
        
        
        /// <summary>
        /// Returns the two fields directly, and returns the two methods as closures bound to this
        /// instance so callers can invoke them later. Unknown hashes go to the base class.
        /// </summary>
        public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
            unchecked {
                switch (hash) {
                    case 1647841062:
                    {
                        return new global::haxe.lang.Closure(this, global::haxe.lang.Runtime.toString("openSupportPageWithTicket"), hash);
                    }
                    
                    case 538622548:
                    {
                        return new global::haxe.lang.Closure(this, global::haxe.lang.Runtime.toString("openSupportPage"), hash);
                    }
                    
                    case 1404815794:
                    {
                        return this._supportPageUtils;
                    }
                    
                    case 64321592:
                    {
                        return this._openUrlLogic;
                    }
                    
                    default:
                    {
                        return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
                    }
                    
                }
                
            }
        }
        
        
        /// <summary>
        /// Both methods take no arguments, so dynargs is not used for them. After either method
        /// runs, the switch breaks and the call returns null.
        /// </summary>
        public override object __hx_invokeField(string field, int hash, global::Array dynargs) {
            unchecked {
                switch (hash) {
                    case 538622548:
                    {
                        this.openSupportPage();
                        break;
                    }
                    
                    
                    case 1647841062:
                    {
                        this.openSupportPageWithTicket();
                        break;
                    }
                    
                    
                    default:
                    {
                        return base.__hx_invokeField(field, hash, dynargs);
                    }
                    
                }
                
                return null;
            }
        }
        
        
        /// <summary>
        /// Adds the two field names but not the methods, then lets the base class append its own
        /// names.
        /// </summary>
        public override void __hx_getFields(global::Array<object> baseArr) {
            baseArr.push("_supportPageUtils");
            baseArr.push("_openUrlLogic");
            {
                base.__hx_getFields(baseArr);
            }
            
        }
        
        
    }
}
