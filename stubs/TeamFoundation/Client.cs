// Stand-in for the Team Foundation Server client connection. Sign-in is not rebuilt: a server
// whose file exists (see ServerFile) authenticates as the current OS user.
namespace Microsoft.TeamFoundation.Client
{
    using System;
    using System.IO;
    using Microsoft.TeamFoundation.VersionControl.Client;
    using Microsoft.TeamFoundation.WorkItemTracking.Client;

    public interface ICredentialsProvider
    {
    }

    /// <summary>
    /// Never prompts, since no sign-in takes place.
    /// </summary>
    public class UICredentialsProvider : ICredentialsProvider
    {
    }

    public class TeamFoundationServer
    {
        private readonly string name;
        private ServerFile file;

        /// <summary>
        /// This stub ignores the credentials argument, while the library's class uses the provider
        /// when sign-in needs credentials.
        /// </summary>
        public TeamFoundationServer(string name, ICredentialsProvider credentials)
        {
            this.name = name;
        }

        public string Name
        {
            get { return name; }
        }

        public bool HasAuthenticated
        {
            get { return file != null; }
        }

        public string AuthenticatedUserName
        {
            get { return HasAuthenticated ? Environment.UserName : null; }
        }

        public void Authenticate()
        {
            if (!File.Exists(ServerFile.PathOf(name)))
            {
                throw new TeamFoundationInvalidServerNameException("There is no Team Foundation Server named " + name + ".");
            }
            file = ServerFile.Load(name);
        }

        public void EnsureAuthenticated()
        {
            if (!HasAuthenticated)
            {
                Authenticate();
            }
        }

        public object GetService(Type serviceType)
        {
            EnsureAuthenticated();
            if (serviceType == typeof(VersionControlServer))
            {
                return new VersionControlServer(file);
            }
            if (serviceType == typeof(WorkItemStore))
            {
                return new WorkItemStore(file);
            }
            if (serviceType == typeof(ILinking))
            {
                return new Linking(file);
            }
            return null;
        }
    }
}
