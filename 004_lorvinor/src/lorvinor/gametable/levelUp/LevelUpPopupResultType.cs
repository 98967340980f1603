/*
 * Defines a two-case enum type with CLOSED at index 0 and TABLE_SELECTED at index 1; each tag's
 * text is looked up by index.
 */
namespace lorvinor.gametable.levelUp
{
public class LevelUpPopupResultType : global::haxe.lang.Enum {
        
        public LevelUpPopupResultType(int index) : base(index) {
        }
        
        
        public override string getTag() {
            // Any index of 2 or more throws IndexOutOfRangeException here.
            return global::lorvinor.gametable.levelUp.LevelUpPopupResultType.__hx_constructs[this.index];
        }
        
        
        /// <summary>
        /// The order of these names must match the indices given to the instances below, because
        /// getTag looks names up by position.
        /// </summary>
        public static readonly string[] __hx_constructs = new string[]{"CLOSED", "TABLE_SELECTED"};
        
        public static readonly global::lorvinor.gametable.levelUp.LevelUpPopupResultType CLOSED = new global::lorvinor.gametable.levelUp.LevelUpPopupResultType(0);
        
        public static readonly global::lorvinor.gametable.levelUp.LevelUpPopupResultType TABLE_SELECTED = new global::lorvinor.gametable.levelUp.LevelUpPopupResultType(1);
        
    }
}
