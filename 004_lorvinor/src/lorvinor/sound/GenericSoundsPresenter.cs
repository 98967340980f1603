/*
 * Drives the sound side of a generic view. init wraps the view's lobby music node in a looping
 * SoundPlayer, and the volume, fade and custom-music methods all act on that one player, so init
 * must run before any of them. Button sounds are attached by walking a node tree and adding a
 * ButtonSoundsComponent to each button; every added component is kept in _soundComponents so it
 * can be cleared later. A custom music node replaces the lobby node inside the same player,
 * keeping its volume and playing state. It is tracked separately so it can be stopped and removed
 * when it is replaced, reset or disposed.
 */
using System;
using heat.views.common.commonSounds;
using haxe.lang;
using Evtero;
using Evtero.Components;
using Evtero.Scene.V3;
using Evtero.Scene.V3.Widgets;

namespace lorvinor.sound
{
    public class GenericSoundsPresenter : BaseSoundsPresenter<object>, System.IDisposable
    {
        /// <summary>
        /// Created by init and null until then; every volume and fade method dereferences it.
        /// </summary>
        public SoundPlayer backgroundMusicSound;

        /// <summary>
        /// Components added by initButtonsSound; disposeSoundComponent removes single entries and
        /// disposeAllButtonSounds replaces the whole list.
        /// </summary>
        public Array<object> _soundComponents;

        /// <summary>
        /// The custom music node currently attached to the view, or null while the lobby music is
        /// in use.
        /// </summary>
        public SoundPlayerNode _customBackgroundMusicNode;

        public GenericSoundsPresenter(EmptyObject empty) : base(EmptyObject.EMPTY)
        {
            
        }
        
        public GenericSoundsPresenter() : base(EmptyObject.EMPTY)
        {
            GenericSoundsPresenter.__hx_ctor_pf_sound_GenericSoundsPresenter(this);
        }
        
        public static void __hx_ctor_pf_sound_GenericSoundsPresenter(GenericSoundsPresenter __hx_this)
        {
            __hx_this._customBackgroundMusicNode = null;
            BaseSoundsPresenter<object>.__hx_ctor_pf_sound_BaseSoundsPresenter<object>((BaseSoundsPresenter<object>) BaseSoundsPresenter<object>.__hx_cast<object>(__hx_this));
            __hx_this._soundComponents = new Array<object>(new object[]
            {
            });
        }

        public override System.Type getViewType()
        {
            return typeof(SoundsGenericView);
        }

        public override void init(ContainerNode rootSceneObject)
        {
            base.init(rootSceneObject);
            SoundsGenericView soundsView = (SoundsGenericView) this.view;
            // Reuses the view's frame pulse to drive fades and passes true so the lobby music
            // loops. setSound later copies that looping flag onto any replacement node.
            this.backgroundMusicSound = new SoundPlayer(((SoundsGenericView) this.view).lobbyBackgroundMusicSound, soundsView.FramePulse, new Null<bool>(true, true));
        }

        /// <summary>
        /// Recurses through containerNode. Each button not listed in ignoredButtons (a null list
        /// ignores none) gets one ButtonSoundsComponent, and a button that already has one is
        /// skipped, so repeated calls add no duplicates. A button's own children are never visited;
        /// only non-button ContainerNodes are searched deeper.
        /// </summary>
        public virtual void initButtonsSound(ContainerNode containerNode, Array<object> ignoredButtons)
        {
            object iterator = new codestyle.abstracts._IReadOnlyList.ReadOnlyListIterator<AbstractNode>(containerNode.Children);
            while (global::haxe.lang.Runtime.toBool(global::haxe.lang.Runtime.callField(iterator, "hasNext", 407283053, null)))
            {
                AbstractNode child = (AbstractNode) global::haxe.lang.Runtime.callField(iterator, "next", 1224901875, null);
                AbstractButtonNode buttonNode =  (child as AbstractButtonNode);
                if (buttonNode != null)
                {
                    if (ignoredButtons != null && ignoredButtons.indexOf(buttonNode, default(Null<int>)) != -1)
                    {
                        continue;
                    }
                    if (this.getSoundComponent(buttonNode) == null)
                    {
                        ButtonSoundsComponent soundComponent = new ButtonSoundsComponent(buttonNode, (SoundsGenericView) this.view);
                        // The component becomes a direct child of the button, which is exactly
                        // where getSoundComponent looks for it.
                        buttonNode.AddChild(soundComponent);
                        this._soundComponents.push(soundComponent);
                    }
                }
                else
                {
                    ContainerNode child2 =  (child as ContainerNode);
                    if (child2 != null)
                    {
                        this.initButtonsSound(child2, ignoredButtons);
                    }
                }
            }
        }

