namespace heat.socialcenter.popup.gifts.presenters
{
    /// <summary>
    /// Appear-animation step that puts the item into its show state. The matching step that follows
    /// returns it to the static state.
    /// </summary>
    public class GiftsListView_showAppearAnimation_100__Fun : global::haxe.lang.Function
    {
        public GiftsListView_showAppearAnimation_100__Fun(global::heat.socialcenter.popup.gifts.presenters.ISocialGiftTabItemPresenter itemPresenter) : base(0, 0)
        {
            this.itemPresenter = itemPresenter;
        }


        public override object __hx_invoke0_o()
        {
            itemPresenter.showShowState();
            return default(object);
        }

        public global::heat.socialcenter.popup.gifts.presenters.ISocialGiftTabItemPresenter itemPresenter;
    }


    public class GiftsListView_showAppearAnimation_104__Fun : global::haxe.lang.Function
    {
        public GiftsListView_showAppearAnimation_104__Fun(global::heat.socialcenter.popup.gifts.presenters.ISocialGiftTabItemPresenter itemPresenter) : base(0, 0)
        {
            this.itemPresenter = itemPresenter;
        }


        public override object __hx_invoke0_o()
        {
            itemPresenter.showStaticState();
            return default(object);
        }

        public global::heat.socialcenter.popup.gifts.presenters.ISocialGiftTabItemPresenter itemPresenter;
    }


    public class GiftsListView_showAppearAnimation_120__Fun : global::haxe.lang.Function
    {
        public GiftsListView_showAppearAnimation_120__Fun(global::heat.socialcenter.popup.gifts.presenters.ISocialGiftTabItemPresenter itemPresenter1) : base(0, 0)
        {
            this.itemPresenter1 = itemPresenter1;
        }


        public override object __hx_invoke0_o()
        {
            itemPresenter1.showShowState();
            return default(object);
        }

        public global::heat.socialcenter.popup.gifts.presenters.ISocialGiftTabItemPresenter itemPresenter1;
    }


    public class GiftsListView_showAppearAnimation_124__Fun : global::haxe.lang.Function
    {
        public GiftsListView_showAppearAnimation_124__Fun(global::heat.socialcenter.popup.gifts.presenters.ISocialGiftTabItemPresenter itemPresenter1) : base(0, 0)
        {
            this.itemPresenter1 = itemPresenter1;
        }


        public override object __hx_invoke0_o()
        {
            itemPresenter1.showStaticState();
            return default(object);
        }

        public global::heat.socialcenter.popup.gifts.presenters.ISocialGiftTabItemPresenter itemPresenter1;
    }


    /// <summary>
    /// The amount is captured when the step is built, so the animation shows that value even if the
    /// model changes later.
    /// </summary>
    public class GiftsListView_showCollectAnimation_150__Fun : global::haxe.lang.Function
    {
        public GiftsListView_showCollectAnimation_150__Fun(global::heat.socialcenter.popup.gifts.presenters.GiftFriendPresenter giftFriendPresenter, double collectedAmount) : base(0, 0)
        {
            this.giftFriendPresenter = giftFriendPresenter;
            this.collectedAmount = collectedAmount;
        }


        public override object __hx_invoke0_o()
        {
            giftFriendPresenter.showCollectState(this.collectedAmount);
            return default(object);
        }

        public global::heat.socialcenter.popup.gifts.presenters.GiftFriendPresenter giftFriendPresenter;
        public double collectedAmount;
    }


    /// <summary>
    /// Final step of the collect sequence: it attaches onScrollFinished so the list can react once
    /// the scroll that follows the data change has ended.
    /// </summary>
    public class GiftsListView_showCollectAnimation_162__Fun : global::haxe.lang.Function
    {
        public GiftsListView_showCollectAnimation_162__Fun(global::heat.socialcenter.popup.gifts.presenters.GiftsListView _gthis) : base(0, 0)
        {
            this._gthis = _gthis;
        }


        /// <summary>
        /// Each time this step runs it adds one more subscription.
        /// </summary>
        public override object __hx_invoke0_o()
        {
            this._gthis._scrollBehaviour.ScrollFinished += new System.Action(_gthis.onScrollFinished);
            return default(object);
        }

        public global::heat.socialcenter.popup.gifts.presenters.GiftsListView _gthis;
    }


