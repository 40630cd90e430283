/*
 * Fills and edits the data grids of the management window for document types, tags, activities,
 * current documents, entities and documents awaiting validation. Each grid row keeps its source
 * object in Tag, and the GetTag helpers turn that back into the instance held by the data context
 * _DC or by the in-memory list tipos. The edit handlers open a typed dialog through
 * MostrarVentanaEdicion and then either submit the changes and reload, or call Actualiza. The
 * flags filtrando and sincronizando stop re-entry while a grid is being refilled or while the
 * filter boxes of the five tabs are being copied to each other.
 */
using BD;
using ComponentFactory.Krypton.Toolkit;
using PGNucleo;
using PGNucleo.Controles;
using Modulo_Contratas.Properties;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Linq;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;

using Modulo_Contratas.Ventanas;

namespace Modulo_Contratas
{
    public partial class FGestion : ClaseVentana, PGIFormularioConfiguracion
	{
		/// <summary>
		/// Rebuilds the validation grid from the selected company and the checked entity kinds,
		/// showing at most LIMIT documents and reporting progress as it goes.
		/// </summary>
		private void FiltraDocsValidar()
		{
			// filtrando is set for the whole run, so any call that arrives while the grid is being
			// filled returns at once instead of clearing rows again.
			if (filtrando)
			{
				return;
			}
			filtrando = true;
			ActualizaPorcentaje(0.0);
			_DGVDocsV.Rows.Clear();
			lResultV.Visible = false;
			List<int> tiposValidar = InicializarTiposValidar();
			// With no entity kind checked, nothing is queried and the grid stays empty; the flag
			// must still be cleared before returning.
			if (tiposValidar.Count == 0)
			{
				filtrando = false;
				return;
			}
			int? empresaSeleccionada = comboEmpV.SelectedValue as int?;
			int mostrados = 0;
			int total;
			IList<Documento> documentosFiltrados = AplicarFiltrosDocumentosValidar(empresaSeleccionada, tiposValidar);
			// The company column shows only when no single company is picked; a null selection
			// also hides it, because a lifted comparison with null gives false.
			_DGVDocsV.Columns[EmpresaCV.Name].Visible = empresaSeleccionada <= 0;
			// Caps the rows shown, e.g. 12 matches and a LIMIT of 10 give total 10, so only the
			// first 10 documents are inserted and reported.
			total = Math.Min(LIMIT, documentosFiltrados.Count());
			foreach (Documento documento in documentosFiltrados.Take(total))
			{
				ActualizaPorcentaje(LIMIT * mostrados++ / total);
				InsertaDocumentoAValidar(documento);
			}
			ActualizaResultadoVistaValidar(total);
			filtrando = false;
		}

		private void FSupervision_Load(object sender, EventArgs e)
		{
			Cargar();
		}

		/// <summary>
		/// Maps a row's tag back to the tracked CTT_Documento with the same ID; a row without a
		/// suitable tag becomes a new empty document, and an ID not found in the database returns
		/// the tag object itself.
		/// </summary>
		private CTT_Documento GetTagDocumento(DataGridViewRow cr)
		{
			CTT_Documento documento = cr.Tag as CTT_Documento ?? new CTT_Documento();
			return (from x in _DC.CTT_Documentos
			where x.ID == documento.ID
			select x).FirstOrDefault() ?? documento;
		}

		private CTT_Etiqueta GetTagEtiqueta(DataGridViewRow cr)
		{
			CTT_Etiqueta etiqueta = cr.Tag as CTT_Etiqueta ?? new CTT_Etiqueta();
			return (from x in _DC.CTT_Etiquetas
			where x.ID == etiqueta.ID
			select x).FirstOrDefault() ?? etiqueta;
		}

