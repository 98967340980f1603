/*
 * Binds a UI control to its scene content: after construction, initializeComponents looks up
 * twenty-three ControlNode children of the base class's scene object by fixed string ids. For each
 * control it takes the first SoundPlayerNode found beneath it. Each lookup fills a public pair of
 * fields, the control and its sound player, so other code reaches the players directly by field.
 * The static constructor stores a metadata object holding the content path
 * "Ext/Social/sounds.object". Every field stays null from construction until initializeComponents
 * assigns it, and the base class's own initializeComponents runs only after all twenty-three pairs
 * are set.
 */
namespace heat.views.ext.social;

using global::System;

/// <summary>
/// Scene and content-manager handling come from UIControl. The forty-six instance fields are public
/// and are assigned only in initializeComponents, so reading them before that call completes yields
/// null.
/// </summary>
public class SoundsView : global::sydenor.common.ui.UIControl, global::hxautofac.IInjectable
{
	/// <summary>
	/// Runs once before the type is first used and builds a two-level DynamicObject in __meta__.
	/// The outer object holds, under one integer key, an inner object whose single entry is an
	/// Array containing the content path string.
	/// </summary>
	static SoundsView()
	{
		// The path is wrapped in an Array<object>, so this metadata entry is a list of values,
		// here of length one.
		global::Array<object> __temp_array15 = new global::Array<object>(new object[]{"Ext/Social/sounds.object"});
		// The inner object has one object-valued entry, the path array. The two empty arrays give
		// it no int-valued and no double-valued entries.
		global::haxe.lang.DynamicObject __temp_meta15550 = new global::haxe.lang.DynamicObject(new int[]{68505250}, new object[]{__temp_array15}, new int[]{}, new double[]{});
		// The outer object wraps the inner one under a single key. It is stored in a field typed
		// object, so any reader must cast it back to DynamicObject before using its entries.
		global::heat.views.ext.social.SoundsView.__meta__ = new global::haxe.lang.DynamicObject(new int[]{5541879}, new object[]{__temp_meta15550}, new int[]{}, new double[]{});
	}
	
	
	/// <summary>
	/// Both arguments go straight to UIControl, and the constructor adds no state of its own. Every
	/// control and sound field below keeps its default null until initializeComponents runs.
	/// </summary>
	public SoundsView(global::Evtero.Scene.V3.ContainerNode rootSceneObject, global::Evtero.Content.IHierarchicContentManager contentManager) : 
			base(rootSceneObject, contentManager)
	{
	}
	
	
	/// <summary>
	/// Resolves twenty-three control/sound pairs in a fixed order, each with the same steps:
	/// FindById on _sceneObject for the control, FindByType on that control into a new list, then
	/// element 0 of that list as the sound player. Element 0 of an empty List throws
	/// ArgumentOutOfRangeException. So a control with no SoundPlayerNode beneath it stops the
	/// method at that pair: earlier pairs stay set, later ones stay null, and
	/// base.initializeComponents is never reached.
	/// </summary>
	public override void initializeComponents()
	{
		// Pair 1 of 23. Only this literal decides what FindById searches for; renaming the field
		// leaves the lookup unchanged.
		string id = "sndInviteToTableAppears";
		// The control is stored before its sound is looked up. If the sound step throws, this
		// field is already set while its Sound partner is not.
		this.sndInviteToTableAppears = this._sceneObject.FindById<global::Evtero.Scene.V3.ControlNode>(id);
		global::Evtero.Scene.V3.ControlNode __temp_this15610 = this.sndInviteToTableAppears;
		// A fresh, empty list for each pair keeps FindByType results apart. Sharing one list would
		// let index 0 return a player found under an earlier control.
		global::System.Collections.Generic.List<global::Evtero.Scene.V3.SoundPlayerNode> __temp_list15552 = new global::System.Collections.Generic.List<global::Evtero.Scene.V3.SoundPlayerNode>();
		global::System.Collections.Generic.List<global::Evtero.Scene.V3.SoundPlayerNode> list = __temp_list15552;
		// FindByType receives the list through its ICollection interface and its matches are read
		// back from that list. After the call the list holds only the SoundPlayerNode results for
		// this control.
		__temp_this15610.FindByType<global::Evtero.Scene.V3.SoundPlayerNode>(((global::System.Collections.Generic.ICollection<global::Evtero.Scene.V3.SoundPlayerNode>) (list) ));
		global::System.Collections.Generic.List<global::Evtero.Scene.V3.SoundPlayerNode> __temp_stmt15562 = default(global::System.Collections.Generic.List<global::Evtero.Scene.V3.SoundPlayerNode>);
		if (list != default(global::System.Collections.Generic.List<global::Evtero.Scene.V3.SoundPlayerNode>))
		{
			__temp_stmt15562 = list;
		}
		else
		{
			__temp_stmt15562 = new global::System.Collections.Generic.List<global::Evtero.Scene.V3.SoundPlayerNode>();
		}
		
		// The index is 0, so the first player FindByType placed in the list becomes the field.
		// With two players beneath the control, Count is 2 and the second is ignored; with none,
		// Count is 0 and the indexer throws.
		int index = 0;
		this.sndInviteToTableAppearsSound = __temp_stmt15562[index];
		// Pair 2 repeats pair 1's steps for its own id. If it throws, pair 1 stays fully assigned
		// and only this control field is set from this pair onward.
		string id1 = "sndInviteToTableCloses";
		this.sndInviteToTableCloses = this._sceneObject.FindById<global::Evtero.Scene.V3.ControlNode>(id1);
		global::Evtero.Scene.V3.ControlNode __temp_this15611 = this.sndInviteToTableCloses;
		// Like every other pair, this one allocates its own list rather than clearing and reusing
		// list.
		global::System.Collections.Generic.List<global::Evtero.Scene.V3.SoundPlayerNode> __temp_list15553 = new global::System.Collections.Generic.List<global::Evtero.Scene.V3.SoundPlayerNode>();
		global::System.Collections.Generic.List<global::Evtero.Scene.V3.SoundPlayerNode> list1 = __temp_list15553;
		__temp_this15611.FindByType<global::Evtero.Scene.V3.SoundPlayerNode>(((global::System.Collections.Generic.ICollection<global::Evtero.Scene.V3.SoundPlayerNode>) (list1) ));
		global::System.Collections.Generic.List<global::Evtero.Scene.V3.SoundPlayerNode> __temp_stmt15563 = default(global::System.Collections.Generic.List<global::Evtero.Scene.V3.SoundPlayerNode>);
		if (list1 != default(global::System.Collections.Generic.List<global::Evtero.Scene.V3.SoundPlayerNode>))
		{
			__temp_stmt15563 = list1;
		}
		else
		{
			__temp_stmt15563 = new global::System.Collections.Generic.List<global::Evtero.Scene.V3.SoundPlayerNode>();
		}
		
		int index1 = 0;
		// A worked case for a failure here: pair 1 is complete, sndInviteToTableCloses is set, and
		// this field plus the remaining twenty-one pairs stay null.
		this.sndInviteToTableClosesSound = __temp_stmt15563[index1];
		// Pair 3. Nothing checks whether this id was already used by another pair. Each literal in
		// this method is distinct, so each control field gets its own lookup.
		string id2 = "sndInviteToTableViewDisplay";
		this.sndInviteToTableViewDisplay = this._sceneObject.FindById<global::Evtero.Scene.V3.ControlNode>(id2);
		global::Evtero.Scene.V3.ControlNode __temp_this15612 = this.sndInviteToTableViewDisplay;
		global::System.Collections.Generic.List<global::Evtero.Scene.V3.SoundPlayerNode> __temp_list15554 = new global::System.Collections.Generic.List<global::Evtero.Scene.V3.SoundPlayerNode>();
		global::System.Collections.Generic.List<global::Evtero.Scene.V3.SoundPlayerNode> list2 = __temp_list15554;
		__temp_this15612.FindByType<global::Evtero.Scene.V3.SoundPlayerNode>(((global::System.Collections.Generic.ICollection<global::Evtero.Scene.V3.SoundPlayerNode>) (list2) ));
		global::System.Collections.Generic.List<global::Evtero.Scene.V3.SoundPlayerNode> __temp_stmt15564 = default(global::System.Collections.Generic.List<global::Evtero.Scene.V3.SoundPlayerNode>);
		if (list2 != default(global::System.Collections.Generic.List<global::Evtero.Scene.V3.SoundPlayerNode>))
		{
			__temp_stmt15564 = list2;
		}
		else
		{
			__temp_stmt15564 = new global::System.Collections.Generic.List<global::Evtero.Scene.V3.SoundPlayerNode>();
		}
		
		int index2 = 0;
		// As with each pair, the field holds a reference to the player found in the scene, read
		// from the list; the list itself is discarded once the method moves on.
		this.sndInviteToTableViewDisplaySound = __temp_stmt15564[index2];
		// Pair 4. The order of pairs matters only for failure: a throw here leaves pairs 1 to 3
		// usable.
		string id3 = "sndInvitationSent";
		this.sndInvitationSent = this._sceneObject.FindById<global::Evtero.Scene.V3.ControlNode>(id3);
		global::Evtero.Scene.V3.ControlNode __temp_this15613 = this.sndInvitationSent;
		global::System.Collections.Generic.List<global::Evtero.Scene.V3.SoundPlayerNode> __temp_list15555 = new global::System.Collections.Generic.List<global::Evtero.Scene.V3.SoundPlayerNode>();
		global::System.Collections.Generic.List<global::Evtero.Scene.V3.SoundPlayerNode> list3 = __temp_list15555;
		__temp_this15613.FindByType<global::Evtero.Scene.V3.SoundPlayerNode>(((global::System.Collections.Generic.ICollection<global::Evtero.Scene.V3.SoundPlayerNode>) (list3) ));
		global::System.Collections.Generic.List<global::Evtero.Scene.V3.SoundPlayerNode> __temp_stmt15565 = default(global::System.Collections.Generic.List<global::Evtero.Scene.V3.SoundPlayerNode>);
		if (list3 != default(global::System.Collections.Generic.List<global::Evtero.Scene.V3.SoundPlayerNode>))
		{
			__temp_stmt15565 = list3;
		}
		else
		{
			__temp_stmt15565 = new global::System.Collections.Generic.List<global::Evtero.Scene.V3.SoundPlayerNode>();
		}
		
		int index3 = 0;
		this.sndInvitationSentSound = __temp_stmt15565[index3];
		// Pair 5. At this point pairs 1 to 4 are complete. A throw at index 0 below leaves
		// eighteen later pairs and this pair's Sound field null.
		string id4 = "sndFriendshipApprovedAppears";
		this.sndFriendshipApprovedAppears = this._sceneObject.FindById<global::Evtero.Scene.V3.ControlNode>(id4);
		global::Evtero.Scene.V3.ControlNode __temp_this15614 = this.sndFriendshipApprovedAppears;
		global::System.Collections.Generic.List<global::Evtero.Scene.V3.SoundPlayerNode> __temp_list15556 = new global::System.Collections.Generic.List<global::Evtero.Scene.V3.SoundPlayerNode>();
		global::System.Collections.Generic.List<global::Evtero.Scene.V3.SoundPlayerNode> list4 = __temp_list15556;
		__temp_this15614.FindByType<global::Evtero.Scene.V3.SoundPlayerNode>(((global::System.Collections.Generic.ICollection<global::Evtero.Scene.V3.SoundPlayerNode>) (list4) ));
		global::System.Collections.Generic.List<global::Evtero.Scene.V3.SoundPlayerNode> __temp_stmt15566 = default(global::System.Collections.Generic.List<global::Evtero.Scene.V3.SoundPlayerNode>);
		if (list4 != default(global::System.Collections.Generic.List<global::Evtero.Scene.V3.SoundPlayerNode>))
		{
			__temp_stmt15566 = list4;
		}
		else
		{
			__temp_stmt15566 = new global::System.Collections.Generic.List<global::Evtero.Scene.V3.SoundPlayerNode>();
		}
		
		int index4 = 0;
		// The type argument SoundPlayerNode passed to FindByType fixes the element type, so no
		// cast is needed when reading index 0.
		this.sndFriendshipApprovedAppearsSound = __temp_stmt15566[index4];
		// Pair 6. It has the same shape as the others; only the id literal and the two target
		// fields differ.
		string id5 = "sndFriendshipApprovedDisappears";
		this.sndFriendshipApprovedDisappears = this._sceneObject.FindById<global::Evtero.Scene.V3.ControlNode>(id5);
		global::Evtero.Scene.V3.ControlNode __temp_this15615 = this.sndFriendshipApprovedDisappears;
		global::System.Collections.Generic.List<global::Evtero.Scene.V3.SoundPlayerNode> __temp_list15557 = new global::System.Collections.Generic.List<global::Evtero.Scene.V3.SoundPlayerNode>();
		global::System.Collections.Generic.List<global::Evtero.Scene.V3.SoundPlayerNode> list5 = __temp_list15557;
		__temp_this15615.FindByType<global::Evtero.Scene.V3.SoundPlayerNode>(((global::System.Collections.Generic.ICollection<global::Evtero.Scene.V3.SoundPlayerNode>) (list5) ));
		global::System.Collections.Generic.List<global::Evtero.Scene.V3.SoundPlayerNode> __temp_stmt15567 = default(global::System.Collections.Generic.List<global::Evtero.Scene.V3.SoundPlayerNode>);
		if (list5 != default(global::System.Collections.Generic.List<global::Evtero.Scene.V3.SoundPlayerNode>))
		{
			__temp_stmt15567 = list5;
		}
		else
		{
			__temp_stmt15567 = new global::System.Collections.Generic.List<global::Evtero.Scene.V3.SoundPlayerNode>();
		}
		
		int index5 = 0;
		this.sndFriendshipApprovedDisappearsSound = __temp_stmt15567[index5];
		// Pair 7. Field and id both use the spelling sndAccepRequest. Changing the literal's
		// spelling alone changes which node FindById searches for.
		string id6 = "sndAccepRequest";
		this.sndAccepRequest = this._sceneObject.FindById<global::Evtero.Scene.V3.ControlNode>(id6);
		global::Evtero.Scene.V3.ControlNode __temp_this15616 = this.sndAccepRequest;
		global::System.Collections.Generic.List<global::Evtero.Scene.V3.SoundPlayerNode> __temp_list15558 = new global::System.Collections.Generic.List<global::Evtero.Scene.V3.SoundPlayerNode>();
		global::System.Collections.Generic.List<global::Evtero.Scene.V3.SoundPlayerNode> list6 = __temp_list15558;
		__temp_this15616.FindByType<global::Evtero.Scene.V3.SoundPlayerNode>(((global::System.Collections.Generic.ICollection<global::Evtero.Scene.V3.SoundPlayerNode>) (list6) ));
		global::System.Collections.Generic.List<global::Evtero.Scene.V3.SoundPlayerNode> __temp_stmt15568 = default(global::System.Collections.Generic.List<global::Evtero.Scene.V3.SoundPlayerNode>);
		if (list6 != default(global::System.Collections.Generic.List<global::Evtero.Scene.V3.SoundPlayerNode>))
		{
			__temp_stmt15568 = list6;
		}
		else
		{
			__temp_stmt15568 = new global::System.Collections.Generic.List<global::Evtero.Scene.V3.SoundPlayerNode>();
		}
		
		int index6 = 0;
		this.sndAccepRequestSound = __temp_stmt15568[index6];
		// Pair 8. A later pair's lookup does not depend on an earlier pair's result; each starts
		// again from _sceneObject.
		string id7 = "sndFriendRequestAppears";
		this.sndFriendRequestAppears = this._sceneObject.FindById<global::Evtero.Scene.V3.ControlNode>(id7);
		global::Evtero.Scene.V3.ControlNode __temp_this15617 = this.sndFriendRequestAppears;
		global::System.Collections.Generic.List<global::Evtero.Scene.V3.SoundPlayerNode> __temp_list15559 = new global::System.Collections.Generic.List<global::Evtero.Scene.V3.SoundPlayerNode>();
		global::System.Collections.Generic.List<global::Evtero.Scene.V3.SoundPlayerNode> list7 = __temp_list15559;
		__temp_this15617.FindByType<global::Evtero.Scene.V3.SoundPlayerNode>(((global::System.Collections.Generic.ICollection<global::Evtero.Scene.V3.SoundPlayerNode>) (list7) ));
		global::System.Collections.Generic.List<global::Evtero.Scene.V3.SoundPlayerNode> __temp_stmt15569 = default(global::System.Collections.Generic.List<global::Evtero.Scene.V3.SoundPlayerNode>);
		if (list7 != default(global::System.Collections.Generic.List<global::Evtero.Scene.V3.SoundPlayerNode>))
		{
			__temp_stmt15569 = list7;
		}
		else
		{
			__temp_stmt15569 = new global::System.Collections.Generic.List<global::Evtero.Scene.V3.SoundPlayerNode>();
		}
		
		int index7 = 0;
		this.sndFriendRequestAppearsSound = __temp_stmt15569[index7];
		// Pair 9. The search for the sound starts at this control, not at _sceneObject. A
		// SoundPlayerNode elsewhere in the scene is not picked up for this pair.
		string id8 = "sndFriendRequestDisappears";
		this.sndFriendRequestDisappears = this._sceneObject.FindById<global::Evtero.Scene.V3.ControlNode>(id8);
		global::Evtero.Scene.V3.ControlNode __temp_this15618 = this.sndFriendRequestDisappears;
		global::System.Collections.Generic.List<global::Evtero.Scene.V3.SoundPlayerNode> __temp_list15560 = new global::System.Collections.Generic.List<global::Evtero.Scene.V3.SoundPlayerNode>();
		global::System.Collections.Generic.List<global::Evtero.Scene.V3.SoundPlayerNode> list8 = __temp_list15560;
		__temp_this15618.FindByType<global::Evtero.Scene.V3.SoundPlayerNode>(((global::System.Collections.Generic.ICollection<global::Evtero.Scene.V3.SoundPlayerNode>) (list8) ));
		global::System.Collections.Generic.List<global::Evtero.Scene.V3.SoundPlayerNode> __temp_stmt15570 = default(global::System.Collections.Generic.List<global::Evtero.Scene.V3.SoundPlayerNode>);
		if (list8 != default(global::System.Collections.Generic.List<global::Evtero.Scene.V3.SoundPlayerNode>))
		{
			__temp_stmt15570 = list8;
		}
		else
		{
			__temp_stmt15570 = new global::System.Collections.Generic.List<global::Evtero.Scene.V3.SoundPlayerNode>();
		}
		
		int index8 = 0;
		this.sndFriendRequestDisappearsSound = __temp_stmt15570[index8];
		// Pair 10, the midpoint. If it fails, nine pairs are complete and thirteen stay entirely
		// null.
		string id9 = "sndCollectAllButton";
		this.sndCollectAllButton = this._sceneObject.FindById<global::Evtero.Scene.V3.ControlNode>(id9);
		global::Evtero.Scene.V3.ControlNode __temp_this15619 = this.sndCollectAllButton;
		global::System.Collections.Generic.List<global::Evtero.Scene.V3.SoundPlayerNode> __temp_list15561 = new global::System.Collections.Generic.List<global::Evtero.Scene.V3.SoundPlayerNode>();
		global::System.Collections.Generic.List<global::Evtero.Scene.V3.SoundPlayerNode> list9 = __temp_list15561;
		__temp_this15619.FindByType<global::Evtero.Scene.V3.SoundPlayerNode>(((global::System.Collections.Generic.ICollection<global::Evtero.Scene.V3.SoundPlayerNode>) (list9) ));
		global::System.Collections.Generic.List<global::Evtero.Scene.V3.SoundPlayerNode> __temp_stmt15571 = default(global::System.Collections.Generic.List<global::Evtero.Scene.V3.SoundPlayerNode>);
		if (list9 != default(global::System.Collections.Generic.List<global::Evtero.Scene.V3.SoundPlayerNode>))
		{
			__temp_stmt15571 = list9;
		}
		else
		{
			__temp_stmt15571 = new global::System.Collections.Generic.List<global::Evtero.Scene.V3.SoundPlayerNode>();
		}
		
		int index9 = 0;
		this.sndCollectAllButtonSound = __temp_stmt15571[index9];
		// Pair 11. The list is still a new local for this pair, so nothing from pair 10 can appear
		// in it.
		string id10 = "sndCollectSingleGift";
		this.sndCollectSingleGift = this._sceneObject.FindById<global::Evtero.Scene.V3.ControlNode>(id10);
		global::Evtero.Scene.V3.ControlNode __temp_this15620 = this.sndCollectSingleGift;
		global::System.Collections.Generic.List<global::Evtero.Scene.V3.SoundPlayerNode> __temp_list15572 = new global::System.Collections.Generic.List<global::Evtero.Scene.V3.SoundPlayerNode>();
		global::System.Collections.Generic.List<global::Evtero.Scene.V3.SoundPlayerNode> list10 = __temp_list15572;
		__temp_this15620.FindByType<global::Evtero.Scene.V3.SoundPlayerNode>(((global::System.Collections.Generic.ICollection<global::Evtero.Scene.V3.SoundPlayerNode>) (list10) ));
		global::System.Collections.Generic.List<global::Evtero.Scene.V3.SoundPlayerNode> __temp_stmt15582 = default(global::System.Collections.Generic.List<global::Evtero.Scene.V3.SoundPlayerNode>);
		if (list10 != default(global::System.Collections.Generic.List<global::Evtero.Scene.V3.SoundPlayerNode>))
		{
			__temp_stmt15582 = list10;
		}
		else
		{
			__temp_stmt15582 = new global::System.Collections.Generic.List<global::Evtero.Scene.V3.SoundPlayerNode>();
		}
		
		int index10 = 0;
		this.sndCollectSingleGiftSound = __temp_stmt15582[index10];
		// Pair 12. Its lookup runs only if pairs 1 to 11 all found at least one player each.
		string id11 = "sndGiftValueUnveil";
		this.sndGiftValueUnveil = this._sceneObject.FindById<global::Evtero.Scene.V3.ControlNode>(id11);
		global::Evtero.Scene.V3.ControlNode __temp_this15621 = this.sndGiftValueUnveil;
		global::System.Collections.Generic.List<global::Evtero.Scene.V3.SoundPlayerNode> __temp_list15583 = new global::System.Collections.Generic.List<global::Evtero.Scene.V3.SoundPlayerNode>();
		global::System.Collections.Generic.List<global::Evtero.Scene.V3.SoundPlayerNode> list11 = __temp_list15583;
		__temp_this15621.FindByType<global::Evtero.Scene.V3.SoundPlayerNode>(((global::System.Collections.Generic.ICollection<global::Evtero.Scene.V3.SoundPlayerNode>) (list11) ));
		global::System.Collections.Generic.List<global::Evtero.Scene.V3.SoundPlayerNode> __temp_stmt15584 = default(global::System.Collections.Generic.List<global::Evtero.Scene.V3.SoundPlayerNode>);
		if (list11 != default(global::System.Collections.Generic.List<global::Evtero.Scene.V3.SoundPlayerNode>))
		{
			__temp_stmt15584 = list11;
		}
		else
		{
			__temp_stmt15584 = new global::System.Collections.Generic.List<global::Evtero.Scene.V3.SoundPlayerNode>();
		}
		
		int index11 = 0;
		this.sndGiftValueUnveilSound = __temp_stmt15584[index11];
		// Pair 13. Its control and Sound fields are filled together here and read nowhere else in
		// this class.
		string id12 = "sndListAutoScroll";
		this.sndListAutoScroll = this._sceneObject.FindById<global::Evtero.Scene.V3.ControlNode>(id12);
		global::Evtero.Scene.V3.ControlNode __temp_this15622 = this.sndListAutoScroll;
		global::System.Collections.Generic.List<global::Evtero.Scene.V3.SoundPlayerNode> __temp_list15585 = new global::System.Collections.Generic.List<global::Evtero.Scene.V3.SoundPlayerNode>();
		global::System.Collections.Generic.List<global::Evtero.Scene.V3.SoundPlayerNode> list12 = __temp_list15585;
		__temp_this15622.FindByType<global::Evtero.Scene.V3.SoundPlayerNode>(((global::System.Collections.Generic.ICollection<global::Evtero.Scene.V3.SoundPlayerNode>) (list12) ));
		global::System.Collections.Generic.List<global::Evtero.Scene.V3.SoundPlayerNode> __temp_stmt15586 = default(global::System.Collections.Generic.List<global::Evtero.Scene.V3.SoundPlayerNode>);
		if (list12 != default(global::System.Collections.Generic.List<global::Evtero.Scene.V3.SoundPlayerNode>))
		{
			__temp_stmt15586 = list12;
		}
		else
		{
			__temp_stmt15586 = new global::System.Collections.Generic.List<global::Evtero.Scene.V3.SoundPlayerNode>();
		}
		
		int index12 = 0;
		this.sndListAutoScrollSound = __temp_stmt15586[index12];
		// Pair 14. The id and fields lack the snd prefix used by most pairs, but the lookup is
		// identical. Only the literal must match the content.
		string id13 = "specialBonusAmountBurnsIntoChips";
		this.specialBonusAmountBurnsIntoChips = this._sceneObject.FindById<global::Evtero.Scene.V3.ControlNode>(id13);
		global::Evtero.Scene.V3.ControlNode __temp_this15623 = this.specialBonusAmountBurnsIntoChips;
		global::System.Collections.Generic.List<global::Evtero.Scene.V3.SoundPlayerNode> __temp_list15587 = new global::System.Collections.Generic.List<global::Evtero.Scene.V3.SoundPlayerNode>();
		global::System.Collections.Generic.List<global::Evtero.Scene.V3.SoundPlayerNode> list13 = __temp_list15587;
		__temp_this15623.FindByType<global::Evtero.Scene.V3.SoundPlayerNode>(((global::System.Collections.Generic.ICollection<global::Evtero.Scene.V3.SoundPlayerNode>) (list13) ));
		global::System.Collections.Generic.List<global::Evtero.Scene.V3.SoundPlayerNode> __temp_stmt15588 = default(global::System.Collections.Generic.List<global::Evtero.Scene.V3.SoundPlayerNode>);
		if (list13 != default(global::System.Collections.Generic.List<global::Evtero.Scene.V3.SoundPlayerNode>))
		{
			__temp_stmt15588 = list13;
		}
		else
		{
			__temp_stmt15588 = new global::System.Collections.Generic.List<global::Evtero.Scene.V3.SoundPlayerNode>();
		}
		
		int index13 = 0;
		this.specialBonusAmountBurnsIntoChipsSound = __temp_stmt15588[index13];
		// Pair 15, also without the snd prefix. It follows the same steps and is written to its
		// own field pair.
		string id14 = "specialBonusAddedToPlayerBalance";
		this.specialBonusAddedToPlayerBalance = this._sceneObject.FindById<global::Evtero.Scene.V3.ControlNode>(id14);
		global::Evtero.Scene.V3.ControlNode __temp_this15624 = this.specialBonusAddedToPlayerBalance;
		global::System.Collections.Generic.List<global::Evtero.Scene.V3.SoundPlayerNode> __temp_list15589 = new global::System.Collections.Generic.List<global::Evtero.Scene.V3.SoundPlayerNode>();
		global::System.Collections.Generic.List<global::Evtero.Scene.V3.SoundPlayerNode> list14 = __temp_list15589;
		__temp_this15624.FindByType<global::Evtero.Scene.V3.SoundPlayerNode>(((global::System.Collections.Generic.ICollection<global::Evtero.Scene.V3.SoundPlayerNode>) (list14) ));
		global::System.Collections.Generic.List<global::Evtero.Scene.V3.SoundPlayerNode> __temp_stmt15590 = default(global::System.Collections.Generic.List<global::Evtero.Scene.V3.SoundPlayerNode>);
		if (list14 != default(global::System.Collections.Generic.List<global::Evtero.Scene.V3.SoundPlayerNode>))
		{
			__temp_stmt15590 = list14;
		}
		else
		{
			__temp_stmt15590 = new global::System.Collections.Generic.List<global::Evtero.Scene.V3.SoundPlayerNode>();
		}
		
		int index14 = 0;
		this.specialBonusAddedToPlayerBalanceSound = __temp_stmt15590[index14];
		// Pair 16. The side-menu ids for pairs 16 to 18 are separate literals, each resolved on
		// its own.
		string id15 = "sndSideMenuFriend";
		this.sndSideMenuFriend = this._sceneObject.FindById<global::Evtero.Scene.V3.ControlNode>(id15);
		global::Evtero.Scene.V3.ControlNode __temp_this15625 = this.sndSideMenuFriend;
		global::System.Collections.Generic.List<global::Evtero.Scene.V3.SoundPlayerNode> __temp_list15591 = new global::System.Collections.Generic.List<global::Evtero.Scene.V3.SoundPlayerNode>();
		global::System.Collections.Generic.List<global::Evtero.Scene.V3.SoundPlayerNode> list15 = __temp_list15591;
		__temp_this15625.FindByType<global::Evtero.Scene.V3.SoundPlayerNode>(((global::System.Collections.Generic.ICollection<global::Evtero.Scene.V3.SoundPlayerNode>) (list15) ));
		global::System.Collections.Generic.List<global::Evtero.Scene.V3.SoundPlayerNode> __temp_stmt15592 = default(global::System.Collections.Generic.List<global::Evtero.Scene.V3.SoundPlayerNode>);
		if (list15 != default(global::System.Collections.Generic.List<global::Evtero.Scene.V3.SoundPlayerNode>))
		{
			__temp_stmt15592 = list15;
		}
		else
		{
			__temp_stmt15592 = new global::System.Collections.Generic.List<global::Evtero.Scene.V3.SoundPlayerNode>();
		}
		
		int index15 = 0;
		this.sndSideMenuFriendSound = __temp_stmt15592[index15];
		// Pair 17. A failure here leaves sixteen pairs complete and six later pairs untouched.
		string id16 = "sndSideMenuGifts";
		this.sndSideMenuGifts = this._sceneObject.FindById<global::Evtero.Scene.V3.ControlNode>(id16);
		global::Evtero.Scene.V3.ControlNode __temp_this15626 = this.sndSideMenuGifts;
		global::System.Collections.Generic.List<global::Evtero.Scene.V3.SoundPlayerNode> __temp_list15593 = new global::System.Collections.Generic.List<global::Evtero.Scene.V3.SoundPlayerNode>();
		global::System.Collections.Generic.List<global::Evtero.Scene.V3.SoundPlayerNode> list16 = __temp_list15593;
		__temp_this15626.FindByType<global::Evtero.Scene.V3.SoundPlayerNode>(((global::System.Collections.Generic.ICollection<global::Evtero.Scene.V3.SoundPlayerNode>) (list16) ));
		global::System.Collections.Generic.List<global::Evtero.Scene.V3.SoundPlayerNode> __temp_stmt15594 = default(global::System.Collections.Generic.List<global::Evtero.Scene.V3.SoundPlayerNode>);
		if (list16 != default(global::System.Collections.Generic.List<global::Evtero.Scene.V3.SoundPlayerNode>))
		{
			__temp_stmt15594 = list16;
		}
		else
		{
			__temp_stmt15594 = new global::System.Collections.Generic.List<global::Evtero.Scene.V3.SoundPlayerNode>();
		}
		
		int index16 = 0;
		this.sndSideMenuGiftsSound = __temp_stmt15594[index16];
		// Pair 18. It is the last of the three side-menu lookups.
		string id17 = "sndSideMenuInvite";
		this.sndSideMenuInvite = this._sceneObject.FindById<global::Evtero.Scene.V3.ControlNode>(id17);
		global::Evtero.Scene.V3.ControlNode __temp_this15627 = this.sndSideMenuInvite;
		global::System.Collections.Generic.List<global::Evtero.Scene.V3.SoundPlayerNode> __temp_list15595 = new global::System.Collections.Generic.List<global::Evtero.Scene.V3.SoundPlayerNode>();
		global::System.Collections.Generic.List<global::Evtero.Scene.V3.SoundPlayerNode> list17 = __temp_list15595;
		__temp_this15627.FindByType<global::Evtero.Scene.V3.SoundPlayerNode>(((global::System.Collections.Generic.ICollection<global::Evtero.Scene.V3.SoundPlayerNode>) (list17) ));
		global::System.Collections.Generic.List<global::Evtero.Scene.V3.SoundPlayerNode> __temp_stmt15596 = default(global::System.Collections.Generic.List<global::Evtero.Scene.V3.SoundPlayerNode>);
		if (list17 != default(global::System.Collections.Generic.List<global::Evtero.Scene.V3.SoundPlayerNode>))
		{
			__temp_stmt15596 = list17;
		}
		else
		{
			__temp_stmt15596 = new global::System.Collections.Generic.List<global::Evtero.Scene.V3.SoundPlayerNode>();
		}
		
		int index17 = 0;
		this.sndSideMenuInviteSound = __temp_stmt15596[index17];
		// Pair 19. The PSC appearing and disappearing sounds are two separate controls, each with
		// its own list and its own element 0.
		string id18 = "sndPSCAppearing";
		this.sndPSCAppearing = this._sceneObject.FindById<global::Evtero.Scene.V3.ControlNode>(id18);
		global::Evtero.Scene.V3.ControlNode __temp_this15628 = this.sndPSCAppearing;
		global::System.Collections.Generic.List<global::Evtero.Scene.V3.SoundPlayerNode> __temp_list15597 = new global::System.Collections.Generic.List<global::Evtero.Scene.V3.SoundPlayerNode>();
		global::System.Collections.Generic.List<global::Evtero.Scene.V3.SoundPlayerNode> list18 = __temp_list15597;
		__temp_this15628.FindByType<global::Evtero.Scene.V3.SoundPlayerNode>(((global::System.Collections.Generic.ICollection<global::Evtero.Scene.V3.SoundPlayerNode>) (list18) ));
		global::System.Collections.Generic.List<global::Evtero.Scene.V3.SoundPlayerNode> __temp_stmt15598 = default(global::System.Collections.Generic.List<global::Evtero.Scene.V3.SoundPlayerNode>);
		if (list18 != default(global::System.Collections.Generic.List<global::Evtero.Scene.V3.SoundPlayerNode>))
		{
			__temp_stmt15598 = list18;
		}
		else
		{
			__temp_stmt15598 = new global::System.Collections.Generic.List<global::Evtero.Scene.V3.SoundPlayerNode>();
		}
		
		int index18 = 0;
		this.sndPSCAppearingSound = __temp_stmt15598[index18];
		// Pair 20. If this throws, sndPSCAppearingSound is already set while
		// sndPSCDisappearingSound stays null.
		string id19 = "sndPSCDisappearing";
		this.sndPSCDisappearing = this._sceneObject.FindById<global::Evtero.Scene.V3.ControlNode>(id19);
		global::Evtero.Scene.V3.ControlNode __temp_this15629 = this.sndPSCDisappearing;
		global::System.Collections.Generic.List<global::Evtero.Scene.V3.SoundPlayerNode> __temp_list15599 = new global::System.Collections.Generic.List<global::Evtero.Scene.V3.SoundPlayerNode>();
		global::System.Collections.Generic.List<global::Evtero.Scene.V3.SoundPlayerNode> list19 = __temp_list15599;
		__temp_this15629.FindByType<global::Evtero.Scene.V3.SoundPlayerNode>(((global::System.Collections.Generic.ICollection<global::Evtero.Scene.V3.SoundPlayerNode>) (list19) ));
		global::System.Collections.Generic.List<global::Evtero.Scene.V3.SoundPlayerNode> __temp_stmt15600 = default(global::System.Collections.Generic.List<global::Evtero.Scene.V3.SoundPlayerNode>);
		if (list19 != default(global::System.Collections.Generic.List<global::Evtero.Scene.V3.SoundPlayerNode>))
		{
			__temp_stmt15600 = list19;
		}
		else
		{
			__temp_stmt15600 = new global::System.Collections.Generic.List<global::Evtero.Scene.V3.SoundPlayerNode>();
		}
		
		int index19 = 0;
		this.sndPSCDisappearingSound = __temp_stmt15600[index19];
		// Pair 21. Its lookup runs only after all twenty earlier pairs have resolved a player.
		string id20 = "sndTabChange";
		this.sndTabChange = this._sceneObject.FindById<global::Evtero.Scene.V3.ControlNode>(id20);
		global::Evtero.Scene.V3.ControlNode __temp_this15630 = this.sndTabChange;
		global::System.Collections.Generic.List<global::Evtero.Scene.V3.SoundPlayerNode> __temp_list15601 = new global::System.Collections.Generic.List<global::Evtero.Scene.V3.SoundPlayerNode>();
		global::System.Collections.Generic.List<global::Evtero.Scene.V3.SoundPlayerNode> list20 = __temp_list15601;
		__temp_this15630.FindByType<global::Evtero.Scene.V3.SoundPlayerNode>(((global::System.Collections.Generic.ICollection<global::Evtero.Scene.V3.SoundPlayerNode>) (list20) ));
		global::System.Collections.Generic.List<global::Evtero.Scene.V3.SoundPlayerNode> __temp_stmt15602 = default(global::System.Collections.Generic.List<global::Evtero.Scene.V3.SoundPlayerNode>);
		if (list20 != default(global::System.Collections.Generic.List<global::Evtero.Scene.V3.SoundPlayerNode>))
		{
			__temp_stmt15602 = list20;
		}
		else
		{
			__temp_stmt15602 = new global::System.Collections.Generic.List<global::Evtero.Scene.V3.SoundPlayerNode>();
		}
		
		int index20 = 0;
		this.sndTabChangeSound = __temp_stmt15602[index20];
		// Pair 22. This id is distinct from the sndInviteToTableViewDisplay id in pair 3, so the
		// two pairs resolve different controls.
		string id21 = "sndViewDisplay";
		this.sndViewDisplay = this._sceneObject.FindById<global::Evtero.Scene.V3.ControlNode>(id21);
		global::Evtero.Scene.V3.ControlNode __temp_this15631 = this.sndViewDisplay;
		global::System.Collections.Generic.List<global::Evtero.Scene.V3.SoundPlayerNode> __temp_list15603 = new global::System.Collections.Generic.List<global::Evtero.Scene.V3.SoundPlayerNode>();
		global::System.Collections.Generic.List<global::Evtero.Scene.V3.SoundPlayerNode> list21 = __temp_list15603;
		__temp_this15631.FindByType<global::Evtero.Scene.V3.SoundPlayerNode>(((global::System.Collections.Generic.ICollection<global::Evtero.Scene.V3.SoundPlayerNode>) (list21) ));
		global::System.Collections.Generic.List<global::Evtero.Scene.V3.SoundPlayerNode> __temp_stmt15604 = default(global::System.Collections.Generic.List<global::Evtero.Scene.V3.SoundPlayerNode>);
		if (list21 != default(global::System.Collections.Generic.List<global::Evtero.Scene.V3.SoundPlayerNode>))
		{
			__temp_stmt15604 = list21;
		}
		else
		{
			__temp_stmt15604 = new global::System.Collections.Generic.List<global::Evtero.Scene.V3.SoundPlayerNode>();
		}
		
		int index21 = 0;
		this.sndViewDisplaySound = __temp_stmt15604[index21];
		// Pair 23, the last lookup. Only after it succeeds does control reach the base call below.
		string id22 = "sndCrownsGiftCollect";
		this.sndCrownsGiftCollect = this._sceneObject.FindById<global::Evtero.Scene.V3.ControlNode>(id22);
		global::Evtero.Scene.V3.ControlNode __temp_this15632 = this.sndCrownsGiftCollect;
		global::System.Collections.Generic.List<global::Evtero.Scene.V3.SoundPlayerNode> __temp_list15605 = new global::System.Collections.Generic.List<global::Evtero.Scene.V3.SoundPlayerNode>();
		global::System.Collections.Generic.List<global::Evtero.Scene.V3.SoundPlayerNode> list22 = __temp_list15605;
		__temp_this15632.FindByType<global::Evtero.Scene.V3.SoundPlayerNode>(((global::System.Collections.Generic.ICollection<global::Evtero.Scene.V3.SoundPlayerNode>) (list22) ));
		global::System.Collections.Generic.List<global::Evtero.Scene.V3.SoundPlayerNode> __temp_stmt15606 = default(global::System.Collections.Generic.List<global::Evtero.Scene.V3.SoundPlayerNode>);
		if (list22 != default(global::System.Collections.Generic.List<global::Evtero.Scene.V3.SoundPlayerNode>))
		{
			__temp_stmt15606 = list22;
		}
		else
		{
			__temp_stmt15606 = new global::System.Collections.Generic.List<global::Evtero.Scene.V3.SoundPlayerNode>();
		}
		
		int index22 = 0;
		// This is the final assignment; once it runs, all forty-six instance fields have been
		// written.
		this.sndCrownsGiftCollectSound = __temp_stmt15606[index22];
		// The base implementation runs last, after every control and sound field of this class is
		// assigned. It is skipped entirely if any earlier index 0 read throws.
		base.initializeComponents();
	}
	
	
	/// <summary>
	/// Set once by the static constructor to the nested metadata object. It is typed object, so
	/// users cast before reading.
	/// </summary>
	public static object __meta__;
	
