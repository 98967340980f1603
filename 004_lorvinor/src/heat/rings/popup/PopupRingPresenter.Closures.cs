/*
 * Defines six zero-argument function objects, each bound to one PopupRingPresenter held in _gthis.
 * When invoked through __hx_invoke0_o, each calls logD on that presenter with a fixed label string
 * and an anonymous object carrying a method name, the class name, a file name and a number, then
 * returns null. The six differ only in the label, method name and number they pass, and none of
 * them touches presenter state directly.
 */
namespace heat.rings.popup
{
    /// <summary>
    /// Callback for getUnlockedAction; the 160 in its class name is the same number passed in its
    /// context object below.
    /// </summary>
    public class PopupRingPresenter_getUnlockedAction_160__Fun : haxe.lang.Function
    {
        public PopupRingPresenter_getUnlockedAction_160__Fun(PopupRingPresenter _gthis) : 
                base(0, 0)
        {
            // The presenter reference is kept for the callback's lifetime, so holding this
            // callback also keeps the presenter reachable.
            this._gthis = _gthis;
        }
        
        
        public PopupRingPresenter _gthis;
        
        /// <summary>
        /// Runs when the callback is invoked with no arguments; the result is always null, so
        /// callers can rely only on the logging side effect.
        /// </summary>
        public override object __hx_invoke0_o()
        {
            this._gthis.logD("unlockedAction", new haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"getUnlockedAction", "heat.rings.popup.PopupRingPresenter", "PopupRingPresenter.hx"}, new int[]{1981972957}, new double[]{160}));
            return default(object);
        }
        
    }
    
    
    public class PopupRingPresenter_getIntroAction_170__Fun : haxe.lang.Function
    {
        public PopupRingPresenter_getIntroAction_170__Fun(PopupRingPresenter _gthis) : 
                base(0, 0)
        {
            this._gthis = _gthis;
        }
        
        
        public PopupRingPresenter _gthis;
        
        public override object __hx_invoke0_o()
        {
            // Same shape as the unlocked callback, with the label introAction and the number 170
            // in the context object.
            this._gthis.logD("introAction", new haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"getIntroAction", "heat.rings.popup.PopupRingPresenter", "PopupRingPresenter.hx"}, new int[]{1981972957}, new double[]{170}));
            return default(object);
        }
        
    }
    
    
    public class PopupRingPresenter_getHideToLeftAction_179__Fun : haxe.lang.Function
    {
        public PopupRingPresenter_getHideToLeftAction_179__Fun(PopupRingPresenter _gthis) : 
                base(0, 0)
        {
            this._gthis = _gthis;
        }
        
        
        public PopupRingPresenter _gthis;
        
        public override object __hx_invoke0_o()
        {
            // Label hideToLeftAction and context number 179; the right-hand variant below differs
            // only in these values.
            this._gthis.logD("hideToLeftAction", new haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"getHideToLeftAction", "heat.rings.popup.PopupRingPresenter", "PopupRingPresenter.hx"}, new int[]{1981972957}, new double[]{179}));
            return default(object);
        }
        
    }
    
    
    public class PopupRingPresenter_getHideToRightAction_188__Fun : haxe.lang.Function
    {
        public PopupRingPresenter_getHideToRightAction_188__Fun(PopupRingPresenter _gthis) : 
                base(0, 0)
        {
            this._gthis = _gthis;
        }
        
        
        public PopupRingPresenter _gthis;
        
        public override object __hx_invoke0_o()
        {
            this._gthis.logD("hideToRightAction", new haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"getHideToRightAction", "heat.rings.popup.PopupRingPresenter", "PopupRingPresenter.hx"}, new int[]{1981972957}, new double[]{188}));
            return default(object);
        }
        
    }
    
    
    public class PopupRingPresenter_getShowToLeftAction_197__Fun : haxe.lang.Function
    {
        public PopupRingPresenter_getShowToLeftAction_197__Fun(PopupRingPresenter _gthis) : 
                base(0, 0)
        {
            this._gthis = _gthis;
        }
        
        
        public PopupRingPresenter _gthis;
        
        public override object __hx_invoke0_o()
        {
            // Label showToLeftAction with 197; showToRightAction below uses 206.
            this._gthis.logD("showToLeftAction", new haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"getShowToLeftAction", "heat.rings.popup.PopupRingPresenter", "PopupRingPresenter.hx"}, new int[]{1981972957}, new double[]{197}));
            return default(object);
        }
        
    }
    
    
    public class PopupRingPresenter_getShowToRightAction_206__Fun : haxe.lang.Function
    {
        public PopupRingPresenter_getShowToRightAction_206__Fun(PopupRingPresenter _gthis) : 
                base(0, 0)
        {
            this._gthis = _gthis;
        }
        
        
        public PopupRingPresenter _gthis;
        
        public override object __hx_invoke0_o()
        {
            // Last of the six: logs showToRightAction with getShowToRightAction and 206 as
            // context.
            this._gthis.logD("showToRightAction", new haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"getShowToRightAction", "heat.rings.popup.PopupRingPresenter", "PopupRingPresenter.hx"}, new int[]{1981972957}, new double[]{206}));
            return default(object);
        }
        
    }
}
