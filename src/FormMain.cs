using EDExpedition.Database.EF;
using EDExpedition.Handlers;
using System;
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

            JournalHandler.Init();
            await EliteApiHandler.Init();
        }
    }
}
