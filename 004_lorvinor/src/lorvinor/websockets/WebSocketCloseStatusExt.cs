/*
 * Converts an optional integer WebSocket close code to the native WebSocketCloseStatus enum. An
 * absent code gives a null result. The codes 1000 to 1003, 1005 to 1011 and 1015 map to their
 * standard RFC 6455 names. Any other code, such as 1004, 1012 or an application code like 4000,
 * throws an InvalidOperationException wrapped in HaxeException. The class holds no state; only the
 * static toNative does any work.
 */
using System;

namespace lorvinor.websockets {
    public class WebSocketCloseStatusExt : global::haxe.lang.HxObject {
        public WebSocketCloseStatusExt(global::haxe.lang.EmptyObject empty) {
        }
        
        
        public WebSocketCloseStatusExt() {
            global::lorvinor.websockets.WebSocketCloseStatusExt.__hx_ctor_pf_websockets_WebSocketCloseStatusExt(this);
        }
        
        
        public static void __hx_ctor_pf_websockets_WebSocketCloseStatusExt(global::lorvinor.websockets.WebSocketCloseStatusExt __hx_this) {
        }
        
        
        /// <summary>
        /// Example: 1008 returns PolicyViolation and 1000 returns NormalClosure, while 3000 throws.
        /// </summary>
        public static global::System.Nullable<global::WebSockets.WebSocketCloseStatus> toNative(global::haxe.lang.Null<int> status) {
            // An absent code returns early with a null Nullable, before the switch is reached.
            if (!status.hasValue) {
                return default(global::System.Nullable<global::WebSockets.WebSocketCloseStatus>);
            }
            
            // Every case that does not throw overwrites this value, so the default only gives the
            // variable a starting value.
            global::WebSockets.WebSocketCloseStatus csCloseValue = default(global::WebSockets.WebSocketCloseStatus);
            {
                if (!status.hasValue) {
                    #pragma warning disable 162
                    throw global::haxe.lang.HaxeException.wrap(new global::momo.cs.errors.InvalidOperationException("Unable to find correct type for WebSocketCloseStatus"));
                    
                    #pragma warning restore 162
                }
                
                #pragma warning disable 162
                switch (status.value) {
                    case 1000:
                    {
                        csCloseValue = global::WebSockets.WebSocketCloseStatus.NormalClosure;
                        break;
                    }
                    
                    
                    case 1001:
                    {
                        csCloseValue = global::WebSockets.WebSocketCloseStatus.EndpointUnavailable;
                        break;
                    }
                    
                    
                    case 1002:
                    {
                        csCloseValue = global::WebSockets.WebSocketCloseStatus.ProtocolError;
                        break;
                    }
                    
                    
                    case 1003:
                    {
                        csCloseValue = global::WebSockets.WebSocketCloseStatus.InvalidMessageType;
                        break;
                    }
                    
                    
                    case 1005:
                    {
                        csCloseValue = global::WebSockets.WebSocketCloseStatus.Empty;
                        break;
                    }
                    
                    
                    case 1006:
                    {
                        csCloseValue = global::WebSockets.WebSocketCloseStatus.AbnormalClosure;
                        break;
                    }
                    
                    
                    case 1007:
                    {
                        csCloseValue = global::WebSockets.WebSocketCloseStatus.InvalidPayloadData;
                        break;
                    }
                    
                    
                    case 1008:
                    {
                        csCloseValue = global::WebSockets.WebSocketCloseStatus.PolicyViolation;
                        break;
                    }
                    
                    
                    case 1009:
                    {
                        csCloseValue = global::WebSockets.WebSocketCloseStatus.MessageTooBig;
                        break;
                    }
                    
                    
                    case 1010:
                    {
                        csCloseValue = global::WebSockets.WebSocketCloseStatus.MandatoryExtension;
                        break;
                    }
                    
                    
                    case 1011:
                    {
                        csCloseValue = global::WebSockets.WebSocketCloseStatus.InternalServerError;
                        break;
                    }
                    
                    
                    case 1015:
                    {
                        csCloseValue = global::WebSockets.WebSocketCloseStatus.TlsHandshakeFailure;
                        break;
                    }
                    
                    
                    // Codes the switch does not list throw instead of falling back to a generic
                    // status.
                    default:
                    {
                        throw global::haxe.lang.HaxeException.wrap(new global::momo.cs.errors.InvalidOperationException("Unable to find correct type for WebSocketCloseStatus"));
                    }
                    
                }
                
                #pragma warning restore 162
            }
            
            // The mapped status is wrapped as a present Nullable value.
            return new global::System.Nullable<global::WebSockets.WebSocketCloseStatus>(csCloseValue);
        }
        
    }
}
