/*
 * Scene node base that draws its own list of symbol models. Update stores the frame time after the
 * base update. Draw uses that stored time to call drawSymbols, which hands each model in list
 * order to drawSymbol, an empty hook that subclasses override. The remaining members implement the
 * runtime's dynamic field interface: reads and writes go through reflection, and unknown fields
 * either throw or give empty values.
 */
namespace lorvinor.gametable.slotMachine.slotGame.reels.render
{
	/// <summary>
	/// A scene node that draws a list of symbols itself, each through drawSymbol, when the scene
	/// is drawn; the time is the one of the frame's last update.
	/// </summary>
	public class SymbolRenderNode<T> : global::Evtero.Scene.V3.AbstractNode, global::haxe.lang.IHxObject
	{
		/// <summary>
		/// The empty-object constructor leaves the list, image models and offset unset.
		/// </summary>
		public SymbolRenderNode(global::haxe.lang.EmptyObject empty) : base(null)
		{
		}
		
		
		public SymbolRenderNode(global::Evtero.Game game, global::Evtero.Vector2D symbolOffset) : base(game)
		{
			// Starts empty; SlotGameReelsEngine fills it on its first update.
			this.drawableSymbols = new global::Array<T>(new T[]{});
			// This empty array is what subclasses pass as custom models when they update a symbol
			// node.
			this._imageModels = new global::Evtero.Models.AbstractModel[]{};
			this._symbolOffset = symbolOffset;
		}
		
		
		/// <summary>
		/// The models drawn, in order; the list object can be shared with another node, as the
		/// reels engine does.
		/// </summary>
		public global::Array<T> drawableSymbols;
		
		/// <summary>
		/// The area the symbols are drawn in.
		/// </summary>
		public new global::Evtero.Rectangle BoundingRect;
		
		public global::Evtero.Models.AbstractModel[] _imageModels;
		
		public global::Evtero.Vector2D _symbolOffset;
		
		/// <summary>
		/// Null until the first Update, which keeps Draw from running before any frame time exists.
		/// </summary>
		public global::Evtero.GameTime _time;
		
		public override void Update(global::Evtero.GameTime time, global::Evtero.Models.TransformModel transformModel, params global::Evtero.Models.AbstractModel[] customModels)
		{
			base.Update(time, transformModel, customModels);
			this._time = time;
		}
		
		
		public override void Draw(global::Evtero.Graphics.RenderContext renderContext)
		{
			// A Draw that comes before any Update draws nothing.
			if (( this._time != null ))
			{
				this.drawSymbols(this._time, renderContext);
			}
			
		}
		
		
		public virtual void drawSymbols(global::Evtero.GameTime time, global::Evtero.Graphics.RenderContext renderContext)
		{
			int _g = 0;
			while (( _g < this.drawableSymbols.length ))
			{
				T model = this.drawableSymbols[_g];
				++_g;
				// The animated argument is always passed as null from here.
				this.drawSymbol(model, time, renderContext, default(global::haxe.lang.Null<bool>));
			}
			
		}
		
		
		public virtual void drawSymbol(T symbolModel, global::Evtero.GameTime time, global::Evtero.Graphics.RenderContext renderContext, global::haxe.lang.Null<bool> animated)
		{
		}
		
		
		public virtual bool __hx_deleteField(string field, int hash)
		{
			return false;
		}
		
		
		public virtual object __hx_lookupField(string field, int hash, bool throwErrors, bool isCheck)
		{
			// isCheck asks only whether the field exists; the answer for a missing field is
			// undefined rather than an error.
			if (isCheck)
			{
				return global::haxe.lang.Runtime.undefined;
			}
			
			if (throwErrors)
			{
				throw global::haxe.lang.HaxeException.wrap(( "Field not found: " + field ));
			}
			
			return null;
		}
		
		
		public virtual double __hx_lookupField_f(string field, int hash, bool throwErrors)
		{
			if (throwErrors)
			{
				throw global::haxe.lang.HaxeException.wrap(( "Field not found or incompatible field: " + field ));
			}
			
			// With throwErrors off, a missing numeric field reads as 0.0.
			return 0.0;
		}
		
		
		public virtual object __hx_lookupSetField(string field, int hash, object @value)
		{
			// Every write that reaches this point fails, because the node has no extra dynamic
			// fields.
			throw global::haxe.lang.HaxeException.wrap(( "Cannot access field for writing: " + field ));
		}
		
		
		public virtual double __hx_lookupSetField_f(string field, int hash, double @value)
		{
			throw global::haxe.lang.HaxeException.wrap(( "Cannot access field for writing or incompatible type: " + field ));
		}
		
		
		public virtual double __hx_setField_f(string field, int hash, double @value, bool handleProperties)
		{
			this.__hx_setField(field, hash, @value, handleProperties);
			// Returns the double it was given, not whatever was stored.
			return @value;
		}
		
		
		public virtual object __hx_setField(string field, int hash, object @value, bool handleProperties)
		{
			// Reflection sets a real field or property first; only when that fails does the call
			// fall through to __hx_lookupSetField, which throws.
			if (global::haxe.lang.Runtime.reflectSet(this, field, @value, handleProperties))
			{
				return @value;
			}
			
			return this.__hx_lookupSetField(field, hash, @value);
		}
		
		
		public virtual object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
		{
			object @value = null;
			// Reflection reads a real field or property first; otherwise __hx_lookupField decides
			// between undefined, an error and null.
			if (global::haxe.lang.Runtime.reflectGet(this, field, handleProperties, out @value))
			{
				return @value;
			}
			
			return this.__hx_lookupField(field, hash, throwErrors, isCheck);
		}
		
		
		public virtual double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties)
		{
			return global::haxe.lang.Runtime.toDouble(this.__hx_getField(field, hash, throwErrors, false, handleProperties));
		}
		
		
		public virtual object __hx_invokeField(string field, int hash, global::Array dynargs)
		{
			// Calls by method name go through the runtime's slow reflective path.
			return global::haxe.lang.Runtime.slowCallField(this, field, dynargs);
		}
		
		
		public virtual void __hx_getFields(global::Array<object> baseArr)
		{
		}
	}
}
