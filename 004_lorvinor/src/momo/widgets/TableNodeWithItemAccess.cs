/*
 * Adds lookup of a scroll item by index to a hovered table node by scanning only the currently
 * visible item contexts and returning the first match's item, or null.
 */
using Evtero;
using Evtero.MVC;
using System.Linq;
using wrappers;

namespace momo.widgets
{
    public class TableNodeWithItemAccess : HoveredTableNode
    {
      public TableNodeWithItemAccess(Game game, IDataViewBinding binding) : base(game, binding)      
      {
      }

      public virtual IScrollItem getItemAtIndex(Index index)
      {
        IScrollItem item = null;
        var contextWithIndex = new ScrollItemContext();
        var visibleItems = this.CurrentVisibleItems;
        var iterator = new CsListIterator<ScrollItemContext>(visibleItems, visibleItems.Count);
        while(iterator.hasNext())
        {
          var context = iterator.next();
          // Contexts equal to a new ScrollItemContext count as empty and are skipped.
          if (context.Equals(new ScrollItemContext()))
          {
            continue;
          }
          var equalCondition = context.Index;
          if (equalCondition.Equals(index))
          {
            contextWithIndex = context;
            break;
          }
        }
        // With no match, contextWithIndex still equals the empty context, so null is returned.
        if (!contextWithIndex.Equals(new ScrollItemContext()))
        {
          item = contextWithIndex.ScrollItem;
        }
        return item;
      }
    }
}
