/*
 * Drives the employee window against the database. Each test seeds rows through a BDDataContext
 * under names made unique by Unico, opens the window with Abrir and acts on it through the Ui
 * helpers. It then reads the stored result back in a new context. Search windows and message boxes
 * are answered in advance: ResponderBuscador and Ui.Pulsar are set up before the toolbar or panel
 * button that raises them. Panel and Tipos both move the window to its second category, where the
 * document type grid and its management panel are.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using BD;
using PGNucleo;
using Xunit;

namespace Modulo_Contratas.Tests
{
    // Apartado "Empleados" (19004): FEntidad_Empleado con Entidad_Empleado.
    public class EmpleadosTest
    {
        /// <summary>
        /// Ten hex characters of a new GUID keep names and identity documents apart from rows left
        /// by other tests or runs, so the name filters and Single queries only match this test's
        /// data.
        /// </summary>
        static string Unico() { return Guid.NewGuid().ToString("N").Substring(0, 10); }

        /// <summary>
        /// With no id the window starts on a blank record; with an employee's persona ID it loads
        /// that employee.
        /// </summary>
        static PGVentanaEntidad Abrir(int? id = null) { return (PGVentanaEntidad)Ui.AbrirApartado(19004, id); }

        static void Texto(Control v, string nombre, string texto) { Ui.Buscar<TextBox>(v, nombre).Text = texto; }

        /// <summary>
        /// The company is found by its displayed text; a name not in the list gives index -1,
        /// SetItemChecked then throws ArgumentOutOfRangeException, and the test fails at once.
        /// </summary>
        static void MarcarEmpresa(Control v, string nombre, bool marcar)
        {
            CheckedListBox l = Ui.Buscar<CheckedListBox>(v, "Empresa");
            l.SetItemChecked(l.Items.Cast<object>().Select(i => i.ToString()).ToList().IndexOf(nombre), marcar);
        }

        /// <summary>
        /// Switching to the second category first brings the PanelTipos buttons into reach; it is
        /// the same category Tipos reads the grid from.
        /// </summary>
        static void Panel(PGVentanaEntidad v, string boton)
        {
            v.CategoriaSeleccionada = v.Categorias[1];
            Ui.Boton(Ui.Buscar<PGControlPanelGestion>(v, "PanelTipos"), boton).PerformClick();
        }

        static DataGridView Tipos(PGVentanaEntidad v)
        {
            v.CategoriaSeleccionada = v.Categorias[1];
            return Ui.Buscar<DataGridView>(v, "_DGVDocs");
        }

        /// <summary>
        /// Setting CurrentCell makes that row the one the panel's Eliminar works on; First throws
        /// if no row shows that type name.
        /// </summary>
        static void ElegirFila(DataGridView g, string texto)
        {
            g.CurrentCell = g.Rows.Cast<DataGridViewRow>().First(r => (string)r.Cells["Tipo"].Value == texto).Cells["Tipo"];
        }

        // Answers the next search window: filters on field campo, checks which rows it gives, picks row elegida.
        static void ResponderBuscador(string campo, string valor, Action<string[]> comprobar = null, int elegida = 0)
        {
            Ui.Responder("PGBuscador", f =>
            {
                Texto(f, campo, valor);
                Ui.Boton(f, "Buscar").PerformClick();
                DataGridView g = Ui.Buscar<DataGridView>(f, "Resultados");
                // comprobar gets the Nombre column in the order the search returns it, so the
                // arrays the callers expect also fix that order.
                comprobar?.Invoke(g.Rows.Cast<DataGridViewRow>().Select(r => Convert.ToString(r.Cells["Nombre"].Value)).ToArray());
                // elegida indexes that same order: 0 takes the first result, 1 the second.
                g.CurrentCell = g.Rows[elegida].Cells["Nombre"];
                Ui.Boton(f, "Aceptar").PerformClick();
            });
        }

        /// <summary>
        /// Rows are only queued with InsertOnSubmit, together with the optional company profile
        /// link; the caller's SubmitChanges writes them.
        /// </summary>
        static CTT_Empresa Empresa(BDDataContext dc, string nombre, ACC_Perfil perfil = null)
        {
            CTT_Empresa e = new CTT_Empresa { Nombre = nombre, CTT_Entidad = new CTT_Entidad { Tipo = 2 } };
            if (perfil != null) e.CTT_EmpresaPerfil = new CTT_EmpresaPerfil { ACC_Perfil = perfil };
            dc.CTT_Empresas.InsertOnSubmit(e);
            return e;
        }

        /// <summary>
        /// The default tipo 3 is the kind offered for employees;
        /// AnadirTiposDeEmpleadoUnoAUnoYPorEtiqueta shows a tipo 2 type left out of the search.
        /// </summary>
        static CTT_TipoDocumento TipoDoc(BDDataContext dc, string nombre, int tipo = 3)
        {
            CTT_TipoDocumento t = new CTT_TipoDocumento { Nombre = nombre, Tipo = tipo };
            dc.CTT_TipoDocumentos.InsertOnSubmit(t);
            return t;
        }

        /// <summary>
        /// Each employee gets its own person with a document, an entity of Tipo 3, a fixed past
        /// registration date and one company link, all queued for the caller's SubmitChanges.
        /// </summary>
        static CTT_Empleado Empleado(BDDataContext dc, string nombre, string documento, CTT_Empresa empresa)
        {
            CTT_Empleado e = new CTT_Empleado
            {
                PAC_Persona = new PAC_Persona { Nombre = nombre, Documento = documento, IDTipoDocumento = 1 },
                CTT_Entidad = new CTT_Entidad { Tipo = 3 },
                FechaRegistro = new DateTime(2020, 1, 2)
            };
            dc.CTT_Empleados.InsertOnSubmit(e);
            dc.CTT_Empleado_Empresas.InsertOnSubmit(new CTT_Empleado_Empresa { CTT_Empleado = e, CTT_Empresa = empresa });
            return e;
        }

        // Abierta en un registro nuevo y luego sobre otro empleado, la búsqueda muestra los tipos propios y heredados del hallado, y guarda sus cambios.
        [Fact]
        public void BuscarUnEmpleadoLoAbre()
        {
            // Separate prefixes keep n from matching nOtro, since the search filter matches any
            // name that contains the typed text.
            string n = "Busca" + Unico(), nOtro = "Otro" + Unico();
            int id;
            using (BDDataContext dc = new BDDataContext())
            {
                CTT_Empresa emp = Empresa(dc, "Emp" + n);
                emp.CTT_Entidad.CTT_Entidad_TipoDocs.Add(new CTT_Entidad_TipoDoc { CTT_TipoDocumento = TipoDoc(dc, "Heredado" + n) });
                // The other employee belongs to another company and gets an "Ajeno" type, which
                // must not show once the searched employee is loaded.
                CTT_Empleado e = Empleado(dc, n, "B" + Unico(), emp), otro = Empleado(dc, nOtro, "O" + Unico(), Empresa(dc, "Otra" + n));
                e.CTT_Entidad.CTT_Entidad_TipoDocs.Add(new CTT_Entidad_TipoDoc { CTT_TipoDocumento = TipoDoc(dc, "Propio" + n) });
                otro.CTT_Entidad.CTT_Entidad_TipoDocs.Add(new CTT_Entidad_TipoDoc { CTT_TipoDocumento = TipoDoc(dc, "Ajeno" + n) });
                dc.SubmitChanges();
                // IDPersona is only known after SubmitChanges; it is the ID the window later
                // reports through v.Entidad.ID.
                id = e.IDPersona;
            }
            Ui.Ejecutar(() =>
            {
                using (PGVentanaEntidad v = Abrir())
                {
                    // Loading the other employee first makes the second search replace a loaded
                    // record rather than fill a blank one.
                    ResponderBuscador("Nombre", nOtro);
                    Ui.Barra(v, "Buscar");
                    // The filter returns the searched employee alone: nOtro does not contain n.
                    ResponderBuscador("Nombre", n, filas => Assert.Equal(new[] { n }, filas));
                    Ui.Barra(v, "Buscar");
                    Assert.Equal(id, v.Entidad.ID);
                    Assert.Equal(n, Ui.Buscar<TextBox>(v, "Nombre").Text);
                    // The company list shows exactly the company linked in the seed, not the other
                    // employee's.
                    Assert.Equal(new[] { "Emp" + n }, Ui.Buscar<CheckedListBox>(v, "Empresa").CheckedItems.Cast<object>().Select(i => i.ToString()));
                    DataGridView g = Tipos(v);
                    // Heredado comes from the company and Propio from the employee; Ajeno, the
                    // other employee's type, is absent after the switch.
                    Assert.Equal(new[] { "Heredado" + n, "Propio" + n }, g.Rows.Cast<DataGridViewRow>().Select(r => (string)r.Cells["Tipo"].Value).OrderBy(x => x));
                    // The own type row is made current, its deletion is confirmed with Si, and the
                    // responsible field is changed before the save.
                    ElegirFila(g, "Propio" + n);
                    Ui.Pulsar("PGMessageBox", "Si");
                    Panel(v, "Eliminar");
                    Texto(v, "Responsable", "Jefe" + n);
                    Ui.Barra(v, "Guardar");
                }
            });
            using (BDDataContext dc = new BDDataContext())
            {
                // No own type rows remain for the employee; the inherited type is a row of the
                // company and never counts here.
                Assert.False(dc.CTT_Entidad_TipoDocs.Any(t => t.CTT_Entidad.CTT_Empleados.Any(x => x.IDPersona == id)));
                Assert.Equal("Jefe" + n, dc.CTT_Empleados.Single(x => x.IDPersona == id).Responsable);
            }
        }

        [Fact]
        public void NuevoEmpleadoTomaFechaYUsuarioDeLaSesion()
        {
            // The document is unique, so the stored employee can be found by it after the window
            // is gone.
            string n = "Nuevo" + Unico(), doc = "N" + Unico();
            int previo;
            using (BDDataContext dc = new BDDataContext())
            {
                CTT_Empresa emp = Empresa(dc, "Emp" + n);
                // The earlier employee's company carries the Contratas profile and the employee
                // has one own type, so Nuevo has a loaded profile, company list and type grid to
                // clear.
                CTT_Empleado e = Empleado(dc, "Previo" + n, "P" + Unico(), Empresa(dc, "Otra" + n, dc.ACC_Perfils.First(x => x.Nombre == "Contratas")));
                e.CTT_Entidad.CTT_Entidad_TipoDocs.Add(new CTT_Entidad_TipoDoc { CTT_TipoDocumento = TipoDoc(dc, "T" + n) });
                dc.SubmitChanges();
                previo = e.IDPersona;
            }
            // This use of Ui.Ejecutar hands back the lambda's result, here the ID of the saved
            // record.
            int? id = Ui.Ejecutar(() =>
            {
                using (PGVentanaEntidad v = Abrir(previo))
                {
                    // One row, the earlier employee's own type, since its company has none.
                    Assert.Equal(1, Tipos(v).Rows.Count);
                    Ui.Barra(v, "Nuevo");
                    Assert.Equal("", Ui.Buscar<TextBox>(v, "Nombre").Text);
                    Assert.Equal(0, Tipos(v).Rows.Count);
                    Assert.Empty(Ui.Buscar<CheckedListBox>(v, "Empresa").CheckedItems);
                    Assert.Equal(-1, Ui.Buscar<ComboBox>(v, "Perfil").SelectedIndex);
                    Assert.Equal("Administrador", Ui.Buscar<TextBox>(v, "Registrador").Text);
                    // The range, two minutes back and one ahead, allows for the time the test
                    // takes between the window stamping the date and this check.
                    Assert.InRange(Ui.Buscar<DateTimePicker>(v, "FechaRegistro").Value, DateTime.Now.AddMinutes(-2), DateTime.Now.AddMinutes(1));
                    Texto(v, "Documento", doc);
                    Texto(v, "Nombre", n);
                    MarcarEmpresa(v, "Emp" + n, true);
                    ComboBox perfil = Ui.Buscar<ComboBox>(v, "Perfil");
                    perfil.SelectedIndex = perfil.FindStringExact("Contratas");
                    Ui.Barra(v, "Guardar");
                    return v.IDGuardado;
                }
            });
            using (BDDataContext dc = new BDDataContext())
            {
                CTT_Empleado e = dc.CTT_Empleados.Single(x => x.PAC_Persona.Documento == doc);
                Assert.Equal(id, e.IDPersona);
                // The stored user is the session's IDUsuario, whatever text the Registrador box
                // showed.
                Assert.Equal(ContenedorCliente.Sesion.IDUsuario, e.IDUsuario);
                Assert.Equal(3, e.CTT_Entidad.Tipo);
                Assert.True(Math.Abs((e.FechaRegistro - DateTime.Now).TotalMinutes) < 2);
                // Only Nombre was typed, so the stored full name equals it.
                Assert.Equal(n, e.PAC_Persona.NombreCompleto);
                // The profile chosen in the window is stored on the person's ACC_Persona.
                Assert.Equal("Contratas", e.PAC_Persona.ACC_Persona.ACC_Perfil.Nombre);
                Assert.Equal(new[] { "Emp" + n }, e.Empresas().Select(x => x.Nombre));
                // The new employee starts without own types; the earlier employee's type did not
                // carry over.
                Assert.Empty(e.CTT_Entidad.CTT_Entidad_TipoDocs);
            }
        }

        [Fact]
        public void GuardarEmpleadoConEmpresasPerfilDeLaEmpresaYResponsable()
        {
            string n = "Guarda" + Unico();
            int id;
            using (BDDataContext dc = new BDDataContext())
            {
                // The profile reaches the employee only through company A; the employee has no
                // profile of its own.
                ACC_Perfil perfil = new ACC_Perfil { Nombre = "Perfil" + n, AsignableAContrata = true };
                CTT_Empleado e = Empleado(dc, n, "G" + Unico(), Empresa(dc, "A" + n, perfil));
                Empresa(dc, "B" + n);
                dc.SubmitChanges();
                id = e.IDPersona;
            }
            Ui.Ejecutar(() =>
            {
                using (PGVentanaEntidad v = Abrir(id))
                {
                    // The Perfil box shows company A's profile although the employee has none of
                    // its own.
                    Assert.Equal("Perfil" + n, Ui.Buscar<ComboBox>(v, "Perfil").Text);
                    Texto(v, "Apellido1", "Apellido" + n);
                    Texto(v, "Responsable", "Jefe" + n);
                    // Unticking A and ticking B swaps the only company link, while the profile on
                    // screen still came from A.
                    MarcarEmpresa(v, "A" + n, false);
                    MarcarEmpresa(v, "B" + n, true);
                    Ui.Barra(v, "Guardar");
                    // IDGuardado equals the existing ID: the save updated the record instead of
                    // adding a new one.
                    Assert.Equal(id, v.IDGuardado);
                }
            });
            using (BDDataContext dc = new BDDataContext())
            {
                CTT_Empleado e = dc.CTT_Empleados.Single(x => x.IDPersona == id);
                Assert.Equal("Apellido" + n, e.PAC_Persona.Apellido1);
                Assert.Equal("Jefe" + n, e.Responsable);
                // The profile that was shown is now stored on the person itself, although its
                // source company A is no longer linked.
                Assert.Equal("Perfil" + n, e.PAC_Persona.ACC_Persona.ACC_Perfil.Nombre);
                // Only B remains linked.
                Assert.Equal(new[] { "B" + n }, e.Empresas().Select(x => x.Nombre));
            }
        }

        [Fact]
        public void SinDocumentoOSinEmpresaNoSeGuardaNada()
        {
            string n = "SinDoc" + Unico();
            // The company exists only so the second attempt can tick it.
            using (BDDataContext dc = new BDDataContext()) { Empresa(dc, "Emp" + n); dc.SubmitChanges(); }
            Ui.Ejecutar(() =>
            {
                using (PGVentanaEntidad v = Abrir())
                {
                    Texto(v, "Nombre", n);
                    Texto(v, "Documento", "S" + Unico());
                    // Moving to the second category first lets the test see that a refused save
                    // takes the window back to the first one.
                    v.CategoriaSeleccionada = v.Categorias[1];
                    // With a document but no company ticked, nothing is saved.
                    Ui.Barra(v, "Guardar");
                    Assert.Null(v.IDGuardado);
                    Assert.Same(v.Categorias[0], v.CategoriaSeleccionada);

                    // The second attempt has a company ticked but an empty document.
                    Texto(v, "Documento", "");
                    MarcarEmpresa(v, "Emp" + n, true);
                    v.CategoriaSeleccionada = v.Categorias[1];
                    Ui.Barra(v, "Guardar");
                    Assert.Null(v.IDGuardado);
                    Assert.Same(v.Categorias[0], v.CategoriaSeleccionada);
                }
            });
            // Neither refused attempt left a person with this name.
            using (BDDataContext dc = new BDDataContext())
                Assert.False(dc.PAC_Personas.Any(p => p.Nombre == n));
        }

        [Fact]
        public void DocumentoRepetidoRechazaAlEmpleadoYReutilizaALaPersona()
        {
            // Upper-case documents let the test type the same value in lower case with a hyphen:
            // for example "E1A2B3C4D5E" is typed as "e1a-2b3c4d5e".
            string n = "Dup" + Unico(), docEmpleado = "E" + Unico().ToUpper(), docPersona = "P" + Unico().ToUpper();
            int idPersona;
            using (BDDataContext dc = new BDDataContext())
            {
                // This document already belongs to an employee, so using it again must be refused.
                Empleado(dc, "Otro" + n, docEmpleado, Empresa(dc, "Emp" + n));
                // This person has the second document but is no employee; its address number 1 and
                // its set FechaFin let the asserts see the window update this same person.
                PAC_Persona p = new PAC_Persona
                {
                    Nombre = "Antes" + n, Documento = docPersona, IDTipoDocumento = 1, PAC_Direccion = new PAC_Direccion { Numero = 1 },
                    ACC_Persona = new ACC_Persona { FechaFin = new DateTime(2021, 1, 1) }
                };
                dc.PAC_Personas.InsertOnSubmit(p);
                dc.SubmitChanges();
                idPersona = p.ID;
            }
            Ui.Ejecutar(() =>
            {
                using (PGVentanaEntidad v = Abrir())
                {
                    Texto(v, "Nombre", n);
                    MarcarEmpresa(v, "Emp" + n, true);
                    // Same document written another way: it is compared normalized.
                    Texto(v, "Documento", docEmpleado.Insert(3, "-").ToLower());
                    // The duplicate is reported in a message box answered with Aceptar, and the
                    // save stops, leaving IDGuardado null.
                    Ui.Pulsar("PGMessageBox", "Aceptar");
                    Ui.Barra(v, "Guardar");
                    Assert.Null(v.IDGuardado);

                    // With a document that only a person has, the test answers Si and that person
                    // is reused: IDGuardado becomes its ID and Numero 7 overwrites its address
                    // number.
                    Texto(v, "Documento", docPersona);
                    Texto(v, "Numero", "7");
                    Ui.Pulsar("PGMessageBox", "Si");
                    Ui.Barra(v, "Guardar");
                    Assert.Equal(idPersona, v.IDGuardado);
                }
            });
            using (BDDataContext dc = new BDDataContext())
            {
                // The first document still belongs to a single employee.
                Assert.Equal(1, dc.CTT_Empleados.Count(e => e.PAC_Persona.Documento == docEmpleado));
                // No second person with the typed name was created.
                Assert.False(dc.PAC_Personas.Any(p => p.Nombre == n && p.ID != idPersona));
                PAC_Persona p2 = dc.PAC_Personas.Single(p => p.ID == idPersona);
                Assert.Equal(7, p2.PAC_Direccion.Numero);
                // FechaFin on the reused person's ACC_Persona is cleared.
                Assert.Null(p2.ACC_Persona.FechaFin);
                // The reused person is now an employee linked to the ticked company.
                Assert.Equal(new[] { "Emp" + n }, dc.CTT_Empleados.Single(e => e.IDPersona == idPersona).Empresas().Select(x => x.Nombre));
            }
        }

        [Fact]
        public void EliminarEmpleadoPreguntaYConservaLaPersona()
        {
            string n = "Elimina" + Unico();
            int id, idEntidad, idEmpresa;
            using (BDDataContext dc = new BDDataContext())
            {
                CTT_Empresa emp = Empresa(dc, "Emp" + n);
                CTT_Empleado e = Empleado(dc, n, "D" + Unico(), emp);
                CTT_Obra o = new CTT_Obra { Nombre = "Obra" + n, FechaInicio = DateTime.Today, CTT_Entidad = new CTT_Entidad { Tipo = 1 } };
                // The employee's entity is switched off in a work; that row has to go when the
                // employee is deleted.
                dc.CTT_Obra_EntidadOffs.InsertOnSubmit(new CTT_Obra_EntidadOff { CTT_Obra = o, CTT_Entidad = e.CTT_Entidad });
                dc.SubmitChanges();
                id = e.IDPersona; idEntidad = e.IDEntidad; idEmpresa = emp.ID;
            }
            Ui.Ejecutar(() =>
            {
                using (PGVentanaEntidad v = Abrir(id))
                {
                    // Answering No leaves the employee loaded; answering Si deletes it and clears
                    // the form.
                    Ui.Pulsar("PGMessageBox", "No");
                    Ui.Barra(v, "Eliminar");
                    Assert.Equal(id, v.Entidad.ID);
                    Ui.Pulsar("PGMessageBox", "Si");
                    Ui.Barra(v, "Eliminar");
                    Assert.Equal("", Ui.Buscar<TextBox>(v, "Nombre").Text);
                }
            });
            using (BDDataContext dc = new BDDataContext())
            {
                // Deletion removes the employee, its entity, its company links and its
                // switched-off rows in works, but keeps the person and the company.
                Assert.False(dc.CTT_Empleados.Any(e => e.IDPersona == id));
                Assert.False(dc.CTT_Entidads.Any(e => e.ID == idEntidad));
                Assert.False(dc.CTT_Empleado_Empresas.Any(e => e.IDPersona == id));
                Assert.False(dc.CTT_Obra_EntidadOffs.Any(e => e.IDEntidadOff == idEntidad));
                Assert.True(dc.PAC_Personas.Any(p => p.ID == id));
                Assert.True(dc.CTT_Empresas.Any(e => e.ID == idEmpresa));
            }
        }

        [Fact]
        public void AnadirTiposDeEmpleadoUnoAUnoYPorEtiqueta()
        {
            string n = "Tipos" + Unico();
            int id;
            using (BDDataContext dc = new BDDataContext())
            {
                CTT_Empleado e = Empleado(dc, n, "T" + Unico(), Empresa(dc, "Emp" + n));
                // Uno is an employee type; Empresa has tipo 2 and must not be offered.
                TipoDoc(dc, "Uno" + n);
                TipoDoc(dc, "Empresa" + n, 2);
                // Eti is an employee label holding Dos; EtiEmpresa is a company label and must not
                // be offered.
                CTT_Etiqueta eti = new CTT_Etiqueta { Nombre = "Eti" + n, EsEmpleado = true };
                eti.CTT_Etiqueta_TipoDocs.Add(new CTT_Etiqueta_TipoDoc { CTT_TipoDocumento = TipoDoc(dc, "Dos" + n) });
                dc.CTT_Etiquetas.InsertOnSubmit(eti);
                dc.CTT_Etiquetas.InsertOnSubmit(new CTT_Etiqueta { Nombre = "EtiEmpresa" + n, EsEmpresa = true });
                dc.SubmitChanges();
                id = e.IDPersona;
            }
            Ui.Ejecutar(() =>
            {
                using (PGVentanaEntidad v = Abrir(id))
                {
                    // Only employee types are offered (ordered by name); "Uno" is picked.
                    ResponderBuscador("Nombre", n, filas => Assert.Equal(new[] { "Dos" + n, "Uno" + n }, filas), 1);
                    // Nuevo adds the type picked in the search answered just before.
                    Panel(v, "Nuevo");
                    // The label search lists only Eti, and Extra1 adds the types it holds, here
                    // Dos.
                    ResponderBuscador("Nombre", n, filas => Assert.Equal(new[] { "Eti" + n }, filas));
                    Panel(v, "Extra1");
                    // "Dos" again, from the search: warned and not added twice.
                    ResponderBuscador("Nombre", "Dos" + n);
                    Ui.Pulsar("PGMessageBox", "Aceptar");
                    Panel(v, "Nuevo");
                    Assert.Equal(2, Tipos(v).Rows.Count);
                    Ui.Barra(v, "Guardar");
                    Assert.Equal(id, v.IDGuardado);
                }
            });
            // Each added type is stored once, as an own row of the employee.
            using (BDDataContext dc = new BDDataContext())
                Assert.Equal(new[] { "Dos" + n, "Uno" + n }, dc.CTT_Entidad_TipoDocs.Where(t => t.CTT_Entidad.CTT_Empleados.Any(e => e.IDPersona == id))
                    .Select(t => t.CTT_TipoDocumento.Nombre).OrderBy(x => x).ToArray());
        }

        [Fact]
        public void QuitarTipoPropioYDesactivarYReactivarElHeredado()
        {
            string n = "Quita" + Unico();
            int id, idEntidad;
            using (BDDataContext dc = new BDDataContext())
            {
                CTT_Empresa emp = Empresa(dc, "Emp" + n);
                emp.CTT_Entidad.CTT_Entidad_TipoDocs.Add(new CTT_Entidad_TipoDoc { CTT_TipoDocumento = TipoDoc(dc, "Heredado" + n) });
                CTT_Empleado e = Empleado(dc, n, "Q" + Unico(), emp);
                e.CTT_Entidad.CTT_Entidad_TipoDocs.Add(new CTT_Entidad_TipoDoc { CTT_TipoDocumento = TipoDoc(dc, "Propio" + n) });
                dc.SubmitChanges();
                id = e.IDPersona; idEntidad = e.IDEntidad;
            }
            // Being a Func, each call runs the query in the context it is given, so it shows the
            // database at that moment.
            Func<BDDataContext, bool> apagado = dc => dc.GetTable<CTT_Entidad_TipoDocOff>().Any(o => o.IDEntidad == idEntidad && o.CTT_TipoDocumento.Nombre == "Heredado" + n);
            Ui.Ejecutar(() =>
            {
                using (PGVentanaEntidad v = Abrir(id))
                {
                    DataGridView g = Tipos(v);
                    // Inherited rows carry Utils.BACKCOLOR before being switched off and
                    // Utils.DISABLEDCOLOR after.
                    Assert.Equal(Utils.BACKCOLOR, g.Rows.Cast<DataGridViewRow>().Single(r => (string)r.Cells["Tipo"].Value == "Heredado" + n).DefaultCellStyle.BackColor);
                    ElegirFila(g, "Heredado" + n);
                    Ui.Pulsar("PGMessageBox", "Si");
                    Panel(v, "Eliminar");
                    // The off row is already in the database before any Guardar: switching off an
                    // inherited type is written at once.
                    using (BDDataContext dc = new BDDataContext()) Assert.True(apagado(dc));
                    Assert.Equal(Utils.DISABLEDCOLOR, g.Rows.Cast<DataGridViewRow>().Single(r => (string)r.Cells["Tipo"].Value == "Heredado" + n).DefaultCellStyle.BackColor);

                    // The own type is deleted the same way, with confirmation, and a save follows.
                    ElegirFila(g, "Propio" + n);
                    Ui.Pulsar("PGMessageBox", "Si");
                    Panel(v, "Eliminar");
                    Ui.Barra(v, "Guardar");
                    Assert.Equal(id, v.IDGuardado);

                    // Adding the switched-off type again switches it on at once.
                    ResponderBuscador("Nombre", "Heredado" + n);
                    Panel(v, "Nuevo");
                    // Re-adding the type removed the off row again, with no save.
                    using (BDDataContext dc = new BDDataContext()) Assert.False(apagado(dc));
                }
            });
            // After the save no own types remain for the employee.
            using (BDDataContext dc = new BDDataContext())
                Assert.False(dc.CTT_Entidad_TipoDocs.Any(t => t.IDEntidad == idEntidad));
        }
    }
}
