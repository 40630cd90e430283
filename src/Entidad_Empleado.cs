/*
 * Wraps one employee row, keyed by its IDPersona, for the PGEntidadBD workflow on the LINQ to SQL
 * context DC. NuevoBD queues a new employee together with a fresh PAC_Persona and CTT_Entidad, and
 * GuardarBD submits all pending changes. CargarBD reloads one employee after discarding pending
 * edits. CargarBD or NuevoBD must set _empleado before ID or NombreElemento is read.
 */
using PGNucleo;
using PGNucleo.Clases.Areas.PGBuscador;
using System.Linq;

namespace Modulo_Contratas
{
    public class Entidad_Empleado : PGEntidadBD
    {
        public BD.CTT_Empleado _empleado;

        public override int? ID
        {
            get
            {
                return _empleado.IDPersona;
            }
        } // end ID

        public override void Validar()
        {

        } // end Validar

        public override void CargarBD(int id)
        {
            // Overwrites every pending update in the context with database values before loading,
            // so edits left unsaved from an earlier load are dropped rather than sent by a later
            // GuardarBD.
            DC.Refresh(System.Data.Linq.RefreshMode.OverwriteCurrentValues, DC.GetChangeSet().Updates);
            _empleado = DC.CTT_Empleados.FirstOrDefault(x => x.IDPersona == id);

            if (_empleado == null)
            {
                throw new PGExcepcion_ElementoNoEncontrado();
            } // end if
        } // end CargarBD()

        public override void GuardarBD()
        {
            // Submits every pending change in DC, not only this employee's.
            DC.SubmitChanges();
        } // end GuardarBD

        public override void NuevoBD()
        {
            _empleado = new BD.CTT_Empleado() { PAC_Persona = new BD.PAC_Persona(), CTT_Entidad = new BD.CTT_Entidad() { Tipo = (int)TipoDocEnum.Empleado } };
            DC.CTT_Empleados.InsertOnSubmit(_empleado);
        } // end NuevoBD();

        public override bool Eliminar(int id)
        {
            if (!PGMessageBox.PreguntarConAviso(PGNucleo.Properties.Resources.SeEliminaráElEmpleadoYTodoSuHistorialDeDocumentosEstaAcciónNoSePuedeDeshacerDeseaContinuar))
            {
                return false;
            } // end if

            BD.CTT_Empleado empleado = DC.CTT_Empleados.FirstOrDefault(p => p.IDPersona == id);

            if (empleado != null)
            {
                // All four groups of deletes are only queued here; nothing reaches the database
                // until SubmitChanges below.
                DC.CTT_Entidads.DeleteOnSubmit(empleado.CTT_Entidad);

                IQueryable<BD.CTT_Empleado_Empresa> obras = DC.CTT_Empleado_Empresas.Where(x => x.CTT_Empleado == empleado);
                DC.CTT_Empleado_Empresas.DeleteAllOnSubmit(obras);

                DC.CTT_Empleados.DeleteOnSubmit(empleado);

                // Matching on empleado.CTT_Entidad still works after its delete was queued,
                // because queuing changes nothing in the database yet.
                IQueryable<BD.CTT_Obra_EntidadOff> offs = DC.CTT_Obra_EntidadOffs.Where(x => x.CTT_Entidad == empleado.CTT_Entidad);
                DC.CTT_Obra_EntidadOffs.DeleteAllOnSubmit(offs);

                DC.SubmitChanges();

                return true;
            } // end if

            return false;
        } // end Eliminar

        public override string NombreElemento
        {
            get
            {
               return _empleado.PAC_Persona.NombreCompleto;
            }
        } // end NombreElemento

        public override string NombreTipo
        {
            get
            {
                return Properties.Resources.Empleado;
            }
        } // end NombreTipo

        public override PGConfigBuscador ConfiguracionBuscador
        {
            get { return BuscadorEmpleados; }
        } // end ConfiguracionBuscador

        public static PGConfigBuscador BuscadorEmpleados
        {
            get
            {
                return PAComun.Buscadores.DeEmpleadosContratas;
            } // end get
        } // end BuscadorEmpleados

    } // end class
} // end namespace
