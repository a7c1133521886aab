/*
 * Defines three table link style values, numbered 0 through 2.
 */
namespace MindFusion.FlowChartX
{
	public enum ETableLinkStyle
	{
		tlsTable = 0,
		tlsRows = 1,
		tlsBoth = 2
	}
}
