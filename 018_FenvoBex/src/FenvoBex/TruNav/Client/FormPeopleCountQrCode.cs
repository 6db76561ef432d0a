/*
 * Draws a QR code from the trimmed address text, and redraws it on every edit. The text starts
 * from the machine's web server URL. Save writes the current bitmap to a PNG file chosen by the
 * user. The Save button is enabled only while there is text, and therefore a code to save.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;
using FenvoBex.TruNav.Common;
using QRCoder;

namespace FenvoBex.TruNav.Client
{
    /// <summary>
    /// Makes a QR code of an address (first the server's web address) so a phone can open the
    /// people counting display; the picture can be saved as PNG.
    /// </summary>
    public class FormPeopleCountQrCode : Form
    {
        private readonly TextBox textBoxUrl = new TextBox();
        private readonly PictureBox pictureBoxQrCode = new PictureBox { Size = new Size(300, 300), SizeMode = PictureBoxSizeMode.Zoom, BackColor = Color.White };
        private readonly Button buttonSave = new Button { AutoSize = true };

        public FormPeopleCountQrCode()
        {
            var grid = DialogLayout.Begin(this, CoordinatorText.GetText(TextId.FormPeopleCountCreate_QrCodeMenu), 360);
            DialogLayout.Row(grid, "URL", textBoxUrl);
            DialogLayout.Row(grid, null, pictureBoxQrCode);
            var buttons = new FlowLayoutPanel { AutoSize = true, FlowDirection = FlowDirection.RightToLeft };
            var buttonClose = new Button { Text = CoordinatorText.GetText(TextId.Common_Close), DialogResult = DialogResult.Cancel };
            buttonSave.Text = CoordinatorText.GetText(TextId.Common_Save);
            buttons.Controls.Add(buttonClose);
            buttons.Controls.Add(buttonSave);
            DialogLayout.Row(grid, null, buttons);
            CancelButton = buttonClose;
            textBoxUrl.TextChanged += (s, e) => DrawCode();
            buttonSave.Click += ButtonSave_Click;
            // Setting Text raises TextChanged, which already redraws.
            textBoxUrl.Text = Builder.CoordinatorSettings.Machine.WebServerUrl;
            // If the configured URL is empty, the text does not change and no event fires. This
            // call makes sure the empty state, with Save disabled, is still applied.
            DrawCode();
        }

        private void DrawCode()
        {
            // The old bitmap is detached before it is disposed, so the PictureBox never holds a
            // disposed image and redraws do not pile up bitmaps.
            Image old = pictureBoxQrCode.Image;
            pictureBoxQrCode.Image = null;
            old?.Dispose();
            string text = textBoxUrl.Text.Trim();
            buttonSave.Enabled = text.Length > 0;
            if (text.Length == 0)
                return;
            // ECC level Q lets a reader recover about a quarter of damaged codewords.
            // GetGraphic(10) draws each module as 10 pixels, and the Zoom box scales that down for
            // display.
            using (var generator = new QRCodeGenerator())
            using (QRCodeData data = generator.CreateQrCode(text, QRCodeGenerator.ECCLevel.Q))
            using (var code = new QRCode(data))
                pictureBoxQrCode.Image = code.GetGraphic(10);
        }

        private void ButtonSave_Click(object sender, EventArgs e)
        {
            using (var dialog = new SaveFileDialog { Filter = "PNG (*.png)|*.png", FileName = "PeopleCount.png" })
            {
                // The file gets the bitmap at its generated resolution, not the 300x300 shown.
                if (dialog.ShowDialog(this) == DialogResult.OK)
                    pictureBoxQrCode.Image.Save(dialog.FileName, ImageFormat.Png);
            }
        }
    }
}
