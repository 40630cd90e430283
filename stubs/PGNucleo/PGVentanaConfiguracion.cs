// Stand-in for the suite framework: configuration window (toolbar Guardar/Actualizar and a progress bar).
using System;
using System.Windows.Forms;

namespace PGNucleo
{
    // Implemented by configuration windows.
    public interface PGIFormularioConfiguracion
    {
        void Cargar();
        bool HayDatosModificados();
        void Guardar();
        void CargarTrasDescartarCambiosOActualizar();
        void EscribirDatosEnControles();
        void LeerDatosDeControles();
        bool ValidarControles();
        void Validar();
    }

    public class PGVentanaConfiguracion : PGVentana
    {
        public ToolStrip BarraHerramientas { get; }
        readonly ToolStripProgressBar _progreso = new ToolStripProgressBar { Name = "Progreso", Minimum = 0, Maximum = 100, Alignment = ToolStripItemAlignment.Right };

        public PGVentanaConfiguracion()
        {
            BarraHerramientas = new ToolStrip { Name = "BarraHerramientas", Dock = DockStyle.Top, GripStyle = ToolStripGripStyle.Hidden };
            Boton("Guardar", BotonGuardar);
            Boton("Actualizar", BotonActualizar);
            BarraHerramientas.Items.Add(_progreso);
            Controls.Add(BarraHerramientas);
            _PanelFondo.BringToFront();
        }

        void Boton(string nombre, Action accion)
        {
            BarraHerramientas.Items.Add(BotonBarra(nombre, accion));
        }

        void BotonGuardar()
        {
            PGIFormularioConfiguracion f = this as PGIFormularioConfiguracion;
            if (f == null || !f.ValidarControles()) return;
            f.LeerDatosDeControles();
            f.Validar();
            f.Guardar();
        }

        void BotonActualizar()
        {
            PGIFormularioConfiguracion f = this as PGIFormularioConfiguracion;
            if (f == null) return;
            if (f.HayDatosModificados() && !PGMessageBox.Preguntar("Hay cambios sin guardar que se perderán. ¿Desea continuar?")) return;
            f.Cargar();
            f.CargarTrasDescartarCambiosOActualizar();
        }

        // Progress 0..100 shown in the toolbar.
        protected void ActualizaPorcentaje(double porcentaje)
        {
            _progreso.Value = (int)Math.Max(0, Math.Min(100, Math.Round(porcentaje)));
            BarraHerramientas.Update();
        }
    }
}
