/*
 * Wraps another text communicator so every call runs as a task on a given TaskScheduler. The send
 * methods queue their call and return at once, while most Can* properties queue their check and
 * then block for the answer.
 */
using System.Threading.Tasks;

namespace Poker.Mobile.Infra.TextCommunicator
{
    public class ITextCommunicatorActiveObjectDecorator : ITextCommunicator
    {
        private readonly TaskFactory _taskFactory;
        private readonly ITextCommunicator _communicator;

        public ITextCommunicatorActiveObjectDecorator(ITextCommunicator communicator, TaskScheduler taskScheduler)
        {
            _taskFactory = new TaskFactory(taskScheduler);
            _communicator = communicator;
        }

        public void SendSms(string text)
        {
            // Exceptions from the inner call stay in the discarded task and do not reach the
            // caller.
            _taskFactory.StartNew(() => { _communicator.SendSms(text); });
        }

        public void SendEmail(string title, string body)
        {
            _taskFactory.StartNew(() => { _communicator.SendEmail(title, body); });
        }

        public void SendWhatsApp(string message)
        {
            _taskFactory.StartNew(() => { _communicator.SendWhatsApp(message); });
        }

        public void SendOther(string title, string subject, string text, ShareButtonPosition shareButtonPosition)
        {
            _taskFactory.StartNew(() => { _communicator.SendOther(title, subject,  text, shareButtonPosition); });
        }

        public bool CanSendSms
        {
            get
            {
                // Blocks the caller on Result. If the scheduler runs tasks only on the calling
                // thread, this waits forever.
                return _taskFactory.StartNew(() => _communicator.CanSendSms).Result;
            }
        }

        public bool CanSendEmail
        {
            get
            {
                return _taskFactory.StartNew(() => _communicator.CanSendEmail).Result;
            }
        }

        public bool IsWhatsAppSupported
        {
            get
            {
                // Read directly on the caller's thread, unlike the other checks.
                return _communicator.IsWhatsAppSupported;
            }
        }

        public bool CanSendWhatsApp
        {
            get
            {
                return _taskFactory.StartNew(() => _communicator.CanSendWhatsApp).Result;
            }
        }
    }
}
