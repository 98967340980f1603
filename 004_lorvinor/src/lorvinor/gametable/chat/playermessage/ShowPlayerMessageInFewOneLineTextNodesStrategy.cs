/*
 * Lays out one chat message across three single-line text nodes found under the msgChat container.
 * The message goes on the centre line when it fits; otherwise it is split at word boundaries into
 * a top line and a bottom line. initialize must run first, because it looks up the nodes and
 * records each line's size limit in fields that setMessage and splitByLines read. setMessage
 * clears all three lines and hands off to splitByLines, which measures, splits and reverses the
 * parts of right-to-left messages, then calls cutLine to trim characters from any line still wider
 * than its limit. The remaining members expose the fields and methods to dynamic lookup by name
 * hash.
 */
using System;

using haxe.lang;
using hxautofac;
using Evtero.Scene.V3;
using Evtero.Text;
using lorvinor.utils.text;
using lorvinor.utils.textnode;

namespace lorvinor.gametable.chat.playermessage
{
	/// <summary>
	/// Each instance is bound to the nodes passed to its last initialize call. Calling setMessage
	/// before initialize dereferences null node fields.
	/// </summary>
	public class ShowPlayerMessageInFewOneLineTextNodesStrategy : HxObject, IInjectable, lorvinor.gametable.chat.playermessage.IShowPlayerMessageStrategy
	{
		/// <summary>
		/// Word separator used both to split the message and to rejoin word ranges, so a split
		/// followed by a join gives back the same text. It is assigned in the static constructor.
		/// </summary>
		public static string SPACE;
		
		/// <summary>
		/// Leaves every field at its default: the three nodes stay null and the three limits stay 0
		/// until initialize runs.
		/// </summary>
		public ShowPlayerMessageInFewOneLineTextNodesStrategy(EmptyObject empty)
		{
		}
		
		
		/// <summary>
		/// The static body it delegates to sets nothing, so initialize is still required before the
		/// first setMessage.
		/// </summary>
		public ShowPlayerMessageInFewOneLineTextNodesStrategy()
		{
			#line 6 "src/pf/gametable/chat/playermessage/ShowPlayerMessageInFewOneLineTextNodesStrategy.hx"
			global::lorvinor.gametable.chat.playermessage.ShowPlayerMessageInFewOneLineTextNodesStrategy.__hx_ctor_pf_gametable_chat_playermessage_ShowPlayerMessageInFewOneLineTextNodesStrategy(this);
		}
		
		
		public static void __hx_ctor_pf_gametable_chat_playermessage_ShowPlayerMessageInFewOneLineTextNodesStrategy(global::lorvinor.gametable.chat.playermessage.ShowPlayerMessageInFewOneLineTextNodesStrategy __hx_this)
		{
		}
		