    /// <summary>
    /// This step plays the reward's collect animation with the reward data that was captured.
    /// </summary>
    public class GiftsListView_showCollectBonusAnimation_184__Fun : global::haxe.lang.Function
    {
        public GiftsListView_showCollectBonusAnimation_184__Fun(global::heat.bonus.serverintegration.data.BonusData model, global::heat.socialcenter.popup.gifts.presenters.SocialCenterBonusItemPresenter itemPresenter) : base(0, 0)
        {
            this.model = model;
            this.itemPresenter = itemPresenter;
        }


        public override object __hx_invoke0_o()
        {
            itemPresenter.showCollectState(this.model);
            return default(object);
        }

        public global::heat.bonus.serverintegration.data.BonusData model;
        public global::heat.socialcenter.popup.gifts.presenters.SocialCenterBonusItemPresenter itemPresenter;
    }


    /// <summary>
    /// The reward list is refreshed only after the collect animation step, so the row is not
    /// removed while it is still animating.
    /// </summary>
    public class GiftsListView_showCollectBonusAnimation_189__Fun : global::haxe.lang.Function
    {
        public GiftsListView_showCollectBonusAnimation_189__Fun(global::heat.bonus.serverintegration.data.BonusData model, global::heat.socialcenter.popup.gifts.presenters.GiftsListView _gthis) : base(0, 0)
        {
            this.model = model;
            this._gthis = _gthis;
        }


        public override object __hx_invoke0_o()
        {
            _gthis.updateDataAfterSystemRewardManipulation(model);
            return default(object);
        }

        public global::heat.bonus.serverintegration.data.BonusData model;
        public global::heat.socialcenter.popup.gifts.presenters.GiftsListView _gthis;
    }


    public class GiftsListView_showCollectBonusAnimation_199__Fun : global::haxe.lang.Function
    {
        public GiftsListView_showCollectBonusAnimation_199__Fun(global::heat.socialcenter.popup.gifts.presenters.GiftsListView _gthis) : base(0, 0)
        {
            this._gthis = _gthis;
        }


        public override object __hx_invoke0_o()
        {
            this._gthis._scrollBehaviour.ScrollFinished += new System.Action(_gthis.onScrollFinished);
            return default(object);
        }

        public global::heat.socialcenter.popup.gifts.presenters.GiftsListView _gthis;
    }


    /// <summary>
    /// After a send, the item switches to its collect-all state.
    /// </summary>
    public class GiftsListView_showSendAnimation_224__Fun : global::haxe.lang.Function
    {
        public GiftsListView_showSendAnimation_224__Fun(global::heat.socialcenter.popup.gifts.presenters.GiftFriendPresenter giftFriendPresenter) : base(0, 0)
        {
            this.giftFriendPresenter = giftFriendPresenter;
        }


        public override object __hx_invoke0_o()
        {
            giftFriendPresenter.showCollectAllState();
            return default(object);
        }

        public global::heat.socialcenter.popup.gifts.presenters.GiftFriendPresenter giftFriendPresenter;
    }


    public class GiftsListView_showSendAnimation_235__Fun : global::haxe.lang.Function
    {
        public GiftsListView_showSendAnimation_235__Fun(global::heat.socialcenter.popup.gifts.presenters.GiftsListView _gthis) : base(0, 0)
        {
            this._gthis = _gthis;
        }


        public override object __hx_invoke0_o()
        {
            this._gthis._scrollBehaviour.ScrollFinished += new System.Action(_gthis.onScrollFinished);
            return default(object);
        }

        public global::heat.socialcenter.popup.gifts.presenters.GiftsListView _gthis;
    }


    /// <summary>
    /// This forwards to the caller's completion callback as one step in the action sequence.
    /// </summary>
    public class GiftsListView_showSendAllAnimation_302__Fun : global::haxe.lang.Function
    {
        public GiftsListView_showSendAllAnimation_302__Fun(global::haxe.lang.Function animationFinishedCallback) : base(0, 0)
        {
            this.animationFinishedCallback = animationFinishedCallback;
        }


        public override object __hx_invoke0_o()
        {
            this.animationFinishedCallback.__hx_invoke0_o();
            return default(object);
        }

        public global::haxe.lang.Function animationFinishedCallback;
    }


