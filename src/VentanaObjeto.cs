/*
 * Form base that holds an edited object, a user and a data context. Setting DC requires Objeto
 * first, and it immediately calls the overridable EscribirDatosEnControles to fill the controls.
 */
using BD;
using ComponentFactory.Krypton.Toolkit;
using System;

namespace Modulo_Contratas
{
    public class VentanaObjeto:KryptonForm
    {
        public object Objeto { get; set; } 

        private BDDataContext _DC;
        public BD.PGT_Usuario usuario;
        
       public BDDataContext DC {
            get { return _DC; }
            // Throws when Objeto is null, so callers must assign Objeto before DC.
            set { 
                if(Objeto==null)
                    throw new Exception("Objeto no asignado");
                _DC=value;
                EscribirDatosEnControles(); 
            }
        }

        protected virtual void EscribirDatosEnControles()
        { 
        
        }
    }
}