		static ShowPlayerMessageInFewOneLineTextNodesStrategy()
		{
			#line 7 "src/pf/gametable/chat/playermessage/ShowPlayerMessageInFewOneLineTextNodesStrategy.hx"
			global::lorvinor.gametable.chat.playermessage.ShowPlayerMessageInFewOneLineTextNodesStrategy.SPACE = " ";
		}
		
		
		/// <summary>
		/// Looks up msgChat under rootNode, then the txt, txtCenter and txt2 nodes inside it as the
		/// top, centre and bottom lines. Each line's limit is read once here, so a later change to
		/// a node's size takes effect only after initialize is called again.
		/// </summary>
		public virtual void initialize(global::Evtero.Scene.V3.ControlNode rootNode)
		{
			#line 21 "src/pf/gametable/chat/playermessage/ShowPlayerMessageInFewOneLineTextNodesStrategy.hx"
			string msgChatId = "msgChat";
			#line 22 "src/pf/gametable/chat/playermessage/ShowPlayerMessageInFewOneLineTextNodesStrategy.hx"
			global::Evtero.Scene.V3.ControlNode chatTableContainer = rootNode.FindById<global::Evtero.Scene.V3.ControlNode>(msgChatId);
			
			#line 23 "src/pf/gametable/chat/playermessage/ShowPlayerMessageInFewOneLineTextNodesStrategy.hx"
			string chatMessageTxtId = "txt";
			#line 24 "src/pf/gametable/chat/playermessage/ShowPlayerMessageInFewOneLineTextNodesStrategy.hx"
			string chatMessageTxtCenterId = "txtCenter";
			#line 25 "src/pf/gametable/chat/playermessage/ShowPlayerMessageInFewOneLineTextNodesStrategy.hx"
			string chatMessageTxt2Id = "txt2";
			#line 26 "src/pf/gametable/chat/playermessage/ShowPlayerMessageInFewOneLineTextNodesStrategy.hx"
			this._chatMessageTxtTop = chatTableContainer.FindById<global::Evtero.Scene.V3.TtfTextNode>(chatMessageTxtId);
			#line 27 "src/pf/gametable/chat/playermessage/ShowPlayerMessageInFewOneLineTextNodesStrategy.hx"
			this._chatMessageTxtCenter = chatTableContainer.FindById<global::Evtero.Scene.V3.TtfTextNode>(chatMessageTxtCenterId);
			#line 28 "src/pf/gametable/chat/playermessage/ShowPlayerMessageInFewOneLineTextNodesStrategy.hx"
			this._chatMessageTxtBottom = chatTableContainer.FindById<global::Evtero.Scene.V3.TtfTextNode>(chatMessageTxt2Id);
			#line 30 "src/pf/gametable/chat/playermessage/ShowPlayerMessageInFewOneLineTextNodesStrategy.hx"
			// These captured sizes are the limits that splitByLines and cutLine compare
			// getTextSize against.
			this._topTextSize = global::lorvinor.utils.textnode.TtfTextNodeUtils.getSize(this._chatMessageTxtTop);
			#line 31 "src/pf/gametable/chat/playermessage/ShowPlayerMessageInFewOneLineTextNodesStrategy.hx"
			this._centerTextSize = global::lorvinor.utils.textnode.TtfTextNodeUtils.getSize(this._chatMessageTxtCenter);
			#line 32 "src/pf/gametable/chat/playermessage/ShowPlayerMessageInFewOneLineTextNodesStrategy.hx"
			this._bottomTextSize = global::lorvinor.utils.textnode.TtfTextNodeUtils.getSize(this._chatMessageTxtBottom);
		}
		
		/// <summary>
		/// All three lines are cleared first because splitByLines writes only the lines it needs. A
		/// message that fits leaves top and bottom empty, and a split message leaves the centre
		/// empty, so text from the previous message would otherwise remain.
		/// </summary>
		public virtual void setMessage(string message)
		{
			#line 35 "src/pf/gametable/chat/playermessage/ShowPlayerMessageInFewOneLineTextNodesStrategy.hx"
			((global::Evtero.Text.FormattedTextLine) (this._chatMessageTxtTop.FormattedTextLine) ).Text = "";
			#line 36 "src/pf/gametable/chat/playermessage/ShowPlayerMessageInFewOneLineTextNodesStrategy.hx"
			((global::Evtero.Text.FormattedTextLine) (this._chatMessageTxtCenter.FormattedTextLine) ).Text = "";
			#line 37 "src/pf/gametable/chat/playermessage/ShowPlayerMessageInFewOneLineTextNodesStrategy.hx"
			((global::Evtero.Text.FormattedTextLine) (this._chatMessageTxtBottom.FormattedTextLine) ).Text = "";
			#line 38 "src/pf/gametable/chat/playermessage/ShowPlayerMessageInFewOneLineTextNodesStrategy.hx"
			this.splitByLines(message);
		}
		
