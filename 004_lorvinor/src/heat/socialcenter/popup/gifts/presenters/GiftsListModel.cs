/*
 * Feeds the gifts tab's two-column table. System bonuses fill the top rows, one bonus per row, and
 * the friends' gift models fill the rows after them, two to a row. Besides the table data, it
 * keeps a left and a right list of the friends, split by their position in the items array.
 * Callers query, read, trim and extend these lists as friends are collected or moved, and the
 * lists change apart from the items array, which the table reads. Column lengths also count the
 * bonus rows, since every bonus row spans both columns.
 */
namespace heat.socialcenter.popup.gifts.presenters
{
    public class GiftsListModel : global::Evtero.MVC.AbstractTableModel
    {
        public GiftsListModel(global::Array<object> items, global::Array<object> bonuses)
        {
            this._models = items;
            // Each bonus is followed by EMPTY_BONUS so that it takes both cells of its row. Two
            // bonuses give [b0, EMPTY, b1, EMPTY]: four cells, two rows.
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
            
            // Even positions of items go to the left column and odd positions to the right.
            // EMPTY_MODEL entries are skipped but still take up their position, so items [a,
            // EMPTY, c, d] give a left column [a, c] and a right column [d].
            this._leftColumn = new global::Array<object>();
            this._rightColumn = new global::Array<object>();
            int _g2 = 0;
            int _g3 = this._models.length;
            while (( _g2 < _g3 ))
            {
                int i = _g2++;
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


        /// <summary>
        /// The array as given by the caller, read by Data and RowsCount; removeItems and
        /// addItemToColumn do not touch it.
        /// </summary>
        public global::Array<object> _models;

        /// <summary>
        /// The bonuses with their padding entries, so its length is always even.
        /// </summary>
        public global::Array<object> _bonuses;

        /// <summary>
        /// Friends in column order; indexOf lookups on this list and the right one compare models
        /// by reference.
        /// </summary>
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
            // Cells are numbered row by row, two per row, with the bonus cells first and then the
            // items array from its start. With 2 bonuses (4 cells), row 2 column 1 gives i = 5,
            // which is items[1].
            int i = index.Row * 2 + index.Column;
            if (( this._bonuses.length > i )) 
            {
                return ((global::heat.bonus.serverintegration.data.BonusData) (this._bonuses[i]) );
            }
            
            return ((global::lorvinor.models.social.gifts.FriendWithGiftModel) (this._models[i - this._bonuses.length]) );
        }


        private int _get_RowsCount()
        {
            // Half the items, rounded up, plus one row per bonus: 5 items and 2 bonuses give 3 + 2
            // = 5 rows.
            return ( ((int) (global::System.Math.Ceiling(((double) (( ((double) (this._models.length) ) / 2 )) ))) ) + this.get_systemRewardsCount() );
        }


        private int _get_ColumnsCount()
        {
            return 2;
        }


        public override global::System.Type TypeRole(global::Evtero.MVC.Index index)
        {
            // The role is the runtime type of the cell's value, so bonus cells and friend cells
            // can be told apart.
            return global::momo.cs._CsType.CsType_Impl_.getType<object>(this.Data(index));
        }


        /// <summary>
        /// Membership is tested by reference, left list first. A friend in neither list, such as
        /// one taken out by removeItems, gives NONE.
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
        /// Counts the column's friends plus the bonus rows above them. NONE has no column and
        /// throws NotSupportedException.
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
        /// Returns null when the column holds no friend; NONE throws, as in getColumnLength.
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
        /// Returns a copy, so callers can iterate or change the result without altering the column.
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
        /// Each model is removed once, from the first column it is found in, with the left column
        /// checked before the right. Models in neither column are passed over.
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
        /// A null model is ignored without checking the column; otherwise the model goes to the end
        /// of the chosen column, and NONE throws.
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


        public virtual int get_systemRewardsCount()
        {
            // Integer division. Since bonuses are pushed in pairs, this is the number of bonuses:
            // 4 entries give 2.
            return ( this._bonuses.length / 2 );
        }

    }
}
