/*
 * Lets the user choose a Team Foundation Server and authenticate to it, storing the credentials
 * provider and the server in the shared TFSContext. The picker supplies the server name. A retry
 * loop then calls SetTFSServer and EnsureAuthenticated until they succeed or the user cancels.
 * Afterwards TFSContext is checked, and the user is told if no authenticated connection resulted.
 */
using System.Windows.Forms;
using Microsoft.TeamFoundation.Client;
using Microsoft.TeamFoundation.Proxy;
using Microsoft.TeamFoundation;

namespace CodePlex.Vertigo.TeamFoundation.Client
{
    public class ServerManager
    {
        public static void ConnectToServer()
        {
            // Lets the user pick a server, then connects to it using interactive credentials.
            DomainProjectPicker dpp = new DomainProjectPicker(DomainProjectPickerMode.None);
            // If the picker is dismissed without OK, TFSContext is left untouched.
            if (dpp.ShowDialog() == DialogResult.OK)
            {
                string serverName = dpp.SelectedServer.Name;
                UICredentialsProvider cp = new UICredentialsProvider();
                // Creds is replaced before any attempt and stays replaced even if the connection
                // is later cancelled.
                TFSContext.Creds = cp;

                bool ExitLoop = false;
                // Keeps retrying authentication until it succeeds or the user presses Cancel on an
                // error prompt.
                while (ExitLoop == false)
                {
                    try
                    {
                        // Each retry repeats both calls with the same server name and provider.
                        // Only the two exception types below are caught; any other exception
                        // leaves the loop and the method.
                        TFSContext.SetTFSServer(serverName);
                        TFSContext.TFSServer.EnsureAuthenticated();
                        ExitLoop = true;
                    }
                    catch (TeamFoundationServerUnauthorizedException)
                    {
                        // Retry is the default button and repeats the attempt; only Cancel ends
                        // the loop.
                        if (DialogResult.Cancel == MessageBox.Show("Invalid Authentication Credentials", "Invalid Credentials", MessageBoxButtons.RetryCancel, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1))
                        {
                            ExitLoop = true;
                        }
                    }
                    catch (TeamFoundationInvalidServerNameException)
                    {
                        if (DialogResult.Cancel == MessageBox.Show("Invalid Server Name", "Invalid Server Name", MessageBoxButtons.RetryCancel, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1))
                        {
                            ExitLoop = true;
                        }
                    }

                }
                // Reports a cancelled or failed connection without throwing, so callers must check
                // TFSContext themselves.
                if (TFSContext.TFSServer == null || !TFSContext.TFSServer.HasAuthenticated)
                {
                    MessageBox.Show("The connection to the new Team Foundation Server has been cancelled or could not be completed. The previously connected server has been restored. If you weren't connected previously than the application is still disconnected.", "Connection to TFS Cancelled", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
        }
    }
}
