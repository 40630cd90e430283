// Stand-in for the suite framework: host services (signed-in user, opening an entity window modally).
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;
using BD;

namespace PGNucleo
{
    public class PGSesion
    {
        public int IDUsuario { get; set; }
        public string Nombre { get; set; }
    }

    public static partial class ContenedorCliente
    {
        static PGSesion _sesion;
        static readonly Dictionary<Type, Type> _ventanas = new Dictionary<Type, Type>();

        // The PGT_Usuario named by CONTRATAS_USUARIO (its ID or Nombre); by default the one with the lowest ID.
        public static PGSesion Sesion
        {
            get
            {
                if (_sesion != null) return _sesion;
                string elegido = Environment.GetEnvironmentVariable("CONTRATAS_USUARIO");
                using (BDDataContext dc = new BDDataContext())
                {
                    PGT_Usuario u;
                    int id;
                    if (string.IsNullOrWhiteSpace(elegido)) u = dc.PGT_Usuarios.OrderBy(x => x.ID).FirstOrDefault();
                    else if (int.TryParse(elegido, out id)) u = dc.PGT_Usuarios.FirstOrDefault(x => x.ID == id);
                    else u = dc.PGT_Usuarios.FirstOrDefault(x => x.Nombre == elegido);
                    if (u == null) throw new InvalidOperationException("No existe el usuario de la sesión (CONTRATAS_USUARIO).");
                    _sesion = new PGSesion { IDUsuario = u.ID, Nombre = u.Nombre };
                }
                return _sesion;
            }
        }

        // Opens the entity window whose ClaseEntidad is claseEntidad on record id (new when 0), modally.
        // Returns the ID of the record saved in it, or null when nothing was saved.
        public static int? AbrirEntidadModal(Type claseEntidad, int id, object param)
        {
            Type tipo = VentanaDeEntidad(claseEntidad);
            using (PGVentanaEntidad ventana = (PGVentanaEntidad)Activator.CreateInstance(tipo))
            {
                ventana.param = param;
                if (id != 0)
                {
                    try { ventana.Cargar(id); }
                    catch (PGExcepcion_ElementoNoEncontrado ex) { PGMessageBox.Error(ex.Message); return null; }
                }
                ventana.ShowDialog();
                return ventana.IDGuardado;
            }
        }

        static Type VentanaDeEntidad(Type claseEntidad)
        {
            Type tipo;
            lock (_ventanas)
            {
                if (_ventanas.TryGetValue(claseEntidad, out tipo)) return tipo;
                foreach (Assembly a in AppDomain.CurrentDomain.GetAssemblies())
                {
                    if (a.IsDynamic) continue;
                    Type[] tipos;
                    try { tipos = a.GetTypes(); }
                    catch (ReflectionTypeLoadException ex) { tipos = ex.Types; }
                    foreach (Type t in tipos)
                    {
                        if (t == null || t.IsAbstract || !t.IsSubclassOf(typeof(PGVentanaEntidad)) || !typeof(PGIFormularioEntidad).IsAssignableFrom(t)) continue;
                        // ClaseEntidad is read without running the window's constructor.
                        object o = FormatterServices.GetUninitializedObject(t);
                        GC.SuppressFinalize(o);
                        Type clase;
                        try { clase = ((PGIFormularioEntidad)o).ClaseEntidad; }
                        catch { continue; }
                        if (clase != null) _ventanas[clase] = t;
                    }
                }
                if (_ventanas.TryGetValue(claseEntidad, out tipo)) return tipo;
            }
            throw new InvalidOperationException("No hay ninguna ventana para la entidad " + claseEntidad.FullName + ".");
        }
    }
}
