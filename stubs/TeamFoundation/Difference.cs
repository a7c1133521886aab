// Stand-in for the Team Foundation Server's diff client: a diff item is the item's text at a
// version, and the visual diff (Visual Studio's diff window) is a plain window with both texts.
namespace Microsoft.TeamFoundation.VersionControl.Client
{
    using Stubs;

    public enum DiffOutputType
    {
        VisualStudio,
    }

    public class DiffOptions
    {
        public bool UseThirdPartyTool { get; set; }
        public DiffOutputType OutputType { get; set; }
    }

    public interface IDiffItem
    {
        string Label { get; }
        string Text { get; }
    }

    public static class Difference
    {
        public static IDiffItem CreateTargetDiffItem(VersionControlServer server, string path, VersionSpec version, int deletionId, VersionSpec displayVersion)
        {
            string serverItem = server.ServerItemOf(path);
            return new DiffItem(serverItem + ";" + displayVersion.DisplayString, server.TextAt(serverItem, version) ?? string.Empty);
        }

        public static void VisualDiffItems(VersionControlServer server, IDiffItem source, IDiffItem target)
        {
            TextWindow.Open("Compare", source.Label, source.Text, target.Label, target.Text);
        }

        private sealed class DiffItem : IDiffItem
        {
            internal DiffItem(string label, string text)
            {
                Label = label;
                Text = text;
            }

            public string Label { get; private set; }
            public string Text { get; private set; }
        }
    }
}
