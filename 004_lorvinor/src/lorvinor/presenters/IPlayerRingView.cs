/*
 * Builds a control node, then shows a ring by id or hides it.
 */
using Evtero.Scene.V3;

namespace lorvinor.presenters {

	public interface IPlayerRingView : haxe.lang.IHxObject {

		ControlNode initView();
		
		void showRing(int ringId);

		void hideRing();

	}
}
