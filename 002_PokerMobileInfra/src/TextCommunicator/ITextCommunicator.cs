/*
 * Sends text by SMS, email, WhatsApp or another share option, with properties reporting which of
 * these channels can be used.
 */
namespace Poker.Mobile.Infra.TextCommunicator
{
    public interface ITextCommunicator
    {
        void SendSms(string text);
        void SendEmail(string title, string body);
        void SendWhatsApp(string message);
        void SendOther(string title, string subject, string text, ShareButtonPosition shareButtonPosition);

        bool CanSendSms { get; }
        bool CanSendEmail { get; }
        bool IsWhatsAppSupported { get; }
        bool CanSendWhatsApp { get; }
    }
}
