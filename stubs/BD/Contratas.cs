// Stand-in for the suite's data assembly: the module's own tables (CTT_*) and view, mapped for LINQ to SQL.
using System;
using System.Collections.Generic;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Linq;

namespace BD
{
    [Table(Name = "dbo.CTT_Entidad")]
    public partial class CTT_Entidad : EntidadBD
    {
        int _ID, _Tipo;
        EntitySet<CTT_Empleado> _CTT_Empleados; EntitySet<CTT_Empresa> _CTT_Empresas; EntitySet<CTT_Obra> _CTT_Obras;
        EntitySet<CTT_Vehiculo> _CTT_Vehiculos; EntitySet<CTT_Entidad_TipoDoc> _CTT_Entidad_TipoDocs;
        EntitySet<CTT_Entidad_TipoDocOff> _CTT_Entidad_TipoDocOffs; EntitySet<CTT_Obra_EntidadOff> _CTT_Obra_EntidadOffs;
        public CTT_Entidad()
        {
            _CTT_Empleados = Hijos<CTT_Empleado>((e, p) => e.CTT_Entidad = (CTT_Entidad)p);
            _CTT_Empresas = Hijos<CTT_Empresa>((e, p) => e.CTT_Entidad = (CTT_Entidad)p);
            _CTT_Obras = Hijos<CTT_Obra>((e, p) => e.CTT_Entidad = (CTT_Entidad)p);
            _CTT_Vehiculos = Hijos<CTT_Vehiculo>((e, p) => e.CTT_Entidad = (CTT_Entidad)p);
            _CTT_Entidad_TipoDocs = Hijos<CTT_Entidad_TipoDoc>((e, p) => e.CTT_Entidad = (CTT_Entidad)p);
            _CTT_Entidad_TipoDocOffs = Hijos<CTT_Entidad_TipoDocOff>((e, p) => e.CTT_Entidad = (CTT_Entidad)p);
            _CTT_Obra_EntidadOffs = Hijos<CTT_Obra_EntidadOff>((e, p) => e.CTT_Entidad = (CTT_Entidad)p);
        }
        [Column(Storage = "_ID", IsPrimaryKey = true, IsDbGenerated = true, UpdateCheck = N)] public int ID { get => _ID; set => Set(ref _ID, value); }
        // 1 Obra, 2 Empresa, 3 Empleado, 4 Vehiculo
        [Column(Storage = "_Tipo", UpdateCheck = N)] public int Tipo { get => _Tipo; set => Set(ref _Tipo, value); }
        [Association(Name = "CTT_Empleado.IDEntidad", Storage = "_CTT_Empleados", ThisKey = "ID", OtherKey = "IDEntidad")]
        public EntitySet<CTT_Empleado> CTT_Empleados { get => _CTT_Empleados; set => _CTT_Empleados.Assign(value); }
        [Association(Name = "CTT_Empresa.IDEntidad", Storage = "_CTT_Empresas", ThisKey = "ID", OtherKey = "IDEntidad")]
        public EntitySet<CTT_Empresa> CTT_Empresas { get => _CTT_Empresas; set => _CTT_Empresas.Assign(value); }
        [Association(Name = "CTT_Obra.IDEntidad", Storage = "_CTT_Obras", ThisKey = "ID", OtherKey = "IDEntidad")]
        public EntitySet<CTT_Obra> CTT_Obras { get => _CTT_Obras; set => _CTT_Obras.Assign(value); }
        [Association(Name = "CTT_Vehiculo.IDEntidad", Storage = "_CTT_Vehiculos", ThisKey = "ID", OtherKey = "IDEntidad")]
        public EntitySet<CTT_Vehiculo> CTT_Vehiculos { get => _CTT_Vehiculos; set => _CTT_Vehiculos.Assign(value); }
        [Association(Name = "CTT_Entidad_TipoDoc.IDEntidad", Storage = "_CTT_Entidad_TipoDocs", ThisKey = "ID", OtherKey = "IDEntidad")]
        public EntitySet<CTT_Entidad_TipoDoc> CTT_Entidad_TipoDocs { get => _CTT_Entidad_TipoDocs; set => _CTT_Entidad_TipoDocs.Assign(value); }
        [Association(Name = "CTT_Entidad_TipoDocOff.IDEntidad", Storage = "_CTT_Entidad_TipoDocOffs", ThisKey = "ID", OtherKey = "IDEntidad")]
        public EntitySet<CTT_Entidad_TipoDocOff> CTT_Entidad_TipoDocOffs { get => _CTT_Entidad_TipoDocOffs; set => _CTT_Entidad_TipoDocOffs.Assign(value); }
        [Association(Name = "CTT_Obra_EntidadOff.IDEntidadOff", Storage = "_CTT_Obra_EntidadOffs", ThisKey = "ID", OtherKey = "IDEntidadOff")]
        public EntitySet<CTT_Obra_EntidadOff> CTT_Obra_EntidadOffs { get => _CTT_Obra_EntidadOffs; set => _CTT_Obra_EntidadOffs.Assign(value); }
    }

