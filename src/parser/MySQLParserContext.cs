/*
 * Defines a fixed-size 80-byte struct whose only named field is one long.
 */
using System.Runtime.InteropServices;

namespace parser
{
  /// <summary>
  /// Size pads the layout to 80 bytes; the field covers the first eight.
  /// </summary>
  [StructLayout(LayoutKind.Sequential, Size = 80)]
  internal struct MySQLParserContext
  {
    private long data;
  }
}
