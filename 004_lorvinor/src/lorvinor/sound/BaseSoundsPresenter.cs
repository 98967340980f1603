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
