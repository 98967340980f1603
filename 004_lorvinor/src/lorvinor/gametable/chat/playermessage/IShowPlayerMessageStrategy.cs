/*
 * Message display strategy: initialize takes a root ControlNode and setMessage takes the text.
 */
using global::haxe.lang;
namespace lorvinor.gametable.chat.playermessage{
	using ControlNode = global::Evtero.Scene.V3.ControlNode;
	public interface IShowPlayerMessageStrategy : global::haxe.lang.IHxObject
	{
		    void initialize(global::Evtero.Scene.V3.ControlNode rootNode);
		
		    void setMessage(string message);
	}
}
