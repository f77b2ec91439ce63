using System;
using System.Threading;
using System.Windows.Forms;

namespace Clothing_store
{
    public partial class Form1 : Form
    {
        General general = new General();

        public Form1()
        {
            InitializeComponent();
        }

        private void Form1_Load(object sender, EventArgs e)
        {
            if (!general.registered())
                Text += " - ثبت نشده";
            general.Settings();
            lblTime.Visible = general.showtime() == 1;
            lblDate.Visible = general.showdate() == 1;
            lblDay.Visible = general.showday() == 1;
            if (general.fadeeffect() == 1)
                Opacity = 0;
            timer1_Tick(sender, e);
            timer1.Start();
            try
            {
                Controls.Add(axAnalogClock1);
            }
            catch
            {
                Controls.Remove(axAnalogClock1);
            }
        }

        private void Form1_Shown(object sender, EventArgs e)
        {
            for (; Opacity < 1; Opacity += 0.05)
            {
                Refresh();
                Thread.Sleep(20);
            }
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            general.calculateDateTimeDay();
            lblTime.Text = general.gettime();
            lblDate.Text = general.getdate();
            lblDay.Text = general.getdayname();
        }
    }
}