	/// <summary>
	/// Control node found by id "sndInviteToTableAppears". It is the search root for
	/// sndInviteToTableAppearsSound.
	/// </summary>
	public global::Evtero.Scene.V3.ControlNode sndInviteToTableAppears;
	
	/// <summary>
	/// First SoundPlayerNode found beneath sndInviteToTableAppears. It stays null if an earlier
	/// pair threw.
	/// </summary>
	public global::Evtero.Scene.V3.SoundPlayerNode sndInviteToTableAppearsSound;
	
	public global::Evtero.Scene.V3.ControlNode sndInviteToTableCloses;
	
	public global::Evtero.Scene.V3.SoundPlayerNode sndInviteToTableClosesSound;
	
	public global::Evtero.Scene.V3.ControlNode sndInviteToTableViewDisplay;
	
	public global::Evtero.Scene.V3.SoundPlayerNode sndInviteToTableViewDisplaySound;
	
	public global::Evtero.Scene.V3.ControlNode sndInvitationSent;
	
	public global::Evtero.Scene.V3.SoundPlayerNode sndInvitationSentSound;
	
	public global::Evtero.Scene.V3.ControlNode sndFriendshipApprovedAppears;
	
	public global::Evtero.Scene.V3.SoundPlayerNode sndFriendshipApprovedAppearsSound;
	
