/*
 * Carries one request to a session-based API as a RequestMessage with query and body DTOs.
 * setSession copies the session's user id and session id into whichever of the two DTOs is
 * present. The DTOs must therefore be assigned before setSession is called. The __hx_ overrides
 * make setSession reachable through the haxe.lang dynamic runtime.
 */
using System;
using haxe.lang;
using System.Runtime.CompilerServices;

using lorvinor.servercommunication.@base.builders;


namespace lorvinor.servercommunication.@base.data{
	public class TelraniaApiRequestMessage : global::lorvinor.servercommunication.RequestMessage<object>{
		
		public TelraniaApiRequestMessage(global::haxe.lang.EmptyObject empty) : base(global::haxe.lang.EmptyObject.EMPTY)
		{
		}
		
		
		public TelraniaApiRequestMessage() : base(global::haxe.lang.EmptyObject.EMPTY){
			global::lorvinor.servercommunication.@base.data.TelraniaApiRequestMessage.__hx_ctor_pf_servercommunication_base_data_TelraniaApiRequestMessage(this);
		}
		
		
		/// <summary>
		/// Runs the base RequestMessage setup; the parameterless constructor reaches it through
		/// this function.
		/// </summary>
		public static void __hx_ctor_pf_servercommunication_base_data_TelraniaApiRequestMessage(global::lorvinor.servercommunication.@base.data.TelraniaApiRequestMessage __hx_this){
			global::lorvinor.servercommunication.RequestMessage<object>.__hx_ctor_pf_servercommunication_RequestMessage<object>(((global::lorvinor.servercommunication.RequestMessage<object>) (global::lorvinor.servercommunication.RequestMessage<object>.__hx_cast<object>(__hx_this)) ));
		}
		
		
		public virtual void setSession(global::lorvinor.data.providers.TelraniaSession session){
			// Each DTO is cast to ITelraniaSessionRequestDTO, so a non-null value that does not
			// implement it throws InvalidCastException. When both DTOs are null nothing is written
			// and session is never dereferenced.
			if (( ((global::lorvinor.servercommunication.@base.data.ITelraniaSessionRequestDTO) (this.bodyData) ) != default(global::lorvinor.servercommunication.@base.data.ITelraniaSessionRequestDTO) )) {
				( ((global::lorvinor.servercommunication.@base.data.ITelraniaSessionRequestDTO) (this.bodyData) )).setUserId(session.userId);
				( ((global::lorvinor.servercommunication.@base.data.ITelraniaSessionRequestDTO) (this.bodyData) )).setSessionId(session.sessionId);
			}
			
			if (( ((global::lorvinor.servercommunication.@base.data.ITelraniaSessionRequestDTO) (this.queryData) ) != default(global::lorvinor.servercommunication.@base.data.ITelraniaSessionRequestDTO) )) {
				( ((global::lorvinor.servercommunication.@base.data.ITelraniaSessionRequestDTO) (this.queryData) )).setUserId(session.userId);
				( ((global::lorvinor.servercommunication.@base.data.ITelraniaSessionRequestDTO) (this.queryData) )).setSessionId(session.sessionId);
			}
			
		}
		
		
		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties){
			unchecked {
				if (( hash == 1719090132 )) {
					return new global::haxe.lang.Closure(this, "setSession", ((int) (1719090132) ));
				}
				else {
					return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
				}
			}
		}
		
		
		/// <summary>
		/// setSession returns nothing, so the dynamic call yields null after running it.
		/// </summary>
		public override object __hx_invokeField(string field, int hash, global::Array dynargs){
			unchecked {
				if (( hash == 1719090132 )) {
					this.setSession(((global::lorvinor.data.providers.TelraniaSession) (dynargs[0]) ));
				}
				else {
					return base.__hx_invokeField(field, hash, dynargs);
				}
				
				return default(object);
			}
		}
		
		
	}
}
