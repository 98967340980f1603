/*
 * Binds the nodes of one profile-panel scene to typed fields, then drives those nodes by sending
 * named string events to their state machines. The constructor only hands the root node and
 * content manager to the base class. initializeComponents then resolves every field by string id,
 * each search starting from a parent field assigned earlier, and calls the base step last. Each
 * trigger method builds a new ParamEvent<string> carrying one event name and sends it to one
 * field's state machine. Because those methods dereference fields that start out null,
 * initializeComponents must run before any of them is called.
 */
namespace heat.views.lobby.popups.profile {
	/// <summary>
	/// Each field below is null until initializeComponents assigns it. Every trigger method reads
	/// one field and calls StateMachine on it, so calling a trigger on a fresh instance throws a
	/// NullReferenceException. The class lists IInjectable but declares no member of its own for
	/// it.
	/// </summary>
	public class UserPanelView : global::sydenor.common.ui.UIControl, global::hxautofac.IInjectable {
		
		/// <summary>
		/// Set once by the static constructor to a two-level DynamicObject whose inner value is a
		/// one-element array holding the scene-object path "Lobby/Popups/Profile/userPanel.object".
		/// Each level stores its value under one integer key and has empty int and double arrays.
		/// </summary>
		public static object __meta__;
		
		/// <summary>
		/// Every field from userImage through legacyCont is searched for inside this node rather
		/// than the panel root, so this node must be resolved first.
		/// </summary>
		public global::Evtero.Scene.V3.ControlNode user;
		
		public global::Evtero.Scene.V3.ContainerNode userImage;
		
		public global::Evtero.Scene.V3.Widgets.ButtonNode btnUser;
		
		/// <summary>
		/// The four "progr" fields pair with the four "txt" fields by suffix (River, Turn, Flop,
		/// PreFlop). Each one is looked up with its own generic node type, which
		/// initializeComponents passes to FindById.
		/// </summary>
		public global::Evtero.Scene.V3.SpriteNode progrRiver;
		
		public global::Evtero.Scene.V3.Widgets.ProgressBarNode progrTurn;
		
		public global::Evtero.Scene.V3.Widgets.ProgressBarNode progrFlop;
		
		public global::Evtero.Scene.V3.Widgets.ProgressBarNode progrPreFlop;
		
		public global::Evtero.Scene.V3.BitmapTextNode txtRiver;
		
		public global::Evtero.Scene.V3.BitmapTextNode txtTurn;
		
		public global::Evtero.Scene.V3.BitmapTextNode txtFlop;
		
		public global::Evtero.Scene.V3.BitmapTextNode txtPreFlop;
		
		/// <summary>
		/// These two fields are LayeredBitmap2TextNode, not BitmapTextNode, and
		/// initializeComponents requests them with that exact type argument. Changing a field's
		/// type means changing both the declaration and the matching FindById call.
		/// </summary>
		public global::Evtero.Scene.V3.LayeredBitmap2TextNode txtAggressFactor;
		
		public global::Evtero.Scene.V3.LayeredBitmap2TextNode txtHandsWon;
		
		public global::Evtero.Scene.V3.Widgets.ButtonNode btnStats;
		
		public global::Evtero.Scene.V3.Widgets.ButtonNode btnLegacy;
		
		/// <summary>
		/// friends, editUser, menuProfilePhoto and legacyCont are both drivable nodes and search
		/// scopes for later lookups. For example, btnFriends is looked up under friends, and
		/// btnEditName and btnEditPhoto under editUser.
		/// </summary>
		public global::Evtero.Scene.V3.ControlNode friends;
		
		public global::Evtero.Scene.V3.ControlNode editUser;
		
		public global::Evtero.Scene.V3.ControlNode editTextShadow;
		
		public global::Evtero.Scene.V3.BitmapTextNode txtLevel;
		
		public global::Evtero.Scene.V3.ContainerNode flag;
		
		public global::Evtero.Scene.V3.BitmapTextNode txtCountry;
		
		public global::Evtero.Scene.V3.BitmapTextNode balance;
		
		/// <summary>
		/// This editable text node has the scene id "name" and is found under user like its
		/// neighbours. Its id shares nothing with the field naming scheme beyond the field name
		/// itself.
		/// </summary>
		public global::Evtero.Scene.V3.Widgets.TtfTextEditNode name;
		
		public global::Evtero.Scene.V3.ContainerNode logoLeague;
		
		public global::Evtero.Scene.V3.ControlNode menuProfilePhoto;
		
		public global::Evtero.Scene.V3.ControlNode legacyCont;
		
		/// <summary>
		/// These five buttons are the only fields resolved under friends, editUser and
		/// menuProfilePhoto rather than under user or legacyCont directly.
		/// </summary>
		public global::Evtero.Scene.V3.Widgets.ButtonNode btnFriends;
		
		public global::Evtero.Scene.V3.Widgets.ButtonNode btnEditName;
		
		public global::Evtero.Scene.V3.Widgets.ButtonNode btnEditPhoto;
		
		public global::Evtero.Scene.V3.Widgets.ButtonNode btnAvatar;
		
		public global::Evtero.Scene.V3.Widgets.ButtonNode btnFB;
		
		/// <summary>
		/// Every field from here through btnArrowLeft is found inside legacyCont. That is 17
		/// lookups, all depending on legacyCont being assigned before them.
		/// </summary>
		public global::Evtero.Scene.V3.ControlNode trophy;
		
		public global::Evtero.Scene.V3.ControlNode medalBronze;
		
		public global::Evtero.Scene.V3.ControlNode medalSilver;
		
		public global::Evtero.Scene.V3.ControlNode glowGold;
		
		public global::Evtero.Scene.V3.ControlNode medalGold;
		
		/// <summary>
		/// The rings are declared and resolved from ring5 down to ring1. Each has its own pair of
		/// off/on triggers below.
		/// </summary>
		public global::Evtero.Scene.V3.ControlNode ring5;
		
		public global::Evtero.Scene.V3.ControlNode ring4;
		
		public global::Evtero.Scene.V3.ControlNode ring3;
		
		public global::Evtero.Scene.V3.ControlNode ring2;
		
		public global::Evtero.Scene.V3.ControlNode ring1;
		
		public global::Evtero.Scene.V3.ContainerNode medalPoint1;
		
		public global::Evtero.Scene.V3.ContainerNode medalPoint2;
		
		public global::Evtero.Scene.V3.ContainerNode medalPoint3;
		
		public global::Evtero.Scene.V3.SpriteNode point1;
		
		public global::Evtero.Scene.V3.SpriteNode point0;
		
		public global::Evtero.Scene.V3.Widgets.ButtonNode btnArrowRight;
		
		public global::Evtero.Scene.V3.Widgets.ButtonNode btnArrowLeft;
		
		/// <summary>
		/// Found inside trophy rather than legacyCont, so trophy must already be set when this
		/// lookup runs.
		/// </summary>
		public global::Evtero.Scene.V3.LayeredBitmap2TextNode txtTrophySum;
		
		/// <summary>
		/// The three fields starting here all come from the same scene id "txtMedalSum". Each is
		/// searched inside a different medal node, and the field name prefixes that parent's name
		/// so the three can coexist. For example, the copy under medalSilver lands in
		/// medalSilvertxtMedalSum.
		/// </summary>
		public global::Evtero.Scene.V3.LayeredBitmap2TextNode medalBronzetxtMedalSum;
		
