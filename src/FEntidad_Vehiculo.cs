using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using PGNucleo;
using BD;

using PAComun;
using Modulo_Contratas.Properties;


namespace Modulo_Contratas
{
    /// <summary>
    /// Ventana para editar una entidad
    /// </summary>
    public partial class FEntidad_Vehiculo : PGVentanaEntidad, PGIFormularioEntidad
    {
        /// <summary>
        /// Clase de la entidad
        /// </summary>
        public Type ClaseEntidad
        {
            get { return typeof(Entidad_CTT_Vehiculo); }
        }

        /// <summary>
        /// Inicializa un nuevo objeto
        /// </summary>
        public override void Nuevo()
        {
            // Clears the previous vehicle's lists before the base creates the new entity, so the
            // duplicate check starts empty; the combos are then filled from the new context.
            docs.Clear();
            empleados.Clear();
            empresas.Clear();
            base.Nuevo();
            idOld = objeto.IDEmpresa;
            CargaDatos();
            EscribirDatosEnControles();
        }

        /// <summary>
        /// Vuelve a leer el objeto (también al abrir otro) y recarga sus listas
        /// </summary>
        public override void Actualizar()
        {
            docs.Clear();
            base.Actualizar();
            idOld = objeto.IDEmpresa;
            CargaDatos();
            EscribirDatosEnControles();
        }

        /// <summary>
        /// Referencia fuerte al objeto Entidad
        /// </summary>
        private Entidad_CTT_Vehiculo MiEntidad { get { return Entidad as Entidad_CTT_Vehiculo; } }

        /// <summary>
        /// Referencia a la entidad del objeto
        /// </summary>
        public BD.CTT_Vehiculo objeto
        {
            get { return MiEntidad._vehiculo; }
            set { MiEntidad._vehiculo = value; }
        }

        /// <summary>
        /// Lista de empleados
        /// </summary>
        public List<PAC_Persona> empleados { get; set; } = new List<PAC_Persona>();

        /// <summary>
        /// Lista de empresas
        /// </summary>
        public List<CTT_Empresa> empresas { get; set; } = new List<CTT_Empresa>();

        /// <summary>
        /// Lista de tipos de documento
        /// </summary>
        List<CTT_TipoDocumento> docs = new List<CTT_TipoDocumento>();
        /// <summary>
        /// Starts true so ValorCambiado events fired while the controls are first filled are
        /// ignored; CargaDatos and EscribirDatosEnControles set it back to false when they finish.
        /// </summary>
        bool loading = true;
        /// <summary>
        /// Company whose staff fill the driver combo; CargaEmpleados filters by this ID, not by the
        /// combo's current value.
        /// </summary>
        int idOld;

        public FEntidad_Vehiculo()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Guarda los datos en la entidad, la objeto y escribe los datos de la entidad y objeto en la ventana
        /// </summary> 
        public override bool Guardar()
        {
            bool ret = base.Guardar();

            if (ret == true)
            {
                loading = true;
                // Once saved, the owning company can no longer be changed.
                _GCVehiculo["CTT_Empresa"].SoloLectura = true;
                CargaDatos();
                EscribirDatosEnControles();
            }

            return ret;
        }

        /// <summary>
        /// True si los datos en los controles son válidos
        /// </summary>
        public bool ValidarControles()
        {
            return _GCVehiculo.ValidarCampos();
        }

        /// <summary>
        /// Escribe los datos de la entidad en los controles
        /// </summary>
        public void EscribirDatosEnControles()
        {
            // Blocks ValorCambiado while the combos are assigned, which would otherwise reload
            // employees mid-write.
            loading = true;
            if (objeto == null)
            {
                objeto = new CTT_Vehiculo();
            }
            if (objeto.VIS_Vehiculo == null)
            {
                objeto.VIS_Vehiculo = new VIS_Vehiculo();
            }

            _GCVehiculo.Objeto = objeto.VIS_Vehiculo;
            (_GCVehiculo["PAC_Persona"] as GestorClase.CampoCombo).SetDataSource(empleados, "NombreCompleto", null);
            (_GCVehiculo["CTT_Empresa"] as GestorClase.CampoCombo).SetDataSource(empresas, "Nombre", null);
            _GCVehiculo.EscribirDatosEnControles();
            _GCVehiculo["PAC_Persona"].Valor = objeto.VIS_Vehiculo.PAC_Persona;
            _GCVehiculo["CTT_Empresa"].Valor = objeto.CTT_Empresa;
            // Company stays read-only whenever the vehicle already has one.
            _GCVehiculo["CTT_Empresa"].SoloLectura = objeto.CTT_Empresa != null;
            loading = false;
        }

        /// <summary>
        /// Lee los datos de los controles en la entidad
        /// </summary>
        public void LeerDatosDeControles()
        {
            _GCVehiculo.LeerDatosDeControles();
            CTT_Empresa emp = (CTT_Empresa)_GCVehiculo["CTT_Empresa"].Valor;
            int? empId = emp?.ID;
            // Looks the company up again in this entity's data context, so the vehicle is linked
            // to an instance that context tracks; no selection gives null.
            MiEntidad._vehiculo.CTT_Empresa = MiEntidad.DC.CTT_Empresas.FirstOrDefault(x => x.ID == empId);
        }

