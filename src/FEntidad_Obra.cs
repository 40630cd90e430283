/*
 * Edits a work site record and its links to companies, employees, vehicles and document types
 * inside a tabbed entity window. The general fields are bound through _GCDatosObra, while each of
 * the three dual-column lists holds one ObjetoLista per database row, with wasLeft keeping the
 * side it loaded on and isLeft the side it is on now. RellenaDatos fills the document grid and the
 * company list on load, and the employee and vehicle lists are filled only when their tab is
 * opened. LeerDatosDeControles turns every side change into added or removed CTT_Obra_Empresa and
 * CTT_Obra_EntidadOff links, and Guardar drops duplicate pending exclusion inserts before saving.
 * Because each Rellena method returns early when its list already has items, the lists must be
 * cleared before they can be reloaded.
 */
using ComponentFactory.Krypton.Toolkit;
using PAComun;
using PGNucleo;
using BD;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.Linq;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Modulo_Contratas.Properties;
using Utils = Modulo_Contratas.Utils;

namespace Modulo_Contratas
{
	public class FEntidad_Obra : PGNucleo.PGVentanaEntidad, PGNucleo.PGIFormularioEntidad
	{
		private BDDataContext _DC;
		private IContainer components;
		private GestorClase _GCDatosObra;
		private PGDobleColumna dcEmpresas;
		private PGDobleColumna dcEmpleados;
		private PGDobleColumna dcVehiculos;
		private PGControlPanelGestion PanelTipos;
		private PGNucleo.Controles.PGDataGridEnPanel _DGVDocs;
		private DataGridViewTextBoxColumn Tipo;
		private DataGridViewTextBoxColumn TipoEnt;
		private DataGridViewTextBoxColumn Validez;
		private DataGridViewTextBoxColumn Observaciones;
		private KryptonLabel label1;
		private KryptonComboBox cbEmpleado;
		private KryptonLabel kryptonLabel1;
		private KryptonComboBox cbVehiculo;

		/// <summary>
		/// Null when the window's entity is not an Entidad_Obra; every data method below
		/// dereferences it, so it must be set before they run.
		/// </summary>
		private Entidad_Obra MiEntidad => Entidad as Entidad_Obra;

		/// <summary>
		/// Document types now shown in the grid, so InsertaTipo can tell whether a picked type is
		/// already listed.
		/// </summary>
		private List<CTT_TipoDocumento> docs = new List<CTT_TipoDocumento>();
		private Func<object, string> fNombreEmpresa = obj => ((CTT_Empresa)obj).Nombre;
		private Func<object, string> fMatricula = obj => ((CTT_Vehiculo)obj).VIS_Vehiculo.Matricula;
		private Func<object, string> fNombreEmpleado = obj => Utils.ApellidosNombre(((CTT_Empleado)obj).PAC_Persona);
		/// <summary>
		/// These error checks return false for every item, so no list entry is ever flagged.
		/// </summary>
		private Func<object, bool> fEmpresaError = obj => false;
		private Func<object, bool> fEmpleadoError = obj => false;
		private Func<object, bool> fVehiculoError = obj => false;

		public FEntidad_Obra()
		{
			// When the flag is off, no controls are created, and methods that touch the lists
			// without null checks would fail.
			if (PGNucleo.PGVentana.InicializarComponentes)
			{
				InitializeComponent();
				// Moving a company between columns changes which employees and vehicles pass
				// Mostrar, so both lists are refreshed and the combos are rebuilt.
				dcEmpresas.actualizaEvento += Refresca;
			}
		}

		private void Refresca()
		{
			dcEmpleados.Refresca();
			dcVehiculos.Refresca();
			// Rebuilding the combos resets both of them to the empty entry.
			RellenaCombos();
		}

		/// <summary>
		/// Pending CTT_Obra_EntidadOff inserts that repeat a pair already in the table, or one seen
		/// earlier in this change set, are removed before the base save. For example, two inserts
		/// of entity 5 on site 9 keep the first and drop the second. FirstOrDefault on the list
		/// returns a pair with Key 0 when nothing matches, so Key != 0 marks a repeat.
		/// </summary>
		public override bool Guardar()
		{
			List<KeyValuePair<int, int>> vistos = new List<KeyValuePair<int, int>>();
			foreach (object insert in _DC.GetChangeSet().Inserts)
			{
				if (!(insert is CTT_Obra_EntidadOff eo))
				{
					continue;
				}
				KeyValuePair<int, int> repetido = vistos.FirstOrDefault(x => x.Key == eo.IDEntidadOff && x.Value == eo.IDObra);
				if (_DC.CTT_Obra_EntidadOffs.FirstOrDefault(x => x.IDObra == eo.IDObra && x.IDEntidadOff == eo.IDEntidadOff) != null || repetido.Key != 0)
				{
					_DC.CTT_Obra_EntidadOffs.DeleteOnSubmit(eo);
				}
				vistos.Add(new KeyValuePair<int, int>(eo.IDEntidadOff, eo.IDObra));
			}
			bool result = base.Guardar();
			if (result)
			{
				// Reloads the lists so that wasLeft matches what has just been stored.
				Actualizar();
			}
			return result;
		}

		public override void Nuevo()
		{
			docs.Clear();
			base.Nuevo();
			// The lists must be emptied, or the Rellena methods would keep the previous record's
			// items.
			dcEmpresas.objetos.Clear();
			dcEmpleados.objetos.Clear();
			dcVehiculos.objetos.Clear();
			RellenaDatos();
		}

		public override void Actualizar()
		{
			// The null-conditional checks keep this working when the lists were never created.
			if (dcEmpleados?.objetos?.Count > 0)
			{
				dcEmpleados.objetos.Clear();
			}
			if (dcEmpresas?.objetos?.Count > 0)
			{
				dcEmpresas.objetos.Clear();
			}
			if (dcVehiculos?.objetos?.Count > 0)
			{
				dcVehiculos.objetos.Clear();
			}
			base.Actualizar();
			RellenaDatos();
		}

