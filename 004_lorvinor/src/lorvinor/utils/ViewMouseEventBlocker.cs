/*
 * Toggles mouse-event blocking on a container node by adding or removing one BlockMouseEventFilter
 * in the node's EventFilters. The constructor creates the filter once, and block and unblock reuse
 * it. _isBlocked makes both calls idempotent, so the filter is never added twice or removed when
 * absent. The remaining overrides expose the fields and both methods to the runtime's dynamic
 * lookup.
 */
using Evtero.Events.Filters;
using Evtero.Scene.V3;
using momo.system;
using haxe.lang;
namespace lorvinor.utils{
	public class ViewMouseEventBlocker : haxe.lang.HxObject
	{
		/// <summary>
		/// Leaves _view and _eventFilter null, so block needs them set first, for example through
		/// __hx_setField.
		/// </summary>
		public    ViewMouseEventBlocker(haxe.lang.EmptyObject empty)
		{
		}
		
		public    ViewMouseEventBlocker(Evtero.Scene.V3.ContainerNode view)
		{
			lorvinor.utils.ViewMouseEventBlocker.__hx_ctor_pf_utils_ViewMouseEventBlocker(this, view);
		}
		
		public static    void __hx_ctor_pf_utils_ViewMouseEventBlocker(lorvinor.utils.ViewMouseEventBlocker __hx_this, Evtero.Scene.V3.ContainerNode view)
		{
			__hx_this._isBlocked = false;
			__hx_this._eventFilter = new momo.system.BlockMouseEventFilter();
			__hx_this._view = view;
		}
		
		
		public virtual   void block(){
			if (this._isBlocked) {
				return;
			}
			
			// The flag is set only after Add returns, so an Add that throws leaves the blocker
			// marked unblocked.
			this._view.EventFilters.Add(((Evtero.Events.Filters.AbstractEventFilter) (this._eventFilter) ));
			this._isBlocked = true;
		}
		
		
		public virtual   void unblock(){
			if (!this._isBlocked) {
				return;
			}
			
			// The same instance that Add received is passed to Remove.
			this._view.EventFilters.Remove(((Evtero.Events.Filters.AbstractEventFilter) (this._eventFilter) ));
			this._isBlocked = false;
		}
		
		/// <summary>
		/// Created once per blocker. Replacing it through __hx_setField while blocked makes unblock
		/// remove a different object from the one that was added.
		/// </summary>
		public momo.system.BlockMouseEventFilter _eventFilter;
		
		public Evtero.Scene.V3.ContainerNode _view;
		
		public bool _isBlocked;
		
		/// <summary>
		/// Writes are keyed by field-name hash; _isBlocked goes through Runtime.toBool.
		/// </summary>
		public override   object __hx_setField(string field, int hash, object value, bool handleProperties){
			switch (hash) {
				case 614429667:
				{
					this._isBlocked = haxe.lang.Runtime.toBool(value);
					return value;
				}
				
				
				case 23088708:
				{
					this._view = ((Evtero.Scene.V3.ContainerNode) (value) );
					return value;
				}
				
				
				case 1049368947:
				{
					this._eventFilter = ((momo.system.BlockMouseEventFilter) (value) );
					return value;
				}
				
				
				default:
				{
					return base.__hx_setField(field, hash, value, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Method names return new closures bound to this instance; field names return current
		/// values.
		/// </summary>
		public override   object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties){
			switch (hash) {
				case 831351892:
				{
					return ((haxe.lang.Function)(new haxe.lang.Closure(this, "unblock", 831351892)));
				}
				
				
				case 888960333:
				{
					return ((haxe.lang.Function)(new haxe.lang.Closure(this, "block", 888960333)));
				}
				
				
				case 614429667:
				{
					return ((bool) (this._isBlocked) );
				}
				
				
				case 23088708:
				{
					return ((Evtero.Scene.V3.ContainerNode) (this._view) );
				}
				
				
				case 1049368947:
				{
					return ((momo.system.BlockMouseEventFilter) (this._eventFilter) );
				}
				
				
				default:
				{
					return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Both methods take no arguments and return null to the dynamic caller.
		/// </summary>
		public override   object __hx_invokeField(string field, int hash, Array dynargs){
			switch (hash) {
				case 831351892:
				{
					this.unblock();
					break;
				}
				
				
				case 888960333:
				{
					this.block();
					break;
				}
				
				
				default:
				{
					return base.__hx_invokeField(field, hash, dynargs);
				}
				
			}
			
			return default;
		}
		
		
		/// <summary>
		/// Appends this class's three field names, then lets the base class add its own.
		/// </summary>
		public override   void __hx_getFields(Array<object> baseArr){
			baseArr.push("_isBlocked");
			baseArr.push("_view");
			baseArr.push("_eventFilter");
			{
				base.__hx_getFields(baseArr);
			}
			
		}
		
		
	}
}
