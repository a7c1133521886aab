using System.Windows.Forms;

namespace CodePlex.Vertigo.UI.Controls.Windows.Forms
{
    /// <summary>
    /// The base of the program's windows.
    /// </summary>
    public class BaseForm : Form
    {
    }
}
