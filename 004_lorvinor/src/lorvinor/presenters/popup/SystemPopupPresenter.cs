/*
 * Presenters here drive modal popups: a generic base binds to a popup view holder, listens to its
 * cancel, close and show signals and closes it with a typed result, while three subclasses fill in
 * a system message box, a buy-in slider and a timed friend-reply panel. Each presenter's init must
 * run first, because it creates the holder in popup and then calls onInit, which subclasses use to
 * attach click handlers and child nodes before any setData or setup call touches the view. Button
 * clicks end in popup.doClose with a result object: a button id, a buy-in type and amount, or
 * Unit. Small data and enum classes carry popup input and results and expose their fields to the
 * haxe.lang runtime by hash.
 */
using System;
using System.Collections.Generic;
using Evtero;
using Evtero.Scene.V3.Widgets;
using Evtero.Scene.V3;
using Evtero.Events;
using Evtero.Fsm;
using lorvinor.sound;
using core;
using momo.ext;
using momo.signals;
using momo.system;
using lorvinor.presenters.popup;
using lorvinor.utils;
using hxautofac;
using haxe.lang;
using heat.views.common.commonPopups;
using heat.views.lobby.popups;
using heat.views.lobby.sounds;
using heat.views.ext.social;
using britevex.shared;
using sydenor.common.network;
using sydenor.common.ui.controls;
using lorvinor.formatting.chips;
using lorvinor.data.providers;

namespace lorvinor.presenters.popup
{
    /// <summary>
    /// Shows a title, a text body, up to two action buttons and a close button, and reports which
    /// button was pressed through SystemPopupResult.selectedButtonId.
    /// </summary>
    public class SystemPopupPresenter : lorvinor.presenters.popup.BasePopupPresenter<lorvinor.presenters.popup.SystemPopupResult,heat.views.common.commonPopups.SceneGenericPopupView>, hxautofac.IInjectable
    {
        public SystemPopupPresenter() : base()
        {
        }


        /// <summary>
        /// Runs from the base init once popup exists, so the view's buttons can be reached here.
        /// </summary>
        public override  void onInit()
        {
            this.setupButtons();
        }


        /// <summary>
        /// Gives typed access to the view held by the popup holder, and works only after init has
        /// set popup.
        /// </summary>
        public virtual  heat.views.common.commonPopups.SceneGenericPopupView get_systemPopupView()
        {
            return this.popup.view;
        }


        /// <summary>
        /// Every popup starts in the two-button layout with all three buttons hooked, and setData
        /// may later switch to the one-button layout or hide the buttons. Clicks map to result ids
        /// 0 for close, 1 for the first button and 2 for the second.
        /// </summary>
        public virtual  void setupButtons()
        {
			// Two buttons is the default layout here, matching the TwoButtons default of
			// SystemPopupData.
			get_systemPopupView().btnContainer_TwoBtn();
			ButtonNode btnContainer = get_systemPopupView().closeBtn;
			AbstractButtonNode closeButton = (AbstractButtonNode) (btnContainer); closeButton.Clicked += (new Action(this.onClose));
			ButtonNode btnContainer3 = get_systemPopupView().btn1;
			AbstractButtonNode firstButton = (AbstractButtonNode) (btnContainer3); firstButton.Clicked += (new Action(this.onFirstAction));
			ButtonNode btnContainer6 = get_systemPopupView().btn2;
			AbstractButtonNode secondButton = (AbstractButtonNode) (btnContainer6); secondButton.Clicked += (new Action(this.onSecondAction));
        }


        /// <summary>
        /// The title is shown upper-cased with the invariant culture, so a null text throws a
        /// NullReferenceException here.
        /// </summary>
        public virtual  void setTitle(string text)
        {
			AbstractTextRendererNode titleNode = (AbstractTextRendererNode) (get_systemPopupView().titleTxt);
			((Evtero.Text.FormattedTextLine) (titleNode.FormattedTextLine)).Text = text.ToUpperInvariant();
        }


        /// <summary>
        /// Content keeps its case, unlike the title and the button labels.
        /// </summary>
        public virtual  void setContent(string text)
        {
			((Evtero.Scene.V3.AbstractTextRendererNode) (get_systemPopupView().multilineText)).FormattedTextLine.Text = text;
        }


        /// <summary>
        /// Replaces the first button's label, upper-cased; setData skips this call for an empty
        /// name, so the view's own label stays.
        /// </summary>
        public virtual  void setButton1Title(string name)
        {
			AbstractTextRendererNode buttonNameNode = (AbstractTextRendererNode) (get_systemPopupView().btn1btnName);
			((Evtero.Text.FormattedTextLine) (buttonNameNode.FormattedTextLine)).Text = name.ToUpperInvariant();
        }


        /// <summary>
        /// Same as setButton1Title, applied to the second button's label node.
        /// </summary>
        public virtual  void setButton2Title(string name)
        {
			AbstractTextRendererNode buttonNameNode = (AbstractTextRendererNode) (get_systemPopupView().btn2btnName);
			((Evtero.Text.FormattedTextLine) (buttonNameNode.FormattedTextLine)).Text = name.ToUpperInvariant();
        }


        /// <summary>
        /// Applies a SystemPopupData to the view and must be called after init. An empty button
        /// title leaves that label untouched, and the layout is chosen by comparing the state with
        /// the shared ButtonState instances.
        /// </summary>
        public virtual  void setData(lorvinor.presenters.popup.SystemPopupData data)
        {
            this.setTitle(data.title);
            this.setContent(data.content);
            // When the data was built with the four-argument constructor, null titles have already
            // become "", so this check also covers titles that were never given.
            if (!string.Equals(data.button1Title, ""))
            {
                this.setButton1Title(data.button1Title);
            }

            if (!string.Equals(data.button2Title, ""))
            {
                this.setButton2Title(data.button2Title);
            }

            // Reference comparison works because each ButtonState value is a single static
            // instance made in ButtonState's static constructor. TwoButtons needs no branch,
            // because setupButtons already chose that layout.
            if (object.ReferenceEquals(data.buttonState, lorvinor.presenters.popup.ButtonState.OneButton))
            {
                get_systemPopupView().btnContainer_OneBtn();
            }

            // NoButtons also hides the close button, so the popup cannot then be closed through
            // any of its own buttons.
            if (object.ReferenceEquals(data.buttonState, lorvinor.presenters.popup.ButtonState.NoButtons))
            {
                this.hideActionButtons();
                this.hideCloseButton();
            }
        }


        /// <summary>
        /// Disables the close button before hiding it, so it neither renders nor takes clicks; its
        /// click handler stays attached until dispose.
        /// </summary>
        public virtual  void hideCloseButton()
        {
			ButtonNode btnContainer = ((ButtonNode) (get_systemPopupView().closeBtn));
			((Evtero.Scene.V3.Widgets.WidgetNode) (btnContainer)).Disabled = true;
			((Evtero.Components.GameComponent) (((ButtonNode) (get_systemPopupView().closeBtn)))).Visible = false;
        }


