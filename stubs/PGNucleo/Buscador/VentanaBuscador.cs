// Stand-in for the suite framework: the SQL search window (filters, global search, result grid).
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using PGNucleo.Clases.Areas.PGBuscador;

namespace PGNucleo
{
    public enum ModoBuscador { Multiple, Simple, Informe }

    // Form named "PGBuscador". Inputs are named after their column (date ranges "<campo>_Desde"/"<campo>_Hasta"),
    // "BusquedaGlobal", grid "Resultados", buttons "Buscar", "Aceptar", "Cancelar".
    public class VentanaBuscador : Form
    {
        class Opcion
        {
            public object Valor { get; set; }
            public string Texto { get; set; }
            public override string ToString() { return Texto; }
        }

        static readonly Regex Identificador = new Regex(@"^[A-Za-z_][A-Za-z0-9_]*$");
        static readonly Regex NombreTabla = new Regex(@"^[A-Za-z_][A-Za-z0-9_]*(\.[A-Za-z_][A-Za-z0-9_]*)?$");

        readonly PGConfigBuscadorSQL config;
        readonly ModoBuscador modo;
        readonly Dictionary<string, Control> entradas = new Dictionary<string, Control>();
        readonly TextBox busquedaGlobal;
        readonly DataGridView grid;
        readonly Label mensaje;
        Dictionary<string, Type> tiposVista;

        public VentanaBuscador(PGConfigBuscador config, ModoBuscador modo)
        {
            this.config = config as PGConfigBuscadorSQL ?? throw new ArgumentException("PGConfigBuscadorSQL esperado", nameof(config));
            this.modo = modo;
            Name = "PGBuscador";
            Text = config.Titulo ?? "";
            Size = new Size(900, 600);
            StartPosition = FormStartPosition.CenterParent;

            grid = new DataGridView
            {
                Name = "Resultados", Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false,
                AllowUserToDeleteRows = false, AutoGenerateColumns = false, RowHeadersVisible = false,
                SelectionMode = DataGridViewSelectionMode.FullRowSelect, MultiSelect = modo == ModoBuscador.Multiple
            };
            grid.CellDoubleClick += (s, e) => { if (e.RowIndex >= 0 && modo != ModoBuscador.Informe) Aceptar(); };
            Controls.Add(grid);

            var inferior = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 36, FlowDirection = FlowDirection.RightToLeft };
            var cancelar = new Button { Name = "Cancelar", Text = modo == ModoBuscador.Informe ? "Cerrar" : "Cancelar", DialogResult = DialogResult.Cancel };
            cancelar.Click += (s, e) => { DialogResult = DialogResult.Cancel; Close(); };
            var aceptar = new Button { Name = "Aceptar", Text = "Aceptar", Visible = modo != ModoBuscador.Informe };
            aceptar.Click += (s, e) => Aceptar();
            mensaje = new Label { Name = "Mensaje", AutoSize = true, ForeColor = Color.DarkRed, Margin = new Padding(3, 8, 3, 3) };
            inferior.Controls.AddRange(new Control[] { cancelar, aceptar, mensaje });
            Controls.Add(inferior);
            CancelButton = cancelar;

            var barra = new FlowLayoutPanel { Dock = DockStyle.Top, Height = 34 };
            busquedaGlobal = new TextBox { Name = "BusquedaGlobal", Width = 300, Visible = config.BusquedaGlobalActiva };
            var buscar = new Button { Name = "Buscar", Text = "Buscar" };
            buscar.Click += (s, e) => BuscarYMostrar();
            if (config.BusquedaGlobalActiva)
                barra.Controls.Add(new Label { Text = "Buscar en todo:", AutoSize = true, Margin = new Padding(3, 7, 3, 3) });
            barra.Controls.AddRange(new Control[] { busquedaGlobal, buscar });
            AcceptButton = buscar;

