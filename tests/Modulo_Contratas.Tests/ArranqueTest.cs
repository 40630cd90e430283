/*
 * Shows the launcher built for a Modulo_Contratas instance and checks its list: twelve entries,
 * "Gestión" first, seven starting with "Informe: ". Picking the second entry must open no form and
 * must put a license notice in the Aviso label.
 */
using System.Linq;
using System.Windows.Forms;
using Host;
using Xunit;

namespace Modulo_Contratas.Tests
{
    public class ArranqueTest
    {
        [Fact]
        public void ElArranqueMuestraApartadosEInformesYRespetaLaLicencia()
        {
            Ui.Ejecutar(() =>
            {
                using (Arranque arranque = new Arranque(new Modulo_Contratas()))
                {
                    arranque.Show();
                    ListBox lista = Ui.Buscar<ListBox>(arranque, "Lista");
                    string[] textos = lista.Items.Cast<Arranque.Elemento>().Select(e => e.Texto).ToArray();
                    Assert.Equal(12, textos.Length);
                    Assert.Equal("Gestión", textos[0]);
                    Assert.Equal(7, textos.Count(t => t.StartsWith("Informe: ")));
                    // Counting the open forms before the choice lets the next assert show that
                    // choosing the entry opened no window.
                    int abiertas = Application.OpenForms.Count;
                    arranque.Elegir((Arranque.Elemento)lista.Items[1]);
                    Assert.Equal(abiertas, Application.OpenForms.Count);
                    Assert.Contains("no tiene licencia", Ui.Buscar<Label>(arranque, "Aviso").Text);
                }
            });
        }
    }
}