        /// <summary>
        /// Applies the same disable-then-hide step to both action buttons.
        /// </summary>
        public virtual  void hideActionButtons()
        {
			ButtonNode btnContainer = ((ButtonNode) (get_systemPopupView().btn1));
			((Evtero.Scene.V3.Widgets.WidgetNode) (btnContainer)).Disabled = true;
			((Evtero.Components.GameComponent) (((ButtonNode) (get_systemPopupView().btn1)))).Visible = false;
			ButtonNode btnContainer2 = ((ButtonNode) (get_systemPopupView().btn2));
			((Evtero.Scene.V3.Widgets.WidgetNode) (btnContainer2)).Disabled = true;
			((Evtero.Components.GameComponent) (((ButtonNode) (get_systemPopupView().btn2)))).Visible = false;
        }


        /// <summary>
        /// The close button reports id 0, and the result is passed to the holder's doClose.
        /// </summary>
        public virtual  void onClose()
        {
			SystemPopupResult result = null;
			result = (new SystemPopupResult(((int) (0))));
            this.popup.doClose(result);
        }


        /// <summary>
        /// The first action button reports id 1.
        /// </summary>
        public virtual  void onFirstAction()
        {
			SystemPopupResult result = null;
			result = (new SystemPopupResult(((int) (1))));
            this.popup.doClose(result);
        }


        /// <summary>
        /// The second action button reports id 2.
        /// </summary>
        public virtual  void onSecondAction()
        {
			SystemPopupResult result = null;
			result = (new SystemPopupResult(((int) (2))));
            this.popup.doClose(result);
        }


        /// <summary>
        /// Detaches the three handlers added in setupButtons. Removing a new Action works because
        /// C# delegates with the same target and method compare equal. popup must still be set when
        /// this runs.
        /// </summary>
        public virtual  void dispose()
        {
			ButtonNode btnContainer = get_systemPopupView().closeBtn;
			AbstractButtonNode closeButton = (AbstractButtonNode) (btnContainer); closeButton.Clicked -= (new Action(this.onClose));
			ButtonNode btnContainer3 = get_systemPopupView().btn1;
			AbstractButtonNode firstButton = (AbstractButtonNode) (btnContainer3); firstButton.Clicked -= (new Action(this.onFirstAction));
			ButtonNode btnContainer6 = get_systemPopupView().btn2;
			AbstractButtonNode secondButton = (AbstractButtonNode) (btnContainer6); secondButton.Clicked -= (new Action(this.onSecondAction));
        }


        /// <summary>
        /// Overrides the base method, which throws when it is not overridden.
        /// </summary>
        public override System.Type getViewType()
        {
            return typeof(heat.views.common.commonPopups.SceneGenericPopupView);
        }

    }
}



namespace lorvinor.presenters.popup
{
    /// <summary>
    /// Result of a SystemPopupPresenter, where selectedButtonId is 0 for close, 1 for the first
    /// button and 2 for the second.
    /// </summary>
    public class SystemPopupResult : haxe.lang.HxObject
    {
        public int selectedButtonId;

        /// <summary>
        /// The constructor taking haxe.lang.EmptyObject skips all field setup and leaves
        /// selectedButtonId at 0.
        /// </summary>
        public SystemPopupResult(haxe.lang.EmptyObject empty)
        {
        }

        public SystemPopupResult(int btnId)
        {
            lorvinor.presenters.popup.SystemPopupResult.__hx_ctor_pf_presenters_popup_SystemPopupResult(this, btnId);
        }

        /// <summary>
        /// Shared constructor body; its first assignment of 0 is overwritten straight away by
        /// btnId.
        /// </summary>
        public static void __hx_ctor_pf_presenters_popup_SystemPopupResult(lorvinor.presenters.popup.SystemPopupResult __hx_this, int btnId)
        {
            __hx_this.selectedButtonId = 0;
            __hx_this.selectedButtonId = btnId;
        }

        /// <summary>
        /// Dynamic float write: when the hash matches the one this class handles, the double is
        /// truncated to int (2.7 becomes 2) and stored in selectedButtonId; any other hash goes to
        /// the base class.
        /// </summary>
        public override double __hx_setField_f(string @field, int hash, double value, bool handleProperties)
        {
            if (hash == 861649896)
            {
                this.selectedButtonId = ((int) (value) );
                return value;
            }
            else
            {
                return base.__hx_setField_f(@field, hash, value, handleProperties);
            }
        }

        /// <summary>
        /// Dynamic object write for the same hash, converting the value through
        /// haxe.lang.Runtime.toInt; the value passed in is returned, not the int.
        /// </summary>
        public override object __hx_setField(string @field, int hash, object value, bool handleProperties)
        {
            if (hash == 861649896)
            {
                this.selectedButtonId = ((int) (global::haxe.lang.Runtime.toInt(value)) );
                return value;
            }
            else
            {
                return base.__hx_setField(@field, hash, value, handleProperties);
            }
        }

        /// <summary>
        /// Dynamic read of selectedButtonId, boxed as an object; other hashes fall through to the
        /// base.
        /// </summary>
        public override object __hx_getField(string @field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
        {
            if (hash == 861649896)
            {
                return this.selectedButtonId;
            }
            else
            {
                return base.__hx_getField(@field, hash, throwErrors, isCheck, handleProperties);
            }
        }

        /// <summary>
        /// Float read of the same field, widened to double.
        /// </summary>
        public override double __hx_getField_f(string @field, int hash, bool throwErrors, bool handleProperties)
        {
            if (hash == 861649896)
            {
                return ((double) (this.selectedButtonId) );
            }
            else
            {
                return base.__hx_getField_f(@field, hash, throwErrors, handleProperties);
            }
        }

        /// <summary>
        /// Adds this class's one field name ahead of the base class's names.
        /// </summary>
        public override void __hx_getFields(global::Array<object> baseArr)
        {
            baseArr.push("selectedButtonId");
            base.__hx_getFields(baseArr);
        }
    }
}


namespace lorvinor.presenters.popup
{
    /// <summary>
    /// Input for SystemPopupPresenter.setData: title, body, two button labels and a button layout
    /// that defaults to TwoButtons.
    /// </summary>
    public class SystemPopupData : haxe.lang.HxObject
    {
        public string title;

        public string content;

        public string button1Title;

        public string button2Title;

        public lorvinor.presenters.popup.ButtonState buttonState;

        public SystemPopupData(haxe.lang.EmptyObject empty)
        {
        }

        /// <summary>
        /// Button titles may be null and become "", which setData treats as keeping the view's
        /// label; title and content are stored as given.
        /// </summary>
        public SystemPopupData(string title, string content, string button1Title, string button2Title)
        {
            lorvinor.presenters.popup.SystemPopupData.__hx_ctor_pf_presenters_popup_SystemPopupData(this, title, content, button1Title, button2Title);
        }

