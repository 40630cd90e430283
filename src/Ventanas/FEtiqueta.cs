/*
 * Edits a label record. The field manager built in the designer binds its code, name and notes
 * fields. A two-column picker splits the document types in docs into unassigned (left) and
 * assigned (right). On load the picker is filled from docs and the label's existing links, and the
 * four checkboxes only filter which unassigned types are shown. Validar rejects an empty right
 * column, and LeerDatosDeControles copies the fields, then rebuilds the links and entity flags
 * from that column.
 */
using BD;
using PGNucleo;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Modulo_Contratas.Ventanas
{
    public partial class FEtiqueta : VentanaObjeto
    {
        private CTT_Etiqueta objeto
        {
            get { return Objeto as CTT_Etiqueta; }
            set { Objeto = value; }
        }

        public List<CTT_TipoDocumento> docs
		{
            get;
            set;
		}

		protected override void EscribirDatosEnControles()
        {
            _GCTipo.Objeto = objeto;
        }

        public FEtiqueta()
        {
            InitializeComponent();
        }

		private void CargaTipos()
		{
 			tipos.objetos.Clear();
			// docs must be set before the form loads, because a null list throws here.
			foreach( CTT_TipoDocumento d in docs )
			{
				PGDobleColumna.ObjetoLista o = new PGDobleColumna.ObjetoLista();
				o.objeto = d;
				// A type starts on the right only when the label already has a link to it.
				o.isLeft = objeto.CTT_Etiqueta_TipoDocs.Count(x => x.IDEtiqueta == objeto.ID && x.IDTipoDocumento == d.ID ) == 0;
				o.display = NombreTipo;
				o.mostrar = EsVisible;
				tipos.objetos.Add( o );
			}
			tipos.Refresca();
		}

		private bool EsVisible(object arg)
		{
			PGDobleColumna.ObjetoLista ol = (PGDobleColumna.ObjetoLista)arg;
			// Assigned types always show. Unassigned ones show only while the checkbox for their
			// Tipo is ticked.
			if( !ol.isLeft ) return true;
			CTT_TipoDocumento d = ol.objeto as CTT_TipoDocumento;
			if( cbObra.Checked && d.Tipo == (int)TipoDocEnum.Obra ) return true;
			if( cbEmpresa.Checked && d.Tipo == (int)TipoDocEnum.Empresa ) return true;
			if( cbEmpleado.Checked && d.Tipo == (int)TipoDocEnum.Empleado ) return true;
			if( cbVehiculo.Checked && d.Tipo == (int)TipoDocEnum.Vehiculo ) return true;
			return false;
		}

		private static string NombreTipo( object arg )
		{
			CTT_TipoDocumento d = (CTT_TipoDocumento)arg;
			return Utils.TipoEntidad( d ) + ": " + d.Nombre;
		}

        public bool Validar()
        {
            if (tipos.ObjetosRight().Count == 0)
            {
                PGMessageBox.ErrorFormulario(global::Modulo_Contratas.Properties.Resources.LaListaDeTiposDeDocumentoNoPuedeEstarVacía);
                return false;
            }
            return _GCTipo.ValidarCampos();
        }

        public new void LeerDatosDeControles()
        {
            // If the field manager rejects its input, the existing links stay untouched.
            if (!_GCTipo.LeerDatosDeControles()) return;
            LeeTipos();
        }

        private void LeeTipos()
        {
            bool[] hayTipo = new bool[4];
            objeto.CTT_Etiqueta_TipoDocs.Clear();
            objeto.CTT_Etiqueta_TipoDocs = new System.Data.Linq.EntitySet<CTT_Etiqueta_TipoDoc>();
            foreach (PGDobleColumna.ObjetoLista o in tipos.ObjetosRight())
            {
                CTT_TipoDocumento td = o.objeto as CTT_TipoDocumento;
                CTT_Etiqueta_TipoDoc et = new CTT_Etiqueta_TipoDoc() { CTT_Etiqueta = objeto, CTT_TipoDocumento = td };
                // Tipo is used as a 1-based index, so Tipo 3 sets hayTipo[2], and a Tipo outside 1
                // to 4 throws.
                hayTipo[td.Tipo - 1] = true;
                objeto.CTT_Etiqueta_TipoDocs.Add(et);
            }
            objeto.EsObra = true;
            // With only Tipo 3 types assigned, EsEmpresa and EsEmpleado become true and EsVehiculo
            // false.
            objeto.EsEmpresa = hayTipo[0] == false;
            objeto.EsEmpleado = hayTipo[0] == false && hayTipo[1] == false && hayTipo[2] == true && hayTipo[3] == false;
            objeto.EsVehiculo = hayTipo[0] == false && hayTipo[1] == false && hayTipo[2] == false && hayTipo[3] == true;
        }

        private void FEtiqueta_Load(object sender, EventArgs e)
        {
            CargaTipos();
        }

        private void checkChanged(object sender, EventArgs e)
        {
            // Refresca runs EsVisible again for every item, so the checkbox filter applies at
            // once.
            tipos.Refresca();
        }
    }
}
