/*
 * Contract for sending text by WhatsApp, email, SMS or another channel, with boolean getters a
 * caller can check before choosing a send method.
 */
namespace lorvinor.logic.moreinviteoption
{
    public interface ITextCommunicatorLogic : haxe.lang.IHxObject
    {
        
        bool get_canSendWhatsApp();
        
        bool get_isWhatsAppSupported();
        
        bool get_canSendEmail();
        
        bool get_canSendSms();
        
        void sendSms(string text);
        
        void sendEmail(string title, string body);
        
        void sendWhatsApp(string message);
        
        /// <summary>
        /// The only send method that also takes a share button position.
        /// </summary>
        void sendOther(string title, string subject, string text, ShareButtonPositionInfo shareButtonPosition);
        
    }
}
