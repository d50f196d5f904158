namespace GolfVision {
    partial class CommCheckDialog {
        /// <summary>
        /// Variable nécessaire au concepteur.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.BindingSource locationNamesDataTableBindingSource;
		private System.Windows.Forms.BindingSource groupsDataTableBindingSource;
		private System.Windows.Forms.DataGridView commCheckDataGrid;
		private System.Windows.Forms.DataGridViewTextBoxColumn nodeIDDataGridViewTextBoxColumn;
		private System.Windows.Forms.DataGridViewTextBoxColumn ageDataGridViewTextBoxColumn;
		private System.Windows.Forms.DataGridViewTextBoxColumn rSSIDataGridViewTextBoxColumn;
		private System.Windows.Forms.DataGridViewTextBoxColumn countDataGridViewTextBoxColumn;
		private System.Windows.Forms.BindingSource commCheckViewDataTableBindingSource;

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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GolfVision.CommCheckDialog));
			this.locationNamesDataTableBindingSource = new System.Windows.Forms.BindingSource(this.components);
			this.groupsDataTableBindingSource = new System.Windows.Forms.BindingSource(this.components);
			this.commCheckDataGrid = new System.Windows.Forms.DataGridView();
			this.nodeIDDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.ageDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.rSSIDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.countDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.commCheckViewDataTableBindingSource = new System.Windows.Forms.BindingSource(this.components);
			((System.ComponentModel.ISupportInitialize)(this.locationNamesDataTableBindingSource)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.groupsDataTableBindingSource)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.commCheckDataGrid)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.commCheckViewDataTableBindingSource)).BeginInit();
			this.SuspendLayout();
			// 
			// locationNamesDataTableBindingSource
			// 
			this.locationNamesDataTableBindingSource.DataSource = typeof(Valnetra.LordeTro.SiteVision.DAL.LordeTroData.LocationNamesDataTable);
			// 
			// groupsDataTableBindingSource
			// 
			this.groupsDataTableBindingSource.DataSource = typeof(Valnetra.LordeTro.SiteVision.DAL.LordeTroData.groupsDataTable);
			// 
			// commCheckDataGrid
			// 
			this.commCheckDataGrid.AllowUserToAddRows = false;
			this.commCheckDataGrid.AllowUserToDeleteRows = false;
			this.commCheckDataGrid.AutoGenerateColumns = false;
			this.commCheckDataGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.commCheckDataGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.nodeIDDataGridViewTextBoxColumn,
            this.ageDataGridViewTextBoxColumn,
            this.rSSIDataGridViewTextBoxColumn,
            this.countDataGridViewTextBoxColumn});
			this.commCheckDataGrid.DataSource = this.commCheckViewDataTableBindingSource;
			this.commCheckDataGrid.Location = new System.Drawing.Point(12, 12);
			this.commCheckDataGrid.Name = "commCheckDataGrid";
			this.commCheckDataGrid.ReadOnly = true;
			this.commCheckDataGrid.Size = new System.Drawing.Size(479, 332);
			this.commCheckDataGrid.TabIndex = 0;
			// 
			// nodeIDDataGridViewTextBoxColumn
			// 
			this.nodeIDDataGridViewTextBoxColumn.DataPropertyName = "NodeID";
			this.nodeIDDataGridViewTextBoxColumn.HeaderText = "NodeID";
			this.nodeIDDataGridViewTextBoxColumn.Name = "nodeIDDataGridViewTextBoxColumn";
			this.nodeIDDataGridViewTextBoxColumn.ReadOnly = true;
			// 
			// ageDataGridViewTextBoxColumn
			// 
			this.ageDataGridViewTextBoxColumn.DataPropertyName = "Age";
			this.ageDataGridViewTextBoxColumn.HeaderText = "Age";
			this.ageDataGridViewTextBoxColumn.Name = "ageDataGridViewTextBoxColumn";
			this.ageDataGridViewTextBoxColumn.ReadOnly = true;
			// 
			// rSSIDataGridViewTextBoxColumn
			// 
			this.rSSIDataGridViewTextBoxColumn.DataPropertyName = "RSSI";
			this.rSSIDataGridViewTextBoxColumn.HeaderText = "RSSI";
			this.rSSIDataGridViewTextBoxColumn.Name = "rSSIDataGridViewTextBoxColumn";
			this.rSSIDataGridViewTextBoxColumn.ReadOnly = true;
			// 
			// countDataGridViewTextBoxColumn
			// 
			this.countDataGridViewTextBoxColumn.DataPropertyName = "Count";
			this.countDataGridViewTextBoxColumn.HeaderText = "Count";
			this.countDataGridViewTextBoxColumn.Name = "countDataGridViewTextBoxColumn";
			this.countDataGridViewTextBoxColumn.ReadOnly = true;
			// 
			// commCheckViewDataTableBindingSource
			// 
			this.commCheckViewDataTableBindingSource.DataSource = typeof(Valnetra.LordeTro.SiteVision.DAL.LordeTroData.CommCheckViewDataTable);
			// 
			// CommCheckDialog
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(503, 356);
			this.Controls.Add(this.commCheckDataGrid);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "CommCheckDialog";
			this.Text = "Comm. Check";
			((System.ComponentModel.ISupportInitialize)(this.locationNamesDataTableBindingSource)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.groupsDataTableBindingSource)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.commCheckDataGrid)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.commCheckViewDataTableBindingSource)).EndInit();
			this.ResumeLayout(false);

        }

        #endregion
    }
}
