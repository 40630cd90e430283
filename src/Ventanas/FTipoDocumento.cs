/*
 * Edits a CTT_TipoDocumento record using three GestorClase panels (type, validity and advance
 * notice) plus a compliance checkbox that replaces the validity fields with an uploaded image or
 * PDF. EscribirDatosEnControles turns the stored day and month counts into a combo code and a
 * number, and LeerDatosDeControles turns them back. Validar is meant to run before that
 * write-back, because it asks whether a stored image should be deleted. The checkbox handler,
 * WindowSize and the chevron button share img and the chevron text to decide which panels show and
 * how large the window is.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using BD;
using ComponentFactory.Krypton.Toolkit;
using PAComun;
using PGNucleo;

namespace Modulo_Contratas.Ventanas
{
    public partial class FTipoDocumento : VentanaObjeto
    {
        /// <summary>
        /// Validity codes: 1 days, 2 months, 6 calendar months, 0 specific date, 8 no expiry.
        /// LeerDatosDeControles reads bit 1 as days and bit 2 as months, so 6 (binary 110) counts
        /// as months.
        /// </summary>
        List<ParCombo> combo = new List<ParCombo>();
        List<ParCombo> tipos = new List<ParCombo>();
        /// <summary>
        /// The chevron text doubles as state: with compliance ticked, LCHEVRON means the image
        /// panel is expanded and RCHEVRON means it is collapsed.
        /// </summary>
        string LCHEVRON = "«";
        string RCHEVRON = "»";
        ToolTip tt = new ToolTip();
        /// <summary>
        /// Holds the image waiting to be saved, taken from the stored record or from an upload; it
        /// is null once cleared.
        /// </summary>
        PAC_Imagen img;
        /// <summary>
        /// Entity type as it was when loaded; TestCambioTipo compares against it and restores it if
        /// the user declines.
        /// </summary>
        int tipoOld;

        ~FTipoDocumento() { tt.Dispose(); }

        public FTipoDocumento()
        {
            InitializeComponent();
            components.Add(tt);
            // The initial size is replaced by WindowSize once the checkbox handler runs in OnLoad.
            Size = new Size(481, 359);

            combo.Add(new ParCombo(Properties.Resources.Dias, 1));
            combo.Add(new ParCombo(Properties.Resources.Meses, 2));
            combo.Add(new ParCombo(Properties.Resources.MesesNaturales, 6));
            combo.Add(new ParCombo(Properties.Resources.FechaEspecífica, 0));
            combo.Add(new ParCombo(Properties.Resources.SinCaducidad, 8));

            _GCValidez["TipoValidez"].ValorCambiado += FTipoDocumento_ValorCambiado;

            // Fills entity types 1 to 4.
            for (int i = 1; i < 5; ++i)
                tipos.Add(new ParCombo(Utils.TipoEntidad(i), i));
        }

        /// <summary>
        /// Returns false if any visible panel fails validation, if the user declines to delete the
        /// stored image, or if compliance is ticked but no image is loaded. While _GCAvisar is
        /// hidden (no expiry, or compliance ticked), only the type panel is checked.
        /// </summary>
        public bool Validar()
        {
            bool res = _GCTipo.ValidarCampos();
            if (_GCAvisar.Visible)
            {
                res &= _GCAvisar.ValidarCampos();
                res &= _GCValidez.ValidarCampos();
            }

            if (res && !cbConformidad.Checked && objeto.PAC_Imagen != null)
            {
                res = PGMessageBox.Preguntar(Properties.Resources.LaImagenActualDeConformidadSeBorraráDeseaContinuar);
                if (res)
                {
                    try
                    {
                        // Marks the stored image for deletion on the next submit; any exception is
                        // ignored and the link is cleared anyway.
                        DC.PAC_Imagens.DeleteOnSubmit(objeto.PAC_Imagen);
                    }
                    catch
                    {
                    }
                    if (img != null)
                        img.Imagen = null;
                    objeto.PAC_Imagen = img = null;
                }
            }
            else if (cbConformidad.Checked)
            {
                if (img == null || img.Imagen == null)
                {
                    PGMessageBox.Avisar(Properties.Resources.DebeSeleccionarLaImagenAMostrarParaLaConformidad);
                    return false;
                }
            }
            return res;
        }

        /// <summary>
        /// Stops at the first panel whose read fails, so later fields and the validity values are
        /// left unwritten.
        /// </summary>
        public void LeerDatosDeControles()
        {
            if (!_GCTipo.LeerDatosDeControles())
                return;
            if (!_GCAvisar.LeerDatosDeControles())
                return;
            if (!_GCValidez.LeerDatosDeControles())
                return;
            objeto.Tipo = (int)_GCTipo["TipoEntidad"].Valor;
            // This may put objeto.Tipo back to tipoOld.
            TestCambioTipo();
            var tipoVal = _GCValidez["TipoValidez"].Valor;

            // With compliance ticked and its image present, the validity fields are left as they
            // were stored.
            if (cbConformidad.Checked && img?.Imagen != null)
            {
                objeto.PAC_Imagen = img;
            }
            else
            {
                int val = 0;
                // Empty or non-numeric input leaves val at 0.
                try { val = int.Parse(_GCValidez["Validez"].Valor.ToString()); } catch { }
                // With val 3: code 1 gives 3 days and 0 months; code 2 gives 0 days and 3 months;
                // code 6 gives 3 calendar months; codes 0 and 8 give 0 and 0, and 8 then sets days
                // to -1.
                objeto.DiasValidez = val * ((int)tipoVal & 1);
                objeto.MesesValidez = val * ((int)tipoVal & 2) / 2;
                objeto.MesNatural = ((int)tipoVal == 6);
                if ((int)tipoVal == 8)
                    objeto.DiasValidez = -1;
            }
        }

        /// <summary>
        /// Runs only when the type changed and some linked entities have another type. Declining
        /// restores the old type and keeps the links; accepting removes those links from the
        /// collection.
        /// </summary>
        private void TestCambioTipo()
        {
            if (objeto.Tipo == tipoOld)
                return;
            var lista = objeto.CTT_Entidad_TipoDocs.Where(x => x.CTT_Entidad.Tipo != objeto.Tipo).ToList();
            if (lista.Count == 0)
                return;
            if (!PGMessageBox.Preguntar(Properties.Resources.SeBorraránLasAntiguasAsociacionesAEntidadesDeseaContinuar))
            {
                objeto.Tipo = tipoOld;
                return;
            }

            foreach (var item in lista)
                objeto.CTT_Entidad_TipoDocs.Remove(item);
        }

        /// <summary>
        /// Typed view of the base Objeto; it is null when Objeto holds another type.
        /// </summary>
        public CTT_TipoDocumento objeto
        {
            get { return Objeto as CTT_TipoDocumento; }
            set { Objeto = value; }
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // Al abrir, Avisar conserva el valor guardado; solo lo cambia marcar o desmarcar la conformidad
            var avisar = _GCAvisar["Avisar"].Valor;
            // Calling the handler with a null sender lays out and sizes the window for the current
            // checkbox state.
            cbConformidad_CheckedChanged(null, e);
            _GCAvisar["Avisar"].Valor = avisar;
        }

        /// <summary>
        /// Decoding order matters: a nonzero month count overrides days, MesNatural true forces 6,
        /// and only a still-days code with negative days becomes 8. Example: days -1, months 0
        /// gives 8 with -1 hidden as the number; days 0, months 0 gives 0 with no number.
        /// </summary>
        protected override void EscribirDatosEnControles()
        {
            ((GestorClase.CampoCombo)_GCTipo["TipoEntidad"]).SetDataSource(tipos, "Texto", "Valor");
            ((GestorClase.CampoCombo)_GCValidez["TipoValidez"]).SetDataSource(combo, "Texto", "Valor");

            int? val = 0;
            int? valor = null;
            if (objeto.DiasValidez != null && objeto.DiasValidez != 0)
            {
                val = 1;
                valor = objeto.DiasValidez;
            }

            if (objeto.MesesValidez != null && objeto.MesesValidez != 0)
            {
                val = 2;
                valor = objeto.MesesValidez;
            }

            if (objeto.MesNatural != null)
                if (objeto.MesNatural.Value == true)
                    val = 6;

            if (val == 1 && objeto.DiasValidez < 0)
                val = 8;
            _GCValidez["TipoValidez"].Valor = val;
            tipoOld = (int)(_GCTipo["TipoEntidad"].Valor = objeto.Tipo);
            _GCValidez["Validez"].Valor = valor;

            // _GCValidez is not given the object; its fields are filled by hand above and encoded
            // back in LeerDatosDeControles.
            _GCAvisar.Objeto = _GCTipo.Objeto = objeto;
            // Shows DiasAntelacion to match the stored Avisar value.
            _GCAvisar_ValorCambiado(null, null, null);
            if (objeto.PAC_Imagen != null)
            {
                img = objeto.PAC_Imagen;
                MostrarImagen();
                cbConformidad.Checked = true;
                cbConformidad_CheckedChanged(null, null);
            }
        }

        /// <summary>
        /// Code 0 hides the number and code 8 also hides the notice panel; a null code leaves both
        /// visible.
        /// </summary>
        private void FTipoDocumento_ValorCambiado(object sender, GestorClase.Campo campo, EventArgs e)
        {
            int? val = (int?)_GCValidez["TipoValidez"].Valor;
            _GCValidez["Validez"].Visible = val != 0 && val != 8;
            _GCAvisar.Visible = val != 8;
        }

        private void _GCAvisar_ValorCambiado(object sender, GestorClase.Campo campo, EventArgs e)
        {
            // DiasAntelacion is shown, and required, only while Avisar is ticked.
            _GCAvisar["DiasAntelacion"].Visible = _GCAvisar["DiasAntelacion"].Obligatorio = (bool)_GCAvisar["Avisar"].Valor;
        }

        private void cbConformidad_CheckedChanged(object sender, EventArgs e)
        {
            // With an image loaded, the flip below ends on LCHEVRON, so the image panel opens
            // expanded; without one it ends collapsed.
            bChevron.Text = (img != null && img.Imagen != null) ? RCHEVRON : LCHEVRON;
            CambiaChevron();
            // Sizing 10 pixels larger first means the final WindowSize(0) always changes Size,
            // even when the target equals the current size.
            WindowSize(10);
            WindowSize(0);
        }

        /// <summary>
        /// Ticking compliance hides the validity and notice panels, clears Avisar and shows the
        /// upload button. Sizes: expanded image 793x324, compliance without the image panel
        /// 490x190, no compliance 490x362, each plus size.
        /// </summary>
        private void WindowSize(int size)
        {
            bool conf = cbConformidad.Checked;
            bool verConf = bChevron.Text == LCHEVRON & conf;
            _GCValidez.Visible = _GCValidez["Validez"].Visible = _GCAvisar.Visible = !conf;
            bChevron.Visible = img != null && img.Imagen != null;
            bSubir.Text = bChevron.Visible ? "Borrar" : "Subir";
            imagen.Visible = verConf;
            _GCAvisar["Avisar"].Valor = !conf;
            tt.SetToolTip(bChevron, verConf ? "Colapsar" : "Ver");
            // Reapplies the validity-code visibility, since the line above made every panel
            // visible.
            if (!conf)
                FTipoDocumento_ValorCambiado(null, null, null);
            bSubir.Visible = conf;

            AutoScroll = false;
            int width = verConf ? 793 + size : 490 + size;
            int height = conf ? verConf ? 324 + size : 190 + size : 362 + size;
            Size = new Size(width, height);

            AutoScroll = false;
            // Zeroing the scroll ranges keeps scroll bars from showing after the resize.
            HorizontalScroll.Maximum = 0;
            VerticalScroll.Maximum = 0;
        }

        private void bChevron_Click(object sender, EventArgs e)
        {
            CambiaChevron();
            WindowSize(0);
        }

        private void CambiaChevron()
        {
            bool mostrar = bChevron.Text == RCHEVRON;
            bChevron.Text = (mostrar) ? LCHEVRON : RCHEVRON;
        }

        /// <summary>
        /// With no image, this loads a chosen file in full into a new PAC_Imagen; otherwise it
        /// drops only the pending image. objeto.PAC_Imagen changes only in Validar or
        /// LeerDatosDeControles.
        /// </summary>
        private void bSubir_Click(object sender, EventArgs e)
        {
            if (img == null)
                using (var file = new OpenFileDialog())
                {
                    file.Title = Properties.Resources.Fichero;
                    string ejemplo = "|*.jpg;*.jpeg;*.png;*.gif;*.tif;*.bmp";
                    // Builds three filter entries: all supported files (images plus PDF), images
                    // only, and PDF only.
                    file.Filter = Properties.Resources.TodosLosFicherosSoportados + ejemplo + ";*.pdf" + "|" + Properties.Resources.Imágenes + ejemplo + "|" + Properties.Resources.DocumentoPDF + "|*.pdf";
                    if (file.ShowDialog() == DialogResult.OK)
                        using (BinaryReader br = new BinaryReader(new FileStream(file.FileName, FileMode.Open, FileAccess.Read)))
                        {
                            int len = (int)new FileInfo(file.FileName).Length;
                            byte[] buffer = br.ReadBytes(len);
                            img = new PAC_Imagen();
                            PAComun.ExtensionBD.EscribirFichero(img, file.FileName, buffer);
                            MostrarImagen();
                            cbConformidad_CheckedChanged(null, null);
                        }
                }
            else
            {
                img = null;
                cbConformidad_CheckedChanged(null, null);
            }
        }

        /// <summary>
        /// Needs img set. Image formats are scaled to the picture box; any other format shows its
        /// file-type icon at 64x64.
        /// </summary>
        void MostrarImagen()
        {
            Size size = imagen.Size;
            if (img.TieneFormatoImagen)
                imagen.Image = PGUtilidades.GenerarBitmapDeImagen(img.LeerImagen(), size);
            else
                imagen.Image = PGUtilidades.GenerarBitmapDeImagen(FDocumento.GetFileIcon("*." + img.Formato, true).ToBitmap(), new Size(64, 64));
        }

        private void imagen_Click(object sender, EventArgs e)
        {
            // Opens the pending file through FDocumento.
            FDocumento.MostrarFicheroDocumento(img);
        }

    }
}
