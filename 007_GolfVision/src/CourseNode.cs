using System;
using System.Drawing;
using System.Windows.Forms;

namespace GolfVision
{
    /// <summary>
    /// One saved course on the welcome screen: its picture and name, clicked to log in, with
    /// Edit and Delete links. It shows the Courses row it holds in CourseInfo.
    /// </summary>
    public class CourseNode : UserControl
    {
        public delegate void CourseClickHandler(object sender, EventArgs e);
        public delegate void CourseEditHandler(object sender, EventArgs e);
        public delegate void CourseDeleteHandler(object sender, EventArgs e);

        public event CourseClickHandler CourseClick;
        public event CourseEditHandler CourseEdit;
        public event CourseDeleteHandler CourseDelete;

        private CredentialsFile.CoursesRow m_CourseInfo;
        private PictureBox pictureBoxCourse;
        private Label labelName;
        private Label labelServer;
        private LinkLabel linkLabelEdit;
        private LinkLabel linkLabelDelete;

        public CourseNode()
        {
            InitializeComponent();
        }

        public CourseNode(ref CredentialsFile.CoursesRow course)
            : this()
        {
            CourseInfo = course;
        }

        public CredentialsFile.CoursesRow CourseInfo
        {
            get { return m_CourseInfo; }
            set
            {
                m_CourseInfo = value;
                ShowCourse();
            }
        }

        /// <summary>
        /// Shows the row's name, server and database, and its picture (the default one when the
        /// file is missing).
        /// </summary>
        public void ShowCourse()
        {
            if (m_CourseInfo == null || m_CourseInfo.RowState == System.Data.DataRowState.Detached
                || m_CourseInfo.RowState == System.Data.DataRowState.Deleted)
                return;
            labelName.Text = m_CourseInfo.name;
            labelServer.Text = m_CourseInfo.server + " / " + m_CourseInfo.database;
            Image picture = GolfVision.Properties.Resources.DefaultPic;
            try
            {
                if (m_CourseInfo.picture != "" && System.IO.File.Exists(m_CourseInfo.picture))
                    picture = Image.FromFile(m_CourseInfo.picture);
            }
            catch
            {
            }
            pictureBoxCourse.Image = picture;
        }

        private void Course_Click(object sender, EventArgs e)
        {
            if (CourseClick != null) CourseClick(this, e);
        }

        private void linkLabelEdit_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (CourseEdit != null) CourseEdit(this, e);
            ShowCourse();
        }

        private void linkLabelDelete_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (CourseDelete != null) CourseDelete(this, e);
        }

        private void InitializeComponent()
        {
            pictureBoxCourse = new PictureBox();
            labelName = new Label();
            labelServer = new Label();
            linkLabelEdit = new LinkLabel();
            linkLabelDelete = new LinkLabel();
            SuspendLayout();

            pictureBoxCourse.Location = new Point(4, 4);
            pictureBoxCourse.Size = new Size(64, 64);
            pictureBoxCourse.SizeMode = PictureBoxSizeMode.Zoom;
            pictureBoxCourse.Cursor = Cursors.Hand;
            pictureBoxCourse.Click += new EventHandler(Course_Click);

            labelName.Location = new Point(76, 6);
            labelName.Size = new Size(300, 22);
            labelName.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold);
            labelName.Cursor = Cursors.Hand;
            labelName.Name = "labelName";
            labelName.Click += new EventHandler(Course_Click);

            labelServer.Location = new Point(76, 30);
            labelServer.Size = new Size(300, 18);
            labelServer.Name = "labelServer";
            labelServer.Click += new EventHandler(Course_Click);

            linkLabelEdit.Location = new Point(76, 50);
            linkLabelEdit.Size = new Size(40, 16);
            linkLabelEdit.Text = "Edit";
            linkLabelEdit.Name = "linkLabelEdit";
            linkLabelEdit.LinkClicked += new LinkLabelLinkClickedEventHandler(linkLabelEdit_LinkClicked);

            linkLabelDelete.Location = new Point(124, 50);
            linkLabelDelete.Size = new Size(50, 16);
            linkLabelDelete.Text = "Delete";
            linkLabelDelete.Name = "linkLabelDelete";
            linkLabelDelete.LinkClicked += new LinkLabelLinkClickedEventHandler(linkLabelDelete_LinkClicked);

            Controls.Add(pictureBoxCourse);
            Controls.Add(labelName);
            Controls.Add(labelServer);
            Controls.Add(linkLabelEdit);
            Controls.Add(linkLabelDelete);
            Size = new Size(460, 72);
            Cursor = Cursors.Hand;
            Click += new EventHandler(Course_Click);
            ResumeLayout(false);
        }
    }
}
