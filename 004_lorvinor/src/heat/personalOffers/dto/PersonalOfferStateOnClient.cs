namespace heat.personalOffers.dto
{
	/// <summary>
	/// Where the client is with the personal offer: none yet, triggered by the server, offered in
	/// its popup, then shown on the lobby button.
	/// </summary>
	public class PersonalOfferStateOnClient : global::haxe.lang.Enum
	{
		public PersonalOfferStateOnClient(int index) : base(index)
		{
		}

		public static readonly global::heat.personalOffers.dto.PersonalOfferStateOnClient Undefined = new global::heat.personalOffers.dto.PersonalOfferStateOnClient(0);

		public static readonly global::heat.personalOffers.dto.PersonalOfferStateOnClient Triggered = new global::heat.personalOffers.dto.PersonalOfferStateOnClient(1);

		public static readonly global::heat.personalOffers.dto.PersonalOfferStateOnClient WasOffered = new global::heat.personalOffers.dto.PersonalOfferStateOnClient(2);

		public static readonly global::heat.personalOffers.dto.PersonalOfferStateOnClient WasShownInLobby = new global::heat.personalOffers.dto.PersonalOfferStateOnClient(3);

		public static readonly string[] __hx_constructs = new string[]{"Undefined", "Triggered", "WasOffered", "WasShownInLobby"};

		public override string getTag()
		{
			return global::heat.personalOffers.dto.PersonalOfferStateOnClient.__hx_constructs[this.index];
		}
	}
}
