using Microsoft.TeamFoundation.Client;

namespace CodePlex.Vertigo.TeamFoundation
{
    public class TFSContext
    {
        private static TeamFoundationServer _tfs;
        private static ICredentialsProvider _creds;
        private static string _tfsServerName;

        public static ICredentialsProvider Creds
        {
            get { return _creds; }
            set { _creds = value; }
        }
        
        public static TeamFoundationServer TFSServer
        {
            get { return _tfs; }
        }
        
        public static string TFSServerName
        {
            get
            {
                // Reads the live server's name, not the stored field, and throws if no server has
                // been set yet.
                return _tfs.Name;
            }
        }
        
        private TFSContext()
        {
        }

        public static TeamFoundationServer SetTFSServer(string serverName)
        {
            // Each call creates and authenticates a new connection. It replaces the stored one only
            // once it has authenticated, so a failed call keeps the previous server.
            TeamFoundationServer tfs = new TeamFoundationServer(serverName, _creds);
            tfs.Authenticate();
            _tfs = tfs;
            _tfsServerName = serverName;
            return _tfs;
        }

        public static TeamFoundationServer SetTFSServer(TeamFoundationServer server)
        {
            // The server passed in replaces the stored one.
            _tfs = server;
            _tfsServerName = server.Name;
            return _tfs;
        }

    }
}