		/// <summary>
		/// Unlike the other GetTag helpers, this one searches the cached list tipos rather than
		/// querying the database, so it returns the instance the grid and the edit dialogs already
		/// share.
		/// </summary>
		private CTT_TipoDocumento GetTagTipoDocumento(DataGridViewRow cr)
		{
			CTT_TipoDocumento tipo = cr.Tag as CTT_TipoDocumento ?? new CTT_TipoDocumento();
			return tipos.FirstOrDefault(x => x.ID == tipo.ID) ?? tipo;
		}

		private CTT_TipoEmpresa GetTagTipoEmpresa(DataGridViewRow cr)
		{
			CTT_TipoEmpresa actividad = cr.Tag as CTT_TipoEmpresa ?? new CTT_TipoEmpresa();
			return (from x in _DC.CTT_TipoEmpresas
			where x.ID == actividad.ID
			select x).FirstOrDefault() ?? actividad;
		}

		private void InsertaActividad(CTT_TipoEmpresa a)
		{
			DataGridViewRow dataGridViewRow = _DGVActividades.Rows[_DGVActividades.Rows.Add(1)];
			dataGridViewRow.Tag = a;
			dataGridViewRow.Cells[Actividad.Name].Value = a.Nombre;
		}

		/// <summary>
		/// Adds one row for a current document, colouring it crimson when its state is flagged as
		/// an error.
		/// </summary>
		private void InsertaDoc(Documento e)
		{
			CTT_Entidad entidad = e.entidad;
			DataGridViewRow dataGridViewRow = _DGVDocs.Rows[_DGVDocs.Rows.Add(1)];
			dataGridViewRow.Tag = e;
			dataGridViewRow.Cells[TipoEnt.Name].Value = Utils.TipoEntidad(entidad);
			string nombresEmpresas = "";
			// The full company table is read, and each company ID of the document is then matched
			// in memory; IDs with no matching company are skipped.
			List<CTT_Empresa> empresas = _DC.CTT_Empresas.ToList();
			foreach (int idEmpresa in e.IDsEmpresa)
			{
				CTT_Empresa empresa = empresas.Find(x => x.ID == idEmpresa);
				if (empresa != null)
				{
					nombresEmpresas = nombresEmpresas + empresa.Nombre + "; ";
				}
			}
			// Drops the trailing separator, e.g. "A; B; " becomes "A; B"; when no company matched,
			// the string stays empty.
			if (nombresEmpresas.Length > 2)
			{
				nombresEmpresas = nombresEmpresas.Substring(0, nombresEmpresas.Length - 2);
			}
			dataGridViewRow.Cells[Empresa.Name].Value = nombresEmpresas;
			dataGridViewRow.Cells[Tipo.Name].Value = e.tipoDoc.Nombre;
			Color color = (e.estado.Error ? Color.Crimson : Color.Black);
			// A year above 9000 stands for a document that does not expire, e.g. 31/12/9999 shows
			// "No caduca", and a missing end date shows an empty cell.
			dataGridViewRow.Cells[Validez.Name].Value = (e.FechaFin.HasValue ? ((e.FechaFin.Value.Year <= 9000) ? e.FechaFin.Value.ToShortDateString() : "No caduca") : "");
			dataGridViewRow.Cells[Estado.Name].Value = e.estado.Nombre;
			dataGridViewRow.Cells[Entidad.Name].Value = Utils.NombreEntidad(entidad);
			// Only documents whose IDEstado is -2 get the check mark in the Pendiente column.
			dataGridViewRow.Cells[Pendiente.Name].Value = ((e.IDEstado == -2) ? "✔" : "");
			dataGridViewRow.DefaultCellStyle.ForeColor = color;
		}

