/*
 * Drives FrmPlantillas the way a user would, by showing it, switching layouts by radio button,
 * clicking through OnClick and answering its open dialog, then checks the editors' contents, what
 * is visible and the picked image. Parallel runs are off for the whole assembly, so one test's
 * forms and dialogs never run beside another's.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using BelneLio.TextControl;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Plantillas.Tests
{
    public class FormTests
    {
        // A user's click reaches a control through its OnClick.
        private static readonly MethodInfo OnClick = typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic);

        /// <summary>
        /// Searches the whole control tree by name and takes the first match; a name that no
        /// control has makes the indexing throw.
        /// </summary>
        internal static T Find<T>(Form form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, true)[0];
        }

        [Fact]
        public void OpensWithEachEditorHoldingItsTemplate()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FrmPlantillas));
            using (FrmPlantillas form = new FrmPlantillas())
            {
                form.Show();
                // Each editor must hold exactly the string stored in the form's resources under
                // its name plus ".DocumentText".
                foreach (string name in new[] { "HtmlCorporativo", "HtmlCPlusUSA", "HtmlPie", "HtmlCPlus", "HtmlBanner", "HtmlFocusCuerpo", "HtmlFocusBanner", "HtmlFocusPie" })
                    Assert.Equal(resources.GetString(name + ".DocumentText"), Find<Editor>(form, name).DocumentText);
            }
        }

        [Fact]
        public void EachLayoutShowsItsOwnEditorsAndButtons()
        {
            using (FrmPlantillas form = new FrmPlantillas())
            {
                // A control reads as hidden while its form is hidden, so the form is shown before
                // any Visible check.
                form.Show();
                Find<RadioButton>(form, "rdoFocus").Checked = true;
                AssertShown(form, true, "PostImagen", "lblSubir", "btnVisualizar");
                AssertShown(form, false, "HtmlBanner", "HtmlCPlus", "HtmlCPlusUSA", "HtmlPie", "HtmlCorporativo", "btnEmail");
                // Under Focus, btnVisualizar must sit where btnEmail sits, while btnEmail is
                // hidden.
                Assert.Equal(Find<Button>(form, "btnEmail").Location, Find<Button>(form, "btnVisualizar").Location);

                Find<RadioButton>(form, "rdoCPlus").Checked = true;
                AssertShown(form, true, "HtmlBanner", "HtmlCPlus", "HtmlCPlusUSA", "HtmlPie", "btnEmail");
                AssertShown(form, false, "HtmlCorporativo", "PostImagen", "lblSubir", "btnVisualizar");

                Find<RadioButton>(form, "rdoCorporativo").Checked = true;
                AssertShown(form, true, "HtmlBanner", "HtmlCorporativo", "HtmlPie", "btnEmail");
                AssertShown(form, false, "HtmlCPlus", "HtmlCPlusUSA", "PostImagen", "lblSubir", "btnVisualizar");
            }
        }

        private static void AssertShown(Form form, bool shown, params string[] names)
        {
            // The message names the control and its wrong state, such as "btnEmail shown" when it
            // should have been hidden.
            foreach (string name in names)
                Assert.True(Find<Control>(form, name).Visible == shown, name + (shown ? " hidden" : " shown"));
        }

        [Fact]
        public void InicioButtonAndLabelCloseTheWindow()
        {
            foreach (string name in new[] { "btnInicio", "lblInicio" })
            {
                bool closed = false;
                // A new form for each name, since the first click is expected to close it.
                FrmPlantillas form = new FrmPlantillas();
                form.FormClosed += delegate { closed = true; };
                form.Show();
                // OnClick is protected, so it is invoked by reflection; this raises Click on a
                // label too, which has no PerformClick.
                OnClick.Invoke(Find<Control>(form, name), new object[] { EventArgs.Empty });
                Assert.True(closed, name);
                form.Dispose();
            }
        }

        [Fact]
        public void ClickOnImageBoxShowsThePickedFileAndKeepsItsPath()
        {
            string picked = Path.Combine(Path.GetTempPath(), "elegida.png");
            // A 3 by 2 PNG, so the image size checked later proves the image came from this file.
            new Bitmap(3, 2).Save(picked, ImageFormat.Png);
            using (FrmPlantillas form = new FrmPlantillas())
            using (Timer dialog = new Timer { Interval = 200 })
            {
                form.Show();
                Find<RadioButton>(form, "rdoFocus").Checked = true;
                PictureBox box = Find<PictureBox>(form, "PostImagen");
                // The user types the file's path into the open dialog and presses Open.
                dialog.Tick += delegate
                {
                    // Ticks arrive through the message loop that the modal dialog runs, so this
                    // finds the dialog while OnClick below still waits on it; a tick before the
                    // dialog opens just returns.
                    Form open = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Modal);
                    if (open == null)
                        return;
                    // Stopped first so that later ticks don't fill in the dialog again.
                    dialog.Stop();
                    // The first editable drop-down combo box is taken as the file name box, and
                    // the Open button is found by its English text.
                    All(open).OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = picked;
                    All(open).OfType<Button>().First(b => b.Text == "Open").PerformClick();
                };
                dialog.Start();
                OnClick.Invoke(box, new object[] { EventArgs.Empty });
                // OnClick returns once the dialog closes, and the box must then keep the path in
                // Tag and show the 3 by 2 image.
                Assert.Equal(picked, box.Tag);
                Assert.Equal(new Size(3, 2), box.Image.Size);
            }
        }

        /// <summary>
        /// Every descendant, depth first, with each control before its own children.
        /// </summary>
        private static IEnumerable<Control> All(Control parent)
        {
            return parent.Controls.Cast<Control>().SelectMany(child => new[] { child }.Concat(All(child)));
        }
    }
}
