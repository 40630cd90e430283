namespace Modulo_Contratas
{
    partial class FEntidad_Vehiculo
    {
        /// <summary>
        /// Variable del diseñador necesaria.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Limpiar los recursos que se estén usando.
        /// </summary>
        /// <param name="disposing">true si los recursos administrados se deben desechar; false en caso contrario.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Método necesario para admitir el Diseñador.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            PGNucleo.GestorClase.CampoRotulo campoRotulo1 = new PGNucleo.GestorClase.CampoRotulo();
            PGNucleo.GestorClase.CampoCombo campoCombo1 = new PGNucleo.GestorClase.CampoCombo();
            PGNucleo.GestorClase.CampoRotulo campoRotulo2 = new PGNucleo.GestorClase.CampoRotulo();
            PGNucleo.GestorClase.CampoTexto campoTexto1 = new PGNucleo.GestorClase.CampoTexto();
            PGNucleo.GestorClase.CampoTexto campoTexto2 = new PGNucleo.GestorClase.CampoTexto();
            PGNucleo.GestorClase.CampoTexto campoTexto3 = new PGNucleo.GestorClase.CampoTexto();
            PGNucleo.GestorClase.CampoTexto campoTexto4 = new PGNucleo.GestorClase.CampoTexto();
            PGNucleo.GestorClase.CampoRotulo campoRotulo3 = new PGNucleo.GestorClase.CampoRotulo();
            PGNucleo.GestorClase.CampoCombo campoCombo2 = new PGNucleo.GestorClase.CampoCombo();
            PGNucleo.GestorClase.OrigenDatos_Objeto origenDatos_Objeto1 = new PGNucleo.GestorClase.OrigenDatos_Objeto();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FEntidad_Vehiculo));
            PGNucleo.PGVentana.PGCategoriaVentana pgCategoriaVentana1 = new PGNucleo.PGVentana.PGCategoriaVentana();
            this._GCVehiculo = new PGNucleo.GestorClase();
            this.Tipo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TipoEnt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Validez = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Observaciones = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PanelTipos = new PGNucleo.PGControlPanelGestion();
            this._DGVDocs = new PGNucleo.Controles.PGDataGridEnPanel();
            this.TipoDocV = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DescripcionV = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Heredado = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.PanelCategoria1)).BeginInit();
            this.PanelCategoria1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PanelCategoria2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PanelCategoria3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PanelCategoria4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PanelCategoria5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PanelCategoria6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PanelCategoria7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PanelCategoria8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PanelCategoria9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PanelCategoria10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PanelCategoria11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PanelCategoria12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PanelCategoria13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PanelCategoria14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PanelCategoria15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PanelCategoria16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PanelCategoria17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PanelCategoria18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PanelCategoria19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PanelCategoria20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._PanelFondo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._GCVehiculo)).BeginInit();
            this.PanelTipos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._DGVDocs)).BeginInit();
            this.SuspendLayout();
            // 
            // PanelCategoria1
            // 
            this.PanelCategoria1.Controls.Add(this.PanelTipos);
            this.PanelCategoria1.Controls.Add(this._GCVehiculo);
            // 
            // _GCVehiculo
            // 
            this._GCVehiculo.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
            this._GCVehiculo.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(campoRotulo1, "campoRotulo1");
            campoRotulo1.Nombre = null;
            campoRotulo1.SeparacionVertical = 3;
            campoRotulo1.Tag = null;
            campoCombo1.DisplayMember = "";
            resources.ApplyResources(campoCombo1, "campoCombo1");
            campoCombo1.Nombre = "CTT_Empresa";
            campoCombo1.Obligatorio = true;
            campoCombo1.SeparacionVertical = 3;
            campoCombo1.Tag = null;
            campoCombo1.ValueMember = "";
            resources.ApplyResources(campoRotulo2, "campoRotulo2");
            campoRotulo2.Nombre = null;
            campoRotulo2.SeparacionVertical = 3;
            campoRotulo2.Tag = null;
            campoTexto1.EnOrigenDatos = true;
            resources.ApplyResources(campoTexto1, "campoTexto1");
            campoTexto1.Nombre = "Matricula";
            campoTexto1.Obligatorio = true;
            campoTexto1.SeparacionVertical = 3;
            campoTexto1.SeparadorMAC = ':';
            campoTexto1.Tag = null;
            campoTexto1.Tamano = 30;
            campoTexto1.ValorInicial = null;
            campoTexto2.EnOrigenDatos = true;
            resources.ApplyResources(campoTexto2, "campoTexto2");
            campoTexto2.Nombre = "Modelo";
            campoTexto2.SeparacionVertical = 3;
            campoTexto2.SeparadorMAC = ':';
            campoTexto2.Tag = null;
            campoTexto2.Tamano = 60;
            campoTexto2.ValorInicial = null;
            campoTexto3.EnOrigenDatos = true;
            resources.ApplyResources(campoTexto3, "campoTexto3");
            campoTexto3.Nombre = "Color";
            campoTexto3.SeparacionVertical = 3;
            campoTexto3.SeparadorMAC = ':';
            campoTexto3.Tag = null;
            campoTexto3.Tamano = 30;
            campoTexto3.ValorInicial = null;
            campoTexto4.Altura = 80;
            campoTexto4.EnOrigenDatos = true;
            resources.ApplyResources(campoTexto4, "campoTexto4");
            campoTexto4.MultiLinea = true;
            campoTexto4.Nombre = "Observaciones";
            campoTexto4.SeparacionVertical = 3;
            campoTexto4.SeparadorMAC = ':';
            campoTexto4.Tag = null;
            campoTexto4.ValorInicial = null;
            resources.ApplyResources(campoRotulo3, "campoRotulo3");
            campoRotulo3.Nombre = null;
            campoRotulo3.SeparacionVertical = 3;
            campoRotulo3.Tag = null;
            campoCombo2.DisplayMember = "";
            campoCombo2.EnOrigenDatos = true;
            resources.ApplyResources(campoCombo2, "campoCombo2");
            campoCombo2.Nombre = "PAC_Persona";
            campoCombo2.SeparacionVertical = 3;
            campoCombo2.Tag = null;
            campoCombo2.ValueMember = "";
            this._GCVehiculo.Configuracion.Add(campoRotulo1);
            this._GCVehiculo.Configuracion.Add(campoCombo1);
            this._GCVehiculo.Configuracion.Add(campoRotulo2);
            this._GCVehiculo.Configuracion.Add(campoTexto1);
            this._GCVehiculo.Configuracion.Add(campoTexto2);
            this._GCVehiculo.Configuracion.Add(campoTexto3);
            this._GCVehiculo.Configuracion.Add(campoTexto4);
            this._GCVehiculo.Configuracion.Add(campoRotulo3);
            this._GCVehiculo.Configuracion.Add(campoCombo2);
            this._GCVehiculo.ImagenCabecera = null;
            resources.ApplyResources(this._GCVehiculo, "_GCVehiculo");
            this._GCVehiculo.MostrarCabecera = false;
            this._GCVehiculo.MostrarColumnaChecks = false;
            this._GCVehiculo.Name = "_GCVehiculo";
            origenDatos_Objeto1.ClaseOrigenString = "BD.VIS_Vehiculo,BD";
            origenDatos_Objeto1.Objeto = null;
            this._GCVehiculo.OrigenDatos = origenDatos_Objeto1;
            this._GCVehiculo.SeparacionCabecera = 13;
            this._GCVehiculo.SeparacionVertical = 3;
            this._GCVehiculo.SoloLectura = false;
            this._GCVehiculo.ValorCambiado += new PGNucleo.GestorClase.Delegate_ValorCambiado(this._GCVehiculo_ValorCambiado);
            // 
            // Tipo
            // 
            resources.ApplyResources(this.Tipo, "Tipo");
            this.Tipo.Name = "Tipo";
            this.Tipo.ReadOnly = true;
            // 
            // TipoEnt
            // 
            this.TipoEnt.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            resources.ApplyResources(this.TipoEnt, "TipoEnt");
            this.TipoEnt.Name = "TipoEnt";
            this.TipoEnt.ReadOnly = true;
            this.TipoEnt.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // Validez
            // 
            resources.ApplyResources(this.Validez, "Validez");
            this.Validez.Name = "Validez";
            this.Validez.ReadOnly = true;
            // 
            // Observaciones
            // 
            this.Observaciones.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            resources.ApplyResources(this.Observaciones, "Observaciones");
            this.Observaciones.Name = "Observaciones";
            this.Observaciones.ReadOnly = true;
            // 
            // PanelTipos
            // 
            this.PanelTipos.BackColor = System.Drawing.Color.Transparent;
            this.PanelTipos.BotonBajarEnabled = false;
            resources.ApplyResources(this.PanelTipos, "PanelTipos");
            this.PanelTipos.BotonBajarVisible = false;
            this.PanelTipos.BotonEditarEnabled = false;
            this.PanelTipos.BotonEditarVisible = false;
            this.PanelTipos.BotonEliminarEnabled = false;
            this.PanelTipos.BotonEliminarVisible = true;
            this.PanelTipos.BotonExtra1Enabled = true;
            this.PanelTipos.BotonExtra1Imagen = ((System.Drawing.Image)(resources.GetObject("PanelTipos.BotonExtra1Imagen")));
            this.PanelTipos.BotonExtra1Visible = true;
            this.PanelTipos.BotonExtra2Enabled = true;
            this.PanelTipos.BotonExtra2Imagen = ((System.Drawing.Image)(resources.GetObject("PanelTipos.BotonExtra2Imagen")));
            this.PanelTipos.BotonExtra2Visible = false;
            this.PanelTipos.BotonNuevoEnabled = true;
            this.PanelTipos.BotonNuevoVisible = true;
            this.PanelTipos.BotonSubirEnabled = false;
            this.PanelTipos.BotonSubirVisible = false;
            this.PanelTipos.Controls.Add(this._DGVDocs);
            this.PanelTipos.Imagen = null;
            this.PanelTipos.Name = "PanelTipos";
            this.PanelTipos.SoloLectura = false;
            this.PanelTipos.BotonNuevoPulsado += new PGNucleo.PGControlPanelGestion.Delegate_BotonPulsado(this.PanelTipos_BotonNuevoPulsado);
            this.PanelTipos.BotonEliminarPulsado += new PGNucleo.PGControlPanelGestion.Delegate_BotonPulsado(this.PanelTipos_BotonEliminarPulsado);
            this.PanelTipos.BotonExtra1Pulsado += new PGNucleo.PGControlPanelGestion.Delegate_BotonPulsado(this.PanelTipos_BotonExtra1Pulsado);
            // 
            // _DGVDocs
            // 
            this._DGVDocs.AllowUserToAddRows = false;
            this._DGVDocs.AllowUserToDeleteRows = false;
            this._DGVDocs.AllowUserToResizeRows = false;
            this._DGVDocs.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this._DGVDocs.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.TipoDocV,
            this.DescripcionV,
            this.Heredado});
            resources.ApplyResources(this._DGVDocs, "_DGVDocs");
            this._DGVDocs.GridStyles.Style = ComponentFactory.Krypton.Toolkit.DataGridViewStyle.Custom1;
            this._DGVDocs.GridStyles.StyleBackground = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.GridBackgroundCustom1;
            this._DGVDocs.GridStyles.StyleColumn = ComponentFactory.Krypton.Toolkit.GridStyle.Custom1;
            this._DGVDocs.GridStyles.StyleDataCells = ComponentFactory.Krypton.Toolkit.GridStyle.Custom1;
            this._DGVDocs.GridStyles.StyleRow = ComponentFactory.Krypton.Toolkit.GridStyle.Custom1;
            this._DGVDocs.MultiSelect = false;
            this._DGVDocs.Name = "_DGVDocs";
            this._DGVDocs.ReadOnly = true;
            this._DGVDocs.RowHeadersVisible = false;
            this._DGVDocs.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this._DGVDocs.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this._DGVDocs.SuspenderRepintado = false;
            // 
            // TipoDocV
            // 
            resources.ApplyResources(this.TipoDocV, "TipoDocV");
            this.TipoDocV.Name = "TipoDocV";
            this.TipoDocV.ReadOnly = true;
            // 
            // DescripcionV
            // 
            this.DescripcionV.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            resources.ApplyResources(this.DescripcionV, "DescripcionV");
            this.DescripcionV.Name = "DescripcionV";
            this.DescripcionV.ReadOnly = true;
            // 
            // Heredado
            // 
            this.Heredado.Name = "Heredado";
            this.Heredado.ReadOnly = true;
            // 
            // FEntidad_Vehiculo
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Window;
            resources.ApplyResources(pgCategoriaVentana1, "pgCategoriaVentana1");
            pgCategoriaVentana1.IncluirTituloEnDescripcion = true;
            pgCategoriaVentana1.NumPanel = 0;
            pgCategoriaVentana1.Panel = this.PanelCategoria1;
            pgCategoriaVentana1.SoloLectura = false;
            this.Categorias.Add(pgCategoriaVentana1);
            this.Name = "FVehiculo";
            this.Load += new System.EventHandler(this.FVehiculo_Load);
            ((System.ComponentModel.ISupportInitialize)(this.PanelCategoria1)).EndInit();
            this.PanelCategoria1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.PanelCategoria2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PanelCategoria3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PanelCategoria4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PanelCategoria5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PanelCategoria6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PanelCategoria7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PanelCategoria8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PanelCategoria9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PanelCategoria10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PanelCategoria11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PanelCategoria12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PanelCategoria13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PanelCategoria14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PanelCategoria15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PanelCategoria16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PanelCategoria17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PanelCategoria18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PanelCategoria19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PanelCategoria20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._PanelFondo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._GCVehiculo)).EndInit();
            this.PanelTipos.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._DGVDocs)).EndInit();
            this.ResumeLayout(false);

        }

        private PGNucleo.GestorClase _GCVehiculo;
        private System.Windows.Forms.DataGridViewTextBoxColumn Tipo;
        private System.Windows.Forms.DataGridViewTextBoxColumn TipoEnt;
        private System.Windows.Forms.DataGridViewTextBoxColumn Validez;
        private System.Windows.Forms.DataGridViewTextBoxColumn Observaciones;
        private PGNucleo.PGControlPanelGestion PanelTipos;
        private PGNucleo.Controles.PGDataGridEnPanel _DGVDocs;
        private System.Windows.Forms.DataGridViewTextBoxColumn TipoDocV;
        private System.Windows.Forms.DataGridViewTextBoxColumn DescripcionV;
        private System.Windows.Forms.DataGridViewTextBoxColumn Heredado;
    }
}
