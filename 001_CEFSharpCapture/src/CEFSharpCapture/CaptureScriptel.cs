/*
 * Runs the same signature dialog for a Scriptel pad, which draws ink into pictureBox1. The caller
 * sets inMsg and SigType, and Capture_Load hides the name field for patients and starts the pad.
 * Accept checks the name, then returns either the pad image as base64 JPEG or PNG or an unsigned
 * reply, and writes outMsg as JSON to the console. Cancel fills outMsg without writing it. Pad
 * shutdown happens in the Accept and Cancel handlers, since the close handler is empty.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;
using System.IO;

using Pelnomex.Controls;
using ProScript;

using System.Drawing.Drawing2D;

namespace CEFSharpCapture
{
    public partial class CaptureScriptel : Form
    {
        public TalbeRelBrowser.eTabletTypes SigType {  get; set; }

        public string strJsonArguments = null;
        public SignatureResponse outMsg = new SignatureResponse();
        public SignatureRequest inMsg = new SignatureRequest();
        
        public CaptureScriptel()
        {
            // The designer declares this field without creating it, so it is built here before any
            // handler can use it.
            scriptelNetSigPad = new ScriptelNetSigPad();
            InitializeComponent();
            this.errorProvider = new ErrorProvider();
        }

        private void Capture_Load(object sender, EventArgs e)
        {
            //Hide Singature naming
            if (inMsg.isPatient > 0)
            {
                nameLabel.Hide();
                nameText.Hide();
            }          

            scriptelNetSigPad.SetReadyToSavePad(true);
            // The pad draws into pictureBox1, whose designer-set image is a blank 24-bit bitmap
            // the size of the box. The target is assigned before Init and Clear run.
            scriptelNetSigPad.picSignature = pictureBox1;
            scriptelNetSigPad.Init();
            scriptelNetSigPad.Clear();

            outMsg.isConnected = true;
            outMsg.signeeId = inMsg.signeeId;
        }
        /// <summary>
        /// Empty, so closing through the window frame leaves the pad as it is.
        /// </summary>
        private void Capture_FormClosed(object sender, EventArgs e)
        {

        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                outMsg.isConnected = true;
                if (ValidateName())
                {
                    // An unmodified pad counts as unsigned, the same way a zero point count does
                    // in Capture.
                    if (scriptelNetSigPad.IsModified())
                    {
                        outMsg.isSigned = true;

                        // Only imageData is filled on success; sigData is not set on this path.
                        Image img = scriptelNetSigPad.GetImage();
                        string imageData = string.Empty;
                        
                        using (System.IO.MemoryStream res = new System.IO.MemoryStream())
                        {
                            // imageFormat comes from the static request that ScriptClass stored; 1
                            // gives JPEG and anything else gives PNG.
                            if (ScriptClass._message.imageFormat == 1)
                                img.Save(res, ImageFormat.Jpeg);
                            else
                                img.Save(res, ImageFormat.Png);

                            byte[] myPixels = res.ToArray();
                            imageData = Convert.ToBase64String(myPixels);
                        }

                        outMsg.imageData = imageData;
                        outMsg.signeeId = inMsg.signeeId;
                        outMsg.Name = this.nameText.Text;

                        //Close device
                        scriptelNetSigPad.Close();
                    }
                    else
                    {
                        outMsg.isSigned = false;
                        outMsg.errorMsg = "The signature does not have enough points to be valid.";
                        outMsg.signeeId = inMsg.signeeId;

                        scriptelNetSigPad.Close();
                    }
                    Support.writeOutputMessage(outMsg);
                    this.Close();
                }
            }
            catch (Exception)
            {
                outMsg.isSigned = false;
                outMsg.errorMsg = "Failed due to some internal error.";
                Support.writeOutputMessage(outMsg);
                this.Close();
            }
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            // Clears only the pad; outMsg and the name box are unchanged.
            scriptelNetSigPad.Clear();  
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            outMsg.isConnected = true;
            outMsg.isSigned = false;
            outMsg.errorMsg = "User cancelled Signature capture.";
            outMsg.imageData = "";
            outMsg.sigData = "";
            outMsg.signeeId = inMsg.signeeId;

            //Close device
            scriptelNetSigPad.Close();

            this.Close();
        }

        private void nameText_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            ValidateName();
        }

        /// <summary>
        /// Same rule as in Capture: the check applies only when the box is visible and nameRequired
        /// is above zero, and whitespace-only text fails.
        /// </summary>
        private bool ValidateName()
        {
            bool retValue = true;

            //Check if the name is required
            if (this.nameText.Visible && inMsg.nameRequired > 0)
            {
                if (nameText.Text.Trim() == "")
                {
                    errorProvider.SetError(nameText, "Please enter a name");
                    retValue = false;
                }
                else
                {
                    errorProvider.SetError(nameText, "");
                }
            }

            return retValue;
        }
    }
}
