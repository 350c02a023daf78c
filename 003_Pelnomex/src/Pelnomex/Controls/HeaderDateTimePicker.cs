/*
 * A date-time picker that starts hidden and out of the tab order, showing a custom format with
 * up-down buttons. It claims every key as input and handles key messages itself instead of letting
 * parent forms pre-process them. CanValidate is set each time the picker becomes visible and is
 * never cleared here.
 */
using System;
using System.Windows.Forms;

namespace Pelnomex.Controls
{
    public class HeaderDateTimePicker : DateTimePicker
    {
        public IntPtr Parent { get; set; }
        public bool CanClose { get; set; }
        public bool Validating { get; set; }
        public bool CanValidate { get; set; }

        public HeaderDateTimePicker()
        {
            Format = DateTimePickerFormat.Custom;
            ShowUpDown = CanClose = true;
            Visible = TabStop = false;
            Validating = false;
        }

        protected override bool IsInputKey(Keys keyData)
        {
            return true;
        }

        /// <summary>
        /// Skips the usual parent pre-processing and sends the key message straight to the
        /// control's own key handling.
        /// </summary>
        protected override bool ProcessKeyMessage(ref Message m)
        {
            return ProcessKeyEventArgs(ref m);
        }

        /// <summary>
        /// Key-ups arriving while the picker is hidden are dropped before any KeyUp handlers run.
        /// </summary>
        protected override void OnKeyUp(KeyEventArgs e)
        {
            if (!Visible) return;

            base.OnKeyUp(e);
        }

        protected override void OnLostFocus(EventArgs e)
        {
            base.OnLostFocus(e);
        }

        protected override void OnVisibleChanged(EventArgs e)
        {
            if (Visible)
            {
                CanValidate = true;
            }
            base.OnVisibleChanged(e);
        }

    }
}
