/*
 * A two-value haxe enum. ON and OFF are shared instances, so values compare by reference, and
 * getTag maps the index to a name.
 */
namespace lorvinor.servercommunication.@base.data
{
	/// <summary>
	/// Whether the application is open to players (ON) or shut for maintenance (OFF).
	/// </summary>
	public class MaintenanceStatus : global::haxe.lang.Enum
	{
		public MaintenanceStatus(int index) : base(index)
		{
		}


		/// <summary>
		/// The order must match the constructor indexes: index 0 gives "ON" and index 1 gives "OFF"
		/// in getTag.
		/// </summary>
		public static readonly string[] __hx_constructs = new string[]{"ON", "OFF"};

		public static readonly global::lorvinor.servercommunication.@base.data.MaintenanceStatus ON = new global::lorvinor.servercommunication.@base.data.MaintenanceStatus(0);

		public static readonly global::lorvinor.servercommunication.@base.data.MaintenanceStatus OFF = new global::lorvinor.servercommunication.@base.data.MaintenanceStatus(1);

		public override string getTag()
		{
			return global::lorvinor.servercommunication.@base.data.MaintenanceStatus.__hx_constructs[this.index];
		}

	}
}