        /// <summary>
        /// Walks the same tree shape as initButtonsSound. On each button it removes the first
        /// ButtonSoundsComponent child found, whether or not this presenter added it.
        /// </summary>
        public virtual void disposeButtonsSound(ContainerNode containerNode)
        {
            object iterator = new codestyle.abstracts._IReadOnlyList.ReadOnlyListIterator<AbstractNode>(containerNode.Children);
            while (global::haxe.lang.Runtime.toBool(global::haxe.lang.Runtime.callField(iterator, "hasNext", 407283053, null)))
            {
                AbstractNode child = (AbstractNode) global::haxe.lang.Runtime.callField(iterator, "next", 1224901875, null);
                AbstractButtonNode buttonNode = child as AbstractButtonNode;
                if (buttonNode != null)
                {
                    ButtonSoundsComponent soundComponent = this.getSoundComponent(buttonNode);
                    if (soundComponent != null)
                    {
                        this.disposeSoundComponent(soundComponent);
                    }
                }
                else
                {
                    ContainerNode child2 = child as ContainerNode;
                    if (child2 != null)
                    {
                        this.disposeButtonsSound(child2);
                    }
                }
            }
        }

        public virtual bool isBackgroundHasMaximumVolume()
        {
            // This is an exact comparison. A float volume of 1 converts to exactly 1.0, so the
            // result is true after increaseBackgroundVolume. It is false after
            // decreaseBackgroundVolume (0.25) and at any value partway through a fade.
            return this.backgroundMusicSound.get_volume() == 1.0;
        }

        public virtual void decreaseBackgroundVolume()
        {
            // set_volume also cancels any running fade, so no later animation step overwrites the
            // 0.25 level.
            this.backgroundMusicSound.set_volume(0.25);
        }

        public virtual void increaseBackgroundVolume()
        {
            this.backgroundMusicSound.set_volume(1.0);
        }

        public virtual void fadeInBGMusic(Null<double> duration)
        {
            // Uses 1000.0 when duration is null. fadeIn starts from 0 and, with no final volume
            // given, ends at 1.0.
            double _duration = (!duration.hasValue) ? 1000.0 : duration.value;
            this.backgroundMusicSound.fadeIn(new Null<double>(_duration, true), default(Null<double>), null);
        }

        public virtual void fadeOutBGMusic(Null<double> duration)
        {
            // Uses 10000.0 when duration is null. fadeOut runs from the current volume down to 0
            // and hands stop to the animator as its end callback.
            double _duration = (!duration.hasValue) ? 10000.0 : duration.value;
            this.backgroundMusicSound.fadeOut(new Null<double>(_duration, true));
        }

        /// <summary>
        /// Moves the player onto soundNode and, when fadeId is true, fades it in over 2000.0 in a
        /// way that depends on the player's state; a null fadeId counts as false.
        /// </summary>
        public virtual void setCustomBackgroundMusic(SoundPlayerNode soundNode, Null<bool> fadeId)
        {
            bool fadeInNewMusic = fadeId.hasValue && fadeId.value;
            // Stops and disposes any earlier custom node first, so at most one custom node is
            // attached to the view.
            this.disposeCustomMusicNode();
            ((SoundsGenericView) this.view).AddChild(soundNode);
            this._customBackgroundMusicNode = soundNode;
            // Read before the swap. setSound copies this same volume onto soundNode, so the fades
            // below return to the level the music already had.
            double backgroundVolume = this.backgroundMusicSound.get_volume();
            // If the player is not Stopped, setSound starts soundNode and stops the previous node;
            // the state value itself is left unchanged.
            this.backgroundMusicSound.setSound(soundNode);
            if (fadeInNewMusic)
            {
                SoundPlayerState state = this.backgroundMusicSound.state;
                int id = state.index;
                // Cases follow SoundPlayerState indices: 1 Playing, 3 FadeIn, 4 FadeOut. Stopped
                // and Muted get no fade.
                switch (id)
                {
                    case 1:
                    {
                        // Example: music playing at 0.25 is faded from 0 up to 0.25 over 2000.0.
                        this.backgroundMusicSound.fadeIn(new Null<double>(2000.0, true), new Null<double>(backgroundVolume, true), null);
                        break;
                    }

                    case 3:
                    {
                        // A fade-in that is already running keeps its target: FadeIn(0.8) makes
                        // the new node fade to 0.8.
                        double finalVolume = (double) global::haxe.lang.Runtime.toDouble(state.@params[0]);
                        this.backgroundMusicSound.fadeIn(new Null<double>(2000.0, true), new Null<double>(finalVolume, true), null);
                        break;
                    }

                    case 4:
                    {
                        // A running fade-out resumes after the fade-in. f is passed to fadeIn as
                        // its onFinished argument and calls fadeOut with the fade-out's recorded
                        // duration.
                        double duration = (double) global::haxe.lang.Runtime.toDouble(state.@params[0]);
                        Function onFinished = new Closure(this.backgroundMusicSound, "fadeOut", 826030194);
                        double duration1 = duration;
                        Function f = new GenericSoundsPresenter_setCustomBackgroundMusic_108__Fun(onFinished, duration1);
                        this.backgroundMusicSound.fadeIn(new Null<double>(2000.0, true), new Null<double>(backgroundVolume, true), f);
                        break;
                    }
                }
            }
        }

