// Stand-in for the suite framework: the grid used inside management panels (a DataGridView with Krypton grid styles).
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;

namespace PGNucleo.Controles
{
    public class PGDataGridEnPanel : DataGridView
    {
        bool suspender;

        public DataGridViewStyles GridStyles { get; } = new DataGridViewStyles();

        /// <summary>While true the grid is not repainted (used while filling it); setting it back to false repaints.</summary>
        public bool SuspenderRepintado
        {
            get { return suspender; }
            set { if (suspender == value) return; suspender = value; if (!value) Invalidate(); }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            if (!suspender) base.OnPaint(e);
        }
    }
}
