namespace lorvinor.serverpopup.myname
{
	/// <summary>
	/// The name the player types in the name popup: it is taken once it has at least
	/// MIN_NAME_LENGTH characters other than spaces, trimmed.
	/// </summary>
	public class MyNamePopupModel : global::haxe.lang.HxObject, global::hxautofac.IInjectable
	{
		public static int MIN_NAME_LENGTH = 2;

		public MyNamePopupModel(global::haxe.lang.EmptyObject empty)
		{
		}

		public MyNamePopupModel()
		{
			global::lorvinor.serverpopup.myname.MyNamePopupModel.__hx_ctor_lorvinor_serverpopup_myname_MyNamePopupModel(this);
		}


		public static void __hx_ctor_lorvinor_serverpopup_myname_MyNamePopupModel(global::lorvinor.serverpopup.myname.MyNamePopupModel __hx_this)
		{
			__hx_this.name = "";
		}

		public string name;

		public virtual void setName(string name)
		{
			this.name = ( name == null ) ? "" : name.Trim();
		}

		public virtual bool get_isValid()
		{
			return this.name.Length >= global::lorvinor.serverpopup.myname.MyNamePopupModel.MIN_NAME_LENGTH;
		}
	}
}
