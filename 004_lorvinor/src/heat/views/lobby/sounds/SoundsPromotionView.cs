/*
 * Binds sixteen sound hooks of a lobby promotion view to nodes of a loaded scene. The static
 * constructor stores in __meta__ a nested DynamicObject that holds the scene path
 * "Lobby/Sounds/soundsPromotion.object". initializeComponents walks sixteen ids in declaration
 * order and finds each one in _sceneObject as a ControlNode. FindByType collects SoundPlayerNode
 * instances from that node into a fresh list, and the entry at index 0 becomes the matching
 * ...Sound field. Once all sixteen pairs are set, the base initializeComponents runs, and warning
 * CS0109 is disabled for the file and restored after it.
 */
#pragma warning disable 109

namespace heat.views.lobby.sounds {
	public class SoundsPromotionView : sydenor.common.ui.UIControl, hxautofac.IInjectable {
		/// <summary>
		/// Runs once, before the first use of the type, so __meta__ is filled before any instance
		/// exists. The outer object has a single entry under key 5541879, and its value is the
		/// inner object built first.
		/// </summary>
		static SoundsPromotionView() {
			// The inner object has one entry, under key 68505250, holding a one-element Array with
			// the scene path string. The empty int and double arrays contribute no numeric
			// entries.
			global::System.Object temp_object = (new global::haxe.lang.DynamicObject(new int[]{68505250}, new global::System.Object[]{new global::Array<global::System.Object>(new global::System.Object[]{"Lobby/Sounds/soundsPromotion.object"})}, new int[]{}, new double[]{}));
			// The outer object is cast to DynamicObject and then stored in a field typed object.
			global::heat.views.lobby.sounds.SoundsPromotionView.__meta__ = ((global::haxe.lang.DynamicObject) (new global::haxe.lang.DynamicObject(new int[]{5541879}, new global::System.Object[]{temp_object}, new int[]{}, new double[]{})) );
		}
		
		
		/// <summary>
		/// Readers must cast this back to haxe.lang.DynamicObject to reach its entries; no code in
		/// this class reads it.
		/// </summary>
		public static object __meta__;
		/// <summary>
		/// The fields come in sixteen pairs: a ControlNode found by id and the SoundPlayerNode
		/// taken from it. Within this class they are assigned only in initializeComponents, in the
		/// order declared here.
		/// </summary>
		public global::Evtero.Scene.V3.ControlNode sndPromotionAppearing;
		public global::Evtero.Scene.V3.SoundPlayerNode sndPromotionAppearingSound;
		public global::Evtero.Scene.V3.ControlNode sndTimerAppearing;
		public global::Evtero.Scene.V3.SoundPlayerNode sndTimerAppearingSound;
		public global::Evtero.Scene.V3.ControlNode sndTooltipDisappearing;
		public global::Evtero.Scene.V3.SoundPlayerNode sndTooltipDisappearingSound;
		public global::Evtero.Scene.V3.ControlNode sndNewRecordFlashing;
		public global::Evtero.Scene.V3.SoundPlayerNode sndNewRecordFlashingSound;
		public global::Evtero.Scene.V3.ControlNode sndRecordChanging;
		public global::Evtero.Scene.V3.SoundPlayerNode sndRecordChangingSound;
		public global::Evtero.Scene.V3.ControlNode sndTooltipAppearing;
		public global::Evtero.Scene.V3.SoundPlayerNode sndTooltipAppearingSound;
		public global::Evtero.Scene.V3.ControlNode sndNewRecordReflection;
		public global::Evtero.Scene.V3.SoundPlayerNode sndNewRecordReflectionSound;
		public global::Evtero.Scene.V3.ControlNode sndRewardGrowUp;
		public global::Evtero.Scene.V3.SoundPlayerNode sndRewardGrowUpSound;
		public global::Evtero.Scene.V3.ControlNode sndRewardAmountUpdating;
		public global::Evtero.Scene.V3.SoundPlayerNode sndRewardAmountUpdatingSound;
		public global::Evtero.Scene.V3.ControlNode sndRewardGrowDown;
		public global::Evtero.Scene.V3.SoundPlayerNode sndRewardGrowDownSound;
		public global::Evtero.Scene.V3.ControlNode sndFirstChip;
		public global::Evtero.Scene.V3.SoundPlayerNode sndFirstChipSound;
		public global::Evtero.Scene.V3.ControlNode sndPromoCompletion;
		public global::Evtero.Scene.V3.SoundPlayerNode sndPromoCompletionSound;
		public global::Evtero.Scene.V3.ControlNode sndPromoProgressShow;
		public global::Evtero.Scene.V3.SoundPlayerNode sndPromoProgressShowSound;
		public global::Evtero.Scene.V3.ControlNode sndPromoProgressComplHide;
		public global::Evtero.Scene.V3.SoundPlayerNode sndPromoProgressComplHideSound;
		public global::Evtero.Scene.V3.ControlNode sndPromoProgressCounting;
		public global::Evtero.Scene.V3.SoundPlayerNode sndPromoProgressCountingSound;
		public global::Evtero.Scene.V3.ControlNode sndPromoProgressCountingSingle;
		public global::Evtero.Scene.V3.SoundPlayerNode sndPromoProgressCountingSingleSound;
		/// <summary>
		/// Passes the scene root and the content manager straight to UIControl; the body is empty
		/// and all binding is in initializeComponents.
		/// </summary>
		public SoundsPromotionView(global::Evtero.Scene.V3.ContainerNode rootSceneObject, global::Evtero.Content.IHierarchicContentManager contentManager) : base(rootSceneObject, contentManager){
		}
		
		
		/// <summary>
		/// Repeats one recipe for each of the sixteen ids, then defers to the base. Each recipe
		/// writes its fields before the next id is looked up, so an exception part way leaves the
		/// earlier pairs set and the later ones null. No id is guarded or skipped, so every one of
		/// them must resolve for the method to finish.
		/// </summary>
		public override void initializeComponents() {
			// The id must match the node id in the scene and is spelled the same as the field it
			// fills, so "sndPromotionAppearing" fills sndPromotionAppearing.
			string promotionAppearingId = "sndPromotionAppearing";
			// The node is stored in its field before the sound search, so the field stays set even
			// if the index 0 read below throws.
			this.sndPromotionAppearing = ((global::Evtero.Scene.V3.ControlNode) (((global::Evtero.Scene.V3.ControlNode) (this._sceneObject.FindById<global::Evtero.Scene.V3.ControlNode>(promotionAppearingId)) )) );
			global::Evtero.Scene.V3.ControlNode promotionAppearingNode = this.sndPromotionAppearing;
			// Each id gets its own new list, so index 0 can only refer to a player collected for
			// this node.
			global::System.Collections.Generic.List<global::Evtero.Scene.V3.SoundPlayerNode> promotionAppearingFound = new global::System.Collections.Generic.List<global::Evtero.Scene.V3.SoundPlayerNode>();
			global::System.Collections.Generic.List<global::Evtero.Scene.V3.SoundPlayerNode> promotionAppearingCollected = promotionAppearingFound;
			// Any return value of FindByType is unused; results reach this method only through the
			// list passed in, which is why the list is created first.
			promotionAppearingNode.FindByType<global::Evtero.Scene.V3.SoundPlayerNode>(promotionAppearingCollected);
			global::System.Collections.Generic.List<global::Evtero.Scene.V3.SoundPlayerNode> promotionAppearingSounds = null;
			if (( promotionAppearingCollected == null )) {
				promotionAppearingSounds = new global::System.Collections.Generic.List<global::Evtero.Scene.V3.SoundPlayerNode>();
			}
			else {
				promotionAppearingSounds = promotionAppearingCollected;
			}
			// Index 0 throws ArgumentOutOfRangeException when FindByType added nothing, which ends
			// the method before base.initializeComponents. When several players are found, only
			// index 0 is kept, so a Count of 3 still fills just this one field.
			this.sndPromotionAppearingSound = promotionAppearingSounds[0];
			// Second of sixteen ids. If its index 0 read throws, the first pair is complete and
			// sndTimerAppearing is set, but sndTimerAppearingSound and the fourteen later pairs
			// stay null.
			string timerAppearingId = "sndTimerAppearing";
			this.sndTimerAppearing = ((global::Evtero.Scene.V3.ControlNode) (((global::Evtero.Scene.V3.ControlNode) (this._sceneObject.FindById<global::Evtero.Scene.V3.ControlNode>(timerAppearingId)) )) );
			global::Evtero.Scene.V3.ControlNode timerAppearingNode = this.sndTimerAppearing;
			global::System.Collections.Generic.List<global::Evtero.Scene.V3.SoundPlayerNode> timerAppearingFound = new global::System.Collections.Generic.List<global::Evtero.Scene.V3.SoundPlayerNode>();
			global::System.Collections.Generic.List<global::Evtero.Scene.V3.SoundPlayerNode> timerAppearingCollected = timerAppearingFound;
			timerAppearingNode.FindByType<global::Evtero.Scene.V3.SoundPlayerNode>(timerAppearingCollected);
			global::System.Collections.Generic.List<global::Evtero.Scene.V3.SoundPlayerNode> timerAppearingSounds = null;
			if (( timerAppearingCollected == null )) {
				timerAppearingSounds = new global::System.Collections.Generic.List<global::Evtero.Scene.V3.SoundPlayerNode>();
			}
			else {
				timerAppearingSounds = timerAppearingCollected;
			}
			// Which player sits at index 0 depends on the order in which FindByType adds them to
			// the list.
			this.sndTimerAppearingSound = timerAppearingSounds[0];
			string tooltipDisappearingId = "sndTooltipDisappearing";
			// Every id is looked up from _sceneObject, not from the node found before it, so each
			// block is independent of its neighbours in the scene.
			this.sndTooltipDisappearing = ((global::Evtero.Scene.V3.ControlNode) (((global::Evtero.Scene.V3.ControlNode) (this._sceneObject.FindById<global::Evtero.Scene.V3.ControlNode>(tooltipDisappearingId)) )) );
			global::Evtero.Scene.V3.ControlNode tooltipDisappearingNode = this.sndTooltipDisappearing;
			global::System.Collections.Generic.List<global::Evtero.Scene.V3.SoundPlayerNode> tooltipDisappearingFound = new global::System.Collections.Generic.List<global::Evtero.Scene.V3.SoundPlayerNode>();
			global::System.Collections.Generic.List<global::Evtero.Scene.V3.SoundPlayerNode> tooltipDisappearingCollected = tooltipDisappearingFound;
			tooltipDisappearingNode.FindByType<global::Evtero.Scene.V3.SoundPlayerNode>(tooltipDisappearingCollected);
			global::System.Collections.Generic.List<global::Evtero.Scene.V3.SoundPlayerNode> tooltipDisappearingSounds = null;
			if (( tooltipDisappearingCollected == null )) {
				tooltipDisappearingSounds = new global::System.Collections.Generic.List<global::Evtero.Scene.V3.SoundPlayerNode>();
			}
			else {
				tooltipDisappearingSounds = tooltipDisappearingCollected;
			}
			// If the sndTooltipDisappearing node yields two players, the list has Count 2 and this
			// field receives the first; the second is not referenced by this view.
			this.sndTooltipDisappearingSound = tooltipDisappearingSounds[0];
			string newRecordFlashingId = "sndNewRecordFlashing";
			// The player search is called on this node rather than on the scene root, so the
			// result depends on what FindByType finds from sndNewRecordFlashing.
			this.sndNewRecordFlashing = ((global::Evtero.Scene.V3.ControlNode) (((global::Evtero.Scene.V3.ControlNode) (this._sceneObject.FindById<global::Evtero.Scene.V3.ControlNode>(newRecordFlashingId)) )) );
			global::Evtero.Scene.V3.ControlNode newRecordFlashingNode = this.sndNewRecordFlashing;
			global::System.Collections.Generic.List<global::Evtero.Scene.V3.SoundPlayerNode> newRecordFlashingFound = new global::System.Collections.Generic.List<global::Evtero.Scene.V3.SoundPlayerNode>();
			global::System.Collections.Generic.List<global::Evtero.Scene.V3.SoundPlayerNode> newRecordFlashingCollected = newRecordFlashingFound;
			newRecordFlashingNode.FindByType<global::Evtero.Scene.V3.SoundPlayerNode>(newRecordFlashingCollected);
			global::System.Collections.Generic.List<global::Evtero.Scene.V3.SoundPlayerNode> newRecordFlashingSounds = null;
			if (( newRecordFlashingCollected == null )) {
				newRecordFlashingSounds = new global::System.Collections.Generic.List<global::Evtero.Scene.V3.SoundPlayerNode>();
			}
			else {
				newRecordFlashingSounds = newRecordFlashingCollected;
			}
			// A new sound hook needs a field pair declared above and a block like this one. That
			// block must sit before base.initializeComponents so the pair is bound before the base
			// runs.
			this.sndNewRecordFlashingSound = newRecordFlashingSounds[0];
			string recordChangingId = "sndRecordChanging";
			this.sndRecordChanging = ((global::Evtero.Scene.V3.ControlNode) (((global::Evtero.Scene.V3.ControlNode) (this._sceneObject.FindById<global::Evtero.Scene.V3.ControlNode>(recordChangingId)) )) );
			global::Evtero.Scene.V3.ControlNode recordChangingNode = this.sndRecordChanging;
			global::System.Collections.Generic.List<global::Evtero.Scene.V3.SoundPlayerNode> recordChangingFound = new global::System.Collections.Generic.List<global::Evtero.Scene.V3.SoundPlayerNode>();
			global::System.Collections.Generic.List<global::Evtero.Scene.V3.SoundPlayerNode> recordChangingCollected = recordChangingFound;
			recordChangingNode.FindByType<global::Evtero.Scene.V3.SoundPlayerNode>(recordChangingCollected);
			global::System.Collections.Generic.List<global::Evtero.Scene.V3.SoundPlayerNode> recordChangingSounds = null;
			if (( recordChangingCollected == null )) {
				recordChangingSounds = new global::System.Collections.Generic.List<global::Evtero.Scene.V3.SoundPlayerNode>();
			}
			else {
				recordChangingSounds = recordChangingCollected;
			}
			this.sndRecordChangingSound = recordChangingSounds[0];
			string tooltipAppearingId = "sndTooltipAppearing";
			this.sndTooltipAppearing = ((global::Evtero.Scene.V3.ControlNode) (((global::Evtero.Scene.V3.ControlNode) (this._sceneObject.FindById<global::Evtero.Scene.V3.ControlNode>(tooltipAppearingId)) )) );
			global::Evtero.Scene.V3.ControlNode tooltipAppearingNode = this.sndTooltipAppearing;
			global::System.Collections.Generic.List<global::Evtero.Scene.V3.SoundPlayerNode> tooltipAppearingFound = new global::System.Collections.Generic.List<global::Evtero.Scene.V3.SoundPlayerNode>();
			global::System.Collections.Generic.List<global::Evtero.Scene.V3.SoundPlayerNode> tooltipAppearingCollected = tooltipAppearingFound;
			tooltipAppearingNode.FindByType<global::Evtero.Scene.V3.SoundPlayerNode>(tooltipAppearingCollected);
			global::System.Collections.Generic.List<global::Evtero.Scene.V3.SoundPlayerNode> tooltipAppearingSounds = null;
			if (( tooltipAppearingCollected == null )) {
				tooltipAppearingSounds = new global::System.Collections.Generic.List<global::Evtero.Scene.V3.SoundPlayerNode>();
			}
			else {
				tooltipAppearingSounds = tooltipAppearingCollected;
			}
			// Tooltip appearing and tooltip disappearing use separate ids, each with its own node
			// lookup and its own list.
			this.sndTooltipAppearingSound = tooltipAppearingSounds[0];
			string newRecordReflectionId = "sndNewRecordReflection";
			this.sndNewRecordReflection = ((global::Evtero.Scene.V3.ControlNode) (((global::Evtero.Scene.V3.ControlNode) (this._sceneObject.FindById<global::Evtero.Scene.V3.ControlNode>(newRecordReflectionId)) )) );
			global::Evtero.Scene.V3.ControlNode newRecordReflectionNode = this.sndNewRecordReflection;
			global::System.Collections.Generic.List<global::Evtero.Scene.V3.SoundPlayerNode> newRecordReflectionFound = new global::System.Collections.Generic.List<global::Evtero.Scene.V3.SoundPlayerNode>();
			global::System.Collections.Generic.List<global::Evtero.Scene.V3.SoundPlayerNode> newRecordReflectionCollected = newRecordReflectionFound;
			newRecordReflectionNode.FindByType<global::Evtero.Scene.V3.SoundPlayerNode>(newRecordReflectionCollected);
			global::System.Collections.Generic.List<global::Evtero.Scene.V3.SoundPlayerNode> newRecordReflectionSounds = null;
			if (( newRecordReflectionCollected == null )) {
				newRecordReflectionSounds = new global::System.Collections.Generic.List<global::Evtero.Scene.V3.SoundPlayerNode>();
			}
			else {
				newRecordReflectionSounds = newRecordReflectionCollected;
			}
			// Seventh of sixteen ids: six complete pairs precede it. If this read throws,
			// sndNewRecordReflection is set, while its sound field and the nine later pairs stay
			// null.
			this.sndNewRecordReflectionSound = newRecordReflectionSounds[0];
			string rewardGrowUpId = "sndRewardGrowUp";
			this.sndRewardGrowUp = ((global::Evtero.Scene.V3.ControlNode) (((global::Evtero.Scene.V3.ControlNode) (this._sceneObject.FindById<global::Evtero.Scene.V3.ControlNode>(rewardGrowUpId)) )) );
			global::Evtero.Scene.V3.ControlNode rewardGrowUpNode = this.sndRewardGrowUp;
			global::System.Collections.Generic.List<global::Evtero.Scene.V3.SoundPlayerNode> rewardGrowUpFound = new global::System.Collections.Generic.List<global::Evtero.Scene.V3.SoundPlayerNode>();
			global::System.Collections.Generic.List<global::Evtero.Scene.V3.SoundPlayerNode> rewardGrowUpCollected = rewardGrowUpFound;
			rewardGrowUpNode.FindByType<global::Evtero.Scene.V3.SoundPlayerNode>(rewardGrowUpCollected);
			global::System.Collections.Generic.List<global::Evtero.Scene.V3.SoundPlayerNode> rewardGrowUpSounds = null;
			if (( rewardGrowUpCollected == null )) {
				rewardGrowUpSounds = new global::System.Collections.Generic.List<global::Evtero.Scene.V3.SoundPlayerNode>();
			}
			else {
				rewardGrowUpSounds = rewardGrowUpCollected;
			}
			// Only the chosen player is kept; the per-id lists are locals and nothing in this
			// class holds them after the method returns.
			this.sndRewardGrowUpSound = rewardGrowUpSounds[0];
			string rewardAmountUpdatingId = "sndRewardAmountUpdating";
			this.sndRewardAmountUpdating = ((global::Evtero.Scene.V3.ControlNode) (((global::Evtero.Scene.V3.ControlNode) (this._sceneObject.FindById<global::Evtero.Scene.V3.ControlNode>(rewardAmountUpdatingId)) )) );
			global::Evtero.Scene.V3.ControlNode rewardAmountUpdatingNode = this.sndRewardAmountUpdating;
			global::System.Collections.Generic.List<global::Evtero.Scene.V3.SoundPlayerNode> rewardAmountUpdatingFound = new global::System.Collections.Generic.List<global::Evtero.Scene.V3.SoundPlayerNode>();
			global::System.Collections.Generic.List<global::Evtero.Scene.V3.SoundPlayerNode> rewardAmountUpdatingCollected = rewardAmountUpdatingFound;
			rewardAmountUpdatingNode.FindByType<global::Evtero.Scene.V3.SoundPlayerNode>(rewardAmountUpdatingCollected);
			global::System.Collections.Generic.List<global::Evtero.Scene.V3.SoundPlayerNode> rewardAmountUpdatingSounds = null;
			if (( rewardAmountUpdatingCollected == null )) {
				rewardAmountUpdatingSounds = new global::System.Collections.Generic.List<global::Evtero.Scene.V3.SoundPlayerNode>();
			}
			else {
				rewardAmountUpdatingSounds = rewardAmountUpdatingCollected;
			}
			this.sndRewardAmountUpdatingSound = rewardAmountUpdatingSounds[0];
			string rewardGrowDownId = "sndRewardGrowDown";
			this.sndRewardGrowDown = ((global::Evtero.Scene.V3.ControlNode) (((global::Evtero.Scene.V3.ControlNode) (this._sceneObject.FindById<global::Evtero.Scene.V3.ControlNode>(rewardGrowDownId)) )) );
			global::Evtero.Scene.V3.ControlNode rewardGrowDownNode = this.sndRewardGrowDown;
			global::System.Collections.Generic.List<global::Evtero.Scene.V3.SoundPlayerNode> rewardGrowDownFound = new global::System.Collections.Generic.List<global::Evtero.Scene.V3.SoundPlayerNode>();
			global::System.Collections.Generic.List<global::Evtero.Scene.V3.SoundPlayerNode> rewardGrowDownCollected = rewardGrowDownFound;
			rewardGrowDownNode.FindByType<global::Evtero.Scene.V3.SoundPlayerNode>(rewardGrowDownCollected);
			global::System.Collections.Generic.List<global::Evtero.Scene.V3.SoundPlayerNode> rewardGrowDownSounds = null;
			if (( rewardGrowDownCollected == null )) {
				rewardGrowDownSounds = new global::System.Collections.Generic.List<global::Evtero.Scene.V3.SoundPlayerNode>();
			}
			else {
				rewardGrowDownSounds = rewardGrowDownCollected;
			}
			// sndRewardGrowDown is bound after sndRewardAmountUpdating, following the field order
			// rather than any grouping by name.
			this.sndRewardGrowDownSound = rewardGrowDownSounds[0];
			string firstChipId = "sndFirstChip";
			this.sndFirstChip = ((global::Evtero.Scene.V3.ControlNode) (((global::Evtero.Scene.V3.ControlNode) (this._sceneObject.FindById<global::Evtero.Scene.V3.ControlNode>(firstChipId)) )) );
			global::Evtero.Scene.V3.ControlNode firstChipNode = this.sndFirstChip;
			global::System.Collections.Generic.List<global::Evtero.Scene.V3.SoundPlayerNode> firstChipFound = new global::System.Collections.Generic.List<global::Evtero.Scene.V3.SoundPlayerNode>();
			global::System.Collections.Generic.List<global::Evtero.Scene.V3.SoundPlayerNode> firstChipCollected = firstChipFound;
			firstChipNode.FindByType<global::Evtero.Scene.V3.SoundPlayerNode>(firstChipCollected);
			global::System.Collections.Generic.List<global::Evtero.Scene.V3.SoundPlayerNode> firstChipSounds = null;
			if (( firstChipCollected == null )) {
				firstChipSounds = new global::System.Collections.Generic.List<global::Evtero.Scene.V3.SoundPlayerNode>();
			}
			else {
				firstChipSounds = firstChipCollected;
			}
			// sndFirstChip is the eleventh id; a scene without a player reachable by FindByType
			// from this node stops binding here.
			this.sndFirstChipSound = firstChipSounds[0];
			string promoCompletionId = "sndPromoCompletion";
			this.sndPromoCompletion = ((global::Evtero.Scene.V3.ControlNode) (((global::Evtero.Scene.V3.ControlNode) (this._sceneObject.FindById<global::Evtero.Scene.V3.ControlNode>(promoCompletionId)) )) );
			global::Evtero.Scene.V3.ControlNode promoCompletionNode = this.sndPromoCompletion;
			global::System.Collections.Generic.List<global::Evtero.Scene.V3.SoundPlayerNode> promoCompletionFound = new global::System.Collections.Generic.List<global::Evtero.Scene.V3.SoundPlayerNode>();
			global::System.Collections.Generic.List<global::Evtero.Scene.V3.SoundPlayerNode> promoCompletionCollected = promoCompletionFound;
			promoCompletionNode.FindByType<global::Evtero.Scene.V3.SoundPlayerNode>(promoCompletionCollected);
			global::System.Collections.Generic.List<global::Evtero.Scene.V3.SoundPlayerNode> promoCompletionSounds = null;
			if (( promoCompletionCollected == null )) {
				promoCompletionSounds = new global::System.Collections.Generic.List<global::Evtero.Scene.V3.SoundPlayerNode>();
			}
			else {
				promoCompletionSounds = promoCompletionCollected;
			}
			// Four more pairs follow this one. A scene for this view must provide each of those
			// ids with at least one player that FindByType can collect.
			this.sndPromoCompletionSound = promoCompletionSounds[0];
			string promoProgressShowId = "sndPromoProgressShow";
			this.sndPromoProgressShow = ((global::Evtero.Scene.V3.ControlNode) (((global::Evtero.Scene.V3.ControlNode) (this._sceneObject.FindById<global::Evtero.Scene.V3.ControlNode>(promoProgressShowId)) )) );
			global::Evtero.Scene.V3.ControlNode promoProgressShowNode = this.sndPromoProgressShow;
			global::System.Collections.Generic.List<global::Evtero.Scene.V3.SoundPlayerNode> promoProgressShowFound = new global::System.Collections.Generic.List<global::Evtero.Scene.V3.SoundPlayerNode>();
			global::System.Collections.Generic.List<global::Evtero.Scene.V3.SoundPlayerNode> promoProgressShowCollected = promoProgressShowFound;
			promoProgressShowNode.FindByType<global::Evtero.Scene.V3.SoundPlayerNode>(promoProgressShowCollected);
			global::System.Collections.Generic.List<global::Evtero.Scene.V3.SoundPlayerNode> promoProgressShowSounds = null;
			if (( promoProgressShowCollected == null )) {
				promoProgressShowSounds = new global::System.Collections.Generic.List<global::Evtero.Scene.V3.SoundPlayerNode>();
			}
			else {
				promoProgressShowSounds = promoProgressShowCollected;
			}
			this.sndPromoProgressShowSound = promoProgressShowSounds[0];
			string promoProgressComplHideId = "sndPromoProgressComplHide";
			this.sndPromoProgressComplHide = ((global::Evtero.Scene.V3.ControlNode) (((global::Evtero.Scene.V3.ControlNode) (this._sceneObject.FindById<global::Evtero.Scene.V3.ControlNode>(promoProgressComplHideId)) )) );
			global::Evtero.Scene.V3.ControlNode promoProgressComplHideNode = this.sndPromoProgressComplHide;
			global::System.Collections.Generic.List<global::Evtero.Scene.V3.SoundPlayerNode> promoProgressComplHideFound = new global::System.Collections.Generic.List<global::Evtero.Scene.V3.SoundPlayerNode>();
			global::System.Collections.Generic.List<global::Evtero.Scene.V3.SoundPlayerNode> promoProgressComplHideCollected = promoProgressComplHideFound;
			promoProgressComplHideNode.FindByType<global::Evtero.Scene.V3.SoundPlayerNode>(promoProgressComplHideCollected);
			global::System.Collections.Generic.List<global::Evtero.Scene.V3.SoundPlayerNode> promoProgressComplHideSounds = null;
			if (( promoProgressComplHideCollected == null )) {
				promoProgressComplHideSounds = new global::System.Collections.Generic.List<global::Evtero.Scene.V3.SoundPlayerNode>();
			}
			else {
				promoProgressComplHideSounds = promoProgressComplHideCollected;
			}
			// sndPromoProgressComplHide is the fourteenth pair; a failure at this read leaves two
			// pairs unbound after it.
			this.sndPromoProgressComplHideSound = promoProgressComplHideSounds[0];
			string promoProgressCountingId = "sndPromoProgressCounting";
			this.sndPromoProgressCounting = ((global::Evtero.Scene.V3.ControlNode) (((global::Evtero.Scene.V3.ControlNode) (this._sceneObject.FindById<global::Evtero.Scene.V3.ControlNode>(promoProgressCountingId)) )) );
			global::Evtero.Scene.V3.ControlNode promoProgressCountingNode = this.sndPromoProgressCounting;
			global::System.Collections.Generic.List<global::Evtero.Scene.V3.SoundPlayerNode> promoProgressCountingFound = new global::System.Collections.Generic.List<global::Evtero.Scene.V3.SoundPlayerNode>();
			global::System.Collections.Generic.List<global::Evtero.Scene.V3.SoundPlayerNode> promoProgressCountingCollected = promoProgressCountingFound;
			promoProgressCountingNode.FindByType<global::Evtero.Scene.V3.SoundPlayerNode>(promoProgressCountingCollected);
			global::System.Collections.Generic.List<global::Evtero.Scene.V3.SoundPlayerNode> promoProgressCountingSounds = null;
			if (( promoProgressCountingCollected == null )) {
				promoProgressCountingSounds = new global::System.Collections.Generic.List<global::Evtero.Scene.V3.SoundPlayerNode>();
			}
			else {
				promoProgressCountingSounds = promoProgressCountingCollected;
			}
			this.sndPromoProgressCountingSound = promoProgressCountingSounds[0];
			// This id extends the previous one by a suffix, but it is passed to FindById as its
			// own string and fills its own pair of fields.
			string promoProgressCountingSingleId = "sndPromoProgressCountingSingle";
			this.sndPromoProgressCountingSingle = ((global::Evtero.Scene.V3.ControlNode) (((global::Evtero.Scene.V3.ControlNode) (this._sceneObject.FindById<global::Evtero.Scene.V3.ControlNode>(promoProgressCountingSingleId)) )) );
			global::Evtero.Scene.V3.ControlNode promoProgressCountingSingleNode = this.sndPromoProgressCountingSingle;
			global::System.Collections.Generic.List<global::Evtero.Scene.V3.SoundPlayerNode> promoProgressCountingSingleFound = new global::System.Collections.Generic.List<global::Evtero.Scene.V3.SoundPlayerNode>();
			global::System.Collections.Generic.List<global::Evtero.Scene.V3.SoundPlayerNode> promoProgressCountingSingleCollected = promoProgressCountingSingleFound;
			promoProgressCountingSingleNode.FindByType<global::Evtero.Scene.V3.SoundPlayerNode>(promoProgressCountingSingleCollected);
			global::System.Collections.Generic.List<global::Evtero.Scene.V3.SoundPlayerNode> promoProgressCountingSingleSounds = null;
			if (( promoProgressCountingSingleCollected == null )) {
				promoProgressCountingSingleSounds = new global::System.Collections.Generic.List<global::Evtero.Scene.V3.SoundPlayerNode>();
			}
			else {
				promoProgressCountingSingleSounds = promoProgressCountingSingleCollected;
			}
			// Last lookup: only when this read succeeds have all thirty-two fields been assigned.
			this.sndPromoProgressCountingSingleSound = promoProgressCountingSingleSounds[0];
			// Runs only after all sixteen pairs are bound, and is never reached if any lookup
			// above throws.
			base.initializeComponents();
		}
		
		
	}
	
}


#pragma warning restore 109
