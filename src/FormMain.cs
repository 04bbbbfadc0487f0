using EDExpedition.Database.EF;
using EDExpedition.DataStructures;
using EDExpedition.Forms;
using EDExpedition.Handlers;
using EDExpedition.Modules;
using System;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace EDExpedition
{
    public partial class FormMain : Form
    {
        public FormMain()
        {
            InitializeComponent();
        }

        private async void FormMain_Load(object sender, EventArgs e)
        {
            using (DatabaseContext db = new DatabaseContext())
            {
                db.Database.EnsureCreated();
            }

            // The price list: one species a line, its localised name and its payout, tab-separated.
            StaticData.Values_Organic = File.ReadAllLines(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "organic-values.tsv"))
                .Select(line => line.Split('\t'))
                .Select(fields => new DS_Values_Organic() { Spezies = fields[0], PreisFuerScan = long.Parse(fields[1]) })
                .ToList();

            JournalHandler.Init();
            await EliteApiHandler.Init();
        }

        private async void btnExobiology_Import_Click(object sender, EventArgs e)
        {
            StaticData.SelectedCommander = tbExobiology_Commander.Text;
            DateTime startDate = dtpExobiology_StartDate.Value.Date;
            // Parse marshals every control change with Invoke, so it runs off the UI thread.
            await Task.Run(() => new JournalHandler(this).Parse(startDate));
        }

        private void cbExobiology_OverlayNotification_CheckedChanged(object sender, EventArgs e)
        {
            StaticData.OverlayNotificationEnabled = cbExobiology_OverlayNotification.Checked;
        }

        private void btnExobiology_OverlaySamplingTool_Click(object sender, EventArgs e)
        {
            // One overlay at a time; closing it sets StaticData.FormOverlaySamplingTool back to null.
            if (StaticData.FormOverlaySamplingTool == null)
                StaticData.FormOverlaySamplingTool = new FormOverlaySamplingTool();
            StaticData.FormOverlaySamplingTool.Show();
        }
    }
}
