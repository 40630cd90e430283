/*
 * Seeds a work linked to a company. The work gets four required document types, and the company
 * gets two types of its own plus one of the work's types switched off. Utils.InsertaDocs is then
 * called on the company's entity in a fresh context. Each callback is recorded as a colour code
 * followed by the type name without the run suffix, so the asserts can check which types arrive,
 * in which colour and in which order.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using BD;
using Xunit;

namespace Modulo_Contratas.Tests
{
    // Código del módulo contra PostgreSQL a través de BDDataContext.
    public class DatosTest
    {
        [Fact]
        public void InsertaDocsDaLosTiposHeredadosDesactivadosYPropiosConSuColor()
        {
            // The GUID suffix makes every name unique to this run; the callback strips it again,
            // so the expected strings stay fixed whatever the suffix is.
            string g = Guid.NewGuid().ToString("N");
            int idEntidad;
            using (var dc = new BDDataContext())
            {
                Func<string, int, CTT_TipoDocumento> tipo = (n, t) => new CTT_TipoDocumento { Nombre = n + g, Tipo = t };
                CTT_TipoDocumento her = tipo("Her", 2), emp = tipo("Emp", 3), off = tipo("Off", 2), prop = tipo("Prop", 2), amb = tipo("Amb", 2);
                var obra = new CTT_Obra { Nombre = "O" + g, FechaInicio = DateTime.Today.AddDays(-1), CTT_Entidad = new CTT_Entidad { Tipo = 1 } };
                var empresa = new CTT_Empresa { Nombre = "E" + g, CTT_Entidad = new CTT_Entidad { Tipo = 2 } };
                obra.CTT_Obra_Empresas.Add(new CTT_Obra_Empresa { CTT_Empresa = empresa });
                // La obra exige Her, Emp (de empleados), Off y Amb; la empresa tiene Prop y Amb propios y Off desactivado.
                foreach (var t in new[] { her, emp, off, amb })
                    obra.CTT_Entidad.CTT_Entidad_TipoDocs.Add(new CTT_Entidad_TipoDoc { CTT_TipoDocumento = t });
                foreach (var t in new[] { prop, amb })
                    empresa.CTT_Entidad.CTT_Entidad_TipoDocs.Add(new CTT_Entidad_TipoDoc { CTT_TipoDocumento = t });
                // The off row switches the work's Off type off for this company only, so Off still
                // reaches InsertaDocs, but with the disabled colour.
                empresa.CTT_Entidad.CTT_Entidad_TipoDocOffs.Add(new CTT_Entidad_TipoDocOff { CTT_TipoDocumento = off });
                dc.CTT_Obras.InsertOnSubmit(obra);
                dc.CTT_Empresas.InsertOnSubmit(empresa);
                dc.SubmitChanges();
                // The entity ID is read after SubmitChanges, once the database has assigned the
                // keys.
                idEntidad = empresa.IDEntidad;
            }

            // Codes: 1 for Utils.BACKCOLOR, 2 for Utils.DISABLEDCOLOR, 3 for Color.Transparent and
            // ? for any other colour, so a wrong colour shows up in the failure text.
            var filas = new List<string>();
            // A second context makes InsertaDocs load the entity and its relations from the
            // database, not from objects the first context still holds. In the result Amb, both
            // required by the work and the company's own, comes once and coloured as own, and Emp,
            // an employee type, still arrives as inherited.
            using (var dc = new BDDataContext())
                Utils.InsertaDocs(dc.CTT_Entidads.Single(e => e.ID == idEntidad), dc,
                    (t, b, color) => filas.Add((color == Utils.BACKCOLOR ? "1 " : color == Utils.DISABLEDCOLOR ? "2 " : color == Color.Transparent ? "3 " : "? ") + t.Nombre.Replace(g, "")));
            // Primero los heredados, luego los desactivados y al final los propios.
            Assert.Equal(new[] { "1 Emp", "1 Her", "2 Off", "3 Amb", "3 Prop" }, filas.OrderBy(x => x, StringComparer.Ordinal));
            // The first characters, in call order, are compared with their sorted copy: 1,1,2,3,3
            // passes, while 1,3,2,3,1 would fail even with the same set of rows.
            Assert.Equal(filas.Select(x => x[0]).OrderBy(c => c), filas.Select(x => x[0]));
        }
    }
}
