using System;
namespace GolfVision {
    partial class ConfigureLocationTypesDialog {
        /// <summary>
        /// Variable nécessaire au concepteur.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.DataGridView AreaNameGrid;
		private System.Windows.Forms.BindingSource locationNamesDataTableBindingSource;
		private System.Windows.Forms.DataGridView ZoneNameGrid;
		private System.Windows.Forms.BindingSource groupsDataTableBindingSource;
		private System.Windows.Forms.DataGridViewTextBoxColumn iDDataGridViewTextBoxColumn;
		private System.Windows.Forms.DataGridViewTextBoxColumn nameDataGridViewTextBoxColumn;
		private System.Windows.Forms.DataGridViewTextBoxColumn abbrevDataGridViewTextBoxColumn;
		private System.Windows.Forms.DataGridViewTextBoxColumn iDDataGridViewTextBoxColumn1;
		private System.Windows.Forms.DataGridViewTextBoxColumn nameDataGridViewTextBoxColumn1;
		private System.Windows.Forms.Button AddArea;
		private System.Windows.Forms.Button addGroup;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.GroupBox groupBox2;

        /// <summary>
        /// Nettoyage des ressources utilisées.
        /// </summary>
        /// <param name="disposing">true si les ressources managées doivent être supprimées ; sinon, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Code généré par le Concepteur Windows Form

