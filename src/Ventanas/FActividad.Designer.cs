namespace Modulo_Contratas.Ventanas
{
    partial class FActividad
    {
        /// <summary> 
        /// Variable del diseñador requerida.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Limpiar los recursos que se estén utilizando.
        /// </summary>
        /// <param name="disposing">true si los recursos administrados se deben eliminar; false en caso contrario.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código generado por el Diseñador de componentes

        /// <summary> 
        /// Método necesario para admitir el Diseñador. No se puede modificar
        /// el contenido del método con el editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            PGNucleo.GestorClase.CampoTexto campoTexto1 = new PGNucleo.GestorClase.CampoTexto();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FActividad));
            PGNucleo.GestorClase.OrigenDatos_Objeto _GCTipo_OrigenDatos = new PGNucleo.GestorClase.OrigenDatos_Objeto();
            this._GCTipo = new PGNucleo.GestorClase();
            ((System.ComponentModel.ISupportInitialize)(this._GCTipo)).BeginInit();
            this.SuspendLayout();
            // 
            // campoTexto1
            // 
            campoTexto1.EnOrigenDatos = true;
            resources.ApplyResources(campoTexto1, "campoTexto1");
            campoTexto1.Nombre = "Nombre";
            campoTexto1.Obligatorio = true;
            campoTexto1.SeparacionVertical = 3;
            campoTexto1.SeparadorMAC = ':';
            campoTexto1.Tag = null;
            campoTexto1.Tamano = 250;
            campoTexto1.ValorInicial = null;
            // 
            // _GCTipo
            // 
            this._GCTipo.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
            this._GCTipo.BackColor = System.Drawing.Color.Transparent;
            this._GCTipo.Configuracion.Add(campoTexto1);
            this._GCTipo.ImagenCabecera = null;
            resources.ApplyResources(this._GCTipo, "_GCTipo");
            this._GCTipo.MostrarCabecera = false;
            this._GCTipo.MostrarColumnaChecks = false;
            this._GCTipo.Name = "_GCTipo";
            _GCTipo_OrigenDatos.ClaseOrigenString = "BD.CTT_TipoEmpresa,BD";
            _GCTipo_OrigenDatos.Objeto = null;
            this._GCTipo.OrigenDatos = _GCTipo_OrigenDatos;
            this._GCTipo.SeparacionCabecera = 13;
            this._GCTipo.SeparacionVertical = 3;
            this._GCTipo.SoloLectura = false;
            // 
            // FActividad
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this._GCTipo);
            this.Name = "FActividad";
            ((System.ComponentModel.ISupportInitialize)(this._GCTipo)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private PGNucleo.GestorClase _GCTipo;
    }
}
