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

namespace Modulo_Contratas
{
    public partial class FGestion : ClaseVentana, PGIFormularioConfiguracion
	{
		private void FiltraDocsValidar()
		{
			// Guard against re-entry. Clearing the grid or updating progress can raise events that
			// call back into this method while a filter pass is still running.
			if (filtrando)
			{
				return;
			}
			// Set before any grid change so that nested calls return at once.
			filtrando = true;
			ActualizaPorcentaje(0.0);
			_DGVDocsV.Rows.Clear();
			lResultV.Visible = false;
			List<int> list = InicializarTiposValidar();
			// No document types are selected for validation, so the grid stays empty.
			if (list.Count == 0)
			{
				filtrando = false;
				return;
			}
			int? selectedIndex = comboEmpV.SelectedValue as int?;
			int num = 0;
			int num2;
			IList<Documento> documentosFiltrados = AplicarFiltrosDocumentosValidar(selectedIndex, list);
			// The company column is shown only when the combo value is 0 or negative, meaning no
			// single company is chosen. A null value compares as false, so the column is hidden.
			_DGVDocsV.Columns[EmpresaCV.Name].Visible = selectedIndex <= 0;
			// Show at most LIMIT rows. Documents past that count are dropped, and
			// ActualizaResultadoVistaValidar receives the shown count.
			num2 = Math.Min(LIMIT, documentosFiltrados.Count());
			foreach (Documento documento in documentosFiltrados.Take(num2))
			{
				ActualizaPorcentaje((double)(LIMIT * num++ / num2));
				InsertaDocumentoAValidar(documento);
			}
			ActualizaResultadoVistaValidar(num2);
			filtrando = false;
		}

		private void FSupervision_Load(object sender, EventArgs e)
		{
			Cargar();
		}

		private CTT_Documento GetTagDocumento(DataGridViewRow cr)
		{
			// A row with no tag, or a tag of another type, falls back to a new instance whose ID
			// is the default. The record is read again from the data context so edits apply to the
			// tracked entity. If no stored record matches, the tag object itself is returned.
			CTT_Documento cTT_Documento = cr.Tag as CTT_Documento ?? new CTT_Documento();
			return (from x in _DC.CTT_Documentos
			where x.ID == cTT_Documento.ID
			select x).FirstOrDefault() ?? cTT_Documento;
		}

		private CTT_Etiqueta GetTagEtiqueta(DataGridViewRow cr)
		{
			CTT_Etiqueta cTT_Etiqueta = cr.Tag as CTT_Etiqueta ?? new CTT_Etiqueta();
			return (from x in _DC.CTT_Etiquetas
			where x.ID == cTT_Etiqueta.ID
			select x).FirstOrDefault() ?? cTT_Etiqueta;
		}

		private CTT_TipoDocumento GetTagTipoDocumento(DataGridViewRow cr)
		{
			CTT_TipoDocumento cTT_TipoDocumento = cr.Tag as CTT_TipoDocumento ?? new CTT_TipoDocumento();
			// Looks in the cached tipos list instead of the database, so types inserted in this
			// session but not yet submitted are still found.
			return tipos.FirstOrDefault((CTT_TipoDocumento x) => x.ID == cTT_TipoDocumento.ID) ?? cTT_TipoDocumento;
		}

		private BD.CTT_TipoEmpresa GetTagTipoEmpresa(DataGridViewRow cr)
		{
			BD.CTT_TipoEmpresa cTT_TipoEmpresa = cr.Tag as BD.CTT_TipoEmpresa ?? new BD.CTT_TipoEmpresa();
			return (from x in _DC.CTT_TipoEmpresas
			where x.ID == cTT_TipoEmpresa.ID
			select x).FirstOrDefault() ?? cTT_TipoEmpresa;
		}

		private void InsertaActividad(BD.CTT_TipoEmpresa a)
		{
			DataGridViewRow dataGridViewRow = _DGVActividades.Rows[_DGVActividades.Rows.Add(1)];
			dataGridViewRow.Tag = a;
			dataGridViewRow.Cells[Actividad.Name].Value = a.Nombre;
		}

