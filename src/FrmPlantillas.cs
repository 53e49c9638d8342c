/*
 * Lets the user pick one of three email templates, shows the matching HTML editors and sends the
 * result by SMTP. For the Corporativo and C Plus choices, EnviarMail joins the editors' body HTML
 * in a fixed order and writes it to a UTF-8 file beside the executable. It then opens that file
 * with xdg-open, reads it back and sends it as an HTML view. For Focus, the user clicks PostImagen
 * to pick an image, whose path is kept in PostImagen.Tag; Enviar then copies that image into the
 * Imagenes folder and mails it inline through a cid reference. The radio handlers only switch
 * which controls and which Enviar button are visible.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.OleDb;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Net;
using System.Net.Mime;
using System.Text;
using System.Windows.Forms;
using System.Net.Mail;

namespace BelneLio.TextControl
{
    public class FrmPlantillas : Form
    {
        /// <summary>
        /// Footer editor; its BodyHtml goes last in every template EnviarMail builds.
        /// </summary>
        internal Editor HtmlPie;
        internal Panel pnlPrincipal;
        internal Label lblFondo1;
        internal Label lblFondo2;
        internal Label lblFondo3;
        internal Label lblFondo4;
        internal Editor HtmlCPlus;
        /// <summary>
        /// Header editor; its BodyHtml comes first in every branch of EnviarMail.
        /// </summary>
        internal Editor HtmlBanner;
        internal Panel pnlInferior;
        internal Button btnEmail;
        internal Label lblInicio;
        internal Button btnInicio;
        internal Panel pnlSuperior;
        internal Label lblTitulo;
        internal PictureBox pbIcono;
        /// <summary>
        /// Second C Plus section, joined after HtmlCPlus and before the footer.
        /// </summary>
        internal Editor HtmlCPlusUSA;
        private RadioButton rdoFocus;
        private RadioButton rdoCPlus;
        private RadioButton rdoCorporativo;
        private Editor HtmlCorporativo;
        private PictureBox PostImagen;
        internal Button btnVisualizar;
        private Label lblSubir;
        private Panel pnlPlantilla;
        private Panel pnlPlantillaFocus;
        private Editor HtmlFocusCuerpo;
        internal Editor HtmlFocusBanner;
        internal Editor HtmlFocusPie;
        private IContainer components = null;

        public FrmPlantillas()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Builds the message from whichever radio is checked, joining BodyHtml strings with no
        /// separator. With Corporativo the order is banner, corporate body, footer; with C Plus it
        /// is banner, HtmlCPlus, HtmlCPlusUSA, footer. With none checked, html stays empty, so an
        /// empty file is written and sent.
        /// </summary>
        private void EnviarMail(object sender, EventArgs e)
        {
            string rutaPlantilla = Application.StartupPath + "\\PlantillaHTML.txt";
            string html = "";
            if (this.rdoCorporativo.Checked)
                html = this.HtmlBanner.BodyHtml 
                    + this.HtmlCorporativo.BodyHtml 
                    + this.HtmlPie.BodyHtml;
            else if (this.rdoCPlus.Checked)
                html = this.HtmlBanner.BodyHtml 
                    + this.HtmlCPlus.BodyHtml 
                    + this.HtmlCPlusUSA.BodyHtml
                    + this.HtmlPie.BodyHtml;
            else if (this.rdoFocus.Checked)
                html = this.HtmlBanner.BodyHtml 
                    + this.HtmlCorporativo.BodyHtml
                    + this.HtmlPie.BodyHtml;
            // File.Create truncates any earlier PlantillaHTML.txt, so each send starts from an
            // empty file.
            using (FileStream fileStream = File.Create(rutaPlantilla))
            {
                // UTF8Encoding(true) gives the byte order mark written at the start of the file.
                // File.ReadAllText detects the mark and drops it, so it never reaches the message
                // body.
                byte[] preamble = new UTF8Encoding(true).GetPreamble();
                fileStream.Write(preamble, 0, preamble.Length);
                // GetBytes returns only the encoded text without the mark, which is why the
                // preamble is written on its own first.
                byte[] bytes = new UTF8Encoding(true).GetBytes(html);
                fileStream.Write(bytes, 0, bytes.Length);
                fileStream.Flush();
            }
            // The path is wrapped in quotes so that a folder name with spaces stays one argument.
            // Process.Start returns without waiting for the viewer, and the send goes on.
            Process.Start("xdg-open", "\"" + rutaPlantilla.Replace('\\', Path.DirectorySeparatorChar) + "\"");
            // The read comes after the using block has closed the stream, so it sees every written
            // byte. The text sent is the file content rather than html itself.
            string cuerpo = File.ReadAllText(rutaPlantilla);
            MailMessage mailMessage = new MailMessage();
            mailMessage.To.Add(new MailAddress("destinatario@correo.example", "GALDEREX 3.0"));
            mailMessage.From = new MailAddress("remitente@correo.example", "GALDEREX 3.0");
            mailMessage.Subject = "Prueba Envío HTML";
            // No Body is set, so this HTML alternate view is the message's only content.
            mailMessage.AlternateViews.Add(AlternateView.CreateAlternateViewFromString(cuerpo, null, "text/html"));
            // The server comes from the SERVIDOR_SMTP environment variable, with a fixed host when
            // it is unset; port 587 is used either way.
            SmtpClient smtpClient = new SmtpClient(Environment.GetEnvironmentVariable("SERVIDOR_SMTP") ?? "smtp.sendgrid.net", 587);
            smtpClient.Credentials = new NetworkCredential("SMTP_USUARIO", "SMTP_CONTRASENA");
            smtpClient.Send(mailMessage);
        }

        /// <summary>
        /// Sends one inline image. The HTML points at it with a cid: link that matches the
        /// LinkedResource's ContentId, which lets mail clients show it inside the body.
        /// </summary>
        private void EnviarMailImagen(string imagen)
        {
            string asunto = "Prueba Envío Imagen";
            string cuerpo = "<html><body><img src=\"imagen\" /></body></html>";
            MailMessage mailMessage = new MailMessage();
            mailMessage.From = new MailAddress("remitente@correo.example", "GALDEREX 3.0");
            mailMessage.To.Add(new MailAddress("destinatario@correo.example", "GALDEREX 3.0"));
            mailMessage.Subject = asunto;
            // Body is set before the replacement below, so it keeps src="imagen"; only the
            // alternate view gets the cid form.
            mailMessage.Body = cuerpo;
            mailMessage.Priority = MailPriority.Normal;
            // Guid.ToString gives 36 characters with four hyphens, as in
            // xxxxxxxx-xxxx-xxxx-xxxx-xxxxxxxxxxxx. Dropping the hyphens leaves 32 hex digits,
            // used in both the src and ContentId.
            string contentId = Guid.NewGuid().ToString().Replace("-", "");
            // Replace changes every "imagen" in the string; the literal has just one, inside src.
            cuerpo = cuerpo.Replace("imagen", "cid:" + contentId);
            AlternateView alternateView = AlternateView.CreateAlternateViewFromString(cuerpo, null, "text/html");
            // imagen is the copy of the picked image that btnGuardarServidor made in Imagenes.
            LinkedResource linkedResource = new LinkedResource(imagen, "image/jpeg");
            linkedResource.ContentId = contentId;
            linkedResource.TransferEncoding = TransferEncoding.Base64;
            alternateView.LinkedResources.Add(linkedResource);
            mailMessage.AlternateViews.Add(alternateView);
            SmtpClient smtpClient = new SmtpClient(Environment.GetEnvironmentVariable("SERVIDOR_SMTP") ?? "smtp.sendgrid.net", 587);
            smtpClient.Credentials = new NetworkCredential("SMTP_USUARIO", "SMTP_CONTRASENA");
            smtpClient.Send(mailMessage);
            // Disposing the LinkedResource closes the image file that it holds open.
            smtpClient.Dispose();
            linkedResource.Dispose();
            mailMessage.Dispose();
        }

        private void btnInicio_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Shows banner, corporate body and footer, the same editors EnviarMail joins for this
        /// choice, and hides the image picker and its prompt.
        /// </summary>
        private void rdoCorporativo_CheckedChanged(object sender, EventArgs e)
        {
            this.HtmlBanner.Visible = true;
            this.HtmlCPlus.Visible = false;
            this.HtmlCPlusUSA.Visible = false;
            this.HtmlPie.Visible = true;
            this.HtmlCorporativo.Visible = true;
            this.PostImagen.Visible = false;
            this.lblSubir.Visible = false;
            this.btnEmail.Visible = true;
            this.btnVisualizar.Visible = false;
        }

        /// <summary>
        /// Shows the four editors that the C Plus branch of EnviarMail joins, and hides the
        /// corporate body.
        /// </summary>
        private void rdoCPlus_CheckedChanged(object sender, EventArgs e)
        {
            this.HtmlBanner.Visible = true;
            this.HtmlCPlus.Visible = true;
            this.HtmlCPlusUSA.Visible = true;
            this.HtmlPie.Visible = true;
            this.HtmlCorporativo.Visible = false;
            this.PostImagen.Visible = false;
            this.lblSubir.Visible = false;
            this.btnEmail.Visible = true;
            this.btnVisualizar.Visible = false;
        }

        /// <summary>
        /// Hides every editor that these handlers toggle and shows the image picker, its prompt and
        /// the image Enviar button.
        /// </summary>
        private void rdoFocus_CheckedChanged(object sender, EventArgs e)
        {
            this.HtmlBanner.Visible = false;
            this.HtmlCPlus.Visible = false;
            this.HtmlCPlusUSA.Visible = false;
            this.HtmlPie.Visible = false;
            this.HtmlCorporativo.Visible = false;
            this.PostImagen.Visible = true;
            this.lblSubir.Visible = true;
            // btnVisualizar moves to btnEmail's spot, (144, 18), so Enviar appears where it stood
            // for the other templates.
            this.btnVisualizar.Location = this.btnEmail.Location;
            this.btnEmail.Visible = false;
            this.btnVisualizar.Visible = true;
        }

        private void pbEditar_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog openFileDialog = new OpenFileDialog())
            {
                openFileDialog.Title = "Selección de Imagen";
                // Each label|pattern pair is one choice, giving four; the first, JPG, is selected
                // by default.
                openFileDialog.Filter = "JPG|*.jpg|BITMAP|*.bmp|GIF|*.gif|PNG|*.png";
                // Tag holds the full path of the chosen file. btnGuardarServidor reads it later,
                // and while it is unset Enviar sends nothing.
                if (openFileDialog.ShowDialog() == DialogResult.OK)
                {
                    string fileName = openFileDialog.FileName;
                    this.PostImagen.Tag = fileName;
                    // new Bitmap keeps the source file open until the bitmap is disposed, so the
                    // previous Image is disposed once it is replaced.
                    Image image = this.PostImagen.Image;
                    this.PostImagen.Image = new Bitmap(fileName);
                    image?.Dispose();
                }
            }
        }

        private void btnVisualizar_Click(object sender, EventArgs e)
        {
            // Without a picked image there is nothing to copy or send. The copy has to finish
            // before the send. If the copy throws, EnviarMailImagen never runs.
            if (this.PostImagen.Tag == null)
                return;
            this.EnviarMailImagen(this.btnGuardarServidor());
        }

        /// <summary>
        /// Copies the picked file into the Imagenes folder under the startup path and returns the
        /// copy's path. For example, a Tag of C:\fotos\logo.jpg gives Imagenes\logo.jpg beside the
        /// executable. Tag must be set, which the caller checks.
        /// </summary>
        private string btnGuardarServidor()
        {
            string origen = this.PostImagen.Tag.ToString();
            string fileName = Path.GetFileName(origen);
            // A file of the same name from an earlier send is overwritten. The target folder
            // Imagenes must already exist.
            string destino = Application.StartupPath + "\\Imagenes\\" + fileName;
            File.Copy(origen, destino, true);
            return destino;
        }

        /// <summary>
        /// Empties the HtmlPostImagen table: a delete with no where clause removes every row. The
        /// connection is open only for this one command.
        /// </summary>
        private void btnExportarHtml()
        {
            string consulta = "delete from HtmlPostImagen";
            OleDbConnection conexion = new OleDbConnection();
            // The database file is looked up beside the executable.
            conexion.ConnectionString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + Application.StartupPath + "\\galderex3.0.accdb;";
            OleDbCommand oleDbCommand = new OleDbCommand();
            oleDbCommand.CommandType = CommandType.Text;
            oleDbCommand.Connection = conexion;
            conexion.Open();
            oleDbCommand.CommandText = consulta;
            oleDbCommand.ExecuteNonQuery();
            conexion.Close();
        }

        /// <summary>
        /// Disposes the designer components when called from Dispose, then lets Form release its
        /// controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
                this.components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the control tree. Layout is suspended while properties are set and resumed at the
        /// end, so the controls are laid out once. No radio starts checked, so every template
        /// editor and both Enviar buttons are visible until the user picks a template.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FrmPlantillas));
            this.pnlPrincipal = new Panel();
            this.PostImagen = new PictureBox();
            this.HtmlCorporativo = new Editor();
            this.HtmlCPlusUSA = new Editor();
            this.lblFondo1 = new Label();
            this.lblFondo2 = new Label();
            this.lblFondo3 = new Label();
            this.lblFondo4 = new Label();
            this.HtmlPie = new Editor();
            this.HtmlCPlus = new Editor();
            this.HtmlBanner = new Editor();
            this.pnlInferior = new Panel();
            this.btnVisualizar = new Button();
            this.btnEmail = new Button();
            this.lblInicio = new Label();
            this.btnInicio = new Button();
            this.pnlSuperior = new Panel();
            this.rdoFocus = new RadioButton();
            this.rdoCPlus = new RadioButton();
            this.rdoCorporativo = new RadioButton();
            this.lblTitulo = new Label();
            this.pbIcono = new PictureBox();
            this.lblSubir = new Label();
            this.pnlPlantilla = new Panel();
            this.pnlPlantillaFocus = new Panel();
            this.HtmlFocusCuerpo = new Editor();
            this.HtmlFocusBanner = new Editor();
            this.HtmlFocusPie = new Editor();
            this.pnlPrincipal.SuspendLayout();
            ((ISupportInitialize)this.PostImagen).BeginInit();
            this.pnlInferior.SuspendLayout();
            this.pnlSuperior.SuspendLayout();
            ((ISupportInitialize)this.pbIcono).BeginInit();
            this.pnlPlantilla.SuspendLayout();
            this.pnlPlantillaFocus.SuspendLayout();
            this.SuspendLayout();
            // pnlPrincipal
            this.pnlPrincipal.BackColor = Color.FromArgb(250, 250, 250);
            this.pnlPrincipal.Controls.Add(this.pnlPlantillaFocus);
            this.pnlPrincipal.Controls.Add(this.pnlPlantilla);
            this.pnlPrincipal.Controls.Add(this.PostImagen);
            this.pnlPrincipal.Controls.Add(this.HtmlCPlusUSA);
            this.pnlPrincipal.Controls.Add(this.lblFondo1);
            this.pnlPrincipal.Controls.Add(this.lblFondo2);
            this.pnlPrincipal.Controls.Add(this.lblFondo3);
            this.pnlPrincipal.Controls.Add(this.lblFondo4);
            this.pnlPrincipal.Controls.Add(this.HtmlCPlus);
            this.pnlPrincipal.Controls.Add(this.pnlInferior);
            this.pnlPrincipal.Controls.Add(this.pnlSuperior);
            this.pnlPrincipal.Dock = DockStyle.Fill;
            this.pnlPrincipal.Location = new Point(0, 0);
            this.pnlPrincipal.Name = "pnlPrincipal";
            this.pnlPrincipal.Size = new Size(1008, 729);
            this.pnlPrincipal.TabIndex = 5;
            // PostImagen
            this.PostImagen.BackColor = Color.LightGreen;
            this.PostImagen.Location = new Point(12, 571);
            this.PostImagen.Name = "PostImagen";
            this.PostImagen.Size = new Size(417, 79);
            this.PostImagen.SizeMode = PictureBoxSizeMode.StretchImage;
            this.PostImagen.TabIndex = 12;
            this.PostImagen.TabStop = false;
            this.PostImagen.Click += new EventHandler(this.pbEditar_Click);
            // HtmlCorporativo
            this.HtmlCorporativo.BodyBackgroundColor = Color.White;
            this.HtmlCorporativo.BodyHtml = null;
            this.HtmlCorporativo.BodyText = null;
            this.HtmlCorporativo.DocumentText = resources.GetString("HtmlCorporativo.DocumentText");
            this.HtmlCorporativo.EditorBackColor = Color.FromArgb(0, 0, 0);
            this.HtmlCorporativo.EditorForeColor = Color.FromArgb(0, 0, 0);
            this.HtmlCorporativo.FontName = null;
            this.HtmlCorporativo.FontSize = FontSize.NA;
            this.HtmlCorporativo.Html = null;
            this.HtmlCorporativo.Location = new Point(8, 119);
            this.HtmlCorporativo.Name = "HtmlCorporativo";
            this.HtmlCorporativo.Size = new Size(627, 154);
            this.HtmlCorporativo.TabIndex = 11;
            // HtmlCPlusUSA
            this.HtmlCPlusUSA.BodyBackgroundColor = Color.White;
            this.HtmlCPlusUSA.BodyHtml = null;
            this.HtmlCPlusUSA.BodyText = null;
            this.HtmlCPlusUSA.DocumentText = resources.GetString("HtmlCPlusUSA.DocumentText");
            this.HtmlCPlusUSA.EditorBackColor = Color.FromArgb(255, 255, 255);
            this.HtmlCPlusUSA.EditorForeColor = Color.FromArgb(0, 0, 0);
            this.HtmlCPlusUSA.FontSize = FontSize.Three;
            this.HtmlCPlusUSA.Html = null;
            this.HtmlCPlusUSA.Location = new Point(492, 212);
            this.HtmlCPlusUSA.Name = "HtmlCPlusUSA";
            this.HtmlCPlusUSA.Size = new Size(500, 291);
            this.HtmlCPlusUSA.TabIndex = 10;
            this.HtmlCPlusUSA.Tag = "HTML";
            // lblFondo1
            this.lblFondo1.AutoSize = true;
            this.lblFondo1.BackColor = Color.White;
            this.lblFondo1.Font = new Font("Microsoft Sans Serif", 20.25f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            this.lblFondo1.ForeColor = SystemColors.ControlLight;
            this.lblFondo1.Location = new Point(645, 571);
            this.lblFondo1.Name = "lblFondo1";
            this.lblFondo1.Size = new Size(219, 32);
            this.lblFondo1.TabIndex = 9;
            this.lblFondo1.Text = "Texto";
            this.lblFondo1.Visible = false;
            // lblFondo2
            this.lblFondo2.AutoSize = true;
            this.lblFondo2.BackColor = Color.White;
            this.lblFondo2.Font = new Font("Microsoft Sans Serif", 20.25f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            this.lblFondo2.ForeColor = SystemColors.ControlLight;
            this.lblFondo2.Location = new Point(851, 603);
            this.lblFondo2.Name = "lblFondo2";
            this.lblFondo2.Size = new Size(133, 32);
            this.lblFondo2.TabIndex = 7;
            this.lblFondo2.Text = "Prueba Envío Imagen";
            this.lblFondo2.Visible = false;
            // lblFondo3
            this.lblFondo3.AutoSize = true;
            this.lblFondo3.BackColor = Color.White;
            this.lblFondo3.Font = new Font("Microsoft Sans Serif", 20.25f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            this.lblFondo3.ForeColor = SystemColors.ControlLight;
            this.lblFondo3.Location = new Point(851, 528);
            this.lblFondo3.Name = "lblFondo3";
            this.lblFondo3.Size = new Size(141, 32);
            this.lblFondo3.TabIndex = 6;
            this.lblFondo3.Text = "Texto";
            this.lblFondo3.Visible = false;
            // lblFondo4
            this.lblFondo4.AutoSize = true;
            this.lblFondo4.BackColor = Color.White;
            this.lblFondo4.Font = new Font("Microsoft Sans Serif", 72f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            this.lblFondo4.ForeColor = SystemColors.ControlLight;
            this.lblFondo4.Location = new Point(645, 90);
            this.lblFondo4.Name = "lblFondo4";
            this.lblFondo4.Size = new Size(359, 116);
            this.lblFondo4.TabIndex = 5;
            this.lblFondo4.Text = "Texto";
            this.lblFondo4.Visible = false;
            // HtmlPie
            this.HtmlPie.BodyBackgroundColor = Color.White;
            this.HtmlPie.BodyHtml = null;
            this.HtmlPie.BodyText = null;
            this.HtmlPie.DocumentText = resources.GetString("HtmlPie.DocumentText");
            this.HtmlPie.EditorBackColor = Color.FromArgb(255, 255, 255);
            this.HtmlPie.EditorForeColor = Color.FromArgb(0, 0, 0);
            this.HtmlPie.FontSize = FontSize.Three;
            this.HtmlPie.Html = null;
            this.HtmlPie.Location = new Point(8, 283);
            this.HtmlPie.Name = "HtmlPie";
            this.HtmlPie.Size = new Size(627, 107);
            this.HtmlPie.TabIndex = 4;
            this.HtmlPie.Tag = "HTML";
            // HtmlCPlus
            this.HtmlCPlus.BodyBackgroundColor = Color.White;
            this.HtmlCPlus.BodyHtml = null;
            this.HtmlCPlus.BodyText = null;
            this.HtmlCPlus.DocumentText = resources.GetString("HtmlCPlus.DocumentText");
            this.HtmlCPlus.EditorBackColor = Color.FromArgb(0, 0, 0);
            this.HtmlCPlus.EditorForeColor = Color.FromArgb(0, 0, 0);
            this.HtmlCPlus.FontName = null;
            this.HtmlCPlus.FontSize = FontSize.NA;
            this.HtmlCPlus.Html = null;
            this.HtmlCPlus.Location = new Point(12, 212);
            this.HtmlCPlus.Name = "HtmlCPlus";
            this.HtmlCPlus.Size = new Size(478, 291);
            this.HtmlCPlus.TabIndex = 3;
            this.HtmlCPlus.Tag = "HTML";
            // HtmlBanner
            this.HtmlBanner.BodyBackgroundColor = Color.White;
            this.HtmlBanner.BodyHtml = null;
            this.HtmlBanner.BodyText = null;
            this.HtmlBanner.DocumentText = resources.GetString("HtmlBanner.DocumentText");
            this.HtmlBanner.EditorBackColor = Color.FromArgb(255, 255, 255);
            this.HtmlBanner.EditorForeColor = Color.FromArgb(0, 0, 0);
            this.HtmlBanner.FontSize = FontSize.Three;
            this.HtmlBanner.Html = null;
            this.HtmlBanner.Location = new Point(8, 3);
            this.HtmlBanner.Name = "HtmlBanner";
            this.HtmlBanner.Size = new Size(627, 110);
            this.HtmlBanner.TabIndex = 2;
            this.HtmlBanner.Tag = "HTML";
            // pnlInferior
            this.pnlInferior.BackColor = Color.Transparent;
            this.pnlInferior.Controls.Add(this.btnVisualizar);
            this.pnlInferior.Controls.Add(this.btnEmail);
            this.pnlInferior.Controls.Add(this.lblInicio);
            this.pnlInferior.Controls.Add(this.btnInicio);
            this.pnlInferior.Location = new Point(0, 639);
            this.pnlInferior.Name = "pnlInferior";
            this.pnlInferior.Size = new Size(1008, 90);
            this.pnlInferior.TabIndex = 1;
            // btnVisualizar
            this.btnVisualizar.BackColor = Color.NavajoWhite;
            this.btnVisualizar.Cursor = Cursors.Hand;
            this.btnVisualizar.FlatAppearance.BorderColor = Color.White;
            this.btnVisualizar.FlatStyle = FlatStyle.Flat;
            this.btnVisualizar.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.btnVisualizar.ForeColor = Color.Black;
            this.btnVisualizar.Image = (Image)resources.GetObject("btnVisualizar.Image");
            this.btnVisualizar.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnVisualizar.Location = new Point(245, 18);
            this.btnVisualizar.Name = "btnVisualizar";
            this.btnVisualizar.Size = new Size(133, 60);
            this.btnVisualizar.TabIndex = 231;
            this.btnVisualizar.Text = "Enviar";
            this.btnVisualizar.TextAlign = ContentAlignment.MiddleRight;
            this.btnVisualizar.UseVisualStyleBackColor = false;
            this.btnVisualizar.Click += new EventHandler(this.btnVisualizar_Click);
            // btnEmail
            this.btnEmail.BackColor = Color.NavajoWhite;
            this.btnEmail.Cursor = Cursors.Hand;
            this.btnEmail.FlatAppearance.BorderColor = Color.White;
            this.btnEmail.FlatStyle = FlatStyle.Flat;
            this.btnEmail.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.btnEmail.ForeColor = Color.Black;
            this.btnEmail.Image = (Image)resources.GetObject("btnEmail.Image");
            this.btnEmail.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnEmail.Location = new Point(144, 18);
            this.btnEmail.Name = "btnEmail";
            this.btnEmail.Size = new Size(133, 60);
            this.btnEmail.TabIndex = 230;
            this.btnEmail.Text = "Enviar";
            this.btnEmail.TextAlign = ContentAlignment.MiddleRight;
            this.btnEmail.UseVisualStyleBackColor = false;
            this.btnEmail.Click += new EventHandler(this.EnviarMail);
            // lblInicio
            this.lblInicio.AutoSize = true;
            this.lblInicio.Cursor = Cursors.Hand;
            this.lblInicio.Font = new Font("Microsoft Sans Serif", 12f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            this.lblInicio.Location = new Point(909, 39);
            this.lblInicio.Name = "lblInicio";
            this.lblInicio.Size = new Size(46, 18);
            this.lblInicio.TabIndex = 40;
            this.lblInicio.Text = "Inicio";
            this.lblInicio.Click += new EventHandler(this.btnInicio_Click);
            // btnInicio
            this.btnInicio.Cursor = Cursors.Hand;
            this.btnInicio.FlatStyle = FlatStyle.Flat;
            this.btnInicio.ForeColor = SystemColors.ControlLightLight;
            this.btnInicio.Image = (Image)resources.GetObject("btnInicio.Image");
            this.btnInicio.Location = new Point(857, 18);
            this.btnInicio.Name = "btnInicio";
            this.btnInicio.Size = new Size(45, 60);
            this.btnInicio.TabIndex = 39;
            this.btnInicio.UseVisualStyleBackColor = true;
            this.btnInicio.Click += new EventHandler(this.btnInicio_Click);
            // pnlSuperior
            this.pnlSuperior.BackColor = Color.Transparent;
            this.pnlSuperior.Controls.Add(this.lblSubir);
            this.pnlSuperior.Controls.Add(this.rdoFocus);
            this.pnlSuperior.Controls.Add(this.rdoCPlus);
            this.pnlSuperior.Controls.Add(this.rdoCorporativo);
            this.pnlSuperior.Controls.Add(this.lblTitulo);
            this.pnlSuperior.Controls.Add(this.pbIcono);
            this.pnlSuperior.Location = new Point(0, 0);
            this.pnlSuperior.Name = "pnlSuperior";
            this.pnlSuperior.Size = new Size(1008, 90);
            this.pnlSuperior.TabIndex = 0;
            // rdoFocus
            this.rdoFocus.AutoSize = true;
            this.rdoFocus.Font = new Font("Microsoft Sans Serif", 9.75f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.rdoFocus.Location = new Point(455, 41);
            this.rdoFocus.Name = "rdoFocus";
            this.rdoFocus.Size = new Size(89, 20);
            this.rdoFocus.TabIndex = 27;
            this.rdoFocus.TabStop = true;
            this.rdoFocus.Text = "Focus";
            this.rdoFocus.UseVisualStyleBackColor = true;
            this.rdoFocus.CheckedChanged += new EventHandler(this.rdoFocus_CheckedChanged);
            // rdoCPlus
            this.rdoCPlus.AutoSize = true;
            this.rdoCPlus.Font = new Font("Microsoft Sans Serif", 9.75f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.rdoCPlus.Location = new Point(364, 41);
            this.rdoCPlus.Name = "rdoCPlus";
            this.rdoCPlus.Size = new Size(89, 20);
            this.rdoCPlus.TabIndex = 26;
            this.rdoCPlus.TabStop = true;
            this.rdoCPlus.Text = "C Plus";
            this.rdoCPlus.UseVisualStyleBackColor = true;
            this.rdoCPlus.CheckedChanged += new EventHandler(this.rdoCPlus_CheckedChanged);
            // rdoCorporativo
            this.rdoCorporativo.AutoSize = true;
            this.rdoCorporativo.Font = new Font("Microsoft Sans Serif", 9.75f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.rdoCorporativo.Location = new Point(273, 41);
            this.rdoCorporativo.Name = "rdoCorporativo";
            this.rdoCorporativo.Size = new Size(89, 20);
            this.rdoCorporativo.TabIndex = 25;
            this.rdoCorporativo.TabStop = true;
            this.rdoCorporativo.Text = "Corporativo";
            this.rdoCorporativo.UseVisualStyleBackColor = true;
            this.rdoCorporativo.CheckedChanged += new EventHandler(this.rdoCorporativo_CheckedChanged);
            // lblTitulo
            this.lblTitulo.AutoSize = true;
            this.lblTitulo.Font = new Font("Microsoft Sans Serif", 18f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            this.lblTitulo.Location = new Point(55, 30);
            this.lblTitulo.Name = "lblTitulo";
            this.lblTitulo.Size = new Size(123, 29);
            this.lblTitulo.TabIndex = 24;
            this.lblTitulo.Text = "Plantillas";
            // pbIcono
            this.pbIcono.Image = (Image)resources.GetObject("pbIcono.Image");
            this.pbIcono.ImeMode = ImeMode.NoControl;
            this.pbIcono.Location = new Point(982, 3);
            this.pbIcono.Name = "pbIcono";
            this.pbIcono.Size = new Size(23, 18);
            this.pbIcono.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pbIcono.TabIndex = 20;
            this.pbIcono.TabStop = false;
            // lblSubir
            this.lblSubir.AutoSize = true;
            this.lblSubir.Font = new Font("Microsoft Sans Serif", 9.75f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.lblSubir.Location = new Point(566, 43);
            this.lblSubir.Name = "lblSubir";
            this.lblSubir.Size = new Size(397, 16);
            this.lblSubir.TabIndex = 28;
            this.lblSubir.Text = "Seleccione la imagen a subir";
            this.lblSubir.Visible = false;
            // pnlPlantilla
            this.pnlPlantilla.Controls.Add(this.HtmlCorporativo);
            this.pnlPlantilla.Controls.Add(this.HtmlBanner);
            this.pnlPlantilla.Controls.Add(this.HtmlPie);
            this.pnlPlantilla.Location = new Point(256, 160);
            this.pnlPlantilla.Name = "pnlPlantilla";
            this.pnlPlantilla.Size = new Size(667, 405);
            this.pnlPlantilla.TabIndex = 13;
            // pnlPlantillaFocus
            this.pnlPlantillaFocus.Controls.Add(this.HtmlFocusCuerpo);
            this.pnlPlantillaFocus.Controls.Add(this.HtmlFocusBanner);
            this.pnlPlantillaFocus.Controls.Add(this.HtmlFocusPie);
            this.pnlPlantillaFocus.Location = new Point(96, 121);
            this.pnlPlantillaFocus.Name = "pnlPlantillaFocus";
            this.pnlPlantillaFocus.Size = new Size(667, 405);
            this.pnlPlantillaFocus.TabIndex = 14;
            // HtmlFocusCuerpo
            this.HtmlFocusCuerpo.BodyBackgroundColor = Color.White;
            this.HtmlFocusCuerpo.BodyHtml = null;
            this.HtmlFocusCuerpo.BodyText = null;
            this.HtmlFocusCuerpo.DocumentText = resources.GetString("HtmlFocusCuerpo.DocumentText");
            this.HtmlFocusCuerpo.EditorBackColor = Color.FromArgb(255, 255, 255);
            this.HtmlFocusCuerpo.EditorForeColor = Color.FromArgb(0, 0, 0);
            this.HtmlFocusCuerpo.FontSize = FontSize.Three;
            this.HtmlFocusCuerpo.Html = null;
            this.HtmlFocusCuerpo.Location = new Point(8, 119);
            this.HtmlFocusCuerpo.Name = "HtmlFocusCuerpo";
            this.HtmlFocusCuerpo.Size = new Size(627, 154);
            this.HtmlFocusCuerpo.TabIndex = 11;
            // HtmlFocusBanner
            this.HtmlFocusBanner.BodyBackgroundColor = Color.White;
            this.HtmlFocusBanner.BodyHtml = null;
            this.HtmlFocusBanner.BodyText = null;
            this.HtmlFocusBanner.DocumentText = resources.GetString("HtmlFocusBanner.DocumentText");
            this.HtmlFocusBanner.EditorBackColor = Color.FromArgb(255, 255, 255);
            this.HtmlFocusBanner.EditorForeColor = Color.FromArgb(0, 0, 0);
            this.HtmlFocusBanner.FontSize = FontSize.Three;
            this.HtmlFocusBanner.Html = null;
            this.HtmlFocusBanner.Location = new Point(8, 3);
            this.HtmlFocusBanner.Name = "HtmlFocusBanner";
            this.HtmlFocusBanner.Size = new Size(627, 110);
            this.HtmlFocusBanner.TabIndex = 2;
            this.HtmlFocusBanner.Tag = "HTML";
            // HtmlFocusPie
            this.HtmlFocusPie.BodyBackgroundColor = Color.White;
            this.HtmlFocusPie.BodyHtml = null;
            this.HtmlFocusPie.BodyText = null;
            this.HtmlFocusPie.DocumentText = resources.GetString("HtmlFocusPie.DocumentText");
            this.HtmlFocusPie.EditorBackColor = Color.FromArgb(255, 255, 255);
            this.HtmlFocusPie.EditorForeColor = Color.FromArgb(0, 0, 0);
            this.HtmlFocusPie.FontSize = FontSize.Three;
            this.HtmlFocusPie.Html = null;
            this.HtmlFocusPie.Location = new Point(8, 283);
            this.HtmlFocusPie.Name = "HtmlFocusPie";
            this.HtmlFocusPie.Size = new Size(627, 107);
            this.HtmlFocusPie.TabIndex = 4;
            this.HtmlFocusPie.Tag = "HTML";
            // FrmPlantillas
            this.AutoScaleDimensions = new SizeF(6f, 13f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(1008, 729);
            this.Controls.Add(this.pnlPrincipal);
            this.Name = "FrmPlantillas";
            this.Text = "FrmPlantillas";
            this.WindowState = FormWindowState.Maximized;
            this.pnlPrincipal.ResumeLayout(false);
            this.pnlPrincipal.PerformLayout();
            ((ISupportInitialize)this.PostImagen).EndInit();
            this.pnlInferior.ResumeLayout(false);
            this.pnlInferior.PerformLayout();
            this.pnlSuperior.ResumeLayout(false);
            this.pnlSuperior.PerformLayout();
            ((ISupportInitialize)this.pbIcono).EndInit();
            this.pnlPlantilla.ResumeLayout(false);
            this.pnlPlantillaFocus.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
