namespace lorvinor.presenters
{
	/// <summary>
	/// A player's row in the lobby's league table: place (medal looks for the first three),
	/// picture, league points, the trend arrow of his last moves, and the line of his zone; the
	/// player's own row is marked. In the playoffs mode the promotion zone has the playoffs look.
	/// </summary>
	public class LeaguePlayerView : global::sydenor.common.ui.UIControl, global::hxautofac.IInjectable, global::Evtero.MVC.IScrollItem, global::System.IDisposable
	{
		public static object __meta__;
		
		static LeaguePlayerView()
		{
			object typeMeta = new global::haxe.lang.DynamicObject(new int[]{68505250}, new object[]{new global::Array<object>(new object[]{"Lobby/SelectTable/sceneUserItem@.object", 0})}, new int[]{}, new double[]{});
			global::lorvinor.presenters.LeaguePlayerView.__meta__ = new global::haxe.lang.DynamicObject(new int[]{5541879}, new object[]{typeMeta}, new int[]{}, new double[]{});
		}
		
		
		public LeaguePlayerView(global::Evtero.Scene.V3.ContainerNode rootSceneObject, global::Evtero.Content.IHierarchicContentManager contentManager, global::sydenor.common.network.WebImageLoader webImageLoader) : base(rootSceneObject, contentManager)
		{
			this._webImageLoader = webImageLoader;
			this.prepareProperties();
		}
		
		
		public global::sydenor.common.network.WebImageLoader _webImageLoader;
		
		public global::sydenor.common.ui.controls.WebImageSceneObject _webImageView;
		
		public global::System.Collections.Generic.List<global::Evtero.Components.GameComponent> _views;
		
		public global::Evtero.Size _itemSize;
		
		public global::Evtero.Scene.V3.Widgets.ButtonNode _userItem;
		
		public global::Evtero.Scene.V3.BitmapTextNode _txtBalance;
		
		public global::Evtero.Scene.V3.BitmapTextNode _txtPlace;
		
		public global::Evtero.Scene.V3.ControlNode _userImage;
		
		public global::lorvinor.models.LeaguePlayerModel _data;
		
		public global::Evtero.Size ItemSize
		{
			get
			{
				return this._itemSize;
			}
			
		}
		
		
		public global::System.Collections.Generic.IReadOnlyList<global::Evtero.Components.GameComponent> Views
		{
			get
			{
				return this._views;
			}
			
		}
		
		
		public override void initializeComponents()
		{
			this._userItem = this._sceneObject.FindById<global::Evtero.Scene.V3.Widgets.ButtonNode>("userItem");
			this._txtBalance = this._userItem.FindById<global::Evtero.Scene.V3.BitmapTextNode>("txtBalance");
			this._txtPlace = this._userItem.FindById<global::Evtero.Scene.V3.BitmapTextNode>("txtPlace");
			this._userImage = this._userItem.FindById<global::Evtero.Scene.V3.ControlNode>("userImage");
			base.initializeComponents();
		}
		
		
		public virtual void prepareProperties()
		{
			this._views = new global::System.Collections.Generic.List<global::Evtero.Components.GameComponent>();
			this._views.Add(this);
			this._itemSize = this._sceneObject.BoundingRect.Size;
		}
		
		
		/// <summary>
		/// The rows of one table share the picture cache; called once, before setData.
		/// </summary>
		public virtual void setupWebImage(global::sydenor.common.ui.controls.IWebImageCache cache)
		{
			this._webImageView = new global::sydenor.common.ui.controls.WebImageSceneObject(this.Game, this._webImageLoader, cache);
			this._userImage.AddChild(this._webImageView);
		}
		
		
		public virtual void setData(global::lorvinor.models.LeaguePlayerModel model)
		{
			this._data = model;
			this._txtPlace.FormattedTextLine.Text = global::haxe.lang.Runtime.toString(model.position);
			this._txtBalance.FormattedTextLine.Text = global::lorvinor.utils.TextUtils.amountToString(model.winningPoints, new global::haxe.lang.Null<bool>(false, true));
			this.showPlace(model.position);
			this.showTrend(model.trend);
			this.showZone(model.status, model.isYou, model.isPlayoffMode);
			if (( this._webImageView != null ))
			{
				this._webImageView.set_url(model.imageUrl);
			}
			
		}
		
		
		public virtual void showPlace(int position)
		{
			switch (position)
			{
				case 1:
				{
					this.sendEvent("place_1");
					break;
				}
				
				
				case 2:
				{
					this.sendEvent("place_2");
					break;
				}
				
				
				case 3:
				{
					this.sendEvent("place_3");
					break;
				}
				
				
				default:
				{
					this.sendEvent("place_x");
					break;
				}
				
			}
			
		}
		
		
		/// <summary>
		/// trend is how many places the player moved lately: up for positive, down for negative;
		/// a move of two places or more has the double arrow.
		/// </summary>
		public virtual void showTrend(int trend)
		{
			if (( trend == 0 ))
			{
				this.sendEvent("arrow_off");
			}
			else if (( trend > 0 ))
			{
				this.sendEvent(( ( trend >= 2 ) ? "arrow_2_rise" : "arrow_1_rise" ));
			}
			else
			{
				this.sendEvent(( ( trend <= -2 ) ? "arrow_2_fall" : "arrow_1_fall" ));
			}
			
		}
		
		
		/// <summary>
		/// A zone other than promotion or staying has the relegation look, as the zone separators
		/// have.
		/// </summary>
		public virtual void showZone(string status, bool isYou, bool isPlayoffMode)
		{
			if (( status == "PROMOTION_ZONE" ))
			{
				if (isPlayoffMode)
				{
					this.sendEvent("line_playoffs");
					this.sendEvent(( isYou ? "up_user_playoffs" : "up_playoffs" ));
					return;
				}
				
				this.sendEvent("line_promoted");
				this.sendEvent(( isYou ? "up_user" : "up_promoted" ));
			}
			else if (( status == "SAFE_ZONE" ))
			{
				this.sendEvent("line_staying");
				this.sendEvent(( isYou ? "up_user" : "up_staying" ));
			}
			else
			{
				this.sendEvent("line_demoted");
				this.sendEvent(( isYou ? "up_user" : "up_demoted" ));
			}
			
		}
		
		
		public virtual void sendEvent(string name)
		{
			this._userItem.StateMachine.SendEvent(new global::Evtero.Events.ParamEvent<string>(name));
		}
		
		
	}
}