		/// <summary>
		/// Works on the trimmed text and tries the whole message on the centre line first,
		/// splitting only if that is too wide. A message with a single word is trimmed in place on
		/// the centre line. Otherwise words are added to the top line one at a time until it
		/// overflows. The words before the overflowing one stay on top, and that word and all later
		/// ones go to the bottom. When this is called directly instead of through setMessage, the
		/// top and bottom lines are not cleared first.
		/// </summary>
		public virtual void splitByLines(string originalMessage)
		{
			#line 41 "src/pf/gametable/chat/playermessage/ShowPlayerMessageInFewOneLineTextNodesStrategy.hx"
			string message = originalMessage.Trim();
			#line 43 "src/pf/gametable/chat/playermessage/ShowPlayerMessageInFewOneLineTextNodesStrategy.hx"
			// Computed once on the trimmed, unreversed text. It later decides whether the split
			// lines are reversed and which end cutLine trims.
			bool isArabic = global::lorvinor.utils.text.RightLanguageText.isArabic(message);
			#line 45 "src/pf/gametable/chat/playermessage/ShowPlayerMessageInFewOneLineTextNodesStrategy.hx"
			global::Evtero.Scene.V3.TtfTextNode _gthis = this._chatMessageTxtCenter;
			
			#line 45 "src/pf/gametable/chat/playermessage/ShowPlayerMessageInFewOneLineTextNodesStrategy.hx"
			// The centre line shows the text after reverseArabicText, while the word split below
			// uses the untouched message.
			string newText = global::lorvinor.utils.text.RightLanguageText.reverseArabicText(message);
			
			#line 45 "src/pf/gametable/chat/playermessage/ShowPlayerMessageInFewOneLineTextNodesStrategy.hx"
			global::lorvinor.utils.textnode.TtfTextNodeUtils.setText(_gthis, newText);
			#line 47 "src/pf/gametable/chat/playermessage/ShowPlayerMessageInFewOneLineTextNodesStrategy.hx"
			// If the measured width is within the centre limit, the method ends here with the
			// whole message on the centre line.
			if (global::lorvinor.utils.textnode.TtfTextNodeUtils.getTextSize(this._chatMessageTxtCenter) > this._centerTextSize)
			{
				#line 49 "src/pf/gametable/chat/playermessage/ShowPlayerMessageInFewOneLineTextNodesStrategy.hx"
				// Splitting on a single space turns runs of spaces into empty entries, so "a  b"
				// gives ["a", "", "b"]. Joining with SPACE restores them unchanged.
				global::Array<object> words = global::haxe.lang.StringExt.split(message, global::lorvinor.gametable.chat.playermessage.ShowPlayerMessageInFewOneLineTextNodesStrategy.SPACE);
				#line 50 "src/pf/gametable/chat/playermessage/ShowPlayerMessageInFewOneLineTextNodesStrategy.hx"
				// A message without a space cannot be split, so it stays on the centre line and is
				// trimmed there until it fits. Top and bottom keep whatever they held before.
				if (words.length == 1)
				{
					#line 50 "src/pf/gametable/chat/playermessage/ShowPlayerMessageInFewOneLineTextNodesStrategy.hx"
					this.cutLine(this._chatMessageTxtCenter, this._centerTextSize, isArabic);
					#line 51 "src/pf/gametable/chat/playermessage/ShowPlayerMessageInFewOneLineTextNodesStrategy.hx"
					return;
				}
				#line 53 "src/pf/gametable/chat/playermessage/ShowPlayerMessageInFewOneLineTextNodesStrategy.hx"
				global::Evtero.Scene.V3.TtfTextNode _gthis1 = this._chatMessageTxtCenter;
				
				#line 53 "src/pf/gametable/chat/playermessage/ShowPlayerMessageInFewOneLineTextNodesStrategy.hx"
				// The centre is emptied because the message is about to be shown on the top and
				// bottom lines instead.
				global::lorvinor.utils.textnode.TtfTextNodeUtils.setText(_gthis1, "");
				#line 55 "src/pf/gametable/chat/playermessage/ShowPlayerMessageInFewOneLineTextNodesStrategy.hx"
				// Growing prefix of words, extended by one word per pass and used only to find the
				// point where the top line overflows.
				string currentWords = "";
				#line 57 "src/pf/gametable/chat/playermessage/ShowPlayerMessageInFewOneLineTextNodesStrategy.hx"
				{
					#line 57 "src/pf/gametable/chat/playermessage/ShowPlayerMessageInFewOneLineTextNodesStrategy.hx"
					int _g = 0;
					#line 57 "src/pf/gametable/chat/playermessage/ShowPlayerMessageInFewOneLineTextNodesStrategy.hx"
					int _g1 = ((int) (words.length) );
					#line 57 "src/pf/gametable/chat/playermessage/ShowPlayerMessageInFewOneLineTextNodesStrategy.hx"
					while (( _g < _g1 ))
					{
						#line 57 "src/pf/gametable/chat/playermessage/ShowPlayerMessageInFewOneLineTextNodesStrategy.hx"
						int i = _g++;
						#line 59 "src/pf/gametable/chat/playermessage/ShowPlayerMessageInFewOneLineTextNodesStrategy.hx"
						// No separator is added before the first word, so the prefix never starts
						// with a space.
						if (currentWords.Length > 0)
						{
							#line 61 "src/pf/gametable/chat/playermessage/ShowPlayerMessageInFewOneLineTextNodesStrategy.hx"
							currentWords = global::haxe.lang.Runtime.concat(currentWords, global::lorvinor.gametable.chat.playermessage.ShowPlayerMessageInFewOneLineTextNodesStrategy.SPACE);
						}
						#line 63 "src/pf/gametable/chat/playermessage/ShowPlayerMessageInFewOneLineTextNodesStrategy.hx"
						currentWords = global::haxe.lang.Runtime.concat(currentWords, global::haxe.lang.Runtime.toString(words[i]));
						#line 64 "src/pf/gametable/chat/playermessage/ShowPlayerMessageInFewOneLineTextNodesStrategy.hx"
						global::Evtero.Scene.V3.TtfTextNode _gthis2 = this._chatMessageTxtTop;
						
						#line 64 "src/pf/gametable/chat/playermessage/ShowPlayerMessageInFewOneLineTextNodesStrategy.hx"
						// Each prefix is written into the top node so that getTextSize measures it
						// with that node's font and compares it against the top limit.
						global::lorvinor.utils.textnode.TtfTextNodeUtils.setText(_gthis2, currentWords);
						#line 65 "src/pf/gametable/chat/playermessage/ShowPlayerMessageInFewOneLineTextNodesStrategy.hx"
						if (global::lorvinor.utils.textnode.TtfTextNodeUtils.getTextSize(this._chatMessageTxtTop) > this._topTextSize)
						{
							#line 67 "src/pf/gametable/chat/playermessage/ShowPlayerMessageInFewOneLineTextNodesStrategy.hx"
							// Index of the first word sent to the bottom line. For words
							// ["aa","bb","cc"], where "aa bb cc" is the first prefix that is too
							// wide, i is 2, so top gets "aa bb" and bottom gets "cc". When the
							// first word alone is too wide, i is 0 and this becomes 1, so the top
							// still gets that word (cutLine trims it later) instead of nothing.
							int topMessageLength = ( (( i == 0 )) ? (( i + 1 )) : (i) );
							#line 68 "src/pf/gametable/chat/playermessage/ShowPlayerMessageInFewOneLineTextNodesStrategy.hx"
							global::Evtero.Scene.V3.TtfTextNode _gthis3 = this._chatMessageTxtTop;
							
							#line 68 "src/pf/gametable/chat/playermessage/ShowPlayerMessageInFewOneLineTextNodesStrategy.hx"
							global::lorvinor.utils.textnode.TtfTextNodeUtils.setText(_gthis3, words.slice(0, new Null<int>(topMessageLength, true)).join(global::lorvinor.gametable.chat.playermessage.ShowPlayerMessageInFewOneLineTextNodesStrategy.SPACE));
							#line 69 "src/pf/gametable/chat/playermessage/ShowPlayerMessageInFewOneLineTextNodesStrategy.hx"
							global::Evtero.Scene.V3.TtfTextNode _gthis4 = this._chatMessageTxtBottom;
							
							#line 69 "src/pf/gametable/chat/playermessage/ShowPlayerMessageInFewOneLineTextNodesStrategy.hx"
							// A null end makes slice take every remaining word, so the bottom line
							// receives all the rest however long it is; cutLine then trims any
							// overflow.
							global::lorvinor.utils.textnode.TtfTextNodeUtils.setText(_gthis4, words.slice(topMessageLength, default(Null<int>)).join(global::lorvinor.gametable.chat.playermessage.ShowPlayerMessageInFewOneLineTextNodesStrategy.SPACE));
							#line 70 "src/pf/gametable/chat/playermessage/ShowPlayerMessageInFewOneLineTextNodesStrategy.hx"
							// The loop stops once the split is made. If no prefix ever overflows,
							// the top node keeps the full message and the bottom line is left as
							// it was.
							break;
						}
					}
				}
				#line 73 "src/pf/gametable/chat/playermessage/ShowPlayerMessageInFewOneLineTextNodesStrategy.hx"
				// The top and bottom lines were filled from the unreversed words. For
				// right-to-left text each line is therefore passed through reverseText on its own,
				// after the split, so every word stays on the line it was assigned to.
				if (isArabic)
				{
					#line 75 "src/pf/gametable/chat/playermessage/ShowPlayerMessageInFewOneLineTextNodesStrategy.hx"
					string topText = global::lorvinor.utils.textnode.TtfTextNodeUtils.getText(this._chatMessageTxtTop);
					#line 76 "src/pf/gametable/chat/playermessage/ShowPlayerMessageInFewOneLineTextNodesStrategy.hx"
					string bottomText = global::lorvinor.utils.textnode.TtfTextNodeUtils.getText(this._chatMessageTxtBottom);
					#line 79 "src/pf/gametable/chat/playermessage/ShowPlayerMessageInFewOneLineTextNodesStrategy.hx"
					global::Evtero.Scene.V3.TtfTextNode _gthis5 = this._chatMessageTxtTop;
					
					#line 79 "src/pf/gametable/chat/playermessage/ShowPlayerMessageInFewOneLineTextNodesStrategy.hx"
					global::lorvinor.utils.textnode.TtfTextNodeUtils.setText(_gthis5, global::lorvinor.utils.text.RightLanguageText.reverseText(topText));
					#line 80 "src/pf/gametable/chat/playermessage/ShowPlayerMessageInFewOneLineTextNodesStrategy.hx"
					global::Evtero.Scene.V3.TtfTextNode _gthis6 = this._chatMessageTxtBottom;
					
					#line 80 "src/pf/gametable/chat/playermessage/ShowPlayerMessageInFewOneLineTextNodesStrategy.hx"
					global::lorvinor.utils.textnode.TtfTextNodeUtils.setText(_gthis6, global::lorvinor.utils.text.RightLanguageText.reverseText(bottomText));
				}
				#line 83 "src/pf/gametable/chat/playermessage/ShowPlayerMessageInFewOneLineTextNodesStrategy.hx"
				// Each line is trimmed against its own limit. cutLine returns at once for a line
				// already within that limit, including an empty bottom line.
				this.cutLine(this._chatMessageTxtTop, this._topTextSize, isArabic);
				#line 84 "src/pf/gametable/chat/playermessage/ShowPlayerMessageInFewOneLineTextNodesStrategy.hx"
				this.cutLine(this._chatMessageTxtBottom, this._bottomTextSize, isArabic);
			}
		}
		
