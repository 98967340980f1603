namespace lorvinor.models {
	/// <summary>
	/// Whether the messaging service has been initialized in this session; the root controller
	/// marks it once messaging is up.
	/// </summary>
	public class MessagingServiceInitializationState : global::haxe.lang.HxObject, global::hxautofac.IInjectable {
		
		public MessagingServiceInitializationState(global::haxe.lang.EmptyObject empty) {
		}
		
		public MessagingServiceInitializationState() {
			global::lorvinor.models.MessagingServiceInitializationState.__hx_ctor_lorvinor_models_MessagingServiceInitializationState(this);
		}
		
		
		public static void __hx_ctor_lorvinor_models_MessagingServiceInitializationState(global::lorvinor.models.MessagingServiceInitializationState __hx_this) {
		}
		
		
		public bool isInitialized;
		
		public virtual void notifyInitialized() {
			this.isInitialized = true;
		}
		
		
	}
}
