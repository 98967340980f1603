/*
 * Enum of the rings popup states: UNKNOWN with no data, and DISPLAY_RING and OPENING_RING, each
 * carrying a ring index in params[0]. Each factory call builds a new instance, while UNKNOWN is
 * one shared instance.
 */
using haxe.lang;
namespace heat.rings.popup{
		public class RingsPopupState : global::haxe.lang.ParamEnum{
				public RingsPopupState( int index, object[] @params ) : base(index, @params){
				}
				public static global::heat.rings.popup.RingsPopupState DISPLAY_RING( int ringIndex ){
					return new global::heat.rings.popup.RingsPopupState(1, new object[]{ringIndex});
				}
				public static global::heat.rings.popup.RingsPopupState OPENING_RING( int ringIndex ){
					return new global::heat.rings.popup.RingsPopupState(2, new object[]{ringIndex});
				}
				/// <summary>
				/// The tag is the name at this index in __hx_constructs; for example index 2 gives
				/// "OPENING_RING", so the array order must match the factories' indices.
				/// </summary>
				public override string getTag(){
					return global::heat.rings.popup.RingsPopupState.__hx_constructs[this.index];
				}
				public static readonly global::heat.rings.popup.RingsPopupState UNKNOWN = new global::heat.rings.popup.RingsPopupState(0, null);
				public readonly static string[] __hx_constructs = new string[]{"UNKNOWN", "DISPLAY_RING", "OPENING_RING"};
		}
}
