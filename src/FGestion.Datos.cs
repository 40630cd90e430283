using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

using PGNucleo;
using PGNucleo.Controles;

using BD;
using ComponentFactory.Krypton.Toolkit;


namespace Modulo_Contratas
{
	public partial class FGestion : ClaseVentana, PGIFormularioConfiguracion
	{
		#region Generales
		/// <summary>
		/// Tope de filas de cada lista; la barra de progreso también se escala con él (0..100).
		/// </summary>
		private const int LIMIT = 100;

		private bool filtrando;
		private bool sincronizando;
		private bool avisoGuardar;
		private int delegados;

		private List<ParCombo> combo = new List<ParCombo>();
		private List<ParCombo> comboFiltro = new List<ParCombo>();
		private List<CTT_TipoEmpresa> actividades;
		private List<CTT_Etiqueta> etiquetas;
		private List<CTT_Empresa> empresasActivas;

		/// <summary>
		/// Un tipo de documento que una entidad debe presentar, una fila por cada empresa de la entidad.
		/// </summary>
		private class TdeFila
		{
			public int IDEntidad;
			public int IDTipoDoc;
			public int IDEmpresa;
		}

		/// <summary>
		/// Datos de una entidad: su nombre y los de sus empresas separados por "¬".
		/// </summary>
		private class DeeFila
		{
			public int ID;
			public string Nombre;
			public string Empresa;
		}

		public FGestion()
		{
			InitializeComponent();
			Load += FSupervision_Load;
		}

		// Las listas se leen de la base de datos la primera vez que se piden; poner null obliga a releerlas
		private List<CTT_Estado> _estados;
		private List<CTT_Estado> estados
		{
			get { return _estados ?? (_estados = _DC.GetTable<CTT_Estado>().OrderBy(x => x.ID).ToList()); }
			set { _estados = value; }
		}

		private List<CTT_TipoDocumento> _tipos;
		private List<CTT_TipoDocumento> tipos
		{
			get { return _tipos ?? (_tipos = _DC.CTT_TipoDocumentos.OrderBy(x => x.Nombre).ToList()); }
			set { _tipos = value; }
		}

		private List<CTT_Entidad> _ents;
		private List<CTT_Entidad> ents
		{
			get { return _ents ?? (_ents = _DC.CTT_Entidads.ToList()); }
			set { _ents = value; }
		}

		private List<TdeFila> _tde;
		private List<TdeFila> tde
		{
			get { return _tde ?? (_tde = TiposDocEntidades()); }
			set { _tde = value; }
		}

		private List<DeeFila> _dee;
		private List<DeeFila> dee
		{
			get { return _dee ?? (_dee = DatosEntidades()); }
			set { _dee = value; }
		}

		private List<Documento> _docsActuales;
		private List<Documento> docsActuales
		{
			get { return _docsActuales ?? (_docsActuales = DocsActuales()); }
			set { _docsActuales = value; }
		}

		/// <summary>
		/// Pares (entidad, empresa): la empresa misma, las empresas de un empleado, la de un vehículo y las que
		/// participan en una obra.
		/// </summary>
		private List<KeyValuePair<int, int>> EmpresasDeEntidades()
		{
			var pares = _DC.CTT_Empresas.Select(x => new KeyValuePair<int, int>(x.IDEntidad, x.ID)).ToList();
			pares.AddRange(_DC.CTT_Empleado_Empresas.Select(x => new KeyValuePair<int, int>(x.CTT_Empleado.CTT_Entidad.ID, x.IDEmpresa)));
			pares.AddRange(_DC.CTT_Vehiculos.Where(x => x.CTT_Empresa != null).Select(x => new KeyValuePair<int, int>(x.CTT_Entidad.ID, x.CTT_Empresa.ID)));
			pares.AddRange(_DC.CTT_Obra_Empresas.Select(x => new KeyValuePair<int, int>(x.CTT_Obra.IDEntidad, x.IDEmpresa)));
			return pares.Distinct().ToList();
		}

		/// <summary>
		/// Tipos de documento propios que cada entidad debe presentar ahora, una fila por empresa. Una obra sin
		/// empresas lleva empresa 0, porque sus documentos se muestran aunque no tengan empresa.
		/// </summary>
		private List<TdeFila> TiposDocEntidades()
		{
			var empresas = EmpresasDeEntidades().ToLookup(x => x.Key, x => x.Value);
			var lista = new List<TdeFila>();
			foreach (var e in ents)
			{
				var ids = empresas[e.ID].ToList();
				if (ids.Count == 0 && e.Tipo == (int)TipoDocEnum.Obra)
					ids.Add(0);
				if (ids.Count == 0)
					continue;
				foreach (var t in _DC.CTT_EntidadTiposDocActuales(e.ID).Where(x => x.TipoEntidad == e.Tipo).ToList())
					if (t.IDTipoDocumento != null)
						foreach (var idEmpresa in ids)
							lista.Add(new TdeFila { IDEntidad = t.IDEntidad ?? e.ID, IDTipoDoc = t.IDTipoDocumento.Value, IDEmpresa = idEmpresa });
			}
			return lista;
		}