		/// <summary>
		/// Removes one character per pass until the node's measured text is no wider than maxSize.
		/// For isArabic it drops the first character of the stored text, otherwise the last, so the
		/// end that is trimmed matches the reversal applied to right-to-left lines in splitByLines.
		/// For "abcdef" over the limit, the other branch tries "abcde", then "abcd", and so on.
		/// </summary>
		public virtual void cutLine(global::Evtero.Scene.V3.TtfTextNode ttfTextNode, double maxSize, bool isArabic)
		{
			#line 88 "src/pf/gametable/chat/playermessage/ShowPlayerMessageInFewOneLineTextNodesStrategy.hx"
			while (global::lorvinor.utils.textnode.TtfTextNodeUtils.getTextSize(ttfTextNode) > maxSize)
			{
				#line 90 "src/pf/gametable/chat/playermessage/ShowPlayerMessageInFewOneLineTextNodesStrategy.hx"
				string text = global::lorvinor.utils.textnode.TtfTextNodeUtils.getText(ttfTextNode);
				#line 92 "src/pf/gametable/chat/playermessage/ShowPlayerMessageInFewOneLineTextNodesStrategy.hx"
				if (isArabic)
				{
					#line 92 "src/pf/gametable/chat/playermessage/ShowPlayerMessageInFewOneLineTextNodesStrategy.hx"
					global::Evtero.Scene.V3.TtfTextNode _gthis = ttfTextNode;
					
					#line 92 "src/pf/gametable/chat/playermessage/ShowPlayerMessageInFewOneLineTextNodesStrategy.hx"
					// Starts at index 1 and keeps everything after the first character; the
					// requested length is one more than remains, and substr clamps it to the end
					// of the string.
					global::lorvinor.utils.textnode.TtfTextNodeUtils.setText(_gthis, global::haxe.lang.StringExt.substr(text, 1, new Null<int>(((int) (text.Length) ), true)));
				}
				else
				{
					#line 94 "src/pf/gametable/chat/playermessage/ShowPlayerMessageInFewOneLineTextNodesStrategy.hx"
					global::Evtero.Scene.V3.TtfTextNode _gthis1 = ttfTextNode;
					
					#line 94 "src/pf/gametable/chat/playermessage/ShowPlayerMessageInFewOneLineTextNodesStrategy.hx"
					// Keeps the first Length - 1 characters, dropping the last one.
					global::lorvinor.utils.textnode.TtfTextNodeUtils.setText(_gthis1, global::haxe.lang.StringExt.substr(text, 0, new Null<int>(( ((int) (text.Length) ) - 1 ), true)));
				}
			}
		}
		
