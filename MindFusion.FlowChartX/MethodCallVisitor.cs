/*
 * Wraps a VisitOperation delegate as a visitor that calls it on each chart object passed to
 * accept.
 */
namespace MindFusion.FlowChartX
{
	#region MethodCallVisitor

	public class MethodCallVisitor : CollectionVisitor
	{
		private VisitOperation operation;

		public MethodCallVisitor(VisitOperation opr)
		{
			this.operation = opr;
		}

		internal override void accept(ChartObject obj)
		{
			// With a null delegate, every visit does nothing.
			if (operation != null)
			{
				operation(obj);
			}
		}
    }

	#endregion
}