        private void PanelTipos_BotonExtra1Pulsado(object sender)
        {
            foreach (DataRow r in PGBuscador.BuscarDataRowsModal(FEntidad_Obra.DeEtiquetas(false, false, false, true)))
            {
                // Column 0 holds the label ID; each chosen label adds all its document types, and
                // a type already present only raises a warning and is skipped.
                foreach (CTT_Etiqueta_TipoDoc et in MiEntidad.DC.CTT_Etiquetas.FirstOrDefault(x => x.ID == (int)r.ItemArray[0]).CTT_Etiqueta_TipoDocs)
                {
                    InsertaTipo(et.CTT_TipoDocumento);
                }
            }
        }

        private void InsertaTipo(CTT_TipoDocumento d)
        {
            InsertaTipo(d, true, Color.Transparent);
        }

        private void InsertaTipo(CTT_TipoDocumento e, bool crea, Color color)
        {
            // crea is true only for types the user adds; for those a type already in docs is
            // rejected with a warning instead of getting a second row.
            if (crea && docs.Contains(e))
            {
                PGMessageBox.Avisar(Resources.LaEntidadYaContieneElTipoDeDocumentoSeleccionado);
                return;
            }

            // A type the entity had switched off is kept as a CTT_Entidad_TipoDocOff record.
            CTT_Entidad_TipoDocOff borrar = objeto.CTT_Entidad.CTT_Entidad_TipoDocOffs.FirstOrDefault(x => x.CTT_TipoDocumento == e);

            // Re-adding a switched-off type deletes that record, saves at once and rebuilds the
            // grid, instead of creating a new CTT_Entidad_TipoDoc.
            if (crea && borrar != null)
            {
                objeto.CTT_Entidad.CTT_Entidad_TipoDocOffs.Remove(borrar);
                MiEntidad.DC.SubmitChanges();
                CargaDatos();
                return;
            }

            DataGridViewRow dgvr = _DGVDocs.Rows[_DGVDocs.Rows.Add(1)];
            dgvr.DefaultCellStyle.BackColor = color;
            dgvr.Tag = e;
            dgvr.Cells[TipoDocV.Name].Value = e.Nombre;
            dgvr.Cells[DescripcionV.Name].Value = e.Observaciones;
            // color is passed by ref, so the check below sees the value ColorFondo leaves in it.
            dgvr.Cells[Heredado.Name].Value = Utils.ColorFondo(ref color);

            if (crea)
            {
                CTT_Entidad_TipoDoc ent = new CTT_Entidad_TipoDoc { CTT_Entidad = objeto.CTT_Entidad, CTT_TipoDocumento = e };
                objeto.CTT_Entidad.CTT_Entidad_TipoDocs.Add(ent);
            }

            // Rows in the disabled colour are shown but not put in docs. Adding such a type later
            // is then not refused as a duplicate and goes through the switch-off removal above.
            if (!docs.Contains(e) && color != Utils.DISABLEDCOLOR)
            {
                docs.Add(e);
            }
        }

        private void PanelTipos_BotonNuevoPulsado(object sender)
        {
            foreach (DataRow r in PGBuscador.BuscarDataRowsModal(FEntidad_Obra.DeTipos(false, false, false, true)))
            {
                CTT_TipoDocumento doc = MiEntidad.DC.CTT_TipoDocumentos.FirstOrDefault(x => x.ID == (int)r.ItemArray[0]);
                InsertaTipo(doc);
            }
        }

        private void PanelTipos_BotonEliminarPulsado(object sender)
        {
            Utils.Elimina(MiEntidad.DC, _DGVDocs, MiEntidad._vehiculo.CTT_Entidad, CargaDocumentos, ref docs);
        }

        private void FVehiculo_Load(object sender, EventArgs e)
        {
            // Seeds the employee filter with the stored company before the first load.
            idOld = (int)objeto?.IDEmpresa;
            CargaDatos();
        }

        private void CargaDatos()
        {
            loading = true;
            CargaEmpresas();
            CargaDocumentos();
            CargaEmpleados();

            if (objeto.VIS_Vehiculo != null)
            {
                _GCVehiculo["PAC_Persona"].Valor = objeto.VIS_Vehiculo.PAC_Persona;
            }
            loading = false;
        }

        private void CargaEmpresas()
        {
            empresas = MiEntidad.DC.CTT_Empresas.ToList();

            // When the window is opened with a company as param, that company is preselected for
            // the vehicle, and its employees are the drivers offered.
            if (param is CTT_Empresa emp && empresas.Count > 0)
            {
                MiEntidad._vehiculo.CTT_Empresa = empresas.Find(x => emp.ID == x.ID);
                idOld = emp.ID;
            }
        }

        private void CargaEmpleados()
        {
            empleados = MiEntidad.DC.CTT_Empleado_Empresas
                                .Where(y => y.IDEmpresa == idOld)
                                .Select(x => x.CTT_Empleado.PAC_Persona)
                                .ToList();

            (_GCVehiculo["PAC_Persona"] as GestorClase.CampoCombo).SetDataSource(empleados, "NombreCompleto", null);
        }

        private void CargaDocumentos()
        {
            _DGVDocs.Rows.Clear();
            Utils.InsertaDocs(objeto.CTT_Entidad, MiEntidad.DC, InsertaTipo);
        }

        private void _GCVehiculo_ValorCambiado(object sender, PGNucleo.GestorClase.Campo campo, EventArgs e)
        {
            if (loading)
            {
                return;
            }
            CTT_Empresa emp = (CTT_Empresa)_GCVehiculo["CTT_Empresa"].Valor;
            // Reloads employees only when the chosen company really differs, so choosing the same
            // company again keeps the driver list and selection.
            if (emp != null && emp.ID != idOld)
            {
                idOld = emp.ID;
                CargaEmpleados();
            }
        }
    }
}
