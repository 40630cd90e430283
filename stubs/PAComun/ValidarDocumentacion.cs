// Stand-in for the suite's shared library: identity document helpers.
using System.Linq;

namespace PAComun
{
    public static class ValidarDocumentacion
    {
        // Upper case, without spaces, dashes or dots ("12.345.678-z" -> "12345678Z"); null stays null.
        public static string NormalizarDocumento(string documento)
        {
            if (documento == null) return null;
            return new string(documento.Where(c => !char.IsWhiteSpace(c) && c != '-' && c != '.').ToArray()).ToUpperInvariant();
        }
    }
}