		public global::Evtero.Scene.V3.LayeredBitmap2TextNode medalSilvertxtMedalSum;
		
		public global::Evtero.Scene.V3.LayeredBitmap2TextNode medalGoldtxtMedalSum;
		
		/// <summary>
		/// Runs once, before the type is first used, and only fills __meta__. No instance state is
		/// touched here.
		/// </summary>
		static UserPanelView() {
			// The inner object holds one field: a Haxe Array wrapping the single path string. Its
			// int and double arrays are empty, so it carries no numeric fields.
			object a = new global::haxe.lang.DynamicObject(new int[]{68505250}, new object[]{new global::Array<object>(new object[]{"Lobby/Popups/Profile/userPanel.object"})}, new int[]{}, new double[]{});
			// The outer object nests the inner object under its own single key, and the result
			// becomes the class-wide metadata.
			global::heat.views.lobby.popups.profile.UserPanelView.__meta__ = new global::haxe.lang.DynamicObject(new int[]{5541879}, new object[]{a}, new int[]{}, new double[]{});
		}
		
		
		/// <summary>
		/// Forwards both arguments unchanged to UIControl and performs no lookups. Every node field
		/// is therefore still null after construction, until initializeComponents runs.
		/// </summary>
		public UserPanelView(global::Evtero.Scene.V3.ContainerNode rootSceneObject, global::Evtero.Content.IHierarchicContentManager contentManager) : base(((global::Evtero.Scene.V3.ContainerNode) (rootSceneObject) ), ((global::Evtero.Content.IHierarchicContentManager) (contentManager) )) {
		}
		