		/// <summary>
		/// Adds one entity summary row whose access cell combines the stored access flag with the
		/// warnings built below.
		/// </summary>
		private void InsertaEntidad(VCTT_ResumenDoc e)
		{
			DataGridViewRow dataGridViewRow = _DGVEntidades.Rows[_DGVEntidades.Rows.Add(1)];
			dataGridViewRow.Tag = e;
			dataGridViewRow.Cells[TipoEntidad.Name].Value = Utils.TipoEntidad(e.Tipo);
			dataGridViewRow.Cells[NombreE.Name].Value = e.Nombre;
			string empresa = e.Empresa;
			dataGridViewRow.Cells[EmpresaE.Name].Value = Utils.SanitizeSingleLine(empresa);
			dataGridViewRow.Cells[EmpresaE.Name].ToolTipText = Utils.SanitizeWithNewLines(empresa);
			int? errores = e.Errores;
			dataGridViewRow.Cells[Errores.Name].Value = errores.ToString();
			dataGridViewRow.Cells[Errores.Name].ToolTipText = Utils.SanitizeWithNewLines(e.DocsError ?? "");
			bool acceso = e.Acceso == 1;
			// A null list becomes a single space, and the length test keeps that space; any longer
			// text loses only its last character.
			string docs = e.Docs ?? " ";
			if (docs.Length > 1)
			{
				docs = docs.Remove(docs.Length - 1);
			}
			dataGridViewRow.Cells[Documentos.Name].ToolTipText = Utils.SanitizeWithNewLines(docs);
			dataGridViewRow.Cells[Documentos.Name].Value = Utils.SanitizeSingleLine(docs);
			string avisos = string.Empty;
			// An inactive entity with no errors gets only the "no site" warning; otherwise the
			// error warning is added when the error count is above zero.
			if (e.Activo == 0 && errores == 0)
			{
				avisos = Resources.LaEntidadNoPerteneceANingunaObra;
			}
			else
			{
				if (errores > 0)
				{
					avisos += Resources.HayDocumentosConError;
				}
			}
			// For a vehicle, a missing driver blocks access whatever the other checks gave.
			if (e.Tipo == (int)TipoDocEnum.Vehiculo)
			{
				if (!e.IDEntidadConductor.HasValue)
				{
					avisos += Resources.ElEquipoTrabajoMóvilNoTieneConductor;
					acceso = false;
				}
			}
			dataGridViewRow.Cells[Acceso.Name].Value = (acceso ? "✔" : "✕");
			dataGridViewRow.Cells[Acceso.Name].ToolTipText = avisos;
			dataGridViewRow.DefaultCellStyle.ForeColor = (acceso ? Color.Black : Color.Crimson);
		}

		/// <summary>
		/// Adds a tag row; its name and type count are shown in red when the tag is linked to no
		/// document types, and the tooltip lists each linked type with its entity kind.
		/// </summary>
		private void InsertaEtiqueta(CTT_Etiqueta e)
		{
			DataGridViewRow dataGridViewRow = _DGVEtiquetas.Rows[_DGVEtiquetas.Rows.Add(1)];
			dataGridViewRow.Tag = e;
			e.CTT_Etiqueta_TipoDocs.Select(x => x.CTT_TipoDocumento);
			InsertaBooleano(dataGridViewRow, EsOEtiq, e.EsObra);
			InsertaBooleano(dataGridViewRow, EsEEtiq, e.EsEmpresa);
			InsertaBooleano(dataGridViewRow, EsEmEtiq, e.EsEmpleado);
			InsertaBooleano(dataGridViewRow, EsVEtiq, e.EsVehiculo);
			dataGridViewRow.Cells[CodigoEt.Name].Value = e.Codigo;
			dataGridViewRow.Cells[ObservacionesEt.Name].Value = e.Observaciones;
			int count = e.CTT_Etiqueta_TipoDocs.Count;
			DataGridViewCell celdaTipos = dataGridViewRow.Cells[TiposDocEt.Name];
			celdaTipos.Value = count;
			Color foreColor = ((count == 0) ? Color.Red : Color.Black);
			celdaTipos.Style.ForeColor = foreColor;
			StringBuilder stringBuilder = new StringBuilder();
			foreach (CTT_Etiqueta_TipoDoc item in e.CTT_Etiqueta_TipoDocs)
			{
				stringBuilder.AppendLine(Utils.TipoEntidad(item.CTT_TipoDocumento.Tipo) + ": " + item.CTT_TipoDocumento.Nombre);
			}
			dataGridViewRow.Cells[TiposDocEt.Name].ToolTipText = stringBuilder.ToString();
			DataGridViewCell celdaNombre = dataGridViewRow.Cells[NombreEt.Name];
			celdaNombre.Value = e.Nombre;
			celdaNombre.Style.ForeColor = foreColor;
			// etiquetas gets the tag only once, so showing the grid again does not create
			// duplicates in the list.
			if (!etiquetas.Contains(e))
			{
				etiquetas.Add(e);
			}
		}