            // Fields laid out left to right in rows (label above its inputs).
            var filtros = new Panel { Dock = DockStyle.Top, Visible = config.BusquedaPorCamposActiva };
            var ayuda = new ToolTip();
            int x = 4, y = 2, ancho = ClientSize.Width - 8;
            foreach (var campo in config.CamposBusqueda)
            {
                var controles = CrearEntradas(campo).ToList();
                int w = controles.Sum(c => c.Width + 4);
                if (x > 4 && x + w > ancho) { x = 4; y += 46; }
                filtros.Controls.Add(new Label { Text = campo.Titulo, AutoSize = true, Location = new Point(x, y) });
                foreach (var c in controles)
                {
                    entradas[c.Name] = c;
                    c.Location = new Point(x, y + 18);
                    filtros.Controls.Add(c);
                    x += c.Width + 4;
                    string texto = campo.TextoAyuda ?? campo.Descripcion;
                    if (!string.IsNullOrEmpty(texto)) ayuda.SetToolTip(c, texto);
                }
                x += 12;
            }
            filtros.Height = config.CamposBusqueda.Count == 0 ? 0 : y + 48;
            Controls.Add(filtros);
            Controls.Add(barra);
            if (!string.IsNullOrEmpty(config.Descripcion))
                Controls.Add(new Label { Text = config.Descripcion, Dock = DockStyle.Top, Height = 24, Padding = new Padding(4) });

            foreach (var r in ColumnasResultado())
            {
                grid.Columns.Add(new DataGridViewTextBoxColumn { Name = r.Campo, DataPropertyName = r.Campo, HeaderText = r.Titulo, Visible = r.Visible });
            }

            Shown += (s, e) => { if (config.BuscarAlIniciar) BuscarYMostrar(); };
        }

        internal List<DataRow> FilasSeleccionadas { get; private set; } = new List<DataRow>();

        // The CampoID column first (callers read ItemArray[0]), then the result columns in their order.
        List<PGCampoResultado> ColumnasResultado()
        {
            var lista = new List<PGCampoResultado>();
            if (!string.IsNullOrEmpty(config.CampoID))
                lista.Add(config.CamposResultado.FirstOrDefault(r => Igual(r.Campo, config.CampoID)) ?? new PGCampoResultado(config.CampoID, config.CampoID, false));
            foreach (var r in config.CamposResultado)
                if (!lista.Any(x => Igual(x.Campo, r.Campo))) lista.Add(r);
            return lista;
        }

        static bool Igual(string a, string b) { return string.Equals(a, b, StringComparison.OrdinalIgnoreCase); }

        IEnumerable<Control> CrearEntradas(PGCampoBusqueda campo)
        {
            if (campo is PGCampoBusqueda_ComboBox combo)
            {
                var opciones = new List<Opcion> { new Opcion { Valor = null, Texto = "(Todos)" } };
                opciones.AddRange(CargarOpciones(combo));
                var cb = new ComboBox { Name = campo.Campo, DropDownStyle = ComboBoxStyle.DropDownList, Width = 200, DisplayMember = "Texto", ValueMember = "Valor" };
                cb.Items.AddRange(opciones.ToArray());
                cb.SelectedIndex = 0;
                yield return cb;
            }
            else if (campo is PGCampoBusqueda_RangoFecha rango)
            {
                string formato = rango.Formato == PGFormatoFecha.FechaHora ? "dd/MM/yyyy HH:mm" : "dd/MM/yyyy";
                foreach (var sufijo in new[] { "_Desde", "_Hasta" })
                    yield return new DateTimePicker
                    {
                        Name = campo.Campo + sufijo, ShowCheckBox = true, Checked = false, Format = DateTimePickerFormat.Custom,
                        CustomFormat = formato, Width = rango.Formato == PGFormatoFecha.FechaHora ? 170 : 130
                    };
            }
            else if (campo is PGCampoBusqueda_SiNo)
            {
                var cb = new ComboBox { Name = campo.Campo, DropDownStyle = ComboBoxStyle.DropDownList, Width = 90 };
                cb.Items.AddRange(new object[] { "(Todos)", "Sí", "No" });
                cb.SelectedIndex = 0;
                yield return cb;
            }
            else
                yield return new TextBox { Name = campo.Campo, Width = 200, Text = (campo as PGCampoBusqueda_Cadena)?.ValorInicial ?? "" };
        }

        // The rows of the BD entity type, shown by campoMostrar, valued by campoValor.
        static IEnumerable<Opcion> CargarOpciones(PGCampoBusqueda_ComboBox combo)
        {
            var valor = combo.Tipo.GetProperty(combo.CampoValor);
            var mostrar = combo.Tipo.GetProperty(combo.CampoMostrar);
            using (var dc = new BD.BDDataContext())
                return ((System.Collections.IEnumerable)dc.GetTable(combo.Tipo)).Cast<object>().ToList()
                    .Select(o => new Opcion { Valor = valor.GetValue(o), Texto = Convert.ToString(mostrar.GetValue(o)) })
                    .OrderBy(o => o.Texto, StringComparer.CurrentCultureIgnoreCase).ToList();
        }

