using haxe.lang;

using Evtero.Scene.V3;

namespace lorvinor.sound
{
    // generic class hierarchies doesn't fit to haxe,
    // therefore just a magic interface have been created.
    [GenericInterface(typeof(ISoundPresenter<object>))]
    public interface ISoundPresenter : haxe.lang.IHxObject, haxe.lang.IGenericObject
    {
        object pf_sound_ISoundPresenter_cast<TView_c>();
    }

    // generic class hierarchies doesn't fit to haxe,
    // therefore just a magic interface have been created.
    [GenericInterface(typeof(BaseSoundsPresenter<object>))]
    public interface BaseSoundsPresenter : haxe.lang.IHxObject, IGenericObject
    {
        object pf_sound_BaseSoundsPresenter_cast<TView_c>();

        object pf_sound_ISoundPresenter_cast<TView_c>();

        void init(ContainerNode rootSceneObject);

        void onInit();
    }
}

namespace lorvinor.sound
{
    public interface ISoundPresenter<TView> : haxe.lang.IHxObject, global::lorvinor.sound.ISoundPresenter, global::lorvinor.presenters.IPresenter, haxe.lang.IGenericObject
    {
        System.Type getViewType();

        void init(ContainerNode rootSceneObject);
    }

    /// <summary>
    /// A presenter of a sounds view: init takes the view built from getViewType's scene and then
    /// calls onInit, where a subclass wraps the view's sound nodes.
    /// </summary>
    public class BaseSoundsPresenter<TView> : haxe.lang.HxObject, global::lorvinor.sound.BaseSoundsPresenter, global::lorvinor.sound.ISoundPresenter<TView>
    {
        public BaseSoundsPresenter(haxe.lang.EmptyObject empty)
        {
        }

        public BaseSoundsPresenter()
        {
            global::lorvinor.sound.BaseSoundsPresenter<object>.__hx_ctor_pf_sound_BaseSoundsPresenter<TView>(this);
        }

        public static void __hx_ctor_pf_sound_BaseSoundsPresenter<TView_c>(global::lorvinor.sound.BaseSoundsPresenter<TView_c> __hx_this)
        {
        }

        public static object __hx_cast<TView_c_c>(global::lorvinor.sound.BaseSoundsPresenter me)
        {
            return ( (me != null) ? (me.pf_sound_BaseSoundsPresenter_cast<TView_c_c>()) : default(object) );
        }

        public virtual object pf_sound_BaseSoundsPresenter_cast<TView_c>()
        {
            if (global::haxe.lang.Runtime.eq(typeof(TView), typeof(TView_c)))
            {
                return this;
            }
            global::lorvinor.sound.BaseSoundsPresenter<TView_c> new_me = new global::lorvinor.sound.BaseSoundsPresenter<TView_c>(haxe.lang.EmptyObject.EMPTY);
            new_me.view = ((TView_c) (((object) (this.view) )) );
            return new_me;
        }

        public virtual object pf_sound_ISoundPresenter_cast<TView_c>()
        {
            return this.pf_sound_BaseSoundsPresenter_cast<TView_c>();
        }

        public virtual object pf_presenters_IPresenter_cast<TView_c>()
        {
            return this.pf_sound_BaseSoundsPresenter_cast<TView_c>();
        }

        public TView view;

        public virtual void init(ContainerNode rootSceneObject)
        {
            this.view = ((TView) (((object) (rootSceneObject) )) );
            this.onInit();
        }

        public virtual void onInit()
        {
        }

        /// <summary>
        /// Every concrete presenter names its view type; the base version throws.
        /// </summary>
        public virtual System.Type getViewType()
        {
            throw haxe.lang.HaxeException.wrap("Abstract method BaseSoundsPresenter.getViewType should be implemented in subclasses.");
        }
    }
}