        public virtual void setDefaulBackgroundMusic()
        {
            // Removing the custom node first leaves the view's lobby node as the only node for
            // setSound to switch to.
            this.disposeCustomMusicNode();
            this.backgroundMusicSound.setSound(((SoundsGenericView) this.view).lobbyBackgroundMusicSound);
        }

        /// <summary>
        /// Steps run in order: cancel the player's fade, drop the custom node, clear the button
        /// sounds, then dispose the view.
        /// </summary>
        public virtual void Dispose()
        {
            this.backgroundMusicSound.Dispose();
            this.disposeCustomMusicNode();
            this.disposeAllButtonSounds();
            ((SoundsGenericView) this.view).Dispose();
        }

        /// <summary>
        /// Stops the node before removing it with Dispose mode, then clears the field so a second
        /// call does nothing.
        /// </summary>
        public virtual void disposeCustomMusicNode()
        {
            if (this._customBackgroundMusicNode == null)
            {
                return;
            }
            this._customBackgroundMusicNode.Stop();
            ((SoundsGenericView) this.view).RemoveChild(this._customBackgroundMusicNode, ComponentRemoveMode.Dispose);
            this._customBackgroundMusicNode = null;
        }

        /// <summary>
        /// Calls clearSounds on each tracked component and starts a new empty list. The components
        /// are not removed from their buttons here, so getSoundComponent still finds them
        /// afterwards.
        /// </summary>
        public virtual void disposeAllButtonSounds()
        {
            int _g = 0;
            Array<object> _g1 = this._soundComponents;
            while (_g < _g1.length)
            {
                ButtonSoundsComponent component = (ButtonSoundsComponent) _g1[_g];
                _g++;
                component.clearSounds();
            }
            this._soundComponents = new Array<object>(new object[]
            {
            });
        }

        /// <summary>
        /// Untracks the component and detaches it from its own button with Dispose mode.
        /// </summary>
        public virtual void disposeSoundComponent(ButtonSoundsComponent soundComponent)
        {
            this._soundComponents.@remove(soundComponent);
            soundComponent.buttonNode.RemoveChild(soundComponent, ComponentRemoveMode.Dispose);
        }

        /// <summary>
        /// Returns the first ButtonSoundsComponent among the button's direct children, or null;
        /// deeper descendants are not searched.
        /// </summary>
        public virtual ButtonSoundsComponent getSoundComponent(AbstractButtonNode button)
        {
            object iterator = new codestyle.abstracts._IReadOnlyList.ReadOnlyListIterator<AbstractNode>(button.Children);
            while (global::haxe.lang.Runtime.toBool(global::haxe.lang.Runtime.callField(iterator, "hasNext", 407283053, null)))
            {
                AbstractNode child = (AbstractNode) global::haxe.lang.Runtime.callField(iterator, "next", 1224901875, null);
                ButtonSoundsComponent buttonSoundsComponent =  (child as ButtonSoundsComponent);
                if (buttonSoundsComponent != null)
                {
                    ButtonSoundsComponent soundComponent = buttonSoundsComponent;
                    return soundComponent;
                }
            }
            return null;
        }
        