        public static void __hx_ctor_pf_presenters_popup_SystemPopupData(lorvinor.presenters.popup.SystemPopupData __hx_this, string title, string content, string button1Title, string button2Title)
        {
            if (string.Equals(button2Title, null))
            {
                button2Title = "";
            }

            if (string.Equals(button1Title, null))
            {
                button1Title = "";
            }

            __hx_this.title = title;
            __hx_this.content = content;
            __hx_this.button1Title = button1Title;
            __hx_this.button2Title = button2Title;
            __hx_this.buttonState = lorvinor.presenters.popup.ButtonState.TwoButtons;
        }

        /// <summary>
        /// Returns this so the layout can be chained after the constructor, as in new
        /// SystemPopupData(t, c, "OK", null).setButtonState(ButtonState.OneButton).
        /// </summary>
        public virtual lorvinor.presenters.popup.SystemPopupData setButtonState(lorvinor.presenters.popup.ButtonState buttonState)
        {
            this.buttonState = buttonState;
            return this;
        }

        /// <summary>
        /// Dynamic field write: each case matches one field's hash, strings go through
        /// haxe.lang.Runtime.toString, buttonState is cast directly, and unknown hashes go to the
        /// base.
        /// </summary>
        public override object __hx_setField(string @field, int hash, object value, bool handleProperties)
        {
            switch (hash)
            {
                case 1370896063:
                {
                    this.buttonState = ((lorvinor.presenters.popup.ButtonState) (value) );
                    return value;
                }

                case 342487928:
                {
                    this.button2Title = global::haxe.lang.Runtime.toString(value);
                    return value;
                }

                case 772708121:
                {
                    this.button1Title = global::haxe.lang.Runtime.toString(value);
                    return value;
                }

                case 427265337:
                {
                    this.content = global::haxe.lang.Runtime.toString(value);
                    return value;
                }

                case 272307608:
                {
                    this.title = global::haxe.lang.Runtime.toString(value);
                    return value;
                }

                default:
                {
                    return base.__hx_setField(@field, hash, value, handleProperties);
                }
            }
        }

        /// <summary>
        /// Dynamic field read; besides the five fields it returns setButtonState as a Closure bound
        /// to this object, so dynamic code can call it later.
        /// </summary>
        public override object __hx_getField(string @field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
        {
            switch (hash)
            {
                case 2037674557:
                {
                    return new Closure(this, "setButtonState", 2037674557);
                }

                case 1370896063:
                {
                    return this.buttonState;
                }

                case 342487928:
                {
                    return this.button2Title;
                }

                case 772708121:
                {
                    return this.button1Title;
                }

                case 427265337:
                {
                    return this.content;
                }

                case 272307608:
                {
                    return this.title;
                }

                default:
                {
                    return base.__hx_getField(@field, hash, throwErrors, isCheck, handleProperties);
                }
            }
        }

        /// <summary>
        /// Dynamic call: only setButtonState is handled here, and it takes its state from the first
        /// dynamic argument; any other hash breaks out to the base call.
        /// </summary>
        public override object __hx_invokeField(string @field, int hash, global::Array dynargs)
        {
            switch (hash)
            {
                case 2037674557:
                {
                    return ((lorvinor.presenters.popup.SystemPopupData) (this) ).setButtonState(((lorvinor.presenters.popup.ButtonState) (dynargs[0]) ));
                }

                default:
                {
                    break;
                }
            }


            return base.__hx_invokeField(@field, hash, dynargs);
        }

        /// <summary>
        /// Adds the five field names, in reverse declaration order, before the base class's names.
        /// </summary>
        public override void __hx_getFields(global::Array<object> baseArr)
        {
            baseArr.push("buttonState");
            baseArr.push("button2Title");
            baseArr.push("button1Title");
            baseArr.push("content");
            baseArr.push("title");
            base.__hx_getFields(baseArr);
        }
    }
}


namespace lorvinor.presenters.popup
{
    /// <summary>
    /// Three-value enum on the haxe.lang.Enum base; its values are singletons with indices 0 to 2,
    /// so code compares them by reference.
    /// </summary>
    public class ButtonState : haxe.lang.Enum
    {
        /// <summary>
        /// __hx_constructs has to list the names in index order, because getTag looks the name up
        /// by index: index 1 gives "TwoButtons".
        /// </summary>
        static ButtonState()
        {
            lorvinor.presenters.popup.ButtonState.__hx_constructs = new string[]{"OneButton", "TwoButtons", "NoButtons"};
            lorvinor.presenters.popup.ButtonState.OneButton = new lorvinor.presenters.popup.ButtonState(0);
            lorvinor.presenters.popup.ButtonState.TwoButtons = new lorvinor.presenters.popup.ButtonState(1);
            lorvinor.presenters.popup.ButtonState.NoButtons = new lorvinor.presenters.popup.ButtonState(2);
        }

        public ButtonState(int index) : base(index)
        {
        }

        public override string getTag()
        {
            return ((string) (global::lorvinor.presenters.popup.ButtonState.__hx_constructs[this.index]) );
        }

        public static readonly string[] __hx_constructs;

        public static readonly lorvinor.presenters.popup.ButtonState OneButton;

        public static readonly lorvinor.presenters.popup.ButtonState TwoButtons;

        public static readonly lorvinor.presenters.popup.ButtonState NoButtons;
    }
}


namespace lorvinor.presenters.popup
{
    /// <summary>
    /// A Popup that also keeps the root view under its own type, so presenters can reach named
    /// child nodes without casting.
    /// </summary>
    public class PopupViewHolder<TResult, TView> : sydenor.common.ui.Popup<TResult>
    {
        /// <summary>
        /// The view is cast through object to ContainerNode for the base Popup, so TView must be a
        /// ContainerNode at run time or the cast throws.
        /// </summary>
        public PopupViewHolder(TView rootSceneObject, Evtero.Content.IHierarchicContentManager contentManager, lorvinor.sound.SoundController soundController) : base(((Evtero.Scene.V3.ContainerNode) ((object) (rootSceneObject))), contentManager, soundController)
        {
            this.view = rootSceneObject;
        }


        public TView view;
    }
}


namespace lorvinor.presenters.popup
{
    /// <summary>
    /// Base for popup presenters: it owns the view holder, listens to its cancel, close and show
    /// signals and leaves layout work to onInit overrides. TResult is the result type the popup
    /// closes with, and TView is the root view type.
    /// </summary>
    public class BasePopupPresenter<TResult, TView> : haxe.lang.HxObject, hxautofac.IInjectable, lorvinor.presenters.popup.IPopupPresenter<TResult, TView>
    {
        /// <summary>
        /// Set by init and null until then; every view access in the subclasses goes through it.
        /// </summary>
        public lorvinor.presenters.popup.PopupViewHolder<TResult, TView> popup;


