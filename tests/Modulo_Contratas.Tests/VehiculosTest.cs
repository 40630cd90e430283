/*
 * These tests drive the mobile work equipment window (section 19005) in the same way. They seed
 * companies with employees, vehicles and document types, then work the window on the UI thread
 * through Ui.Ejecutar and check the saved rows in a new BDDataContext. The driver combo depends on
 * the chosen company. The search dialog, Nuevo and Eliminar load, clear and remove records. The
 * required-types grid shows the vehicle's own types next to ones required by its company, each row
 * read as "cell 0=cell 2". Each test closes its window with v.Close() before leaving the using
 * block.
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
    // Apartado "Equipos trabajo móvil" (19005): FEntidad_Vehiculo con Entidad_CTT_Vehiculo.
    public class VehiculosTest
    {
        /// <summary>
        /// Takes the first 10 hex digits of a new GUID, which gives each run its own names and
        /// plates.
        /// </summary>
        static string Unico() { return Guid.NewGuid().ToString("N").Substring(0, 10); }

        // Empresa con sus empleados (por nombre completo); devuelve su ID.
        static int Empresa(string nombre, params string[] empleados)
        {
            using (var dc = new BDDataContext())
            {
                var emp = new CTT_Empresa { Nombre = nombre, CTT_Entidad = new CTT_Entidad { Tipo = 2 } };
                dc.CTT_Empresas.InsertOnSubmit(emp);
                // Each employee's Nombre and NombreCompleto are the given text, which is what the
                // driver combo lists. The employee is reached through its company link row.
                foreach (string n in empleados)
                    dc.CTT_Empleado_Empresas.InsertOnSubmit(new CTT_Empleado_Empresa
                    {
                        CTT_Empresa = emp,
                        CTT_Empleado = new CTT_Empleado
                        {
                            PAC_Persona = new PAC_Persona { Nombre = n, NombreCompleto = n, IDTipoDocumento = 1 },
                            CTT_Entidad = new CTT_Entidad { Tipo = 3 }, FechaRegistro = DateTime.Now
                        }
                    });
                dc.SubmitChanges();
                return emp.ID;
            }
        }

        // Vehículo guardado de la empresa; devuelve su IDVehiculo.
        static int Vehiculo(int idEmpresa, string matricula, string conductor = null)
        {
            using (var dc = new BDDataContext())
            {
                // The driver is looked up by NombreCompleto and the first match is used. The model
                // text is derived from the plate, e.g. "Modelo S-…".
                var vv = new VIS_Vehiculo { Matricula = matricula, Modelo = "Modelo " + matricula, PAC_Persona = dc.PAC_Personas.FirstOrDefault(p => p.NombreCompleto == conductor) };
                var v = new CTT_Vehiculo { VIS_Vehiculo = vv, CTT_Empresa = dc.CTT_Empresas.Single(e => e.ID == idEmpresa), CTT_Entidad = new CTT_Entidad { Tipo = 4 } };
                dc.CTT_Vehiculos.InsertOnSubmit(v);
                dc.SubmitChanges();
                // Returns IDVehiculo, not the CTT_Vehiculo key. Cargar and the later queries use
                // this value.
                return v.IDVehiculo;
            }
        }

        static int TipoDoc(string nombre, int tipo)
        {
            using (var dc = new BDDataContext())
            {
                // Tipo is passed in, so a test can create types for vehicles (4) and types that
                // must not be offered to them (3).
                var t = new CTT_TipoDocumento { Nombre = nombre, Codigo = nombre, Tipo = tipo };
                dc.CTT_TipoDocumentos.InsertOnSubmit(t);
                dc.SubmitChanges();
                return t.ID;
            }
        }

        static Form Abrir() { return Ui.AbrirApartado(19005); }

        static TextBox Texto(Form v, string campo) { return Ui.Buscar<TextBox>(v, campo); }
        static ComboBox Combo(Form v, string campo) { return Ui.Buscar<ComboBox>(v, campo); }
        static string[] Opciones(ComboBox c) { return c.Items.Cast<object>().Select(o => o.ToString()).ToArray(); }

        static void Elegir(ComboBox c, string texto)
        {
            // A text not in the combo gives index -1, which clears the selection instead of
            // failing.
            c.SelectedIndex = Array.IndexOf(Opciones(c), texto);
            Application.DoEvents();
        }

        // En el buscador: filtra por un campo y elige la fila con ese valor; devuelve lo que listaba esa columna.
        static string[] Buscar(Form f, string campo, string filtro, string columna, string elegido)
        {
            Ui.Buscar<TextBox>(f, campo).Text = filtro;
            Ui.Boton(f, "Buscar").PerformClick();
            DataGridView g = Ui.Buscar<DataGridView>(f, "Resultados");
            // The listed values are sorted with ordinal comparison, so the result does not depend
            // on grid order or culture.
            string[] listados = g.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[columna].Value.ToString()).OrderBy(x => x, StringComparer.Ordinal).ToArray();
            // Clearing first leaves only the chosen row selected when Aceptar is pressed.
            g.ClearSelection();
            // Single throws if the chosen value is missing or appears twice.
            g.Rows.Cast<DataGridViewRow>().Single(r => r.Cells[columna].Value.ToString() == elegido).Selected = true;
            Ui.Boton(f, "Aceptar").PerformClick();
            return listados;
        }

        static DataGridView Tipos(Form v) { return Ui.Buscar<DataGridView>(v, "_DGVDocs"); }

        static string[] FilasTipos(Form v)
        {
            // Each row becomes "cell 0=cell 2", sorted, so assertions ignore the order of the
            // grid.
            return Tipos(v).Rows.Cast<DataGridViewRow>().Select(r => r.Cells[0].Value + "=" + r.Cells[2].Value).OrderBy(s => s).ToArray();
        }

        static void SeleccionarTipo(Form v, string nombre)
        {
            DataGridView g = Tipos(v);
            // Making that cell current is how the panel's Eliminar knows which row to act on.
            g.CurrentCell = g.Rows.Cast<DataGridViewRow>().Single(r => (string)r.Cells[0].Value == nombre).Cells[0];
        }

        [Fact]
        public void GuardarVehiculoConSuEmpresaYConductor()
        {
            string u = Unico();
            // EmpA has two employees and EmpB has one, so switching company must swap the driver
            // list.
            Empresa("EmpA " + u, "CondA1 " + u, "CondA2 " + u);
            int idB = Empresa("EmpB " + u, "CondB " + u);
            Ui.Ejecutar(() =>
            {
                using (Form v = Abrir())
                {
                    ComboBox empresa = Combo(v, "CTT_Empresa"), conductor = Combo(v, "PAC_Persona");
                    // No company is chosen yet, so there are no drivers.
                    Assert.Empty(conductor.Items);
                    Elegir(empresa, "EmpA " + u);
                    // Sorted, because only the set of EmpA's drivers is checked.
                    Assert.Equal(new[] { "CondA1 " + u, "CondA2 " + u }, Opciones(conductor).OrderBy(s => s));
                    Elegir(empresa, "EmpB " + u);
                    Assert.Equal(new[] { "CondB " + u }, Opciones(conductor));
                    Elegir(conductor, "CondB " + u);
                    Texto(v, "Matricula").Text = "M-" + u;
                    Texto(v, "Modelo").Text = "Furgón " + u;
                    Texto(v, "Color").Text = "Rojo";
                    Texto(v, "Observaciones").Text = "Obs " + u;
                    Ui.Barra(v, "Guardar");
                    // After a save the company combo is locked, while the driver stays selected.
                    Assert.False(empresa.Enabled);
                    Assert.Equal("CondB " + u, conductor.Text);
                    v.Close();
                }
            });
            using (var dc = new BDDataContext())
            {
                CTT_Vehiculo g = dc.CTT_Vehiculos.Single(x => x.VIS_Vehiculo.Matricula == "M-" + u);
                Assert.Equal(idB, g.IDEmpresa);
                Assert.Equal(4, g.CTT_Entidad.Tipo);
                Assert.Equal(new[] { "Furgón " + u, "Rojo", "Obs " + u, "CondB " + u },
                    new[] { g.VIS_Vehiculo.Modelo, g.VIS_Vehiculo.Color, g.VIS_Vehiculo.Observaciones, g.VIS_Vehiculo.PAC_Persona.NombreCompleto });
            }
        }
    
        [Fact]
        public void BuscarVehiculoYAbrirlo()
        {
            string u = Unico();
            int idEmp = Empresa("EmpS " + u, "CondS " + u);
            int idTipo = TipoDoc("TipoS " + u, 4);
            // S has a driver; S2 has none. Both plates contain u, so the search by u lists both.
            int id = Vehiculo(idEmp, "S-" + u, "CondS " + u);
            Vehiculo(idEmp, "S2-" + u);
            using (var dc = new BDDataContext())
            {
                // Requires TipoS directly on the vehicle's entity, which is why the grid shows it
                // with "No".
                dc.CTT_Entidad_TipoDocs.InsertOnSubmit(new CTT_Entidad_TipoDoc { IDEntidad = dc.CTT_Vehiculos.Single(x => x.IDVehiculo == id).IDEntidad, IDTipoDocumento = idTipo });
                dc.SubmitChanges();
            }
            Ui.Ejecutar(() =>
            {
                using (Form v = Abrir())
                {
                    string[] listados = null;
                    Ui.Responder("PGBuscador", f => listados = Buscar(f, "Matricula", u, "Matricula", "S-" + u));
                    Ui.Barra(v, "Buscar");
                    // Ordinal order puts "S-" before "S2-", because '-' sorts below '2'.
                    Assert.Equal(new[] { "S-" + u, "S2-" + u }, listados);
                    Assert.Equal(id, ((PGVentanaEntidad)v).Entidad.ID);
                    Assert.Equal("S-" + u, Texto(v, "Matricula").Text);
                    Assert.Equal("EmpS " + u, Combo(v, "CTT_Empresa").Text);
                    // Loading an existing vehicle locks the company combo, the same as after a
                    // save.
                    Assert.False(Combo(v, "CTT_Empresa").Enabled);
                    Assert.Equal("CondS " + u, Combo(v, "PAC_Persona").Text);
                    Assert.Equal(new[] { "TipoS " + u + "=No" }, FilasTipos(v));
                    v.Close();
                }
            });
        }

        [Fact]
        public void NuevoVehiculoTrasUnoAbierto()
        {
            string u = Unico();
            int idEmp = Empresa("EmpN " + u, "CondN " + u);
            int id = Vehiculo(idEmp, "N-" + u, "CondN " + u);
            Ui.Ejecutar(() =>
            {
                using (Form v = Abrir())
                {
                    ((PGVentanaEntidad)v).Cargar(id);
                    Ui.Barra(v, "Nuevo");
                    Assert.Equal("", Texto(v, "Matricula").Text);
                    Assert.True(Combo(v, "CTT_Empresa").Enabled);
                    Assert.Equal(-1, Combo(v, "CTT_Empresa").SelectedIndex);
                    Assert.Equal(-1, Combo(v, "PAC_Persona").SelectedIndex);
                    // With no company chosen the driver combo is empty again.
                    Assert.Equal(0, Combo(v, "PAC_Persona").Items.Count);
                    Elegir(Combo(v, "CTT_Empresa"), "EmpN " + u);
                    Texto(v, "Matricula").Text = "N2-" + u;
                    Ui.Barra(v, "Guardar");
                    v.Close();
                }
            });
            using (var dc = new BDDataContext())
            {
                // The original vehicle keeps its plate, so Nuevo did not overwrite it.
                Assert.Equal("N-" + u, dc.CTT_Vehiculos.Single(x => x.IDVehiculo == id).VIS_Vehiculo.Matricula);
                Assert.Equal(idEmp, dc.CTT_Vehiculos.Single(x => x.VIS_Vehiculo.Matricula == "N2-" + u).IDEmpresa);
            }
        }

        [Fact]
        public void EliminarVehiculoPreguntandoAntes()
        {
            string u = Unico();
            int id = Vehiculo(Empresa("EmpE " + u), "E-" + u);
            int idEntidad;
            // The entity ID is read before the delete, because the vehicle row is gone afterwards.
            using (var dc = new BDDataContext()) idEntidad = dc.CTT_Vehiculos.Single(x => x.IDVehiculo == id).IDEntidad;
            Ui.Ejecutar(() =>
            {
                using (Form v = Abrir())
                {
                    ((PGVentanaEntidad)v).Cargar(id);
                    // After "No" the record stays loaded. After "Si" the window is cleared.
                    Ui.Pulsar("PGMessageBox", "No");
                    Ui.Barra(v, "Eliminar");
                    Assert.Equal("E-" + u, Texto(v, "Matricula").Text);
                    Ui.Pulsar("PGMessageBox", "Si");
                    Ui.Barra(v, "Eliminar");
                    Assert.Equal("", Texto(v, "Matricula").Text);
                    v.Close();
                }
            });
            using (var dc = new BDDataContext())
            {
                Assert.False(dc.CTT_Vehiculos.Any(x => x.IDVehiculo == id));
                Assert.False(dc.CTT_Entidads.Any(x => x.ID == idEntidad));
                // The VIS_Vehiculo row whose ID equals the returned IDVehiculo remains; only the
                // CTT_Vehiculo and its entity are removed.
                Assert.True(dc.VIS_Vehiculos.Any(x => x.ID == id));
            }
        }

        [Fact]
        public void GuardarSinMatriculaNoGuardaNada()
        {
            string u = Unico();
            Empresa("EmpM " + u);
            Ui.Ejecutar(() =>
            {
                using (Form v = Abrir())
                {
                    Elegir(Combo(v, "CTT_Empresa"), "EmpM " + u);
                    Texto(v, "Modelo").Text = "Sin matrícula " + u;
                    Ui.Barra(v, "Guardar");
                    // The company combo stays enabled, which shows the save did not happen.
                    Assert.True(Combo(v, "CTT_Empresa").Enabled);
                    v.Close();
                }
            });
            using (var dc = new BDDataContext())
                Assert.False(dc.VIS_Vehiculos.Any(x => x.Modelo == "Sin matrícula " + u));
        }

        static int IDEntidad(int idVehiculo)
        {
            using (var dc = new BDDataContext()) return dc.CTT_Vehiculos.Single(x => x.IDVehiculo == idVehiculo).IDEntidad;
        }

        static void Requerir(int idEntidad, int idTipo)
        {
            using (var dc = new BDDataContext())
            {
                // Links a document type directly to the given entity.
                dc.CTT_Entidad_TipoDocs.InsertOnSubmit(new CTT_Entidad_TipoDoc { IDEntidad = idEntidad, IDTipoDocumento = idTipo });
                dc.SubmitChanges();
            }
        }

        static string Mensaje(Form f)
        {
            // The message text is read before Aceptar closes the dialog.
            string m = Ui.Buscar<Label>(f, "Mensaje").Text;
            Ui.Boton(f, "Aceptar").PerformClick();
            return m;
        }

        [Fact]
        public void AnadirTiposUnoAUnoYPorEtiqueta()
        {
            string u = Unico();
            int id = Vehiculo(Empresa("EmpT " + u), "T-" + u);
            // TC has Tipo 3 while TA and TB have Tipo 4. All three names contain u, so the search
            // filter alone would list all of them.
            int ta = TipoDoc("TA " + u, 4), tb = TipoDoc("TB " + u, 4), tc = TipoDoc("TC " + u, 3);
            using (var dc = new BDDataContext())
            {
                var ev = new CTT_Etiqueta { Nombre = "EtV " + u, EsVehiculo = true };
                // EtE is marked for employees and not for vehicles.
                var ee = new CTT_Etiqueta { Nombre = "EtE " + u, EsEmpleado = true, EsVehiculo = false };
                ev.CTT_Etiqueta_TipoDocs.AddRange(new[] { ta, tb }.Select(t => new CTT_Etiqueta_TipoDoc { IDTipoDocumento = t }));
                ee.CTT_Etiqueta_TipoDocs.Add(new CTT_Etiqueta_TipoDoc { IDTipoDocumento = tc });
                dc.CTT_Etiquetas.InsertAllOnSubmit(new[] { ev, ee });
                dc.SubmitChanges();
            }
            Ui.Ejecutar(() =>
            {
                using (Form v = Abrir())
                {
                    ((PGVentanaEntidad)v).Cargar(id);
                    Control panel = Ui.Buscar<Control>(v, "PanelTipos");
                    string[] tipos = null, etiquetas = null;
                    string aviso = null;
                    // The search dialog lists only TA and TB, so types with Tipo 3 are not offered
                    // here.
                    Ui.Responder("PGBuscador", f => tipos = Buscar(f, "Nombre", u, "Nombre", "TA " + u));
                    Ui.Boton(panel, "Nuevo").PerformClick();
                    Assert.Equal(new[] { "TA " + u, "TB " + u }, tipos);
                    Assert.Equal(new[] { "TA " + u + "=No" }, FilasTipos(v));
                    Ui.Responder("PGBuscador", f => etiquetas = Buscar(f, "Nombre", u, "Nombre", "EtV " + u));
                    // Two answers are queued in order: the label search, then the notice raised
                    // because TA is already present.
                    Ui.Responder("PGMessageBox", f => aviso = Mensaje(f));
                    Ui.Boton(panel, "Extra1").PerformClick();
                    // Only the vehicle label EtV is offered.
                    Assert.Equal(new[] { "EtV " + u }, etiquetas);
                    Assert.Equal("La entidad ya contiene el tipo de documento seleccionado.", aviso);
                    Ui.Barra(v, "Guardar");
                    // TB was still added from the label even though TA was rejected as a repeat.
                    Assert.Equal(new[] { "TA " + u + "=No", "TB " + u + "=No" }, FilasTipos(v));
                    v.Close();
                }
            });
            using (var dc = new BDDataContext())
            {
                int ent = IDEntidad(id);
                Assert.Equal(new[] { ta, tb }, dc.CTT_Entidad_TipoDocs.Where(x => x.IDEntidad == ent).Select(x => x.IDTipoDocumento).OrderBy(x => x).ToArray());
            }
        }

        [Fact]
        public void QuitarTipoPropioYDesactivarHeredado()
        {
            string u = Unico();
            int idEmp = Empresa("EmpQ " + u);
            int id = Vehiculo(idEmp, "Q-" + u);
            int th = TipoDoc("TH " + u, 4), to = TipoDoc("TO " + u, 4);
            // TH is required on the company's entity and TO on the vehicle's own entity.
            using (var dc = new BDDataContext()) Requerir(dc.CTT_Empresas.Single(e => e.ID == idEmp).IDEntidad, th);
            Requerir(IDEntidad(id), to);
            Ui.Ejecutar(() =>
            {
                using (Form v = Abrir())
                {
                    ((PGVentanaEntidad)v).Cargar(id);
                    Button eliminar = Ui.Boton(Ui.Buscar<Control>(v, "PanelTipos"), "Eliminar");
                    // The inherited TH shows "Sí" and the own TO shows "No".
                    Assert.Equal(new[] { "TH " + u + "=Sí", "TO " + u + "=No" }, FilasTipos(v));
                    SeleccionarTipo(v, "TO " + u);
                    Ui.Pulsar("PGMessageBox", "Si");
                    eliminar.PerformClick();
                    // Removing the own type drops the row; it is saved before TH is touched.
                    Assert.Equal(new[] { "TH " + u + "=Sí" }, FilasTipos(v));
                    Ui.Barra(v, "Guardar");
                    SeleccionarTipo(v, "TH " + u);
                    Ui.Pulsar("PGMessageBox", "Si");
                    eliminar.PerformClick();
                    // Removing the inherited type does not drop the row; it turns to
                    // "Desactivado".
                    Assert.Equal(new[] { "TH " + u + "=Desactivado" }, FilasTipos(v));
                    string aviso = null;
                    SeleccionarTipo(v, "TH " + u);
                    Ui.Responder("PGMessageBox", f => aviso = Mensaje(f));
                    // A second removal of the same inherited type is refused with a notice.
                    eliminar.PerformClick();
                    Assert.Equal("Este tipo de documento se hereda de una entidad padre y no se puede eliminar.", aviso);
                    // Volver a añadir el tipo desactivado lo reactiva al momento.
                    Ui.Responder("PGBuscador", f => Buscar(f, "Nombre", "TH " + u, "Nombre", "TH " + u));
                    Ui.Boton(Ui.Buscar<Control>(v, "PanelTipos"), "Nuevo").PerformClick();
                    // Adding TH again shows it as "Sí" straight away, before any save.
                    Assert.Equal(new[] { "TH " + u + "=Sí" }, FilasTipos(v));
                    v.Close();
                }
            });
            using (var dc = new BDDataContext())
            {
                int ent = IDEntidad(id);
                // No own type and no CTT_Entidad_TipoDocOff row remain: TO was removed and saved,
                // and TH ended active again.
                Assert.False(dc.CTT_Entidad_TipoDocs.Any(x => x.IDEntidad == ent));
                Assert.False(dc.GetTable<CTT_Entidad_TipoDocOff>().Any(x => x.IDEntidad == ent));
            }
        }
}
}
