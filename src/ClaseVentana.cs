/*
 * Base window for the module's screens that edit data through one LINQ to SQL BDDataContext, which
 * Cargar creates and Guardar submits. CreaVentana passes an object and this context to a child
 * form and shows it in a modal dialog. On accept, the form is validated and read through
 * reflection, and the caller's Crea callback then receives the form's object.
 */
using BD;
using ComponentFactory.Krypton.Toolkit;
using PGNucleo;
using System;
using System.Data.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace Modulo_Contratas
{
    public class ClaseVentana : PGVentanaConfiguracion
    {
        protected BDDataContext _DC = null;

        /// <summary>
        /// Returns the result of Mostrar; the dialog is disposed when the using block ends, so only
        /// that result is kept.
        /// </summary>
        protected bool CreaDialogo(string titulo, KryptonForm frm)
        {
            bool salida;
            using (PGDialogoModal dialogo = new PGDialogoModal())
            {
                dialogo.OnAceptar += dialogo_OnAceptar;
                salida = dialogo.Mostrar(titulo, "", frm);
            }
            return salida;
        }
        /// <summary>
        /// The hosted control must expose public parameterless methods named Validar, returning
        /// bool, and LeerDatosDeControles. When Validar yields false, this returns false before any
        /// data is read from the controls.
        /// </summary>
        protected bool dialogo_OnAceptar(object sender)
        {
            Control control = (sender as PGDialogoModal).Control;
            Type type = control.GetType();
            if (!((bool)type.GetMethod("Validar").Invoke(control, new object[] { })))
            {

                return false;
            }

            type.GetMethod("LeerDatosDeControles").Invoke(control, new object[] { });
            return true;
       
        }
        #region Funciones Necesarias en Cualquier Ventana
        public virtual void Cargar()
        {
            // The previous context is disposed so that Guardar only submits changes tracked by the
            // fresh one.
            if (_DC != null) _DC.Dispose();
            _DC = new BDDataContext();
        }

        public virtual bool HayDatosModificados()
        {
            return false;
        }

        public virtual void Guardar()
        {
            // Needs Cargar to have run first, since _DC starts as null.
            _DC.SubmitChanges();
        }

        public void CargarTrasDescartarCambiosOActualizar()
        {

        }

        public void EscribirDatosEnControles()
        {

        }

        public void LeerDatosDeControles()
        {

        }

        public bool ValidarControles()
        {
            return true;
        }

        public void Validar()
        {

        }
        #endregion
        /// <summary>
        /// Objeto must be set before DC, because the DC setter throws while Objeto is null and then
        /// fills the controls; usuario is set earlier so it is already there at that point. Crea
        /// receives frg.Objeto, which the form may have replaced.
        /// </summary>
        protected bool CreaVentana<T>(VentanaObjeto frg, string titulo, T objeto, Action<object> Crea,PGT_Usuario usuario)
        {
            frg.Objeto = objeto;
            frg.usuario = usuario;
            frg.DC = _DC;
            bool salida= CreaDialogo(titulo, frg);
            if (salida && Crea != null)
                Crea(frg.Objeto);
            return salida;
        }

        /// <summary>
        /// Does not set usuario; Extra runs after the controls are filled and before the dialog is
        /// shown.
        /// </summary>
        protected bool CreaVentana<T>(VentanaObjeto frg, string titulo, T objeto, Action<object> Crea,Action<VentanaObjeto> Extra)
        {
            frg.Objeto = objeto;
            frg.DC = _DC;
            if (Extra != null) Extra(frg);
            bool salida = CreaDialogo(titulo,frg);
            if (salida && Crea != null)
                Crea(frg.Objeto);
            return salida;
        }

    }
}
