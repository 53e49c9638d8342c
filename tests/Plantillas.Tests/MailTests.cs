/*
 * Sends mail from FrmPlantillas to the server that StandInMailServer starts, and checks what each
 * click writes to disk and which message arrives. One server process serves every test of the
 * class.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using BelneLio.TextControl;
using Xunit;

namespace Plantillas.Tests
{
    public class MailTests : IClassFixture<StandInMailServer>
    {
        private readonly StandInMailServer server;

        public MailTests(StandInMailServer server)
        {
            this.server = server;
        }

        [Theory]
        [InlineData("rdoCorporativo", "HtmlBanner HtmlCorporativo HtmlPie")]
        [InlineData("rdoCPlus", "HtmlBanner HtmlCPlus HtmlCPlusUSA HtmlPie")]
        public void EnviarWritesAndMailsTheLayoutsEditorsInOrder(string layout, string editors)
        {
            // Tokens pair with editors by position: for rdoCorporativo, HtmlBanner gets rNr,
            // HtmlCorporativo gets uNr and HtmlPie gets rUwagi, which gives "{rNr}{uNr}{rUwagi}".
            string[] tokens = { "rNr", "uNr", "rUwagi", "zUwagi" };
            string html = "";
            using (FrmPlantillas form = new FrmPlantillas())
            {
                form.Show();
                FormTests.Find<RadioButton>(form, layout).Checked = true;
                string[] names = editors.Split(' ');
                for (int i = 0; i < names.Length; i++)
                {
                    // Each token method is looked up by name and run on its editor.
                    typeof(Editor).GetMethod(tokens[i]).Invoke(FormTests.Find<Editor>(form, names[i]), null);
                    html += "{" + tokens[i] + "}";
                }
                FormTests.Find<Button>(form, "btnEmail").PerformClick();
            }
            string message = server.NextMessage();
            byte[] file = File.ReadAllBytes(Path.Combine(Application.StartupPath, "PlantillaHTML.txt"));
            // PlantillaHTML.txt must hold a UTF-8 byte order mark followed by the tokens in editor
            // order.
            Assert.Equal(new UTF8Encoding(true).GetPreamble().Concat(Encoding.UTF8.GetBytes(html)), file);
            KeyValuePair<string, string> view = StandInMailServer.Parts(message).Single();
            Assert.Contains("Content-Type: text/html", view.Key);
            // Each printed line ends in a newline, which the trim removes before comparing.
            Assert.Equal(html, view.Value.TrimEnd('\n'));
        }

        [Fact]
        public void EnviarImageCopiesTheOnePickedAndMailsItInline()
        {
            string picked = Path.Combine(Path.GetTempPath(), "postal.jpg");
            string copy = Path.Combine(Application.StartupPath, "Imagenes", "postal.jpg");
            Directory.CreateDirectory(Path.GetDirectoryName(copy));
            // Deleted first, so a copy left by an earlier run can't satisfy the byte comparison.
            File.Delete(copy);
            using (FrmPlantillas form = new FrmPlantillas())
            {
                form.Show();
                FormTests.Find<RadioButton>(form, "rdoFocus").Checked = true;
                Button enviar = FormTests.Find<Button>(form, "btnVisualizar");
                enviar.PerformClick();
                // Tag is set directly to the path, in place of the picker dialog.
                FormTests.Find<PictureBox>(form, "PostImagen").Tag = picked;
                // Two rounds, 2 by 2 and then 3 by 3, so the second send must overwrite the copy
                // in Imagenes with the new bytes.
                for (int size = 2; size <= 3; size++)
                {
                    new Bitmap(size, size).Save(picked, ImageFormat.Jpeg);
                    enviar.PerformClick();
                    List<KeyValuePair<string, string>> parts = StandInMailServer.Parts(server.NextMessage());
                    Assert.Equal(File.ReadAllBytes(picked), File.ReadAllBytes(copy));
                    string html = parts.Single(part => part.Key.Contains("text/html")).Value;
                    KeyValuePair<string, string> image = parts.Single(part => part.Key.Contains("image/jpeg"));
                    Assert.Equal(File.ReadAllBytes(picked), Convert.FromBase64String(image.Value));
                    string contentId = Regex.Match(image.Key, "Content-ID: <([^>]+)>", RegexOptions.IgnoreCase).Groups[1].Value;
                    // The HTML must point at the image part by its Content-ID, which makes the
                    // image inline.
                    Assert.Contains("<img src=\"cid:" + contentId + "\" />", html);
                }
            }
        }
    }
}