        static string Columna(string campo)
        {
            if (campo == null || !Identificador.IsMatch(campo)) throw new ArgumentException("Nombre de columna no válido: " + campo);
            return "t.\"" + campo.ToLowerInvariant() + "\"";
        }

        string Origen()
        {
            string vista = (config.VistaSQL ?? "").Trim();
            return NombreTabla.IsMatch(vista) ? vista + " t" : "(" + vista + ") t";
        }

        // Column types of the view (to know which columns hold text), read once.
        Dictionary<string, Type> TiposVista(DbConnection cn)
        {
            if (tiposVista != null) return tiposVista;
            var tipos = new Dictionary<string, Type>(StringComparer.OrdinalIgnoreCase);
            using (var cmd = cn.CreateCommand())
            {
                cmd.CommandText = "SELECT * FROM " + Origen() + " WHERE 1=0";
                using (var rd = cmd.ExecuteReader())
                    for (int i = 0; i < rd.FieldCount; i++)
                        tipos[rd.GetName(i)] = rd.GetFieldType(i);
            }
            return tiposVista = tipos;
        }

        string Texto(string nombre) { return entradas.TryGetValue(nombre, out var c) ? c.Text.Trim() : ""; }

        // Builds the query from the current inputs, runs it, and returns the rows (column names as in the configuration).
        DataTable Buscar()
        {
            using (var cn = BD.ConexionBD.Crear())
            {
                cn.Open();
                using (var cmd = cn.CreateCommand())
                {
                    var condiciones = new List<string>();
                    Func<object, string> parametro = v =>
                    {
                        var p = cmd.CreateParameter();
                        p.ParameterName = "@p" + cmd.Parameters.Count;
                        p.Value = v;
                        cmd.Parameters.Add(p);
                        return p.ParameterName;
                    };

                    if (config.BusquedaPorCamposActiva)
                        foreach (var campo in config.CamposBusqueda)
                        {
                            string col = Columna(campo.Campo);
                            if (campo is PGCampoBusqueda_ComboBox)
                            {
                                var op = (entradas[campo.Campo] as ComboBox).SelectedItem as Opcion;
                                if (op != null && op.Valor != null) condiciones.Add(col + " = " + parametro(op.Valor));
                            }
                            else if (campo is PGCampoBusqueda_RangoFecha rango)
                            {
                                var desde = (DateTimePicker)entradas[campo.Campo + "_Desde"];
                                var hasta = (DateTimePicker)entradas[campo.Campo + "_Hasta"];
                                bool conHora = rango.Formato == PGFormatoFecha.FechaHora;
                                if (desde.Checked)
                                    condiciones.Add(col + " >= " + parametro(conHora ? Minuto(desde.Value) : desde.Value.Date));
                                if (hasta.Checked)
                                    condiciones.Add(col + " < " + parametro(conHora ? Minuto(hasta.Value).AddMinutes(1) : hasta.Value.Date.AddDays(1)));
                            }
                            else if (campo is PGCampoBusqueda_SiNo)
                            {
                                int i = ((ComboBox)entradas[campo.Campo]).SelectedIndex;
                                if (i == 1 || i == 2) condiciones.Add("CAST(" + col + " AS int) = " + parametro(i == 1 ? 1 : 0));
                            }
                            else
                            {
                                string v = Texto(campo.Campo);
                                if (v.Length > 0) condiciones.Add("CAST(" + col + " AS varchar) LIKE " + parametro("%" + v + "%"));
                            }
                        }

                    string global = config.BusquedaGlobalActiva ? busquedaGlobal.Text.Trim() : "";
                    if (global.Length > 0)
                    {
                        var tipos = TiposVista(cn);
                        var cols = config.CamposResultado
                            .Where(r => r.Visible && tipos.TryGetValue(r.Campo, out var t) && t == typeof(string))
                            .Select(r => Columna(r.Campo) + " LIKE @g").ToList();
                        if (cols.Count == 0) cols.Add("1=0");
                        var p = cmd.CreateParameter();
                        p.ParameterName = "@g";
                        p.Value = "%" + global + "%";
                        cmd.Parameters.Add(p);
                        condiciones.Add("(" + string.Join(" OR ", cols) + ")");
                    }

                    var sql = new StringBuilder("SELECT ");
                    sql.Append(string.Join(", ", ColumnasResultado().Select(r => Columna(r.Campo) + " AS \"" + r.Campo + "\"")));
                    sql.Append(" FROM ").Append(Origen());
                    if (condiciones.Count > 0) sql.Append(" WHERE ").Append(string.Join(" AND ", condiciones));
                    if (!string.IsNullOrEmpty(config.CampoOrden))
                        sql.Append(" ORDER BY ").Append(Columna(config.CampoOrden)).Append(config.OrdenarAscendente ? " ASC" : " DESC");
                    cmd.CommandText = sql.ToString();

                    var tabla = new DataTable("Resultados");
                    using (var rd = cmd.ExecuteReader())
                    {
                        for (int i = 0; i < rd.FieldCount; i++)
                            tabla.Columns.Add(rd.GetName(i), rd.GetFieldType(i));
                        var valores = new object[rd.FieldCount];
                        tabla.BeginLoadData();
                        while (rd.Read())
                        {
                            rd.GetValues(valores);
                            tabla.Rows.Add(valores);
                        }
                        tabla.EndLoadData();
                    }
                    return tabla;
                }
            }
        }

