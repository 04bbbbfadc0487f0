/*
 * Drives the main window's controls through a full journal import and checks totals, grids and the
 * database file. Totals are compared against values read beforehand, since StaticData keeps them
 * across tests, and the MainWindow collection stops these tests running in parallel over the
 * shared window, state and database.
 */
using EDExpedition.Database.EF;
using EDExpedition.Modules;
using System;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;
using static EDExpedition.Tests.MainWindowFixture;

namespace EDExpedition.Tests
{
    [Collection("MainWindow")]
    public class JournalImportTests
    {
        /// <summary>
        /// One Commander event line; the trailing newline lets lines be concatenated into one file.
        /// </summary>
        private static string Commander(string pName)
        {
            return "{ \"timestamp\":\"2026-11-02T18:04:11Z\", \"event\":\"Commander\", \"FID\":\"F1\", \"Name\":\"" + pName + "\" }\n";
        }

        /// <summary>
        /// Spaces in the species become underscores in Species, so "Bacterium Informem" gives
        /// "$Codex_Ent_Bacterium_Informem;" while Species_Localised keeps the spaces.
        /// </summary>
        private static string Analyse(string pGenus, string pSpecies)
        {
            return "{ \"timestamp\":\"2026-11-02T18:20:40Z\", \"event\":\"ScanOrganic\", \"ScanType\":\"Analyse\", \"Genus\":\"$Codex_Ent_"
                + pGenus + ";\", \"Species\":\"$Codex_Ent_" + pSpecies.Replace(' ', '_') + ";\", \"Species_Localised\":\"" + pSpecies + "\" }\n";
        }

        /// <summary>
        /// Writes each text as a journal file in a new folder, and imports that folder from the window
        /// as commander Jameson, waiting until the progress label reaches "m/m".
        /// </summary>
        private static void Import(params string[] pJournals)
        {
            // A new GUID-named folder each call, so no earlier test's files are in it.
            StaticData.JournalPathMain = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString())).FullName;
            for (int i = 0; i < pJournals.Length; i++)
                File.WriteAllText(Path.Combine(StaticData.JournalPathMain, "Journal." + i + ".log"), pJournals[i]);

            OnUi(() =>
            {
                // Clearing the label keeps a matching "n/n" left from an earlier import from
                // ending the wait at once.
                Find<Label>("lblExobiology_ProgressParseJournals").Text = "";
                Find<DateTimePicker>("dtpExobiology_StartDate").Value = DateTime.Today.AddDays(-1);
                Find<TextBox>("tbExobiology_Commander").Text = "Jameson";
                Find<Button>("btnExobiology_Import").PerformClick();
                return 0;
            });
            string done = pJournals.Length + "/" + pJournals.Length;
            // Polls up to 200 times, 50 ms apart, about ten seconds, until label and bar both show
            // every file done.
            for (int wait = 0; wait < 200 && !OnUi(() => Find<Label>("lblExobiology_ProgressParseJournals").Text == done
                && Find<ProgressBar>("pgbExobiology_ProgressParseJournals").Value == pJournals.Length); wait++)
                Thread.Sleep(50);
            Assert.Equal(done, OnUi(() => Find<Label>("lblExobiology_ProgressParseJournals").Text));
        }

        /// <summary>
        /// Matching rows as their first two cells joined by "|"; the probe log keeps the species in
        /// column 1, the statistics grid in column 0.
        /// </summary>
        private static string[] GridRow(string pGrid, string pSpecies, int pSpeciesColumn)
        {
            return OnUi(() => Find<DataGridView>(pGrid).Rows.Cast<DataGridViewRow>()
                .Where(r => (string)r.Cells[pSpeciesColumn].Value == pSpecies)
                .Select(r => r.Cells[0].Value + "|" + r.Cells[1].Value).ToArray());
        }

        [Fact]
        public void ImportCountsTheSelectedCommandersAnalysesOnly()
        {
            long valueBefore = StaticData.Exobiology_TotalValue;
            int analysedBefore = StaticData.Exobiology_TotalAnalysed;

            // Two analyses of one species for Jameson; the second file belongs to another
            // commander and must add nothing.
            Import(Commander("Jameson") + Analyse("Bacterial", "Bacterium Informem") + Analyse("Bacterial", "Bacterium Informem"),
                Commander("Someone Else") + Analyse("Stratum", "Stratum Tectonicas"));

            // Each of the two analyses adds 8418000, so the total rises by 16836000.
            Assert.Equal(valueBefore + 2 * 8418000, StaticData.Exobiology_TotalValue);
            Assert.Equal(analysedBefore + 2, StaticData.Exobiology_TotalAnalysed);
            Assert.Equal(string.Format("{0:n0}", valueBefore + 2 * 8418000), OnUi(() => Find<TextBox>("btnExobiology_TotalScanValue").Text));
            Assert.Equal((analysedBefore + 2).ToString(), OnUi(() => Find<TextBox>("btnExobiology_TotalAnalysed").Text));
            Assert.Equal(new[] { "2026-11-02 18:20:40|Bacterium Informem", "2026-11-02 18:20:40|Bacterium Informem" },
                GridRow("dgvExobiology_ProbeLog", "Bacterium Informem", 1));
            Assert.Equal(new[] { "Bacterium Informem|2" }, GridRow("dgvExobiology_AnalysisStatistics", "Bacterium Informem", 0));
            Assert.Empty(GridRow("dgvExobiology_AnalysisStatistics", "Stratum Tectonicas", 0));
            Assert.Single(StaticData.distinctSpeciesList, s => s.SpeciesName_var == "$Codex_Ent_Bacterium_Informem;");
            using (DatabaseContext db = new DatabaseContext())
            {
                // Leaves out the species the other test imports into the shared database; two
                // analyses of one species give one row here but two in t_log_analysed.
                Assert.Equal(new[] { "$Codex_Ent_Bacterial;|Bacterium Informem" },
                    db.t_distinct_bio_found.Where(x => x.Species_var != "$Codex_Ent_Unlisted_Species;").Select(x => x.Genus_var + "|" + x.Species_Localised).ToArray());
                Assert.Equal(2, db.t_log_analysed.Count(x => x.SpeciesVar == "$Codex_Ent_Bacterium_Informem;"));
            }
        }

        [Fact]
        public void BrokenFileIsLoggedAndUnlistedSpeciesCountsWithoutValue()
        {
            string debugLog = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "debug.log");
            // Only the part of debug.log written during this test is searched.
            long logLength = File.Exists(debugLog) ? new FileInfo(debugLog).Length : 0;
            long valueBefore = StaticData.Exobiology_TotalValue;
            int analysedBefore = StaticData.Exobiology_TotalAnalysed;

            Import("this is not json\n" + Analyse("Stratum", "Stratum Tectonicas"),
                Analyse("Unlisted", "Unlisted Species"));

            Assert.Contains("JsonReaderException", File.ReadAllText(debugLog).Substring((int)logLength));
            Assert.Equal(valueBefore, StaticData.Exobiology_TotalValue);
            // Only the unlisted species counts, without value; the Stratum analysis after the
            // broken line adds nothing.
            Assert.Equal(analysedBefore + 1, StaticData.Exobiology_TotalAnalysed);
            Assert.Equal(new[] { "Unlisted Species|1" }, GridRow("dgvExobiology_AnalysisStatistics", "Unlisted Species", 0));
        }
    }
}
