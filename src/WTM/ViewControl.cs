using System.Windows.Forms;

namespace WTM
{
    /// <summary>
    /// Gemensam typ för vyerna i ProgramManager.View_Children, som MainForm lägger i sina paneler
    /// och storleksanpassar.
    /// </summary>
    public abstract class ViewControl : UserControl
    {
        public abstract void resizeWindow(int width, int height);
    }
}
