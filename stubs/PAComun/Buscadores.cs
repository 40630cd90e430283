// Stand-in for the suite's shared library: common searches (employees of contractors, workers).
using PGNucleo;
using PGNucleo.Clases.Areas.PGBuscador;

namespace PAComun
{
    public static class Buscadores
    {
        // Contractor employees, one row per employee and company; the row key is the person (CTT_Empleado.IDPersona).
        public static PGConfigBuscador DeEmpleadosContratas
        {
            get
            {
                var config = new PGConfigBuscadorSQL
                {
                    Titulo = "Empleados de contratas",
                    Descripcion = "Empleados registrados de las empresas contratistas",
                    VistaSQL = @"SELECT e.IDPersona, p.Nombre, p.Apellido1, p.Apellido2, p.Documento, e.FechaRegistro AS FechaAlta,
                                    s.ID AS IDEmpresa, s.Nombre AS Empresa
                                FROM CTT_Empleado e
                                JOIN PAC_Persona p ON p.ID = e.IDPersona
                                LEFT JOIN CTT_Empleado_Empresa ee ON ee.IDPersona = e.IDPersona
                                LEFT JOIN CTT_Empresa s ON s.ID = ee.IDEmpresa"
                };
                config.CamposBusqueda.Add(new PGCampoBusqueda_Cadena("Nombre", "Nombre"));
                config.CamposBusqueda.Add(new PGCampoBusqueda_Cadena("Apellido1", "Primer apellido"));
                config.CamposBusqueda.Add(new PGCampoBusqueda_Cadena("Apellido2", "Segundo apellido"));
                config.CamposBusqueda.Add(new PGCampoBusqueda_Cadena("Documento", "Documento"));
                config.CamposBusqueda.Add(new PGCampoBusqueda_ComboBox("IDEmpresa", "Empresa", PGCampoBusqueda.TipoOperadorCampoBusqueda.IgualSQL, typeof(BD.CTT_Empresa), "ID", "Nombre"));
                config.CamposBusqueda.Add(new PGCampoBusqueda_RangoFecha("FechaAlta", "Fecha de alta", PGFormatoFecha.FechaCorta));
                config.CamposResultado.Add(new PGCampoResultado("IDPersona", "IDPersona", false));
                config.CamposResultado.Add(new PGCampoResultado("Nombre", "Nombre"));
                config.CamposResultado.Add(new PGCampoResultado("Apellido1", "Primer apellido"));
                config.CamposResultado.Add(new PGCampoResultado("Apellido2", "Segundo apellido"));
                config.CamposResultado.Add(new PGCampoResultado("Documento", "Documento"));
                config.CamposResultado.Add(new PGCampoResultado("Empresa", "Empresa"));
                config.CamposResultado.Add(new PGCampoResultado("FechaAlta", "Fecha de alta"));
                config.BusquedaGlobalActiva = true;
                config.CampoID = "IDPersona";
                config.CampoOrden = "Nombre";
                return config;
            }
        }

        // Workers of the suite (TRA_Trabajador); the row key is the person (IDPersona).
        public static PGConfigBuscador DeTrabajadores()
        {
            var config = new PGConfigBuscadorSQL
            {
                Titulo = "Trabajadores",
                Descripcion = "Trabajadores registrados",
                VistaSQL = @"SELECT t.IDPersona, p.Nombre, p.Apellido1, p.Apellido2, p.Documento
                            FROM TRA_Trabajador t
                            JOIN PAC_Persona p ON p.ID = t.IDPersona"
            };
            config.CamposBusqueda.Add(new PGCampoBusqueda_Cadena("Nombre", "Nombre"));
            config.CamposBusqueda.Add(new PGCampoBusqueda_Cadena("Apellido1", "Primer apellido"));
            config.CamposBusqueda.Add(new PGCampoBusqueda_Cadena("Apellido2", "Segundo apellido"));
            config.CamposBusqueda.Add(new PGCampoBusqueda_Cadena("Documento", "Documento"));
            config.CamposResultado.Add(new PGCampoResultado("IDPersona", "IDPersona", false));
            config.CamposResultado.Add(new PGCampoResultado("Nombre", "Nombre"));
            config.CamposResultado.Add(new PGCampoResultado("Apellido1", "Primer apellido"));
            config.CamposResultado.Add(new PGCampoResultado("Apellido2", "Segundo apellido"));
            config.CamposResultado.Add(new PGCampoResultado("Documento", "Documento"));
            config.BusquedaGlobalActiva = true;
            config.CampoID = "IDPersona";
            config.CampoOrden = "Nombre";
            return config;
        }
    }
}
