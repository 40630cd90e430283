namespace Modulo_Contratas.Ventanas
{
    partial class FDocumento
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FDocumento));
            this.kryptonLabel1 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.lEntidad = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel2 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.lTipo = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel3 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.tbFichero = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.bExaminar = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.bVer = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.kryptonLabel4 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.dtInicio = new System.Windows.Forms.DateTimePicker();
            this.kryptonLabel5 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.dtFin = new System.Windows.Forms.DateTimePicker();
            this.kryptonLabel6 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.cbEstado = new ComponentFactory.Krypton.Toolkit.KryptonComboBox();
            this.kryptonLabel7 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.lSubido = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel8 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.lValidado = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            ((System.ComponentModel.ISupportInitialize)(this.cbEstado)).BeginInit();
            this.SuspendLayout();
            // 
            // kryptonLabel1
            // 
            resources.ApplyResources(this.kryptonLabel1, "kryptonLabel1");
            this.kryptonLabel1.Name = "kryptonLabel1";
            this.kryptonLabel1.Values.Text = resources.GetString("kryptonLabel1.Values.Text");
            // 
            // lEntidad
            // 
            resources.ApplyResources(this.lEntidad, "lEntidad");
            this.lEntidad.Name = "lEntidad";
            // 
            // kryptonLabel2
            // 
            resources.ApplyResources(this.kryptonLabel2, "kryptonLabel2");
            this.kryptonLabel2.Name = "kryptonLabel2";
            this.kryptonLabel2.Values.Text = resources.GetString("kryptonLabel2.Values.Text");
            // 
            // lTipo
            // 
            resources.ApplyResources(this.lTipo, "lTipo");
            this.lTipo.Name = "lTipo";
            // 
            // kryptonLabel3
            // 
            resources.ApplyResources(this.kryptonLabel3, "kryptonLabel3");
            this.kryptonLabel3.Name = "kryptonLabel3";
            this.kryptonLabel3.Values.Text = resources.GetString("kryptonLabel3.Values.Text");
            // 
            // tbFichero
            // 
            resources.ApplyResources(this.tbFichero, "tbFichero");
            this.tbFichero.Name = "tbFichero";
            // 
            // bExaminar
            // 
            resources.ApplyResources(this.bExaminar, "bExaminar");
            this.bExaminar.Name = "bExaminar";
            this.bExaminar.Values.Text = resources.GetString("bExaminar.Values.Text");
            this.bExaminar.Click += new System.EventHandler(this.bExaminar_Click);
            // 
            // bVer
            // 
            resources.ApplyResources(this.bVer, "bVer");
            this.bVer.Name = "bVer";
            this.bVer.Values.Text = resources.GetString("bVer.Values.Text");
            this.bVer.Click += new System.EventHandler(this.bVer_Click);
            // 
            // kryptonLabel4
            // 
            resources.ApplyResources(this.kryptonLabel4, "kryptonLabel4");
            this.kryptonLabel4.Name = "kryptonLabel4";
            this.kryptonLabel4.Values.Text = resources.GetString("kryptonLabel4.Values.Text");
            // 
            // dtInicio
            // 
            resources.ApplyResources(this.dtInicio, "dtInicio");
            this.dtInicio.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtInicio.Name = "dtInicio";
            this.dtInicio.ShowCheckBox = true;
            this.dtInicio.ValueChanged += new System.EventHandler(this.dtInicio_ValueChanged);
            // 
            // kryptonLabel5
            // 
            resources.ApplyResources(this.kryptonLabel5, "kryptonLabel5");
            this.kryptonLabel5.Name = "kryptonLabel5";
            this.kryptonLabel5.Values.Text = resources.GetString("kryptonLabel5.Values.Text");
            // 
            // dtFin
            // 
            resources.ApplyResources(this.dtFin, "dtFin");
            this.dtFin.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtFin.Name = "dtFin";
            this.dtFin.ShowCheckBox = true;
            // 
            // kryptonLabel6
            // 
            resources.ApplyResources(this.kryptonLabel6, "kryptonLabel6");
            this.kryptonLabel6.Name = "kryptonLabel6";
            this.kryptonLabel6.Values.Text = resources.GetString("kryptonLabel6.Values.Text");
            // 
            // cbEstado
            // 
            this.cbEstado.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cbEstado, "cbEstado");
            this.cbEstado.Name = "cbEstado";
            // 
            // kryptonLabel7
            // 
            resources.ApplyResources(this.kryptonLabel7, "kryptonLabel7");
            this.kryptonLabel7.Name = "kryptonLabel7";
            this.kryptonLabel7.Values.Text = resources.GetString("kryptonLabel7.Values.Text");
            // 
            // lSubido
            // 
            resources.ApplyResources(this.lSubido, "lSubido");
            this.lSubido.Name = "lSubido";
            // 
            // kryptonLabel8
            // 
            resources.ApplyResources(this.kryptonLabel8, "kryptonLabel8");
            this.kryptonLabel8.Name = "kryptonLabel8";
            this.kryptonLabel8.Values.Text = resources.GetString("kryptonLabel8.Values.Text");
            // 
            // lValidado
            // 
            resources.ApplyResources(this.lValidado, "lValidado");
            this.lValidado.Name = "lValidado";
            // 
            // FDocumento
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.lValidado);
            this.Controls.Add(this.kryptonLabel8);
            this.Controls.Add(this.lSubido);
            this.Controls.Add(this.kryptonLabel7);
            this.Controls.Add(this.cbEstado);
            this.Controls.Add(this.kryptonLabel6);
            this.Controls.Add(this.dtFin);
            this.Controls.Add(this.kryptonLabel5);
            this.Controls.Add(this.dtInicio);
            this.Controls.Add(this.kryptonLabel4);
            this.Controls.Add(this.bVer);
            this.Controls.Add(this.bExaminar);
            this.Controls.Add(this.tbFichero);
            this.Controls.Add(this.kryptonLabel3);
            this.Controls.Add(this.lTipo);
            this.Controls.Add(this.kryptonLabel2);
            this.Controls.Add(this.lEntidad);
            this.Controls.Add(this.kryptonLabel1);
            this.Name = "FDocumento";
            ((System.ComponentModel.ISupportInitialize)(this.cbEstado)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel1;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel lEntidad;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel2;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel lTipo;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel3;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox tbFichero;
        private ComponentFactory.Krypton.Toolkit.KryptonButton bExaminar;
        private ComponentFactory.Krypton.Toolkit.KryptonButton bVer;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel4;
        private System.Windows.Forms.DateTimePicker dtInicio;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel5;
        private System.Windows.Forms.DateTimePicker dtFin;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel6;
        private ComponentFactory.Krypton.Toolkit.KryptonComboBox cbEstado;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel7;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel lSubido;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel8;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel lValidado;
    }
}