        public BasePopupPresenter()
        {
        }


        /// <summary>
        /// Returns this object unchanged for any type argument.
        /// </summary>
        public virtual object pf_presenters_IPresenter_cast<TView_c>()
        {
            return this;
        }


        /// <summary>
        /// Creates the holder, subscribes three handlers and then calls onInit. The order matters
        /// because onInit overrides read popup and its view.
        /// </summary>
        public virtual  void init(TView rootSceneObject, Evtero.Content.IHierarchicContentManager contentManager, lorvinor.sound.SoundController soundController)
        {
            lorvinor.presenters.popup.PopupViewHolder<TResult, TView> createdPopup = createPopup(rootSceneObject, contentManager, soundController);
            this.popup = createdPopup;
            momo.signals.SignalBase0 canceled = this.popup.canceled;
            // onClosePopup removes these three registrations with Closures built from the same
            // method names and hashes.
            canceled.add(((haxe.lang.Function) (new Closure(this, "onCancel", 400614393)) ));
            momo.signals.SignalBase1<object> close = this.popup.close;
            close.add(((haxe.lang.Function) (new Closure(this, "onClosePopup", 1773799763)) ));
            momo.signals.SignalBase0 onPopupShow = this.popup.onPopupShow;
            onPopupShow.add(((haxe.lang.Function) (new Closure(this, "onPopupShow", 1710388266)) ));
            this.onInit();
        }


        /// <summary>
        /// Hook that builds the holder; an override can return another PopupViewHolder subtype.
        /// </summary>
        public virtual  lorvinor.presenters.popup.PopupViewHolder<TResult, TView> createPopup(TView rootSceneObject, Evtero.Content.IHierarchicContentManager contentManager, lorvinor.sound.SoundController soundController)
        {
            lorvinor.presenters.popup.PopupViewHolder<TResult, TView> viewHolder = null;
            viewHolder = (new lorvinor.presenters.popup.PopupViewHolder<TResult, TView>(rootSceneObject, contentManager, soundController));
            return viewHolder;
        }


        /// <summary>
        /// Empty hook that runs at the end of init.
        /// </summary>
        public virtual  void onInit()
        {
        }


        /// <summary>
        /// Default cancel: emits on the holder's close signal an OperationResult that has no value
        /// and isCompleted set to false, so listeners can check isCompleted to tell a cancel from a
        /// completed close.
        /// </summary>
        public virtual  void onCancel()
        {
			// noValue is a default haxe.lang.Null, so its value is TResult's default, which is
			// null for a class result.
			core.OperationResult<TResult> cancelResult = null; haxe.lang.Null<TResult> noValue = default(haxe.lang.Null<TResult>); cancelResult = (new core.OperationResult<TResult>(noValue.value));
			core.OperationResult<TResult> result = cancelResult; result.isCompleted = false;
            momo.signals.SignalBase1<object> close = this.popup.close;
            close.emit(result);
        }


        /// <summary>
        /// Runs when the close signal fires and detaches all three handlers that init added;
        /// FriendReplyPopupPresenter calls it after its own cleanup.
        /// </summary>
        public virtual  void onClosePopup(core.OperationResult<TResult> result)
        {
            momo.signals.SignalBase0 canceled = this.popup.canceled;
            canceled.remove(((haxe.lang.Function) (new Closure(this, "onCancel", 400614393)) ));
            momo.signals.SignalBase1<object> close = this.popup.close;
            close.remove(((haxe.lang.Function) (new Closure(this, "onClosePopup", 1773799763)) ));
            momo.signals.SignalBase0 onPopupShow = this.popup.onPopupShow;
            onPopupShow.remove(((haxe.lang.Function) (new Closure(this, "onPopupShow", 1710388266)) ));
        }


        /// <summary>
        /// Empty hook for the show signal.
        /// </summary>
        public virtual  void onPopupShow()
        {
        }


        /// <summary>
        /// Subclasses override this to name their view type; the base method always throws.
        /// </summary>
        public virtual  System.Type getViewType()
        {
            throw haxe.lang.HaxeException.wrap(new momo.cs.errors.CsException("You should override method `BasePopupPresenter::getViewType`", null));
        }

    }
}


namespace lorvinor.presenters.popup
{
    /// <summary>
    /// Buy-in popup: a slide bar picks an amount between a table's minimum and maximum, the balance
    /// is shown in a normal or an overpriced style, and the buy-in button emits the picked amount
    /// on onSelectedBuyIn.
    /// </summary>
    public class BuyInPopupPresenter : lorvinor.presenters.popup.BasePopupPresenter<lorvinor.presenters.popup.BuyInPopupResult,heat.views.lobby.popups.SceneBuyInPopupView>
    {
        /// <summary>
        /// Fired with the slide bar's current value when the buy-in button is clicked; this does
        /// not close the popup.
        /// </summary>
        public momo.signals.SignalBase1<double> onSelectedBuyIn;

        public lorvinor.presenters.SlideBarControl _slideBar;

        /// <summary>
        /// Chip balance; setupBuyIns and the slider handler compare against it, and
        /// updateAvailableChips refreshes it.
        /// </summary>
        public double _availableChips;

        /// <summary>
        /// True while the overpriced style is shown, so style changes and their sounds run only
        /// when the state actually changes.
        /// </summary>
        public bool _isOverpriced;

        public heat.views.lobby.sounds.SoundsBuyInPopupView _sounds;

        public lorvinor.data.providers.ABTestProvider _abTestProvider;

        /// <summary>
        /// Last value the slider sat on, starting at the value setupBuyIns picks; while it is 0,
        /// updateAvailableChips skips its style check.
        /// </summary>
        public double _lastValue;

        public lorvinor.formatting.chips.IChipsAmountFormatter _chipsAmountFormatter;

        /// <summary>
        /// Short amount format used for the slider labels and the title.
        /// </summary>
        public lorvinor.formatting.amount.AmountFormatOptions shortNumbersFormat;


        /// <summary>
        /// The sounds view is created here but is added to the popup only in onInit.
        /// </summary>
        public BuyInPopupPresenter(lorvinor.formatting.chips.IChipsAmountFormatter chipsAmountFormatter, britevex.shared.UIFactory uiFactory, lorvinor.data.providers.ABTestProvider abTestProvider) : base()
        {
			this.shortNumbersFormat = new lorvinor.formatting.amount.AmountFormatOptions().makeShort();
            this._lastValue = 0;
            this._availableChips = 0;
            this.onSelectedBuyIn = momo.signals._Signal1.Signal1_Impl_._new<double>();
            this._chipsAmountFormatter = chipsAmountFormatter;
			this._sounds = uiFactory.createAndInitialize<heat.views.lobby.sounds.SoundsBuyInPopupView>(typeof(heat.views.lobby.sounds.SoundsBuyInPopupView));
            this._abTestProvider = abTestProvider;
        }


