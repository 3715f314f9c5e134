/*
 * Bridges native UI and container code to WinForms controls, and drives the load and unload life
 * cycle of a mixed native/managed module. Pointer helpers read or write raw 8-byte slots in native
 * layouts. Holder helpers keep managed objects (dispatch controls, fonts, tooltips, event targets,
 * load messages) reachable from native memory through a GCHandle whose pointer sits in the
 * holder's first slot. Each holder must go through Allocate, then Store or Load, then Free. The
 * startup helpers share the counters and flags that InitializeLanguageSupport, OnModuleUnloading
 * and RunExitCleanup read and change.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.ConstrainedExecution;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;
using Aga.Controls.Tree;
using HtmlRenderer;

internal partial class Module1
{
	/// <summary>
	/// Copies the 8-byte pointer in source into target, or does nothing when target is null. The
	/// completed flag is set only after the copy, so the finally block calls delete only if an
	/// exception escapes between the null check and the copy.
	/// </summary>
	internal unsafe static void AssignPointer(NativeLayouts.NodeListAllocatorBase* allocator, NativeLayouts.MapNode** target, NativeLayouts.MapNode** source)
	{
		NativeLayouts.MapNode** original = target;
		bool completed = false;
		try
		{
			if (target == null)
			{
				completed = true;
				return;
			}
			*(long*)target = *(long*)source;
			completed = true;
		}
		finally
		{
			if (!completed)
			{
				delete(original, target);
			}
		}
	}

	/// <summary>
	/// Builds a copy of source in place at target through ConstructTreeNodeRef, skipping null
	/// targets. If construction throws, completed stays false and the finally block hands the slot
	/// to delete before the exception propagates.
	/// </summary>
	internal unsafe static void CopyTreeNodeRef(NativeLayouts.NodeListAllocatorBase* allocator, mforms.TreeNodeRef* target, mforms.TreeNodeRef* source)
	{
		mforms.TreeNodeRef* original = target;
		bool completed = false;
		try
		{
			if (target == null)
			{
				completed = true;
				return;
			}
			ConstructTreeNodeRef(target, source);
			completed = true;
		}
		finally
		{
			if (!completed)
			{
				delete(original, target);
			}
		}
	}

	/// <summary>
	/// Same flow as CopyTreeNodeRef: a null target returns at once, a thrown construction goes to
	/// delete, and success leaves the built copy in target.
	/// </summary>
	internal unsafe static void CopyTreeNodeRefChecked(NativeLayouts.NodeListAllocatorBase* allocator, mforms.TreeNodeRef* target, mforms.TreeNodeRef* source)
	{
		mforms.TreeNodeRef* original = target;
		bool completed = false;
		try
		{
			if (target == null)
			{
				completed = true;
				return;
			}
			ConstructTreeNodeRef(target, source);
			completed = true;
		}
		finally
		{
			if (!completed)
			{
				delete(original, target);
			}
		}
	}

	/// <summary>
	/// A button with empty text is hidden and disabled, so it takes no space and no clicks.
	/// Otherwise it is sized to its preferred size with a width of at least 75, so a preferred
	/// width of 60 becomes 75 while 120 stays 120. It is then shown and enabled again.
	/// </summary>
	internal static void AdjustButton(System.Windows.Forms.Button button)
	{
		if (button.Text == "")
		{
			button.Visible = false;
			button.Enabled = false;
		}
		else
		{
			System.Drawing.Size preferredSize = button.GetPreferredSize(System.Drawing.Size.Empty);
			if (preferredSize.Width < 75)
			{
				preferredSize.Width = 75;
			}
			button.Size = preferredSize;
			button.Visible = true;
			button.Enabled = true;
		}
	}

	internal unsafe static MySQL.Forms.UtilitiesWrapper* PassThroughWrapper(MySQL.Forms.UtilitiesWrapper* wrapper)
	{
		return wrapper;
	}

	internal static void PlayBeep()
	{
		System.Media.SystemSounds.Beep.Play();
	}

	internal unsafe static void NoOp(NativeLayouts.CharBuffer* name)
	{
	}

	internal unsafe static void RegisterExitHandler()
	{
		_atexit_m(&OnProcessExit);
	}

	/// <summary>
	/// Releases the shared count first, then frees the object only when bit 0 of flags is set.
	/// Flags 1 releases and deletes, and flags 0 only releases. The same pointer is returned either
	/// way.
	/// </summary>
	internal unsafe static void* DestroySharedPointer(boost.SharedPointer* sharedPointer, uint flags)
	{
		ReleaseSharedCount((boost.SharedCountBase*)sharedPointer);
		if ((flags & 1u) != 0u)
		{
			delete(sharedPointer);
		}
		return sharedPointer;
	}

	internal static void CancelTimer(int h)
	{
		TimerHandler.cancel(h);
	}

	/// <summary>
	/// Reads the pointer stored at the start of the iterator and returns the address 32 bytes past
	/// it. GetHeadValueAddress and GetHeaderValueAddress use the same offset.
	/// </summary>
	internal unsafe static NativeLayouts.ValueSlot* GetStorageAddress(NativeLayouts.Iterator* iterator)
	{
		return (NativeLayouts.ValueSlot*)(*(byte**)iterator + 32);
	}

	[System.Diagnostics.DebuggerStepThrough]
	[System.Security.SecuritySafeCritical]
	internal unsafe static GCHandleHolder* AllocateDispatchHandle(GCHandleHolder* holder)
	{
		IntPtr handle = (IntPtr)GCHandle.Alloc(null);
		*(void**)holder = handle.ToPointer();
		return holder;
	}

	[System.Diagnostics.DebuggerStepThrough]
	[System.Security.SecurityCritical]
	internal unsafe static void FreeDispatchHandle(GCHandleHolder* holder)
	{
		((GCHandle)new IntPtr(*(void**)holder)).Free();
		*(long*)holder = 0;
	}

	[System.Diagnostics.DebuggerStepThrough]
	[System.Security.SecurityCritical]
	internal unsafe static GCHandleHolder* StoreDispatchControl(GCHandleHolder* holder, MySQL.Forms.DispatchControl t)
	{
		GCHandle handle = (GCHandle)new IntPtr(*(void**)holder);
		handle.Target = t;
		return holder;
	}

	[System.Security.SecuritySafeCritical]
	internal unsafe static MySQL.Forms.DispatchControl LoadDispatchControl(GCHandleHolder* holder)
	{
		return (MySQL.Forms.DispatchControl)((GCHandle)new IntPtr(*(void**)holder)).Target;
	}

	[System.Diagnostics.DebuggerStepThrough]
	[System.Security.SecuritySafeCritical]
	internal unsafe static FontHandleHolder* AllocateFontHandle(FontHandleHolder* holder)
	{
		IntPtr handle = (IntPtr)GCHandle.Alloc(null);
		*(void**)holder = handle.ToPointer();
		return holder;
	}

	[System.Diagnostics.DebuggerStepThrough]
	[System.Security.SecurityCritical]
	internal unsafe static void FreeFontHandle(FontHandleHolder* holder)
	{
		((GCHandle)new IntPtr(*(void**)holder)).Free();
		*(long*)holder = 0;
	}

	[System.Security.SecurityCritical]
	[System.Diagnostics.DebuggerStepThrough]
	internal unsafe static FontHandleHolder* StoreFont(FontHandleHolder* holder, System.Drawing.Font t)
	{
		GCHandle handle = (GCHandle)new IntPtr(*(void**)holder);
		handle.Target = t;
		return holder;
	}

	[System.Security.SecuritySafeCritical]
	internal unsafe static System.Drawing.Font LoadFont(FontHandleHolder* holder)
	{
		return (System.Drawing.Font)((GCHandle)new IntPtr(*(void**)holder)).Target;
	}

	/// <summary>
	/// Writes the node address returned by FindKeyNode into the iterator's first slot and returns
	/// the iterator for chaining.
	/// </summary>
	internal unsafe static NativeLayouts.Iterator* InitMapNode(NativeLayouts.Container* container, NativeLayouts.Iterator* iterator, NativeLayouts.CharBuffer* key)
	{
		*(long*)iterator = FindKeyNode(container, key);
		return iterator;
	}

	internal unsafe static NativeLayouts.RangeView* PassThroughRange(NativeLayouts.RangeView* range)
	{
		return range;
	}

	internal unsafe static NativeLayouts.ValueSlot* GetHeadValueAddress(NativeLayouts.Iterator* iterator)
	{
		return (NativeLayouts.ValueSlot*)(*(byte**)iterator + 32);
	}

	internal unsafe static NativeLayouts.Iterator* ClearNodeLink(NativeLayouts.Iterator* iterator)
	{
		ResetNodeLink((NativeLayouts.NodeLink*)iterator);
		return iterator;
	}

	internal unsafe static NativeLayouts.ValueSlot* GetHeaderValueAddress(NativeLayouts.Header* header)
	{
		return (NativeLayouts.ValueSlot*)(*(byte**)header + 32);
	}

	internal unsafe static NativeLayouts.ValueSlot* PassThroughValue(NativeLayouts.ValueSlot* value)
	{
		return value;
	}

	internal unsafe static NativeLayouts.CharBuffer* CastToStringPointer(NativeLayouts.Container* container, NativeLayouts.ValueSlot* value)
	{
		return (NativeLayouts.CharBuffer*)value;
	}

	/// <summary>
	/// Builds the result flags from the bits of mode. Bit 1 clear gives 4, bit 2 clear adds 2, bit
	/// 8 adds 8, and bit 4 adds 16. For example, mode 0 gives 4|2 = 6, mode 1 gives 2, and mode 15
	/// gives 8|16 = 24.
	/// </summary>
	internal unsafe static int ComputeStreamFlags(NativeLayouts.OpenMode* openMode, int mode)
	{
		int flags = 0;
		int initialFlags;
		if ((mode & 1) == 0)
		{
			int writeFlag = 4;
			initialFlags = writeFlag;
		}
		else
		{
			initialFlags = flags;
		}
		flags = initialFlags;
		if ((mode & 2) == 0)
		{
			flags |= 2;
		}
		if ((mode & 8) != 0)
		{
			flags |= 8;
		}
		if ((mode & 4) != 0)
		{
			flags |= 16;
		}
		return flags;
	}

	internal unsafe static NativeLayouts.InputStream* ReadUntilDelimiter(NativeLayouts.InputStream* stream, NativeLayouts.CharBuffer* text, sbyte delimiter)
	{
		return GetLine(stream, text, delimiter);
	}

	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	internal unsafe static bool StringsDiffer(NativeLayouts.CharBuffer* left, NativeLayouts.CharBuffer* right)
	{
		return !StringsEqual(left, right);
	}

	internal unsafe static NativeLayouts.CharBuffer* CastToCharPointer(NativeLayouts.ValueSlot* value)
	{
		return (NativeLayouts.CharBuffer*)value;
	}

	internal unsafe static NativeLayouts.InputStream* PassThroughStream(NativeLayouts.InputStream* stream)
	{
		return stream;
	}

	internal unsafe static NativeLayouts.Header* ZeroPointerSlot(NativeLayouts.Header* header)
	{
		*(long*)header = 0L;
		return header;
	}

	internal unsafe static NativeLayouts.Header* InitializeHeader(NativeLayouts.Header* header)
	{
		InitializeNodeLink((NativeLayouts.NodeLink*)header);
		return header;
	}

	internal unsafe static NativeLayouts.NodeLink* ZeroNodeLink(NativeLayouts.NodeLink* link)
	{
		*(long*)link = 0L;
		return link;
	}

	/// <summary>
	/// Returns ulong.MaxValue / 96 = 192153584101141162, the same bound as GetMaxCapacity,
	/// GetMaxAllocationCount and GetMaxNodeCount.
	/// </summary>
	internal unsafe static ulong GetContainerMaxSize(NativeLayouts.Container* container)
	{
		return ulong.MaxValue / 96UL;
	}

	internal unsafe static NativeLayouts.Iterator* InitializeIterator(NativeLayouts.Iterator* iterator)
	{
		InitializeNodeLink((NativeLayouts.NodeLink*)iterator);
		return iterator;
	}

	internal unsafe static ulong GetMaxCapacity(NativeLayouts.SizeProvider* sizeProvider)
	{
		return ulong.MaxValue / 96UL;
	}

	internal unsafe static ulong GetMaxAllocationCount(NativeLayouts.AllocatorTraits* allocator)
	{
		return ulong.MaxValue / 96UL;
	}

	internal unsafe static ulong GetMaxNodeCount(NativeLayouts.AllocatorTraits* allocator)
	{
		return ulong.MaxValue / 96UL;
	}

	internal unsafe static NativeLayouts.TreeNode* PassThroughNode(NativeLayouts.Container* container, NativeLayouts.TreeNode* node, NativeLayouts.ValueSlot* value)
	{
		return node;
	}

	internal unsafe static NativeLayouts.Iterator* PassThroughIterator(NativeLayouts.Iterator* iterator)
	{
		return iterator;
	}

	internal unsafe static NativeLayouts.Iterator* PassThroughCursor(NativeLayouts.Iterator* iterator)
	{
		return iterator;
	}

	internal unsafe static void ReleaseStreamSentry(NativeLayouts.InputStream.sentry* sentry)
	{
		ReleaseSentryBase((NativeLayouts.InputStream._Sentry_base*)sentry);
	}

	/// <summary>
	/// Casting through byte makes negative chars 128 to 255, for example -1 becomes 255. A real
	/// character therefore never equals the -1 from GetEofValue.
	/// </summary>
	internal unsafe static int ReadCharAsInt(sbyte* ch)
	{
		return (byte)(*ch);
	}

	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	internal unsafe static bool CharsEqual(sbyte* left, sbyte* right)
	{
		return *left == *right;
	}

	/// <summary>
	/// Keeps only the low byte of the int, so 255 comes back as -1 and 65 as 65.
	/// </summary>
	internal unsafe static sbyte ReadMetaAsChar(int* meta)
	{
		return (sbyte)(*meta);
	}

	/// <summary>
	/// Maps -1, the value GetEofValue returns, to 0 and passes every other value through unchanged.
	/// </summary>
	internal unsafe static int ReadMetaOrZero(int* meta)
	{
		int value = *meta;
		int result;
		if (value == -1)
		{
			result = 0;
		}
		else
		{
			result = value;
		}
		return result;
	}

	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	internal unsafe static bool IntPointersEqual(int* left, int* right)
	{
		return *left == *right;
	}

	internal static int GetEofValue()
	{
		return -1;
	}

	internal unsafe static NativeLayouts.Locale* PassThroughLocale(NativeLayouts.CharBuffer* text, NativeLayouts.Locale* locale)
	{
		return locale;
	}

	/// <summary>
	/// Assigns from position 0 with a count of ulong.MaxValue, which copies the whole source string
	/// whatever its length.
	/// </summary>
	internal unsafe static NativeLayouts.CharBuffer* CopyStringAll(NativeLayouts.CharBuffer* target, NativeLayouts.CharBuffer* source)
	{
		return AssignSubstring(target, source, 0UL, ulong.MaxValue);
	}

	/// <summary>
	/// Compares addresses, not contents, so only assignment of a string to itself is skipped. Equal
	/// strings at different addresses are still copied.
	/// </summary>
	internal unsafe static NativeLayouts.CharBuffer* AssignStringIfDifferent(NativeLayouts.CharBuffer* target, NativeLayouts.CharBuffer* source)
	{
		if (target != source)
		{
			CopyStringAll(target, source);
		}
		return target;
	}

	/// <summary>
	/// Compares for equality, not flag membership, so a combined value such as Left|Right maps to
	/// MouseButtonNone. Middle maps to MouseButtonOther.
	/// </summary>
	internal static mforms.MouseButton ToMformsMouseButton2(MouseButtons button)
	{
		mforms.MouseButton result;
		if (button != MouseButtons.Left)
		{
			if (button != MouseButtons.Right)
			{
				if (button == MouseButtons.Middle)
				{
					result = mforms.MouseButton.MouseButtonOther;
				}
				else
				{
					result = mforms.MouseButton.MouseButtonNone;
				}
			}
			else
			{
				result = mforms.MouseButton.MouseButtonRight;
			}
		}
		else
		{
			result = mforms.MouseButton.MouseButtonLeft;
		}
		return result;
	}

	internal unsafe static void IgnoreViewEvent(mforms.View* backend)
	{
	}

	/// <summary>
	/// A multiline TextBox counts, but a single-line one does not. Panel matches only its exact
	/// type, so subclasses of Panel are excluded, while the other checks also accept subclasses.
	/// The control must be non-null, since GetType is called on it.
	/// </summary>
	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	internal static bool IsInputSensitiveControl(System.Windows.Forms.Control control)
	{
		bool isMultilineTextBox = control is System.Windows.Forms.TextBox textBox && textBox.Multiline;
		if (isMultilineTextBox)
		{
			return true;
		}
		return control is System.Windows.Forms.TabControl
			|| typeof(System.Windows.Forms.Panel) == control.GetType()
			|| control is System.Windows.Forms.ListBox
			|| control is TreeViewAdv
			|| control is System.Windows.Forms.SplitContainer
			|| control is System.Windows.Forms.WebBrowser
			|| control is MySQL.Forms.ScintillaControl
			|| control is System.Windows.Forms.DataGridView;
	}

	internal unsafe static mforms.View* GetNullView(mforms.View* backend, NativeLayouts.CharBuffer* name)
	{
		return null;
	}

	/// <summary>
	/// A null reason or one of Padding, Bounds, Visible or Parent counts as layout-relevant, and
	/// any other reason such as "Text" gives false. Even a relevant change is ignored when the
	/// control has a Tag and its backend reports layout as suppressed. So "Bounds" with a null Tag
	/// gives true.
	/// </summary>
	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	internal unsafe static bool IsLayoutRelevantChange(System.Windows.Forms.Control control, string reason)
	{
		bool result;
		if (reason != null && reason != "Padding" && reason != "Bounds" && reason != "Visible" && reason != "Parent")
		{
			result = false;
		}
		else
		{
			if (control.Tag != null && IsLayoutSuppressed((mforms.Object*)GetControlBackend(control)))
			{
				result = false;
			}
			else
			{
				result = true;
			}
		}
		return result;
	}

	internal unsafe static void ProcessPendingMessages(mforms.View* backend)
	{
		Application.DoEvents();
	}

	/// <summary>
	/// Tooltip holder counterpart of AllocateDispatchHandle. LoadToolTip and PeekToolTip read the
	/// target the same way.
	/// </summary>
	[System.Security.SecuritySafeCritical]
	[System.Diagnostics.DebuggerStepThrough]
	internal unsafe static ToolTipHandleHolder* AllocateToolTipHandle(ToolTipHandleHolder* holder)
	{
		IntPtr handle = (IntPtr)GCHandle.Alloc(null);
		*(void**)holder = handle.ToPointer();
		return holder;
	}

	[System.Diagnostics.DebuggerStepThrough]
	[System.Security.SecurityCritical]
	internal unsafe static ToolTipHandleHolder* StoreToolTip(ToolTipHandleHolder* holder, System.Windows.Forms.ToolTip t)
	{
		GCHandle handle = (GCHandle)new IntPtr(*(void**)holder);
		handle.Target = t;
		return holder;
	}

	[System.Security.SecuritySafeCritical]
	internal unsafe static System.Windows.Forms.ToolTip LoadToolTip(ToolTipHandleHolder* holder)
	{
		return (System.Windows.Forms.ToolTip)((GCHandle)new IntPtr(*(void**)holder)).Target;
	}

	[System.Security.SecuritySafeCritical]
	internal unsafe static System.Windows.Forms.ToolTip PeekToolTip(ToolTipHandleHolder* holder)
	{
		return (System.Windows.Forms.ToolTip)((GCHandle)new IntPtr(*(void**)holder)).Target;
	}

	/// <summary>
	/// Event target holder counterpart of AllocateDispatchHandle: the holder's first slot receives
	/// a fresh, empty GCHandle.
	/// </summary>
	[System.Security.SecuritySafeCritical]
	[System.Diagnostics.DebuggerStepThrough]
	internal unsafe static EventTargetHandleHolder* AllocateEventTargetHandle(EventTargetHandleHolder* holder)
	{
		IntPtr handle = (IntPtr)GCHandle.Alloc(null);
		*(void**)holder = handle.ToPointer();
		return holder;
	}

	[System.Diagnostics.DebuggerStepThrough]
	[System.Security.SecurityCritical]
	internal unsafe static EventTargetHandleHolder* StoreEventTarget(EventTargetHandleHolder* holder, MySQL.Forms.ViewEventTarget t)
	{
		GCHandle handle = (GCHandle)new IntPtr(*(void**)holder);
		handle.Target = t;
		return holder;
	}

	[System.Security.SecuritySafeCritical]
	internal unsafe static MySQL.Forms.ViewEventTarget LoadEventTarget(EventTargetHandleHolder* holder)
	{
		return (MySQL.Forms.ViewEventTarget)((GCHandle)new IntPtr(*(void**)holder)).Target;
	}

	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	internal static bool IsTabControl(System.Windows.Forms.Control o)
	{
		return o is System.Windows.Forms.TabControl;
	}

	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	internal static bool IsTreeViewAdv(System.Windows.Forms.Control o)
	{
		return o is TreeViewAdv;
	}

	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	internal static bool IsListBox(System.Windows.Forms.Control o)
	{
		return o is System.Windows.Forms.ListBox;
	}

	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	internal static bool IsSplitContainer(System.Windows.Forms.Control o)
	{
		return o is System.Windows.Forms.SplitContainer;
	}

	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	internal static bool IsHtmlPanel(System.Windows.Forms.Control o)
	{
		return o is HtmlPanel;
	}

	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	internal static bool IsProgressBar(System.Windows.Forms.Control o)
	{
		return o is System.Windows.Forms.ProgressBar;
	}

	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	internal static bool IsScintillaControl(System.Windows.Forms.Control o)
	{
		return o is MySQL.Forms.ScintillaControl;
	}

	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	internal static bool IsDataGridView(System.Windows.Forms.Control o)
	{
		return o is System.Windows.Forms.DataGridView;
	}

	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	internal static bool IsButtonBase(System.Windows.Forms.Control o)
	{
		return o is System.Windows.Forms.ButtonBase;
	}

	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	internal static bool IsTabPage(System.Windows.Forms.Control o)
	{
		return o is System.Windows.Forms.TabPage;
	}

	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	internal static bool IsCanvasControl(System.Windows.Forms.Control o)
	{
		return o is MySQL.Forms.CanvasControl;
	}

	internal unsafe static NativeLayouts.Format* PassThroughFormat(NativeLayouts.Format* format)
	{
		return format;
	}

	internal unsafe static NativeLayouts.CharBuffer* PassThroughString(NativeLayouts.CharBuffer* value)
	{
		return value;
	}

	internal unsafe static void CopyStringRangeFromCopier(NativeLayouts.StringCopier* copier, NativeLayouts.CharBuffer* first, NativeLayouts.CharBuffer* last)
	{
		CopyStringElements((NativeLayouts.CopyAllocator*)copier, first, last);
	}

	internal unsafe static NativeLayouts.CharBuffer* PassThroughStringArg(NativeLayouts.CharBuffer* value)
	{
		return value;
	}

	internal unsafe static void CopyStringRange(NativeLayouts.CopyAllocator* allocator, NativeLayouts.CharBuffer* first, NativeLayouts.CharBuffer* last)
	{
		CopyStringElements(allocator, first, last);
	}

	/// <summary>
	/// Keeps only flags set in both arguments. A set holding two operations intersected with one of
	/// them gives that one.
	/// </summary>
	internal static mforms.DragOperation IntersectDragOperations(mforms.DragOperation a, mforms.DragOperation b)
	{
		return a & b;
	}

	internal static mforms.DragOperation CombineDragOperations(mforms.DragOperation a, mforms.DragOperation b)
	{
		return a | b;
	}

	internal unsafe static void ReleaseWebBrowserWrapper(MySQL.Forms.WebBrowserWrapper* wrapper)
	{
		DestroyViewWrapper((MySQL.Forms.ViewWrapper*)wrapper);
	}

	/// <summary>
	/// Creates the browser and attaches it to the backend and wrapper before returning, so callers
	/// receive an already bound control.
	/// </summary>
	internal unsafe static MformsWebBrowser CreateMformsWebBrowser(mforms.Object* backend, MySQL.Forms.ObjectWrapper* wrapper)
	{
		MformsWebBrowser mformsWebBrowser = new MformsWebBrowser();
		AttachWebBrowser(backend, wrapper, mformsWebBrowser);
		return mformsWebBrowser;
	}

	/// <summary>
	/// Attaches the new wizard form to the backend and wrapper before handing it back, as
	/// CreateMformsWebBrowser does.
	/// </summary>
	internal unsafe static MySQL.Forms.WizardForm CreateWizardForm(mforms.Object* backend, MySQL.Forms.ObjectWrapper* wrapper)
	{
		MySQL.Forms.WizardForm wizardForm = new MySQL.Forms.WizardForm();
		AttachWizardForm(backend, wrapper, wizardForm);
		return wizardForm;
	}

	internal unsafe static void ReleaseCanvasWrapper(MySQL.Forms.CanvasWrapper* wrapper)
	{
		DestroyViewWrapper((MySQL.Forms.ViewWrapper*)wrapper);
	}

	/// <summary>
	/// Attaches the new canvas viewer to the backend and wrapper before handing it back, as
	/// CreateMformsWebBrowser does.
	/// </summary>
	internal unsafe static MySQL.GUI.Mdc.WindowsCanvasViewer CreateCanvasViewer(mforms.Object* backend, MySQL.Forms.ObjectWrapper* wrapper)
	{
		MySQL.GUI.Mdc.WindowsCanvasViewer windowsCanvasViewer = new MySQL.GUI.Mdc.WindowsCanvasViewer();
		AttachCanvasViewer(backend, wrapper, windowsCanvasViewer);
		return windowsCanvasViewer;
	}

	/// <summary>
	/// Returns null for any node. This and the other eleven To and As conversions below all return
	/// null, so a caller always sees the node as not being of the requested kind.
	/// </summary>
	internal unsafe static TiXmlDocument* ToXmlDocument(TiXmlNode* node)
	{
		return null;
	}

	internal unsafe static TiXmlElement* ToXmlElement(TiXmlNode* node)
	{
		return null;
	}

	internal unsafe static TiXmlComment* ToXmlComment(TiXmlNode* node)
	{
		return null;
	}

	internal unsafe static TiXmlUnknown* ToXmlUnknown(TiXmlNode* node)
	{
		return null;
	}

	internal unsafe static TiXmlText* ToXmlText(TiXmlNode* node)
	{
		return null;
	}

	internal unsafe static TiXmlDeclaration* ToXmlDeclaration(TiXmlNode* node)
	{
		return null;
	}

	internal unsafe static TiXmlDocument* AsXmlDocument(TiXmlNode* node)
	{
		return null;
	}

	internal unsafe static TiXmlElement* AsXmlElement(TiXmlNode* node)
	{
		return null;
	}

	internal unsafe static TiXmlComment* AsXmlComment(TiXmlNode* node)
	{
		return null;
	}

	internal unsafe static TiXmlUnknown* AsXmlUnknown(TiXmlNode* node)
	{
		return null;
	}

	internal unsafe static TiXmlText* AsXmlText(TiXmlNode* node)
	{
		return null;
	}

	internal unsafe static TiXmlDeclaration* AsXmlDeclaration(TiXmlNode* node)
	{
		return null;
	}

	internal unsafe static TiXmlText* PassThroughXmlText(TiXmlText* text)
	{
		return text;
	}

	internal unsafe static TiXmlText* PassThroughXmlTextRef(TiXmlText* text)
	{
		return text;
	}

	internal unsafe static TiXmlUnknown* PassThroughXmlUnknown(TiXmlUnknown* unknown)
	{
		return unknown;
	}

	internal unsafe static TiXmlUnknown* PassThroughXmlUnknownRef(TiXmlUnknown* unknown)
	{
		return unknown;
	}

	/// <summary>
	/// Copies only the first 8 bytes of source into target and returns target, in the style of an
	/// assignment operator.
	/// </summary>
	[System.Runtime.CompilerServices.SpecialName]
	internal unsafe static TiXmlHandle* AssignXmlHandle(TiXmlHandle* target, TiXmlHandle* source)
	{
		*(long*)target = *(long*)source;
		return target;
	}

	/// <summary>
	/// uint.MaxValue marks the reason as unset. Any other stored value, including 0 and 1, counts
	/// as valid.
	/// </summary>
	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	internal static bool IsDllMainReasonValid()
	{
		return __native_dllmain_reason != uint.MaxValue;
	}

	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	internal static bool IsProcessAttach()
	{
		return __native_dllmain_reason == 1u;
	}

	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	internal static bool IsProcessDetach()
	{
		return __native_dllmain_reason == 0u;
	}

	/// <summary>
	/// True when the reason is unset or is neither 1 nor 0. For example, 2 gives true and 1 gives
	/// false.
	/// </summary>
	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	internal static bool IsOtherDllMainReason()
	{
		bool result;
		if (__native_dllmain_reason == uint.MaxValue)
		{
			result = true;
		}
		else
		{
			result = (__native_dllmain_reason != 1u && __native_dllmain_reason != 0u);
		}
		return result;
	}

	/// <summary>
	/// Reports both exceptions together, so a failure during cleanup does not hide the exception
	/// that made the load fail.
	/// </summary>
	internal static void ThrowNestedLoadFailure(Exception innerException, Exception nestedException)
	{
		throw new k.ModuleLoadExceptionHandlerException("A nested exception occurred after the primary exception that caused the C++ module to fail to load.\n", innerException, nestedException);
	}

	internal static void ThrowLoadFailure(string errorMessage)
	{
		throw new k.ModuleLoadException(errorMessage);
	}

	internal static void ThrowLoadFailure(string errorMessage, Exception innerException)
	{
		throw new k.ModuleLoadException(errorMessage, innerException);
	}

	internal static void RegisterUninitializer(EventHandler handler)
	{
		k.ModuleUninitializer._ModuleUninitializer.AddHandler(handler);
	}

	[System.Security.SecuritySafeCritical]
	internal unsafe static int ReturnSuccessCode(void* cookie)
	{
		GC.KeepAlive(2147483647);
		return 0;
	}

	[System.Security.SecuritySafeCritical]
	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	internal static bool IsStartupInProgress()
	{
		// True while per-process state exists but is not yet initialized. It is also true when
		// native state exists, is not initialized, and native startup has not begun.
		return (HasPerProcessState() && !PerProcessInitialized) || (HasNativeState() && !NativeInitialized && __native_startup_state == __enative_startup_state.__uninitialized);
	}

	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	internal static bool IsStartupComplete()
	{
		return StartupComplete;
	}

	/// <summary>
	/// With ProgressStepIndex at 0, OnModuleUnloading does nothing.
	/// </summary>
	internal static void ResetPendingCount()
	{
		ProgressStepIndex = 0;
	}

	/// <summary>
	/// Zeroing ProgressStepCount re-arms the one-time exchange in OnModuleUnloading.
	/// </summary>
	internal static void ResetExitFlag()
	{
		ProgressStepCount = 0;
	}

	internal static void ClearDeferredFlag()
	{
		IsProgressActive = false;
	}

	internal static void ResetFirstProgressState()
	{
		CurrentProgressState = k.Progress.State.ManagedCtorActionTaken;
	}

	internal static void ResetSecondProgressState()
	{
		PendingProgressState = k.Progress.State.ManagedCtorActionTaken;
	}

	internal static void ResetThirdProgressState()
	{
		FinalProgressState = k.Progress.State.ManagedCtorActionTaken;
	}

	internal static void ResetFourthProgressState()
	{
		PreviousProgressState = k.Progress.State.ManagedCtorActionTaken;
	}

	/// <summary>
	/// Stores the message before starting default appdomain setup. If that step throws,
	/// InitializeLanguageSupport reports this message instead of the generic one.
	/// </summary>
	[System.Security.SecurityCritical]
	internal unsafe static void ReportAppDomainLoadFailure(k.LanguageSupport* languageSupport)
	{
		StoreLoadMessage((LanguageHandleHolder*)languageSupport, "The C++ module failed to load while attempting to initialize the default appdomain.\n");
		InitializeDefaultAppDomain();
	}

	/// <summary>
	/// Same pattern: this message is in place before OnModuleUnloading is registered, so a failed
	/// registration is reported with it.
	/// </summary>
	[System.Diagnostics.DebuggerStepThrough]
	[System.Security.SecurityCritical]
	internal unsafe static void ReportUnloadRegistrationFailure(k.LanguageSupport* languageSupport)
	{
		StoreLoadMessage((LanguageHandleHolder*)languageSupport, "The C++ module failed to load during registration for the unload events.\n");
		RegisterUninitializer(new EventHandler(OnModuleUnloading));
	}

	[System.Security.SecurityCritical]
	internal static void InvokeAppExitCallback()
	{
		_app_exit_callback();
	}

	/// <summary>
	/// Runs the exit callback and clears PerProcessInitialized. Native teardown through _cexit runs
	/// only when NativeExitPending is set, and it also resets the native startup state so startup
	/// can begin again. NativeInitialized is cleared last, whatever the pending flag was. Always
	/// returns 0.
	/// </summary>
	[System.Security.SecurityCritical]
	internal unsafe static int RunExitCleanup(void* cookie)
	{
		_exit_callback();
		PerProcessInitialized = false;
		if (NativeExitPending)
		{
			_cexit();
			__native_startup_state = __enative_startup_state.__uninitialized;
			NativeExitPending = false;
		}
		NativeInitialized = false;
		return 0;
	}

	/// <summary>
	/// Acts only when ProgressStepIndex is nonzero, and only for the first caller to swap
	/// ProgressStepCount from 0 to 1, so concurrent or repeated unload events run the cleanup once.
	/// </summary>
	[System.Runtime.ConstrainedExecution.ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
	[System.Runtime.ConstrainedExecution.PrePrepareMethod]
	[System.Security.SecurityCritical]
	internal static void OnModuleUnloading(object source, EventArgs arguments)
	{
		if (ProgressStepIndex != 0 && Interlocked.Exchange(ref ProgressStepCount, 1) == 0)
		{
			// The decrement result is taken before the callback runs, so only the caller that
			// brought the count to zero tears down the default appdomain.
			bool lastReference = Interlocked.Decrement(ref DomainReferenceCount) == 0;
			Module1.InvokeAppExitCallback();
			if (lastReference)
			{
				Module1.UninitializeDefaultAppDomain();
			}
		}
	}

	/// <summary>
	/// Undoes the reference taken in InitializeLanguageSupport. An exception during that undo is
	/// wrapped, together with the original cause, into a nested load failure, and a non-Exception
	/// throw passes null as the nested part.
	/// </summary>
	[System.Security.SecurityCritical]
	[System.Diagnostics.DebuggerStepThrough]
	[System.Runtime.ConstrainedExecution.ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
	internal unsafe static void HandleLoadCleanupFailure(k.LanguageSupport* languageSupport, Exception innerException)
	{
		try
		{
			bool lastReference = Interlocked.Decrement(ref DomainReferenceCount) == 0;
			Module1.InvokeAppExitCallback();
			if (lastReference)
			{
				Module1.UninitializeDefaultAppDomain();
			}
		}
		catch (Exception ex)
		{
			Module1.ThrowNestedLoadFailure(innerException, ex);
		}
		catch
		{
			Module1.ThrowNestedLoadFailure(innerException, null);
		}
	}

	[System.Security.SecurityCritical]
	internal unsafe static k.LanguageSupport* AllocateLanguageSupportHandle(k.LanguageSupport* languageSupport)
	{
		Module1.AllocateLanguageHandle((LanguageHandleHolder*)languageSupport);
		return languageSupport;
	}

	[System.Security.SecurityCritical]
	internal unsafe static void FreeLanguageSupportHandle(k.LanguageSupport* languageSupport)
	{
		Module1.FreeLanguageHandle((LanguageHandleHolder*)languageSupport);
	}

	/// <summary>
	/// Stores the generic failure message, counts this domain, then runs the core setup. On any
	/// failure the count is undone only if it was taken. A ModuleLoadException is then thrown with
	/// whatever message was stored last, so a later Report step's message replaces the generic one.
	/// </summary>
	[System.Diagnostics.DebuggerStepThrough]
	[System.Runtime.ConstrainedExecution.ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
	[System.Security.SecurityCritical]
	internal unsafe static void InitializeLanguageSupport(k.LanguageSupport* languageSupport)
	{
		bool countIncremented = false;
		RuntimeHelpers.PrepareConstrainedRegions();
		try
		{
			Module1.StoreLoadMessage((LanguageHandleHolder*)languageSupport, "The C++ module failed to load.\n");
			// The increment and its flag sit in a finally block of an empty try, so a thread abort
			// cannot land between them and leave the count and the flag out of step.
			RuntimeHelpers.PrepareConstrainedRegions();
			try
			{
			}
			finally
			{
				Interlocked.Increment(ref DomainReferenceCount);
				countIncremented = true;
			}
			Module1.InitializeLanguageSupportCore(languageSupport);
		}
		catch (Exception ex)
		{
			if (countIncremented)
			{
				Module1.HandleLoadCleanupFailure(languageSupport, ex);
			}
			Module1.ThrowLoadFailure(Module1.GetLoadMessage((LanguageHandleHolder*)languageSupport), ex);
		}
		catch
		{
			if (countIncremented)
			{
				Module1.HandleLoadCleanupFailure(languageSupport, null);
			}
			Module1.ThrowLoadFailure(Module1.GetLoadMessage((LanguageHandleHolder*)languageSupport), null);
		}
	}

	/// <summary>
	/// Language holder counterpart of AllocateDispatchHandle. StoreLoadMessage and GetLoadMessage
	/// need this handle before InitializeLanguageSupport can run.
	/// </summary>
	[System.Diagnostics.DebuggerStepThrough]
	[System.Security.SecuritySafeCritical]
	internal unsafe static LanguageHandleHolder* AllocateLanguageHandle(LanguageHandleHolder* holder)
	{
		IntPtr handle = (IntPtr)GCHandle.Alloc(null);
		*(void**)holder = handle.ToPointer();
		return holder;
	}

	/// <summary>
	/// Frees the handle and zeroes the slot, so no load message can be stored or read until a new
	/// handle is allocated.
	/// </summary>
	[System.Diagnostics.DebuggerStepThrough]
	[System.Security.SecurityCritical]
	internal unsafe static void FreeLanguageHandle(LanguageHandleHolder* holder)
	{
		((GCHandle)new IntPtr(*(void**)holder)).Free();
		*(long*)holder = 0;
	}

	/// <summary>
	/// Replaces the current load message. InitializeLanguageSupport reads back the latest message
	/// when it throws, so the text names the last step that was started.
	/// </summary>
	[System.Security.SecurityCritical]
	[System.Diagnostics.DebuggerStepThrough]
	internal unsafe static LanguageHandleHolder* StoreLoadMessage(LanguageHandleHolder* holder, string t)
	{
		GCHandle handle = (GCHandle)new IntPtr(*(void**)holder);
		handle.Target = t;
		return holder;
	}
}
