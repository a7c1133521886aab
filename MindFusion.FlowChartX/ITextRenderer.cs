using System.Drawing;
using System.Windows.Forms;

namespace MindFusion.FlowChartX
{
	// Common interface for the text renderers
	interface ITextRenderer
	{
		/// <summary>
		/// Returns the size the text would take, without drawing it.
		/// </summary>
		SizeF MeasureText(string text);

		/// <summary>
		/// Draws the text within the given rectangle.
		/// </summary>
		void Render(string text, RectangleF rc);
	}
}
