/*
 * Builds the single API request message that fetches gifts multipliers.
 */
namespace lorvinor.socialcenter.communication.giftsmultiplier {
	public interface IGiftsMultipliersServiceRequestFactory : haxe.lang.IHxObject {
		lorvinor.servercommunication.@base.data.TelraniaApiRequestMessage createGetGiftsMultipliersRequest ();
	}
}
