/*
 * Handles each ScanOrganic entry. It advances the sampling-tool state and refreshes its display on
 * the main tab and, when open, on the sampling overlay. It shows a screenshot reminder for species
 * with no stored picture. For Analyse scans only, it adds the species price to running totals,
 * stores the species and a log row in the database, and updates the totals boxes and both grids.
 * Shared state lives in StaticData. Every control access goes through Invoke, so the handler can
 * be raised from a non-UI thread.
 */
using EDExpedition.DataStructures;
using EDExpedition.DataStructures.Events;
using EDExpedition.Database.EF;
using EDExpedition.Forms;
using EDExpedition.Handlers;
using EDExpedition.Modules;
using EDExpedition.UserControls;
using System;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using EliteAPI;

namespace EDExpedition.Modules
{
    public static class Module_Exobiology
    {
        /// <summary>
        /// The sampling tool is updated first, so its display reflects this entry before the
        /// reminder and statistics work.
        /// </summary>
        public static void LoadData_Exobiology(DS_Events_ScanOrganic e)
        {
            UpdateSamplingTool(e);

            // The reminder shows only when no picture entry for this species holds a picture yet
            // and notifications are enabled.
            if (!StaticData.picturesObjList.Any(x => x.SpeciesName_var == e.Species && x.Picture != null)
                && StaticData.OverlayNotificationEnabled == true)
            {
                
                //try to kill the current overlay if running
                StaticData.FormMain.Invoke(new Action(() =>
                {
                    if (StaticData.FormOverlayNotification != null)
                    {
                        // The previous reminder is removed before a new one is created, so at most
                        // one is tracked in StaticData.
                        StaticData.FormOverlayNotification.Dispose();
                        StaticData.FormOverlayNotification.Close();
                    }
                }));

                //show the overlay
                String notificationMessageString = "Reminder:\r\nTake a screenshot for " + e.Species_Localised + ".";
                StaticData.FormMain.Invoke(new Action(() =>
                {
                    // Created on the UI thread so the window belongs to it; its fade timers
                    // marshal back through FormMain.
                    StaticData.FormOverlayNotification = new FormOverlayNotification(notificationMessageString);
                    StaticData.FormOverlayNotification.Show();
                }));
            }

            // Analyse is the scan type at which UpdateSamplingTool resets the tool, and the only
            // type counted toward totals here.
            if (e.ScanType == "Analyse")
            {
                // Each control is found by name anywhere under FormMain; First throws when the
                // name is absent.
                TextBox textBox_TotalScanValue = (TextBox)StaticData.FormMain.Controls.Find(
                    "btnExobiology_TotalScanValue", true).First();
                TextBox textBox_TotalAnalysed = (TextBox)StaticData.FormMain.Controls.Find(
                    "btnExobiology_TotalAnalysed", true).First();
                DataGridView dgvLog = (DataGridView)StaticData.FormMain.Controls.Find(
                    "dgvExobiology_ProbeLog", true).First();
                DataGridView dgvStatistics = (DataGridView)StaticData.FormMain.Controls.Find(
                    "dgvExobiology_AnalysisStatistics", true).First();

                //renew stats
                var pConfigElem = StaticData.Values_Organic.SingleOrDefault(p => p.Spezies == e.Species_Localised);

                if (pConfigElem != null)
                    StaticData.Exobiology_TotalValue += pConfigElem.PreisFuerScan;

                StaticData.Exobiology_TotalAnalysed += 1;


                //add distinct species
                if (StaticData.distinctSpeciesList.SingleOrDefault(x => x.SpeciesName_var == e.Species) == null)
                {
                    StaticData.distinctSpeciesList.Add(new DS_DistinctSpecies()
                    {
                        SpeciesName = e.Species_Localised,
                        SpeciesName_var = e.Species
                    });
                }

                // A new context is opened for each event and disposed when the block ends.
                using (DatabaseContext db = new DatabaseContext())
                {
                    //add distinct species
                    if (db.t_distinct_bio_found.SingleOrDefault(x => x.Species_var == e.Species) == null)
                    {
                        db.t_distinct_bio_found.Add(new t_distinct_bio_found()
                        {
                            Genus_var = e.Genus,
                            Species_var = e.Species,
                            Species_Localised = e.Species_Localised
                        });
                        // Saved on its own so the distinct-species row persists even if the log
                        // insert below fails.
                        db.SaveChanges();
                    }
                    
                    //add to log
                    try
                    {
                        db.t_log_analysed.Add(new t_log_analysed()
                        {
                            EventTimestamp = e.timestamp.Value,
                            SpeciesVar = e.Species
                        });
                        db.SaveChanges();
                    }
                    catch (Exception ex)
                    {
                        // A failed log insert is only logged; the GUI updates below still run.
                        LogFile.debugSchreibeLogZeile("ERROR:\r\n" + ex.ToString());
                    }
                }

                //update gui
                textBox_TotalScanValue.Invoke(new Action(() =>
                {
                    // n0 adds group separators and no decimals, e.g. 1234567 becomes "1,234,567"
                    // under an English culture.
                    textBox_TotalScanValue.Text = string.Format("{0:n0}", StaticData.Exobiology_TotalValue);
                    textBox_TotalAnalysed.Text = string.Format("{0:n0}", StaticData.Exobiology_TotalAnalysed);
                }
                ));

                dgvLog.Invoke(
                    new Action(() =>
                    {
                        dgvLog.Rows.Add(
                        e.timestamp.Value.ToString("yyyy-MM-dd HH:mm:ss"),
                        e.Species_Localised
                        );
                    }
                ));

                dgvStatistics.Invoke(
                    new Action(() =>
                    {

                        // Rows are matched on the localised name in column 0; SingleOrDefault
                        // throws if two rows match.
                        var row = dgvStatistics.Rows.Cast<DataGridViewRow>().SingleOrDefault(x => x.Cells[0].Value.ToString() == e.Species_Localised);
                        if (row != null)
                        {
                            // The count is stored as text, so it is parsed, incremented and
                            // written back, e.g. "3" becomes "4"; the return skips adding a row.
                            row.Cells[1].Value = (Convert.ToInt32(row.Cells[1].Value.ToString()) + 1).ToString();
                            return;
                        }

                        // A species not yet in the grid starts with a count of "1".
                        dgvStatistics.Rows.Add(
                            e.Species_Localised,
                            "1"
                           );
                    }
                ));
            }

            
        }

