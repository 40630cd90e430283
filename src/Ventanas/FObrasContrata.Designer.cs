namespace Modulo_Contratas.Ventanas
{
    partial class FObrasContrata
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this._DGVObras = new PGNucleo.Controles.PGDataGridEnPanel();
            this.Col_Codigo_Obra = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col_Nombre_Obra = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col_Zona_Obra = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col_Coordinador_Obra = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this._DGVObras)).BeginInit();
            this.SuspendLayout();
            // 
            // _DGVObras
            // 
            this._DGVObras.AllowUserToAddRows = false;
            this._DGVObras.AllowUserToDeleteRows = false;
            this._DGVObras.AllowUserToResizeRows = false;
            this._DGVObras.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this._DGVObras.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Col_Codigo_Obra,
            this.Col_Nombre_Obra,
            this.Col_Zona_Obra,
            this.Col_Coordinador_Obra});
            this._DGVObras.Dock = System.Windows.Forms.DockStyle.Fill;
            this._DGVObras.GridStyles.Style = ComponentFactory.Krypton.Toolkit.DataGridViewStyle.Custom1;
            this._DGVObras.GridStyles.StyleBackground = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.GridBackgroundCustom1;
            this._DGVObras.GridStyles.StyleColumn = ComponentFactory.Krypton.Toolkit.GridStyle.Custom1;
            this._DGVObras.GridStyles.StyleDataCells = ComponentFactory.Krypton.Toolkit.GridStyle.Custom1;
            this._DGVObras.GridStyles.StyleRow = ComponentFactory.Krypton.Toolkit.GridStyle.Custom1;
            this._DGVObras.Location = new System.Drawing.Point(0, 0);
            this._DGVObras.MultiSelect = false;
            this._DGVObras.Name = "_DGVObras";
            this._DGVObras.ReadOnly = true;
            this._DGVObras.RowHeadersVisible = false;
            this._DGVObras.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this._DGVObras.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this._DGVObras.Size = new System.Drawing.Size(529, 312);
            this._DGVObras.SuspenderRepintado = false;
            this._DGVObras.TabIndex = 0;
            // 
            // Col_Codigo_Obra
            // 
            this.Col_Codigo_Obra.HeaderText = "Código";
            this.Col_Codigo_Obra.Name = "Col_Codigo_Obra";
            this.Col_Codigo_Obra.ReadOnly = true;
            this.Col_Codigo_Obra.Width = 80;
            // 
            // Col_Nombre_Obra
            // 
            this.Col_Nombre_Obra.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Col_Nombre_Obra.HeaderText = "Obra";
            this.Col_Nombre_Obra.Name = "Col_Nombre_Obra";
            this.Col_Nombre_Obra.ReadOnly = true;
            // 
            // Col_Zona_Obra
            // 
            this.Col_Zona_Obra.HeaderText = "Zona de trabajo";
            this.Col_Zona_Obra.Name = "Col_Zona_Obra";
            this.Col_Zona_Obra.ReadOnly = true;
            this.Col_Zona_Obra.Width = 150;
            // 
            // Col_Coordinador_Obra
            // 
            this.Col_Coordinador_Obra.HeaderText = "Coordinador";
            this.Col_Coordinador_Obra.Name = "Col_Coordinador_Obra";
            this.Col_Coordinador_Obra.ReadOnly = true;
            this.Col_Coordinador_Obra.Width = 150;
            // 
            // FObrasContrata
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(529, 312);
            this.Controls.Add(this._DGVObras);
            this.Name = "FObrasContrata";
            this.Text = "FObrasContrata";
            this.Load += new System.EventHandler(this.FObrasContrata_Load);
            ((System.ComponentModel.ISupportInitialize)(this._DGVObras)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private PGNucleo.Controles.PGDataGridEnPanel _DGVObras;
        private System.Windows.Forms.DataGridViewTextBoxColumn Col_Codigo_Obra;
        private System.Windows.Forms.DataGridViewTextBoxColumn Col_Nombre_Obra;
        private System.Windows.Forms.DataGridViewTextBoxColumn Col_Zona_Obra;
        private System.Windows.Forms.DataGridViewTextBoxColumn Col_Coordinador_Obra;
    }
}
