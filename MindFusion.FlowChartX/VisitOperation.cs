namespace MindFusion.FlowChartX
{
	/// <summary>
	/// Represents a method used for iterating the objects contained in a FlowChart object.
	/// </summary>
	public delegate void VisitOperation(ChartObject obj);
}
