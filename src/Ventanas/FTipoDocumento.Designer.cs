namespace Modulo_Contratas.Ventanas
{
    partial class FTipoDocumento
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
            PGNucleo.GestorClase.CampoRotulo campoRotulo1 = new PGNucleo.GestorClase.CampoRotulo();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FTipoDocumento));
            PGNucleo.GestorClase.CampoTexto campoTexto1 = new PGNucleo.GestorClase.CampoTexto();
            PGNucleo.GestorClase.CampoTexto campoTexto2 = new PGNucleo.GestorClase.CampoTexto();
            PGNucleo.GestorClase.CampoTexto campoTexto3 = new PGNucleo.GestorClase.CampoTexto();
            PGNucleo.GestorClase.CampoCombo campoCombo1 = new PGNucleo.GestorClase.CampoCombo();
            PGNucleo.GestorClase.OrigenDatos_Objeto origenDatos_Objeto1 = new PGNucleo.GestorClase.OrigenDatos_Objeto();
            PGNucleo.GestorClase.CampoRotulo campoRotulo2 = new PGNucleo.GestorClase.CampoRotulo();
            PGNucleo.GestorClase.CampoCombo campoCombo2 = new PGNucleo.GestorClase.CampoCombo();
            PGNucleo.GestorClase.CampoSaltoColumna campoSaltoColumna1 = new PGNucleo.GestorClase.CampoSaltoColumna();
            PGNucleo.GestorClase.CampoRotulo campoRotulo3 = new PGNucleo.GestorClase.CampoRotulo();
            PGNucleo.GestorClase.CampoNumero campoNumero1 = new PGNucleo.GestorClase.CampoNumero();
            PGNucleo.GestorClase.OrigenDatos_Objeto origenDatos_Objeto2 = new PGNucleo.GestorClase.OrigenDatos_Objeto();
            PGNucleo.GestorClase.CampoCheck campoCheck1 = new PGNucleo.GestorClase.CampoCheck();
            PGNucleo.GestorClase.CampoSaltoColumna campoSaltoColumna2 = new PGNucleo.GestorClase.CampoSaltoColumna();
            PGNucleo.GestorClase.CampoNumero campoNumero2 = new PGNucleo.GestorClase.CampoNumero();
            PGNucleo.GestorClase.OrigenDatos_Objeto origenDatos_Objeto3 = new PGNucleo.GestorClase.OrigenDatos_Objeto();
            this._GCTipo = new PGNucleo.GestorClase();
            this._GCValidez = new PGNucleo.GestorClase();
            this._GCAvisar = new PGNucleo.GestorClase();
            this.cbConformidad = new ComponentFactory.Krypton.Toolkit.KryptonCheckBox();
            this.imagen = new System.Windows.Forms.PictureBox();
            this.bSubir = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.bChevron = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            ((System.ComponentModel.ISupportInitialize)(this._GCTipo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._GCValidez)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._GCAvisar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imagen)).BeginInit();
            this.SuspendLayout();
            // 
            // _GCTipo
            // 
            this._GCTipo.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
            this._GCTipo.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(campoRotulo1, "campoRotulo1");
            campoRotulo1.Nombre = "";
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
            campoTexto2.Tamano = 250;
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
            campoCombo1.DisplayMember = "";
            resources.ApplyResources(campoCombo1, "campoCombo1");
            campoCombo1.Nombre = "TipoEntidad";
            campoCombo1.Obligatorio = true;
            campoCombo1.SeparacionVertical = 3;
            campoCombo1.Tag = null;
            campoCombo1.ValueMember = "";
            this._GCTipo.Configuracion.Add(campoRotulo1);
            this._GCTipo.Configuracion.Add(campoTexto1);
            this._GCTipo.Configuracion.Add(campoTexto2);
            this._GCTipo.Configuracion.Add(campoTexto3);
            this._GCTipo.Configuracion.Add(campoCombo1);
            this._GCTipo.ImagenCabecera = null;
            resources.ApplyResources(this._GCTipo, "_GCTipo");
            this._GCTipo.MostrarCabecera = false;
            this._GCTipo.MostrarColumnaChecks = false;
            this._GCTipo.Name = "_GCTipo";
            origenDatos_Objeto1.ClaseOrigenString = "BD.CTT_TipoDocumento,BD";
            origenDatos_Objeto1.Objeto = null;
            this._GCTipo.OrigenDatos = origenDatos_Objeto1;
            this._GCTipo.SeparacionCabecera = 13;
            this._GCTipo.SeparacionVertical = 3;
            this._GCTipo.SoloLectura = false;
            // 
            // _GCValidez
            // 
            this._GCValidez.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
            this._GCValidez.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(campoRotulo2, "campoRotulo2");
            campoRotulo2.Nombre = "";
            campoRotulo2.SeparacionVertical = 3;
            campoRotulo2.Tag = null;
            campoCombo2.DisplayMember = "";
            resources.ApplyResources(campoCombo2, "campoCombo2");
            campoCombo2.Nombre = "TipoValidez";
            campoCombo2.Obligatorio = true;
            campoCombo2.SeparacionVertical = 3;
            campoCombo2.Tag = null;
            campoCombo2.ValueMember = "";
            resources.ApplyResources(campoSaltoColumna1, "campoSaltoColumna1");
            campoSaltoColumna1.Nombre = null;
            campoSaltoColumna1.PorcentajeAncho = 45F;
            campoSaltoColumna1.SeparacionVertical = 3;
            campoSaltoColumna1.Tag = null;
            resources.ApplyResources(campoRotulo3, "campoRotulo3");
            campoRotulo3.MostrarEtiqueta = false;
            campoRotulo3.Nombre = null;
            campoRotulo3.SeparacionVertical = 3;
            campoRotulo3.Tag = null;
            resources.ApplyResources(campoNumero1, "campoNumero1");
            campoNumero1.Maximo = null;
            campoNumero1.Minimo = null;
            campoNumero1.MostrarEtiqueta = false;
            campoNumero1.Nombre = "Validez";
            campoNumero1.Obligatorio = true;
            campoNumero1.PermitirNegativos = false;
            campoNumero1.SeparacionVertical = 3;
            campoNumero1.SeparadorMAC = ':';
            campoNumero1.Tag = null;
            campoNumero1.ValorInicial = null;
            this._GCValidez.Configuracion.Add(campoRotulo2);
            this._GCValidez.Configuracion.Add(campoCombo2);
            this._GCValidez.Configuracion.Add(campoSaltoColumna1);
            this._GCValidez.Configuracion.Add(campoRotulo3);
            this._GCValidez.Configuracion.Add(campoNumero1);
            this._GCValidez.ImagenCabecera = null;
            resources.ApplyResources(this._GCValidez, "_GCValidez");
            this._GCValidez.MostrarCabecera = false;
            this._GCValidez.MostrarColumnaChecks = false;
            this._GCValidez.Name = "_GCValidez";
            origenDatos_Objeto2.ClaseOrigenString = "BD.CTT_TipoDocumento,BD";
            origenDatos_Objeto2.Objeto = null;
            this._GCValidez.OrigenDatos = origenDatos_Objeto2;
            this._GCValidez.SeparacionCabecera = 13;
            this._GCValidez.SeparacionVertical = 3;
            this._GCValidez.SoloLectura = false;
            // 
            // _GCAvisar
            // 
            this._GCAvisar.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
            this._GCAvisar.BackColor = System.Drawing.Color.Transparent;
            campoCheck1.EnOrigenDatos = true;
            resources.ApplyResources(campoCheck1, "campoCheck1");
            campoCheck1.MostrarEtiqueta = false;
            campoCheck1.Nombre = "Avisar";
            campoCheck1.SeparacionVertical = 3;
            campoCheck1.Tag = null;
            campoCheck1.ValorInicial = false;
            resources.ApplyResources(campoSaltoColumna2, "campoSaltoColumna2");
            campoSaltoColumna2.Nombre = null;
            campoSaltoColumna2.PorcentajeAncho = 50F;
            campoSaltoColumna2.SeparacionVertical = 3;
            campoSaltoColumna2.Tag = null;
            campoNumero2.EnOrigenDatos = true;
            resources.ApplyResources(campoNumero2, "campoNumero2");
            campoNumero2.Maximo = 365D;
            campoNumero2.Minimo = 1D;
            campoNumero2.Nombre = "DiasAntelacion";
            campoNumero2.Obligatorio = true;
            campoNumero2.PermitirNegativos = false;
            campoNumero2.SeparacionVertical = 3;
            campoNumero2.SeparadorMAC = ':';
            campoNumero2.Tag = null;
            campoNumero2.ValorInicial = null;
            this._GCAvisar.Configuracion.Add(campoCheck1);
            this._GCAvisar.Configuracion.Add(campoSaltoColumna2);
            this._GCAvisar.Configuracion.Add(campoNumero2);
            this._GCAvisar.ImagenCabecera = null;
            resources.ApplyResources(this._GCAvisar, "_GCAvisar");
            this._GCAvisar.MostrarCabecera = false;
            this._GCAvisar.MostrarColumnaChecks = false;
            this._GCAvisar.Name = "_GCAvisar";
            origenDatos_Objeto3.ClaseOrigenString = "BD.CTT_TipoDocumento,BD";
            origenDatos_Objeto3.Objeto = null;
            this._GCAvisar.OrigenDatos = origenDatos_Objeto3;
            this._GCAvisar.SeparacionCabecera = 13;
            this._GCAvisar.SeparacionVertical = 3;
            this._GCAvisar.SoloLectura = false;
            this._GCAvisar.ValorCambiado += new PGNucleo.GestorClase.Delegate_ValorCambiado(this._GCAvisar_ValorCambiado);
            // 
            // cbConformidad
            // 
            this.cbConformidad.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalControl;
            resources.ApplyResources(this.cbConformidad, "cbConformidad");
            this.cbConformidad.Name = "cbConformidad";
            this.cbConformidad.Values.Text = resources.GetString("cbConformidad.Values.Text");
            this.cbConformidad.CheckedChanged += new System.EventHandler(this.cbConformidad_CheckedChanged);
            // 
            // imagen
            // 
            resources.ApplyResources(this.imagen, "imagen");
            this.imagen.Name = "imagen";
            this.imagen.TabStop = false;
            this.imagen.Click += new System.EventHandler(this.imagen_Click);
            // 
            // bSubir
            // 
            resources.ApplyResources(this.bSubir, "bSubir");
            this.bSubir.Name = "bSubir";
            this.bSubir.Values.Text = resources.GetString("bSubir.Values.Text");
            this.bSubir.Click += new System.EventHandler(this.bSubir_Click);
            // 
            // bChevron
            // 
            resources.ApplyResources(this.bChevron, "bChevron");
            this.bChevron.Name = "bChevron";
            this.bChevron.StateCommon.Content.ShortText.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bChevron.Values.Text = resources.GetString("bChevron.Values.Text");
            this.bChevron.Click += new System.EventHandler(this.bChevron_Click);
            // 
            // FTipoDocumento
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.bChevron);
            this.Controls.Add(this.bSubir);
            this.Controls.Add(this.imagen);
            this.Controls.Add(this.cbConformidad);
            this.Controls.Add(this._GCTipo);
            this.Controls.Add(this._GCValidez);
            this.Controls.Add(this._GCAvisar);
            this.Name = "FTipoDocumento";
            ((System.ComponentModel.ISupportInitialize)(this._GCTipo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._GCValidez)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._GCAvisar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imagen)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private PGNucleo.GestorClase _GCTipo;
        private PGNucleo.GestorClase _GCValidez;
        private PGNucleo.GestorClase _GCAvisar;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckBox cbConformidad;
        private System.Windows.Forms.PictureBox imagen;
        private ComponentFactory.Krypton.Toolkit.KryptonButton bSubir;
        private ComponentFactory.Krypton.Toolkit.KryptonButton bChevron;
    }
}
