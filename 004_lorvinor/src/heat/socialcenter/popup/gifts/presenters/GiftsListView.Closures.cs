/*
 * Holds the callbacks that GiftsListView builds for its animation sequences. Each class is a
 * zero-argument haxe.lang.Function (base(0, 0)) whose constructor stores captured values in public
 * fields, and whose __hx_invoke0_o body runs when the owning sequence calls it. The callbacks do
 * one of four things: switch a presenter into a visual state, attach
 * GiftsListView.onScrollFinished to _scrollBehaviour.ScrollFinished, push changed models back into
 * GiftsListView, or start a move animation and return a WaitAction tied to the mover's
 * move-finished signal. Each invocation repeats its side effect, so how many times a callback
 * runs, and in what order, is set by the code that invokes it.
 */
namespace heat.socialcenter.popup.gifts.presenters
{
    /// <summary>
    /// Captures one tab item presenter and switches it into its show state when invoked. It returns
    /// null because only the side effect matters.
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


    /// <summary>
    /// Switches the same kind of captured presenter into its static state. It is paired with the
    /// show-state callback above, so one presenter can be given both steps of an appear sequence as
    /// separate callbacks.
    /// </summary>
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


    /// <summary>
    /// Does the same as the show-state callback above, but for a second captured presenter stored
    /// in itemPresenter1.
    /// </summary>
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


    /// <summary>
    /// Switches the presenter held in itemPresenter1 into its static state, the counterpart of the
    /// callback above.
    /// </summary>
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
    /// Plays the collect state on one friend presenter with the amount captured at construction.
    /// collectedAmount is a double held in a field, so later changes to the caller's variable do
    /// not reach this callback.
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
    /// Attaches the list's onScrollFinished handler to the scroll behaviour's ScrollFinished event
    /// when invoked.
    /// </summary>
    public class GiftsListView_showCollectAnimation_162__Fun : global::haxe.lang.Function
    {
        public GiftsListView_showCollectAnimation_162__Fun(global::heat.socialcenter.popup.gifts.presenters.GiftsListView _gthis) : base(0, 0)
        {
            this._gthis = _gthis;
        }


        public override object __hx_invoke0_o()
        {
            // The delegate is built from _gthis at call time. Because += adds a new subscription
            // on each call, invoking this callback twice makes onScrollFinished run twice for each
            // finished scroll.
            this._gthis._scrollBehaviour.ScrollFinished += new System.Action(_gthis.onScrollFinished);
            return default(object);
        }

        public global::heat.socialcenter.popup.gifts.presenters.GiftsListView _gthis;
    }


    /// <summary>
    /// Plays the collect state on a bonus item presenter and passes it the captured BonusData
    /// model.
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
    /// Hands the captured BonusData model back to the list through
    /// updateDataAfterSystemRewardManipulation. This lets the list refresh its data as a step in
    /// the bonus collect sequence.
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


    /// <summary>
    /// Attaches onScrollFinished to ScrollFinished, in the same way as the callback in the collect
    /// sequence. Every call adds one more subscription.
    /// </summary>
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
    /// Switches the captured friend presenter into its collect-all state when invoked.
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


