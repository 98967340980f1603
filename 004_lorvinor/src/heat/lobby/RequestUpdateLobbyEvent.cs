/*
 * Event that implements IEvent and carries one flag, blockUi. The flag starts false and is
 * switched on through withUiBlock; the reflective members expose the flag and that method by
 * integer key.
 */
using System;
using haxe;
using haxe.lang;
using core.controllers.infra.events;
using System.Runtime.CompilerServices;
namespace heat.lobby{
	[Serializable]
	public class RequestUpdateLobbyEvent : global::haxe.lang.HxObject, global::core.controllers.infra.events.IEvent
	{
		/// <summary>
		/// False after the normal constructor; only withUiBlock or the reflective setter sets it.
		/// </summary>
		public    bool blockUi;
		public    RequestUpdateLobbyEvent(global::haxe.lang.EmptyObject empty) {
		}
		
		
		public    RequestUpdateLobbyEvent() {
			global::heat.lobby.RequestUpdateLobbyEvent.__hx_ctor_heat_lobby_RequestUpdateLobbyEvent(this);
		}
		
		
		public static   void __hx_ctor_heat_lobby_RequestUpdateLobbyEvent(global::heat.lobby.RequestUpdateLobbyEvent __hx_this) {
			__hx_this.blockUi = false;
		}
		
		
		/// <summary>
		/// Sets the flag on this same instance and returns it, so new
		/// RequestUpdateLobbyEvent().withUiBlock() builds a blocking event in one expression.
		/// </summary>
		public virtual   global::heat.lobby.RequestUpdateLobbyEvent withUiBlock() {
			this.blockUi = true;
			return this;
		}
		
		
		/// <summary>
		/// Reflective setter for blockUi that converts the incoming value with Runtime.toBool.
		/// </summary>
		public override   object __hx_setField(string field, int hash, object value, bool handleProperties) {
			if (hash == 1157524737) {
				this.blockUi = global::haxe.lang.Runtime.toBool(value);
				return value;
			}
			
			return base.__hx_setField(field, hash, value, handleProperties);
		}
		
		
		public override   object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
			switch (hash) {
				case 705965299:
				{
					return new global::haxe.lang.Closure(this, "withUiBlock", 705965299);
				}
				
				
				case 1157524737:
				{
					return this.blockUi;
				}
				
				
				default:
				{
					return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Reflective call that handles only withUiBlock and reads no arguments.
		/// </summary>
		public override   object __hx_invokeField(string field, int hash, global::Array dynargs) {
			if (hash == 705965299) {
				return this.withUiBlock();
			}
			
			return base.__hx_invokeField(field, hash, dynargs);
		}
		
		
		public override   void __hx_getFields(global::Array<object> baseArr) {
			baseArr.push("blockUi");
			{
				base.__hx_getFields(baseArr);
			}
			
		}
		
		
	}
}