		public override void OnBotonEliminar()
		{
			if (PGMessageBox.Preguntar(Resources.ConfirmacionEliminar))
			{
				Eliminar();
			}
		}

		/// <summary>
		/// Filter for employee and vehicle items. A vehicle belongs to one company and an employee
		/// may belong to several. If the matching combo has a company selected, that company must
		/// be one of them. The item is shown only if at least one of its companies is in the
		/// right-hand column of dcEmpresas. For example, an employee of A and B, with B selected
		/// and B on the right, is shown.
		/// </summary>
		public bool Mostrar(object obj)
		{
			PGDobleColumna.ObjetoLista objetoLista = (PGDobleColumna.ObjetoLista)obj;
			List<CTT_Empresa> empresas;
			ParCombo seleccion;
			if (objetoLista.objeto is CTT_Vehiculo)
			{
				empresas = new List<CTT_Empresa>
				{
					(objetoLista.objeto as CTT_Vehiculo).CTT_Empresa
				};
				seleccion = (ParCombo)cbVehiculo.SelectedItem;
			}
			else
			{
				empresas = (objetoLista.objeto as CTT_Empleado).Empresas().ToList();
				seleccion = (ParCombo)cbEmpleado.SelectedItem;
			}
			// The empty combo entry has a null Valor, so it applies no company filter.
			if (seleccion != null && seleccion.Valor != null && !empresas.Contains(seleccion.Valor as CTT_Empresa))
			{
				return false;
			}
			foreach (CTT_Empresa emp in empresas)
			{
				PGDobleColumna.ObjetoLista columna = dcEmpresas.objetos.FirstOrDefault(x => x.objeto == emp);
				if (columna != null && !columna.isLeft)
				{
					return true;
				}
			}
			return false;
		}

		private void RellenaDatos()
		{
			// The context is taken from the entity on every reload, so later queries and inserts
			// go to the same change set that Guardar submits.
			_DC = MiEntidad.DC;
			_DGVDocs.Rows.Clear();
			docs = MiEntidad._obra.CTT_Entidad.CTT_Entidad_TipoDocs.Select(x => x.CTT_TipoDocumento).ToList();
			foreach (CTT_TipoDocumento doc in docs)
			{
				// crea is false, so loading only adds grid rows and creates no new links.
				InsertaTipo(doc, crea: false);
			}
			RellenaEmpresas();
			RellenaCombos();
		}

		private void RellenaCombos()
		{
			// Only companies in the right-hand column are offered as filters.
			IEnumerable<object> empresasAdmitidas = dcEmpresas.objetos.Where(x => !x.isLeft).Select(x => x.objeto);
			ParCombo vacio = new ParCombo("", null);
			cbEmpleado.Items.Clear();
			cbEmpleado.Items.Add(vacio);
			cbVehiculo.Items.Clear();
			cbVehiculo.Items.Add(vacio);
			foreach (CTT_Empresa emp in empresasAdmitidas)
			{
				cbEmpleado.Items.Add(new ParCombo(emp.Nombre, emp));
				cbVehiculo.Items.Add(new ParCombo(emp.Nombre, emp));
			}
			CambiaCombos();
		}

		/// <summary>
		/// Both combos are set to the same index. Each combo's SelectedIndexChanged handler calls
		/// this again, which keeps the employee and vehicle filters on the same company.
		/// </summary>
		private void CambiaCombos(int indice = 0)
		{
			cbVehiculo.SelectedIndex = indice;
			cbEmpleado.SelectedIndex = indice;
		}

		private void RellenaVehiculos()
		{
			if (dcVehiculos?.objetos?.Count > 0)
			{
				return;
			}
			foreach (CTT_Vehiculo v in _DC.CTT_Vehiculos)
			{
				PGDobleColumna.ObjetoLista objetoLista = new PGNucleo.PGDobleColumna.ObjetoLista();
				objetoLista.display = fMatricula;
				// For employees and vehicles, the left column means an exclusion row exists for
				// this site.
				objetoLista.isLeft = objetoLista.wasLeft = EntidadLeft(v.CTT_Entidad);
				objetoLista.hayError = fVehiculoError;
				objetoLista.objeto = v;
				objetoLista.mostrar = Mostrar;
				dcVehiculos.objetos.Add(objetoLista);
			}
			// Inicia is called after all items are added, so the control starts from the complete
			// list.
			dcVehiculos.Inicia();
		}

		private void RellenaEmpleados()
		{
			if (dcEmpleados?.objetos?.Count > 0)
			{
				return;
			}
			foreach (CTT_Empleado emp in _DC.CTT_Empleados)
			{
				PGDobleColumna.ObjetoLista objetoLista = new PGNucleo.PGDobleColumna.ObjetoLista();
				objetoLista.display = fNombreEmpleado;
				objetoLista.isLeft = objetoLista.wasLeft = EntidadLeft(emp.CTT_Entidad);
				objetoLista.hayError = fEmpleadoError;
				objetoLista.objeto = emp;
				objetoLista.mostrar = Mostrar;
				dcEmpleados.objetos.Add(objetoLista);
			}
			dcEmpleados.Inicia();
		}

		private void RellenaEmpresas()
		{
			if (dcEmpresas?.objetos?.Count > 0)
			{
				return;
			}
			foreach (CTT_Empresa emp in _DC.CTT_Empresas.ToList())
			{
				PGDobleColumna.ObjetoLista objetoLista = new PGNucleo.PGDobleColumna.ObjetoLista();
				objetoLista.display = fNombreEmpresa;
				objetoLista.hayError = fEmpresaError;
				// For companies the meaning is reversed from employees and vehicles: the left
				// column means no CTT_Obra_Empresa link exists.
				objetoLista.wasLeft = objetoLista.isLeft = EmpresaLeft(emp);
				objetoLista.objeto = emp;
				dcEmpresas.objetos.Add(objetoLista);
			}
			dcEmpresas.Inicia();
		}

