using EDExpedition.Modules;
using System;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace EDExpedition.Tests
{
    /// <summary>
    /// Starts the program as Program.Main does, on a UI thread of its own, with a new database.
    /// The tests act from outside that thread, as the journal import does.
    /// </summary>
    public class MainWindowFixture : IDisposable
    {
        public MainWindowFixture()
        {
            File.Delete(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "EDExpedition.db"));
            var uiThread = new Thread(() => typeof(FormMain).Assembly.EntryPoint.Invoke(null, null));
            uiThread.SetApartmentState(ApartmentState.STA);
            uiThread.Start();
            while (StaticData.FormMain == null || !StaticData.FormMain.IsHandleCreated)
                Thread.Sleep(50);
            OnUi(() => 0);
        }

        public static T OnUi<T>(Func<T> pFunc)
        {
            return (T)StaticData.FormMain.Invoke(pFunc);
        }

        public static T Find<T>(string pName) where T : Control
        {
            return (T)StaticData.FormMain.Controls.Find(pName, true).First();
        }

        public void Dispose()
        {
            StaticData.FormMain.Invoke(new Action(() => StaticData.FormMain.Close()));
        }
    }

    [CollectionDefinition("MainWindow")]
    public class MainWindowCollection : ICollectionFixture<MainWindowFixture>
    {
    }
}
