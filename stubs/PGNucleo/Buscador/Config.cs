// Stand-in for the suite framework: search configuration (SQL search, search fields, result columns).
using System;
using System.Collections.Generic;

namespace PGNucleo
{
    public enum PGFormatoFecha { FechaCompleta = 0, FechaHora = 1, FechaCorta = 2 }
}

namespace PGNucleo.Clases.Areas.PGBuscador
{
    public abstract class PGConfigBuscador
    {
        public string Titulo { get; set; }
        public string Descripcion { get; set; }
        public List<PGCampoBusqueda> CamposBusqueda { get; } = new List<PGCampoBusqueda>();
        public List<PGCampoResultado> CamposResultado { get; } = new List<PGCampoResultado>();
        public bool BusquedaGlobalActiva { get; set; }
        public bool BusquedaPorCamposActiva { get; set; } = true;
        public string CampoOrden { get; set; }
        public string CampoID { get; set; }
        public bool BuscarAlIniciar { get; set; }
        public bool PermitirConfigurarBusqueda { get; set; }
        public bool OrdenarAscendente { get; set; } = true;
    }

    public class PGConfigBuscadorSQL : PGConfigBuscador
    {
        public string VistaSQL { get; set; }
    }

    public abstract class PGCampoBusqueda
    {
        public enum TipoOperadorCampoBusqueda { IgualSQL = 0 }

        protected PGCampoBusqueda(string campo, string titulo) { Campo = campo; Titulo = titulo; }
        public string Campo { get; }
        public string Titulo { get; }
        public string TextoAyuda { get; set; }
        public string Descripcion { get; set; }

        public static PGCampoBusqueda InsertarDescripcion(PGCampoBusqueda campo, string descripcion)
        {
            campo.Descripcion = descripcion;
            return campo;
        }
    }

    public class PGCampoBusqueda_Cadena : PGCampoBusqueda
    {
        public PGCampoBusqueda_Cadena(string campo, string titulo, string valorInicial = "") : base(campo, titulo)
        { ValorInicial = valorInicial; }
        public string ValorInicial { get; }
    }

    public class PGCampoBusqueda_ComboBox : PGCampoBusqueda
    {
        public PGCampoBusqueda_ComboBox(string campo, string titulo, TipoOperadorCampoBusqueda operador, Type tipo, string campoValor, string campoMostrar)
            : base(campo, titulo)
        { Tipo = tipo; CampoValor = campoValor; CampoMostrar = campoMostrar; }
        public Type Tipo { get; }
        public string CampoValor { get; }
        public string CampoMostrar { get; }
    }

    public class PGCampoBusqueda_RangoFecha : PGCampoBusqueda
    {
        public PGCampoBusqueda_RangoFecha(string campo, string titulo, PGFormatoFecha formato = PGFormatoFecha.FechaCorta) : base(campo, titulo)
        { Formato = formato; }
        public PGFormatoFecha Formato { get; set; }
    }

    public class PGCampoBusqueda_SiNo : PGCampoBusqueda
    {
        public PGCampoBusqueda_SiNo(string campo, string titulo) : base(campo, titulo) { }
    }

    public class PGCampoResultado
    {
        public PGCampoResultado(string campo, string titulo, bool visible = true) { Campo = campo; Titulo = titulo; Visible = visible; }
        public string Campo { get; }
        public string Titulo { get; }
        public bool Visible { get; }
    }
}
