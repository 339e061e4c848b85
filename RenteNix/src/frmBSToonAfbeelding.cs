/*
 * Fetches one scanned file over FTP and shows it either as a PDF in the embedded Acrobat control
 * or as a bitmap in the scalable picture box. The load handler appends the form's Tag, which must
 * be set before the form is shown, to the server folder, so ToonAfbeelding requests one file URL.
 * The last three characters of the Tag pick the display path. Print, download and rotate all work
 * on the picture box image, which a PDF load clears.
 */
using System;
using System.Configuration;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.IO;
using System.Net;
using System.Windows.Forms;
using Image = System.Drawing.Image;

namespace RenteNix
{
    public partial class FrmBSToonAfbeelding : Form
    {
        /// <summary>
        /// Server folder from the FtpScans app setting, with a local fallback when it is unset;
        /// after Load it holds a full file URL.
        /// </summary>
        public string LocatieServer = ConfigurationManager.AppSettings["FtpScans"] ?? "ftp://127.0.0.1/scans/";
        /// <summary>
        /// PDFs are downloaded here before the Acrobat control opens them, named as the Tag plus
        /// ".pdf".
        /// </summary>
        public string LocatieLokaal = @"c:\myfiles\cyrara\01\";

        public FrmBSToonAfbeelding()
        {
            InitializeComponent();
        }

        private void FrmBSToonAfbeelding_Load(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            LocatieServer = LocatieServer + this.Tag.ToString();

            ToonAfbeelding();

            WindowState = FormWindowState.Maximized;
            this.Cursor = Cursors.Default;
        }

        public void ToonAfbeelding()
        {
            ToonAfbeelding(true);
        }

        /// <summary>
        /// EersteKeer true allows one retry: a first failure calls this again with false, and only
        /// the second failure shows the error.
        /// </summary>
        public void ToonAfbeelding(bool EersteKeer)
        {
            string strRichting = LocatieServer;
            string Gebruiker = ConfigurationManager.AppSettings["FtpGebruiker"] ?? "";
            string Password = ConfigurationManager.AppSettings["FtpWachtwoord"] ?? "";

            try
            {
                WebRequest request;

                try
                {
                    // If the request cannot be created, the method returns with no message and no
                    // retry.
                    request = WebRequest.Create(strRichting);
                    request.Credentials = new NetworkCredential(Gebruiker, Password);
                }
                catch
                {
                    return;
                }

                try
                {
                    using (var stream = new StreamReader(request.GetResponse().GetResponseStream()))
                    {
                        // Compared case-insensitively, so "scan.PDF" takes the PDF path; a Tag
                        // shorter than three characters throws, which the catch below treats as a
                        // failure.
                        if (this.Tag.ToString().Substring(this.Tag.ToString().Length - 3, 3).ToLower() == "pdf")
                        {
                            pbAfbeelding.PictureBox.Image = null;
                            pbAfbeelding.Visible = false;
                            axAcroPDF1.Visible = true;

                            // The PDF is fetched a second time through FTPclient to a local file,
                            // because the Acrobat control loads from a path, not from the open
                            // response stream.
                            FTPclient client = new FTPclient(new Uri(strRichting).Host, Gebruiker, Password);
                            // Without the local folder nothing is downloaded, and the PDF control
                            // stays empty.
                            if (!Computer.BestaatMyFiles())
                            {
                                return;
                            }
                            client.Download(strRichting, LocatieLokaal + this.Tag.ToString() + ".pdf", true);

                            axAcroPDF1.LoadFile(LocatieLokaal + this.Tag.ToString() + ".pdf");

                            axAcroPDF1.Show();
                            pbAfbeelding.Visible = false;
                            pbAfbeelding.SendToBack();
                            axAcroPDF1.Visible = true;

                        }
                        else
                        {
                            axAcroPDF1.Visible = false;
                            pbAfbeelding.Visible = true;

                            Image foto;
                            // GDI+ needs the source stream to stay open for the image's lifetime,
                            // so the image is copied into a new Bitmap before the stream is
                            // closed.
                            using (Image bron = Image.FromStream(stream.BaseStream))
                                foto = new Bitmap(bron);

                            pbAfbeelding.PictureBox.Image = foto;
                        }
                    }

                }



                catch (Exception ex)
                {
                    string exx = ex.Message;

                    if (EersteKeer)
                        ToonAfbeelding(false);
                    else
                        ZendatixMessageBoxNew.Show(exx, "", MessageBoxButtons.OK, MessageBoxIcon.Error, true);

                }
            }
            catch
            {
                // Catches failures raised inside the inner catch itself and retries with false.
                ToonAfbeelding(false);
            }
        }

