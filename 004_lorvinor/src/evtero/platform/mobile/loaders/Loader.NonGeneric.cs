/*
 * Non-generic face of the generic Loader, so any loader can be held as one type. A loader is
 * started with load, stopped with cancel and disposed, and can be read for its progress and
 * success.
 */
using haxe.lang;

namespace evtero.platform.mobile.loaders
{
    [GenericInterface(typeof(Loader<object>))]
    public interface Loader : IHxObject, IGenericObject
    {
        object evtero_platform_mobile_loaders_Loader_cast<T_c>();

        void Dispose();

        void load();

        void cancel();

        void performCancel();

        void performLoad();

        void performComplete();

        void performFail(string msg);

        double resolveProgress();

        double get_progress();

        bool get_isSuccess();
    }
}