		/// <summary>
		/// With an index, the existing row is overwritten in place, which lets an edited type be
		/// redrawn where it was; without one, a new row is appended.
		/// </summary>
		private void InsertaTipo(CTT_TipoDocumento e, int? index = null)
		{
			int posicion = index ?? _DGVTipos.Rows.Add(1);
			DataGridViewRow dataGridViewRow = _DGVTipos.Rows[posicion];
			dataGridViewRow.Tag = e;
			dataGridViewRow.Cells[Nombre.Name].Value = e.Nombre;
			InsertaBooleano(dataGridViewRow, EsOTipo, e.Tipo == (int)TipoDocEnum.Obra);
			InsertaBooleano(dataGridViewRow, EsETipo, e.Tipo == (int)TipoDocEnum.Empresa);
			InsertaBooleano(dataGridViewRow, EsEmTipo, e.Tipo == (int)TipoDocEnum.Empleado);
			InsertaBooleano(dataGridViewRow, EsVTipo, e.Tipo == (int)TipoDocEnum.Vehiculo);
			dataGridViewRow.Cells[Codigo.Name].Value = e.Codigo;
			dataGridViewRow.Cells[ValidezT.Name].Value = ObjetoValidez(e);
			dataGridViewRow.Cells[Observaciones.Name].Value = e.Observaciones;
			if (!tipos.Contains(e))
			{
				tipos.Add(e);
			}
		}

		private void InsertaDocumentoAValidar(Documento documento)
		{
			CTT_Entidad entidad = documento.entidad;
			DataGridViewRow dataGridViewRow = _DGVDocsV.Rows[_DGVDocsV.Rows.Add(1)];
			dataGridViewRow.Tag = documento;
			dataGridViewRow.Cells[TipoEntCV.Name].Value = Utils.TipoEntidad(entidad);
			string nombresEmpresas = "";
			List<CTT_Empresa> empresas = _DC.CTT_Empresas.ToList();
			foreach (int idEmpresa in documento.IDsEmpresa)
			{
				CTT_Empresa empresa = empresas.Find(x => x.ID == idEmpresa);
				if (empresa != null)
				{
					nombresEmpresas = nombresEmpresas + empresa.Nombre + "; ";
				}
			}
			if (nombresEmpresas.Length > 2)
			{
				nombresEmpresas = nombresEmpresas.Substring(0, nombresEmpresas.Length - 2);
			}
			dataGridViewRow.Cells[EmpresaCV.Name].Value = nombresEmpresas;
			dataGridViewRow.Cells[TipoDocCV.Name].Value = documento.tipoDoc.Nombre;
			Color color = (documento.estado.Error ? Color.Crimson : Color.Black);
			dataGridViewRow.Cells[EstadoCV.Name].Value = documento.estado.Nombre;
			dataGridViewRow.Cells[EntidadCV.Name].Value = Utils.NombreEntidad(entidad);
			dataGridViewRow.Cells[PendienteCV.Name].Value = ((documento.IDEstado == -2) ? "✔" : "");
			dataGridViewRow.DefaultCellStyle.ForeColor = color;
		}

