/*
 * Describes the contractor-management module to the PGModulo host through fixed property values.
 * The module has ID 19000, a localized name, description and icon, a manual file name, and a
 * licence flag. ListaVistasInforme returns seven report views, and each view pairs an ID with a
 * search configuration from Buscadores. ListaApartados returns five sections, and each section
 * ties an ID and a display position to the form type that opens it. Both getters build a new list
 * on every read, so callers get separate copies that they can change.
 */
using PGNucleo;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;
using BD;
using PAComun;
namespace Modulo_Contratas
{
    /// <summary>
    /// Módulo de gestión de contratas
    /// <para>Módulo que controla el personal y los equipos de trabajo móvil vinculados a empresas y obras</para> 
    /// </summary>
    public class Modulo_Contratas : PGModulo
    {
        #region Constructor
        public Modulo_Contratas()
        {
        }
        #endregion

        #region Parámetros Modulo
        /// <summary>
        /// Fixed module identifier; the report and section IDs below all fall just above it, from
        /// 19001 to 19007.
        /// </summary>
        public override int ID
        {
            get { return 19000; }
        }

        /// <summary>
        /// Read from the project's resources, so the text follows the resource culture.
        /// </summary>
        public override string Nombre
        { 
            get { return global::Modulo_Contratas.Properties.Resources.ModuloDeGestionDeContratas; }
        }
        public override Image Imagen
        {
            // The same image is used below for the Obras section.
            get { return PAComun.Properties.Resources.Hard_Hat; }
        }

        public override string Descripcion
        {
            get
            {
                return global::Modulo_Contratas.Properties.Resources.ControlDePersonalYEquiposTrabajoMóvilVinculadosAEmpresasEtc;
            }
        }
        #endregion

        #region Formularios
        #region Parámetros Formularios
        /// <summary>
        /// Fixed values handed to the PGModulo base as they stand.
        /// </summary>
        public override int Posicion
        {
            get { return 4; }
        }

        public override string NombreFicheroManual
        {
            get
            {
                // Only a file name is returned here, with no folder.
                return "Capitulo.Contratas.pdf";
            }
        }
        public override int IDSeccion
        {
            get { return 5; }
        }
        public override bool RequiereLicencia
        {
            // Always true, so this module reports that it needs a licence.
            get { return true; }
        }
        #endregion

        #region Formularios
        /// <summary>
        /// Report IDs run from 19001 to 19007 in the order they are added. Some of these numbers
        /// repeat section IDs, but the two lists are kept apart.
        /// </summary>
        protected override List<PGVistaInforme> ListaVistasInforme
        {
            get
            {
                List<PGVistaInforme> listaVistasInforme = new List<PGVistaInforme>();
                // One variable is reused for each view; every view is a new object, so the entries
                // already added are not affected.
                PGVistaInforme vistaInforme;

                vistaInforme = new PGVistaInforme
                {
                    Nombre = global::Modulo_Contratas.Properties.Resources.DocumentosActuales,
                    Descripcion = global::Modulo_Contratas.Properties.Resources.ListaDeLosDocumentosActualesDeLasEntidadesYSusEstados,
                    ID = 19001,
                    ConfigBuscador = Buscadores.BuscadorDocumentosActuales
                };

                listaVistasInforme.Add(vistaInforme);

                vistaInforme = new PGVistaInforme
                {
                    Nombre = global::Modulo_Contratas.Properties.Resources.DocumentosDeEntidadesActivas,
                    Descripcion = global::Modulo_Contratas.Properties.Resources.ListaDeTodosLosDocumentosDeLasEntidadesActivas,
                    ID = 19002,
                    ConfigBuscador = Buscadores.BuscadorHistoricoActivos
                };

                listaVistasInforme.Add(vistaInforme);

                vistaInforme = new PGVistaInforme
                {
                    Nombre = global::Modulo_Contratas.Properties.Resources.EstadoDeLasEntidades,
                    Descripcion = global::Modulo_Contratas.Properties.Resources.EstadoActualDeLasEntidadesDadasDeAlta,
                    ID = 19003,
                    ConfigBuscador = Buscadores.BuscadorEntidades
                };
                listaVistasInforme.Add(vistaInforme);

                vistaInforme = new PGVistaInforme
                {
                    Nombre = global::Modulo_Contratas.Properties.Resources.ParticipaciónEnLasObras,
                    Descripcion = global::Modulo_Contratas.Properties.Resources.ResumenDelEstadoDeLaParticipaciónDeLasEntidadesEnLasDiferentesObras,
                    ID = 19004,
                    ConfigBuscador = Buscadores.BuscadorObras
                };
                listaVistasInforme.Add(vistaInforme);

                vistaInforme = new PGVistaInforme
                {
                    Nombre = global::Modulo_Contratas.Properties.Resources.HistóricoDeDocumentos,
                    Descripcion = global::Modulo_Contratas.Properties.Resources.ListaDeTodosLosDocumentosPresentesEnElSistema,
                    ID = 19005,
                    ConfigBuscador = Buscadores.BuscadorHistorico
                };
                listaVistasInforme.Add(vistaInforme);

                vistaInforme = new PGVistaInforme
                {
                    Nombre = "Informe de empleados",
                    Descripcion = "Informe de los empleados registrados en el sistema",
                    ID = 19006,
                    ConfigBuscador = Buscadores.BuscadorEmpleados
                };
                listaVistasInforme.Add(vistaInforme);

                vistaInforme = new PGVistaInforme
                {
                    Nombre = "Informe de empresas",
                    Descripcion = "Informe de las empresas registradas en el sistema",
                    ID = 19007,
                    ConfigBuscador = Buscadores.BuscadorEmpresas
                };
                listaVistasInforme.Add(vistaInforme);

                return listaVistasInforme;
            }
        }