		public override void OnBotonActualizar()
		{
			// Clearing the lists lets the Rellena methods reload them, because they skip any list
			// that still has items.
			dcEmpresas.objetos.Clear();
			dcEmpleados.objetos.Clear();
			dcVehiculos.objetos.Clear();
			base.OnBotonActualizar();
		}

		public bool EmpresaLeft(CTT_Empresa e)
		{
			// Returns true when the company has no link to this site, which places it in the left
			// column.
			return _DC.CTT_Obra_Empresas.FirstOrDefault((x) => (x.CTT_Empresa == e && x.CTT_Obra == MiEntidad._obra)) == null;
		}

		public bool EntidadLeft(object e)
		{
			// Returns true when an exclusion row ties this entity to the site, which places it in
			// the left column.
			return _DC.CTT_Obra_EntidadOffs.FirstOrDefault((x) => (x.CTT_Entidad == e && x.CTT_Obra == MiEntidad._obra)) != null;
		}

		private void InsertaTipo(CTT_TipoDocumento d)
		{
			InsertaTipo(d, crea: true);
		}

		public Type ClaseEntidad => typeof(Entidad_Obra);

		public bool ValidarControles()
		{
			return true;
		}

		public void LeerDatosDeControles()
		{
			// General fields are read first, and then the column moves are turned into link
			// changes on the same site object.
			_GCDatosObra.LeerDatosDeControles();
			ProcesaColumnas();
		}

		/// <summary>
		/// Only items whose side differs from their loaded side are processed. A company moved
		/// right gains a site link and loses any exclusion of its entity. A company moved left
		/// loses its link and gains an exclusion. An employee or vehicle moved left gains an
		/// exclusion, and one moved right loses it. The existence checks keep repeated moves from
		/// adding a second row.
		/// </summary>
		private void ProcesaColumnas()
		{
			foreach (PGDobleColumna.ObjetoLista cambio in dcEmpresas.objetos.Where(x => x.wasLeft != x.isLeft))
			{
				CTT_Empresa empresa = cambio.objeto as CTT_Empresa;
				if (!cambio.isLeft)
				{
					if (MiEntidad._obra.CTT_Obra_Empresas.FirstOrDefault(x => x.IDEmpresa == empresa.ID) == null)
					{
						CTT_Obra_Empresa nuevaObraEmpresa = new CTT_Obra_Empresa
						{
							CTT_Empresa = empresa,
							CTT_Obra = MiEntidad._obra
						};
						MiEntidad._obra.CTT_Obra_Empresas.Add(nuevaObraEmpresa);
					}
					CTT_Obra_EntidadOff entidadOff = MiEntidad._obra.CTT_Obra_EntidadOffs.FirstOrDefault(x => x.IDEntidadOff == empresa.IDEntidad);
					if (entidadOff != null)
					{
						MiEntidad._obra.CTT_Obra_EntidadOffs.Remove(entidadOff);
					}
				}
				else
				{
					CTT_Obra_Empresa obraEmpresa = MiEntidad._obra.CTT_Obra_Empresas.FirstOrDefault(x => x.CTT_Empresa == empresa);
					if (obraEmpresa != null)
					{
						MiEntidad._obra.CTT_Obra_Empresas.Remove(obraEmpresa);
					}
					if (MiEntidad._obra.CTT_Obra_EntidadOffs.FirstOrDefault(x => x.IDEntidadOff == empresa.IDEntidad) == null)
					{
						CTT_Obra_EntidadOff nuevoEntidadOff = new CTT_Obra_EntidadOff
						{
							CTT_Obra = MiEntidad._obra,
							CTT_Entidad = empresa.CTT_Entidad
						};
						MiEntidad._obra.CTT_Obra_EntidadOffs.Add(nuevoEntidadOff);
					}
				}
			}
			List<PGDobleColumna.ObjetoLista> cambios = dcEmpleados.objetos.Where(x => x.wasLeft != x.isLeft).ToList();
			cambios.AddRange(dcVehiculos.objetos.Where(x => x.wasLeft != x.isLeft));
			foreach (PGDobleColumna.ObjetoLista o in cambios)
			{
				// An employee's entity is used when the item is an employee, and otherwise the
				// item is taken to be a vehicle.
				CTT_Entidad entidad = ((o.objeto as CTT_Empleado)?.CTT_Entidad ?? (o.objeto as CTT_Vehiculo).CTT_Entidad);
				if (o.isLeft)
				{
					if (MiEntidad._obra.CTT_Obra_EntidadOffs.FirstOrDefault(x => x.IDEntidadOff == entidad.ID) == null)
					{
						CTT_Obra_EntidadOff nuevoEntidadOff = new CTT_Obra_EntidadOff
						{
							CTT_Entidad = entidad,
							CTT_Obra = MiEntidad._obra
						};
						MiEntidad._obra.CTT_Obra_EntidadOffs.Add(nuevoEntidadOff);
					}
					continue;
				}
				CTT_Obra_EntidadOff entidadOff = MiEntidad._obra.CTT_Obra_EntidadOffs.FirstOrDefault(x => x.CTT_Entidad == entidad);
				if (entidadOff != null)
				{
					MiEntidad._obra.CTT_Obra_EntidadOffs.Remove(entidadOff);
				}
			}
		}

		public void EscribirDatosEnControles()
		{
			// The grid is rebound to the current site before writing, so the fields show this
			// record.
			_GCDatosObra.Objeto = MiEntidad._obra;
			_GCDatosObra.EscribirDatosEnControles();
		}

		private void FObra_Load(object sender, EventArgs e)
		{
			RellenaDatos();
		}

		/// <summary>
		/// Adds every document type attached to each tag the user picks. The first column of each
		/// result row is the ID, because the search view selects ID first. Tags that are no longer
		/// found are skipped.
		/// </summary>
		private void PanelTipos_BotonExtra1Pulsado(object sender)
		{
			foreach (DataRow r in PGBuscador.BuscarDataRowsModal(DeEtiquetas()))
			{
				CTT_Etiqueta etiqueta = _DC.CTT_Etiquetas.FirstOrDefault(x => x.ID == (int)r.ItemArray[0]);
				if (etiqueta == null)
				{
					continue;
				}
				foreach (CTT_Etiqueta_TipoDoc etiquetaTipoDoc in etiqueta.CTT_Etiqueta_TipoDocs)
				{
					InsertaTipo(etiquetaTipoDoc.CTT_TipoDocumento);
				}
			}
		}

