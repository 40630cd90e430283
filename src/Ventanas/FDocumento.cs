using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using BD;
using PAComun;
using PGNucleo;

namespace Modulo_Contratas.Ventanas
{
    /// <summary>
    /// Edita un documento de una entidad: su fichero, sus fechas de validez y su estado. Trabaja sobre la
    /// imagen pendiente de validar más reciente o, si no hay, sobre la actual; un fichero nuevo de un
    /// documento ya guardado se guarda como una imagen nueva.
    /// </summary>
    public partial class FDocumento : VentanaObjeto
    {
        CTT_Imagen imagen;
        PAC_Imagen fichero;
        string rutaCargada;

        private CTT_Documento objeto
        {
            get { return Objeto as CTT_Documento; }
            set { Objeto = value; }
        }

        public FDocumento()
        {
            InitializeComponent();
        }

        protected override void EscribirDatosEnControles()
        {
            var imgs = objeto.CTT_Documento_Imagens.Select(x => x.CTT_Imagen).Where(x => x != null).ToList();
            imagen = imgs.Where(x => x.IDEstado == -2).OrderByDescending(x => x.FechaSubida).FirstOrDefault()
                ?? (imgs.Count > 0 ? objeto.ImagenActual() : null);
            fichero = null;
            rutaCargada = null;
            tbFichero.Text = "";

            var entidad = objeto.CTT_Entidad;
            var tipo = objeto.CTT_TipoDocumento;
            lEntidad.Text = entidad == null ? "" : Utils.TipoEntidad(entidad) + ": " + Utils.NombreEntidad(entidad);
            lTipo.Text = tipo == null ? "" : tipo.Nombre;

            // Los estados -7, -1 y -6 no se guardan: salen de las fechas (caducado, aún no vigente, sin fechas)
            cbEstado.DataSource = DC.GetTable<CTT_Estado>().Where(x => x.ID != -7 && x.ID != -1 && x.ID != -6).OrderBy(x => x.ID).ToList();
            cbEstado.DisplayMember = "Nombre";
            cbEstado.ValueMember = "ID";
            cbEstado.SelectedValue = imagen != null && imagen.IDEstado != 0 ? imagen.IDEstado : -2;

            dtInicio.Value = imagen?.FechaInicio ?? DateTime.Today;
            dtInicio.Checked = imagen?.FechaInicio != null;
            dtFin.Value = imagen?.FechaFin != null && imagen.FechaFin.Value.Year <= 9000 ? imagen.FechaFin.Value : DateTime.Today;
            dtFin.Checked = imagen?.FechaFin != null;
            lSubido.Text = imagen?.Subido ?? "";
            lValidado.Text = imagen?.Validado ?? "";
            bVer.Enabled = imagen?.PAC_Imagen?.Imagen != null;
            CalculaFechaFin();
        }

        /// <summary>
        /// Sin días ni meses de validez la fecha de fin se escribe a mano; si no, sale de la de inicio: los
        /// días mandan sobre los meses, con mes natural se toma el último día del mes anterior, y -1 días es
        /// sin caducidad (año 9999).
        /// </summary>
        private void CalculaFechaFin()
        {
            var tipo = objeto?.CTT_TipoDocumento;
            int dias = tipo?.DiasValidez ?? 0, meses = tipo?.MesesValidez ?? 0;
            dtFin.Enabled = dias == 0 && meses == 0;
            if (dtFin.Enabled)
                return;
            DateTime? fin = FechaFin(dtInicio.Checked ? dtInicio.Value.Date : (DateTime?)null, tipo);
            dtFin.Checked = fin != null;
            if (fin != null)
                dtFin.Value = fin.Value.Year > 9000 ? dtFin.MaxDate.Date : fin.Value;
        }

        private static DateTime? FechaFin(DateTime? inicio, CTT_TipoDocumento tipo)
        {
            int dias = tipo?.DiasValidez ?? 0, meses = tipo?.MesesValidez ?? 0;
            if (inicio == null)
                return null;
            if (dias < 0)
                return new DateTime(9999, 12, 31);
            if (dias > 0)
                return inicio.Value.AddDays(dias);
            if (meses > 0)
            {
                var fin = inicio.Value.AddMonths(meses);
                return tipo.MesNatural == true ? new DateTime(fin.Year, fin.Month, 1).AddDays(-1) : fin;
            }
            return null;
        }

        /// <summary>
        /// Lee el fichero de la ruta para guardarlo con el documento al aceptar. Lo usa el botón Examinar.
        /// </summary>
        public bool CargarFichero(string ruta)
        {
            if (string.IsNullOrEmpty(ruta) || !File.Exists(ruta))
                return false;
            fichero = new PAC_Imagen();
            ExtensionBD.EscribirFichero(fichero, ruta, File.ReadAllBytes(ruta));
            rutaCargada = tbFichero.Text = ruta;
            bVer.Enabled = true;
            return true;
        }

