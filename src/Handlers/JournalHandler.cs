/*
 * Replays journal log files created on or after a given time and passes every ScanOrganic entry to
 * JEP_Events_ScanOrganic, whose subscriber is wired in Init. Parse can run off the UI thread
 * because it sends every control update through Invoke. After each file it updates the progress
 * bar, the counter label and the current-path box. Each file is read as a run of concatenated JSON
 * objects. The rest of a file is skipped once a Commander entry names someone other than the
 * selected commander. Errors are logged per file, and the loop moves on to the next file.
 */
using EDExpedition.DataStructures.Events;
using EDExpedition.JournalEventProcessor.Events;
using EDExpedition.Modules;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using System.Runtime.InteropServices;

namespace EDExpedition.Handlers
{
    public class JournalHandler
    {
        /// <summary>
        /// Cast to FormMain in Parse, so it must be that form.
        /// </summary>
        private object sender;


        public JournalHandler(Object pSender)
        {
            sender = pSender;
        }


        /// <summary>
        /// Must run before Parse; without a subscriber, OnEvent drops every scan.
        /// </summary>
        public static void Init()
        {
            JEP_Events_ScanOrganic.EventScanOrganic += Module_Exobiology.LoadData_Exobiology;
        }

        

        public void Parse(DateTime pStartDateTime)
        {
            try
            {
                // Searches all child controls; First throws if the box is missing, and the outer
                // catch then ends the whole parse.
                var tbCurrentJournalPath = (TextBox)StaticData.FormMain.Controls.Find("tbCurrentJournalPath", true).First();

                DirectoryInfo d = new DirectoryInfo(StaticData.JournalPathMain);
                // No sort is applied, so files are processed in the order the directory listing
                // returns them.
                var journalFiles = d.GetFiles("*.log").Where(f => f.CreationTime >= pStartDateTime).ToList();
                var totalFiles = journalFiles.Count;
                var progressedFiles = 0;

                ((FormMain)sender).Invoke(new Action(() =>
                {
                    ((FormMain)sender).Controls
                        .Find("pgbExobiology_ProgressParseJournals", true).ToList()
                        .OfType<ProgressBar>().First().Value = 0;
                    ((FormMain)sender).Controls
                        .Find("pgbExobiology_ProgressParseJournals", true).ToList()
                        .OfType<ProgressBar>().First().Maximum = journalFiles.Count;
                }));


                foreach (var journalFile in journalFiles)
                {
                    try
                    {
                        tbCurrentJournalPath.Invoke(new Action(() =>
                        {
                            tbCurrentJournalPath.Text = journalFile.FullName;
                        }));

                        string text;
                        // FileShare.ReadWrite allows reading a log that another process still has
                        // open for writing.
                        using (var streamReader = new StreamReader(new FileStream(journalFile.FullName, FileMode.Open, FileAccess.Read, FileShare.ReadWrite)))
                        {
                            text = streamReader.ReadToEnd();
                        }
                        // SupportMultipleContent lets the reader step through top-level JSON
                        // objects placed one after another.
                        var reader = new JsonTextReader(new StringReader(text)) { SupportMultipleContent = true };
                        // Starts true so entries before any Commander line in a file are still
                        // processed.
                        var commanderFound = true;



                        var js = new JsonSerializer();
                        while (reader.Read())
                        {
                            // Deserialize consumes the whole object, so the next Read moves to the
                            // following entry.
                            var o = js.Deserialize<JObject>(reader);
                            // An entry without an event key yields null, which matches no case and
                            // is ignored.
                            switch (o["event"]?.Value<string>())
                            {
                                case "Commander":
                                    if (o["Name"].Value<string>() == StaticData.SelectedCommander)
                                        commanderFound = true;
                                    else
                                        commanderFound = false;
                                    break;

                                case "ScanOrganic":
                                    JEP_Events_ScanOrganic.OnEvent(o.ToObject<DS_Events_ScanOrganic>());
                                    break;
                            }

                            // This leaves only the entry loop; the next file is still parsed.
                            if (commanderFound == false)
                                break;
                        }

                    }
                    catch (Exception ex)
                    {
                        LogFile.debugSchreibeLogZeile("ERROR:\r\n" + ex.ToString());
                    }

                    // Counted even when the file failed, so the label always ends at the total,
                    // e.g. "1/3", "2/3", "3/3".
                    progressedFiles++;

                    ((FormMain)sender).Invoke(new Action(() =>
                    {
                        ((FormMain)sender).Controls
                            .Find("lblExobiology_ProgressParseJournals", true).ToList()
                            .OfType<Label>().First().Text = String.Format("{0}/{1}", progressedFiles, totalFiles);
                    }));


                    
                    ((FormMain)sender).Invoke(new Action(() =>
                        {
                            ((FormMain)sender).Controls
                                .Find("pgbExobiology_ProgressParseJournals", true).ToList()
                                .OfType<ProgressBar>().First().Value++;
                        }));
                }

                
            }
            catch (Exception ex)
            {
                LogFile.debugSchreibeLogZeile("ERROR:\r\n" + ex.ToString());
            }
        }

        /// <summary>
        /// Returns true when the file can be opened without sharing. A sharing or lock conflict
        /// returns false once a shared read open succeeds. Other IO errors, or a failing shared
        /// open, propagate to the caller. Non-IO exceptions from the first open are swallowed.
        /// </summary>
        protected virtual bool IsFileReady(ref FileInfo file)
        {
            try
            {
                // Try to open the file with no sharing (FileShare.None) which will throw
                // IOExeption if any other process has handle on it.
                // Otherwise that process can change it between we are checking it and we are copying it.
                using (file.Open(FileMode.Open, FileAccess.Read, FileShare.None)) {  }

                // If we get this far the file is ready
                return true;
            }
            catch (IOException ex) 
            {
                // Check if this is really sharing problem
                var errorCode = Marshal.GetHRForException(ex) & ((1 << 16) - 1);
                // The low 16 bits of the HRESULT hold the Win32 error code: 0x80070020 & 0xFFFF =
                // 32 (sharing violation); 33 is a lock violation.
                if (errorCode != 32 && errorCode != 33)
                    throw;

                // If this code fails with exception we really don't have read access to the file
                file.Open(FileMode.Open, FileAccess.Read, FileShare.ReadWrite).Close();

                // File is still in use so it it not ready
                return false;
            }
            catch (Exception)
            {

            }

            // Reached only when the exclusive open throws an exception that is not an IOException.
            return false;
        }
    }
}