    /// <summary>
    /// Subscribes onScrollFinished to ScrollFinished for the send sequence. As with the other
    /// subscribing callbacks, each call adds a handler.
    /// </summary>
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
    /// Wraps another zero-argument Function. Invoking this wrapper calls animationFinishedCallback
    /// with no arguments, drops whatever it returns, and returns null, so the wrapped callback must
    /// not be null when the wrapper runs.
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
    /// Starts the move animation for every tab item below startIndex, across all columns. It
    /// returns an action that waits for the last of them to finish. For example, with
    /// startIndex.Row = 2, RowsCount = 5 and ColumnsCount = 3, it visits rows 3 and 4 and columns 0
    /// to 2, which is up to six cells, in row-major order. If any presenter moved, the list sound
    /// plays once and a WaitAction is returned. Otherwise an EmptyAction is returned.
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
            // Stays null until a matching presenter is found. It ends up holding the last
            // presenter visited in row-major order, which is the one waited on.
            global::heat.socialcenter.popup.gifts.presenters.ISocialGiftTabItemPresenter lastMovedUpPresenter = default(global::heat.socialcenter.popup.gifts.presenters.ISocialGiftTabItemPresenter);
            // Scanning starts one row below the start index. When startIndex.Row + 1 is already at
            // or beyond RowsCount, for example when the start is the last row, the loop body never
            // runs.
            int _g = this.startIndex.Row + 1;
            int _g1 = _g;
            // The table is cast to AbstractScrollItemNode to reach its DataModel. The row count is
            // read once, so rows added or removed during the loop do not change the bound.
            int _g2 = ((global::Evtero.Scene.V3.Widgets.AbstractScrollItemNode) (this._gthis._table) ).DataModel.RowsCount;
            while (( _g1 < _g2 ))
            {
                int row = _g1++;
                int _g3 = 0;
                // The column count is read again for each row from the same DataModel.
                int _g4 = ((global::Evtero.Scene.V3.Widgets.AbstractScrollItemNode) (this._gthis._table) ).DataModel.ColumnsCount;
                while (( _g3 < _g4 ))
                {
                    int column = _g3++;
                    // A new Index is built for each cell. getItemAtIndex may return null for cells
                    // that have no item, and the next check covers that case.
                    global::Evtero.MVC.IScrollItem item = this._gthis._table.getItemAtIndex(new global::Evtero.MVC.Index(row, column));
                    // Empty cells and items that are not ISocialGiftTabItemPresenter are skipped.
                    // They neither animate nor change which presenter is waited on.
                    if (( ( item != default(global::Evtero.MVC.IScrollItem) ) && global::haxe.lang.Runtime.@is(item, ((global::System.Type) (typeof(global::heat.socialcenter.popup.gifts.presenters.ISocialGiftTabItemPresenter) )) )) )
                    {
                        lastMovedUpPresenter = ((global::heat.socialcenter.popup.gifts.presenters.ISocialGiftTabItemPresenter) (item) );
                        lastMovedUpPresenter.showMoveState();
                    }
                    
                }
                
            }
            
            // Only the final moved presenter is tracked. The earlier presenters were started
            // above, but their move-finished signals are not awaited here.
            if (( lastMovedUpPresenter != default(global::heat.socialcenter.popup.gifts.presenters.ISocialGiftTabItemPresenter) )) 
            {
                // The sound plays here once for the whole batch, however many presenters moved.
                this._gthis.socialSounds.playSndListAutoScroll();
                object animationAction = default(object);
                // Binds the "addOnce" member of the presenter's move-finished object into a
                // Closure. It then stores that closure in a DynamicObject under the same numeric
                // field id, so WaitAction can register its completion through it.
                global::haxe.lang.Function _hx_1 = ((global::haxe.lang.Function) (new global::haxe.lang.Closure(lastMovedUpPresenter.getStringMoveFinished(), global::haxe.lang.Runtime.toString("addOnce"), ((int) (99598402) ))) );
                animationAction = new global::haxe.lang.DynamicObject(new int[]{99598402}, new object[]{_hx_1}, new int[]{}, new double[]{});
                return new global::momo.ext.actions.WaitAction(animationAction);
            }
            
