using System.Windows.Forms;

namespace DbUpgradeUi
{
    /// <summary>
    /// The message boxes of the upgrade window. The form asks for DefaultDesktopOnly everywhere;
    /// MessageBox refuses that option together with an owner window, so it is dropped when an
    /// owner is given.
    /// </summary>
    public static class DbMessageBox
    {
        public static DialogResult Show(IWin32Window owner, string text, string caption,
            MessageBoxButtons buttons, MessageBoxIcon icon,
            MessageBoxDefaultButton defaultButton, MessageBoxOptions options)
        {
            options &= ~(MessageBoxOptions.DefaultDesktopOnly | MessageBoxOptions.ServiceNotification);
            return MessageBox.Show(owner, text, caption, buttons, icon, defaultButton, options);
        }

        public static DialogResult Show(string text, string caption,
            MessageBoxButtons buttons, MessageBoxIcon icon,
            MessageBoxDefaultButton defaultButton, MessageBoxOptions options)
        {
            return MessageBox.Show(text, caption, buttons, icon, defaultButton, options);
        }
    }
}
