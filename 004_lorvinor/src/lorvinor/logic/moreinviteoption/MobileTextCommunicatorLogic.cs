/*
 * Forwards every sharing call and capability check unchanged to the injected ITextCommunicator.
 * The only translation is in sendOther, which turns the optional ShareButtonPositionInfo into a
 * ShareButtonPosition.
 */
using haxe.lang;
using Poker.Mobile.Infra.TextCommunicator;

namespace lorvinor.logic.moreinviteoption
{
    /// <summary>
    /// Shares invite texts through the platform's text communicator (SMS, email, WhatsApp or the
    /// system share sheet); the flags are read live from it.
    /// </summary>
    public class MobileTextCommunicatorLogic : HxObject, ITextCommunicatorLogic, hxautofac.IInjectable
    {
        /// <summary>
        /// This constructor leaves _textCommunicator null, so any member called before the field is
        /// set throws a NullReferenceException.
        /// </summary>
        public MobileTextCommunicatorLogic(EmptyObject empty)
        {
        }

        public MobileTextCommunicatorLogic(ITextCommunicator textCommunicator)
        {
            // Construction goes through the static helper, which only stores the communicator and
            // does not check it for null.
            __hx_ctor_pf_logic_moreinviteoption_MobileTextCommunicatorLogic(this, textCommunicator);
        }

        public static void __hx_ctor_pf_logic_moreinviteoption_MobileTextCommunicatorLogic(MobileTextCommunicatorLogic __hx_this, ITextCommunicator textCommunicator)
        {
            __hx_this._textCommunicator = textCommunicator;
        }

        /// <summary>
        /// Every member reads this field at call time, so assigning a new communicator redirects
        /// all later calls.
        /// </summary>
        public ITextCommunicator _textCommunicator;

        public virtual bool get_canSendWhatsApp()
        {
            return this._textCommunicator.CanSendWhatsApp;
        }

        public virtual bool get_isWhatsAppSupported()
        {
            return this._textCommunicator.IsWhatsAppSupported;
        }

        public virtual bool get_canSendEmail()
        {
            return this._textCommunicator.CanSendEmail;
        }

        public virtual bool get_canSendSms()
        {
            return this._textCommunicator.CanSendSms;
        }

        public virtual void sendSms(string text)
        {
            this._textCommunicator.SendSms(text);
        }

        public virtual void sendEmail(string title, string body)
        {
            this._textCommunicator.SendEmail(title, body);
        }

        public virtual void sendWhatsApp(string message)
        {
            this._textCommunicator.SendWhatsApp(message);
        }

        /// <summary>
        /// Without a position the share sheet is anchored in the middle of the screen.
        /// </summary>
        public virtual void sendOther(string title, string subject, string text, ShareButtonPositionInfo shareButtonPosition)
        {
            // A null position becomes zeros with inMiddle true. Otherwise all five values are
            // copied as they are: x=10, y=20, width=100, height=40, inMiddle=false arrive
            // unchanged.
            ShareButtonPosition position = shareButtonPosition == null
                ? new ShareButtonPosition(0, 0, 0, 0, true)
                : new ShareButtonPosition(shareButtonPosition.x, shareButtonPosition.y, shareButtonPosition.width, shareButtonPosition.height, shareButtonPosition.inMiddle);
            // The title, subject and text are passed through without checks, so empty or null
            // strings reach the communicator as they are.
            this._textCommunicator.SendOther(title, subject, text, position);
        }
    }
}
