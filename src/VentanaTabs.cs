/*
 * Window built on ClaseVentana that exposes its inherited context as DC. As with VentanaObjeto,
 * Objeto must be set first, and setting DC fills the controls.
 */
using BD;
using System;
using System.Windows.Forms;

namespace Modulo_Contratas
{
    public class VentanaTabs : ClaseVentana
    {
        public object Objeto { get; set; }
       

        public BDDataContext DC
        {
            get { return _DC; }
            set
            {
                // The order of assignment is enforced here: Objeto first, then DC.
                if (Objeto == null)
                    throw new Exception("Objeto no asignado");
                _DC = value;
                EscribirDatosEnControles();
            }
        }

        protected virtual void EscribirDatosEnControles()
        {

        }
    }
}