	public global::Evtero.Scene.V3.ControlNode sndFriendshipApprovedDisappears;
	
	public global::Evtero.Scene.V3.SoundPlayerNode sndFriendshipApprovedDisappearsSound;
	
	/// <summary>
	/// The control for id "sndAccepRequest". It is set even when its Sound partner below is not.
	/// </summary>
	public global::Evtero.Scene.V3.ControlNode sndAccepRequest;
	
	public global::Evtero.Scene.V3.SoundPlayerNode sndAccepRequestSound;
	
	public global::Evtero.Scene.V3.ControlNode sndFriendRequestAppears;
	
	public global::Evtero.Scene.V3.SoundPlayerNode sndFriendRequestAppearsSound;
	
	public global::Evtero.Scene.V3.ControlNode sndFriendRequestDisappears;
	
	public global::Evtero.Scene.V3.SoundPlayerNode sndFriendRequestDisappearsSound;
	
	public global::Evtero.Scene.V3.ControlNode sndCollectAllButton;
	
	public global::Evtero.Scene.V3.SoundPlayerNode sndCollectAllButtonSound;
	
	public global::Evtero.Scene.V3.ControlNode sndCollectSingleGift;
	
	public global::Evtero.Scene.V3.SoundPlayerNode sndCollectSingleGiftSound;
	
