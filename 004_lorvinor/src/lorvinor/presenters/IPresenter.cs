using haxe.lang;

namespace lorvinor.presenters
{

    // generic class hierarchies doesn't fit to haxe,
    // therefore just a magic interface have been created.
    [GenericInterface(typeof(IPresenter<object>))]
    public interface IPresenter : haxe.lang.IHxObject, haxe.lang.IGenericObject
    {
        object pf_presenters_IPresenter_cast<TView_c>();

        /// <summary>
        /// The view class the presenter is built on; the factory makes it before binding.
        /// </summary>
        global::System.Type getViewType();
    }

    public interface IPresenter<TView> : haxe.lang.IHxObject, IPresenter, haxe.lang.IGenericObject
    {

        /// <summary>
        /// Binds the presenter to its view, once.
        /// </summary>
        void initWithView(TView view);
    }
}
