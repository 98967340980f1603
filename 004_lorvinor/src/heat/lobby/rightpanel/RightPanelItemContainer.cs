/*
 * Sizes a container node from its children: after each base update, if any child passes the
 * visibility check, its bounds become zero-width at the origin with the first child's height,
 * otherwise an empty rectangle.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Evtero.Scene.V3;
using Evtero;
using Evtero.Models;

namespace heat.lobby.rightpanel
{
    public class RightPanelItemContainer : ContainerNode
    {
        public RightPanelItemContainer(Game game) : base(game, 0)
        {
        }

        public RightPanelItemContainer(Game game, int capacity) : base(game, capacity)
        {
        }

        public virtual bool isAnyChildVisible() {
            // One predicate instance is kept in a static field, created on the first call and
            // reused by every later call.
            RightPanelItemContainer_isAnyChildVisible_21__Fun isVisibleCheck = RightPanelItemContainer_isAnyChildVisible_21__Fun.__hx_current;
            if (isVisibleCheck == null) {
                isVisibleCheck = new RightPanelItemContainer_isAnyChildVisible_21__Fun();
                RightPanelItemContainer_isAnyChildVisible_21__Fun.__hx_current = isVisibleCheck;
            }
            return Lambda.exists<object>((new Array<object>(Children.Cast<object>().ToArray())), isVisibleCheck);
        }
		public override void Update (GameTime time, TransformModel transformModel, params AbstractModel[] customModels)
        {
            base.Update(time, transformModel, customModels);
			if ( (isAnyChildVisible()) )             {
                IReadOnlyList<AbstractNode> _g = Children;

                // A true visibility check means at least one child exists, so index 0 is valid;
                // its height is used even when another child matched.
                Rectangle _g1 = (_g[ (0) ]).BoundingRect;
                BoundingRect = new Rectangle(0, 0, 0, _g1.Height);
            }
			 else             {
                BoundingRect = new Rectangle(0, 0, 0, 0);
            }
        }
    }
}
