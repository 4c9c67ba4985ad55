using System.Drawing;
using System.Windows.Forms;

namespace WTM
{
    /// <summary>
    /// Gemensam typ för vyerna i ProgramManager.View_Children, som MainForm lägger i sina paneler
    /// och storleksanpassar.
    /// </summary>
    public class ViewControl : UserControl
    {
        public virtual void resizeWindow(int width, int height)
        {
            this.Size = new Size(width, height);
        }
    }
}
