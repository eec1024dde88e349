/*
 * Subclasses LinkLabel to take over WM_SETCURSOR handling inside its own client area, substituting
 * the system hand cursor for the WinForms hand, and starts links in the system hot-track color.
 */
namespace LinkLabelEx
{
    using System;
    using System.Drawing;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;

    public class LinkLabelEx : LinkLabel
    {
        private const int IDC_HAND = 0x7F89;
        private const int WM_SETCURSOR = 0x20;
        private const int HTCLIENT = 0x1;

        // Hand cursor loaded from system cursors to ensure consistent appearance.
        private static readonly Cursor Hand = new Cursor(LoadCursor(IntPtr.Zero, IDC_HAND));

        [DllImport("user32.dll", EntryPoint = "LoadCursor", CharSet = CharSet.Auto, SetLastError = true)]
        private static extern IntPtr LoadCursor(IntPtr hInstance, int lpCursorName);

        [DllImport("user32.dll", EntryPoint = "SetCursor", ExactSpelling = true, CharSet = CharSet.Auto)]
        public static extern IntPtr SetCursor(HandleRef hcursor);

        public LinkLabelEx()
        {
            this.LinkColor = SystemColors.HotTrack;
        }

        protected override void WndProc(ref Message msg)
        {
            // Only acts when the message targets this control and the low word of LParam, the
            // hit-test code, reports the client area; other messages reach base.WndProc.
            if (msg.Msg == WM_SETCURSOR && msg.WParam == this.Handle && ((int)msg.LParam & 0xFFFF) == HTCLIENT)
            {
                // An OverrideCursor equal to Cursors.Hand is replaced by the system hand loaded
                // above.
                if (this.OverrideCursor == Cursors.Hand)
                {
                    SetCursor(new HandleRef(Hand, Hand.Handle));
                    // Returning skips base.WndProc, so base cursor handling cannot overwrite the
                    // cursor just set.
                    return;
                }

                if (this.OverrideCursor != null)
                {
                    SetCursor(new HandleRef(this.OverrideCursor, this.OverrideCursor.Handle));
                    return;
                }

                // Without an override, the control's own Cursor is applied.
                SetCursor(new HandleRef(this.Cursor, this.Cursor.Handle));
                return;
            }

            base.WndProc(ref msg);
        }
    }
}
