/*
 * Invite target: a recipient type plus an array of friend ids.
 */
namespace Poker.Mobile.Infra.Facebook
{
	public class Recipients
	{
		public RecipientsType RecipientsType { get; set; }
		public string[] Friends { get; set; }
	}
}
