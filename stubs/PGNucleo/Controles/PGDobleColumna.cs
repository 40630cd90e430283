// Stand-in for the suite framework: two-list picker (left / right) with buttons that move the selected items across.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace PGNucleo
{
    public class PGDobleColumna : Control
    {
        /// <summary>One item: objeto, its side (isLeft), its side when loaded (wasLeft), its text (display), filter (mostrar, given the ObjetoLista) and error mark (hayError, shown in red).</summary>
        public class ObjetoLista
        {
            public object objeto;
            public bool isLeft;
            public bool wasLeft;
            public Func<object, string> display;
            public Func<object, bool> mostrar;
            public Func<object, bool> hayError;
            public override string ToString() { return display != null ? display(objeto) : Convert.ToString(objeto); }
        }

        public event Action actualizaEvento;

        readonly ListBox izquierda = Lista("Izquierda"), derecha = Lista("Derecha");
        readonly Label cabIzq = new Label { Name = "CabeceraIzquierda", TextAlign = ContentAlignment.MiddleLeft };
        readonly Label cabDer = new Label { Name = "CabeceraDerecha", TextAlign = ContentAlignment.MiddleLeft };
        readonly Label desIzq = new Label { Name = "DescripcionIzquierda", Visible = false };
        readonly Label desDer = new Label { Name = "DescripcionDerecha", Visible = false };
        readonly Button aDerecha, aIzquierda, todoDerecha, todoIzquierda;
        bool botonesVisibles = true, botonesDobles, verCabIzq = true, verCabDer = true, verDesIzq, verDesDer;

        public PGDobleColumna()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            aDerecha = Boton("PasarDerecha", ">", () => Mover(izquierda, false));
            aIzquierda = Boton("PasarIzquierda", "<", () => Mover(derecha, false));
            todoDerecha = Boton("PasarTodoDerecha", ">>", () => Mover(izquierda, true));
            todoIzquierda = Boton("PasarTodoIzquierda", "<<", () => Mover(derecha, true));
            izquierda.DoubleClick += (s, e) => Mover(izquierda, false);
            derecha.DoubleClick += (s, e) => Mover(derecha, false);
            Controls.AddRange(new Control[] { cabIzq, cabDer, desIzq, desDer, izquierda, derecha });
            Botones();
        }

        static ListBox Lista(string nombre)
        {
            ListBox l = new ListBox { Name = nombre, SelectionMode = SelectionMode.MultiExtended, IntegralHeight = false, DrawMode = DrawMode.OwnerDrawFixed };
            l.DrawItem += (s, e) =>
            {
                if (e.Index < 0) return;
                e.DrawBackground();
                ObjetoLista o = (ObjetoLista)l.Items[e.Index];
                bool error = o.hayError != null && o.hayError(o.objeto);
                bool sel = (e.State & DrawItemState.Selected) != 0;
                TextRenderer.DrawText(e.Graphics, o.ToString(), e.Font, e.Bounds, error ? Color.Red : sel ? SystemColors.HighlightText : e.ForeColor, TextFormatFlags.Left | TextFormatFlags.VerticalCenter);
            };
            return l;
        }

        Button Boton(string nombre, string texto, Action accion)
        {
            Button b = new Button { Name = nombre, Text = texto, Size = new Size(36, 26) };
            b.Click += (s, e) => accion();
            Controls.Add(b);
            return b;
        }

        public List<ObjetoLista> objetos { get; } = new List<ObjetoLista>();

        public List<ObjetoLista> ObjetosRight() { return objetos.Where(o => !o.isLeft).ToList(); }

        public int AlturaPaneles { get; set; }
        public int AnchuraPaneles { get; set; }
        public string TituloIzquierda { get { return cabIzq.Text; } set { cabIzq.Text = value ?? ""; } }
        public string TituloDerecha { get { return cabDer.Text; } set { cabDer.Text = value ?? ""; } }
        public bool CabeceraIzquierdaVisible { get { return verCabIzq; } set { verCabIzq = value; Botones(); } }
        public bool CabeceraDerechaVisible { get { return verCabDer; } set { verCabDer = value; Botones(); } }
        public bool DescripcionIzquierdaVisible { get { return verDesIzq; } set { verDesIzq = value; Botones(); } }
        public bool DescripcionDerechaVisible { get { return verDesDer; } set { verDesDer = value; Botones(); } }
        public bool BotonesVisibles { get { return botonesVisibles; } set { botonesVisibles = value; Botones(); } }
        public bool BotonesDoblesVisibles { get { return botonesDobles; } set { botonesDobles = value; Botones(); } }

        void Botones()
        {
            aDerecha.Visible = aIzquierda.Visible = botonesVisibles;
            todoDerecha.Visible = todoIzquierda.Visible = botonesVisibles && botonesDobles;
            cabIzq.Visible = verCabIzq;
            cabDer.Visible = verCabDer;
            desIzq.Visible = verDesIzq;
            desDer.Visible = verDesDer;
            PerformLayout();
        }

        /// <summary>Builds both lists from objetos.</summary>
        public void Inicia() { Refresca(); }

        /// <summary>Re-applies the mostrar filters and texts; keeps the selection of items still shown.</summary>
        public void Refresca()
        {
            Rellenar(izquierda, true);
            Rellenar(derecha, false);
        }

        void Rellenar(ListBox l, bool ladoIzquierdo)
        {
            var seleccion = l.SelectedItems.Cast<ObjetoLista>().ToList();
            l.BeginUpdate();
            l.Items.Clear();
            foreach (ObjetoLista o in objetos.Where(o => o.isLeft == ladoIzquierdo && (o.mostrar == null || o.mostrar(o))))
            {
                int i = l.Items.Add(o);
                if (seleccion.Contains(o)) l.SetSelected(i, true);
            }
            l.EndUpdate();
            (ladoIzquierdo ? desIzq : desDer).Text = l.Items.Count + " elementos";
        }

        // Moves the selected (or all shown) items of one list to the other side, then raises actualizaEvento.
        void Mover(ListBox origen, bool todos)
        {
            var mover = (todos ? origen.Items.Cast<ObjetoLista>() : origen.SelectedItems.Cast<ObjetoLista>()).ToList();
            if (mover.Count == 0) return;
            foreach (ObjetoLista o in mover) o.isLeft = origen != izquierda;
            izquierda.ClearSelected();
            derecha.ClearSelected();
            Refresca();
            actualizaEvento?.Invoke();
        }

        protected override void OnLayout(LayoutEventArgs levent)
        {
            base.OnLayout(levent);
            if (todoIzquierda == null) return;
            const int anchoBotones = 48, altoTexto = 20;
            int ancho = Math.Max(40, (ClientSize.Width - anchoBotones) / 2);
            if (AnchuraPaneles > 0) ancho = Math.Min(ancho, AnchuraPaneles);
            int arriba = verCabIzq || verCabDer ? altoTexto : 0;
            int abajo = verDesIzq || verDesDer ? altoTexto : 0;
            int alto = Math.Max(40, ClientSize.Height - arriba - abajo);
            if (AlturaPaneles > 0) alto = Math.Min(alto, AlturaPaneles);
            int xDer = ancho + anchoBotones;
            cabIzq.SetBounds(0, 0, ancho, altoTexto);
            cabDer.SetBounds(xDer, 0, ancho, altoTexto);
            izquierda.SetBounds(0, arriba, ancho, alto);
            derecha.SetBounds(xDer, arriba, ancho, alto);
            desIzq.SetBounds(0, arriba + alto, ancho, altoTexto);
            desDer.SetBounds(xDer, arriba + alto, ancho, altoTexto);
            int y = arriba + alto / 2 - 60;
            foreach (Button b in new[] { aDerecha, todoDerecha, aIzquierda, todoIzquierda })
                if (botonesVisibles && (botonesDobles || b == aDerecha || b == aIzquierda)) { b.SetBounds(ancho + 6, y, anchoBotones - 12, 26); y += 30; }
        }
    }
}