    [Table(Name = "dbo.CTT_Empresa")]
    public partial class CTT_Empresa : EntidadBD
    {
        int _ID, _IDEntidad; int? _IDContacto, _CentroId;
        string _Nombre, _Direccion1, _Direccion2, _Poblacion, _Pais, _CodigoPostal, _CIF, _Telefono, _Contacto, _Email;
        EntityRef<CTT_Entidad> _CTT_Entidad; EntityRef<TRA_Trabajador> _TRA_Trabajador; EntityRef<CTT_EmpresaPerfil> _CTT_EmpresaPerfil;
        EntitySet<CTT_Empleado_Empresa> _CTT_Empleado_Empresas; EntitySet<CTT_Empresa_Tipo> _CTT_Empresa_Tipos;
        public CTT_Empresa()
        {
            _CTT_Empleado_Empresas = Hijos<CTT_Empleado_Empresa>((e, p) => e.CTT_Empresa = (CTT_Empresa)p);
            _CTT_Empresa_Tipos = Hijos<CTT_Empresa_Tipo>((e, p) => e.CTT_Empresa = (CTT_Empresa)p);
        }
        [Column(Storage = "_ID", IsPrimaryKey = true, IsDbGenerated = true, UpdateCheck = N)] public int ID { get => _ID; set => Set(ref _ID, value); }
        [Column(Storage = "_Nombre", UpdateCheck = N)] public string Nombre { get => _Nombre; set => Set(ref _Nombre, value); }
        [Column(Storage = "_IDEntidad", UpdateCheck = N)] public int IDEntidad { get => _IDEntidad; set => Set(ref _IDEntidad, value); }
        // Contact worker (TRA_Trabajador.IDPersona)
        [Column(Storage = "_IDContacto", UpdateCheck = N)] public int? IDContacto { get => _IDContacto; set => Set(ref _IDContacto, value); }
        [Column(Storage = "_Direccion1", UpdateCheck = N)] public string Direccion1 { get => _Direccion1; set => Set(ref _Direccion1, value); }
        [Column(Storage = "_Direccion2", UpdateCheck = N)] public string Direccion2 { get => _Direccion2; set => Set(ref _Direccion2, value); }
        [Column(Storage = "_Poblacion", UpdateCheck = N)] public string Poblacion { get => _Poblacion; set => Set(ref _Poblacion, value); }
        [Column(Storage = "_Pais", UpdateCheck = N)] public string Pais { get => _Pais; set => Set(ref _Pais, value); }
        [Column(Storage = "_CodigoPostal", UpdateCheck = N)] public string CodigoPostal { get => _CodigoPostal; set => Set(ref _CodigoPostal, value); }
        [Column(Storage = "_CIF", UpdateCheck = N)] public string CIF { get => _CIF; set => Set(ref _CIF, value); }
        [Column(Storage = "_Telefono", UpdateCheck = N)] public string Telefono { get => _Telefono; set => Set(ref _Telefono, value); }
        [Column(Storage = "_Contacto", UpdateCheck = N)] public string Contacto { get => _Contacto; set => Set(ref _Contacto, value); }
        [Column(Storage = "_Email", UpdateCheck = N)] public string Email { get => _Email; set => Set(ref _Email, value); }
        [Column(Storage = "_CentroId", UpdateCheck = N)] public int? CentroId { get => _CentroId; set => Set(ref _CentroId, value); }
        [Association(Name = "CTT_Empresa.IDEntidad", Storage = "_CTT_Entidad", ThisKey = "IDEntidad", OtherKey = "ID", IsForeignKey = true)]
        public CTT_Entidad CTT_Entidad { get => _CTT_Entidad.Entity; set => SetRef(ref _CTT_Entidad, value, p => p.CTT_Empresas, p => _IDEntidad = p.ID); }
        [Association(Name = "CTT_Empresa.IDContacto", Storage = "_TRA_Trabajador", ThisKey = "IDContacto", OtherKey = "IDPersona", IsForeignKey = true)]
        public TRA_Trabajador TRA_Trabajador { get => _TRA_Trabajador.Entity; set => SetRef(ref _TRA_Trabajador, value, p => _IDContacto = p.IDPersona, () => _IDContacto = null); }
        [Association(Name = "CTT_EmpresaPerfil.IDEmpresa", Storage = "_CTT_EmpresaPerfil", ThisKey = "ID", OtherKey = "IDEmpresa", IsUnique = true)]
        public CTT_EmpresaPerfil CTT_EmpresaPerfil { get => _CTT_EmpresaPerfil.Entity; set => SetUno(ref _CTT_EmpresaPerfil, value, (h, p) => h.CTT_Empresa = (CTT_Empresa)p); }
        [Association(Name = "CTT_Empleado_Empresa.IDEmpresa", Storage = "_CTT_Empleado_Empresas", ThisKey = "ID", OtherKey = "IDEmpresa")]
        public EntitySet<CTT_Empleado_Empresa> CTT_Empleado_Empresas { get => _CTT_Empleado_Empresas; set => _CTT_Empleado_Empresas.Assign(value); }
        [Association(Name = "CTT_Empresa_Tipo.IDEmpresa", Storage = "_CTT_Empresa_Tipos", ThisKey = "ID", OtherKey = "IDEmpresa")]
        public EntitySet<CTT_Empresa_Tipo> CTT_Empresa_Tipos { get => _CTT_Empresa_Tipos; set => _CTT_Empresa_Tipos.Assign(value); }
    }

    // Access profile given to the company's employees.
    [Table(Name = "dbo.CTT_EmpresaPerfil")]
    public partial class CTT_EmpresaPerfil : EntidadBD
    {
        int _IDEmpresa; int? _IDPerfil;
        EntityRef<CTT_Empresa> _CTT_Empresa; EntityRef<ACC_Perfil> _ACC_Perfil;
        [Column(Storage = "_IDEmpresa", IsPrimaryKey = true, UpdateCheck = N)] public int IDEmpresa { get => _IDEmpresa; set => Set(ref _IDEmpresa, value); }
        [Column(Storage = "_IDPerfil", UpdateCheck = N)] public int? IDPerfil { get => _IDPerfil; set => Set(ref _IDPerfil, value); }
        [Association(Name = "CTT_EmpresaPerfil.IDEmpresa", Storage = "_CTT_Empresa", ThisKey = "IDEmpresa", OtherKey = "ID", IsForeignKey = true, DeleteOnNull = true)]
        public CTT_Empresa CTT_Empresa
        {
            get => _CTT_Empresa.Entity;
            set
            {
                CTT_Empresa previo = _CTT_Empresa.Entity;
                if (previo == value && _CTT_Empresa.HasLoadedOrAssignedValue) return;
                Cambiando();
                if (previo != null) { _CTT_Empresa.Entity = null; previo.CTT_EmpresaPerfil = null; }
                _CTT_Empresa.Entity = value;
                if (value != null) { value.CTT_EmpresaPerfil = this; _IDEmpresa = value.ID; }
                Cambiado(nameof(CTT_Empresa));
            }
        }
        [Association(Name = "CTT_EmpresaPerfil.IDPerfil", Storage = "_ACC_Perfil", ThisKey = "IDPerfil", OtherKey = "ID", IsForeignKey = true)]
        public ACC_Perfil ACC_Perfil { get => _ACC_Perfil.Entity; set => SetRef(ref _ACC_Perfil, value, p => _IDPerfil = p.ID, () => _IDPerfil = null); }
    }

