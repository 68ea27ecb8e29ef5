using System.Windows.Forms;

namespace CustomControls
{
    /// <summary>
    /// A borderless container, so that the radio buttons in it choose apart from any others.
    /// </summary>
    public class CustomGroupBox : Panel
    {
    }
}
