namespace lorvinor.utils.text
{
	/// <summary>
	/// A text field the player can edit (a name): its text, cut to maxLength characters, its focus
	/// while editing (until the keyboard closes), and a tap on it. The signals tell the text's changes, the
	/// focus's and the tap.
	/// </summary>
	public class TextEditNodeWrapper : global::haxe.lang.HxObject, global::System.IDisposable
	{
		public TextEditNodeWrapper(global::haxe.lang.EmptyObject empty)
		{
		}
		
		
		public TextEditNodeWrapper(global::Evtero.Scene.V3.Widgets.TtfTextEditNode node, int minLength, global::haxe.lang.Null<int> maxLength, global::EReg allowedCharacters)
		{
			global::lorvinor.utils.text.TextEditNodeWrapper.__hx_ctor_pf_utils_text_TextEditNodeWrapper(this, node, minLength, maxLength, allowedCharacters);
		}
		
		
		public static void __hx_ctor_pf_utils_text_TextEditNodeWrapper(global::lorvinor.utils.text.TextEditNodeWrapper __hx_this, global::Evtero.Scene.V3.Widgets.TtfTextEditNode node, int minLength, global::haxe.lang.Null<int> maxLength, global::EReg allowedCharacters)
		{
			__hx_this._node = node;
			__hx_this._minLength = minLength;
			__hx_this._maxLength = maxLength;
			__hx_this._allowedCharacters = allowedCharacters;
			__hx_this._isEditing = false;
			__hx_this.focusChanged = global::momo.signals._Signal1.Signal1_Impl_._new<bool>();
			__hx_this.textChanged = global::momo.signals._Signal1.Signal1_Impl_._new<object>();
			__hx_this.textFieldClicked = global::momo.signals._Signal0.Signal0_Impl_._new();
			((global::Evtero.Scene.V3.Widgets.WidgetNode) (node) ).EventOccured += new global::System.Action<global::Evtero.Scene.V3.Widgets.WidgetNode, global::Evtero.Events.Event>(__hx_this.onTouch);
			// The keyboard closing (its done key) ends the editing.
			((global::Evtero.Input.ISoftInput) (global::haxe.lang.Runtime.getField(node.Game.Platform, "SoftInput", 1969415840, true)) ).InputClosed += new global::System.Action(__hx_this.stopEditing);
		}
		
		
		public global::Evtero.Scene.V3.Widgets.TtfTextEditNode _node;
		
		public int _minLength;
		
		public global::haxe.lang.Null<int> _maxLength;
		
		public global::EReg _allowedCharacters;
		
		public bool _isEditing;
		
		public global::momo.signals.SignalBase1<bool> focusChanged;
		
		public global::momo.signals.SignalBase1<object> textChanged;
		
		public global::momo.signals.SignalBase0 textFieldClicked;
		
		public virtual string get_text()
		{
			return this._node.Text;
		}
		
		
		/// <summary>
		/// Shows the text, cut to the longest allowed; characters outside the allowed ones are
		/// dropped.
		/// </summary>
		public virtual string set_text(string value)
		{
			string text = ( (( value == null )) ? ("") : (value) );
			if (( this._allowedCharacters != null ))
			{
				string kept = "";
				int i = 0;
				while (( i < text.Length ))
				{
					string c = text.Substring(i, 1);
					i++;
					if (this._allowedCharacters.match(c))
					{
						kept = global::haxe.lang.Runtime.concat(kept, c);
					}
					
				}
				
				text = kept;
			}
			
			if (( this._maxLength.hasValue && ( text.Length > this._maxLength.@value ) ))
			{
				text = text.Substring(0, this._maxLength.@value);
			}
			
			this._node.Text = text;
			return text;
		}
		
		
		/// <summary>
		/// Puts the field in editing with the text given: it takes the focus.
		/// </summary>
		public virtual void startEditing(string text)
		{
			this.set_text(text);
			if ( ! (this._isEditing) )
			{
				this._isEditing = true;
				this.focusChanged.emit(true);
			}
			
		}
		
		
		/// <summary>
		/// Ends the editing: the field loses the focus, and its text goes to the listeners when it is
		/// long enough.
		/// </summary>
		public virtual void stopEditing()
		{
			if ( ! (this._isEditing) )
			{
				return;
			}
			
			this._isEditing = false;
			if (( this.get_text() != null && this.get_text().Length >= this._minLength ))
			{
				this.textChanged.emit(this.get_text());
			}
			
			this.focusChanged.emit(false);
		}
		
		
		/// <summary>
		/// A tap on the field (the finger coming up on it) is told to the listeners.
		/// </summary>
		public virtual void onTouch(global::Evtero.Scene.V3.Widgets.WidgetNode node, global::Evtero.Events.Event touchEvent)
		{
			if (( touchEvent is global::Evtero.Events.UpEvent ))
			{
				this.textFieldClicked.emit();
			}
			
		}
		
		
		public virtual void Dispose()
		{
			((global::Evtero.Scene.V3.Widgets.WidgetNode) (this._node) ).EventOccured -= new global::System.Action<global::Evtero.Scene.V3.Widgets.WidgetNode, global::Evtero.Events.Event>(this.onTouch);
			((global::Evtero.Input.ISoftInput) (global::haxe.lang.Runtime.getField(this._node.Game.Platform, "SoftInput", 1969415840, true)) ).InputClosed -= new global::System.Action(this.stopEditing);
			this.stopEditing();
		}
		
		
	}
}