		/// <summary>
		/// With crea true, a type that is already listed is ignored, so picking it again adds no
		/// row and no second CTT_Entidad_TipoDoc link. With crea false, used when loading, a row is
		/// always added and no link is created.
		/// </summary>
		private void InsertaTipo(CTT_TipoDocumento e, bool crea)
		{
			if (!(crea && docs.Contains(e)))
			{
				DataGridViewRow fila = _DGVDocs.Rows[_DGVDocs.Rows.Add(1)];
				fila.Tag = e;
				fila.Cells[TipoEnt.Name].Value = Utils.TipoEntidad(e);
				fila.Cells[Tipo.Name].Value = e.Nombre;
				fila.Cells[Observaciones.Name].Value = e.Observaciones;
				if (crea)
				{
					CTT_Entidad_TipoDoc nuevoTipoDoc = new CTT_Entidad_TipoDoc
					{
						CTT_Entidad = MiEntidad._obra.CTT_Entidad,
						CTT_TipoDocumento = e
					};
					MiEntidad._obra.CTT_Entidad.CTT_Entidad_TipoDocs.Add(nuevoTipoDoc);
				}
				if (!docs.Contains(e))
				{
					docs.Add(e);
				}
			}
		}

		private void PanelTipos_BotonNuevoPulsado(object sender)
		{
			foreach (DataRow r in PGBuscador.BuscarDataRowsModal(DeTipos()))
			{
				CTT_TipoDocumento tipoDocumento = _DC.CTT_TipoDocumentos.FirstOrDefault(x => x.ID == (int)r.ItemArray[0]);
				InsertaTipo(tipoDocumento);
			}
		}

		public static PGNucleo.Clases.Areas.PGBuscador.PGConfigBuscador DeEtiquetas()
		{
			// With all flags false, Where returns an empty string, so every tag is listed.
			return DeEtiquetas(false, false, false, false);
		}

		public static PGNucleo.Clases.Areas.PGBuscador.PGConfigBuscador DeEtiquetas(bool esObra, bool esEmpresa, bool esEmpleado, bool esVehiculo)
		{
			PGNucleo.Clases.Areas.PGBuscador.PGConfigBuscadorSQL config = new PGNucleo.Clases.Areas.PGBuscador.PGConfigBuscadorSQL();
			config.Titulo = Resources.Etiquetas;
			config.Descripcion = "";
			config.VistaSQL = "SELECT ID, Nombre, Codigo FROM CTT_Etiqueta" + Where(esObra, esEmpresa, esEmpleado, esVehiculo);
			config.CamposResultado.Add(new PGNucleo.Clases.Areas.PGBuscador.PGCampoResultado("ID", "ID,", false));
			config.CamposResultado.Add(new PGNucleo.Clases.Areas.PGBuscador.PGCampoResultado("Nombre", Resources.Nombre, true));
			config.CamposResultado.Add(new PGNucleo.Clases.Areas.PGBuscador.PGCampoResultado("Codigo", Resources.Código, true));
			config.CamposBusqueda.Add(new PGNucleo.Clases.Areas.PGBuscador.PGCampoBusqueda_Cadena("Nombre", Resources.Nombre));
			config.CamposBusqueda.Last().TextoAyuda = Resources.Nombre;
			config.CamposBusqueda.Add(new PGNucleo.Clases.Areas.PGBuscador.PGCampoBusqueda_Cadena("Codigo", Resources.Código));
			config.CamposBusqueda.Last().TextoAyuda = Resources.Código;
			config.CampoID = "ID";
			config.CampoOrden = "Nombre";
			return config;
		}

		/// <summary>
		/// Builds an OR filter from the flags in the order site, company, employee, vehicle,
		/// numbered 1 to 4. For example, company and vehicle give " WHERE es" + TipoEntidadSQL(2) +
		/// " = 1 OR es" + TipoEntidadSQL(4) + " = 1". When no flag is set, the result is empty.
		/// </summary>
		private static string Where(bool esObra, bool esEmpresa, bool esEmpleado, bool esVehiculo)
		{
			string conector = " WHERE";
			string condicion = "";
			bool[] filtros = new bool[4] { esObra, esEmpresa, esEmpleado, esVehiculo };
			int tipo = 0;
			foreach (bool activo in filtros)
			{
				tipo++;
				if (activo)
				{
					condicion += $"{conector} es{Utils.TipoEntidadSQL(tipo)} = 1";
					conector = " OR";
				}
			}
			return condicion;
		}

		public static PGNucleo.Clases.Areas.PGBuscador.PGConfigBuscador DeTipos()
		{
			return DeTipos(false, false, false, false);
		}

		public static PGNucleo.Clases.Areas.PGBuscador.PGConfigBuscador DeTipos(bool esObra, bool esEmpresa, bool esEmpleado, bool esVehiculo)
		{
			PGNucleo.Clases.Areas.PGBuscador.PGConfigBuscadorSQL config = new PGNucleo.Clases.Areas.PGBuscador.PGConfigBuscadorSQL();
			config.Titulo = Resources.TiposDeDocumento;
			config.Descripcion = "";
			config.VistaSQL = "SELECT ID, Nombre, Codigo FROM CTT_TipoDocumento" + WhereTipo(esObra, esEmpresa, esEmpleado, esVehiculo);
			config.CamposResultado.Add(new PGNucleo.Clases.Areas.PGBuscador.PGCampoResultado("ID", "ID", false));
			config.CamposResultado.Add(new PGNucleo.Clases.Areas.PGBuscador.PGCampoResultado("Nombre", Resources.Nombre, true));
			config.CamposResultado.Add(new PGNucleo.Clases.Areas.PGBuscador.PGCampoResultado("Codigo", Resources.Código, true));
			config.CamposBusqueda.Add(new PGNucleo.Clases.Areas.PGBuscador.PGCampoBusqueda_Cadena("Nombre", Resources.Nombre));
			config.CamposBusqueda.Last().TextoAyuda = Resources.Nombre;
			config.CamposBusqueda.Add(new PGNucleo.Clases.Areas.PGBuscador.PGCampoBusqueda_Cadena("Codigo", Resources.Código));
			config.CamposBusqueda.Last().TextoAyuda = Resources.Código;
			config.CampoID = "ID";
			config.CampoOrden = "Nombre";
			return config;
		}