        public virtual  heat.views.lobby.popups.SceneBuyInPopupView get_buyInPopupView()
        {
            return this.popup.view;
        }


        /// <summary>
        /// Adds the sounds node, wires the two buttons, creates the slide bar over the popup and
        /// shows the balance in the default format. The style chosen at the end follows
        /// _isOverpriced as it stands when init runs.
        /// </summary>
        public override  void onInit()
        {
            this.popup.AddChild(((Evtero.Scene.V3.AbstractNode) (this._sounds)));
			ButtonNode btnContainer = get_buyInPopupView().btnBuyIn;
			AbstractButtonNode buyInButton = (AbstractButtonNode) (btnContainer); buyInButton.Clicked += (new Action(this.onBuyIn));
			ButtonNode btnContainer3 = get_buyInPopupView().closeBtn;
			AbstractButtonNode closeButton = (AbstractButtonNode) (btnContainer3); closeButton.Clicked += (new Action(this.onClose));
			// setupBuyIns and dispose both use _slideBar, so both need onInit to have run first.
			this._slideBar = new lorvinor.presenters.SlideBarControl(this.popup);
			SlideBarControl slideBar = this._slideBar;
			momo.signals.SignalBase1<double> onChange = slideBar.onChange;
			onChange.add(((haxe.lang.Function) (new Closure(this, "onChangeBuyIn", 1134995036)) ));
			AbstractTextRendererNode balanceNode = (AbstractTextRendererNode) (get_buyInPopupView().chipsBalance);
			((Evtero.Text.FormattedTextLine) (balanceNode.FormattedTextLine)).Text = this._chipsAmountFormatter.format(((double) (this._availableChips) ), default(lorvinor.formatting.amount.AmountFormatOptions));
			if (this._isOverpriced)
			{
				this.showOverpriced();
			}

			 else
			{
				this.showNormal();
			}
        }


        /// <summary>
        /// Fills the three scale labels (min, midpoint, max) and the title, builds the list of
        /// allowed slider values from min to max in steps, and starts the slider on the highest
        /// value the balance covers.
        /// </summary>
        public virtual  void setupBuyIns(double min, double max, double step, double bigBlind, double fastPurchaseMultiplier)
        {
			AbstractTextRendererNode label1Node = (AbstractTextRendererNode) (get_buyInPopupView().label1);
			((Evtero.Text.FormattedTextLine) (label1Node.FormattedTextLine)).Text = this._chipsAmountFormatter.format(((double) (min) ), this.shortNumbersFormat);
			AbstractTextRendererNode label2Node = (AbstractTextRendererNode) (get_buyInPopupView().label2);
			lorvinor.formatting.chips.IChipsAmountFormatter formatter = this._chipsAmountFormatter;
			// For the midpoint label the sum is rounded before halving: min 100 and max 450 give
			// 550 / 2 = 275, while 101 and 200 give 150.5.
			double number = ((double) ((global::Math.round(((double) (max + min) )) / 2d)) );
			((Evtero.Text.FormattedTextLine) (label2Node.FormattedTextLine)).Text = formatter.format(((double) (number) ), this.shortNumbersFormat);
			AbstractTextRendererNode label3Node = (AbstractTextRendererNode) (get_buyInPopupView().label3);
			((Evtero.Text.FormattedTextLine) (label3Node.FormattedTextLine)).Text = this._chipsAmountFormatter.format(((double) (max) ), this.shortNumbersFormat);
			AbstractTextRendererNode titleNode = (AbstractTextRendererNode) (get_buyInPopupView().titleTxt);
			((Evtero.Text.FormattedTextLine) (titleNode.FormattedTextLine)).Text = this._chipsAmountFormatter.format(((double) (min) ), this.shortNumbersFormat);
			double balance = ((double) (0) );
			// With fast purchase enabled, a balance below min is raised by bigBlind times the
			// multiplier, but only for choosing the start value: 80 chips with big blind 10 and
			// multiplier 5 give 130.
			if ((this._availableChips < min) && this._abTestProvider.isBigBlindBasedFastPurchaseEnabled())
			{
				balance = ((double) (this._availableChips + (bigBlind * fastPurchaseMultiplier)) );
			}

			 else
			{
				balance = ((double) (this._availableChips) );
			}

			// Trace for min 100, max 500, step 100 and balance 250: 100, 200, 300 and 400 are
			// pushed, i then reaches 500 so max is pushed and the loop stops, giving [100, 200,
			// 300, 400, 500]. The index rises only when 200 is reached, so it ends at 1 and the
			// start value is 200.
			global::Array<double> allowedValues = new global::Array<double>(new double[]{});
			double i = ((double) (min) );
			int currentValueIndex = 0;
			// When max - min is not a multiple of step, the last step is shortened: min 100, max
			// 250 and step 100 give [100, 200, 250].
			while ((i < max))
			{
				allowedValues.push(((double) (i) ));
				i += step;
				// The index counts each next value the balance still covers, so it points at the
				// largest allowed value not above the balance. A balance below min stays on index
				// 0, and a balance at or above max lands on max.
				if ((balance >= i))
				{
					currentValueIndex++;
				}

				if ((i >= max))
				{
					allowedValues.push(((double) (max) ));
					break;
				}
			}

			this._lastValue = allowedValues[currentValueIndex];
			this._slideBar.show(allowedValues, new haxe.lang.Null<int>(currentValueIndex, true));
			// This only ever sets the flag; a balance at or above min leaves it as it was.
			if ((balance < min))
			{
				this._isOverpriced = true;
			}
        }


        /// <summary>
        /// Stores and redraws the new balance, then, once a slider value exists, switches style
        /// when the balance crosses _lastValue: below it the style turns overpriced, and at or
        /// above it the style returns to normal.
        /// </summary>
        public virtual  void updateAvailableChips(double availableChips)
        {
            this._availableChips = availableChips;
			AbstractTextRendererNode balanceNode = ((AbstractTextRendererNode) (get_buyInPopupView().chipsBalance));
			((Evtero.Text.FormattedTextLine) (balanceNode.FormattedTextLine)).Text = this._chipsAmountFormatter.format(((double) (this._availableChips) ), default(lorvinor.formatting.amount.AmountFormatOptions));
			// Skipped while _lastValue is 0, which includes the time before setupBuyIns has run.
			if (this._lastValue != 0)
			{
				if (((double) (this._availableChips) < this._lastValue) && !(this._isOverpriced))
				{
					this.showOverpriced();
					this._isOverpriced = true;
					return;
				}

				if (((double) (this._availableChips) >= this._lastValue) && this._isOverpriced)
				{
					this.showNormal();
					this._isOverpriced = false;
				}
			}
        }