		private bool IsTrue(bool? b)
		{
			if (b.HasValue)
			{
				return b.Value;
			}
			return false;
		}

		/// <summary>
		/// Opens the editing dialog that matches T and returns the result of CreaVentana, which the
		/// callers treat as acceptance; a null object or any other type gives false.
		/// </summary>
		private bool MostrarVentanaEdicion<T>(string titulo, T objeto)
		{
			if (objeto == null)
			{
				return false;
			}
			if (typeof(T) == typeof(CTT_TipoDocumento))
			{
				PGT_Usuario usuarioEditando = _DC.PGT_Usuarios.FirstOrDefault(x => x.ID == ContenedorCliente.Sesion.IDUsuario);
				using (FTipoDocumento ventana = new FTipoDocumento())
				{
					return CreaVentana(ventana, titulo, objeto, NuevoTipo, usuarioEditando);
				}
			}
			if (typeof(T) == typeof(CTT_Etiqueta))
			{
				using (FEtiqueta ventana = new FEtiqueta())
				{
					return CreaVentana(ventana, titulo, objeto, NuevaEtiqueta, CargaLista);
				}
			}
			if (typeof(T) == typeof(CTT_TipoEmpresa))
			{
				PGT_Usuario sinUsuario = null;
				using (FActividad ventana = new FActividad())
				{
					return CreaVentana(ventana, titulo, objeto, NuevaEtiqueta, sinUsuario);
				}
			}
			if (typeof(T) == typeof(Documento))
			{
				Documento documento = objeto as Documento;
				CTT_Documento registro = documento.doc;
				// A document with no stored record is given a new one, taking its entity and type
				// from the cached lists, plus an image marked as uploaded and validated by the
				// current session user.
				if (registro == null)
				{
					registro = new CTT_Documento
					{
						CTT_Entidad = ents.FirstOrDefault(x => x.ID == documento.IDEntidad),
						CTT_TipoDocumento = tipos.FirstOrDefault(x => x.ID == documento.IDTipoDocumento),
						FechaSubida = DateTime.Now
					};
					CTT_Imagen imagen = new CTT_Imagen
					{
						FechaSubida = DateTime.Now,
						Subido = ContenedorCliente.Sesion.Nombre,
						Validado = ContenedorCliente.Sesion.Nombre
					};
					// Ties the new image to the new record by setting both sides of the link.
					new CTT_Documento_Imagen
					{
						CTT_Documento = registro,
						CTT_Imagen = imagen
					};
				}
				PGT_Usuario usuarioEditando = _DC.PGT_Usuarios.FirstOrDefault(x => x.ID == ContenedorCliente.Sesion.IDUsuario);
				using (FDocumento ventana = new FDocumento())
				{
					return CreaVentana(ventana, titulo, registro, NuevoTipo, usuarioEditando);
				}
			}
			return false;
		}

		private void MuestraActividades()
		{
			_DGVActividades.Rows.Clear();
			actividades = _DC.CTT_TipoEmpresas.ToList();
			foreach (CTT_TipoEmpresa item in actividades)
			{
				InsertaActividad(item);
			}
		}

		private void NuevaEtiqueta(object objeto)
		{
			avisoGuardar = true;
			CargarEtiquetas();
		}

		private void NuevoTipo(object objeto)
		{
		}

		private void OnBotonActualizar()
		{
			avisoGuardar = false;
			sincronizando = true;
			sincronizando = false;
		}