    // Activity (CTT_TipoEmpresa) of a company.
    [Table(Name = "dbo.CTT_Empresa_Tipo")]
    public partial class CTT_Empresa_Tipo : EntidadBD
    {
        int _IDEmpresa, _IDTipo; EntityRef<CTT_Empresa> _CTT_Empresa;
        [Column(Storage = "_IDEmpresa", IsPrimaryKey = true, UpdateCheck = N)] public int IDEmpresa { get => _IDEmpresa; set => Set(ref _IDEmpresa, value); }
        [Column(Storage = "_IDTipo", IsPrimaryKey = true, UpdateCheck = N)] public int IDTipo { get => _IDTipo; set => Set(ref _IDTipo, value); }
        [Association(Name = "CTT_Empresa_Tipo.IDEmpresa", Storage = "_CTT_Empresa", ThisKey = "IDEmpresa", OtherKey = "ID", IsForeignKey = true, DeleteOnNull = true)]
        public CTT_Empresa CTT_Empresa { get => _CTT_Empresa.Entity; set => SetRef(ref _CTT_Empresa, value, p => p.CTT_Empresa_Tipos, p => _IDEmpresa = p.ID); }
    }

    [Table(Name = "dbo.CTT_TipoEmpresa")]
    public partial class CTT_TipoEmpresa : EntidadBD
    {
        int _ID; string _Nombre;
        [Column(Storage = "_ID", IsPrimaryKey = true, IsDbGenerated = true, UpdateCheck = N)] public int ID { get => _ID; set => Set(ref _ID, value); }
        [Column(Storage = "_Nombre", UpdateCheck = N)] public string Nombre { get => _Nombre; set => Set(ref _Nombre, value); }
    }

    [Table(Name = "dbo.CTT_Empleado")]
    public partial class CTT_Empleado : EntidadBD
    {
        int _IDPersona, _IDEntidad; int? _IDUsuario; DateTime _FechaRegistro; string _Responsable;
        EntityRef<CTT_Entidad> _CTT_Entidad; EntityRef<PAC_Persona> _PAC_Persona; EntityRef<PGT_Usuario> _PGT_Usuario;
        EntitySet<CTT_Empleado_Empresa> _CTT_Empleado_Empresas;
        public CTT_Empleado() { _CTT_Empleado_Empresas = Hijos<CTT_Empleado_Empresa>((e, p) => e.CTT_Empleado = (CTT_Empleado)p); }
        // Key and foreign key to PAC_Persona.ID
        [Column(Storage = "_IDPersona", IsPrimaryKey = true, UpdateCheck = N)] public int IDPersona { get => _IDPersona; set => Set(ref _IDPersona, value); }
        [Column(Storage = "_IDEntidad", UpdateCheck = N)] public int IDEntidad { get => _IDEntidad; set => Set(ref _IDEntidad, value); }
        [Column(Storage = "_FechaRegistro", UpdateCheck = N)] public DateTime FechaRegistro { get => _FechaRegistro; set => Set(ref _FechaRegistro, value); }
        [Column(Storage = "_Responsable", UpdateCheck = N)] public string Responsable { get => _Responsable; set => Set(ref _Responsable, value); }
        // User who registered the employee
        [Column(Storage = "_IDUsuario", UpdateCheck = N)] public int? IDUsuario { get => _IDUsuario; set => Set(ref _IDUsuario, value); }
        [Association(Name = "CTT_Empleado.IDEntidad", Storage = "_CTT_Entidad", ThisKey = "IDEntidad", OtherKey = "ID", IsForeignKey = true)]
        public CTT_Entidad CTT_Entidad { get => _CTT_Entidad.Entity; set => SetRef(ref _CTT_Entidad, value, p => p.CTT_Empleados, p => _IDEntidad = p.ID); }
        [Association(Name = "CTT_Empleado.IDPersona", Storage = "_PAC_Persona", ThisKey = "IDPersona", OtherKey = "ID", IsForeignKey = true)]
        public PAC_Persona PAC_Persona { get => _PAC_Persona.Entity; set => SetRef(ref _PAC_Persona, value, p => _IDPersona = p.ID); }
        [Association(Name = "CTT_Empleado.IDUsuario", Storage = "_PGT_Usuario", ThisKey = "IDUsuario", OtherKey = "ID", IsForeignKey = true)]
        public PGT_Usuario PGT_Usuario { get => _PGT_Usuario.Entity; set => SetRef(ref _PGT_Usuario, value, p => _IDUsuario = p.ID, () => _IDUsuario = null); }
        [Association(Name = "CTT_Empleado_Empresa.IDPersona", Storage = "_CTT_Empleado_Empresas", ThisKey = "IDPersona", OtherKey = "IDPersona")]
        public EntitySet<CTT_Empleado_Empresa> CTT_Empleado_Empresas { get => _CTT_Empleado_Empresas; set => _CTT_Empleado_Empresas.Assign(value); }

        // Companies the employee works for.
        public IEnumerable<CTT_Empresa> Empresas() => CTT_Empleado_Empresas.Select(x => x.CTT_Empresa).Where(x => x != null);
    }

    [Table(Name = "dbo.CTT_Empleado_Empresa")]
    public partial class CTT_Empleado_Empresa : EntidadBD
    {
        int _IDPersona, _IDEmpresa; EntityRef<CTT_Empleado> _CTT_Empleado; EntityRef<CTT_Empresa> _CTT_Empresa;
        [Column(Storage = "_IDPersona", IsPrimaryKey = true, UpdateCheck = N)] public int IDPersona { get => _IDPersona; set => Set(ref _IDPersona, value); }
        [Column(Storage = "_IDEmpresa", IsPrimaryKey = true, UpdateCheck = N)] public int IDEmpresa { get => _IDEmpresa; set => Set(ref _IDEmpresa, value); }
        [Association(Name = "CTT_Empleado_Empresa.IDPersona", Storage = "_CTT_Empleado", ThisKey = "IDPersona", OtherKey = "IDPersona", IsForeignKey = true, DeleteOnNull = true)]
        public CTT_Empleado CTT_Empleado { get => _CTT_Empleado.Entity; set => SetRef(ref _CTT_Empleado, value, p => p.CTT_Empleado_Empresas, p => _IDPersona = p.IDPersona); }
        [Association(Name = "CTT_Empleado_Empresa.IDEmpresa", Storage = "_CTT_Empresa", ThisKey = "IDEmpresa", OtherKey = "ID", IsForeignKey = true, DeleteOnNull = true)]
        public CTT_Empresa CTT_Empresa { get => _CTT_Empresa.Entity; set => SetRef(ref _CTT_Empresa, value, p => p.CTT_Empleado_Empresas, p => _IDEmpresa = p.ID); }
    }

