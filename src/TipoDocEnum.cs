namespace Modulo_Contratas
{
    /// <summary>
    /// Entity types, numbered as CTT_Entidad.Tipo and Utils.TipoEntidad.
    /// </summary>
    public enum TipoDocEnum
    {
        Obra = 1,
        Empresa = 2,
        Empleado = 3,
        Vehiculo = 4
    }
}
