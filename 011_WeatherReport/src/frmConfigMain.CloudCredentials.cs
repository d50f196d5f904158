using System;
using System.Windows.Forms;
using Xceed.UI;
using System.Resources;
using System.Xml.Serialization;
using DataBeans;
using CommHelpers;
using Utility;
using System.Globalization;

namespace WeatherReport
{
	// 
	/// <summary>
    /// All things about main Configuration should be in the form with its code behind the form
	/// </summary>
	public partial class frmConfigMain : System.Windows.Forms.Form {
        static int comboPosition=0;

        private System.Windows.Forms.ComboBox cbCloudServer;
        private System.Windows.Forms.TextBox tbCloudPW;
        private System.Windows.Forms.TextBox tbCloudOrg;

        /// <summary>
        /// Static method used to validate cloud credentials.
        /// </summary>
        /// <param name="fmain">
        /// Pass this pointer
        /// </param>
        /// <param name="cloudServer">
        /// Int value representing chosen Cloud Server
        /// </param>
        /// <param name="cloudUser">
        /// String value of user name
        /// </param>
        /// <param name="cloudPW">
        /// String value of user password
        /// </param>
        /// <param name="supressMsgBox">
        /// If true, the message boxes of the communication and the message box
        /// that the credentials are accepted won't be shown
        /// </param>
        /// <param name="pwAlreadyHashed">
        /// Indicating that the password has already been hashed 
        /// </param>
        public static void validateCloudCredentials(frmWeatherData fmain, int cloudServer, string cloudUser,
            string cloudPW, bool supressMsgBox, bool pwAlreadyHashed)
        {

            // Resource names are resolved from this assembly under the current thread culture.
            System.Resources.ResourceManager resManager = new System.Resources.ResourceManager("WeatherReport.Sentinel", System.Reflection.Assembly.GetExecutingAssembly());
            System.Globalization.CultureInfo culture = System.Threading.Thread.CurrentThread.CurrentCulture;

            const int iDataloaderID = 7;


            bool noCloudMsgBox = supressMsgBox;
            bool showHist = true;

            CommDescriptorCollection cdCollection = new CommDescriptorCollection(); 
            // One descriptor built from the chosen server, user and password. pwAlreadyHashed is
            // passed so a stored hash is not hashed a second time.
            CommDescriptor cd = new CommDescriptor(iDataloaderID, cloudServer, cloudUser, cloudPW, pwAlreadyHashed);
            cd.PacketComm = true;
            cdCollection.Add(cd);

            // The result of this single download exchange is what decides whether the credentials
            // count as valid. Retries come from the application config, and the message boxes of
            // the exchange follow supressMsgBox.
            bool cloudSuccess = CommSupport.doComm(fmain, "Validate Cloud Credentials", CommSelection.csDownload,
                new System.Windows.Forms.Control.ControlCollection[0], null,
                cdCollection, frmWeatherData.sappConfig.commRetries, noCloudMsgBox, fmain.fGrid,
                (showHist) ? fmain.fHist : null, null, false, null);


            // The main window is marked either way, so a failed check also clears an earlier
            // cloud-ready state.
            fmain.setCloudReady(cloudSuccess);

            // Only success is confirmed here. A failure is left to the exchange's own messages,
            // which are hidden too when supressMsgBox is true.
            if (noCloudMsgBox == false && cloudSuccess)
            {
                MessageBox.Show("Cloud Ready! Credentials accepted", "Sentinel WMS",
                    MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void btnValidate_Click(object sender, System.EventArgs e)
        {
            // The server index is passed as shown in the combo box, and the organisation box is
            // sent as the user name. The password is typed text, so it is not yet hashed.
            validateCloudCredentials((frmWeatherData)MdiParent, this.cbCloudServer.SelectedIndex,
                tbCloudOrg.Text, tbCloudPW.Text, false, false);
        }
	}	// end class frmConfigMain
}	// end namespace WeatherReport
