/*
 * Plays the rings info screen sounds. playSoundForEvent maps two event names to a stop-and-play on
 * the matching sound node of a SoundsInfoScreenPopupView, and getViewType reports that view type.
 * Construction goes through the base sound presenter's setup, and the reflective hooks expose both
 * methods by hash.
 */
namespace heat.rings.popup
{
    public class RingsPopupMoreInfoSoundsPresenter : lorvinor.sound.BaseSoundsPresenter<object>, global::hxautofac.IInjectable
    {
        /// <summary>
        /// Skips the static setup, so the base sound presenter's init is not run for instances made
        /// this way.
        /// </summary>
        public RingsPopupMoreInfoSoundsPresenter(haxe.lang.EmptyObject empty) : base(haxe.lang.EmptyObject.EMPTY)
        {
        }
        
        
        public RingsPopupMoreInfoSoundsPresenter() : base(haxe.lang.EmptyObject.EMPTY)
        {
            // The base constructor receives EMPTY, then the static method runs the base init on
            // this instance.
            heat.rings.popup.RingsPopupMoreInfoSoundsPresenter.__hx_ctor_heat_rings_popup_RingsPopupMoreInfoSoundsPresenter(this);
        }
        
        
        public static void __hx_ctor_heat_rings_popup_RingsPopupMoreInfoSoundsPresenter(heat.rings.popup.RingsPopupMoreInfoSoundsPresenter presenter)
        {
            lorvinor.sound.BaseSoundsPresenter<object>.__hx_ctor_pf_sound_BaseSoundsPresenter<object>(((lorvinor.sound.BaseSoundsPresenter<object>) (lorvinor.sound.BaseSoundsPresenter<object>.__hx_cast<object>(((heat.rings.popup.RingsPopupMoreInfoSoundsPresenter) (presenter))))));
        }
        
        
        /// <summary>
        /// Any other event name, including null, plays nothing. The view is cast on each call, so a
        /// view of another type throws InvalidCastException.
        /// </summary>
        public virtual void playSoundForEvent(string eventName)
        {
            if (eventName == "sndInfoScreenOpening")
            {
                lorvinor.sound.SoundPlayerNodeExtensions.stopAndPlay(((heat.views.ext.rings.sounds.SoundsInfoScreenPopupView) (this.view)).sndInfoScreenOpeningSound);
            }
            else if (eventName == "sndInfoScreenTransition")
            {
                lorvinor.sound.SoundPlayerNodeExtensions.stopAndPlay(((heat.views.ext.rings.sounds.SoundsInfoScreenPopupView) (this.view)).sndInfoScreenTransitionSound);
            }
        }
        
        
        /// <summary>
        /// Returns the view type this presenter expects, the same type that playSoundForEvent casts
        /// to.
        /// </summary>
        public override System.Type getViewType()
        {
            return typeof(heat.views.ext.rings.sounds.SoundsInfoScreenPopupView);
        }
        
        
        /// <summary>
        /// Each lookup returns a new Closure bound to this instance; unknown hashes go to the base
        /// class.
        /// </summary>
        public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
        {
            switch (hash)
            {
                case 517536172:
                    {
                        return new haxe.lang.Closure(this, "playSoundForEvent", 517536172);
                    }
                
                
                case 807316085:
                    {
                        return new haxe.lang.Closure(this, "getViewType", 807316085);
                    }
                
                
                default:
                    {
                        return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
                    }
                
            }
        }
        
        
        /// <summary>
        /// playSoundForEvent returns null after running. getViewType is not called directly but is
        /// routed through Runtime.slowCallField with the original field name and arguments.
        /// </summary>
        public override object __hx_invokeField(string field, int hash, Array dynargs)
        {
            switch (hash)
            {
                case 517536172:
                    {
                        this.playSoundForEvent(haxe.lang.Runtime.toString(dynargs[0]));
                        break;
                    }
                
                
                case 807316085:
                    {
                        return haxe.lang.Runtime.slowCallField(this, field, dynargs);
                    }
                
                
                default:
                    {
                        return base.__hx_invokeField(field, hash, dynargs);
                    }
                
            }
            
            return default(object);
        }
        
    }
}