        /// <summary>
        /// Passes a result to the holder's doClose; onCancel and onClose both end here with a
        /// Closed result.
        /// </summary>
        public virtual  void close(lorvinor.presenters.popup.BuyInPopupResult result)
        {
            this.popup.doClose(result);
        }


        /// <summary>
        /// Slide bar change handler: it shows the value as the title, switches style when the value
        /// crosses the balance, and plays the move sound only for a change that kept the style,
        /// because a style switch plays its own sound.
        /// </summary>
        public virtual  void onChangeBuyIn(double value)
        {
			AbstractTextRendererNode titleNode = (AbstractTextRendererNode) (get_buyInPopupView().titleTxt);
			((Evtero.Text.FormattedTextLine) (titleNode.FormattedTextLine)).Text = this._chipsAmountFormatter.format(((double) (value) ), this.shortNumbersFormat);
			bool wasOverPriced = this._isOverpriced;
			if (value > ((double) (this._availableChips) ))
			{
				if (!(this._isOverpriced))
				{
					this.showOverpriced();
					this._isOverpriced = true;
				}
			}
			 else
			{
				if (this._isOverpriced)
				{
					this.showNormal();
					this._isOverpriced = false;
				}
			}

			// _lastValue is updated only in this branch, so after a switch it keeps the value from
			// before: with 250 chips, moving from 200 to 300 plays the glow sound, plays no move
			// sound and leaves _lastValue at 200.
			if ((this._lastValue != value) && object.Equals(wasOverPriced, this._isOverpriced))
			{
				this._lastValue = value;
				Evtero.Scene.V3.SoundPlayerNode moveSound = this._sounds.slideBarMoveSound;
				moveSound.Play();
			}
        }


        /// <summary>
        /// Switches the balance, the scale bar and the bet to their overpriced looks and restarts
        /// the glow sound.
        /// </summary>
        public virtual  void showOverpriced()
        {
            get_buyInPopupView().balance_Overpriced();
            get_buyInPopupView().scaleBarColor_Overpriced();
            get_buyInPopupView().bet_Overpriced();
			lorvinor.sound.SoundPlayerNodeExtensions.stopAndPlay(this._sounds.availableBalanceGlowSound);
        }


        /// <summary>
        /// Reverse of showOverpriced; it restarts the can-afford sound.
        /// </summary>
        public virtual  void showNormal()
        {
            get_buyInPopupView().balance_Default();
            get_buyInPopupView().scaleBarColor_Available();
            get_buyInPopupView().bet_Available();
			lorvinor.sound.SoundPlayerNodeExtensions.stopAndPlay(this._sounds.slideBarMoveToPlayerCanAffordSound);
        }


        /// <summary>
        /// Overrides the base cancel, so instead of emitting an incomplete OperationResult the
        /// popup closes with a Closed result that has no buy-in and no purchase flag.
        /// </summary>
        public override  void onCancel()
        {
            this.close(new BuyInPopupResult(BuyInPopupResultType.Closed, default(haxe.lang.Null<double>), default(haxe.lang.Null<bool>)));
        }


        public virtual  void onClose()
        {
            this.close(new BuyInPopupResult(BuyInPopupResultType.Closed, default(haxe.lang.Null<double>), default(haxe.lang.Null<bool>)));
        }


        /// <summary>
        /// Reads the slide bar's current value; the popup stays open.
        /// </summary>
        public virtual  void onBuyIn()
        {
            this.onSelectedBuyIn.emit(this._slideBar.get_currentValue());
        }


        public override  System.Type getViewType()
        {
            return typeof(heat.views.lobby.popups.SceneBuyInPopupView);
        }


        /// <summary>
        /// Removes and disposes the sounds node, detaches both click handlers and the slide bar
        /// listener, then disposes the slide bar; onInit must have run first.
        /// </summary>
        public virtual  void dispose()
        {
            this.popup.RemoveChild(((Evtero.Scene.V3.AbstractNode) (this._sounds)), global::Evtero.Components.ComponentRemoveMode.Dispose);
			ButtonNode btnContainer = get_buyInPopupView().btnBuyIn;
			AbstractButtonNode buyInButton = (AbstractButtonNode) (btnContainer); buyInButton.Clicked -= (new Action(this.onBuyIn));
			ButtonNode btnContainer3 = get_buyInPopupView().closeBtn;
			AbstractButtonNode closeButton = (AbstractButtonNode) (btnContainer3); closeButton.Clicked -= (new Action(this.onClose));
			SlideBarControl slideBar = this._slideBar;
			momo.signals.SignalBase1<double> onChange = slideBar.onChange;
			onChange.remove(((haxe.lang.Function) (new Closure(this, "onChangeBuyIn", 1134995036)) ));
			SlideBarControl slideBarToDispose = this._slideBar;
            slideBarToDispose.dispose();
        }

    }
}



namespace lorvinor.presenters.popup
{
    /// <summary>
    /// Outcome of the buy-in popup: its type, the amount when one was chosen, and whether a
    /// purchase was made.
    /// </summary>
    public class BuyInPopupResult : haxe.lang.HxObject
    {
        public lorvinor.presenters.popup.BuyInPopupResultType type;

        public haxe.lang.Null<double> buyIn;

        public bool userMadePurchase;

        public BuyInPopupResult(haxe.lang.EmptyObject empty)
        {
        }

        public BuyInPopupResult(lorvinor.presenters.popup.BuyInPopupResultType type, haxe.lang.Null<double> buyIn, haxe.lang.Null<bool> userMadePurchase)
        {
            lorvinor.presenters.popup.BuyInPopupResult.__hx_ctor_pf_presenters_popup_BuyInPopupResult(this, type, buyIn, userMadePurchase);
        }

        public static void __hx_ctor_pf_presenters_popup_BuyInPopupResult(lorvinor.presenters.popup.BuyInPopupResult __hx_this, lorvinor.presenters.popup.BuyInPopupResultType type, haxe.lang.Null<double> buyIn, haxe.lang.Null<bool> userMadePurchase)
        {
            // A missing userMadePurchase counts as false, while buyIn keeps its nullable form, so
            // a Closed result can carry no amount.
            bool state = userMadePurchase.hasValue && userMadePurchase.value;
            __hx_this.type = type;
            __hx_this.buyIn = buyIn;
            __hx_this.userMadePurchase = state;
        }

        /// <summary>
        /// Dynamic write by field hash; buyIn is rebuilt as a haxe.lang.Null&lt;double&gt; from the
        /// dynamic value, and other hashes go to the base.
        /// </summary>
        public override object __hx_setField(string @field, int hash, object value, bool handleProperties)
        {
            switch (hash)
            {
                case 13296545:
                {
                    this.userMadePurchase = global::haxe.lang.Runtime.toBool(value);
                    return value;
                }

                case 989257931:
                {
                    this.buyIn = haxe.lang.Null<object>.ofDynamic<double>(value);
                    return value;
                }

                case 1292432058:
                {
                    this.type = ((lorvinor.presenters.popup.BuyInPopupResultType) (value) );
                    return value;
                }

                default:
                {
                    return base.__hx_setField(@field, hash, value, handleProperties);
                }
            }
        }

