/*
 * Runs the seven contract reports end to end against the database. A shared fixture inserts one
 * tagged data set once per class. Each test then opens a report's search window the same way
 * startup does, applies combinations of filters and compares the grid rows with expected strings.
 * Informe opens the window and requires an unfiltered search to return rows before running the
 * test body. Buscar resets the filters, fills them, clicks Buscar and fails on an error message.
 * Filas strips the tag so expectations read as plain names.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using BD;
using Host;
using PGNucleo;
using Xunit;

namespace Modulo_Contratas.Tests
{
    // Los siete informes (ventana de búsqueda abierta como la abre el arranque).
    public class InformesTest : IClassFixture<InformesTest.Datos>
    {
        // Dos obras vigentes (Obra exige DocEmp, DocSin, DocEmpr y DocVeh; de Obra2 está excluido el empleado),
        // Empresa admitida en ambas con un empleado y un vehículo, Empresa2 sin obras, y documentos en varios estados.
        public class Datos
        {
            /// <summary>
            /// Ten hex characters of a fresh GUID, appended to most seeded text so that filtering
            /// by it isolates this run's rows; Filas removes it again from displayed values.
            /// </summary>
            public readonly string G = Guid.NewGuid().ToString("N").Substring(0, 10);
            public readonly DateTime Hoy = DateTime.Today;
            /// <summary>
            /// Kept on the fixture so the 19002 test can filter FechaInicio by exactly the value
            /// stored on the employee's current file.
            /// </summary>
            public readonly DateTime InicioI2;

            public Datos()
            {
                InicioI2 = Hoy.AddDays(-30).AddHours(8).AddMinutes(15);
                using (var dc = new BDDataContext())
                {
                    // Codigo is the bare name while Nombre carries the tag, so filters by document
                    // name must pass the name plus G.
                    Func<string, int, CTT_TipoDocumento> tipo = (n, t) => new CTT_TipoDocumento { Nombre = n + G, Codigo = n, Tipo = t };
                    // Start and end are day offsets from today, and a null end leaves FechaFin
                    // empty (Obra2); each obra gets its own new entity row.
                    Func<string, int, int?, CTT_Obra> obra = (n, ini, fin) => new CTT_Obra
                    { Nombre = n + G, Codigo = "T", FechaInicio = Hoy.AddDays(ini), FechaFin = fin == null ? (DateTime?)null : Hoy.AddDays(fin.Value), CTT_Entidad = new CTT_Entidad { Tipo = 1 } };
                    // Arguments are state, start offset, end offset, uploader and upload offset in
                    // days; every file gets today as FechaEstado and "Val"+G as validator.
                    Func<int, int, int, string, int, CTT_Imagen> img = (estado, ini, fin, subido, subida) => new CTT_Imagen
                    { IDEstado = estado, FechaInicio = Hoy.AddDays(ini), FechaFin = Hoy.AddDays(fin), FechaSubida = Hoy.AddDays(subida), FechaEstado = Hoy, Subido = subido + G, Validado = "Val" + G };
                    // Only the document is queued; its join rows and images are attached through
                    // the associations, so LINQ to SQL inserts them with it on SubmitChanges.
                    Action<CTT_Entidad, CTT_TipoDocumento, CTT_Imagen[]> doc = (ent, t, imgs) =>
                    {
                        var d = new CTT_Documento { CTT_Entidad = ent, CTT_TipoDocumento = t, FechaSubida = Hoy };
                        foreach (var i in imgs) d.CTT_Documento_Imagens.Add(new CTT_Documento_Imagen { CTT_Imagen = i });
                        dc.CTT_Documentos.InsertOnSubmit(d);
                    };

                    // The tests expect DocEmp and DocSin under the "Empleado" type filter and
                    // DocVeh under "Equipo de trabajo móvil".
                    CTT_TipoDocumento tEmp = tipo("DocEmp", 3), tSin = tipo("DocSin", 3), tEmpr = tipo("DocEmpr", 2), tVeh = tipo("DocVeh", 4);
                    // Obra runs from ten days ago to a hundred ahead; Obra2 started twenty days
                    // ago with no end, and the 19004 date filters pick each one out by these days.
                    CTT_Obra o = obra("Obra", -10, 100), o2 = obra("Obra2", -20, null);
                    // Only Obra lists required document types; none are attached to Obra2.
                    foreach (var t in new[] { tEmp, tSin, tEmpr, tVeh })
                        o.CTT_Entidad.CTT_Entidad_TipoDocs.Add(new CTT_Entidad_TipoDoc { CTT_TipoDocumento = t });
                    // The two address parts come out joined as "CalleConv" in the 19007 report
                    // once G is removed.
                    var e = new CTT_Empresa { Nombre = "Empresa" + G, CIF = "CIF" + G, Direccion1 = "Calle" + G, Direccion2 = "Conv", CTT_Entidad = new CTT_Entidad { Tipo = 2 } };
                    // Empresa2 has no obra, CIF or address; the tests expect it inactive and with
                    // empty CIF and Direccion.
                    var e2 = new CTT_Empresa { Nombre = "Empresa2" + G, CTT_Entidad = new CTT_Entidad { Tipo = 2 } };
                    o.CTT_Obra_Empresas.Add(new CTT_Obra_Empresa { CTT_Empresa = e });
                    o2.CTT_Obra_Empresas.Add(new CTT_Obra_Empresa { CTT_Empresa = e });
                    // Registered fifty days ago at 09:00; the 19006 alta filter matches that day
                    // and not the next.
                    var p = new CTT_Empleado
                    {
                        PAC_Persona = new PAC_Persona { Nombre = "Nom" + G, Apellido1 = "Ape" + G, Apellido2 = "Dos", Documento = "X" + G, IDTipoDocumento = 2 },
                        CTT_Entidad = new CTT_Entidad { Tipo = 3 }, FechaRegistro = Hoy.AddDays(-50).AddHours(9)
                    };
                    p.CTT_Empleado_Empresas.Add(new CTT_Empleado_Empresa { CTT_Empresa = e });
                    // Excludes the employee's entity from Obra2, which 19004 reports as Desac True
                    // on that one row.
                    o2.CTT_Obra_EntidadOffs.Add(new CTT_Obra_EntidadOff { CTT_Entidad = p.CTT_Entidad });
                    // Reports show the vehicle as "M (Mod)", matrícula followed by the model in
                    // parentheses.
                    var v = new CTT_Vehiculo { VIS_Vehiculo = new VIS_Vehiculo { Matricula = "M" + G, Modelo = "Mod" }, CTT_Empresa = e, CTT_Entidad = new CTT_Entidad { Tipo = 4 } };
                    dc.CTT_Obras.InsertAllOnSubmit(new[] { o, o2 });
                    dc.CTT_Empresas.InsertAllOnSubmit(new[] { e, e2 });
                    dc.CTT_Empleados.InsertOnSubmit(p);
                    dc.CTT_Vehiculos.InsertOnSubmit(v);

                    // The employee's current DocEmp file runs 335 days ahead and is uploaded
                    // yesterday by "Luis", whom the 19005 global search finds.
                    var i2 = img(1, -30, 335, "Luis", -1);
                    i2.FechaInicio = InicioI2;
                    // The first file ended 35 days ago; 19002 reports it as Caducado while its
                    // original state stays Validado.
                    doc(p.CTT_Entidad, tEmp, new[] { img(1, -400, -35, "Ana", -1), i2 });          // caducado + vigente
                    doc(e.CTT_Entidad, tEmpr, new[] { img(1, -5, 360, "Ana", -1) });
                    // The pending file is uploaded three days ago, which is the only upload the
                    // 19005 FechaSubida filter at -3 matches.
                    doc(v.CTT_Entidad, tVeh, new[] { img(-2, -2, 30, "Eva", -3), img(1, 10, 400, "Eva", -1) }); // pendiente + aún no vigente
                    // The same kind of file as Empresa's but on an entity with no obra; 19002
                    // leaves it out, and 19005 lists it with Activa False.
                    doc(e2.CTT_Entidad, tEmpr, new[] { img(1, -5, 360, "Ana", -1) });
                    // A single SubmitChanges writes the whole graph; as an IClassFixture it runs
                    // once and every test in the class reads the same rows.
                    dc.SubmitChanges();
                }
            }
        }

        readonly Datos d;
        readonly string G;
        readonly DateTime hoy;
        /// <summary>
        /// xUnit passes the one shared Datos instance to each test-class instance.
        /// </summary>
        public InformesTest(Datos datos) { d = datos; G = datos.G; hoy = datos.Hoy; }

        // Abre el informe como el arranque, pulsa Buscar sin filtros (no debe dar error) y sigue con la prueba.
        static void Informe(int id, Action<VentanaBuscador> prueba)
        {
            // Single throws if no report, or more than one, has this ID.
            PGVistaInforme informe = new Modulo_Contratas().VistasInforme.Single(i => i.ID == id);
            Ui.Ejecutar(() =>
            {
                // The cast throws if Abrir returns another form type; using disposes the window
                // even when an assertion inside fails.
                using (var v = (VentanaBuscador)Arranque.Abrir(informe))
                {
                    v.Show();
                    // Lets pending window messages run before any filter control is read or
                    // changed.
                    Application.DoEvents();
                    // Since the fixture seeded data, an empty unfiltered grid means the report
                    // query itself is broken.
                    Assert.True(Buscar(v).Rows.Count > 0);
                    prueba(v);
                    v.Close();
                }
            });
        }

        // Vacía los filtros, pone los dados (nombre, valor), pulsa Buscar y devuelve las filas.
        // Texto: TextBox; texto o índice (Sí 1, No 2): ComboBox; DateTime o DateTime[] {desde, hasta}: rango.
        static DataGridView Buscar(VentanaBuscador v, params object[] filtros)
        {
            // Reset first so filters left by an earlier call on the same window do not narrow this
            // search.
            Limpiar(v);
            // Arguments come as name/value pairs; for example ("IDEmpresa", "Empresa"+G,
            // "IDEstado", "Pendiente de validar") makes two passes, and an odd count throws at
            // filtros[i + 1].
            for (int i = 0; i < filtros.Length; i += 2)
            {
                string campo = (string)filtros[i];
                object valor = filtros[i + 1];
                // A single date becomes a one-day range, so hoy.AddDays(-50) sets both _Desde and
                // _Hasta to that day.
                if (valor is DateTime f) valor = new[] { f, f };
                if (valor is DateTime[] r)
                {
                    // Range pickers are named after the field plus "_Desde" and "_Hasta"; each
                    // must be checked again because Limpiar unchecks every picker.
                    foreach (var (sufijo, fecha) in new[] { ("_Desde", r[0]), ("_Hasta", r[1]) })
                    {
                        var dtp = Ui.Buscar<DateTimePicker>(v, campo + sufijo);
                        dtp.Checked = true;
                        dtp.Value = fecha;
                    }
                    continue;
                }
                Control c = Ui.Buscar<Control>(v, campo);
                if (c is ComboBox cb)
                {
                    // A text not found gives -1, and index 0 is the entry Limpiar resets to; the
                    // assert rejects both, so a misspelt value cannot pass as no filter.
                    cb.SelectedIndex = valor is int n ? n : cb.FindStringExact((string)valor);
                    Assert.True(cb.SelectedIndex > 0, campo + ": " + valor);
                }
                else c.Text = (string)valor;
            }
            // After the click the Mensaje label reports the outcome, and any text starting with
            // "Error" fails with that text.
            Ui.Boton(v, "Buscar").PerformClick();
            string mensaje = Ui.Buscar<Label>(v, "Mensaje").Text;
            Assert.False(mensaje.StartsWith("Error"), mensaje);
            return Ui.Buscar<DataGridView>(v, "Resultados");
        }

        static void Limpiar(Control raiz)
        {
            // Recurses through the whole control tree so filters nested in containers are reset
            // too; a ComboBox with no items is skipped, since index 0 would be out of range.
            foreach (Control c in raiz.Controls)
            {
                if (c is TextBox) c.Text = "";
                else if (c is ComboBox cb && cb.Items.Count > 0) cb.SelectedIndex = 0;
                else if (c is DateTimePicker dtp) dtp.Checked = false;
                Limpiar(c);
            }
        }

        // Las filas como "col1|col2|..." ordenadas, sin la marca G de los nombres.
        string[] Filas(DataGridView g, params string[] cols)
        {
            // Each row becomes its cells joined by "|" with G removed, so "Ape{G} Dos, Nom{G}"
            // reads "Ape Dos, Nom"; a null cell becomes "", which gives "Empresa2||". Ordinal
            // sorting makes the comparison ignore grid order.
            return g.Rows.Cast<DataGridViewRow>().Select(r => string.Join("|", cols.Select(c => Convert.ToString(r.Cells[c].Value).Replace(G, ""))))
                .OrderBy(x => x, StringComparer.Ordinal).ToArray();
        }

        /// <summary>
        /// Sorts the expected rows the same way, keeping duplicates, so Assert.Equal compares both
        /// as multisets.
        /// </summary>
        static string[] S(params string[] filas) { return filas.OrderBy(x => x, StringComparer.Ordinal).ToArray(); }

        [Fact]
        public void InformeDocumentosActualesFiltraPorEmpresaEstadoTipoNombreYFechas()
        {
            Informe(19001, v =>
            {
                string[] cols = { "NombreEntidad", "NombreDoc", "Estado" };
                string emp = "Ape Dos, Nom|";
                // DocSin shows as "Sin documento" because Obra requires it and the employee has
                // none; Empresa2's document is absent under this empresa filter.
                Assert.Equal(S("Empresa|DocEmpr|Validado", emp + "DocEmp|Validado", emp + "DocSin|Sin documento", "M (Mod)|DocVeh|Pendiente de validar"),
                    Filas(Buscar(v, "IDEmpresa", "Empresa" + G), cols));
                Assert.Equal(S("DocVeh"), Filas(Buscar(v, "IDEmpresa", "Empresa" + G, "IDEstado", "Pendiente de validar"), "NombreDoc"));
                Assert.Equal(S("DocEmp", "DocSin"), Filas(Buscar(v, "IDEmpresa", "Empresa" + G, "IDTipo", "Empleado"), "NombreDoc"));
                Assert.Equal(S("DocEmp", "DocSin"), Filas(Buscar(v, "NombreEntidad", "Nom" + G), "NombreDoc"));
                Assert.Equal(S("DocVeh"), Filas(Buscar(v, "NombreDoc", "DocVeh" + G), "NombreDoc"));
                // Only the employee's current file ends 335 days ahead.
                Assert.Equal(S("DocEmp"), Filas(Buscar(v, "IDEmpresa", "Empresa" + G, "FechaFin", hoy.AddDays(335)), "NombreDoc"));
                // The range from -6 to -1 covers the starts at -5 and -2 but not those at -30 or
                // +10.
                Assert.Equal(S("DocEmpr", "DocVeh"), Filas(Buscar(v, "IDEmpresa", "Empresa" + G, "FechaInicio", new[] { hoy.AddDays(-6), hoy.AddDays(-1) }), "NombreDoc"));
            });
        }

        [Fact]
        public void InformeDocumentosDeEntidadesActivasDaCadaFicheroConEstadoActualYOriginal()
        {
            Informe(19002, v =>
            {
                string[] cols = { "NombreDoc", "EstadoActual", "EstadoOriginal" };
                // One row per file: two for DocEmp, two for DocVeh, and one without a file for
                // DocSin.
                Assert.Equal(S("DocEmpr|Validado|Validado", "DocEmp|Caducado|Validado", "DocEmp|Validado|Validado", "DocSin|Sin documento|Sin documento",
                        "DocVeh|Pendiente de validar|Pendiente de validar", "DocVeh|Aún no vigente|Validado"),
                    Filas(Buscar(v, "IDEmpresa", "Empresa" + G), cols));
                Assert.Equal(S("DocEmp|Caducado|Validado"), Filas(Buscar(v, "IDEmpresa", "Empresa" + G, "IDEstadoActual", "Caducado"), cols));
                Assert.Equal(S("DocSin|Sin documento|Sin documento"), Filas(Buscar(v, "IDEmpresa", "Empresa" + G, "IDEstadoOriginal", "Sin documento"), cols));
                // Empresa2 (sin obras) tiene un fichero subido por Ana: no es entidad activa.
                Assert.Equal(S("DocEmp|Caducado|Validado", "DocEmpr|Validado|Validado"), Filas(Buscar(v, "Subido", "Ana" + G), cols));
                // Every file has the same validator, so only the type filter narrows the result,
                // to the two vehicle files.
                Assert.Equal(S("DocVeh", "DocVeh"), Filas(Buscar(v, "Validado", "Val" + G, "IDTipo", "Equipo de trabajo móvil"), "NombreDoc"));
                // The stored start with its time of day selects only the employee's current file.
                Assert.Equal(S("DocEmp|Validado|Validado"), Filas(Buscar(v, "IDEmpresa", "Empresa" + G, "FechaInicio", d.InicioI2), cols));
            });
        }

        [Fact]
        public void InformeEstadoDeLasEntidadesFiltraPorErrorActivoTipoYNombre()
        {
            // El filtro IDEmpresa no tiene columna en la SQL del informe: se deja en (Todos).
            string dos = " de dos " + Guid.NewGuid().ToString("N"), obra = "Obra" + dos;
            using (var dc = new BDDataContext())
            {
                var o = new CTT_Obra { Nombre = obra, FechaInicio = hoy, CTT_Entidad = new CTT_Entidad { Tipo = 1 } };
                foreach (var n in new[] { "Una", "Otra" })
                    o.CTT_Obra_Empresas.Add(new CTT_Obra_Empresa { CTT_Empresa = new CTT_Empresa { Nombre = n + dos, CTT_Entidad = new CTT_Entidad { Tipo = 2 } } });
                dc.CTT_Obras.InsertOnSubmit(o);
                dc.SubmitChanges();
            }
            Informe(19003, v =>
            {
                // Una obra de dos empresas sale una sola vez, con las dos empresas.
                Assert.Equal("Otra" + dos + "; Una" + dos, Assert.Single(Buscar(v).Rows.Cast<DataGridViewRow>(), r => obra.Equals(r.Cells["Nombre"].Value)).Cells["Empresa"].Value);
                string[] cols = { "Nombre", "Error", "Activo" };
                // Error is True only for the employee and the vehicle, and Empresa2 is inactive.
                Assert.Equal(S("Obra|False|True", "Obra2|False|True", "Empresa|False|True", "Empresa2|False|False", "Ape Dos, Nom|True|True", "M (Mod)|True|True"),
                    Filas(Buscar(v, "Nombre", G), cols));
                Assert.Equal(S("Ape Dos, Nom", "M (Mod)"), Filas(Buscar(v, "Nombre", G, "Error", 1), "Nombre"));
                Assert.Equal(S("Obra", "Obra2", "Empresa"), Filas(Buscar(v, "Nombre", G, "Error", 2, "Activo", 1), "Nombre"));
                Assert.Equal(S("Empresa2"), Filas(Buscar(v, "Nombre", G, "Activo", 2), "Nombre"));
                // Docs lists the employee's two required types, while DocsError lists only DocSin,
                // which has no document.
                Assert.Equal(S("Ape Dos, Nom|Empresa|DocEmp; DocSin|DocSin"), Filas(Buscar(v, "Nombre", G, "IDTipo", "Empleado"), "Nombre", "Empresa", "Docs", "DocsError"));
            });
        }

        [Fact]
        public void InformeParticipacionEnLasObrasFiltraPorObraEmpresaTipoDesactivadaYFechas()
        {
            Informe(19004, v =>
            {
                string[] cols = { "Nombre", "Obra", "Desac" };
                string emp = "Ape Dos, Nom|";
                Assert.Equal(S("Empresa|Obra|False", "Empresa|Obra2|False", emp + "Obra|False", emp + "Obra2|True", "M (Mod)|Obra|False", "M (Mod)|Obra2|False"),
                    Filas(Buscar(v, "IDEmpresa", "Empresa" + G), cols));
                Assert.Equal(S(emp + "Obra2|True"), Filas(Buscar(v, "IDEmpresa", "Empresa" + G, "Desac", 1), cols));
                // With no empresa filter, Obra2 still has exactly three participants.
                Assert.Equal(S("Empresa", "Ape Dos, Nom", "M (Mod)"), Filas(Buscar(v, "IDObra", "Obra2" + G), "Nombre"));
                Assert.Equal(S(emp + "Obra", emp + "Obra2"), Filas(Buscar(v, "IDEmpresa", "Empresa" + G, "Tipo", "Empleado"), "Nombre", "Obra"));
                Assert.Equal(S(emp + "Obra", emp + "Obra2"), Filas(Buscar(v, "Nombre", "Nom" + G), "Nombre", "Obra"));
                // Day -20 is Obra2's start, so all three of Empresa's participant rows come from
                // Obra2.
                Assert.Equal(S("Obra2", "Obra2", "Obra2"), Filas(Buscar(v, "IDEmpresa", "Empresa" + G, "FechaInicio", hoy.AddDays(-20)), "Obra"));
                Assert.Equal(S("Obra", "Obra", "Obra"), Filas(Buscar(v, "IDEmpresa", "Empresa" + G, "FechaFin", hoy.AddDays(100)), "Obra"));
            });
        }

        [Fact]
        public void InformeHistoricoDaTodosLosFicherosConSuActividadEstadoYFechas()
        {
            Informe(19005, v =>
            {
                string[] cols = { "NombreEntidad", "NombreDoc", "Estado", "Activa" };
                string emp = "Ape Dos, Nom|DocEmp|Validado|True";
                // The history lists every file, including the expired DocEmp and both vehicle
                // files.
                Assert.Equal(S("Empresa|DocEmpr|Validado|True", emp, emp, "M (Mod)|DocVeh|Pendiente de validar|True", "M (Mod)|DocVeh|Validado|True"),
                    Filas(Buscar(v, "IDEmpresa", "Empresa" + G), cols));
                // Activa No finds only Empresa2's file and Sí only Empresa's.
                Assert.Equal(S("Empresa2|DocEmpr|Validado|False"), Filas(Buscar(v, "NombreDoc", "DocEmpr" + G, "Activa", 2), cols));
                Assert.Equal(S("Empresa|DocEmpr|Validado|True"), Filas(Buscar(v, "NombreDoc", "DocEmpr" + G, "Activa", 1), cols));
                Assert.Equal(S("M (Mod)|DocVeh|Pendiente de validar|True"), Filas(Buscar(v, "IDEmpresa", "Empresa" + G, "IDEstado", "Pendiente de validar"), cols));
                Assert.Equal(S(emp, emp), Filas(Buscar(v, "IDEmpresa", "Empresa" + G, "IDTipo", "Empleado"), cols));
                Assert.Equal(S("Eva"), Filas(Buscar(v, "IDEmpresa", "Empresa" + G, "FechaSubida", hoy.AddDays(-3)), "Subido"));
                Assert.Equal(S("Luis"), Filas(Buscar(v, "BusquedaGlobal", "Luis" + G), "Subido"));
            });
        }

        [Fact]
        public void InformeDeEmpleadosFiltraPorEmpresaDocumentoTipoApellidosYAlta()
        {
            Informe(19006, v =>
            {
                string[] cols = { "Nombre", "Apellidos", "Documento", "TipoDocumento", "Empresa" };
                // A single employee row; the Apellidos column joins both surnames.
                string[] empleado = { "Nom|Ape Dos|X|NIE|Empresa" };
                Assert.Equal(empleado, Filas(Buscar(v, "IDEmpresa", "Empresa" + G), cols));
                Assert.Equal(empleado, Filas(Buscar(v, "Apellidos", "Ape" + G), cols));
                Assert.Equal(empleado, Filas(Buscar(v, "Documento", "X" + G, "IDTipoDocumento", "NIE"), cols));
                // The DNI filter returns nothing for the same document, so the type filter really
                // narrows the result.
                Assert.Empty(Buscar(v, "Documento", "X" + G, "IDTipoDocumento", "DNI").Rows);
                // Alta matches the registration day fifty days back, and one day later matches
                // nothing.
                Assert.Equal(empleado, Filas(Buscar(v, "IDEmpresa", "Empresa" + G, "FechaAlta", hoy.AddDays(-50)), cols));
                Assert.Empty(Buscar(v, "IDEmpresa", "Empresa" + G, "FechaAlta", hoy.AddDays(-49)).Rows);
            });
        }

        [Fact]
        public void InformeDeEmpresasFiltraPorTextosYFechaDeAlta()
        {
            Informe(19007, v =>
            {
                string[] cols = { "Nombre", "CIF", "Direccion" };
                // Empresa2 has no CIF or address, so those columns come out empty.
                Assert.Equal(S("Empresa|CIF|CalleConv", "Empresa2||"), Filas(Buscar(v, "Nombre", G), cols));
                Assert.Equal(S("Empresa|CIF|CalleConv"), Filas(Buscar(v, "CIF", "CIF" + G), cols));
                Assert.Equal(S("Empresa"), Filas(Buscar(v, "Nombre", G, "Direccion", "Conv"), "Nombre"));
                // Alta fifty days back matches Empresa, and one day earlier matches nothing.
                Assert.Equal(S("Empresa"), Filas(Buscar(v, "Nombre", G, "FechaAlta", hoy.AddDays(-50)), "Nombre"));
                Assert.Empty(Buscar(v, "Nombre", G, "FechaAlta", hoy.AddDays(-51)).Rows);
            });
        }
    }
}
