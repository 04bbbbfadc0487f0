/*
 * Entry point: stores the main window in StaticData.FormMain, where other code reaches it, then
 * runs it as the message loop.
 */
using EDExpedition.Modules;
using System;
using System.Windows.Forms;

namespace EDExpedition
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            StaticData.FormMain = new FormMain();
            Application.Run(StaticData.FormMain);
        }
    }
}
