// Stand-in for the suite's shared library: storing a file in a PAC_Imagen (reading it back is PAC_Imagen.LeerImagen, in BD).
using System.Data.Linq;
using System.IO;
using BD;

namespace PAComun
{
    public static class ExtensionBD
    {
        // Stores the bytes and the format (the file's extension, lower case, without the dot).
        public static void EscribirFichero(this PAC_Imagen imagen, string nombreFichero, byte[] contenido)
        {
            imagen.Imagen = contenido == null ? null : new Binary(contenido);
            imagen.Formato = (Path.GetExtension(nombreFichero ?? "") ?? "").TrimStart('.').ToLowerInvariant();
        }
    }
}
