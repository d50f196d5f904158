/*
 * Collects a text value in a fixed dialog and, when it is non-empty, passes it to a new
 * frmWeatherSourceProperties window under the same MDI parent, then closes itself. An empty entry
 * instead shows a localized message from the WeatherReport.Sentinel resources.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Text;
using System.Resources;
using System.Globalization;
using System.Threading;
using System.Reflection;

namespace WeatherReport
{
    public class frmNewWeatherSource : System.Windows.Forms.Form
    {
        private System.Windows.Forms.GroupBox groupBox21;
        private System.Windows.Forms.Label label78;
        private System.Windows.Forms.Button button8;
        private System.Windows.Forms.TextBox textBox1;

        private System.ComponentModel.Container components = null;

        public frmNewWeatherSource()
        {
            InitializeComponent();

        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }


        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmNewWeatherSource));
            this.groupBox21 = new System.Windows.Forms.GroupBox();
            this.label78 = new System.Windows.Forms.Label();
            this.button8 = new System.Windows.Forms.Button();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.groupBox21.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox21
            // 
            this.groupBox21.AccessibleDescription = null;
            this.groupBox21.AccessibleName = null;
            resources.ApplyResources(this.groupBox21, "groupBox21");
            this.groupBox21.BackgroundImage = null;
            this.groupBox21.Controls.Add(this.label78);
            this.groupBox21.Controls.Add(this.button8);
            this.groupBox21.Controls.Add(this.textBox1);
            this.groupBox21.Font = null;
            this.groupBox21.Name = "groupBox21";
            this.groupBox21.TabStop = false;
            // 
            // label78
            // 
            this.label78.AccessibleDescription = null;
            this.label78.AccessibleName = null;
            resources.ApplyResources(this.label78, "label78");
            this.label78.Font = null;
            this.label78.Name = "label78";
            // 
            // button8
            // 
            this.button8.AccessibleDescription = null;
            this.button8.AccessibleName = null;
            resources.ApplyResources(this.button8, "button8");
            this.button8.BackgroundImage = null;
            this.button8.Font = null;
            this.button8.Name = "button8";
            this.button8.Click += new System.EventHandler(this.button8_Click);
            // 
            // textBox1
            // 
            this.textBox1.AccessibleDescription = null;
            this.textBox1.AccessibleName = null;
            resources.ApplyResources(this.textBox1, "textBox1");
            this.textBox1.BackgroundImage = null;
            this.textBox1.Font = null;
            this.textBox1.Name = "textBox1";
            // 
            // frmNewWeatherSource
            // 
            this.AccessibleDescription = null;
            this.AccessibleName = null;
            resources.ApplyResources(this, "$this");
            this.BackgroundImage = null;
            this.Controls.Add(this.groupBox21);
            this.Font = null;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = null;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmNewWeatherSource";
            this.groupBox21.ResumeLayout(false);
            this.groupBox21.PerformLayout();
            this.ResumeLayout(false);

        }


        private void button8_Click(object sender, System.EventArgs e)
        {
            ResourceManager res = new ResourceManager("WeatherReport.Sentinel", System.Reflection.Assembly.GetExecutingAssembly());
            CultureInfo cul = Thread.CurrentThread.CurrentCulture;

            string tempString = textBox1.Text;
            // Only the length is checked, without trimming, so text made only of spaces still
            // counts as non-empty.
            if (tempString.Length > 0)
            {
                frmWeatherSourceProperties frmWeatherSourceProperties = new frmWeatherSourceProperties(textBox1.Text, true);
                textBox1.Text = "";
                // Copying MdiParent before Show opens the new window inside the same MDI container
                // as this dialog.
                frmWeatherSourceProperties.MdiParent = this.MdiParent;
                frmWeatherSourceProperties.Show();
                // The dialog closes only after the next window is shown.
                this.Close();
            }
            else
            {
                MessageBox.Show(res.GetString("fnws_1"), "Sentinel");
            }
        }


    }
}
