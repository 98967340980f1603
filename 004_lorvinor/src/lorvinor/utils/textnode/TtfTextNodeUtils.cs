namespace lorvinor.utils.textnode
{
	/// <summary>
	/// Text of a text node and its widths, for code that shortens a text until it fits its node.
	/// </summary>
	public class TtfTextNodeUtils : global::haxe.lang.HxObject
	{
		public TtfTextNodeUtils(global::haxe.lang.EmptyObject empty)
		{
		}


		public TtfTextNodeUtils()
		{
			global::lorvinor.utils.textnode.TtfTextNodeUtils.__hx_ctor_pf_utils_textnode_TtfTextNodeUtils(this);
		}


		public static void __hx_ctor_pf_utils_textnode_TtfTextNodeUtils(global::lorvinor.utils.textnode.TtfTextNodeUtils __hx_this)
		{
		}


		/// <summary>
		/// The width the node offers its text (the node's bounds).
		/// </summary>
		public static double getSize(global::Evtero.Scene.V3.AbstractTextRendererNode node)
		{
			return node.BoundingRect.Width;
		}


		/// <summary>
		/// The width of the text the node shows now.
		/// </summary>
		public static double getTextSize(global::Evtero.Scene.V3.AbstractTextRendererNode node)
		{
			return node.FormattedTextLine.Width;
		}


		public static string getText(global::Evtero.Scene.V3.AbstractTextRendererNode node)
		{
			return node.FormattedTextLine.Text;
		}


		public static void setText(global::Evtero.Scene.V3.AbstractTextRendererNode node, string text)
		{
			node.FormattedTextLine.Text = text;
		}

	}
}
