/*
 * Wraps one CTT_Obra row for the PGEntidadBD workflow on the LINQ to SQL context DC and defines
 * its search screen. NuevoBD prepares a new row with a CTT_Entidad, a generated Codigo and the
 * current time as FechaInicio, then queues it for a later SubmitChanges. CargarBD loads an
 * existing row instead. One of the two must run before ID or NombreElemento, which read _obra.
 * Eliminar removes a row and its CTT_Entidad by id, without any confirmation.
 */
using PGNucleo;
using PGNucleo.Clases.Areas.PGBuscador;
using System;
using System.Linq;

namespace Modulo_Contratas
{
    class Entidad_Obra : PGEntidadBD
    {
        public BD.CTT_Obra _obra;

        public override int? ID
        {
            get
            {
                return _obra.ID;
            }
        } // end ID

        public override void Validar()
        {

        } // end Validar

        public override void CargarBD(int id)
        {
            _obra = DC.CTT_Obras.FirstOrDefault(x => x.ID == id);

            if (_obra == null)
            {
                throw new PGExcepcion_ElementoNoEncontrado();
            } // end if
        } // end CargarBD()

        public override void NuevoBD()
        {
            _obra = new BD.CTT_Obra();

            BD.CTT_Entidad entidad = new BD.CTT_Entidad() { Tipo = (int)TipoDocEnum.Obra };
            _obra.CTT_Entidad = entidad;

            // Any exception from Max, such as on an empty table, is swallowed and codigo stays 0,
            // so the first Codigo is C00001.
            int codigo = 0;
            try
            {
                codigo = DC.CTT_Obras.Max(x => x.ID);
            }
            catch { }
            codigo++;

            // The code comes from the highest ID, not from existing Codigo values: with a maximum
            // ID of 42, codigo becomes 43 and Codigo "C00043". D5 pads to five digits but doesn't
            // cut, so 123456 gives "C123456".
            _obra.Codigo = "C" + codigo.ToString("D5");
            // DateTime.Now includes the time of day, so FechaInicio is not a bare date.
            _obra.FechaInicio = DateTime.Now;

            DC.CTT_Obras.InsertOnSubmit(_obra);
        } // end NuevoBD();

        public override bool Eliminar(int id)
        {
            BD.CTT_Obra obra = DC.CTT_Obras.FirstOrDefault(p => p.ID == id);

            if (obra != null)
            {
                // The entity and the row are queued, then deleted together by SubmitChanges; an
                // unknown id returns false.
                DC.CTT_Entidads.DeleteOnSubmit(obra.CTT_Entidad);

                DC.CTT_Obras.DeleteOnSubmit(obra);

                DC.SubmitChanges();

                return true;
            }

            return false;
        } // end Eliminar

        public override string NombreElemento
        {
            get
            {
                return _obra.Nombre;
            }
        } // end NombreElemento

        public override string NombreTipo
        {
            get
            {
                return "Obra";
            }
        } // end NombreTipo

        public override PGConfigBuscador ConfiguracionBuscador
        {
            get { return BuscadorLocalizaciones; }
        } // end ConfiguracionBuscador

        public static PGConfigBuscador BuscadorLocalizaciones
        {
            get
            {
                // A new config is built on each get. It searches the CTT_Obra table directly, with
                // date-range filters on FechaInicio and FechaFin and a text filter on Nombre.
                PGConfigBuscadorSQL config = new PGConfigBuscadorSQL();
                config.BuscarAlIniciar = false;
                config.PermitirConfigurarBusqueda = true;
                config.VistaSQL = @"CTT_Obra";

                config.CamposBusqueda.Add(new PGCampoBusqueda_RangoFecha("FechaInicio", Properties.Resources.FechaDeInicio));
                config.CamposBusqueda.Last().TextoAyuda = Properties.Resources.FechaDeInicio;
                config.CamposBusqueda.Add(new PGCampoBusqueda_RangoFecha("FechaFin", Properties.Resources.FechaDeFinalización));
                config.CamposBusqueda.Last().TextoAyuda = Properties.Resources.FechaDeFinalización;
                config.CamposBusqueda.Add(new PGCampoBusqueda_Cadena("Nombre", Properties.Resources.Nombre));
                config.CamposBusqueda.Last().TextoAyuda = Properties.Resources.NombreDeLaObra;

                config.CamposResultado.Add(new PGCampoResultado("ID", "ID", false));
                config.CamposResultado.Add(new PGCampoResultado("Nombre", Properties.Resources.NombreObra));
                config.CamposResultado.Add(new PGCampoResultado("FechaInicio", Properties.Resources.FechaDeInicio));
                config.CamposResultado.Add(new PGCampoResultado("FechaFin", Properties.Resources.FechaDeFinalización));
                config.CamposResultado.Add(new PGCampoResultado("Codigo", Properties.Resources.Código));
                config.CamposResultado.Add(new PGCampoResultado("Coordinador", Properties.Resources.Coordinador));
                config.CamposResultado.Add(new PGCampoResultado("Zona", Properties.Resources.Zona));

                // Results are keyed by ID and sorted by Nombre, ascending.
                config.CampoID = "ID";
                config.CampoOrden = "Nombre";
                config.OrdenarAscendente = true;

                return config;
            } // end get
        } // end BuscadorLocalizaciones

    } // end class

} // end namespace
