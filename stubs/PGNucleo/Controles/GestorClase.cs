// Stand-in for the suite framework: data-bound field editor (one label and one editor per Campo, laid out in columns).
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.Linq.Mapping;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace PGNucleo
{
    public class GestorClase : ContainerControl, ISupportInitialize
    {
        public delegate void Delegate_ValorCambiado(object sender, Campo campo, EventArgs e);
        public event Delegate_ValorCambiado ValorCambiado;

        const int AltoCabecera = 26;
        readonly List<Campo> construidos = new List<Campo>();
        bool iniciando, soloLectura;
        internal bool escribiendo;
        object objeto;
        ErrorProvider errores;
        Font negrita;

        public GestorClase()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            AutoScroll = true;
        }

        public List<Campo> Configuracion { get; } = new List<Campo>();
        public OrigenDatos_Objeto OrigenDatos { get; set; }
        public Image ImagenCabecera { get; set; }
        public bool MostrarCabecera { get; set; }
        public bool MostrarColumnaChecks { get; set; }
        public int SeparacionCabecera { get; set; }
        public int SeparacionVertical { get; set; } = 3;

        public bool SoloLectura
        {
            get { return soloLectura; }
            set { soloLectura = value; foreach (Campo c in Configuracion) c.AplicarEstado(); }
        }

        /// <summary>Object being edited; assigning it writes its properties into the editors.</summary>
        public object Objeto
        {
            get { return objeto ?? OrigenDatos?.Objeto; }
            set { objeto = value; EscribirDatosEnControles(); }
        }

        public Campo this[string nombre]
        {
            get { Construir(); return Configuracion.FirstOrDefault(c => c.Nombre == nombre); }
        }

        public void BeginInit() { iniciando = true; }
        public void EndInit() { iniciando = false; Construir(); }

        internal Font Negrita { get { return negrita ?? (negrita = new Font(Font, FontStyle.Bold)); } }

        protected override void OnFontChanged(EventArgs e) { negrita = null; base.OnFontChanged(e); }
        protected override void OnTextChanged(EventArgs e) { base.OnTextChanged(e); Invalidate(); }

        // Puts the label and editor of every Campo into Controls (again if Configuracion changed).
        internal void Construir()
        {
            if (iniciando || construidos.SequenceEqual(Configuracion)) return;
            SuspendLayout();
            foreach (Campo c in construidos) c.Quitar(this);
            construidos.Clear();
            foreach (Campo c in Configuracion)
            {
                c.Poner(this);
                if (c.ctl != null) c.ctl.TabIndex = construidos.Count;
                construidos.Add(c);
            }
            ResumeLayout(true);
        }

        protected override void OnLayout(LayoutEventArgs e)
        {
            base.OnLayout(e);
            Construir();
            Point o = AutoScrollPosition;
            int arriba = (MostrarCabecera ? AltoCabecera + SeparacionCabecera : 2) + o.Y;
            var columnas = new List<List<Campo>> { new List<Campo>() };
            var anchos = new List<float?>();
            foreach (Campo c in construidos)
            {
                CampoSaltoColumna s = c as CampoSaltoColumna;
                if (s == null) { columnas[columnas.Count - 1].Add(c); continue; }
                anchos.Add(s.PorcentajeAncho);
                columnas.Add(new List<Campo>());
            }
            anchos.Add(null);
            float fijo = anchos.Where(a => a.HasValue).Sum(a => a.Value);
            int libres = anchos.Count(a => !a.HasValue);
            int total = ClientSize.Width - 8, x = 4 + o.X;
            for (int i = 0; i < columnas.Count; i++)
            {
                int ancho = (int)(total * (anchos[i] ?? Math.Max(0f, 100f - fijo) / libres) / 100f);
                Colocar(columnas[i], x, arriba, ancho);
                x += ancho;
            }
        }

        // One column: labels on the left (as wide as the widest one), editors filling the rest; hidden campos take no room.
        void Colocar(List<Campo> campos, int x, int y, int ancho)
        {
            int anchoEtiqueta = 0;
            foreach (Campo c in campos)
                if (c.Visible && c.MostrarEtiqueta && c.etiquetaCtl != null)
                    anchoEtiqueta = Math.Max(anchoEtiqueta, TextRenderer.MeasureText(c.etiquetaCtl.Text, c.etiquetaCtl.Font).Width + 12);
            anchoEtiqueta = Math.Min(anchoEtiqueta, ancho / 2);
            foreach (Campo c in campos)
            {
                if (c.etiquetaCtl != null) c.etiquetaCtl.Visible = c.Visible && c.MostrarEtiqueta;
                if (c.ctl == null) continue;
                c.ctl.Visible = c.Visible;
                if (!c.Visible) continue;
                int alto = c.AltoEditor;
                if (c is CampoRotulo)
                    c.ctl.SetBounds(x, y, Math.Max(20, ancho - 4), alto);
                else
                {
                    c.ctl.SetBounds(x + anchoEtiqueta, y, Math.Min(Math.Max(20, ancho - anchoEtiqueta - 8), c.AnchoMaximo), alto);
                    if (c.etiquetaCtl != null) c.etiquetaCtl.SetBounds(x, y, anchoEtiqueta, Math.Min(alto, 23));
                }
                y += alto + c.SeparacionVertical;
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (!MostrarCabecera) return;
            int x = 4;
            if (ImagenCabecera != null) { e.Graphics.DrawImage(ImagenCabecera, 4, 3, 20, 20); x = 28; }
            TextRenderer.DrawText(e.Graphics, Text, Negrita, new Point(x, 5), ForeColor);
            e.Graphics.DrawLine(SystemPens.ControlDark, 0, AltoCabecera - 2, Width, AltoCabecera - 2);
        }

        /// <summary>Copies the properties of Objeto named by the bound campos into their editors (ValorInicial when there is no object).</summary>
        public void EscribirDatosEnControles()
        {
            Construir();
            object o = Objeto;
            escribiendo = true;
            try
            {
                foreach (Campo c in Configuracion)
                {
                    if (!c.Enlazado) continue;
                    PropertyInfo p = o?.GetType().GetProperty(c.Nombre);
                    if (o != null && p == null) continue;
                    c.Valor = o == null ? c.ValorInicial : p.GetValue(o, null);
                    MarcarError(c, null);
                }
            }
            finally { escribiendo = false; }
        }

        /// <summary>Copies the bound editors into the properties of Objeto, converting types; false if a value does not fit its property.</summary>
        public bool LeerDatosDeControles()
        {
            Construir();
            object o = Objeto;
            if (o == null) return true;
            bool ok = true;
            foreach (Campo c in Configuracion)
            {
                if (!c.Enlazado) continue;
                PropertyInfo p = o.GetType().GetProperty(c.Nombre);
                if (p == null || !p.CanWrite) continue;
                object actual = p.GetValue(o, null), nuevo;
                if (!Convertir(c.Valor, p.PropertyType, actual, out nuevo)) { MarcarError(c, "Valor no válido"); ok = false; continue; }
                if (!Iguales(nuevo, actual)) p.SetValue(o, nuevo, null);
            }
            return ok;
        }

        /// <summary>Checks the visible campos (required, numeric range); marks each problem next to its editor.</summary>
        public bool ValidarCampos()
        {
            Construir();
            Campo primero = null;
            foreach (Campo c in Configuracion)
            {
                if (c.ctl == null || c is CampoRotulo) continue;
                string error = c.Visible ? c.Comprobar() : null;
                MarcarError(c, error);
                if (error != null && primero == null) primero = c;
            }
            if (primero != null && primero.ctl.CanFocus) primero.ctl.Focus();
            return primero == null;
        }

        void MarcarError(Campo c, string error)
        {
            if (c.ctl == null || (errores == null && error == null)) return;
            if (errores == null) errores = new ErrorProvider(this) { BlinkStyle = ErrorBlinkStyle.NeverBlink };
            errores.SetError(c.ctl, error ?? "");
        }

        internal void Notificar(Campo c)
        {
            if (escribiendo) return;
            MarcarError(c, null);
            c.Lanzar(this);
            ValorCambiado?.Invoke(this, c, EventArgs.Empty);
        }

        internal static bool Convertir(object v, Type tipo, object actual, out object nuevo)
        {
            nuevo = actual;
            Type t = Nullable.GetUnderlyingType(tipo) ?? tipo;
            if (t == typeof(string))
            {
                string s = v?.ToString();
                nuevo = string.IsNullOrEmpty(s) ? ((actual as string) == "" ? "" : null) : s;
                return true;
            }
            if (v is string && ((string)v).Trim().Length == 0) v = null;
            if (v == null) { if (!tipo.IsValueType || t != tipo) nuevo = null; return true; }
            if (t.IsInstanceOfType(v)) { nuevo = v; return true; }
            try
            {
                nuevo = t.IsEnum ? Enum.ToObject(t, v) : Convert.ChangeType(v, t, CultureInfo.CurrentCulture);
                return true;
            }
            catch { nuevo = actual; return false; }
        }

        static bool EsNumero(object o)
        {
            TypeCode tc = Type.GetTypeCode(o.GetType());
            return tc >= TypeCode.SByte && tc <= TypeCode.Decimal;
        }

        // Equal values: Equals, numbers of different types, or two entities of the same class with the same (non-default) primary key.
        internal static bool Iguales(object a, object b)
        {
            if (Equals(a, b)) return true;
            if (a == null || b == null) return false;
            if (EsNumero(a) && EsNumero(b))
            {
                try { return Convert.ToDecimal(a) == Convert.ToDecimal(b); } catch { return false; }
            }
            if (a.GetType() != b.GetType() || a is string) return false;
            var claves = a.GetType().GetProperties()
                .Where(p => p.GetCustomAttributes(typeof(ColumnAttribute), true).Cast<ColumnAttribute>().Any(x => x.IsPrimaryKey)).ToList();
            return claves.Count > 0 && claves.All(p =>
            {
                object k = p.GetValue(a, null);
                return k != null && !Equals(k, 0) && Equals(k, p.GetValue(b, null));
            });
        }

        internal class Elemento
        {
            public object Obj, Val;
            public string Texto;
            public override string ToString() { return Texto; }
        }

        internal static object Miembro(object o, string nombre)
        {
            if (o == null || string.IsNullOrEmpty(nombre)) return o;
            PropertyInfo p = o.GetType().GetProperty(nombre);
            if (p != null) return p.GetValue(o, null);
            return o.GetType().GetField(nombre)?.GetValue(o);
        }

        // Items of a list source: text = displayMember, value = valueMember (the item itself when valueMember is empty).
        internal static Elemento[] Elementos(object origen, string display, string valor)
        {
            var r = new List<Elemento>();
            IEnumerable e = origen as IEnumerable;
            if (e != null)
                foreach (object o in e)
                    r.Add(new Elemento { Obj = o, Val = Miembro(o, valor), Texto = Convert.ToString(Miembro(o, display)) });
            return r.ToArray();
        }

        public class OrigenDatos_Objeto
        {
            /// <summary>Assembly-qualified name of the edited class, e.g. "BD.CTT_Empresa,BD".</summary>
            public string ClaseOrigenString { get; set; }
            public object Objeto { get; set; }
        }

        /// <summary>Field descriptor; its editor is created on first use and named after Nombre.</summary>
        public class Campo
        {
            internal GestorClase gestor;
            internal Label etiquetaCtl;
            internal Control ctl;
            internal bool silencio;
            string etiqueta;
            bool visible = true, soloLectura, obligatorio, mostrarEtiqueta = true;

            public string Nombre { get; set; }
            public object Tag { get; set; }
            public int SeparacionVertical { get; set; } = 3;
            public bool EnOrigenDatos { get; set; }
            public object ValorInicial { get; set; }
            public event Delegate_ValorCambiado ValorCambiado;

            public string Etiqueta { get { return etiqueta; } set { etiqueta = value; AplicarEstado(); gestor?.PerformLayout(); } }
            public bool Visible { get { return visible; } set { visible = value; gestor?.PerformLayout(); } }
            public bool SoloLectura { get { return soloLectura; } set { soloLectura = value; AplicarEstado(); } }
            public bool Obligatorio { get { return obligatorio; } set { obligatorio = value; AplicarEstado(); } }
            public bool MostrarEtiqueta { get { return mostrarEtiqueta; } set { mostrarEtiqueta = value; AplicarEstado(); gestor?.PerformLayout(); } }

            public object Valor
            {
                get { return Editor == null ? null : Leer(); }
                set { if (Editor != null) Escribir(value); }
            }

            internal Control Editor
            {
                get
                {
                    if (ctl == null && !(this is CampoSaltoColumna))
                    {
                        ctl = Crear();
                        ctl.Name = Nombre ?? "";
                        silencio = true;
                        try { if (ValorInicial != null) Escribir(ValorInicial); } finally { silencio = false; }
                        AplicarEstado();
                    }
                    return ctl;
                }
            }

            internal bool Enlazado { get { return EnOrigenDatos && !string.IsNullOrEmpty(Nombre) && !(this is CampoRotulo) && Editor != null; } }
            internal bool SoloLecturaEfectivo { get { return soloLectura || (gestor != null && gestor.SoloLectura); } }
            internal virtual int AltoEditor { get { return ctl.Height; } }
            internal virtual int AnchoMaximo { get { return int.MaxValue; } }

            internal virtual Control Crear()
            {
                TextBox t = new TextBox();
                t.TextChanged += (s, e) => Cambiado();
                return t;
            }
            internal virtual object Leer() { return ctl.Text; }
            internal virtual void Escribir(object v) { ctl.Text = v?.ToString() ?? ""; }

            internal virtual void AplicarEstado()
            {
                if (etiquetaCtl != null)
                {
                    etiquetaCtl.Text = etiqueta ?? "";
                    etiquetaCtl.Font = obligatorio && gestor != null ? gestor.Negrita : null;
                }
                if (ctl == null) return;
                TextBox t = ctl as TextBox;
                if (t != null) t.ReadOnly = SoloLecturaEfectivo;
                else ctl.Enabled = !SoloLecturaEfectivo;
            }

            internal virtual string Comprobar()
            {
                object v = Valor;
                bool vacio = v == null || (v is string && ((string)v).Trim().Length == 0) || (v is ICollection && ((ICollection)v).Count == 0);
                return Obligatorio && vacio ? "Este campo es obligatorio" : null;
            }

            internal void Cambiado()
            {
                if (silencio) return;
                if (gestor != null) gestor.Notificar(this);
                else Lanzar(null);
            }

            internal void Lanzar(object sender) { ValorCambiado?.Invoke(sender, this, EventArgs.Empty); }

            internal void Poner(GestorClase g)
            {
                gestor = g;
                if (Editor == null) return;
                ctl.Name = Nombre ?? "";
                if (etiquetaCtl == null && !(this is CampoRotulo))
                    etiquetaCtl = new Label { AutoSize = false, TextAlign = ContentAlignment.MiddleLeft, Name = "Etiqueta" + Nombre };
                if (etiquetaCtl != null) g.Controls.Add(etiquetaCtl);
                g.Controls.Add(ctl);
                AplicarEstado();
            }

            internal void Quitar(GestorClase g)
            {
                if (etiquetaCtl != null) g.Controls.Remove(etiquetaCtl);
                if (ctl != null) g.Controls.Remove(ctl);
            }
        }

        public class CampoTexto : Campo
        {
            public char SeparadorMAC { get; set; }
            public int Tamano { get; set; }
            public int Altura { get; set; }
            public bool MultiLinea { get; set; }

            internal override Control Crear()
            {
                TextBox t = new TextBox { Multiline = MultiLinea, MaxLength = Tamano > 0 ? Tamano : 32767 };
                if (MultiLinea) { t.ScrollBars = ScrollBars.Vertical; t.AcceptsReturn = true; t.Height = Altura > 0 ? Altura : 60; }
                t.TextChanged += (s, e) => Cambiado();
                return t;
            }
        }

        /// <summary>Numeric text box; Valor is null when empty, an int (or long/double) otherwise, the text itself if code put a non-number in it.</summary>
        public class CampoNumero : Campo
        {
            public char SeparadorMAC { get; set; }
            public double? Maximo { get; set; }
            public double? Minimo { get; set; }
            public bool PermitirNegativos { get; set; }

            internal override int AnchoMaximo { get { return 160; } }

            internal override Control Crear()
            {
                TextBox t = new TextBox { TextAlign = HorizontalAlignment.Right };
                t.KeyPress += (s, e) =>
                {
                    char c = e.KeyChar;
                    if (!(char.IsControl(c) || char.IsDigit(c) || c == ',' || c == '.' || (c == '-' && PermitirNegativos))) e.Handled = true;
                };
                t.TextChanged += (s, e) => Cambiado();
                return t;
            }

            internal override object Leer()
            {
                string s = ctl.Text.Trim();
                long l;
                double d;
                if (s.Length == 0) return null;
                if (long.TryParse(s, NumberStyles.Integer, CultureInfo.CurrentCulture, out l))
                    return l >= int.MinValue && l <= int.MaxValue ? (object)(int)l : l;
                if (double.TryParse(s, NumberStyles.Float, CultureInfo.CurrentCulture, out d) || double.TryParse(s, NumberStyles.Float, CultureInfo.InvariantCulture, out d))
                    return d;
                return s;
            }

            internal override void Escribir(object v)
            {
                IFormattable f = v as IFormattable;
                ctl.Text = f != null ? f.ToString(null, CultureInfo.CurrentCulture) : v?.ToString() ?? "";
            }

            internal override string Comprobar()
            {
                string error = base.Comprobar();
                object v = Valor;
                if (error != null || v == null || v is string || SoloLecturaEfectivo) return error;
                double d = Convert.ToDouble(v);
                if (d < 0 && !PermitirNegativos) return "No se admiten valores negativos";
                if (Minimo.HasValue && d < Minimo.Value) return "El valor mínimo es " + Minimo.Value;
                if (Maximo.HasValue && d > Maximo.Value) return "El valor máximo es " + Maximo.Value;
                return null;
            }
        }

        /// <summary>Caption line: shows Etiqueta (nothing when MostrarEtiqueta is false) across its column.</summary>
        public class CampoRotulo : Campo
        {
            internal override Control Crear() { return new Label { AutoSize = false, TextAlign = ContentAlignment.BottomLeft, Height = 20 }; }
            internal override object Leer() { return null; }
            internal override void Escribir(object v) { }
            internal override void AplicarEstado()
            {
                if (ctl == null) return;
                ctl.Text = MostrarEtiqueta ? Etiqueta ?? "" : "";
                if (gestor != null) ctl.Font = gestor.Negrita;
            }
        }

        /// <summary>Starts a new column; PorcentajeAncho is the width share (percent) of the column it closes.</summary>
        public class CampoSaltoColumna : Campo
        {
            public float? PorcentajeAncho { get; set; }
        }

        public class CampoCheck : Campo
        {
            internal override int AltoEditor { get { return 22; } }
            internal override Control Crear()
            {
                CheckBox c = new CheckBox();
                c.CheckedChanged += (s, e) => Cambiado();
                return c;
            }
            internal override object Leer() { return ((CheckBox)ctl).Checked; }
            internal override void Escribir(object v) { ((CheckBox)ctl).Checked = v is bool && (bool)v; }
            internal override void AplicarEstado()
            {
                base.AplicarEstado();
                if (ctl != null) ctl.Text = MostrarEtiqueta ? "" : Etiqueta ?? "";
            }
        }

        /// <summary>Date editor; with MostrarCheck the date can be switched off (Valor null).</summary>
        public class CampoFecha : Campo
        {
            public PGFormatoFecha FormatoDateTime { get; set; }
            public bool MostrarCheck { get; set; }

            internal override int AnchoMaximo { get { return FormatoDateTime == PGFormatoFecha.FechaCompleta ? 280 : 170; } }

            internal override Control Crear()
            {
                DateTimePicker p = new DateTimePicker { ShowCheckBox = MostrarCheck };
                if (FormatoDateTime == PGFormatoFecha.FechaCompleta) p.Format = DateTimePickerFormat.Long;
                else
                {
                    p.Format = DateTimePickerFormat.Custom;
                    p.CustomFormat = FormatoDateTime == PGFormatoFecha.FechaHora ? "dd/MM/yyyy HH:mm" : "dd/MM/yyyy";
                }
                p.ValueChanged += (s, e) => Cambiado();
                return p;
            }

            internal override object Leer()
            {
                DateTimePicker p = (DateTimePicker)ctl;
                if (MostrarCheck && !p.Checked) return null;
                return FormatoDateTime == PGFormatoFecha.FechaHora ? p.Value : p.Value.Date;
            }

            internal override void Escribir(object v)
            {
                DateTimePicker p = (DateTimePicker)ctl;
                if (v is DateTime)
                {
                    DateTime d = (DateTime)v;
                    p.Value = d < p.MinDate ? DateTime.Today : d > p.MaxDate ? p.MaxDate : d;
                    if (MostrarCheck) p.Checked = true;
                }
                else if (MostrarCheck) p.Checked = false;
                else p.Value = DateTime.Today;
            }
        }

        /// <summary>Drop-down list; Valor is the ValueMember of the chosen item, or the item itself without ValueMember.</summary>
        public class CampoCombo : Campo
        {
            object pendiente, origenActual;
            public string DisplayMember { get; set; }
            public string ValueMember { get; set; }

            internal override Control Crear()
            {
                ComboBox c = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList };
                c.SelectedIndexChanged += (s, e) => Cambiado();
                return c;
            }

            // The same list again keeps the selection; a new list starts with nothing selected, unless a value
            // written earlier was waiting for it.
            public void SetDataSource(object origen, string displayMember, string valueMember = null)
            {
                DisplayMember = displayMember;
                ValueMember = valueMember;
                ComboBox c = (ComboBox)Editor;
                object antes = Valor, buscado = pendiente ?? (origen == origenActual ? antes : null);
                origenActual = origen;
                silencio = true;
                try
                {
                    c.Items.Clear();
                    c.Items.AddRange(Elementos(origen, displayMember, valueMember));
                    Escribir(buscado);
                }
                finally { silencio = false; }
                if (!Iguales(antes, Valor)) Cambiado();
            }

            internal override object Leer() { return (((ComboBox)ctl).SelectedItem as Elemento)?.Val; }

            // Selects the item whose value (or the item itself) equals v; a value not in the list is kept until a data source holds it.
            internal override void Escribir(object v)
            {
                ComboBox c = (ComboBox)ctl;
                int i = -1;
                if (v != null)
                    for (int k = 0; k < c.Items.Count && i < 0; k++)
                    {
                        Elemento e = (Elemento)c.Items[k];
                        if (Iguales(e.Val, v) || Iguales(e.Obj, v)) i = k;
                    }
                c.SelectedIndex = i;
                pendiente = i < 0 ? v : null;
            }
        }

        /// <summary>Checked list; Valores are the ValueMember values of the checked items.</summary>
        public class CampoComboCheck : Campo
        {
            List<object> pendientes = new List<object>(), textos = new List<object>();
            object origenActual;
            public string DisplayMember { get; set; }
            public string ValueMember { get; set; }

            internal override int AltoEditor { get { return 84; } }

            internal override Control Crear()
            {
                CheckedListBox l = new CheckedListBox { CheckOnClick = true, IntegralHeight = false, Height = 84 };
                // ItemCheck comes before the change: report it once the list is updated.
                l.ItemCheck += (s, e) =>
                {
                    if (silencio) return;
                    if (l.IsHandleCreated) l.BeginInvoke(new Action(Cambiado)); else Cambiado();
                };
                return l;
            }

            CheckedListBox Lista { get { return (CheckedListBox)Editor; } }

            public List<object> Valores
            {
                get { return ctl == null || Lista.Items.Count == 0 ? new List<object>(pendientes) : Lista.CheckedItems.Cast<Elemento>().Select(e => e.Val).ToList(); }
                set { Marcar(value); }
            }

            public List<object> ValoresTexto
            {
                get { return ctl == null || Lista.Items.Count == 0 ? new List<object>(textos) : Lista.CheckedItems.Cast<Elemento>().Select(e => (object)e.Texto).ToList(); }
                set { textos = value ?? new List<object>(); }
            }

            // As CampoCombo.SetDataSource: the ticks carry over to the same list, not to a new one.
            public void SetDataSource(object origen, string displayMember, string valueMember)
            {
                DisplayMember = displayMember;
                ValueMember = valueMember;
                List<object> antes = Lista.Items.Count == 0 || origen == origenActual ? Valores : null;
                origenActual = origen;
                silencio = true;
                try { Lista.Items.Clear(); Lista.Items.AddRange(Elementos(origen, displayMember, valueMember)); }
                finally { silencio = false; }
                Marcar(antes);
            }

            void Marcar(IEnumerable valores)
            {
                pendientes = valores == null ? new List<object>() : valores.Cast<object>().ToList();
                if (ctl == null) return;
                List<object> antes = Lista.CheckedItems.Cast<Elemento>().Select(e => e.Val).ToList();
                silencio = true;
                try
                {
                    for (int i = 0; i < Lista.Items.Count; i++)
                        Lista.SetItemChecked(i, pendientes.Any(v => Iguales(((Elemento)Lista.Items[i]).Val, v)));
                }
                finally { silencio = false; }
                List<object> despues = Lista.CheckedItems.Cast<Elemento>().Select(e => e.Val).ToList();
                if (antes.Count != despues.Count || antes.Zip(despues, Iguales).Any(x => !x)) Cambiado();
            }

            internal override object Leer() { return Valores; }
            internal override void Escribir(object v) { Marcar(v == null ? null : v is string || !(v is IEnumerable) ? new[] { v } : (IEnumerable)v); }
        }
    }
}
