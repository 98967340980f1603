namespace lorvinor.utils.text
{
	/// <summary>
	/// Right-to-left text for text nodes that lay characters out left to right: Arabic text is
	/// shown with its characters in reverse order.
	/// </summary>
	public class RightLanguageText : global::haxe.lang.HxObject
	{
		public RightLanguageText(global::haxe.lang.EmptyObject empty)
		{
		}


		public RightLanguageText()
		{
			global::lorvinor.utils.text.RightLanguageText.__hx_ctor_pf_utils_text_RightLanguageText(this);
		}


		public static void __hx_ctor_pf_utils_text_RightLanguageText(global::lorvinor.utils.text.RightLanguageText __hx_this)
		{
		}


		/// <summary>
		/// True when the text holds a character of the Arabic blocks (Arabic, its supplement and
		/// extended-A, and the presentation forms).
		/// </summary>
		public static bool isArabic(string text)
		{
			if (text == null)
			{
				return false;
			}

			foreach (char c in text)
			{
				if ((c >= '\u0600' && c <= '\u06FF') || (c >= '\u0750' && c <= '\u077F') || (c >= '\u08A0' && c <= '\u08FF') || (c >= '\uFB50' && c <= '\uFDFF') || (c >= '\uFE70' && c <= '\uFEFF'))
				{
					return true;
				}
			}

			return false;
		}


		/// <summary>
		/// The text in display order: reversed when it is Arabic, as it is otherwise.
		/// </summary>
		public static string reverseArabicText(string text)
		{
			return global::lorvinor.utils.text.RightLanguageText.isArabic(text) ? global::lorvinor.utils.text.RightLanguageText.reverseText(text) : text;
		}


		public static string reverseText(string text)
		{
			if (text == null)
			{
				return null;
			}

			char[] chars = text.ToCharArray();
			global::System.Array.Reverse(chars);
			return new string(chars);
		}

	}
}
