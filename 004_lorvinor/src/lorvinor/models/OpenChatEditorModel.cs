/*
 * A chat line placeholder carrying id -1 and an empty message.
 */
namespace lorvinor.models {
	public unsafe class OpenChatEditorModel : global::lorvinor.models.ChatLineModel {
		
		public OpenChatEditorModel() : base(-1, "") {
		}
		
		
	}
}
