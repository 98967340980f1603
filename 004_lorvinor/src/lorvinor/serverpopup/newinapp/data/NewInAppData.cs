/*
 * Builds a new in-app offer from a server popup: the id and background come from popup fields,
 * everything else from the popup's "message" XML. Text lines, action buttons and the time limit
 * are each read from that message in their own step, and the timer is then queried through the two
 * getters.
 */
namespace lorvinor.serverpopup.newinapp.data
{
	/// <summary>
	/// A new in-app offer as its server popup describes it: its id and image ("id", "bg"), whether
	/// it may be closed ("closeBtn"), its text lines ("line" tags, each a "font" and a dynamic
	/// "text" whose amounts are formatted with the payment data given), its action buttons
	/// ("action1" to "action3") and its time limit ("timeLeft").
	/// </summary>
	public class NewInAppData : global::haxe.lang.HxObject
	{
		public NewInAppData(global::haxe.lang.EmptyObject empty)
		{
		}

		public NewInAppData(global::lorvinor.serverpopup.IServerPopup popup, global::lorvinor.xml.IXmlDynamicTextAmountFormatter formatter, global::lorvinor.serverpopup.inapp.InAppActionExtractor actionExtractor, global::haxe.ds.StringMap<object> paymentData)
		{
			global::lorvinor.serverpopup.newinapp.data.NewInAppData.__hx_ctor_lorvinor_serverpopup_newinapp_data_NewInAppData(this, popup, formatter, actionExtractor, paymentData);
		}


		public static void __hx_ctor_lorvinor_serverpopup_newinapp_data_NewInAppData(global::lorvinor.serverpopup.newinapp.data.NewInAppData __hx_this, global::lorvinor.serverpopup.IServerPopup popup, global::lorvinor.xml.IXmlDynamicTextAmountFormatter formatter, global::lorvinor.serverpopup.inapp.InAppActionExtractor actionExtractor, global::haxe.ds.StringMap<object> paymentData)
		{
			string xml = global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(popup, "message", 437335495, false));
			// Without an "id" field the offer's id is the popup id turned into a string.
			__hx_this.inAppId = popup.getField("id", global::Std.@string(popup.get_id()));
			__hx_this.backgroundUrl = popup.getField("bg", "");
			// A message without closeBtn shows the close button.
			__hx_this.showCloseButton = global::lorvinor.utils.XmlUtils.getBool(xml, "closeBtn", new global::haxe.lang.Null<bool>(true, true));
			__hx_this.lineFonts = new global::Array<object>();
			__hx_this.lineTexts = new global::Array<object>();
			global::Array<object> lines = global::lorvinor.utils.XmlUtils.getAllTagValues(xml, "line");
			for (int i = 0; i < lines.length; i++)
			{
				string line = global::haxe.lang.Runtime.toString(lines[i]);
				// lineFonts and lineTexts stay parallel, so index i in both is the same line; a
				// line without a font tag gets "NEB".
				__hx_this.lineFonts.push(global::lorvinor.utils.XmlUtils.getTagValue(line, "font", "NEB"));
				// The whole line is parsed, with paymentData available for its amounts.
				__hx_this.lineTexts.push(global::lorvinor.xml.XmlDynamicTextParser.parseDynamicText(line, formatter, paymentData));
			}
			__hx_this.actions = new global::Array<object>();
			// Reading stops at the first missing action: with action1 and action3 but no action2,
			// i=1 is kept, i=2 has no id and breaks, and action3 is never read.
			for (int i = 1; i <= 3; i++)
			{
				global::haxe.ds.StringMap<object> action = actionExtractor.extractAction(xml, global::haxe.lang.Runtime.concat("action", global::Std.@string(i)));
				if (actionExtractor.getActionId(action) == null)
				{
					break;
				}
				__hx_this.actions.push(action);
			}
			// The timer starts from the popup's timestamp as its creation time.
			__hx_this._timer = new global::lorvinor.xml.XmlBaseTimerData(xml, global::haxe.lang.Runtime.getField_f(popup, "timestamp", 634311894, false));
		}

		public string inAppId;

		public string backgroundUrl;

		public bool showCloseButton;

		public global::Array<object> lineFonts;

		public global::Array<object> lineTexts;

		public global::Array<object> actions;

		public global::lorvinor.xml.XmlBaseTimerData _timer;

		/// <summary>
		/// Only a valid timer makes the offer time-limited.
		/// </summary>
		public virtual bool get_isLimitedByTime()
		{
			return this._timer.get_isValid();
		}

		/// <summary>
		/// Milliseconds.
		/// </summary>
		public virtual double get_timeToFinish()
		{
			return this._timer.get_timeToFinish();
		}
	}
}