        /// <summary>
        /// The list order differs from Posicion: Empleados (3), Vehiculo (4), Obras (5), Empresas
        /// (2) and Gestión (1), so any display order has to come from Posicion rather than from
        /// insertion.
        /// </summary>
        protected override List<PGApartado> ListaApartados
        {
            get
            {
                List<PGApartado> listaApartados = new List<PGApartado>();
                PGApartado apartado;

                apartado = new PGApartado
                {
                    Nombre = global::Modulo_Contratas.Properties.Resources.Empleados,
                    Descripcion = global::Modulo_Contratas.Properties.Resources.EmpleadosDeLasEmpresas,
                    Imagen = PGNucleo.Properties.Resources.construction_worker,
                    ID = 19004,
                    ClaseFormulario = typeof(FEntidad_Empleado),
                    Posicion = 3
                };
                listaApartados.Add(apartado);

                apartado = new PGApartado
                {
                    Nombre = global::Modulo_Contratas.Properties.Resources.EquiposTrabajoMovil,
                    Descripcion = global::Modulo_Contratas.Properties.Resources.VehiculosDeLasEmpresas,
                    Imagen = PGNucleo.Properties.Resources.tanker_truck,
                    ID = 19005,
                    ClaseFormulario = typeof(FEntidad_Vehiculo),
                    Posicion = 4
                };
                listaApartados.Add(apartado);

                apartado = new PGApartado
                {
                    Nombre = global::Modulo_Contratas.Properties.Resources.Obras,
                    Descripcion = global::Modulo_Contratas.Properties.Resources.Obras,
                    Imagen = PAComun.Properties.Resources.Hard_Hat,
                    ID = 19001,
                    ClaseFormulario = typeof(FEntidad_Obra),
                    Posicion=5,
                }; 
                listaApartados.Add(apartado);

                apartado = new PGApartado
                {
                    Nombre = global::Modulo_Contratas.Properties.Resources.Empresas,
                    Descripcion = global::Modulo_Contratas.Properties.Resources.Empresas,
                    Imagen = PAComun.Properties.Resources.Agency,
                    ID = 19002,
                    ClaseFormulario = typeof(FEntidad_Empresa),
                    Posicion = 2
                };
                listaApartados.Add(apartado);

                apartado = new PGApartado
                {
                    Nombre = global::Modulo_Contratas.Properties.Resources.Gestión,
                    Descripcion = global::Modulo_Contratas.Properties.Resources.GestiónDeDocumentosYEntidades,
                    Imagen = PGNucleo.Properties.Resources.PeticionDatos,
                    ID = 19003,
                    ClaseFormulario = typeof(FGestion),
                    Posicion = 1
                };
                listaApartados.Add(apartado);

                // Five sections, with IDs 19001 to 19005 and positions 1 to 5.
                return listaApartados;
            }
        }
        #endregion
        #endregion
    }
}
