namespace lorvinor.presenters.chat
{
	/// <summary>
	/// The side chat's list: one line a canned text in the chat panel's content, and, when custom
	/// chat is on, a write line first that opens the message editor. A tap on a text reports its id
	/// and text through messageSelected; the editor's send button reports the typed text through
	/// sendClicked. The up and down buttons move the list by one line.
	/// </summary>
	public class ChatListView : global::haxe.lang.HxObject
	{
		public ChatListView(global::haxe.lang.EmptyObject empty)
		{
		}
		
		
		public ChatListView(global::heat.views.lobby.games.SceneView view, global::britevex.shared.UIFactory uiFactory, global::lorvinor.device.keyboard.IKeyboardTracker keyboardTracker, bool customChatEnabled)
		{
			global::lorvinor.presenters.chat.ChatListView.__hx_ctor_pf_presenters_chat_ChatListView(this, view, uiFactory, keyboardTracker, customChatEnabled);
		}
		
		
		public static void __hx_ctor_pf_presenters_chat_ChatListView(global::lorvinor.presenters.chat.ChatListView __hx_this, global::heat.views.lobby.games.SceneView view, global::britevex.shared.UIFactory uiFactory, global::lorvinor.device.keyboard.IKeyboardTracker keyboardTracker, bool customChatEnabled)
		{
			__hx_this.messageSelected = global::momo.signals._Signal2.Signal2_Impl_._new<int, object>();
			__hx_this.sendClicked = global::momo.signals._Signal1.Signal1_Impl_._new<object>();
			__hx_this.panelWriteShowed = false;
			__hx_this._firstLine = 0;
			__hx_this.view = view;
			__hx_this._uiFactory = uiFactory;
			__hx_this._keyboardTracker = keyboardTracker;
			__hx_this._customChatEnabled = customChatEnabled;
			__hx_this._lines = new global::Array<object>();
			__hx_this._messageField = new global::lorvinor.utils.text.TextEditNodeWrapper(view.txtMessage, 0, new global::haxe.lang.Null<int>(global::lorvinor.presenters.chat.ChatListView.MAX_MESSAGE_LENGTH, true), null);
			view.btnUp.Clicked += new global::System.Action(__hx_this.onUpClicked);
			view.btnDown.Clicked += new global::System.Action(__hx_this.onDownClicked);
			view.btnSend.Clicked += new global::System.Action(__hx_this.onSendButtonClicked);
		}
		
		
		public static int MAX_MESSAGE_LENGTH = 60;
		
		public global::momo.signals.SignalBase2<int, object> messageSelected;
		
		public global::momo.signals.SignalBase1<object> sendClicked;
		
		public bool panelWriteShowed;
		
		public global::heat.views.lobby.games.SceneView view;
		
		public global::britevex.shared.UIFactory _uiFactory;
		
		public global::lorvinor.device.keyboard.IKeyboardTracker _keyboardTracker;
		
		public bool _customChatEnabled;
		
		public global::lorvinor.utils.text.TextEditNodeWrapper _messageField;
		
		public global::Array<object> _lines;
		
		public int _firstLine;
		
		/// <summary>
		/// Replaces the lines with the given ChatTextDTOs, after the write line when custom chat is on,
		/// and goes back to the first line.
		/// </summary>
		public virtual void setData(global::Array<object> chatTexts)
		{
			this.view.contentChat.RemoveAllChildren(global::Evtero.Components.ComponentRemoveMode.Dispose);
			this._lines = new global::Array<object>();
			if (this._customChatEnabled)
			{
				global::heat.views.lobby.games.SceneBtnChatWriteView writeLine = this._uiFactory.createAndInitialize<global::heat.views.lobby.games.SceneBtnChatWriteView>(typeof(global::heat.views.lobby.games.SceneBtnChatWriteView));
				writeLine.btnChatLine.Clicked += new global::System.Action(this.showChatMessageEditor);
				this.addLine(writeLine);
			}
			
			int i = 0;
			while (( i < chatTexts.length ))
			{
				global::lorvinor.data.dto.ChatTextDTO chatText = ((global::lorvinor.data.dto.ChatTextDTO) (chatTexts[i]) );
				++i;
				global::heat.views.lobby.games.SceneBtnChatLineView line = this._uiFactory.createAndInitialize<global::heat.views.lobby.games.SceneBtnChatLineView>(typeof(global::heat.views.lobby.games.SceneBtnChatLineView));
				line.txt.FormattedTextLine.Text = chatText.text;
				line.btnChatLine.Clicked += () => this.messageSelected.emit(chatText.id, chatText.text);
				this.addLine(line);
			}
			
			this.backToStart();
		}
		
		
		public virtual void addLine(global::sydenor.common.ui.UIControl line)
		{
			this._lines.push(line);
			this.view.contentChat.AddChild(line);
		}
		
		
		public virtual void backToStart()
		{
			this._firstLine = 0;
			this.layoutLines();
		}
		
		
		public virtual void onUpClicked()
		{
			if (( this._firstLine > 0 ))
			{
				this._firstLine--;
				this.layoutLines();
			}
		}
		
		
		public virtual void onDownClicked()
		{
			if (( this._firstLine < ( this._lines.length - 1 ) ))
			{
				this._firstLine++;
				this.layoutLines();
			}
		}
		
		
		/// <summary>
		/// Lines above the first shown one are hidden; the rest are stacked from the top of the
		/// content, each one line height below the last.
		/// </summary>
		public virtual void layoutLines()
		{
			float y = 0.0f;
			int i = 0;
			while (( i < this._lines.length ))
			{
				global::sydenor.common.ui.UIControl line = ((global::sydenor.common.ui.UIControl) (this._lines[i]) );
				line.Visible = ( i >= this._firstLine );
				if (line.Visible)
				{
					line.TransformModel.Position = new global::Evtero.Vector2D(0.0f, y);
					y += line.BoundingRect.Height;
				}
				
				++i;
			}
		}
		
		
		public virtual void showChatMessageEditor()
		{
			if ( ! (this.panelWriteShowed) )
			{
				this.panelWriteShowed = true;
				this.view.panelWrite_WriteShow();
				this._keyboardTracker.start();
				this._messageField.startEditing(this._messageField.get_text());
			}
		}
		
		
		/// <summary>
		/// The typed text is cleared unless clearText is false.
		/// </summary>
		public virtual void hideChatMessageEditor(global::haxe.lang.Null<bool> clearText)
		{
			bool clear = ( ! (clearText.hasValue) || clearText.@value );
			if (this.panelWriteShowed)
			{
				this.panelWriteShowed = false;
				this.view.panelWrite_WriteHide();
				this._keyboardTracker.stop();
			}
			
			if (clear)
			{
				this._messageField.set_text("");
			}
		}
		
		
		public virtual void onSendButtonClicked()
		{
			this.sendClicked.emit(this._messageField.get_text());
		}
		
		
	}
}
