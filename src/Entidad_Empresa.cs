/*
 * Wraps one company row for the PGEntidadBD workflow on the LINQ to SQL context DC and defines its
 * search screen. CargarBD or NuevoBD must set _empresa before ID or NombreElemento is read.
 * NuevoBD queues the company with a new CTT_Entidad, so both are inserted on a later
 * SubmitChanges. Eliminar loads its own row by id and refuses to delete a company that still has
 * linked employees. BuscadorLocalizaciones searches the CTT_Empresa table directly and lists its
 * address and contact columns.
 */
using PGNucleo;
using PGNucleo.Clases.Areas.PGBuscador;
using System;
using System.Linq;

namespace Modulo_Contratas
{
    class Entidad_Empresa : PGEntidadBD
    {
        public BD.CTT_Empresa _empresa;

        public override int? ID
        {
            get
            {
                return _empresa.ID;
            }
        } // end ID

        public override void Validar()
        {

        } // end Validar

        public override void CargarBD(int id)
        {
            // An unknown id leaves _empresa null, which is reported as
            // PGExcepcion_ElementoNoEncontrado rather than failing later in ID or NombreElemento.
            _empresa = DC.CTT_Empresas.FirstOrDefault(x => x.ID == id);

            if (_empresa == null)
            {
                throw new PGExcepcion_ElementoNoEncontrado();
            } // end if
        } // end CargarBD()

        public override void NuevoBD()
        {
            _empresa = new BD.CTT_Empresa() { CTT_Entidad = new BD.CTT_Entidad() { Tipo = (int)TipoDocEnum.Empresa } };
            DC.CTT_Empresas.InsertOnSubmit(_empresa);
        } // end NuevoBD();

        public override bool Eliminar(int id)
        {
            // No confirmation is asked before deleting; an unknown id returns false with no
            // message.
            BD.CTT_Empresa empresa = DC.CTT_Empresas.FirstOrDefault(p => p.ID == id);

            if (empresa == null)
            {
                return false;
            } // end if

            // Any CTT_Empleado_Empresas link blocks the delete: the user sees an error and false
            // is returned, so employees must be unlinked first.
            if (empresa.CTT_Empleado_Empresas.Count() > 0)
            {
                PGMessageBox.Error("La empresa contiene trabajadores y no se puede eliminar");
                return false;
            } // end if

            DC.CTT_Empleado_Empresas.DeleteAllOnSubmit(empresa.CTT_Empleado_Empresas);
            // The company's CTT_Entidad and the company itself are queued, then removed together
            // by SubmitChanges.
            DC.CTT_Entidads.DeleteOnSubmit(empresa.CTT_Entidad);
            DC.CTT_Empresas.DeleteOnSubmit(empresa);

            DC.SubmitChanges();

            return true;
        } // end Eliminar;

        public override string NombreElemento
        {
            get 
            {
                return _empresa.Nombre;
            }
        } // end NombreElemento

        public override string NombreTipo
        {
            get
            {
                return PAComun.Properties.Resources.Buscadores_Empresa;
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
                // Built anew on each get; VistaSQL names the CTT_Empresa table itself, so every
                // search and result field below is a column of that table.
                PGConfigBuscadorSQL config = new PGConfigBuscadorSQL();
                config.BuscarAlIniciar = false;
                config.PermitirConfigurarBusqueda = true;
                config.VistaSQL = @"CTT_Empresa";

                config.CamposBusqueda.Add(new PGCampoBusqueda_Cadena("Nombre", Properties.Resources.Nombre));
                config.CamposBusqueda.Last().TextoAyuda = Properties.Resources.NombreDeLaEmpresa;
                config.CamposBusqueda.Add(new PGCampoBusqueda_Cadena("Direccion1", "Dirección 1"));
                // The Direccion2 column is shown under the label "Convenio laboral", both here and
                // in the results.
                config.CamposBusqueda.Add(new PGCampoBusqueda_Cadena("Direccion2", "Convenio laboral"));
                config.CamposBusqueda.Add(new PGCampoBusqueda_Cadena("Poblacion", "Población"));
                config.CamposBusqueda.Add(new PGCampoBusqueda_Cadena("Pais", "País"));
                config.CamposBusqueda.Add(new PGCampoBusqueda_Cadena("CodigoPostal", "Código postal"));
                config.CamposBusqueda.Add(new PGCampoBusqueda_Cadena("CIF", "CIF"));
                // Help texts are set through Last(), so each one must follow the Add of the field
                // it describes.
                config.CamposBusqueda.Last().TextoAyuda = "CIF de la empresa";
                config.CamposBusqueda.Add(new PGCampoBusqueda_Cadena("Telefono", "Teléfono"));
                config.CamposBusqueda.Add(new PGCampoBusqueda_Cadena("Contacto", "Contacto"));
                config.CamposBusqueda.Last().TextoAyuda = "Nombre de la persona de contacto";
                config.CamposBusqueda.Add(new PGCampoBusqueda_Cadena("Email", "E-mail"));
                config.CamposBusqueda.Last().TextoAyuda = "E-mail de la persona de contacto";

                config.CamposResultado.Add(new PGCampoResultado("ID", "ID"));
                config.CamposResultado.Add(new PGCampoResultado("Nombre", Properties.Resources.NombreEmpresa));
                config.CamposResultado.Add(new PGCampoResultado("Direccion1", "Dirección 1"));
                config.CamposResultado.Add(new PGCampoResultado("Direccion2", "Convenio laboral"));
                config.CamposResultado.Add(new PGCampoResultado("Poblacion", "Población"));
                config.CamposResultado.Add(new PGCampoResultado("Pais", "País"));
                config.CamposResultado.Add(new PGCampoResultado("CodigoPostal", "Código postal"));
                config.CamposResultado.Add(new PGCampoResultado("CIF", "CIF"));
                config.CamposResultado.Add(new PGCampoResultado("Telefono", "Teléfono"));
                config.CamposResultado.Add(new PGCampoResultado("Contacto", "Contacto"));
                config.CamposResultado.Add(new PGCampoResultado("Email", "E-mail"));

                // Rows are identified by ID and sorted by Nombre, ascending.
                config.CampoID = "ID";
                config.CampoOrden = "Nombre";
                config.OrdenarAscendente = true;

                return config;
            } // end get
        } // end BuscadorLocalizaciones

    } // end class
} // end namespace
