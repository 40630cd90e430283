// Stand-in for the suite's shared library resources: the strings the module reads, and blank placeholder images.
using System.Drawing;

namespace PAComun.Properties
{
    public static class Resources
    {
        public static Image Hard_Hat { get { return new Bitmap(32, 32); } }
        public static Image Agency { get { return new Bitmap(32, 32); } }
        public static string Buscadores_Empresa { get { return "Empresa"; } }
        public static string Buscadores_Estado { get { return "Estado"; } }
        public static string Clases_FechaDeInicio { get { return "Fecha de inicio"; } }
        public static string ControlDatosPersonales_TipoDocumento { get { return "Tipo de documento"; } }
    }
}