            // Returns an EmptyAction when nothing moved, so the caller still receives an action to
            // run and no null check is needed.
            return new global::momo.ext.actions.EmptyAction();
        }

        public global::Evtero.MVC.Index startIndex;
        public global::heat.socialcenter.popup.gifts.presenters.GiftsListView _gthis;
    }


    /// <summary>
    /// Same as the all-columns move-up callback, but only scans startIndex.Column in the rows below
    /// startIndex. For example, with startIndex = (1, 2) and RowsCount = 4, it checks cells (2, 2)
    /// and (3, 2).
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
                // The column stays fixed at the start column, so only one cell per row is visited.
                global::Evtero.MVC.IScrollItem item = this._gthis._table.getItemAtIndex(new global::Evtero.MVC.Index(row, this.startIndex.Column));
                if (( ( item != default(global::Evtero.MVC.IScrollItem) ) && global::haxe.lang.Runtime.@is(item, ((global::System.Type) (typeof(global::heat.socialcenter.popup.gifts.presenters.ISocialGiftTabItemPresenter) )) )) )
                {
                    lastMovedUpPresenter = ((global::heat.socialcenter.popup.gifts.presenters.ISocialGiftTabItemPresenter) (item) );
                    // Unlike the all-columns variant, the list sound plays once for each presenter
                    // that moves, right before that presenter's move state starts.
                    this._gthis.socialSounds.playSndListAutoScroll();
                    lastMovedUpPresenter.showMoveState();
                }
                
            }
            
            // Waits only on the last presenter found in the column, or returns an EmptyAction if
            // none was found.
            if (( lastMovedUpPresenter != default(global::heat.socialcenter.popup.gifts.presenters.ISocialGiftTabItemPresenter) )) 
            {
                object animationAction = default(object);
                global::haxe.lang.Function _hx_1 = ((global::haxe.lang.Function) (new global::haxe.lang.Closure(lastMovedUpPresenter.getStringMoveFinished(), global::haxe.lang.Runtime.toString("addOnce"), ((int) (99598402) ))) );
                animationAction = new global::haxe.lang.DynamicObject(new int[]{99598402}, new object[]{_hx_1}, new int[]{}, new double[]{});
                return new global::momo.ext.actions.WaitAction(animationAction);
            }
            
            return new global::momo.ext.actions.EmptyAction();
        }

        public global::Evtero.MVC.Index startIndex;
        public global::heat.socialcenter.popup.gifts.presenters.GiftsListView _gthis;
    }


    /// <summary>
    /// Moves one friend presenter to the left, plays the list sound, and returns a WaitAction that
    /// completes on that presenter's move-finished signal. The presenter is used without a null
    /// check, so it must be set before the callback runs.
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
            // Uses the same Closure and DynamicObject wiring as the move-up callbacks, with the
            // captured presenter as the source of the move-finished signal.
            global::haxe.lang.Function _hx_1 = ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this.giftPresetenr.getStringMoveFinished(), global::haxe.lang.Runtime.toString("addOnce"), ((int) (99598402) ))) );
            animationAction = new global::haxe.lang.DynamicObject(new int[]{99598402}, new object[]{_hx_1}, new int[]{}, new double[]{});
            return new global::momo.ext.actions.WaitAction(animationAction);
        }

        public global::heat.socialcenter.popup.gifts.presenters.GiftFriendPresenter giftPresetenr;
        public global::heat.socialcenter.popup.gifts.presenters.GiftsListView _gthis;
    }


    /// <summary>
    /// Reports a left merge to the list. Both the removed and the moved model go in the
    /// changed-models array, movedLeftModel is passed as the second argument, and the third
    /// argument is null.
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
    /// Reports a removal with no accompanying move. Only removedModel is in the changed-models
    /// array, and both trailing model arguments are null.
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
    /// Moves one friend presenter to the right, plays the list sound, and returns a WaitAction on
    /// its move-finished signal.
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
    /// Moves one friend presenter up with showMoveState, plays the list sound, and waits on its
    /// move-finished signal. This is the single-presenter form of the move-up callbacks.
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
    /// Reports a right merge. Both models go in the array, the second argument is null, and
    /// movedRightModel is passed as the third argument, which mirrors the left-merge callback.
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
    /// Makes the same updateDataAfterGiftManipulation call as the callback above, with the same
    /// arguments, for another step of the right merge.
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
    /// Reports only the removal of removedModel, with both trailing model arguments null, the same
    /// as the removal-only callback of the left merge.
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
}