    // Mobile work equipment of a contractor; the vehicle itself is VIS_Vehiculo (same ID).
    [Table(Name = "dbo.CTT_Vehiculo")]
    public partial class CTT_Vehiculo : EntidadBD
    {
        int _IDVehiculo, _IDEntidad, _IDEmpresa;
        EntityRef<CTT_Entidad> _CTT_Entidad; EntityRef<CTT_Empresa> _CTT_Empresa; EntityRef<VIS_Vehiculo> _VIS_Vehiculo;
        [Column(Storage = "_IDVehiculo", IsPrimaryKey = true, UpdateCheck = N)] public int IDVehiculo { get => _IDVehiculo; set => Set(ref _IDVehiculo, value); }
        [Column(Storage = "_IDEmpresa", UpdateCheck = N)] public int IDEmpresa { get => _IDEmpresa; set => Set(ref _IDEmpresa, value); }
        [Column(Storage = "_IDEntidad", UpdateCheck = N)] public int IDEntidad { get => _IDEntidad; set => Set(ref _IDEntidad, value); }
        [Association(Name = "CTT_Vehiculo.IDEntidad", Storage = "_CTT_Entidad", ThisKey = "IDEntidad", OtherKey = "ID", IsForeignKey = true)]
        public CTT_Entidad CTT_Entidad { get => _CTT_Entidad.Entity; set => SetRef(ref _CTT_Entidad, value, p => p.CTT_Vehiculos, p => _IDEntidad = p.ID); }
        [Association(Name = "CTT_Vehiculo.IDEmpresa", Storage = "_CTT_Empresa", ThisKey = "IDEmpresa", OtherKey = "ID", IsForeignKey = true)]
        public CTT_Empresa CTT_Empresa { get => _CTT_Empresa.Entity; set => SetRef(ref _CTT_Empresa, value, p => _IDEmpresa = p.ID, () => _IDEmpresa = 0); }
        [Association(Name = "CTT_Vehiculo.IDVehiculo", Storage = "_VIS_Vehiculo", ThisKey = "IDVehiculo", OtherKey = "ID", IsForeignKey = true)]
        public VIS_Vehiculo VIS_Vehiculo { get => _VIS_Vehiculo.Entity; set => SetRef(ref _VIS_Vehiculo, value, p => _IDVehiculo = p.ID); }
    }

    [Table(Name = "dbo.CTT_Obra")]
    public partial class CTT_Obra : EntidadBD
    {
        int _ID, _IDEntidad; string _Nombre, _Codigo, _Coordinador, _Zona, _Email; DateTime _FechaInicio; DateTime? _FechaFin;
        EntityRef<CTT_Entidad> _CTT_Entidad; EntitySet<CTT_Obra_Empresa> _CTT_Obra_Empresas; EntitySet<CTT_Obra_EntidadOff> _CTT_Obra_EntidadOffs;
        public CTT_Obra()
        {
            _CTT_Obra_Empresas = Hijos<CTT_Obra_Empresa>((e, p) => e.CTT_Obra = (CTT_Obra)p);
            _CTT_Obra_EntidadOffs = Hijos<CTT_Obra_EntidadOff>((e, p) => e.CTT_Obra = (CTT_Obra)p);
        }
        [Column(Storage = "_ID", IsPrimaryKey = true, IsDbGenerated = true, UpdateCheck = N)] public int ID { get => _ID; set => Set(ref _ID, value); }
        [Column(Storage = "_Nombre", UpdateCheck = N)] public string Nombre { get => _Nombre; set => Set(ref _Nombre, value); }
        [Column(Storage = "_Codigo", UpdateCheck = N)] public string Codigo { get => _Codigo; set => Set(ref _Codigo, value); }
        [Column(Storage = "_Coordinador", UpdateCheck = N)] public string Coordinador { get => _Coordinador; set => Set(ref _Coordinador, value); }
        [Column(Storage = "_Zona", UpdateCheck = N)] public string Zona { get => _Zona; set => Set(ref _Zona, value); }
        [Column(Storage = "_FechaInicio", UpdateCheck = N)] public DateTime FechaInicio { get => _FechaInicio; set => Set(ref _FechaInicio, value); }
        [Column(Storage = "_FechaFin", UpdateCheck = N)] public DateTime? FechaFin { get => _FechaFin; set => Set(ref _FechaFin, value); }
        [Column(Storage = "_Email", UpdateCheck = N)] public string Email { get => _Email; set => Set(ref _Email, value); }
        [Column(Storage = "_IDEntidad", UpdateCheck = N)] public int IDEntidad { get => _IDEntidad; set => Set(ref _IDEntidad, value); }
        [Association(Name = "CTT_Obra.IDEntidad", Storage = "_CTT_Entidad", ThisKey = "IDEntidad", OtherKey = "ID", IsForeignKey = true)]
        public CTT_Entidad CTT_Entidad { get => _CTT_Entidad.Entity; set => SetRef(ref _CTT_Entidad, value, p => p.CTT_Obras, p => _IDEntidad = p.ID); }
        [Association(Name = "CTT_Obra_Empresa.IDObra", Storage = "_CTT_Obra_Empresas", ThisKey = "ID", OtherKey = "IDObra")]
        public EntitySet<CTT_Obra_Empresa> CTT_Obra_Empresas { get => _CTT_Obra_Empresas; set => _CTT_Obra_Empresas.Assign(value); }
        [Association(Name = "CTT_Obra_EntidadOff.IDObra", Storage = "_CTT_Obra_EntidadOffs", ThisKey = "ID", OtherKey = "IDObra")]
        public EntitySet<CTT_Obra_EntidadOff> CTT_Obra_EntidadOffs { get => _CTT_Obra_EntidadOffs; set => _CTT_Obra_EntidadOffs.Assign(value); }
    }

