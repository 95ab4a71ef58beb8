/*
 * Shows an about dialog whose version label comes from the application's product version.
 */
using System.Windows.Forms;

namespace LanreTra
{
    public partial class AboutForm : Form
    {
        public AboutForm()
        {
            InitializeComponent();
            labelVersion.Text = "Version " + Application.ProductVersion;
        }
    }
}
