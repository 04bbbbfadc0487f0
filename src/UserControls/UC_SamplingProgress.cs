using System.Windows.Forms;

namespace EDExpedition.UserControls
{
    /// <summary>
    /// Shows how many of the three samples of a species are taken.
    /// </summary>
    public class UC_SamplingProgress : UserControl
    {
        private readonly ProgressBar pgbSamples = new ProgressBar
        {
            Dock = DockStyle.Fill,
            Maximum = 3,
            Style = ProgressBarStyle.Blocks
        };

        public UC_SamplingProgress()
        {
            Controls.Add(pgbSamples);
        }

        public void UpdateProgress(int pStage)
        {
            pgbSamples.Value = System.Math.Min(pStage, pgbSamples.Maximum);
        }
    }
}
