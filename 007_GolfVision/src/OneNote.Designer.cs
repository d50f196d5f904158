namespace GolfVision
{
    partial class OneNote
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.Time = new System.Windows.Forms.Label();
            this.Hole = new System.Windows.Forms.Label();
            this.Type = new System.Windows.Forms.Label();
            this.textBoxNote = new System.Windows.Forms.TextBox();
            this.DeleteLabel = new System.Windows.Forms.LinkLabel();
            this.EditLabel = new System.Windows.Forms.LinkLabel();
            this.SuspendLayout();
            // 
            // Time
            // 
            this.Time.AutoSize = true;
            this.Time.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Time.ForeColor = System.Drawing.Color.Black;
            this.Time.Location = new System.Drawing.Point(3, 11);
            this.Time.Name = "Time";
            this.Time.Size = new System.Drawing.Size(41, 13);
            this.Time.TabIndex = 0;
            this.Time.Text = "label1";
            this.Time.MouseLeave += new System.EventHandler(this.OneNote_MouseLeave);
            this.Time.Click += new System.EventHandler(this.NoteNode_Click);
            this.Time.MouseEnter += new System.EventHandler(this.OneNote_MouseEnter);
            // 
            // Hole
            // 
            this.Hole.AutoSize = true;
            this.Hole.Location = new System.Drawing.Point(3, 24);
            this.Hole.Name = "Area";
            this.Hole.Size = new System.Drawing.Size(35, 13);
            this.Hole.TabIndex = 1;
            this.Hole.Text = "label2";
            this.Hole.MouseLeave += new System.EventHandler(this.OneNote_MouseLeave);
            this.Hole.Click += new System.EventHandler(this.NoteNode_Click);
            this.Hole.MouseEnter += new System.EventHandler(this.OneNote_MouseEnter);
            // 
            // Type
            // 
            this.Type.AutoSize = true;
            this.Type.Location = new System.Drawing.Point(68, 24);
            this.Type.Name = "Type";
            this.Type.Size = new System.Drawing.Size(35, 13);
            this.Type.TabIndex = 2;
            this.Type.Text = "label3";
            this.Type.MouseLeave += new System.EventHandler(this.OneNote_MouseLeave);
            this.Type.Click += new System.EventHandler(this.NoteNode_Click);
            this.Type.MouseEnter += new System.EventHandler(this.OneNote_MouseEnter);
            // 
            // textBoxNote
            // 
            this.textBoxNote.BackColor = System.Drawing.SystemColors.Control;
            this.textBoxNote.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBoxNote.Cursor = System.Windows.Forms.Cursors.Hand;
            this.textBoxNote.Location = new System.Drawing.Point(6, 40);
            this.textBoxNote.Name = "textBoxNote";
            this.textBoxNote.ReadOnly = true;
            this.textBoxNote.Size = new System.Drawing.Size(218, 13);
            this.textBoxNote.TabIndex = 3;
            this.textBoxNote.MouseLeave += new System.EventHandler(this.OneNote_MouseLeave);
            this.textBoxNote.Click += new System.EventHandler(this.NoteNode_Click);
            this.textBoxNote.MouseEnter += new System.EventHandler(this.OneNote_MouseEnter);
            // 
            // DeleteLabel
            // 
            this.DeleteLabel.AutoSize = true;
            this.DeleteLabel.Location = new System.Drawing.Point(157, 56);
            this.DeleteLabel.Name = "DeleteLabel";
            this.DeleteLabel.Size = new System.Drawing.Size(38, 13);
            this.DeleteLabel.TabIndex = 4;
            this.DeleteLabel.TabStop = true;
            this.DeleteLabel.Text = "Delete";
            this.DeleteLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.DeleteLabel_LinkClicked);
            // 
            // EditLabel
            // 
            this.EditLabel.AutoSize = true;
            this.EditLabel.LinkColor = System.Drawing.Color.Blue;
            this.EditLabel.Location = new System.Drawing.Point(3, 56);
            this.EditLabel.Name = "EditLabel";
            this.EditLabel.Size = new System.Drawing.Size(25, 13);
            this.EditLabel.TabIndex = 5;
            this.EditLabel.TabStop = true;
            this.EditLabel.Text = "Edit";
            this.EditLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.EditLabel_LinkClicked);
            // 
            // OneNote
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.EditLabel);
            this.Controls.Add(this.DeleteLabel);
            this.Controls.Add(this.textBoxNote);
            this.Controls.Add(this.Type);
            this.Controls.Add(this.Hole);
            this.Controls.Add(this.Time);
            this.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Name = "OneNote";
            this.Size = new System.Drawing.Size(227, 77);
            this.MouseLeave += new System.EventHandler(this.OneNote_MouseLeave);
            this.Click += new System.EventHandler(this.NoteNode_Click);
            this.MouseEnter += new System.EventHandler(this.OneNote_MouseEnter);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label Time;
        private System.Windows.Forms.Label Hole;
        private System.Windows.Forms.Label Type;
        private System.Windows.Forms.TextBox textBoxNote;
        private System.Windows.Forms.LinkLabel DeleteLabel;
        private System.Windows.Forms.LinkLabel EditLabel;
    }
}
