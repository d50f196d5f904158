using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace WeatherReport
{
    partial class frmCredentials
    {
        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.gbUserCredentials = new System.Windows.Forms.GroupBox();
            this.label38 = new System.Windows.Forms.Label();
            this.label37 = new System.Windows.Forms.Label();
            this.tbUserPassword = new System.Windows.Forms.TextBox();
            this.tbUserIdentifier = new System.Windows.Forms.TextBox();
            this.btnContinue = new System.Windows.Forms.Button();
            this.lblMsg1 = new System.Windows.Forms.Label();
            this.lblExplanation = new System.Windows.Forms.Label();
            this.gbUserCredentials.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbUserCredentials
            // 
            this.gbUserCredentials.Controls.Add(this.label38);
            this.gbUserCredentials.Controls.Add(this.label37);
            this.gbUserCredentials.Controls.Add(this.tbUserPassword);
            this.gbUserCredentials.Controls.Add(this.tbUserIdentifier);
            this.gbUserCredentials.Location = new System.Drawing.Point(12, 53);
            this.gbUserCredentials.Name = "gbUserCredentials";
            this.gbUserCredentials.Size = new System.Drawing.Size(535, 100);
            this.gbUserCredentials.TabIndex = 4;
            this.gbUserCredentials.TabStop = false;
            this.gbUserCredentials.Text = "User Credentials (case sensitive)";
            // 
            // label38
            // 
            this.label38.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label38.Location = new System.Drawing.Point(6, 74);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(112, 16);
            this.label38.TabIndex = 130;
            this.label38.Text = "User Password";
            // 
            // label37
            // 
            this.label37.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label37.Location = new System.Drawing.Point(4, 40);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(112, 16);
            this.label37.TabIndex = 129;
            this.label37.Text = "User Identifier";
            // 
            // tbUserPassword
            // 
            this.tbUserPassword.Location = new System.Drawing.Point(133, 70);
            this.tbUserPassword.MaxLength = 50;
            this.tbUserPassword.Name = "tbUserPassword";
            this.tbUserPassword.PasswordChar = '*';
            this.tbUserPassword.Size = new System.Drawing.Size(393, 20);
            this.tbUserPassword.TabIndex = 128;
            // 
            // tbUserIdentifier
            // 
            this.tbUserIdentifier.Location = new System.Drawing.Point(133, 36);
            this.tbUserIdentifier.MaxLength = 50;
            this.tbUserIdentifier.Name = "tbUserIdentifier";
            this.tbUserIdentifier.Size = new System.Drawing.Size(393, 20);
            this.tbUserIdentifier.TabIndex = 127;
            // 
            // btnContinue
            // 
            this.btnContinue.Location = new System.Drawing.Point(306, 159);
            this.btnContinue.Name = "btnContinue";
            this.btnContinue.Size = new System.Drawing.Size(223, 43);
            this.btnContinue.TabIndex = 6;
            this.btnContinue.Text = "Continue";
            this.btnContinue.UseVisualStyleBackColor = true;
            this.btnContinue.Click += new System.EventHandler(this.button2_Click);
            // 
            // lblMsg1
            // 
            this.lblMsg1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMsg1.Location = new System.Drawing.Point(9, 9);
            this.lblMsg1.Name = "lblMsg1";
            this.lblMsg1.Size = new System.Drawing.Size(538, 18);
            this.lblMsg1.TabIndex = 8;
            this.lblMsg1.Text = "Software is confiured for secure access.";
            // 
            // lblExplanation
            // 
            this.lblExplanation.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblExplanation.Location = new System.Drawing.Point(9, 27);
            this.lblExplanation.Name = "lblExplanation";
            this.lblExplanation.Size = new System.Drawing.Size(538, 18);
            this.lblExplanation.TabIndex = 9;
            this.lblExplanation.Text = "Incorrect or missing credentials will result in minimum security access.";
            // 
            // frmCredentials
            // 
            this.AcceptButton = this.btnContinue;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(559, 223);
            this.ControlBox = false;
            this.Controls.Add(this.lblExplanation);
            this.Controls.Add(this.lblMsg1);
            this.Controls.Add(this.btnContinue);
            this.Controls.Add(this.gbUserCredentials);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "frmCredentials";
            this.Text = "Sentinel WMS Credentials Request";
            this.TopMost = true;
            this.gbUserCredentials.ResumeLayout(false);
            this.gbUserCredentials.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox gbUserCredentials;
        private System.Windows.Forms.Label label38;
        private System.Windows.Forms.Label label37;
        public System.Windows.Forms.TextBox tbUserPassword;
        public System.Windows.Forms.TextBox tbUserIdentifier;
        private System.Windows.Forms.Button btnContinue;
        private System.Windows.Forms.Label lblExplanation;
        private System.Windows.Forms.Label lblMsg1;
    }
}
