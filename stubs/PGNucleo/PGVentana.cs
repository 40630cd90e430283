// Stand-in for the suite framework: base window whose categories are shown as pages.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;

namespace PGNucleo
{
    public class PGVentana : KryptonForm
    {
        // One page of the window; its Panel (one of PanelCategoria1..20) is shown filling the page.
        public class PGCategoriaVentana
        {
            public string Titulo { get; set; }
            public string Descripcion { get; set; }
            public bool IncluirTituloEnDescripcion { get; set; }
            public int NumPanel { get; set; }
            public KryptonPanel Panel { get; set; }
            public bool SoloLectura { get; set; }
            public bool Visible { get; set; } = true;
        }

        public delegate void CambioTab(int page);
        // Raised with the NumPanel of the page that becomes selected (and once for the first page after Load,
        // and again after each toolbar action of an entity window, so the page shows the record now held).
        public event CambioTab cambioTab;

        public static bool InicializarComponentes { get; set; } = true;

        public List<PGCategoriaVentana> Categorias { get; } = new List<PGCategoriaVentana>();

        protected PGToolTip ToolTipVentana;
        protected KryptonPanel _PanelFondo;
        protected KryptonPanel PanelCategoria1, PanelCategoria2, PanelCategoria3, PanelCategoria4, PanelCategoria5,
            PanelCategoria6, PanelCategoria7, PanelCategoria8, PanelCategoria9, PanelCategoria10,
            PanelCategoria11, PanelCategoria12, PanelCategoria13, PanelCategoria14, PanelCategoria15,
            PanelCategoria16, PanelCategoria17, PanelCategoria18, PanelCategoria19, PanelCategoria20;

        readonly TabControl _pestanas = new TabControl { Name = "Pestanas", Dock = DockStyle.Fill };
        bool _paginasCreadas, _creandoPaginas;
        PGCategoriaVentana _seleccionPendiente;

        public PGVentana()
        {
            ToolTipVentana = new PGToolTip();
            _PanelFondo = new KryptonPanel { Name = "_PanelFondo", Dock = DockStyle.Fill };
            KryptonPanel P(int n) => new KryptonPanel { Name = "PanelCategoria" + n, Dock = DockStyle.Fill };
            PanelCategoria1 = P(1); PanelCategoria2 = P(2); PanelCategoria3 = P(3); PanelCategoria4 = P(4); PanelCategoria5 = P(5);
            PanelCategoria6 = P(6); PanelCategoria7 = P(7); PanelCategoria8 = P(8); PanelCategoria9 = P(9); PanelCategoria10 = P(10);
            PanelCategoria11 = P(11); PanelCategoria12 = P(12); PanelCategoria13 = P(13); PanelCategoria14 = P(14); PanelCategoria15 = P(15);
            PanelCategoria16 = P(16); PanelCategoria17 = P(17); PanelCategoria18 = P(18); PanelCategoria19 = P(19); PanelCategoria20 = P(20);
            _PanelFondo.Controls.Add(_pestanas);
            Controls.Add(_PanelFondo);
            ClientSize = new Size(900, 600);
            StartPosition = FormStartPosition.CenterScreen;
            _pestanas.SelectedIndexChanged += (s, e) => { if (!_creandoPaginas) AvisarCambioTab(); };
        }

        public PGCategoriaVentana CategoriaSeleccionada
        {
            get
            {
                if (!_paginasCreadas) return _seleccionPendiente ?? Categorias.Find(c => c.Visible);
                return _pestanas.SelectedTab?.Tag as PGCategoriaVentana;
            }
            set
            {
                if (!_paginasCreadas) { _seleccionPendiente = value; return; }
                foreach (TabPage p in _pestanas.TabPages)
                    if (p.Tag == value) _pestanas.SelectedTab = p;
            }
        }

        // The designer fills Categorias after this constructor; the pages are made when the window loads.
        void CrearPaginas()
        {
            if (_paginasCreadas) return;
            _creandoPaginas = true;
            _pestanas.SuspendLayout();
            foreach (PGCategoriaVentana c in Categorias)
            {
                if (!c.Visible || c.Panel == null) continue;
                TabPage pagina = new TabPage(c.Titulo ?? ("Página " + (c.NumPanel + 1))) { Name = "Pagina" + c.NumPanel, Tag = c, ToolTipText = c.Descripcion ?? "" };
                c.Panel.Dock = DockStyle.Fill;
                if (c.SoloLectura) c.Panel.Enabled = false;
                pagina.Controls.Add(c.Panel);
                _pestanas.TabPages.Add(pagina);
            }
            _pestanas.ShowToolTips = true;
            _pestanas.ResumeLayout();
            _paginasCreadas = true;
            if (_seleccionPendiente != null) CategoriaSeleccionada = _seleccionPendiente;
            _creandoPaginas = false;
        }

        protected void AvisarCambioTab()
        {
            PGCategoriaVentana c = CategoriaSeleccionada;
            if (c != null && cambioTab != null) cambioTab(c.NumPanel);
        }

        // Toolbar button: runs its action and shows any error as a message.
        protected static ToolStripButton BotonBarra(string nombre, Action accion)
        {
            ToolStripButton b = new ToolStripButton(nombre) { Name = nombre, DisplayStyle = ToolStripItemDisplayStyle.Text };
            b.Click += (s, e) =>
            {
                try { accion(); }
                catch (Exception ex) { PGMessageBox.Error(ex.Message); }
            };
            return b;
        }

        protected override void OnLoad(EventArgs e)
        {
            CrearPaginas();
            base.OnLoad(e);
            AlCargar();
            AvisarCambioTab();
        }

        // Runs after the Load handlers of the derived window.
        protected virtual void AlCargar() { }

        protected override void Dispose(bool disposing)
        {
            if (disposing) ToolTipVentana?.Dispose();
            base.Dispose(disposing);
        }
    }

    // Tooltip with a title per control.
    public class PGToolTip : Component
    {
        readonly ToolTip _tip = new ToolTip();
        readonly Dictionary<Control, string> _titulos = new Dictionary<Control, string>();

        public PGToolTip()
        {
            _tip.Popup += (s, e) => { string t; _tip.ToolTipTitle = e.AssociatedControl != null && _titulos.TryGetValue(e.AssociatedControl, out t) ? t ?? "" : ""; };
        }

        public void SetTexto(Control control, string texto) { _tip.SetToolTip(control, texto); }
        public void SetTitulo(Control control, string titulo) { _titulos[control] = titulo; }

        protected override void Dispose(bool disposing)
        {
            if (disposing) _tip.Dispose();
            base.Dispose(disposing);
        }
    }
}