    /// <summary>
    /// Move-up step for both columns: every gift item below startIndex's row is animated upward,
    /// and the returned action waits for the animation to finish.
    /// </summary>
    public class GiftsListView_showMoveUpAnimationForAllColumns_330__Fun : global::haxe.lang.Function
    {
        public GiftsListView_showMoveUpAnimationForAllColumns_330__Fun(global::Evtero.MVC.Index startIndex, global::heat.socialcenter.popup.gifts.presenters.GiftsListView _gthis) : base(0, 0)
        {
            this.startIndex = startIndex;
            this._gthis = _gthis;
        }


        public override object __hx_invoke0_o()
        {
            global::heat.socialcenter.popup.gifts.presenters.ISocialGiftTabItemPresenter lastMovedUpPresenter = default(global::heat.socialcenter.popup.gifts.presenters.ISocialGiftTabItemPresenter);
            // The scan starts one row below the changed row. Items at or above it stay in place.
            int _g = this.startIndex.Row + 1;
            int _g1 = _g;
            int _g2 = ((global::Evtero.Scene.V3.Widgets.AbstractScrollItemNode) (this._gthis._table) ).DataModel.RowsCount;
            while (( _g1 < _g2 ))
            {
                int row = _g1++;
                int _g3 = 0;
                int _g4 = ((global::Evtero.Scene.V3.Widgets.AbstractScrollItemNode) (this._gthis._table) ).DataModel.ColumnsCount;
                while (( _g3 < _g4 ))
                {
                    int column = _g3++;
                    global::Evtero.MVC.IScrollItem item = this._gthis._table.getItemAtIndex(new global::Evtero.MVC.Index(row, column));
                    // The row may not hold a gift presenter yet, for example a row that has not
                    // been created or a reward row. Those cells are skipped.
                    if (( ( item != default(global::Evtero.MVC.IScrollItem) ) && global::haxe.lang.Runtime.@is(item, ((global::System.Type) (typeof(global::heat.socialcenter.popup.gifts.presenters.ISocialGiftTabItemPresenter) )) )) )
                    {
                        lastMovedUpPresenter = ((global::heat.socialcenter.popup.gifts.presenters.ISocialGiftTabItemPresenter) (item) );
                        lastMovedUpPresenter.showMoveState();
                    }
                    
                }
                
            }
            
            // Only the last presenter's move-finished event is awaited. Every item is started in
            // the same pass, so the last one stands in for all of them. The sound plays once for
            // the whole group.
            if (( lastMovedUpPresenter != default(global::heat.socialcenter.popup.gifts.presenters.ISocialGiftTabItemPresenter) )) 
            {
                this._gthis.socialSounds.playSndListAutoScroll();
                object animationAction = default(object);
                // The closure binds addOnce on the move-finished object. The same numeric id is
                // used as the field key in the object that WaitAction receives, so the key and the
                // name must stay paired.
                global::haxe.lang.Function _hx_1 = ((global::haxe.lang.Function) (new global::haxe.lang.Closure(lastMovedUpPresenter.getStringMoveFinished(), global::haxe.lang.Runtime.toString("addOnce"), ((int) (99598402) ))) );
                animationAction = new global::haxe.lang.DynamicObject(new int[]{99598402}, new object[]{_hx_1}, new int[]{}, new double[]{});
                return new global::momo.ext.actions.WaitAction(animationAction);
            }
            
            // If nothing moved, the sequence continues straight away instead of waiting for an
            // event that will never come.
            return new global::momo.ext.actions.EmptyAction();
        }

        public global::Evtero.MVC.Index startIndex;
        public global::heat.socialcenter.popup.gifts.presenters.GiftsListView _gthis;
    }


    /// <summary>
    /// Move-up step for one column: only cells in startIndex's column, below its row, move up.
    /// </summary>
    public class GiftsListView_showMoveUpAnimationForSingleColumn_352__Fun : global::haxe.lang.Function
    {
        public GiftsListView_showMoveUpAnimationForSingleColumn_352__Fun(global::Evtero.MVC.Index startIndex, global::heat.socialcenter.popup.gifts.presenters.GiftsListView _gthis) : base(0, 0)
        {
            this.startIndex = startIndex;
            this._gthis = _gthis;
        }


