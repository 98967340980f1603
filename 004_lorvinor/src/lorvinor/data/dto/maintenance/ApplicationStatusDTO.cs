namespace lorvinor.data.dto.maintenance
{
	/// <summary>
	/// The application status the game server reports: OFF while it is shut for maintenance,
	/// otherwise ON.
	/// </summary>
	public class ApplicationStatusDTO : global::haxe.lang.HxObject, global::coma.mapper.IMappedData
	{
		public ApplicationStatusDTO(global::haxe.lang.EmptyObject empty)
		{
		}


		public ApplicationStatusDTO()
		{
			global::lorvinor.data.dto.maintenance.ApplicationStatusDTO.__hx_ctor_pf_data_dto_maintenance_ApplicationStatusDTO(this);
		}


		public static void __hx_ctor_pf_data_dto_maintenance_ApplicationStatusDTO(global::lorvinor.data.dto.maintenance.ApplicationStatusDTO __hx_this)
		{
			__hx_this.status = global::lorvinor.servercommunication.@base.data.MaintenanceStatus.ON;
		}


		public global::lorvinor.servercommunication.@base.data.MaintenanceStatus status;

		/// <summary>
		/// "Status" holds the status by name; any value other than "OFF" counts as ON.
		/// </summary>
		public virtual void __mapFrom(global::coma.mapper.DataMapper __context, object __data)
		{
			if (global::Reflect.hasField(__data, "Status"))
			{
				this.status = ( (string.Equals(global::haxe.lang.Runtime.toString(__context.__getField(__data, "Status")), "OFF")) ? (global::lorvinor.servercommunication.@base.data.MaintenanceStatus.OFF) : (global::lorvinor.servercommunication.@base.data.MaintenanceStatus.ON) );
			}

		}


		public virtual void __resolveFrom(global::coma.mapper.DataMapper __context, object __data)
		{
		}

	}
}
