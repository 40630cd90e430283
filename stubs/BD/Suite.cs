// Stand-in for the suite's data assembly: tables of other suite modules (persons, files, users, access, staff, vehicles) that the module reads.
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Drawing;
using System.IO;
using System.Linq;

namespace BD
{
    [Table(Name = "dbo.PAC_Persona")]
    public partial class PAC_Persona : EntidadBD
    {
        int _ID, _IDTipoDocumento; int? _IDDireccion; string _Nombre, _Apellido1, _Apellido2, _NombreCompleto, _Documento;
        EntityRef<PAC_Direccion> _PAC_Direccion; EntityRef<ACC_Persona> _ACC_Persona;
        [Column(Storage = "_ID", IsPrimaryKey = true, IsDbGenerated = true, UpdateCheck = N)] public int ID { get => _ID; set => Set(ref _ID, value); }
        [Column(Storage = "_Nombre", UpdateCheck = N)] public string Nombre { get => _Nombre; set => Set(ref _Nombre, value); }
        [Column(Storage = "_Apellido1", UpdateCheck = N)] public string Apellido1 { get => _Apellido1; set => Set(ref _Apellido1, value); }
        [Column(Storage = "_Apellido2", UpdateCheck = N)] public string Apellido2 { get => _Apellido2; set => Set(ref _Apellido2, value); }
        [Column(Storage = "_NombreCompleto", UpdateCheck = N)] public string NombreCompleto { get => _NombreCompleto; set => Set(ref _NombreCompleto, value); }
        // ID-card number and its kind (PAC_TipoDocumento; 1 DNI by default)
        [Column(Storage = "_Documento", UpdateCheck = N)] public string Documento { get => _Documento; set => Set(ref _Documento, value); }
        [Column(Storage = "_IDTipoDocumento", UpdateCheck = N)] public int IDTipoDocumento { get => _IDTipoDocumento; set => Set(ref _IDTipoDocumento, value); }
        [Column(Storage = "_IDDireccion", UpdateCheck = N)] public int? IDDireccion { get => _IDDireccion; set => Set(ref _IDDireccion, value); }
        [Association(Name = "PAC_Persona.IDDireccion", Storage = "_PAC_Direccion", ThisKey = "IDDireccion", OtherKey = "ID", IsForeignKey = true)]
        public PAC_Direccion PAC_Direccion { get => _PAC_Direccion.Entity; set => SetRef(ref _PAC_Direccion, value, p => _IDDireccion = p.ID, () => _IDDireccion = null); }
        [Association(Name = "ACC_Persona.IDPersona", Storage = "_ACC_Persona", ThisKey = "ID", OtherKey = "IDPersona", IsUnique = true)]
        public ACC_Persona ACC_Persona { get => _ACC_Persona.Entity; set => SetUno(ref _ACC_Persona, value, (h, p) => h.PAC_Persona = (PAC_Persona)p); }
    }

    [Table(Name = "dbo.PAC_TipoDocumento")]
    public partial class PAC_TipoDocumento : EntidadBD
    {
        int _ID; string _Texto;
        [Column(Storage = "_ID", IsPrimaryKey = true, UpdateCheck = N)] public int ID { get => _ID; set => Set(ref _ID, value); }
        [Column(Storage = "_Texto", UpdateCheck = N)] public string Texto { get => _Texto; set => Set(ref _Texto, value); }
    }

    [Table(Name = "dbo.PAC_Direccion")]
    public partial class PAC_Direccion : EntidadBD
    {
        int _ID; int? _Numero;
        [Column(Storage = "_ID", IsPrimaryKey = true, IsDbGenerated = true, UpdateCheck = N)] public int ID { get => _ID; set => Set(ref _ID, value); }
        [Column(Storage = "_Numero", UpdateCheck = N)] public int? Numero { get => _Numero; set => Set(ref _Numero, value); }
    }

    // A stored file: its bytes and format (the file name's extension, e.g. "pdf").
    [Table(Name = "dbo.PAC_Imagen")]
    public partial class PAC_Imagen : EntidadBD
    {
        int _ID; Binary _Imagen; string _Formato;
        [Column(Storage = "_ID", IsPrimaryKey = true, IsDbGenerated = true, UpdateCheck = N)] public int ID { get => _ID; set => Set(ref _ID, value); }
        [Column(Storage = "_Imagen", DbType = "VarBinary(MAX)", UpdateCheck = N)] public Binary Imagen { get => _Imagen; set => Set(ref _Imagen, value); }
        [Column(Storage = "_Formato", UpdateCheck = N)] public string Formato { get => _Formato; set => Set(ref _Formato, value); }

        static readonly string[] formatosImagen = { "jpg", "jpeg", "png", "gif", "tif", "tiff", "bmp" };
        public bool TieneFormatoImagen => formatosImagen.Contains((Formato ?? "").TrimStart('.').ToLowerInvariant());
        public Image LeerImagen() => Imagen == null ? null : Image.FromStream(new MemoryStream(Imagen.ToArray()));
    }

    [Table(Name = "dbo.PGT_Usuario")]
    public partial class PGT_Usuario : EntidadBD
    {
        int _ID; string _Nombre;
        [Column(Storage = "_ID", IsPrimaryKey = true, IsDbGenerated = true, UpdateCheck = N)] public int ID { get => _ID; set => Set(ref _ID, value); }
        [Column(Storage = "_Nombre", UpdateCheck = N)] public string Nombre { get => _Nombre; set => Set(ref _Nombre, value); }
    }