        public override object __hx_invoke0_o()
        {
            global::heat.socialcenter.popup.gifts.presenters.ISocialGiftTabItemPresenter lastMovedUpPresenter = default(global::heat.socialcenter.popup.gifts.presenters.ISocialGiftTabItemPresenter);
            int _g = this.startIndex.Row + 1;
            int _g1 = _g;
            int _g2 = ((global::Evtero.Scene.V3.Widgets.AbstractScrollItemNode) (this._gthis._table) ).DataModel.RowsCount;
            while (( _g1 < _g2 ))
            {
                int row = _g1++;
                global::Evtero.MVC.IScrollItem item = this._gthis._table.getItemAtIndex(new global::Evtero.MVC.Index(row, this.startIndex.Column));
                if (( ( item != default(global::Evtero.MVC.IScrollItem) ) && global::haxe.lang.Runtime.@is(item, ((global::System.Type) (typeof(global::heat.socialcenter.popup.gifts.presenters.ISocialGiftTabItemPresenter) )) )) )
                {
                    lastMovedUpPresenter = ((global::heat.socialcenter.popup.gifts.presenters.ISocialGiftTabItemPresenter) (item) );
                    // Unlike the all-columns step, the sound plays once for every item moved here.
                    this._gthis.socialSounds.playSndListAutoScroll();
                    lastMovedUpPresenter.showMoveState();
                }
                
            }
            
            if (( lastMovedUpPresenter != default(global::heat.socialcenter.popup.gifts.presenters.ISocialGiftTabItemPresenter) )) 
            {
                object animationAction = default(object);
                global::haxe.lang.Function _hx_1 = ((global::haxe.lang.Function) (new global::haxe.lang.Closure(lastMovedUpPresenter.getStringMoveFinished(), global::haxe.lang.Runtime.toString("addOnce"), ((int) (99598402) ))) );
                animationAction = new global::haxe.lang.DynamicObject(new int[]{99598402}, new object[]{_hx_1}, new int[]{}, new double[]{});
                return new global::momo.ext.actions.WaitAction(animationAction);
            }
            
            // If nothing in the column moved, an empty action is returned so the sequence does not
            // stall.
            return new global::momo.ext.actions.EmptyAction();
        }

        public global::Evtero.MVC.Index startIndex;
        public global::heat.socialcenter.popup.gifts.presenters.GiftsListView _gthis;
    }


    /// <summary>
    /// Slide-left step: it starts the left move and the sound, then waits for this presenter's
    /// move-finished event before the sequence goes on.
    /// </summary>
    public class GiftsListView_mergeToLeft_399__Fun : global::haxe.lang.Function
    {
        public GiftsListView_mergeToLeft_399__Fun(global::heat.socialcenter.popup.gifts.presenters.GiftFriendPresenter giftPresetenr, global::heat.socialcenter.popup.gifts.presenters.GiftsListView _gthis) : base(0, 0)
        {
            this.giftPresetenr = giftPresetenr;
            this._gthis = _gthis;
        }


