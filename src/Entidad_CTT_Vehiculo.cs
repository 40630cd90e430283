/*
 * Wraps one vehicle record of the LINQ to SQL context DC for the PGEntidadBD workflow. CargarBD or
 * NuevoBD must run first to set _vehiculo, since ID and NombreElemento read through it. NuevoBD
 * only queues the insert, so the row and its new CTT_Entidad reach the database on a later
 * SubmitChanges. Eliminar runs its own query by id instead of using _vehiculo, and
 * ConfiguracionBuscador hands out the search setup built by BuscadorVehiculo.
 */
using PGNucleo;
using PGNucleo.Clases.Areas.PGBuscador;
using System.Linq;

namespace Modulo_Contratas
{
    class Entidad_CTT_Vehiculo : PGEntidadBD
    {
        public BD.CTT_Vehiculo _vehiculo;

        public override int? ID
        {
            get
            {
                return _vehiculo.IDVehiculo;
            }
        } // end ID

        public override void Validar()
        {

        } // end Validar

        public override void CargarBD(int id)
        {
            // FirstOrDefault yields null for an unknown id, which is reported below as
            // PGExcepcion_ElementoNoEncontrado instead of leaving _vehiculo null.
            _vehiculo = DC.CTT_Vehiculos.FirstOrDefault(x => x.IDVehiculo == id);

            if (_vehiculo == null)
            {
                throw new PGExcepcion_ElementoNoEncontrado();
            } // end if
        } // end CargarBD()

        public override void NuevoBD()
        {
            // Each vehicle gets its own CTT_Entidad tagged with the vehicle type; attaching it
            // through the association lets one submit insert both rows.
            _vehiculo = new BD.CTT_Vehiculo() { CTT_Entidad = new BD.CTT_Entidad() { Tipo = (int)TipoDocEnum.Vehiculo } };
            DC.CTT_Vehiculos.InsertOnSubmit(_vehiculo);
        } // end NuevoBD();

        public override bool Eliminar(int id)
        {
            // Declining the confirmation returns false before anything is queried or deleted.
            if (!PGMessageBox.PreguntarConAviso(PGNucleo.Properties.Resources.SeEliminaráElVehículoYTodoSuHistorialDeDocumentosEstaAcciónNoSePuedeDeshacerDeseaContinuar))
            {
                return false;
            } // end if

            BD.CTT_Vehiculo vehiculo = DC.CTT_Vehiculos.FirstOrDefault(p => p.IDVehiculo == id);

            if (vehiculo != null)
            {
                // The entity's CTT_Obra_EntidadOffs rows, the entity and the vehicle are only
                // queued for deletion here; none is removed until SubmitChanges sends them
                // together.
                DC.CTT_Obra_EntidadOffs.DeleteAllOnSubmit(vehiculo.CTT_Entidad.CTT_Obra_EntidadOffs);
                DC.CTT_Entidads.DeleteOnSubmit(vehiculo.CTT_Entidad);
                DC.CTT_Vehiculos.DeleteOnSubmit(vehiculo);
                DC.SubmitChanges();

                return true;
            }

            return false;
        } // end Eliminar

        public override string NombreElemento
        {
            get
            {
                // Reads the plate through the VIS_Vehiculo association, so a vehicle whose
                // VIS_Vehiculo is null throws NullReferenceException here.
                return _vehiculo.VIS_Vehiculo.Matricula;
            }
        } // end NombreElemento

        public override string NombreTipo
        {
            get
            {
                return Properties.Resources.EquipoTrabajoMovil;
            }
        } // end NombreTipo

        public override PGConfigBuscador ConfiguracionBuscador
        {
            get { return BuscadorVehiculo; }
        } // end ConfiguracionBuscador

        public static PGConfigBuscador BuscadorVehiculo
        {
            get
            {
                // A new config object is built on every get, so changes one caller makes to it
                // don't carry over to other callers.
                PGConfigBuscadorSQL config = new PGConfigBuscadorSQL();
                config.BuscarAlIniciar = false;
                config.PermitirConfigurarBusqueda = true;
                // The left joins keep vehicles with no VIS_Vehiculo row or no driver in the
                // results, with those columns null; Matricula, Modelo and Color come from vv.*.
                config.VistaSQL = @"select v.IDVehiculo, v.IDEmpresa, v.IDEntidad,vv.*,p.NombreCompleto from CTT_Vehiculo as v 
                                left join VIS_Vehiculo vv on vv.ID = v.IDVehiculo
                                left join PAC_Persona p on vv.IDPersonaConductor = p.ID";
                config.CamposBusqueda.Add(new PGCampoBusqueda_Cadena("Matricula", Properties.Resources.Matrícula));
                config.CamposBusqueda.Add(new PGCampoBusqueda_Cadena("NombreCompleto", Properties.Resources.Conductor));
                config.CamposBusqueda.Last().TextoAyuda = Properties.Resources.NombreDelConductor;
                config.CamposBusqueda.Add(new PGCampoBusqueda_Cadena("Modelo", Properties.Resources.Modelo));
                config.CamposBusqueda.Add(new PGCampoBusqueda_Cadena("Color", Properties.Resources.Color));


                // The ID result column is the vehicle's own IDVehiculo, set even without a
                // VIS_Vehiculo row.
                config.CamposResultado.Add(new PGCampoResultado("IDVehiculo", "ID", false));
                config.CamposResultado.Add(new PGCampoResultado("Matricula", Properties.Resources.Matrícula));
                config.CamposResultado.Add(new PGCampoResultado("Modelo", Properties.Resources.Modelo));
                config.CamposResultado.Add(new PGCampoResultado("NombreCompleto", Properties.Resources.Conductor));
                config.CamposResultado.Add(new PGCampoResultado("Color", Properties.Resources.Color));

                config.CampoID = "IDVehiculo";
                // Results sort by driver name, ascending.
                config.CampoOrden = "NombreCompleto";
                config.OrdenarAscendente = true;

                return config;
            } // end get
        } // end BuscadorVehiculo
    } // end class
}
