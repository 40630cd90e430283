namespace Modulo_Contratas
{
    /// <summary>
    /// Text/value pair for combos: shown by Texto, bound by Valor.
    /// </summary>
    public class ParCombo
    {
        public string Texto { get; set; }
        public object Valor { get; set; }

        public ParCombo()
        {
        }

        public ParCombo(string texto, object valor)
        {
            Texto = texto;
            Valor = valor;
        }

        public override string ToString()
        {
            return Texto ?? "";
        }
    }
}