        /// <summary>
        /// Méthode requise pour la prise en charge du concepteur - ne modifiez pas
        /// le contenu de cette méthode avec l'éditeur de code.
        /// </summary>
        private void InitializeComponent() {
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GolfVision.ConfigureLocationTypesDialog));
			this.AreaNameGrid = new System.Windows.Forms.DataGridView();
			this.iDDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.nameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.abbrevDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.locationNamesDataTableBindingSource = new System.Windows.Forms.BindingSource(this.components);
			this.ZoneNameGrid = new System.Windows.Forms.DataGridView();
			this.iDDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.nameDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.groupsDataTableBindingSource = new System.Windows.Forms.BindingSource(this.components);
			this.AddArea = new System.Windows.Forms.Button();
			this.addGroup = new System.Windows.Forms.Button();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			((System.ComponentModel.ISupportInitialize)(this.AreaNameGrid)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.locationNamesDataTableBindingSource)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ZoneNameGrid)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.groupsDataTableBindingSource)).BeginInit();
			this.groupBox1.SuspendLayout();
			this.groupBox2.SuspendLayout();
			this.SuspendLayout();
			// 
			// AreaNameGrid
			// 
			this.AreaNameGrid.AllowUserToAddRows = false;
			this.AreaNameGrid.AutoGenerateColumns = false;
			this.AreaNameGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.AreaNameGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.iDDataGridViewTextBoxColumn,
            this.nameDataGridViewTextBoxColumn,
            this.abbrevDataGridViewTextBoxColumn});
			this.AreaNameGrid.DataSource = this.locationNamesDataTableBindingSource;
			this.AreaNameGrid.Location = new System.Drawing.Point(19, 19);
			this.AreaNameGrid.Name = "AreaNameGrid";
			this.AreaNameGrid.Size = new System.Drawing.Size(383, 143);
			this.AreaNameGrid.TabIndex = 0;
			this.AreaNameGrid.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.AreaNameGrid_CellValueChanged);
			this.AreaNameGrid.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.AreaNameGrid_CellValidating);
			this.AreaNameGrid.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.AreaNameGrid_CellEndEdit);
			this.AreaNameGrid.CurrentCellChanged += new System.EventHandler(this.AreaNameGrid_CurrentCellChanged);
			this.AreaNameGrid.Validating += new System.ComponentModel.CancelEventHandler(this.AreaNameGrid_Validating);
			this.AreaNameGrid.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.AreaNameGrid_CellContentClick);
			// 
			// iDDataGridViewTextBoxColumn
			// 
			this.iDDataGridViewTextBoxColumn.DataPropertyName = "ID";
			this.iDDataGridViewTextBoxColumn.HeaderText = "ID";
			this.iDDataGridViewTextBoxColumn.Name = "iDDataGridViewTextBoxColumn";
			this.iDDataGridViewTextBoxColumn.ReadOnly = true;
			// 
			// nameDataGridViewTextBoxColumn
			// 
			this.nameDataGridViewTextBoxColumn.DataPropertyName = "Name";
			this.nameDataGridViewTextBoxColumn.HeaderText = "Name";
			this.nameDataGridViewTextBoxColumn.Name = "nameDataGridViewTextBoxColumn";
			// 
			// abbrevDataGridViewTextBoxColumn
			// 
			this.abbrevDataGridViewTextBoxColumn.DataPropertyName = "Abbrev";
			this.abbrevDataGridViewTextBoxColumn.HeaderText = "Abbrev";
			this.abbrevDataGridViewTextBoxColumn.Name = "abbrevDataGridViewTextBoxColumn";
			// 
			// locationNamesDataTableBindingSource
			// 
			this.locationNamesDataTableBindingSource.DataSource = typeof(Valnetra.LordeTro.SiteVision.DAL.LordeTroData.LocationNamesDataTable);
			// 
			// ZoneNameGrid
			// 
			this.ZoneNameGrid.AllowUserToAddRows = false;
			this.ZoneNameGrid.AutoGenerateColumns = false;
			this.ZoneNameGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.ZoneNameGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.iDDataGridViewTextBoxColumn1,
            this.nameDataGridViewTextBoxColumn1});
			this.ZoneNameGrid.DataSource = this.groupsDataTableBindingSource;
			this.ZoneNameGrid.Location = new System.Drawing.Point(10, 19);
			this.ZoneNameGrid.Name = "ZoneNameGrid";
			this.ZoneNameGrid.Size = new System.Drawing.Size(392, 173);
			this.ZoneNameGrid.TabIndex = 1;
			this.ZoneNameGrid.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.ZoneNameGrid_CellValueChanged);
			// 
			// iDDataGridViewTextBoxColumn1
			// 
			this.iDDataGridViewTextBoxColumn1.DataPropertyName = "ID";
			this.iDDataGridViewTextBoxColumn1.HeaderText = "ID";
			this.iDDataGridViewTextBoxColumn1.Name = "iDDataGridViewTextBoxColumn1";
			this.iDDataGridViewTextBoxColumn1.ReadOnly = true;
			// 
			// nameDataGridViewTextBoxColumn1
			// 
			this.nameDataGridViewTextBoxColumn1.DataPropertyName = "Name";
			this.nameDataGridViewTextBoxColumn1.HeaderText = "Name";
			this.nameDataGridViewTextBoxColumn1.Name = "nameDataGridViewTextBoxColumn1";
			// 
			// groupsDataTableBindingSource
			// 
			this.groupsDataTableBindingSource.DataSource = typeof(Valnetra.LordeTro.SiteVision.DAL.LordeTroData.groupsDataTable);
			// 
			// AddArea
			// 
			this.AddArea.Location = new System.Drawing.Point(408, 136);
			this.AddArea.Name = "AddArea";
			this.AddArea.Size = new System.Drawing.Size(89, 26);
			this.AddArea.TabIndex = 2;
			this.AddArea.Text = "Add Area";
			this.AddArea.UseVisualStyleBackColor = true;
			this.AddArea.Click += new System.EventHandler(this.AddArea_Click);
			// 
			// addGroup
			// 
			this.addGroup.Location = new System.Drawing.Point(408, 166);
			this.addGroup.Name = "addGroup";
			this.addGroup.Size = new System.Drawing.Size(89, 26);
			this.addGroup.TabIndex = 3;
			this.addGroup.Text = "Add Type";
			this.addGroup.UseVisualStyleBackColor = true;
			this.addGroup.Click += new System.EventHandler(this.addGroup_Click);
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.addGroup);
			this.groupBox1.Controls.Add(this.ZoneNameGrid);
			this.groupBox1.Location = new System.Drawing.Point(12, 12);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(514, 215);
			this.groupBox1.TabIndex = 4;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Configure Sensor Location Types (Greens, Tees, Fairways, Ect.)";
			// 
			// groupBox2
			// 
			this.groupBox2.Controls.Add(this.AddArea);
			this.groupBox2.Controls.Add(this.AreaNameGrid);
			this.groupBox2.Location = new System.Drawing.Point(12, 243);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(514, 180);
			this.groupBox2.TabIndex = 5;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = "Configure Area Names (Hole 1, Hole 2, Putting Green)";
			// 
			// ConfigureLocationTypesDialog
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(614, 451);
			this.Controls.Add(this.groupBox2);
			this.Controls.Add(this.groupBox1);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "ConfigureLocationTypesDialog";
			this.Text = "ConfigureLocationTypesDialog";
			((System.ComponentModel.ISupportInitialize)(this.AreaNameGrid)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.locationNamesDataTableBindingSource)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ZoneNameGrid)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.groupsDataTableBindingSource)).EndInit();
			this.groupBox1.ResumeLayout(false);
			this.groupBox2.ResumeLayout(false);
			this.ResumeLayout(false);

		}

        #endregion
    }
}