    // Access-control profile.
    [Table(Name = "dbo.ACC_Perfil")]
    public partial class ACC_Perfil : EntidadBD
    {
        int _ID; string _Nombre; bool _AsignableAContrata;
        [Column(Storage = "_ID", IsPrimaryKey = true, IsDbGenerated = true, UpdateCheck = N)] public int ID { get => _ID; set => Set(ref _ID, value); }
        [Column(Storage = "_Nombre", UpdateCheck = N)] public string Nombre { get => _Nombre; set => Set(ref _Nombre, value); }
        [Column(Storage = "_AsignableAContrata", UpdateCheck = N)] public bool AsignableAContrata { get => _AsignableAContrata; set => Set(ref _AsignableAContrata, value); }
    }

    // Access-control data of a person (one-to-one with PAC_Persona).
    [Table(Name = "dbo.ACC_Persona")]
    public partial class ACC_Persona : EntidadBD
    {
        int _IDPersona; int? _IDPerfil; DateTime? _FechaFin; EntityRef<ACC_Perfil> _ACC_Perfil; EntityRef<PAC_Persona> _PAC_Persona;
        [Column(Storage = "_IDPersona", IsPrimaryKey = true, UpdateCheck = N)] public int IDPersona { get => _IDPersona; set => Set(ref _IDPersona, value); }
        [Column(Storage = "_IDPerfil", UpdateCheck = N)] public int? IDPerfil { get => _IDPerfil; set => Set(ref _IDPerfil, value); }
        [Column(Storage = "_FechaFin", UpdateCheck = N)] public DateTime? FechaFin { get => _FechaFin; set => Set(ref _FechaFin, value); }
        [Association(Name = "ACC_Persona.IDPerfil", Storage = "_ACC_Perfil", ThisKey = "IDPerfil", OtherKey = "ID", IsForeignKey = true)]
        public ACC_Perfil ACC_Perfil { get => _ACC_Perfil.Entity; set => SetRef(ref _ACC_Perfil, value, p => _IDPerfil = p.ID, () => _IDPerfil = null); }
        [Association(Name = "ACC_Persona.IDPersona", Storage = "_PAC_Persona", ThisKey = "IDPersona", OtherKey = "ID", IsForeignKey = true, DeleteOnNull = true)]
        public PAC_Persona PAC_Persona
        {
            get => _PAC_Persona.Entity;
            set
            {
                PAC_Persona previo = _PAC_Persona.Entity;
                if (previo == value && _PAC_Persona.HasLoadedOrAssignedValue) return;
                Cambiando();
                if (previo != null) { _PAC_Persona.Entity = null; previo.ACC_Persona = null; }
                _PAC_Persona.Entity = value;
                if (value != null) { value.ACC_Persona = this; _IDPersona = value.ID; }
                Cambiado(nameof(PAC_Persona));
            }
        }
    }

    // Staff member of the company running the suite.
    [Table(Name = "dbo.TRA_Trabajador")]
    public partial class TRA_Trabajador : EntidadBD
    {
        int _IDPersona; EntityRef<PAC_Persona> _PAC_Persona;
        [Column(Storage = "_IDPersona", IsPrimaryKey = true, UpdateCheck = N)] public int IDPersona { get => _IDPersona; set => Set(ref _IDPersona, value); }
        [Association(Name = "TRA_Trabajador.IDPersona", Storage = "_PAC_Persona", ThisKey = "IDPersona", OtherKey = "ID", IsForeignKey = true)]
        public PAC_Persona PAC_Persona { get => _PAC_Persona.Entity; set => SetRef(ref _PAC_Persona, value, p => _IDPersona = p.ID); }
    }

    // Vehicle of the vehicles module; IDPersonaConductor is its driver.
    [Table(Name = "dbo.VIS_Vehiculo")]
    public partial class VIS_Vehiculo : EntidadBD
    {
        int _ID; int? _IDPersonaConductor; string _Matricula, _Modelo, _Color, _Observaciones; EntityRef<PAC_Persona> _PAC_Persona;
        [Column(Storage = "_ID", IsPrimaryKey = true, IsDbGenerated = true, UpdateCheck = N)] public int ID { get => _ID; set => Set(ref _ID, value); }
        [Column(Storage = "_Matricula", UpdateCheck = N)] public string Matricula { get => _Matricula; set => Set(ref _Matricula, value); }
        [Column(Storage = "_Modelo", UpdateCheck = N)] public string Modelo { get => _Modelo; set => Set(ref _Modelo, value); }
        [Column(Storage = "_Color", UpdateCheck = N)] public string Color { get => _Color; set => Set(ref _Color, value); }
        [Column(Storage = "_Observaciones", UpdateCheck = N)] public string Observaciones { get => _Observaciones; set => Set(ref _Observaciones, value); }
        [Column(Storage = "_IDPersonaConductor", UpdateCheck = N)] public int? IDPersonaConductor { get => _IDPersonaConductor; set => Set(ref _IDPersonaConductor, value); }
        [Association(Name = "VIS_Vehiculo.IDPersonaConductor", Storage = "_PAC_Persona", ThisKey = "IDPersonaConductor", OtherKey = "ID", IsForeignKey = true)]
        public PAC_Persona PAC_Persona { get => _PAC_Persona.Entity; set => SetRef(ref _PAC_Persona, value, p => _IDPersonaConductor = p.ID, () => _IDPersonaConductor = null); }
    }
}
