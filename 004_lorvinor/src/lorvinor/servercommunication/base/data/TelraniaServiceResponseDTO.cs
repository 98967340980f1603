using System;
using haxe.lang;
using coma.mapper;

namespace lorvinor.servercommunication.@base.data{
	/// <summary>
	/// The service block of a Telrania reply: its status code and, on an error, the description.
	/// </summary>
	public class TelraniaServiceResponseDTO : global::haxe.lang.HxObject, global::coma.mapper.IMappedData{
		
		public TelraniaServiceResponseDTO(global::haxe.lang.EmptyObject empty){
		}
		
		
		public TelraniaServiceResponseDTO() {
			global::lorvinor.servercommunication.@base.data.TelraniaServiceResponseDTO.__hx_ctor_lorvinor_servercommunication_base_data_TelraniaServiceResponseDTO(this);
		}
		
		
		public static void __hx_ctor_lorvinor_servercommunication_base_data_TelraniaServiceResponseDTO(global::lorvinor.servercommunication.@base.data.TelraniaServiceResponseDTO __hx_this) {
		}
		
		
		public int statusCode;
		
		public string errorDescription;
		
		/// <summary>
		/// Each field is set only when its key is present.
		/// </summary>
		public virtual void __mapFrom(global::coma.mapper.DataMapper __context, object __data){
			if (global::Reflect.hasField(__data, "statusCode")) {
				this.statusCode = global::haxe.lang.Runtime.toInt(__context.__getField(__data, "statusCode"));
			}
			
			if (global::Reflect.hasField(__data, "errorDescription")) {
				this.errorDescription = global::haxe.lang.Runtime.toString(__context.__getField(__data, "errorDescription"));
			}
			
		}
		
		
		public virtual void __resolveFrom(global::coma.mapper.DataMapper __context, object __data){
		}
		
		
	}
}
