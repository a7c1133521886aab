// Stand-in for the Team Foundation Server picker dialog: lists the server files' names.
namespace Microsoft.TeamFoundation.Proxy
{
    using System.IO;
    using System.Windows.Forms;
    using Microsoft.TeamFoundation.Client;

    public enum DomainProjectPickerMode
    {
        None,
    }

    public class DomainProjectPicker : Form
    {
        private Label lblServers;
        private ListBox lstServers;
        private Button btnOK;
        private Button btnCancel;

        public DomainProjectPicker(DomainProjectPickerMode mode)
        {
            InitializeComponent();
            foreach (string file in Directory.GetFiles(ServerFile.Folder, "*.xml"))
            {
                lstServers.Items.Add(Path.GetFileNameWithoutExtension(file));
            }
            if (lstServers.Items.Count > 0)
            {
                lstServers.SelectedIndex = 0;
            }
        }

        public TeamFoundationServer SelectedServer
        {
            get { return lstServers.SelectedItem == null ? null : new TeamFoundationServer((string)lstServers.SelectedItem, null); }
        }

        private void InitializeComponent()
        {
            this.lblServers = new System.Windows.Forms.Label();
            this.lstServers = new System.Windows.Forms.ListBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblServers
            // 
            this.lblServers.AutoSize = true;
            this.lblServers.Location = new System.Drawing.Point(12, 9);
            this.lblServers.Name = "lblServers";
            this.lblServers.Text = "Team Foundation Server:";
            // 
            // lstServers
            // 
            this.lstServers.Location = new System.Drawing.Point(12, 28);
            this.lstServers.Name = "lstServers";
            this.lstServers.Size = new System.Drawing.Size(268, 121);
            this.lstServers.TabIndex = 0;
            // 
            // btnOK
            // 
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Location = new System.Drawing.Point(124, 160);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 1;
            this.btnOK.Text = "OK";
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(205, 160);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "Cancel";
            // 
            // DomainProjectPicker
            // 
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(292, 195);
            this.Controls.Add(this.lblServers);
            this.Controls.Add(this.lstServers);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DomainProjectPicker";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Connect to Team Foundation Server";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