    // Company admitted to a site.
    [Table(Name = "dbo.CTT_Obra_Empresa")]
    public partial class CTT_Obra_Empresa : EntidadBD
    {
        int _IDObra, _IDEmpresa; EntityRef<CTT_Obra> _CTT_Obra; EntityRef<CTT_Empresa> _CTT_Empresa;
        [Column(Storage = "_IDObra", IsPrimaryKey = true, UpdateCheck = N)] public int IDObra { get => _IDObra; set => Set(ref _IDObra, value); }
        [Column(Storage = "_IDEmpresa", IsPrimaryKey = true, UpdateCheck = N)] public int IDEmpresa { get => _IDEmpresa; set => Set(ref _IDEmpresa, value); }
        [Association(Name = "CTT_Obra_Empresa.IDObra", Storage = "_CTT_Obra", ThisKey = "IDObra", OtherKey = "ID", IsForeignKey = true, DeleteOnNull = true)]
        public CTT_Obra CTT_Obra { get => _CTT_Obra.Entity; set => SetRef(ref _CTT_Obra, value, p => p.CTT_Obra_Empresas, p => _IDObra = p.ID); }
        [Association(Name = "CTT_Obra_Empresa.IDEmpresa", Storage = "_CTT_Empresa", ThisKey = "IDEmpresa", OtherKey = "ID", IsForeignKey = true)]
        public CTT_Empresa CTT_Empresa { get => _CTT_Empresa.Entity; set => SetRef(ref _CTT_Empresa, value, p => _IDEmpresa = p.ID); }
    }

    // Entity (company, employee, vehicle) excluded from a site.
    [Table(Name = "dbo.CTT_Obra_EntidadOff")]
    public partial class CTT_Obra_EntidadOff : EntidadBD
    {
        int _IDObra, _IDEntidadOff; EntityRef<CTT_Obra> _CTT_Obra; EntityRef<CTT_Entidad> _CTT_Entidad;
        [Column(Storage = "_IDObra", IsPrimaryKey = true, UpdateCheck = N)] public int IDObra { get => _IDObra; set => Set(ref _IDObra, value); }
        [Column(Storage = "_IDEntidadOff", IsPrimaryKey = true, UpdateCheck = N)] public int IDEntidadOff { get => _IDEntidadOff; set => Set(ref _IDEntidadOff, value); }
        [Association(Name = "CTT_Obra_EntidadOff.IDObra", Storage = "_CTT_Obra", ThisKey = "IDObra", OtherKey = "ID", IsForeignKey = true, DeleteOnNull = true)]
        public CTT_Obra CTT_Obra { get => _CTT_Obra.Entity; set => SetRef(ref _CTT_Obra, value, p => p.CTT_Obra_EntidadOffs, p => _IDObra = p.ID); }
        [Association(Name = "CTT_Obra_EntidadOff.IDEntidadOff", Storage = "_CTT_Entidad", ThisKey = "IDEntidadOff", OtherKey = "ID", IsForeignKey = true, DeleteOnNull = true)]
        public CTT_Entidad CTT_Entidad { get => _CTT_Entidad.Entity; set => SetRef(ref _CTT_Entidad, value, p => p.CTT_Obra_EntidadOffs, p => _IDEntidadOff = p.ID); }
    }

    [Table(Name = "dbo.CTT_TipoDocumento")]
    public partial class CTT_TipoDocumento : EntidadBD
    {
        int _ID, _Tipo; int? _DiasValidez, _MesesValidez, _DiasAntelacion, _IDImagen; bool? _MesNatural; bool _Avisar;
        string _Nombre, _Codigo, _Observaciones;
        EntitySet<CTT_Entidad_TipoDoc> _CTT_Entidad_TipoDocs; EntityRef<PAC_Imagen> _PAC_Imagen;
        public CTT_TipoDocumento() { _CTT_Entidad_TipoDocs = Hijos<CTT_Entidad_TipoDoc>((e, p) => e.CTT_TipoDocumento = (CTT_TipoDocumento)p); }
        [Column(Storage = "_ID", IsPrimaryKey = true, IsDbGenerated = true, UpdateCheck = N)] public int ID { get => _ID; set => Set(ref _ID, value); }
        [Column(Storage = "_Nombre", UpdateCheck = N)] public string Nombre { get => _Nombre; set => Set(ref _Nombre, value); }
        [Column(Storage = "_Codigo", UpdateCheck = N)] public string Codigo { get => _Codigo; set => Set(ref _Codigo, value); }
        [Column(Storage = "_Observaciones", UpdateCheck = N)] public string Observaciones { get => _Observaciones; set => Set(ref _Observaciones, value); }
        // Entity type the document applies to: 1 Obra, 2 Empresa, 3 Empleado, 4 Vehiculo
        [Column(Storage = "_Tipo", UpdateCheck = N)] public int Tipo { get => _Tipo; set => Set(ref _Tipo, value); }
        // -1 = never expires
        [Column(Storage = "_DiasValidez", UpdateCheck = N)] public int? DiasValidez { get => _DiasValidez; set => Set(ref _DiasValidez, value); }
        [Column(Storage = "_MesesValidez", UpdateCheck = N)] public int? MesesValidez { get => _MesesValidez; set => Set(ref _MesesValidez, value); }
        [Column(Storage = "_MesNatural", UpdateCheck = N)] public bool? MesNatural { get => _MesNatural; set => Set(ref _MesNatural, value); }
        [Column(Storage = "_Avisar", UpdateCheck = N)] public bool Avisar { get => _Avisar; set => Set(ref _Avisar, value); }
        [Column(Storage = "_DiasAntelacion", UpdateCheck = N)] public int? DiasAntelacion { get => _DiasAntelacion; set => Set(ref _DiasAntelacion, value); }
        // Conformity file
        [Column(Storage = "_IDImagen", UpdateCheck = N)] public int? IDImagen { get => _IDImagen; set => Set(ref _IDImagen, value); }
        [Association(Name = "CTT_Entidad_TipoDoc.IDTipoDocumento", Storage = "_CTT_Entidad_TipoDocs", ThisKey = "ID", OtherKey = "IDTipoDocumento")]
        public EntitySet<CTT_Entidad_TipoDoc> CTT_Entidad_TipoDocs { get => _CTT_Entidad_TipoDocs; set => _CTT_Entidad_TipoDocs.Assign(value); }
        [Association(Name = "CTT_TipoDocumento.IDImagen", Storage = "_PAC_Imagen", ThisKey = "IDImagen", OtherKey = "ID", IsForeignKey = true)]
        public PAC_Imagen PAC_Imagen { get => _PAC_Imagen.Entity; set => SetRef(ref _PAC_Imagen, value, p => _IDImagen = p.ID, () => _IDImagen = null); }
    }