        /// <summary>
        /// Dynamic read by field hash; buyIn goes through toDynamic, which converts the nullable
        /// amount back to a dynamic value.
        /// </summary>
        public override object __hx_getField(string @field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
        {
            switch (hash)
            {
                case 13296545:
                {
                    return this.userMadePurchase;
                }

                case 989257931:
                {
                    return this.buyIn.toDynamic();
                }

                case 1292432058:
                {
                    return this.type;
                }

                default:
                {
                    return base.__hx_getField(@field, hash, throwErrors, isCheck, handleProperties);
                }
            }
        }

        /// <summary>
        /// Adds the three field names before the base class's names.
        /// </summary>
        public override void __hx_getFields(global::Array<object> baseArr)
        {
            baseArr.push("userMadePurchase");
            baseArr.push("buyIn");
            baseArr.push("type");
            base.__hx_getFields(baseArr);
        }
    }
}



namespace lorvinor.presenters.popup
{
    /// <summary>
    /// Two-value enum with Selected at index 0 and Closed at 1; getTag maps the index back to its
    /// name in __hx_constructs.
    /// </summary>
    public class BuyInPopupResultType : haxe.lang.Enum
    {
        static BuyInPopupResultType()
        {
            lorvinor.presenters.popup.BuyInPopupResultType.__hx_constructs = new string[]{"Selected", "Closed"};
            lorvinor.presenters.popup.BuyInPopupResultType.Selected = new lorvinor.presenters.popup.BuyInPopupResultType(0);
            lorvinor.presenters.popup.BuyInPopupResultType.Closed = new lorvinor.presenters.popup.BuyInPopupResultType(1);
        }

        public BuyInPopupResultType(int index) : base(index)
        {
        }

        public override string getTag()
        {
            return ((string) (global::lorvinor.presenters.popup.BuyInPopupResultType.__hx_constructs[this.index]) );
        }

        public static readonly string[] __hx_constructs;

        public static readonly lorvinor.presenters.popup.BuyInPopupResultType Selected;

        public static readonly lorvinor.presenters.popup.BuyInPopupResultType Closed;
    }
}


namespace lorvinor.presenters.popup.friendmessages
{
    /// <summary>
    /// Timed friend-reply panel: it shows two player photos and a name, closes after a show time
    /// unless it is hidden sooner, and raises kissMomonetOccured when the panel sends the accept
    /// sound event.
    /// </summary>
    public class FriendReplyPopupPresenter : lorvinor.presenters.popup.BasePopupPresenter<Unit,heat.views.ext.social.SceneFriendRequestReplayView>, System.IDisposable
    {
        public static int MAX_SHOW_TIME;

        /// <summary>
        /// Raised from onPlayAcceptRequestSound, which the constructor registers on the event
        /// filter with addOnceEventListener.
        /// </summary>
        public momo.signals.SignalBase0 kissMomonetOccured;

        public Evtero.Game _game;

        public sydenor.common.network.WebImageLoader _webImageLoader;

        public sydenor.common.ui.controls.WebImageSceneObject _userImageView;

        public sydenor.common.ui.controls.WebImageSceneObject _playerImageView;

        public momo.ext.TimerAnimator _showTimer;

        /// <summary>
        /// Null until setData stores a value; while it is null, startShowTimer uses MAX_SHOW_TIME.
        /// </summary>
        public haxe.lang.Null<double> _showTime;

        public momo.system.ParamEventFilter _paramEventFilter;


        static FriendReplyPopupPresenter()
        {
            // startShowTimer falls back to this delay when setData gave no showTime.
            lorvinor.presenters.popup.friendmessages.FriendReplyPopupPresenter.MAX_SHOW_TIME = 5000;
        }


        /// <summary>
        /// The event filter and its listener are created here, but the filter gets panel events
        /// only after onInit adds it to friendsRequest.
        /// </summary>
        public FriendReplyPopupPresenter(Evtero.Game game, sydenor.common.network.WebImageLoader webImageLoader) : base()
        {
			this._game = game;
			this._webImageLoader = webImageLoader;
			this._paramEventFilter = new momo.system.ParamEventFilter();
			momo.system.ParamEventFilter eventFilter = this._paramEventFilter;
			eventFilter.addOnceEventListener("sndAccepRequest", ((haxe.lang.Function) (new Closure(this, "onPlayAcceptRequestSound", 178032059)) ));
			this.kissMomonetOccured = momo.signals._Signal0.Signal0_Impl_._new();
        }


        /// <summary>
        /// Builds the photo nodes that setData needs, shows the panel, attaches the event filter
        /// and makes the No button hide the panel.
        /// </summary>
        public override  void onInit()
        {
            this.setupImages();
            this.popup.view.friendsRequest_ShowPanel();
            ((Evtero.Scene.V3.ContainerNode) (((Evtero.Scene.V3.ControlNode) (this.popup.view.friendsRequest)))).EventFilters.Add(((Evtero.Events.Filters.AbstractEventFilter) (this._paramEventFilter)));
			ButtonNode btnContainer = this.popup.view.btnNoClick;
			AbstractButtonNode noButton = (AbstractButtonNode) (btnContainer); noButton.Clicked += (new Action(this.hide));
        }


        /// <summary>
        /// Disposes the popup holder; the presenter's own listeners are released in onClosePopup,
        /// not here.
        /// </summary>
        public virtual  void Dispose()
        {
            this.popup.Dispose();
        }


        public virtual  void onPlayAcceptRequestSound()
        {
            this.kissMomonetOccured.emit();
        }


        /// <summary>
        /// Counts on the holder's FramePulse for the stored show time, or for MAX_SHOW_TIME when
        /// setData got none, and calls onIgnore at the end: a showTime of 3000 gives 3000, and a
        /// null one gives 5000. setData must come first for a custom time to apply.
        /// </summary>
        public virtual  void startShowTimer()
        {
			lorvinor.presenters.popup.PopupViewHolder<Unit, heat.views.ext.social.SceneFriendRequestReplayView> viewHolder = this.popup;
			momo.ext.TimerAnimator timer = null;
			timer = (new momo.ext.TimerAnimator(viewHolder.FramePulse, ((double) ((!(this._showTime).hasValue) ? ((double) (lorvinor.presenters.popup.friendmessages.FriendReplyPopupPresenter.MAX_SHOW_TIME) ) : (this._showTime).value) ), ((haxe.lang.Function) (new Closure(this, "onIgnore", 1920315281)) )));
			this._showTimer = timer;
			this._showTimer.startCount(new haxe.lang.Null<int>(1, true));
        }


