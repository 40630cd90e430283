// Stand-in for the suite framework: management panel (header, row of buttons, and the grid the form adds to it).
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace PGNucleo
{
    /// <summary>
    /// Nuevo, Extra1 and Extra2 follow their *Enabled flag; Editar, Eliminar, Subir and Bajar are also enabled
    /// whenever the grid has a selected row. SoloLectura disables them all. A control added to Controls
    /// (the grid) fills the area under the buttons.
    /// </summary>
    public class PGControlPanelGestion : Control
    {
        public delegate void Delegate_BotonPulsado(object sender);
        public event Delegate_BotonPulsado BotonNuevoPulsado;
        public event Delegate_BotonPulsado BotonEditarPulsado;
        public event Delegate_BotonPulsado BotonEliminarPulsado;
        public event Delegate_BotonPulsado BotonExtra1Pulsado;

        readonly Label cabecera = new Label { Dock = DockStyle.Top, Height = 22, Name = "Cabecera", TextAlign = ContentAlignment.MiddleLeft, ImageAlign = ContentAlignment.MiddleLeft, Visible = false };
        readonly FlowLayoutPanel barra = new FlowLayoutPanel { Dock = DockStyle.Top, Height = 30, Name = "Botones", WrapContents = false };
        readonly Button nuevo, editar, eliminar, subir, bajar, extra1, extra2;
        bool fNuevo = true, fEditar = true, fEliminar = true, fSubir = true, fBajar = true, fExtra1 = true, fExtra2 = true, soloLectura;
        DataGridView grid;

        public PGControlPanelGestion()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            nuevo = Boton("Nuevo", "Nuevo", () => BotonNuevoPulsado?.Invoke(this));
            editar = Boton("Editar", "Editar", () => BotonEditarPulsado?.Invoke(this));
            eliminar = Boton("Eliminar", "Eliminar", () => BotonEliminarPulsado?.Invoke(this));
            subir = Boton("Subir", "Subir", null);
            bajar = Boton("Bajar", "Bajar", null);
            extra1 = Boton("Extra1", "Extra 1", () => BotonExtra1Pulsado?.Invoke(this));
            extra2 = Boton("Extra2", "Extra 2", null);
            subir.Visible = bajar.Visible = extra2.Visible = false;
            Controls.Add(barra);
            Controls.Add(cabecera);
            Actualizar();
        }

        Button Boton(string nombre, string texto, Action accion)
        {
            Button b = new Button { Name = nombre, Text = texto, AutoSize = true, Height = 25, ImageAlign = ContentAlignment.MiddleLeft, TextImageRelation = TextImageRelation.ImageBeforeText };
            if (accion != null) b.Click += (s, e) => accion();
            barra.Controls.Add(b);
            return b;
        }

        public string Titulo
        {
            get { return cabecera.Text; }
            set { cabecera.Text = value ?? ""; cabecera.Visible = cabecera.Text.Length > 0 || cabecera.Image != null; }
        }

        public Image Imagen
        {
            get { return cabecera.Image; }
            set { cabecera.Image = value; cabecera.Visible = cabecera.Text.Length > 0 || value != null; }
        }

        public Image BotonExtra1Imagen { get { return extra1.Image; } set { Imagen_(extra1, value, "Extra 1"); } }
        public Image BotonExtra2Imagen { get { return extra2.Image; } set { Imagen_(extra2, value, "Extra 2"); } }

        static void Imagen_(Button b, Image img, string texto) { b.Image = img; b.Text = img == null ? texto : ""; }

        public bool BotonNuevoVisible { get { return nuevo.Visible; } set { nuevo.Visible = value; } }
        public bool BotonEditarVisible { get { return editar.Visible; } set { editar.Visible = value; } }
        public bool BotonEliminarVisible { get { return eliminar.Visible; } set { eliminar.Visible = value; } }
        public bool BotonSubirVisible { get { return subir.Visible; } set { subir.Visible = value; } }
        public bool BotonBajarVisible { get { return bajar.Visible; } set { bajar.Visible = value; } }
        public bool BotonExtra1Visible { get { return extra1.Visible; } set { extra1.Visible = value; } }
        public bool BotonExtra2Visible { get { return extra2.Visible; } set { extra2.Visible = value; } }

        public bool BotonNuevoEnabled { get { return fNuevo; } set { fNuevo = value; Actualizar(); } }
        public bool BotonEditarEnabled { get { return fEditar; } set { fEditar = value; Actualizar(); } }
        public bool BotonEliminarEnabled { get { return fEliminar; } set { fEliminar = value; Actualizar(); } }
        public bool BotonSubirEnabled { get { return fSubir; } set { fSubir = value; Actualizar(); } }
        public bool BotonBajarEnabled { get { return fBajar; } set { fBajar = value; Actualizar(); } }
        public bool BotonExtra1Enabled { get { return fExtra1; } set { fExtra1 = value; Actualizar(); } }
        public bool BotonExtra2Enabled { get { return fExtra2; } set { fExtra2 = value; Actualizar(); } }
        public bool SoloLectura { get { return soloLectura; } set { soloLectura = value; Actualizar(); } }

        void Actualizar()
        {
            bool fila = grid != null && (grid.SelectedRows.Count > 0 || grid.CurrentRow != null);
            nuevo.Enabled = fNuevo && !soloLectura;
            extra1.Enabled = fExtra1 && !soloLectura;
            extra2.Enabled = fExtra2 && !soloLectura;
            editar.Enabled = (fEditar || fila) && !soloLectura;
            eliminar.Enabled = (fEliminar || fila) && !soloLectura;
            subir.Enabled = (fSubir || fila) && !soloLectura;
            bajar.Enabled = (fBajar || fila) && !soloLectura;
        }

        // The form's grid (or any other control it adds) fills the content area under the header and buttons.
        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            if (e.Control == barra || e.Control == cabecera) return;
            e.Control.Dock = DockStyle.Fill;
            e.Control.BringToFront();
            DataGridView g = e.Control as DataGridView;
            if (g == null || grid != null) return;
            grid = g;
            grid.SelectionChanged += (s, a) => Actualizar();
            grid.RowsAdded += (s, a) => Actualizar();
            grid.RowsRemoved += (s, a) => Actualizar();
            Actualizar();
        }

        protected override void OnLayout(LayoutEventArgs levent)
        {
            foreach (Control c in Controls.Cast<Control>().Where(c => c != barra && c != cabecera && c.Dock != DockStyle.Fill).ToList())
                c.Dock = DockStyle.Fill;
            base.OnLayout(levent);
        }
    }
}
