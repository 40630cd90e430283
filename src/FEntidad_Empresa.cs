/*
 * Edits one company record (MiEntidad._empresa). A GestorClase shows its fields, and three
 * management panels list its employees, its vehicles and the document types it requires; all of
 * them read from and queue changes on the entity's data context. RellenaTablas reloads the
 * document grid, the employee and vehicle lists and the profile combo, and it runs on load, after
 * Actualizar, Guardar and Nuevo. Employees and vehicles are edited in a modal child entity through
 * MostrarVentanaEdicion, which reloads the form when a nonzero ID comes back. LeerDatosDeControles
 * copies the profile, contact and company types back onto the record, and Guardar then passes a
 * changed profile on to the company's employees.
 */
using PGNucleo;
using System;
using System.Collections.Generic;
using System.Linq;
namespace Modulo_Contratas
{
	public partial class FEntidad_Empresa
		: PGVentanaEntidad, PGIFormularioEntidad
	{
		/// <summary>
		/// empleados and vehiculos stay null until RellenaTablas first runs, and Nuevo calls Clear
		/// on both, so a load must come first. The grids are rebuilt from these lists, not from the
		/// database.
		/// </summary>
		List<BD.CTT_Empleado> empleados;
		List<BD.CTT_Vehiculo> vehiculos;
		/// <summary>
		/// Holds every document type shown in _DGVDocs except rows in Utils.DISABLEDCOLOR.
		/// InsertaTipo checks it to reject duplicates, and Utils.Elimina receives it by ref.
		/// </summary>
		private List<BD.CTT_TipoDocumento> docs = new List<BD.CTT_TipoDocumento>();
		List<BD.ACC_Perfil> perfiles;
		/// <summary>
		/// The company's profile ID as it was when data was written to the controls or at the last
		/// save. Guardar compares employees' profiles against it to decide which ones to overwrite.
		/// </summary>
		int? idPerfilAntiguo = default;


        private BD.BDDataContext _DC => MiEntidad.DC;

		#region General

		public FEntidad_Empresa()
		{
			// When the inherited InicializarComponentes flag is false, no designer controls are
			// built and every control field stays null.
			if (InicializarComponentes)
				InitializeComponent();
		}

		public Type ClaseEntidad
		{
			get { return typeof(Entidad_Empresa); }
		}

		Entidad_Empresa MiEntidad
		{
			get { return Entidad as Entidad_Empresa; }
		}

		public override void Actualizar()
		{
			base.Actualizar();
			RellenaTablas();
		}

		public void EscribirDatosEnControles()
		{
			// Objeto must be set before EscribirDatosEnControles. The old profile is captured
			// here, before any user edit, so that Guardar can detect a change.
			_gcEmpresa.Objeto = MiEntidad._empresa;
            idPerfilAntiguo = MiEntidad._empresa.CTT_EmpresaPerfil?.ACC_Perfil?.ID;
            _gcEmpresa.EscribirDatosEnControles();
			(_gcEmpresa["TipoEmpresa"] as GestorClase.CampoComboCheck).SetDataSource(_DC.CTT_TipoEmpresas, "Nombre", "ID");
			(_gcEmpresa["TipoEmpresa"] as GestorClase.CampoComboCheck).Valores = MiEntidad._empresa.CTT_Empresa_Tipos.Select(x => x.IDTipo).Cast<object>().ToList();
			// Besides filling the Trabajador text, this assigns TRA_Trabajador on the record from
			// IDContacto.
			MuestraIdContacto(MiEntidad._empresa.IDContacto);
            // An unsaved company has ID 0, so the employee and vehicle panels stay disabled until
            // the first save.
            bool habilitarPG = (MiEntidad._empresa.ID != 0);
            _PGEmpleados.Enabled = habilitarPG;
            _PGVehiculos.Enabled = habilitarPG;
			CargaEmpleados();
		}

		public override bool Guardar()
		{
			var emp = MiEntidad._empresa;
			// With no profile selected, employees are left untouched.
			var valorPerfil = _gcEmpresa["Perfil"].Valor as BD.ACC_Perfil;
			if (valorPerfil != null)
				foreach (var emplPersona in _DC.CTT_Empleado_Empresas.Where(x => x.IDEmpresa == emp.ID).Select(x => x.CTT_Empleado))
				{
					var perfilActual = emplPersona.PAC_Persona.ACC_Persona?.ACC_Perfil;
					// An employee is skipped if it has a profile that differs from the old company
					// profile, or if the company profile did not change. Example: old 3, new 5. An
					// employee on 3 gets 5, an employee on 7 keeps 7, and an employee with none
					// gets 5. If old and new are both 5, only employees without a profile get it.
					if (perfilActual != null && (perfilActual.ID != idPerfilAntiguo || idPerfilAntiguo == valorPerfil.ID)) continue;
					// An ACC_Persona is created when missing, so the profile can be attached.
					if (emplPersona.PAC_Persona.ACC_Persona == null)
						emplPersona.PAC_Persona.ACC_Persona = new BD.ACC_Persona();
					emplPersona.PAC_Persona.ACC_Persona.ACC_Perfil = valorPerfil;
				}

			var ret = base.Guardar();
			RellenaTablas();
			// Updated after the save so that the next Guardar compares against the profile just
			// stored.
			idPerfilAntiguo = valorPerfil?.ID;

			return ret;
		}

		public void LeerDatosDeControles()
		{
			var empresa = MiEntidad._empresa;
			_gcEmpresa.LeerDatosDeControles();
			// Creates the company-profile link when absent, so the combo value can be stored on
			// it.
			if (empresa.CTT_EmpresaPerfil == null)
			{
				empresa.CTT_EmpresaPerfil = new BD.CTT_EmpresaPerfil();
			}
			if (empresa.CTT_EmpresaPerfil.ACC_Perfil == null)
			{
				empresa.CTT_EmpresaPerfil.ACC_Perfil = new BD.ACC_Perfil();
			}

			empresa.CTT_EmpresaPerfil.ACC_Perfil = _gcEmpresa["Perfil"].Valor as BD.ACC_Perfil;

			var trabajadorLeer = _gcEmpresa["Trabajador"].Valor;
			// The Trabajador field holds a display name. Empty text clears the contact, while a
			// non-empty name leaves the worker set by MuestraIdContacto.
			if (trabajadorLeer != null && string.IsNullOrEmpty(trabajadorLeer.ToString()))
			{
				empresa.TRA_Trabajador = null;
			}

			// Syncs CTT_Empresa_Tipos with the checked IDs. Example: existing {1,2} and checked
			// {2,3} removes 1, keeps 2 and adds 3. The loop iterates a ToList copy because it
			// removes from the collection.
			var tiposSeleccionados = ((GestorClase.CampoComboCheck)_gcEmpresa["TipoEmpresa"]).Valores.Cast<int>().ToList();

			foreach (var tipo in empresa.CTT_Empresa_Tipos.ToList())
			{
				if (!tiposSeleccionados.Contains(tipo.IDTipo))
				{
					empresa.CTT_Empresa_Tipos.Remove(tipo);
				}
			}

			foreach (var tipoSeleccionado in tiposSeleccionados)
			{
				var tipoExistente = empresa.CTT_Empresa_Tipos.FirstOrDefault(x => x.IDTipo == tipoSeleccionado);
				if (tipoExistente == null)
				{
					tipoExistente = new BD.CTT_Empresa_Tipo { IDTipo = tipoSeleccionado, IDEmpresa = empresa.ID };
					empresa.CTT_Empresa_Tipos.Add(tipoExistente);
				}
			}
		}

		public override void Nuevo()
		{
			empleados.Clear();
			docs.Clear();
			vehiculos.Clear();

			base.Nuevo();
			RellenaTablas();
		}
		#endregion

		#region Validaciones
		public bool ValidarControles()
		{
			return true;
		}
		#endregion

		#region Eventos de Controles
		private void _PGEmpleados_BotonEditarPulsado(object sender)
		{
			// Each grid row's Tag holds the entity it displays, and the handlers here use it.
			var selecionado = _GridEmpleados.CurrentRow;
			if (selecionado == null) return;
			MostrarVentanaEdicion(global::Modulo_Contratas.Properties.Resources.EditarEmpleado, selecionado.Tag as BD.CTT_Empleado);
		}

		private void _PGEmpleados_BotonEliminarPulsado(object sender)
		{
			var selecionado = _GridEmpleados.CurrentRow;
			if (selecionado == null) return;
			if (PGMessageBox.Preguntar(global::Modulo_Contratas.Properties.Resources.DeseaEliminarElEmpleadoSeleccionado))
			{
				var emp = MiEntidad._empresa;
				var empleado = selecionado.Tag as BD.CTT_Empleado;
				// Only the link between this company and the employee is queued for deletion; the
				// employee record stays. The grid row disappears at once, but the delete reaches
				// the database only on a later submit.
				var relacion = _DC.CTT_Empleado_Empresas.FirstOrDefault(x => x.CTT_Empresa == emp && x.CTT_Empleado == empleado);
				if (relacion != null)
					_DC.CTT_Empleado_Empresas.DeleteOnSubmit(relacion);
				_GridEmpleados.Rows.Remove(selecionado);
			}
		}

		private void _PGEmpleados_BotonNuevoPulsado(object sender)
		{
			var emp = MiEntidad._empresa;

			var nuevoEmpleado = new BD.CTT_Empleado()
			{
				PAC_Persona = new BD.PAC_Persona(),
				CTT_Entidad = new BD.CTT_Entidad()
			};
			// The new employee, its person, its entity and the company link are built in memory.
			// They are submitted only if the edit window returns an ID; otherwise Actualizar
			// reloads the form.
			nuevoEmpleado.CTT_Entidad.Tipo = (int)TipoDocEnum.Empleado;

			var relacion = new BD.CTT_Empleado_Empresa() { CTT_Empleado = nuevoEmpleado, CTT_Empresa = emp };
			nuevoEmpleado.CTT_Empleado_Empresas.Add(relacion);
			if (MostrarVentanaEdicion(global::Modulo_Contratas.Properties.Resources.NuevoEmpleado, nuevoEmpleado))
			{
				_DC.SubmitChanges();
				CargaEmpleados();
			}
			else
			{
				Actualizar();
			}

		}

		private void _PGVehiculos_BotonEditarPulsado(object sender)
		{
			var selecionado = _GridVehiculos.CurrentRow;
			if (selecionado == null) return;
			MostrarVentanaEdicion(global::Modulo_Contratas.Properties.Resources.EditarEquipoTrabajoMóvil, selecionado.Tag as BD.CTT_Vehiculo);
		}

		private void _PGVehiculos_BotonEliminarPulsado(object sender)
		{
			var selecionado = _GridVehiculos.CurrentRow;
			if (selecionado == null) return;
			if (PGMessageBox.Preguntar(global::Modulo_Contratas.Properties.Resources.DeseaEliminarElEquipoTrabajoMóvilSeleccionado))
			{
				// The deletion stays pending until the context is next submitted.
				_DC.CTT_Vehiculos.DeleteOnSubmit(selecionado.Tag as BD.CTT_Vehiculo);
				_GridVehiculos.Rows.Remove(selecionado);
			}
		}

		private void _PGVehiculos_BotonNuevoPulsado(object sender)
		{
			var empresa = MiEntidad._empresa;

			var nuevoVehiculo = new BD.CTT_Vehiculo()
			{
				CTT_Empresa = empresa,
				VIS_Vehiculo = new BD.VIS_Vehiculo(),
				CTT_Entidad = new BD.CTT_Entidad()
			};
			nuevoVehiculo.CTT_Entidad.Tipo = (int)TipoDocEnum.Vehiculo;
			// All three records are queued for insert before the dialog opens. If no ID comes
			// back, the same three are queued for deletion, and any exception from that is
			// ignored.
			_DC.VIS_Vehiculos.InsertOnSubmit(nuevoVehiculo.VIS_Vehiculo);
			_DC.CTT_Entidads.InsertOnSubmit(nuevoVehiculo.CTT_Entidad);
			_DC.CTT_Vehiculos.InsertOnSubmit(nuevoVehiculo);
			if (MostrarVentanaEdicion(global::Modulo_Contratas.Properties.Resources.NuevoEquipoTrabajoMóvil, nuevoVehiculo))
			{
				CargaVehiculos();
			}
			else
			{
				try
				{
					_DC.VIS_Vehiculos.DeleteOnSubmit(nuevoVehiculo.VIS_Vehiculo);
					_DC.CTT_Entidads.DeleteOnSubmit(nuevoVehiculo.CTT_Entidad);
					_DC.CTT_Vehiculos.DeleteOnSubmit(nuevoVehiculo);
				}
				catch
				{

				}
			}
		}

		#endregion

		#region Metodos
		private void CargaEmpleados()
		{
			// Rebuilds the grid purely from the empleados list, with no query.
			_GridEmpleados.Rows.Clear();
			foreach (var empleado in empleados)
			{
				InsertaEmpleado(empleado);
			}
		}
		private void CargaVehiculos()
		{
			_GridVehiculos.Rows.Clear();
			foreach (var vehiculo in vehiculos)
			{
				InsertaVehiculo(vehiculo);
			}
		}

		private static bool CreaDialogo(string titulo, ComponentFactory.Krypton.Toolkit.KryptonForm frm)
		{
			using (var dialogo = new PGDialogoModal())
			{
				dialogo.OnAceptar += dialogo_OnAceptar;
				return dialogo.Mostrar(titulo, "", frm);
			}
		}

		private static bool dialogo_OnAceptar(object sender)
		{
			var frm = (sender as PGDialogoModal).Control;
			var tipo = frm.GetType();
			// Uses reflection to call Validar, then LeerDatosDeControles on the hosted control. It
			// returns false, without reading, when Validar returns false.
			if ((bool)tipo.GetMethod("Validar").Invoke(frm, new object[] { }))
			{
				tipo.GetMethod("LeerDatosDeControles").Invoke(frm, new object[] { });
				return true;
			}
			return false;
		}

		private void FEmpresa_Load(object sender, EventArgs e)
		{
			RellenaTablas();
		}

		private void InsertaEmpleado(BD.CTT_Empleado tag)
		{
			// Employees without a person get no row. The Perfil cell stays empty when the person
			// has no ACC_Persona or no profile.
			if (tag.PAC_Persona == null)
				return;
			var r = _GridEmpleados.Rows[_GridEmpleados.Rows.Add(1)];

			r.Tag = tag;

			r.Cells[Col_Nombre.Name].Value = Utils.ApellidosNombre(tag.PAC_Persona);
			r.Cells[Col_Fecha.Name].Value = tag.FechaRegistro;
			if (tag.PGT_Usuario != null)
				r.Cells[Col_Registrador.Name].Value = tag.PGT_Usuario.Nombre;
			r.Cells[Col_Responsable.Name].Value = tag.Responsable;

			if (tag.PAC_Persona.ACC_Persona == null)
				return;
			if (tag.PAC_Persona.ACC_Persona.ACC_Perfil == null)
				return;
			r.Cells[Perfil.Name].Value = tag.PAC_Persona.ACC_Persona.ACC_Perfil.Nombre;

		}

		private void InsertaVehiculo(BD.CTT_Vehiculo tag)
		{
			if (tag.VIS_Vehiculo == null)
				return;
			var r = _GridVehiculos.Rows[_GridVehiculos.Rows.Add(1)];

			r.Tag = tag;
			var v = tag.VIS_Vehiculo;
			r.Cells[Conductor.Name].Value = Utils.ApellidosNombre(v.PAC_Persona);
			r.Cells[Matricula.Name].Value = v.Matricula;
			r.Cells[Modelo.Name].Value = v.Modelo;
			r.Cells[Color.Name].Value = v.Color;
		}

		bool MostrarVentanaEdicion<T>(string titulo, T objeto)
		{
			// A null object, or a T other than the two handled types, leaves the ID null, so the
			// method returns false. A nonzero ID means the child window saved, and Actualizar
			// reloads every table.
			if (objeto == null) return false;
			using (var frm = new ComponentFactory.Krypton.Toolkit.KryptonForm())
			{
				int? idEntidadRetornada = null;
				if (typeof(T) == typeof(BD.CTT_Empleado))
				{
					var empleado = objeto as BD.CTT_Empleado;
					idEntidadRetornada = ContenedorCliente.AbrirEntidadModal(typeof(Entidad_Empleado), empleado.IDPersona, MiEntidad._empresa);
				}
				else if (typeof(T) == typeof(BD.CTT_Vehiculo))
				{
					var vehiculo = objeto as BD.CTT_Vehiculo;
					idEntidadRetornada = ContenedorCliente.AbrirEntidadModal(typeof(Entidad_CTT_Vehiculo), vehiculo.IDVehiculo, MiEntidad._empresa);
				}
				var ret = idEntidadRetornada.HasValue && idEntidadRetornada.Value != 0;
				if (ret)
					Actualizar();
				return ret;
			}
		}

		private void NuevoEmpleado(BD.CTT_Empleado objeto)
		{
			if (!empleados.Contains(objeto))
			{
				// Builds the full name as Nombre, Apellido1 and Apellido2 joined by single spaces,
				// for example "Ana Ruiz Gil". This happens only when the employee is not already
				// in the list.
				objeto.PAC_Persona.NombreCompleto = objeto.PAC_Persona.Nombre + " " + objeto.PAC_Persona.Apellido1 + " " + objeto.PAC_Persona.Apellido2;
				empleados.Add(objeto);
			}
			CargaEmpleados();
		}

		private void NuevoVehiculo(BD.CTT_Vehiculo objeto)
		{
			if (!vehiculos.Contains(objeto))
			{
				vehiculos.Add(objeto);
			}
			CargaVehiculos();
		}

		private void RellenaTablas()
		{
			CargaDocumentos();

			// Employees are read through the company link table and sorted by Apellido1. Only
			// profiles marked AsignableAContrata are offered in the combo, which then shows the
			// company's current profile.
			empleados = _DC.CTT_Empleado_Empresas.Where(x => x.IDEmpresa == MiEntidad._empresa.ID).Select(x => x.CTT_Empleado).OrderBy(x => x.PAC_Persona.Apellido1).ToList();
			CargaEmpleados();
			vehiculos = _DC.CTT_Vehiculos.Where(x => x.IDEmpresa == MiEntidad._empresa.ID).ToList();
			CargaVehiculos();

			perfiles = _DC.ACC_Perfils.Where(x => x.AsignableAContrata).ToList();
			(_gcEmpresa["Perfil"] as GestorClase.CampoCombo).SetDataSource(perfiles, "Nombre");
			var emp = MiEntidad._empresa;
			if (emp != null && emp.CTT_EmpresaPerfil != null)
			{
				_gcEmpresa["Perfil"].Valor = MiEntidad._empresa.CTT_EmpresaPerfil.ACC_Perfil;
			}
		}

		void CargaDocumentos()
		{
			_DGVDocs.Rows.Clear();
			// Clears the document grid, then lets Utils.InsertaDocs call InsertaTipo for each
			// document type of the company's entity.
			Utils.InsertaDocs(MiEntidad._empresa.CTT_Entidad, MiEntidad.DC, InsertaTipo);
		}

		private void PanelTipos_BotonExtra1Pulsado(object sender)
		{
			foreach (var r in PGBuscador.BuscarDataRowsModal(FEntidad_Obra.DeEtiquetas()))
			{
				// Each chosen label adds all of the document types attached to it. A duplicate
				// shows a warning but does not stop the remaining types from being added.
				foreach (var c in _DC.CTT_Etiquetas.FirstOrDefault(x => x.ID == (int)r.ItemArray[0]).CTT_Etiqueta_TipoDocs)
					InsertaTipo(c.CTT_TipoDocumento);
			}
		}

		private void PanelTipos_BotonNuevoPulsado(object sender)
		{
			foreach (var r in PGBuscador.BuscarDataRowsModal(FEntidad_Obra.DeTipos()))
			{
				var t = _DC.CTT_TipoDocumentos.FirstOrDefault(x => x.ID == (int)r.ItemArray[0]);
				InsertaTipo(t);
			}
		}

		private void PanelTipos_BotonEliminarPulsado(object sender)
		{
			Utils.Elimina(MiEntidad.DC,
				_DGVDocs,
				MiEntidad._empresa.CTT_Entidad,
				CargaDocumentos,
				ref docs);
		}
		void InsertaTipo(BD.CTT_TipoDocumento d)
		{
			InsertaTipo(d, true, System.Drawing.Color.Transparent);
		}
		/// <summary>
		/// crea is true for user additions, which are checked for duplicates and recorded as
		/// CTT_Entidad_TipoDoc links. Rows added by CargaDocumentos are only displayed.
		/// </summary>
		void InsertaTipo(BD.CTT_TipoDocumento e, bool crea, System.Drawing.Color color)
		{
			if (crea && docs.Contains(e))
			{
				PGMessageBox.Avisar(global::Modulo_Contratas.Properties.Resources.LaEntidadYaContieneElTipoDeDocumentoSeleccionado);
				return;
			}
			var ant = MiEntidad._empresa.CTT_Entidad.CTT_Entidad_TipoDocOffs.FirstOrDefault(x => x.CTT_TipoDocumento == e);
			// If the type already has a CTT_Entidad_TipoDocOffs record, adding it again deletes
			// that record, submits and reloads all tables instead of adding a row.
			if (crea && ant != null)
			{
				MiEntidad._empresa.CTT_Entidad.CTT_Entidad_TipoDocOffs.Remove(ant);
				MiEntidad.DC.SubmitChanges();
				RellenaTablas();
				return;
			}

			var r = _DGVDocs.Rows[_DGVDocs.Rows.Add(1)];

			r.DefaultCellStyle.BackColor = color;

			r.Tag = e;

			r.Cells[Tipo.Name].Value = e.Nombre;
			r.Cells[TipoEntidad.Name].Value = Utils.TipoEntidad(e);
			r.Cells[Observaciones.Name].Value = e.Observaciones;
			// ColorFondo takes color by ref, so the DISABLEDCOLOR test below sees the value it may
			// have changed.
			r.Cells[Heredado.Name].Value = Utils.ColorFondo(ref color);

			if (crea)
			{
				var ent = new BD.CTT_Entidad_TipoDoc { CTT_Entidad = MiEntidad._empresa.CTT_Entidad, CTT_TipoDocumento = e };
				MiEntidad._empresa.CTT_Entidad.CTT_Entidad_TipoDocs.Add(ent);
			}

			if (!docs.Contains(e) && color != Utils.DISABLEDCOLOR)
				docs.Add(e);
		}

		#endregion

		private void button1_Click(object sender, EventArgs e)
		{
			// Lets the user pick a worker as the company contact and shows that worker's name.
			var id = ContenedorCliente.BuscarElementoModal(PAComun.Buscadores.DeTrabajadores());
			MuestraIdContacto(id);
		}

		private void MuestraIdContacto(int? id)
		{
			string textoMostrarContacto = string.Empty;

			// With a null id, the text is cleared and TRA_Trabajador is not touched. An id with no
			// matching worker sets TRA_Trabajador to null and leaves the text empty.
			if (id != null)
			{
				var trab = _DC.TRA_Trabajadors.FirstOrDefault(x => x.IDPersona == id);
				MiEntidad._empresa.TRA_Trabajador = trab;

				if (trab != null)
				{
					var persona = trab.PAC_Persona;
					if (persona != null)
					{
						textoMostrarContacto = persona.NombreCompleto;
					}
				}
			}

			_gcEmpresa["Trabajador"].Valor = textoMostrarContacto;
		}
	}
}
