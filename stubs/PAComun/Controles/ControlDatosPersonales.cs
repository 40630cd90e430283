// Stand-in for the suite's shared library: personal-data editor of a PAC_Persona (document, name, surnames, house number).
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using BD;

namespace PAComun.Controles
{
    /// <summary>
    /// Editors are named after the property they edit: TipoDocumento (combo of PAC_TipoDocumento), Documento,
    /// Nombre, Apellido1, Apellido2 and Numero (PAC_Direccion.Numero). Nombre is required, and Documento when
    /// DocumentoObligatorio. LeerDatosDeControles also composes NombreCompleto.
    /// </summary>
    public class ControlDatosPersonales : UserControl
    {
        class Tipo
        {
            public PAC_TipoDocumento T;
            public override string ToString() { return T.Texto; }
        }

        readonly ComboBox tipoDocumento = new ComboBox { Name = "TipoDocumento", DropDownStyle = ComboBoxStyle.DropDownList };
        readonly TextBox documento = new TextBox { Name = "Documento", MaxLength = 20 };
        readonly TextBox nombre = new TextBox { Name = "Nombre", MaxLength = 100 };
        readonly TextBox apellido1 = new TextBox { Name = "Apellido1", MaxLength = 100 };
        readonly TextBox apellido2 = new TextBox { Name = "Apellido2", MaxLength = 100 };
        readonly TextBox numero = new TextBox { Name = "Numero", MaxLength = 9 };
        readonly ErrorProvider errores;
        BDDataContext dc;
        bool soloLectura;

        public ControlDatosPersonales()
        {
            errores = new ErrorProvider(this) { BlinkStyle = ErrorBlinkStyle.NeverBlink };
            numero.KeyPress += (s, e) => { if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar)) e.Handled = true; };
            int y = 8;
            Fila("Tipo de documento", tipoDocumento, ref y);
            Fila("Documento", documento, ref y);
            Fila("Nombre", nombre, ref y);
            Fila("Primer apellido", apellido1, ref y);
            Fila("Segundo apellido", apellido2, ref y);
            Fila("Número (dirección)", numero, ref y);
            Size = new Size(420, y + 8);
        }

        void Fila(string texto, Control editor, ref int y)
        {
            Controls.Add(new Label { Text = texto, Name = "Etiqueta" + editor.Name, Location = new Point(8, y + 3), Size = new Size(130, 20) });
            editor.Location = new Point(140, y);
            editor.Width = editor == numero ? 80 : 250;
            Controls.Add(editor);
            y += 28;
        }

        /// <summary>Data context the document types are read from.</summary>
        public BDDataContext DC
        {
            get { return dc; }
            set { if (dc == value) return; dc = value; CargarTipos(); }
        }

        public PAC_Persona OrigenDatos { get; set; }
        public string Documento { get { return documento.Text.Trim(); } }
        public bool DocumentoObligatorio { get; set; }
        /// <summary>Kept for the designer; PAC_Persona has no PIN column, so there is no PIN field to show.</summary>
        public bool MostrarPIN { get; set; }

        public bool SoloLectura
        {
            get { return soloLectura; }
            set
            {
                soloLectura = value;
                foreach (TextBox t in new[] { documento, nombre, apellido1, apellido2, numero }) t.ReadOnly = value;
                tipoDocumento.Enabled = !value;
            }
        }

        void CargarTipos()
        {
            object antes = (tipoDocumento.SelectedItem as Tipo)?.T.ID;
            tipoDocumento.Items.Clear();
            if (dc == null) return;
            tipoDocumento.Items.AddRange(dc.GetTable<PAC_TipoDocumento>().OrderBy(t => t.ID).ToList().Select(t => (object)new Tipo { T = t }).ToArray());
            SeleccionarTipo(antes as int?);
        }

        // Selects the type with that ID, or the first one when there is none.
        void SeleccionarTipo(int? id)
        {
            int i = tipoDocumento.Items.Cast<Tipo>().ToList().FindIndex(t => t.T.ID == id);
            tipoDocumento.SelectedIndex = i >= 0 ? i : tipoDocumento.Items.Count > 0 ? 0 : -1;
        }

        public void EscribirDatosEnControles()
        {
            errores.Clear();
            PAC_Persona p = OrigenDatos;
            if (tipoDocumento.Items.Count == 0) CargarTipos();
            SeleccionarTipo(p?.IDTipoDocumento);
            documento.Text = p?.Documento ?? "";
            nombre.Text = p?.Nombre ?? "";
            apellido1.Text = p?.Apellido1 ?? "";
            apellido2.Text = p?.Apellido2 ?? "";
            numero.Text = p?.PAC_Direccion?.Numero?.ToString() ?? "";
        }

        public void LeerDatosDeControles()
        {
            PAC_Persona p = OrigenDatos;
            if (p == null) return;
            Tipo tipo = tipoDocumento.SelectedItem as Tipo;
            if (tipo != null) p.IDTipoDocumento = tipo.T.ID;
            p.Documento = Texto(documento);
            p.Nombre = Texto(nombre);
            p.Apellido1 = Texto(apellido1);
            p.Apellido2 = Texto(apellido2);
            string completo = string.Join(" ", new[] { p.Nombre, p.Apellido1, p.Apellido2 }.Where(x => !string.IsNullOrEmpty(x)));
            p.NombreCompleto = completo.Length > 0 ? completo : null;
            int n;
            int? num = int.TryParse(numero.Text.Trim(), out n) ? n : (int?)null;
            if (p.PAC_Direccion != null) p.PAC_Direccion.Numero = num;
            else if (num.HasValue) p.PAC_Direccion = new PAC_Direccion { Numero = num };
        }

        static string Texto(TextBox t)
        {
            string s = t.Text.Trim();
            return s.Length > 0 ? s : null;
        }

        /// <summary>True when the required data is present; each missing item is marked next to its editor.</summary>
        public bool Validar()
        {
            bool ok = true;
            ok &= Marcar(nombre, nombre.Text.Trim().Length == 0, "El nombre es obligatorio");
            ok &= Marcar(documento, DocumentoObligatorio && Documento.Length == 0, "El documento es obligatorio");
            ok &= Marcar(tipoDocumento, Documento.Length > 0 && tipoDocumento.Items.Count > 0 && tipoDocumento.SelectedIndex < 0, "Indique el tipo de documento");
            return ok;
        }

        bool Marcar(Control c, bool mal, string texto)
        {
            errores.SetError(c, mal ? texto : "");
            return !mal;
        }
    }
}
