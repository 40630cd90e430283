// Stand-in for the suite framework: opening the SQL search window.
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using PGNucleo.Clases.Areas.PGBuscador;

namespace PGNucleo
{
    public static class PGBuscador
    {
        // Modal, several rows may be chosen; ItemArray[0] of each row is the CampoID column. Empty when cancelled.
        public static IEnumerable<DataRow> BuscarDataRowsModal(this PGConfigBuscador config)
        {
            using (var ventana = new VentanaBuscador(config, ModoBuscador.Multiple))
                return ventana.ShowDialog() == DialogResult.OK ? ventana.FilasSeleccionadas : new List<DataRow>();
        }

        // The non-modal window a report opens (not yet shown).
        public static VentanaBuscador CrearVentana(PGConfigBuscador config)
        {
            return new VentanaBuscador(config, ModoBuscador.Informe);
        }
    }
}