    // Document type required of an entity (and, for a site, of what works on it). Own surrogate key,
    // so a type removed and added again in one submit is a delete plus an insert.
    [Table(Name = "dbo.CTT_Entidad_TipoDoc")]
    public partial class CTT_Entidad_TipoDoc : EntidadBD
    {
        int _ID, _IDEntidad, _IDTipoDocumento; EntityRef<CTT_Entidad> _CTT_Entidad; EntityRef<CTT_TipoDocumento> _CTT_TipoDocumento;
        [Column(Storage = "_ID", IsPrimaryKey = true, IsDbGenerated = true, UpdateCheck = N)] public int ID { get => _ID; set => Set(ref _ID, value); }
        [Column(Storage = "_IDEntidad", UpdateCheck = N)] public int IDEntidad { get => _IDEntidad; set => Set(ref _IDEntidad, value); }
        [Column(Storage = "_IDTipoDocumento", UpdateCheck = N)] public int IDTipoDocumento { get => _IDTipoDocumento; set => Set(ref _IDTipoDocumento, value); }
        [Association(Name = "CTT_Entidad_TipoDoc.IDEntidad", Storage = "_CTT_Entidad", ThisKey = "IDEntidad", OtherKey = "ID", IsForeignKey = true, DeleteOnNull = true)]
        public CTT_Entidad CTT_Entidad { get => _CTT_Entidad.Entity; set => SetRef(ref _CTT_Entidad, value, p => p.CTT_Entidad_TipoDocs, p => _IDEntidad = p.ID); }
        [Association(Name = "CTT_Entidad_TipoDoc.IDTipoDocumento", Storage = "_CTT_TipoDocumento", ThisKey = "IDTipoDocumento", OtherKey = "ID", IsForeignKey = true, DeleteOnNull = true)]
        public CTT_TipoDocumento CTT_TipoDocumento { get => _CTT_TipoDocumento.Entity; set => SetRef(ref _CTT_TipoDocumento, value, p => p.CTT_Entidad_TipoDocs, p => _IDTipoDocumento = p.ID); }
    }

    // Inherited document type switched off for an entity.
    [Table(Name = "dbo.CTT_Entidad_TipoDocOff")]
    public partial class CTT_Entidad_TipoDocOff : EntidadBD
    {
        int _IDEntidad, _IDTipoDocumento; EntityRef<CTT_Entidad> _CTT_Entidad; EntityRef<CTT_TipoDocumento> _CTT_TipoDocumento;
        [Column(Storage = "_IDEntidad", IsPrimaryKey = true, UpdateCheck = N)] public int IDEntidad { get => _IDEntidad; set => Set(ref _IDEntidad, value); }
        [Column(Storage = "_IDTipoDocumento", IsPrimaryKey = true, UpdateCheck = N)] public int IDTipoDocumento { get => _IDTipoDocumento; set => Set(ref _IDTipoDocumento, value); }
        [Association(Name = "CTT_Entidad_TipoDocOff.IDEntidad", Storage = "_CTT_Entidad", ThisKey = "IDEntidad", OtherKey = "ID", IsForeignKey = true, DeleteOnNull = true)]
        public CTT_Entidad CTT_Entidad { get => _CTT_Entidad.Entity; set => SetRef(ref _CTT_Entidad, value, p => p.CTT_Entidad_TipoDocOffs, p => _IDEntidad = p.ID); }
        [Association(Name = "CTT_Entidad_TipoDocOff.IDTipoDocumento", Storage = "_CTT_TipoDocumento", ThisKey = "IDTipoDocumento", OtherKey = "ID", IsForeignKey = true)]
        public CTT_TipoDocumento CTT_TipoDocumento { get => _CTT_TipoDocumento.Entity; set => SetRef(ref _CTT_TipoDocumento, value, p => _IDTipoDocumento = p.ID); }
    }

    // Label: a named group of document types; Es* say which entity types it applies to.
    [Table(Name = "dbo.CTT_Etiqueta")]
    public partial class CTT_Etiqueta : EntidadBD
    {
        int _ID; string _Nombre, _Codigo, _Observaciones; bool? _EsObra, _EsEmpresa, _EsEmpleado, _EsVehiculo;
        EntitySet<CTT_Etiqueta_TipoDoc> _CTT_Etiqueta_TipoDocs;
        public CTT_Etiqueta() { _CTT_Etiqueta_TipoDocs = Hijos<CTT_Etiqueta_TipoDoc>((e, p) => e.CTT_Etiqueta = (CTT_Etiqueta)p); }
        [Column(Storage = "_ID", IsPrimaryKey = true, IsDbGenerated = true, UpdateCheck = N)] public int ID { get => _ID; set => Set(ref _ID, value); }
        [Column(Storage = "_Nombre", UpdateCheck = N)] public string Nombre { get => _Nombre; set => Set(ref _Nombre, value); }
        [Column(Storage = "_Codigo", UpdateCheck = N)] public string Codigo { get => _Codigo; set => Set(ref _Codigo, value); }
        [Column(Storage = "_Observaciones", UpdateCheck = N)] public string Observaciones { get => _Observaciones; set => Set(ref _Observaciones, value); }
        [Column(Storage = "_EsObra", UpdateCheck = N)] public bool? EsObra { get => _EsObra; set => Set(ref _EsObra, value); }
        [Column(Storage = "_EsEmpresa", UpdateCheck = N)] public bool? EsEmpresa { get => _EsEmpresa; set => Set(ref _EsEmpresa, value); }
        [Column(Storage = "_EsEmpleado", UpdateCheck = N)] public bool? EsEmpleado { get => _EsEmpleado; set => Set(ref _EsEmpleado, value); }
        [Column(Storage = "_EsVehiculo", UpdateCheck = N)] public bool? EsVehiculo { get => _EsVehiculo; set => Set(ref _EsVehiculo, value); }
        [Association(Name = "CTT_Etiqueta_TipoDoc.IDEtiqueta", Storage = "_CTT_Etiqueta_TipoDocs", ThisKey = "ID", OtherKey = "IDEtiqueta")]
        public EntitySet<CTT_Etiqueta_TipoDoc> CTT_Etiqueta_TipoDocs { get => _CTT_Etiqueta_TipoDocs; set => _CTT_Etiqueta_TipoDocs.Assign(value); }
    }