		/// <summary>
		/// Edits the selected current document; when accepted, the changes are submitted, the
		/// cached documents and entities are set to null, and the grid is reloaded.
		/// </summary>
		private void PanelDocs_BotonEditarPulsado(object sender)
		{
			DataGridViewRow currentRow = _DGVDocs.CurrentRow;
			if (currentRow != null)
			{
				int index = currentRow.Index;
				Documento documento = (Documento)currentRow.Tag;
				CTT_Documento registro = documento.doc;
				if (registro == null)
				{
					registro = new CTT_Documento
					{
						FechaSubida = DateTime.Now,
						IDEntidad = documento.IDEntidad,
						IDTipo = documento.IDTipoDocumento
					};
				}
				if (MostrarVentanaEdicion<Documento>(Resources.EditarDocumento, documento))
				{
					_DC.SubmitChanges();
					docsActuales = null;
					ents = null;
					CargaDocsActuales();
				}
				// The previously selected row index may no longer exist after a reload, so any
				// failure while reselecting it is ignored.
				try
				{
					_DGVDocs.CurrentCell = _DGVDocs.Rows[index].Cells[0];
				}
				catch
				{
				}
			}
		}

		private void PanelGrupos_BotonEditarPulsado(object sender)
		{
			DataGridViewRow currentRow = _DGVTipos.CurrentRow;
			if (currentRow != null)
			{
				int index = currentRow.Index;
				CTT_TipoDocumento tagTipoDocumento = GetTagTipoDocumento(currentRow);
				// An accepted edit only redraws the same row from the edited object, while a
				// cancelled one calls Actualiza instead.
				if (MostrarVentanaEdicion<CTT_TipoDocumento>(Resources.EditarTipo, tagTipoDocumento))
				{
					InsertaTipo(tagTipoDocumento, index);
					return;
				}
				Actualiza();
				try
				{
					_DGVTipos.CurrentCell = _DGVTipos.Rows[index].Cells[0];
				}
				catch
				{
				}
			}
		}

		/// <summary>
		/// After confirmation, the type is only marked for deletion in _DC and is removed from the
		/// database on the next SubmitChanges.
		/// </summary>
		private void PanelGrupos_BotonEliminarPulsado(object sender)
		{
			DataGridViewRow currentRow = _DGVTipos.CurrentRow;
			if (currentRow != null && PGMessageBox.Preguntar(Resources.DeseaEliminarElTipoDeDocumentoSeleccionado))
			{
				CTT_TipoDocumento tipo = GetTagTipoDocumento(currentRow);
				_DC.CTT_TipoDocumentos.DeleteOnSubmit(tipo);
				tipos.Remove(tipo); // si no, volvería a la rejilla y a las etiquetas desde la lista en memoria
				_DGVTipos.Rows.Remove(currentRow);
			}
		}

		private void PanelGrupos_BotonNuevoPulsado(object sender)
		{
			// New types start with Avisar set; the row is added and the insert is submitted only
			// when the dialog is accepted.
			CTT_TipoDocumento tipo = new CTT_TipoDocumento
			{
				Avisar = true
			};
			if (MostrarVentanaEdicion<CTT_TipoDocumento>(Resources.NuevoTipoDeDocumento, tipo))
			{
				_DC.CTT_TipoDocumentos.InsertOnSubmit(tipo);
				InsertaTipo(tipo);
				_DC.SubmitChanges();
				avisoGuardar = false;
			}
			else
			{
				Actualiza();
			}
		}

		private void PanelTipos_BotonEditarPulsado(object sender)
		{
			DataGridViewRow currentRow = _DGVDocs.CurrentRow;
			if (currentRow != null)
			{
				int index = currentRow.Index;
				if (MostrarVentanaEdicion<Documento>(Resources.EditarTipo, (Documento)currentRow.Tag))
				{
					_DC.SubmitChanges();
					return;
				}
				Actualiza();
				// Checks the index against the row count instead of catching the exception when
				// reselecting the row.
				if (index < _DGVDocs.Rows.Count)
					_DGVDocs.CurrentCell = _DGVDocs.Rows[index].Cells[0];
			}
		}