		private void InsertaDoc(Documento e)
		{
			CTT_Entidad entidad = e.entidad;
			DataGridViewRow dataGridViewRow = _DGVDocs.Rows[_DGVDocs.Rows.Add(1)];
			dataGridViewRow.Tag = e;
			dataGridViewRow.Cells[TipoEnt.Name].Value = Utils.TipoEntidad(entidad);
			string text = "";
			List<CTT_Empresa> list = _DC.CTT_Empresas.ToList();
			foreach (int iDsEmpresa in e.IDsEmpresa)
			{
				CTT_Empresa cTT_Empresa = list.Find((CTT_Empresa x) => x.ID == iDsEmpresa);
				if (cTT_Empresa != null)
				{
					text = text + cTT_Empresa.Nombre + "; ";
				}
			}
			// Removes the trailing "; ". For example, "A; B; " becomes "A; B". An empty string,
			// when no company matched, stays empty.
			if (text.Length > 2)
			{
				text = text.Substring(0, text.Length - 2);
			}
			dataGridViewRow.Cells[Empresa.Name].Value = text;
			dataGridViewRow.Cells[Tipo.Name].Value = e.tipoDoc.Nombre;
			Color color = (e.estado.Error ? Color.Crimson : Color.Black);
			// A year above 9000 means the document never expires. A null end date shows a blank
			// cell.
			dataGridViewRow.Cells[Validez.Name].Value = (e.FechaFin.HasValue ? ((e.FechaFin.Value.Year <= 9000) ? e.FechaFin.Value.ToShortDateString() : "No caduca") : "");
			dataGridViewRow.Cells[Estado.Name].Value = e.estado.Nombre;
			dataGridViewRow.Cells[Entidad.Name].Value = Utils.NombreEntidad(entidad);
			// State -2 marks a document as pending.
			dataGridViewRow.Cells[Pendiente.Name].Value = ((e.IDEstado == -2) ? "✔" : "");
			dataGridViewRow.DefaultCellStyle.ForeColor = color;
		}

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
			int? acceso;
			bool flag = ((acceso = e.Acceso).HasValue && acceso.GetValueOrDefault() == 1);
			// A null list becomes a single space. Its length is 1, so the trailing-separator
			// removal below skips it. Any other string loses its last character.
			string text = e.Docs ?? " ";
			if (text.Length > 1)
			{
				text = text.Remove(text.Length - 1);
			}
			dataGridViewRow.Cells[Documentos.Name].ToolTipText = Utils.SanitizeWithNewLines(text);
			dataGridViewRow.Cells[Documentos.Name].Value = Utils.SanitizeSingleLine(text);
			string text2 = string.Empty;
			acceso = e.Activo;
			// An inactive entity with no errors gets only the "no site" message. Both values must
			// be present, because a null never counts as zero.
			if (acceso.GetValueOrDefault() == 0 && acceso.HasValue && errores.GetValueOrDefault() == 0 && errores.HasValue)
			{
				text2 = Resources.LaEntidadNoPerteneceANingunaObra;
			}
			else
			{
				acceso = e.Errores;
				if (acceso.GetValueOrDefault() > 0 && acceso.HasValue)
				{
					text2 += Resources.HayDocumentosConError;
				}
			}
			// For entity type 4, a missing driver blocks access whatever the other checks gave.
			if (e.Tipo == 4)
			{
				acceso = e.IDEntidadConductor;
				if (!acceso.HasValue)
				{
					text2 += Resources.ElEquipoTrabajoMóvilNoTieneConductor;
					flag = false;
				}
			}
			dataGridViewRow.Cells[Acceso.Name].Value = (flag ? "✔" : "✕");
			dataGridViewRow.Cells[Acceso.Name].ToolTipText = text2;
			dataGridViewRow.DefaultCellStyle.ForeColor = (flag ? Color.Black : Color.Crimson);
		}

