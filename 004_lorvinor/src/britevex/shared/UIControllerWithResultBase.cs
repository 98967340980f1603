/*
 * Two controller base classes that store the UI factory and overlay factory passed to their
 * constructors, with a non-generic form that fixes the result type to Unit.
 */
namespace britevex.shared
{
    /// <summary>
    /// Closes the generic base over Unit so it can also serve as IUIControllerWithEmptyResult; its
    /// constructor only forwards both factories.
    /// </summary>
    public class UIControllerWithResultBase : UIControllerWithResultBase<Unit>, IUIControllerWithEmptyResult
    {
        public UIControllerWithResultBase(UIFactory uiFactory,
            britevex.shared.common.views.overlays.IOverlayFactory overlayFactory) : base(uiFactory, overlayFactory)
        { }
    }
}

namespace britevex.shared
{
    /// <summary>
    /// A controller with a result that builds its views with the UIFactory it is given.
    /// </summary>
    public class UIControllerWithResultBase<T> : sydenor.common.controllers.infra.ControllerWithResultBase<T>
    {
        public UIFactory _uiFactory;

        public britevex.shared.common.views.overlays.IOverlayFactory _overlayFactory;

        public UIControllerWithResultBase(UIFactory uiFactory,
            britevex.shared.common.views.overlays.IOverlayFactory overlayFactory)
        {
            // Both factories are stored as given, with no null check, so a null argument stays in
            // the field.
            this._uiFactory = uiFactory;
            this._overlayFactory = overlayFactory;
        }
    }
}
