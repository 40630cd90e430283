/*
 * Filters the rows shown in the form's grids of documents, entities, labels and document types,
 * and supplies the list filters for the validation view. Each Filtra method clears its grid, reads
 * that tab's checkboxes, combos and text box, narrows an in-memory collection, and adds the
 * surviving rows through the matching Inserta method. The document and entity filters cap the rows
 * at LIMIT, report progress through ActualizaPorcentaje and write the count to a result label,
 * adding "+" at the cap. The document, entity and type filters all read the same _filtro text box.
 * The validation helpers are chained by AplicarFiltrosDocumentosValidar in a fixed order.
 */
using BD;
using PGNucleo;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.Linq;
using System.Linq;
using System.Windows.Forms;
using Modulo_Contratas.Properties;

namespace Modulo_Contratas
{
    public partial class FGestion : ClaseVentana, PGIFormularioConfiguracion
    {

        void FiltraDocs()
        {
            // The filtrando flag makes a second call return at once while a filter pass is still
            // running, and every normal exit clears it again.
            if (filtrando)
                return;
            filtrando = true;
            _DGVDocs.Rows.Clear();
            lResult.Visible = false;

            var tipos = new List<int>();
            if (cbObra.Checked)
                tipos.Add((int)TipoDocEnum.Obra);
            if (cbEmpresa.Checked)
                tipos.Add((int)TipoDocEnum.Empresa);
            if (cbEmpleado.Checked)
                tipos.Add((int)TipoDocEnum.Empleado);
            if (cbVehiculo.Checked)
                tipos.Add((int)TipoDocEnum.Vehiculo);
            // With no kind checked there is nothing to show, so the grid stays empty and the
            // result label stays hidden.
            if (tipos.Count == 0)
            {
                filtrando = false;
                return;
            }

            int? em = comboEmpD.SelectedValue as int?;
            // A lifted comparison with null is false, so the Empresa column shows only for a
            // selected value of 0 or less. For example, 0 shows the column and applies no company
            // filter, 5 hides it and keeps company 5's documents, and null hides it and applies no
            // company filter.
            _DGVDocs.Columns[Empresa.Name].Visible = em <= 0;
            int i = 0;
            var q = docsActuales.AsQueryable().
                Where(x => x.IDsEmpresa.Count > 0 || x.entidad.Tipo == (int)TipoDocEnum.Obra);
            if (em > 0)
                q = q.Where(x => x.IDsEmpresa.Contains(em.Value));
            switch (cbHayError.CheckState)
            {
                case CheckState.Checked:
                    q = q.Where(x => x.estado.Error);
                    break;
                case CheckState.Unchecked:
                    q = q.Where(x => !x.estado.Error);
                    break;
            }
            // With all four kinds checked no type filter applies, so documents whose entity Tipo
            // lies outside the four values also pass.
            if (tipos.Count < 4)
                q = q.Where(x => tipos.Contains(x.entidad.Tipo));
            var txt = _filtro.Text.ToLower();
            if (!string.IsNullOrEmpty(txt))
                q = q.Where(x => Utils.NombreEntidad(x.entidad).ToLower().Contains(txt)
                    || x.tipoDoc.Nombre.ToLower().Contains(txt));
            // If the selected value is not a CTT_Estado, for example null, no state filter
            // applies.
            if (comboEstadoD.SelectedValue is CTT_Estado comboest)
                q = q.Where(x => x.estado.ID == comboest.ID);
            // Indeterminate shows every document. Otherwise the checkbox selects documents
            // whose IDEstado is -2 (checked) or is not -2 (unchecked).
            if (cbPend.CheckState != CheckState.Indeterminate)
                q = q.Where(x => (x.IDEstado == -2) == cbPend.Checked);
            // If LIMIT is 100 and 250 documents match, 100 rows are inserted and the label ends in
            // "100+". Exactly 100 matches also gets the "+". With zero matches the loop never
            // runs, so the division on the next lines cannot divide by zero.
            int limite = Math.Min(LIMIT, q.Count());
            foreach (var d in q.Take(limite))
            {
                // This uses integer division. With LIMIT 100 and limite 4, it reports 0, 25, 50
                // and 75 before the final 100.
                ActualizaPorcentaje(LIMIT * i++ / limite);
                InsertaDoc(d);
            }

            string s = Resources.Resultados + limite;
            if (limite >= LIMIT)
                s += "+";
            lResult.Text = s;
            lResult.Visible = true;
            ActualizaPorcentaje(100);

            filtrando = false;
        }