        /// <summary>
        /// For the same species as the current tool, ScanStage goes up by one per entry. When the
        /// entry is an Analyse scan, the tool is replaced by a fresh DS_SamplingTool, so the
        /// display then shows the blank tool. A different species starts a fresh tool already
        /// counted one stage in.
        /// </summary>
        public static void UpdateSamplingTool(DS_Events_ScanOrganic e)
        {
            if (StaticData.SamplingTool.SpeciesName_var == e.Species)
            {
                StaticData.SamplingTool.SpeciesName_var = e.Species;
                StaticData.SamplingTool.SpeciesName = e.Species_Localised;
                StaticData.SamplingTool.ScanStageName = e.ScanType;
                StaticData.SamplingTool.ScanStage++;

                if (StaticData.SamplingTool.ScanStageName == "Analyse")
                {
                    StaticData.SamplingTool = new DS_SamplingTool();
                }
            }
            else
            {
                StaticData.SamplingTool = new DS_SamplingTool();
                StaticData.SamplingTool.SpeciesName_var = e.Species;
                StaticData.SamplingTool.SpeciesName = e.Species_Localised;
                StaticData.SamplingTool.ScanStageName = e.ScanType;
                StaticData.SamplingTool.ScanStage++;
            }

            StaticData.FormMain.Invoke(new Action(() =>
                {
                    // The path goes through nested controls by key; a missing key yields null
                    // here, and the assignments below then throw inside Invoke.
                    var textBox_CurrentSpecies = (TextBox)StaticData.FormMain.Controls[
                                "tabControlMain"].Controls[
                                "tabPageExobiology"].Controls[
                                "groupBox1"].Controls[
                                "flowLayoutPanel2"].Controls[
                                "tbExobiology_SamplingTool_CurrentSpecies"];

                    var label_ScanStage = (Label)StaticData.FormMain.Controls[
                                "tabControlMain"].Controls[
                                "tabPageExobiology"].Controls[
                                "groupBox1"].Controls[
                                "flowLayoutPanel2"].Controls[
                                "lblExobiology_SamplingTool_ScanStage"];

                    var UC_Progress = (UC_SamplingProgress)StaticData.FormMain.Controls[
                                "tabControlMain"].Controls[
                                "tabPageExobiology"].Controls[
                                "groupBox1"].Controls[
                                "flowLayoutPanel2"].Controls[
                                "SamplingProgressExobiology"];

                    textBox_CurrentSpecies.Text = StaticData.SamplingTool.SpeciesName;
                    label_ScanStage.Text = StaticData.SamplingTool.ScanStageName;
                    // The progress control receives the stage count, not the stage name.
                    UC_Progress.UpdateProgress(StaticData.SamplingTool.ScanStage);

                    
                }));

            // The overlay is refreshed only while one exists; its controls sit under groupBox1
            // directly, without the tab levels.
            if (StaticData.FormOverlaySamplingTool != null)
            {
                StaticData.FormMain.Invoke(new Action(() =>
                    {
                        var textBox_CurrentSpecies = (TextBox)StaticData.FormOverlaySamplingTool.Controls[
                                    "groupBox1"].Controls[
                                    "flowLayoutPanel2"].Controls[
                                    "tbExobiology_SamplingTool_CurrentSpecies"];

                        var label_ScanStage = (Label)StaticData.FormOverlaySamplingTool.Controls[
                                    "groupBox1"].Controls[
                                    "flowLayoutPanel2"].Controls[
                                    "lblExobiology_SamplingTool_ScanStage"];

                        var UC_Progress = (UC_SamplingProgress)StaticData.FormOverlaySamplingTool.Controls[
                                    "groupBox1"].Controls[
                                    "flowLayoutPanel2"].Controls[
                                    "SamplingProgressExobiology"];

                        textBox_CurrentSpecies.Text = StaticData.SamplingTool.SpeciesName;
                        label_ScanStage.Text = StaticData.SamplingTool.ScanStageName;
                        UC_Progress.UpdateProgress(StaticData.SamplingTool.ScanStage);
                    }));
            }
        }
    }
}
