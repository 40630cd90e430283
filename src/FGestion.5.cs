using PGNucleo;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using PAComun;
using BD;
using Modulo_Contratas.Presentacion_Contratas;
using ComponentFactory.Krypton.Toolkit;
using System.Data.Linq.SqlClient;
using System.Drawing.Text;

namespace Modulo_Contratas
{
    public partial class FGestion : ClaseVentana, PGIFormularioConfiguracion
    {
        /// <summary>
        /// Flattened view of one document row combining its own fields with its loaded status,
        /// entity, type and record, so the checks work on a single object.
        /// </summary>
        class Documento
        {
            /// <summary>
            /// Both dates are nullable, so a document may have no start or end date.
            /// </summary>
            public DateTime? FechaInicio;
            public DateTime? FechaFin;
            public int IDEstado;
            public int IDEntidad;
            public int IDTipoDocumento;
            public bool Actual;

            public CTT_Estado estado;
            public List<int> IDsEmpresa;
            public CTT_Entidad entidad;
            public CTT_TipoDocumento tipoDoc;
            public CTT_Documento doc;
        }
    }
}