        /// <summary>
        /// Each photo is a WebImageSceneObject placed inside its frame node; setData later gives
        /// each one its URL.
        /// </summary>
        public virtual  void setupImages()
        {
            this._userImageView = new sydenor.common.ui.controls.WebImageSceneObject(this._game, this._webImageLoader, null);
            this._playerImageView = new sydenor.common.ui.controls.WebImageSceneObject(this._game, this._webImageLoader, null);
            this.popup.view.photoUseruserImage.AddChild(((Evtero.Scene.V3.AbstractNode) (this._userImageView)));
            this.popup.view.photoFrienduserImage.AddChild(((Evtero.Scene.V3.AbstractNode) (this._playerImageView)));
        }


        /// <summary>
        /// Only drops the timer reference.
        /// </summary>
        public virtual  void unregisterListeners()
        {
            this._showTimer = null;
        }


        /// <summary>
        /// Timer end handler; it does not use the update index.
        /// </summary>
        public virtual  void onIgnore(int updateIndex)
        {
            this.hide();
        }


        /// <summary>
        /// onInit must have built the photo nodes first. Image URIs are requested at the size of
        /// each photo frame's bounding rectangle, and showTime is only stored here for a later
        /// startShowTimer.
        /// </summary>
        public virtual  void setData(string playerName, string playerImageUrl, string userImageUrl, haxe.lang.Null<double> showTime)
        {
			AbstractTextRendererNode nameNode = ((AbstractTextRendererNode) (this.popup.view.txtName));
			((Evtero.Text.FormattedTextLine) (nameNode.FormattedTextLine)).Text = this.formatName(playerName);
            this._playerImageView.set_url(lorvinor.utils.NetworkUtils.getPlayerImageUri(playerImageUrl, null, ((Evtero.Scene.V3.AbstractNode) (this.popup.view.photoFrienduserImage)).BoundingRect.Size));
            this._userImageView.set_url(lorvinor.utils.NetworkUtils.getPlayerImageUri(userImageUrl, null, ((Evtero.Scene.V3.AbstractNode) (this.popup.view.photoUseruserImage)).BoundingRect.Size));
            this._showTime = showTime;
        }


        /// <summary>
        /// Name fitting is left to NameFormatterUtils, which gets the name text node along with the
        /// name.
        /// </summary>
        public virtual  string formatName(string name)
        {
            return lorvinor.utils.NameFormatterUtils.formatName(this.popup.view.txtName, name);
        }


        /// <summary>
        /// Hides the panel and closes the popup once the panel's state machine enters the "empty"
        /// state. The one-shot handler is subscribed before friendsRequest_HidePanel starts the
        /// change, so that entry cannot be missed.
        /// </summary>
        public virtual  void hide()
        {
			Evtero.Scene.V3.ControlNode requestPanel = this.popup.view.friendsRequest;
			Evtero.Fsm.BaseState stateMachine = requestPanel.StateMachine;
			Evtero.Fsm.AbstractState emptyState = ((Evtero.Fsm.AbstractState) (stateMachine)).FindStateById("empty");
			haxe.lang.Function listener = new FriendReplyPopupPresenter_hide_93__Fun_0(this);
			// The one-element array lets the handler reach its own delegate, so it can unsubscribe
			// itself from Entered after it runs.
			global::System.Action[] action = new global::System.Action[]{default(global::System.Action)};
			action[0] = (new Action(new FriendReplyPopupPresenter_hide_93__Fun(emptyState, listener, action).Delegate));
			emptyState.Entered += action[0];
			this._showTimer = null;
			this.popup.view.friendsRequest_HidePanel();
        }


        public override  System.Type getViewType()
        {
            return typeof(heat.views.ext.social.SceneFriendRequestReplayView);
        }


        /// <summary>
        /// Same as hide: the panel animates out and the popup closes when the panel reaches the
        /// "empty" state.
        /// </summary>
        public virtual  void forceClose()
        {
            this.hide();
        }


        /// <summary>
        /// Removes the event filter's listeners and the filter itself, detaches the No button, then
        /// lets the base detach the signal handlers.
        /// </summary>
        public override  void onClosePopup(core.OperationResult<Unit> result)
        {
            this._paramEventFilter.removeAllEventListeners();
            ((Evtero.Scene.V3.ContainerNode) (((Evtero.Scene.V3.ControlNode) (this.popup.view.friendsRequest)))).EventFilters.Remove(((Evtero.Events.Filters.AbstractEventFilter) (this._paramEventFilter)));
			ButtonNode btnContainer = this.popup.view.btnNoClick;
			AbstractButtonNode noButton = (AbstractButtonNode) (btnContainer); noButton.Clicked -= (new Action(this.hide));
            base.onClosePopup(result);
        }

    }
}


namespace lorvinor.presenters.popup.friendmessages
{
    /// <summary>
    /// One-shot Entered handler for hide: it runs the close listener, then removes itself from the
    /// state's Entered event.
    /// </summary>
    public class FriendReplyPopupPresenter_hide_93__Fun : haxe.lang.Function
    {
        /// <summary>
        /// this2 is the "empty" state, listener is the close action, and action is the array whose
        /// first cell holds this handler's own delegate.
        /// </summary>
        public FriendReplyPopupPresenter_hide_93__Fun(Evtero.Fsm.AbstractState this2, haxe.lang.Function listener, System.Action[] action) : base(0, 0)
        {
			this.this2 = this2;
			this.listener = listener;
			this.action = action;
        }


        /// <summary>
        /// Lets the object be called as a zero-argument haxe.lang.Function; it always returns null.
        /// </summary>
        public override  object __hx_invoke0_o()
        {
			Delegate();
			return null;
        }


        /// <summary>
        /// The listener runs before the unsubscribe, so an exception inside it leaves the handler
        /// attached.
        /// </summary>
        public  void Delegate()
        {
			this.listener.__hx_invoke0_o();
			this.this2.Entered -= this.action[0];
        }

        public Evtero.Fsm.AbstractState this2;
        public haxe.lang.Function listener;
        public global::System.Action[] action;
    }
}


namespace lorvinor.presenters.popup.friendmessages
{
    /// <summary>
    /// Close action used by hide: it closes the captured presenter's popup holder with
    /// Unit.NOTHING.
    /// </summary>
    public class FriendReplyPopupPresenter_hide_93__Fun_0 : haxe.lang.Function
    {
        public FriendReplyPopupPresenter_hide_93__Fun_0(lorvinor.presenters.popup.friendmessages.FriendReplyPopupPresenter _gthis) : base(0, 0)
        {
			this._gthis = _gthis;
        }
        
        public override  object __hx_invoke0_o()
        {
            // _gthis.popup must still be set when the "empty" state is entered.
            this._gthis.popup.doClose(Unit.NOTHING);
            return null;
        }

        public lorvinor.presenters.popup.friendmessages.FriendReplyPopupPresenter _gthis;
    }
}
