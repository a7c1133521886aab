/*
 * Defines two arrow text style values, atsCenter (0) and atsRotate (1).
 */
namespace MindFusion.FlowChartX
{
	public enum EArrowTextStyle
	{
		atsCenter = 0,
		atsRotate = 1
	}
}