		/// <summary>
		/// Unboxed setter: sets one of the three size fields by name hash and hands any other hash
		/// to the base class.
		/// </summary>
		public override double __hx_setField_f(string field, int hash, double value, bool handleProperties)
		{
			switch (hash)
			{
				case 399196856:
				{
					this._bottomTextSize = ((double) (value) );
					#line 9 "src/pf/gametable/chat/playermessage/ShowPlayerMessageInFewOneLineTextNodesStrategy.hx"
					return value;
				}
				
				
				case 843414434:
				{
					this._centerTextSize = ((double) (value) );
					#line 9 "src/pf/gametable/chat/playermessage/ShowPlayerMessageInFewOneLineTextNodesStrategy.hx"
					return value;
				}
				
				
				case 498786756:
				{
					this._topTextSize = ((double) (value) );
					#line 9 "src/pf/gametable/chat/playermessage/ShowPlayerMessageInFewOneLineTextNodesStrategy.hx"
					return value;
				}
				
				
				default:
				{
					return base.__hx_setField_f(field, hash, value, handleProperties);
				}
				
			}
		}
		
		
		public override object __hx_setField(string field, int hash, object value, bool handleProperties)
		{
			switch (hash)
			{
				case 399196856:
				{
					this._bottomTextSize = ((double) (global::haxe.lang.Runtime.toDouble(value)) );
					#line 9 "src/pf/gametable/chat/playermessage/ShowPlayerMessageInFewOneLineTextNodesStrategy.hx"
					return value;
				}
				
				
				case 843414434:
				{
					this._centerTextSize = ((double) (global::haxe.lang.Runtime.toDouble(value)) );
					#line 9 "src/pf/gametable/chat/playermessage/ShowPlayerMessageInFewOneLineTextNodesStrategy.hx"
					return value;
				}
				
				
				case 498786756:
				{
					this._topTextSize = ((double) (global::haxe.lang.Runtime.toDouble(value)) );
					#line 9 "src/pf/gametable/chat/playermessage/ShowPlayerMessageInFewOneLineTextNodesStrategy.hx"
					return value;
				}
				
				
				case 1985014667:
				{
					this._chatMessageTxtBottom = ((global::Evtero.Scene.V3.TtfTextNode) (value) );
					#line 16 "src/pf/gametable/chat/playermessage/ShowPlayerMessageInFewOneLineTextNodesStrategy.hx"
					return value;
				}
				
				
				case 380840565:
				{
					this._chatMessageTxtCenter = ((global::Evtero.Scene.V3.TtfTextNode) (value) );
					#line 16 "src/pf/gametable/chat/playermessage/ShowPlayerMessageInFewOneLineTextNodesStrategy.hx"
					return value;
				}
				
				
				case 290799093:
				{
					this._chatMessageTxtTop = ((global::Evtero.Scene.V3.TtfTextNode) (value) );
					#line 16 "src/pf/gametable/chat/playermessage/ShowPlayerMessageInFewOneLineTextNodesStrategy.hx"
					return value;
				}
				
				
				default:
				{
					return base.__hx_setField(field, hash, value, handleProperties);
				}
				
			}
		}
		
		
		/// <summary>
		/// Returns methods as Closure objects bound to this instance and fields as their current
		/// values, so dynamic callers can read either by name.
		/// </summary>
		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
		{
			switch (hash)
			{
				case 1502982806:
				{
					return new global::haxe.lang.Closure(this, "cutLine", 1502982806);
				}
				
				
				case 461248750:
				{
					return new global::haxe.lang.Closure(this, "splitByLines", 461248750);
				}
				
				
				case 1827691077:
				{
					return new global::haxe.lang.Closure(this, "setMessage", 1827691077);
				}
				
				
				case 1824207184:
				{
					return new global::haxe.lang.Closure(this, "initialize", 1824207184);
				}
				
				
				case 399196856:
				{
					return this._bottomTextSize;
				}
				
				
				case 843414434:
				{
					return this._centerTextSize;
				}
				
				
				case 498786756:
				{
					return this._topTextSize;
				}
				
				
				case 1985014667:
				{
					return this._chatMessageTxtBottom;
				}
				
				
				case 380840565:
				{
					return this._chatMessageTxtCenter;
				}
				
				
				case 290799093:
				{
					return this._chatMessageTxtTop;
				}
				
				
				default:
				{
					return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
		}
		
		
		/// <summary>
		/// Unboxed read path, covering only the three double size fields.
		/// </summary>
		public override double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties)
		{
			switch (hash)
			{
				case 399196856:
				{
					return this._bottomTextSize;
				}
				
				
				case 843414434:
				{
					return this._centerTextSize;
				}
				
				
				case 498786756:
				{
					return this._topTextSize;
				}
				
				
				default:
				{
					return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
				}
				
			}
		}
		
		
		/// <summary>
		/// Unpacks dynargs by position and calls the matching method. Every method here returns
		/// void, so a matched call ends with null.
		/// </summary>
		public override object __hx_invokeField(string field, int hash, Array dynargs)
		{
			switch (hash)
			{
				case 1502982806:
				{
					this.cutLine(((global::Evtero.Scene.V3.TtfTextNode) (dynargs[0]) ), ((double) (global::haxe.lang.Runtime.toDouble(dynargs[1])) ), global::haxe.lang.Runtime.toBool(dynargs[2]));
					break;
				}
				
				
				case 461248750:
				{
					this.splitByLines(global::haxe.lang.Runtime.toString(dynargs[0]));
					break;
				}
				
				
				case 1827691077:
				{
					this.setMessage(global::haxe.lang.Runtime.toString(dynargs[0]));
					break;
				}
				
				
				case 1824207184:
				{
					this.initialize(((global::Evtero.Scene.V3.ControlNode) (dynargs[0]) ));
					break;
				}
				
				
				default:
				{
					return base.__hx_invokeField(field, hash, dynargs);
				}
				
			}
			
			return default(object);
		}
		
		
		/// <summary>
		/// Adds this class's six field names ahead of the names the base class contributes.
		/// </summary>
		public override void __hx_getFields(global::Array<object> baseArr)
		{
			baseArr.push("_bottomTextSize");
			baseArr.push("_centerTextSize");
			baseArr.push("_topTextSize");
			baseArr.push("_chatMessageTxtBottom");
			baseArr.push("_chatMessageTxtCenter");
			baseArr.push("_chatMessageTxtTop");
			{
				base.__hx_getFields(baseArr);
			}
			
		}
		
		
		#line 9 "src/pf/gametable/chat/playermessage/ShowPlayerMessageInFewOneLineTextNodesStrategy.hx"
		/// <summary>
		/// Top line; filled only when the message has to be split.
		/// </summary>
		public global::Evtero.Scene.V3.TtfTextNode _chatMessageTxtTop;
		
		#line 10 "src/pf/gametable/chat/playermessage/ShowPlayerMessageInFewOneLineTextNodesStrategy.hx"
		/// <summary>
		/// Centre line; holds the whole message when it fits, and a single-word message after
		/// trimming.
		/// </summary>
		public global::Evtero.Scene.V3.TtfTextNode _chatMessageTxtCenter;
		
		#line 11 "src/pf/gametable/chat/playermessage/ShowPlayerMessageInFewOneLineTextNodesStrategy.hx"
		/// <summary>
		/// Bottom line; receives the words from the first overflowing word onward.
		/// </summary>
		public global::Evtero.Scene.V3.TtfTextNode _chatMessageTxtBottom;
		
		#line 14 "src/pf/gametable/chat/playermessage/ShowPlayerMessageInFewOneLineTextNodesStrategy.hx"
		/// <summary>
		/// Width limits for the top, centre and bottom lines, captured by initialize and never
		/// updated elsewhere in this class.
		/// </summary>
		public double _topTextSize;
		
		#line 15 "src/pf/gametable/chat/playermessage/ShowPlayerMessageInFewOneLineTextNodesStrategy.hx"
		public double _centerTextSize;
		
		#line 16 "src/pf/gametable/chat/playermessage/ShowPlayerMessageInFewOneLineTextNodesStrategy.hx"
		public double _bottomTextSize;
	}
}
