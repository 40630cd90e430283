// Stand-in for the suite framework: modal dialog hosting a form, and message boxes.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace PGNucleo
{
    // Shows a control (usually a form) in a modal window "PGDialogoModal" with buttons "Aceptar" and "Cancelar".
    public class PGDialogoModal : IDisposable
    {
        public delegate bool DelegadoAceptar(object sender);
        // Every handler must return true for Aceptar to close the dialog.
        public event DelegadoAceptar OnAceptar;
        public Control Control { get; private set; }
        Form _ventana;

        public bool Mostrar(string titulo, string descripcion, Control control)
        {
            Control = control;
            _ventana = new Form
            {
                Name = "PGDialogoModal", Text = titulo ?? "", StartPosition = FormStartPosition.CenterScreen,
                ShowInTaskbar = false, MinimizeBox = false, MaximizeBox = false
            };
            Button aceptar = new Button { Name = "Aceptar", Text = "Aceptar", Width = 90 };
            Button cancelar = new Button { Name = "Cancelar", Text = "Cancelar", Width = 90, DialogResult = DialogResult.Cancel };
            FlowLayoutPanel pie = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 38, FlowDirection = FlowDirection.RightToLeft, Padding = new Padding(4) };
            pie.Controls.Add(cancelar);
            pie.Controls.Add(aceptar);
            Panel anfitrion = new Panel { Name = "Contenido", Dock = DockStyle.Fill };
            Label cabecera = null;
            if (!string.IsNullOrEmpty(descripcion))
                cabecera = new Label { Name = "Descripcion", Text = descripcion, Dock = DockStyle.Top, Height = 30, Padding = new Padding(6, 6, 6, 0) };

            Form formulario = control as Form;
            if (formulario != null)
            {
                formulario.TopLevel = false;
                formulario.FormBorderStyle = FormBorderStyle.None;
            }
            Size tam = control.Size;
            control.Dock = DockStyle.Fill;
            anfitrion.Controls.Add(control);
            _ventana.Controls.Add(anfitrion);
            if (cabecera != null) _ventana.Controls.Add(cabecera);
            _ventana.Controls.Add(pie);
            anfitrion.BringToFront();
            _ventana.ClientSize = new Size(Math.Max(tam.Width, 320), tam.Height + pie.Height + (cabecera?.Height ?? 0));
            _ventana.CancelButton = cancelar;
            control.Visible = true;

            aceptar.Click += (s, e) => { if (PuedeAceptar()) _ventana.DialogResult = DialogResult.OK; };
            // Mono's ShowDialog disables every open form, the hosted one too: it belongs to the dialog.
            _ventana.Shown += (s, e) => control.Enabled = true;
            bool ok = _ventana.ShowDialog() == DialogResult.OK;
            anfitrion.Controls.Remove(control);
            return ok;
        }

        bool PuedeAceptar()
        {
            if (OnAceptar == null) return true;
            foreach (DelegadoAceptar d in OnAceptar.GetInvocationList())
                if (!d(this)) return false;
            return true;
        }

        public void Dispose()
        {
            _ventana?.Dispose();
            _ventana = null;
        }
    }

    // Modal message windows "PGMessageBox": Label "Mensaje", buttons "Aceptar" or "Si"/"No".
    public static class PGMessageBox
    {
        public static void Avisar(string mensaje) { Mostrar("Aviso", mensaje, SystemIcons.Warning, false); }
        public static void Error(string mensaje) { Mostrar("Error", mensaje, SystemIcons.Error, false); }
        public static void ErrorFormulario(string mensaje) { Mostrar("Datos no válidos", mensaje, SystemIcons.Error, false); }
        public static bool Preguntar(string mensaje) { return Mostrar("Pregunta", mensaje, SystemIcons.Question, true); }
        public static bool PreguntarConAviso(string mensaje) { return Mostrar("Atención", mensaje, SystemIcons.Warning, true); }

        static bool Mostrar(string titulo, string mensaje, Icon icono, bool pregunta)
        {
            using (Form f = new Form
            {
                Name = "PGMessageBox", Text = titulo, FormBorderStyle = FormBorderStyle.FixedDialog, StartPosition = FormStartPosition.CenterScreen,
                ShowInTaskbar = false, MinimizeBox = false, MaximizeBox = false
            })
            {
                mensaje = mensaje ?? "";
                Size texto = TextRenderer.MeasureText(mensaje, f.Font, new Size(420, 0), TextFormatFlags.WordBreak);
                PictureBox imagen = new PictureBox { Image = icono.ToBitmap(), Location = new Point(12, 12), Size = new Size(32, 32) };
                Label etiqueta = new Label { Name = "Mensaje", Text = mensaje, Location = new Point(56, 14), Size = new Size(texto.Width + 8, texto.Height + 4) };
                int ancho = Math.Max(etiqueta.Right + 12, 260), alto = Math.Max(etiqueta.Bottom, 44) + 50;
                f.ClientSize = new Size(ancho, alto);
                f.Controls.Add(imagen);
                f.Controls.Add(etiqueta);
                if (pregunta)
                {
                    Button no = new Button { Name = "No", Text = "No", DialogResult = DialogResult.No, Size = new Size(80, 26), Location = new Point(ancho - 92, alto - 38) };
                    Button si = new Button { Name = "Si", Text = "Sí", DialogResult = DialogResult.Yes, Size = new Size(80, 26), Location = new Point(ancho - 180, alto - 38) };
                    f.Controls.Add(si);
                    f.Controls.Add(no);
                    f.AcceptButton = si;
                    f.CancelButton = no;
                    return f.ShowDialog() == DialogResult.Yes;
                }
                Button aceptar = new Button { Name = "Aceptar", Text = "Aceptar", DialogResult = DialogResult.OK, Size = new Size(80, 26), Location = new Point(ancho - 92, alto - 38) };
                f.Controls.Add(aceptar);
                f.AcceptButton = aceptar;
                f.CancelButton = aceptar;
                f.ShowDialog();
                return true;
            }
        }
    }
}
