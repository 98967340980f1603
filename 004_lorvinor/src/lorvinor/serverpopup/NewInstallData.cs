/*
 * A plain holder of two values, set once by the constructor and read through public fields.
 */
namespace lorvinor.serverpopup
{
	/// <summary>
	/// Whether the lobby data carried the new-install popup (type "21"), and that popup's id.
	/// </summary>
	public class NewInstallData : global::haxe.lang.HxObject
	{
		/// <summary>
		/// Skips the constructor body, so both fields keep their C# defaults and isNewInstall reads
		/// false.
		/// </summary>
		public NewInstallData(global::haxe.lang.EmptyObject empty)
		{
		}

		public NewInstallData(bool isNewInstall, global::haxe.lang.Null<double> popupId)
		{
			global::lorvinor.serverpopup.NewInstallData.__hx_ctor_lorvinor_serverpopup_NewInstallData(this, isNewInstall, popupId);
		}


		public static void __hx_ctor_lorvinor_serverpopup_NewInstallData(global::lorvinor.serverpopup.NewInstallData __hx_this, bool isNewInstall, global::haxe.lang.Null<double> popupId)
		{
			__hx_this.isNewInstall = isNewInstall;
			__hx_this.popupId = popupId;
		}

		public bool isNewInstall;

		/// <summary>
		/// Check hasValue before reading value, since an id may be absent.
		/// </summary>
		public global::haxe.lang.Null<double> popupId;
	}
}
