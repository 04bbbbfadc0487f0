/*
 * Tests how exobiology scan events drive the screenshot-reminder overlay and the sampling-tool
 * overlay of the running main window. Each test passes an event built by Scan to
 * Module_Exobiology.LoadData_Exobiology from the test thread, then reads form state through OnUi,
 * because the controls belong to the UI thread. All tests share one window through the
 * "MainWindow" collection, so a test that changes the reminder switch or the picture list sets it
 * back at its end.
 */
using EDExpedition.DataStructures;
using EDExpedition.Modules;
using System.Windows.Forms;
using Xunit;
using static EDExpedition.Tests.MainWindowFixture;
using static EDExpedition.Tests.SamplingToolTests;

namespace EDExpedition.Tests
{
    [Collection("MainWindow")]
    public class OverlayTests
    {
        private static void SetReminder(bool pOn)
        {
            // The assignment's value is pOn, so the lambda fits OnUi's Func<T> parameter.
            OnUi(() => Find<CheckBox>("cbExobiology_OverlayNotification").Checked = pOn);
        }

        [Fact]
        public void ReminderShowsForEachScanAndReplacesTheLastOne()
        {
            SetReminder(true);
            Module_Exobiology.LoadData_Exobiology(Scan("Log", "Osseus Fractus"));
            var first = StaticData.FormOverlayNotification;
            Assert.True(OnUi(() => first.Visible));
            Assert.Contains("Take a screenshot for Osseus Fractus.", OnUi(() => first.Controls["lblNotificationMessage"].Text));

            Module_Exobiology.LoadData_Exobiology(Scan("Log", "Tussock Pennata"));
            var second = StaticData.FormOverlayNotification;
            // A second scan disposes the first reminder form and shows a new instance in its
            // place.
            Assert.True(OnUi(() => first.IsDisposed && second.Visible));
            Assert.Contains("Tussock Pennata", OnUi(() => second.Controls["lblNotificationMessage"].Text));
        }

        [Fact]
        public void NoReminderWhileSwitchedOff()
        {
            SetReminder(false);
            var before = StaticData.FormOverlayNotification;
            Module_Exobiology.LoadData_Exobiology(Scan("Log", "Fungoida Setisis"));
            // With the switch off, no new reminder form is created, so the static reference stays
            // the same instance.
            Assert.Same(before, StaticData.FormOverlayNotification);
            // Turns the switch back on for the tests that run after this one in the shared window.
            SetReminder(true);
        }

        [Fact]
        public void ReminderOnlyForSpeciesStillWithoutPicture()
        {
            SetReminder(true);
            // Names use the same "$Codex_Ent_<name>;" form that Scan puts in Species; only Stratum
            // Tectonicas has a picture file.
            StaticData.picturesObjList.Add(new DS_Picture { SpeciesName_var = "$Codex_Ent_Stratum Tectonicas;", Picture = "shot.png" });
            StaticData.picturesObjList.Add(new DS_Picture { SpeciesName_var = "$Codex_Ent_Cactoida Vermis;" });
            Module_Exobiology.LoadData_Exobiology(Scan("Log", "Cactoida Vermis"));
            var before = StaticData.FormOverlayNotification;
            Assert.Contains("Cactoida Vermis", OnUi(() => before.Controls["lblNotificationMessage"].Text));
            Module_Exobiology.LoadData_Exobiology(Scan("Log", "Stratum Tectonicas"));
            // A species that already has a picture produces no new reminder form.
            Assert.Same(before, StaticData.FormOverlayNotification);
            // Empties the shared list so other tests start without pictures.
            StaticData.picturesObjList.Clear();
        }

        [Fact]
        public void SamplingToolOverlayFollowsScansUntilClosed()
        {
            // Returning 0 lets the click run through OnUi's Func<T> form.
            OnUi(() => { Find<Button>("btnExobiology_OverlaySamplingTool").PerformClick(); return 0; });
            var overlay = StaticData.FormOverlaySamplingTool;
            Module_Exobiology.LoadData_Exobiology(Scan("Log", "Frutexa Acus"));
            Assert.Equal("Frutexa Acus|Log|1", SamplingToolShown(overlay));
            // The overlay shows the same species, stage and progress as the main window.
            Assert.Equal(SamplingToolShown(StaticData.FormMain), SamplingToolShown(overlay));

            OnUi(() => { overlay.Close(); return 0; });
            // Closing the overlay clears the static reference.
            Assert.Null(StaticData.FormOverlaySamplingTool);
            Module_Exobiology.LoadData_Exobiology(Scan("Sample", "Frutexa Acus"));
            // The main window still counts on: Sample after Log of the same species gives stage 2.
            Assert.Equal("Frutexa Acus|Sample|2", SamplingToolShown(StaticData.FormMain));
        }
    }
}