        public bool Validar()
        {
            if (tbFichero.Text != "" && tbFichero.Text != rutaCargada && !CargarFichero(tbFichero.Text))
            {
                PGMessageBox.ErrorFormulario(Properties.Resources.SeHaProducidoUnErrorAbriendoElArchivo);
                return false;
            }
            CalculaFechaFin();
            if (!dtInicio.Checked || (dtFin.Enabled && (!dtFin.Checked || dtFin.Value.Date < dtInicio.Value.Date)))
            {
                PGMessageBox.ErrorFormulario(Properties.Resources.DebeIndicarLaValidezDelDocumento);
                return false;
            }
            if (!(cbEstado.SelectedValue is int))
            {
                PGMessageBox.ErrorFormulario(Properties.Resources.ElEstadoEsIncorrecto);
                return false;
            }
            return true;
        }

        public void LeerDatosDeControles()
        {
            string usuario = ContenedorCliente.Sesion.Nombre;
            if (objeto.ID == 0)
                DC.CTT_Documentos.InsertOnSubmit(objeto);
            // Un documento sin imagen, o uno ya validado o rechazado que recibe un fichero, estrena una imagen;
            // la pendiente de validar se edita tal cual
            if (imagen == null || (fichero != null && imagen.ID != 0 && imagen.IDEstado != -2))
            {
                imagen = new CTT_Imagen { FechaSubida = DateTime.Now, Subido = usuario };
                var enlace = new CTT_Documento_Imagen { CTT_Documento = objeto, CTT_Imagen = imagen };
                DC.CTT_Imagens.InsertOnSubmit(imagen);
                DC.CTT_Documento_Imagens.InsertOnSubmit(enlace);
            }
            else if (imagen.ID == 0)
            {
                DC.CTT_Imagens.InsertOnSubmit(imagen);
                foreach (var enlace in imagen.CTT_Documento_Imagens)
                    DC.CTT_Documento_Imagens.InsertOnSubmit(enlace);
            }
            if (fichero != null)
            {
                DC.PAC_Imagens.InsertOnSubmit(fichero);
                imagen.PAC_Imagen = fichero;
                imagen.FechaSubida = DateTime.Now;
                imagen.Subido = usuario;
            }

            imagen.FechaInicio = dtInicio.Value.Date;
            imagen.FechaFin = dtFin.Enabled ? dtFin.Value.Date : FechaFin(dtInicio.Value.Date, objeto.CTT_TipoDocumento);
            int estado = (int)cbEstado.SelectedValue;
            // Quien cambia el estado de un documento lo valida; el estado -2 es pendiente de validar
            if (estado != imagen.IDEstado)
            {
                imagen.FechaEstado = DateTime.Now;
                if (estado != -2)
                    imagen.Validado = usuario;
            }
            imagen.IDEstado = estado;
        }

        private void bExaminar_Click(object sender, EventArgs e)
        {
            using (var file = new OpenFileDialog())
            {
                file.Title = Properties.Resources.Fichero;
                string ejemplo = "|*.jpg;*.jpeg;*.png;*.gif;*.tif;*.bmp";
                file.Filter = Properties.Resources.TodosLosFicherosSoportados + ejemplo + ";*.pdf" + "|" + Properties.Resources.Imágenes + ejemplo + "|" + Properties.Resources.DocumentoPDF + "|*.pdf";
                if (file.ShowDialog() == DialogResult.OK)
                    CargarFichero(file.FileName);
            }
        }

        private void bVer_Click(object sender, EventArgs e)
        {
            MostrarFicheroDocumento(fichero ?? imagen?.PAC_Imagen);
        }

        private void dtInicio_ValueChanged(object sender, EventArgs e)
        {
            CalculaFechaFin();
        }

        /// <summary>
        /// Icono de un tipo de fichero ("*.pdf"): una hoja con la extensión escrita, de 16 o 32 píxeles.
        /// </summary>
        public static Icon GetFileIcon(string nombre, bool pequeno)
        {
            int lado = pequeno ? 16 : 32;
            string ext = (Path.GetExtension(nombre ?? "") ?? "").TrimStart('.').ToUpperInvariant();
            using (var bmp = new Bitmap(lado, lado))
            {
                using (var g = Graphics.FromImage(bmp))
                using (var letra = new Font(FontFamily.GenericSansSerif, lado / 4f, FontStyle.Bold, GraphicsUnit.Pixel))
                {
                    g.FillRectangle(Brushes.White, lado / 8, 0, lado * 3 / 4, lado - 1);
                    g.DrawRectangle(Pens.Gray, lado / 8, 0, lado * 3 / 4, lado - 1);
                    g.DrawString(ext.Length > 4 ? ext.Substring(0, 4) : ext, letra, Brushes.Firebrick, 0, lado / 2f);
                }
                try { return Icon.FromHandle(bmp.GetHicon()); }
                catch { return new Icon(SystemIcons.WinLogo, lado, lado); }
            }
        }

        /// <summary>
        /// Abre el fichero guardado con el programa del sistema, desde una copia en la carpeta temporal.
        /// </summary>
        public static void MostrarFicheroDocumento(PAC_Imagen imagen)
        {
            if (imagen?.Imagen == null)
                return;
            try
            {
                string ruta = Path.Combine(Path.GetTempPath(), "Documento_" + Guid.NewGuid().ToString("N") + "." + (imagen.Formato ?? "bin"));
                File.WriteAllBytes(ruta, imagen.Imagen.ToArray());
                Process.Start(new ProcessStartInfo(ruta) { UseShellExecute = true });
            }
            catch
            {
                PGMessageBox.Error(Properties.Resources.SeHaProducidoUnErrorAbriendoElArchivo);
            }
        }
    }
}