        void FiltraEntidades()
        {
            _DGVEntidades.Rows.Clear();
            lResultE.Visible = false;

            int? em = comboEmpE.SelectedValue as int?;
            // If the selected ID is not among empresasActivas, empresa stays null and no company
            // filter applies.
            var empresa = em > 0 ?
                    empresasActivas.Find(x => x.ID == em) : null;
            var q = dee.AsQueryable();
            // The company is matched as a substring of the entity's Empresa text by name, not by
            // ID.
            if (empresa != null)
                q = q.Where(x => x.Empresa.Contains(empresa.Nombre));
            var txt = _filtro.Text.ToLower();
            if (!string.IsNullOrEmpty(txt))
                q = q.Where(x => x.Nombre.ToLower().Contains(txt));

            var tipos = new List<int>();
            if (cbObraE.Checked)
                tipos.Add((int)TipoDocEnum.Obra);
            if (cbEmpresaE.Checked)
                tipos.Add((int)TipoDocEnum.Empresa);
            if (cbEmpleadoE.Checked)
                tipos.Add((int)TipoDocEnum.Empleado);
            if (cbVehiculoE.Checked)
                tipos.Add((int)TipoDocEnum.Vehiculo);
            // The type is read from ents by ID, so entities missing from ents are dropped, here
            // when a type filter applies and in the loop below otherwise.
            if (tipos.Count < 4)
                q = q.Join(ents, l => l.ID, e => e.ID, (l, e) => new { l, tipo = e.Tipo }).
                    Where(x => tipos.Contains(x.tipo)).Select(x => x.l).AsQueryable();
            // The access flag is only known after each row is built below. Only without an access
            // filter can the query be capped at LIMIT up front.
            bool? conAcceso = null;
            switch (cbAcceso.CheckState)
            {
                case CheckState.Checked:
                    conAcceso = true;
                    break;
                case CheckState.Unchecked:
                    conAcceso = false;
                    break;
            }
            if (conAcceso is null)
                q = q.Take(LIMIT);

            // limite only scales the progress value. With an access filter it can exceed LIMIT,
            // and the loop stops once LIMIT rows have been accepted.
            int limite = q.Count(), count = 0, i = 0;
            foreach (var dato in q)
            {
                ActualizaPorcentaje(LIMIT * i++ / limite);
                if (count >= LIMIT)
                    break;

                // This queries the data context once per entity, joining its current documents to
                // their type definitions.
                var tiposDocs = _DC.CTT_EntidadTiposDocActuales(dato.ID).Join(_DC.CTT_TipoDocumentos,
                       d => d.IDTipoDocumento, t => (int?)t.ID, (d, t) => new { d, t });

                string docs = "", docsError = "";
                int errores = 0;
                var ent = ents.Find(x => x.ID == dato.ID);
                if (ent == null)
                    continue;
                int tipo = ent.Tipo;
                foreach (var doc in tiposDocs.Distinct())
                {
                    // Names are joined with "¬". docs lists only types of the entity's own kind,
                    // while docsError lists every errored document.
                    string n = doc.t.Nombre + "¬";
                    if (tipo == doc.t.Tipo) docs += n;
                    // Only an Error equal to true is counted.
                    if (doc.d.Error == true)
                    {
                        if (tipo != doc.t.Tipo)
                        {
                            // For an error on a type of another kind, the owning entity's name is
                            // prefixed. It is looked up in dee first and then in CTT_Obras. An
                            // employee with an errored type T1 owned by entity N gets "(N) T1¬",
                            // and "() T1¬" if neither lookup finds N.
                            var aux = dee.Find(x => x.ID == doc.d.IDEntidad)?.Nombre ??
                                _DC.CTT_Obras.FirstOrDefault(x => doc.d.IDEntidad == x.IDEntidad)?.Nombre;
                            docsError += "(" + aux + ") ";
                        }
                        docsError += n;
                        errores++;
                    }
                }
                var doca = new VCTT_ResumenDoc
                {
                    ID = dato.ID,
                    Errores = errores, ErroresVisor = errores,
                    Docs = docs,
                    DocsError = docsError,
                    Nombre = dato.Nombre,
                    Empresa = dato.Empresa,
                    Tipo = tipo,
                    Activo = _DC.CTT_EsEntidadActiva(dato.ID) == true ? 1 : 0,
                };
                // The driver comes from the first linked vehicle. When that is missing it stays
                // null, which denies access below.
                if (tipo == (int)TipoDocEnum.Vehiculo)
                    doca.IDEntidadConductor = ent.CTT_Vehiculos.FirstOrDefault()?.
                        VIS_Vehiculo?.IDPersonaConductor;
                // Access is granted only to an active entity with no errors and, for a vehicle, a driver.
                doca.Acceso = doca.Activo == 1 && doca.Errores == 0 && (tipo != (int)TipoDocEnum.Vehiculo || doca.IDEntidadConductor != null) ? 1 : 0;
                // Rows that fail the access filter are skipped before count++, so they do not use
                // up the LIMIT.
                if (conAcceso != null && conAcceso != (doca.Acceso == 1))
                    continue;
                count++;
                InsertaEntidad(doca);
            }
            string s = Resources.Resultados + count;
            if (count >= LIMIT)
                s += "+";
            lResultE.Text = s;
            lResultE.Visible = true;
            ActualizaPorcentaje(100);
        }