        static DateTime Minuto(DateTime d) { return new DateTime(d.Year, d.Month, d.Day, d.Hour, d.Minute, 0); }

        // What the "Buscar" button does: runs the search and shows its rows in the grid (errors in the status line).
        void BuscarYMostrar()
        {
            try
            {
                DataTable resultados = Buscar();
                AjustarColumnas(resultados);
                grid.DataSource = resultados;
                grid.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.AllCells);
                mensaje.Text = resultados.Rows.Count + " resultado(s)";
            }
            catch (Exception ex)
            {
                mensaje.Text = "Error en la búsqueda: " + ex.Message;
            }
        }

        // Yes/no columns as check boxes; dates as the search field on that column formats them.
        void AjustarColumnas(DataTable tabla)
        {
            foreach (DataColumn dc in tabla.Columns)
            {
                var col = grid.Columns[dc.ColumnName];
                if (col == null) continue;
                if (dc.DataType == typeof(bool) && !(col is DataGridViewCheckBoxColumn))
                {
                    int i = col.Index;
                    grid.Columns.RemoveAt(i);
                    grid.Columns.Insert(i, new DataGridViewCheckBoxColumn
                    {
                        Name = col.Name, DataPropertyName = col.DataPropertyName, HeaderText = col.HeaderText, Visible = col.Visible
                    });
                }
                else if (dc.DataType == typeof(DateTime))
                {
                    bool conHora = config.CamposBusqueda.OfType<PGCampoBusqueda_RangoFecha>()
                        .Any(r => Igual(r.Campo, dc.ColumnName) && r.Formato == PGFormatoFecha.FechaHora);
                    col.DefaultCellStyle.Format = conHora ? "dd/MM/yyyy HH:mm" : "dd/MM/yyyy";
                }
            }
        }

        List<DataRow> LeerSeleccion()
        {
            var filas = grid.SelectedRows.Cast<DataGridViewRow>().ToList();
            if (filas.Count == 0 && grid.CurrentRow != null) filas.Add(grid.CurrentRow);
            return filas.OrderBy(f => f.Index)
                .Select(f => (f.DataBoundItem as DataRowView)?.Row)
                .Where(r => r != null).ToList();
        }

        void Aceptar()
        {
            if (modo == ModoBuscador.Informe) return;
            FilasSeleccionadas = LeerSeleccion();
            if (FilasSeleccionadas.Count == 0) return;
            if (modo == ModoBuscador.Simple) FilasSeleccionadas = FilasSeleccionadas.Take(1).ToList();
            DialogResult = DialogResult.OK;
            Close();
        }

        // The CampoID value of the chosen row (null when none or not a number).
        internal int? IDSeleccionado
        {
            get
            {
                var fila = FilasSeleccionadas.FirstOrDefault();
                if (fila == null || fila.IsNull(0)) return null;
                return Convert.ToInt32(fila[0]);
            }
        }
    }
}
