/*
 * An enum-like class with three fixed instances, created once in the static constructor with
 * indexes 0, 1 and 2. Each instance reads its tag back from __hx_constructs by its index.
 */
namespace lorvinor.presenters.popup.settings
{
	/// <summary>
	/// How the settings popup was left: closed, or to connect Facebook, or to sign out.
	/// </summary>
	public class SettingsPopupResult : haxe.lang.Enum
	{
		static SettingsPopupResult()
		{
			// The names are listed in index order, so getTag for index 2 returns "SignOut". A new
			// case needs its name placed here at the same position as its index, or getTag returns
			// the wrong tag.
			global::lorvinor.presenters.popup.settings.SettingsPopupResult.__hx_constructs = new string[]{"Close", "Connect", "SignOut"};
			global::lorvinor.presenters.popup.settings.SettingsPopupResult.Close = new global::lorvinor.presenters.popup.settings.SettingsPopupResult(0);
			global::lorvinor.presenters.popup.settings.SettingsPopupResult.Connect = new global::lorvinor.presenters.popup.settings.SettingsPopupResult(1);
			global::lorvinor.presenters.popup.settings.SettingsPopupResult.SignOut = new global::lorvinor.presenters.popup.settings.SettingsPopupResult(2);
		}
		
		
		/// <summary>
		/// getTag works only for indexes 0 to 2; any other index makes the array lookup throw.
		/// </summary>
		public SettingsPopupResult(int index) : base(index)
		{
		}
		
		
		public override string getTag()
		{
			return ((string) (global::lorvinor.presenters.popup.settings.SettingsPopupResult.__hx_constructs[this.index]) );
		}
		
		
		public static readonly string[] __hx_constructs;
		
		public static readonly global::lorvinor.presenters.popup.settings.SettingsPopupResult Close;
		
		public static readonly global::lorvinor.presenters.popup.settings.SettingsPopupResult Connect;
		
		public static readonly global::lorvinor.presenters.popup.settings.SettingsPopupResult SignOut;
		
	}
}
