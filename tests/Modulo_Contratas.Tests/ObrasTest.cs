/*
 * These tests drive the works window (section 19001) through Ui. Each test seeds rows straight
 * into the database, opens the window on the shared UI thread with Ui.Ejecutar, acts through the
 * toolbar, the two-column lists and the search dialog, and then reads the rows again in a fresh
 * BDDataContext. The helpers Obra, Empresa and TipoDoc each submit in their own context and return
 * generated keys, so a window opened later finds committed data. Each name carries the Unico
 * suffix, so lookups by name land on rows made in that run. Answers to modal dialogs (Elegir,
 * Ui.Pulsar) are queued before the click that opens the dialog, and Ui.Ejecutar fails the test if
 * any answer is left unused.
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
    // Apartado "Obras" (19001): FEntidad_Obra con Entidad_Obra.
    public class ObrasTest
    {
        /// <summary>
        /// Takes the first 10 hex digits of a new GUID. Format "N" has no hyphens, so the suffix is
        /// safe inside names and codes.
        /// </summary>
        static string Unico() { return Guid.NewGuid().ToString("N").Substring(0, 10); }

        // Obra guardada, con las empresas admitidas, las entidades excluidas y los tipos exigidos dados.
        static int Obra(string nombre, int[] empresas = null, int[] entidadesOff = null, int[] tipos = null)
        {
            using (var dc = new BDDataContext())
            {
                // The obra gets its own new CTT_Entidad, because required document types hang from
                // that entity and not from the obra. Codigo is "X" plus the name, so it stays
                // apart from the "C" codes that the window assigns.
                var o = new CTT_Obra { Nombre = nombre, Codigo = "X" + nombre, FechaInicio = DateTime.Today, Coordinador = "c", Email = "e", CTT_Entidad = new CTT_Entidad { Tipo = 1 } };
                dc.CTT_Obras.InsertOnSubmit(o);
                // A null array adds no link rows. Single throws if a given company ID does not
                // exist, so the caller must create companies first.
                foreach (int e in empresas ?? new int[0]) o.CTT_Obra_Empresas.Add(new CTT_Obra_Empresa { CTT_Empresa = dc.CTT_Empresas.Single(x => x.ID == e) });
                foreach (int e in entidadesOff ?? new int[0]) o.CTT_Obra_EntidadOffs.Add(new CTT_Obra_EntidadOff { CTT_Entidad = dc.CTT_Entidads.Single(x => x.ID == e) });
                // Required types are attached to the obra's entity, which is the same place the
                // tests read them back from through IDEntidad.
                foreach (int t in tipos ?? new int[0]) o.CTT_Entidad.CTT_Entidad_TipoDocs.Add(new CTT_Entidad_TipoDoc { CTT_TipoDocumento = dc.CTT_TipoDocumentos.Single(x => x.ID == t) });
                // One SubmitChanges inserts the obra, its entity and every link row together; only
                // after it does o.ID hold the generated key.
                dc.SubmitChanges();
                return o.ID;
            }
        }

        // Empresa con sus empleados (primer apellido; se ven como "apellido, N") y vehículos (matrículas); devuelve su entidad y las de ellos, en ese orden.
        static int[] Empresa(string nombre, string[] empleados, string[] matriculas, out int id)
        {
            using (var dc = new BDDataContext())
            {
                var emp = new CTT_Empresa { Nombre = nombre, CTT_Entidad = new CTT_Entidad { Tipo = 2 } };
                dc.CTT_Empresas.InsertOnSubmit(emp);
                var emps = empleados.Select(n => new CTT_Empleado
                {
                    PAC_Persona = new PAC_Persona { Apellido1 = n, Nombre = "N", NombreCompleto = n, IDTipoDocumento = 1 },
                    CTT_Entidad = new CTT_Entidad { Tipo = 3 }, FechaRegistro = DateTime.Now
                }).ToList();
                // Employees are not inserted directly. They reach the context through their
                // CTT_Empleado_Empresa link to the company.
                foreach (var e in emps) dc.CTT_Empleado_Empresas.InsertOnSubmit(new CTT_Empleado_Empresa { CTT_Empresa = emp, CTT_Empleado = e });
                // ToList for the same reason as with the employees: the inserted instances are the
                // ones whose keys are returned.
                var vehs = matriculas.Select(m => new CTT_Vehiculo { VIS_Vehiculo = new VIS_Vehiculo { Matricula = m }, CTT_Empresa = emp, CTT_Entidad = new CTT_Entidad { Tipo = 4 } }).ToList();
                foreach (var v in vehs) dc.CTT_Vehiculos.InsertOnSubmit(v);
                dc.SubmitChanges();
                id = emp.ID;
                // For example, 2 employees and 2 vehicles give [company entity, employee 1,
                // employee 2, vehicle 1, vehicle 2]. ExcluirEIncluirEmpleadosYVehiculos indexes
                // this array by position.
                return new[] { emp.IDEntidad }.Concat(emps.Select(e => e.IDEntidad)).Concat(vehs.Select(v => v.IDEntidad)).ToArray();
            }
        }

        static int TipoDoc(string nombre)
        {
            using (var dc = new BDDataContext())
            {
                // Every type made here has Tipo 3 and uses its name as its code.
                var t = new CTT_TipoDocumento { Nombre = nombre, Codigo = nombre, Tipo = 3 };
                dc.CTT_TipoDocumentos.InsertOnSubmit(t);
                dc.SubmitChanges();
                return t.ID;
            }
        }

        /// <summary>
        /// Passing an id makes Ui.AbrirApartado load that record before the window is shown.
        /// Without it the window opens empty.
        /// </summary>
        static PGVentanaEntidad Abrir(int? id = null) { return (PGVentanaEntidad)Ui.AbrirApartado(19001, id); }

        static void Pagina(PGVentanaEntidad v, int n)
        {
            // Switching category runs the window's page change. DoEvents lets it finish before the
            // test reads controls.
            v.CategoriaSeleccionada = v.Categorias[n];
            Application.DoEvents();
        }

        static string[] Lista(Form v, string doble, string lado)
        {
            // Reads the "Izquierda" or "Derecha" ListBox of the named PGDobleColumna and returns
            // its items as text.
            return Ui.Buscar<ListBox>(Ui.Buscar<PGDobleColumna>(v, doble), lado).Items.Cast<object>().Select(o => o.ToString()).ToArray();
        }

        // Selecciona el elemento en su columna y lo pasa a la otra.
        static void Mover(Form v, string doble, string texto)
        {
            var dc = Ui.Buscar<PGDobleColumna>(v, doble);
            // Tries the left side first. An item found there moves right, and one found on the
            // right moves left.
            foreach (string lado in new[] { "Izquierda", "Derecha" })
            {
                ListBox l = Ui.Buscar<ListBox>(dc, lado);
                // Matches on the item's text, so the first item with that text is the one moved.
                int i = l.Items.Cast<object>().Select(o => o.ToString()).ToList().IndexOf(texto);
                if (i < 0) continue;
                // Clears any earlier selection, so that only this item is passed across.
                l.ClearSelected();
                l.SetSelected(i, true);
                Ui.Boton(dc, lado == "Izquierda" ? "PasarDerecha" : "PasarIzquierda").PerformClick();
                return;
            }
            // Reached only when the text is on neither side.
            Assert.Fail("No se ve " + texto + " en " + doble);
        }

        /// <summary>
        /// Returns the combo's items as text, in the order the combo shows them.
        /// </summary>
        static string[] Opciones(Form v, string combo) { return Ui.Buscar<ComboBox>(v, combo).Items.Cast<object>().Select(o => o.ToString()).ToArray(); }

        // Responde al buscador: filtra por nombre, busca y acepta la primera fila.
        static void Elegir(string nombre)
        {
            // Nothing opens here. The answer is only queued for the next PGBuscador, so the caller
            // must then press the button that opens the search dialog.
            Ui.Responder("PGBuscador", f =>
            {
                Ui.Buscar<TextBox>(f, "Nombre").Text = nombre;
                Ui.Boton(f, "Buscar").PerformClick();
                DataGridView g = Ui.Buscar<DataGridView>(f, "Resultados");
                // Exactly one row must match. The unique suffix in the name is what keeps rows
                // from other tests out.
                Assert.Equal(1, g.Rows.Count);
                g.Rows[0].Selected = true;
                Ui.Boton(f, "Aceptar").PerformClick();
            });
        }

        [Fact]
        public void BuscarUnaObraYAbrirla()
        {
            string nombre = "Obra " + Unico();
            int id = Obra(nombre);
            Ui.Ejecutar(() =>
            {
                // Opens with no record loaded, so the search is what loads the obra.
                using (PGVentanaEntidad v = Abrir())
                {
                    // Queued before Buscar, because the dialog opens modally inside that click.
                    Elegir(nombre);
                    Ui.Barra(v, "Buscar");
                    Assert.Equal(id, v.Entidad.ID);
                    Assert.Equal(nombre, Ui.Buscar<TextBox>(v, "Nombre").Text);
                }
            });
        }

        [Fact]
        public void NuevaObraConCodigoSiguienteYFechaDeHoySinLoDeLaAnterior()
        {
            string u = Unico();
            // This company has no employees and no vehicles; it only has to appear in the company
            // lists.
            Empresa("Empresa " + u, new string[0], new string[0], out int idEmp);
            int anterior = Obra("Anterior " + u, new[] { idEmp });
            Ui.Ejecutar(() =>
            {
                using (PGVentanaEntidad v = Abrir(anterior))
                {
                    // The loaded obra shows its admitted company on the right-hand side.
                    Assert.Contains("Empresa " + u, Lista(v, "dcEmpresas", "Derecha"));
                    int max;
                    // The highest obra ID is read just before Nuevo. For example, a maximum of 123
                    // means the expected code is "C00124" (next ID, padded to 5 digits).
                    using (var dc = new BDDataContext()) max = dc.CTT_Obras.Max(o => o.ID);
                    Ui.Barra(v, "Nuevo");
                    Assert.Equal("C" + (max + 1).ToString("D5"), Ui.Buscar<TextBox>(v, "Codigo").Text);
                    Assert.Equal(DateTime.Today, Ui.Buscar<DateTimePicker>(v, "FechaInicio").Value.Date);
                    // Una obra nueva no hereda las empresas admitidas de la que se veía antes.
                    Assert.Contains("Empresa " + u, Lista(v, "dcEmpresas", "Izquierda"));
                    Ui.Buscar<TextBox>(v, "Nombre").Text = "Nueva " + u;
                    Ui.Buscar<TextBox>(v, "Coordinador").Text = "Coord";
                    Ui.Buscar<TextBox>(v, "Email").Text = "obra@x.es";
                    Ui.Barra(v, "Guardar");
                }
            });
            using (var dc = new BDDataContext())
            {
                // Found by the name typed in; Single also proves the obra was saved once.
                CTT_Obra o = dc.CTT_Obras.Single(x => x.Nombre == "Nueva " + u);
                Assert.StartsWith("C", o.Codigo);
                Assert.Equal(DateTime.Today, o.FechaInicio.Date);
                // A saved new obra gets an entity with Tipo 1, the same as the rows Obra seeds.
                Assert.Equal(1, o.CTT_Entidad.Tipo);
                Assert.Empty(o.CTT_Obra_Empresas);
            }
        }

        [Fact]
        public void GuardarLosDatosDeLaObra()
        {
            string u = Unico();
            int id = Obra("Obra " + u);
            Ui.Ejecutar(() =>
            {
                using (PGVentanaEntidad v = Abrir(id))
                {
                    Ui.Buscar<TextBox>(v, "Nombre").Text = "Cambiada " + u;
                    Ui.Buscar<TextBox>(v, "Zona").Text = "Norte";
                    Ui.Buscar<TextBox>(v, "Coordinador").Text = "Ana";
                    Ui.Buscar<TextBox>(v, "Email").Text = "ana@x.es";
                    DateTimePicker fin = Ui.Buscar<DateTimePicker>(v, "FechaFin");
                    // The end date counts only when the picker is checked, so the test checks it
                    // before setting the value.
                    fin.Checked = true;
                    fin.Value = new DateTime(2031, 5, 6);
                    Ui.Barra(v, "Guardar");
                    // IDGuardado equal to the opened ID shows the existing record was updated and
                    // no new one was inserted.
                    Assert.Equal(id, v.IDGuardado);
                }
            });
            using (var dc = new BDDataContext())
            {
                CTT_Obra o = dc.CTT_Obras.Single(x => x.ID == id);
                // Both sides are object arrays. The nullable FechaFin?.Date boxes to a plain
                // DateTime when it has a value, so it compares equal to the expected date.
                Assert.Equal(new object[] { "Cambiada " + u, "Norte", "Ana", "ana@x.es", new DateTime(2031, 5, 6) },
                    new object[] { o.Nombre, o.Zona, o.Coordinador, o.Email, o.FechaFin?.Date });
            }
        }

        [Fact]
        public void EliminarObraSoloSiSeConfirma()
        {
            int id = Obra("Obra " + Unico()), ent;
            // The entity ID is read before the delete, because afterwards there is no obra row to
            // reach it from.
            using (var dc = new BDDataContext()) ent = dc.CTT_Obras.Single(o => o.ID == id).IDEntidad;
            Ui.Ejecutar(() =>
            {
                using (PGVentanaEntidad v = Abrir(id))
                {
                    // Answering "No" to the confirmation must leave both the row and the loaded
                    // record in place.
                    Ui.Pulsar("PGMessageBox", "No");
                    Ui.Barra(v, "Eliminar");
                    using (var dc = new BDDataContext()) Assert.True(dc.CTT_Obras.Any(o => o.ID == id));
                    Assert.Equal(id, v.Entidad.ID);
                    Ui.Pulsar("PGMessageBox", "Si");
                    Ui.Barra(v, "Eliminar");
                    // After a confirmed delete the window shows a fresh record, with a new "C"
                    // code.
                    Assert.StartsWith("C", Ui.Buscar<TextBox>(v, "Codigo").Text);
                }
            });
            // The delete must remove both the obra and its CTT_Entidad.
            using (var dc = new BDDataContext()) Assert.False(dc.CTT_Obras.Any(o => o.ID == id) || dc.CTT_Entidads.Any(e => e.ID == ent));
        }

        [Fact]
        public void AnadirTiposUnoAUnoYPorEtiquetaSinRepetir()
        {
            string u = Unico();
            int t1 = TipoDoc("T1 " + u), t2 = TipoDoc("T2 " + u), t3 = TipoDoc("T3 " + u);
            using (var dc = new BDDataContext())
            {
                var et = new CTT_Etiqueta { Nombre = "Etiqueta " + u, Codigo = u };
                foreach (int t in new[] { t2, t3 }) et.CTT_Etiqueta_TipoDocs.Add(new CTT_Etiqueta_TipoDoc { CTT_TipoDocumento = dc.CTT_TipoDocumentos.Single(x => x.ID == t) });
                dc.CTT_Etiquetas.InsertOnSubmit(et);
                dc.SubmitChanges();
            }
            int id = Obra("Obra " + u, tipos: new[] { t3 });
            Ui.Ejecutar(() =>
            {
                using (PGVentanaEntidad v = Abrir(id))
                {
                    PGControlPanelGestion panel = Ui.Buscar<PGControlPanelGestion>(v, "PanelTipos");
                    Elegir("T1 " + u);
                    // Nuevo opens the search dialog answered by the Elegir above, which adds T1.
                    Ui.Boton(panel, "Nuevo").PerformClick();
                    Elegir("Etiqueta " + u);
                    // Extra1 adds through the label. Its t3 is already present, so only T2 is
                    // added and the grid keeps one row per type, in the order: existing, then
                    // added.
                    Ui.Boton(panel, "Extra1").PerformClick();
                    DataGridView g = Ui.Buscar<DataGridView>(v, "_DGVDocs");
                    Assert.Equal(new[] { "T3 ", "T1 ", "T2 " }.Select(t => t + u), g.Rows.Cast<DataGridViewRow>().Select(r => (string)r.Cells["Tipo"].Value));
                    Ui.Barra(v, "Guardar");
                }
            });
            using (var dc = new BDDataContext())
            {
                int ent = dc.CTT_Obras.Single(o => o.ID == id).IDEntidad;
                // ToList brings the IDs into memory before sorting. The saved set must hold each
                // of the three types exactly once.
                Assert.Equal(new[] { t1, t2, t3 }, dc.CTT_Entidad_TipoDocs.Where(x => x.IDEntidad == ent).Select(x => x.IDTipoDocumento).ToList().OrderBy(x => x));
            }
        }

        [Fact]
        public void QuitarTiposGuardadosYRecienAnadidosYVolverAAnadir()
        {
            string u = Unico();
            int t1 = TipoDoc("T1 " + u), t2 = TipoDoc("T2 " + u), t3 = TipoDoc("T3 " + u);
            int id = Obra("Obra " + u, tipos: new[] { t1, t3 });
            Ui.Ejecutar(() =>
            {
                using (PGVentanaEntidad v = Abrir(id))
                {
                    PGControlPanelGestion panel = Ui.Buscar<PGControlPanelGestion>(v, "PanelTipos");
                    DataGridView g = Ui.Buscar<DataGridView>(v, "_DGVDocs");
                    // T2 is added but not saved, so the loop below removes one saved type (T1) and
                    // one pending type (T2).
                    Elegir("T2 " + u);
                    Ui.Boton(panel, "Nuevo").PerformClick();
                    foreach (string t in new[] { "T1 ", "T2 " })
                    {
                        // Setting CurrentCell picks the row that the panel's Eliminar acts on.
                        g.CurrentCell = g.Rows.Cast<DataGridViewRow>().Single(r => (string)r.Cells["Tipo"].Value == t + u).Cells["Tipo"];
                        // Each removal asks for confirmation, so a "Si" is queued before each
                        // click.
                        Ui.Pulsar("PGMessageBox", "Si");
                        Ui.Boton(panel, "Eliminar").PerformClick();
                    }
                    Assert.Equal(new[] { "T3 " + u }, g.Rows.Cast<DataGridViewRow>().Select(r => (string)r.Cells["Tipo"].Value));
                    // El tipo quitado se puede volver a añadir.
                    Elegir("T2 " + u);
                    Ui.Boton(panel, "Nuevo").PerformClick();
                    Ui.Barra(v, "Guardar");
                }
            });
            using (var dc = new BDDataContext())
            {
                int ent = dc.CTT_Obras.Single(o => o.ID == id).IDEntidad;
                // T1 is gone, and T2 is saved again after being removed and re-added.
                Assert.Equal(new[] { t2, t3 }, dc.CTT_Entidad_TipoDocs.Where(x => x.IDEntidad == ent).Select(x => x.IDTipoDocumento).ToList().OrderBy(x => x));
            }
        }

        [Fact]
        public void AdmitirYExcluirEmpresasRefrescaEmpleadosYVehiculos()
        {
            string u = Unico();
            int[] a = Empresa("A " + u, new[] { "EA " + u }, new[] { "VA" + u }, out int idA);
            int[] b = Empresa("B " + u, new[] { "EB " + u }, new[] { "VB" + u }, out int idB);
            // Only A is admitted at the start, so only A's employee shows as included.
            int id = Obra("Obra " + u, new[] { idA });
            Ui.Ejecutar(() =>
            {
                using (PGVentanaEntidad v = Abrir(id))
                {
                    // Pages 2 and 3 are shown before the company changes on page 1, so the checks
                    // below see their lists after a change and not only after a first load.
                    Pagina(v, 2);
                    Pagina(v, 3);
                    Pagina(v, 1);
                    Assert.Contains("EA " + u + ", N", Lista(v, "dcEmpleados", "Derecha"));
                    Assert.DoesNotContain("EB " + u + ", N", Lista(v, "dcEmpleados", "Derecha"));
                    // B moves from the left to the right (admitted), then A moves from the right
                    // to the left.
                    Mover(v, "dcEmpresas", "B " + u);
                    Mover(v, "dcEmpresas", "A " + u);
                    Assert.Contains("EB " + u + ", N", Lista(v, "dcEmpleados", "Derecha"));
                    Assert.DoesNotContain("EA " + u + ", N", Lista(v, "dcEmpleados", "Derecha"));
                    Assert.Contains("VB" + u, Lista(v, "dcVehiculos", "Derecha"));
                    Assert.DoesNotContain("VA" + u, Lista(v, "dcVehiculos", "Derecha"));
                    // Both combos offer only the admitted companies.
                    foreach (string c in new[] { "cbEmpleado", "cbVehiculo" })
                    {
                        Assert.Contains("B " + u, Opciones(v, c));
                        Assert.DoesNotContain("A " + u, Opciones(v, c));
                    }
                    Ui.Barra(v, "Guardar");
                }
            });
            using (var dc = new BDDataContext())
            {
                Assert.Equal(new[] { idB }, dc.CTT_Obra_Empresas.Where(x => x.IDObra == id).Select(x => x.IDEmpresa).ToList());
                // Removing A from the admitted companies is saved as an exclusion of A's company
                // entity (a[0]), the first element returned by Empresa.
                Assert.Equal(new[] { a[0] }, dc.CTT_Obra_EntidadOffs.Where(x => x.IDObra == id).Select(x => x.IDEntidadOff).ToList());
            }
        }

        // Empleados (página 2) y vehículos (página 3): el combo de empleados filtra por una empresa admitida y el de
        // vehículos le sigue; en cada lista el que estaba excluido se incluye, el otro se excluye, y al guardar quedan
        // las filas CTT_Obra_EntidadOff.
        [Fact]
        public void ExcluirEIncluirEmpleadosYVehiculos()
        {
            string u = Unico();
            int[] a = Empresa("A " + u, new[] { "E1 " + u, "E2 " + u }, new[] { "V1" + u, "V2" + u }, out int idA);
            Empresa("C " + u, new[] { "EC " + u }, new[] { "VC" + u }, out int idC);
            // a is [A, E1, E2, V1, V2], so the obra starts with E2 (a[2]) and V2 (a[4]) excluded,
            // and C admitted as well.
            int id = Obra("Obra " + u, new[] { idA, idC }, new[] { a[2], a[4] });
            var listas = new[]
            {
                new { Pagina = 2, Doble = "dcEmpleados", Nombres = new[] { "E1 " + u + ", N", "E2 " + u + ", N" }, Otro = "EC " + u + ", N" },
                new { Pagina = 3, Doble = "dcVehiculos", Nombres = new[] { "V1" + u, "V2" + u }, Otro = "VC" + u }
            };
            // Each call opens a new context, so it sees what the window has committed at that
            // moment, sorted by ID.
            Func<int[]> excluidas = () => { using (var dc = new BDDataContext()) return dc.CTT_Obra_EntidadOffs.Where(x => x.IDObra == id).Select(x => x.IDEntidadOff).OrderBy(x => x).ToArray(); };
            Ui.Ejecutar(() =>
            {
                using (PGVentanaEntidad v = Abrir(id))
                {
                    // Before any company is picked, C's employee and vehicle are on the included
                    // side.
                    foreach (var l in listas)
                    {
                        Pagina(v, l.Pagina);
                        Assert.Contains(l.Otro, Lista(v, l.Doble, "Derecha"));
                    }
                    ComboBox cb = Ui.Buscar<ComboBox>(v, "cbEmpleado");
                    // Picking A in the employee combo filters the lists to A, and DoEvents lets
                    // the vehicle combo follow.
                    cb.SelectedIndex = Opciones(v, "cbEmpleado").ToList().IndexOf("A " + u);
                    Application.DoEvents();
                    Assert.Equal(cb.SelectedIndex, Ui.Buscar<ComboBox>(v, "cbVehiculo").SelectedIndex);
                    foreach (var l in listas)
                    {
                        Pagina(v, l.Pagina);
                        // With A selected, E1 and V1 are included and E2 and V2 are excluded. Each
                        // page is then swapped by moving both names.
                        Assert.Equal(new[] { l.Nombres[0] }, Lista(v, l.Doble, "Derecha"));
                        Assert.Equal(new[] { l.Nombres[1] }, Lista(v, l.Doble, "Izquierda"));
                        Mover(v, l.Doble, l.Nombres[0]);
                        Mover(v, l.Doble, l.Nombres[1]);
                    }
                    Ui.Barra(v, "Guardar");
                    // The save happens while the window stays open: E1 (a[1]) and V1 (a[3]) are
                    // now the excluded ones.
                    Assert.Equal(new[] { a[1], a[3] }, excluidas());
                    // Tras guardar, las listas muestran lo guardado y se puede seguir cambiando.
                    foreach (var l in listas)
                    {
                        Pagina(v, l.Pagina);
                        Assert.Contains(l.Nombres[0], Lista(v, l.Doble, "Izquierda"));
                        // Moving E1 and V1 back leaves nothing excluded, because E2 and V2 were
                        // already included at the first save.
                        Mover(v, l.Doble, l.Nombres[0]);
                    }
                    Ui.Barra(v, "Guardar");
                }
            });
            Assert.Empty(excluidas());
        }
    }
}
