namespace lorvinor.models
{
	/// <summary>
	/// A league competitor as the target list shows it: name, user id, league position, zone status
	/// in the subdivision, league points and picture; isYou marks the player himself.
	/// </summary>
	public class CompetitorModel : global::haxe.lang.HxObject
	{
		public CompetitorModel(global::haxe.lang.EmptyObject empty)
		{
		}
		
		
		public CompetitorModel(string name, string userId, int position, string status, double winningPoints, string imageUrl, global::haxe.lang.Null<bool> isYou)
		{
			global::lorvinor.models.CompetitorModel.__hx_ctor_pf_models_CompetitorModel(this, name, userId, position, status, winningPoints, imageUrl, isYou);
		}
		
		
		/// <summary>
		/// isYou may be left out and is then false.
		/// </summary>
		public static void __hx_ctor_pf_models_CompetitorModel(global::lorvinor.models.CompetitorModel __hx_this, string name, string userId, int position, string status, double winningPoints, string imageUrl, global::haxe.lang.Null<bool> isYou)
		{
			__hx_this.name = name;
			__hx_this.userId = userId;
			__hx_this.position = position;
			__hx_this.status = status;
			__hx_this.winningPoints = winningPoints;
			__hx_this.imageUrl = imageUrl;
			__hx_this.isYou = ( isYou.hasValue && isYou.@value );
			__hx_this.statusId = global::lorvinor.models.CompetitorModel.getStatusId(status);
		}
		
		
		/// <summary>
		/// A row for a place of which the list knows no player: no name, user id or picture, only
		/// the place, the zone and points worked out from the rows around it.
		/// </summary>
		public static global::lorvinor.models.CompetitorModel fakePlayer(int position, string status, double winningPoints)
		{
			return new global::lorvinor.models.CompetitorModel("", "", position, status, winningPoints, "", new global::haxe.lang.Null<bool>(false, true));
		}
		
		
		/// <summary>
		/// The rank of a zone, the best first: promotion 1, safe 2, relegation 3; 0 for an unknown
		/// zone.
		/// </summary>
		public static int getStatusId(string status)
		{
			switch (status)
			{
				case "PROMOTION_ZONE":
				{
					return 1;
				}
				
				
				case "SAFE_ZONE":
				{
					return 2;
				}
				
				
				case "RELEGATION_ZONE":
				{
					return 3;
				}
				
				
				default:
				{
					return 0;
				}
				
			}
			
		}
		
		
		public string name;
		
		public string userId;
		
		public int position;
		
		public string status;
		
		public double winningPoints;
		
		public string imageUrl;
		
		public bool isYou;
		
		/// <summary>
		/// The rank of the zone the competitor was in when the model was made (getStatusId).
		/// </summary>
		public int statusId;
		
		/// <summary>
		/// A separate model with the same values, so an animation can change its position or status
		/// and leave this one as it was.
		/// </summary>
		public virtual global::lorvinor.models.CompetitorModel copy()
		{
			return new global::lorvinor.models.CompetitorModel(this.name, this.userId, this.position, this.status, this.winningPoints, this.imageUrl, new global::haxe.lang.Null<bool>(this.isYou, true));
		}
		
		
	}
}
