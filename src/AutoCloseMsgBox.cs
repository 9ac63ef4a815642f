/*
 * Shows a titled message in a small dialog that closes itself after a set time. Show builds the
 * form and blocks in ShowDialog until the timer tick or the user closes it. The using block then
 * disposes the form along with the timer it owns.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace XPAC_Utility
{
    public class AutoCloseMsgBox : Form
    {
        private Timer timer1;
        private Label lblMessage;
        private IContainer components;

        public AutoCloseMsgBox(string message, string title, int timeoutInMilliseconds)
        {
            InitializeComponent();
            Text = title;
            lblMessage.Text = message;
            MinimizeBox = MaximizeBox = false;
            // The timeout is in milliseconds; 3000 closes the dialog about three seconds after the
            // timer is enabled below.
            timer1.Interval = timeoutInMilliseconds;
            timer1.Tick += new EventHandler(timer1_Tick);
            timer1.Enabled = true;
        }

        /// <summary>
        /// Runs on each interval; disabling the timer before Close keeps a later tick from closing
        /// the form a second time.
        /// </summary>
        private void timer1_Tick(Object sender, EventArgs e)
        {
            //Close the form
            timer1.Enabled = false;
            this.Close();
        }

        public static void Show(string message, string title, int timeout)
        {
            using (AutoCloseMsgBox autoCloseMsgBox = new AutoCloseMsgBox(message, title, timeout))
            {
                autoCloseMsgBox.ShowDialog();
            }
        }

        protected override void Dispose(bool disposing)
        {
            // components holds timer1, so the timer stops with the form even when it is closed
            // before the timeout.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new Container();
            lblMessage = new Label();
            timer1 = new Timer(components);
            base.SuspendLayout();
            this.lblMessage.Dock = DockStyle.Fill;
            this.lblMessage.Location = new System.Drawing.Point(0, 0);
            this.lblMessage.Name = "lblMessage";
            this.lblMessage.Size = new System.Drawing.Size(305, 36);
            this.timer1.Tick += new EventHandler(this.timer1_Tick);
            base.AutoScaleDimensions = new System.Drawing.SizeF(96f, 96f);
            base.AutoScaleMode = AutoScaleMode.Dpi;
            base.AutoScroll = true;
            base.ClientSize = new System.Drawing.Size(305, 36);
            base.Controls.Add(this.lblMessage);
            base.Name = "AutoCloseMsgBox";
            this.Text = "MsgBox";
            base.ResumeLayout(false);
        }
    }
}
