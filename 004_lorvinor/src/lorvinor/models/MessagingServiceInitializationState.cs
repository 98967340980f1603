namespace lorvinor.models {
	/// <summary>
	/// Whether the messaging service has been initialized in this session; the root controller
	/// marks it once messaging is up.
	/// </summary>
	public class MessagingServiceInitializationState : global::haxe.lang.HxObject, global::hxautofac.IInjectable {
		
		public MessagingServiceInitializationState(global::haxe.lang.EmptyObject empty) {
		}
		
		public MessagingServiceInitializationState() {
		}
		
		
		public bool isInitialized;
		
		public virtual void notifyInitialized() {
			this.isInitialized = true;
		}
		
		
	}
}