		private List<DeeFila> DatosEntidades()
		{
			var nombres = _DC.CTT_Empresas.ToDictionary(x => x.ID, x => x.Nombre);
			var empresas = EmpresasDeEntidades().ToLookup(x => x.Key, x => x.Value);
			return ents.Select(e => new DeeFila
			{
				ID = e.ID,
				Nombre = Utils.NombreEntidad(e) ?? "",
				Empresa = string.Concat(empresas[e.ID].Where(nombres.ContainsKey).Select(x => nombres[x] + "¬"))
			}).OrderBy(x => x.Nombre).ToList();
		}

		/// <summary>
		/// Empresas cuya entidad está activa; la primera fila, vacía y con ID 0, deja el filtro sin empresa.
		/// </summary>
		private List<CTT_Empresa> EmpresasActivas()
		{
			var lista = _DC.CTT_Empresas.OrderBy(x => x.Nombre).ToList().Where(x => _DC.CTT_EsEntidadActiva(x.IDEntidad) == true).ToList();
			lista.Insert(0, new CTT_Empresa { Nombre = "" });
			return lista;
		}

		/// <summary>
		/// Se llama al final de Cargar(): las listas que no se piden de forma perezosa se releen y se rellenan
		/// todas las pestañas. Los manejadores se conectan la primera vez, con los controles ya cargados.
		/// </summary>
		private void CargarDatos()
		{
			sincronizando = true;
			try
			{
				etiquetas = _DC.CTT_Etiquetas.OrderBy(x => x.Nombre).ToList();
				empresasActivas = EmpresasActivas();
				CargarEmpresas();
				FiltraDocs(); // otra vez, ya con las empresas en su combo
				CargarTipos();
				CargarEtiquetas();
				MuestraActividades();
				CargaEntidades();
				FiltraDocsValidar();
			}
			finally
			{
				sincronizando = false;
			}
			if (delegados == 0)
				Delegados();
		}

		/// <summary>
		/// Refresca la lista de la pestaña. page es el NumPanel de la pestaña elegida (0 tipos, 1 etiquetas,
		/// 2 documentos, 3 entidades, 4 actividades, 5 validar) o, desde SincronizaCheckboxes/SincronizaTexto,
		/// la columna del filtro, donde 4 es validar.
		/// </summary>
		private void FGestion_cambioTab(int page)
		{
			switch (page)
			{
				case 0:
					FiltraTipos();
					break;
				case 1:
					FiltraEtiquetas();
					break;
				case 2:
					FiltraDocs();
					break;
				case 3:
					FiltraEntidades();
					break;
				case 4:
				case 5:
					FiltraDocsValidar();
					break;
			}
		}

		private void _filtroT_TextChanged(object sender, EventArgs e)
		{
			if (!sincronizando)
				SincronizaTexto(0);
		}

		private void _filtroEt_TextChanged(object sender, EventArgs e)
		{
			if (!sincronizando)
				SincronizaTexto(1);
		}

		private void _filtro_TextChanged(object sender, EventArgs e)
		{
			if (!sincronizando)
				SincronizaTexto(2);
		}

		private void _filtroE_TextChanged(object sender, EventArgs e)
		{
			if (!sincronizando)
				SincronizaTexto(3);
		}

		private void _filtroV_TextChanged(object sender, EventArgs e)
		{
			if (!sincronizando)
				SincronizaTexto(4);
		}

		private void SincronizaCheckbox(KryptonCheckBox origen, KryptonCheckBox destino)
		{
			destino.CheckState = origen.CheckState;
		}
		#endregion


		#region Tipos
		/// <summary>
		/// Marca con una X la celda de la columna cuando el valor es true.
		/// </summary>
		private void InsertaBooleano(DataGridViewRow fila, DataGridViewColumn columna, bool? valor)
		{
			fila.Cells[columna.Name].Value = IsTrue(valor) ? "X" : "";
		}