		private void InsertaEtiqueta(CTT_Etiqueta e)
		{
			DataGridViewRow dataGridViewRow = _DGVEtiquetas.Rows[_DGVEtiquetas.Rows.Add(1)];
			dataGridViewRow.Tag = e;
			e.CTT_Etiqueta_TipoDocs.Select((CTT_Etiqueta_TipoDoc x) => x.CTT_TipoDocumento);
			InsertaBooleano(dataGridViewRow, EsOEtiq, e.EsObra);
			InsertaBooleano(dataGridViewRow, EsEEtiq, e.EsEmpresa);
			InsertaBooleano(dataGridViewRow, EsEmEtiq, e.EsEmpleado);
			InsertaBooleano(dataGridViewRow, EsVEtiq, e.EsVehiculo);
			dataGridViewRow.Cells[CodigoEt.Name].Value = e.Codigo;
			dataGridViewRow.Cells[ObservacionesEt.Name].Value = e.Observaciones;
			int count = e.CTT_Etiqueta_TipoDocs.Count;
			DataGridViewCell dataGridViewCell = dataGridViewRow.Cells[TiposDocEt.Name];
			dataGridViewCell.Value = count;
			// A label with no linked document types is drawn in red in both the count and name
			// cells.
			Color foreColor = ((count == 0) ? Color.Red : Color.Black);
			dataGridViewCell.Style.ForeColor = foreColor;
			StringBuilder stringBuilder = new StringBuilder();
			foreach (CTT_Etiqueta_TipoDoc item in e.CTT_Etiqueta_TipoDocs)
			{
				stringBuilder.AppendLine(Utils.TipoEntidad(item.CTT_TipoDocumento.Tipo) + ": " + item.CTT_TipoDocumento.Nombre);
			}
			dataGridViewRow.Cells[TiposDocEt.Name].ToolTipText = stringBuilder.ToString();
			DataGridViewCell dataGridViewCell2 = dataGridViewRow.Cells[NombreEt.Name];
			dataGridViewCell2.Value = e.Nombre;
			dataGridViewCell2.Style.ForeColor = foreColor;
			// Keeps the cached list free of duplicates when a label is inserted again after an
			// edit.
			if (!etiquetas.Contains(e))
			{
				etiquetas.Add(e);
			}
		}

		private void InsertaTipo(CTT_TipoDocumento e, int? index = null)
		{
			// With an index, the existing row is overwritten in place. Without one, a new row is
			// appended.
			int valueOrDefault = index ?? _DGVTipos.Rows.Add(1);
			DataGridViewRow dataGridViewRow = _DGVTipos.Rows[valueOrDefault];
			dataGridViewRow.Tag = e;
			dataGridViewRow.Cells[Nombre.Name].Value = e.Nombre;
			InsertaBooleano(dataGridViewRow, EsOTipo, e.Tipo == 1);
			InsertaBooleano(dataGridViewRow, EsETipo, e.Tipo == 2);
			InsertaBooleano(dataGridViewRow, EsEmTipo, e.Tipo == 3);
			InsertaBooleano(dataGridViewRow, EsVTipo, e.Tipo == 4);
			dataGridViewRow.Cells[Codigo.Name].Value = e.Codigo;
			dataGridViewRow.Cells[ValidezT.Name].Value = ObjetoValidez(e);
			dataGridViewRow.Cells[Observaciones.Name].Value = e.Observaciones;
			// Same duplicate rule as for labels. Edited types are already in the list and are not
			// added again.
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
			string text = "";
			List<CTT_Empresa> list = _DC.CTT_Empresas.ToList();
			foreach (int iDsEmpresa in documento.IDsEmpresa)
			{
				CTT_Empresa cTT_Empresa = list.Find((CTT_Empresa x) => x.ID == iDsEmpresa);
				if (cTT_Empresa != null)
				{
					text = text + cTT_Empresa.Nombre + "; ";
				}
			}
			if (text.Length > 2)
			{
				text = text.Substring(0, text.Length - 2);
			}
			dataGridViewRow.Cells[EmpresaCV.Name].Value = text;
			dataGridViewRow.Cells[TipoDocCV.Name].Value = documento.tipoDoc.Nombre;
			Color color = (documento.estado.Error ? Color.Crimson : Color.Black);
			dataGridViewRow.Cells[EstadoCV.Name].Value = documento.estado.Nombre;
			dataGridViewRow.Cells[EntidadCV.Name].Value = Utils.NombreEntidad(entidad);
			dataGridViewRow.Cells[PendienteCV.Name].Value = ((documento.IDEstado == -2) ? "✔" : "");
			dataGridViewRow.DefaultCellStyle.ForeColor = color;
		}

		/// <summary>
		/// A null value counts as false.
		/// </summary>
		private bool IsTrue(bool? b)
		{
			if (b.HasValue)
			{
				return b.Value;
			}
			return false;
		}

