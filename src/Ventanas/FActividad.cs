/*
 * Edits a CTT_TipoEmpresa record through one GestorClase control: EscribirDatosEnControles hands
 * it the object, Validar checks its fields, and LeerDatosDeControles copies edited values back.
 */
using System.Windows.Forms;
using BD;
using PGNucleo;
using PAComun;

namespace Modulo_Contratas.Ventanas
{
    public partial class FActividad : VentanaObjeto
    {
        protected override void EscribirDatosEnControles()
        {
            _GCTipo.Objeto = objeto;
        }
        private CTT_TipoEmpresa objeto
        {
            // Yields null when Objeto is null or not a CTT_TipoEmpresa, so the control then
            // receives null.
            get { return Objeto as CTT_TipoEmpresa; }
            set { Objeto = value; }
        }

        public FActividad()
        {
            InitializeComponent();
           
        }

        public bool Validar()
        {
            return _GCTipo.ValidarCampos();
        }

        public void LeerDatosDeControles()
        {
            _GCTipo.LeerDatosDeControles();
        }
    }
}
