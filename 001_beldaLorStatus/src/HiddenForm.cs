/*
 * Keeps a form hidden when it is first shown: a visibility request made before the window handle
 * exists creates the handle and is turned into a hide.
 */
using System.Windows.Forms;

namespace beldaLor.Status
{
    public class HiddenForm : Form
    {
        protected override void SetVisibleCore(bool value)
        {
            if (!IsHandleCreated)
            {
                CreateHandle();
                value = false;
            }

            base.SetVisibleCore(value);
        }
    }
}
