namespace Modulo_Contratas.Ventanas
{
    partial class FEtiqueta
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FEtiqueta));
            PGNucleo.GestorClase.CampoRotulo campoRotulo1 = new PGNucleo.GestorClase.CampoRotulo();
            PGNucleo.GestorClase.CampoTexto campoTexto1 = new PGNucleo.GestorClase.CampoTexto();
            PGNucleo.GestorClase.CampoTexto campoTexto2 = new PGNucleo.GestorClase.CampoTexto();
            PGNucleo.GestorClase.CampoTexto campoTexto3 = new PGNucleo.GestorClase.CampoTexto();
            PGNucleo.GestorClase.OrigenDatos_Objeto origenDatos_Objeto1 = new PGNucleo.GestorClase.OrigenDatos_Objeto();
            this.tipos = new PGNucleo.PGDobleColumna();
            this._GCTipo = new PGNucleo.GestorClase();
            this.kryptonGroupBox1 = new ComponentFactory.Krypton.Toolkit.KryptonGroupBox();
            this.kryptonLabel3 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.cbVehiculo = new ComponentFactory.Krypton.Toolkit.KryptonCheckBox();
            this.cbEmpleado = new ComponentFactory.Krypton.Toolkit.KryptonCheckBox();
            this.cbEmpresa = new ComponentFactory.Krypton.Toolkit.KryptonCheckBox();
            this.cbObra = new ComponentFactory.Krypton.Toolkit.KryptonCheckBox();
            ((System.ComponentModel.ISupportInitialize)(this._GCTipo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroupBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroupBox1.Panel)).BeginInit();
            this.kryptonGroupBox1.Panel.SuspendLayout();
            this.kryptonGroupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tipos
            // 
            this.tipos.AlturaPaneles = 340;
            this.tipos.AnchuraPaneles = 230;
            this.tipos.BackColor = System.Drawing.Color.Transparent;
            this.tipos.BotonesDoblesVisibles = false;
            this.tipos.BotonesVisibles = true;
            resources.ApplyResources(this.tipos, "tipos");
            this.tipos.CabeceraDerechaVisible = true;
            this.tipos.CabeceraIzquierdaVisible = true;
            this.tipos.DescripcionDerechaVisible = false;
            this.tipos.DescripcionIzquierdaVisible = false;
            this.tipos.Name = "tipos";
            // 
            // _GCTipo
            // 
            this._GCTipo.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
            this._GCTipo.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(campoRotulo1, "campoRotulo1");
            campoRotulo1.Nombre = null;
            campoRotulo1.SeparacionVertical = 3;
            campoRotulo1.Tag = null;
            campoTexto1.EnOrigenDatos = true;
            resources.ApplyResources(campoTexto1, "campoTexto1");
            campoTexto1.Nombre = "Codigo";
            campoTexto1.SeparacionVertical = 3;
            campoTexto1.SeparadorMAC = ':';
            campoTexto1.Tag = null;
            campoTexto1.Tamano = 50;
            campoTexto1.ValorInicial = null;
            campoTexto2.EnOrigenDatos = true;
            resources.ApplyResources(campoTexto2, "campoTexto2");
            campoTexto2.Nombre = "Nombre";
            campoTexto2.Obligatorio = true;
            campoTexto2.SeparacionVertical = 3;
            campoTexto2.SeparadorMAC = ':';
            campoTexto2.Tag = null;
            campoTexto2.Tamano = 255;
            campoTexto2.ValorInicial = null;
            campoTexto3.Altura = 80;
            campoTexto3.EnOrigenDatos = true;
            resources.ApplyResources(campoTexto3, "campoTexto3");
            campoTexto3.MultiLinea = true;
            campoTexto3.Nombre = "Observaciones";
            campoTexto3.SeparacionVertical = 3;
            campoTexto3.SeparadorMAC = ':';
            campoTexto3.Tag = null;
            campoTexto3.ValorInicial = null;
            this._GCTipo.Configuracion.Add(campoRotulo1);
            this._GCTipo.Configuracion.Add(campoTexto1);
            this._GCTipo.Configuracion.Add(campoTexto2);
            this._GCTipo.Configuracion.Add(campoTexto3);
            this._GCTipo.ImagenCabecera = null;
            resources.ApplyResources(this._GCTipo, "_GCTipo");
            this._GCTipo.MostrarCabecera = false;
            this._GCTipo.MostrarColumnaChecks = false;
            this._GCTipo.Name = "_GCTipo";
            origenDatos_Objeto1.ClaseOrigenString = "BD.CTT_Etiqueta,BD";
            origenDatos_Objeto1.Objeto = null;
            this._GCTipo.OrigenDatos = origenDatos_Objeto1;
            this._GCTipo.SeparacionCabecera = 13;
            this._GCTipo.SeparacionVertical = 3;
            this._GCTipo.SoloLectura = false;
            // 
            // kryptonGroupBox1
            // 
            this.kryptonGroupBox1.GroupBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.ButtonListItem;
            this.kryptonGroupBox1.GroupBorderStyle = ComponentFactory.Krypton.Toolkit.PaletteBorderStyle.ButtonStandalone;
            resources.ApplyResources(this.kryptonGroupBox1, "kryptonGroupBox1");
            this.kryptonGroupBox1.Name = "kryptonGroupBox1";
            // 
            // kryptonGroupBox1.Panel
            // 
            this.kryptonGroupBox1.Panel.Controls.Add(this.kryptonLabel3);
            this.kryptonGroupBox1.Panel.Controls.Add(this.cbVehiculo);
            this.kryptonGroupBox1.Panel.Controls.Add(this.cbEmpleado);
            this.kryptonGroupBox1.Panel.Controls.Add(this.cbEmpresa);
            this.kryptonGroupBox1.Panel.Controls.Add(this.cbObra);
            this.kryptonGroupBox1.Values.Heading = resources.GetString("kryptonGroupBox1.Values.Heading");
            // 
            // kryptonLabel3
            // 
            resources.ApplyResources(this.kryptonLabel3, "kryptonLabel3");
            this.kryptonLabel3.Name = "kryptonLabel3";
            this.kryptonLabel3.Values.Text = resources.GetString("kryptonLabel3.Values.Text");
            // 
            // cbVehiculo
            // 
            this.cbVehiculo.Checked = true;
            this.cbVehiculo.CheckState = System.Windows.Forms.CheckState.Checked;
            resources.ApplyResources(this.cbVehiculo, "cbVehiculo");
            this.cbVehiculo.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalControl;
            this.cbVehiculo.Name = "cbVehiculo";
            this.cbVehiculo.Values.Text = resources.GetString("cbVehiculo.Values.Text");
            this.cbVehiculo.CheckedChanged += new System.EventHandler(this.checkChanged);
            // 
            // cbEmpleado
            // 
            this.cbEmpleado.Checked = true;
            this.cbEmpleado.CheckState = System.Windows.Forms.CheckState.Checked;
            resources.ApplyResources(this.cbEmpleado, "cbEmpleado");
            this.cbEmpleado.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalControl;
            this.cbEmpleado.Name = "cbEmpleado";
            this.cbEmpleado.Values.Text = resources.GetString("cbEmpleado.Values.Text");
            this.cbEmpleado.CheckedChanged += new System.EventHandler(this.checkChanged);
            // 
            // cbEmpresa
            // 
            this.cbEmpresa.Checked = true;
            this.cbEmpresa.CheckState = System.Windows.Forms.CheckState.Checked;
            resources.ApplyResources(this.cbEmpresa, "cbEmpresa");
            this.cbEmpresa.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalControl;
            this.cbEmpresa.Name = "cbEmpresa";
            this.cbEmpresa.Values.Text = resources.GetString("cbEmpresa.Values.Text");
            this.cbEmpresa.CheckedChanged += new System.EventHandler(this.checkChanged);
            // 
            // cbObra
            // 
            this.cbObra.Checked = true;
            this.cbObra.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbObra.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalControl;
            resources.ApplyResources(this.cbObra, "cbObra");
            this.cbObra.Name = "cbObra";
            this.cbObra.Values.Text = resources.GetString("cbObra.Values.Text");
            this.cbObra.CheckedChanged += new System.EventHandler(this.checkChanged);
            // 
            // FEtiqueta
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.kryptonGroupBox1);
            this.Controls.Add(this.tipos);
            this.Controls.Add(this._GCTipo);
            this.Name = "FEtiqueta";
            this.Load += new System.EventHandler(this.FEtiqueta_Load);
            ((System.ComponentModel.ISupportInitialize)(this._GCTipo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroupBox1.Panel)).EndInit();
            this.kryptonGroupBox1.Panel.ResumeLayout(false);
            this.kryptonGroupBox1.Panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroupBox1)).EndInit();
            this.kryptonGroupBox1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private PGNucleo.GestorClase _GCTipo;
        private PGNucleo.PGDobleColumna tipos;
        private ComponentFactory.Krypton.Toolkit.KryptonGroupBox kryptonGroupBox1;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel3;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckBox cbVehiculo;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckBox cbEmpleado;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckBox cbEmpresa;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckBox cbObra;
    }
}