		private bool MostrarVentanaEdicion<T>(string titulo, T objeto)
		{
			// A null object opens no window and counts as not accepted.
			if (objeto == null)
			{
				return false;
			}
			if (typeof(T) == typeof(CTT_TipoDocumento))
			{
				BD.PGT_Usuario usuarioEditando = _DC.PGT_Usuarios.FirstOrDefault((BD.PGT_Usuario x) => x.ID == ContenedorCliente.Sesion.IDUsuario);
				using (global::Modulo_Contratas.Ventanas.FTipoDocumento ventana = new global::Modulo_Contratas.Ventanas.FTipoDocumento())
				{
					return CreaVentana(ventana, titulo, objeto, NuevoTipo, usuarioEditando);
				}
			}
			if (typeof(T) == typeof(CTT_Etiqueta))
			{
				using (global::Modulo_Contratas.Ventanas.FEtiqueta ventana2 = new global::Modulo_Contratas.Ventanas.FEtiqueta())
				{
					return CreaVentana(ventana2, titulo, objeto, NuevaEtiqueta, CargaLista);
				}
			}
			if (typeof(T) == typeof(BD.CTT_TipoEmpresa))
			{
				BD.PGT_Usuario sinUsuario = null;
				using (global::Modulo_Contratas.Ventanas.FActividad ventana3 = new global::Modulo_Contratas.Ventanas.FActividad())
				{
					return CreaVentana(ventana3, titulo, objeto, NuevaEtiqueta, sinUsuario);
				}
			}
			if (typeof(T) == typeof(Documento))
			{
				Documento documento = objeto as Documento;
				CTT_Documento cTT_Documento = documento.doc;
				if (cTT_Documento == null)
				{
					// A Documento without a stored record gets a new in-memory CTT_Documento,
					// linked to its entity and type from the cached lists. It is not queued for
					// insertion here.
					cTT_Documento = new CTT_Documento
					{
						CTT_Entidad = ents.FirstOrDefault((CTT_Entidad x) => x.ID == documento.IDEntidad),
						CTT_TipoDocumento = tipos.FirstOrDefault((CTT_TipoDocumento x) => x.ID == documento.IDTipoDocumento),
						FechaSubida = DateTime.Now
					};
					CTT_Imagen imagen = new CTT_Imagen
					{
						FechaSubida = DateTime.Now,
						Subido = ContenedorCliente.Sesion.Nombre,
						Validado = ContenedorCliente.Sesion.Nombre
					};
					// Creating the link object with both references is enough to attach the image
					// to the document, through the entity associations.
					new CTT_Documento_Imagen
					{
						CTT_Documento = cTT_Documento,
						CTT_Imagen = imagen
					};
				}
				BD.PGT_Usuario usuarioEditando2 = _DC.PGT_Usuarios.FirstOrDefault((BD.PGT_Usuario x) => x.ID == ContenedorCliente.Sesion.IDUsuario);
				using (global::Modulo_Contratas.Ventanas.FDocumento ventana4 = new global::Modulo_Contratas.Ventanas.FDocumento())
				{
					return CreaVentana(ventana4, titulo, cTT_Documento, NuevoTipo, usuarioEditando2);
				}
			}
			return false;
		}

