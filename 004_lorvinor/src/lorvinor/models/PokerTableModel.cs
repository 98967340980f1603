/*
 * Holds the shared table state: the pot amount and the int codes of the table's cards. The
 * parameterless constructor runs the empty constructor and then the initializer, which sets
 * potAmount to 0 and cards to null. potAmount can be read and written through both the unboxed and
 * the boxed dynamic paths, while cards uses only the boxed ones. Any other hash goes to the
 * HxObject base.
 */
using System;

namespace lorvinor.models
{
    using momo.cs;
    
    
    public class PokerTableModel : global::haxe.lang.HxObject
    {
        public PokerTableModel(global::haxe.lang.EmptyObject empty)
        {
        }
        
        
        public PokerTableModel() : this(global::haxe.lang.EmptyObject.EMPTY)
        {
            global::lorvinor.models.PokerTableModel.__hx_ctor_pf_models_PokerTableModel(this);
        }
        
        
        /// <summary>
        /// cards starts as null rather than an empty array, so readers must check for null before
        /// iterating.
        /// </summary>
        public static void __hx_ctor_pf_models_PokerTableModel(global::lorvinor.models.PokerTableModel __hx_this)
        {
            __hx_this.cards = default(global::Array<int>);
            __hx_this.potAmount = 0.0;
        }
        
        
        public double potAmount;
        
        /// <summary>
        /// There is no reset method here, so clearing the cards between hands is left to callers.
        /// </summary>
        public global::Array<int> cards;
        
        /// <summary>
        /// Only potAmount is handled. Any other hash, including that of cards, goes to the base.
        /// </summary>
        public override double __hx_setField_f(string field, int hash, double value, bool handleProperties)
        {
            switch (hash)
            {
                case 2010038605:
                {
                    this.potAmount = ((double) (value) );
                    return value;
                }
                
                
                default:
                {
                    return base.__hx_setField_f(field, hash, value, handleProperties);
                }
                
            }
            
        }
        
        
        public override object __hx_setField(string field, int hash, object value, bool handleProperties)
        {
            switch (hash)
            {
                case 1092614307:
                {
                    // Uses the same two-step cast as the player model, so a value that is not an
                    // Array throws InvalidCastException.
                    this.cards = ((global::Array<int>) (global::Array<object>.__hx_cast<int>(((global::Array) (value) ))) );
                    return value;
                }
                
                
                case 2010038605:
                {
                    this.potAmount = ((double) (global::haxe.lang.Runtime.toDouble(value)) );
                    return value;
                }
                
                
                default:
                {
                    return base.__hx_setField(field, hash, value, handleProperties);
                }
                
            }
            
        }
        
        
        public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
        {
            switch (hash)
            {
                case 1092614307:
                {
                    return this.cards;
                }
                
                
                case 2010038605:
                {
                    return this.potAmount;
                }
                
                
                default:
                {
                    return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
                }
                
            }
            
        }
        
        
        public override double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties)
        {
            switch (hash)
            {
                case 2010038605:
                {
                    return this.potAmount;
                }
                
                
                default:
                {
                    return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
                }
                
            }
            
        }
        
        
        /// <summary>
        /// Lists the two declared fields ahead of the base class's fields.
        /// </summary>
        public override void __hx_getFields(global::Array<object> baseArr)
        {
            baseArr.push("cards");
            baseArr.push("potAmount");
            {
                base.__hx_getFields(baseArr);
            }
            
        }
        
        
    }
}
