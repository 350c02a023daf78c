/*
 * Bridges a browser call to a signature pad. captureSign runs the work on the browser control's
 * thread and parses the JSON request into _message. SigType then picks the Topaz form or the
 * Scriptel form, which is shown modally, and that form's outMsg is returned. A missing pad or
 * empty input returns the shared outMsg marked unsigned, and other tablet types return it
 * untouched. Exceptions become an error reply that is also written to the console.
 */
using System;

using TalbeRelBrowser;
using CefSharp.WinForms;
using System.Windows.Forms;
using Topaz;
using ProScript;
using System.Collections.Generic;
using Pelnomex.Controls;

namespace CEFSharpCapture
{
    public class ScriptClass
    {
        /// <summary>
        /// Static, so each capture overwrites it, and both forms read imageFormat, imageX and
        /// imageY from it on Accept.
        /// </summary>
        public static SignatureRequest _message { get; set; }

        public bool IsTopaz { get; set; }
        public bool IsUnsupported { get; set; }
        public bool IsScriptel { get; set; }

        private eTabletTypes _sigType;
        public eTabletTypes SigType
        {
            get { return _sigType; }
            set
            {
                _sigType = value;
                // Type 2 or 3 selects Topaz, and type 5 selects Scriptel.
                if (SigType == eTabletTypes.eSigPad_TOPAZ || SigType == eTabletTypes.eSigPad_TOPAZLCD)
                {
                    IsTopaz = true;
                    IsUnsupported = false;
                    IsScriptel = false;
                }
                else if (SigType == eTabletTypes.eSigPad_SCRIPTELPRO)
                {
                    IsTopaz = false;
                    IsScriptel = true;
                    IsUnsupported = false;
                }
                else
                {
                    IsTopaz = false;
                    IsScriptel = false;
                    // eSigPad_NONE leaves IsUnsupported as it was, so setting eSigPad_ATPOS and
                    // then eSigPad_NONE keeps it true.
                    if (SigType != eTabletTypes.eSigPad_NONE)
                    {
                        IsUnsupported = true;
                    }
                }
            }
        }

        /// <summary>
        /// One reply object is reused across calls, so fields set by an earlier failure, such as
        /// errorMsg, carry into later replies.
        /// </summary>
        SignatureResponse outMsg = new SignatureResponse();
        IWin32Window handle;
        ChromiumWebBrowser browser;

        /// <summary>
        /// Leaves browser null, and captureSign calls browser.Invoke, so capture needs the
        /// three-argument constructor.
        /// </summary>
        public ScriptClass() 
        {
            handle = null;
        }

        public ScriptClass(IWin32Window handle, ChromiumWebBrowser browser, int sigType)
        {
            this.handle = handle;
            this.browser = browser;
            // Cast without range checking. For example, 3 becomes eSigPad_TOPAZLCD, which sets
            // IsTopaz.
            SigType = (eTabletTypes)sigType;
        }

        public SignatureResponse captureSign(string JSONargs)
        {
            // Control.Invoke runs the delegate on the thread that owns the browser and blocks
            // until it returns, so the modal form belongs to that thread.
            return (SignatureResponse)this.browser.Invoke(
                new Func<SignatureResponse>(() =>
                    this.SignatureResponse(JSONargs)
                )
            );
        }

        private SignatureResponse SignatureResponse(string jsonArgs)
        {
            try
            {
                string strOutMsg = jsonArgs;
                // With no request, isConnected keeps whatever it held before.
                if (string.IsNullOrEmpty(strOutMsg))
                {
                    outMsg.isSigned = false;
                    outMsg.imageData = "";
                    outMsg.sigData = "";
                    return outMsg;
                }
                                
                SignatureRequest inMsg = Support.JsonDeserialize<SignatureRequest>(strOutMsg);
                
                _message = inMsg;

                //Check the tablet type
                if (IsTopaz)
                {
                    SigPlusNET SigPlusCtrl = new SigPlusNET();

                    //Check if device is connected
                    if (!inMsg.isCitrix && !SigPlusCtrl.TabletConnectQuery())
                    {   
                        // The pad query is skipped when isCitrix is true, so the form opens even
                        // with no local pad.
                        outMsg.isConnected = false;                        
                        outMsg.isSigned = false;
                        outMsg.imageData = "";
                        outMsg.sigData = "";
                        return outMsg;
                    }

                    Capture appCap = new Capture();
                    appCap.inMsg = _message;
                    appCap.SigType = SigType;

                    //Check if it's being called from result
                    if (handle != null)
                    {
                        // A non-null handle makes that window the dialog's owner.
                        appCap.ShowDialog(handle);
                    }
                    else
                    {
                        appCap.ShowDialog();
                    }

                    return appCap.outMsg;
                }
                else if (IsScriptel)
                {
                    //Check if device is connected  
                    List<Device> deviceList = DeviceManager.GetAttachedDevices();         
                    // No attached Scriptel device gives a not-connected reply without opening a
                    // form.
                    if (deviceList.Count == 0)
                    {
                        outMsg.isConnected = false;
                        outMsg.isSigned = false;
                        outMsg.imageData = "";
                        outMsg.sigData = "";
                        return outMsg;
                    }

                    CaptureScriptel appCap = new CaptureScriptel();
                    appCap.inMsg = _message;
                    appCap.SigType = SigType;
                    
                    //Check if it's being called from result
                    if (handle != null)
                    {
                        appCap.ShowDialog(handle);
                    }
                    else
                    {
                        appCap.ShowDialog();
                    }
                    
                    return appCap.outMsg;
                }

                // Reached for types that are neither Topaz nor Scriptel.
                return outMsg;

            }
            catch (Exception ex)
            {
                outMsg.isSigned = false;
                outMsg.imageData = string.Empty;
                outMsg.sigData = string.Empty;
                // The exception text is returned and also written to the console as JSON.
                outMsg.errorMsg = ex.Message;
                Support.writeOutputMessage(outMsg);
                return outMsg;
            }
        }
    }
}