        public override object __hx_setField(string field, int hash, object value, bool handleProperties)
		{
			// Dynamic writes for the three fields are matched by hash; any other hash goes to the
			// base class.
			switch (hash)
			{
			case 167461190:
			{
				this._soundComponents = (Array<object>) Array<object>.__hx_cast<object>((Array) value);
				return value;
			}
			case 183831561:
			{
				this._customBackgroundMusicNode = (SoundPlayerNode) value;
				return value;
			}
			case 2059125624:
			{
				this.backgroundMusicSound = (SoundPlayer) value;
				return value;
			}
			}
			return base.__hx_setField(field, hash, value, handleProperties);
		}

		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
		{
			switch (hash)
			{
			case 183831561:
			{
				return this._customBackgroundMusicNode;
			}
			case 167461190:
			{
				return this._soundComponents;
			}
			case 247291842:
			{
				return new Closure(this, "setDefaulBackgroundMusic", 247291842);
			}
			case 401228324:
			{
				return new Closure(this, "setCustomBackgroundMusic", 401228324);
			}
			case 702776632:
			{
				return new Closure(this, "disposeAllButtonSounds", 702776632);
			}
			case 807316085:
			{
				return new Closure(this, "getViewType", 807316085);
			}
			case 1141445706:
			{
				return new Closure(this, "increaseBackgroundVolume", 1141445706);
			}
			case 1169898256:
			{
				return new Closure(this, "init", 1169898256);
			}
			case 1466564333:
			{
				return new Closure(this, "disposeSoundComponent", 1466564333);
			}
			case 1490722317:
			{
				return new Closure(this, "disposeButtonsSound", 1490722317);
			}
			case 1595105572:
			{
				return new Closure(this, "getSoundComponent", 1595105572);
			}
			case 1651061311:
			{
				return new Closure(this, "fadeInBGMusic", 1651061311);
			}
			case 1695524070:
			{
				return new Closure(this, "decreaseBackgroundVolume", 1695524070);
			}
			case 1863915118:
			{
				return new Closure(this, "fadeOutBGMusic", 1863915118);
			}
			case 1911630199:
			{
				return new Closure(this, "disposeCustomMusicNode", 1911630199);
			}
			case 1970257406:
			{
				return new Closure(this, "initButtonsSound", 1970257406);
			}
			case 144550015:
			{
				return new Closure(this, "Dispose", 144550015);
			}
			case 1981644472:
			{
				return new Closure(this, "isBackgroundHasMaximumVolume", 1981644472);
			}
			case 2059125624:
			{
				return this.backgroundMusicSound;
			}
			}
			return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
		}

		public override object __hx_invokeField(string field, int hash, Array dynargs)
		{
			switch (hash)
			{
			case 247291842:
			{
				this.setDefaulBackgroundMusic();
				break;
			}
			case 401228324:
			{
				// A null second argument becomes a Null<bool> with no value, which
				// setCustomBackgroundMusic treats as false.
				this.setCustomBackgroundMusic((SoundPlayerNode) dynargs[0], global::haxe.lang.Null<object>.ofDynamic<bool>(dynargs[1]));
				break;
			}
			case 702776632:
			{
				this.disposeAllButtonSounds();
				break;
			}
			// getViewType and init are dispatched reflectively; the void methods in the other
			// cases break out and return null.
			case 807316085:
			case 1169898256:
			{
				return global::haxe.lang.Runtime.slowCallField(this, field, dynargs);
			}
			case 1141445706:
			{
				this.increaseBackgroundVolume();
				break;
			}
			case 1466564333:
			{
				this.disposeSoundComponent((ButtonSoundsComponent) dynargs[0]);
				break;
			}
			case 1490722317:
			{
				this.disposeButtonsSound((ContainerNode) dynargs[0]);
				break;
			}
			case 1595105572:
			{
				return this.getSoundComponent((AbstractButtonNode) dynargs[0]);
			}
			case 1651061311:
			{
				this.fadeInBGMusic(global::haxe.lang.Null<object>.ofDynamic<double>(dynargs[0]));
				break;
			}
			case 1695524070:
			{
				this.decreaseBackgroundVolume();
				break;
			}
			case 1863915118:
			{
				this.fadeOutBGMusic(global::haxe.lang.Null<object>.ofDynamic<double>(dynargs[0]));
				break;
			}
			case 1911630199:
			{
				this.disposeCustomMusicNode();
				break;
			}
			case 1970257406:
			{
				this.initButtonsSound((ContainerNode) dynargs[0], (Array<object>) Array<object>.__hx_cast<object>((Array) dynargs[1]));
				break;
			}
			case 1981644472:
			{
				return this.isBackgroundHasMaximumVolume();
			}
			case 144550015:
			{
				this.Dispose();
				break;
			}
			default:
			{
				return base.__hx_invokeField(field, hash, dynargs);
			}
			}
			return null;
		}

		public override void __hx_getFields(Array<object> baseArr)
		{
			baseArr.push("_customBackgroundMusicNode");
			baseArr.push("_soundComponents");
			baseArr.push("backgroundMusicSound");
			base.__hx_getFields(baseArr);
		}
    }
}
