/*
 * Static fields that the main window and the tests read and write directly; they keep their values
 * for the whole process, so tests measure totals as differences.
 */
using EDExpedition.DataStructures;
using EDExpedition.Forms;
using System;
using System.Collections.Generic;
using System.IO;

namespace EDExpedition.Modules
{
    /// <summary>
    /// State shared by the main window, the journal import and the exobiology module.
    /// </summary>
    public static class StaticData
    {
        /// <summary>
        /// Set in Main before the message loop starts.
        /// </summary>
        public static FormMain FormMain;

        /// <summary>
        /// Default journal folder under the user profile; the tests point it at a temporary folder
        /// before importing.
        /// </summary>
        public static string JournalPathMain = Path.Combine(
            Environment.GetFolderPath(Environment.SpecialFolder.UserProfile),
            "Saved Games", "Frontier Developments", "Elite Dangerous");

        public static string SelectedCommander;

        public static List<DS_Picture> picturesObjList = new List<DS_Picture>();

        public static bool OverlayNotificationEnabled = true;
        public static FormOverlayNotification FormOverlayNotification;
        /// <summary>
        /// Null while no overlay is open: the button creates one, and closing it resets this.
        /// </summary>
        public static FormOverlaySamplingTool FormOverlaySamplingTool;

        public static List<DS_Values_Organic> Values_Organic = new List<DS_Values_Organic>();

        public static long Exobiology_TotalValue;
        public static int Exobiology_TotalAnalysed;
        public static List<DS_DistinctSpecies> distinctSpeciesList = new List<DS_DistinctSpecies>();
        public static DS_SamplingTool SamplingTool = new DS_SamplingTool();
    }
}
