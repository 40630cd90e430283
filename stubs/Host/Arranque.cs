// Stand-in for the suite's host program: creates the module, lists its sections and reports,
// and opens the one chosen, once the module's licence check lets it.
using System;
using System.Linq;
using System.Windows.Forms;
using PGNucleo;

namespace Host
{
    public class Arranque : Form
    {
        readonly PGModulo modulo;
        readonly ListBox lista = new ListBox { Name = "Lista", Dock = DockStyle.Fill, DisplayMember = "Texto" };
        readonly Label aviso = new Label { Name = "Aviso", Dock = DockStyle.Bottom, Height = 40 };

        [STAThread]
        public static void Main()
        {
            Application.EnableVisualStyles();
            Application.Run(new Arranque(new Modulo_Contratas.Modulo_Contratas()));
        }

        public Arranque(PGModulo modulo)
        {
            this.modulo = modulo;
            Name = "Arranque";
            Text = modulo.Nombre;
            Width = 500;
            Height = 400;
            foreach (PGApartado apartado in modulo.Apartados.OrderBy(a => a.Posicion))
                lista.Items.Add(new Elemento { Texto = apartado.Nombre, Objeto = apartado });
            foreach (PGVistaInforme informe in modulo.VistasInforme)
                lista.Items.Add(new Elemento { Texto = "Informe: " + informe.Nombre, Objeto = informe });
            lista.DoubleClick += (s, e) => Elegir(lista.SelectedItem as Elemento);
            Controls.Add(lista);
            Controls.Add(aviso);
        }

        /// <summary>Opens the chosen item if the licence allows it; otherwise says why not.</summary>
        public void Elegir(Elemento elegido)
        {
            if (elegido == null)
                return;
            if (modulo.RequiereLicencia && !Licencia.Concedida(modulo))
            {
                aviso.Text = "El módulo \"" + modulo.Nombre + "\" no tiene licencia.";
                return;
            }
            Abrir(elegido.Objeto).Show();
        }

        /// <summary>Creates the window of a section (PGApartado) or report (PGVistaInforme), as the host opens it.</summary>
        public static Form Abrir(object elegido)
        {
            PGVistaInforme informe = elegido as PGVistaInforme;
            if (informe != null)
                return PGBuscador.CrearVentana(informe.ConfigBuscador);
            return (Form)Activator.CreateInstance(((PGApartado)elegido).ClaseFormulario);
        }

        public class Elemento
        {
            public string Texto { get; set; }
            public object Objeto { get; set; }
        }
    }
}
