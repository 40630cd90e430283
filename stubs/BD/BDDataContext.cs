// Stand-in for the suite's data assembly: the LINQ to SQL context, its tables and database functions.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;

namespace BD
{
    public partial class BDDataContext : DataContext
    {
        static readonly MappingSource mapa = new AttributeMappingSource();

        public BDDataContext() : base(ConexionBD.Crear(), mapa) { }

        public Table<CTT_Entidad> CTT_Entidads => GetTable<CTT_Entidad>();
        public Table<CTT_Empresa> CTT_Empresas => GetTable<CTT_Empresa>();
        public Table<CTT_TipoEmpresa> CTT_TipoEmpresas => GetTable<CTT_TipoEmpresa>();
        public Table<CTT_Empleado> CTT_Empleados => GetTable<CTT_Empleado>();
        public Table<CTT_Empleado_Empresa> CTT_Empleado_Empresas => GetTable<CTT_Empleado_Empresa>();
        public Table<CTT_Vehiculo> CTT_Vehiculos => GetTable<CTT_Vehiculo>();
        public Table<VIS_Vehiculo> VIS_Vehiculos => GetTable<VIS_Vehiculo>();
        public Table<CTT_Obra> CTT_Obras => GetTable<CTT_Obra>();
        public Table<CTT_Obra_Empresa> CTT_Obra_Empresas => GetTable<CTT_Obra_Empresa>();
        public Table<CTT_Obra_EntidadOff> CTT_Obra_EntidadOffs => GetTable<CTT_Obra_EntidadOff>();
        public Table<CTT_TipoDocumento> CTT_TipoDocumentos => GetTable<CTT_TipoDocumento>();
        public Table<CTT_Entidad_TipoDoc> CTT_Entidad_TipoDocs => GetTable<CTT_Entidad_TipoDoc>();
        public Table<CTT_Etiqueta> CTT_Etiquetas => GetTable<CTT_Etiqueta>();
        public Table<CTT_Documento> CTT_Documentos => GetTable<CTT_Documento>();
        public Table<CTT_Documento_Imagen> CTT_Documento_Imagens => GetTable<CTT_Documento_Imagen>();
        public Table<CTT_Imagen> CTT_Imagens => GetTable<CTT_Imagen>();
        public Table<PAC_Persona> PAC_Personas => GetTable<PAC_Persona>();
        public Table<PAC_Imagen> PAC_Imagens => GetTable<PAC_Imagen>();
        public Table<PGT_Usuario> PGT_Usuarios => GetTable<PGT_Usuario>();
        public Table<ACC_Perfil> ACC_Perfils => GetTable<ACC_Perfil>();
        public Table<TRA_Trabajador> TRA_Trabajadors => GetTable<TRA_Trabajador>();

        // Document-type requirements that apply now to an entity, its own and inherited ones, with an error flag each.
        [Function(Name = "dbo.CTT_EntidadTiposDocActuales", IsComposable = true)]
        public IQueryable<CTT_EntidadTiposDocActualesResult> CTT_EntidadTiposDocActuales([Parameter(DbType = "Int")] int? idEntidad)
            => CreateMethodCallQuery<CTT_EntidadTiposDocActualesResult>(this, (MethodInfo)MethodBase.GetCurrentMethod(), idEntidad);

        // Parent entities (sites, Tipo 1) of an entity.
        [Function(Name = "dbo.CTT_EntidadPadres", IsComposable = true)]
        public IQueryable<CTT_EntidadPadresResult> CTT_EntidadPadres([Parameter(DbType = "Int")] int? idEntidad)
            => CreateMethodCallQuery<CTT_EntidadPadresResult>(this, (MethodInfo)MethodBase.GetCurrentMethod(), idEntidad);

        [Function(Name = "dbo.CTT_EsEntidadActiva", IsComposable = true)]
        [return: Parameter(DbType = "Bit")]
        public bool? CTT_EsEntidadActiva([Parameter(DbType = "Int")] int? idEntidad)
            => (bool?)ExecuteMethodCall(this, (MethodInfo)MethodBase.GetCurrentMethod(), idEntidad).ReturnValue;
    }

    public partial class CTT_EntidadTiposDocActualesResult
    {
        [Column] public int? IDEntidad { get; set; }
        [Column] public int? IDTipoDocumento { get; set; }
        [Column] public int? TipoEntidad { get; set; }
        [Column] public bool? Error { get; set; }
    }

    public partial class CTT_EntidadPadresResult
    {
        [Column] public int? IDEntidadPadre { get; set; }
        [Column] public int? TipoEntidadPadre { get; set; }
    }

    // Base of the mapped entities: change notifications (so LINQ to SQL tracks edits) and the
    // two-sided association plumbing that SqlMetal writes out per property.
    public abstract class EntidadBD : INotifyPropertyChanging, INotifyPropertyChanged
    {
        // Updates and deletes locate rows by primary key only (no optimistic check on every column).
        protected const UpdateCheck N = UpdateCheck.Never;

        public event PropertyChangingEventHandler PropertyChanging;
        public event PropertyChangedEventHandler PropertyChanged;

        protected void Cambiando() => PropertyChanging?.Invoke(this, new PropertyChangingEventArgs(""));
        protected void Cambiado(string n) => PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(n));

        protected void Set<T>(ref T campo, T valor, [CallerMemberName] string n = null)
        {
            if (EqualityComparer<T>.Default.Equals(campo, valor)) return;
            Cambiando(); campo = valor; Cambiado(n);
        }

        // Single reference. 'hijos' gives the other side's collection (null when there is none);
        // 'clave' copies the parent's key into the foreign key; 'nulo' clears a nullable foreign key.
        protected void SetRef<TP, TC>(ref EntityRef<TP> r, TP valor, Func<TP, EntitySet<TC>> hijos, Action<TP> clave, Action nulo = null, [CallerMemberName] string n = null)
            where TP : class where TC : class
        {
            TP previo = r.Entity;
            if (previo == valor && r.HasLoadedOrAssignedValue) return;
            Cambiando();
            if (previo != null) { r.Entity = null; hijos?.Invoke(previo).Remove((TC)(object)this); }
            r.Entity = valor;
            if (valor != null) { hijos?.Invoke(valor).Add((TC)(object)this); clave?.Invoke(valor); }
            else nulo?.Invoke();
            Cambiado(n);
        }

        protected void SetRef<TP>(ref EntityRef<TP> r, TP valor, Action<TP> clave, Action nulo = null, [CallerMemberName] string n = null) where TP : class
            => SetRef<TP, TP>(ref r, valor, null, clave, nulo, n);

        // One-to-one, parent side: keeps the child's back reference in step.
        protected void SetUno<TH>(ref EntityRef<TH> r, TH valor, Action<TH, object> enlazar, [CallerMemberName] string n = null) where TH : class
        {
            TH previo = r.Entity;
            if (previo == valor && r.HasLoadedOrAssignedValue) return;
            Cambiando();
            if (previo != null) { r.Entity = null; enlazar(previo, null); }
            r.Entity = valor;
            if (valor != null) enlazar(valor, this);
            Cambiado(n);
        }

        // To-many collection whose items point back at this entity through 'enlazar'.
        protected EntitySet<T> Hijos<T>(Action<T, object> enlazar) where T : class
            => new EntitySet<T>(e => { Cambiando(); enlazar(e, this); }, e => { Cambiando(); enlazar(e, null); });
    }
}
