using System;

namespace TalbeRelBrowser
{
    public interface IEmbeddedBrowser: IDisposable
    {
        bool IsDisposed();
        void BeginInvoke(Delegate del);
        String Invoke(Delegate del);
        int InvokeInt(Delegate del);
        void CloseBrowser();
    }


    /// <summary>
    /// TabletTypes definition. Make sure the order within the same tablet type otherwise local
    /// </summary>
    public enum eTabletTypes
    {
        /// <summary>
        /// Values arrive as ints cast in ScriptClass, so these numbers must stay fixed. Undefined
        /// numbers are treated as unsupported.
        /// </summary>
        eSigPad_NONE = 0,
        eSigPad_ATPOS = 1,
        eSigPad_TOPAZ = 2,
        eSigPad_TOPAZLCD = 3,
        eSigPad_EPAD = 4,
        eSigPad_SCRIPTELPRO = 5
    };
}
