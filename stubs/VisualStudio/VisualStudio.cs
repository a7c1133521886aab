// Stand-in for Visual Studio, the add-in's host: a DTE2 that gives the Team Foundation version
// control extension, whose changeset details window is a plain window.
namespace Microsoft.VisualStudio.TeamFoundation.VersionControl
{
    using System;
    using System.Text;
    using Microsoft.TeamFoundation.Client;
    using Microsoft.TeamFoundation.VersionControl.Client;
    using Stubs;

    public class VersionControlExt
    {
        private readonly Func<TeamFoundationServer> server;

        internal VersionControlExt(Func<TeamFoundationServer> server)
        {
            this.server = server;
        }

        /// <summary>
        /// Opens a window with the changeset's number, owner, date, comment and changed items.
        /// </summary>
        public void ViewChangesetDetails(int changesetId)
        {
            VersionControlServer versionControl = (VersionControlServer)server().GetService(typeof(VersionControlServer));
            Changeset changeset = versionControl.GetChangeset(changesetId, true, false);
            StringBuilder details = new StringBuilder();
            details.AppendLine("Changeset: " + changeset.ChangesetId);
            details.AppendLine("Owner: " + changeset.Owner);
            details.AppendLine("Date: " + changeset.CreationDate);
            details.AppendLine("Comment: " + changeset.Comment);
            details.AppendLine();
            foreach (Change change in changeset.Changes)
            {
                details.AppendLine(change.ChangeType + "\t" + change.Item.ServerItem);
            }
            TextWindow.Open("Changeset " + changesetId, "Details", details.ToString());
        }
    }
}

namespace Stubs
{
    using System;
    using System.Runtime.Remoting.Messaging;
    using System.Runtime.Remoting.Proxies;
    using Microsoft.TeamFoundation.Client;
    using Microsoft.VisualStudio.TeamFoundation.VersionControl;

    /// <summary>
    /// The host's DTE2: GetObject gives the version control extension, and every other call is
    /// refused.
    /// </summary>
    public sealed class VisualStudioStandIn : RealProxy
    {
        private const string VersionControlExtName = "Microsoft.VisualStudio.TeamFoundation.VersionControl.VersionControlExt";
        private readonly VersionControlExt versionControlExt;

        private VisualStudioStandIn(Func<TeamFoundationServer> server)
            : base(typeof(EnvDTE80.DTE2))
        {
            versionControlExt = new VersionControlExt(server);
        }

        /// <summary>
        /// A DTE2 whose version control extension reads from the server that the host is
        /// connected to at the time of the call.
        /// </summary>
        public static EnvDTE80.DTE2 Create(Func<TeamFoundationServer> server)
        {
            return (EnvDTE80.DTE2)new VisualStudioStandIn(server).GetTransparentProxy();
        }

        public override IMessage Invoke(IMessage msg)
        {
            IMethodCallMessage call = (IMethodCallMessage)msg;
            if (call.MethodName == "GetObject" && VersionControlExtName.Equals(call.InArgs[0]))
            {
                return new ReturnMessage(versionControlExt, null, 0, call.LogicalCallContext, call);
            }
            return new ReturnMessage(new NotSupportedException("The Visual Studio stand-in does not offer " + call.MethodName + "."), call);
        }
    }
}