    // Own surrogate key (FEtiqueta clears the links and adds them again in one submit).
    [Table(Name = "dbo.CTT_Etiqueta_TipoDoc")]
    public partial class CTT_Etiqueta_TipoDoc : EntidadBD
    {
        int _ID, _IDEtiqueta, _IDTipoDocumento; EntityRef<CTT_Etiqueta> _CTT_Etiqueta; EntityRef<CTT_TipoDocumento> _CTT_TipoDocumento;
        [Column(Storage = "_ID", IsPrimaryKey = true, IsDbGenerated = true, UpdateCheck = N)] public int ID { get => _ID; set => Set(ref _ID, value); }
        [Column(Storage = "_IDEtiqueta", UpdateCheck = N)] public int IDEtiqueta { get => _IDEtiqueta; set => Set(ref _IDEtiqueta, value); }
        [Column(Storage = "_IDTipoDocumento", UpdateCheck = N)] public int IDTipoDocumento { get => _IDTipoDocumento; set => Set(ref _IDTipoDocumento, value); }
        [Association(Name = "CTT_Etiqueta_TipoDoc.IDEtiqueta", Storage = "_CTT_Etiqueta", ThisKey = "IDEtiqueta", OtherKey = "ID", IsForeignKey = true, DeleteOnNull = true)]
        public CTT_Etiqueta CTT_Etiqueta { get => _CTT_Etiqueta.Entity; set => SetRef(ref _CTT_Etiqueta, value, p => p.CTT_Etiqueta_TipoDocs, p => _IDEtiqueta = p.ID); }
        [Association(Name = "CTT_Etiqueta_TipoDoc.IDTipoDocumento", Storage = "_CTT_TipoDocumento", ThisKey = "IDTipoDocumento", OtherKey = "ID", IsForeignKey = true)]
        public CTT_TipoDocumento CTT_TipoDocumento { get => _CTT_TipoDocumento.Entity; set => SetRef(ref _CTT_TipoDocumento, value, p => _IDTipoDocumento = p.ID); }
    }

    // Validation state of an uploaded file; Error marks states that block access.
    [Table(Name = "dbo.CTT_Estado")]
    public partial class CTT_Estado : EntidadBD
    {
        int _ID; string _Nombre; bool _Error;
        [Column(Storage = "_ID", IsPrimaryKey = true, UpdateCheck = N)] public int ID { get => _ID; set => Set(ref _ID, value); }
        [Column(Storage = "_Nombre", UpdateCheck = N)] public string Nombre { get => _Nombre; set => Set(ref _Nombre, value); }
        [Column(Storage = "_Error", UpdateCheck = N)] public bool Error { get => _Error; set => Set(ref _Error, value); }
    }

    [Table(Name = "dbo.CTT_TipoEntidad")]
    public partial class CTT_TipoEntidad : EntidadBD
    {
        int _ID; string _Nombre;
        [Column(Storage = "_ID", IsPrimaryKey = true, UpdateCheck = N)] public int ID { get => _ID; set => Set(ref _ID, value); }
        [Column(Storage = "_Nombre", UpdateCheck = N)] public string Nombre { get => _Nombre; set => Set(ref _Nombre, value); }
    }

    // A document of a given type presented by an entity; its files are CTT_Imagen rows.
    [Table(Name = "dbo.CTT_Documento")]
    public partial class CTT_Documento : EntidadBD
    {
        int _ID, _IDEntidad, _IDTipo; DateTime _FechaSubida;
        EntityRef<CTT_Entidad> _CTT_Entidad; EntityRef<CTT_TipoDocumento> _CTT_TipoDocumento; EntitySet<CTT_Documento_Imagen> _CTT_Documento_Imagens;
        public CTT_Documento() { _CTT_Documento_Imagens = Hijos<CTT_Documento_Imagen>((e, p) => e.CTT_Documento = (CTT_Documento)p); }
        [Column(Storage = "_ID", IsPrimaryKey = true, IsDbGenerated = true, UpdateCheck = N)] public int ID { get => _ID; set => Set(ref _ID, value); }
        [Column(Storage = "_IDEntidad", UpdateCheck = N)] public int IDEntidad { get => _IDEntidad; set => Set(ref _IDEntidad, value); }
        [Column(Storage = "_IDTipo", UpdateCheck = N)] public int IDTipo { get => _IDTipo; set => Set(ref _IDTipo, value); }
        [Column(Storage = "_FechaSubida", UpdateCheck = N)] public DateTime FechaSubida { get => _FechaSubida; set => Set(ref _FechaSubida, value); }
        [Association(Name = "CTT_Documento.IDEntidad", Storage = "_CTT_Entidad", ThisKey = "IDEntidad", OtherKey = "ID", IsForeignKey = true)]
        public CTT_Entidad CTT_Entidad { get => _CTT_Entidad.Entity; set => SetRef(ref _CTT_Entidad, value, p => _IDEntidad = p.ID); }
        [Association(Name = "CTT_Documento.IDTipo", Storage = "_CTT_TipoDocumento", ThisKey = "IDTipo", OtherKey = "ID", IsForeignKey = true)]
        public CTT_TipoDocumento CTT_TipoDocumento { get => _CTT_TipoDocumento.Entity; set => SetRef(ref _CTT_TipoDocumento, value, p => _IDTipo = p.ID); }
        [Association(Name = "CTT_Documento_Imagen.IDDocumento", Storage = "_CTT_Documento_Imagens", ThisKey = "ID", OtherKey = "IDDocumento")]
        public EntitySet<CTT_Documento_Imagen> CTT_Documento_Imagens { get => _CTT_Documento_Imagens; set => _CTT_Documento_Imagens.Assign(value); }
    }

