/*
 * Windows Forms entity window that edits an employee record: personal data, the companies it
 * belongs to, an access profile, registration data and a list of required document types. On Load
 * it binds the data context and loads companies, profiles and document rows.
 * EscribirDatosEnControles then pushes the employee into the controls and fills defaults, and
 * LeerDatosDeControles pulls the edits back, adding and removing employee-company links. Guardar
 * checks for an existing person with the same normalized document before calling the base save.
 * The docs list and the _DGVDocs rows are kept in step by CargaDocumentos and InsertaTipo.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using PGNucleo;
using PAComun;
using System;
using BD;
using System.Data;
using System.ComponentModel;
using ComponentFactory.Krypton.Toolkit;

namespace Modulo_Contratas
{
    public class FEntidad_Empleado : PGVentanaEntidad, PGIFormularioEntidad
    {
        public Type ClaseEntidad
        {
            get { return typeof(Entidad_Empleado); }
        }

        /// <summary>
        /// Shortcut to the employee held by the entity; every read and write the form makes to the
        /// record goes through it.
        /// </summary>
        public CTT_Empleado objeto
        {
            get
            {
                return MiEntidad._empleado;
            }
            set
            {
                MiEntidad._empleado = value;
            }
        }

        /// <summary>
        /// Clears the previous record's lists and reloads them before base.Nuevo runs; the doc
        /// types are reloaded after it, for the new record.
        /// </summary>
        public override void Nuevo()
        {
            docs.Clear();
            empresas.Clear();
            perfiles.Clear();

            CargaDatos();

            base.Nuevo();
            CargaDocumentos();
        }

        /// <summary>
        /// Reloads the lists after the base refresh and then rewrites the controls, so the combos
        /// are filled from the fresh lists.
        /// </summary>
        public override void Actualizar()
        {
            base.Actualizar();
            CargaDatos();
            EscribirDatosEnControles();
        }

        /// <summary>
        /// Null when Entidad is not an Entidad_Empleado; almost every member dereferences it, so
        /// the entity must be set before Load.
        /// </summary>
        private Entidad_Empleado MiEntidad => Entidad as Entidad_Empleado;

        public List<CTT_Empresa> empresas { get; set; }
        public List<ACC_Perfil> perfiles { get; set; }

        /// <summary>
        /// True when the person had no Documento at the last EscribirDatosEnControles; only then
        /// does Guardar run the duplicate-person lookup.
        /// </summary>
        private bool esNuevo;
        /// <summary>
        /// Document types shown in _DGVDocs, except rows drawn in Utils.DISABLEDCOLOR; InsertaTipo
        /// uses it to reject duplicates.
        /// </summary>
        private List<CTT_TipoDocumento> docs = new List<CTT_TipoDocumento>();

        public FEntidad_Empleado()
        {
            InitializeComponent();
        }

        public override bool Guardar()
        {
            if (esNuevo)
            {
                // ToList pulls every person into memory, so the NormalizarDocumento comparison
                // runs locally on both documents.
                foreach (PAC_Persona per in MiEntidad.DC.PAC_Personas.ToList().Where(x => PAComun.ValidarDocumentacion.NormalizarDocumento(x.Documento) == PAComun.ValidarDocumentacion.NormalizarDocumento(_Datos.Documento)))
                {
                    if (per != null)
                    {
                        // An existing employee on the matching person blocks the save with an
                        // error.
                        CTT_Empleado empleado = MiEntidad.DC.CTT_Empleados.FirstOrDefault(x => x.IDPersona == per.ID);
                        if (empleado != null)
                        {
                            PGMessageBox.Error(Properties.Resources.YaExisteUnEmpleadoConEsteDocumento);
                            return false;
                        }
                        else
                        {
                            // If the user accepts, the stored person is reused; declining cancels
                            // the save.
                            if (PGMessageBox.Preguntar(Properties.Resources.LaPersonaIndicadaYaExisteAsociarAEstaEmpresaLosDatosIntroducidosSeSobreescribirán))
                            {
                                // Only the address number typed on the form is carried onto the
                                // stored person; any exception while reading the controls is
                                // swallowed and the reuse goes ahead.
                                try
                                {
                                    _Datos.LeerDatosDeControles();
                                    int? numero = _Datos.OrigenDatos.PAC_Direccion?.Numero;
                                    if (per.PAC_Direccion != null && numero.HasValue)
                                        per.PAC_Direccion.Numero = numero;
                                }
                                catch
                                {
                                }

                                // Both the control and the employee now point at the stored
                                // person, so its stored data replaces the other values typed in
                                // once the controls are rewritten.
                                _Datos.OrigenDatos = MiEntidad._empleado.PAC_Persona = per;
                                // Clears the end date of the person's access record.
                                if (per.ACC_Persona?.FechaFin.HasValue == true)
                                    per.ACC_Persona.FechaFin = null;

                                EscribirDatosEnControles();
                                // Only the first matching person is used.
                                break;
                            }
                            else
                            {
                                return false;
                            }
                        }
                    }
                }
            }

            // esNuevo is cleared only on success, so a failed save repeats the lookup next time.
            bool ok = base.Guardar();
            if (ok)
            {
                esNuevo = false;
            }
            return ok;
        }

        public bool ValidarControles()
        {
            // All three checks run even when an earlier one fails.
            bool datosPersonalesOK = _Datos.Validar();
            bool empresasOK = gcEmpresa.ValidarCampos();
            bool datosRegistroOK = _GCDatosRegistro.ValidarCampos();

            bool val = datosPersonalesOK && empresasOK && datosRegistroOK;

            if (!val)
            {
                // Categorias[0] is the panel holding _Datos, the personal data control.
                CategoriaSeleccionada = Categorias[0];
            }

            return val;
        }

        public void EscribirDatosEnControles()
        {
            if (MiEntidad._empleado.PAC_Persona == null)
            {
                MiEntidad._empleado.PAC_Persona = new PAC_Persona();
            }

            _Datos.DC = MiEntidad.DC;
            _Datos.OrigenDatos = MiEntidad._empleado.PAC_Persona;
            _Datos.DocumentoObligatorio = true;

            // A person without a Documento counts as new.
            esNuevo = _Datos.OrigenDatos.Documento == null;

            // The registrar defaults to the session's user.
            if (objeto.PGT_Usuario == null)
            {
                objeto.PGT_Usuario = MiEntidad.DC.PGT_Usuarios.FirstOrDefault(x => x.ID == ContenedorCliente.Sesion.IDUsuario);
            }

            _Datos.EscribirDatosEnControles();

            (gcEmpresa["Empresa"] as GestorClase.CampoComboCheck).SetDataSource(MiEntidad.DC.CTT_Empresas, "Nombre", "ID");

            // When the employee has no companies yet, the company passed as param is preselected.
            IEnumerable<CTT_Empresa> emps = objeto.Empresas();
            if (!emps.Any())
            {
                emps = new List<CTT_Empresa>() { param as CTT_Empresa };
            }
            // Any exception while setting the ticked companies is ignored and the combo is left as
            // it was.
            try
            {
                (gcEmpresa["Empresa"] as GestorClase.CampoComboCheck).Valores = emps.Select(x => x.ID).Cast<object>().ToList();
            }
            catch
            {
            }

            if (objeto.PAC_Persona.ACC_Persona == null)
            {
                objeto.PAC_Persona.ACC_Persona = new ACC_Persona();
            }

            // The first company with a profile supplies a default, but only when the person has no
            // profile yet.
            foreach (CTT_Empresa em in emps)
            {
                if (em != null && em.CTT_EmpresaPerfil != null && em.CTT_EmpresaPerfil.ACC_Perfil != null && objeto.PAC_Persona.ACC_Persona.ACC_Perfil == null)
                {
                    objeto.PAC_Persona.ACC_Persona.ACC_Perfil = em.CTT_EmpresaPerfil.ACC_Perfil;
                    break;
                }
            }
            if (objeto.PAC_Persona.ACC_Persona.ACC_Perfil == null)
            {
                // Falls back to the profile of the first company from objeto.Empresas(); a null
                // anywhere along that chain throws, is ignored, and the profile stays null.
                try
                {
                    objeto.PAC_Persona.ACC_Persona.ACC_Perfil = objeto.Empresas().FirstOrDefault().CTT_EmpresaPerfil.ACC_Perfil;
                }
                catch
                {
                }
            }

            (gcEmpresa["Perfil"] as GestorClase.CampoCombo).SetDataSource(perfiles, "Nombre", "ID");
            // With no profile the access throws, is ignored, and the combo stays unselected.
            try
            {
                gcEmpresa["Perfil"].Valor = objeto.PAC_Persona.ACC_Persona.ACC_Perfil.ID;
            }
            catch
            {
            }

            _GCDatosRegistro["Registrador"].Valor = objeto.PGT_Usuario.Nombre;
            // Year 1 is the default DateTime of a never-set date; such a record is stamped with
            // the current time.
            if (objeto.FechaRegistro.Year == 1)
            {
                objeto.FechaRegistro = DateTime.Now;
            }
            _GCDatosRegistro["FechaRegistro"].Valor = objeto.FechaRegistro;

            gcEmpresa["Responsable"].Valor = objeto.Responsable;
        }



        /// <summary>
        /// Copies the controls back into the employee and reconciles its company links with the
        /// ticked companies.
        /// </summary>
        public void LeerDatosDeControles()
        {
            _Datos.LeerDatosDeControles();
            // The unboxing cast to DateTime throws if FechaRegistro holds no value.
            objeto.Responsable = (string)gcEmpresa["Responsable"].Valor;
            objeto.FechaRegistro = (DateTime)_GCDatosRegistro["FechaRegistro"].Valor;

            // The profile is replaced only when one is selected; it is looked up by the selected
            // ID.
            if (gcEmpresa["Perfil"]?.Valor != null)
            {
                objeto.PAC_Persona.ACC_Persona.ACC_Perfil = MiEntidad.DC.ACC_Perfils.FirstOrDefault(x => x.ID == (int)gcEmpresa["Perfil"].Valor);
            }

            // The ticked values are company IDs, the value member given to SetDataSource.
            List<int> valores = (gcEmpresa["Empresa"] as GestorClase.CampoComboCheck).Valores.Cast<int>().ToList();
            // ToList takes a snapshot because links are removed from the collection inside the
            // loop.
            foreach (CTT_Empresa em in objeto.CTT_Empleado_Empresas.Select(x => x.CTT_Empresa).ToList())
            {
                if (!valores.Contains(em.ID))
                {
                    CTT_Empleado_Empresa ee = objeto.CTT_Empleado_Empresas.First(x => x.IDEmpresa == em.ID);
                    objeto.CTT_Empleado_Empresas.Remove(ee);
                }
            }
            foreach (int idEmpresa in valores)
            {
                CTT_Empleado_Empresa relacion = null;
                // If a link has a null CTT_Empresa the lookup throws, the exception is ignored,
                // and a new link is created.
                try
                {
                    relacion = objeto.CTT_Empleado_Empresas.FirstOrDefault(x => x.CTT_Empresa.ID == idEmpresa);
                }
                catch
                {
                }
                if (relacion == null)
                {
                    // The new link is queued for insert on the data context's next SubmitChanges.
                    relacion = new CTT_Empleado_Empresa() { CTT_Empleado = objeto, CTT_Empresa = MiEntidad.DC.CTT_Empresas.FirstOrDefault(x => x.ID == idEmpresa) };
                    MiEntidad.DC.CTT_Empleado_Empresas.InsertOnSubmit(relacion);
                }
            }
        }

        /// <summary>
        /// The user picks labels in a modal search; every document type of each chosen label is
        /// added, and InsertaTipo warns about each type that is already present.
        /// </summary>
        private void PanelTipos_BotonExtra1Pulsado(object sender)
        {
            foreach (DataRow r in FEntidad_Obra.DeEtiquetas(false, false, true, false).BuscarDataRowsModal())
            {
                // Column 0 of each returned row is read as the integer ID.
                CTT_Etiqueta eti = MiEntidad.DC.CTT_Etiquetas.FirstOrDefault(x => x.ID == (int)r.ItemArray[0]);
                foreach (CTT_Etiqueta_TipoDoc tc in eti.CTT_Etiqueta_TipoDocs)
                {
                    InsertaTipo(tc.CTT_TipoDocumento);
                }
            }
        }

        /// <summary>
        /// The user picks document types directly in a modal search; each one goes through the same
        /// InsertaTipo checks.
        /// </summary>
        private void PanelTipos_BotonNuevoPulsado(object sender)
        {
            foreach (DataRow r in FEntidad_Obra.DeTipos(false, false, true, false).BuscarDataRowsModal())
            {
                CTT_TipoDocumento td = MiEntidad.DC.CTT_TipoDocumentos.FirstOrDefault(x => x.ID == (int)r.ItemArray[0]);
                InsertaTipo(td);
            }
        }

        private void PanelTipos_BotonEliminarPulsado(object sender)
        {
            // Deletion is handed to Utils.Elimina, which gets docs by ref and CargaDocumentos to
            // reload the grid.
            Utils.Elimina(MiEntidad.DC, _DGVDocs, objeto.CTT_Entidad, CargaDocumentos, ref docs);
        }

        /// <summary>
        /// Overload for adding by the user: it creates a link and draws the row with a transparent
        /// background.
        /// </summary>
        private void InsertaTipo(CTT_TipoDocumento d)
        {
            InsertaTipo(d, true, System.Drawing.Color.Transparent);
        }

        /// <summary>
        /// With crea false it only draws the row in the caller's colour and creates no link.
        /// </summary>
        private void InsertaTipo(CTT_TipoDocumento e, bool crea, System.Drawing.Color color)
        {
            if (crea && docs.Contains(e))
            {
                PGMessageBox.Avisar(Properties.Resources.LaEntidadYaContieneElTipoDeDocumentoSeleccionado);
                return;
            }

            // A type switched off for the entity is re-enabled by deleting its off record, saving
            // at once and reloading; no row or link is added in that case.
            CTT_Entidad_TipoDocOff off = objeto.CTT_Entidad.CTT_Entidad_TipoDocOffs?.FirstOrDefault(x => x.CTT_TipoDocumento == e);
            if (crea && off != null)
            {
                objeto.CTT_Entidad.CTT_Entidad_TipoDocOffs.Remove(off);
                MiEntidad.DC.SubmitChanges();
                CargaDatos();
                return;
            }

            // Rows.Add(1) returns the index of the new row.
            DataGridViewRow r = _DGVDocs.Rows[_DGVDocs.Rows.Add(1)];
            r.DefaultCellStyle.BackColor = color;
            r.Tag = e;
            r.Cells[Tipo.Name].Value = e.Nombre;
            r.Cells[Observaciones.Name].Value = e.Observaciones;
            // ColorFondo takes color by ref, so it may change the colour used in the docs check
            // below.
            r.Cells[Heredado.Name].Value = Utils.ColorFondo(ref color);

            if (crea)
            {
                CTT_Entidad_TipoDoc nuevoTipoDoc = new CTT_Entidad_TipoDoc() { CTT_Entidad = objeto.CTT_Entidad, CTT_TipoDocumento = e };
                objeto.CTT_Entidad.CTT_Entidad_TipoDocs.Add(nuevoTipoDoc);
            }

            // Rows in the disabled colour are shown but not tracked, so the user can add those
            // types again.
            if (!docs.Contains(e) && color != Utils.DISABLEDCOLOR)
            {
                docs.Add(e);
            }
        }

        private void FTrabajador_Load(object sender, EventArgs e)
        {
            // The data context must be set on _Datos before anything is loaded.
            _Datos.DC = MiEntidad.DC;
            CargaDatos();
        }

        private void CargaDatos()
        {
            CargaEmpresas();
            CargaPerfiles();
            CargaDocumentos();
        }

        /// <summary>
        /// Companies are sorted by name; the method also guarantees the employee has a person to
        /// bind.
        /// </summary>
        private void CargaEmpresas()
        {
            empresas = MiEntidad.DC.CTT_Empresas.OrderBy(x => x.Nombre).ToList();
            if (objeto.PAC_Persona == null)
            {
                objeto.PAC_Persona = new PAC_Persona();
            }
        }

        private void CargaPerfiles()
        {
            // Only profiles flagged AsignableAContrata are offered.
            perfiles = MiEntidad.DC.ACC_Perfils.Where(x => x.AsignableAContrata).ToList();
        }

        private void CargaDocumentos()
        {
            // Rows and docs are both cleared before the rebuild, so they stay in step.
            _DGVDocs.Rows.Clear();
            docs.Clear();
            Utils.InsertaDocs(objeto.CTT_Entidad, MiEntidad.DC, InsertaTipo);
        }












        #region Codigo generado por Windows Forms Designer
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer's components before the base form.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FEntidad_Empleado));
            PGNucleo.GestorClase.CampoNumero campoNumero1 = new PGNucleo.GestorClase.CampoNumero();
            PGNucleo.GestorClase.CampoFecha campoFecha1 = new PGNucleo.GestorClase.CampoFecha();
            PGNucleo.GestorClase.CampoNumero campoNumero2 = new PGNucleo.GestorClase.CampoNumero();
            PGNucleo.GestorClase.OrigenDatos_Objeto origenDatos_Objeto1 = new PGNucleo.GestorClase.OrigenDatos_Objeto();
            PGNucleo.GestorClase.CampoComboCheck campoComboCheck1 = new PGNucleo.GestorClase.CampoComboCheck();
            PGNucleo.GestorClase.CampoCombo campoCombo1 = new PGNucleo.GestorClase.CampoCombo();
            PGNucleo.GestorClase.CampoTexto campoTexto1 = new PGNucleo.GestorClase.CampoTexto();
            PGNucleo.PGVentana.PGCategoriaVentana pgCategoriaVentana1 = new PGNucleo.PGVentana.PGCategoriaVentana();
            PGNucleo.PGVentana.PGCategoriaVentana pgCategoriaVentana2 = new PGNucleo.PGVentana.PGCategoriaVentana();
            this._Datos = new PAComun.Controles.ControlDatosPersonales();
            this._GCDatosRegistro = new PGNucleo.GestorClase();
            this.kryptonDropButton1 = new ComponentFactory.Krypton.Toolkit.KryptonDropButton();
            this.PanelTipos = new PGNucleo.PGControlPanelGestion();
            this._DGVDocs = new PGNucleo.Controles.PGDataGridEnPanel();
            this.Tipo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Observaciones = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Heredado = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcEmpresa = new PGNucleo.GestorClase();
            ((System.ComponentModel.ISupportInitialize)(this.PanelCategoria1)).BeginInit();
            this.PanelCategoria1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PanelCategoria2)).BeginInit();
            this.PanelCategoria2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PanelCategoria3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PanelCategoria4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PanelCategoria5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PanelCategoria6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PanelCategoria7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PanelCategoria8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PanelCategoria9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PanelCategoria10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PanelCategoria11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PanelCategoria12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PanelCategoria13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PanelCategoria14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PanelCategoria15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PanelCategoria16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PanelCategoria17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PanelCategoria18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PanelCategoria19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PanelCategoria20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._PanelFondo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._GCDatosRegistro)).BeginInit();
            this.PanelTipos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._DGVDocs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcEmpresa)).BeginInit();
            this.SuspendLayout();
            // 
            // PanelCategoria1
            // 
            this.PanelCategoria1.Controls.Add(this._Datos);
            // 
            // PanelCategoria2
            // 
            this.PanelCategoria2.Controls.Add(this.gcEmpresa);
            this.PanelCategoria2.Controls.Add(this.PanelTipos);
            this.PanelCategoria2.Controls.Add(this._GCDatosRegistro);
            // 
            // _Datos
            // 
            this._Datos.DocumentoObligatorio = true;
            resources.ApplyResources(this._Datos, "_Datos");
            this._Datos.MostrarPIN = false;
            this._Datos.Name = "_Datos";
            this._Datos.OrigenDatos = null;
            this._Datos.SoloLectura = false;
            // 
            // _GCDatosRegistro
            // 
            this._GCDatosRegistro.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
            this._GCDatosRegistro.BackColor = System.Drawing.SystemColors.Window;
            campoNumero1.EnOrigenDatos = true;
            resources.ApplyResources(campoNumero1, "campoNumero1");
            campoNumero1.Maximo = null;
            campoNumero1.Minimo = null;
            campoNumero1.Nombre = "IDPersona";
            campoNumero1.SeparacionVertical = 3;
            campoNumero1.SeparadorMAC = ':';
            campoNumero1.SoloLectura = true;
            campoNumero1.Tag = null;
            campoNumero1.ValorInicial = null;
            campoNumero1.Visible = false;
            resources.ApplyResources(campoFecha1, "campoFecha1");
            campoFecha1.FormatoDateTime = PGNucleo.PGFormatoFecha.FechaHora;
            campoFecha1.Nombre = "FechaRegistro";
            campoFecha1.Obligatorio = true;
            campoFecha1.SeparacionVertical = 3;
            campoFecha1.Tag = null;
            campoFecha1.ValorInicial = new System.DateTime(2015, 8, 17, 0, 0, 0, 0);
            resources.ApplyResources(campoNumero2, "campoNumero2");
            campoNumero2.Maximo = null;
            campoNumero2.Minimo = null;
            campoNumero2.Nombre = "Registrador";
            campoNumero2.SeparacionVertical = 3;
            campoNumero2.SeparadorMAC = ':';
            campoNumero2.Tag = null;
            campoNumero2.ValorInicial = null;
            this._GCDatosRegistro.Configuracion.Add(campoNumero1);
            this._GCDatosRegistro.Configuracion.Add(campoFecha1);
            this._GCDatosRegistro.Configuracion.Add(campoNumero2);
            this._GCDatosRegistro.ImagenCabecera = null;
            resources.ApplyResources(this._GCDatosRegistro, "_GCDatosRegistro");
            this._GCDatosRegistro.MostrarCabecera = true;
            this._GCDatosRegistro.MostrarColumnaChecks = false;
            this._GCDatosRegistro.Name = "_GCDatosRegistro";
            origenDatos_Objeto1.ClaseOrigenString = "BD.CTT_Empleado,BD";
            origenDatos_Objeto1.Objeto = null;
            this._GCDatosRegistro.OrigenDatos = origenDatos_Objeto1;
            this._GCDatosRegistro.SeparacionCabecera = 0;
            this._GCDatosRegistro.SeparacionVertical = 3;
            this._GCDatosRegistro.SoloLectura = false;
            // 
            // kryptonDropButton1
            // 
            resources.ApplyResources(this.kryptonDropButton1, "kryptonDropButton1");
            this.kryptonDropButton1.DropDownPosition = ComponentFactory.Krypton.Toolkit.VisualOrientation.Left;
            this.kryptonDropButton1.Name = "kryptonDropButton1";
            this.kryptonDropButton1.OverrideDefault.Back.Color1 = System.Drawing.Color.LightCoral;
            this.kryptonDropButton1.OverrideDefault.Back.Color2 = System.Drawing.Color.White;
            this.kryptonDropButton1.OverrideDefault.Content.ShortText.Color1 = System.Drawing.Color.DarkRed;
            this.kryptonDropButton1.OverrideFocus.Back.Color1 = System.Drawing.Color.LightCoral;
            this.kryptonDropButton1.OverrideFocus.Back.Color2 = System.Drawing.Color.White;
            this.kryptonDropButton1.OverrideFocus.Content.ShortText.Color1 = System.Drawing.Color.DarkRed;
            this.kryptonDropButton1.Splitter = false;
            this.kryptonDropButton1.StateCommon.Back.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.kryptonDropButton1.StateCommon.Back.Color2 = System.Drawing.Color.White;
            this.kryptonDropButton1.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.kryptonDropButton1.StateCommon.Border.Rounding = ((float)(5f));
            this.kryptonDropButton1.StateCommon.Content.ShortText.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.kryptonDropButton1.StateDisabled.Back.Color1 = System.Drawing.Color.MistyRose;
            this.kryptonDropButton1.StateDisabled.Back.Color2 = System.Drawing.Color.White;
            this.kryptonDropButton1.StateNormal.Back.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.kryptonDropButton1.StateNormal.Back.Color2 = System.Drawing.Color.White;
            this.kryptonDropButton1.StateNormal.Content.ShortText.Color1 = System.Drawing.Color.DarkRed;
            this.kryptonDropButton1.StatePressed.Back.Color1 = System.Drawing.Color.LightCoral;
            this.kryptonDropButton1.StatePressed.Back.Color2 = System.Drawing.Color.White;
            this.kryptonDropButton1.StatePressed.Content.ShortText.Color1 = System.Drawing.Color.DarkRed;
            this.kryptonDropButton1.StateTracking.Back.Color1 = System.Drawing.Color.LightCoral;
            this.kryptonDropButton1.StateTracking.Back.Color2 = System.Drawing.Color.White;
            this.kryptonDropButton1.StateTracking.Content.ShortText.Color1 = System.Drawing.Color.DarkRed;
            this.kryptonDropButton1.Values.Image = ((System.Drawing.Image)(resources.GetObject("kryptonDropButton1.Values.Image")));
            this.kryptonDropButton1.Values.Text = resources.GetString("kryptonDropButton1.Values.Text");
            // 
            // PanelTipos
            // 
            this.PanelTipos.BackColor = System.Drawing.Color.Transparent;
            this.PanelTipos.BotonBajarEnabled = false;
            resources.ApplyResources(this.PanelTipos, "PanelTipos");
            this.PanelTipos.BotonBajarVisible = false;
            this.PanelTipos.BotonEditarEnabled = false;
            this.PanelTipos.BotonEditarVisible = false;
            this.PanelTipos.BotonEliminarEnabled = false;
            this.PanelTipos.BotonEliminarVisible = true;
            this.PanelTipos.BotonExtra1Enabled = true;
            this.PanelTipos.BotonExtra1Imagen = ((System.Drawing.Image)(resources.GetObject("PanelTipos.BotonExtra1Imagen")));
            this.PanelTipos.BotonExtra1Visible = true;
            this.PanelTipos.BotonExtra2Enabled = true;
            this.PanelTipos.BotonExtra2Imagen = ((System.Drawing.Image)(resources.GetObject("PanelTipos.BotonExtra2Imagen")));
            this.PanelTipos.BotonExtra2Visible = false;
            this.PanelTipos.BotonNuevoEnabled = true;
            this.PanelTipos.BotonNuevoVisible = true;
            this.PanelTipos.BotonSubirEnabled = false;
            this.PanelTipos.BotonSubirVisible = false;
            this.PanelTipos.Controls.Add(this._DGVDocs);
            this.PanelTipos.Imagen = null;
            this.PanelTipos.Name = "PanelTipos";
            this.PanelTipos.SoloLectura = false;
            this.PanelTipos.BotonNuevoPulsado += new PGNucleo.PGControlPanelGestion.Delegate_BotonPulsado(this.PanelTipos_BotonNuevoPulsado);
            this.PanelTipos.BotonEliminarPulsado += new PGNucleo.PGControlPanelGestion.Delegate_BotonPulsado(this.PanelTipos_BotonEliminarPulsado);
            this.PanelTipos.BotonExtra1Pulsado += new PGNucleo.PGControlPanelGestion.Delegate_BotonPulsado(this.PanelTipos_BotonExtra1Pulsado);
            // 
            // _DGVDocs
            // 
            this._DGVDocs.AllowUserToAddRows = false;
            this._DGVDocs.AllowUserToDeleteRows = false;
            this._DGVDocs.AllowUserToResizeRows = false;
            this._DGVDocs.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this._DGVDocs.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Tipo,
            this.Observaciones,
            this.Heredado});
            resources.ApplyResources(this._DGVDocs, "_DGVDocs");
            this._DGVDocs.GridStyles.Style = ComponentFactory.Krypton.Toolkit.DataGridViewStyle.Custom1;
            this._DGVDocs.GridStyles.StyleBackground = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.GridBackgroundCustom1;
            this._DGVDocs.GridStyles.StyleColumn = ComponentFactory.Krypton.Toolkit.GridStyle.Custom1;
            this._DGVDocs.GridStyles.StyleDataCells = ComponentFactory.Krypton.Toolkit.GridStyle.Custom1;
            this._DGVDocs.GridStyles.StyleRow = ComponentFactory.Krypton.Toolkit.GridStyle.Custom1;
            this._DGVDocs.MultiSelect = false;
            this._DGVDocs.Name = "_DGVDocs";
            this._DGVDocs.ReadOnly = true;
            this._DGVDocs.RowHeadersVisible = false;
            this._DGVDocs.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this._DGVDocs.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this._DGVDocs.SuspenderRepintado = false;
            // 
            // Tipo
            // 
            resources.ApplyResources(this.Tipo, "Tipo");
            this.Tipo.Name = "Tipo";
            this.Tipo.ReadOnly = true;
            // 
            // Observaciones
            // 
            this.Observaciones.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            resources.ApplyResources(this.Observaciones, "Observaciones");
            this.Observaciones.Name = "Observaciones";
            this.Observaciones.ReadOnly = true;
            // 
            // Heredado
            // 
            this.Heredado.Name = "Heredado";
            this.Heredado.ReadOnly = true;
            // 
            // gcEmpresa
            // 
            this.gcEmpresa.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
            this.gcEmpresa.BackColor = System.Drawing.SystemColors.Window;
            campoComboCheck1.DisplayMember = "";
            resources.ApplyResources(campoComboCheck1, "campoComboCheck1");
            campoComboCheck1.Nombre = "Empresa";
            campoComboCheck1.Obligatorio = true;
            campoComboCheck1.SeparacionVertical = 3;
            campoComboCheck1.Tag = null;
            campoComboCheck1.ValueMember = "";
            campoCombo1.DisplayMember = "";
            resources.ApplyResources(campoCombo1, "campoCombo1");
            campoCombo1.Nombre = "Perfil";
            campoCombo1.SeparacionVertical = 3;
            campoCombo1.Tag = null;
            campoCombo1.ValueMember = "";
            resources.ApplyResources(campoTexto1, "campoTexto1");
            campoTexto1.Nombre = "Responsable";
            campoTexto1.SeparacionVertical = 3;
            campoTexto1.SeparadorMAC = ':';
            campoTexto1.Tag = null;
            campoTexto1.ValorInicial = null;
            this.gcEmpresa.Configuracion.Add(campoComboCheck1);
            this.gcEmpresa.Configuracion.Add(campoCombo1);
            this.gcEmpresa.Configuracion.Add(campoTexto1);
            this.gcEmpresa.ImagenCabecera = null;
            resources.ApplyResources(this.gcEmpresa, "gcEmpresa");
            this.gcEmpresa.MostrarCabecera = true;
            this.gcEmpresa.MostrarColumnaChecks = false;
            this.gcEmpresa.Name = "gcEmpresa";
            this.gcEmpresa.OrigenDatos = null;
            this.gcEmpresa.SeparacionCabecera = 0;
            this.gcEmpresa.SeparacionVertical = 3;
            this.gcEmpresa.SoloLectura = false;
            // 
            // FEntidad_Empleado
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Window;
            resources.ApplyResources(pgCategoriaVentana1, "pgCategoriaVentana1");
            pgCategoriaVentana1.IncluirTituloEnDescripcion = true;
            pgCategoriaVentana1.NumPanel = 0;
            pgCategoriaVentana1.Panel = this.PanelCategoria1;
            pgCategoriaVentana1.SoloLectura = false;
            resources.ApplyResources(pgCategoriaVentana2, "pgCategoriaVentana2");
            pgCategoriaVentana2.IncluirTituloEnDescripcion = true;
            pgCategoriaVentana2.NumPanel = 1;
            pgCategoriaVentana2.Panel = this.PanelCategoria2;
            pgCategoriaVentana2.SoloLectura = false;
            this.Categorias.Add(pgCategoriaVentana1);
            this.Categorias.Add(pgCategoriaVentana2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "FEmpleado";
            this.Load += new System.EventHandler(this.FTrabajador_Load);
            ((System.ComponentModel.ISupportInitialize)(this.PanelCategoria1)).EndInit();
            this.PanelCategoria1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.PanelCategoria2)).EndInit();
            this.PanelCategoria2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.PanelCategoria3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PanelCategoria4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PanelCategoria5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PanelCategoria6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PanelCategoria7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PanelCategoria8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PanelCategoria9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PanelCategoria10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PanelCategoria11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PanelCategoria12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PanelCategoria13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PanelCategoria14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PanelCategoria15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PanelCategoria16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PanelCategoria17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PanelCategoria18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PanelCategoria19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PanelCategoria20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._PanelFondo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._GCDatosRegistro)).EndInit();
            this.PanelTipos.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._DGVDocs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcEmpresa)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        private PGNucleo.GestorClase _GCDatosRegistro;
        private PAComun.Controles.ControlDatosPersonales _Datos;
        private ComponentFactory.Krypton.Toolkit.KryptonDropButton kryptonDropButton1;
        private PGNucleo.PGControlPanelGestion PanelTipos;
        private PGNucleo.Controles.PGDataGridEnPanel _DGVDocs;
        /// <summary>
        /// Holds the Empresa, Perfil and Responsable fields, which the code reads and writes by
        /// name.
        /// </summary>
        private PGNucleo.GestorClase gcEmpresa;
        private System.Windows.Forms.DataGridViewTextBoxColumn Tipo;
        private System.Windows.Forms.DataGridViewTextBoxColumn Observaciones;
        private System.Windows.Forms.DataGridViewTextBoxColumn Heredado;

        #endregion

    }
}
