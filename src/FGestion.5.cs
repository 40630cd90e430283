using PGNucleo;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using PAComun;
using BD;
using ComponentFactory.Krypton.Toolkit;
using System.Data.Linq.SqlClient;
using System.Drawing.Text;

namespace Modulo_Contratas
{
    public partial class FGestion : ClaseVentana, PGIFormularioConfiguracion
    {
    }
}
