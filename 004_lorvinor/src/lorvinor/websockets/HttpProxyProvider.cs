/*
 * Supplies proxy details to the native WebSocket code from the shared NetworkSettings instance.
 * The settings are read again on every call, so each call sees the current proxy configuration.
 * The override methods let dynamic code find GetProxyInfo by its name hash and invoke it.
 */
using System;

namespace lorvinor.websockets {
    public class HttpProxyProvider : global::haxe.lang.HxObject, global::hxautofac.IInjectable, global::WebSockets.IHttpProxyProvider {
        public HttpProxyProvider(global::haxe.lang.EmptyObject empty) {
        }
        
        
        public HttpProxyProvider() {
            global::lorvinor.websockets.HttpProxyProvider.__hx_ctor_pf_websockets_HttpProxyProvider(this);
        }
        
        
        public static void __hx_ctor_pf_websockets_HttpProxyProvider(global::lorvinor.websockets.HttpProxyProvider __hx_this) {
        }
        
        
        /// <summary>
        /// Returns default(ProxyInfo) when HasProxy is false; otherwise returns the configured host
        /// and port.
        /// </summary>
        public virtual global::WebSockets.ProxyInfo GetProxyInfo(global::System.Uri destination) {
            global::Poker.Mobile.Infra.Networking.ProxySettings proxySettings = global::Poker.Mobile.Infra.Networking.NetworkSettings.Instance.ProxySettings;
            if (!proxySettings.HasProxy) {
                return default(global::WebSockets.ProxyInfo);
            }
             else {
                return new global::WebSockets.ProxyInfo(proxySettings.Host, proxySettings.Port);
            }
        }
        
        
        /// <summary>
        /// Answers only the GetProxyInfo hash, with a Closure bound to this instance; every other
        /// name goes to the base class.
        /// </summary>
        public override object __hx_getField(string @field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
            unchecked {
                #pragma warning disable 162
                if (((int) (hash) ) == 2016414374) {
                    return new global::haxe.lang.Closure(this, "GetProxyInfo", 2016414374);
                }
                
                #pragma warning restore 162
            }
            
            return base.__hx_getField(@field, hash, throwErrors, isCheck, handleProperties);
        }
        
        
        /// <summary>
        /// The single dynamic argument is cast directly to System.Uri, so a caller must pass a
        /// native Uri.
        /// </summary>
        public override object __hx_invokeField(string @field, int hash, global::Array dynargs) {
            unchecked {
                #pragma warning disable 162
                if (((int) (hash) ) == 2016414374) {
                    return this.GetProxyInfo(((global::System.Uri) (dynargs[0]) ));
                }
                
                #pragma warning restore 162
            }
            
            return base.__hx_invokeField(@field, hash, dynargs);
        }
        
    }
}
