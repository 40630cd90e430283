/*
 * Static helpers for a document-type module. They turn "¬"-separated strings into readable text,
 * map entity type codes to display and SQL names, build display names for entities and people, and
 * work out which document types apply to an entity. InsertaDocs labels each type with a colour and
 * passes it to a callback. Elimina compares the selected row's background with the same two static
 * colour fields to decide whether to refuse, deactivate or delete, and ColorFondo turns those
 * colours into a label. The date helpers pick a document's current image and derive its end date
 * from the type's validity settings.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using BD;
using Modulo_Contratas.Properties;
using PAComun;
using PGNucleo;
using PGNucleo.Controles;

namespace Modulo_Contratas
{
    /// <summary>
    ///     Clase Static de utilidades
    /// </summary>
    public static class Utils
    {
        /// <summary>
        /// Null or empty input gives an empty string. One trailing "¬" is dropped before every
        /// remaining "¬" is replaced by c, so "a¬b¬" with "; " becomes "a; b".
        /// </summary>
        public static string Sanitize(this string s, string c)
        {
            if (string.IsNullOrEmpty(s)) return string.Empty;

            if (s.EndsWith("¬")) s = s.Substring(0, s.Length - 1);

            return s.Replace("¬", c);
        }

        public static string SanitizeSingleLine(this string s)
        {
            return s.Sanitize("; ");
        }

        public static string SanitizeWithNewLines(this string s)
        {
            return s.Sanitize("\n");
        }

        /// <summary>
        ///     Devuelve el color del control basado en el color de fondo dado por parámetro
        /// </summary>
        /// <param name="color">Color a interpretar</param>
        /// <returns>nombre del color en un string</returns>
        public static string ColorFondo(ref Color color)
        {
            // Any colour other than the two marker fields, Transparent included, gives the "No"
            // label.
            var txtColor = Resources.No;

            if (color == DISABLEDCOLOR)
                txtColor = Resources.Desactivado;
            else if (color == BACKCOLOR)
                txtColor = Resources.Sí;

            return txtColor;
        }

        /// <summary>
        /// These mutable statics act as markers compared by equality in ColorFondo, Elimina and
        /// InsertaDocs, so changing one changes how all three classify rows.
        /// </summary>
        public static Color BACKCOLOR = Color.LightCyan;
        public static Color DISABLEDCOLOR = Color.PeachPuff;

        /// <summary>
        /// Acts on the grid's current row and does nothing without one. The row's Tag must hold the
        /// CTT_TipoDocumento it shows.
        /// </summary>
        public static void Elimina(BDDataContext DC, PGDataGridEnPanel panel, CTT_Entidad ent, Action CargaDocumentos, ref List<CTT_TipoDocumento> docs)
        {
            var row = panel.CurrentRow;
            if (row == null)
                return;

            var td = row.Tag as CTT_TipoDocumento;
            var color = row.DefaultCellStyle.BackColor;
            // Rows in DISABLEDCOLOR only get a warning. BACKCOLOR rows are deactivated by
            // recording a CTT_Entidad_TipoDocOff. Every other colour is treated as the entity's
            // own link and deleted.
            if (color == DISABLEDCOLOR)
                PGMessageBox.Avisar(Resources.EsteTipoDeDocumentoSeHeredaDeUnaEntidadPadreYNoSePuedeEliminar);
            else if (color == BACKCOLOR)
            {
                if (PGMessageBox.Preguntar(Resources.DeseaDesactivarEsteTipoDeDocumento))
                {
                    var ed = new CTT_Entidad_TipoDocOff { CTT_Entidad = ent, CTT_TipoDocumento = td };
                    ent.CTT_Entidad_TipoDocOffs.Add(ed);
                    docs.Remove(td);
                    DC.SubmitChanges();
                    // The reload callback is optional, and only this branch refreshes through it.
                    // The delete branch edits the grid and list directly instead.
                    if (CargaDocumentos != null)
                        CargaDocumentos();
                }
            }
            else
            {
                if (PGMessageBox.Preguntar(Resources.DeseaEliminarElTipoDeDocumentoSeleccionado))
                {
                    DC.SubmitChanges();

                    var etd = DC.CTT_Entidad_TipoDocs.FirstOrDefault(x => x.IDEntidad == ent.ID && x.IDTipoDocumento == td.ID);
                    // DeleteOnSubmit throws on a null entity, for example when no link row
                    // matched. The empty catch swallows that, and the grid row and list entry are
                    // removed anyway.
                    try
                    {
                        DC.CTT_Entidad_TipoDocs.DeleteOnSubmit(etd);
                    }
                    catch { }
                    DC.SubmitChanges();
                    panel.Rows.Remove(row);
                    if (docs.Contains(td))
                        docs.Remove(td);
                }
            }
        }

        /// <summary>
        /// A null entity produces no callbacks. Each type is reported with the flag false and a
        /// colour: BACKCOLOR for general or inherited types, DISABLEDCOLOR for types this entity
        /// deactivated, and Transparent for its own links, in that order.
        /// </summary>
        public static void InsertaDocs(CTT_Entidad e, BDDataContext dc, Action<CTT_TipoDocumento, bool, Color> InsertaTipo)
        {
            if (e == null)
                return;

            // aux holds the general types returned for this entity, kept only where their entity
            // type matches the entity's own Tipo.
            var aux = dc.CTT_EntidadTiposDocActuales(e.ID).Where(x => x.TipoEntidad == e.Tipo);
            var td = e.CTT_Entidad_TipoDocs.Where(x => x.IDEntidad == e.ID);
            var tdo = e.CTT_Entidad_TipoDocOffs.Where(x => x.IDEntidad == e.ID);

            var td2 = new List<CTT_TipoDocumento>();

            //Ver si es empresa, y sus entidades padre (obra)
            if (e.Tipo == (int)TipoDocEnum.Empresa)
            {
                // Only companies inherit from their parent works. Each parent of type Obra adds
                // its linked types, except those whose Tipo is 1 or lower.
                foreach (var obra in dc.CTT_EntidadPadres(e.ID).Where(x => x.TipoEntidadPadre == (int)TipoDocEnum.Obra).Select(x => x.IDEntidadPadre))
                {
                    //documentos de esa entidad - quitar tipos generales
                    var dca = from d in dc.CTT_Entidad_TipoDocs
                              join t in dc.CTT_TipoDocumentos on d.IDTipoDocumento equals t.ID
                              where d.IDEntidad == obra && t.Tipo > 1
                              select t;

                    td2.AddRange(dca);
                }
            }

            //General
            var ds = from d in aux
                     join t in dc.CTT_TipoDocumentos on d.IDTipoDocumento equals (int?)t.ID
                     select t;

            td2.AddRange(ds);

            //Desde esta entidad, documentos activos y documentos desactivados
            var ds2 = from d in td
                      join t in dc.CTT_TipoDocumentos on d.IDTipoDocumento equals t.ID
                      select t;

            var ds3 = from d in tdo
                      join t in dc.CTT_TipoDocumentos on d.IDTipoDocumento equals t.ID
                      select t;

            // Distinct removes duplicates gathered from several parents and the general list. ds2
            // and ds3 are deferred queries, so each Contains call enumerates them again.
            foreach (var td3 in td2.Distinct())
            {
                //restar los propios de la entidad / desactivos de la entidad
                //que no se han heredado
                if (!ds2.Contains(td3) && !ds3.Contains(td3))
                    if (InsertaTipo != null)
                        InsertaTipo(td3, false, BACKCOLOR);
            }

            foreach (var td5 in ds3.Distinct())
                //insertar los desactivados de esta entidad
                if (InsertaTipo != null)
                    InsertaTipo(td5, false, DISABLEDCOLOR);

            //y resto de de la entidad los que ya esten			
            foreach (var td4 in ds2.Distinct())
            {
                if (InsertaTipo != null)
                    InsertaTipo(td4, false, Color.Transparent);
            }
        }

        public static string NombreEntidad(this CTT_Entidad e)
        {
            // Unknown type codes and any exception, such as an empty related collection or a null
            // vehicle, both end in null.
            try
            {
                var tipo = e.Tipo;
                //Obra
                if (tipo == (int)TipoDocEnum.Obra)
                    return e.CTT_Obras[0].Nombre;
                //Empresa
                if (tipo == (int)TipoDocEnum.Empresa)
                    return e.CTT_Empresas[0].Nombre;
                //Persona
                if (tipo == (int)TipoDocEnum.Empleado)
                    return e.CTT_Empleados[0].PAC_Persona.ApellidosNombre();
                //Vehiculo
                if (tipo == (int)TipoDocEnum.Vehiculo)
                {
                    var v = e.CTT_Vehiculos[0].VIS_Vehiculo;
                    // A vehicle's name is its plate, followed by " (model)" when a model is set.
                    var nom = v.Matricula;
                    if (!string.IsNullOrEmpty(v.Modelo))
                        nom += " (" + v.Modelo + ")";
                    return nom;
                }
            }
            catch { }
            return null;
        }

        public static string TipoEntidad(this CTT_Entidad e)
        {
            return e == null ? null : e.Tipo.TipoEntidad();
        }

        public static string ApellidosNombre(this PAC_Persona persona)
        {
            if (persona == null) return null;
            var nom = persona.Nombre;
            var a1 = persona.Apellido1;
            var a2 = persona.Apellido2;
            // With surnames X and Y and name Z this gives "X Y, Z". Without a second surname it
            // gives "X, Z", because null plus ", " is ", ".
            if (!string.IsNullOrEmpty(a2))
                a1 += " ";
            a2 += ", ";

            return a1 + a2 + nom;
        }

        /// <summary>
        /// Returns localised labels from resources and null for any code outside the four known
        /// types.
        /// </summary>
        public static string TipoEntidad(this int tipo)
        {
            switch (tipo)
            {
                //Obra
                case (int)TipoDocEnum.Obra:
                    return Resources.Obra;
                //Empresa
                case (int)TipoDocEnum.Empresa:
                    return PAComun.Properties.Resources.Buscadores_Empresa;
                //Persona
                case (int)TipoDocEnum.Empleado:
                    return Resources.Empleado;
                //Vehiculo
                case (int)TipoDocEnum.Vehiculo:
                    return Resources.EquipoTrabajoMovil;
                default:
                    return null;
            }
        }

        /// <summary>
        /// Unlike the localised overload, these names are fixed literals that do not change with
        /// the resources.
        /// </summary>
        public static string TipoEntidadSQL(this int tipo)
        {
            switch (tipo)
            {
                //Obra
                case (int)TipoDocEnum.Obra:
                    return "Obra";
                //Empresa
                case (int)TipoDocEnum.Empresa:
                    return "Empresa";
                //Persona
                case (int)TipoDocEnum.Empleado:
                    return "Empleado";
                //Vehiculo
                case (int)TipoDocEnum.Vehiculo:
                    return "Vehiculo";
                default:
                    return null;
            }
        }

        /// <summary>
        /// Unlike the CTT_Entidad overload, this one has no null check, so a null document type
        /// throws.
        /// </summary>
        public static string TipoEntidad(this CTT_TipoDocumento e)
        {
            return e.Tipo.TipoEntidad();
        }

        public static void FechaDocumento(this CTT_Documento objeto, out DateTime? fechaini, out DateTime? fechafin, out bool esFechaEspecifica)
        {
            // Dates come from the image that Imagen picks as current, or from a blank image when
            // the document has none.
            objeto.ImagenActual().FechaDocumento(out fechaini, out fechafin, out esFechaEspecifica);
        }

        /// <summary>
        /// The image's own start and end are the defaults. When the owning document's type is
        /// found, its DiasValidez wins over MesesValidez. esFechaEspecifica is true only when both
        /// are zero or unset. Without a start date, the end date is left as the image gives it.
        /// </summary>
        public static void FechaDocumento(this CTT_Imagen img, out DateTime? fechaini, out DateTime? fechafin, out bool esFechaEspecifica)
        {
            fechaini = img.FechaInicio;
            fechafin = img.FechaFin;
            esFechaEspecifica = false;
            var doc = img.CTT_Documento_Imagens.FirstOrDefault()?.CTT_Documento;
            if (doc?.CTT_TipoDocumento == null) return;
            var dias = doc.CTT_TipoDocumento.DiasValidez ?? 0;
            var meses = doc.CTT_TipoDocumento.MesesValidez ?? 0;
            var mesNatural = doc.CTT_TipoDocumento.MesNatural ?? false;
            esFechaEspecifica = meses == 0 && dias == 0;
            if (fechaini == null) return;

            if (dias > 0)
            {
                fechafin = fechaini.Value.AddDays(dias);
            }
            else if (meses > 0)
            {
                fechafin = fechaini.Value.AddMonths(meses);
                if (mesNatural)
                {
                    var tmp = fechafin.Value; //Fin de mes
                    // With MesNatural set, a start on the 15th of month M plus one month gives the
                    // 15th of M+1. The end then becomes the 1st of M+1 minus one day, which is the
                    // last day of month M.
                    fechafin = new DateTime(tmp.Year, tmp.Month, 1).AddDays(-1);
                }
            }
        }

        public static CTT_Imagen ImagenActual(this CTT_Documento d)
        {
            return d.Imagen();
        }

        /// <summary>
        /// Images are sorted by FechaFin, latest first, and null end dates sort last. The first
        /// image with ID 0 reached is returned at once. Otherwise the first whose start and end
        /// strictly bracket the current time is returned. Failing both, the latest image is
        /// returned, or a new empty one when the list is empty.
        /// </summary>
        public static CTT_Imagen Imagen(this CTT_Documento d)
        {
            var imgs = (from x in d.CTT_Documento_Imagens
                        orderby x.CTT_Imagen.FechaFin descending
                        select x.CTT_Imagen).ToList();
            foreach (var img in imgs)
            {
                if (img.ID == 0)
                    return img;
                var ahora = DateTime.Now;
                if (img.FechaInicio < ahora && img.FechaFin > ahora)
                    return img;
            }
            return imgs.Count > 0 ? imgs[0] : new CTT_Imagen();
        }
    }
}
