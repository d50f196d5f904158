/*
 * Shows the saved database connections for each course as clickable nodes, read from the settings
 * XML file into m_Courses when the form is built. Adding, editing and deleting a node change
 * m_Courses, and each change the user keeps is written back to that file at once. Clicking a node
 * builds Program.DataBroker from the row's provider name and tries to connect. The form closes
 * with OK only when that connection opens.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;

using Valnetra.LordeTro.SiteVision.DAL;

namespace GolfVision
{
	public class LoginForm :  System.Windows.Forms.Form
	{
		public LoginForm()
		{
			InitializeComponent();
			
			LoadCourses();
		}
		
		private void LoadCourses()
		{
			try
			{
				// A missing settings file leaves the list empty, so LoginForm_Shown then opens the
				// add-course dialog; an unreadable one is reported and adding is disabled so the
				// file is kept as it is.
				m_Courses.ReadXml(Program.SETTINGS_FILENAME);
				foreach (CredentialsFile.CoursesRow course in m_Courses)
				{
					CredentialsFile.CoursesRow row = course;
					// The row goes through a local copy because a foreach variable is read-only
					// and cannot be passed by ref.
					CourseNode node = new CourseNode(ref row);

					PlaceCourse(ref node);
				}
			}
			catch (Exception ex)
			{
				if (System.IO.File.Exists(Program.SETTINGS_FILENAME))
				{
					MessageBox.Show(ex.Message);
					buttonAddCourse.Enabled = false;
				}
			}
		}

		private void PlaceCourse(ref CourseNode course)
		{
			// Loaded courses and newly added courses both pass through here, so every node in the
			// panel is wired to these three handlers.
			course.CourseDelete += new CourseNode.CourseDeleteHandler(course_CourseDelete);
			course.CourseEdit += new CourseNode.CourseEditHandler(course_CourseEdit);
			course.CourseClick += new CourseNode.CourseClickHandler(course_CourseClick);

			flowPanel.Controls.Add(course);
		}

		private void buttonCancel_Click(object sender, EventArgs e)
		{
			DialogResult = DialogResult.Cancel;
			Close();
		}

		private void course_CourseClick(object sender, EventArgs e)
		{
			CredentialsFile.CoursesRow row = ((CourseNode)sender).CourseInfo;
			
			Cursor = Cursors.WaitCursor;

			// dbprovider holds an enum member name, as written by buttonAddCourse_Click with
			// DbProvider.SQLServer.ToString().
			DbProvider provider = (DbProvider)Enum.Parse(typeof(DbProvider), row.dbprovider);

			Program.DataBroker = new LordeTroDAL().CreateInstance(provider);

			if (Program.DataBroker.OpenDBConnection(row.server,
													row.database,
													row.username,
													row.password))
			{

				// CourseName is set only after the connection has opened.
				Program.DataBroker.CourseName = row.name;

				DialogResult = DialogResult.OK;
				Close();
			}
			else
			{
				Cursor = Cursors.Default;
				MessageBox.Show(Program.DataBroker.GetError());
				// DialogResult None keeps the dialog open so another course can be tried.
				DialogResult = DialogResult.None;
			}
		}

		private void buttonAddCourse_Click(object sender, EventArgs e)
		{
			CourseNode node = new CourseNode();
			
			// The row is added to m_Courses before the dialog opens, so EditCourseForm fills it in
			// through the node's CourseInfo.
			node.CourseInfo = m_Courses.AddCoursesRow("Course1", 
														DbProvider.SQLServer.ToString(),
														"",
														"",
														"",
														"",
														"",
														"48823",
														5d,
														0d,
														0d,
														true,
														0,
														true,
														'F',
														"US/Eastern"); 

			EditCourseForm form = new EditCourseForm(ref node);

			// On Cancel, Delete drops the still-unsaved row from the table, and the settings file
			// is left untouched.
			if (form.ShowDialog() == DialogResult.Cancel)
				node.CourseInfo.Delete();
			else
			{
				m_Courses.WriteXml(Program.SETTINGS_FILENAME);
				PlaceCourse(ref node);
			}
			form.Dispose();
		}

		private void course_CourseEdit(object sender, EventArgs e)
		{
			CourseNode node = (CourseNode)sender;
			EditCourseForm form = new EditCourseForm(ref node);

			if (form.ShowDialog() == DialogResult.OK)
			{
				m_Courses.WriteXml(Program.SETTINGS_FILENAME);
			}
			form.Dispose();
		}

		private void course_CourseDelete(object sender, EventArgs e)
		{
			CourseNode node = (CourseNode)sender;

			// The node leaves the panel first. Errors from deleting its picture file, such as an
			// empty or missing path, are ignored so the row is still removed and saved.
			flowPanel.Controls.Remove(node);

			try
			{
				System.IO.File.Delete(node.CourseInfo.picture);
			}
			catch
			{
			}

			node.CourseInfo.Delete();
			node.Dispose();
			
			m_Courses.WriteXml(Program.SETTINGS_FILENAME);
		}

		private void LoginForm_Shown(object sender, EventArgs e)
		{
			// Runs only when the list is empty and adding was not disabled by an unreadable
			// settings file.
			if (m_Courses.Count == 0 && buttonAddCourse.Enabled)
				buttonAddCourse_Click(this, null);
		}
		private void buttonLogin_Click(object sender, EventArgs e)
		{

			// Shows the last broker error if a broker exists. Setting DialogResult to None before
			// Close still closes the form.
			if (Program.DataBroker != null) MessageBox.Show(Program.DataBroker.GetError());
			DialogResult = DialogResult.None;
			Close();
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LoginForm));
			this.buttonCancel = new System.Windows.Forms.Button();
			this.flowPanel = new System.Windows.Forms.FlowLayoutPanel();
			this.buttonAddCourse = new System.Windows.Forms.Button();
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
			this.textBoxUserName = new System.Windows.Forms.TextBox();
			this.textBoxPassword = new System.Windows.Forms.TextBox();
			this.buttonLogin = new System.Windows.Forms.Button();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
			this.SuspendLayout();
			// 
			// buttonCancel
			// 
			this.buttonCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.buttonCancel.Location = new System.Drawing.Point(749, 403);
			this.buttonCancel.Name = "buttonCancel";
			this.buttonCancel.Size = new System.Drawing.Size(86, 30);
			this.buttonCancel.TabIndex = 3;
			this.buttonCancel.Text = "&Cancel";
			this.buttonCancel.UseVisualStyleBackColor = true;
			this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
			// 
			// flowPanel
			// 
			this.flowPanel.AutoScroll = true;
			this.flowPanel.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
			this.flowPanel.Location = new System.Drawing.Point(0, 102);
			this.flowPanel.Name = "flowPanel";
			this.flowPanel.Size = new System.Drawing.Size(487, 327);
			this.flowPanel.TabIndex = 0;
			this.flowPanel.WrapContents = false;
			// 
			// buttonAddCourse
			// 
			this.buttonAddCourse.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.buttonAddCourse.Location = new System.Drawing.Point(749, 367);
			this.buttonAddCourse.Name = "buttonAddCourse";
			this.buttonAddCourse.Size = new System.Drawing.Size(86, 30);
			this.buttonAddCourse.TabIndex = 4;
			this.buttonAddCourse.Text = "&Add Course";
			this.buttonAddCourse.UseVisualStyleBackColor = true;
			this.buttonAddCourse.Click += new System.EventHandler(this.buttonAddCourse_Click);
			// 
			// pictureBox1
			// 
			this.pictureBox1.Dock = System.Windows.Forms.DockStyle.Top;
			this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
			this.pictureBox1.Location = new System.Drawing.Point(0, 0);
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.Size = new System.Drawing.Size(847, 99);
			this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
			this.pictureBox1.TabIndex = 5;
			this.pictureBox1.TabStop = false;
			// 
			// textBoxUserName
			// 
			this.textBoxUserName.Location = new System.Drawing.Point(596, 194);
			this.textBoxUserName.Name = "textBoxUserName";
			this.textBoxUserName.Size = new System.Drawing.Size(153, 20);
			this.textBoxUserName.TabIndex = 6;
			// 
			// textBoxPassword
			// 
			this.textBoxPassword.Location = new System.Drawing.Point(596, 220);
			this.textBoxPassword.Name = "textBoxPassword";
			this.textBoxPassword.Size = new System.Drawing.Size(153, 20);
			this.textBoxPassword.TabIndex = 7;
			// 
			// buttonLogin
			// 
			this.buttonLogin.Location = new System.Drawing.Point(609, 267);
			this.buttonLogin.Name = "buttonLogin";
			this.buttonLogin.Size = new System.Drawing.Size(109, 33);
			this.buttonLogin.TabIndex = 8;
			this.buttonLogin.Text = "Login";
			this.buttonLogin.UseVisualStyleBackColor = true;
			this.buttonLogin.Click += new System.EventHandler(this.buttonLogin_Click);
			// 
			// OriginalLoginForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.buttonCancel;
			this.ClientSize = new System.Drawing.Size(847, 445);
			this.Controls.Add(this.buttonLogin);
			this.Controls.Add(this.textBoxPassword);
			this.Controls.Add(this.textBoxUserName);
			this.Controls.Add(this.pictureBox1);
			this.Controls.Add(this.buttonAddCourse);
			this.Controls.Add(this.flowPanel);
			this.Controls.Add(this.buttonCancel);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.Name = "LoginForm";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "GolfVision - Welcome Screen";
			this.Shown += new System.EventHandler(this.LoginForm_Shown);
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

		private Button buttonCancel;
		private FlowLayoutPanel flowPanel;

		/// <summary>
		/// Holds the in-memory course list. Each CourseNode holds one of its rows, and the table is
		/// saved whole after every add, edit or delete.
		/// </summary>
		private CredentialsFile.CoursesDataTable m_Courses = new CredentialsFile.CoursesDataTable();
		private Button buttonAddCourse;

		private System.ComponentModel.IContainer components = null;
		private PictureBox pictureBox1;
		private TextBox textBoxUserName;
		private TextBox textBoxPassword; 
		private Button buttonLogin;
}
}
