/*
 * Grows a starting rectangle by union with the bounding rectangle of each visited box or table,
 * skipping other object types; Bounds returns the accumulated result.
 */
using System.Drawing;

namespace MindFusion.FlowChartX
{
	internal class GroupBoundsVisitor : CollectionVisitor
	{
		private RectangleF _bounds;

		internal GroupBoundsVisitor(RectangleF rc)
		{
			_bounds = rc;
		}

		internal override void accept(ChartObject obj)
		{
			if (obj.getType() == EObjectType.otBox ||
				obj.getType() == EObjectType.otTable)
			{
				_bounds = Utilities.unionRects(_bounds, obj.getBoundingRect());
			}
		}

		internal RectangleF Bounds
		{
			get { return _bounds; }
		}
	}
}
