// A plain window of captioned, read-only texts side by side, which the stand-ins for Visual
// Studio's windows (changeset details, diff) open.
namespace Stubs
{
    using System.Windows.Forms;

    internal sealed class TextWindow : Form
    {
        private TableLayoutPanel tblPanes;

        private TextWindow(string title, string[] captionsAndTexts)
        {
            InitializeComponent();
            this.Text = title;
            tblPanes.ColumnCount = captionsAndTexts.Length / 2;
            for (int i = 0; i < captionsAndTexts.Length; i += 2)
            {
                TextBox text = new TextBox();
                text.Dock = DockStyle.Fill;
                text.Multiline = true;
                text.ReadOnly = true;
                text.ScrollBars = ScrollBars.Both;
                text.WordWrap = false;
                text.Text = captionsAndTexts[i + 1].Replace("\r\n", "\n").Replace("\n", "\r\n");
                GroupBox pane = new GroupBox();
                pane.Dock = DockStyle.Fill;
                pane.Text = captionsAndTexts[i];
                pane.Controls.Add(text);
                tblPanes.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100));
                tblPanes.Controls.Add(pane, i / 2, 0);
            }
        }

        /// <summary>
        /// Opens the window, not modal; takes a caption and a text for each pane.
        /// </summary>
        internal static void Open(string title, params string[] captionsAndTexts)
        {
            new TextWindow(title, captionsAndTexts).Show();
        }

        private void InitializeComponent()
        {
            this.tblPanes = new System.Windows.Forms.TableLayoutPanel();
            this.SuspendLayout();
            // 
            // tblPanes
            // 
            this.tblPanes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tblPanes.Name = "tblPanes";
            this.tblPanes.RowCount = 1;
            this.tblPanes.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            // 
            // TextWindow
            // 
            this.ClientSize = new System.Drawing.Size(760, 480);
            this.Controls.Add(this.tblPanes);
            this.Name = "TextWindow";
            this.Text = "TextWindow";
            this.ResumeLayout(false);
        }
    }
}
