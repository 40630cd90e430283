/*
 * UI tests for the management window opened as section 19003, covering its six pages: document
 * types, tags, current documents, entities, activities and validation. Each test seeds rows
 * through its own data context and gives them a unique suffix, then registers answers for the
 * dialogs and message boxes it expects. It then opens the window on one page, drives filters,
 * panel buttons and toolbar actions by control name, and checks the grid contents and the
 * database. Filtering on the suffix separates a test's rows from any other rows in the same
 * database, so exact-array assertions stay stable.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using BD;
using PGNucleo;
using PGNucleo.Controles;
using Xunit;

namespace Modulo_Contratas.Tests
{
    // Apartado "Gestión" (19003): FGestion con sus seis pestañas, trabajos 1-18.
    public class GestionTest
    {
        /// <summary>
        /// Appends a space and the first 8 hex digits of a fresh GUID, e.g. "F 3fa85f64". Tipo
        /// takes its last four characters to build the document code.
        /// </summary>
        static string Unico(string s) { return s + " " + Guid.NewGuid().ToString("N").Substring(0, 8); }

        // Abre el apartado como el arranque en la pestaña dada (0 Tipos ... 5 Validar) y actúa en ella.
        static void EnVentana(int pagina, Action<FGestion> accion)
        {
            // The window is created, used and disposed inside the action given to Ui.Ejecutar, so
            // any dialog answers have to be registered before EnVentana is called.
            Ui.Ejecutar(() =>
            {
                // The cast throws if section 19003 opens a form other than FGestion; the using
                // block disposes the window once the action returns.
                using (FGestion v = (FGestion)Ui.AbrirApartado(19003))
                {
                    // Page index 0 to 5 selects the tab, in the order Tipos, Etiquetas, documents,
                    // entities, activities, Validar used by the tests below.
                    v.CategoriaSeleccionada = v.Categorias[pagina];
                    // Lets pending window messages from the page change run before the action
                    // reads any grid.
                    Application.DoEvents();
                    accion(v);
                }
            });
        }

        // Filas de la prueba, y lo que tiene la base de datos, con un contexto propio.
        static void Datos(Action<BDDataContext> crear) { using (BDDataContext dc = new BDDataContext()) { crear(dc); dc.SubmitChanges(); } }
        /// <summary>
        /// Each read uses a fresh context, so values come from the database and not from entities
        /// cached by another context. The context is disposed before the result is used, so callers
        /// materialize results with ToArray, Single or ToList; SubirDocumentoQueFalta keeps its own
        /// context because it navigates associations afterwards.
        /// </summary>
        static T Leer<T>(Func<BDDataContext, T> leer) { using (BDDataContext dc = new BDDataContext()) return leer(dc); }


        /// <summary>
        /// Looks up a resource text by key, so expected messages and labels follow the current UI
        /// culture instead of being hard-coded; an unknown key gives null.
        /// </summary>
        static string Texto(string n) { return new System.Resources.ResourceManager("Modulo_Contratas.Properties.Resources", typeof(Modulo_Contratas).Assembly).GetString(n); }

        static DataGridView Grid(Control v, string nombre) { return Ui.Buscar<DataGridView>(v, nombre); }

        /// <summary>
        /// Returns one string per grid row, in display order, with null cells turned into "" by
        /// Convert.ToString. Exact-array assertions therefore depend on the grid's sort order,
        /// which is why FiltrarDocumentosActuales sorts before comparing.
        /// </summary>
        static string[] Columna(Control v, string grid, string col) { return Grid(v, grid).Rows.Cast<DataGridViewRow>().Select(r => Convert.ToString(r.Cells[col].Value)).ToArray(); }

        static DataGridViewRow Fila(Control v, string grid, string col, string valor)
        {
            // Assert.Single fails on zero matches and on more than one, so a bare call also works
            // as an existence check, as it does in ActualizarMuestraLoGuardadoPorOtro.
            return Assert.Single(Grid(v, grid).Rows.Cast<DataGridViewRow>(), r => Convert.ToString(r.Cells[col].Value) == valor);
        }

        // Pulsa un botón del panel, con la fila elegida antes si se da.
        static void Panel(Control v, string panel, string boton, DataGridViewRow fila = null)
        {
            // The first visible cell is used because DataGridView rejects a hidden cell as
            // CurrentCell; making the row current is what points Editar or Eliminar at it.
            if (fila != null)
                fila.DataGridView.CurrentCell = fila.Cells.Cast<DataGridViewCell>().First(c => c.Visible);
            // Finds the panel by name and clicks the named button on it.
            Ui.Boton(Ui.Buscar<PGControlPanelGestion>(v, panel), boton).PerformClick();
        }

        /// <summary>
        /// Setting Text raises TextChanged only when the value changes, which is why a filter is
        /// sometimes cleared and rewritten to force it to run again.
        /// </summary>
        static void Escribir(Control f, string nombre, string texto) { Ui.Buscar<TextBox>(f, nombre).Text = texto; }
        /// <summary>
        /// Setting CheckState raises the change events that re-run the page filters, including the
        /// Indeterminate state used as "no filter".
        /// </summary>
        static void Marcar(Control f, string nombre, CheckState valor) { Ui.Buscar<CheckBox>(f, nombre).CheckState = valor; }
        static void Opcion(Control f, string combo, string texto)
        {
            ComboBox cb = Ui.Buscar<ComboBox>(f, combo);
            // Matches on display text through GetItemText, so it honors DisplayMember; the
            // assertion message names the option that was not found.
            int i = cb.Items.Cast<object>().Select(cb.GetItemText).ToList().IndexOf(texto);
            Assert.True(i >= 0, texto);
            // Setting SelectedIndex raises SelectedIndexChanged, which applies the choice just as
            // a click would.
            cb.SelectedIndex = i;
        }

        // Pasa un tipo de documento a la otra columna del diálogo de etiqueta.
        static void Mover(Control f, string lado, string tipo)
        {
            // The side ("Izquierda" or "Derecha") is the name of the ListBox inside the two-column
            // control named "tipos".
            ListBox l = Ui.Buscar<ListBox>(Ui.Buscar<PGDobleColumna>(f, "tipos"), lado);
            // Clearing first leaves only the wanted item selected when the move button is pressed.
            l.ClearSelected();
            // Matches items by the end of their text, so the type name is enough; First throws if
            // no item matches.
            l.SelectedItem = l.Items.Cast<object>().First(o => o.ToString().EndsWith(tipo));
            // Items on the left move right with PasarDerecha, and items on the right move left
            // with PasarIzquierda.
            Ui.Boton(f, lado == "Izquierda" ? "PasarDerecha" : "PasarIzquierda").PerformClick();
        }

        // Rellena el próximo diálogo y lo acepta (después, para que su aviso pueda responderse); si no acepta, lo cancela.
        static void Dialogo(Action<Form> rellenar)
        {
            // Registers an answer for the next dialog of this form name. Tests call Dialogo once
            // for each dialog they expect, in the order the window opens them.
            Ui.Responder("PGDialogoModal", f =>
            {
                rellenar(f);
                // The click is posted with BeginInvoke so the handler returns first; a message box
                // raised by Aceptar can then be taken by the next registered answer.
                f.BeginInvoke((Action)(() =>
                {
                    Ui.Boton(f, "Aceptar").PerformClick();
                    // If Aceptar did not close the dialog with OK, for example because a
                    // validation message was shown, Cancelar closes it so the test can continue.
                    if (f.DialogResult != DialogResult.OK)
                        Ui.Boton(f, "Cancelar").PerformClick();
                }));
            });
        }

        /// <summary>
        /// Queues a new document type with no validity period. The code is "C" plus the name's last
        /// four characters, e.g. "TObra F 3fa85f64" gives "C5f64", so names must have at least four
        /// characters.
        /// </summary>
        static CTT_TipoDocumento Tipo(BDDataContext dc, string nombre, int tipo)
        {
            CTT_TipoDocumento t = new CTT_TipoDocumento { Nombre = nombre, Codigo = "C" + nombre.Substring(nombre.Length - 4), Tipo = tipo, DiasValidez = 0, MesesValidez = 0 };
            // InsertOnSubmit only queues the row; its ID is unknown until SubmitChanges, which is
            // why EditarYEliminarTiposDeDocumentoAlGuardar submits inside its Datos callback
            // before reading t.ID.
            dc.CTT_TipoDocumentos.InsertOnSubmit(t);
            return t;
        }

        // Empresa que exige los tipos dados; con obra, admitida en una obra en vigor (activa).
        static CTT_Empresa Empresa(BDDataContext dc, string nombre, bool enObra, params CTT_TipoDocumento[] exige)
        {
            // Entity type 2 is used for companies here; the helpers use 1 for works and 4 for
            // vehicles.
            CTT_Empresa e = new CTT_Empresa { Nombre = nombre, CTT_Entidad = new CTT_Entidad { Tipo = 2 } };
            dc.CTT_Empresas.InsertOnSubmit(e);
            // The work started ten days ago and has no end date, which makes the company count as
            // admitted to a work.
            if (enObra)
                dc.CTT_Obra_Empresas.InsertOnSubmit(new CTT_Obra_Empresa { CTT_Empresa = e, CTT_Obra = new CTT_Obra { Nombre = "Obra de " + nombre, FechaInicio = DateTime.Today.AddDays(-10), CTT_Entidad = new CTT_Entidad { Tipo = 1 } } });
            // Each given type becomes a requirement on the company's entity; with none given, the
            // company requires nothing.
            foreach (CTT_TipoDocumento t in exige)
                dc.CTT_Entidad_TipoDocs.InsertOnSubmit(new CTT_Entidad_TipoDoc { CTT_Entidad = e.CTT_Entidad, CTT_TipoDocumento = t });
            return e;
        }

        // Documento en vigor de la empresa con un fichero en el estado dado.
        static CTT_Imagen Documento(BDDataContext dc, CTT_Empresa e, CTT_TipoDocumento t, int estado)
        {
            // The file is in force from yesterday to 30 days ahead and is uploaded by "Otro". That
            // uploader name is later checked in the validation dialog. The tests use state 1 for
            // validated and -2 for pending.
            CTT_Imagen i = new CTT_Imagen { IDEstado = estado, FechaInicio = DateTime.Today.AddDays(-1), FechaFin = DateTime.Today.AddDays(30), FechaSubida = DateTime.Now, Subido = "Otro" };
            // The document and its link to the image are created together, so the type, the entity
            // and the file are attached in one insert.
            dc.CTT_Documento_Imagens.InsertOnSubmit(new CTT_Documento_Imagen { CTT_Imagen = i, CTT_Documento = new CTT_Documento { CTT_Entidad = e.CTT_Entidad, CTT_TipoDocumento = t, FechaSubida = DateTime.Now } });
            return i;
        }

        // Trabajo 1
        [Fact]
        public void FiltrarTiposDeDocumento()
        {
            // Both names share the suffix, so they end in the same four characters and get the
            // same code.
            string u = Unico("F");
            Datos(dc => { Tipo(dc, "TObra " + u, 1); Tipo(dc, "TEmpleado " + u, 3); });
            EnVentana(0, v =>
            {
                Func<string[]> nombres = () => Columna(v, "_DGVTipos", "Nombre");
                Escribir(v, "_filtroT", u);
                // The text filter matches both rows of this test and nothing else.
                Assert.Equal(new[] { "TEmpleado " + u, "TObra " + u }, nombres());
                // The type-1 row is marked "X" in the EsOTipo column.
                Assert.Equal("X", Fila(v, "_DGVTipos", "Nombre", "TObra " + u).Cells["EsOTipo"].Value);
                // Clearing cbEmpleadoT hides the type-3 row.
                Marcar(v, "cbEmpleadoT", CheckState.Unchecked);
                Assert.Equal(new[] { "TObra " + u }, nombres());
                // Filtering by the shared code matches both rows, but the type-3 row stays hidden
                // because the checkbox filter still applies.
                Escribir(v, "_filtroT", "C" + u.Substring(u.Length - 4));
                Assert.Equal(new[] { "TObra " + u }, nombres());
            });
        }

        // Trabajo 2
        [Fact]
        public void NuevoTipoDeDocumento()
        {
            string u = Unico("Nuevo tipo");
            // A unique temp path keeps parallel or repeated runs from sharing the image file.
            string ruta = Path.Combine(Path.GetTempPath(), "conformidad" + Guid.NewGuid().ToString("N") + ".png");
            // Writes a real 2x2 PNG so the upload has a readable image.
            using (var bmp = new System.Drawing.Bitmap(2, 2)) bmp.Save(ruta, System.Drawing.Imaging.ImageFormat.Png);
            // La imagen subida con la conformidad marcada no se guarda si luego se desmarca. El diálogo de
            // fichero se abre fuera de la respuesta, para que la siguiente lo atienda.
            Ui.Responder("PGDialogoModal", f => f.BeginInvoke((Action)(() =>
            {
                Escribir(f, "Nombre", u);
                Opcion(f, "TipoEntidad", Utils.TipoEntidad(2));
                Marcar(f, "cbConformidad", CheckState.Checked);
                // bSubir opens the file dialog, which the empty-name answer below handles.
                Ui.Boton(f, "bSubir").PerformClick();
                Marcar(f, "cbConformidad", CheckState.Unchecked);
                Opcion(f, "TipoValidez", Texto("Meses"));
                Escribir(f, "Validez", "6");
                Escribir(f, "DiasAntelacion", "15");
                Ui.Boton(f, "Aceptar").PerformClick();
            })));
            // The file dialog is matched by an empty name. Its editable combo box takes the path,
            // and its "Open" button confirms it.
            Ui.Responder("", f =>
            {
                f.Controls.OfType<ComboBox>().First(c => c.DropDownStyle != ComboBoxStyle.DropDownList).Text = ruta;
                f.Controls.OfType<Button>().First(b => b.Text == "Open").PerformClick();
            });
            EnVentana(0, v =>
            {
                // Nuevo opens the dialog answered above; after it is accepted, the new type shows
                // up in the grid at once.
                Panel(v, "pgControlPanelGestion1", "Nuevo");
                Escribir(v, "_filtroT", u);
                Assert.Equal(new[] { u }, Columna(v, "_DGVTipos", "Nombre"));
            });
            // The temp file is deleted only after the window has closed.
            File.Delete(ruta);
            CTT_TipoDocumento t = Leer(dc => dc.CTT_TipoDocumentos.Single(x => x.Nombre == u));
            // Expects entity type 2, a validity of 6 months and no days, MesNatural false, Avisar
            // true, a 15-day notice and no stored image.
            Assert.Equal(new object[] { 2, 0, 6, false, true, 15, null }, new object[] { t.Tipo, t.DiasValidez, t.MesesValidez, t.MesNatural, t.Avisar, t.DiasAntelacion, t.IDImagen });
        }

        // Trabajos 3, 4 y 18 (Guardar): editar un tipo (cambiar su tipo de entidad pregunta y quita sus asociaciones)
        // y eliminar otro esperan a guardar la ventana.
        [Fact]
        public void EditarYEliminarTiposDeDocumentoAlGuardar()
        {
            string u = Unico("Tipo");
            // Captured from inside the data callback and used after it to check that the type's
            // associations are gone.
            int id = 0;
            Datos(dc => { CTT_TipoDocumento t = Tipo(dc, "Antes " + u, 2); t.Avisar = false; Tipo(dc, "Borrado " + u, 2); Empresa(dc, "E " + u, false, t); dc.SubmitChanges(); id = t.ID; });
            // Renames the type and changes its entity type to 3; this change is the edit that asks
            // for confirmation and removes the type's associations.
            Dialogo(f =>
            {
                Escribir(f, "Nombre", "Después " + u);
                Opcion(f, "TipoEntidad", Utils.TipoEntidad(3));
            });
            // Two confirmations are registered, one for each question the window asks during this
            // test.
            Ui.Pulsar("PGMessageBox", "Si");
            Ui.Pulsar("PGMessageBox", "Si");
            EnVentana(0, v =>
            {
                Escribir(v, "_filtroT", u);
                Panel(v, "pgControlPanelGestion1", "Editar", Fila(v, "_DGVTipos", "Nombre", "Antes " + u));
                // The renamed row is updated in the grid straight away and is now marked in the
                // EsEmTipo column.
                Assert.Equal("X", Fila(v, "_DGVTipos", "Nombre", "Después " + u).Cells["EsEmTipo"].Value);
                Panel(v, "pgControlPanelGestion1", "Eliminar", Fila(v, "_DGVTipos", "Nombre", "Borrado " + u));
                // Clearing and rewriting the same filter forces TextChanged, so the grid is
                // rebuilt after the deletion.
                Escribir(v, "_filtroT", "");
                Escribir(v, "_filtroT", u);
                Assert.Equal(new[] { "Después " + u }, Columna(v, "_DGVTipos", "Nombre"));
                // The database still holds the old name and the deleted row, because both changes
                // wait for Guardar.
                Assert.Equal(new[] { "Antes " + u, "Borrado " + u }, Leer(dc => dc.CTT_TipoDocumentos.Where(x => x.Nombre.EndsWith(u)).Select(x => x.Nombre).OrderBy(x => x).ToArray()));
                Ui.Barra(v, "Guardar");
            });
            // After saving, only the renamed type remains; it has entity type 3, keeps Avisar
            // false and no longer has its company association. ToList makes the Select run in
            // memory, where the Any query runs separately for each row.
            Assert.Equal(new object[] { "Después " + u, 3, false, false }, Leer(dc => dc.CTT_TipoDocumentos.Where(x => x.Nombre.EndsWith(u)).ToList()
                .Select(x => new object[] { x.Nombre, x.Tipo, x.Avisar, dc.CTT_Entidad_TipoDocs.Any(a => a.IDTipoDocumento == id) }).Single()));
        }

        // Trabajo 5
        [Fact]
        public void FiltrarEtiquetas()
        {
            string u = Unico("Et");
            Datos(dc =>
            {
                // This tag has one linked type and excludes vehicles.
                CTT_Etiqueta con = new CTT_Etiqueta { Nombre = "Con " + u, EsObra = true, EsEmpresa = true, EsEmpleado = true, EsVehiculo = false };
                con.CTT_Etiqueta_TipoDocs.Add(new CTT_Etiqueta_TipoDoc { CTT_TipoDocumento = Tipo(dc, "T " + u, 3) });
                dc.CTT_Etiquetas.InsertOnSubmit(con);
                // This tag has no document types and only the vehicle flag set.
                dc.CTT_Etiquetas.InsertOnSubmit(new CTT_Etiqueta { Nombre = "Sin " + u, EsVehiculo = true });
            });
            EnVentana(1, v =>
            {
                Func<string[]> nombres = () => Columna(v, "_DGVEtiquetas", "NombreEt");
                Escribir(v, "_filtroEt", u);
                Assert.Equal(new[] { "Con " + u, "Sin " + u }, nombres());
                DataGridViewCell tipos = Fila(v, "_DGVEtiquetas", "NombreEt", "Con " + u).Cells["TiposDocEt"];
                // The types column holds the count of linked types, and its tooltip lists their
                // names.
                Assert.Equal(1, tipos.Value);
                Assert.Contains("T " + u, tipos.ToolTipText);
                // A tag without document types is drawn in red.
                Assert.Equal(System.Drawing.Color.Red, Fila(v, "_DGVEtiquetas", "NombreEt", "Sin " + u).Cells["NombreEt"].Style.ForeColor);
                // Clearing the vehicle box hides the tag whose only flag is the vehicle one.
                Marcar(v, "cbVehiculoEt", CheckState.Unchecked);
                Assert.Equal(new[] { "Con " + u }, nombres());
            });
        }

        // Trabajo 6, y la etiqueta sin tipos de documento: da el aviso y no se guarda.
        [Fact]
        public void NuevaEtiquetaConSusTiposYSinTiposNoSeGuarda()
        {
            string u = Unico("Etiqueta");
            Datos(dc => Tipo(dc, "TE " + u, 3));
            // The first dialog gets a name but no types, so Aceptar raises the message box handled
            // next, and Dialogo then cancels.
            Dialogo(f => Escribir(f, "Nombre", "Vacía " + u));
            // Checks the empty-list message and closes it; the dialog stays open without OK, so
            // the Dialogo follow-up clicks Cancelar.
            Ui.Responder("PGMessageBox", f =>
            {
                Assert.Equal(Texto("LaListaDeTiposDeDocumentoNoPuedeEstarVacía"), Ui.Buscar<Label>(f, "Mensaje").Text);
                Ui.Boton(f, "Aceptar").PerformClick();
            });
            // The second dialog moves the type to the right-hand list, which makes it valid.
            Dialogo(f =>
            {
                Escribir(f, "Nombre", u);
                Mover(f, "Izquierda", "TE " + u);
            });
            EnVentana(1, v =>
            {
                // Nuevo is pressed twice, once for each registered dialog, in order.
                Panel(v, "pgControlPanelGestion5", "Nuevo");
                Panel(v, "pgControlPanelGestion5", "Nuevo");
                Escribir(v, "_filtroEt", u);
                Assert.Equal(new[] { u }, Columna(v, "_DGVEtiquetas", "NombreEt"));
            });
            Assert.False(Leer(dc => dc.CTT_Etiquetas.Any(x => x.Nombre == "Vacía " + u)));
            CTT_Etiqueta e = Leer(dc => dc.CTT_Etiquetas.Single(x => x.Nombre == u));
            Assert.Equal(new[] { "TE " + u }, Leer(dc => dc.GetTable<CTT_Etiqueta_TipoDoc>().Where(x => x.IDEtiqueta == e.ID).Select(x => x.CTT_TipoDocumento.Nombre).ToArray()));
            // The saved tag has the obra, empresa and empleado flags set and the vehicle flag
            // cleared.
            Assert.Equal(new bool?[] { true, true, true, false }, new[] { e.EsObra, e.EsEmpresa, e.EsEmpleado, e.EsVehiculo });
        }

        // Trabajos 7 y 8: la etiqueta editada se guarda al aceptar; la eliminada, al guardar la ventana.
        [Fact]
        public void EditarYEliminarEtiqueta()
        {
            string u = Unico("EE");
            Datos(dc =>
            {
                CTT_Etiqueta e = new CTT_Etiqueta { Nombre = "Antes " + u, EsObra = true, EsEmpresa = true };
                e.CTT_Etiqueta_TipoDocs.Add(new CTT_Etiqueta_TipoDoc { CTT_TipoDocumento = Tipo(dc, "A " + u, 2) });
                Tipo(dc, "B " + u, 2);
                dc.CTT_Etiquetas.InsertOnSubmit(e);
                dc.CTT_Etiquetas.InsertOnSubmit(new CTT_Etiqueta { Nombre = "Borrada " + u, EsObra = true });
            });
            // Renames the tag, adds type B and removes type A.
            Dialogo(f =>
            {
                Escribir(f, "Nombre", "Después " + u);
                Mover(f, "Izquierda", "B " + u);
                Mover(f, "Derecha", "A " + u);
            });
            // Answers the one confirmation the window asks during this test.
            Ui.Pulsar("PGMessageBox", "Si");
            EnVentana(1, v =>
            {
                Escribir(v, "_filtroEt", u);
                Panel(v, "pgControlPanelGestion5", "Editar", Fila(v, "_DGVEtiquetas", "NombreEt", "Antes " + u));
                // Read straight after Editar: the renamed tag is already stored with only type B,
                // so an edit is saved when the dialog is accepted.
                Assert.Equal(new[] { "B " + u }, Leer(dc => dc.GetTable<CTT_Etiqueta_TipoDoc>().Where(x => x.CTT_Etiqueta.Nombre == "Después " + u).Select(x => x.CTT_TipoDocumento.Nombre).ToArray()));
                Panel(v, "pgControlPanelGestion5", "Eliminar", Fila(v, "_DGVEtiquetas", "NombreEt", "Borrada " + u));
                // The deleted tag leaves the grid while its row stays in the database until
                // Guardar.
                Assert.Equal(new[] { "Después " + u }, Columna(v, "_DGVEtiquetas", "NombreEt"));
                Ui.Barra(v, "Guardar");
            });
            Assert.False(Leer(dc => dc.CTT_Etiquetas.Any(x => x.Nombre == "Borrada " + u)));
        }

        // Trabajo 9
        [Fact]
        public void FiltrarDocumentosActuales()
        {
            string u = Unico("Doc");
            Datos(dc =>
            {
                // Three required types: Falta has no document, Valido has a state-1 file, and
                // Pendiente has a state -2 file.
                CTT_TipoDocumento valido = Tipo(dc, "Valido " + u, 2), pendiente = Tipo(dc, "Pendiente " + u, 2);
                CTT_Empresa e = Empresa(dc, "E " + u, true, Tipo(dc, "Falta " + u, 2), valido, pendiente);
                Documento(dc, e, valido, 1);
                Documento(dc, e, pendiente, -2);
            });
            EnVentana(2, v =>
            {
                Func<string[]> tipos = () => Columna(v, "_DGVDocs", "Tipo");
                Assert.True(Grid(v, "_DGVDocs").Columns["Empresa"].Visible);
                Escribir(v, "_filtro", u);
                // Sorted because only the set of rows is asserted, not the grid order.
                Assert.Equal(new[] { "Falta " + u, "Pendiente " + u, "Valido " + u }, tipos().OrderBy(x => x));
                Assert.Equal("Sin documento", Fila(v, "_DGVDocs", "Tipo", "Falta " + u).Cells["Estado"].Value);
                Assert.Equal("✔", Fila(v, "_DGVDocs", "Tipo", "Pendiente " + u).Cells["Pendiente"].Value);
                // The result label is the localized prefix followed by the row count.
                Assert.Equal(Texto("Resultados") + "3", Ui.Buscar<Label>(v, "lResult").Text);
                // Clearing "Con error" leaves only the validated document. The state list shrinks
                // to an empty entry and "Validado".
                Marcar(v, "cbHayError", CheckState.Unchecked);
                Assert.Equal(new[] { "Valido " + u }, tipos());
                ComboBox estados = Ui.Buscar<ComboBox>(v, "comboEstadoD");
                Assert.Equal(new[] { "", "Validado" }, estados.Items.Cast<object>().Select(estados.GetItemText));
                // Pendiente deja "Con error" indeterminado, y la lista de estados vuelve a tenerlos todos.
                Marcar(v, "cbPend", CheckState.Checked);
                Assert.Equal(new[] { "Pendiente " + u }, tipos());
                Assert.Equal(Texto("Resultados") + "1", Ui.Buscar<Label>(v, "lResult").Text);
                Marcar(v, "cbPend", CheckState.Indeterminate);
                // El estado elegido sigue si la nueva lista lo tiene; si no, queda el vacío y se sigue filtrando.
                Opcion(v, "comboEstadoD", "Rechazado");
                // Checking "Con error" again keeps Rechazado selected because the new list still
                // contains it.
                Marcar(v, "cbHayError", CheckState.Checked);
                Assert.Equal("Rechazado", estados.Text);
                Marcar(v, "cbHayError", CheckState.Unchecked);
                // The list without errors has no Rechazado, so the selection falls back to the
                // empty entry; filtering goes on and leaves only the valid row.
                Assert.Equal("", estados.Text);
                Assert.Equal(new[] { "Valido " + u }, tipos());
                Marcar(v, "cbHayError", CheckState.Indeterminate);
                // The "Sin documento" state selects the required type that has no document.
                Opcion(v, "comboEstadoD", "Sin documento");
                Assert.Equal(new[] { "Falta " + u }, tipos());
                Opcion(v, "comboEstadoD", "");
                // Choosing the company shows all three of its rows and hides the now redundant
                // company column.
                Opcion(v, "comboEmpD", "E " + u);
                Assert.Equal(3, tipos().Length);
                Assert.False(Grid(v, "_DGVDocs").Columns["Empresa"].Visible);
                // Clearing cbEmpresa hides company rows, which leaves the list empty.
                Marcar(v, "cbEmpresa", CheckState.Unchecked);
                Assert.Empty(tipos());
            });
        }

        // Trabajo 10: sube el fichero de un documento que faltaba; se guarda un solo documento.
        [Fact]
        public void SubirDocumentoQueFalta()
        {
            string u = Unico("Sube");
            // The company requires one type and has no work.
            Datos(dc => Empresa(dc, "E " + u, false, Tipo(dc, "Seguro " + u, 2)));
            string ruta = Path.Combine(Path.GetTempPath(), "seguro" + Guid.NewGuid().ToString("N") + ".pdf");
            // A small PDF-headed text file, so its bytes can be compared after the upload.
            File.WriteAllText(ruta, "%PDF-1.4 seguro");
            Dialogo(f =>
            {
                // The upload dialog is titled with the missing type's name.
                Assert.Equal("Seguro " + u, Ui.Buscar<Label>(f, "lTipo").Text);
                Escribir(f, "tbFichero", ruta);
                DateTimePicker ini = Ui.Buscar<DateTimePicker>(f, "dtInicio"), fin = Ui.Buscar<DateTimePicker>(f, "dtFin");
                // DateTimePicker values are set before Checked, so both dates are marked as given.
                ini.Value = DateTime.Today.AddDays(-2); ini.Checked = true;
                fin.Value = DateTime.Today.AddDays(60); fin.Checked = true;
                Ui.Buscar<ComboBox>(f, "cbEstado").SelectedValue = 1;
            });
            EnVentana(2, v =>
            {
                Escribir(v, "_filtro", u);
                // Editar on a row without a document opens the upload dialog answered above.
                Panel(v, "PanelTipos", "Editar", Fila(v, "_DGVDocs", "Tipo", "Seguro " + u));
                Assert.Equal(new[] { "Validado" }, Columna(v, "_DGVDocs", "Estado"));
            });
            File.Delete(ruta);
            using (BDDataContext dc = new BDDataContext())
            {
                // Single checks that exactly one document and one image link were stored.
                CTT_Imagen i = dc.CTT_Documentos.Single(x => x.CTT_TipoDocumento.Nombre == "Seguro " + u).CTT_Documento_Imagens.Single().CTT_Imagen;
                // The image is stored validated from and to the chosen dates, with Validado
                // holding the session user's name and the bytes of the uploaded file.
                Assert.Equal(new object[] { 1, DateTime.Today.AddDays(-2), DateTime.Today.AddDays(60), ContenedorCliente.Sesion.Nombre, "%PDF-1.4 seguro" },
                    new object[] { i.IDEstado, i.FechaInicio, i.FechaFin, i.Validado, System.Text.Encoding.ASCII.GetString(i.PAC_Imagen.Imagen.ToArray()) });
            }
        }

        // Trabajo 11
        [Fact]
        public void EntidadesConSuAcceso()
        {
            string u = Unico("Acc");
            Datos(dc =>
            {
                // Mal is on a work but lacks a required document; Bien is on a work and requires
                // nothing.
                Empresa(dc, "Mal " + u, true, Tipo(dc, "Exigido " + u, 2));
                CTT_Empresa bien = Empresa(dc, "Bien " + u, true);
                // A vehicle of Bien that is listed under its registration text.
                dc.CTT_Vehiculos.InsertOnSubmit(new CTT_Vehiculo { CTT_Empresa = bien, VIS_Vehiculo = new VIS_Vehiculo { Matricula = "Sin conductor " + u }, CTT_Entidad = new CTT_Entidad { Tipo = 4 } });
                // Suelta belongs to no work.
                Empresa(dc, "Suelta " + u, false);
            });
            EnVentana(3, v =>
            {
                Func<string[]> nombres = () => Columna(v, "_DGVEntidades", "NombreE");
                Escribir(v, "_filtroE", u);
                // The works created by Empresa also contain the suffix, so clearing cbObraE keeps
                // them out of the list.
                Marcar(v, "cbObraE", CheckState.Unchecked);
                Assert.Equal(new[] { "Bien " + u, "Mal " + u, "Sin conductor " + u, "Suelta " + u }, nombres());
                DataGridViewRow mal = Fila(v, "_DGVEntidades", "NombreE", "Mal " + u);
                // Mal is shown with no access and one error, with the error tooltip and its
                // missing type listed.
                Assert.Equal(new[] { "✕", "1", Texto("HayDocumentosConError"), "Exigido " + u },
                    new[] { mal.Cells["Acceso"].Value, mal.Cells["Errores"].Value, mal.Cells["Acceso"].ToolTipText, mal.Cells["Documentos"].Value });
                Assert.Equal(Texto("LaEntidadNoPerteneceANingunaObra"), Fila(v, "_DGVEntidades", "NombreE", "Suelta " + u).Cells["Acceso"].ToolTipText);
                // Checking cbAcceso keeps only the entity that has access, and clearing it shows
                // the rest.
                Marcar(v, "cbAcceso", CheckState.Checked);
                Assert.Equal(new[] { "Bien " + u }, nombres());
                Marcar(v, "cbAcceso", CheckState.Unchecked);
                Assert.Equal(new[] { "Mal " + u, "Sin conductor " + u, "Suelta " + u }, nombres());
            });
        }

        // Trabajo 12
        [Fact]
        public void AbrirEntidadDeLaLista()
        {
            string u = Unico("Abre");
            // An entity of type 4 with no vehicle row attached.
            CTT_Entidad sinEquipo = new CTT_Entidad { Tipo = 4 }; // la de un equipo quitado de su empresa
            // Inserted in the same submit, so sinEquipo.ID is known after Datos.
            Datos(dc => { Empresa(dc, "E " + u, false); dc.CTT_Entidads.InsertOnSubmit(sinEquipo); });
            string visto = null;
            // Records the name the company form opens with, renames the company, saves and closes
            // the form.
            Ui.Responder("FEmpresa", f =>
            {
                visto = Ui.Buscar<TextBox>(f, "Nombre").Text;
                Escribir(f, "Nombre", "Nuevo nombre " + u);
                Ui.Barra(f, "Guardar");
                f.Close();
            });
            EnVentana(3, v =>
            {
                Escribir(v, "_filtroE", u);
                Panel(v, "_PanelEtiquetas", "Editar", Fila(v, "_DGVEntidades", "NombreE", "E " + u));
                // The grid shows the name saved in the other form once it closes.
                Assert.Equal(new[] { "Nuevo nombre " + u }, Columna(v, "_DGVEntidades", "NombreE"));
                // The filter is cleared because the bare entity has no name that contains the
                // suffix.
                Escribir(v, "_filtroE", "");
                // Finds the row by the ID in its Tag. Nothing is asserted after this Editar; the
                // call only has to return.
                Panel(v, "_PanelEtiquetas", "Editar", Grid(v, "_DGVEntidades").Rows.Cast<DataGridViewRow>().Single(r => ((VCTT_ResumenDoc)r.Tag).ID == sinEquipo.ID));
            });
            Assert.Equal("E " + u, visto);
        }

        // Trabajos 13-15 y 18 (Guardar): la actividad editada se guarda al aceptar; la nueva y la eliminada, con la ventana.
        [Fact]
        public void NuevaEditadaYEliminadaActividad()
        {
            string a = Unico("Act A"), b = Unico("Act B"), c = Unico("Act C");
            // Two activities exist before the window opens; c is created through the dialog.
            Datos(dc => dc.CTT_TipoEmpresas.InsertAllOnSubmit(new[] { new CTT_TipoEmpresa { Nombre = a }, new CTT_TipoEmpresa { Nombre = b } }));
            // The first dialog answers Editar on a, and the second answers Nuevo with c.
            Dialogo(f => Escribir(f, "Nombre", a + " bis"));
            Dialogo(f => Escribir(f, "Nombre", c));
            // Answers the confirmation asked when b is deleted.
            Ui.Pulsar("PGMessageBox", "Si");
            string[] nombres = { a, a + " bis", b, c };
            // Returns the tracked names that exist in the database, in the order of nombres.
            Func<string[]> guardadas = () => Leer(dc => nombres.Where(n => dc.CTT_TipoEmpresas.Any(x => x.Nombre == n)).ToArray());
            EnVentana(4, v =>
            {
                Panel(v, "_PGActividades", "Editar", Fila(v, "_DGVActividades", "Actividad", a));
                Panel(v, "_PGActividades", "Nuevo");
                Panel(v, "_PGActividades", "Eliminar", Fila(v, "_DGVActividades", "Actividad", b));
                // The grid is narrowed to this test's names and shows the edit, the new activity
                // and the deletion at once.
                Assert.Equal(new[] { a + " bis", c }, Columna(v, "_DGVActividades", "Actividad").Where(nombres.Contains));
                // Before Guardar, only the edit is stored: a is renamed, b still exists and c is
                // missing.
                Assert.Equal(new[] { a + " bis", b }, guardadas());
                Ui.Barra(v, "Guardar");
            });
            Assert.Equal(new[] { a + " bis", c }, guardadas());
        }

        // Trabajos 16 y 17: la lista de pendientes y su validación; después, la de entidades deja fuera la que otro borró.
        [Fact]
        public void ValidarDocumentoPendiente()
        {
            string u = Unico("Val");
            // Captured from the data callback; its ID is set when Datos submits.
            CTT_Imagen i = null;
            Datos(dc =>
            {
                CTT_TipoDocumento p = Tipo(dc, "Pendiente " + u, 2), ok = Tipo(dc, "Valido " + u, 2);
                CTT_Empresa e = Empresa(dc, "E " + u, true, p, ok);
                i = Documento(dc, e, p, -2);
                Documento(dc, e, ok, 1);
                // A company without a work, which another context deletes later.
                Empresa(dc, "Borrada " + u, false);
            });
            Dialogo(f =>
            {
                // The validation dialog shows who uploaded the file.
                Assert.Equal("Otro", Ui.Buscar<Label>(f, "lSubido").Text);
                Ui.Buscar<ComboBox>(f, "cbEstado").SelectedValue = 1;
            });
            EnVentana(5, v =>
            {
                Func<string[]> tipos = () => Columna(v, "_DGVDocsV", "TipoDocCV");
                Escribir(v, "_filtroV", u);
                // Only the pending document appears for validation, with its company as the
                // entity.
                Assert.Equal(new[] { "Pendiente " + u }, tipos());
                Assert.Equal(new[] { "E " + u }, Columna(v, "_DGVDocsV", "EntidadCV"));
                // Clearing cbHayErrorV empties the list, and Indeterminate brings it back.
                Marcar(v, "cbHayErrorV", CheckState.Unchecked);
                Assert.Empty(tipos());
                Marcar(v, "cbHayErrorV", CheckState.Indeterminate);
                // Sin ningún tipo marcado la lista queda vacía, y vuelve al marcarlos.
                string[] cajas = { "cbObraV", "cbEmpresaV", "cbEmpleadoV", "cbVehiculoV" };
                foreach (string cb in cajas)
                    Marcar(v, cb, CheckState.Unchecked);
                Assert.Empty(tipos());
                foreach (string cb in cajas)
                    Marcar(v, cb, CheckState.Checked);
                Assert.Equal(new[] { "Pendiente " + u }, tipos());
                // Otro usuario borra una empresa mientras la ventana está abierta.
                Datos(dc => { CTT_Empresa b = dc.CTT_Empresas.Single(x => x.Nombre == "Borrada " + u); dc.CTT_Empresas.DeleteOnSubmit(b); dc.CTT_Entidads.DeleteOnSubmit(b.CTT_Entidad); });
                // Validating the pending document takes it off the list.
                Panel(v, "PanelTiposV", "Editar", Fila(v, "_DGVDocsV", "TipoDocCV", "Pendiente " + u));
                Assert.Empty(tipos());
                // Switching to the entities page lists the company and its work but not the
                // deleted company.
                v.CategoriaSeleccionada = v.Categorias[3];
                Assert.Equal(new[] { "E " + u, "Obra de E " + u }, Columna(v, "_DGVEntidades", "NombreE"));
            });
            // The image is validated with the session user's name, and both documents still exist.
            Assert.Equal(new object[] { 1, ContenedorCliente.Sesion.Nombre, 2 }, Leer(dc => new object[] { dc.CTT_Imagens.Single(x => x.ID == i.ID).IDEstado,
                dc.CTT_Imagens.Single(x => x.ID == i.ID).Validado, dc.CTT_Documentos.Count(x => x.CTT_TipoDocumento.Nombre.EndsWith(u)) }));
        }

        // Trabajo 18 (Actualizar): aparece lo que otro guarda, y lo eliminado sin guardar vuelve y no se borra.
        [Fact]
        public void ActualizarMuestraLoGuardadoPorOtro()
        {
            string u = Unico("Act");
            // The Si below answers the confirmation asked when the activity is deleted.
            Datos(dc => { Tipo(dc, "Antes " + u, 2); dc.CTT_TipoEmpresas.InsertOnSubmit(new CTT_TipoEmpresa { Nombre = "Actividad " + u }); });
            Ui.Pulsar("PGMessageBox", "Si");
            EnVentana(4, v =>
            {
                // The filter of the types page is used while the activities page is selected.
                Escribir(v, "_filtroT", u);
                Assert.Equal(new[] { "Antes " + u }, Columna(v, "_DGVTipos", "Nombre"));
                // The activity deletion is pending and has not been saved yet.
                Panel(v, "_PGActividades", "Eliminar", Fila(v, "_DGVActividades", "Actividad", "Actividad " + u));
                // Another context renames the type, adds a company with a pending document for it,
                // and adds a tag.
                Datos(dc =>
                {
                    CTT_TipoDocumento t = dc.CTT_TipoDocumentos.Single(x => x.Nombre == "Antes " + u);
                    t.Nombre = "Tipo " + u;
                    Documento(dc, Empresa(dc, "E " + u, false, t), t, -2);
                    dc.CTT_Etiquetas.InsertOnSubmit(new CTT_Etiqueta { Nombre = "Etiqueta " + u, EsObra = true });
                });
                // Actualizar reloads the data and drops the pending deletion, so the Guardar that
                // follows does not delete the activity.
                Ui.Barra(v, "Actualizar");
                Ui.Barra(v, "Guardar");
                // Every page shows the other context's changes: the rename, the new tag, the
                // restored activity, and the type in the documents and validation grids.
                Assert.Equal(new[] { "Tipo " + u }, Columna(v, "_DGVTipos", "Nombre"));
                Assert.Equal(new[] { "Etiqueta " + u }, Columna(v, "_DGVEtiquetas", "NombreEt"));
                Fila(v, "_DGVActividades", "Actividad", "Actividad " + u);
                Assert.Equal(new[] { "Tipo " + u }, Columna(v, "_DGVDocs", "Tipo"));
                Assert.Equal(new[] { "Tipo " + u }, Columna(v, "_DGVDocsV", "TipoDocCV"));
            });
            // The activity whose deletion was never saved is still in the database.
            Assert.True(Leer(dc => dc.CTT_TipoEmpresas.Any(x => x.Nombre == "Actividad " + u)));
        }
    }
}