        private void knSluiten_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void knBewaar_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void knAfdruk_Click(object sender, EventArgs e)
        {
            PrintDocument pd = new PrintDocument();
            PrintDialog printDialog = new PrintDialog();

            pd.PrintPage += TmpPrntPicDoc_PrintPage;
            try
            {
                if (printDialog.ShowDialog() == DialogResult.OK)
                {
                    pd.PrinterSettings.PrinterName = printDialog.PrinterSettings.PrinterName;
                    pd.Print();
                }
            }
            catch (Exception ex)
            {
                ZendatixMessageBoxNew.Show(ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Error, true);
                return;
            }
        }

        /// <summary>
        /// neww holds the height and newh the width. The target starts at 800 by 1200 page units. A
        /// 1000 wide, 2000 high image is tall (2000 &gt; 1500), so width becomes 1200*1000/2000 =
        /// 600. A 2000 wide, 1000 high image gives 2000*100/1000 = 200 and height 80000/200 = 400,
        /// so it prints at 800 by 400.
        /// </summary>
        void TmpPrntPicDoc_PrintPage(object sender, PrintPageEventArgs e)
        {
            Image image = pbAfbeelding.PictureBox.Image;

            int neww = image.Height;
            int newh = image.Width;

            Rectangle tmpSize = new System.Drawing.Rectangle(0, 0, 800, 1200);

            if (neww > newh * 1.5)
                tmpSize.Width = (1200 * newh) / neww;
            else
                tmpSize.Height = 80000 / (newh * 100 / neww);

            // The source rectangle covers the whole image.
            System.Drawing.Rectangle tmpSrce = new System.Drawing.Rectangle(0, 0, newh, neww);

            e.Graphics.DrawImage(image, tmpSize, tmpSrce, GraphicsUnit.Pixel);
        }

        private void knDownload_Click(object sender, EventArgs e)
        {
            SaveFileDialog saveFileDialog = new SaveFileDialog();

            if (saveFileDialog.ShowDialog() != DialogResult.OK)
                return;

            string Bestandsnaam = saveFileDialog.FileName;

            if (Bestandsnaam.Length == 0)
            {
                ZendatixMessageBoxNew.Show("vul een bestandsnaam in, gebruik de extensie jpg", "", MessageBoxButtons.OK, MessageBoxIcon.None, true);
                knDownload_Click(sender, e);
            }

            // The check is case-sensitive on the last three characters, so "scan.JPG" is rejected.
            if (Bestandsnaam.Substring(Bestandsnaam.Length - 3, 3) != "jpg")
            {
                ZendatixMessageBoxNew.Show("Vul een bestandsnaam met de extensie jpg in, bestand niet bewaard", "", MessageBoxButtons.OK, MessageBoxIcon.None, true);
                return;
            }


            if (pbAfbeelding.PictureBox.Image == null)
                return;

            // Saves the current image, including any rotation, as JPEG.
            pbAfbeelding.PictureBox.Image.Save(@Bestandsnaam, ImageFormat.Jpeg);

        }

        private void knWijzigPatient_Click(object sender, EventArgs e)
        {

        }

        private void knRotateLeft_Click(object sender, EventArgs e)
        {
            if (pbAfbeelding.PictureBox.Image == null)
                return;

            // Turns the bitmap a quarter turn counterclockwise in place, so later printing and
            // saving use the rotated image; Refresh redraws it.
            pbAfbeelding.PictureBox.Image.RotateFlip(System.Drawing.RotateFlipType.Rotate270FlipNone);

            pbAfbeelding.PictureBox.Refresh();
        }
    }
}