        void FiltraEtiquetas()
        {
            _DGVEtiquetas.Rows.Clear();
            foreach (var item in etiquetas)
            {
                // A label passes if any of its kind flags is set for a kind that is checked on the
                // entities tab.
                if (
                    IsTrue(item.EsObra) && cbObraE.Checked ||
                    IsTrue(item.EsEmpresa) && cbEmpresaE.Checked ||
                    IsTrue(item.EsEmpleado) && cbEmpleadoE.Checked ||
                    IsTrue(item.EsVehiculo) && cbVehiculoE.Checked
                )
                {
                    // An empty search text keeps every label. Otherwise the text must appear in
                    // Nombre or Codigo, and a null Codigo counts as no match.
                    if (
                        !string.IsNullOrEmpty(_filtroE.Text.ToLower()) &&
                        !item.Nombre.ToLower().Contains(_filtroE.Text.ToLower()) &&
                        !(item.Codigo?.ToLower().Contains(_filtroE.Text.ToLower()) ?? false)
                    )
                        continue;
                    InsertaEtiqueta(item);
                }
            }
        }

        void FiltraTipos()
        {
            _DGVTipos.Rows.Clear();
            foreach (var item in tipos)
            {
                // The type's entity kind is matched against the same four checkboxes used for
                // documents.
                if (
                    item.Tipo == (int)TipoDocEnum.Obra && cbObra.Checked ||
                    item.Tipo == (int)TipoDocEnum.Empresa && cbEmpresa.Checked ||
                    item.Tipo == (int)TipoDocEnum.Empleado && cbEmpleado.Checked ||
                    item.Tipo == (int)TipoDocEnum.Vehiculo && cbVehiculo.Checked
                )
                {
                    // This uses the same search rule as for labels, but reads the shared _filtro
                    // box.
                    if (
                        !string.IsNullOrEmpty(_filtro.Text.ToLower()) &&
                        !item.Nombre.ToLower().Contains(_filtro.Text.ToLower()) &&
                        !(item.Codigo?.ToLower().Contains(_filtro.Text.ToLower()) ?? false)
                    )
                        continue;
                    InsertaTipo(item);
                }
            }
        }
        private List<int> InicializarTiposValidar()
        {
            // If no V checkbox is checked the list is empty, and AplicarFiltroTiposValidar then
            // removes every document.
            var tipos = new List<int>();
            if (cbObraV.Checked) tipos.Add((int)TipoDocEnum.Obra);
            if (cbEmpresaV.Checked) tipos.Add((int)TipoDocEnum.Empresa);
            if (cbEmpleadoV.Checked) tipos.Add((int)TipoDocEnum.Empleado);
            if (cbVehiculoV.Checked) tipos.Add((int)TipoDocEnum.Vehiculo);
            return tipos;
        }

