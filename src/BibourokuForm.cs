/*
 * Runs the app from the notification area with a hidden, minimized, taskbar-less form. The
 * constructor sets up and loads the shared static BibourokuData, starts a background refresh of
 * the shopping list and starts two timers. Menu items and a left click on the tray icon hand work
 * to BibourokuData. CmTimer periodically shows a ShoppingItemForm, and AlarmTimer checks alarms
 * once a minute. Power events pause and resume both timers.
 */
using System;
using System.Windows.Forms;
using Microsoft.Win32;
using Bibouroku.Amazon;


namespace Bibouroku
{
    public partial class BibourokuForm : Form
    {
        private AlarmForm alarmForm;

        public BibourokuForm()
        {
            InitializeComponent();

            // Runs before loadData, the worker and the timers, all of which read BibourokuData.
            BibourokuData.initBibourokuData();

            BibourokuData.loadData();

            // DoWork calls RefreshShoppingList on a worker thread while the constructor carries
            // on.
            AwsSearchBackgroundWorker.RunWorkerAsync();

            if (BibourokuData.IsCmEnable)
            {
                // DefBetweenCm is in seconds and the timer needs milliseconds, so 300 becomes
                // 300000.
                this.CmTimer.Interval = BibourokuData.DefBetweenCm * 1000;
                this.CmTimer.Start();
            }
            // The designer sets Interval to 60000, so the alarm check runs every minute.
            this.AlarmTimer.Start();

            // One item form is shown at startup, before the first CmTimer tick.
            if (!BibourokuData.IsAmazonCmOpen)
            {
                if (BibourokuData.IsCmEnable)
                {
                    new ShoppingItemForm().Show();
                }
            }

            SystemEvents.PowerModeChanged += new PowerModeChangedEventHandler(powerModeChanged);
        }




        private void BibourokuNotifyIcon_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {   
                BibourokuData.NoteData.OpenNote();
            }
        }
        
        #region ContextMenu Events
        private void ExitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Removing a new delegate instance works because delegates compare by target and
            // method.
            SystemEvents.PowerModeChanged -= new PowerModeChangedEventHandler(powerModeChanged);
            
            this.BibourokuNotifyIcon.Visible = false;

            Application.Exit();
        }

        private void ConfigToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Returns early while a config window is marked open, so repeated clicks don't open
            // another.
            if (BibourokuData.IsConfigOpen)
            {
                return;
            }
            ConfigForm configForm = new ConfigForm();
            configForm.Show();
        }

        
        private void AllHusenOpenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            BibourokuData.HusenList.OpenAll();
        }

        private void AllHusenCloseToolStripMenuItem_Click(object sender, EventArgs e)
        {
            BibourokuData.HusenList.CloseAll();
        }

        private void RelocateHusenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            BibourokuData.HusenList.RelocateAll();
        }

        private void BibourokuInfoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            BibourokuInfoForm bibourokuInfoForm = new BibourokuInfoForm();
            bibourokuInfoForm.Show();
        }


        private void NoteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            BibourokuData.NoteData.OpenNote();
        }

        private void ShoppingListToolStripMenuItem_Click(object sender, EventArgs e)
        {
            BibourokuData.AmazonDataList.OpenAmazonList();
        }
        #endregion
        #region BackGroundWorker Events
        private void AwsSearchBackgroundWorker_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            BibourokuData.AmazonDataList.RefreshShoppingList();
        }
        #endregion
        #region Timer Events
        private void CmTimer_Tick(object sender, EventArgs e)
        {
            // If CM is switched off later, the timer keeps ticking but each tick does nothing.
            if (!BibourokuData.IsCmEnable)
            {
                return;
            }
            // Stopping and restarting makes the next interval count from this tick.
            this.CmTimer.Stop();

            if (!BibourokuData.IsAmazonCmOpen)
            {
                Form itemForm = new ShoppingItemForm();
                itemForm.Show();
                // As an owned form, it is minimized and closed together with this form.
                AddOwnedForm(itemForm);
            }

            this.CmTimer.Start();
        }

        private void AlarmTimer_Tick(object sender, EventArgs e)
        {
            this.AlarmTimer.Stop();
            // A new alarm form is made only when none exists or the last one is hidden, so visible
            // alarms don't stack.
            if (this.alarmForm == null || !this.alarmForm.Visible)
            {
                this.alarmForm = new AlarmForm();
                this.alarmForm.SetAlarmData();
                this.alarmForm.ShowMessage();
            }
            this.AlarmTimer.Start();
            
        }
        #endregion
        #region Win System
        private void powerModeChanged(object sender, PowerModeChangedEventArgs e)
        {
            switch (e.Mode) {
                case PowerModes.Resume:
                    // Starts CmTimer even when CM is disabled, since each tick checks IsCmEnable
                    // itself.
                    this.CmTimer.Start();
                    this.AlarmTimer.Start();
                    break;
                case PowerModes.Suspend:
                    this.CmTimer.Stop();
                    this.AlarmTimer.Stop();
                    break;
            }
        }
        #endregion
    }
}
