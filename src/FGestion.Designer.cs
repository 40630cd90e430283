namespace Modulo_Contratas
{
    using global::Modulo_Contratas.Properties;
    using ComponentFactory.Krypton.Toolkit;
    using PGNucleo;
    using PGNucleo.Controles;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;

    public partial class FGestion : ClaseVentana, PGIFormularioConfiguracion
    {
        #region Inicializar componentes
        /// <summary>
        /// Inicializa los controles
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FGestion));
            PGCategoriaVentana pgCategoriaVentana1 = new PGCategoriaVentana();
            PGCategoriaVentana pgCategoriaVentana2 = new PGCategoriaVentana();
            PGCategoriaVentana pgCategoriaVentana3 = new PGCategoriaVentana();
            PGCategoriaVentana pgCategoriaVentana4 = new PGCategoriaVentana();
            PGCategoriaVentana pgCategoriaVentana5 = new PGCategoriaVentana();
            PGCategoriaVentana pgCategoriaVentana6 = new PGCategoriaVentana();
            this.PanelTipos = new PGControlPanelGestion();
            this._DGVDocs = new PGDataGridEnPanel();
            this.Empresa = new DataGridViewTextBoxColumn();
            this.Tipo = new DataGridViewTextBoxColumn();
            this.TipoEnt = new DataGridViewTextBoxColumn();
            this.Entidad = new DataGridViewTextBoxColumn();
            this.Validez = new DataGridViewTextBoxColumn();
            this.Estado = new DataGridViewTextBoxColumn();
            this.Pendiente = new DataGridViewTextBoxColumn();
            this._PanelEtiquetas = new PGControlPanelGestion();
            this._DGVEntidades = new PGDataGridEnPanel();
            this.EmpresaE = new DataGridViewTextBoxColumn();
            this.TipoEntidad = new DataGridViewTextBoxColumn();
            this.NombreE = new DataGridViewTextBoxColumn();
            this.Acceso = new DataGridViewTextBoxColumn();
            this.Documentos = new DataGridViewTextBoxColumn();
            this.Errores = new DataGridViewTextBoxColumn();
            this.label2 = new KryptonLabel();
            this.FiltroEntidades = new KryptonGroupBox();
            this.cbAcceso = new KryptonCheckBox();
            this.kryptonLabel19 = new KryptonLabel();
            this._filtroE = new KryptonTextBox();
            this.comboEmpE = new KryptonComboBox();
            this.kryptonLabel2 = new KryptonLabel();
            this.kryptonLabel1 = new KryptonLabel();
            this.cbVehiculoE = new KryptonCheckBox();
            this.cbEmpleadoE = new KryptonCheckBox();
            this.cbEmpresaE = new KryptonCheckBox();
            this.cbObraE = new KryptonCheckBox();
            this.FiltroDocumentos = new KryptonGroupBox();
            this.comboEmpD = new KryptonComboBox();
            this.kryptonLabel18 = new KryptonLabel();
            this.cbPend = new KryptonCheckBox();
            this.kryptonLabel5 = new KryptonLabel();
            this.comboEstadoD = new KryptonComboBox();
            this.cbHayError = new KryptonCheckBox();
            this.kryptonLabel3 = new KryptonLabel();
            this.kryptonLabel4 = new KryptonLabel();
            this._filtro = new KryptonTextBox();
            this.cbVehiculo = new KryptonCheckBox();
            this.cbEmpleado = new KryptonCheckBox();
            this.cbEmpresa = new KryptonCheckBox();
            this.cbObra = new KryptonCheckBox();
            this.FiltroTipos = new KryptonGroupBox();
            this.kryptonLabel6 = new KryptonLabel();
            this.kryptonLabel7 = new KryptonLabel();
            this._filtroT = new KryptonTextBox();
            this.cbVehiculoT = new KryptonCheckBox();
            this.cbEmpleadoT = new KryptonCheckBox();
            this.cbEmpresaT = new KryptonCheckBox();
            this.cbObraT = new KryptonCheckBox();
            this.pgControlPanelGestion1 = new PGControlPanelGestion();
            this._DGVTipos = new PGDataGridEnPanel();
            this.Codigo = new DataGridViewTextBoxColumn();
            this.Nombre = new DataGridViewTextBoxColumn();
            this.EsOTipo = new DataGridViewTextBoxColumn();
            this.EsETipo = new DataGridViewTextBoxColumn();
            this.EsEmTipo = new DataGridViewTextBoxColumn();
            this.EsVTipo = new DataGridViewTextBoxColumn();
            this.ValidezT = new DataGridViewTextBoxColumn();
            this.Observaciones = new DataGridViewTextBoxColumn();
            this.pgControlPanelGestion2 = new PGControlPanelGestion();
            this.FiltroEtiquetas = new KryptonGroupBox();
            this.kryptonTextBox2 = new KryptonTextBox();
            this.kryptonLabel8 = new KryptonLabel();
            this.kryptonLabel9 = new KryptonLabel();
            this.kryptonCheckBox5 = new KryptonCheckBox();
            this.kryptonCheckBox6 = new KryptonCheckBox();
            this.kryptonCheckBox7 = new KryptonCheckBox();
            this.kryptonCheckBox8 = new KryptonCheckBox();
            this.Filtro = new KryptonGroupBox();
            this.kryptonTextBox3 = new KryptonTextBox();
            this.kryptonLabel10 = new KryptonLabel();
            this.kryptonLabel11 = new KryptonLabel();
            this.kryptonCheckBox9 = new KryptonCheckBox();
            this.kryptonCheckBox10 = new KryptonCheckBox();
            this.kryptonCheckBox11 = new KryptonCheckBox();
            this.kryptonCheckBox12 = new KryptonCheckBox();
            this.pgControlPanelGestion3 = new PGControlPanelGestion();
            this.pgDataGridEnPanel1 = new PGDataGridEnPanel();
            this.dataGridViewTextBoxColumn3 = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn4 = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn5 = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn6 = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn7 = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn8 = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn9 = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn10 = new DataGridViewTextBoxColumn();
            this.kryptonGroupBox1 = new KryptonGroupBox();
            this.kryptonLabel12 = new KryptonLabel();
            this.kryptonLabel13 = new KryptonLabel();
            this.kryptonTextBox4 = new KryptonTextBox();
            this.kryptonCheckBox13 = new KryptonCheckBox();
            this.kryptonCheckBox14 = new KryptonCheckBox();
            this.kryptonCheckBox15 = new KryptonCheckBox();
            this.kryptonCheckBox16 = new KryptonCheckBox();
            this.PanelEtiquetas = new PGControlPanelGestion();
            this.pgDataGridEnPanel2 = new PGDataGridEnPanel();
            this.dataGridViewTextBoxColumn11 = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn12 = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn13 = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn14 = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn15 = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn16 = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn17 = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn18 = new DataGridViewTextBoxColumn();
            this.kryptonGroupBox2 = new KryptonGroupBox();
            this.kryptonLabel14 = new KryptonLabel();
            this.kryptonLabel15 = new KryptonLabel();
            this.kryptonTextBox5 = new KryptonTextBox();
            this.kryptonCheckBox17 = new KryptonCheckBox();
            this.kryptonCheckBox18 = new KryptonCheckBox();
            this.kryptonCheckBox19 = new KryptonCheckBox();
            this.kryptonCheckBox20 = new KryptonCheckBox();
            this.pgControlPanelGestion4 = new PGControlPanelGestion();
            this.pgDataGridEnPanel3 = new PGDataGridEnPanel();
            this.dataGridViewTextBoxColumn19 = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn20 = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn21 = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn22 = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn23 = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn24 = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn25 = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn26 = new DataGridViewTextBoxColumn();
            this.pgControlPanelGestion5 = new PGControlPanelGestion();
            this._DGVEtiquetas = new PGDataGridEnPanel();
            this.CodigoEt = new DataGridViewTextBoxColumn();
            this.NombreEt = new DataGridViewTextBoxColumn();
            this.EsOEtiq = new DataGridViewTextBoxColumn();
            this.EsEEtiq = new DataGridViewTextBoxColumn();
            this.EsEmEtiq = new DataGridViewTextBoxColumn();
            this.EsVEtiq = new DataGridViewTextBoxColumn();
            this.ObservacionesEt = new DataGridViewTextBoxColumn();
            this.TiposDocEt = new DataGridViewTextBoxColumn();
            this.kryptonGroupBox3 = new KryptonGroupBox();
            this.kryptonLabel20 = new KryptonLabel();
            this._filtroEt = new KryptonTextBox();
            this.kryptonLabel16 = new KryptonLabel();
            this.cbVehiculoEt = new KryptonCheckBox();
            this.cbEmpleadoEt = new KryptonCheckBox();
            this.cbEmpresaEt = new KryptonCheckBox();
            this.cbObraEt = new KryptonCheckBox();
            this._PGActividades = new PGControlPanelGestion();
            this._DGVActividades = new PGDataGridEnPanel();
            this.Actividad = new DataGridViewTextBoxColumn();
            this.lResultE = new Label();
            this.lResult = new Label();
            this.kryptonGroupBox4 = new KryptonGroupBox();
            this.comboEmpV = new KryptonComboBox();
            this.kryptonLabel17 = new KryptonLabel();
            this.cbHayErrorV = new KryptonCheckBox();
            this.kryptonLabel22 = new KryptonLabel();
            this.kryptonLabel23 = new KryptonLabel();
            this._filtroV = new KryptonTextBox();
            this.cbVehiculoV = new KryptonCheckBox();
            this.cbEmpleadoV = new KryptonCheckBox();
            this.cbEmpresaV = new KryptonCheckBox();
            this.cbObraV = new KryptonCheckBox();
            this.lResultV = new Label();
            this.PanelTiposV = new PGControlPanelGestion();
            this._DGVDocsV = new PGDataGridEnPanel();
            this.EmpresaCV = new DataGridViewTextBoxColumn();
            this.TipoDocCV = new DataGridViewTextBoxColumn();
            this.TipoEntCV = new DataGridViewTextBoxColumn();
            this.EntidadCV = new DataGridViewTextBoxColumn();
            this.CaducidadCV = new DataGridViewTextBoxColumn();
            this.EstadoCV = new DataGridViewTextBoxColumn();
            this.PendienteCV = new DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.PanelCategoria1)).BeginInit();
            this.PanelCategoria1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PanelCategoria2)).BeginInit();
            this.PanelCategoria2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PanelCategoria3)).BeginInit();
            this.PanelCategoria3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PanelCategoria4)).BeginInit();
            this.PanelCategoria4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PanelCategoria5)).BeginInit();
            this.PanelCategoria5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PanelCategoria6)).BeginInit();
            this.PanelCategoria6.SuspendLayout();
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
            this.PanelTipos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._DGVDocs)).BeginInit();
            this._PanelEtiquetas.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._DGVEntidades)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FiltroEntidades)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FiltroEntidades.Panel)).BeginInit();
            this.FiltroEntidades.Panel.SuspendLayout();
            this.FiltroEntidades.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboEmpE)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FiltroDocumentos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FiltroDocumentos.Panel)).BeginInit();
            this.FiltroDocumentos.Panel.SuspendLayout();
            this.FiltroDocumentos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboEmpD)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboEstadoD)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FiltroTipos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FiltroTipos.Panel)).BeginInit();
            this.FiltroTipos.Panel.SuspendLayout();
            this.FiltroTipos.SuspendLayout();
            this.pgControlPanelGestion1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._DGVTipos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FiltroEtiquetas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FiltroEtiquetas.Panel)).BeginInit();
            this.FiltroEtiquetas.Panel.SuspendLayout();
            this.FiltroEtiquetas.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Filtro)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Filtro.Panel)).BeginInit();
            this.Filtro.Panel.SuspendLayout();
            this.Filtro.SuspendLayout();
            this.pgControlPanelGestion3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pgDataGridEnPanel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroupBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroupBox1.Panel)).BeginInit();
            this.kryptonGroupBox1.Panel.SuspendLayout();
            this.kryptonGroupBox1.SuspendLayout();
            this.PanelEtiquetas.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pgDataGridEnPanel2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroupBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroupBox2.Panel)).BeginInit();
            this.kryptonGroupBox2.Panel.SuspendLayout();
            this.kryptonGroupBox2.SuspendLayout();
            this.pgControlPanelGestion4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pgDataGridEnPanel3)).BeginInit();
            this.pgControlPanelGestion5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._DGVEtiquetas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroupBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroupBox3.Panel)).BeginInit();
            this.kryptonGroupBox3.Panel.SuspendLayout();
            this.kryptonGroupBox3.SuspendLayout();
            this._PGActividades.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._DGVActividades)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroupBox4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroupBox4.Panel)).BeginInit();
            this.kryptonGroupBox4.Panel.SuspendLayout();
            this.kryptonGroupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboEmpV)).BeginInit();
            this.PanelTiposV.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._DGVDocsV)).BeginInit();
            this.SuspendLayout();
            // 
            // PanelCategoria1
            // 
            this.PanelCategoria1.Controls.Add(this.FiltroTipos);
            this.PanelCategoria1.Controls.Add(this.pgControlPanelGestion1);
            // 
            // PanelCategoria2
            // 
            this.PanelCategoria2.Controls.Add(this.kryptonGroupBox3);
            this.PanelCategoria2.Controls.Add(this.pgControlPanelGestion5);
            // 
            // PanelCategoria3
            // 
            this.PanelCategoria3.Controls.Add(this.lResult);
            this.PanelCategoria3.Controls.Add(this.FiltroDocumentos);
            this.PanelCategoria3.Controls.Add(this.PanelTipos);
            // 
            // PanelCategoria4
            // 
            this.PanelCategoria4.Controls.Add(this.lResultE);
            this.PanelCategoria4.Controls.Add(this.FiltroEntidades);
            this.PanelCategoria4.Controls.Add(this._PanelEtiquetas);
            // 
            // PanelCategoria5
            // 
            this.PanelCategoria5.Controls.Add(this._PGActividades);
            // 
            // PanelCategoria6
            // 
            this.PanelCategoria6.Controls.Add(this.lResultV);
            this.PanelCategoria6.Controls.Add(this.PanelTiposV);
            this.PanelCategoria6.Controls.Add(this.kryptonGroupBox4);
            // 
            // PanelTipos
            // 
            this.PanelTipos.BackColor = Color.Transparent;
            this.PanelTipos.BotonBajarEnabled = false;
            resources.ApplyResources(this.PanelTipos, "PanelTipos");
            this.PanelTipos.BotonBajarVisible = false;
            this.PanelTipos.BotonEditarEnabled = false;
            this.PanelTipos.BotonEditarVisible = true;
            this.PanelTipos.BotonEliminarEnabled = false;
            this.PanelTipos.BotonEliminarVisible = false;
            this.PanelTipos.BotonExtra1Enabled = true;
            this.PanelTipos.BotonExtra1Imagen = (Image)resources.GetObject("PanelTipos.BotonExtra1Imagen");
            this.PanelTipos.BotonExtra1Visible = false;
            this.PanelTipos.BotonExtra2Enabled = true;
            this.PanelTipos.BotonExtra2Imagen = (Image)resources.GetObject("PanelTipos.BotonExtra2Imagen");
            this.PanelTipos.BotonExtra2Visible = false;
            this.PanelTipos.BotonNuevoEnabled = true;
            this.PanelTipos.BotonNuevoVisible = false;
            this.PanelTipos.BotonSubirEnabled = false;
            this.PanelTipos.BotonSubirVisible = false;
            this.PanelTipos.Controls.Add(this._DGVDocs);
            this.PanelTipos.Imagen = null;
            this.PanelTipos.Name = "PanelTipos";
            this.PanelTipos.SoloLectura = false;
            this.PanelTipos.BotonEditarPulsado += new PGControlPanelGestion.Delegate_BotonPulsado(this.PanelDocs_BotonEditarPulsado);
            // 
            // _DGVDocs
            // 
            this._DGVDocs.AllowUserToAddRows = false;
            this._DGVDocs.AllowUserToDeleteRows = false;
            this._DGVDocs.AllowUserToResizeRows = false;
            this._DGVDocs.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
            resources.ApplyResources(this._DGVDocs, "_DGVDocs");
            this._DGVDocs.Columns.AddRange(new DataGridViewColumn[] {
            this.Empresa,
            this.Tipo,
            this.TipoEnt,
            this.Entidad,
            this.Validez,
            this.Estado,
            this.Pendiente});
            this._DGVDocs.GridStyles.Style = DataGridViewStyle.Custom1;
            this._DGVDocs.GridStyles.StyleBackground = PaletteBackStyle.GridBackgroundCustom1;
            this._DGVDocs.GridStyles.StyleColumn = GridStyle.Custom1;
            this._DGVDocs.GridStyles.StyleDataCells = GridStyle.Custom1;
            this._DGVDocs.GridStyles.StyleRow = GridStyle.Custom1;
            this._DGVDocs.MultiSelect = false;
            this._DGVDocs.Name = "_DGVDocs";
            this._DGVDocs.ReadOnly = true;
            this._DGVDocs.RowHeadersVisible = false;
            this._DGVDocs.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this._DGVDocs.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this._DGVDocs.SuspenderRepintado = false;
            // 
            // Empresa
            // 
            this.Empresa.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
            resources.ApplyResources(this.Empresa, "Empresa");
            this.Empresa.Name = "Empresa";
            this.Empresa.ReadOnly = true;
            // 
            // Tipo
            // 
            this.Tipo.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
            resources.ApplyResources(this.Tipo, "Tipo");
            this.Tipo.Name = "Tipo";
            this.Tipo.ReadOnly = true;
            // 
            // TipoEnt
            // 
            this.TipoEnt.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
            resources.ApplyResources(this.TipoEnt, "TipoEnt");
            this.TipoEnt.Name = "TipoEnt";
            this.TipoEnt.ReadOnly = true;
            this.TipoEnt.Resizable = DataGridViewTriState.True;
            // 
            // Entidad
            // 
            this.Entidad.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
            resources.ApplyResources(this.Entidad, "Entidad");
            this.Entidad.Name = "Entidad";
            this.Entidad.ReadOnly = true;
            // 
            // Validez
            // 
            this.Validez.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
            resources.ApplyResources(this.Validez, "Validez");
            this.Validez.Name = "Validez";
            this.Validez.ReadOnly = true;
            // 
            // Estado
            // 
            this.Estado.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
            resources.ApplyResources(this.Estado, "Estado");
            this.Estado.Name = "Estado";
            this.Estado.ReadOnly = true;
            // 
            // Pendiente
            // 
            this.Pendiente.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            resources.ApplyResources(this.Pendiente, "Pendiente");
            this.Pendiente.Name = "Pendiente";
            this.Pendiente.ReadOnly = true;
            // 
            // _PanelEtiquetas
            // 
            this._PanelEtiquetas.BackColor = Color.Transparent;
            this._PanelEtiquetas.BotonBajarEnabled = true;
            resources.ApplyResources(this._PanelEtiquetas, "_PanelEtiquetas");
            this._PanelEtiquetas.BotonBajarVisible = false;
            this._PanelEtiquetas.BotonEditarEnabled = true;
            this._PanelEtiquetas.BotonEditarVisible = true;
            this._PanelEtiquetas.BotonEliminarEnabled = true;
            this._PanelEtiquetas.BotonEliminarVisible = false;
            this._PanelEtiquetas.BotonExtra1Enabled = true;
            this._PanelEtiquetas.BotonExtra1Imagen = (Image)resources.GetObject("_PanelEtiquetas.BotonExtra1Imagen");
            this._PanelEtiquetas.BotonExtra1Visible = false;
            this._PanelEtiquetas.BotonExtra2Enabled = true;
            this._PanelEtiquetas.BotonExtra2Imagen = (Image)resources.GetObject("_PanelEtiquetas.BotonExtra2Imagen");
            this._PanelEtiquetas.BotonExtra2Visible = false;
            this._PanelEtiquetas.BotonNuevoEnabled = true;
            this._PanelEtiquetas.BotonNuevoVisible = false;
            this._PanelEtiquetas.BotonSubirEnabled = true;
            this._PanelEtiquetas.BotonSubirVisible = false;
            this._PanelEtiquetas.Controls.Add(this._DGVEntidades);
            this._PanelEtiquetas.Imagen = null;
            this._PanelEtiquetas.Name = "_PanelEtiquetas";
            this._PanelEtiquetas.SoloLectura = false;
            this._PanelEtiquetas.BotonEditarPulsado += new PGControlPanelGestion.Delegate_BotonPulsado(this._PanelEtiquetas_BotonEditarPulsado_1);
            // 
            // _DGVEntidades
            // 
            this._DGVEntidades.AllowUserToAddRows = false;
            this._DGVEntidades.AllowUserToDeleteRows = false;
            this._DGVEntidades.AllowUserToResizeRows = false;
            this._DGVEntidades.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
            resources.ApplyResources(this._DGVEntidades, "_DGVEntidades");
            this._DGVEntidades.Columns.AddRange(new DataGridViewColumn[] {
            this.EmpresaE,
            this.TipoEntidad,
            this.NombreE,
            this.Acceso,
            this.Documentos,
            this.Errores});
            this._DGVEntidades.GridStyles.Style = DataGridViewStyle.Custom1;
            this._DGVEntidades.GridStyles.StyleBackground = PaletteBackStyle.GridBackgroundCustom1;
            this._DGVEntidades.GridStyles.StyleColumn = GridStyle.Custom1;
            this._DGVEntidades.GridStyles.StyleDataCells = GridStyle.Custom1;
            this._DGVEntidades.GridStyles.StyleRow = GridStyle.Custom1;
            this._DGVEntidades.MultiSelect = false;
            this._DGVEntidades.Name = "_DGVEntidades";
            this._DGVEntidades.ReadOnly = true;
            this._DGVEntidades.RowHeadersVisible = false;
            this._DGVEntidades.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this._DGVEntidades.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this._DGVEntidades.SuspenderRepintado = false;
            this._DGVEntidades.DoubleClick += new EventHandler(this._DGVEntidades_DoubleClick);
            // 
            // EmpresaE
            // 
            resources.ApplyResources(this.EmpresaE, "EmpresaE");
            this.EmpresaE.Name = "EmpresaE";
            this.EmpresaE.ReadOnly = true;
            // 
            // TipoEntidad
            // 
            resources.ApplyResources(this.TipoEntidad, "TipoEntidad");
            this.TipoEntidad.Name = "TipoEntidad";
            this.TipoEntidad.ReadOnly = true;
            // 
            // NombreE
            // 
            resources.ApplyResources(this.NombreE, "NombreE");
            this.NombreE.Name = "NombreE";
            this.NombreE.ReadOnly = true;
            // 
            // Acceso
            // 
            this.Acceso.AutoSizeMode = DataGridViewAutoSizeColumnMode.ColumnHeader;
            resources.ApplyResources(this.Acceso, "Acceso");
            this.Acceso.Name = "Acceso";
            this.Acceso.ReadOnly = true;
            // 
            // Documentos
            // 
            this.Documentos.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            resources.ApplyResources(this.Documentos, "Documentos");
            this.Documentos.Name = "Documentos";
            this.Documentos.ReadOnly = true;
            // 
            // Errores
            // 
            this.Errores.AutoSizeMode = DataGridViewAutoSizeColumnMode.ColumnHeader;
            resources.ApplyResources(this.Errores, "Errores");
            this.Errores.Name = "Errores";
            this.Errores.ReadOnly = true;
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            this.label2.Values.Text = resources.GetString("label2.Values.Text");
            // 
            // FiltroEntidades
            // 
            this.FiltroEntidades.GroupBackStyle = PaletteBackStyle.ControlClient;
            this.FiltroEntidades.GroupBorderStyle = PaletteBorderStyle.ControlClient;
            resources.ApplyResources(this.FiltroEntidades, "FiltroEntidades");
            this.FiltroEntidades.Name = "FiltroEntidades";
            // 
            // FiltroEntidades.Panel
            // 
            this.FiltroEntidades.Panel.Controls.Add(this.cbAcceso);
            this.FiltroEntidades.Panel.Controls.Add(this.kryptonLabel19);
            this.FiltroEntidades.Panel.Controls.Add(this._filtroE);
            this.FiltroEntidades.Panel.Controls.Add(this.comboEmpE);
            this.FiltroEntidades.Panel.Controls.Add(this.kryptonLabel2);
            this.FiltroEntidades.Panel.Controls.Add(this.kryptonLabel1);
            this.FiltroEntidades.Panel.Controls.Add(this.cbVehiculoE);
            this.FiltroEntidades.Panel.Controls.Add(this.cbEmpleadoE);
            this.FiltroEntidades.Panel.Controls.Add(this.cbEmpresaE);
            this.FiltroEntidades.Panel.Controls.Add(this.cbObraE);
            this.FiltroEntidades.Values.Heading = resources.GetString("FiltroEntidades.Values.Heading");
            // 
            // cbAcceso
            // 
            this.cbAcceso.Checked = true;
            this.cbAcceso.CheckState = CheckState.Indeterminate;
            this.cbAcceso.LabelStyle = LabelStyle.NormalControl;
            resources.ApplyResources(this.cbAcceso, "cbAcceso");
            this.cbAcceso.Name = "cbAcceso";
            this.cbAcceso.ThreeState = true;
            this.cbAcceso.Values.Text = resources.GetString("cbAcceso.Values.Text");
            // 
            // kryptonLabel19
            // 
            resources.ApplyResources(this.kryptonLabel19, "kryptonLabel19");
            this.kryptonLabel19.Name = "kryptonLabel19";
            this.kryptonLabel19.Values.Text = resources.GetString("kryptonLabel19.Values.Text");
            // 
            // _filtroE
            // 
            resources.ApplyResources(this._filtroE, "_filtroE");
            this._filtroE.Name = "_filtroE";
            // 
            // comboEmpE
            // 
            this.comboEmpE.DropDownWidth = 167;
            this.comboEmpE.FormattingEnabled = true;
            resources.ApplyResources(this.comboEmpE, "comboEmpE");
            this.comboEmpE.Name = "comboEmpE";
            // 
            // kryptonLabel2
            // 
            resources.ApplyResources(this.kryptonLabel2, "kryptonLabel2");
            this.kryptonLabel2.Name = "kryptonLabel2";
            this.kryptonLabel2.Values.Text = resources.GetString("kryptonLabel2.Values.Text");
            // 
            // kryptonLabel1
            // 
            resources.ApplyResources(this.kryptonLabel1, "kryptonLabel1");
            this.kryptonLabel1.Name = "kryptonLabel1";
            this.kryptonLabel1.Values.Text = resources.GetString("kryptonLabel1.Values.Text");
            // 
            // cbVehiculoE
            // 
            this.cbVehiculoE.Checked = true;
            this.cbVehiculoE.CheckState = CheckState.Checked;
            resources.ApplyResources(this.cbVehiculoE, "cbVehiculoE");
            this.cbVehiculoE.LabelStyle = LabelStyle.NormalControl;
            this.cbVehiculoE.Name = "cbVehiculoE";
            this.cbVehiculoE.Values.Text = resources.GetString("cbVehiculoE.Values.Text");
            // 
            // cbEmpleadoE
            // 
            this.cbEmpleadoE.Checked = true;
            this.cbEmpleadoE.CheckState = CheckState.Checked;
            resources.ApplyResources(this.cbEmpleadoE, "cbEmpleadoE");
            this.cbEmpleadoE.LabelStyle = LabelStyle.NormalControl;
            this.cbEmpleadoE.Name = "cbEmpleadoE";
            this.cbEmpleadoE.Values.Text = resources.GetString("cbEmpleadoE.Values.Text");
            // 
            // cbEmpresaE
            // 
            this.cbEmpresaE.Checked = true;
            this.cbEmpresaE.CheckState = CheckState.Checked;
            resources.ApplyResources(this.cbEmpresaE, "cbEmpresaE");
            this.cbEmpresaE.LabelStyle = LabelStyle.NormalControl;
            this.cbEmpresaE.Name = "cbEmpresaE";
            this.cbEmpresaE.Values.Text = resources.GetString("cbEmpresaE.Values.Text");
            // 
            // cbObraE
            // 
            this.cbObraE.Checked = true;
            this.cbObraE.CheckState = CheckState.Checked;
            this.cbObraE.LabelStyle = LabelStyle.NormalControl;
            resources.ApplyResources(this.cbObraE, "cbObraE");
            this.cbObraE.Name = "cbObraE";
            this.cbObraE.Values.Text = resources.GetString("cbObraE.Values.Text");
            // 
            // FiltroDocumentos
            // 
            this.FiltroDocumentos.GroupBackStyle = PaletteBackStyle.ControlClient;
            this.FiltroDocumentos.GroupBorderStyle = PaletteBorderStyle.ControlClient;
            resources.ApplyResources(this.FiltroDocumentos, "FiltroDocumentos");
            this.FiltroDocumentos.Name = "FiltroDocumentos";
            // 
            // FiltroDocumentos.Panel
            // 
            this.FiltroDocumentos.Panel.Controls.Add(this.comboEmpD);
            this.FiltroDocumentos.Panel.Controls.Add(this.kryptonLabel18);
            this.FiltroDocumentos.Panel.Controls.Add(this.cbPend);
            this.FiltroDocumentos.Panel.Controls.Add(this.kryptonLabel5);
            this.FiltroDocumentos.Panel.Controls.Add(this.comboEstadoD);
            this.FiltroDocumentos.Panel.Controls.Add(this.cbHayError);
            this.FiltroDocumentos.Panel.Controls.Add(this.kryptonLabel3);
            this.FiltroDocumentos.Panel.Controls.Add(this.kryptonLabel4);
            this.FiltroDocumentos.Panel.Controls.Add(this._filtro);
            this.FiltroDocumentos.Panel.Controls.Add(this.cbVehiculo);
            this.FiltroDocumentos.Panel.Controls.Add(this.cbEmpleado);
            this.FiltroDocumentos.Panel.Controls.Add(this.cbEmpresa);
            this.FiltroDocumentos.Panel.Controls.Add(this.cbObra);
            this.FiltroDocumentos.Values.Heading = resources.GetString("FiltroDocumentos.Values.Heading");
            // 
            // comboEmpD
            // 
            this.comboEmpD.DropDownWidth = 167;
            this.comboEmpD.FormattingEnabled = true;
            resources.ApplyResources(this.comboEmpD, "comboEmpD");
            this.comboEmpD.Name = "comboEmpD";
            // 
            // kryptonLabel18
            // 
            resources.ApplyResources(this.kryptonLabel18, "kryptonLabel18");
            this.kryptonLabel18.Name = "kryptonLabel18";
            this.kryptonLabel18.Values.Text = resources.GetString("kryptonLabel18.Values.Text");
            // 
            // cbPend
            // 
            this.cbPend.Checked = true;
            this.cbPend.CheckState = CheckState.Indeterminate;
            this.cbPend.LabelStyle = LabelStyle.NormalControl;
            resources.ApplyResources(this.cbPend, "cbPend");
            this.cbPend.Name = "cbPend";
            this.cbPend.ThreeState = true;
            this.cbPend.Values.Text = resources.GetString("cbPend.Values.Text");
            // 
            // kryptonLabel5
            // 
            resources.ApplyResources(this.kryptonLabel5, "kryptonLabel5");
            this.kryptonLabel5.Name = "kryptonLabel5";
            this.kryptonLabel5.Values.Text = resources.GetString("kryptonLabel5.Values.Text");
            // 
            // comboEstadoD
            // 
            this.comboEstadoD.DropDownWidth = 167;
            this.comboEstadoD.FormattingEnabled = true;
            resources.ApplyResources(this.comboEstadoD, "comboEstadoD");
            this.comboEstadoD.Name = "comboEstadoD";
            // 
            // cbHayError
            // 
            this.cbHayError.Checked = true;
            this.cbHayError.CheckState = CheckState.Indeterminate;
            this.cbHayError.LabelStyle = LabelStyle.NormalControl;
            resources.ApplyResources(this.cbHayError, "cbHayError");
            this.cbHayError.Name = "cbHayError";
            this.cbHayError.ThreeState = true;
            this.cbHayError.Values.Text = resources.GetString("cbHayError.Values.Text");
            // 
            // kryptonLabel3
            // 
            resources.ApplyResources(this.kryptonLabel3, "kryptonLabel3");
            this.kryptonLabel3.Name = "kryptonLabel3";
            this.kryptonLabel3.Values.Text = resources.GetString("kryptonLabel3.Values.Text");
            // 
            // kryptonLabel4
            // 
            resources.ApplyResources(this.kryptonLabel4, "kryptonLabel4");
            this.kryptonLabel4.Name = "kryptonLabel4";
            this.kryptonLabel4.Values.Text = resources.GetString("kryptonLabel4.Values.Text");
            // 
            // _filtro
            // 
            resources.ApplyResources(this._filtro, "_filtro");
            this._filtro.Name = "_filtro";
            // 
            // cbVehiculo
            // 
            this.cbVehiculo.Checked = true;
            this.cbVehiculo.CheckState = CheckState.Checked;
            resources.ApplyResources(this.cbVehiculo, "cbVehiculo");
            this.cbVehiculo.LabelStyle = LabelStyle.NormalControl;
            this.cbVehiculo.Name = "cbVehiculo";
            this.cbVehiculo.Values.Text = resources.GetString("cbVehiculo.Values.Text");
            // 
            // cbEmpleado
            // 
            this.cbEmpleado.Checked = true;
            this.cbEmpleado.CheckState = CheckState.Checked;
            resources.ApplyResources(this.cbEmpleado, "cbEmpleado");
            this.cbEmpleado.LabelStyle = LabelStyle.NormalControl;
            this.cbEmpleado.Name = "cbEmpleado";
            this.cbEmpleado.Values.Text = resources.GetString("cbEmpleado.Values.Text");
            // 
            // cbEmpresa
            // 
            this.cbEmpresa.Checked = true;
            this.cbEmpresa.CheckState = CheckState.Checked;
            resources.ApplyResources(this.cbEmpresa, "cbEmpresa");
            this.cbEmpresa.LabelStyle = LabelStyle.NormalControl;
            this.cbEmpresa.Name = "cbEmpresa";
            this.cbEmpresa.Values.Text = resources.GetString("cbEmpresa.Values.Text");
            // 
            // cbObra
            // 
            this.cbObra.Checked = true;
            this.cbObra.CheckState = CheckState.Checked;
            this.cbObra.LabelStyle = LabelStyle.NormalControl;
            resources.ApplyResources(this.cbObra, "cbObra");
            this.cbObra.Name = "cbObra";
            this.cbObra.Values.Text = resources.GetString("cbObra.Values.Text");
            // 
            // FiltroTipos
            // 
            this.FiltroTipos.GroupBackStyle = PaletteBackStyle.ControlClient;
            this.FiltroTipos.GroupBorderStyle = PaletteBorderStyle.ControlClient;
            resources.ApplyResources(this.FiltroTipos, "FiltroTipos");
            this.FiltroTipos.Name = "FiltroTipos";
            // 
            // FiltroTipos.Panel
            // 
            this.FiltroTipos.Panel.Controls.Add(this.kryptonLabel6);
            this.FiltroTipos.Panel.Controls.Add(this.kryptonLabel7);
            this.FiltroTipos.Panel.Controls.Add(this._filtroT);
            this.FiltroTipos.Panel.Controls.Add(this.cbVehiculoT);
            this.FiltroTipos.Panel.Controls.Add(this.cbEmpleadoT);
            this.FiltroTipos.Panel.Controls.Add(this.cbEmpresaT);
            this.FiltroTipos.Panel.Controls.Add(this.cbObraT);
            this.FiltroTipos.Values.Heading = resources.GetString("FiltroTipos.Values.Heading");
            // 
            // kryptonLabel6
            // 
            resources.ApplyResources(this.kryptonLabel6, "kryptonLabel6");
            this.kryptonLabel6.Name = "kryptonLabel6";
            this.kryptonLabel6.Values.Text = resources.GetString("kryptonLabel6.Values.Text");
            // 
            // kryptonLabel7
            // 
            resources.ApplyResources(this.kryptonLabel7, "kryptonLabel7");
            this.kryptonLabel7.Name = "kryptonLabel7";
            this.kryptonLabel7.Values.Text = resources.GetString("kryptonLabel7.Values.Text");
            // 
            // _filtroT
            // 
            resources.ApplyResources(this._filtroT, "_filtroT");
            this._filtroT.Name = "_filtroT";
            // 
            // cbVehiculoT
            // 
            this.cbVehiculoT.Checked = true;
            this.cbVehiculoT.CheckState = CheckState.Checked;
            resources.ApplyResources(this.cbVehiculoT, "cbVehiculoT");
            this.cbVehiculoT.LabelStyle = LabelStyle.NormalControl;
            this.cbVehiculoT.Name = "cbVehiculoT";
            this.cbVehiculoT.Values.Text = resources.GetString("cbVehiculoT.Values.Text");
            // 
            // cbEmpleadoT
            // 
            this.cbEmpleadoT.Checked = true;
            this.cbEmpleadoT.CheckState = CheckState.Checked;
            resources.ApplyResources(this.cbEmpleadoT, "cbEmpleadoT");
            this.cbEmpleadoT.LabelStyle = LabelStyle.NormalControl;
            this.cbEmpleadoT.Name = "cbEmpleadoT";
            this.cbEmpleadoT.Values.Text = resources.GetString("cbEmpleadoT.Values.Text");
            // 
            // cbEmpresaT
            // 
            this.cbEmpresaT.Checked = true;
            this.cbEmpresaT.CheckState = CheckState.Checked;
            resources.ApplyResources(this.cbEmpresaT, "cbEmpresaT");
            this.cbEmpresaT.LabelStyle = LabelStyle.NormalControl;
            this.cbEmpresaT.Name = "cbEmpresaT";
            this.cbEmpresaT.Values.Text = resources.GetString("cbEmpresaT.Values.Text");
            // 
            // cbObraT
            // 
            this.cbObraT.Checked = true;
            this.cbObraT.CheckState = CheckState.Checked;
            this.cbObraT.LabelStyle = LabelStyle.NormalControl;
            resources.ApplyResources(this.cbObraT, "cbObraT");
            this.cbObraT.Name = "cbObraT";
            this.cbObraT.Values.Text = resources.GetString("cbObraT.Values.Text");
            // 
            // pgControlPanelGestion1
            // 
            this.pgControlPanelGestion1.BackColor = Color.Transparent;
            this.pgControlPanelGestion1.BotonBajarEnabled = false;
            resources.ApplyResources(this.pgControlPanelGestion1, "pgControlPanelGestion1");
            this.pgControlPanelGestion1.BotonBajarVisible = false;
            this.pgControlPanelGestion1.BotonEditarEnabled = false;
            this.pgControlPanelGestion1.BotonEditarVisible = true;
            this.pgControlPanelGestion1.BotonEliminarEnabled = false;
            this.pgControlPanelGestion1.BotonEliminarVisible = true;
            this.pgControlPanelGestion1.BotonExtra1Enabled = true;
            this.pgControlPanelGestion1.BotonExtra1Imagen = (Image)resources.GetObject("pgControlPanelGestion1.BotonExtra1Imagen");
            this.pgControlPanelGestion1.BotonExtra1Visible = false;
            this.pgControlPanelGestion1.BotonExtra2Enabled = true;
            this.pgControlPanelGestion1.BotonExtra2Imagen = (Image)resources.GetObject("pgControlPanelGestion1.BotonExtra2Imagen");
            this.pgControlPanelGestion1.BotonExtra2Visible = false;
            this.pgControlPanelGestion1.BotonNuevoEnabled = true;
            this.pgControlPanelGestion1.BotonNuevoVisible = true;
            this.pgControlPanelGestion1.BotonSubirEnabled = false;
            this.pgControlPanelGestion1.BotonSubirVisible = false;
            this.pgControlPanelGestion1.Controls.Add(this._DGVTipos);
            this.pgControlPanelGestion1.Imagen = null;
            this.pgControlPanelGestion1.Name = "pgControlPanelGestion1";
            this.pgControlPanelGestion1.SoloLectura = false;
            this.pgControlPanelGestion1.BotonNuevoPulsado += new PGControlPanelGestion.Delegate_BotonPulsado(this.PanelGrupos_BotonNuevoPulsado);
            this.pgControlPanelGestion1.BotonEliminarPulsado += new PGControlPanelGestion.Delegate_BotonPulsado(this.PanelGrupos_BotonEliminarPulsado);
            this.pgControlPanelGestion1.BotonEditarPulsado += new PGControlPanelGestion.Delegate_BotonPulsado(this.PanelGrupos_BotonEditarPulsado);
            // 
            // _DGVTipos
            // 
            this._DGVTipos.AllowUserToAddRows = false;
            this._DGVTipos.AllowUserToDeleteRows = false;
            this._DGVTipos.AllowUserToResizeRows = false;
            this._DGVTipos.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
            resources.ApplyResources(this._DGVTipos, "_DGVTipos");
            this._DGVTipos.Columns.AddRange(new DataGridViewColumn[] {
            this.Codigo,
            this.Nombre,
            this.EsOTipo,
            this.EsETipo,
            this.EsEmTipo,
            this.EsVTipo,
            this.ValidezT,
            this.Observaciones});
            this._DGVTipos.GridStyles.Style = DataGridViewStyle.Custom1;
            this._DGVTipos.GridStyles.StyleBackground = PaletteBackStyle.GridBackgroundCustom1;
            this._DGVTipos.GridStyles.StyleColumn = GridStyle.Custom1;
            this._DGVTipos.GridStyles.StyleDataCells = GridStyle.Custom1;
            this._DGVTipos.GridStyles.StyleRow = GridStyle.Custom1;
            this._DGVTipos.MultiSelect = false;
            this._DGVTipos.Name = "_DGVTipos";
            this._DGVTipos.ReadOnly = true;
            this._DGVTipos.RowHeadersVisible = false;
            this._DGVTipos.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this._DGVTipos.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this._DGVTipos.SuspenderRepintado = false;
            // 
            // Codigo
            // 
            resources.ApplyResources(this.Codigo, "Codigo");
            this.Codigo.Name = "Codigo";
            this.Codigo.ReadOnly = true;
            // 
            // Nombre
            // 
            resources.ApplyResources(this.Nombre, "Nombre");
            this.Nombre.Name = "Nombre";
            this.Nombre.ReadOnly = true;
            // 
            // EsOTipo
            // 
            this.EsOTipo.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            resources.ApplyResources(this.EsOTipo, "EsOTipo");
            this.EsOTipo.Name = "EsOTipo";
            this.EsOTipo.ReadOnly = true;
            this.EsOTipo.Resizable = DataGridViewTriState.True;
            // 
            // EsETipo
            // 
            this.EsETipo.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            resources.ApplyResources(this.EsETipo, "EsETipo");
            this.EsETipo.Name = "EsETipo";
            this.EsETipo.ReadOnly = true;
            // 
            // EsEmTipo
            // 
            this.EsEmTipo.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            resources.ApplyResources(this.EsEmTipo, "EsEmTipo");
            this.EsEmTipo.Name = "EsEmTipo";
            this.EsEmTipo.ReadOnly = true;
            // 
            // EsVTipo
            // 
            this.EsVTipo.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            resources.ApplyResources(this.EsVTipo, "EsVTipo");
            this.EsVTipo.Name = "EsVTipo";
            this.EsVTipo.ReadOnly = true;
            // 
            // ValidezT
            // 
            resources.ApplyResources(this.ValidezT, "ValidezT");
            this.ValidezT.Name = "ValidezT";
            this.ValidezT.ReadOnly = true;
            // 
            // Observaciones
            // 
            this.Observaciones.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            resources.ApplyResources(this.Observaciones, "Observaciones");
            this.Observaciones.Name = "Observaciones";
            this.Observaciones.ReadOnly = true;
            // 
            // pgControlPanelGestion2
            // 
            this.pgControlPanelGestion2.BackColor = Color.Transparent;
            this.pgControlPanelGestion2.BotonBajarEnabled = true;
            resources.ApplyResources(this.pgControlPanelGestion2, "pgControlPanelGestion2");
            this.pgControlPanelGestion2.BotonBajarVisible = false;
            this.pgControlPanelGestion2.BotonEditarEnabled = true;
            this.pgControlPanelGestion2.BotonEditarVisible = true;
            this.pgControlPanelGestion2.BotonEliminarEnabled = true;
            this.pgControlPanelGestion2.BotonEliminarVisible = true;
            this.pgControlPanelGestion2.BotonExtra1Enabled = true;
            this.pgControlPanelGestion2.BotonExtra1Imagen = (Image)resources.GetObject("pgControlPanelGestion2.BotonExtra1Imagen");
            this.pgControlPanelGestion2.BotonExtra1Visible = false;
            this.pgControlPanelGestion2.BotonExtra2Enabled = true;
            this.pgControlPanelGestion2.BotonExtra2Imagen = (Image)resources.GetObject("pgControlPanelGestion2.BotonExtra2Imagen");
            this.pgControlPanelGestion2.BotonExtra2Visible = false;
            this.pgControlPanelGestion2.BotonNuevoEnabled = true;
            this.pgControlPanelGestion2.BotonNuevoVisible = true;
            this.pgControlPanelGestion2.BotonSubirEnabled = true;
            this.pgControlPanelGestion2.BotonSubirVisible = false;
            this.pgControlPanelGestion2.Imagen = null;
            this.pgControlPanelGestion2.Name = "pgControlPanelGestion2";
            this.pgControlPanelGestion2.SoloLectura = false;
            // 
            // FiltroEtiquetas
            // 
            this.FiltroEtiquetas.GroupBackStyle = PaletteBackStyle.ControlClient;
            this.FiltroEtiquetas.GroupBorderStyle = PaletteBorderStyle.ControlClient;
            resources.ApplyResources(this.FiltroEtiquetas, "FiltroEtiquetas");
            this.FiltroEtiquetas.Name = "FiltroEtiquetas";
            // 
            // FiltroEtiquetas.Panel
            // 
            this.FiltroEtiquetas.Panel.Controls.Add(this.kryptonTextBox2);
            this.FiltroEtiquetas.Panel.Controls.Add(this.kryptonLabel8);
            this.FiltroEtiquetas.Panel.Controls.Add(this.kryptonLabel9);
            this.FiltroEtiquetas.Panel.Controls.Add(this.kryptonCheckBox5);
            this.FiltroEtiquetas.Panel.Controls.Add(this.kryptonCheckBox6);
            this.FiltroEtiquetas.Panel.Controls.Add(this.kryptonCheckBox7);
            this.FiltroEtiquetas.Panel.Controls.Add(this.kryptonCheckBox8);
            this.FiltroEtiquetas.Values.Heading = resources.GetString("FiltroEtiquetas.Values.Heading");
            // 
            // kryptonTextBox2
            // 
            resources.ApplyResources(this.kryptonTextBox2, "kryptonTextBox2");
            this.kryptonTextBox2.Name = "kryptonTextBox2";
            // 
            // kryptonLabel8
            // 
            resources.ApplyResources(this.kryptonLabel8, "kryptonLabel8");
            this.kryptonLabel8.Name = "kryptonLabel8";
            this.kryptonLabel8.Values.Text = resources.GetString("kryptonLabel8.Values.Text");
            // 
            // kryptonLabel9
            // 
            resources.ApplyResources(this.kryptonLabel9, "kryptonLabel9");
            this.kryptonLabel9.Name = "kryptonLabel9";
            this.kryptonLabel9.Values.Text = resources.GetString("kryptonLabel9.Values.Text");
            // 
            // kryptonCheckBox5
            // 
            this.kryptonCheckBox5.Checked = true;
            this.kryptonCheckBox5.CheckState = CheckState.Checked;
            resources.ApplyResources(this.kryptonCheckBox5, "kryptonCheckBox5");
            this.kryptonCheckBox5.LabelStyle = LabelStyle.NormalControl;
            this.kryptonCheckBox5.Name = "kryptonCheckBox5";
            this.kryptonCheckBox5.Values.Text = resources.GetString("kryptonCheckBox5.Values.Text");
            // 
            // kryptonCheckBox6
            // 
            this.kryptonCheckBox6.Checked = true;
            this.kryptonCheckBox6.CheckState = CheckState.Checked;
            resources.ApplyResources(this.kryptonCheckBox6, "kryptonCheckBox6");
            this.kryptonCheckBox6.LabelStyle = LabelStyle.NormalControl;
            this.kryptonCheckBox6.Name = "kryptonCheckBox6";
            this.kryptonCheckBox6.Values.Text = resources.GetString("kryptonCheckBox6.Values.Text");
            // 
            // kryptonCheckBox7
            // 
            this.kryptonCheckBox7.Checked = true;
            this.kryptonCheckBox7.CheckState = CheckState.Checked;
            resources.ApplyResources(this.kryptonCheckBox7, "kryptonCheckBox7");
            this.kryptonCheckBox7.LabelStyle = LabelStyle.NormalControl;
            this.kryptonCheckBox7.Name = "kryptonCheckBox7";
            this.kryptonCheckBox7.Values.Text = resources.GetString("kryptonCheckBox7.Values.Text");
            // 
            // kryptonCheckBox8
            // 
            this.kryptonCheckBox8.Checked = true;
            this.kryptonCheckBox8.CheckState = CheckState.Checked;
            this.kryptonCheckBox8.LabelStyle = LabelStyle.NormalControl;
            resources.ApplyResources(this.kryptonCheckBox8, "kryptonCheckBox8");
            this.kryptonCheckBox8.Name = "kryptonCheckBox8";
            this.kryptonCheckBox8.Values.Text = resources.GetString("kryptonCheckBox8.Values.Text");
            // 
            // Filtro
            // 
            this.Filtro.GroupBackStyle = PaletteBackStyle.ControlClient;
            this.Filtro.GroupBorderStyle = PaletteBorderStyle.ControlClient;
            resources.ApplyResources(this.Filtro, "Filtro");
            this.Filtro.Name = "Filtro";
            // 
            // Filtro.Panel
            // 
            this.Filtro.Panel.Controls.Add(this.kryptonTextBox3);
            this.Filtro.Panel.Controls.Add(this.kryptonLabel10);
            this.Filtro.Panel.Controls.Add(this.kryptonLabel11);
            this.Filtro.Panel.Controls.Add(this.kryptonCheckBox9);
            this.Filtro.Panel.Controls.Add(this.kryptonCheckBox10);
            this.Filtro.Panel.Controls.Add(this.kryptonCheckBox11);
            this.Filtro.Panel.Controls.Add(this.kryptonCheckBox12);
            this.Filtro.Values.Heading = resources.GetString("Filtro.Values.Heading");
            // 
            // kryptonTextBox3
            // 
            resources.ApplyResources(this.kryptonTextBox3, "kryptonTextBox3");
            this.kryptonTextBox3.Name = "kryptonTextBox3";
            // 
            // kryptonLabel10
            // 
            resources.ApplyResources(this.kryptonLabel10, "kryptonLabel10");
            this.kryptonLabel10.Name = "kryptonLabel10";
            this.kryptonLabel10.Values.Text = resources.GetString("kryptonLabel10.Values.Text");
            // 
            // kryptonLabel11
            // 
            resources.ApplyResources(this.kryptonLabel11, "kryptonLabel11");
            this.kryptonLabel11.Name = "kryptonLabel11";
            this.kryptonLabel11.Values.Text = resources.GetString("kryptonLabel11.Values.Text");
            // 
            // kryptonCheckBox9
            // 
            this.kryptonCheckBox9.Checked = true;
            this.kryptonCheckBox9.CheckState = CheckState.Checked;
            resources.ApplyResources(this.kryptonCheckBox9, "kryptonCheckBox9");
            this.kryptonCheckBox9.LabelStyle = LabelStyle.NormalControl;
            this.kryptonCheckBox9.Name = "kryptonCheckBox9";
            this.kryptonCheckBox9.Values.Text = resources.GetString("kryptonCheckBox9.Values.Text");
            // 
            // kryptonCheckBox10
            // 
            this.kryptonCheckBox10.Checked = true;
            this.kryptonCheckBox10.CheckState = CheckState.Checked;
            resources.ApplyResources(this.kryptonCheckBox10, "kryptonCheckBox10");
            this.kryptonCheckBox10.LabelStyle = LabelStyle.NormalControl;
            this.kryptonCheckBox10.Name = "kryptonCheckBox10";
            this.kryptonCheckBox10.Values.Text = resources.GetString("kryptonCheckBox10.Values.Text");
            // 
            // kryptonCheckBox11
            // 
            this.kryptonCheckBox11.Checked = true;
            this.kryptonCheckBox11.CheckState = CheckState.Checked;
            resources.ApplyResources(this.kryptonCheckBox11, "kryptonCheckBox11");
            this.kryptonCheckBox11.LabelStyle = LabelStyle.NormalControl;
            this.kryptonCheckBox11.Name = "kryptonCheckBox11";
            this.kryptonCheckBox11.Values.Text = resources.GetString("kryptonCheckBox11.Values.Text");
            // 
            // kryptonCheckBox12
            // 
            this.kryptonCheckBox12.Checked = true;
            this.kryptonCheckBox12.CheckState = CheckState.Checked;
            this.kryptonCheckBox12.LabelStyle = LabelStyle.NormalControl;
            resources.ApplyResources(this.kryptonCheckBox12, "kryptonCheckBox12");
            this.kryptonCheckBox12.Name = "kryptonCheckBox12";
            this.kryptonCheckBox12.Values.Text = resources.GetString("kryptonCheckBox12.Values.Text");
            // 
            // pgControlPanelGestion3
            // 
            this.pgControlPanelGestion3.BackColor = Color.Transparent;
            this.pgControlPanelGestion3.BotonBajarEnabled = true;
            resources.ApplyResources(this.pgControlPanelGestion3, "pgControlPanelGestion3");
            this.pgControlPanelGestion3.BotonBajarVisible = false;
            this.pgControlPanelGestion3.BotonEditarEnabled = true;
            this.pgControlPanelGestion3.BotonEditarVisible = true;
            this.pgControlPanelGestion3.BotonEliminarEnabled = true;
            this.pgControlPanelGestion3.BotonEliminarVisible = true;
            this.pgControlPanelGestion3.BotonExtra1Enabled = true;
            this.pgControlPanelGestion3.BotonExtra1Imagen = (Image)resources.GetObject("pgControlPanelGestion3.BotonExtra1Imagen");
            this.pgControlPanelGestion3.BotonExtra1Visible = false;
            this.pgControlPanelGestion3.BotonExtra2Enabled = true;
            this.pgControlPanelGestion3.BotonExtra2Imagen = (Image)resources.GetObject("pgControlPanelGestion3.BotonExtra2Imagen");
            this.pgControlPanelGestion3.BotonExtra2Visible = false;
            this.pgControlPanelGestion3.BotonNuevoEnabled = true;
            this.pgControlPanelGestion3.BotonNuevoVisible = true;
            this.pgControlPanelGestion3.BotonSubirEnabled = true;
            this.pgControlPanelGestion3.BotonSubirVisible = false;
            this.pgControlPanelGestion3.Controls.Add(this.pgDataGridEnPanel1);
            this.pgControlPanelGestion3.Imagen = null;
            this.pgControlPanelGestion3.Name = "pgControlPanelGestion3";
            this.pgControlPanelGestion3.SoloLectura = false;
            // 
            // pgDataGridEnPanel1
            // 
            this.pgDataGridEnPanel1.AllowUserToAddRows = false;
            this.pgDataGridEnPanel1.AllowUserToDeleteRows = false;
            this.pgDataGridEnPanel1.AllowUserToResizeRows = false;
            this.pgDataGridEnPanel1.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
            resources.ApplyResources(this.pgDataGridEnPanel1, "pgDataGridEnPanel1");
            this.pgDataGridEnPanel1.Columns.AddRange(new DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn3,
            this.dataGridViewTextBoxColumn4,
            this.dataGridViewTextBoxColumn5,
            this.dataGridViewTextBoxColumn6,
            this.dataGridViewTextBoxColumn7,
            this.dataGridViewTextBoxColumn8,
            this.dataGridViewTextBoxColumn9,
            this.dataGridViewTextBoxColumn10});
            this.pgDataGridEnPanel1.GridStyles.Style = DataGridViewStyle.Custom1;
            this.pgDataGridEnPanel1.GridStyles.StyleBackground = PaletteBackStyle.GridBackgroundCustom1;
            this.pgDataGridEnPanel1.GridStyles.StyleColumn = GridStyle.Custom1;
            this.pgDataGridEnPanel1.GridStyles.StyleDataCells = GridStyle.Custom1;
            this.pgDataGridEnPanel1.GridStyles.StyleRow = GridStyle.Custom1;
            this.pgDataGridEnPanel1.MultiSelect = false;
            this.pgDataGridEnPanel1.Name = "pgDataGridEnPanel1";
            this.pgDataGridEnPanel1.ReadOnly = true;
            this.pgDataGridEnPanel1.RowHeadersVisible = false;
            this.pgDataGridEnPanel1.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.pgDataGridEnPanel1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.pgDataGridEnPanel1.SuspenderRepintado = false;
            // 
            // dataGridViewTextBoxColumn3
            // 
            this.dataGridViewTextBoxColumn3.DataPropertyName = "CodigoE";
            resources.ApplyResources(this.dataGridViewTextBoxColumn3, "dataGridViewTextBoxColumn3");
            this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
            this.dataGridViewTextBoxColumn3.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn4
            // 
            resources.ApplyResources(this.dataGridViewTextBoxColumn4, "dataGridViewTextBoxColumn4");
            this.dataGridViewTextBoxColumn4.Name = "dataGridViewTextBoxColumn4";
            this.dataGridViewTextBoxColumn4.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn5
            // 
            this.dataGridViewTextBoxColumn5.AutoSizeMode = DataGridViewAutoSizeColumnMode.ColumnHeader;
            resources.ApplyResources(this.dataGridViewTextBoxColumn5, "dataGridViewTextBoxColumn5");
            this.dataGridViewTextBoxColumn5.Name = "dataGridViewTextBoxColumn5";
            this.dataGridViewTextBoxColumn5.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn6
            // 
            this.dataGridViewTextBoxColumn6.AutoSizeMode = DataGridViewAutoSizeColumnMode.ColumnHeader;
            resources.ApplyResources(this.dataGridViewTextBoxColumn6, "dataGridViewTextBoxColumn6");
            this.dataGridViewTextBoxColumn6.Name = "dataGridViewTextBoxColumn6";
            this.dataGridViewTextBoxColumn6.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn7
            // 
            this.dataGridViewTextBoxColumn7.AutoSizeMode = DataGridViewAutoSizeColumnMode.ColumnHeader;
            resources.ApplyResources(this.dataGridViewTextBoxColumn7, "dataGridViewTextBoxColumn7");
            this.dataGridViewTextBoxColumn7.Name = "dataGridViewTextBoxColumn7";
            this.dataGridViewTextBoxColumn7.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn8
            // 
            this.dataGridViewTextBoxColumn8.AutoSizeMode = DataGridViewAutoSizeColumnMode.ColumnHeader;
            resources.ApplyResources(this.dataGridViewTextBoxColumn8, "dataGridViewTextBoxColumn8");
            this.dataGridViewTextBoxColumn8.Name = "dataGridViewTextBoxColumn8";
            this.dataGridViewTextBoxColumn8.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn9
            // 
            this.dataGridViewTextBoxColumn9.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            resources.ApplyResources(this.dataGridViewTextBoxColumn9, "dataGridViewTextBoxColumn9");
            this.dataGridViewTextBoxColumn9.Name = "dataGridViewTextBoxColumn9";
            this.dataGridViewTextBoxColumn9.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn10
            // 
            this.dataGridViewTextBoxColumn10.AutoSizeMode = DataGridViewAutoSizeColumnMode.ColumnHeader;
            resources.ApplyResources(this.dataGridViewTextBoxColumn10, "dataGridViewTextBoxColumn10");
            this.dataGridViewTextBoxColumn10.Name = "dataGridViewTextBoxColumn10";
            this.dataGridViewTextBoxColumn10.ReadOnly = true;
            // 
            // kryptonGroupBox1
            // 
            this.kryptonGroupBox1.GroupBackStyle = PaletteBackStyle.ControlClient;
            this.kryptonGroupBox1.GroupBorderStyle = PaletteBorderStyle.ControlClient;
            resources.ApplyResources(this.kryptonGroupBox1, "kryptonGroupBox1");
            this.kryptonGroupBox1.Name = "kryptonGroupBox1";
            // 
            // kryptonGroupBox1.Panel
            // 
            this.kryptonGroupBox1.Panel.Controls.Add(this.kryptonLabel12);
            this.kryptonGroupBox1.Panel.Controls.Add(this.kryptonLabel13);
            this.kryptonGroupBox1.Panel.Controls.Add(this.kryptonTextBox4);
            this.kryptonGroupBox1.Panel.Controls.Add(this.kryptonCheckBox13);
            this.kryptonGroupBox1.Panel.Controls.Add(this.kryptonCheckBox14);
            this.kryptonGroupBox1.Panel.Controls.Add(this.kryptonCheckBox15);
            this.kryptonGroupBox1.Panel.Controls.Add(this.kryptonCheckBox16);
            this.kryptonGroupBox1.Values.Heading = resources.GetString("kryptonGroupBox1.Values.Heading");
            // 
            // kryptonLabel12
            // 
            resources.ApplyResources(this.kryptonLabel12, "kryptonLabel12");
            this.kryptonLabel12.Name = "kryptonLabel12";
            this.kryptonLabel12.Values.Text = resources.GetString("kryptonLabel12.Values.Text");
            // 
            // kryptonLabel13
            // 
            resources.ApplyResources(this.kryptonLabel13, "kryptonLabel13");
            this.kryptonLabel13.Name = "kryptonLabel13";
            this.kryptonLabel13.Values.Text = resources.GetString("kryptonLabel13.Values.Text");
            // 
            // kryptonTextBox4
            // 
            resources.ApplyResources(this.kryptonTextBox4, "kryptonTextBox4");
            this.kryptonTextBox4.Name = "kryptonTextBox4";
            // 
            // kryptonCheckBox13
            // 
            this.kryptonCheckBox13.Checked = true;
            this.kryptonCheckBox13.CheckState = CheckState.Checked;
            resources.ApplyResources(this.kryptonCheckBox13, "kryptonCheckBox13");
            this.kryptonCheckBox13.LabelStyle = LabelStyle.NormalControl;
            this.kryptonCheckBox13.Name = "kryptonCheckBox13";
            this.kryptonCheckBox13.Values.Text = resources.GetString("kryptonCheckBox13.Values.Text");
            // 
            // kryptonCheckBox14
            // 
            this.kryptonCheckBox14.Checked = true;
            this.kryptonCheckBox14.CheckState = CheckState.Checked;
            resources.ApplyResources(this.kryptonCheckBox14, "kryptonCheckBox14");
            this.kryptonCheckBox14.LabelStyle = LabelStyle.NormalControl;
            this.kryptonCheckBox14.Name = "kryptonCheckBox14";
            this.kryptonCheckBox14.Values.Text = resources.GetString("kryptonCheckBox14.Values.Text");
            // 
            // kryptonCheckBox15
            // 
            this.kryptonCheckBox15.Checked = true;
            this.kryptonCheckBox15.CheckState = CheckState.Checked;
            resources.ApplyResources(this.kryptonCheckBox15, "kryptonCheckBox15");
            this.kryptonCheckBox15.LabelStyle = LabelStyle.NormalControl;
            this.kryptonCheckBox15.Name = "kryptonCheckBox15";
            this.kryptonCheckBox15.Values.Text = resources.GetString("kryptonCheckBox15.Values.Text");
            // 
            // kryptonCheckBox16
            // 
            this.kryptonCheckBox16.Checked = true;
            this.kryptonCheckBox16.CheckState = CheckState.Checked;
            this.kryptonCheckBox16.LabelStyle = LabelStyle.NormalControl;
            resources.ApplyResources(this.kryptonCheckBox16, "kryptonCheckBox16");
            this.kryptonCheckBox16.Name = "kryptonCheckBox16";
            this.kryptonCheckBox16.Values.Text = resources.GetString("kryptonCheckBox16.Values.Text");
            // 
            // PanelEtiquetas
            // 
            this.PanelEtiquetas.BackColor = Color.Transparent;
            this.PanelEtiquetas.BotonBajarEnabled = true;
            resources.ApplyResources(this.PanelEtiquetas, "PanelEtiquetas");
            this.PanelEtiquetas.BotonBajarVisible = false;
            this.PanelEtiquetas.BotonEditarEnabled = true;
            this.PanelEtiquetas.BotonEditarVisible = true;
            this.PanelEtiquetas.BotonEliminarEnabled = true;
            this.PanelEtiquetas.BotonEliminarVisible = true;
            this.PanelEtiquetas.BotonExtra1Enabled = true;
            this.PanelEtiquetas.BotonExtra1Imagen = (Image)resources.GetObject("PanelEtiquetas.BotonExtra1Imagen");
            this.PanelEtiquetas.BotonExtra1Visible = false;
            this.PanelEtiquetas.BotonExtra2Enabled = true;
            this.PanelEtiquetas.BotonExtra2Imagen = (Image)resources.GetObject("PanelEtiquetas.BotonExtra2Imagen");
            this.PanelEtiquetas.BotonExtra2Visible = false;
            this.PanelEtiquetas.BotonNuevoEnabled = true;
            this.PanelEtiquetas.BotonNuevoVisible = true;
            this.PanelEtiquetas.BotonSubirEnabled = true;
            this.PanelEtiquetas.BotonSubirVisible = false;
            this.PanelEtiquetas.Controls.Add(this.pgDataGridEnPanel2);
            this.PanelEtiquetas.Imagen = null;
            this.PanelEtiquetas.Name = "PanelEtiquetas";
            this.PanelEtiquetas.SoloLectura = false;
            // 
            // pgDataGridEnPanel2
            // 
            this.pgDataGridEnPanel2.AllowUserToAddRows = false;
            this.pgDataGridEnPanel2.AllowUserToDeleteRows = false;
            this.pgDataGridEnPanel2.AllowUserToResizeRows = false;
            this.pgDataGridEnPanel2.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
            resources.ApplyResources(this.pgDataGridEnPanel2, "pgDataGridEnPanel2");
            this.pgDataGridEnPanel2.Columns.AddRange(new DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn11,
            this.dataGridViewTextBoxColumn12,
            this.dataGridViewTextBoxColumn13,
            this.dataGridViewTextBoxColumn14,
            this.dataGridViewTextBoxColumn15,
            this.dataGridViewTextBoxColumn16,
            this.dataGridViewTextBoxColumn17,
            this.dataGridViewTextBoxColumn18});
            this.pgDataGridEnPanel2.GridStyles.Style = DataGridViewStyle.Custom1;
            this.pgDataGridEnPanel2.GridStyles.StyleBackground = PaletteBackStyle.GridBackgroundCustom1;
            this.pgDataGridEnPanel2.GridStyles.StyleColumn = GridStyle.Custom1;
            this.pgDataGridEnPanel2.GridStyles.StyleDataCells = GridStyle.Custom1;
            this.pgDataGridEnPanel2.GridStyles.StyleRow = GridStyle.Custom1;
            this.pgDataGridEnPanel2.MultiSelect = false;
            this.pgDataGridEnPanel2.Name = "pgDataGridEnPanel2";
            this.pgDataGridEnPanel2.ReadOnly = true;
            this.pgDataGridEnPanel2.RowHeadersVisible = false;
            this.pgDataGridEnPanel2.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.pgDataGridEnPanel2.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.pgDataGridEnPanel2.SuspenderRepintado = false;
            // 
            // dataGridViewTextBoxColumn11
            // 
            resources.ApplyResources(this.dataGridViewTextBoxColumn11, "dataGridViewTextBoxColumn11");
            this.dataGridViewTextBoxColumn11.Name = "dataGridViewTextBoxColumn11";
            this.dataGridViewTextBoxColumn11.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn12
            // 
            resources.ApplyResources(this.dataGridViewTextBoxColumn12, "dataGridViewTextBoxColumn12");
            this.dataGridViewTextBoxColumn12.Name = "dataGridViewTextBoxColumn12";
            this.dataGridViewTextBoxColumn12.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn13
            // 
            this.dataGridViewTextBoxColumn13.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            resources.ApplyResources(this.dataGridViewTextBoxColumn13, "dataGridViewTextBoxColumn13");
            this.dataGridViewTextBoxColumn13.Name = "dataGridViewTextBoxColumn13";
            this.dataGridViewTextBoxColumn13.ReadOnly = true;
            this.dataGridViewTextBoxColumn13.Resizable = DataGridViewTriState.True;
            // 
            // dataGridViewTextBoxColumn14
            // 
            this.dataGridViewTextBoxColumn14.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            resources.ApplyResources(this.dataGridViewTextBoxColumn14, "dataGridViewTextBoxColumn14");
            this.dataGridViewTextBoxColumn14.Name = "dataGridViewTextBoxColumn14";
            this.dataGridViewTextBoxColumn14.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn15
            // 
            this.dataGridViewTextBoxColumn15.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            resources.ApplyResources(this.dataGridViewTextBoxColumn15, "dataGridViewTextBoxColumn15");
            this.dataGridViewTextBoxColumn15.Name = "dataGridViewTextBoxColumn15";
            this.dataGridViewTextBoxColumn15.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn16
            // 
            this.dataGridViewTextBoxColumn16.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            resources.ApplyResources(this.dataGridViewTextBoxColumn16, "dataGridViewTextBoxColumn16");
            this.dataGridViewTextBoxColumn16.Name = "dataGridViewTextBoxColumn16";
            this.dataGridViewTextBoxColumn16.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn17
            // 
            resources.ApplyResources(this.dataGridViewTextBoxColumn17, "dataGridViewTextBoxColumn17");
            this.dataGridViewTextBoxColumn17.Name = "dataGridViewTextBoxColumn17";
            this.dataGridViewTextBoxColumn17.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn18
            // 
            this.dataGridViewTextBoxColumn18.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            resources.ApplyResources(this.dataGridViewTextBoxColumn18, "dataGridViewTextBoxColumn18");
            this.dataGridViewTextBoxColumn18.Name = "dataGridViewTextBoxColumn18";
            this.dataGridViewTextBoxColumn18.ReadOnly = true;
            // 
            // kryptonGroupBox2
            // 
            this.kryptonGroupBox2.GroupBackStyle = PaletteBackStyle.ControlClient;
            this.kryptonGroupBox2.GroupBorderStyle = PaletteBorderStyle.ControlClient;
            resources.ApplyResources(this.kryptonGroupBox2, "kryptonGroupBox2");
            this.kryptonGroupBox2.Name = "kryptonGroupBox2";
            // 
            // kryptonGroupBox2.Panel
            // 
            this.kryptonGroupBox2.Panel.Controls.Add(this.kryptonLabel14);
            this.kryptonGroupBox2.Panel.Controls.Add(this.kryptonLabel15);
            this.kryptonGroupBox2.Panel.Controls.Add(this.kryptonTextBox5);
            this.kryptonGroupBox2.Panel.Controls.Add(this.kryptonCheckBox17);
            this.kryptonGroupBox2.Panel.Controls.Add(this.kryptonCheckBox18);
            this.kryptonGroupBox2.Panel.Controls.Add(this.kryptonCheckBox19);
            this.kryptonGroupBox2.Panel.Controls.Add(this.kryptonCheckBox20);
            this.kryptonGroupBox2.Values.Heading = resources.GetString("kryptonGroupBox2.Values.Heading");
            // 
            // kryptonLabel14
            // 
            resources.ApplyResources(this.kryptonLabel14, "kryptonLabel14");
            this.kryptonLabel14.Name = "kryptonLabel14";
            this.kryptonLabel14.Values.Text = resources.GetString("kryptonLabel14.Values.Text");
            // 
            // kryptonLabel15
            // 
            resources.ApplyResources(this.kryptonLabel15, "kryptonLabel15");
            this.kryptonLabel15.Name = "kryptonLabel15";
            this.kryptonLabel15.Values.Text = resources.GetString("kryptonLabel15.Values.Text");
            // 
            // kryptonTextBox5
            // 
            resources.ApplyResources(this.kryptonTextBox5, "kryptonTextBox5");
            this.kryptonTextBox5.Name = "kryptonTextBox5";
            // 
            // kryptonCheckBox17
            // 
            this.kryptonCheckBox17.Checked = true;
            this.kryptonCheckBox17.CheckState = CheckState.Checked;
            resources.ApplyResources(this.kryptonCheckBox17, "kryptonCheckBox17");
            this.kryptonCheckBox17.LabelStyle = LabelStyle.NormalControl;
            this.kryptonCheckBox17.Name = "kryptonCheckBox17";
            this.kryptonCheckBox17.Values.Text = resources.GetString("kryptonCheckBox17.Values.Text");
            // 
            // kryptonCheckBox18
            // 
            this.kryptonCheckBox18.Checked = true;
            this.kryptonCheckBox18.CheckState = CheckState.Checked;
            resources.ApplyResources(this.kryptonCheckBox18, "kryptonCheckBox18");
            this.kryptonCheckBox18.LabelStyle = LabelStyle.NormalControl;
            this.kryptonCheckBox18.Name = "kryptonCheckBox18";
            this.kryptonCheckBox18.Values.Text = resources.GetString("kryptonCheckBox18.Values.Text");
            // 
            // kryptonCheckBox19
            // 
            this.kryptonCheckBox19.Checked = true;
            this.kryptonCheckBox19.CheckState = CheckState.Checked;
            resources.ApplyResources(this.kryptonCheckBox19, "kryptonCheckBox19");
            this.kryptonCheckBox19.LabelStyle = LabelStyle.NormalControl;
            this.kryptonCheckBox19.Name = "kryptonCheckBox19";
            this.kryptonCheckBox19.Values.Text = resources.GetString("kryptonCheckBox19.Values.Text");
            // 
            // kryptonCheckBox20
            // 
            this.kryptonCheckBox20.Checked = true;
            this.kryptonCheckBox20.CheckState = CheckState.Checked;
            this.kryptonCheckBox20.LabelStyle = LabelStyle.NormalControl;
            resources.ApplyResources(this.kryptonCheckBox20, "kryptonCheckBox20");
            this.kryptonCheckBox20.Name = "kryptonCheckBox20";
            this.kryptonCheckBox20.Values.Text = resources.GetString("kryptonCheckBox20.Values.Text");
            // 
            // pgControlPanelGestion4
            // 
            this.pgControlPanelGestion4.BackColor = Color.Transparent;
            this.pgControlPanelGestion4.BotonBajarEnabled = true;
            resources.ApplyResources(this.pgControlPanelGestion4, "pgControlPanelGestion4");
            this.pgControlPanelGestion4.BotonBajarVisible = false;
            this.pgControlPanelGestion4.BotonEditarEnabled = true;
            this.pgControlPanelGestion4.BotonEditarVisible = true;
            this.pgControlPanelGestion4.BotonEliminarEnabled = true;
            this.pgControlPanelGestion4.BotonEliminarVisible = true;
            this.pgControlPanelGestion4.BotonExtra1Enabled = true;
            this.pgControlPanelGestion4.BotonExtra1Imagen = (Image)resources.GetObject("pgControlPanelGestion4.BotonExtra1Imagen");
            this.pgControlPanelGestion4.BotonExtra1Visible = false;
            this.pgControlPanelGestion4.BotonExtra2Enabled = true;
            this.pgControlPanelGestion4.BotonExtra2Imagen = (Image)resources.GetObject("pgControlPanelGestion4.BotonExtra2Imagen");
            this.pgControlPanelGestion4.BotonExtra2Visible = false;
            this.pgControlPanelGestion4.BotonNuevoEnabled = true;
            this.pgControlPanelGestion4.BotonNuevoVisible = true;
            this.pgControlPanelGestion4.BotonSubirEnabled = true;
            this.pgControlPanelGestion4.BotonSubirVisible = false;
            this.pgControlPanelGestion4.Controls.Add(this.pgDataGridEnPanel3);
            this.pgControlPanelGestion4.Imagen = null;
            this.pgControlPanelGestion4.Name = "pgControlPanelGestion4";
            this.pgControlPanelGestion4.SoloLectura = false;
            // 
            // pgDataGridEnPanel3
            // 
            this.pgDataGridEnPanel3.AllowUserToAddRows = false;
            this.pgDataGridEnPanel3.AllowUserToDeleteRows = false;
            this.pgDataGridEnPanel3.AllowUserToResizeRows = false;
            this.pgDataGridEnPanel3.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
            resources.ApplyResources(this.pgDataGridEnPanel3, "pgDataGridEnPanel3");
            this.pgDataGridEnPanel3.Columns.AddRange(new DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn19,
            this.dataGridViewTextBoxColumn20,
            this.dataGridViewTextBoxColumn21,
            this.dataGridViewTextBoxColumn22,
            this.dataGridViewTextBoxColumn23,
            this.dataGridViewTextBoxColumn24,
            this.dataGridViewTextBoxColumn25,
            this.dataGridViewTextBoxColumn26});
            this.pgDataGridEnPanel3.GridStyles.Style = DataGridViewStyle.Custom1;
            this.pgDataGridEnPanel3.GridStyles.StyleBackground = PaletteBackStyle.GridBackgroundCustom1;
            this.pgDataGridEnPanel3.GridStyles.StyleColumn = GridStyle.Custom1;
            this.pgDataGridEnPanel3.GridStyles.StyleDataCells = GridStyle.Custom1;
            this.pgDataGridEnPanel3.GridStyles.StyleRow = GridStyle.Custom1;
            this.pgDataGridEnPanel3.MultiSelect = false;
            this.pgDataGridEnPanel3.Name = "pgDataGridEnPanel3";
            this.pgDataGridEnPanel3.ReadOnly = true;
            this.pgDataGridEnPanel3.RowHeadersVisible = false;
            this.pgDataGridEnPanel3.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.pgDataGridEnPanel3.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.pgDataGridEnPanel3.SuspenderRepintado = false;
            // 
            // dataGridViewTextBoxColumn19
            // 
            resources.ApplyResources(this.dataGridViewTextBoxColumn19, "dataGridViewTextBoxColumn19");
            this.dataGridViewTextBoxColumn19.Name = "dataGridViewTextBoxColumn19";
            this.dataGridViewTextBoxColumn19.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn20
            // 
            resources.ApplyResources(this.dataGridViewTextBoxColumn20, "dataGridViewTextBoxColumn20");
            this.dataGridViewTextBoxColumn20.Name = "dataGridViewTextBoxColumn20";
            this.dataGridViewTextBoxColumn20.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn21
            // 
            this.dataGridViewTextBoxColumn21.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            resources.ApplyResources(this.dataGridViewTextBoxColumn21, "dataGridViewTextBoxColumn21");
            this.dataGridViewTextBoxColumn21.Name = "dataGridViewTextBoxColumn21";
            this.dataGridViewTextBoxColumn21.ReadOnly = true;
            this.dataGridViewTextBoxColumn21.Resizable = DataGridViewTriState.True;
            // 
            // dataGridViewTextBoxColumn22
            // 
            this.dataGridViewTextBoxColumn22.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            resources.ApplyResources(this.dataGridViewTextBoxColumn22, "dataGridViewTextBoxColumn22");
            this.dataGridViewTextBoxColumn22.Name = "dataGridViewTextBoxColumn22";
            this.dataGridViewTextBoxColumn22.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn23
            // 
            this.dataGridViewTextBoxColumn23.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            resources.ApplyResources(this.dataGridViewTextBoxColumn23, "dataGridViewTextBoxColumn23");
            this.dataGridViewTextBoxColumn23.Name = "dataGridViewTextBoxColumn23";
            this.dataGridViewTextBoxColumn23.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn24
            // 
            this.dataGridViewTextBoxColumn24.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            resources.ApplyResources(this.dataGridViewTextBoxColumn24, "dataGridViewTextBoxColumn24");
            this.dataGridViewTextBoxColumn24.Name = "dataGridViewTextBoxColumn24";
            this.dataGridViewTextBoxColumn24.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn25
            // 
            resources.ApplyResources(this.dataGridViewTextBoxColumn25, "dataGridViewTextBoxColumn25");
            this.dataGridViewTextBoxColumn25.Name = "dataGridViewTextBoxColumn25";
            this.dataGridViewTextBoxColumn25.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn26
            // 
            this.dataGridViewTextBoxColumn26.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            resources.ApplyResources(this.dataGridViewTextBoxColumn26, "dataGridViewTextBoxColumn26");
            this.dataGridViewTextBoxColumn26.Name = "dataGridViewTextBoxColumn26";
            this.dataGridViewTextBoxColumn26.ReadOnly = true;
            // 
            // pgControlPanelGestion5
            // 
            this.pgControlPanelGestion5.BackColor = Color.Transparent;
            this.pgControlPanelGestion5.BotonBajarEnabled = true;
            resources.ApplyResources(this.pgControlPanelGestion5, "pgControlPanelGestion5");
            this.pgControlPanelGestion5.BotonBajarVisible = false;
            this.pgControlPanelGestion5.BotonEditarEnabled = true;
            this.pgControlPanelGestion5.BotonEditarVisible = true;
            this.pgControlPanelGestion5.BotonEliminarEnabled = true;
            this.pgControlPanelGestion5.BotonEliminarVisible = true;
            this.pgControlPanelGestion5.BotonExtra1Enabled = true;
            this.pgControlPanelGestion5.BotonExtra1Imagen = (Image)resources.GetObject("pgControlPanelGestion5.BotonExtra1Imagen");
            this.pgControlPanelGestion5.BotonExtra1Visible = false;
            this.pgControlPanelGestion5.BotonExtra2Enabled = true;
            this.pgControlPanelGestion5.BotonExtra2Imagen = (Image)resources.GetObject("pgControlPanelGestion5.BotonExtra2Imagen");
            this.pgControlPanelGestion5.BotonExtra2Visible = false;
            this.pgControlPanelGestion5.BotonNuevoEnabled = true;
            this.pgControlPanelGestion5.BotonNuevoVisible = true;
            this.pgControlPanelGestion5.BotonSubirEnabled = true;
            this.pgControlPanelGestion5.BotonSubirVisible = false;
            this.pgControlPanelGestion5.Controls.Add(this._DGVEtiquetas);
            this.pgControlPanelGestion5.Imagen = null;
            this.pgControlPanelGestion5.Name = "pgControlPanelGestion5";
            this.pgControlPanelGestion5.SoloLectura = false;
            this.pgControlPanelGestion5.BotonNuevoPulsado += new PGControlPanelGestion.Delegate_BotonPulsado(this._PanelEtiquetas_BotonNuevoPulsado);
            this.pgControlPanelGestion5.BotonEliminarPulsado += new PGControlPanelGestion.Delegate_BotonPulsado(this._PanelEtiquetas_BotonEliminarPulsado);
            this.pgControlPanelGestion5.BotonEditarPulsado += new PGControlPanelGestion.Delegate_BotonPulsado(this._PanelEtiquetas_BotonEditarPulsado);
            // 
            // _DGVEtiquetas
            // 
            this._DGVEtiquetas.AllowUserToAddRows = false;
            this._DGVEtiquetas.AllowUserToDeleteRows = false;
            this._DGVEtiquetas.AllowUserToResizeRows = false;
            this._DGVEtiquetas.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
            resources.ApplyResources(this._DGVEtiquetas, "_DGVEtiquetas");
            this._DGVEtiquetas.Columns.AddRange(new DataGridViewColumn[] {
            this.CodigoEt,
            this.NombreEt,
            this.EsOEtiq,
            this.EsEEtiq,
            this.EsEmEtiq,
            this.EsVEtiq,
            this.ObservacionesEt,
            this.TiposDocEt});
            this._DGVEtiquetas.GridStyles.Style = DataGridViewStyle.Custom1;
            this._DGVEtiquetas.GridStyles.StyleBackground = PaletteBackStyle.GridBackgroundCustom1;
            this._DGVEtiquetas.GridStyles.StyleColumn = GridStyle.Custom1;
            this._DGVEtiquetas.GridStyles.StyleDataCells = GridStyle.Custom1;
            this._DGVEtiquetas.GridStyles.StyleRow = GridStyle.Custom1;
            this._DGVEtiquetas.MultiSelect = false;
            this._DGVEtiquetas.Name = "_DGVEtiquetas";
            this._DGVEtiquetas.ReadOnly = true;
            this._DGVEtiquetas.RowHeadersVisible = false;
            this._DGVEtiquetas.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this._DGVEtiquetas.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this._DGVEtiquetas.SuspenderRepintado = false;
            // 
            // CodigoEt
            // 
            resources.ApplyResources(this.CodigoEt, "CodigoEt");
            this.CodigoEt.Name = "CodigoEt";
            this.CodigoEt.ReadOnly = true;
            // 
            // NombreEt
            // 
            resources.ApplyResources(this.NombreEt, "NombreEt");
            this.NombreEt.Name = "NombreEt";
            this.NombreEt.ReadOnly = true;
            // 
            // EsOEtiq
            // 
            this.EsOEtiq.AutoSizeMode = DataGridViewAutoSizeColumnMode.ColumnHeader;
            resources.ApplyResources(this.EsOEtiq, "EsOEtiq");
            this.EsOEtiq.Name = "EsOEtiq";
            this.EsOEtiq.ReadOnly = true;
            // 
            // EsEEtiq
            // 
            this.EsEEtiq.AutoSizeMode = DataGridViewAutoSizeColumnMode.ColumnHeader;
            resources.ApplyResources(this.EsEEtiq, "EsEEtiq");
            this.EsEEtiq.Name = "EsEEtiq";
            this.EsEEtiq.ReadOnly = true;
            // 
            // EsEmEtiq
            // 
            this.EsEmEtiq.AutoSizeMode = DataGridViewAutoSizeColumnMode.ColumnHeader;
            resources.ApplyResources(this.EsEmEtiq, "EsEmEtiq");
            this.EsEmEtiq.Name = "EsEmEtiq";
            this.EsEmEtiq.ReadOnly = true;
            // 
            // EsVEtiq
            // 
            this.EsVEtiq.AutoSizeMode = DataGridViewAutoSizeColumnMode.ColumnHeader;
            resources.ApplyResources(this.EsVEtiq, "EsVEtiq");
            this.EsVEtiq.Name = "EsVEtiq";
            this.EsVEtiq.ReadOnly = true;
            // 
            // ObservacionesEt
            // 
            this.ObservacionesEt.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            resources.ApplyResources(this.ObservacionesEt, "ObservacionesEt");
            this.ObservacionesEt.Name = "ObservacionesEt";
            this.ObservacionesEt.ReadOnly = true;
            // 
            // TiposDocEt
            // 
            this.TiposDocEt.AutoSizeMode = DataGridViewAutoSizeColumnMode.ColumnHeader;
            resources.ApplyResources(this.TiposDocEt, "TiposDocEt");
            this.TiposDocEt.Name = "TiposDocEt";
            this.TiposDocEt.ReadOnly = true;
            // 
            // kryptonGroupBox3
            // 
            this.kryptonGroupBox3.GroupBackStyle = PaletteBackStyle.ControlClient;
            this.kryptonGroupBox3.GroupBorderStyle = PaletteBorderStyle.ControlClient;
            resources.ApplyResources(this.kryptonGroupBox3, "kryptonGroupBox3");
            this.kryptonGroupBox3.Name = "kryptonGroupBox3";
            // 
            // kryptonGroupBox3.Panel
            // 
            this.kryptonGroupBox3.Panel.Controls.Add(this.kryptonLabel20);
            this.kryptonGroupBox3.Panel.Controls.Add(this._filtroEt);
            this.kryptonGroupBox3.Panel.Controls.Add(this.kryptonLabel16);
            this.kryptonGroupBox3.Panel.Controls.Add(this.cbVehiculoEt);
            this.kryptonGroupBox3.Panel.Controls.Add(this.cbEmpleadoEt);
            this.kryptonGroupBox3.Panel.Controls.Add(this.cbEmpresaEt);
            this.kryptonGroupBox3.Panel.Controls.Add(this.cbObraEt);
            this.kryptonGroupBox3.Values.Heading = resources.GetString("kryptonGroupBox3.Values.Heading");
            // 
            // kryptonLabel20
            // 
            resources.ApplyResources(this.kryptonLabel20, "kryptonLabel20");
            this.kryptonLabel20.Name = "kryptonLabel20";
            this.kryptonLabel20.Values.Text = resources.GetString("kryptonLabel20.Values.Text");
            // 
            // _filtroEt
            // 
            resources.ApplyResources(this._filtroEt, "_filtroEt");
            this._filtroEt.Name = "_filtroEt";
            // 
            // kryptonLabel16
            // 
            resources.ApplyResources(this.kryptonLabel16, "kryptonLabel16");
            this.kryptonLabel16.Name = "kryptonLabel16";
            this.kryptonLabel16.Values.Text = resources.GetString("kryptonLabel16.Values.Text");
            // 
            // cbVehiculoEt
            // 
            this.cbVehiculoEt.Checked = true;
            this.cbVehiculoEt.CheckState = CheckState.Checked;
            resources.ApplyResources(this.cbVehiculoEt, "cbVehiculoEt");
            this.cbVehiculoEt.LabelStyle = LabelStyle.NormalControl;
            this.cbVehiculoEt.Name = "cbVehiculoEt";
            this.cbVehiculoEt.Values.Text = resources.GetString("cbVehiculoEt.Values.Text");
            // 
            // cbEmpleadoEt
            // 
            this.cbEmpleadoEt.Checked = true;
            this.cbEmpleadoEt.CheckState = CheckState.Checked;
            resources.ApplyResources(this.cbEmpleadoEt, "cbEmpleadoEt");
            this.cbEmpleadoEt.LabelStyle = LabelStyle.NormalControl;
            this.cbEmpleadoEt.Name = "cbEmpleadoEt";
            this.cbEmpleadoEt.Values.Text = resources.GetString("cbEmpleadoEt.Values.Text");
            // 
            // cbEmpresaEt
            // 
            this.cbEmpresaEt.Checked = true;
            this.cbEmpresaEt.CheckState = CheckState.Checked;
            resources.ApplyResources(this.cbEmpresaEt, "cbEmpresaEt");
            this.cbEmpresaEt.LabelStyle = LabelStyle.NormalControl;
            this.cbEmpresaEt.Name = "cbEmpresaEt";
            this.cbEmpresaEt.Values.Text = resources.GetString("cbEmpresaEt.Values.Text");
            // 
            // cbObraEt
            // 
            this.cbObraEt.Checked = true;
            this.cbObraEt.CheckState = CheckState.Checked;
            this.cbObraEt.LabelStyle = LabelStyle.NormalControl;
            resources.ApplyResources(this.cbObraEt, "cbObraEt");
            this.cbObraEt.Name = "cbObraEt";
            this.cbObraEt.Values.Text = resources.GetString("cbObraEt.Values.Text");
            // 
            // _PGActividades
            // 
            resources.ApplyResources(this._PGActividades, "_PGActividades");
            this._PGActividades.BackColor = Color.Transparent;
            this._PGActividades.BotonBajarEnabled = true;
            this._PGActividades.BotonBajarVisible = false;
            this._PGActividades.BotonEditarEnabled = true;
            this._PGActividades.BotonEditarVisible = true;
            this._PGActividades.BotonEliminarEnabled = true;
            this._PGActividades.BotonEliminarVisible = true;
            this._PGActividades.BotonExtra1Enabled = true;
            this._PGActividades.BotonExtra1Imagen = (Image)resources.GetObject("_PGActividades.BotonExtra1Imagen");
            this._PGActividades.BotonExtra1Visible = false;
            this._PGActividades.BotonExtra2Enabled = true;
            this._PGActividades.BotonExtra2Imagen = (Image)resources.GetObject("_PGActividades.BotonExtra2Imagen");
            this._PGActividades.BotonExtra2Visible = false;
            this._PGActividades.BotonNuevoEnabled = true;
            this._PGActividades.BotonNuevoVisible = true;
            this._PGActividades.BotonSubirEnabled = true;
            this._PGActividades.BotonSubirVisible = false;
            this._PGActividades.Controls.Add(this._DGVActividades);
            this._PGActividades.Imagen = null;
            this._PGActividades.Name = "_PGActividades";
            this._PGActividades.SoloLectura = false;
            this._PGActividades.BotonNuevoPulsado += new PGControlPanelGestion.Delegate_BotonPulsado(this._PGActividades_BotonNuevoPulsado);
            this._PGActividades.BotonEliminarPulsado += new PGControlPanelGestion.Delegate_BotonPulsado(this._PGActividades_BotonEliminarPulsado);
            this._PGActividades.BotonEditarPulsado += new PGControlPanelGestion.Delegate_BotonPulsado(this._PGActividades_BotonEditarPulsado);
            // 
            // _DGVActividades
            // 
            this._DGVActividades.AllowUserToAddRows = false;
            this._DGVActividades.AllowUserToDeleteRows = false;
            this._DGVActividades.AllowUserToResizeRows = false;
            this._DGVActividades.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
            this._DGVActividades.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
            resources.ApplyResources(this._DGVActividades, "_DGVActividades");
            this._DGVActividades.Columns.AddRange(new DataGridViewColumn[] {
            this.Actividad});
            this._DGVActividades.EditMode = DataGridViewEditMode.EditOnEnter;
            this._DGVActividades.GridStyles.Style = DataGridViewStyle.Custom1;
            this._DGVActividades.GridStyles.StyleBackground = PaletteBackStyle.GridBackgroundCustom1;
            this._DGVActividades.GridStyles.StyleColumn = GridStyle.Custom1;
            this._DGVActividades.GridStyles.StyleDataCells = GridStyle.Custom1;
            this._DGVActividades.GridStyles.StyleRow = GridStyle.Custom1;
            this._DGVActividades.MultiSelect = false;
            this._DGVActividades.Name = "_DGVActividades";
            this._DGVActividades.ReadOnly = true;
            this._DGVActividades.RowHeadersVisible = false;
            this._DGVActividades.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this._DGVActividades.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this._DGVActividades.SuspenderRepintado = false;
            // 
            // Actividad
            // 
            this.Actividad.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            resources.ApplyResources(this.Actividad, "Actividad");
            this.Actividad.MaxInputLength = 250;
            this.Actividad.Name = "Actividad";
            this.Actividad.ReadOnly = true;
            this.Actividad.Resizable = DataGridViewTriState.False;
            // 
            // lResultE
            // 
            resources.ApplyResources(this.lResultE, "lResultE");
            this.lResultE.Name = "lResultE";
            // 
            // lResult
            // 
            resources.ApplyResources(this.lResult, "lResult");
            this.lResult.Name = "lResult";
            // 
            // kryptonGroupBox4
            // 
            this.kryptonGroupBox4.GroupBackStyle = PaletteBackStyle.ControlClient;
            this.kryptonGroupBox4.GroupBorderStyle = PaletteBorderStyle.ControlClient;
            resources.ApplyResources(this.kryptonGroupBox4, "kryptonGroupBox4");
            this.kryptonGroupBox4.Name = "kryptonGroupBox4";
            // 
            // kryptonGroupBox4.Panel
            // 
            this.kryptonGroupBox4.Panel.Controls.Add(this.comboEmpV);
            this.kryptonGroupBox4.Panel.Controls.Add(this.kryptonLabel17);
            this.kryptonGroupBox4.Panel.Controls.Add(this.cbHayErrorV);
            this.kryptonGroupBox4.Panel.Controls.Add(this.kryptonLabel22);
            this.kryptonGroupBox4.Panel.Controls.Add(this.kryptonLabel23);
            this.kryptonGroupBox4.Panel.Controls.Add(this._filtroV);
            this.kryptonGroupBox4.Panel.Controls.Add(this.cbVehiculoV);
            this.kryptonGroupBox4.Panel.Controls.Add(this.cbEmpleadoV);
            this.kryptonGroupBox4.Panel.Controls.Add(this.cbEmpresaV);
            this.kryptonGroupBox4.Panel.Controls.Add(this.cbObraV);
            this.kryptonGroupBox4.Values.Heading = resources.GetString("kryptonGroupBox4.Values.Heading");
            // 
            // comboEmpV
            // 
            this.comboEmpV.DropDownWidth = 167;
            this.comboEmpV.FormattingEnabled = true;
            resources.ApplyResources(this.comboEmpV, "comboEmpV");
            this.comboEmpV.Name = "comboEmpV";
            // 
            // kryptonLabel17
            // 
            resources.ApplyResources(this.kryptonLabel17, "kryptonLabel17");
            this.kryptonLabel17.Name = "kryptonLabel17";
            this.kryptonLabel17.Values.Text = resources.GetString("kryptonLabel17.Values.Text");
            // 
            // cbHayErrorV
            // 
            this.cbHayErrorV.Checked = true;
            this.cbHayErrorV.CheckState = CheckState.Indeterminate;
            this.cbHayErrorV.LabelStyle = LabelStyle.NormalControl;
            resources.ApplyResources(this.cbHayErrorV, "cbHayErrorV");
            this.cbHayErrorV.Name = "cbHayErrorV";
            this.cbHayErrorV.ThreeState = true;
            this.cbHayErrorV.Values.Text = resources.GetString("cbHayErrorV.Values.Text");
            // 
            // kryptonLabel22
            // 
            resources.ApplyResources(this.kryptonLabel22, "kryptonLabel22");
            this.kryptonLabel22.Name = "kryptonLabel22";
            this.kryptonLabel22.Values.Text = resources.GetString("kryptonLabel22.Values.Text");
            // 
            // kryptonLabel23
            // 
            resources.ApplyResources(this.kryptonLabel23, "kryptonLabel23");
            this.kryptonLabel23.Name = "kryptonLabel23";
            this.kryptonLabel23.Values.Text = resources.GetString("kryptonLabel23.Values.Text");
            // 
            // _filtroV
            // 
            resources.ApplyResources(this._filtroV, "_filtroV");
            this._filtroV.Name = "_filtroV";
            // 
            // cbVehiculoV
            // 
            this.cbVehiculoV.Checked = true;
            this.cbVehiculoV.CheckState = CheckState.Checked;
            resources.ApplyResources(this.cbVehiculoV, "cbVehiculoV");
            this.cbVehiculoV.LabelStyle = LabelStyle.NormalControl;
            this.cbVehiculoV.Name = "cbVehiculoV";
            this.cbVehiculoV.Values.Text = resources.GetString("cbVehiculoV.Values.Text");
            // 
            // cbEmpleadoV
            // 
            this.cbEmpleadoV.Checked = true;
            this.cbEmpleadoV.CheckState = CheckState.Checked;
            resources.ApplyResources(this.cbEmpleadoV, "cbEmpleadoV");
            this.cbEmpleadoV.LabelStyle = LabelStyle.NormalControl;
            this.cbEmpleadoV.Name = "cbEmpleadoV";
            this.cbEmpleadoV.Values.Text = resources.GetString("cbEmpleadoV.Values.Text");
            // 
            // cbEmpresaV
            // 
            this.cbEmpresaV.Checked = true;
            this.cbEmpresaV.CheckState = CheckState.Checked;
            resources.ApplyResources(this.cbEmpresaV, "cbEmpresaV");
            this.cbEmpresaV.LabelStyle = LabelStyle.NormalControl;
            this.cbEmpresaV.Name = "cbEmpresaV";
            this.cbEmpresaV.Values.Text = resources.GetString("cbEmpresaV.Values.Text");
            // 
            // cbObraV
            // 
            this.cbObraV.Checked = true;
            this.cbObraV.CheckState = CheckState.Checked;
            this.cbObraV.LabelStyle = LabelStyle.NormalControl;
            resources.ApplyResources(this.cbObraV, "cbObraV");
            this.cbObraV.Name = "cbObraV";
            this.cbObraV.Values.Text = resources.GetString("cbObraV.Values.Text");
            // 
            // lResultV
            // 
            resources.ApplyResources(this.lResultV, "lResultV");
            this.lResultV.Name = "lResultV";
            // 
            // PanelTiposV
            // 
            this.PanelTiposV.BackColor = Color.Transparent;
            this.PanelTiposV.BotonBajarEnabled = false;
            resources.ApplyResources(this.PanelTiposV, "PanelTiposV");
            this.PanelTiposV.BotonBajarVisible = false;
            this.PanelTiposV.BotonEditarEnabled = false;
            this.PanelTiposV.BotonEditarVisible = true;
            this.PanelTiposV.BotonEliminarEnabled = false;
            this.PanelTiposV.BotonEliminarVisible = false;
            this.PanelTiposV.BotonExtra1Enabled = true;
            this.PanelTiposV.BotonExtra1Imagen = (Image)resources.GetObject("PanelTiposV.BotonExtra1Imagen");
            this.PanelTiposV.BotonExtra1Visible = false;
            this.PanelTiposV.BotonExtra2Enabled = true;
            this.PanelTiposV.BotonExtra2Imagen = (Image)resources.GetObject("PanelTiposV.BotonExtra2Imagen");
            this.PanelTiposV.BotonExtra2Visible = false;
            this.PanelTiposV.BotonNuevoEnabled = true;
            this.PanelTiposV.BotonNuevoVisible = false;
            this.PanelTiposV.BotonSubirEnabled = false;
            this.PanelTiposV.BotonSubirVisible = false;
            this.PanelTiposV.Controls.Add(this._DGVDocsV);
            this.PanelTiposV.Imagen = null;
            this.PanelTiposV.Name = "PanelTiposV";
            this.PanelTiposV.SoloLectura = false;
            this.PanelTiposV.BotonEditarPulsado += new PGControlPanelGestion.Delegate_BotonPulsado(this.PanelTiposV_BotonEditarPulsado);
            // 
            // _DGVDocsV
            // 
            this._DGVDocsV.AllowUserToAddRows = false;
            this._DGVDocsV.AllowUserToDeleteRows = false;
            this._DGVDocsV.AllowUserToResizeRows = false;
            this._DGVDocsV.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
            resources.ApplyResources(this._DGVDocsV, "_DGVDocsV");
            this._DGVDocsV.Columns.AddRange(new DataGridViewColumn[] {
            this.EmpresaCV,
            this.TipoDocCV,
            this.TipoEntCV,
            this.EntidadCV,
            this.CaducidadCV,
            this.EstadoCV,
            this.PendienteCV});
            this._DGVDocsV.GridStyles.Style = DataGridViewStyle.Custom1;
            this._DGVDocsV.GridStyles.StyleBackground = PaletteBackStyle.GridBackgroundCustom1;
            this._DGVDocsV.GridStyles.StyleColumn = GridStyle.Custom1;
            this._DGVDocsV.GridStyles.StyleDataCells = GridStyle.Custom1;
            this._DGVDocsV.GridStyles.StyleRow = GridStyle.Custom1;
            this._DGVDocsV.MultiSelect = false;
            this._DGVDocsV.Name = "_DGVDocsV";
            this._DGVDocsV.ReadOnly = true;
            this._DGVDocsV.RowHeadersVisible = false;
            this._DGVDocsV.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this._DGVDocsV.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this._DGVDocsV.SuspenderRepintado = false;
            // 
            // EmpresaCV
            // 
            this.EmpresaCV.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
            resources.ApplyResources(this.EmpresaCV, "EmpresaCV");
            this.EmpresaCV.Name = "EmpresaCV";
            this.EmpresaCV.ReadOnly = true;
            // 
            // TipoDocCV
            // 
            this.TipoDocCV.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
            resources.ApplyResources(this.TipoDocCV, "TipoDocCV");
            this.TipoDocCV.Name = "TipoDocCV";
            this.TipoDocCV.ReadOnly = true;
            // 
            // TipoEntCV
            // 
            this.TipoEntCV.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
            resources.ApplyResources(this.TipoEntCV, "TipoEntCV");
            this.TipoEntCV.Name = "TipoEntCV";
            this.TipoEntCV.ReadOnly = true;
            this.TipoEntCV.Resizable = DataGridViewTriState.True;
            // 
            // EntidadCV
            // 
            this.EntidadCV.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
            resources.ApplyResources(this.EntidadCV, "EntidadCV");
            this.EntidadCV.Name = "EntidadCV";
            this.EntidadCV.ReadOnly = true;
            // 
            // CaducidadCV
            // 
            this.CaducidadCV.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
            resources.ApplyResources(this.CaducidadCV, "CaducidadCV");
            this.CaducidadCV.Name = "CaducidadCV";
            this.CaducidadCV.ReadOnly = true;
            // 
            // EstadoCV
            // 
            this.EstadoCV.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
            resources.ApplyResources(this.EstadoCV, "EstadoCV");
            this.EstadoCV.Name = "EstadoCV";
            this.EstadoCV.ReadOnly = true;
            // 
            // PendienteCV
            // 
            this.PendienteCV.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            resources.ApplyResources(this.PendienteCV, "PendienteCV");
            this.PendienteCV.Name = "PendienteCV";
            this.PendienteCV.ReadOnly = true;
            // 
            // FGestion
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = AutoScaleMode.Font;
            resources.ApplyResources(pgCategoriaVentana1, "pgCategoriaVentana1");
            pgCategoriaVentana1.IncluirTituloEnDescripcion = true;
            pgCategoriaVentana1.NumPanel = 0;
            pgCategoriaVentana1.Panel = this.PanelCategoria1;
            pgCategoriaVentana1.SoloLectura = false;
            pgCategoriaVentana1.Visible = true;
            resources.ApplyResources(pgCategoriaVentana2, "pgCategoriaVentana2");
            pgCategoriaVentana2.IncluirTituloEnDescripcion = true;
            pgCategoriaVentana2.NumPanel = 1;
            pgCategoriaVentana2.Panel = this.PanelCategoria2;
            pgCategoriaVentana2.SoloLectura = false;
            pgCategoriaVentana2.Visible = true;
            resources.ApplyResources(pgCategoriaVentana3, "pgCategoriaVentana3");
            pgCategoriaVentana3.IncluirTituloEnDescripcion = true;
            pgCategoriaVentana3.NumPanel = 2;
            pgCategoriaVentana3.Panel = this.PanelCategoria3;
            pgCategoriaVentana3.SoloLectura = false;
            pgCategoriaVentana3.Visible = true;
            resources.ApplyResources(pgCategoriaVentana4, "pgCategoriaVentana4");
            pgCategoriaVentana4.IncluirTituloEnDescripcion = true;
            pgCategoriaVentana4.NumPanel = 3;
            pgCategoriaVentana4.Panel = this.PanelCategoria4;
            pgCategoriaVentana4.SoloLectura = false;
            pgCategoriaVentana4.Visible = true;
            resources.ApplyResources(pgCategoriaVentana5, "pgCategoriaVentana5");
            pgCategoriaVentana5.IncluirTituloEnDescripcion = true;
            pgCategoriaVentana5.NumPanel = 4;
            pgCategoriaVentana5.Panel = this.PanelCategoria5;
            pgCategoriaVentana5.SoloLectura = false;
            pgCategoriaVentana5.Visible = true;
            resources.ApplyResources(pgCategoriaVentana6, "pgCategoriaVentana6");
            pgCategoriaVentana6.IncluirTituloEnDescripcion = true;
            pgCategoriaVentana6.NumPanel = 5;
            pgCategoriaVentana6.Panel = this.PanelCategoria6;
            pgCategoriaVentana6.SoloLectura = false;
            pgCategoriaVentana6.Visible = true;
            this.Categorias.Add(pgCategoriaVentana1);
            this.Categorias.Add(pgCategoriaVentana2);
            this.Categorias.Add(pgCategoriaVentana3);
            this.Categorias.Add(pgCategoriaVentana4);
            this.Categorias.Add(pgCategoriaVentana5);
            this.Categorias.Add(pgCategoriaVentana6);
            this.Name = "FGestion";
            ((System.ComponentModel.ISupportInitialize)(this.PanelCategoria1)).EndInit();
            this.PanelCategoria1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.PanelCategoria2)).EndInit();
            this.PanelCategoria2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.PanelCategoria3)).EndInit();
            this.PanelCategoria3.ResumeLayout(false);
            this.PanelCategoria3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PanelCategoria4)).EndInit();
            this.PanelCategoria4.ResumeLayout(false);
            this.PanelCategoria4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PanelCategoria5)).EndInit();
            this.PanelCategoria5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.PanelCategoria6)).EndInit();
            this.PanelCategoria6.ResumeLayout(false);
            this.PanelCategoria6.PerformLayout();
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
            this.PanelTipos.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._DGVDocs)).EndInit();
            this._PanelEtiquetas.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._DGVEntidades)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FiltroEntidades.Panel)).EndInit();
            this.FiltroEntidades.Panel.ResumeLayout(false);
            this.FiltroEntidades.Panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.FiltroEntidades)).EndInit();
            this.FiltroEntidades.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.comboEmpE)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FiltroDocumentos.Panel)).EndInit();
            this.FiltroDocumentos.Panel.ResumeLayout(false);
            this.FiltroDocumentos.Panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.FiltroDocumentos)).EndInit();
            this.FiltroDocumentos.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.comboEmpD)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboEstadoD)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FiltroTipos.Panel)).EndInit();
            this.FiltroTipos.Panel.ResumeLayout(false);
            this.FiltroTipos.Panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.FiltroTipos)).EndInit();
            this.FiltroTipos.ResumeLayout(false);
            this.pgControlPanelGestion1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._DGVTipos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FiltroEtiquetas.Panel)).EndInit();
            this.FiltroEtiquetas.Panel.ResumeLayout(false);
            this.FiltroEtiquetas.Panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.FiltroEtiquetas)).EndInit();
            this.FiltroEtiquetas.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Filtro.Panel)).EndInit();
            this.Filtro.Panel.ResumeLayout(false);
            this.Filtro.Panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Filtro)).EndInit();
            this.Filtro.ResumeLayout(false);
            this.pgControlPanelGestion3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pgDataGridEnPanel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroupBox1.Panel)).EndInit();
            this.kryptonGroupBox1.Panel.ResumeLayout(false);
            this.kryptonGroupBox1.Panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroupBox1)).EndInit();
            this.kryptonGroupBox1.ResumeLayout(false);
            this.PanelEtiquetas.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pgDataGridEnPanel2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroupBox2.Panel)).EndInit();
            this.kryptonGroupBox2.Panel.ResumeLayout(false);
            this.kryptonGroupBox2.Panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroupBox2)).EndInit();
            this.kryptonGroupBox2.ResumeLayout(false);
            this.pgControlPanelGestion4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pgDataGridEnPanel3)).EndInit();
            this.pgControlPanelGestion5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._DGVEtiquetas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroupBox3.Panel)).EndInit();
            this.kryptonGroupBox3.Panel.ResumeLayout(false);
            this.kryptonGroupBox3.Panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroupBox3)).EndInit();
            this.kryptonGroupBox3.ResumeLayout(false);
            this._PGActividades.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._DGVActividades)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroupBox4.Panel)).EndInit();
            this.kryptonGroupBox4.Panel.ResumeLayout(false);
            this.kryptonGroupBox4.Panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroupBox4)).EndInit();
            this.kryptonGroupBox4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.comboEmpV)).EndInit();
            this.PanelTiposV.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._DGVDocsV)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