		/// <summary>
		/// Same numbering as Where, but it filters on the Tipo column. For example, company and
		/// vehicle give " WHERE Tipo = 2 OR Tipo = 4".
		/// </summary>
		private static string WhereTipo(bool esObra, bool esEmpresa, bool esEmpleado, bool esVehiculo)
		{
			string conector = " WHERE";
			string condicion = "";
			bool[] filtros = new bool[4] { esObra, esEmpresa, esEmpleado, esVehiculo };
			int tipo = 0;
			foreach (bool activo in filtros)
			{
				tipo++;
				if (activo)
				{
					condicion = condicion + conector + " Tipo = " + tipo;
					conector = " OR";
				}
			}
			return condicion;
		}

		private void PanelTipos_BotonEliminarPulsado(object sender)
		{
			DataGridViewRow fila = _DGVDocs.CurrentRow;
			if (fila != null && PGMessageBox.Preguntar(Resources.DeseaEliminarElTipoDeDocumentoSeleccionado))
			{
				// The link is removed by clearing both of its association references rather than
				// by an explicit delete call, and the row then leaves the grid and docs.
				CTT_Entidad_TipoDoc entidadTipoDoc = MiEntidad._obra.CTT_Entidad.CTT_Entidad_TipoDocs.FirstOrDefault(x => x.CTT_Entidad == MiEntidad._obra.CTT_Entidad && x.CTT_TipoDocumento == fila.Tag);
				entidadTipoDoc.CTT_Entidad = null;
				entidadTipoDoc.CTT_TipoDocumento = null;
				docs.Remove((CTT_TipoDocumento)fila.Tag);
				_DGVDocs.Rows.Remove(fila);
			}
		}

		/// <summary>
		/// The vehicle combo follows this selection, and the employee list is re-filtered through
		/// Mostrar.
		/// </summary>
		private void cbEmpleado_SelectedIndexChanged(object sender, EventArgs e)
		{
			CambiaCombos(cbEmpleado.SelectedIndex);
			dcEmpleados.Refresca();
		}

		private void cbVehiculo_SelectedIndexChanged(object sender, EventArgs e)
		{
			CambiaCombos(cbVehiculo.SelectedIndex);
			dcVehiculos.Refresca();
		}