		/// <summary>
		/// Same flow as editing a current document, but for the validation grid.
		/// </summary>
		private void PanelTiposV_BotonEditarPulsado(object sender)
		{
			DataGridViewRow currentRow = _DGVDocsV.CurrentRow;
			if (currentRow != null)
			{
				int index = currentRow.Index;
				Documento documento = (Documento)currentRow.Tag;
				CTT_Documento registro = documento.doc;
				if (registro == null)
				{
					registro = new CTT_Documento
					{
						FechaSubida = DateTime.Now,
						IDEntidad = documento.IDEntidad,
						IDTipo = documento.IDTipoDocumento
					};
				}
				if (MostrarVentanaEdicion<Documento>(Resources.EditarDocumento, documento))
				{
					_DC.SubmitChanges();
					docsActuales = null;
					ents = null;
					CargaDocsActuales();
					FiltraDocsValidar(); // la lista a la vista es la de validar
				}
				try
				{
					_DGVDocsV.CurrentCell = _DGVDocsV.Rows[index].Cells[0];
				}
				catch
				{
				}
			}
		}

		/// <summary>
		/// Keeps the entity-kind checkboxes the same on all five tabs: rows are Obra, Empresa,
		/// Empleado and Vehiculo, columns are the tabs, and valor is the column whose box changed.
		/// </summary>
		private void SincronizaCheckboxes(int valor)
		{
			sincronizando = true;
			KryptonCheckBox[,] casillas = new KryptonCheckBox[4, 5]
			{
				{
					cbObraT,
					cbObraEt,
					cbObra,
					cbObraE,
					cbObraV
				},
				{
					cbEmpresaT,
					cbEmpresaEt,
					cbEmpresa,
					cbEmpresaE,
					cbEmpresaV
				},
				{
					cbEmpleadoT,
					cbEmpleadoEt,
					cbEmpleado,
					cbEmpleadoE,
					cbEmpleadoV
				},
				{
					cbVehiculoT,
					cbVehiculoEt,
					cbVehiculo,
					cbVehiculoE,
					cbVehiculoV
				}
			};
			// Counts the checked kinds on the changed tab and remembers the last checked one.
			int marcadas = 0;
			int ultimaMarcada = -1;
			for (int i = 0; i < 4; i++)
			{
				if (casillas[i, valor].Checked)
				{
					marcadas++;
					ultimaMarcada = i;
				}
			}
			for (int j = 0; j < 4; j++)
			{
				for (int k = 0; k < 5; k++)
				{
					// When exactly one kind is checked, its boxes on every tab are disabled, so at
					// least one kind always stays selected; e.g. only cbEmpresaT checked gives
					// marcadas 1 and ultimaMarcada 1, and all five Empresa boxes are disabled.
					casillas[j, k].Enabled = marcadas != 1 || j != ultimaMarcada;
					if (valor != k)
					{
						// Each kind's box on the changed tab is passed with the matching box on
						// every other tab, and the source column is never passed as its own
						// target.
						SincronizaCheckbox(casillas[j, valor], casillas[j, k]);
					}
				}
			}
			FGestion_cambioTab(valor);
			sincronizando = false;
		}

		/// <summary>
		/// Copies the filter text of tab valor into the other four filter boxes, then refreshes
		/// that tab; sincronizando stays set while the boxes change.
		/// </summary>
		private void SincronizaTexto(int valor)
		{
			sincronizando = true;
			KryptonTextBox[] filtros = new KryptonTextBox[5] { _filtroT, _filtroEt, _filtro, _filtroE, _filtroV };
			for (int i = 0; i < 5; i++)
			{
				if (valor != i)
				{
					filtros[i].Text = filtros[valor].Text;
				}
			}
			FGestion_cambioTab(valor);
			sincronizando = false;
		}

		private void Tipos_CheckedChanged(object sender, EventArgs e)
		{
			// Checkbox changes made by SincronizaCheckboxes itself are ignored here, which stops
			// the copying from starting a new sync for each box it sets.
			if (!sincronizando)
			{
				SincronizaCheckboxes(0);
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}
