/*
 * Declares the handler signature, a sender plus plain EventArgs, for selection-moved
 * notifications.
 */
using System;

namespace MindFusion.FlowChartX
{
    public delegate void SelectionMoved(object sender, EventArgs e);
}
