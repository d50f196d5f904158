/*
 * Shows a dialog that collects a user identifier and password, which the caller reads from the
 * public text boxes after it closes. Normally Continue just closes the dialog with OK. After
 * lockSoftware is called, the dialog is in unlock mode and closes only when
 * frmWeatherData.getSecurityContext rates the typed credentials at wmsUserPermissionLevel2 or
 * higher.
 */
using System;
using System.Windows.Forms;

namespace WeatherReport
{
    public partial class frmCredentials : Form
    {

        public frmCredentials()
        {
            InitializeComponent();
        }

        /// <summary>
        /// When a non-empty name is given, it is prefilled and focus moves to the password box, so
        /// the user only needs to type the password.
        /// </summary>
        public frmCredentials(string userName) : 
            this()
        {
            if (!userName.Equals(""))
            {
                this.tbUserIdentifier.Text = userName;
                this.ActiveControl = this.tbUserPassword;
            }
        }

        /// <summary>
        /// The click handler tells the modes apart by the button text, so this must run before the
        /// dialog is shown.
        /// </summary>
        public void lockSoftware()
        {
            this.btnContinue.Text = "Unlock";
            this.lblExplanation.Text = string.Format("Level {0} User Credentials required to unlock.",
                                                     frmWeatherData.wmsUserPermissionLevel2);
        }
        private void button2_Click(object sender, EventArgs e)
        {
            if (this.btnContinue.Text.Equals("Unlock"))
            {
                int minSecurity = frmWeatherData.wmsUserPermissionLevel2;
                int level       = frmWeatherData.getSecurityContext(this.tbUserIdentifier.Text, this.tbUserPassword.Text);
                // For example, with a minimum of 2 and a returned level of 1, a message is shown
                // and the dialog stays open for another try.
                if (level < minSecurity)
                {
                    MessageBox.Show("Insufficient credentials to unlock software", "Unlock denied",
                                    MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    this.DialogResult = DialogResult.OK;
                }
            }
            else
            {
                // Outside unlock mode, any input, including empty boxes, closes the dialog with
                // OK.
                this.DialogResult = DialogResult.OK;
            }

        }

        /// <summary>
        /// Applies the same level check as the unlock branch of button2_Click.
        /// </summary>
        private void btnUnlock_Click(object sender, EventArgs e)
        {
            int minSecurity = frmWeatherData.wmsUserPermissionLevel2;
            int level = frmWeatherData.getSecurityContext(this.tbUserIdentifier.Text, this.tbUserPassword.Text);
            if (level < minSecurity)
            {
                MessageBox.Show("Insufficient credentials to unlock software", "Unlock denied",
                    MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                this.DialogResult = DialogResult.OK;
            }
        }

    }
}
