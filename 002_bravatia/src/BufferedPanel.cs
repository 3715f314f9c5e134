using System.Windows.Forms;
using Aga.Controls.Tree;
using Aga.Controls.Tree.NodeControls;
using Aga.Controls.Tree.Painters;

internal class BufferedPanel : FlowLayoutPanel
{
  public BufferedPanel()
  {
    // Double buffering draws off-screen first, so the flowing panel repaints without flicker.
    DoubleBuffered = true;
  }
}
