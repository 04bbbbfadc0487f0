/*
 * Shared helpers and a test for the exobiology sampling-tool panel. Scan builds an organic-scan
 * event from a plain species name. SamplingToolShown reads the panel's species, stage and progress
 * as one "species|stage|value" string, from the main form or from an overlay. The test calls
 * UpdateSamplingTool directly.
 */
using EDExpedition.DataStructures.Events;
using EDExpedition.Modules;
using System;
using System.Windows.Forms;
using Xunit;
using static EDExpedition.Tests.MainWindowFixture;

namespace EDExpedition.Tests
{
    [Collection("MainWindow")]
    public class SamplingToolTests
    {
        /// <summary>
        /// Every event gets the same fixed timestamp, so only the scan type and species vary.
        /// </summary>
        public static DS_Events_ScanOrganic Scan(string pScanType, string pSpecies)
        {
            return new DS_Events_ScanOrganic
            {
                timestamp = new DateTime(2026, 11, 2, 18, 20, 40),
                ScanType = pScanType,
                Genus = "$Codex_Ent_Genus_" + pSpecies + ";",
                Species = "$Codex_Ent_" + pSpecies + ";",
                Species_Localised = pSpecies
            };
        }

        public static string SamplingToolShown(Control pRoot)
        {
            // Find searches nested controls; the progress value comes from the first child control
            // of SamplingProgressExobiology.
            return OnUi(() => pRoot.Controls.Find("tbExobiology_SamplingTool_CurrentSpecies", true)[0].Text
                + "|" + pRoot.Controls.Find("lblExobiology_SamplingTool_ScanStage", true)[0].Text
                + "|" + ((ProgressBar)pRoot.Controls.Find("SamplingProgressExobiology", true)[0].Controls[0]).Value);
        }

        [Fact]
        public void SamplingToolAdvancesOnOneSpeciesAndStartsOverOnAnother()
        {
            Module_Exobiology.UpdateSamplingTool(Scan("Log", "Bacterium Informem"));
            Module_Exobiology.UpdateSamplingTool(Scan("Sample", "Bacterium Informem"));
            // Log then Sample of one species reaches stage 2.
            Assert.Equal("Bacterium Informem|Sample|2", SamplingToolShown(StaticData.FormMain));

            Module_Exobiology.UpdateSamplingTool(Scan("Log", "Stratum Tectonicas"));
            // A different species starts over at Log with progress 1.
            Assert.Equal("Stratum Tectonicas|Log|1", SamplingToolShown(StaticData.FormMain));

            Module_Exobiology.UpdateSamplingTool(Scan("Analyse", "Stratum Tectonicas"));
            // An Analyse scan leaves the panel with empty species and stage text and progress 0.
            Assert.Equal("||0", SamplingToolShown(StaticData.FormMain));
        }
    }
}
