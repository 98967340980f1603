/*
 * Holds one chat line as a mutable pair: an integer id and its message text, both set by the
 * constructor.
 */
namespace lorvinor.models {
	public unsafe class ChatLineModel {
		
		public ChatLineModel(int id, string message) {
			unchecked {
				#line 6 "lorvinor/models/ChatLineModel.hx"
				this.message = message;
				#line 7 "lorvinor/models/ChatLineModel.hx"
				this.id = id;
			}
		}
		
		
		public string message;
		
		public int id;
		
	}
}