		private void MuestraActividades()
		{
			_DGVActividades.Rows.Clear();
			actividades = _DC.CTT_TipoEmpresas.ToList();
			foreach (BD.CTT_TipoEmpresa item in actividades)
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

		private void PanelDocs_BotonEditarPulsado(object sender)
		{
			DataGridViewRow currentRow = _DGVDocs.CurrentRow;
			if (currentRow != null)
			{
				int index = currentRow.Index;
				Documento documento = (Documento)currentRow.Tag;
				CTT_Documento cTT_Documento = documento.doc;
				if (cTT_Documento == null)
				{
					cTT_Documento = new CTT_Documento
					{
						FechaSubida = DateTime.Now,
						IDEntidad = documento.IDEntidad,
						IDTipo = documento.IDTipoDocumento
					};
				}
				if (MostrarVentanaEdicion<Documento>(Resources.EditarDocumento, documento))
				{
					_DC.SubmitChanges();
					// Both caches are cleared so that CargaDocsActuales reloads documents and
					// entities from the database, not from stale lists.
					docsActuales = null;
					ents = null;
					CargaDocsActuales();
				}
				// The row at the old index may be gone after reloading, so a failed reselection is
				// ignored.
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
				if (MostrarVentanaEdicion<CTT_TipoDocumento>(Resources.EditarTipo, tagTipoDocumento))
				{
					// On acceptance the row is redrawn in place from the edited object. The
					// refresh below is skipped.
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

		private void PanelGrupos_BotonEliminarPulsado(object sender)
		{
			DataGridViewRow currentRow = _DGVTipos.CurrentRow;
			if (currentRow != null && PGMessageBox.Preguntar(Resources.DeseaEliminarElTipoDeDocumentoSeleccionado))
			{
				// Only queued. The row goes away at once, but the database delete waits for the
				// next SubmitChanges.
				CTT_TipoDocumento tipo = GetTagTipoDocumento(currentRow);
				_DC.CTT_TipoDocumentos.DeleteOnSubmit(tipo);
				tipos.Remove(tipo); // si no, volvería a la rejilla y a las etiquetas desde la lista en memoria
				_DGVTipos.Rows.Remove(currentRow);
			}
		}

		private void PanelGrupos_BotonNuevoPulsado(object sender)
		{
			CTT_TipoDocumento obj = new CTT_TipoDocumento
			{
				Avisar = true
			};
			if (MostrarVentanaEdicion<CTT_TipoDocumento>(Resources.NuevoTipoDeDocumento, obj))
			{
				// Queued before the row is drawn, then submitted, so the shown type matches the
				// stored one.
				_DC.CTT_TipoDocumentos.InsertOnSubmit(obj);
				InsertaTipo(obj);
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
				if (index < _DGVDocs.Rows.Count)
					_DGVDocs.CurrentCell = _DGVDocs.Rows[index].Cells[0];
			}
		}

		private void PanelTiposV_BotonEditarPulsado(object sender)
		{
			DataGridViewRow currentRow = _DGVDocsV.CurrentRow;
			if (currentRow != null)
			{
				int index = currentRow.Index;
				Documento documento = (Documento)currentRow.Tag;
				CTT_Documento cTT_Documento = documento.doc;
				if (cTT_Documento == null)
				{
					cTT_Documento = new CTT_Documento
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
		/// valor is the tab column, 0 to 4, in the order types, labels, documents, entities,
		/// validation. The matrix rows are the entity kinds: site, company, employee, vehicle.
		/// </summary>
		private void SincronizaCheckboxes(int valor)
		{
			// Stops the CheckedChanged handlers from calling back in while other tabs are being
			// changed.
			sincronizando = true;
			KryptonCheckBox[,] array = new KryptonCheckBox[4, 5]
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
			int num = 0;
			int num2 = -1;
			for (int i = 0; i < 4; i++)
			{
				if (array[i, valor].Checked)
				{
					num++;
					num2 = i;
				}
			}
			for (int j = 0; j < 4; j++)
			{
				for (int k = 0; k < 5; k++)
				{
					// If exactly one kind is checked in the source tab, that kind's checkbox is
					// disabled in every tab, so at least one kind always stays selected. For
					// example, with only Empresa checked, all five Empresa boxes are disabled.
					array[j, k].Enabled = num != 1 || j != num2;
					if (valor != k)
					{
						// Copies the state of the source tab to each other tab, one kind at a
						// time.
						SincronizaCheckbox(array[j, valor], array[j, k]);
					}
				}
			}
			// Refreshes the source tab after all tabs agree.
			FGestion_cambioTab(valor);
			sincronizando = false;
		}

		private void SincronizaTexto(int valor)
		{
			sincronizando = true;
			// Same tab order as the checkbox matrix columns. The source tab's text is copied to
			// the other four.
			KryptonTextBox[] array = new KryptonTextBox[5] { _filtroT, _filtroEt, _filtro, _filtroE, _filtroV };
			for (int i = 0; i < 5; i++)
			{
				if (valor != i)
				{
					array[i].Text = array[valor].Text;
				}
			}
			FGestion_cambioTab(valor);
			sincronizando = false;
		}

		private void Tipos_CheckedChanged(object sender, EventArgs e)
		{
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
