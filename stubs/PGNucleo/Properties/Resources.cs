// Stand-in for the suite framework's resources: the strings the module reads, and blank placeholder images.
using System.Drawing;

namespace PGNucleo.Properties
{
    public static class Resources
    {
        public static Image construction_worker { get { return new Bitmap(32, 32); } }
        public static Image tanker_truck { get { return new Bitmap(32, 32); } }
        public static Image PeticionDatos { get { return new Bitmap(32, 32); } }
        public static string SeEliminaráElEmpleadoYTodoSuHistorialDeDocumentosEstaAcciónNoSePuedeDeshacerDeseaContinuar
        { get { return "Se eliminará el empleado y todo su historial de documentos. Esta acción no se puede deshacer. ¿Desea continuar?"; } }
        public static string SeEliminaráElVehículoYTodoSuHistorialDeDocumentosEstaAcciónNoSePuedeDeshacerDeseaContinuar
        { get { return "Se eliminará el vehículo y todo su historial de documentos. Esta acción no se puede deshacer. ¿Desea continuar?"; } }
    }
}
