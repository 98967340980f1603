/*
 * Holds the SocialDataProvider. When invoked with the finished relation task, it stores the users
 * from the reply in that provider.
 */
namespace lorvinor.socialcenter.communication.socialservice
{
	/// <summary>
	/// After the relation request: a successful answer's users go into the SocialDataProvider.
	/// </summary>
	public class SocialServiceCommunicator_getRelationTypes_Fun : global::haxe.lang.Function
	{
		public SocialServiceCommunicator_getRelationTypes_Fun(global::lorvinor.socialcenter.SocialDataProvider socialDataProvider) : base(1, 0)
		{
			this.socialDataProvider = socialDataProvider;
		}

		public global::lorvinor.socialcenter.SocialDataProvider socialDataProvider;

		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			global::hxasync.Task<global::lorvinor.servercommunication.@base.data.CommunicatorResult> task = (global::hxasync.Task<global::lorvinor.servercommunication.@base.data.CommunicatorResult>) __fn_dyn1;
			// A task that did not succeed is skipped. Only a success whose result is case 0 is
			// read, and its first param is taken as the response DTO.
			if (task.get_isSuccessed())
			{
				global::lorvinor.servercommunication.@base.data.CommunicatorResult result = task.get_result().value;
				if (result.index == 0)
				{
					// This is a direct cast, so a first param of any other type throws here
					// instead of being skipped.
					global::lorvinor.socialcenter.communication.socialservice.dto.SocialServiceResponseDTO response = (global::lorvinor.socialcenter.communication.socialservice.dto.SocialServiceResponseDTO) result.@params[0];
					this.socialDataProvider.setRelationTypes(response.users);
				}
			}
			return null;
		}
	}
}
