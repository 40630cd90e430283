// Stand-in for the suite framework: module descriptor, its sections and its reports.
using System;
using System.Collections.Generic;
using System.Drawing;
using PGNucleo.Clases.Areas.PGBuscador;

namespace PGNucleo
{
    public abstract class PGModulo
    {
        public virtual int ID { get { return 0; } }
        public virtual string Nombre { get { return GetType().Name; } }
        public virtual Image Imagen { get { return null; } }
        public virtual string Descripcion { get { return ""; } }
        public virtual int Posicion { get { return 0; } }
        public virtual string NombreFicheroManual { get { return null; } }
        public virtual int IDSeccion { get { return 0; } }
        public virtual bool RequiereLicencia { get { return false; } }
        protected virtual List<PGVistaInforme> ListaVistasInforme { get { return new List<PGVistaInforme>(); } }
        protected virtual List<PGApartado> ListaApartados { get { return new List<PGApartado>(); } }

        // What the host reads.
        public List<PGApartado> Apartados { get { return ListaApartados; } }
        public List<PGVistaInforme> VistasInforme { get { return ListaVistasInforme; } }
    }

    // A section: the window class the host opens.
    public class PGApartado
    {
        public string Nombre { get; set; }
        public string Descripcion { get; set; }
        public Image Imagen { get; set; }
        public int ID { get; set; }
        public Type ClaseFormulario { get; set; }
        public int Posicion { get; set; }
    }

    // A report: a search the host opens.
    public class PGVistaInforme
    {
        public string Nombre { get; set; }
        public string Descripcion { get; set; }
        public int ID { get; set; }
        public PGConfigBuscador ConfigBuscador { get; set; }
    }
}
