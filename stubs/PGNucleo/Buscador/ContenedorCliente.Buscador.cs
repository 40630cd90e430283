// Stand-in for the suite framework: the host's modal search service.
using System.Windows.Forms;
using PGNucleo.Clases.Areas.PGBuscador;

namespace PGNucleo
{
    public static partial class ContenedorCliente
    {
        // Modal, one row; the chosen row's CampoID value, or null when cancelled.
        public static int? BuscarElementoModal(PGConfigBuscador config)
        {
            using (var ventana = new VentanaBuscador(config, ModoBuscador.Simple))
                return ventana.ShowDialog() == DialogResult.OK ? ventana.IDSeleccionado : null;
        }
    }
}
