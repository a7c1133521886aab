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
            // Only the first call creates and authenticates a connection; later calls keep it and
            // just overwrite the recorded name, so the name can differ from the live server.
            if (_tfs == null)
            {
                _tfs = new TeamFoundationServer(serverName, _creds);
                _tfs.Authenticate();
            }
            _tfsServerName = serverName;
            return _tfs;
        }

        public static TeamFoundationServer SetTFSServer(TeamFoundationServer server)
        {
            // A server passed in after one is already set is ignored; the returned object is
            // always the first one stored.
            if (_tfs == null)
            {
                _tfs = server;
            }
            _tfsServerName = server.Name;
            return _tfs;
        }

    }
}
