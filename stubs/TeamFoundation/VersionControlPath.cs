// Stand-in for the Team Foundation Server's server path helpers.
namespace Microsoft.TeamFoundation.VersionControl.Common
{
    public static class VersionControlPath
    {
        /// <summary>
        /// The folder of a server path: "$/Proj/Src/A.cs" gives "$/Proj/Src", "$/A.cs" gives "$/".
        /// </summary>
        public static string GetFolderName(string serverItem)
        {
            int slash = serverItem.TrimEnd('/').LastIndexOf('/');
            return slash <= 1 ? "$/" : serverItem.Substring(0, slash);
        }
    }
}
