/*
 * A Windows Forms management window that loads states, document types, entities and companies, and
 * picks one representative document for each entity and document type. It also edits labels and
 * activities. The filter controls on the documents, entities, types, labels and validation tabs
 * stay in step through handlers that share the sincronizando flag, which stops the changes one
 * handler makes to other controls from re-entering. Cargar sets the order: first the state combo,
 * then the current documents, then the rest of the data. Edits are recorded in the _DC context,
 * and some are submitted at once while others wait for a later SubmitChanges.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Linq.SqlClient;
using System.Drawing.Text;
using System.Linq;
using System.Windows.Forms;

using PGNucleo;
using PGNucleo.Controles;

using BD;
using ComponentFactory.Krypton.Toolkit;

using Modulo_Contratas.Ventanas;


namespace Modulo_Contratas
{
	public partial class FGestion : ClaseVentana, PGIFormularioConfiguracion
	{
		#region Generales
		/// <summary>
		/// One candidate row per entity and document type: its dates, its computed state id, the
		/// resolved state, entity and type objects, and the companies that tde links to that entity
		/// and type pair.
		/// </summary>
		private class Documento
		{
			public int IDEstado { get; set; }
			public int IDEntidad { get; set; }
			public int IDTipoDocumento { get; set; }

			public DateTime? FechaInicio { get; set; }
			public DateTime? FechaFin { get; set; }
			/// <summary>
			/// True when the start date has passed and the end date is absent or still ahead; it is
			/// the first sort key in DocsActuales.
			/// </summary>
			public bool Actual { get; set; }

			public CTT_Estado estado { get; set; }
			public CTT_Entidad entidad { get; set; }
			public CTT_TipoDocumento tipoDoc { get; set; }
			public List<int> IDsEmpresa { get; set; }

			public CTT_Documento doc { get; set; }
		}

		public void Cargar()
        {
			base.Cargar(); // cada carga empieza con un contexto nuevo: se releen los datos y se descarta lo no guardado
			estados = null;
			tipos = null;
			ents = null;
			tde = null;
			dee = null;
			docsActuales = null;
			CargaCombo(); // Primero el combo de Estado, que se usa al cargar datos
			CargaDocsActuales();
			CargarDatos(); // Desde aquí se cargan las Etiquetas, Empresas y Tipos

        }

		/// <summary>
		/// Rebuilds the full state list in combo, then lets FiltraCombo derive the list the user
		/// sees from it.
		/// </summary>
		private void CargaCombo()
		{
			combo.Clear();
			foreach (var estado in estados)
				combo.Add(new ParCombo(estado.Nombre, estado));

			FiltraCombo();
		}

		/// <summary>
		/// Rebuilds the state list from combo, narrowed by cbHayError; with no states loaded there
		/// is nothing to rebuild.
		/// </summary>
		private void FiltraCombo()
		{
			if (combo.Count == 0)
				return;

			var estadoError = cbHayError.CheckState;
			// Read before DataSource is reset to null, because resetting it clears the current
			// selection.
			var seleccionado = (CTT_Estado)comboEstadoD.SelectedValue;

			// A new list, not the old one cleared: the binding would hand back its old position.
			comboFiltro = new List<ParCombo>();
			comboEstadoD.DataSource = null;
			// The empty first entry (index 0) stands for no state filter.
			comboFiltro.Add(new ParCombo());

			bool conError = estadoError == CheckState.Checked;
			foreach (var par in combo)
			{
				// Indeterminate keeps every state, Checked keeps only states with Error true, and
				// Unchecked keeps only those with Error false.
				if (par.Valor == null || estadoError == CheckState.Indeterminate || conError == ((CTT_Estado)par.Valor).Error)
					comboFiltro.Add(par);
			}

			comboEstadoD.DataSource = comboFiltro;
			comboEstadoD.DisplayMember = "Texto";
			comboEstadoD.ValueMember = "Valor";

			if (seleccionado != null)
			{
				comboEstadoD.SelectedValue = seleccionado;
				return;
			}
			// With nothing selected before, the list falls back to the empty no-filter entry.
			comboEstadoD.SelectedIndex = 0;
		}

		private void CargarEmpresas()
		{
			comboEmpD.DataSource = empresasActivas;
			comboEmpD.DisplayMember = "Nombre";
			comboEmpD.ValueMember = "ID";

			comboEmpE.DataSource = empresasActivas;
			comboEmpE.DisplayMember = "Nombre";
			comboEmpE.ValueMember = "ID";

			comboEmpV.DataSource = empresasActivas;
			comboEmpV.DisplayMember = "Nombre";
			comboEmpV.ValueMember = "ID";
		}

		private void Actualiza()
		{
			Cargar();
		}

		/// <summary>
		/// Attaches every filter handler; the number passed to SincronizaCheckboxes identifies the
		/// tab: 1 labels, 2 documents, 3 entities, 4 validation. Sets delegados to 1 once wiring is
		/// done.
		/// </summary>
		private void Delegados()
		{
			cambioTab += FGestion_cambioTab;

			cbAcceso.CheckStateChanged += cbAcceso_CheckStateChanged;

			_filtroE.TextChanged += _filtroE_TextChanged;
			comboEmpE.SelectedIndexChanged += comboEmpE_SelectedIndexChanged;
			cbVehiculoE.CheckedChanged += Entidades_CheckedChanged;
			cbEmpleadoE.CheckedChanged += Entidades_CheckedChanged;
			cbEmpresaE.CheckedChanged += Entidades_CheckedChanged;
			cbObraE.CheckedChanged += Entidades_CheckedChanged;

			// D
			comboEmpD.SelectedIndexChanged += comboEmpD_SelectedIndexChanged;
			cbPend.CheckStateChanged += cbPend_CheckStateChanged;
			comboEstadoD.SelectedIndexChanged += comboTipoErr_SelectedIndexChanged;
			cbHayError.CheckStateChanged += cbHayError_CheckedChanged;
			_filtro.TextChanged += _filtro_TextChanged;
			cbVehiculo.CheckedChanged += Documentos_CheckedChanged;
			cbEmpleado.CheckedChanged += Documentos_CheckedChanged;
			cbEmpresa.CheckedChanged += Documentos_CheckedChanged;
			cbObra.CheckedChanged += Documentos_CheckedChanged;


			// Tipos de Doc
			_filtroT.TextChanged += _filtroT_TextChanged;
			cbVehiculoT.CheckedChanged += Tipos_CheckedChanged;
			cbEmpleadoT.CheckedChanged += Tipos_CheckedChanged;
			cbEmpresaT.CheckedChanged += Tipos_CheckedChanged;
			cbObraT.CheckedChanged += Tipos_CheckedChanged;

			// Etiquetas
			_filtroEt.TextChanged += _filtroEt_TextChanged;
			cbVehiculoEt.CheckedChanged += Etiquetas_CheckedChanged;
			cbEmpleadoEt.CheckedChanged += Etiquetas_CheckedChanged;
			cbEmpresaEt.CheckedChanged += Etiquetas_CheckedChanged;
			cbObraEt.CheckedChanged += Etiquetas_CheckedChanged;

			// Validar
			cbObraV.CheckedChanged += DocumentosValidar_CheckedChanged;
			cbEmpresaV.CheckedChanged += DocumentosValidar_CheckedChanged;
			cbEmpleadoV.CheckedChanged += DocumentosValidar_CheckedChanged;
			cbVehiculoV.CheckedChanged += DocumentosValidar_CheckedChanged;
			_filtroV.TextChanged += _filtroV_TextChanged;
			comboEmpV.SelectedIndexChanged += comboEmpV_SelectedIndexChanged;
			cbHayErrorV.CheckStateChanged += cbHayErrorV_CheckedChanged;

			delegados = 1;
		}

		private void cbAcceso_CheckStateChanged(object sender, EventArgs e)
		{
			// Every handler below follows the same pattern: leave if a sync is already running,
			// otherwise raise the flag, update the controls and filters, and lower the flag.
			if (sincronizando)
				return;

			sincronizando = true;
			FiltraEntidades();
			sincronizando = false;
		}

		private void cbHayError_CheckedChanged(object sender, EventArgs e)
		{
			if (sincronizando)
				return;

			sincronizando = true;
			// The error filter and the pending filter exclude each other: unchecking the error
			// filter resets pending to indeterminate, and checking pending does the same to the
			// error filter.
			if (cbHayError.CheckState == CheckState.Unchecked)
				cbPend.CheckState = CheckState.Indeterminate;
			FiltraCombo();
			FiltraDocs();
			sincronizando = false;
		}

		private void cbHayErrorV_CheckedChanged(object sender, EventArgs e)
		{
			if (sincronizando)
				return;

			sincronizando = true;
			if (cbHayErrorV.CheckState == CheckState.Unchecked)
				cbPend.CheckState = CheckState.Indeterminate;
			FiltraCombo();
			FiltraDocsValidar();
			sincronizando = false;
		}

		private void cbPend_CheckStateChanged(object sender, EventArgs e)
		{
			if (sincronizando)
				return;

			sincronizando = true;
			if (cbPend.CheckState == CheckState.Checked)
				cbHayError.CheckState = CheckState.Indeterminate;
			FiltraCombo();
			FiltraDocs();
			sincronizando = false;
		}

		private void comboEmpD_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (sincronizando)
				return;

			sincronizando = true;
			try
			{
				// Keeps the company selection the same on the documents, entities and validation
				// tabs; any exception from setting an index is swallowed so the filter below still
				// runs.
				comboEmpE.SelectedIndex = comboEmpD.SelectedIndex;
				comboEmpV.SelectedIndex = comboEmpD.SelectedIndex;
			}
			catch
			{
			}
			FiltraDocs();
			sincronizando = false;
		}

		private void comboEmpE_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (sincronizando)
				return;

			sincronizando = true;
			try
			{
				comboEmpD.SelectedIndex = comboEmpE.SelectedIndex;
				comboEmpV.SelectedIndex = comboEmpE.SelectedIndex;
			}
			catch
			{
			}
			FiltraEntidades();
			sincronizando = false;
		}

		private void comboEmpV_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (sincronizando)
				return;

			sincronizando = true;
			try
			{
				comboEmpD.SelectedIndex = comboEmpV.SelectedIndex;
				comboEmpE.SelectedIndex = comboEmpV.SelectedIndex;
			}
			catch (Exception)
			{
			}
			FiltraDocsValidar();
			sincronizando = false;
		}

		private void comboTipoErr_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (sincronizando)
				return;

			sincronizando = true;
			// FiltraCombo rebinds comboEstadoD, which raises this same event again; the flag set
			// just above stops that from recursing.
			FiltraCombo();
			FiltraDocs();
			sincronizando = false;
		}

		private void Documentos_CheckedChanged(object sender, EventArgs e)
		{
			if (sincronizando)
				return;

			SincronizaCheckboxes(2);
		}

		private void Entidades_CheckedChanged(object sender, EventArgs e)
		{
			if (sincronizando)
				return;

			SincronizaCheckboxes(3);
		}

		private void Etiquetas_CheckedChanged(object sender, EventArgs e)
		{
			if (sincronizando)
				return;

			SincronizaCheckboxes(1);
		}

		private void DocumentosValidar_CheckedChanged(object sender, EventArgs e)
		{
			if (sincronizando)
				return;

			SincronizaCheckboxes(4);
		}
		#endregion


		#region Tipos

		/// <summary>
		/// Precedence is expired (-7), then future start (-1), then no dates at all (-6), and
		/// otherwise the stored state. Example: a document that ended yesterday and starts tomorrow
		/// gets -7. DocsActuales repeats this logic inline.
		/// </summary>
		private int ObtenerIDEstadoDocumento(Documento documento, int estadoActual)
		{
			// -7 El doc ya no está vigente
			if (documento.FechaFin != null && documento.FechaFin < DateTime.Now)
				return -7;

			// -1 Fecha de inicio superior a la actual
			if (documento.FechaInicio != null && documento.FechaInicio > DateTime.Now)
				return -1;

			// -6 No tiene fecha. (Solo si no cumple nada anterior)
			if (documento.FechaInicio == null && documento.FechaFin == null)
				return -6;

			return estadoActual;
		}

		/// <summary>
		/// Uses strict comparisons; a document with no start date is never current, even when its
		/// end date is in the future.
		/// </summary>
		private bool EstaDocumentoVigente(Documento documento)
		{
			return documento.FechaInicio != null && documento.FechaInicio < DateTime.Now && (documento.FechaFin == null || documento.FechaFin > DateTime.Now);
		}

		private List<int> ListarIDEmpresa(Documento documento)
		{
			return tde.FindAll(x => x.IDEntidad == documento.IDEntidad && x.IDTipoDoc == documento.IDTipoDocumento)
						.Select(x => x.IDEmpresa).ToList();
		}

		private CTT_TipoDocumento ObtenerTipoDocumento(Documento documento)
		{
			return tipos.Find(x => x.ID == documento.IDTipoDocumento);
		}

		/// <summary>
		/// Each image linked to a document through the document-image table becomes one candidate.
		/// Candidates whose entity is not in ents are skipped. Then every tde row adds a dated-less
		/// placeholder with state -6. Sorting puts current candidates first, then states whose
		/// Error is false, then state -2, then the latest end date (null end dates go last when
		/// descending), then the earliest start. The grouping keeps the first candidate of each
		/// entity and type pair. Example: a current valid document outranks the placeholder for the
		/// same pair, so the placeholder only shows when nothing better exists.
		/// </summary>
		List<Documento> DocsActuales()
		{
			ActualizaPorcentaje(0);

			List<Documento> lista = new List<Documento>();

			var consulta =
			from i in _DC.CTT_Imagens
			join di in _DC.CTT_Documento_Imagens on i.ID equals di.IDImagen
			join d in _DC.CTT_Documentos on di.IDDocumento equals d.ID
			select new { i, d };
			foreach (var g in consulta.ToList())
			{
				Documento doc = new Documento();
				doc.FechaInicio = g.i.FechaInicio;
				doc.FechaFin = g.i.FechaFin;
				doc.IDEntidad = g.d.IDEntidad;
				doc.IDTipoDocumento = g.d.IDTipo;
				doc.doc = g.d;

				doc.entidad = ents.Find(x => x.ID == doc.IDEntidad);
				if (doc.entidad != null)
				{
					if (doc.FechaFin != null && doc.FechaFin < DateTime.Now)
						doc.IDEstado = -7;
					else
					{
						if (doc.FechaInicio != null && doc.FechaInicio > DateTime.Now)
							doc.IDEstado = -1;
						else
						{
							if (doc.FechaInicio == null && doc.FechaFin == null)
								doc.IDEstado = -6;
							else
								doc.IDEstado = g.i.IDEstado;
						}
					}

					doc.estado = estados.FirstOrDefault(x => x.ID == doc.IDEstado);
					doc.Actual = doc.FechaInicio != null && doc.FechaInicio < DateTime.Now && (doc.FechaFin == null || doc.FechaFin > DateTime.Now);
					doc.IDsEmpresa = tde.FindAll(x => x.IDEntidad == doc.IDEntidad && x.IDTipoDoc == doc.IDTipoDocumento)
									.Select(x => x.IDEmpresa).ToList();
					doc.tipoDoc = tipos.Find(x => x.ID == doc.IDTipoDocumento);

					lista.Add(doc);
				}
			}

			// These placeholders make sure every entity and type pair listed in tde produces a
			// row, even with no image. Unlike the loop above, they are added whether or not the
			// entity is found.
			var otraConsulta = tde;
			var estadoNI = estados.Find(x => x.ID == -6);
			foreach (var td in otraConsulta)
			{
				var entidad = ents.Find(x => x.ID == td.IDEntidad);
				lista.Add(new Documento() { IDEstado = -6, IDEntidad = td.IDEntidad, IDTipoDocumento = td.IDTipoDoc, FechaFin = null, FechaInicio = null, Actual = false, estado = estadoNI, entidad = entidad, tipoDoc = tipos.Find(x => x.ID == td.IDTipoDoc), IDsEmpresa = tde.FindAll(x => x.IDEntidad == td.IDEntidad && x.IDTipoDoc == td.IDTipoDoc).Select(x => x.IDEmpresa).ToList() });
			}

			// GroupBy keeps each group's items in the sorted order, so First takes the best-ranked
			// candidate.
			return lista
					.OrderByDescending(x => x.Actual)
					.ThenBy(x => x.estado.Error)
					.ThenByDescending(x => x.IDEstado == -2)
					.ThenByDescending(x => x.FechaFin)
					.ThenBy(x => x.FechaInicio)
					.GroupBy(x => new { x.IDEntidad, x.IDTipoDocumento })
					.Select(x => x.First())
					.ToList();
		}
		/// <summary>
		/// The finally block always sets progress to 100, even if FiltraDocs throws.
		/// </summary>
		void CargaDocsActuales()
		{
			ActualizaPorcentaje(0);
			try
			{
				FiltraDocs();
			}
			finally
			{
				ActualizaPorcentaje(100);
			}
		}
		#endregion


		#region Entidades

		/// <summary>
		/// Refreshes the type list through FiltraTipos before handing tipos to the label window.
		/// </summary>
		void CargaLista(VentanaObjeto vo)
		{
			var f = (vo as FEtiqueta);
			CargarTipos();
			f.docs = tipos;
		}

		void CargarTipos()
		{
			FiltraTipos();
		}

		void CargaEntidades()
		{
			FiltraEntidades();
		}

		#endregion

		#region Etiquetas

		private void CargarEtiquetas()
		{
			FiltraEtiquetas();
		}

		private void _PanelEtiquetas_BotonEditarPulsado(object sender)
		{
			var dgvr = _DGVEtiquetas.CurrentRow;
			if (dgvr == null) return;
			// Changes are submitted only when the edit window reports acceptance, and avisoGuardar
			// is cleared afterwards.
			if (MostrarVentanaEdicion(Properties.Resources.EditarEtiqueta, GetTagEtiqueta(dgvr)))
			{
				_DC.SubmitChanges();
				avisoGuardar = false;
			}
		}

		private void _PanelEtiquetas_BotonEditarPulsado_1(object sender)
		{
			_DGVEntidades_DoubleClick(sender, null);
		}

		private void _PanelEtiquetas_BotonEliminarPulsado(object sender)
		{
			var dgvr = _DGVEtiquetas.CurrentRow;
			if (dgvr == null) return;

			if (PGMessageBox.Preguntar(Properties.Resources.DeseaEliminarLaEtiquetaSeleccionada))
            {
				var etiqueta = GetTagEtiqueta(dgvr);
				// This only marks the label for deletion; the database row goes on the next
				// SubmitChanges.
				_DC.CTT_Etiquetas.DeleteOnSubmit(etiqueta);
				etiquetas.Remove(etiqueta); // si no, volvería a la rejilla desde la lista en memoria
				_DGVEtiquetas.Rows.Remove(dgvr);
			}
		}

		private void _PanelEtiquetas_BotonNuevoPulsado(object sender)
		{
			var etiqueta = new CTT_Etiqueta();
			if (MostrarVentanaEdicion(Properties.Resources.NuevaEtiqueta, etiqueta))
			{
				// A new label is submitted at once, right after it is added to the in-memory list.
				_DC.CTT_Etiquetas.InsertOnSubmit(etiqueta);
				InsertaEtiqueta(etiqueta);
				_DC.SubmitChanges();
			}
		}



        #endregion


        #region Actividades

        private void _PGActividades_BotonEditarPulsado(object sender)
		{
			var dgvr = _DGVActividades.CurrentRow;
			if (dgvr == null) return;
			// The row position is kept so the same row can be selected again after
			// MuestraActividades rebuilds the grid.
			var index = dgvr.Index;
			if (MostrarVentanaEdicion(Properties.Resources.EditarActividad, GetTagTipoEmpresa(dgvr)))
			{
				_DC.SubmitChanges();
				MuestraActividades();
				_DGVActividades.CurrentCell = _DGVActividades.Rows[index].Cells[0];
			}
		}

		private void _PGActividades_BotonEliminarPulsado(object sender)
		{
			var dgvr = _DGVActividades.CurrentRow;
			if (dgvr == null) return;

			if (PGMessageBox.Preguntar(Properties.Resources.DeseaEliminarLaActividadSeleccionada))
			{
				CTT_TipoEmpresa nec = GetTagTipoEmpresa(dgvr);
				int? id = nec?.ID;
				// The entity is looked up again in the context by ID; a row with no tag gives a
				// null id, nothing is deleted, and the grid row is still removed.
				var fact = _DC.CTT_TipoEmpresas.FirstOrDefault(x => x.ID == id);

				if (fact != null)
					_DC.CTT_TipoEmpresas.DeleteOnSubmit(fact);

				_DGVActividades.Rows.Remove(dgvr);
			}
		}

		private void _PGActividades_BotonNuevoPulsado(object sender)
		{
			var tipoEmpresa = new CTT_TipoEmpresa();
			if (MostrarVentanaEdicion(Properties.Resources.NuevaActividad, tipoEmpresa))
			{
				// Unlike labels, a new activity is only queued here; it reaches the database with
				// the next SubmitChanges.
				_DC.CTT_TipoEmpresas.InsertOnSubmit(tipoEmpresa);
				InsertaActividad(tipoEmpresa);
			}
		}

		#endregion
	}
}