		/// <summary>
		/// Texto de la validez de un tipo, con las mismas reglas que FTipoDocumento: -1 días es sin caducidad,
		/// los días mandan sobre los meses, y sin ninguno de los dos la fecha se indica en cada documento.
		/// </summary>
		private object ObjetoValidez(CTT_TipoDocumento tipo)
		{
			if (tipo.PAC_Imagen != null)
				return Properties.Resources.SoloConformidad;
			int dias = tipo.DiasValidez ?? 0, meses = tipo.MesesValidez ?? 0;
			if (dias < 0)
				return Properties.Resources.SinCaducidad;
			if (dias > 0)
				return dias + " " + Properties.Resources.Dias.ToLower();
			if (meses > 0)
				return meses + " " + (tipo.MesNatural == true ? Properties.Resources.MesesNaturales : Properties.Resources.Meses).ToLower();
			return Properties.Resources.FechaEspecífica;
		}

		/// <summary>
		/// Documentos con una imagen pendiente de validar (estado -2), uno por imagen, con el estado que le dan
		/// sus fechas.
		/// </summary>
		private List<Documento> QueryDocumentosPorValidar()
		{
			var lista = new List<Documento>();
			var consulta =
			from i in _DC.CTT_Imagens
			join di in _DC.CTT_Documento_Imagens on i.ID equals di.IDImagen
			join d in _DC.CTT_Documentos on di.IDDocumento equals d.ID
			where i.IDEstado == -2
			orderby i.FechaSubida
			select new { i, d };
			foreach (var g in consulta.ToList())
			{
				Documento documento = new Documento { FechaInicio = g.i.FechaInicio, FechaFin = g.i.FechaFin, IDEntidad = g.d.IDEntidad, IDTipoDocumento = g.d.IDTipo, doc = g.d };
				documento.entidad = ents.Find(x => x.ID == documento.IDEntidad);
				if (documento.entidad == null)
					continue;
				documento.IDEstado = ObtenerIDEstadoDocumento(documento, g.i.IDEstado);
				documento.estado = estados.Find(x => x.ID == documento.IDEstado);
				documento.Actual = EstaDocumentoVigente(documento);
				documento.IDsEmpresa = ListarIDEmpresa(documento);
				documento.tipoDoc = ObtenerTipoDocumento(documento);
				if (documento.estado != null && documento.tipoDoc != null)
					lista.Add(documento);
			}
			return lista;
		}
		#endregion


		#region Entidades
		/// <summary>
		/// Abre la ficha de la entidad de la fila (obra, empresa, empleado o equipo) y, al cerrarla, vuelve a
		/// cargar la ventana desde la base de datos.
		/// </summary>
		private void _DGVEntidades_DoubleClick(object sender, EventArgs e)
		{
			var fila = _DGVEntidades.CurrentRow;
			var resumen = fila?.Tag as VCTT_ResumenDoc;
			var entidad = resumen == null ? null : ents.Find(x => x.ID == resumen.ID);
			if (entidad == null)
				return;

			Type clase = null;
			int id = 0;
			switch (entidad.Tipo)
			{
				case (int)TipoDocEnum.Obra:
					clase = typeof(Entidad_Obra);
					id = entidad.CTT_Obras[0].ID;
					break;
				case (int)TipoDocEnum.Empresa:
					clase = typeof(Entidad_Empresa);
					id = entidad.CTT_Empresas[0].ID;
					break;
				case (int)TipoDocEnum.Empleado:
					clase = typeof(Entidad_Empleado);
					id = entidad.CTT_Empleados[0].IDPersona;
					break;
				case (int)TipoDocEnum.Vehiculo:
					clase = typeof(Entidad_CTT_Vehiculo);
					// Un equipo borrado desde su empresa deja su entidad sin vehículo: no hay ficha que abrir
					id = entidad.CTT_Vehiculos.FirstOrDefault()?.IDVehiculo ?? 0;
					break;
			}
			if (clase == null || id == 0)
				return;

			ContenedorCliente.AbrirEntidadModal(clase, id, null);
			Cargar();
		}
		#endregion