		/// <summary>
		/// Fills a list the first time its tab is shown, and only for the tab that is now selected.
		/// The cases match the NumPanel values set in InitializeComponent: 1 companies, 2 employees
		/// and 3 vehicles. Panel 0 holds the general data, which RellenaDatos already fills.
		/// </summary>
		private void FObra_cambioTab(int page)
		{
			if (page != base.CategoriaSeleccionada.NumPanel)
			{
				return;
			}
			switch (page)
			{
			case 1:
				RellenaEmpresas();
				break;
			case 2:
				RellenaEmpleados();
				break;
			case 3:
				RellenaVehiculos();
				break;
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

		/// <summary>
		/// Lays out four categories: general data and document types, companies, employees and
		/// vehicles. It binds the general fields to BD.CTT_Obra and wires the tab, load, combo and
		/// panel button events used above.
		/// </summary>
		private void InitializeComponent()
		{
			components = new Container();
			GestorClase.CampoNumero campoNumero1 = new GestorClase.CampoNumero();
			GestorClase.CampoTexto campoTexto1 = new GestorClase.CampoTexto();
			GestorClase.CampoTexto campoTexto2 = new GestorClase.CampoTexto();
			GestorClase.CampoTexto campoTexto3 = new GestorClase.CampoTexto();
			GestorClase.CampoFecha campoFecha1 = new GestorClase.CampoFecha();
			GestorClase.CampoFecha campoFecha2 = new GestorClase.CampoFecha();
			GestorClase.CampoTexto campoTexto4 = new GestorClase.CampoTexto();
			GestorClase.CampoTexto campoTexto5 = new GestorClase.CampoTexto();
			GestorClase.OrigenDatos_Objeto origenDatos_Objeto1 = new GestorClase.OrigenDatos_Objeto();
			ComponentResourceManager resources = new ComponentResourceManager(typeof(FEntidad_Obra));
			PGVentana.PGCategoriaVentana pgCategoriaVentana1 = new PGVentana.PGCategoriaVentana();
			PGVentana.PGCategoriaVentana pgCategoriaVentana2 = new PGVentana.PGCategoriaVentana();
			PGVentana.PGCategoriaVentana pgCategoriaVentana3 = new PGVentana.PGCategoriaVentana();
			PGVentana.PGCategoriaVentana pgCategoriaVentana4 = new PGVentana.PGCategoriaVentana();
			_GCDatosObra = new GestorClase();
			dcEmpresas = new PGDobleColumna();
			dcEmpleados = new PGDobleColumna();
			dcVehiculos = new PGDobleColumna();
			PanelTipos = new PGControlPanelGestion();
			_DGVDocs = new PGNucleo.Controles.PGDataGridEnPanel();
			Tipo = new DataGridViewTextBoxColumn();
			TipoEnt = new DataGridViewTextBoxColumn();
			Validez = new DataGridViewTextBoxColumn();
			Observaciones = new DataGridViewTextBoxColumn();
			cbEmpleado = new KryptonComboBox();
			label1 = new KryptonLabel();
			kryptonLabel1 = new KryptonLabel();
			cbVehiculo = new KryptonComboBox();
			((ISupportInitialize)PanelCategoria1).BeginInit();
			PanelCategoria1.SuspendLayout();
			((ISupportInitialize)PanelCategoria2).BeginInit();
			PanelCategoria2.SuspendLayout();
			((ISupportInitialize)PanelCategoria3).BeginInit();
			PanelCategoria3.SuspendLayout();
			((ISupportInitialize)PanelCategoria4).BeginInit();
			PanelCategoria4.SuspendLayout();
			((ISupportInitialize)PanelCategoria5).BeginInit();
			((ISupportInitialize)PanelCategoria6).BeginInit();
			((ISupportInitialize)PanelCategoria7).BeginInit();
			((ISupportInitialize)PanelCategoria8).BeginInit();
			((ISupportInitialize)PanelCategoria9).BeginInit();
			((ISupportInitialize)PanelCategoria10).BeginInit();
			((ISupportInitialize)PanelCategoria11).BeginInit();
			((ISupportInitialize)PanelCategoria12).BeginInit();
			((ISupportInitialize)PanelCategoria13).BeginInit();
			((ISupportInitialize)PanelCategoria14).BeginInit();
			((ISupportInitialize)PanelCategoria15).BeginInit();
			((ISupportInitialize)PanelCategoria16).BeginInit();
			((ISupportInitialize)PanelCategoria17).BeginInit();
			((ISupportInitialize)PanelCategoria18).BeginInit();
			((ISupportInitialize)PanelCategoria19).BeginInit();
			((ISupportInitialize)PanelCategoria20).BeginInit();
			((ISupportInitialize)_PanelFondo).BeginInit();
			((ISupportInitialize)_GCDatosObra).BeginInit();
			PanelTipos.SuspendLayout();
			((ISupportInitialize)_DGVDocs).BeginInit();
			((ISupportInitialize)cbEmpleado).BeginInit();
			((ISupportInitialize)cbVehiculo).BeginInit();
			SuspendLayout();
			PanelCategoria1.Controls.Add(PanelTipos);
			PanelCategoria1.Controls.Add(_GCDatosObra);
			PanelCategoria2.Controls.Add(dcEmpresas);
			PanelCategoria3.Controls.Add(label1);
			PanelCategoria3.Controls.Add(cbEmpleado);
			PanelCategoria3.Controls.Add(dcEmpleados);
			PanelCategoria4.Controls.Add(kryptonLabel1);
			PanelCategoria4.Controls.Add(dcVehiculos);
			PanelCategoria4.Controls.Add(cbVehiculo);
			_GCDatosObra.AutoValidate = AutoValidate.Disable;
			_GCDatosObra.BackColor = Color.Transparent;
			campoNumero1.EnOrigenDatos = true;
			resources.ApplyResources(campoNumero1, "campoNumero1");
			campoNumero1.Maximo = null;
			campoNumero1.Minimo = null;
			campoNumero1.Nombre = "ID";
			campoNumero1.SeparacionVertical = 3;
			campoNumero1.SeparadorMAC = ':';
			campoNumero1.Tag = null;
			campoNumero1.ValorInicial = null;
			campoNumero1.Visible = false;
			campoTexto1.EnOrigenDatos = true;
			resources.ApplyResources(campoTexto1, "campoTexto1");
			campoTexto1.Nombre = "Codigo";
			campoTexto1.Obligatorio = true;
			campoTexto1.SeparacionVertical = 3;
			campoTexto1.SeparadorMAC = ':';
			campoTexto1.Tag = null;
			campoTexto1.Tamano = 50;
			campoTexto1.ValorInicial = null;
			campoTexto2.EnOrigenDatos = true;
			resources.ApplyResources(campoTexto2, "campoTexto2");
			campoTexto2.Nombre = "Nombre";
			campoTexto2.Obligatorio = true;
			campoTexto2.SeparacionVertical = 3;
			campoTexto2.SeparadorMAC = ':';
			campoTexto2.Tag = null;
			campoTexto2.Tamano = 300;
			campoTexto2.ValorInicial = null;
			campoTexto3.EnOrigenDatos = true;
			resources.ApplyResources(campoTexto3, "campoTexto3");
			campoTexto3.Nombre = "Zona";
			campoTexto3.SeparacionVertical = 3;
			campoTexto3.SeparadorMAC = ':';
			campoTexto3.Tag = null;
			campoTexto3.Tamano = 150;
			campoTexto3.ValorInicial = null;
			campoFecha1.EnOrigenDatos = true;
			resources.ApplyResources(campoFecha1, "campoFecha1");
			campoFecha1.FormatoDateTime = PGFormatoFecha.FechaCorta;
			campoFecha1.Nombre = "FechaInicio";
			campoFecha1.Obligatorio = true;
			campoFecha1.SeparacionVertical = 3;
			campoFecha1.Tag = null;
			campoFecha1.ValorInicial = new DateTime(2015, 9, 4, 0, 0, 0, 0);
			campoFecha2.EnOrigenDatos = true;
			resources.ApplyResources(campoFecha2, "campoFecha2");
			campoFecha2.FormatoDateTime = PGFormatoFecha.FechaCorta;
			campoFecha2.MostrarCheck = true;
			campoFecha2.Nombre = "FechaFin";
			campoFecha2.SeparacionVertical = 3;
			campoFecha2.Tag = null;
			campoFecha2.ValorInicial = null;
			campoTexto4.EnOrigenDatos = true;
			resources.ApplyResources(campoTexto4, "campoTexto4");
			campoTexto4.Nombre = "Coordinador";
			campoTexto4.Obligatorio = true;
			campoTexto4.SeparacionVertical = 3;
			campoTexto4.SeparadorMAC = ':';
			campoTexto4.Tag = null;
			campoTexto4.Tamano = 250;
			campoTexto4.ValorInicial = null;
			campoTexto5.EnOrigenDatos = true;
			resources.ApplyResources(campoTexto5, "campoTexto5");
			campoTexto5.Nombre = "Email";
			campoTexto5.Obligatorio = true;
			campoTexto5.SeparacionVertical = 3;
			campoTexto5.SeparadorMAC = ':';
			campoTexto5.Tag = null;
			campoTexto5.Tamano = 150;
			campoTexto5.ValorInicial = null;
			_GCDatosObra.Configuracion.Add(campoNumero1);
			_GCDatosObra.Configuracion.Add(campoTexto1);
			_GCDatosObra.Configuracion.Add(campoTexto2);
			_GCDatosObra.Configuracion.Add(campoTexto3);
			_GCDatosObra.Configuracion.Add(campoFecha1);
			_GCDatosObra.Configuracion.Add(campoFecha2);
			_GCDatosObra.Configuracion.Add(campoTexto4);
			_GCDatosObra.Configuracion.Add(campoTexto5);
			_GCDatosObra.ImagenCabecera = null;
			resources.ApplyResources(_GCDatosObra, "_GCDatosObra");
			_GCDatosObra.MostrarCabecera = true;
			_GCDatosObra.MostrarColumnaChecks = false;
			_GCDatosObra.Name = "_GCDatosObra";
			origenDatos_Objeto1.ClaseOrigenString = "BD.CTT_Obra,BD";
			origenDatos_Objeto1.Objeto = null;
			_GCDatosObra.OrigenDatos = origenDatos_Objeto1;
			_GCDatosObra.SeparacionCabecera = 13;
			_GCDatosObra.SeparacionVertical = 3;
			_GCDatosObra.SoloLectura = false;
			dcEmpresas.AlturaPaneles = 350;
			dcEmpresas.AnchuraPaneles = 250;
			dcEmpresas.BackColor = Color.Transparent;
			dcEmpresas.BotonesDoblesVisibles = false;
			dcEmpresas.BotonesVisibles = true;
			resources.ApplyResources(dcEmpresas, "dcEmpresas");
			dcEmpresas.CabeceraDerechaVisible = true;
			dcEmpresas.CabeceraIzquierdaVisible = true;
			dcEmpresas.DescripcionDerechaVisible = false;
			dcEmpresas.DescripcionIzquierdaVisible = false;
			dcEmpresas.Name = "dcEmpresas";
			dcEmpleados.AlturaPaneles = 350;
			dcEmpleados.AnchuraPaneles = 250;
			dcEmpleados.BackColor = Color.Transparent;
			dcEmpleados.BotonesDoblesVisibles = true;
			dcEmpleados.BotonesVisibles = true;
			resources.ApplyResources(dcEmpleados, "dcEmpleados");
			dcEmpleados.CabeceraDerechaVisible = true;
			dcEmpleados.CabeceraIzquierdaVisible = true;
			dcEmpleados.DescripcionDerechaVisible = false;
			dcEmpleados.DescripcionIzquierdaVisible = false;
			dcEmpleados.Name = "dcEmpleados";
			dcVehiculos.AlturaPaneles = 350;
			dcVehiculos.AnchuraPaneles = 250;
			dcVehiculos.BackColor = Color.Transparent;
			dcVehiculos.BotonesDoblesVisibles = true;
			dcVehiculos.BotonesVisibles = true;
			resources.ApplyResources(dcVehiculos, "dcVehiculos");
			dcVehiculos.CabeceraDerechaVisible = true;
			dcVehiculos.CabeceraIzquierdaVisible = true;
			dcVehiculos.DescripcionDerechaVisible = false;
			dcVehiculos.DescripcionIzquierdaVisible = false;
			dcVehiculos.Name = "dcVehiculos";
			PanelTipos.BackColor = Color.Transparent;
			PanelTipos.BotonBajarEnabled = false;
			resources.ApplyResources(PanelTipos, "PanelTipos");
			PanelTipos.BotonBajarVisible = false;
			PanelTipos.BotonEditarEnabled = false;
			PanelTipos.BotonEditarVisible = false;
			PanelTipos.BotonEliminarEnabled = false;
			PanelTipos.BotonEliminarVisible = true;
			PanelTipos.BotonExtra1Enabled = true;
			PanelTipos.BotonExtra1Imagen = (Image)resources.GetObject("PanelTipos.BotonExtra1Imagen");
			PanelTipos.BotonExtra1Visible = true;
			PanelTipos.BotonExtra2Enabled = true;
			PanelTipos.BotonExtra2Imagen = (Image)resources.GetObject("PanelTipos.BotonExtra2Imagen");
			PanelTipos.BotonExtra2Visible = false;
			PanelTipos.BotonNuevoEnabled = true;
			PanelTipos.BotonNuevoVisible = true;
			PanelTipos.BotonSubirEnabled = false;
			PanelTipos.BotonSubirVisible = false;
			PanelTipos.Controls.Add(_DGVDocs);
			PanelTipos.Imagen = null;
			PanelTipos.Name = "PanelTipos";
			PanelTipos.SoloLectura = false;
			PanelTipos.BotonNuevoPulsado += new PGControlPanelGestion.Delegate_BotonPulsado(PanelTipos_BotonNuevoPulsado);
			PanelTipos.BotonEliminarPulsado += new PGControlPanelGestion.Delegate_BotonPulsado(PanelTipos_BotonEliminarPulsado);
			PanelTipos.BotonExtra1Pulsado += new PGControlPanelGestion.Delegate_BotonPulsado(PanelTipos_BotonExtra1Pulsado);
			_DGVDocs.AllowUserToAddRows = false;
			_DGVDocs.AllowUserToDeleteRows = false;
			_DGVDocs.AllowUserToResizeRows = false;
			_DGVDocs.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
			_DGVDocs.Columns.AddRange(new DataGridViewColumn[] { Tipo, TipoEnt, Validez, Observaciones });
			resources.ApplyResources(_DGVDocs, "_DGVDocs");
			_DGVDocs.GridStyles.Style = DataGridViewStyle.Custom1;
			_DGVDocs.GridStyles.StyleBackground = PaletteBackStyle.GridBackgroundCustom1;
			_DGVDocs.GridStyles.StyleColumn = GridStyle.Custom1;
			_DGVDocs.GridStyles.StyleDataCells = GridStyle.Custom1;
			_DGVDocs.GridStyles.StyleRow = GridStyle.Custom1;
			_DGVDocs.MultiSelect = false;
			_DGVDocs.Name = "_DGVDocs";
			_DGVDocs.ReadOnly = true;
			_DGVDocs.RowHeadersVisible = false;
			_DGVDocs.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
			_DGVDocs.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
			_DGVDocs.SuspenderRepintado = false;
			resources.ApplyResources(Tipo, "Tipo");
			Tipo.Name = "Tipo";
			Tipo.ReadOnly = true;
			TipoEnt.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
			resources.ApplyResources(TipoEnt, "TipoEnt");
			TipoEnt.Name = "TipoEnt";
			TipoEnt.ReadOnly = true;
			TipoEnt.Resizable = DataGridViewTriState.True;
			resources.ApplyResources(Validez, "Validez");
			Validez.Name = "Validez";
			Validez.ReadOnly = true;
			Observaciones.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
			resources.ApplyResources(Observaciones, "Observaciones");
			Observaciones.Name = "Observaciones";
			Observaciones.ReadOnly = true;
			cbEmpleado.DropDownWidth = 211;
			cbEmpleado.FormattingEnabled = true;
			resources.ApplyResources(cbEmpleado, "cbEmpleado");
			cbEmpleado.Name = "cbEmpleado";
			cbEmpleado.SelectedIndexChanged += new EventHandler(cbEmpleado_SelectedIndexChanged);
			resources.ApplyResources(label1, "label1");
			label1.Name = "label1";
			label1.Values.Text = resources.GetString("label1.Values.Text");
			resources.ApplyResources(kryptonLabel1, "kryptonLabel1");
			kryptonLabel1.Name = "kryptonLabel1";
			kryptonLabel1.Values.Text = resources.GetString("kryptonLabel1.Values.Text");
			cbVehiculo.DropDownWidth = 211;
			cbVehiculo.FormattingEnabled = true;
			resources.ApplyResources(cbVehiculo, "cbVehiculo");
			cbVehiculo.Name = "cbVehiculo";
			cbVehiculo.SelectedIndexChanged += new EventHandler(cbVehiculo_SelectedIndexChanged);
			resources.ApplyResources(this, "$this");
			AutoScaleMode = AutoScaleMode.Font;
			resources.ApplyResources(pgCategoriaVentana1, "pgCategoriaVentana1");
			pgCategoriaVentana1.IncluirTituloEnDescripcion = true;
			pgCategoriaVentana1.NumPanel = 0;
			pgCategoriaVentana1.Panel = PanelCategoria1;
			pgCategoriaVentana1.SoloLectura = false;
			resources.ApplyResources(pgCategoriaVentana2, "pgCategoriaVentana2");
			pgCategoriaVentana2.IncluirTituloEnDescripcion = true;
			pgCategoriaVentana2.NumPanel = 1;
			pgCategoriaVentana2.Panel = PanelCategoria2;
			pgCategoriaVentana2.SoloLectura = false;
			resources.ApplyResources(pgCategoriaVentana3, "pgCategoriaVentana3");
			pgCategoriaVentana3.IncluirTituloEnDescripcion = true;
			pgCategoriaVentana3.NumPanel = 2;
			pgCategoriaVentana3.Panel = PanelCategoria3;
			pgCategoriaVentana3.SoloLectura = false;
			resources.ApplyResources(pgCategoriaVentana4, "pgCategoriaVentana4");
			pgCategoriaVentana4.IncluirTituloEnDescripcion = true;
			pgCategoriaVentana4.NumPanel = 3;
			pgCategoriaVentana4.Panel = PanelCategoria4;
			pgCategoriaVentana4.SoloLectura = false;
			Categorias.Add(pgCategoriaVentana1);
			Categorias.Add(pgCategoriaVentana2);
			Categorias.Add(pgCategoriaVentana3);
			Categorias.Add(pgCategoriaVentana4);
			Name = "FObra";
			cambioTab += new PGVentana.CambioTab(FObra_cambioTab);
			Load += new EventHandler(FObra_Load);
			((ISupportInitialize)PanelCategoria1).EndInit();
			PanelCategoria1.ResumeLayout(false);
			((ISupportInitialize)PanelCategoria2).EndInit();
			PanelCategoria2.ResumeLayout(false);
			((ISupportInitialize)PanelCategoria3).EndInit();
			PanelCategoria3.ResumeLayout(false);
			PanelCategoria3.PerformLayout();
			((ISupportInitialize)PanelCategoria4).EndInit();
			PanelCategoria4.ResumeLayout(false);
			PanelCategoria4.PerformLayout();
			((ISupportInitialize)PanelCategoria5).EndInit();
			((ISupportInitialize)PanelCategoria6).EndInit();
			((ISupportInitialize)PanelCategoria7).EndInit();
			((ISupportInitialize)PanelCategoria8).EndInit();
			((ISupportInitialize)PanelCategoria9).EndInit();
			((ISupportInitialize)PanelCategoria10).EndInit();
			((ISupportInitialize)PanelCategoria11).EndInit();
			((ISupportInitialize)PanelCategoria12).EndInit();
			((ISupportInitialize)PanelCategoria13).EndInit();
			((ISupportInitialize)PanelCategoria14).EndInit();
			((ISupportInitialize)PanelCategoria15).EndInit();
			((ISupportInitialize)PanelCategoria16).EndInit();
			((ISupportInitialize)PanelCategoria17).EndInit();
			((ISupportInitialize)PanelCategoria18).EndInit();
			((ISupportInitialize)PanelCategoria19).EndInit();
			((ISupportInitialize)PanelCategoria20).EndInit();
			((ISupportInitialize)_PanelFondo).EndInit();
			((ISupportInitialize)_GCDatosObra).EndInit();
			PanelTipos.ResumeLayout(false);
			((ISupportInitialize)_DGVDocs).EndInit();
			((ISupportInitialize)cbEmpleado).EndInit();
			((ISupportInitialize)cbVehiculo).EndInit();
			ResumeLayout(false);
		}
	}
}
