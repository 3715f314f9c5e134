/*
 * Turns on double buffering for a flow panel to reduce repaint flicker.
 */
using System.Windows.Forms;

internal class BufferedPanel : FlowLayoutPanel
{
  public BufferedPanel()
  {
    DoubleBuffered = true;
  }
}
