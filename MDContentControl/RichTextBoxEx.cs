/*
 * Makes a RichTextBox create its native window from the RichEdit50W window class.
 */
using System.Windows.Forms;

namespace MDContentControl
{
    // see https://learn.microsoft.com/en-us/windows/win32/controls/about-rich-edit-controls
    public class RichTextBoxEx : RichTextBox
    {
        protected override CreateParams CreateParams
        {
            get
            {
                // Starting from the base parameters keeps the styles RichTextBox sets; only the
                // class name is replaced.
                CreateParams createParams = base.CreateParams;
                createParams.ClassName = "RichEdit50W";
                return createParams;
            }
        }
    }
}
