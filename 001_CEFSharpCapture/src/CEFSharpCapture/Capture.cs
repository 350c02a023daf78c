/*
 * Runs a modal signature dialog for a Topaz SigPlus pad. The caller sets inMsg and SigType first,
 * and Capture_Load reads both to hide the name field, build the SigPlus control and, on a Topaz
 * LCD pad, draw a logo, signature box and prompt. Accept checks the name, encodes the signature
 * into outMsg and writes outMsg as JSON to the console. Cancel fills outMsg without writing it,
 * and ScriptClass returns outMsg once ShowDialog ends. Closing the form resets and closes the pad.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using Topaz;
using ProScript;

using TalbeRelBrowser;

namespace CEFSharpCapture
{
    public partial class Capture : Form
    {
        /// <summary>
        /// Created in Capture_Load rather than the constructor, so every handler assumes Load has
        /// already run.
        /// </summary>
        private SigPlusNET SigPlusCtrl;
        private int lcdX;
        private int lcdY;
        /// <summary>
        /// Packed LCD size, where 0 means no LCD. The low 16 bits become lcdX and the next 16 bits
        /// lcdY, so 0x00400140 gives lcdX 320 and lcdY 64.
        /// </summary>
        private uint lcdSize;
        private Bitmap SigBox;
        private Bitmap Logo;

        private string m_Prompt;
        private string m_Title1;
        private string m_Title2;
        /// <summary>
        /// Must be set before the form is shown, because Load and Clear draw the logo and box only
        /// for eSigPad_TOPAZLCD.
        /// </summary>
        public TalbeRelBrowser.eTabletTypes SigType { get; set; }
        public bool IsLCD { get; set; }

        public string strJsonArguments = null;
        public SignatureResponse outMsg = new SignatureResponse();
        public SignatureRequest inMsg = new SignatureRequest();

        public Capture()
        {
            InitializeComponent();
            // The designer declares errorProvider but never creates it, and ValidateName relies on
            // this instance.
            this.errorProvider = new ErrorProvider();
        }

        private void Capture_Load(object sender, EventArgs e)
        {
            //Get the Ini file
            IniFile iniConfig = new IniFile(System.Windows.Forms.Application.StartupPath + @"\TzSigPad.ini");

            //Hide Singature naming
            if (inMsg.isPatient > 0)
            {
                // Hiding the box also switches off the required-name check, because ValidateName
                // tests Visible.
                nameLabel.Hide();
                nameText.Hide();
            }          

            //Instantiate SigPlus object
            SigPlusCtrl = new SigPlusNET();
            SigPlusCtrl.SetVisible(true);

            // Sits between the name row and the buttons: 35 + 200 = 235, which is above the button
            // row at 251.
            SigPlusCtrl.Location = new Point(10, 35);
            SigPlusCtrl.Height = 200;
            SigPlusCtrl.Width = 600;
            this.Controls.Add(SigPlusCtrl);

            //Turn On tablet
            SigPlusCtrl.SetTabletState(1);
            SigPlusCtrl.SetImagePenWidth(10);

            //Adding LCD capability if applicable
            lcdSize = SigPlusCtrl.LCDGetLCDSize();
            IsLCD = lcdSize != 0;
            lcdX = (int)(lcdSize & 0xFFFF);
            // The shift binds tighter than &, so this reads as (lcdSize >> 16) & 0xFFFF.
            lcdY = (int)(lcdSize >> 16 & 0xFFFF);

            if (IsLCD)
            {
                //Clear LCD pad
                SigPlusCtrl.LCDRefresh(0, 0, 0, lcdX, lcdY);

                //Adding Logo if defined - LCD tablet
                if (SigType == eTabletTypes.eSigPad_TOPAZLCD)
                {
                    // An empty or missing Logobmp setting falls back to a fixed file name. Both
                    // bitmaps load from the startup folder, and the Bitmap constructor throws if a
                    // file is absent.
                    string logoFileName = iniConfig.Read("SigPad", "Logobmp");
                    Logo = new Bitmap(System.Windows.Forms.Application.StartupPath + @"\" + (string.IsNullOrEmpty(logoFileName) ? "axiumLogo.bmp" : logoFileName));
                    SigBox = new Bitmap(System.Windows.Forms.Application.StartupPath + @"\sigbox.bmp");
                    SetupLCD();
                }

                // Set for every LCD pad once the screen is drawn. Capture_FormClosed switches it
                // back to 1.
                SigPlusCtrl.SetLCDCaptureMode(2);
            }

            outMsg.isConnected = true;
            outMsg.signeeId = inMsg.signeeId;
        }

        /// <summary>
        /// Runs on every close, including those that Accept and Cancel trigger, so the pad is reset
        /// here even after those handlers closed it.
        /// </summary>
        private void Capture_FormClosed(object sender, EventArgs e)
        {
            if (IsLCD)
            {
                SigPlusCtrl.LCDClear();
                SigPlusCtrl.LCDRefresh(0, 0, 0, lcdX, lcdY); //clear LCD
                SigPlusCtrl.LCDSetWindow(0, 0, lcdX, lcdY);
            }
            SigPlusCtrl.SetLCDCaptureMode(1);
            SigPlusCtrl.ClearSigWindow( 1 );
            SigPlusCtrl.Close();
        }

        /// <summary>
        /// Does nothing while ValidateName fails, so the dialog stays open. Otherwise outMsg is
        /// written and the form closed, by the catch block if a call throws.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                outMsg.isConnected = true;
                if (ValidateName())
                {
                    // Any captured point at all counts as signed; zero points gives the unsigned
                    // reply.
                    if (SigPlusCtrl.NumberOfTabletPoints() > 0)
                    {
                        outMsg.isSigned = true;
                        SigPlusCtrl.SetImageXSize(ScriptClass._message.imageX);
                        SigPlusCtrl.SetImageYSize(ScriptClass._message.imageY);
                        //Justification - Must follow call of ImageSize to prevent miss behavior
                        SigPlusCtrl.SetJustifyMode(0);
                                               
                        outMsg.sigData = SigPlusCtrl.GetSigString();
                        Image img = SigPlusCtrl.GetSigImage();
                        string imageData = string.Empty;

                        using (System.IO.MemoryStream res = new System.IO.MemoryStream())
                        {
                            // imageFormat 1 selects JPEG; any other value, including 0, gives PNG.
                            if (ScriptClass._message.imageFormat == 1)
                                img.Save(res, System.Drawing.Imaging.ImageFormat.Jpeg);
                            else
                                img.Save(res, System.Drawing.Imaging.ImageFormat.Png);

                            byte[] myPixels = res.ToArray();
                            imageData = Convert.ToBase64String(myPixels);
                        }

                        SigPlusCtrl.SetJustifyMode(0);
                       
                        outMsg.imageData = imageData;                                                               
                        outMsg.signeeId = inMsg.signeeId;
                        outMsg.Name = this.nameText.Text;

                        //Close device
                        SigPlusCtrl.Close();

                    }
                    else
                    {
                        outMsg.isSigned = false;
                        outMsg.errorMsg = "The signature does not have enough points to be valid.";
                        outMsg.signeeId = inMsg.signeeId;

                        SigPlusCtrl.Close();
                    }
                    Support.writeOutputMessage(outMsg);

                    //Clear LCD
                    SigPlusCtrl.SetLCDCaptureMode(1);
                    SigPlusCtrl.ClearSigWindow( 1 );

                    this.Close();
                }
            }
            catch (Exception)
            {
                outMsg.isSigned = false;
                outMsg.errorMsg = "Failed due to some internal error.";
                Support.writeOutputMessage(outMsg);
                SigPlusCtrl.Close();
                this.Close();
            }
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            // Wipes the points, the on-screen window and the LCD. For Topaz LCD pads the logo and
            // prompt are drawn again below, and any LCD pad gets capture mode 2 back.
            SigPlusCtrl.ClearTablet();
            SigPlusCtrl.ClearSigWindow( 1 );
            SigPlusCtrl.LCDClear();

            if (IsLCD)
            {
                //Refresh with Logo and sigbox
                if (SigType == eTabletTypes.eSigPad_TOPAZLCD)
                {
                    SetupLCD();
                }

                SigPlusCtrl.SetLCDCaptureMode(2);
            }
        }

        /// <summary>
        /// Adding logo and sigbox to LCD screen if availalbe
        /// </summary>
        private void SetupLCD()
        {
            //XY relative to graphic's upper left corner
            SigPlusCtrl.LCDSendGraphic( 0, 2, 0, 100, SigBox);
            // The box is drawn at y 100 and the logo at the top. Titles at y 55 and 75 are written
            // only when non-empty, and the prompt at y 200 falls back to a fixed instruction.
            SigPlusCtrl.LCDSendGraphic(0, 2, 0, 0, Logo);

            //determines where text lines will appear on LCD
            Font newFont = new Font("Arial", 9, FontStyle.Regular);
            if (!string.IsNullOrEmpty(m_Title1))
                SigPlusCtrl.LCDWriteString(0, 2, 0, 55, newFont, m_Title1);
            if (!string.IsNullOrEmpty(m_Title2))
                SigPlusCtrl.LCDWriteString(0, 2, 0, 75, newFont, m_Title2);

            if (!string.IsNullOrEmpty(m_Prompt))
                SigPlusCtrl.LCDWriteString(0, 2, 0, 200, newFont, m_Prompt);
            else
                SigPlusCtrl.LCDWriteString(0, 2, 0, 200, newFont, "Please sign in the space above...");

            // assign vertical range of tablet to which signature is restricted
            SigPlusCtrl.SetTabletYStart(1200);
            // Ink is limited to tablet Y 1200 to 1800, a band 600 units tall, matching the logical
            // Y size of 600 set next.
            SigPlusCtrl.SetTabletYStop(1800);

            SigPlusCtrl.SetTabletLogicalYSize(600);
        }

        /// <summary>
        /// Unlike Accept, this writes nothing to the console and leaves Name untouched.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            outMsg.isConnected = true;
            outMsg.isSigned = false;
            outMsg.errorMsg = "User cancelled Signature capture.";
            outMsg.imageData = "";
            outMsg.sigData = "";
            outMsg.signeeId = inMsg.signeeId;

            //Close device
            SigPlusCtrl.Close();

            this.Close();
        }

        /// <summary>
        /// Only shows or clears the error marker. e.Cancel is never set, so focus can still leave
        /// an empty box.
        /// </summary>
        private void nameText_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            ValidateName();
        }

        /// <summary>
        /// Returns true when the box is hidden or nameRequired is 0 or less. Otherwise whitespace
        /// counts as empty: "  " trims to "", sets the error and returns false.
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
