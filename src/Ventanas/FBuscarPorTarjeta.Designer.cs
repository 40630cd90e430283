namespace Modulo_Contratas.Ventanas
{
    partial class FBuscarPorTarjeta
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

        #region Código generado por el Diseñador de Windows Forms

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FBuscarPorTarjeta));
            this.SuspendLayout();
            // 
            // FBuscarPorTarjeta
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "FBuscarPorTarjeta";
            this.ResumeLayout(false);

        }

        #endregion
    }
}
