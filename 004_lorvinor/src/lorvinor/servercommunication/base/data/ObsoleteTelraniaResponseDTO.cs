/*
 * The coma data mapper fills this through __mapFrom. TelraniaServiceCommunicator.parseResponse
 * reads it through the ITelraniaResponseDTO getters, which return the mapped fields unchanged.
 */
namespace lorvinor.servercommunication.@base.data
{
	/// <summary>
	/// Reply of the older Telrania services, which carry the status code (0 for success) and the
	/// error text at the top level. Subclasses map their payload after this base part.
	/// </summary>
	public class ObsoleteTelraniaResponseDTO : global::haxe.lang.HxObject, global::lorvinor.servercommunication.@base.data.ITelraniaResponseDTO, global::coma.mapper.IMappedData
	{
		public ObsoleteTelraniaResponseDTO(global::haxe.lang.EmptyObject empty)
		{
		}


		public ObsoleteTelraniaResponseDTO()
		{
			global::lorvinor.servercommunication.@base.data.ObsoleteTelraniaResponseDTO.__hx_ctor_pf_servercommunication_base_data_ObsoleteTelraniaResponseDTO(this);
		}


		public static void __hx_ctor_pf_servercommunication_base_data_ObsoleteTelraniaResponseDTO(global::lorvinor.servercommunication.@base.data.ObsoleteTelraniaResponseDTO __hx_this)
		{
		}


		/// <summary>
		/// Stays 0 when the reply has no statusCode field, which parseResponse's default isError
		/// treats as success.
		/// </summary>
		public int statusCode;

		public string errorDescription;

		public virtual int getStatusCode()
		{
			return this.statusCode;
		}


		public virtual string getErrorDescription()
		{
			return this.errorDescription;
		}


		public virtual void __mapFrom(global::coma.mapper.DataMapper __context, object __data)
		{
			// Each field is copied only if present in the data, so an absent one keeps its
			// previous value. Example: a body with only errorDescription leaves statusCode at 0.
			if (global::Reflect.hasField(__data, "statusCode"))
			{
				this.statusCode = global::haxe.lang.Runtime.toInt(__context.__getField(__data, "statusCode"));
			}

			if (global::Reflect.hasField(__data, "errorDescription"))
			{
				this.errorDescription = global::haxe.lang.Runtime.toString(__context.__getField(__data, "errorDescription"));
			}

		}


		/// <summary>
		/// Empty: no second pass follows mapping.
		/// </summary>
		public virtual void __resolveFrom(global::coma.mapper.DataMapper __context, object __data)
		{
		}


		/// <summary>
		/// Lists the field names for haxe reflection, added before the base class's own.
		/// </summary>
		public override void __hx_getFields(global::Array<object> baseArr)
		{
			baseArr.push("errorDescription");
			baseArr.push("statusCode");
			base.__hx_getFields(baseArr);
		}

	}
}