    [Table(Name = "dbo.CTT_Documento_Imagen")]
    public partial class CTT_Documento_Imagen : EntidadBD
    {
        int _IDDocumento, _IDImagen; EntityRef<CTT_Documento> _CTT_Documento; EntityRef<CTT_Imagen> _CTT_Imagen;
        [Column(Storage = "_IDDocumento", IsPrimaryKey = true, UpdateCheck = N)] public int IDDocumento { get => _IDDocumento; set => Set(ref _IDDocumento, value); }
        [Column(Storage = "_IDImagen", IsPrimaryKey = true, UpdateCheck = N)] public int IDImagen { get => _IDImagen; set => Set(ref _IDImagen, value); }
        [Association(Name = "CTT_Documento_Imagen.IDDocumento", Storage = "_CTT_Documento", ThisKey = "IDDocumento", OtherKey = "ID", IsForeignKey = true, DeleteOnNull = true)]
        public CTT_Documento CTT_Documento { get => _CTT_Documento.Entity; set => SetRef(ref _CTT_Documento, value, p => p.CTT_Documento_Imagens, p => _IDDocumento = p.ID); }
        [Association(Name = "CTT_Documento_Imagen.IDImagen", Storage = "_CTT_Imagen", ThisKey = "IDImagen", OtherKey = "ID", IsForeignKey = true, DeleteOnNull = true)]
        public CTT_Imagen CTT_Imagen { get => _CTT_Imagen.Entity; set => SetRef(ref _CTT_Imagen, value, p => p.CTT_Documento_Imagens, p => _IDImagen = p.ID); }
    }

    // One uploaded file version of a document: validity dates, state, who uploaded and who validated.
    [Table(Name = "dbo.CTT_Imagen")]
    public partial class CTT_Imagen : EntidadBD
    {
        int _ID, _IDEstado; int? _IDImagen; DateTime? _FechaInicio, _FechaFin, _FechaEstado; DateTime _FechaSubida; string _Subido, _Validado;
        EntitySet<CTT_Documento_Imagen> _CTT_Documento_Imagens; EntityRef<PAC_Imagen> _PAC_Imagen;
        public CTT_Imagen() { _CTT_Documento_Imagens = Hijos<CTT_Documento_Imagen>((e, p) => e.CTT_Imagen = (CTT_Imagen)p); }
        [Column(Storage = "_ID", IsPrimaryKey = true, IsDbGenerated = true, UpdateCheck = N)] public int ID { get => _ID; set => Set(ref _ID, value); }
        // CTT_Estado; a new file starts pending validation (-2)
        [Column(Storage = "_IDEstado", UpdateCheck = N)] public int IDEstado { get => _IDEstado; set => Set(ref _IDEstado, value); }
        [Column(Storage = "_FechaInicio", UpdateCheck = N)] public DateTime? FechaInicio { get => _FechaInicio; set => Set(ref _FechaInicio, value); }
        [Column(Storage = "_FechaFin", UpdateCheck = N)] public DateTime? FechaFin { get => _FechaFin; set => Set(ref _FechaFin, value); }
        [Column(Storage = "_FechaSubida", UpdateCheck = N)] public DateTime FechaSubida { get => _FechaSubida; set => Set(ref _FechaSubida, value); }
        [Column(Storage = "_FechaEstado", UpdateCheck = N)] public DateTime? FechaEstado { get => _FechaEstado; set => Set(ref _FechaEstado, value); }
        [Column(Storage = "_Subido", UpdateCheck = N)] public string Subido { get => _Subido; set => Set(ref _Subido, value); }
        [Column(Storage = "_Validado", UpdateCheck = N)] public string Validado { get => _Validado; set => Set(ref _Validado, value); }
        [Association(Name = "CTT_Documento_Imagen.IDImagen", Storage = "_CTT_Documento_Imagens", ThisKey = "ID", OtherKey = "IDImagen")]
        public EntitySet<CTT_Documento_Imagen> CTT_Documento_Imagens { get => _CTT_Documento_Imagens; set => _CTT_Documento_Imagens.Assign(value); }
        // The uploaded file itself (PAC_Imagen)
        [Column(Storage = "_IDImagen", UpdateCheck = N)] public int? IDImagen { get => _IDImagen; set => Set(ref _IDImagen, value); }
        [Association(Name = "CTT_Imagen.IDImagen", Storage = "_PAC_Imagen", ThisKey = "IDImagen", OtherKey = "ID", IsForeignKey = true)]
        public PAC_Imagen PAC_Imagen { get => _PAC_Imagen.Entity; set => SetRef(ref _PAC_Imagen, value, p => _IDImagen = p.ID, () => _IDImagen = null); }
    }

    // Per-entity summary of required documents (view VCTT_ResumenDocs); Empresa, Docs and DocsError are '¬'-joined lists.
    [Table(Name = "dbo.VCTT_ResumenDocs")]
    public partial class VCTT_ResumenDoc
    {
        [Column] public int ID { get; set; }
        [Column] public string Nombre { get; set; }
        [Column] public string Empresa { get; set; }
        [Column] public int Tipo { get; set; }
        [Column] public int? Errores { get; set; }
        [Column] public int? ErroresVisor { get; set; }
        [Column] public int? Activo { get; set; }
        [Column] public int? Acceso { get; set; }
        [Column] public string Docs { get; set; }
        [Column] public string DocsError { get; set; }
        [Column] public int? IDEntidadConductor { get; set; }
        [Column] public int? CentroId { get; set; }
    }

    // Sites where an entity is currently active (view VCTT_EntidadActivaObra).
    [Table(Name = "dbo.VCTT_EntidadActivaObra")]
    public partial class VCTT_EntidadActivaObra
    {
        [Column] public int IDEntidad { get; set; }
        [Column] public int IDObra { get; set; }
    }
}
