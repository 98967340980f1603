namespace lorvinor.profile
{
	/// <summary>
	/// Shows the profile popup of one player of a list (the league's competitors, the players at
	/// the table): the chosen player's profile loads from the game server and fills the card; the
	/// arrows load the previous or next player of the list. On his own profile the player edits his
	/// name and picks a guest avatar (the avatars popup), both kept at the game server. The
	/// controller ends when the popup closes.
	/// </summary>
	public class LoadAndShowProfileController : global::sydenor.common.controllers.infra.ControllerWithResultBase, global::hxautofac.IInjectable
	{
		public LoadAndShowProfileController(global::lorvinor.presenters.PresenterFactory presenterFactory, global::lorvinor.profile.IGetPlayerProfileService getPlayerProfileService, global::lorvinor.data.providers.UserDataProvider userDataProvider, global::lorvinor.socialcenter.communication.socialservice.SocialServiceCommunicator socialServiceCommunicator, global::lorvinor.socialcenter.SocialDataProvider socialDataProvider, global::lorvinor.servercommunication.PlayerServerCommunicator playerServerCommunicator, global::lorvinor.events.IEventDispatcher eventDispatcher, global::lorvinor.leagueservice.IPlayoffTrophiesService playoffTrophiesService)
		{
			this._players = new global::Array<object>();
			this._index = 0;
			this._presenterFactory = presenterFactory;
			this._getPlayerProfileService = getPlayerProfileService;
			this._userDataProvider = userDataProvider;
			this._socialServiceCommunicator = socialServiceCommunicator;
			this._socialDataProvider = socialDataProvider;
			this._playerServerCommunicator = playerServerCommunicator;
			this._eventDispatcher = eventDispatcher;
			this._playoffTrophiesService = playoffTrophiesService;
		}
		
		
		public global::lorvinor.presenters.PresenterFactory _presenterFactory;
		
		public global::lorvinor.profile.IGetPlayerProfileService _getPlayerProfileService;
		
		public global::lorvinor.data.providers.UserDataProvider _userDataProvider;
		
		public global::lorvinor.socialcenter.communication.socialservice.SocialServiceCommunicator _socialServiceCommunicator;
		
		public global::lorvinor.socialcenter.SocialDataProvider _socialDataProvider;
		
		public global::lorvinor.servercommunication.PlayerServerCommunicator _playerServerCommunicator;
		
		public global::lorvinor.events.IEventDispatcher _eventDispatcher;
		
		public global::lorvinor.leagueservice.IPlayoffTrophiesService _playoffTrophiesService;
		
		public global::lorvinor.profile.ProfilePopupPresenter _popupPresenter;
		
		public global::heat.profile.avatars.AvatarsPopupPresenter _avatarsPresenter;
		
		/// <summary>
		/// Where the popup was opened from at the game table; none in the lobby.
		/// </summary>
		public global::lorvinor.profile.ProfilePopupTriggeredContext triggeredContext;
		
		/// <summary>
		/// The players the arrows go through (UserId), and the one shown.
		/// </summary>
		public global::Array<object> _players;
		
		public int _index;
		
		/// <summary>
		/// The chosen player is looked for in the list (its empty seats left out) by his game id, or
		/// by his external id when he has none; one not in the list is shown alone.
		/// </summary>
		public virtual void setupPlayers(global::Array<object> players, global::lorvinor.models.UserId selectedPlayer)
		{
			this._players = ( (( players == null )) ? (new global::Array<object>()) : (players.filter(new global::lorvinor.profile.LoadAndShowProfileController_setupPlayers_47__Fun())) );
			this._index = -1;
			int i = 0;
			while (( i < this._players.length ))
			{
				global::lorvinor.models.UserId player = ((global::lorvinor.models.UserId) (this._players[i]) );
				if (( ( ( selectedPlayer.id != 0 ) && ( player.id == selectedPlayer.id ) ) || ( ( selectedPlayer.id == 0 ) && string.Equals(player.externalId, selectedPlayer.externalId) ) ))
				{
					this._index = i;
					break;
				}
				
				i++;
			}
			
			if (( this._index < 0 ))
			{
				this._players = new global::Array<object>(new object[]{selectedPlayer});
				this._index = 0;
			}
			
		}
		
		
		/// <summary>
		/// The popup already shows: it switches to another player and list.
		/// </summary>
		public virtual void updatePlayer(global::Array<object> players, global::lorvinor.models.UserId selectedPlayer, global::lorvinor.profile.ProfilePopupTriggeredContext context)
		{
			this.triggeredContext = context;
			this.setupPlayers(players, selectedPlayer);
			this.loadSelectedPlayer();
		}
		
		
		public override void onInitialize()
		{
			this._popupPresenter = this._presenterFactory.createAndInitializePopup_pf_profile_ProfilePopupResult_heat_views_lobby_popups_profile_SceneProfileLeftView_pf_profile_ProfilePopupPresenter(typeof(global::lorvinor.profile.ProfilePopupPresenter));
		}
		
		
		public override void onStart()
		{
			this._popupPresenter.playerSwitchRequested.@add(new global::haxe.lang.Closure(this, "onPlayerSwitchRequested", 6873818));
			this._popupPresenter.typedPlayerPresenter.addFriendClicked.@add(new global::haxe.lang.Closure(this, "onAddFriendClicked", 1690039367));
			this._popupPresenter.typedPlayerPresenter.nameChanged.@add(new global::haxe.lang.Closure(this, "onNameChanged", 444740362));
			this._popupPresenter.typedPlayerPresenter.avatarButtonClicked.@add(new global::haxe.lang.Closure(this, "onAvatarButtonClicked", 808048925));
			this.viewContext.show<global::lorvinor.profile.ProfilePopupResult>(this._popupPresenter.popup, this.get_stopToken(), default(global::sydenor.common.ui.IShowingBehavior), default(global::haxe.lang.Null<bool>)).continueWith<object>(new global::lorvinor.profile.LoadAndShowProfileController_onStart_96__Fun(this), default(global::hxasync.cancellation.CancellationToken), default(global::hxasync.executors.TaskExecutor));
			this.loadSelectedPlayer();
		}
		
		
		public virtual void onPlayerSwitchRequested(int direction)
		{
			int index = ( this._index + direction );
			if (( ( index >= 0 ) && ( index < this._players.length ) ))
			{
				this._index = index;
				this.loadSelectedPlayer();
			}
			
		}
		
		
		/// <summary>
		/// Loads the shown player's profile; an answer for a player no longer shown is dropped.
		/// </summary>
		public virtual void loadSelectedPlayer()
		{
			global::lorvinor.models.UserId player = ((global::lorvinor.models.UserId) (this._players[this._index]) );
			this._popupPresenter.setArrows(( this._index > 0 ), ( this._index < ( this._players.length - 1 ) ));
			this._popupPresenter.showLoading();
			string idType = ( (( player.id != 0 )) ? ("velvadex") : ("external") );
			this._getPlayerProfileService.getPlayerProfile(player, idType, this.get_stopToken()).continueWith<object>(new global::lorvinor.profile.LoadAndShowProfileController_loadSelectedPlayer_119__Fun(player, this), default(global::hxasync.cancellation.CancellationToken), default(global::hxasync.executors.TaskExecutor));
		}
		
		
		/// <summary>
		/// The card's model from the server's profile: the player himself may edit his. His rings and
		/// medals (the profile service's statistics) and his playoff trophies, by his external id,
		/// join it before the card shows it.
		/// </summary>
		public virtual void onProfileLoaded(global::lorvinor.models.UserId player, global::lorvinor.data.dto.PlayerProfileDTO profile)
		{
			global::lorvinor.profile.PlayerProfileModel model = new global::lorvinor.profile.PlayerProfileModel(new global::lorvinor.models.UserId(profile.Id, player.externalId));
			model.name = profile.DisplayName;
			model.currentAvatar = profile.ImageUrl;
			model.totalChips = profile.TotalChips;
			model.level = ( (( profile.LevelData != null )) ? (profile.LevelData.LevelRank) : (0) );
			model.countryName = profile.CountryName;
			model.countryFlagImageUrl = profile.FlagImageUrl;
			model.playerStatistics = profile.getPlayerStatistics();
			model.leagueId = model.playerStatistics.get_leagueId();
			model.socialNetworkId = profile.FacebookId;
			model.editable = ( profile.Id == this._userDataProvider.userId );
			model.friendshipType = this._socialDataProvider.getFriendshipType(player.externalId);
			this._getPlayerProfileService.getTelraniaPlayerProfile(player.externalId, this.get_stopToken()).continueWith<object>(new global::lorvinor.profile.LoadAndShowProfileController_onProfileLoaded_149__Fun(player, model, this), default(global::hxasync.cancellation.CancellationToken), default(global::hxasync.executors.TaskExecutor));
		}
		
		
		/// <summary>
		/// The card's add-friend button asks the shown player for his friendship by his external id;
		/// his answer comes as a social message.
		/// </summary>
		public virtual void onAddFriendClicked()
		{
			global::lorvinor.models.UserId player = ((global::lorvinor.models.UserId) (this._players[this._index]) );
			this._socialServiceCommunicator.requestFriend(global::Std.parseFloat(player.externalId));
		}
		
		
		/// <summary>
		/// The player's new name (the card sends none empty) is kept at the game server with his
		/// current picture.
		/// </summary>
		public virtual void onNameChanged(string name)
		{
			this.updateProfile(name, this._userDataProvider.get_userData().ImageUrl);
		}
		
		
		/// <summary>
		/// The avatar button asks the server for the guest avatars and shows them in the avatars
		/// popup over the card.
		/// </summary>
		public virtual void onAvatarButtonClicked()
		{
			this._playerServerCommunicator.getAllGuestAvatarsAsync(this._userDataProvider.userId, this.get_stopToken()).continueWith<object>(new global::haxe.lang.Closure(this, "onAvatarsLoaded", 1523392832), null, null);
		}
		
		
		public virtual void onAvatarsLoaded(global::hxasync.Task<global::lorvinor.servercommunication.@base.data.ObsoleteCommunicatorResult> task)
		{
			if (( task.get_isFaulted() || task.get_isCancelled() || ( task.get_result().@value.index != 0 ) ))
			{
				global::lorvinor.log.PFLog.e("The guest avatars did not come", ( task.get_isFaulted() ) ? task.get_error() : null, null);
				return;
			}
			
			this._avatarsPresenter = this._presenterFactory.createAndInitializePopup_heat_profile_avatars_AvatarsPopupResult_heat_views_lobby_popups_profile_SceneAvatarsView_heat_profile_avatars_AvatarsPopupPresenter(typeof(global::heat.profile.avatars.AvatarsPopupPresenter));
			this._avatarsPresenter.setAvatars(((global::lorvinor.data.dto.GetAllGuestAvatarsResultDTO) (task.get_result().@value.@params[0]) ).data, this._userDataProvider.get_userData().ImageUrl);
			this.viewContext.show<global::heat.profile.avatars.AvatarsPopupResult>(this._avatarsPresenter.popup, this.get_stopToken(), default(global::sydenor.common.ui.IShowingBehavior), default(global::haxe.lang.Null<bool>)).continueWith<object>(new global::haxe.lang.Closure(this, "onAvatarChosen", 294667370), null, null);
		}
		
		
		/// <summary>
		/// The avatars popup closed: a picked avatar is kept at the game server with the player's name.
		/// </summary>
		public virtual void onAvatarChosen(global::hxasync.Task<global::core.OperationResult<global::heat.profile.avatars.AvatarsPopupResult>> task)
		{
			this._avatarsPresenter.Dispose();
			((global::Evtero.Components.GameComponent) (this._avatarsPresenter.popup) ).Dispose();
			if (( ! (task.get_isFaulted()) && ! (task.get_isCancelled()) && task.get_result().@value.isCompleted && ( task.get_result().@value.@value.index == 0 ) ))
			{
				this.updateProfile(this._userDataProvider.get_userData().DisplayName, global::haxe.lang.Runtime.toString(task.get_result().@value.@value.@params[0]));
			}
			
		}
		
		
		/// <summary>
		/// Sends the player's name and picture to the game server; the card then shows his profile
		/// as the server keeps it.
		/// </summary>
		public virtual void updateProfile(string name, string imageUrl)
		{
			this._playerServerCommunicator.postUpdateProfileAsync(this._userDataProvider.userId, name, imageUrl, null, this.get_stopToken()).continueWith<object>(new global::lorvinor.profile.LoadAndShowProfileController_updateProfile_226__Fun(name, imageUrl, this), null, null);
		}
		
		
		public override void onStop()
		{
			this._popupPresenter.playerSwitchRequested.@remove(new global::haxe.lang.Closure(this, "onPlayerSwitchRequested", 6873818));
			this._popupPresenter.typedPlayerPresenter.addFriendClicked.@remove(new global::haxe.lang.Closure(this, "onAddFriendClicked", 1690039367));
			this._popupPresenter.typedPlayerPresenter.nameChanged.@remove(new global::haxe.lang.Closure(this, "onNameChanged", 444740362));
			this._popupPresenter.typedPlayerPresenter.avatarButtonClicked.@remove(new global::haxe.lang.Closure(this, "onAvatarButtonClicked", 808048925));
		}
		
		
		public override void onDispose()
		{
			if (( this._popupPresenter != null ))
			{
				this._popupPresenter.dispose();
				((global::Evtero.Components.GameComponent) (this._popupPresenter.popup) ).Dispose();
			}
			
		}
		
		
	}
}
