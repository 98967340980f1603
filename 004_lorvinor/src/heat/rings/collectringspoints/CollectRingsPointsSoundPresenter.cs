namespace heat.rings.collectringspoints
{
	/// <summary>
	/// Plays the sounds of the ring points collect: a "snd..." event of the rings tooltip plays the
	/// sound node named after it, and the announcer of each ring has its own node.
	/// </summary>
	public class CollectRingsPointsSoundPresenter : global::lorvinor.sound.BaseSoundsPresenter<object>, global::hxautofac.IInjectable
	{
		public CollectRingsPointsSoundPresenter(global::haxe.lang.EmptyObject empty) : base(global::haxe.lang.EmptyObject.EMPTY)
		{
		}
		
		
		public CollectRingsPointsSoundPresenter() : base(global::haxe.lang.EmptyObject.EMPTY)
		{
			global::lorvinor.sound.BaseSoundsPresenter<object>.__hx_ctor_pf_sound_BaseSoundsPresenter<object>(this);
		}
		
		
		public override global::System.Type getViewType()
		{
			return typeof(global::heat.views.ext.rings.collectRingPoints.SoundsView);
		}
		
		
		/// <summary>
		/// Plays the sound of a view event, for example sndCrownShineSound for "sndCrownShine".
		/// Returns false for an event that has no sound.
		/// </summary>
		public virtual bool playSoundForEvent(string eventName)
		{
			string soundName = global::haxe.lang.Runtime.concat(eventName, "Sound");
			global::Evtero.Scene.V3.SoundPlayerNode sound = global::haxe.lang.Runtime.getField(this.view, soundName, global::haxe.lang.FieldLookup.hash(soundName), false) as global::Evtero.Scene.V3.SoundPlayerNode;
			if (( sound == null ))
			{
				return false;
			}
			
			global::lorvinor.sound.SoundPlayerNodeExtensions.stopAndPlay(sound);
			return true;
		}
		
		
		public virtual void playAnnouncerSound(int ringId)
		{
			this.playSoundForEvent(global::haxe.lang.Runtime.concat("sndAnnouncerRing", global::haxe.lang.Runtime.toString(ringId)));
		}
		
		
	}
}