        public override object __hx_invoke0_o()
        {
            this.giftPresetenr.showMoveLeftState();
            this._gthis.socialSounds.playSndListAutoScroll();
            object animationAction = default(object);
            global::haxe.lang.Function _hx_1 = ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this.giftPresetenr.getStringMoveFinished(), global::haxe.lang.Runtime.toString("addOnce"), ((int) (99598402) ))) );
            animationAction = new global::haxe.lang.DynamicObject(new int[]{99598402}, new object[]{_hx_1}, new int[]{}, new double[]{});
            return new global::momo.ext.actions.WaitAction(animationAction);
        }

        public global::heat.socialcenter.popup.gifts.presenters.GiftFriendPresenter giftPresetenr;
        public global::heat.socialcenter.popup.gifts.presenters.GiftsListView _gthis;
    }


    /// <summary>
    /// Data refresh after a merge to the left. Both models are reported as changed, and
    /// movedLeftModel is passed as the item that now belongs in the left column.
    /// </summary>
    public class GiftsListView_mergeToLeft_407__Fun : global::haxe.lang.Function
    {
        public GiftsListView_mergeToLeft_407__Fun(global::lorvinor.models.social.gifts.FriendWithGiftModel removedModel, global::lorvinor.models.social.gifts.FriendWithGiftModel movedLeftModel, global::heat.socialcenter.popup.gifts.presenters.GiftsListView _gthis) : base(0, 0)
        {
            this.removedModel = removedModel;
            this.movedLeftModel = movedLeftModel;
            this._gthis = _gthis;
        }


        public override object __hx_invoke0_o()
        {
            _gthis.updateDataAfterGiftManipulation(new global::Array<object>(new object[]
            {
                this.removedModel,
                this.movedLeftModel
            }), this.movedLeftModel, default(global::lorvinor.models.social.gifts.FriendWithGiftModel));
            return default(object);
        }

        public global::lorvinor.models.social.gifts.FriendWithGiftModel removedModel;
        public global::lorvinor.models.social.gifts.FriendWithGiftModel movedLeftModel;
        public global::heat.socialcenter.popup.gifts.presenters.GiftsListView _gthis;
    }


    /// <summary>
    /// Data refresh when only a removal happened and nothing was shifted into the gap, so both
    /// shifted-item arguments are null.
    /// </summary>
    public class GiftsListView_mergeToLeft_411__Fun : global::haxe.lang.Function
    {
        public GiftsListView_mergeToLeft_411__Fun(global::lorvinor.models.social.gifts.FriendWithGiftModel removedModel, global::heat.socialcenter.popup.gifts.presenters.GiftsListView _gthis) : base(0, 0)
        {
            this.removedModel = removedModel;
            this._gthis = _gthis;
        }


        public override object __hx_invoke0_o()
        {
            _gthis.updateDataAfterGiftManipulation(new global::Array<object>(new object[]
            {
                this.removedModel
            }), default(global::lorvinor.models.social.gifts.FriendWithGiftModel), default(global::lorvinor.models.social.gifts.FriendWithGiftModel));
            return default(object);
        }

        public global::lorvinor.models.social.gifts.FriendWithGiftModel removedModel;
        public global::heat.socialcenter.popup.gifts.presenters.GiftsListView _gthis;
    }


    /// <summary>
    /// Slide-right step. It is the mirror of the left merge, and the refresh waits on this
    /// presenter's move-finished event.
    /// </summary>
    public class GiftsListView_mergeToRight_432__Fun : global::haxe.lang.Function
    {
        public GiftsListView_mergeToRight_432__Fun(global::heat.socialcenter.popup.gifts.presenters.GiftFriendPresenter movedRightPresetenr, global::heat.socialcenter.popup.gifts.presenters.GiftsListView _gthis) : base(0, 0)
        {
            this.movedRightPresetenr = movedRightPresetenr;
            this._gthis = _gthis;
        }


        public override object __hx_invoke0_o()
        {
            this.movedRightPresetenr.showMoveRightState();
            this._gthis.socialSounds.playSndListAutoScroll();
            object animationAction = default(object);
            global::haxe.lang.Function _hx_1 = ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this.movedRightPresetenr.getStringMoveFinished(), global::haxe.lang.Runtime.toString("addOnce"), ((int) (99598402) ))) );
            animationAction = new global::haxe.lang.DynamicObject(new int[]{99598402}, new object[]{_hx_1}, new int[]{}, new double[]{});
            return new global::momo.ext.actions.WaitAction(animationAction);
        }

        public global::heat.socialcenter.popup.gifts.presenters.GiftFriendPresenter movedRightPresetenr;
        public global::heat.socialcenter.popup.gifts.presenters.GiftsListView _gthis;
    }


    /// <summary>
    /// Move-up step used inside the right merge. It waits only on movedUpPresetenr.
    /// </summary>
    public class GiftsListView_mergeToRight_442__Fun : global::haxe.lang.Function
    {
        public GiftsListView_mergeToRight_442__Fun(global::heat.socialcenter.popup.gifts.presenters.GiftFriendPresenter movedUpPresetenr, global::heat.socialcenter.popup.gifts.presenters.GiftsListView _gthis) : base(0, 0)
        {
            this.movedUpPresetenr = movedUpPresetenr;
            this._gthis = _gthis;
        }


        public override object __hx_invoke0_o()
        {
            this.movedUpPresetenr.showMoveState();
            this._gthis.socialSounds.playSndListAutoScroll();
            object animationAction = default(object);
            global::haxe.lang.Function _hx_1 = ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this.movedUpPresetenr.getStringMoveFinished(), global::haxe.lang.Runtime.toString("addOnce"), ((int) (99598402) ))) );
            animationAction = new global::haxe.lang.DynamicObject(new int[]{99598402}, new object[]{_hx_1}, new int[]{}, new double[]{});
            return new global::momo.ext.actions.WaitAction(animationAction);
        }

        public global::heat.socialcenter.popup.gifts.presenters.GiftFriendPresenter movedUpPresetenr;
        public global::heat.socialcenter.popup.gifts.presenters.GiftsListView _gthis;
    }


    /// <summary>
    /// Data refresh after a merge to the right. movedRightModel is passed in the right-column slot,
    /// and the left slot is null.
    /// </summary>
    public class GiftsListView_mergeToRight_448__Fun : global::haxe.lang.Function
    {
        public GiftsListView_mergeToRight_448__Fun(global::lorvinor.models.social.gifts.FriendWithGiftModel removedModel, global::lorvinor.models.social.gifts.FriendWithGiftModel movedRightModel, global::heat.socialcenter.popup.gifts.presenters.GiftsListView _gthis) : base(0, 0)
        {
            this.removedModel = removedModel;
            this.movedRightModel = movedRightModel;
            this._gthis = _gthis;
        }


        public override object __hx_invoke0_o()
        {
            _gthis.updateDataAfterGiftManipulation(new global::Array<object>(new object[]
            {
                this.removedModel,
                this.movedRightModel
            }), default(global::lorvinor.models.social.gifts.FriendWithGiftModel), this.movedRightModel);
            return default(object);
        }

        public global::lorvinor.models.social.gifts.FriendWithGiftModel removedModel;
        public global::lorvinor.models.social.gifts.FriendWithGiftModel movedRightModel;
        public global::heat.socialcenter.popup.gifts.presenters.GiftsListView _gthis;
    }


    /// <summary>
    /// This has the same arguments as the other right-merge refresh and serves the second branch of
    /// that merge.
    /// </summary>
    public class GiftsListView_mergeToRight_452__Fun : global::haxe.lang.Function
    {
        public GiftsListView_mergeToRight_452__Fun(global::lorvinor.models.social.gifts.FriendWithGiftModel removedModel, global::lorvinor.models.social.gifts.FriendWithGiftModel movedRightModel, global::heat.socialcenter.popup.gifts.presenters.GiftsListView _gthis) : base(0, 0)
        {
            this.removedModel = removedModel;
            this.movedRightModel = movedRightModel;
            this._gthis = _gthis;
        }


        public override object __hx_invoke0_o()
        {
            _gthis.updateDataAfterGiftManipulation(new global::Array<object>(new object[]
            {
                this.removedModel,
                this.movedRightModel
            }), default(global::lorvinor.models.social.gifts.FriendWithGiftModel), this.movedRightModel);
            return default(object);
        }

        public global::lorvinor.models.social.gifts.FriendWithGiftModel removedModel;
        public global::lorvinor.models.social.gifts.FriendWithGiftModel movedRightModel;
        public global::heat.socialcenter.popup.gifts.presenters.GiftsListView _gthis;
    }


    /// <summary>
    /// Data refresh with a removal only. No neighbour changed column.
    /// </summary>
    public class GiftsListView_mergeToRight_458__Fun : global::haxe.lang.Function
    {
        public GiftsListView_mergeToRight_458__Fun(global::lorvinor.models.social.gifts.FriendWithGiftModel removedModel, global::heat.socialcenter.popup.gifts.presenters.GiftsListView _gthis) : base(0, 0)
        {
            this.removedModel = removedModel;
            this._gthis = _gthis;
        }


        public override object __hx_invoke0_o()
        {
            _gthis.updateDataAfterGiftManipulation(new global::Array<object>(new object[]
            {
                this.removedModel
            }), default(global::lorvinor.models.social.gifts.FriendWithGiftModel), default(global::lorvinor.models.social.gifts.FriendWithGiftModel));
            return default(object);
        }

        public global::lorvinor.models.social.gifts.FriendWithGiftModel removedModel;
        public global::heat.socialcenter.popup.gifts.presenters.GiftsListView _gthis;
    }


    /// <summary>
    /// Table model for the gifts list: system rewards fill the top rows, whole rows each, and
    /// friends' gifts follow in two columns. The left and right column lists are kept separately
    /// from _models for the move and merge steps.
    /// </summary>
    public class GiftsListModel : global::Evtero.MVC.AbstractTableModel
    {
        public GiftsListModel(global::Array<object> items, global::Array<object> bonuses)
        {
            this._models = items;
            this._bonuses = new global::Array<object>();
            if (( bonuses != default(global::Array<object>) )) 
            {
                object value = default(object);
                int _g = 0;
                int _g1 = bonuses.length;
                while (( _g < _g1 ))
                {
                    value = bonuses[_g];
                    ++ _g;
                    this._bonuses.push(((global::heat.bonus.serverintegration.data.BonusData) (value) ));
                    this._bonuses.push(global::heat.bonus.serverintegration.data.BonusData.EMPTY_BONUS);
                }
                
            }
            
            this._leftColumn = new global::Array<object>();
            this._rightColumn = new global::Array<object>();
            int _g2 = 0;
            int _g3 = this._models.length;
            while (( _g2 < _g3 ))
            {
                int i = _g2++;
                // EMPTY_MODEL entries go into neither column, but they still use up their index.
                // So the column always follows the position in _models: even positions go left and
                // odd ones go right, whether or not empty slots lie between them.
                if (( ( ((global::lorvinor.models.social.gifts.FriendWithGiftModel) (this._models[i]) ) != global::lorvinor.models.social.gifts.FriendWithGiftModel.EMPTY_MODEL ) )) 
                {
                    if (( ((double) (i) % 2 == 0 )) ) 
                    {
                        this._leftColumn.push(((global::lorvinor.models.social.gifts.FriendWithGiftModel) (this._models[i]) ));
                    }
                    else
                    {
                        this._rightColumn.push(((global::lorvinor.models.social.gifts.FriendWithGiftModel) (this._models[i]) ));
                    }
                    
                }
                
            }
            
        }


        public global::Array<object> _models;

        public global::Array<object> _bonuses;

        public global::Array<object> _leftColumn;

        public global::Array<object> _rightColumn;

        public override int RowsCount
        {
            get
            {
                return this._get_RowsCount();
            }
        }


        public override int ColumnsCount
        {
            get
            {
                return this._get_ColumnsCount();
            }
        }


        public override object Data(global::Evtero.MVC.Index index)
        {
            // Cells are numbered row by row across two columns. Reward cells come first and gift
            // cells are shifted down by their count. For example, with 2 bonuses (_bonuses length
            // 4), row 3 column 1 gives i = 7, which reads _models[3].
            int i = index.Row * 2 + index.Column;
            if (( this._bonuses.length > i )) 
            {
                return ((global::heat.bonus.serverintegration.data.BonusData) (this._bonuses[i]) );
            }
            
            // There is no bounds check here. A cell past the end of _models, such as the right
            // cell of the last row when the gift count is odd, relies on the table not asking for
            // it.
            return ((global::lorvinor.models.social.gifts.FriendWithGiftModel) (this._models[i - this._bonuses.length]) );
        }


        private int _get_RowsCount()
        {
            // The count is converted to double first so the division is not an integer division
            // before the ceiling. For example, 5 models give ceil(2.5) = 3 gift rows, plus one row
            // per system reward.
            return ( ((int) (global::System.Math.Ceiling(((double) (( ((double) (this._models.length) ) / 2 )) ))) ) + this.get_systemRewardsCount() );
        }


        private int _get_ColumnsCount()
        {
            return 2;
        }


        /// <summary>
        /// The cell type depends on the content, so a reward row and a gift row can use different
        /// item presenters.
        /// </summary>
        public override global::System.Type TypeRole(global::Evtero.MVC.Index index)
        {
            return global::momo.cs._CsType.CsType_Impl_.getType<object>(this.Data(index));
        }


        /// <summary>
        /// Both checks use indexOf, which matches the same instance. A model in neither list, such
        /// as EMPTY_MODEL or one already removed, gives NONE.
        /// </summary>
        public virtual global::heat.socialcenter.popup.gifts.models.SocialGiftsColumnType getColumnType(global::lorvinor.models.social.gifts.FriendWithGiftModel model)
        {
            if (( this._leftColumn.indexOf(model, default(global::haxe.lang.Null<int>)) != -1 )) 
            {
                return global::heat.socialcenter.popup.gifts.models.SocialGiftsColumnType.LEFT;
            }
            
            if (( this._rightColumn.indexOf(model, default(global::haxe.lang.Null<int>)) != -1 )) 
            {
                return global::heat.socialcenter.popup.gifts.models.SocialGiftsColumnType.RIGHT;
            }
            
            return global::heat.socialcenter.popup.gifts.models.SocialGiftsColumnType.NONE;
        }


        /// <summary>
        /// Reward rows fill both columns, so their count is added to either column's length. This
        /// makes the result a row count for that column, not a count of gifts. NONE or any other
        /// type throws.
        /// </summary>
        public virtual int getColumnLength(global::heat.socialcenter.popup.gifts.models.SocialGiftsColumnType column)
        {
            int _g = column.index;
            switch (_g)
            {
                case 0:
                {
                    return this._leftColumn.length + this.get_systemRewardsCount();
                }

                case 1:
                {
                    return this._rightColumn.length + this.get_systemRewardsCount();
                }

                default:
                {
                    throw global::haxe.lang.HaxeException.wrap(new global::momo.cs.errors.NotSupportedException(global::haxe.lang.Runtime.concat("Not allowed column type ", global::Std.@string(column))));
                }

            }
            
        }


        /// <summary>
        /// Returns null when the column has no gifts. Reward rows are never returned here. NONE
        /// throws.
        /// </summary>
        public virtual global::lorvinor.models.social.gifts.FriendWithGiftModel getLastElement(global::heat.socialcenter.popup.gifts.models.SocialGiftsColumnType column)
        {
            int _g = column.index;
            switch (_g)
            {
                case 0:
                {
                    if (( this._leftColumn.length > 0 )) 
                    {
                        return ((global::lorvinor.models.social.gifts.FriendWithGiftModel) (this._leftColumn[this._leftColumn.length - 1]) );
                    }
                    
                    return default(global::lorvinor.models.social.gifts.FriendWithGiftModel);
                }

                case 1:
                {
                    if (( this._rightColumn.length > 0 )) 
                    {
                        return ((global::lorvinor.models.social.gifts.FriendWithGiftModel) (this._rightColumn[this._rightColumn.length - 1]) );
                    }
                    
                    return default(global::lorvinor.models.social.gifts.FriendWithGiftModel);
                }

                default:
                {
                    throw global::haxe.lang.HaxeException.wrap(new global::momo.cs.errors.NotSupportedException(global::haxe.lang.Runtime.concat("Not allowed column type ", global::Std.@string(column))));
                }

            }
            
        }


        /// <summary>
        /// The list is returned as a copy, so callers that change it do not change the model's own
        /// column.
        /// </summary>
        public virtual global::Array<object> getLeftColumnItems()
        {
            return this._leftColumn.copy();
        }


        public virtual global::Array<object> getRightColumnItems()
        {
            return this._rightColumn.copy();
        }


        /// <summary>
        /// Each model is removed once, and only its first occurrence. The left column is checked
        /// first. Models found in neither column are skipped without error. _models itself is not
        /// changed, so Data and RowsCount still reflect the original list.
        /// </summary>
        public virtual void removeItems(global::Array<object> models)
        {
            int _g = 0;
            int _g1 = models.length;
            while (( _g < _g1 ))
            {
                global::lorvinor.models.social.gifts.FriendWithGiftModel model = ((global::lorvinor.models.social.gifts.FriendWithGiftModel) (models[_g]) );
                ++ _g;
                if (( this._leftColumn.indexOf(model, default(global::haxe.lang.Null<int>)) != -1 )) 
                {
                    this._leftColumn.splice(this._leftColumn.indexOf(model, default(global::haxe.lang.Null<int>)), 1);
                }
                else
                {
                    if (( this._rightColumn.indexOf(model, default(global::haxe.lang.Null<int>)) != -1 )) 
                    {
                        this._rightColumn.splice(this._rightColumn.indexOf(model, default(global::haxe.lang.Null<int>)), 1);
                    }
                    
                }
                
            }
            
        }


        /// <summary>
        /// A null model is ignored, so callers can pass an empty slot directly. A non-null model
        /// with NONE or any other type throws. The model is appended at the end of the column.
        /// </summary>
        public virtual void addItemToColumn(global::heat.socialcenter.popup.gifts.models.SocialGiftsColumnType column, global::lorvinor.models.social.gifts.FriendWithGiftModel model)
        {
            if (( model != default(global::lorvinor.models.social.gifts.FriendWithGiftModel) )) 
            {
                int _g = column.index;
                switch (_g)
                {
                    case 0:
                    {
                        this._leftColumn.push(model);
                        break;
                    }

                    case 1:
                    {
                        this._rightColumn.push(model);
                        break;
                    }

                    default:
                    {
                        throw global::haxe.lang.HaxeException.wrap(new global::momo.cs.errors.NotSupportedException(global::haxe.lang.Runtime.concat("Not allowed column type ", global::Std.@string(column))));
                    }

                }
                
            }
            
        }


        /// <summary>
        /// This is exact because the constructor always adds bonuses in pairs, a bonus followed by
        /// EMPTY_BONUS.
        /// </summary>
        public virtual int get_systemRewardsCount()
        {
            return ( this._bonuses.length / 2 );
        }

    }
}
