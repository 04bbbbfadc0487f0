using EDExpedition.Modules;
using System.Windows.Forms;

namespace EDExpedition.Forms
{
    /// <summary>
    /// A top-most copy of the sampling tool; Module_Exobiology fills it while it is open.
    /// </summary>
    public partial class FormOverlaySamplingTool : Form
    {
        public FormOverlaySamplingTool()
        {
            InitializeComponent();
        }

        private void FormOverlaySamplingTool_FormClosed(object sender, FormClosedEventArgs e)
        {
            StaticData.FormOverlaySamplingTool = null;
        }
    }
}
