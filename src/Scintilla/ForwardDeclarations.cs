/*
 * Declares fixed-size value types that stand in for native C++ objects, so managed code can hold
 * or pass them without seeing their fields, along with a few Windows Forms interfaces, delegates
 * and enums. Each struct's StructLayout Size, not its single private long, sets how many bytes it
 * occupies.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct NativeBlock8
{
  private long data;
}

[StructLayout(LayoutKind.Sequential, Size = 16)]
[NativeCppClass]
internal struct localeinfo_struct
{
  private long data;
}

namespace Scintilla
{
  /// <summary>
  /// Size = 120 pads the struct well past its one eight-byte field, so changing Size changes the
  /// memory every copy takes.
  /// </summary>
  [StructLayout(LayoutKind.Sequential, Size = 120)]
  [NativeCppClass]
  internal struct SCNotification
  {
    private long data;
  }
}

namespace @base
{
  [StructLayout(LayoutKind.Sequential, Size = 16)]
  [NativeCppClass]
  [UnsafeValueType]
  internal struct Cond
  {
    private long data;
  }

  [StructLayout(LayoutKind.Sequential, Size = 8)]
  [NativeCppClass]
  internal struct MutexTryLock
  {
    private long data;
  }

  [StructLayout(LayoutKind.Sequential, Size = 8)]
  [NativeCppClass]
  internal struct RecMutexTryLock
  {
    private long data;
  }
}

namespace MySQL.Forms
{
  using System;
  using System.Drawing;
  using System.Windows.Forms;

  [StructLayout(LayoutKind.Sequential, Size = 56)]
  [NativeCppClass]
  [CLSCompliant(false)]
  public struct WebBrowserWrapper
  {
    private long data;
  }

  [StructLayout(LayoutKind.Sequential, Size = 56)]
  [NativeCppClass]
  [CLSCompliant(false)]
  public struct TreeNodeViewWrapper
  {
    private long data;
  }

  [StructLayout(LayoutKind.Sequential, Size = 64)]
  [NativeCppClass]
  [CLSCompliant(false)]
  public struct RecordGridViewWrapper
  {
    private long data;
  }

  /// <summary>
  /// Implementers return a Windows Forms Control from a method.
  /// </summary>
  public interface ICanvasViewer
  {
    Control control ();
  }

  /// <summary>
  /// Receives an AppCommand and a string argument and returns a string result.
  /// </summary>
  public delegate string AppCommandDelegate (AppCommand command, string str);

  public enum AppCommand
  {
    AppQuit,
    AppGetResourcePath,
    AppSetStatusText,
  }

  public enum MessageType
  {
    MessageInfo,
    MessageWarning,
    MessageError,
  }

  public enum AutoResizeMode
  {
    ResizeNone,
    ResizeVertical,
    ResizeHorizontal,
    ResizeBoth,
  }

  internal interface ValueSetter
  {
    /// <summary>
    /// The bounds arrive by ref, so the implementer can change the caller's rectangle in place.
    /// </summary>
    void ApplyContentBounds (ref Rectangle bounds);
  }

  /// <summary>
  /// Has the same signature as ValueSetter.ApplyContentBounds, so that method can be bound to this
  /// delegate.
  /// </summary>
  internal delegate void ApplyBoundsDelegate (ref Rectangle bounds);
}
