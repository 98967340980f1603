/*
 * Lets a symbol placement system be set through a setter.
 */
namespace reelsengine.systems
{
    public interface ISymbolPlacementSystemAware : haxe.lang.IHxObject
    {
        SymbolPlacementSystem set_symbolPlacementSystem(SymbolPlacementSystem value);
    }
}