        private List<Documento> AplicaFiltroEmpresaValidar(List<Documento> lista, int? empresaSeleccionada)
        {
            // The negated lifted comparison also treats null as no company, because null > 0 is
            // false.
            if (!(empresaSeleccionada > 0)) return lista;  // Si no hay empresa, la lista no se modifica

            return lista.Where(x => x.IDsEmpresa.Contains(empresaSeleccionada.Value)).ToList();  // Aplica Filtro de empresa
        }

        private List<Documento> AplicarFiltroConErrorValidar(List<Documento> lista)
        {
            var conError = cbHayErrorV.CheckState;
            if (conError == CheckState.Indeterminate)
                return lista;  // Si no hay filtro de error válido, retorna la lista intacta

            // Checked keeps only documents with an error, and Unchecked keeps only those without.
            return lista.Where(x => x.estado.Error == (conError == CheckState.Checked)).ToList();  // Aplica filtro de error
        }
        private List<Documento> AplicarFiltroTiposValidar(List<Documento> lista, List<int> tipos)
        {
            if (tipos.Count >= 4) return lista;  // No filter to apply, return unchanged

            return lista.Where(x => tipos.Contains(x.entidad.Tipo)).ToList();  // Apply type filter
        }
        private List<Documento> AplicarFiltroTextoValidar(List<Documento> lista)
        {
            string textoFiltro = _filtroV.Text.ToLower();
            if (!string.IsNullOrEmpty(textoFiltro))
            {
                return lista.Where(x => Utils.NombreEntidad(x.entidad).ToLower().Contains(textoFiltro)
                                        || x.tipoDoc.Nombre.ToLower().Contains(textoFiltro)).ToList();
            }
            return lista; // Si no hay texto, no hay nada que filtrar.
        }
        private IList<Documento> AplicarFiltrosDocumentosValidar(int? empresaSeleccionada, List<int> tipos)
        {
            var q = QueryDocumentosPorValidar().AsQueryable();

            // Se eliminan los documentos que no están asignados a una empresa y que no son de tipo obra, porque no se pueden gestionar
            q = q.Where(x => x.IDsEmpresa.Count > 0 || x.entidad.Tipo == (int)TipoDocEnum.Obra);

            // From here on the list is materialised, so each later filter runs in memory and
            // returns either a new list or the same one.
            List<Documento> filteredList = q.ToList();

            // Unlike FiltraDocs, this applies no LIMIT and no state or pending filter.
            filteredList = AplicaFiltroEmpresaValidar(filteredList, empresaSeleccionada);
            filteredList = AplicarFiltroConErrorValidar(filteredList);
            filteredList = AplicarFiltroTiposValidar(filteredList, tipos);
            filteredList = AplicarFiltroTextoValidar(filteredList);

            return filteredList;

        }
        /// <summary>
        /// As in FiltraDocs, a count equal to LIMIT also gets the "+".
        /// </summary>
        private void ActualizaResultadoVistaValidar(int limiteRegistros)
        {
            string s = Resources.Resultados + limiteRegistros;
            if (limiteRegistros >= LIMIT)
                s += "+";
            lResultV.Text = s;
            lResultV.Visible = true;
            ActualizaPorcentaje(100);  // Update progress bar
        }
    }
}
