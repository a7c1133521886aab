using System;
using System.Windows.Forms;
using CodePlex.Vertigo.TeamFoundation;
using CodePlex.Vertigo.UI.SourceControlGraph;
using Stubs;

namespace GraphViewHost
{
    /// <summary>
    /// Hosts the graph view as the Visual Studio add-in does. With no arguments the view stands
    /// alone; with a server name and an item path it is in add-in mode and builds the graph on load.
    /// </summary>
    internal static class Program
    {
        [STAThread]
        private static void Main(string[] args)
        {
            SourceControlGraphView view = new SourceControlGraphView();
            view.Dock = DockStyle.Fill;
            view.ApplicationObject = VisualStudioStandIn.Create(delegate { return TFSContext.TFSServer; });
            if (args.Length == 2)
            {
                TFSContext.SetTFSServer(args[0]);
                view.IsVS2005AddIn = true;
                view.SetItemPath(args[1]);
            }

            Form form = new Form();
            form.Text = "Source Control Graph";
            form.ClientSize = view.Size;
            form.Controls.Add(view);
            Application.Run(form);
        }
    }
}
