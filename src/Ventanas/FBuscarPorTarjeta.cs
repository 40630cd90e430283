/*
 * Krypton form that holds an RFID code in a plain property, which can be read and written with no
 * checks. The designer sets up no controls.
 */
using ComponentFactory.Krypton.Toolkit;

namespace Modulo_Contratas.Ventanas
{
    public partial class FBuscarPorTarjeta : KryptonForm
    {
        private string _CodigoRFID;

        public FBuscarPorTarjeta()
        {
            InitializeComponent();
        }

        public string CodigoRFID
        {
            get { return _CodigoRFID;}
            set { _CodigoRFID = value; }
        }
    }
}