		#region Controles
		private IContainer components = null;
		private PGControlPanelGestion PanelTipos;
		private PGDataGridEnPanel _DGVDocs;
		private DataGridViewTextBoxColumn Empresa;
		private DataGridViewTextBoxColumn Tipo;
		private DataGridViewTextBoxColumn TipoEnt;
		private DataGridViewTextBoxColumn Entidad;
		private DataGridViewTextBoxColumn Validez;
		private DataGridViewTextBoxColumn Estado;
		private DataGridViewTextBoxColumn Pendiente;
		private PGControlPanelGestion _PanelEtiquetas;
		private PGDataGridEnPanel _DGVEntidades;
		private DataGridViewTextBoxColumn EmpresaE;
		private DataGridViewTextBoxColumn TipoEntidad;
		private DataGridViewTextBoxColumn NombreE;
		private DataGridViewTextBoxColumn Acceso;
		private DataGridViewTextBoxColumn Documentos;
		private DataGridViewTextBoxColumn Errores;
		private KryptonLabel label2;
		private KryptonGroupBox FiltroEntidades;
		private KryptonCheckBox cbAcceso;
		private KryptonLabel kryptonLabel19;
		private KryptonTextBox _filtroE;
		private KryptonComboBox comboEmpE;
		private KryptonLabel kryptonLabel2;
		private KryptonLabel kryptonLabel1;
		private KryptonCheckBox cbVehiculoE;
		private KryptonCheckBox cbEmpleadoE;
		private KryptonCheckBox cbEmpresaE;
		private KryptonCheckBox cbObraE;
		private KryptonGroupBox FiltroDocumentos;
		private KryptonComboBox comboEmpD;
		private KryptonLabel kryptonLabel18;
		private KryptonCheckBox cbPend;
		private KryptonLabel kryptonLabel5;
		private KryptonComboBox comboEstadoD;
		private KryptonCheckBox cbHayError;
		private KryptonLabel kryptonLabel3;
		private KryptonLabel kryptonLabel4;
		private KryptonTextBox _filtro;
		private KryptonCheckBox cbVehiculo;
		private KryptonCheckBox cbEmpleado;
		private KryptonCheckBox cbEmpresa;
		private KryptonCheckBox cbObra;
		private KryptonGroupBox FiltroTipos;
		private KryptonLabel kryptonLabel6;
		private KryptonLabel kryptonLabel7;
		private KryptonTextBox _filtroT;
		private KryptonCheckBox cbVehiculoT;
		private KryptonCheckBox cbEmpleadoT;
		private KryptonCheckBox cbEmpresaT;
		private KryptonCheckBox cbObraT;
		private PGControlPanelGestion pgControlPanelGestion1;
		private PGDataGridEnPanel _DGVTipos;
		private DataGridViewTextBoxColumn Codigo;
		private DataGridViewTextBoxColumn Nombre;
		private DataGridViewTextBoxColumn EsOTipo;
		private DataGridViewTextBoxColumn EsETipo;
		private DataGridViewTextBoxColumn EsEmTipo;
		private DataGridViewTextBoxColumn EsVTipo;
		private DataGridViewTextBoxColumn ValidezT;
		private DataGridViewTextBoxColumn Observaciones;
		private PGControlPanelGestion pgControlPanelGestion2;
		private KryptonGroupBox FiltroEtiquetas;
		private KryptonTextBox kryptonTextBox2;
		private KryptonLabel kryptonLabel8;
		private KryptonLabel kryptonLabel9;
		private KryptonCheckBox kryptonCheckBox5;
		private KryptonCheckBox kryptonCheckBox6;
		private KryptonCheckBox kryptonCheckBox7;
		private KryptonCheckBox kryptonCheckBox8;
		private KryptonGroupBox Filtro;
		private KryptonTextBox kryptonTextBox3;
		private KryptonLabel kryptonLabel10;
		private KryptonLabel kryptonLabel11;
		private KryptonCheckBox kryptonCheckBox9;
		private KryptonCheckBox kryptonCheckBox10;
		private KryptonCheckBox kryptonCheckBox11;
		private KryptonCheckBox kryptonCheckBox12;
		private PGControlPanelGestion pgControlPanelGestion3;
		private PGDataGridEnPanel pgDataGridEnPanel1;
		private DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
		private DataGridViewTextBoxColumn dataGridViewTextBoxColumn4;
		private DataGridViewTextBoxColumn dataGridViewTextBoxColumn5;
		private DataGridViewTextBoxColumn dataGridViewTextBoxColumn6;
		private DataGridViewTextBoxColumn dataGridViewTextBoxColumn7;
		private DataGridViewTextBoxColumn dataGridViewTextBoxColumn8;
		private DataGridViewTextBoxColumn dataGridViewTextBoxColumn9;
		private DataGridViewTextBoxColumn dataGridViewTextBoxColumn10;
		private KryptonGroupBox kryptonGroupBox1;
		private KryptonLabel kryptonLabel12;
		private KryptonLabel kryptonLabel13;
		private KryptonTextBox kryptonTextBox4;
		private KryptonCheckBox kryptonCheckBox13;
		private KryptonCheckBox kryptonCheckBox14;
		private KryptonCheckBox kryptonCheckBox15;
		private KryptonCheckBox kryptonCheckBox16;
		private PGControlPanelGestion PanelEtiquetas;
		private PGDataGridEnPanel pgDataGridEnPanel2;
		private DataGridViewTextBoxColumn dataGridViewTextBoxColumn11;
		private DataGridViewTextBoxColumn dataGridViewTextBoxColumn12;
		private DataGridViewTextBoxColumn dataGridViewTextBoxColumn13;
		private DataGridViewTextBoxColumn dataGridViewTextBoxColumn14;
		private DataGridViewTextBoxColumn dataGridViewTextBoxColumn15;
		private DataGridViewTextBoxColumn dataGridViewTextBoxColumn16;
		private DataGridViewTextBoxColumn dataGridViewTextBoxColumn17;
		private DataGridViewTextBoxColumn dataGridViewTextBoxColumn18;
		private KryptonGroupBox kryptonGroupBox2;
		private KryptonLabel kryptonLabel14;
		private KryptonLabel kryptonLabel15;
		private KryptonTextBox kryptonTextBox5;
		private KryptonCheckBox kryptonCheckBox17;
		private KryptonCheckBox kryptonCheckBox18;
		private KryptonCheckBox kryptonCheckBox19;
		private KryptonCheckBox kryptonCheckBox20;
		private PGControlPanelGestion pgControlPanelGestion4;
		private PGDataGridEnPanel pgDataGridEnPanel3;
		private DataGridViewTextBoxColumn dataGridViewTextBoxColumn19;
		private DataGridViewTextBoxColumn dataGridViewTextBoxColumn20;
		private DataGridViewTextBoxColumn dataGridViewTextBoxColumn21;
		private DataGridViewTextBoxColumn dataGridViewTextBoxColumn22;
		private DataGridViewTextBoxColumn dataGridViewTextBoxColumn23;
		private DataGridViewTextBoxColumn dataGridViewTextBoxColumn24;
		private DataGridViewTextBoxColumn dataGridViewTextBoxColumn25;
		private DataGridViewTextBoxColumn dataGridViewTextBoxColumn26;
		private PGControlPanelGestion pgControlPanelGestion5;
		private PGDataGridEnPanel _DGVEtiquetas;
		private DataGridViewTextBoxColumn CodigoEt;
		private DataGridViewTextBoxColumn NombreEt;
		private DataGridViewTextBoxColumn EsOEtiq;
		private DataGridViewTextBoxColumn EsEEtiq;
		private DataGridViewTextBoxColumn EsEmEtiq;
		private DataGridViewTextBoxColumn EsVEtiq;
		private DataGridViewTextBoxColumn ObservacionesEt;
		private DataGridViewTextBoxColumn TiposDocEt;
		private KryptonGroupBox kryptonGroupBox3;
		private KryptonLabel kryptonLabel20;
		private KryptonTextBox _filtroEt;
		private KryptonLabel kryptonLabel16;
		private KryptonCheckBox cbVehiculoEt;
		private KryptonCheckBox cbEmpleadoEt;
		private KryptonCheckBox cbEmpresaEt;
		private KryptonCheckBox cbObraEt;
		private PGControlPanelGestion _PGActividades;
		private PGDataGridEnPanel _DGVActividades;
		private DataGridViewTextBoxColumn Actividad;
		private Label lResultE;
		private Label lResult;
		private KryptonGroupBox kryptonGroupBox4;
		private KryptonComboBox comboEmpV;
		private KryptonLabel kryptonLabel17;
		private KryptonCheckBox cbHayErrorV;
		private KryptonLabel kryptonLabel22;
		private KryptonLabel kryptonLabel23;
		private KryptonTextBox _filtroV;
		private KryptonCheckBox cbVehiculoV;
		private KryptonCheckBox cbEmpleadoV;
		private KryptonCheckBox cbEmpresaV;
		private KryptonCheckBox cbObraV;
		private Label lResultV;
		private PGControlPanelGestion PanelTiposV;
		private PGDataGridEnPanel _DGVDocsV;
		private DataGridViewTextBoxColumn EmpresaCV;
		private DataGridViewTextBoxColumn TipoDocCV;
		private DataGridViewTextBoxColumn TipoEntCV;
		private DataGridViewTextBoxColumn EntidadCV;
		private DataGridViewTextBoxColumn CaducidadCV;
		private DataGridViewTextBoxColumn EstadoCV;
		private DataGridViewTextBoxColumn PendienteCV;
		#endregion
	}
}
