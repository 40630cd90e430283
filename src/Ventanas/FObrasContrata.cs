/*
 * Fills a read-only, single-selection grid with one row per entry in ListaObras, looking up each
 * work's code, name, zone and coordinator in DC by the entry's IDObra. The caller must set both
 * properties before the form loads, because the Load handler reads them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using BD;
using PAComun;
using ComponentFactory.Krypton.Toolkit;

namespace Modulo_Contratas.Ventanas
{
    public partial class FObrasContrata : KryptonForm
    {
        public List<VCTT_EntidadActivaObra> ListaObras { get; set; }
        public BDDataContext DC { get; set; }

        public FObrasContrata()
        {
            InitializeComponent();
        }

        private void FObrasContrata_Load(object sender, EventArgs e)
        {
            foreach (VCTT_EntidadActivaObra obra in ListaObras)
            {
                // The row is added before the lookup, so an ID with no matching work still leaves
                // a blank row.
                int Indice = this._DGVObras.Rows.Add(1);
                DataGridViewRow Fila = this._DGVObras.Rows[Indice];
                CTT_Obra O = DC.CTT_Obras.FirstOrDefault(x => x.ID == obra.IDObra);
                if (O != null)
                {
                    Fila.Cells[this.Col_Codigo_Obra.Name].Value = O.Codigo;
                    Fila.Cells[this.Col_Nombre_Obra.Name].Value = O.Nombre;
                    // A null zone or coordinator is shown as an empty cell.
                    Fila.Cells[this.Col_Zona_Obra.Name].Value = O.Zona ?? "";
                    Fila.Cells[this.Col_Coordinador_Obra.Name].Value = O.Coordinador ?? "";
                }
            }
        }
    }
}
