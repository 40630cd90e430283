namespace Modulo_Contratas
{
	partial class FEntidad_Empresa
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
            this.components = new System.ComponentModel.Container();
            PGNucleo.GestorClase.CampoNumero campoNumero1 = new PGNucleo.GestorClase.CampoNumero();
            PGNucleo.GestorClase.CampoTexto campoTexto1 = new PGNucleo.GestorClase.CampoTexto();
            PGNucleo.GestorClase.CampoTexto campoTexto2 = new PGNucleo.GestorClase.CampoTexto();
            PGNucleo.GestorClase.CampoTexto campoTexto3 = new PGNucleo.GestorClase.CampoTexto();
            PGNucleo.GestorClase.CampoTexto campoTexto4 = new PGNucleo.GestorClase.CampoTexto();
            PGNucleo.GestorClase.CampoTexto campoTexto5 = new PGNucleo.GestorClase.CampoTexto();
            PGNucleo.GestorClase.CampoComboCheck campoComboCheck1 = new PGNucleo.GestorClase.CampoComboCheck();
            PGNucleo.GestorClase.CampoCombo campoCombo1 = new PGNucleo.GestorClase.CampoCombo();
            PGNucleo.GestorClase.CampoSaltoColumna campoSaltoColumna1 = new PGNucleo.GestorClase.CampoSaltoColumna();
            PGNucleo.GestorClase.CampoTexto campoTexto6 = new PGNucleo.GestorClase.CampoTexto();
            PGNucleo.GestorClase.CampoTexto campoTexto7 = new PGNucleo.GestorClase.CampoTexto();
            PGNucleo.GestorClase.CampoTexto campoTexto8 = new PGNucleo.GestorClase.CampoTexto();
            PGNucleo.GestorClase.CampoTexto campoTexto9 = new PGNucleo.GestorClase.CampoTexto();
            PGNucleo.GestorClase.CampoTexto campoTexto10 = new PGNucleo.GestorClase.CampoTexto();
            PGNucleo.GestorClase.CampoTexto campoTexto11 = new PGNucleo.GestorClase.CampoTexto();
            PGNucleo.GestorClase.OrigenDatos_Objeto origenDatos_Objeto1 = new PGNucleo.GestorClase.OrigenDatos_Objeto();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FEntidad_Empresa));
            this._gcEmpresa = new PGNucleo.GestorClase();
            this._PGEmpleados = new PGNucleo.PGControlPanelGestion();
            this._GridEmpleados = new PGNucleo.Controles.PGDataGridEnPanel();
            this._GridAntenas_IDZona = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col_Nombre = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col_Fecha = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col_Registrador = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Perfil = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col_Responsable = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pgDataGridEnPanel1 = new PGNucleo.Controles.PGDataGridEnPanel();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewComboBoxColumn1 = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.dataGridViewComboBoxColumn2 = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this._PGVehiculos = new PGNucleo.PGControlPanelGestion();
            this._GridVehiculos = new PGNucleo.Controles.PGDataGridEnPanel();
            this.Conductor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Matricula = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Modelo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Color = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PanelTipos = new PGNucleo.PGControlPanelGestion();
            this._DGVDocs = new PGNucleo.Controles.PGDataGridEnPanel();
            this.Tipo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TipoEntidad = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Observaciones = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Heredado = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.button1 = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.PanelCategoria1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PanelCategoria2)).BeginInit();
            this.PanelCategoria2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PanelCategoria3)).BeginInit();
            this.PanelCategoria3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PanelCategoria4)).BeginInit();
            this.PanelCategoria4.SuspendLayout();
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
            ((System.ComponentModel.ISupportInitialize)(this._gcEmpresa)).BeginInit();
            this._PGEmpleados.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._GridEmpleados)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pgDataGridEnPanel1)).BeginInit();
            this._PGVehiculos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._GridVehiculos)).BeginInit();
            this.PanelTipos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._DGVDocs)).BeginInit();
            this.SuspendLayout();
            // 
            // PanelCategoria2
            // 
            this.PanelCategoria2.Controls.Add(this.button1);
            this.PanelCategoria2.Controls.Add(this.PanelTipos);
            this.PanelCategoria2.Controls.Add(this._gcEmpresa);
            // 
            // PanelCategoria3
            // 
            this.PanelCategoria3.Controls.Add(this._PGEmpleados);
            // 
            // PanelCategoria4
            // 
            this.PanelCategoria4.Controls.Add(this._PGVehiculos);
            // 
            // _gcEmpresa
            // 
            this._gcEmpresa.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
            this._gcEmpresa.BackColor = System.Drawing.Color.Transparent;
            campoNumero1.EnOrigenDatos = true;
            resources.ApplyResources(campoNumero1, "campoNumero1");
            campoNumero1.Maximo = null;
            campoNumero1.Minimo = null;
            campoNumero1.Nombre = "ID";
            campoNumero1.SeparacionVertical = 3;
            campoNumero1.SeparadorMAC = ':';
            campoNumero1.Tag = null;
            campoNumero1.ValorInicial = null;
            campoNumero1.Visible = false;
            campoTexto1.EnOrigenDatos = true;
            resources.ApplyResources(campoTexto1, "campoTexto1");
            campoTexto1.Nombre = "Nombre";
            campoTexto1.Obligatorio = true;
            campoTexto1.SeparacionVertical = 3;
            campoTexto1.SeparadorMAC = ':';
            campoTexto1.Tag = null;
            campoTexto1.Tamano = 200;
            campoTexto1.ValorInicial = null;
            campoTexto2.EnOrigenDatos = true;
            resources.ApplyResources(campoTexto2, "campoTexto2");
            campoTexto2.Nombre = "Direccion1";
            campoTexto2.Obligatorio = true;
            campoTexto2.SeparacionVertical = 3;
            campoTexto2.SeparadorMAC = ':';
            campoTexto2.Tag = null;
            campoTexto2.Tamano = 100;
            campoTexto2.ValorInicial = null;
            campoTexto3.EnOrigenDatos = true;
            resources.ApplyResources(campoTexto3, "campoTexto3");
            campoTexto3.Nombre = "Direccion2";
            campoTexto3.SeparacionVertical = 3;
            campoTexto3.SeparadorMAC = ':';
            campoTexto3.Tag = null;
            campoTexto3.Tamano = 100;
            campoTexto3.ValorInicial = null;
            campoTexto4.EnOrigenDatos = true;
            resources.ApplyResources(campoTexto4, "campoTexto4");
            campoTexto4.Nombre = "Poblacion";
            campoTexto4.Obligatorio = true;
            campoTexto4.SeparacionVertical = 3;
            campoTexto4.SeparadorMAC = ':';
            campoTexto4.Tag = null;
            campoTexto4.Tamano = 80;
            campoTexto4.ValorInicial = null;
            campoTexto5.EnOrigenDatos = true;
            resources.ApplyResources(campoTexto5, "campoTexto5");
            campoTexto5.Nombre = "Pais";
            campoTexto5.SeparacionVertical = 3;
            campoTexto5.SeparadorMAC = ':';
            campoTexto5.Tag = null;
            campoTexto5.Tamano = 50;
            campoTexto5.ValorInicial = null;
            campoComboCheck1.DisplayMember = "";
            resources.ApplyResources(campoComboCheck1, "campoComboCheck1");
            campoComboCheck1.Nombre = "TipoEmpresa";
            campoComboCheck1.SeparacionVertical = 3;
            campoComboCheck1.Tag = null;
            campoComboCheck1.Valores = ((System.Collections.Generic.List<object>)(resources.GetObject("campoComboCheck1.Valores")));
            campoComboCheck1.ValoresTexto = ((System.Collections.Generic.List<object>)(resources.GetObject("campoComboCheck1.ValoresTexto")));
            campoComboCheck1.ValueMember = "";
            campoCombo1.DisplayMember = "";
            resources.ApplyResources(campoCombo1, "campoCombo1");
            campoCombo1.Nombre = "Perfil";
            campoCombo1.SeparacionVertical = 3;
            campoCombo1.Tag = null;
            campoCombo1.ValueMember = "";
            resources.ApplyResources(campoSaltoColumna1, "campoSaltoColumna1");
            campoSaltoColumna1.Nombre = null;
            campoSaltoColumna1.PorcentajeAncho = null;
            campoSaltoColumna1.SeparacionVertical = 3;
            campoSaltoColumna1.Tag = null;
            campoTexto6.EnOrigenDatos = true;
            resources.ApplyResources(campoTexto6, "campoTexto6");
            campoTexto6.Nombre = "CodigoPostal";
            campoTexto6.SeparacionVertical = 3;
            campoTexto6.SeparadorMAC = ':';
            campoTexto6.Tag = null;
            campoTexto6.Tamano = 12;
            campoTexto6.ValorInicial = null;
            campoTexto7.EnOrigenDatos = true;
            resources.ApplyResources(campoTexto7, "campoTexto7");
            campoTexto7.Nombre = "CIF";
            campoTexto7.Obligatorio = true;
            campoTexto7.SeparacionVertical = 3;
            campoTexto7.SeparadorMAC = ':';
            campoTexto7.Tag = null;
            campoTexto7.Tamano = 12;
            campoTexto7.ValorInicial = null;
            campoTexto8.EnOrigenDatos = true;
            resources.ApplyResources(campoTexto8, "campoTexto8");
            campoTexto8.Nombre = "Telefono";
            campoTexto8.SeparacionVertical = 3;
            campoTexto8.SeparadorMAC = ':';
            campoTexto8.Tag = null;
            campoTexto8.Tamano = 15;
            campoTexto8.ValorInicial = null;
            campoTexto9.EnOrigenDatos = true;
            resources.ApplyResources(campoTexto9, "campoTexto9");
            campoTexto9.Nombre = "Contacto";
            campoTexto9.SeparacionVertical = 3;
            campoTexto9.SeparadorMAC = ':';
            campoTexto9.Tag = null;
            campoTexto9.Tamano = 150;
            campoTexto9.ValorInicial = null;
            campoTexto10.EnOrigenDatos = true;
            resources.ApplyResources(campoTexto10, "campoTexto10");
            campoTexto10.Nombre = "Email";
            campoTexto10.SeparacionVertical = 3;
            campoTexto10.SeparadorMAC = ':';
            campoTexto10.Tag = null;
            campoTexto10.Tamano = 150;
            campoTexto10.ValorInicial = null;
            resources.ApplyResources(campoTexto11, "campoTexto11");
            campoTexto11.Nombre = "Trabajador";
            campoTexto11.SeparacionVertical = 3;
            campoTexto11.SeparadorMAC = ':';
            campoTexto11.SoloLectura = true;
            campoTexto11.Tag = null;
            campoTexto11.ValorInicial = null;
            this._gcEmpresa.Configuracion.Add(campoNumero1);
            this._gcEmpresa.Configuracion.Add(campoTexto1);
            this._gcEmpresa.Configuracion.Add(campoTexto2);
            this._gcEmpresa.Configuracion.Add(campoTexto3);
            this._gcEmpresa.Configuracion.Add(campoTexto4);
            this._gcEmpresa.Configuracion.Add(campoTexto5);
            this._gcEmpresa.Configuracion.Add(campoComboCheck1);
            this._gcEmpresa.Configuracion.Add(campoCombo1);
            this._gcEmpresa.Configuracion.Add(campoSaltoColumna1);
            this._gcEmpresa.Configuracion.Add(campoTexto6);
            this._gcEmpresa.Configuracion.Add(campoTexto7);
            this._gcEmpresa.Configuracion.Add(campoTexto8);
            this._gcEmpresa.Configuracion.Add(campoTexto9);
            this._gcEmpresa.Configuracion.Add(campoTexto10);
            this._gcEmpresa.Configuracion.Add(campoTexto11);
            this._gcEmpresa.ImagenCabecera = null;
            resources.ApplyResources(this._gcEmpresa, "_gcEmpresa");
            this._gcEmpresa.MostrarCabecera = false;
            this._gcEmpresa.MostrarColumnaChecks = false;
            this._gcEmpresa.Name = "_gcEmpresa";
            origenDatos_Objeto1.ClaseOrigenString = "BD.CTT_Empresa,BD";
            origenDatos_Objeto1.Objeto = null;
            this._gcEmpresa.OrigenDatos = origenDatos_Objeto1;
            this._gcEmpresa.SeparacionCabecera = 13;
            this._gcEmpresa.SeparacionVertical = 3;
            this._gcEmpresa.SoloLectura = false;
            // 
            // _PGEmpleados
            // 
            resources.ApplyResources(this._PGEmpleados, "_PGEmpleados");
            this._PGEmpleados.BackColor = System.Drawing.Color.Transparent;
            this._PGEmpleados.BotonBajarEnabled = false;
            this._PGEmpleados.BotonBajarVisible = false;
            this._PGEmpleados.BotonEditarEnabled = false;
            this._PGEmpleados.BotonEditarVisible = true;
            this._PGEmpleados.BotonEliminarEnabled = false;
            this._PGEmpleados.BotonEliminarVisible = true;
            this._PGEmpleados.BotonExtra1Enabled = true;
            this._PGEmpleados.BotonExtra1Imagen = ((System.Drawing.Image)(resources.GetObject("_PGEmpleados.BotonExtra1Imagen")));
            this._PGEmpleados.BotonExtra1Visible = false;
            this._PGEmpleados.BotonExtra2Enabled = true;
            this._PGEmpleados.BotonExtra2Imagen = ((System.Drawing.Image)(resources.GetObject("_PGEmpleados.BotonExtra2Imagen")));
            this._PGEmpleados.BotonExtra2Visible = false;
            this._PGEmpleados.BotonNuevoEnabled = true;
            this._PGEmpleados.BotonNuevoVisible = true;
            this._PGEmpleados.BotonSubirEnabled = false;
            this._PGEmpleados.BotonSubirVisible = false;
            this._PGEmpleados.Controls.Add(this._GridEmpleados);
            this._PGEmpleados.Imagen = null;
            this._PGEmpleados.Name = "_PGEmpleados";
            this._PGEmpleados.SoloLectura = false;
            this._PGEmpleados.BotonNuevoPulsado += new PGNucleo.PGControlPanelGestion.Delegate_BotonPulsado(this._PGEmpleados_BotonNuevoPulsado);
            this._PGEmpleados.BotonEliminarPulsado += new PGNucleo.PGControlPanelGestion.Delegate_BotonPulsado(this._PGEmpleados_BotonEliminarPulsado);
            this._PGEmpleados.BotonEditarPulsado += new PGNucleo.PGControlPanelGestion.Delegate_BotonPulsado(this._PGEmpleados_BotonEditarPulsado);
            // 
            // _GridEmpleados
            // 
            this._GridEmpleados.AllowUserToAddRows = false;
            this._GridEmpleados.AllowUserToDeleteRows = false;
            this._GridEmpleados.AllowUserToResizeRows = false;
            this._GridEmpleados.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this._GridEmpleados.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this._GridEmpleados.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this._GridAntenas_IDZona,
            this.Col_Nombre,
            this.Col_Fecha,
            this.Col_Registrador,
            this.Perfil,
            this.Col_Responsable});
            resources.ApplyResources(this._GridEmpleados, "_GridEmpleados");
            this._GridEmpleados.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this._GridEmpleados.GridStyles.Style = ComponentFactory.Krypton.Toolkit.DataGridViewStyle.Mixed;
            this._GridEmpleados.GridStyles.StyleBackground = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.TabDesktop;
            this._GridEmpleados.GridStyles.StyleColumn = ComponentFactory.Krypton.Toolkit.GridStyle.Mixed;
            this._GridEmpleados.GridStyles.StyleDataCells = ComponentFactory.Krypton.Toolkit.GridStyle.Mixed;
            this._GridEmpleados.GridStyles.StyleRow = ComponentFactory.Krypton.Toolkit.GridStyle.Mixed;
            this._GridEmpleados.MultiSelect = false;
            this._GridEmpleados.Name = "_GridEmpleados";
            this._GridEmpleados.ReadOnly = true;
            this._GridEmpleados.RowHeadersVisible = false;
            this._GridEmpleados.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this._GridEmpleados.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this._GridEmpleados.SuspenderRepintado = false;
            // 
            // _GridAntenas_IDZona
            // 
            resources.ApplyResources(this._GridAntenas_IDZona, "_GridAntenas_IDZona");
            this._GridAntenas_IDZona.Name = "_GridAntenas_IDZona";
            this._GridAntenas_IDZona.ReadOnly = true;
            // 
            // Col_Nombre
            // 
            this.Col_Nombre.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Col_Nombre.FillWeight = 30F;
            resources.ApplyResources(this.Col_Nombre, "Col_Nombre");
            this.Col_Nombre.Name = "Col_Nombre";
            this.Col_Nombre.ReadOnly = true;
            // 
            // Col_Fecha
            // 
            this.Col_Fecha.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.Col_Fecha.FillWeight = 15F;
            resources.ApplyResources(this.Col_Fecha, "Col_Fecha");
            this.Col_Fecha.Name = "Col_Fecha";
            this.Col_Fecha.ReadOnly = true;
            // 
            // Col_Registrador
            // 
            this.Col_Registrador.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.Col_Registrador.FillWeight = 30F;
            resources.ApplyResources(this.Col_Registrador, "Col_Registrador");
            this.Col_Registrador.Name = "Col_Registrador";
            this.Col_Registrador.ReadOnly = true;
            // 
            // Perfil
            // 
            this.Perfil.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            resources.ApplyResources(this.Perfil, "Perfil");
            this.Perfil.Name = "Perfil";
            this.Perfil.ReadOnly = true;
            // 
            // Col_Responsable
            // 
            this.Col_Responsable.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.Col_Responsable.FillWeight = 30F;
            resources.ApplyResources(this.Col_Responsable, "Col_Responsable");
            this.Col_Responsable.Name = "Col_Responsable";
            this.Col_Responsable.ReadOnly = true;
            // 
            // pgDataGridEnPanel1
            // 
            this.pgDataGridEnPanel1.AllowUserToAddRows = false;
            this.pgDataGridEnPanel1.AllowUserToDeleteRows = false;
            this.pgDataGridEnPanel1.AllowUserToResizeRows = false;
            this.pgDataGridEnPanel1.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.pgDataGridEnPanel1.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.pgDataGridEnPanel1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn1,
            this.dataGridViewTextBoxColumn2,
            this.dataGridViewTextBoxColumn3,
            this.dataGridViewComboBoxColumn1,
            this.dataGridViewComboBoxColumn2});
            resources.ApplyResources(this.pgDataGridEnPanel1, "pgDataGridEnPanel1");
            this.pgDataGridEnPanel1.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.pgDataGridEnPanel1.GridStyles.Style = ComponentFactory.Krypton.Toolkit.DataGridViewStyle.Mixed;
            this.pgDataGridEnPanel1.GridStyles.StyleBackground = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.TabDesktop;
            this.pgDataGridEnPanel1.GridStyles.StyleColumn = ComponentFactory.Krypton.Toolkit.GridStyle.Mixed;
            this.pgDataGridEnPanel1.GridStyles.StyleDataCells = ComponentFactory.Krypton.Toolkit.GridStyle.Mixed;
            this.pgDataGridEnPanel1.GridStyles.StyleRow = ComponentFactory.Krypton.Toolkit.GridStyle.Mixed;
            this.pgDataGridEnPanel1.MultiSelect = false;
            this.pgDataGridEnPanel1.Name = "pgDataGridEnPanel1";
            this.pgDataGridEnPanel1.ReadOnly = true;
            this.pgDataGridEnPanel1.RowHeadersVisible = false;
            this.pgDataGridEnPanel1.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.pgDataGridEnPanel1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.pgDataGridEnPanel1.SuspenderRepintado = false;
            // 
            // dataGridViewTextBoxColumn1
            // 
            resources.ApplyResources(this.dataGridViewTextBoxColumn1, "dataGridViewTextBoxColumn1");
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn2.FillWeight = 30F;
            resources.ApplyResources(this.dataGridViewTextBoxColumn2, "dataGridViewTextBoxColumn2");
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn3
            // 
            this.dataGridViewTextBoxColumn3.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn3.FillWeight = 30F;
            resources.ApplyResources(this.dataGridViewTextBoxColumn3, "dataGridViewTextBoxColumn3");
            this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
            this.dataGridViewTextBoxColumn3.ReadOnly = true;
            // 
            // dataGridViewComboBoxColumn1
            // 
            this.dataGridViewComboBoxColumn1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewComboBoxColumn1.FillWeight = 40F;
            resources.ApplyResources(this.dataGridViewComboBoxColumn1, "dataGridViewComboBoxColumn1");
            this.dataGridViewComboBoxColumn1.Name = "dataGridViewComboBoxColumn1";
            this.dataGridViewComboBoxColumn1.ReadOnly = true;
            // 
            // dataGridViewComboBoxColumn2
            // 
            resources.ApplyResources(this.dataGridViewComboBoxColumn2, "dataGridViewComboBoxColumn2");
            this.dataGridViewComboBoxColumn2.Name = "dataGridViewComboBoxColumn2";
            this.dataGridViewComboBoxColumn2.ReadOnly = true;
            // 
            // _PGVehiculos
            // 
            resources.ApplyResources(this._PGVehiculos, "_PGVehiculos");
            this._PGVehiculos.BackColor = System.Drawing.Color.Transparent;
            this._PGVehiculos.BotonBajarEnabled = false;
            this._PGVehiculos.BotonBajarVisible = false;
            this._PGVehiculos.BotonEditarEnabled = false;
            this._PGVehiculos.BotonEditarVisible = true;
            this._PGVehiculos.BotonEliminarEnabled = false;
            this._PGVehiculos.BotonEliminarVisible = true;
            this._PGVehiculos.BotonExtra1Enabled = true;
            this._PGVehiculos.BotonExtra1Imagen = ((System.Drawing.Image)(resources.GetObject("_PGVehiculos.BotonExtra1Imagen")));
            this._PGVehiculos.BotonExtra1Visible = false;
            this._PGVehiculos.BotonExtra2Enabled = true;
            this._PGVehiculos.BotonExtra2Imagen = ((System.Drawing.Image)(resources.GetObject("_PGVehiculos.BotonExtra2Imagen")));
            this._PGVehiculos.BotonExtra2Visible = false;
            this._PGVehiculos.BotonNuevoEnabled = true;
            this._PGVehiculos.BotonNuevoVisible = true;
            this._PGVehiculos.BotonSubirEnabled = false;
            this._PGVehiculos.BotonSubirVisible = false;
            this._PGVehiculos.Controls.Add(this._GridVehiculos);
            this._PGVehiculos.Imagen = null;
            this._PGVehiculos.Name = "_PGVehiculos";
            this._PGVehiculos.SoloLectura = false;
            this._PGVehiculos.BotonNuevoPulsado += new PGNucleo.PGControlPanelGestion.Delegate_BotonPulsado(this._PGVehiculos_BotonNuevoPulsado);
            this._PGVehiculos.BotonEliminarPulsado += new PGNucleo.PGControlPanelGestion.Delegate_BotonPulsado(this._PGVehiculos_BotonEliminarPulsado);
            this._PGVehiculos.BotonEditarPulsado += new PGNucleo.PGControlPanelGestion.Delegate_BotonPulsado(this._PGVehiculos_BotonEditarPulsado);
            // 
            // _GridVehiculos
            // 
            this._GridVehiculos.AllowUserToAddRows = false;
            this._GridVehiculos.AllowUserToDeleteRows = false;
            this._GridVehiculos.AllowUserToResizeRows = false;
            this._GridVehiculos.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this._GridVehiculos.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this._GridVehiculos.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Conductor,
            this.Matricula,
            this.Modelo,
            this.Color});
            resources.ApplyResources(this._GridVehiculos, "_GridVehiculos");
            this._GridVehiculos.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this._GridVehiculos.GridStyles.Style = ComponentFactory.Krypton.Toolkit.DataGridViewStyle.Mixed;
            this._GridVehiculos.GridStyles.StyleBackground = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.TabDesktop;
            this._GridVehiculos.GridStyles.StyleColumn = ComponentFactory.Krypton.Toolkit.GridStyle.Mixed;
            this._GridVehiculos.GridStyles.StyleDataCells = ComponentFactory.Krypton.Toolkit.GridStyle.Mixed;
            this._GridVehiculos.GridStyles.StyleRow = ComponentFactory.Krypton.Toolkit.GridStyle.Mixed;
            this._GridVehiculos.MultiSelect = false;
            this._GridVehiculos.Name = "_GridVehiculos";
            this._GridVehiculos.ReadOnly = true;
            this._GridVehiculos.RowHeadersVisible = false;
            this._GridVehiculos.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this._GridVehiculos.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this._GridVehiculos.SuspenderRepintado = false;
            // 
            // Conductor
            // 
            this.Conductor.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            resources.ApplyResources(this.Conductor, "Conductor");
            this.Conductor.Name = "Conductor";
            this.Conductor.ReadOnly = true;
            // 
            // Matricula
            // 
            this.Matricula.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            resources.ApplyResources(this.Matricula, "Matricula");
            this.Matricula.Name = "Matricula";
            this.Matricula.ReadOnly = true;
            // 
            // Modelo
            // 
            this.Modelo.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            resources.ApplyResources(this.Modelo, "Modelo");
            this.Modelo.Name = "Modelo";
            this.Modelo.ReadOnly = true;
            // 
            // Color
            // 
            this.Color.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            resources.ApplyResources(this.Color, "Color");
            this.Color.Name = "Color";
            this.Color.ReadOnly = true;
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
            this.Tipo,
            this.TipoEntidad,
            this.Observaciones,
            this.Heredado});
            resources.ApplyResources(this._DGVDocs, "_DGVDocs");
            this._DGVDocs.GridStyles.Style = ComponentFactory.Krypton.Toolkit.DataGridViewStyle.Mixed;
            this._DGVDocs.GridStyles.StyleBackground = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.TabDesktop;
            this._DGVDocs.GridStyles.StyleColumn = ComponentFactory.Krypton.Toolkit.GridStyle.Mixed;
            this._DGVDocs.GridStyles.StyleDataCells = ComponentFactory.Krypton.Toolkit.GridStyle.Mixed;
            this._DGVDocs.GridStyles.StyleRow = ComponentFactory.Krypton.Toolkit.GridStyle.Mixed;
            this._DGVDocs.MultiSelect = false;
            this._DGVDocs.Name = "_DGVDocs";
            this._DGVDocs.ReadOnly = true;
            this._DGVDocs.RowHeadersVisible = false;
            this._DGVDocs.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this._DGVDocs.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this._DGVDocs.SuspenderRepintado = false;
            // 
            // Tipo
            // 
            resources.ApplyResources(this.Tipo, "Tipo");
            this.Tipo.Name = "Tipo";
            this.Tipo.ReadOnly = true;
            // 
            // TipoEntidad
            // 
            this.TipoEntidad.Name = "TipoEntidad";
            this.TipoEntidad.ReadOnly = true;
            // 
            // Observaciones
            // 
            this.Observaciones.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            resources.ApplyResources(this.Observaciones, "Observaciones");
            this.Observaciones.Name = "Observaciones";
            this.Observaciones.ReadOnly = true;
            // 
            // Heredado
            // 
            this.Heredado.Name = "Heredado";
            this.Heredado.ReadOnly = true;
            // 
            // button1
            // 
            resources.ApplyResources(this.button1, "button1");
            this.button1.Name = "button1";
            this.ToolTipVentana.SetTexto(this.button1, resources.GetString("button1.Texto"));
            this.ToolTipVentana.SetTitulo(this.button1, resources.GetString("button1.Titulo"));
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // FEntidad_Empresa
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            PGNucleo.PGVentana.PGCategoriaVentana pgCategoriaVentana1 = new PGNucleo.PGVentana.PGCategoriaVentana();
            resources.ApplyResources(pgCategoriaVentana1, "pgCategoriaVentana1");
            pgCategoriaVentana1.IncluirTituloEnDescripcion = true;
            pgCategoriaVentana1.NumPanel = 1;
            pgCategoriaVentana1.Panel = this.PanelCategoria2;
            pgCategoriaVentana1.SoloLectura = false;
            PGNucleo.PGVentana.PGCategoriaVentana pgCategoriaVentana2 = new PGNucleo.PGVentana.PGCategoriaVentana();
            resources.ApplyResources(pgCategoriaVentana2, "pgCategoriaVentana2");
            pgCategoriaVentana2.IncluirTituloEnDescripcion = true;
            pgCategoriaVentana2.NumPanel = 2;
            pgCategoriaVentana2.Panel = this.PanelCategoria3;
            pgCategoriaVentana2.SoloLectura = false;
            PGNucleo.PGVentana.PGCategoriaVentana pgCategoriaVentana3 = new PGNucleo.PGVentana.PGCategoriaVentana();
            resources.ApplyResources(pgCategoriaVentana3, "pgCategoriaVentana3");
            pgCategoriaVentana3.IncluirTituloEnDescripcion = true;
            pgCategoriaVentana3.NumPanel = 3;
            pgCategoriaVentana3.Panel = this.PanelCategoria4;
            pgCategoriaVentana3.SoloLectura = false;
            this.Categorias.Add(pgCategoriaVentana1);
            this.Categorias.Add(pgCategoriaVentana2);
            this.Categorias.Add(pgCategoriaVentana3);
            this.Name = "FEmpresa";
            this.Load += new System.EventHandler(this.FEmpresa_Load);
            ((System.ComponentModel.ISupportInitialize)(this.PanelCategoria1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PanelCategoria2)).EndInit();
            this.PanelCategoria2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.PanelCategoria3)).EndInit();
            this.PanelCategoria3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.PanelCategoria4)).EndInit();
            this.PanelCategoria4.ResumeLayout(false);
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
            ((System.ComponentModel.ISupportInitialize)(this._gcEmpresa)).EndInit();
            this._PGEmpleados.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._GridEmpleados)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pgDataGridEnPanel1)).EndInit();
            this._PGVehiculos.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._GridVehiculos)).EndInit();
            this.PanelTipos.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._DGVDocs)).EndInit();
            this.ResumeLayout(false);

		}

		#endregion
		private PGNucleo.GestorClase _gcEmpresa;
		private PGNucleo.PGControlPanelGestion _PGEmpleados;
        private PGNucleo.Controles.PGDataGridEnPanel _GridEmpleados;
        private PGNucleo.Controles.PGDataGridEnPanel pgDataGridEnPanel1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private System.Windows.Forms.DataGridViewComboBoxColumn dataGridViewComboBoxColumn1;
        private System.Windows.Forms.DataGridViewComboBoxColumn dataGridViewComboBoxColumn2;
        private PGNucleo.PGControlPanelGestion _PGVehiculos;
        private PGNucleo.Controles.PGDataGridEnPanel _GridVehiculos;
        private System.Windows.Forms.DataGridViewTextBoxColumn Conductor;
        private System.Windows.Forms.DataGridViewTextBoxColumn Matricula;
        private System.Windows.Forms.DataGridViewTextBoxColumn Modelo;
        private System.Windows.Forms.DataGridViewTextBoxColumn Color;
        private PGNucleo.PGControlPanelGestion PanelTipos;
        private PGNucleo.Controles.PGDataGridEnPanel _DGVDocs;
        private System.Windows.Forms.DataGridViewTextBoxColumn _GridAntenas_IDZona;
        private System.Windows.Forms.DataGridViewTextBoxColumn Col_Nombre;
        private System.Windows.Forms.DataGridViewTextBoxColumn Col_Fecha;
        private System.Windows.Forms.DataGridViewTextBoxColumn Col_Registrador;
        private System.Windows.Forms.DataGridViewTextBoxColumn Perfil;
        private System.Windows.Forms.DataGridViewTextBoxColumn Col_Responsable;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Tipo;
        private System.Windows.Forms.DataGridViewTextBoxColumn TipoEntidad;
        private System.Windows.Forms.DataGridViewTextBoxColumn Observaciones;
        private System.Windows.Forms.DataGridViewTextBoxColumn Heredado;
    }
}