	public global::Evtero.Scene.V3.ControlNode sndGiftValueUnveil;
	
	public global::Evtero.Scene.V3.SoundPlayerNode sndGiftValueUnveilSound;
	
	public global::Evtero.Scene.V3.ControlNode sndListAutoScroll;
	
	public global::Evtero.Scene.V3.SoundPlayerNode sndListAutoScrollSound;
	
	/// <summary>
	/// One of two pairs, with the field after it, whose names lack the snd prefix. It is filled the
	/// same way as every other pair.
	/// </summary>
	public global::Evtero.Scene.V3.ControlNode specialBonusAmountBurnsIntoChips;
	
	public global::Evtero.Scene.V3.SoundPlayerNode specialBonusAmountBurnsIntoChipsSound;
	
	public global::Evtero.Scene.V3.ControlNode specialBonusAddedToPlayerBalance;
	
	public global::Evtero.Scene.V3.SoundPlayerNode specialBonusAddedToPlayerBalanceSound;
	
	public global::Evtero.Scene.V3.ControlNode sndSideMenuFriend;
	
	public global::Evtero.Scene.V3.SoundPlayerNode sndSideMenuFriendSound;
	
	public global::Evtero.Scene.V3.ControlNode sndSideMenuGifts;
	
	public global::Evtero.Scene.V3.SoundPlayerNode sndSideMenuGiftsSound;
	
