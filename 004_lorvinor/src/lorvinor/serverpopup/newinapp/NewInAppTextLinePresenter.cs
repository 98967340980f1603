/*
 * Presents one text line. getViewType names the view class to build, initWithView keeps the view
 * it is given, and setText writes text into that view's formatted text line. initWithView must run
 * before setText, because setText reads the stored view.
 */
namespace lorvinor.serverpopup.newinapp
{
	/// <summary>
	/// Shows one text line of a new in-app offer.
	/// </summary>
	public class NewInAppTextLinePresenter : global::haxe.lang.HxObject, global::hxautofac.IInjectable
	{
		public NewInAppTextLinePresenter(global::haxe.lang.EmptyObject empty)
		{
		}

		public NewInAppTextLinePresenter()
		{
			global::lorvinor.serverpopup.newinapp.NewInAppTextLinePresenter.__hx_ctor_lorvinor_serverpopup_newinapp_NewInAppTextLinePresenter(this);
		}


		public static void __hx_ctor_lorvinor_serverpopup_newinapp_NewInAppTextLinePresenter(global::lorvinor.serverpopup.newinapp.NewInAppTextLinePresenter __hx_this)
		{
		}

		public global::lorvinor.serverpopup.newinapp.NewInAppTextLineView view;

		public virtual global::System.Type getViewType()
		{
			return typeof(global::lorvinor.serverpopup.newinapp.NewInAppTextLineView);
		}

		public virtual void initWithView(global::lorvinor.serverpopup.newinapp.NewInAppTextLineView view)
		{
			this.view = view;
		}

		public virtual void setText(string text)
		{
			// If initWithView has not been called, view is still null and this line throws.
			this.view.txtLine.FormattedTextLine.Text = text;
		}
	}
}
