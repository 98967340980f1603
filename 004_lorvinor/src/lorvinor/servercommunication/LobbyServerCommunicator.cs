/*
 * Each call builds a request DTO from the user id, has the request factory wrap it as a request
 * message, and returns the task from the poker communicator's processDtoRequest. On success that
 * task holds the response DTO mapped from the JSON body; a 503 error also dispatches
 * MAINTENANCE_RECEIVED. A null cancellation token means no cancellation, and a cancelled one
 * resolves the task as CANCELLED.
 */
using System;

namespace lorvinor.servercommunication {
	/// <summary>
	/// The lobby's calls to the poker server: the lobby itself (player, rooms and tables,
	/// promotions, popups) and the claim of the timed lobby bonus.
	/// </summary>
	public class LobbyServerCommunicator : global::hxautofac.IInjectable {
		
		public LobbyServerCommunicator(lorvinor.servercommunication.CalneNorPokerCommunicator communicator, lorvinor.servercommunication.LobbyRequestFactory requestFactory) {
			this._communicator = communicator;
			this._requestFactory = requestFactory;
		}
		
		/// <summary>
		/// Sent in every lobby request; the table requests of the same server send
		/// GameTableServerCommunicator.TABLE_COMMUNICATION_API_VERSION.
		/// </summary>
		public static int GET_LOBBY_REQUEST_VERSION = 1;
		public static int LOBBY_API_VERSION = 7;
		public lorvinor.servercommunication.CalneNorPokerCommunicator _communicator;
		public lorvinor.servercommunication.LobbyRequestFactory _requestFactory;
		public virtual hxasync.Task<lorvinor.servercommunication.@base.data.ObsoleteCommunicatorResult> getLobbyAsync(double userId, hxasync.cancellation.CancellationToken cancellationToken) {
			lorvinor.data.dto.GetLobbyRequestDTO dto = new lorvinor.data.dto.GetLobbyRequestDTO(userId, lorvinor.authentication.communicators.builders.AuthDataBuilder.DEFAULT_MVER, lorvinor.servercommunication.LobbyServerCommunicator.GET_LOBBY_REQUEST_VERSION, lorvinor.servercommunication.LobbyServerCommunicator.LOBBY_API_VERSION);
			lorvinor.servercommunication.IRequestMessage request = this._requestFactory.createGetLobbyRequest(dto);
			// The type argument and the Type both name LobbyDTO: the Type drives the JSON mapping
			// and the type argument the cast of its result. A 200 reply whose body is empty or
			// can't be mapped becomes an ERROR result.
			return this._communicator.processDtoRequest<lorvinor.data.dto.LobbyDTO>(request, typeof(lorvinor.data.dto.LobbyDTO), cancellationToken);
		}
		
		
		public virtual hxasync.Task<lorvinor.servercommunication.@base.data.ObsoleteCommunicatorResult> claimBonusAsync(double userId, hxasync.cancellation.CancellationToken cancellationToken) {
			// The claim DTO carries only the user id, with no version fields.
			lorvinor.data.dto.ClaimBonusRequestDTO dto = new lorvinor.data.dto.ClaimBonusRequestDTO(userId);
			lorvinor.servercommunication.IRequestMessage request = this._requestFactory.createClaimBonusRequest(dto);
			return this._communicator.processDtoRequest<lorvinor.data.dto.ClaimBonusResponseDTO>(request, typeof(lorvinor.data.dto.ClaimBonusResponseDTO), cancellationToken);
		}
		
		
	}
	
	
}