	public global::Evtero.Scene.V3.ControlNode sndSideMenuInvite;
	
	public global::Evtero.Scene.V3.SoundPlayerNode sndSideMenuInviteSound;
	
	public global::Evtero.Scene.V3.ControlNode sndPSCAppearing;
	
	public global::Evtero.Scene.V3.SoundPlayerNode sndPSCAppearingSound;
	
	public global::Evtero.Scene.V3.ControlNode sndPSCDisappearing;
	
	public global::Evtero.Scene.V3.SoundPlayerNode sndPSCDisappearingSound;
	
	public global::Evtero.Scene.V3.ControlNode sndTabChange;
	
	public global::Evtero.Scene.V3.SoundPlayerNode sndTabChangeSound;
	
	public global::Evtero.Scene.V3.ControlNode sndViewDisplay;
	
	public global::Evtero.Scene.V3.SoundPlayerNode sndViewDisplaySound;
	
	/// <summary>
	/// The last control assigned by initializeComponents, under id "sndCrownsGiftCollect".
	/// </summary>
	public global::Evtero.Scene.V3.ControlNode sndCrownsGiftCollect;
	
	/// <summary>
	/// The last sound assigned. When it is non-null after initializeComponents, every earlier pair
	/// was resolved too.
	/// </summary>
	public global::Evtero.Scene.V3.SoundPlayerNode sndCrownsGiftCollectSound;
	
}
