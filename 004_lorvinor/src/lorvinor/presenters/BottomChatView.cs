/*
 * Binds four fixed buttons and their labels from the scene view to a list of chat texts. setData
 * fills the labels, shows or hides the buttons, and keeps the shown texts in _texts. Each button's
 * click handler passes its slot index to onMessageClicked, which looks that text up in _texts.
 */
namespace lorvinor.presenters
{
	/// <summary>
	/// The chat panel at the bottom of the table: up to four canned texts, one a button. A tap on a
	/// text reports its id and text through messageSelected; buttons without a text are hidden.
	/// </summary>
	public class BottomChatView : global::haxe.lang.HxObject
	{
		public BottomChatView(global::haxe.lang.EmptyObject empty)
		{
		}
		
		
		public BottomChatView(global::heat.views.lobby.games.SceneView view)
		{
			global::lorvinor.presenters.BottomChatView.__hx_ctor_pf_presenters_BottomChatView(this, view);
		}
		
		
		public static void __hx_ctor_pf_presenters_BottomChatView(global::lorvinor.presenters.BottomChatView __hx_this, global::heat.views.lobby.games.SceneView view)
		{
			__hx_this.messageSelected = global::momo.signals._Signal2.Signal2_Impl_._new<int, object>();
			__hx_this.view = view;
			// _buttons and _labels are matched by position, so slot i is message i and its txt
			// label.
			__hx_this._buttons = new global::Array<object>(new object[]{view.message0, view.message1, view.message2, view.message3});
			__hx_this._labels = new global::Array<object>(new object[]{view.message0txt, view.message1txt, view.message2txt, view.message3txt});
			__hx_this._texts = new global::Array<object>();
			view.message0.Clicked += new global::System.Action(__hx_this.onMessage0Clicked);
			view.message1.Clicked += new global::System.Action(__hx_this.onMessage1Clicked);
			view.message2.Clicked += new global::System.Action(__hx_this.onMessage2Clicked);
			view.message3.Clicked += new global::System.Action(__hx_this.onMessage3Clicked);
		}
		
		
		public global::momo.signals.SignalBase2<int, object> messageSelected;
		
		public global::heat.views.lobby.games.SceneView view;
		
		public global::Array<object> _buttons;
		
		public global::Array<object> _labels;
		
		public global::Array<object> _texts;
		
		/// <summary>
		/// chatTexts holds ChatTextDTOs; the first four are shown, in their order.
		/// </summary>
		public virtual void setData(global::Array<object> chatTexts)
		{
			// _texts is rebuilt on each call, so texts beyond the buttons are never kept and a
			// text's index in _texts equals its button's index.
			this._texts = new global::Array<object>();
			int i = 0;
			// The loop runs over the buttons, not the texts. With two texts, slots 0 and 1 are
			// shown and 2 and 3 are hidden; with six texts, only the first four are used.
			while (( i < this._buttons.length ))
			{
				global::Evtero.Scene.V3.Widgets.ButtonNode button = ((global::Evtero.Scene.V3.Widgets.ButtonNode) (this._buttons[i]) );
				if (( i < chatTexts.length ))
				{
					global::lorvinor.data.dto.ChatTextDTO chatText = ((global::lorvinor.data.dto.ChatTextDTO) (chatTexts[i]) );
					this._texts.push(chatText);
					((global::Evtero.Scene.V3.AbstractTextRendererNode) (this._labels[i]) ).FormattedTextLine.Text = chatText.text;
					button.Visible = true;
				}
				else
				{
					button.Visible = false;
				}
				
				++i;
			}
		}
		
		
		public virtual void onMessage0Clicked()
		{
			this.onMessageClicked(0);
		}
		
		
		public virtual void onMessage1Clicked()
		{
			this.onMessageClicked(1);
		}
		
		
		public virtual void onMessage2Clicked()
		{
			this.onMessageClicked(2);
		}
		
		
		public virtual void onMessage3Clicked()
		{
			this.onMessageClicked(3);
		}
		
		
		public virtual void onMessageClicked(int index)
		{
			// A hidden slot has no entry in _texts, so a click on it emits nothing, and before
			// setData every click is ignored.
			if (( index < this._texts.length ))
			{
				global::lorvinor.data.dto.ChatTextDTO chatText = ((global::lorvinor.data.dto.ChatTextDTO) (this._texts[index]) );
				this.messageSelected.emit(chatText.id, chatText.text);
			}
		}
		
		
	}
}