		/// <summary>
		/// Resolves all 52 fields with FindById, passing each field's node type as the generic
		/// argument and casting the result back to that type. Order matters: the first lookup runs
		/// on _sceneObject, and every later one runs on a field assigned earlier in this method.
		/// That is 25 lookups under user, 1 under friends, 2 under editUser, 2 under
		/// menuProfilePhoto, 17 under legacyCont, and 1 under each of trophy and the three medals.
		/// </summary>
		public override void initializeComponents() {
			string str = "user";
			// The only lookup that starts from the panel root. Its result, user, becomes the scope
			// for the next 25 searches.
			object a = this._sceneObject.FindById<global::Evtero.Scene.V3.ControlNode>(((string) (str) ));
			this.user = ((global::Evtero.Scene.V3.ControlNode) (a) );
			string str1 = "userImage";
			// Casting user to AbstractNode gives access to the generic FindById, so the search for
			// "userImage" starts from user rather than from the panel root.
			object a1 = ((global::Evtero.Scene.V3.AbstractNode) (this.user) ).FindById<global::Evtero.Scene.V3.ContainerNode>(((string) (str1) ));
			this.userImage = ((global::Evtero.Scene.V3.ContainerNode) (a1) );
			string str2 = "btnUser";
			object a2 = ((global::Evtero.Scene.V3.AbstractNode) (this.user) ).FindById<global::Evtero.Scene.V3.Widgets.ButtonNode>(((string) (str2) ));
			this.btnUser = ((global::Evtero.Scene.V3.Widgets.ButtonNode) (a2) );
			string str3 = "progrRiver";
			object a3 = ((global::Evtero.Scene.V3.AbstractNode) (this.user) ).FindById<global::Evtero.Scene.V3.SpriteNode>(((string) (str3) ));
			this.progrRiver = ((global::Evtero.Scene.V3.SpriteNode) (a3) );
			string str4 = "progrTurn";
			object a4 = ((global::Evtero.Scene.V3.AbstractNode) (this.user) ).FindById<global::Evtero.Scene.V3.Widgets.ProgressBarNode>(((string) (str4) ));
			this.progrTurn = ((global::Evtero.Scene.V3.Widgets.ProgressBarNode) (a4) );
			string str5 = "progrFlop";
			object a5 = ((global::Evtero.Scene.V3.AbstractNode) (this.user) ).FindById<global::Evtero.Scene.V3.Widgets.ProgressBarNode>(((string) (str5) ));
			this.progrFlop = ((global::Evtero.Scene.V3.Widgets.ProgressBarNode) (a5) );
			string str6 = "progrPreFlop";
			object a6 = ((global::Evtero.Scene.V3.AbstractNode) (this.user) ).FindById<global::Evtero.Scene.V3.Widgets.ProgressBarNode>(((string) (str6) ));
			this.progrPreFlop = ((global::Evtero.Scene.V3.Widgets.ProgressBarNode) (a6) );
			string str7 = "txtRiver";
			object a7 = ((global::Evtero.Scene.V3.AbstractNode) (this.user) ).FindById<global::Evtero.Scene.V3.BitmapTextNode>(((string) (str7) ));
			this.txtRiver = ((global::Evtero.Scene.V3.BitmapTextNode) (a7) );
			string str8 = "txtTurn";
			object a8 = ((global::Evtero.Scene.V3.AbstractNode) (this.user) ).FindById<global::Evtero.Scene.V3.BitmapTextNode>(((string) (str8) ));
			this.txtTurn = ((global::Evtero.Scene.V3.BitmapTextNode) (a8) );
			string str9 = "txtFlop";
			object a9 = ((global::Evtero.Scene.V3.AbstractNode) (this.user) ).FindById<global::Evtero.Scene.V3.BitmapTextNode>(((string) (str9) ));
			this.txtFlop = ((global::Evtero.Scene.V3.BitmapTextNode) (a9) );
			string str10 = "txtPreFlop";
			object a10 = ((global::Evtero.Scene.V3.AbstractNode) (this.user) ).FindById<global::Evtero.Scene.V3.BitmapTextNode>(((string) (str10) ));
			this.txtPreFlop = ((global::Evtero.Scene.V3.BitmapTextNode) (a10) );
			string str11 = "txtAggressFactor";
			object a11 = ((global::Evtero.Scene.V3.AbstractNode) (this.user) ).FindById<global::Evtero.Scene.V3.LayeredBitmap2TextNode>(((string) (str11) ));
			this.txtAggressFactor = ((global::Evtero.Scene.V3.LayeredBitmap2TextNode) (a11) );
			string str12 = "txtHandsWon";
			object a12 = ((global::Evtero.Scene.V3.AbstractNode) (this.user) ).FindById<global::Evtero.Scene.V3.LayeredBitmap2TextNode>(((string) (str12) ));
			this.txtHandsWon = ((global::Evtero.Scene.V3.LayeredBitmap2TextNode) (a12) );
			string str13 = "btnStats";
			object a13 = ((global::Evtero.Scene.V3.AbstractNode) (this.user) ).FindById<global::Evtero.Scene.V3.Widgets.ButtonNode>(((string) (str13) ));
			this.btnStats = ((global::Evtero.Scene.V3.Widgets.ButtonNode) (a13) );
			string str14 = "btnLegacy";
			object a14 = ((global::Evtero.Scene.V3.AbstractNode) (this.user) ).FindById<global::Evtero.Scene.V3.Widgets.ButtonNode>(((string) (str14) ));
			this.btnLegacy = ((global::Evtero.Scene.V3.Widgets.ButtonNode) (a14) );
			// Resolved here, ahead of btnFriends further down, because that button is searched
			// inside friends. Moving the button's lookup above this line would call FindById on a
			// null reference.
			string str15 = "friends";
			object a15 = ((global::Evtero.Scene.V3.AbstractNode) (this.user) ).FindById<global::Evtero.Scene.V3.ControlNode>(((string) (str15) ));
			this.friends = ((global::Evtero.Scene.V3.ControlNode) (a15) );
			string str16 = "editUser";
			object a16 = ((global::Evtero.Scene.V3.AbstractNode) (this.user) ).FindById<global::Evtero.Scene.V3.ControlNode>(((string) (str16) ));
			this.editUser = ((global::Evtero.Scene.V3.ControlNode) (a16) );
			string str17 = "editTextShadow";
			object a17 = ((global::Evtero.Scene.V3.AbstractNode) (this.user) ).FindById<global::Evtero.Scene.V3.ControlNode>(((string) (str17) ));
			this.editTextShadow = ((global::Evtero.Scene.V3.ControlNode) (a17) );
			string str18 = "txtLevel";
			object a18 = ((global::Evtero.Scene.V3.AbstractNode) (this.user) ).FindById<global::Evtero.Scene.V3.BitmapTextNode>(((string) (str18) ));
			this.txtLevel = ((global::Evtero.Scene.V3.BitmapTextNode) (a18) );
			string str19 = "flag";
			object a19 = ((global::Evtero.Scene.V3.AbstractNode) (this.user) ).FindById<global::Evtero.Scene.V3.ContainerNode>(((string) (str19) ));
			this.flag = ((global::Evtero.Scene.V3.ContainerNode) (a19) );
			string str20 = "txtCountry";
			object a20 = ((global::Evtero.Scene.V3.AbstractNode) (this.user) ).FindById<global::Evtero.Scene.V3.BitmapTextNode>(((string) (str20) ));
			this.txtCountry = ((global::Evtero.Scene.V3.BitmapTextNode) (a20) );
			string str21 = "balance";
			object a21 = ((global::Evtero.Scene.V3.AbstractNode) (this.user) ).FindById<global::Evtero.Scene.V3.BitmapTextNode>(((string) (str21) ));
			this.balance = ((global::Evtero.Scene.V3.BitmapTextNode) (a21) );
			string str22 = "name";
			object a22 = ((global::Evtero.Scene.V3.AbstractNode) (this.user) ).FindById<global::Evtero.Scene.V3.Widgets.TtfTextEditNode>(((string) (str22) ));
			this.name = ((global::Evtero.Scene.V3.Widgets.TtfTextEditNode) (a22) );
			string str23 = "logoLeague";
			object a23 = ((global::Evtero.Scene.V3.AbstractNode) (this.user) ).FindById<global::Evtero.Scene.V3.ContainerNode>(((string) (str23) ));
			this.logoLeague = ((global::Evtero.Scene.V3.ContainerNode) (a23) );
			string str24 = "menuProfilePhoto";
			object a24 = ((global::Evtero.Scene.V3.AbstractNode) (this.user) ).FindById<global::Evtero.Scene.V3.ControlNode>(((string) (str24) ));
			this.menuProfilePhoto = ((global::Evtero.Scene.V3.ControlNode) (a24) );
			// legacyCont is the last child taken from user. It must be assigned before the 17
			// legacy lookups that begin with trophy.
			string str25 = "legacyCont";
			object a25 = ((global::Evtero.Scene.V3.AbstractNode) (this.user) ).FindById<global::Evtero.Scene.V3.ControlNode>(((string) (str25) ));
			this.legacyCont = ((global::Evtero.Scene.V3.ControlNode) (a25) );
			string str26 = "btnFriends";
			// The first lookup scoped to something other than user or the root; it depends on
			// friends being set above.
			object a26 = ((global::Evtero.Scene.V3.AbstractNode) (this.friends) ).FindById<global::Evtero.Scene.V3.Widgets.ButtonNode>(((string) (str26) ));
			this.btnFriends = ((global::Evtero.Scene.V3.Widgets.ButtonNode) (a26) );
			string str27 = "btnEditName";
			// btnEditName and btnEditPhoto are both searched under editUser, assigned earlier from
			// user.
			object a27 = ((global::Evtero.Scene.V3.AbstractNode) (this.editUser) ).FindById<global::Evtero.Scene.V3.Widgets.ButtonNode>(((string) (str27) ));
			this.btnEditName = ((global::Evtero.Scene.V3.Widgets.ButtonNode) (a27) );
			string str28 = "btnEditPhoto";
			object a28 = ((global::Evtero.Scene.V3.AbstractNode) (this.editUser) ).FindById<global::Evtero.Scene.V3.Widgets.ButtonNode>(((string) (str28) ));
			this.btnEditPhoto = ((global::Evtero.Scene.V3.Widgets.ButtonNode) (a28) );
			string str29 = "btnAvatar";
			// btnAvatar and btnFB are searched under menuProfilePhoto, which was itself found
			// under user.
			object a29 = ((global::Evtero.Scene.V3.AbstractNode) (this.menuProfilePhoto) ).FindById<global::Evtero.Scene.V3.Widgets.ButtonNode>(((string) (str29) ));
			this.btnAvatar = ((global::Evtero.Scene.V3.Widgets.ButtonNode) (a29) );
			string str30 = "btnFB";
			object a30 = ((global::Evtero.Scene.V3.AbstractNode) (this.menuProfilePhoto) ).FindById<global::Evtero.Scene.V3.Widgets.ButtonNode>(((string) (str30) ));
			this.btnFB = ((global::Evtero.Scene.V3.Widgets.ButtonNode) (a30) );
			string str31 = "trophy";
			// Starts the run of lookups scoped to legacyCont. trophy and the three medal nodes
			// found here later serve as scopes for their own text children.
			object a31 = ((global::Evtero.Scene.V3.AbstractNode) (this.legacyCont) ).FindById<global::Evtero.Scene.V3.ControlNode>(((string) (str31) ));
			this.trophy = ((global::Evtero.Scene.V3.ControlNode) (a31) );
			string str32 = "medalBronze";
			object a32 = ((global::Evtero.Scene.V3.AbstractNode) (this.legacyCont) ).FindById<global::Evtero.Scene.V3.ControlNode>(((string) (str32) ));
			this.medalBronze = ((global::Evtero.Scene.V3.ControlNode) (a32) );
			string str33 = "medalSilver";
			object a33 = ((global::Evtero.Scene.V3.AbstractNode) (this.legacyCont) ).FindById<global::Evtero.Scene.V3.ControlNode>(((string) (str33) ));
			this.medalSilver = ((global::Evtero.Scene.V3.ControlNode) (a33) );
			string str34 = "glowGold";
			object a34 = ((global::Evtero.Scene.V3.AbstractNode) (this.legacyCont) ).FindById<global::Evtero.Scene.V3.ControlNode>(((string) (str34) ));
			this.glowGold = ((global::Evtero.Scene.V3.ControlNode) (a34) );
			string str35 = "medalGold";
			object a35 = ((global::Evtero.Scene.V3.AbstractNode) (this.legacyCont) ).FindById<global::Evtero.Scene.V3.ControlNode>(((string) (str35) ));
			this.medalGold = ((global::Evtero.Scene.V3.ControlNode) (a35) );
			string str36 = "ring5";
			object a36 = ((global::Evtero.Scene.V3.AbstractNode) (this.legacyCont) ).FindById<global::Evtero.Scene.V3.ControlNode>(((string) (str36) ));
			this.ring5 = ((global::Evtero.Scene.V3.ControlNode) (a36) );
			string str37 = "ring4";
			object a37 = ((global::Evtero.Scene.V3.AbstractNode) (this.legacyCont) ).FindById<global::Evtero.Scene.V3.ControlNode>(((string) (str37) ));
			this.ring4 = ((global::Evtero.Scene.V3.ControlNode) (a37) );
			string str38 = "ring3";
			object a38 = ((global::Evtero.Scene.V3.AbstractNode) (this.legacyCont) ).FindById<global::Evtero.Scene.V3.ControlNode>(((string) (str38) ));
			this.ring3 = ((global::Evtero.Scene.V3.ControlNode) (a38) );
			string str39 = "ring2";
			object a39 = ((global::Evtero.Scene.V3.AbstractNode) (this.legacyCont) ).FindById<global::Evtero.Scene.V3.ControlNode>(((string) (str39) ));
			this.ring2 = ((global::Evtero.Scene.V3.ControlNode) (a39) );
			string str40 = "ring1";
			object a40 = ((global::Evtero.Scene.V3.AbstractNode) (this.legacyCont) ).FindById<global::Evtero.Scene.V3.ControlNode>(((string) (str40) ));
			this.ring1 = ((global::Evtero.Scene.V3.ControlNode) (a40) );
			string str41 = "medalPoint1";
			object a41 = ((global::Evtero.Scene.V3.AbstractNode) (this.legacyCont) ).FindById<global::Evtero.Scene.V3.ContainerNode>(((string) (str41) ));
			this.medalPoint1 = ((global::Evtero.Scene.V3.ContainerNode) (a41) );
			string str42 = "medalPoint2";
			object a42 = ((global::Evtero.Scene.V3.AbstractNode) (this.legacyCont) ).FindById<global::Evtero.Scene.V3.ContainerNode>(((string) (str42) ));
			this.medalPoint2 = ((global::Evtero.Scene.V3.ContainerNode) (a42) );
			string str43 = "medalPoint3";
			object a43 = ((global::Evtero.Scene.V3.AbstractNode) (this.legacyCont) ).FindById<global::Evtero.Scene.V3.ContainerNode>(((string) (str43) ));
			this.medalPoint3 = ((global::Evtero.Scene.V3.ContainerNode) (a43) );
			string str44 = "point1";
			object a44 = ((global::Evtero.Scene.V3.AbstractNode) (this.legacyCont) ).FindById<global::Evtero.Scene.V3.SpriteNode>(((string) (str44) ));
			this.point1 = ((global::Evtero.Scene.V3.SpriteNode) (a44) );
			string str45 = "point0";
			object a45 = ((global::Evtero.Scene.V3.AbstractNode) (this.legacyCont) ).FindById<global::Evtero.Scene.V3.SpriteNode>(((string) (str45) ));
			this.point0 = ((global::Evtero.Scene.V3.SpriteNode) (a45) );
			string str46 = "btnArrowRight";
			object a46 = ((global::Evtero.Scene.V3.AbstractNode) (this.legacyCont) ).FindById<global::Evtero.Scene.V3.Widgets.ButtonNode>(((string) (str46) ));
			this.btnArrowRight = ((global::Evtero.Scene.V3.Widgets.ButtonNode) (a46) );
			string str47 = "btnArrowLeft";
			object a47 = ((global::Evtero.Scene.V3.AbstractNode) (this.legacyCont) ).FindById<global::Evtero.Scene.V3.Widgets.ButtonNode>(((string) (str47) ));
			this.btnArrowLeft = ((global::Evtero.Scene.V3.Widgets.ButtonNode) (a47) );
			string str48 = "txtTrophySum";
			// Scoped to trophy, assigned earlier in this method, so this lookup must stay below
			// trophy's assignment.
			object a48 = ((global::Evtero.Scene.V3.AbstractNode) (this.trophy) ).FindById<global::Evtero.Scene.V3.LayeredBitmap2TextNode>(((string) (str48) ));
			this.txtTrophySum = ((global::Evtero.Scene.V3.LayeredBitmap2TextNode) (a48) );
			string str49 = "txtMedalSum";
			// This id string is used three times in a row, and only the starting node differs.
			// Searching medalBronze, then medalSilver, then medalGold keeps the three results
			// apart, so the scope, not the id, decides which field each result fills.
			object a49 = ((global::Evtero.Scene.V3.AbstractNode) (this.medalBronze) ).FindById<global::Evtero.Scene.V3.LayeredBitmap2TextNode>(((string) (str49) ));
			this.medalBronzetxtMedalSum = ((global::Evtero.Scene.V3.LayeredBitmap2TextNode) (a49) );
			string str50 = "txtMedalSum";
			object a50 = ((global::Evtero.Scene.V3.AbstractNode) (this.medalSilver) ).FindById<global::Evtero.Scene.V3.LayeredBitmap2TextNode>(((string) (str50) ));
			this.medalSilvertxtMedalSum = ((global::Evtero.Scene.V3.LayeredBitmap2TextNode) (a50) );
			string str51 = "txtMedalSum";
			object a51 = ((global::Evtero.Scene.V3.AbstractNode) (this.medalGold) ).FindById<global::Evtero.Scene.V3.LayeredBitmap2TextNode>(((string) (str51) ));
			this.medalGoldtxtMedalSum = ((global::Evtero.Scene.V3.LayeredBitmap2TextNode) (a51) );
			// The base step runs only after all 52 fields are assigned, so anything it triggers
			// that reaches these fields finds them already set.
			base.initializeComponents();
		}
		
		
		/// <summary>
		/// Like every trigger below, this builds a new ParamEvent&lt;string&gt; on each call,
		/// upcasts it to Event, and passes it to one node's state machine. This method only sends
		/// the event; the node's state machine decides the resulting state. It needs user to be
		/// non-null.
		/// </summary>
		public virtual void user_UserNoData() {
			((global::Evtero.Scene.V3.ControlNode) (this.user) ).StateMachine.SendEvent(((global::Evtero.Events.Event) (((global::Evtero.Events.ParamEvent<string>) (new global::Evtero.Events.ParamEvent<string>(((string) ("user_no_data"))) )) )));
		}
		
		
		/// <summary>
		/// Sends "user_show" to user. Five event names reach this node in all: user_no_data,
		/// user_show, user_status, user_legacy and user_show_error.
		/// </summary>
		public virtual void user_UserShow() {
			((global::Evtero.Scene.V3.ControlNode) (this.user) ).StateMachine.SendEvent(((global::Evtero.Events.Event) (((global::Evtero.Events.ParamEvent<string>) (new global::Evtero.Events.ParamEvent<string>(((string) ("user_show"))) )) )));
		}
		
		
		/// <summary>
		/// Sends "user_status" to the same user state machine as the four neighbouring methods. A
		/// second call creates and sends a second event object.
		/// </summary>
		public virtual void user_UserStatus() {
			((global::Evtero.Scene.V3.ControlNode) (this.user) ).StateMachine.SendEvent(((global::Evtero.Events.Event) (((global::Evtero.Events.ParamEvent<string>) (new global::Evtero.Events.ParamEvent<string>(((string) ("user_status"))) )) )));
		}
		
		
		/// <summary>
		/// Sends "user_legacy" to user. This is separate from btnLegacy_Up, which targets the
		/// button's own state machine, not user's.
		/// </summary>
		public virtual void user_UserLegacy() {
			((global::Evtero.Scene.V3.ControlNode) (this.user) ).StateMachine.SendEvent(((global::Evtero.Events.Event) (((global::Evtero.Events.ParamEvent<string>) (new global::Evtero.Events.ParamEvent<string>(((string) ("user_legacy"))) )) )));
		}
		
		
		/// <summary>
		/// Sends "user_show_error" to user. As with its four siblings, no state check is made
		/// before sending.
		/// </summary>
		public virtual void user_UserShowError() {
			((global::Evtero.Scene.V3.ControlNode) (this.user) ).StateMachine.SendEvent(((global::Evtero.Events.Event) (((global::Evtero.Events.ParamEvent<string>) (new global::Evtero.Events.ParamEvent<string>(((string) ("user_show_error"))) )) )));
		}
		
		
		/// <summary>
		/// "up" is the event name shared by every button trigger in this class. Here it goes only
		/// to btnUser's state machine, so other buttons are unaffected.
		/// </summary>
		public virtual void btnUser_Up() {
			((global::Evtero.Scene.V3.Widgets.ButtonNode) (this.btnUser) ).StateMachine.SendEvent(((global::Evtero.Events.Event) (((global::Evtero.Events.ParamEvent<string>) (new global::Evtero.Events.ParamEvent<string>(((string) ("up"))) )) )));
		}
		
		
		/// <summary>
		/// Sends "up" to btnStats. btnStats and btnLegacy each have an up/dis pair of triggers.
		/// </summary>
		public virtual void btnStats_Up() {
			((global::Evtero.Scene.V3.Widgets.ButtonNode) (this.btnStats) ).StateMachine.SendEvent(((global::Evtero.Events.Event) (((global::Evtero.Events.ParamEvent<string>) (new global::Evtero.Events.ParamEvent<string>(((string) ("up"))) )) )));
		}
		
		
		/// <summary>
		/// Sends "dis" to btnStats. Returning the button to its "up" state takes a separate
		/// btnStats_Up call.
		/// </summary>
		public virtual void btnStats_Dis() {
			((global::Evtero.Scene.V3.Widgets.ButtonNode) (this.btnStats) ).StateMachine.SendEvent(((global::Evtero.Events.Event) (((global::Evtero.Events.ParamEvent<string>) (new global::Evtero.Events.ParamEvent<string>(((string) ("dis"))) )) )));
		}
		
		
		/// <summary>
		/// Sends "up" to btnLegacy, found under user with the other stats controls.
		/// </summary>
		public virtual void btnLegacy_Up() {
			((global::Evtero.Scene.V3.Widgets.ButtonNode) (this.btnLegacy) ).StateMachine.SendEvent(((global::Evtero.Events.Event) (((global::Evtero.Events.ParamEvent<string>) (new global::Evtero.Events.ParamEvent<string>(((string) ("up"))) )) )));
		}
		
		
		/// <summary>
		/// Sends "dis" to btnLegacy only. btnStats keeps whatever state it had.
		/// </summary>
		public virtual void btnLegacy_Dis() {
			((global::Evtero.Scene.V3.Widgets.ButtonNode) (this.btnLegacy) ).StateMachine.SendEvent(((global::Evtero.Events.Event) (((global::Evtero.Events.ParamEvent<string>) (new global::Evtero.Events.ParamEvent<string>(((string) ("dis"))) )) )));
		}
		
		
		/// <summary>
		/// friends takes three events: friend_status_empty, friend_status_show and
		/// friend_status_static. This one sends the first.
		/// </summary>
		public virtual void friends_FriendStatusEmpty() {
			((global::Evtero.Scene.V3.ControlNode) (this.friends) ).StateMachine.SendEvent(((global::Evtero.Events.Event) (((global::Evtero.Events.ParamEvent<string>) (new global::Evtero.Events.ParamEvent<string>(((string) ("friend_status_empty"))) )) )));
		}
		
		
		/// <summary>
		/// Sends "friend_status_show" to the friends node. This is separate from the btnFriends
		/// button nested inside it.
		/// </summary>
		public virtual void friends_FriendStatusShow() {
			((global::Evtero.Scene.V3.ControlNode) (this.friends) ).StateMachine.SendEvent(((global::Evtero.Events.Event) (((global::Evtero.Events.ParamEvent<string>) (new global::Evtero.Events.ParamEvent<string>(((string) ("friend_status_show"))) )) )));
		}
		
		
		/// <summary>
		/// Sends "friend_status_static" to friends. The node's own state machine decides the
		/// result.
		/// </summary>
		public virtual void friends_FriendStatusStatic() {
			((global::Evtero.Scene.V3.ControlNode) (this.friends) ).StateMachine.SendEvent(((global::Evtero.Events.Event) (((global::Evtero.Events.ParamEvent<string>) (new global::Evtero.Events.ParamEvent<string>(((string) ("friend_status_static"))) )) )));
		}
		
		
		/// <summary>
		/// btnFriends has three triggers, and this one sends "up". The button was resolved under
		/// friends, so friends must have been found first.
		/// </summary>
		public virtual void btnFriends_Up() {
			((global::Evtero.Scene.V3.Widgets.ButtonNode) (this.btnFriends) ).StateMachine.SendEvent(((global::Evtero.Events.Event) (((global::Evtero.Events.ParamEvent<string>) (new global::Evtero.Events.ParamEvent<string>(((string) ("up"))) )) )));
		}
		
		
		/// <summary>
		/// Sends "friends" to btnFriends. The name matches the parent field's id, but the event
		/// goes only to the button's state machine.
		/// </summary>
		public virtual void btnFriends_Friends() {
			((global::Evtero.Scene.V3.Widgets.ButtonNode) (this.btnFriends) ).StateMachine.SendEvent(((global::Evtero.Events.Event) (((global::Evtero.Events.ParamEvent<string>) (new global::Evtero.Events.ParamEvent<string>(((string) ("friends"))) )) )));
		}
		
		
		/// <summary>
		/// Sends "request_sent" to btnFriends, the third of its three event names.
		/// </summary>
		public virtual void btnFriends_RequestSent() {
			((global::Evtero.Scene.V3.Widgets.ButtonNode) (this.btnFriends) ).StateMachine.SendEvent(((global::Evtero.Events.Event) (((global::Evtero.Events.ParamEvent<string>) (new global::Evtero.Events.ParamEvent<string>(((string) ("request_sent"))) )) )));
		}
		
		
		/// <summary>
		/// editUser takes edit_user_empty, edit_user_show and edit_user_static. This sends the
		/// first.
		/// </summary>
		public virtual void editUser_EditUserEmpty() {
			((global::Evtero.Scene.V3.ControlNode) (this.editUser) ).StateMachine.SendEvent(((global::Evtero.Events.Event) (((global::Evtero.Events.ParamEvent<string>) (new global::Evtero.Events.ParamEvent<string>(((string) ("edit_user_empty"))) )) )));
		}
		
		
		/// <summary>
		/// Sends "edit_user_show" to editUser. The two buttons nested under it are driven by their
		/// own triggers below.
		/// </summary>
		public virtual void editUser_EditUserShow() {
			((global::Evtero.Scene.V3.ControlNode) (this.editUser) ).StateMachine.SendEvent(((global::Evtero.Events.Event) (((global::Evtero.Events.ParamEvent<string>) (new global::Evtero.Events.ParamEvent<string>(((string) ("edit_user_show"))) )) )));
		}
		
		
		/// <summary>
		/// Sends "edit_user_static" to editUser only.
		/// </summary>
		public virtual void editUser_EditUserStatic() {
			((global::Evtero.Scene.V3.ControlNode) (this.editUser) ).StateMachine.SendEvent(((global::Evtero.Events.Event) (((global::Evtero.Events.ParamEvent<string>) (new global::Evtero.Events.ParamEvent<string>(((string) ("edit_user_static"))) )) )));
		}
		
		
		/// <summary>
		/// Sends "up" to btnEditName, which was resolved under editUser.
		/// </summary>
		public virtual void btnEditName_Up() {
			((global::Evtero.Scene.V3.Widgets.ButtonNode) (this.btnEditName) ).StateMachine.SendEvent(((global::Evtero.Events.Event) (((global::Evtero.Events.ParamEvent<string>) (new global::Evtero.Events.ParamEvent<string>(((string) ("up"))) )) )));
		}
		
		
		/// <summary>
		/// Sends "up" to btnEditPhoto, which was resolved under editUser alongside btnEditName.
		/// </summary>
		public virtual void btnEditPhoto_Up() {
			((global::Evtero.Scene.V3.Widgets.ButtonNode) (this.btnEditPhoto) ).StateMachine.SendEvent(((global::Evtero.Events.Event) (((global::Evtero.Events.ParamEvent<string>) (new global::Evtero.Events.ParamEvent<string>(((string) ("up"))) )) )));
		}
		
		
		/// <summary>
		/// editTextShadow takes two events, "default" and "edit". This sends "default".
		/// </summary>
		public virtual void editTextShadow_Default() {
			((global::Evtero.Scene.V3.ControlNode) (this.editTextShadow) ).StateMachine.SendEvent(((global::Evtero.Events.Event) (((global::Evtero.Events.ParamEvent<string>) (new global::Evtero.Events.ParamEvent<string>(((string) ("default"))) )) )));
		}
		
		
		/// <summary>
		/// Sends "edit" to editTextShadow. Sending "default" reverses it through the method above.
		/// </summary>
		public virtual void editTextShadow_Edit() {
			((global::Evtero.Scene.V3.ControlNode) (this.editTextShadow) ).StateMachine.SendEvent(((global::Evtero.Events.Event) (((global::Evtero.Events.ParamEvent<string>) (new global::Evtero.Events.ParamEvent<string>(((string) ("edit"))) )) )));
		}
		
		
		/// <summary>
		/// menuProfilePhoto takes "menu_hide" and "menu_show". Its buttons btnAvatar and btnFB have
		/// their own "up" triggers.
		/// </summary>
		public virtual void menuProfilePhoto_MenuHide() {
			((global::Evtero.Scene.V3.ControlNode) (this.menuProfilePhoto) ).StateMachine.SendEvent(((global::Evtero.Events.Event) (((global::Evtero.Events.ParamEvent<string>) (new global::Evtero.Events.ParamEvent<string>(((string) ("menu_hide"))) )) )));
		}
		
		
		/// <summary>
		/// Sends "menu_show" to menuProfilePhoto. Nothing here changes the state of btnAvatar or
		/// btnFB.
		/// </summary>
		public virtual void menuProfilePhoto_MenuShow() {
			((global::Evtero.Scene.V3.ControlNode) (this.menuProfilePhoto) ).StateMachine.SendEvent(((global::Evtero.Events.Event) (((global::Evtero.Events.ParamEvent<string>) (new global::Evtero.Events.ParamEvent<string>(((string) ("menu_show"))) )) )));
		}
		
		
		/// <summary>
		/// Sends "up" to btnAvatar, found inside menuProfilePhoto.
		/// </summary>
		public virtual void btnAvatar_Up() {
			((global::Evtero.Scene.V3.Widgets.ButtonNode) (this.btnAvatar) ).StateMachine.SendEvent(((global::Evtero.Events.Event) (((global::Evtero.Events.ParamEvent<string>) (new global::Evtero.Events.ParamEvent<string>(((string) ("up"))) )) )));
		}
		
		
		/// <summary>
		/// Sends "up" to btnFB, found inside menuProfilePhoto.
		/// </summary>
		public virtual void btnFB_Up() {
			((global::Evtero.Scene.V3.Widgets.ButtonNode) (this.btnFB) ).StateMachine.SendEvent(((global::Evtero.Events.Event) (((global::Evtero.Events.ParamEvent<string>) (new global::Evtero.Events.ParamEvent<string>(((string) ("up"))) )) )));
		}
		
		
		/// <summary>
		/// legacyCont takes four events: two resting names (medal_static, rings_static) and two
		/// named for a switch between them (medal_to_rings, rings_to_medal). This sends
		/// "medal_static".
		/// </summary>
		public virtual void legacyCont_MedalStatic() {
			((global::Evtero.Scene.V3.ControlNode) (this.legacyCont) ).StateMachine.SendEvent(((global::Evtero.Events.Event) (((global::Evtero.Events.ParamEvent<string>) (new global::Evtero.Events.ParamEvent<string>(((string) ("medal_static"))) )) )));
		}
		
		
		/// <summary>
		/// Sends "medal_to_rings" to legacyCont. The ring and medal child nodes are switched
		/// separately by their own on/off triggers.
		/// </summary>
		public virtual void legacyCont_MedalToRings() {
			((global::Evtero.Scene.V3.ControlNode) (this.legacyCont) ).StateMachine.SendEvent(((global::Evtero.Events.Event) (((global::Evtero.Events.ParamEvent<string>) (new global::Evtero.Events.ParamEvent<string>(((string) ("medal_to_rings"))) )) )));
		}
		
		
		/// <summary>
		/// Sends "rings_static" to legacyCont.
		/// </summary>
		public virtual void legacyCont_RingsStatic() {
			((global::Evtero.Scene.V3.ControlNode) (this.legacyCont) ).StateMachine.SendEvent(((global::Evtero.Events.Event) (((global::Evtero.Events.ParamEvent<string>) (new global::Evtero.Events.ParamEvent<string>(((string) ("rings_static"))) )) )));
		}
		
		
		/// <summary>
		/// Sends "rings_to_medal" to legacyCont, the counterpart of legacyCont_MedalToRings.
		/// </summary>
		public virtual void legacyCont_RingsToMedal() {
			((global::Evtero.Scene.V3.ControlNode) (this.legacyCont) ).StateMachine.SendEvent(((global::Evtero.Events.Event) (((global::Evtero.Events.ParamEvent<string>) (new global::Evtero.Events.ParamEvent<string>(((string) ("rings_to_medal"))) )) )));
		}
		
		
		/// <summary>
		/// trophy, the three medals and the five rings all use the same "off"/"on" names. Each call
		/// still reaches only one node, here trophy.
		/// </summary>
		public virtual void trophy_Off() {
			((global::Evtero.Scene.V3.ControlNode) (this.trophy) ).StateMachine.SendEvent(((global::Evtero.Events.Event) (((global::Evtero.Events.ParamEvent<string>) (new global::Evtero.Events.ParamEvent<string>(((string) ("off"))) )) )));
		}
		
		
		/// <summary>
		/// Sends "on" to trophy. Its text child txtTrophySum has no trigger here.
		/// </summary>
		public virtual void trophy_On() {
			((global::Evtero.Scene.V3.ControlNode) (this.trophy) ).StateMachine.SendEvent(((global::Evtero.Events.Event) (((global::Evtero.Events.ParamEvent<string>) (new global::Evtero.Events.ParamEvent<string>(((string) ("on"))) )) )));
		}
		
		
		/// <summary>
		/// Sends "off" to medalBronze only. Silver and gold have their own pairs.
		/// </summary>
		public virtual void medalBronze_Off() {
			((global::Evtero.Scene.V3.ControlNode) (this.medalBronze) ).StateMachine.SendEvent(((global::Evtero.Events.Event) (((global::Evtero.Events.ParamEvent<string>) (new global::Evtero.Events.ParamEvent<string>(((string) ("off"))) )) )));
		}
		
		
		/// <summary>
		/// Sends "on" to medalBronze.
		/// </summary>
		public virtual void medalBronze_On() {
			((global::Evtero.Scene.V3.ControlNode) (this.medalBronze) ).StateMachine.SendEvent(((global::Evtero.Events.Event) (((global::Evtero.Events.ParamEvent<string>) (new global::Evtero.Events.ParamEvent<string>(((string) ("on"))) )) )));
		}
		
		
		/// <summary>
		/// Sends "off" to medalSilver.
		/// </summary>
		public virtual void medalSilver_Off() {
			((global::Evtero.Scene.V3.ControlNode) (this.medalSilver) ).StateMachine.SendEvent(((global::Evtero.Events.Event) (((global::Evtero.Events.ParamEvent<string>) (new global::Evtero.Events.ParamEvent<string>(((string) ("off"))) )) )));
		}
		
		
		/// <summary>
		/// Sends "on" to medalSilver.
		/// </summary>
		public virtual void medalSilver_On() {
			((global::Evtero.Scene.V3.ControlNode) (this.medalSilver) ).StateMachine.SendEvent(((global::Evtero.Events.Event) (((global::Evtero.Events.ParamEvent<string>) (new global::Evtero.Events.ParamEvent<string>(((string) ("on"))) )) )));
		}
		
		
		/// <summary>
		/// glowGold is the only legacy child with its own event names, "glow_empty" and
		/// "glow_play". This sends the first.
		/// </summary>
		public virtual void glowGold_GlowEmpty() {
			((global::Evtero.Scene.V3.ControlNode) (this.glowGold) ).StateMachine.SendEvent(((global::Evtero.Events.Event) (((global::Evtero.Events.ParamEvent<string>) (new global::Evtero.Events.ParamEvent<string>(((string) ("glow_empty"))) )) )));
		}
		
		
		/// <summary>
		/// Sends "glow_play" to glowGold. It is separate from medalGold_On, so switching the gold
		/// medal on does not send this event.
		/// </summary>
		public virtual void glowGold_GlowPlay() {
			((global::Evtero.Scene.V3.ControlNode) (this.glowGold) ).StateMachine.SendEvent(((global::Evtero.Events.Event) (((global::Evtero.Events.ParamEvent<string>) (new global::Evtero.Events.ParamEvent<string>(((string) ("glow_play"))) )) )));
		}
		
		
		/// <summary>
		/// Sends "off" to medalGold.
		/// </summary>
		public virtual void medalGold_Off() {
			((global::Evtero.Scene.V3.ControlNode) (this.medalGold) ).StateMachine.SendEvent(((global::Evtero.Events.Event) (((global::Evtero.Events.ParamEvent<string>) (new global::Evtero.Events.ParamEvent<string>(((string) ("off"))) )) )));
		}
		
		
		/// <summary>
		/// Sends "on" to medalGold.
		/// </summary>
		public virtual void medalGold_On() {
			((global::Evtero.Scene.V3.ControlNode) (this.medalGold) ).StateMachine.SendEvent(((global::Evtero.Events.Event) (((global::Evtero.Events.ParamEvent<string>) (new global::Evtero.Events.ParamEvent<string>(((string) ("on"))) )) )));
		}
		
		
		/// <summary>
		/// Each ring has an off/on pair; showing three rings, for example, takes three separate On
		/// calls (ring1_On, ring2_On, ring3_On). This sends "off" to ring5.
		/// </summary>
		public virtual void ring5_Off() {
			((global::Evtero.Scene.V3.ControlNode) (this.ring5) ).StateMachine.SendEvent(((global::Evtero.Events.Event) (((global::Evtero.Events.ParamEvent<string>) (new global::Evtero.Events.ParamEvent<string>(((string) ("off"))) )) )));
		}
		
		
		/// <summary>
		/// Sends "on" to ring5.
		/// </summary>
		public virtual void ring5_On() {
			((global::Evtero.Scene.V3.ControlNode) (this.ring5) ).StateMachine.SendEvent(((global::Evtero.Events.Event) (((global::Evtero.Events.ParamEvent<string>) (new global::Evtero.Events.ParamEvent<string>(((string) ("on"))) )) )));
		}
		
		
		/// <summary>
		/// Sends "off" to ring4.
		/// </summary>
		public virtual void ring4_Off() {
			((global::Evtero.Scene.V3.ControlNode) (this.ring4) ).StateMachine.SendEvent(((global::Evtero.Events.Event) (((global::Evtero.Events.ParamEvent<string>) (new global::Evtero.Events.ParamEvent<string>(((string) ("off"))) )) )));
		}
		
		
		/// <summary>
		/// Sends "on" to ring4.
		/// </summary>
		public virtual void ring4_On() {
			((global::Evtero.Scene.V3.ControlNode) (this.ring4) ).StateMachine.SendEvent(((global::Evtero.Events.Event) (((global::Evtero.Events.ParamEvent<string>) (new global::Evtero.Events.ParamEvent<string>(((string) ("on"))) )) )));
		}
		
		
		/// <summary>
		/// Sends "off" to ring3.
		/// </summary>
		public virtual void ring3_Off() {
			((global::Evtero.Scene.V3.ControlNode) (this.ring3) ).StateMachine.SendEvent(((global::Evtero.Events.Event) (((global::Evtero.Events.ParamEvent<string>) (new global::Evtero.Events.ParamEvent<string>(((string) ("off"))) )) )));
		}
		
		
		/// <summary>
		/// Sends "on" to ring3.
		/// </summary>
		public virtual void ring3_On() {
			((global::Evtero.Scene.V3.ControlNode) (this.ring3) ).StateMachine.SendEvent(((global::Evtero.Events.Event) (((global::Evtero.Events.ParamEvent<string>) (new global::Evtero.Events.ParamEvent<string>(((string) ("on"))) )) )));
		}
		
		
		/// <summary>
		/// Sends "off" to ring2.
		/// </summary>
		public virtual void ring2_Off() {
			((global::Evtero.Scene.V3.ControlNode) (this.ring2) ).StateMachine.SendEvent(((global::Evtero.Events.Event) (((global::Evtero.Events.ParamEvent<string>) (new global::Evtero.Events.ParamEvent<string>(((string) ("off"))) )) )));
		}
		
		
		/// <summary>
		/// Sends "on" to ring2.
		/// </summary>
		public virtual void ring2_On() {
			((global::Evtero.Scene.V3.ControlNode) (this.ring2) ).StateMachine.SendEvent(((global::Evtero.Events.Event) (((global::Evtero.Events.ParamEvent<string>) (new global::Evtero.Events.ParamEvent<string>(((string) ("on"))) )) )));
		}
		
		
		/// <summary>
		/// Sends "off" to ring1.
		/// </summary>
		public virtual void ring1_Off() {
			((global::Evtero.Scene.V3.ControlNode) (this.ring1) ).StateMachine.SendEvent(((global::Evtero.Events.Event) (((global::Evtero.Events.ParamEvent<string>) (new global::Evtero.Events.ParamEvent<string>(((string) ("off"))) )) )));
		}
		
		
		/// <summary>
		/// Sends "on" to ring1, the last of the ten ring triggers.
		/// </summary>
		public virtual void ring1_On() {
			((global::Evtero.Scene.V3.ControlNode) (this.ring1) ).StateMachine.SendEvent(((global::Evtero.Events.Event) (((global::Evtero.Events.ParamEvent<string>) (new global::Evtero.Events.ParamEvent<string>(((string) ("on"))) )) )));
		}
		
		
		/// <summary>
		/// Each arrow button takes five event names: btn_empty, up, dis, btn_show and btn_hide.
		/// This sends "btn_empty" to the right arrow.
		/// </summary>
		public virtual void btnArrowRight_BtnEmpty() {
			((global::Evtero.Scene.V3.Widgets.ButtonNode) (this.btnArrowRight) ).StateMachine.SendEvent(((global::Evtero.Events.Event) (((global::Evtero.Events.ParamEvent<string>) (new global::Evtero.Events.ParamEvent<string>(((string) ("btn_empty"))) )) )));
		}
		
		
		/// <summary>
		/// Sends "up" to btnArrowRight. btnArrowLeft keeps its own state.
		/// </summary>
		public virtual void btnArrowRight_Up() {
			((global::Evtero.Scene.V3.Widgets.ButtonNode) (this.btnArrowRight) ).StateMachine.SendEvent(((global::Evtero.Events.Event) (((global::Evtero.Events.ParamEvent<string>) (new global::Evtero.Events.ParamEvent<string>(((string) ("up"))) )) )));
		}
		
		
		/// <summary>
		/// Sends "dis" to btnArrowRight.
		/// </summary>
		public virtual void btnArrowRight_Dis() {
			((global::Evtero.Scene.V3.Widgets.ButtonNode) (this.btnArrowRight) ).StateMachine.SendEvent(((global::Evtero.Events.Event) (((global::Evtero.Events.ParamEvent<string>) (new global::Evtero.Events.ParamEvent<string>(((string) ("dis"))) )) )));
		}
		
		
		/// <summary>
		/// Sends "btn_show" to btnArrowRight.
		/// </summary>
		public virtual void btnArrowRight_BtnShow() {
			((global::Evtero.Scene.V3.Widgets.ButtonNode) (this.btnArrowRight) ).StateMachine.SendEvent(((global::Evtero.Events.Event) (((global::Evtero.Events.ParamEvent<string>) (new global::Evtero.Events.ParamEvent<string>(((string) ("btn_show"))) )) )));
		}
		
		
		/// <summary>
		/// Sends "btn_hide" to btnArrowRight.
		/// </summary>
		public virtual void btnArrowRight_BtnHide() {
			((global::Evtero.Scene.V3.Widgets.ButtonNode) (this.btnArrowRight) ).StateMachine.SendEvent(((global::Evtero.Events.Event) (((global::Evtero.Events.ParamEvent<string>) (new global::Evtero.Events.ParamEvent<string>(((string) ("btn_hide"))) )) )));
		}
		
		
		/// <summary>
		/// The left arrow mirrors the right one event for event. This sends "btn_empty".
		/// </summary>
		public virtual void btnArrowLeft_BtnEmpty() {
			((global::Evtero.Scene.V3.Widgets.ButtonNode) (this.btnArrowLeft) ).StateMachine.SendEvent(((global::Evtero.Events.Event) (((global::Evtero.Events.ParamEvent<string>) (new global::Evtero.Events.ParamEvent<string>(((string) ("btn_empty"))) )) )));
		}
		
		
		/// <summary>
		/// Sends "up" to btnArrowLeft.
		/// </summary>
		public virtual void btnArrowLeft_Up() {
			((global::Evtero.Scene.V3.Widgets.ButtonNode) (this.btnArrowLeft) ).StateMachine.SendEvent(((global::Evtero.Events.Event) (((global::Evtero.Events.ParamEvent<string>) (new global::Evtero.Events.ParamEvent<string>(((string) ("up"))) )) )));
		}
		
		
		/// <summary>
		/// Sends "dis" to btnArrowLeft.
		/// </summary>
		public virtual void btnArrowLeft_Dis() {
			((global::Evtero.Scene.V3.Widgets.ButtonNode) (this.btnArrowLeft) ).StateMachine.SendEvent(((global::Evtero.Events.Event) (((global::Evtero.Events.ParamEvent<string>) (new global::Evtero.Events.ParamEvent<string>(((string) ("dis"))) )) )));
		}
		
		
		/// <summary>
		/// Sends "btn_show" to btnArrowLeft.
		/// </summary>
		public virtual void btnArrowLeft_BtnShow() {
			((global::Evtero.Scene.V3.Widgets.ButtonNode) (this.btnArrowLeft) ).StateMachine.SendEvent(((global::Evtero.Events.Event) (((global::Evtero.Events.ParamEvent<string>) (new global::Evtero.Events.ParamEvent<string>(((string) ("btn_show"))) )) )));
		}
		
		
		/// <summary>
		/// Sends "btn_hide" to btnArrowLeft, the last trigger. Like the others, it throws a
		/// NullReferenceException if called before initializeComponents has assigned btnArrowLeft.
		/// </summary>
		public virtual void btnArrowLeft_BtnHide() {
			((global::Evtero.Scene.V3.Widgets.ButtonNode) (this.btnArrowLeft) ).StateMachine.SendEvent(((global::Evtero.Events.Event) (((global::Evtero.Events.ParamEvent<string>) (new global::Evtero.Events.ParamEvent<string>(((string) ("btn_hide"))) )) )));
		}
	}
}
