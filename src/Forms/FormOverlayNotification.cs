/*
 * Shows one message in large centred text in a borderless, always-on-top window, then fades the
 * window out and closes it. Load starts a one-shot 5-second timer. When it elapses, it starts a 50
 * ms repeating timer. Each tick of that timer lowers Opacity by 0.05 on the main form's thread
 * until it reaches zero, then stops the timer and closes the window. The constructor turns the red
 * background into the transparency colour and places the window at the top of its screen. The
 * label's own paint handler keeps the text visible.
 */
using EDExpedition.Modules;
using System;
using System.Drawing;
using System.Drawing.Text;
using System.Windows.Forms;
using System.Timers;

namespace EDExpedition.Forms
{
    public partial class FormOverlayNotification : Form
    {
        /// <summary>
        /// Repeating tick: at 0.05 opacity per tick, fading from 1.0 takes about 20 ticks, roughly
        /// one second.
        /// </summary>
        private System.Timers.Timer fadeOutTimer = new System.Timers.Timer
        {
            Interval = 50,
            AutoReset = true
        };

        /// <summary>
        /// One-shot delay: fires once, 5000 ms after Load starts it, and then begins the fade.
        /// </summary>
        private System.Timers.Timer fadeBeginTimer = new System.Timers.Timer
        {
            Interval = 5000,
            AutoReset = false
        };

        public FormOverlayNotification(String pMessage)
        {
            InitializeComponent();



            //assign handlers
            fadeBeginTimer.Elapsed += FadeTimer_Elapsed;
            // Both timers raise Elapsed on a thread-pool thread, not the UI thread.
            fadeOutTimer.Elapsed += FadeOut_Tick;

            //position window
            try
            {
                AllowTransparency = true;
                BackColor = Color.Red;
                // Any pixel painted exactly in this red is shown as see-through, so the window's
                // background disappears.
                TransparencyKey = BackColor;

                foreach (var screen in Screen.AllScreens)
                {

                    if (screen.Bounds.Contains(Location))
                    {
                        // For a screen whose bounds start at x = 0 and are 1920 wide, a 600-wide
                        // window gets x = (1920 - 600) / 2 = 660, which is centred, with its top
                        // at the screen's top edge.
                        Location = new Point((screen.Bounds.Right - Width) / 2, screen.Bounds.Top);

                    }
                }
            }
            catch (Exception)
            {
            }

            //updating text
            lblNotificationMessage.Text = pMessage;
        }

        private void FadeOut_Tick(Object sender, ElapsedEventArgs e)
        {
            try
            {
                // The work is marshalled through the main form's Invoke because Opacity and Close
                // must run on the UI thread.
                StaticData.FormMain.Invoke(new Action(() =>
                {
                    if (Opacity <= 0)
                    {
                        fadeOutTimer.Stop();
                        // The timer is stopped first so no further tick tries to touch the closed
                        // window.
                        Close();
                    }
                    else
                        Opacity -= .05;
                }));
            }
            catch (Exception)
            {
            }

        }

        private void FadeTimer_Elapsed(Object sender, ElapsedEventArgs e)
        {
            try
            {
                fadeOutTimer.Start();
            }
            catch (Exception)
            {
            }

        }

        private void Text_Paint(object sender, PaintEventArgs e)
        {
            try
            {
                //need to manually paint over the label because setting it to transparent (black) results in text inheriting the forms transparency
                e.Graphics.Clear(((Label)sender).BackColor);

                using (StringFormat drawFormat = new StringFormat())
                {
                    using (SolidBrush drawBrush = new SolidBrush(((Label)sender).ForeColor))
                    {
                        drawFormat.Alignment = StringAlignment.Center;
                        drawFormat.LineAlignment = StringAlignment.Center;
                        // Text is drawn without anti-aliasing, so glyph edges are not blended with
                        // the background colour.
                        e.Graphics.TextRenderingHint = TextRenderingHint.SingleBitPerPixelGridFit;
                        e.Graphics.DrawString(((Label)sender).Text, ((Label)sender).Font, drawBrush, ((Label)sender).ClientRectangle, drawFormat);
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        private void FormOverlayNotification_Load(object sender, EventArgs e)
        {
            // The 5-second delay counts from Load, so it starts when the window is first shown,
            // not when it is constructed.
            fadeBeginTimer.Start();
        }
    }
}
