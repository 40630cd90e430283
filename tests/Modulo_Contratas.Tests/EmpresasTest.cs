/*
 * Drives the company window against the database. Each test seeds companies, employees, vehicles,
 * activities, profiles or document types with unique names, opens the window through Abrir and
 * works it with the Ui helpers. It then checks the stored rows in a new context. Search windows,
 * message boxes and the employee and vehicle edit windows are answered in advance by Elegir,
 * Aviso, Ui.Pulsar and Editar, before the button that opens them. Panel brings the tab holding a
 * management panel to the front and can pick a row, so panel actions run on a visible control.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using BD;
using PGNucleo;
using Xunit;

namespace Modulo_Contratas.Tests
{
    // Apartado "Empresas" (19002): FEntidad_Empresa sobre Entidad_Empresa, trabajos 19-31.
    public class EmpresasTest
    {
        /// <summary>
        /// The prefix, a space and eight hex characters of a new GUID, for example "Plantilla
        /// 1a2b3c4d"; the random part keeps searches that must find one row from hitting rows of
        /// other runs.
        /// </summary>
        static string Unico(string s) { return s + " " + Guid.NewGuid().ToString("N").Substring(0, 8); }

        /// <summary>
        /// With no id the window opens on a blank company; with an ID it loads that company.
        /// </summary>
        static PGVentanaEntidad Abrir(int? id = null) { return (PGVentanaEntidad)Ui.AbrirApartado(19002, id); }

        static void Panel(Control v, string panel, string boton, int? fila = null)
        {
            Control p = Ui.Buscar<PGControlPanelGestion>(v, panel);
            TabControl t = Ui.Buscar<TabControl>(v, "Pestanas");
            // Control.Contains also finds nested controls, so the chosen tab is the one holding
            // the panel at any depth.
            t.SelectedTab = t.TabPages.Cast<TabPage>().First(tp => tp.Contains(p));
            // DoEvents lets the tab switch be processed before a row is picked and the button
            // pressed.
            Application.DoEvents();
            if (fila.HasValue)
            {
                DataGridView g = p.Controls.OfType<DataGridView>().First();
                // The first visible cell is used because DataGridView refuses a hidden cell as
                // CurrentCell.
                g.CurrentCell = g.Rows[fila.Value].Cells.Cast<DataGridViewCell>().First(c => c.Visible);
            }
            Ui.Boton(p, boton).PerformClick();
        }

        // Texto de los recursos del módulo (su clase Resources es interna).
        static string Texto(string nombre)
        {
            // GetString gives null for a name the resources lack, which then fails whichever
            // assert compares it.
            return new System.Resources.ResourceManager("Modulo_Contratas.Properties.Resources", typeof(Modulo_Contratas).Assembly).GetString(nombre);
        }

        static DataGridView Grid(Control v, string nombre) { return Ui.Buscar<DataGridView>(v, nombre); }

        static string[] Columna(DataGridView g, string col)
        {
            // Convert.ToString turns an empty cell into an empty string, so the arrays hold no
            // nulls.
            return g.Rows.Cast<DataGridViewRow>().Select(r => Convert.ToString(r.Cells[col].Value)).ToArray();
        }

        // En la ventana de búsqueda: filtra por un campo, busca y acepta la única fila hallada.
        static void Elegir(string campo, string texto)
        {
            Ui.Responder("PGBuscador", f =>
            {
                Ui.Buscar<TextBox>(f, campo).Text = texto;
                Ui.Boton(f, "Buscar").PerformClick();
                DataGridView g = Grid(f, "Resultados");
                // The filter must match exactly one row; any other count fails the test inside the
                // answer.
                Assert.Equal(1, g.Rows.Count);
                // Here the pick is made by selecting row 0 after clearing the selection, not by
                // setting CurrentCell.
                g.ClearSelection();
                g.Rows[0].Selected = true;
                Ui.Boton(f, "Aceptar").PerformClick();
            });
        }

        static void Aviso(Action<string> comprobar)
        {
            Ui.Responder("PGMessageBox", f =>
            {
                // The text is checked before Aceptar closes the message box.
                comprobar(Ui.Buscar<Label>(f, "Mensaje").Text);
                Ui.Boton(f, "Aceptar").PerformClick();
            });
        }

        static CTT_Empresa Empresa(BDDataContext dc, string nombre)
        {
            // Every seeded company gets the same address, town and CIF; only the name tells them
            // apart.
            CTT_Empresa e = new CTT_Empresa { Nombre = nombre, Direccion1 = "Calle 1", Poblacion = "Bilbao", CIF = "B1", CTT_Entidad = new CTT_Entidad { Tipo = 2 } };
            dc.CTT_Empresas.InsertOnSubmit(e);
            return e;
        }

        static CTT_Empleado Empleado(BDDataContext dc, CTT_Empresa empresa, string apellido)
        {
            // "Ana " plus the surname is the full name the driver list shows, and
            // NuevoVehiculoDeLaEmpresa looks for it there; the random nine-character document
            // avoids clashes.
            CTT_Empleado e = new CTT_Empleado
            {
                PAC_Persona = new PAC_Persona { Nombre = "Ana", Apellido1 = apellido, NombreCompleto = "Ana " + apellido, Documento = Guid.NewGuid().ToString("N").Substring(0, 9), IDTipoDocumento = 1 },
                CTT_Entidad = new CTT_Entidad { Tipo = 3 },
                FechaRegistro = DateTime.Now
            };
            dc.CTT_Empleados.InsertOnSubmit(e);
            dc.CTT_Empleado_Empresas.InsertOnSubmit(new CTT_Empleado_Empresa { CTT_Empleado = e, CTT_Empresa = empresa });
            return e;
        }

        static CTT_Vehiculo Vehiculo(BDDataContext dc, CTT_Empresa empresa, string matricula)
        {
            // Entity Tipo 4 here; the model Transit is the value EditarUnVehiculoDeLaEmpresa
            // replaces.
            CTT_Vehiculo v = new CTT_Vehiculo { CTT_Empresa = empresa, VIS_Vehiculo = new VIS_Vehiculo { Matricula = matricula, Modelo = "Transit" }, CTT_Entidad = new CTT_Entidad { Tipo = 4 } };
            dc.CTT_Vehiculos.InsertOnSubmit(v);
            return v;
        }

        static CTT_TipoDocumento TipoDoc(BDDataContext dc, string nombre)
        {
            // Tipo 2, unlike the employee tests' default of 3.
            CTT_TipoDocumento t = new CTT_TipoDocumento { Nombre = nombre, Tipo = 2 };
            dc.CTT_TipoDocumentos.InsertOnSubmit(t);
            return t;
        }

        // Empresa con un empleado (o ninguno) y un vehículo (o ninguno) guardados.
        static int Preparar(string empleado = null, string matricula = null, string nombre = null)
        {
            using (BDDataContext dc = new BDDataContext())
            {
                // Without a name a unique "Plantilla" one is used; the returned ID is read after
                // SubmitChanges assigns it.
                CTT_Empresa e = Empresa(dc, nombre ?? Unico("Plantilla"));
                if (empleado != null) Empleado(dc, e, empleado);
                if (matricula != null) Vehiculo(dc, e, matricula);
                dc.SubmitChanges();
                return e.ID;
            }
        }

        // Abierta sobre otra empresa, la hallada muestra y conserva al guardar sus actividades y su contacto.
        [Fact]
        public void BuscarYAbrirUnaEmpresa()
        {
            string nombre = Unico("Buscada"), actividad = Unico("Actividad"), contacto = Unico("Contacto");
            int id, otra, tipo;
            using (BDDataContext dc = new BDDataContext())
            {
                // o is the company the window opens on; it gets a different activity, so loading e
                // must replace the checked list.
                CTT_Empresa e = Empresa(dc, nombre), o = Empresa(dc, Unico("Otra"));
                CTT_TipoEmpresa a = new CTT_TipoEmpresa { Nombre = actividad }, b = new CTT_TipoEmpresa { Nombre = Unico("Actividad") };
                dc.CTT_TipoEmpresas.InsertAllOnSubmit(new[] { a, b });
                // The contact is a TRA_Trabajador; its person's NombreCompleto is what the
                // Trabajador box shows.
                e.TRA_Trabajador = new TRA_Trabajador { PAC_Persona = new PAC_Persona { Nombre = contacto, NombreCompleto = contacto, IDTipoDocumento = 1 } };
                // This first SubmitChanges assigns the IDs that the CTT_Empresa_Tipo rows are
                // built from, since those rows take raw IDs rather than entity references.
                dc.SubmitChanges();
                dc.GetTable<CTT_Empresa_Tipo>().InsertAllOnSubmit(new[] { new CTT_Empresa_Tipo { IDEmpresa = e.ID, IDTipo = a.ID }, new CTT_Empresa_Tipo { IDEmpresa = o.ID, IDTipo = b.ID } });
                dc.SubmitChanges();
                id = e.ID; otra = o.ID; tipo = a.ID;
            }
            Ui.Ejecutar(() =>
            {
                using (PGVentanaEntidad v = Abrir(otra))
                {
                    // The search answer is set up before Buscar opens the search window.
                    Elegir("Nombre", nombre);
                    Ui.Barra(v, "Buscar");
                    Assert.Equal(id, v.Entidad.ID);
                    Assert.Equal(nombre, Ui.Buscar<TextBox>(v, "Nombre").Text);
                    // Only e's activity is checked, not the one of the company shown before.
                    Assert.Equal(new[] { actividad }, Ui.Buscar<CheckedListBox>(v, "TipoEmpresa").CheckedItems.Cast<object>().Select(i => i.ToString()));
                    Assert.Equal(contacto, Ui.Buscar<TextBox>(v, "Trabajador").Text);
                    Ui.Buscar<TextBox>(v, "Telefono").Text = "944000001";
                    Ui.Barra(v, "Guardar");
                }
            });
            using (BDDataContext dc = new BDDataContext())
            {
                CTT_Empresa e = dc.CTT_Empresas.Single(x => x.ID == id);
                // The null-conditional makes a lost contact compare as null instead of throwing;
                // the single activity must still be a.
                Assert.Equal(new object[] { "944000001", contacto, tipo }, new object[] { e.Telefono, e.TRA_Trabajador?.PAC_Persona.NombreCompleto, e.CTT_Empresa_Tipos.Single().IDTipo });
            }
        }

        [Fact]
        public void NuevaEmpresaSeGuardaConSuEntidad()
        {
            string nombre = Unico("Nueva");
            int id;
            using (BDDataContext dc = new BDDataContext())
            {
                // La empresa vista antes tiene actividad y perfil: la nueva empieza sin ellos.
                CTT_Empresa e = Empresa(dc, Unico("Anterior"));
                // First needs a profile named Contratas to exist in the database already.
                e.CTT_EmpresaPerfil = new CTT_EmpresaPerfil { ACC_Perfil = dc.ACC_Perfils.First(x => x.Nombre == "Contratas") };
                CTT_TipoEmpresa a = new CTT_TipoEmpresa { Nombre = Unico("Actividad") };
                dc.CTT_TipoEmpresas.InsertOnSubmit(a);
                dc.SubmitChanges();
                dc.GetTable<CTT_Empresa_Tipo>().InsertOnSubmit(new CTT_Empresa_Tipo { IDEmpresa = e.ID, IDTipo = a.ID });
                dc.SubmitChanges();
                id = e.ID;
            }
            int? guardada = Ui.Ejecutar(() =>
            {
                using (PGVentanaEntidad v = Abrir(id))
                {
                    // Nuevo clears the name, activities and profile, and leaves the employee and
                    // vehicle panels disabled while the company is unsaved.
                    Ui.Barra(v, "Nuevo");
                    Assert.Equal("", Ui.Buscar<TextBox>(v, "Nombre").Text);
                    Assert.Empty(Ui.Buscar<CheckedListBox>(v, "TipoEmpresa").CheckedItems);
                    Assert.Equal(-1, Ui.Buscar<ComboBox>(v, "Perfil").SelectedIndex);
                    Assert.False(Ui.Buscar<Control>(v, "_PGEmpleados").Enabled);
                    Assert.False(Ui.Buscar<Control>(v, "_PGVehiculos").Enabled);
                    Ui.Buscar<TextBox>(v, "Nombre").Text = nombre;
                    Ui.Buscar<TextBox>(v, "Direccion1").Text = "Gran Vía 1";
                    Ui.Buscar<TextBox>(v, "Poblacion").Text = "Bilbao";
                    Ui.Buscar<TextBox>(v, "CIF").Text = "B12345678";
                    // After the save the employee panel is enabled.
                    Ui.Barra(v, "Guardar");
                    Assert.True(Ui.Buscar<Control>(v, "_PGEmpleados").Enabled);
                    return v.IDGuardado;
                }
            });
            using (BDDataContext dc = new BDDataContext())
            {
                CTT_Empresa e = dc.CTT_Empresas.Single(x => x.Nombre == nombre);
                Assert.Equal(guardada, e.ID);
                Assert.Equal("B12345678", e.CIF);
                // Saving a new company also stores its entity, with Tipo 2.
                Assert.Equal(2, e.CTT_Entidad.Tipo);
                Assert.Empty(e.CTT_Empresa_Tipos);
                // Null both when no profile row exists and when the row holds no profile.
                Assert.Null(e.CTT_EmpresaPerfil?.IDPerfil);
            }
        }

        [Fact]
        public void GuardarEmpresaConSusActividadesYPerfilQuePasaALosEmpleados()
        {
            string perfil = Unico("Perfil"), na = Unico("Actividad"), nb = Unico("Actividad");
            int id, t2, nuevo, propio;
            int[] personas;
            using (BDDataContext dc = new BDDataContext())
            {
                CTT_Empresa e = Empresa(dc, Unico("Editada"));
                CTT_TipoEmpresa a = new CTT_TipoEmpresa { Nombre = na }, b = new CTT_TipoEmpresa { Nombre = nb };
                dc.CTT_TipoEmpresas.InsertOnSubmit(a);
                dc.CTT_TipoEmpresas.InsertOnSubmit(b);
                // p is the new assignable profile; q, not marked assignable, becomes one
                // employee's own profile; viejo is the company's current one.
                ACC_Perfil p = new ACC_Perfil { Nombre = perfil, AsignableAContrata = true }, q = new ACC_Perfil { Nombre = Unico("Propio") }, viejo = new ACC_Perfil { Nombre = Unico("Viejo"), AsignableAContrata = true };
                dc.ACC_Perfils.InsertOnSubmit(p);
                e.CTT_EmpresaPerfil = new CTT_EmpresaPerfil { ACC_Perfil = viejo };
                // Sin perfil, con el de la empresa y con uno propio.
                CTT_Empleado[] empleados = { Empleado(dc, e, "Sinperfil"), Empleado(dc, e, "Heredado"), Empleado(dc, e, "Propio") };
                // The second employee holds the company's current profile and the third its own q.
                empleados[1].PAC_Persona.ACC_Persona = new ACC_Persona { ACC_Perfil = viejo };
                empleados[2].PAC_Persona.ACC_Persona = new ACC_Persona { ACC_Perfil = q };
                dc.SubmitChanges();
                dc.GetTable<CTT_Empresa_Tipo>().InsertOnSubmit(new CTT_Empresa_Tipo { IDEmpresa = e.ID, IDTipo = a.ID });
                dc.SubmitChanges();
                id = e.ID; t2 = b.ID; nuevo = p.ID; propio = q.ID; personas = empleados.Select(x => x.IDPersona).ToArray();
            }
            Ui.Ejecutar(() =>
            {
                using (PGVentanaEntidad v = Abrir(id))
                {
                    CheckedListBox actividades = Ui.Buscar<CheckedListBox>(v, "TipoEmpresa");
                    int i1 = actividades.FindStringExact(na);
                    Assert.True(actividades.GetItemChecked(i1));
                    // a is unticked and b ticked, so one activity row goes and one is added.
                    actividades.SetItemChecked(i1, false);
                    actividades.SetItemChecked(actividades.FindStringExact(nb), true);
                    ComboBox perfiles = Ui.Buscar<ComboBox>(v, "Perfil");
                    // Choosing p is what the employees' profiles then follow.
                    perfiles.SelectedIndex = perfiles.FindStringExact(perfil);
                    Ui.Buscar<TextBox>(v, "Telefono").Text = "944000000";
                    Ui.Barra(v, "Guardar");
                }
            });
            using (BDDataContext dc = new BDDataContext())
            {
                CTT_Empresa e = dc.CTT_Empresas.Single(x => x.ID == id);
                Assert.Equal("944000000", e.Telefono);
                Assert.Equal(new[] { t2 }, e.CTT_Empresa_Tipos.Select(x => x.IDTipo).ToArray());
                Assert.Equal(nuevo, e.CTT_EmpresaPerfil.IDPerfil);
                // Traced: no profile gives p, the company's old profile viejo gives p, and the own
                // q stays q, so the expected array is p, p, q; Single also requires the first
                // employee to now have an ACC_Persona row.
                Assert.Equal(new int?[] { nuevo, nuevo, propio }, personas.Select(x => dc.GetTable<ACC_Persona>().Single(y => y.IDPersona == x).IDPerfil).ToArray());
            }
        }

        [Fact]
        public void EliminarEmpresaSoloCuandoNoTieneEmpleados()
        {
            // One company with an employee and one with none; the empty one's entity ID is read so
            // its removal can be checked.
            int conEmpleado = Preparar("Fijo"), vacia = Preparar(), entidad;
            using (BDDataContext dc = new BDDataContext()) entidad = dc.CTT_Empresas.Single(x => x.ID == vacia).IDEntidad;
            Ui.Ejecutar(() =>
            {
                using (PGVentanaEntidad v = Abrir(conEmpleado))
                {
                    // The refusal message is matched word for word.
                    Aviso(m => Assert.Equal("La empresa contiene trabajadores y no se puede eliminar", m));
                    Ui.Barra(v, "Eliminar");
                    // The refused company stays loaded.
                    Assert.Equal(conEmpleado, v.Entidad.ID);
                    // Cargar loads the empty company directly, without a search.
                    v.Cargar(vacia);
                    // Deleting the company without employees succeeds and leaves the window on
                    // entity ID 0.
                    Ui.Barra(v, "Eliminar");
                    Assert.Equal(0, v.Entidad.ID);
                }
            });
            using (BDDataContext dc = new BDDataContext())
            {
                // The refused company keeps its employee link.
                Assert.Equal(1, dc.CTT_Empleado_Empresas.Count(x => x.IDEmpresa == conEmpleado));
                Assert.True(dc.CTT_Empresas.Any(x => x.ID == conEmpleado));
                Assert.False(dc.CTT_Empresas.Any(x => x.ID == vacia));
                // The deleted company's entity goes with it.
                Assert.False(dc.CTT_Entidads.Any(x => x.ID == entidad));
            }
        }

        [Fact]
        public void ElegirLaPersonaDeContacto()
        {
            string nombre = Unico("Contacto");
            int id, persona;
            using (BDDataContext dc = new BDDataContext())
            {
                CTT_Empresa e = Empresa(dc, Unico("Con contacto"));
                // The contact person is saved on its own, unlinked; choosing it in the window
                // makes the link.
                TRA_Trabajador t = new TRA_Trabajador { PAC_Persona = new PAC_Persona { Nombre = nombre, Apellido1 = "Ruiz", NombreCompleto = nombre + " Ruiz", IDTipoDocumento = 1 } };
                dc.TRA_Trabajadors.InsertOnSubmit(t);
                dc.SubmitChanges();
                id = e.ID; persona = t.IDPersona;
            }
            Ui.Ejecutar(() =>
            {
                using (PGVentanaEntidad v = Abrir(id))
                {
                    // The search answer is set up before button1 opens the search.
                    Elegir("Nombre", nombre);
                    Ui.Boton(v, "button1").PerformClick();
                    // The box shows the person's full name, surname included.
                    Assert.Equal(nombre + " Ruiz", Ui.Buscar<TextBox>(v, "Trabajador").Text);
                    Ui.Barra(v, "Guardar");
                }
            });
            // IDContacto holds the chosen worker's person ID.
            using (BDDataContext dc = new BDDataContext())
                Assert.Equal(persona, dc.CTT_Empresas.Single(x => x.ID == id).IDContacto);
        }

        [Fact]
        public void AnadirTiposDeDocumentoUnoAUnoYPorEtiquetaSinDuplicados()
        {
            string n1 = Unico("Seguro"), n2 = Unico("Plan"), etiqueta = Unico("Etiqueta");
            int id, entidad, t1, t2;
            using (BDDataContext dc = new BDDataContext())
            {
                CTT_Empresa e = Empresa(dc, Unico("Con tipos"));
                // Both types are company types (Tipo 2) and are grouped under the label et.
                CTT_TipoDocumento a = TipoDoc(dc, n1), b = TipoDoc(dc, n2);
                CTT_Etiqueta et = new CTT_Etiqueta { Nombre = etiqueta };
                dc.CTT_Etiquetas.InsertOnSubmit(et);
                dc.GetTable<CTT_Etiqueta_TipoDoc>().InsertOnSubmit(new CTT_Etiqueta_TipoDoc { CTT_Etiqueta = et, CTT_TipoDocumento = a });
                dc.GetTable<CTT_Etiqueta_TipoDoc>().InsertOnSubmit(new CTT_Etiqueta_TipoDoc { CTT_Etiqueta = et, CTT_TipoDocumento = b });
                dc.SubmitChanges();
                id = e.ID; entidad = e.IDEntidad; t1 = a.ID; t2 = b.ID;
            }
            // The expected warning is read from the module's resources, so the test follows its
            // wording.
            string ya = Texto("LaEntidadYaContieneElTipoDeDocumentoSeleccionado");
            Ui.Ejecutar(() =>
            {
                using (PGVentanaEntidad v = Abrir(id))
                {
                    Elegir("Nombre", n1);
                    // The first pick of n1 is added.
                    Panel(v, "PanelTipos", "Nuevo");
                    Elegir("Nombre", n1);
                    // Picking n1 again brings the warning and no second row.
                    Aviso(m => Assert.Equal(ya, m));
                    Panel(v, "PanelTipos", "Nuevo");
                    Elegir("Nombre", etiqueta);
                    // The label holds n1 and n2; n1 is already present, so the warning shows once,
                    // yet n2 is still added.
                    Aviso(m => Assert.Equal(ya, m));
                    Panel(v, "PanelTipos", "Extra1");
                    // The grid is not sorted by name: "Seguro …" stays ahead of "Plan …".
                    Assert.Equal(new[] { n1, n2 }, Columna(Grid(v, "_DGVDocs"), "Tipo"));
                    Ui.Barra(v, "Guardar");
                }
            });
            // Each type is stored once despite the repeated adds.
            using (BDDataContext dc = new BDDataContext())
                Assert.Equal(new[] { t1, t2 }, dc.CTT_Entidad_TipoDocs.Where(x => x.IDEntidad == entidad).Select(x => x.IDTipoDocumento).OrderBy(x => x).ToArray());
        }

        [Fact]
        public void QuitarTipoPropioYDesactivarElHeredado()
        {
            string propio = Unico("Propio"), heredado = Unico("Heredado");
            int id, entidad, th;
            using (BDDataContext dc = new BDDataContext())
            {
                CTT_Empresa e = Empresa(dc, Unico("Con herencia"));
                CTT_TipoDocumento a = TipoDoc(dc, propio), b = TipoDoc(dc, heredado);
                // The work links the company, so the work's type b reaches the company as
                // inherited.
                CTT_Obra o = new CTT_Obra { Nombre = Unico("Obra"), FechaInicio = DateTime.Today.AddDays(-1), CTT_Entidad = new CTT_Entidad { Tipo = 1 } };
                dc.CTT_Obras.InsertOnSubmit(o);
                dc.GetTable<CTT_Obra_Empresa>().InsertOnSubmit(new CTT_Obra_Empresa { CTT_Obra = o, CTT_Empresa = e });
                // a is the company's own type; b belongs to the work.
                dc.CTT_Entidad_TipoDocs.InsertOnSubmit(new CTT_Entidad_TipoDoc { CTT_Entidad = e.CTT_Entidad, CTT_TipoDocumento = a });
                dc.CTT_Entidad_TipoDocs.InsertOnSubmit(new CTT_Entidad_TipoDoc { CTT_Entidad = o.CTT_Entidad, CTT_TipoDocumento = b });
                dc.SubmitChanges();
                id = e.ID; entidad = e.IDEntidad; th = b.ID;
            }
            // Run through fresh contexts at several moments, so each call shows the database as it
            // is then.
            Func<BDDataContext, bool> desactivado = dc => dc.GetTable<CTT_Entidad_TipoDocOff>().Any(x => x.IDEntidad == entidad && x.IDTipoDocumento == th);
            Ui.Ejecutar(() =>
            {
                using (PGVentanaEntidad v = Abrir(id))
                {
                    DataGridView g = Grid(v, "_DGVDocs");
                    // Inherited rows come first, then own rows.
                    Assert.Equal(new[] { heredado, propio }, Columna(g, "Tipo"));
                    // The Heredado column holds resource texts, read the same way as the warnings.
                    Assert.Equal(new[] { Texto("Sí"), Texto("No") }, Columna(g, "Heredado"));
                    Ui.Pulsar("PGMessageBox", "Si");
                    // Row 1, the own type, is deleted after confirmation and its row leaves the
                    // database at once, before any save.
                    Panel(v, "PanelTipos", "Eliminar", 1);
                    using (BDDataContext dc = new BDDataContext())
                        Assert.False(dc.CTT_Entidad_TipoDocs.Any(x => x.IDEntidad == entidad));
                    Ui.Pulsar("PGMessageBox", "Si");
                    // Row 0, the inherited type, can only be switched off: an off row is written
                    // and the column shows Desactivado.
                    Panel(v, "PanelTipos", "Eliminar", 0);
                    using (BDDataContext dc = new BDDataContext()) Assert.True(desactivado(dc));
                    Assert.Equal(new[] { Texto("Desactivado") }, Columna(g, "Heredado"));
                    // Deleting it again while it is switched off only brings the cannot-delete
                    // warning.
                    Aviso(m => Assert.Equal(Texto("EsteTipoDeDocumentoSeHeredaDeUnaEntidadPadreYNoSePuedeEliminar"), m));
                    Panel(v, "PanelTipos", "Eliminar", 0);
                    // The save that follows brings back no own rows.
                    Ui.Barra(v, "Guardar");
                    using (BDDataContext dc = new BDDataContext())
                        Assert.False(dc.CTT_Entidad_TipoDocs.Any(x => x.IDEntidad == entidad));
                    // Volver a añadir el heredado lo reactiva al momento.
                    Elegir("Nombre", heredado);
                    // Re-adding it through search and Nuevo shows Sí again; after the window
                    // closes the off row is gone.
                    Panel(v, "PanelTipos", "Nuevo");
                    Assert.Equal(new[] { Texto("Sí") }, Columna(g, "Heredado"));
                }
            });
            using (BDDataContext dc = new BDDataContext()) Assert.False(desactivado(dc));
        }

        // Rellena la ventana modal de entidad con los textos dados, guarda y la cierra.
        static void Editar(string ventana, Action<Form> comprobar, params string[] campos)
        {
            // This only registers the answer; it runs when the named window next opens, so callers
            // set it up before the panel button.
            Ui.Responder(ventana, f =>
            {
                // comprobar sees the window as it was loaded, before any field changes.
                comprobar(f);
                // campos comes in name, value pairs; an odd count would read past the end of the
                // array and throw.
                for (int i = 0; i < campos.Length; i += 2) Ui.Buscar<TextBox>(f, campos[i]).Text = campos[i + 1];
                Ui.Barra((PGVentanaEntidad)f, "Guardar");
                // Closing after the save hands control back to the company window, which then
                // shows the change in its grid.
                f.Close();
            });
        }

        [Fact]
        public void NuevoEmpleadoDeLaEmpresa()
        {
            // Without arguments Preparar gives a company with no employees or vehicles.
            int id = Preparar();
            string doc = Guid.NewGuid().ToString("N").Substring(0, 9), apellido = Unico("Nuevo");
            Ui.Ejecutar(() =>
            {
                using (PGVentanaEntidad v = Abrir(id))
                {
                    string empresa = Ui.Buscar<TextBox>(v, "Nombre").Text;
                    // The new employee window opens with the company already ticked.
                    Editar("FEmpleado", f => Assert.Equal(new[] { empresa }, Ui.Buscar<CheckedListBox>(f, "Empresa").CheckedItems.Cast<object>().Select(o => o.ToString())),
                        "Documento", doc, "Nombre", "Luis", "Apellido1", apellido);
                    Panel(v, "_PGEmpleados", "Nuevo");
                    // One grid row, whose Col_Nombre contains the typed surname.
                    Assert.Contains(apellido, Columna(Grid(v, "_GridEmpleados"), "Col_Nombre").Single());
                }
            });
            // The edit window's own save stored the employee and its link; the company window was
            // never saved.
            using (BDDataContext dc = new BDDataContext())
                Assert.Equal(doc, dc.CTT_Empleado_Empresas.Where(x => x.IDEmpresa == id).Select(x => x.CTT_Empleado.PAC_Persona.Documento).Single());
        }

        [Fact]
        public void EditarUnEmpleadoDeLaEmpresa()
        {
            string antes = Unico("Antes"), despues = Unico("Después");
            int id = Preparar(antes);
            Ui.Ejecutar(() =>
            {
                using (PGVentanaEntidad v = Abrir(id))
                {
                    // The check sees the seeded surname before it is replaced.
                    Editar("FEmpleado", f => Assert.Equal(antes, Ui.Buscar<TextBox>(f, "Apellido1").Text), "Apellido1", despues);
                    Panel(v, "_PGEmpleados", "Editar", 0);
                    Assert.Contains(despues, Columna(Grid(v, "_GridEmpleados"), "Col_Nombre").Single());
                }
            });
            // Stored by the edit window alone, with no save in the company window.
            using (BDDataContext dc = new BDDataContext())
                Assert.Equal(despues, dc.CTT_Empleado_Empresas.Where(x => x.IDEmpresa == id).Select(x => x.CTT_Empleado.PAC_Persona.Apellido1).Single());
        }

        [Fact]
        public void DesvincularUnEmpleadoAlGuardar()
        {
            // The person ID is read so the asserts can show the employee outlives the unlinking.
            int id = Preparar("Desvinculado"), persona;
            using (BDDataContext dc = new BDDataContext()) persona = dc.CTT_Empleado_Empresas.Single(x => x.IDEmpresa == id).IDPersona;
            Ui.Ejecutar(() =>
            {
                using (PGVentanaEntidad v = Abrir(id))
                {
                    Ui.Pulsar("PGMessageBox", "Si");
                    // Removal asks for confirmation and empties the grid right away.
                    Panel(v, "_PGEmpleados", "Eliminar", 0);
                    Assert.Equal(0, Grid(v, "_GridEmpleados").Rows.Count);
                    Ui.Barra(v, "Guardar");
                }
            });
            using (BDDataContext dc = new BDDataContext())
            {
                // After the save the company link is gone, but the employee remains.
                Assert.False(dc.CTT_Empleado_Empresas.Any(x => x.IDEmpresa == id));
                Assert.True(dc.CTT_Empleados.Any(x => x.IDPersona == persona));
            }
        }

        [Fact]
        public void NuevoVehiculoDeLaEmpresa()
        {
            string conductor = Unico("Conductor");
            // The company needs an employee so the vehicle window has a driver to offer.
            int id = Preparar(conductor);
            string matricula = Unico("M");
            Ui.Ejecutar(() =>
            {
                using (PGVentanaEntidad v = Abrir(id))
                {
                    string empresa = Ui.Buscar<TextBox>(v, "Nombre").Text;
                    Editar("FVehiculo", f =>
                    {
                        Assert.Equal(empresa, Ui.Buscar<ComboBox>(f, "CTT_Empresa").Text);
                        // The drivers offered are the preselected company's employees.
                        ComboBox conductores = Ui.Buscar<ComboBox>(f, "PAC_Persona");
                        // FindString matches by prefix and gives -1 when no driver starts with
                        // that text, which the next assert catches.
                        conductores.SelectedIndex = conductores.FindString("Ana " + conductor);
                        Assert.NotEqual(-1, conductores.SelectedIndex);
                    }, "Matricula", matricula);
                    Panel(v, "_PGVehiculos", "Nuevo");
                    Assert.Equal(new[] { matricula }, Columna(Grid(v, "_GridVehiculos"), "Matricula"));
                    Ui.Barra(v, "Guardar");
                }
            });
            using (BDDataContext dc = new BDDataContext())
            {
                VIS_Vehiculo guardado = dc.CTT_Vehiculos.Where(x => x.IDEmpresa == id).Select(x => x.VIS_Vehiculo).Single();
                Assert.Equal(matricula, guardado.Matricula);
                // The chosen driver is stored on the vehicle as a person whose surname is the
                // conductor value.
                Assert.Equal(conductor, guardado.PAC_Persona.Apellido1);
            }
        }

        [Fact]
        public void EditarUnVehiculoDeLaEmpresa()
        {
            string matricula = Unico("E");
            // No employee, and one vehicle with the seeded model Transit.
            int id = Preparar(null, matricula);
            Ui.Ejecutar(() =>
            {
                using (PGVentanaEntidad v = Abrir(id))
                {
                    // The check reads the seeded plate, then Modelo is set to Sprinter.
                    Editar("FVehiculo", f => Assert.Equal(matricula, Ui.Buscar<TextBox>(f, "Matricula").Text), "Modelo", "Sprinter");
                    Panel(v, "_PGVehiculos", "Editar", 0);
                    Assert.Equal(new[] { "Sprinter" }, Columna(Grid(v, "_GridVehiculos"), "Modelo"));
                }
            });
            // Stored without saving the company window.
            using (BDDataContext dc = new BDDataContext())
                Assert.Equal("Sprinter", dc.CTT_Vehiculos.Where(x => x.IDEmpresa == id).Select(x => x.VIS_Vehiculo.Modelo).Single());
        }

        [Fact]
        public void EliminarUnVehiculoAlGuardar()
        {
            int id = Preparar(null, Unico("B"));
            Ui.Ejecutar(() =>
            {
                using (PGVentanaEntidad v = Abrir(id))
                {
                    Ui.Pulsar("PGMessageBox", "Si");
                    // Removal is confirmed with Si and empties the grid at once.
                    Panel(v, "_PGVehiculos", "Eliminar", 0);
                    Assert.Equal(0, Grid(v, "_GridVehiculos").Rows.Count);
                    Ui.Barra(v, "Guardar");
                }
            });
            // After the save no vehicle row points to the company.
            using (BDDataContext dc = new BDDataContext())
                Assert.False(dc.CTT_Vehiculos.Any(x => x.IDEmpresa == id));
        }
    }
}
