/*
 * Static helpers that work on raw native memory for boost-style signal, binder and container
 * structures, plus some glue between mforms backends and WinForms controls. Most of the pointer
 * helpers either return one of their arguments unchanged, or read, write, copy, compare or clear
 * the single pointer held in the first 8 bytes of a structure; a few add a fixed byte offset to
 * that stored pointer. The array allocators check that the element count cannot overflow the byte
 * size before calling @new, and report an overflow or failed allocation through qya. The GCHandle
 * helpers keep a managed object reachable from a native slot and expect the order allocate, then
 * set or get, then free. The control factories construct a WinForms control and hand it, together
 * with the backend and wrapper pointers, to a three-letter routine before returning it.
 */
using System;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;

using mforms;
using MySQL.Forms;

internal unsafe partial class Module1
{
    /// <summary>
    /// Typed identity: returns self unchanged and never reads the second argument, which only
    /// selects this overload.
    /// </summary>
    internal static boost.detail.sp_any_pointer* ReturnSpAnyPointer(boost.detail.sp_any_pointer* self, boost.signals2.detail.adn* unused)
    {
        return self;
    }
    
    /// <summary>
    /// Reinterprets self as Block16Bytes37 and returns whatever ovo builds from it and _Val; the
    /// _Nil argument is never read.
    /// </summary>
    internal static NativeLayouts.auj* ConstructNodeFromValue(NativeLayouts.aug* self, NativeLayouts._Nil unused, NativeLayouts.auh* _Val)
    {
        return ovo((NativeLayouts.Block16Bytes37*)self, _Val);
    }
    
    /// <summary>
    /// Identity on the pointer; the pointed-to data is not copied, so the caller gets back the same
    /// address it passed.
    /// </summary>
    internal static NativeLayouts.auf* PassThroughIterator(NativeLayouts.auf* _Arg)
    {
        return _Arg;
    }
    
    /// <summary>
    /// Same identity as PassThroughIterator; both return _Arg untouched.
    /// </summary>
    internal static NativeLayouts.auf* PassThroughIteratorCopy(NativeLayouts.auf* _Arg)
    {
        return _Arg;
    }
    
    /// <summary>
    /// Returns self; the boost.ahm argument is ignored.
    /// </summary>
    internal static boost.detail.sp_any_pointer* PassThroughSpPointer(boost.detail.sp_any_pointer* self, boost.ahm* unused)
    {
        return self;
    }
    
    /// <summary>
    /// Returns self; the aan argument is ignored.
    /// </summary>
    internal static boost.detail.sp_any_pointer* PassThroughSpPointerAlt(boost.detail.sp_any_pointer* self, boost.signals2.detail.aan* unused)
    {
        return self;
    }
    
    /// <summary>
    /// Reinterprets self as aus and forwards the piecewise tag and both constructor arguments to
    /// owg unchanged, so owg decides how the pair at _Ptr is built.
    /// </summary>
    internal static void ConstructPairInPlace(NativeLayouts.auo* self, NativeLayouts.auh* _Ptr, NativeLayouts.piecewise_construct_t* tag, NativeLayouts.lm* first, NativeLayouts.ln* second)
    {
        owg((NativeLayouts.aus*)self, _Ptr, tag, first, second);
    }
    
    /// <summary>
    /// Identity on _Arg.
    /// </summary>
    internal static NativeLayouts.auh* PassThroughPtr(NativeLayouts.auh* _Arg)
    {
        return _Arg;
    }
    
    /// <summary>
    /// Empty body: neither self nor the slot at _Ptr is touched, so whatever *_Ptr holds stays
    /// there.
    /// </summary>
    internal static void NoOpNodeSlot(NativeLayouts.avb* self, NativeLayouts.aig** _Ptr)
    {
    }
    
    /// <summary>
    /// Empty body, same as NoOpNodeSlot but for auj slots.
    /// </summary>
    internal static void NoOpNodeSlotRaw(NativeLayouts.aus* self, NativeLayouts.auj** _Ptr)
    {
    }
    
    /// <summary>
    /// Copies one node pointer from *source into the slot at _Ptr, with cleanup only on an
    /// exception.
    /// </summary>
    internal static void AssignNodeSlotChecked(NativeLayouts.avb* self, NativeLayouts.aig** _Ptr, NativeLayouts.aig** source)
    {
        NativeLayouts.aig** cleanupPointer = _Ptr;
        bool constructed = false;
        try {
            // A null _Ptr skips the copy but is still treated as success below.
            if (_Ptr != null)
            {
                *_Ptr = *source;
            }
            // Set only after the copy finishes, so the finally block can tell an exception apart
            // from a normal return.
            constructed = true;
        }
        finally {
            // Reached with the flag false only if dereferencing source or _Ptr threw; then the
            // slot is handed to delete, and on the normal path nothing is freed.
            if (!constructed) {
                delete(cleanupPointer, _Ptr);
            }
        }
    }
    
    /// <summary>
    /// Same copy-with-cleanup pattern as AssignNodeSlotChecked, for auj slots.
    /// </summary>
    internal static void AssignNodeSlotCheckedAlt(NativeLayouts.aus* self, NativeLayouts.auj** _Ptr, NativeLayouts.auj** source)
    {
        NativeLayouts.auj** cleanupPointer = _Ptr;
        bool constructed = false;
        try {
            if (_Ptr != null)
            {
                *_Ptr = *source;
            }
            constructed = true;
        }
        finally {
            if (!constructed) {
                delete(cleanupPointer, _Ptr);
            }
        }
    }
    
    /// <summary>
    /// Identity on the invocation_state double pointer.
    /// </summary>
    internal static boost.signals2.detail.ya.invocation_state** PassThroughInvocationState(boost.signals2.detail.ya.invocation_state** _Arg)
    {
        return _Arg;
    }
    
    /// <summary>
    /// Returns null for every typeInfo, so a type query on this object never yields a pointer.
    /// </summary>
    internal static void* NullTypeInfoPtr(boost.detail.avh* self, type_info* typeInfo)
    {
        return null;
    }

    /// <summary>
    /// Returns null; self is not read.
    /// </summary>
    internal static void* NullPointer(boost.detail.avh* self)
    {
        return null;
    }
    
    /// <summary>
    /// Returns null for every typeInfo, matching NullTypeInfoPtr for the avi layout.
    /// </summary>
    internal static void* NullTypeInfoPtrAlt(boost.detail.avi* self, type_info* typeInfo)
    {
        return null;
    }

    /// <summary>
    /// Returns null; self is not read.
    /// </summary>
    internal static void* NullPointerAlt(boost.detail.avi* self)
    {
        return null;
    }
    
    /// <summary>
    /// Copies the binder into a local, zeroes the first 8 bytes of self, then passes self as
    /// boost.uk with the binder to owl. Zeroing first means owl starts from a cleared slot rather
    /// than leftover memory. Returns self so the call can be chained.
    /// </summary>
    internal static boost.sp* InitSharedPointerFromBinder(boost.sp* self, boost._bi.aud f, int unused)
    {
        boost._bi.aud binder = f;
        *(long*)self = 0;
        owl((boost.uk*)self, binder);
        return self;
    }
    
    /// <summary>
    /// Forwards to owc with the arguments reversed: binder first, visitor second; the int is
    /// ignored.
    /// </summary>
    internal static void VisitBinderTracked(boost.signals2.detail.tracked_objects_visitor* v, boost._bi.aud* t, int unused)
    {
        owc(t, v);
    }
    
    /// <summary>
    /// Returns self; the zo argument is ignored.
    /// </summary>
    internal static boost.detail.sp_any_pointer* PassThroughSpZo(boost.detail.sp_any_pointer* self, boost.zo* unused)
    {
        return self;
    }
    
    /// <summary>
    /// Returns self; the invocation_state argument is ignored.
    /// </summary>
    internal static boost.detail.sp_any_pointer* PassThroughSpInvocation(boost.detail.sp_any_pointer* self, boost.signals2.detail.ya.invocation_state* unused)
    {
        return self;
    }
    
    /// <summary>
    /// Tolerates null: a null x does nothing. Otherwise ovu runs on x before delete, because ovu
    /// still needs x's memory to be valid.
    /// </summary>
    internal static void DestroyConnectionBody(boost.signals2.detail.aan* x)
    {
        if (x != null)
        {
            ovu(x);
            delete(x);
        }
    }
    
    /// <summary>
    /// Same owg forwarding as ConstructPairInPlace, but the caller passes the aus pointer directly
    /// instead of a reinterpreted self.
    /// </summary>
    internal static void ConstructPairViaAllocator(NativeLayouts.aus* _Al, NativeLayouts.auh* _Ptr, NativeLayouts.piecewise_construct_t* tag, NativeLayouts.lm* first, NativeLayouts.ln* second)
    {
        owg(_Al, _Ptr, tag, first, second);
    }
    
    /// <summary>
    /// Returns _Node; self and the third argument are not read.
    /// </summary>
    internal static NativeLayouts.auj* PassThroughNode(NativeLayouts.aug* self, NativeLayouts.auj* _Node, NativeLayouts.auh* unused)
    {
        return _Node;
    }
    
    /// <summary>
    /// Runs ovu on self, then frees the memory only when bit 0 of flags is set: flags 1 or 3
    /// delete, 0 or 2 keep it. The original address comes back either way, so after a deleting call
    /// the result must not be dereferenced.
    /// </summary>
    internal static void* ReleaseConnectionBody(boost.signals2.detail.aan* self, uint flags)
    {
        ovu(self);
        if ((flags & 1) != 0)
            delete(self);
        return self;
    }

    /// <summary>
    /// Returns null for every typeInfo for the avj layout.
    /// </summary>
    internal static void* NullTypeInfoPtrAvj(boost.detail.avj* self, type_info* typeInfo)
    {
        return null;
    }

    /// <summary>
    /// Returns null; self is not read.
    /// </summary>
    internal static void* NullPointerAvj(boost.detail.avj* self)
    {
        return null;
    }

    /// <summary>
    /// Works like InitSharedPointerFromBinder without the local copy: zero the first 8 bytes, then
    /// let owl fill self from f.
    /// </summary>
    internal static boost.uk* InitUkFromBinder(boost.uk* self, boost._bi.aud f, int unused)
    {
        *(long*)self = 0;
        owl(self, f);
        return self;
    }
    
    /// <summary>
    /// Null does nothing; otherwise owj runs on x before delete frees it.
    /// </summary>
    internal static void DestroyInvocationState(boost.signals2.detail.ya.invocation_state* x)
    {
        if (x != null)
        {
            owj(x);
            delete(x);
        }
    }
    
    /// <summary>
    /// Runs owj on self, then deletes only if bit 0 of flags is set; for example, flags 0 keeps the
    /// memory and flags 1 frees it. Returns self in both cases.
    /// </summary>
    internal static void* ReleaseInvocationState(boost.signals2.detail.ya.invocation_state* self, uint flags)
    {
        owj(self);
        if ((flags & 1) != 0)
            delete(self);
        return self;
    }
    
    /// <summary>
    /// Forwards to owx in visitor-then-target order; the int is ignored.
    /// </summary>
    internal static void VisitBinderTrackedMfi(boost.signals2.detail.tracked_objects_visitor* visitor, boost._mfi.auc* t, int unused)
    {
        owx(visitor, t);
    }
    
    /// <summary>
    /// Reinterprets the function buffer's storage as a binder and returns owt's result; the U1
    /// attribute marshals the bool as a single byte.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool InvokeFunctionBuffer(boost.detail.function.function_buffer* function_obj_ptr)
    {
        return owt((boost._bi.aud*)function_obj_ptr);
    }
    
    /// <summary>
    /// Passes both buffers and the operation to owv; the tag only picks this overload and is
    /// dropped.
    /// </summary>
    internal static void ForwardFunctorOperation(boost.detail.function.function_buffer* in_buffer, boost.detail.function.function_buffer* out_buffer, boost.detail.function.functor_manager_operation_type op, boost.detail.function.function_obj_tag tag)
    {
        owv(in_buffer, out_buffer, op);
    }

    /// <summary>
    /// Same forwarding to owv as ForwardFunctorOperation, selected by an mpl tag instead.
    /// </summary>
    internal static void ForwardFunctorOperationMpl(boost.detail.function.function_buffer* in_buffer, boost.detail.function.function_buffer* out_buffer, boost.detail.function.functor_manager_operation_type op, boost.mpl.bd tag)
    {
        owv(in_buffer, out_buffer, op);
    }

    /// <summary>
    /// Identity on f; the int is ignored.
    /// </summary>
    internal static boost._mfi.auc* PassThroughMfi(boost._mfi.auc* f, int unused)
    {
        return f;
    }
    
    /// <summary>
    /// Reinterprets v as PopoverWrapper** with no check; self is ignored.
    /// </summary>
    internal static PopoverWrapper** CastListToPopoverWrapper(boost._bi.list0* self, boost._bi.aub* v)
    {
        return (PopoverWrapper**)v;
    }
    
    /// <summary>
    /// Reinterprets self itself as PopoverWrapper**, so the result is the same address.
    /// </summary>
    internal static PopoverWrapper** CastToPopoverWrapper(boost._bi.aub* self)
    {
        return (PopoverWrapper**)self;
    }
    
    /// <summary>
    /// Identical to CastToPopoverWrapper.
    /// </summary>
    internal static PopoverWrapper** CastToPopoverWrapperAlt(boost._bi.aub* self)
    {
        return (PopoverWrapper**)self;
    }
    
    /// <summary>
    /// Identity on v.
    /// </summary>
    internal static boost._bi.aud* PassThroughBinder(boost._bi.aud* v)
    {
        return v;
    }
    
    /// <summary>
    /// Empty body: for this argument combination the visitor is not touched.
    /// </summary>
    internal static void VisitMfiNoOp(boost.signals2.detail.tracked_objects_visitor* self, boost._mfi.auc* t, boost.mpl.au* tag)
    {
    }
    
    /// <summary>
    /// Identity on _Arg.
    /// </summary>
    internal static NativeLayouts.aao* PassThroughStdArg(NativeLayouts.aao* _Arg)
    {
        return _Arg;
    }
    
    /// <summary>
    /// Identity on v; the int is ignored.
    /// </summary>
    internal static boost._bi.aud* PassThroughBinderInt(boost._bi.aud* v, int unused)
    {
        return v;
    }
    
    /// <summary>
    /// Writes v into the first pointer-sized slot of self; ReadBinderSlot reads the same slot back.
    /// </summary>
    internal static boost.detail.avp* AssignBinderSlot(boost.detail.avp* self, boost._bi.aud* v)
    {
        *(boost._bi.aud**)self = v;
        return self;
    }
    
    /// <summary>
    /// Returns the binder pointer stored by AssignBinderSlot; an uninitialized slot yields whatever
    /// bytes are there.
    /// </summary>
    internal static boost._bi.aud* ReadBinderSlot(boost.detail.avp* self)
    {
        return *(boost._bi.aud**)self;
    }
    
    /// <summary>
    /// Identity on v.
    /// </summary>
    internal static boost._mfi.auc* PassThroughMfiValue(boost._mfi.auc* v)
    {
        return v;
    }
    
    /// <summary>
    /// Empty body; the visitor and target are not touched.
    /// </summary>
    internal static void VisitMfiPtrNoOp(boost.signals2.detail.tracked_objects_visitor* self, boost._mfi.auc** t, boost.mpl.bd* tag)
    {
    }
    
    /// <summary>
    /// Identity on v; the int is ignored.
    /// </summary>
    internal static boost._mfi.auc* PassThroughMfiInt(boost._mfi.auc* v, int unused)
    {
        return v;
    }
    
    /// <summary>
    /// Stores v in the first slot of self; ReadMfiSlot is the matching read.
    /// </summary>
    internal static boost.detail.avr* AssignMfiSlot(boost.detail.avr* self, boost._mfi.auc* v)
    {
        *(boost._mfi.auc**)self = v;
        return self;
    }
    
    /// <summary>
    /// Returns the pointer last written by AssignMfiSlot.
    /// </summary>
    internal static boost._mfi.auc* ReadMfiSlot(boost.detail.avr* self)
    {
        return *(boost._mfi.auc**)self;
    }
    
    /// <summary>
    /// Empty body, like the other Visit overloads here.
    /// </summary>
    internal static void VisitMfiNoOpMpl(boost.signals2.detail.tracked_objects_visitor* self, boost._mfi.auc* t, boost.mpl.bd* tag)
    {
    }
    
    /// <summary>
    /// Empty body for popover targets with an au tag.
    /// </summary>
    internal static void VisitPopoverNoOp(boost.signals2.detail.tracked_objects_visitor* self, PopoverWrapper** t, boost.mpl.au* tag)
    {
    }
    
    /// <summary>
    /// Empty body.
    /// </summary>
    internal static void VisitMfiPtrNoOpAu(boost.signals2.detail.tracked_objects_visitor* self, boost._mfi.auc** t, boost.mpl.au* tag)
    {
    }
    
    /// <summary>
    /// Empty body.
    /// </summary>
    internal static void VisitPopoverPtrNoOp(boost.signals2.detail.tracked_objects_visitor* self, PopoverWrapper** t, boost.mpl.bd* tag)
    {
    }
    
    /// <summary>
    /// Empty body; takes a single PopoverWrapper pointer rather than a double pointer.
    /// </summary>
    internal static void VisitPopoverNoOpSingle(boost.signals2.detail.tracked_objects_visitor* self, PopoverWrapper* t, boost.mpl.bd* tag)
    {
    }
    
    /// <summary>
    /// Empty body.
    /// </summary>
    internal static void VisitPopoverPtrNoOpAu(boost.signals2.detail.tracked_objects_visitor* self, PopoverWrapper** t, boost.mpl.au* tag)
    {
    }
    
    /// <summary>
    /// Empty body: an untyped target is ignored.
    /// </summary>
    internal static void VisitVoidNoOp(boost.signals2.detail.tracked_objects_visitor* self, void* unused)
    {
    }
    
    /// <summary>
    /// Identity on self.
    /// </summary>
    internal static boost._bi.list0* PassThroughListPointer(boost._bi.list0* self)
    {
        return self;
    }
    
    /// <summary>
    /// Zeroes the first 8 bytes and returns self; this is the same clearing step InitUkFromBinder
    /// does before owl.
    /// </summary>
    internal static boost.uk* ClearUk(boost.uk* self)
    {
        *(long*)self = 0;
        return self;
    }
    
    /// <summary>
    /// Zeroes the first 8 bytes of self and returns it.
    /// </summary>
    internal static boost.sp* ClearSharedPointer(boost.sp* self)
    {
        *(long*)self = 0;
        return self;
    }
    
    /// <summary>
    /// Reads the pointer in self's first slot and returns the address 16 bytes past it; if the slot
    /// is null the result is address 16, not null.
    /// </summary>
    internal static boost.aap* GetStdNodeValuePointer(NativeLayouts.aaq* self)
    {
        return (boost.aap*)(*(byte**)self + 16);
    }
    
    /// <summary>
    /// Same computation as GetStdNodeValuePointer for the aao layout.
    /// </summary>
    internal static boost.aap* GetStdNodeValuePointerAao(NativeLayouts.aao* self)
    {
        return (boost.aap*)(*(byte**)self + 16);
    }
    
    /// <summary>
    /// Copies the single stored pointer from self into result and returns result, so no other bytes
    /// of result change.
    /// </summary>
    internal static NativeLayouts.aao* CopyStdIterator(NativeLayouts.afu* self, NativeLayouts.aao* result)
    {
        *(void**)result = *(void**)self;
        return result;
    }
    
    /// <summary>
    /// Copies the first pointer of the connection body into result.
    /// </summary>
    internal static NativeLayouts.aao* CopyConnectionIterator(boost.signals2.detail.aan* self, NativeLayouts.aao* result)
    {
        *(void**)result = *(void**)self;
        return result;
    }
    
    /// <summary>
    /// Compares only the stored node pointers, so two cleared iterators (both null) count as equal.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsIteratorEqual(NativeLayouts.aaq* self, NativeLayouts.aaq* _Right)
    {
        return *(void**)self == *(void**)_Right;
    }
    
    /// <summary>
    /// Exact negation of the pointer equality in IsIteratorEqual.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsIteratorNotEqual(NativeLayouts.aaq* self, NativeLayouts.aaq* _Right)
    {
        return *(void**)self != *(void**)_Right;
    }
    
    /// <summary>
    /// Nulls the stored node pointer; comparing afterwards treats this as equal to any other
    /// cleared iterator.
    /// </summary>
    internal static NativeLayouts.aih* ClearIteratorHandle(NativeLayouts.aih* self)
    {
        *(void**)self = null;
        return self;
    }
    
    /// <summary>
    /// Nulls the stored pointer of an aaq iterator.
    /// </summary>
    internal static NativeLayouts.aaq* ClearAaqIterator(NativeLayouts.aaq* self)
    {
        *(void**)self = null;
        return self;
    }
    
    /// <summary>
    /// Nulls the stored pointer of an aao iterator.
    /// </summary>
    internal static NativeLayouts.aao* ClearAaoIterator(NativeLayouts.aao* self)
    {
        *(void**)self = null;
        return self;
    }
    
    /// <summary>
    /// Stores only _Pnode; _Plist is not recorded, so the handle carries no reference to its list.
    /// </summary>
    internal static NativeLayouts.aih* InitIteratorHandle(NativeLayouts.aih* self, NativeLayouts.aig* _Pnode, NativeLayouts.aif* _Plist)
    {
        *(NativeLayouts.aig**)self = _Pnode;
        return self;
    }
    
    /// <summary>
    /// Same as InitIteratorHandle for aaq.
    /// </summary>
    internal static NativeLayouts.aaq* InitAaqIterator(NativeLayouts.aaq* self, NativeLayouts.aig* _Pnode, NativeLayouts.aif* _Plist)
    {
        *(NativeLayouts.aig**)self = _Pnode;
        return self;
    }
    
    /// <summary>
    /// Same as InitIteratorHandle for aao.
    /// </summary>
    internal static NativeLayouts.aao* InitAaoIterator(NativeLayouts.aao* self, NativeLayouts.aig* _Pnode, NativeLayouts.aif* _Plist)
    {
        *(NativeLayouts.aig**)self = _Pnode;
        return self;
    }
    
    /// <summary>
    /// Reinterprets the node address as a pointer to its first field.
    /// </summary>
    internal static NativeLayouts.aig** CastNodeToPointer(NativeLayouts.aig* _Pnode)
    {
        return (NativeLayouts.aig**)_Pnode;
    }
    
    /// <summary>
    /// Reinterprets self as boost.uk and hands it to mnd.
    /// </summary>
    internal static void ReleaseSharedPointerUk(boost.sp* self)
    {
        mnd((boost.uk*)self);
    }
    
    /// <summary>
    /// Returns the connection_body_base pointer stored in self's first slot.
    /// </summary>
    internal static boost.signals2.detail.connection_body_base* GetConnectionBody(boost.sm* self)
    {
        return *(boost.signals2.detail.connection_body_base**)self;
    }
    
    /// <summary>
    /// True when p's first slot holds null; the second argument is ignored.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsNullSm(boost.sm* p, void* unused)
    {
        return *(void**)p == null;
    }
    
    /// <summary>
    /// Uses exact equality on the flags enum, so a combined value such as Left | Right matches none
    /// of the three checks and maps to Other, as do None, XButton1 and XButton2.
    /// </summary>
    internal static MouseButton ToMformsMouseButton(global::System.Windows.Forms.MouseButtons button)
    {
        if (button == global::System.Windows.Forms.MouseButtons.Left)
            return MouseButton.Left;
        if (button == global::System.Windows.Forms.MouseButtons.Right)
            return MouseButton.Right;
        if (button == global::System.Windows.Forms.MouseButtons.Middle)
            return MouseButton.Middle;
        return MouseButton.Other;
    }
    
    /// <summary>
    /// Reinterprets self as ObjectWrapper and passes it to nhu.
    /// </summary>
    internal static void DisposePopupWrapper(PopupWrapper* self)
    {
        nhu((MySQL.Forms.ObjectWrapper*)self);
    }
    
    /// <summary>
    /// Empty body: the popup backend is not touched.
    /// </summary>
    internal static void NoOpPopup(mforms.Popup* backend)
    {
    }
    
    /// <summary>
    /// The control is created before pak so pak receives a live instance alongside backend and
    /// wrapper; the same instance is returned.
    /// </summary>
    internal static TransparentPopupControl CreateTransparentPopup(mforms.Object* backend, MySQL.Forms.ObjectWrapper* wrapper)
    {
        TransparentPopupControl control = new TransparentPopupControl();
        pak(backend, wrapper, control);
        return control;
    }
    
    /// <summary>
    /// Same create-then-register pattern as CreateTransparentPopup, using pal.
    /// </summary>
    internal static BezelPopupControl CreateBezelPopup(mforms.Object* backend, MySQL.Forms.ObjectWrapper* wrapper)
    {
        BezelPopupControl control = new BezelPopupControl();
        pal(backend, wrapper, control);
        return control;
    }
    
    /// <summary>
    /// Same pattern, using pam.
    /// </summary>
    internal static PopupControl CreatePopupControl(mforms.Object* backend, MySQL.Forms.ObjectWrapper* wrapper)
    {
        PopupControl control = new PopupControl();
        pam(backend, wrapper, control);
        return control;
    }
    
    /// <summary>
    /// Reinterprets self as ViewWrapper and passes it to ngv.
    /// </summary>
    internal static void ReleaseProgressBarWrapper(ProgressBarWrapper* self)
    {
        ngv((ViewWrapper*)self);
    }
    
    /// <summary>
    /// Creates a standard WinForms ProgressBar and registers it through pax before returning it.
    /// </summary>
    internal static global::System.Windows.Forms.ProgressBar CreateProgressBar(mforms.Object* backend, MySQL.Forms.ObjectWrapper* wrapper)
    {
        global::System.Windows.Forms.ProgressBar control = new global::System.Windows.Forms.ProgressBar();
        pax(backend, wrapper, control);
        return control;
    }
    
    /// <summary>
    /// Same create-then-register pattern, using pbj.
    /// </summary>
    internal static MformsRadioButton CreateRadioButton(mforms.Object* backend, MySQL.Forms.ObjectWrapper* wrapper)
    {
        MformsRadioButton control = new MformsRadioButton();
        pbj(backend, wrapper, control);
        return control;
    }
    
    /// <summary>
    /// Allocates a normal GCHandle that keeps t reachable and writes the handle's value into the
    /// first 8 bytes of self. Each call makes a new handle, so a second call on the same slot
    /// overwrites the earlier value; FreeRecordGridDelegateHandle is the matching release.
    /// </summary>
    internal static NativeBlock8* AllocateRecordGridDelegateHandle(NativeBlock8* self, CreateRecordGridDelegate t)
    {
        GCHandle handle = GCHandle.Alloc(t);
        *(void**)self = ((IntPtr)handle).ToPointer();
        return self;
    }
    
    /// <summary>
    /// Rebuilds the GCHandle from the stored value and frees it, then nulls the slot so the freed
    /// value cannot be read again. A later Get or Set on this slot needs a fresh allocation first.
    /// </summary>
    [DebuggerStepThrough]
    [SecurityCritical]
    internal static void FreeRecordGridDelegateHandle(NativeBlock8* self)
    {
        IntPtr pointer = new IntPtr(*(void**)self);
        GCHandle handle = (GCHandle)pointer;
        handle.Free();
        *(void**)self = null;
    }
    
    /// <summary>
    /// Changes the target of the existing handle in place; the slot value stays the same, so the
    /// slot must hold an allocated handle that has not been freed.
    /// </summary>
    [SecurityCritical]
    [DebuggerStepThrough]
    internal static NativeBlock8* SetRecordGridDelegateHandle(NativeBlock8* self, CreateRecordGridDelegate t)
    {
        IntPtr pointer = new IntPtr(*(void**)self);
        GCHandle handle = (GCHandle)pointer;
        handle.Target = t;
        return self;
    }
    
    /// <summary>
    /// Casts the handle's target back to the delegate type; a null target yields null, and a target
    /// of another type makes the cast throw InvalidCastException.
    /// </summary>
    [SecuritySafeCritical]
    internal static CreateRecordGridDelegate GetRecordGridDelegate(NativeBlock8* self)
    {
        IntPtr pointer = new IntPtr(*(void**)self);
        GCHandle handle = (GCHandle)pointer;
        return (CreateRecordGridDelegate)handle.Target;
    }
    
    /// <summary>
    /// Allocates a handle whose target is null so the slot holds a valid handle before any object
    /// exists; SetColumnCallbackHandle then fills it, and FreeEmptyHandle releases it.
    /// </summary>
    [DebuggerStepThrough]
    [SecuritySafeCritical]
    internal static awa* AllocateEmptyHandle(awa* self)
    {
        GCHandle handle = GCHandle.Alloc(null);
        *(void**)self = ((IntPtr)handle).ToPointer();
        return self;
    }

    /// <summary>
    /// Frees the handle made by AllocateEmptyHandle and nulls the slot.
    /// </summary>
    [DebuggerStepThrough]
    [SecurityCritical]
    internal static void FreeEmptyHandle(awa* self)
    {
        IntPtr pointer = new IntPtr(*(void**)self);
        GCHandle handle = (GCHandle)pointer;
        handle.Free();
        *(void**)self = null;
    }
    
    /// <summary>
    /// Replaces the target of the handle already in the slot; there is no allocation here, so
    /// AllocateEmptyHandle must run first.
    /// </summary>
    [SecurityCritical]
    [DebuggerStepThrough]
    internal static awa* SetColumnCallbackHandle(awa* self, ColumnCallbackWrapper t)
    {
        IntPtr pointer = new IntPtr(*(void**)self);
        GCHandle handle = (GCHandle)pointer;
        handle.Target = t;
        return self;
    }
    
    /// <summary>
    /// Returns null until SetColumnCallbackHandle has stored a wrapper, because the handle starts
    /// with a null target.
    /// </summary>
    [SecuritySafeCritical]
    internal static ColumnCallbackWrapper GetColumnCallbackWrapper(awa* self)
    {
        IntPtr pointer = new IntPtr(*(void**)self);
        GCHandle handle = (GCHandle)pointer;
        return (ColumnCallbackWrapper)handle.Target;
    }
    
    /// <summary>
    /// Same empty-handle allocation as AllocateEmptyHandle, for the awb slot that later holds an
    /// IRecordsetView.
    /// </summary>
    [DebuggerStepThrough]
    [SecuritySafeCritical]
    internal static awb* AllocateEmptyHandleAwb(awb* self)
    {
        GCHandle handle = GCHandle.Alloc(null);
        *(void**)self = ((IntPtr)handle).ToPointer();
        return self;
    }
    
    /// <summary>
    /// Frees the awb handle and nulls the slot.
    /// </summary>
    [SecurityCritical]
    [DebuggerStepThrough]
    internal static void FreeEmptyHandleAwb(awb* self)
    {
        IntPtr pointer = new IntPtr(*(void**)self);
        GCHandle handle = (GCHandle)pointer;
        handle.Free();
        *(void**)self = null;
    }
    
    /// <summary>
    /// Stores the recordset view as the target of the existing handle; the slot value does not
    /// change.
    /// </summary>
    [DebuggerStepThrough]
    [SecurityCritical]
    internal static awb* SetRecordsetViewHandle(awb* self, MySQL.Base.IRecordsetView t)
    {
        IntPtr pointer = new IntPtr(*(void**)self);
        GCHandle handle = (GCHandle)pointer;
        handle.Target = t;
        return self;
    }
    
    /// <summary>
    /// Casts the target to IRecordsetView, giving null before SetRecordsetViewHandle has run.
    /// </summary>
    [SecuritySafeCritical]
    internal static MySQL.Base.IRecordsetView GetRecordsetView(awb* self)
    {
        IntPtr pointer = new IntPtr(*(void**)self);
        GCHandle handle = (GCHandle)pointer;
        return (MySQL.Base.IRecordsetView)handle.Target;
    }
    
    /// <summary>
    /// Identical body to GetRecordsetView.
    /// </summary>
    [SecuritySafeCritical]
    internal static MySQL.Base.IRecordsetView GetRecordsetViewAlt(awb* self)
    {
        IntPtr pointer = new IntPtr(*(void**)self);
        GCHandle handle = (GCHandle)pointer;
        return (MySQL.Base.IRecordsetView)handle.Target;
    }
    
    /// <summary>
    /// Stores the int pointer in the first slot of self.
    /// </summary>
    internal static boost.signals2.detail.awd* AssignIntPointer(boost.signals2.detail.awd* self, int* value)
    {
        *(int**)self = value;
        return self;
    }
    
    /// <summary>
    /// Same store as AssignIntPointer for the awe layout.
    /// </summary>
    internal static NativeLayouts.awe* AssignIntPointerArg(NativeLayouts.awe* self, int* _This_arg)
    {
        *(int**)self = _This_arg;
        return self;
    }
    
    /// <summary>
    /// Copies the single stored pointer from self to result.
    /// </summary>
    internal static NativeLayouts.awh* CopyIteratorHandle(NativeLayouts.awg* self, NativeLayouts.awh* result)
    {
        *(void**)result = *(void**)self;
        return result;
    }
    
    /// <summary>
    /// Stores the awk node returned by peq for _Keyval as result's pointer and returns result.
    /// </summary>
    internal static NativeLayouts.awh* AssignIteratorFromKeyVal(NativeLayouts.awg* self, NativeLayouts.awh* result, NativeLayouts.gu* _Keyval)
    {
        *(NativeLayouts.awk**)result = peq(self, _Keyval);
        return result;
    }
    
    /// <summary>
    /// Address 32 bytes past the stored node pointer; GetNodeValueOffset32 computes the same value.
    /// </summary>
    internal static NativeLayouts.awi* GetNodeValueAfterHeader(NativeLayouts.awh* self)
    {
        return (NativeLayouts.awi*)(*(byte**)self + 32);
    }
    
    /// <summary>
    /// Compares the stored pointers only.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsNotEqualAvv(NativeLayouts.avv* self, NativeLayouts.avv* _Right)
    {
        return *(void**)self != *(void**)_Right;
    }
    
    /// <summary>
    /// Copies the stored pointer into an avv result.
    /// </summary>
    internal static NativeLayouts.avv* CopyIteratorValue(NativeLayouts.awg* self, NativeLayouts.avv* result)
    {
        *(void**)result = *(void**)self;
        return result;
    }
    
    /// <summary>
    /// Same as AssignIteratorFromKeyVal but the node comes from pge.
    /// </summary>
    internal static NativeLayouts.awh* AssignIteratorFromKeyValAlt(NativeLayouts.awg* self, NativeLayouts.awh* result, NativeLayouts.gu* _Keyval)
    {
        *(NativeLayouts.awk**)result = pge(self, _Keyval);
        return result;
    }
    
    /// <summary>
    /// Returns the stored pointer itself, with no offset, unlike the two Offset variants below.
    /// </summary>
    internal static NativeLayouts.awk** GetNodeHead(NativeLayouts.awg* self)
    {
        return *(NativeLayouts.awk***)self;
    }
    
    /// <summary>
    /// Stored pointer plus 16 bytes; for example, a stored 0x1000 gives 0x1010.
    /// </summary>
    internal static NativeLayouts.awk** GetNodeHeadOffset16(NativeLayouts.awg* self)
    {
        return (NativeLayouts.awk**)(*(byte**)self + 16);
    }
    
    /// <summary>
    /// Stored pointer plus 8 bytes; for example, 0x1000 gives 0x1008.
    /// </summary>
    internal static NativeLayouts.awk** GetNodeHeadOffset8(NativeLayouts.awg* self)
    {
        return (NativeLayouts.awk**)(*(byte**)self + 8);
    }

    /// <summary>
    /// Returns allocator; self is ignored.
    /// </summary>
    internal static NativeLayouts.awn* PassThroughAwn(NativeLayouts.Block16Bytes28* self, NativeLayouts.awn* allocator)
    {
        return allocator;
    }
    
    /// <summary>
    /// Frees _Ptr with a single delete; _Count is never read.
    /// </summary>
    internal static void DeallocateArray(NativeLayouts.awn* self, NativeLayouts.awk* _Ptr, ulong _Count)
    {
        delete(_Ptr);
    }
    
    /// <summary>
    /// Reinterprets the node as a pointer to its first field.
    /// </summary>
    internal static NativeLayouts.awk** CastNodeToPointerArray(NativeLayouts.awk* _Pnode)
    {
        return (NativeLayouts.awk**)_Pnode;
    }

    /// <summary>
    /// Stores _Pnode; _Plist is not kept.
    /// </summary>
    internal static NativeLayouts.awh* AssignIteratorNode(NativeLayouts.awh* self, NativeLayouts.awk* _Pnode, NativeLayouts.awo* _Plist)
    {
        *(NativeLayouts.awk**)self = _Pnode;
        return self;
    }
    
    /// <summary>
    /// Stored pointer plus 32 bytes, the same as GetNodeValueAfterHeader.
    /// </summary>
    internal static NativeLayouts.awi* GetNodeValueOffset32(NativeLayouts.awh* self)
    {
        return (NativeLayouts.awi*)(*(byte**)self + 32);
    }
    
    /// <summary>
    /// Leaves the clearing to pgp after reinterpreting self as awp, unlike ClearAvvIterator, which
    /// writes null itself.
    /// </summary>
    internal static NativeLayouts.awh* ClearAwhIterator(NativeLayouts.awh* self)
    {
        pgp((NativeLayouts.awp*)self);
        return self;
    }
    
    /// <summary>
    /// Nulls the stored pointer directly.
    /// </summary>
    internal static NativeLayouts.avv* ClearAvvIterator(NativeLayouts.avv* self)
    {
        *(void**)self = null;
        return self;
    }

    /// <summary>
    /// Clears through pgp, like ClearAwhIterator.
    /// </summary>
    internal static NativeLayouts.avv* ClearAvvIteratorWrapper(NativeLayouts.avv* self)
    {
        pgp((NativeLayouts.awp*)self);
        return self;
    }

    /// <summary>
    /// Pointer equality; IsNotEqualAvv is its negation.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsEqualAvv(NativeLayouts.avv* self, NativeLayouts.avv* _Right)
    {
        return *(void**)self == *(void**)_Right;
    }
    
    /// <summary>
    /// Returns the node pointer held in the first slot.
    /// </summary>
    internal static NativeLayouts.awk* GetAwpNode(NativeLayouts.awp* self)
    {
        return *(NativeLayouts.awk**)self;
    }
    
    /// <summary>
    /// Identity on _Val.
    /// </summary>
    internal static NativeLayouts.awi* PassThroughAwi(NativeLayouts.awi* _Val)
    {
        return _Val;
    }
    
    /// <summary>
    /// Deletes the pointer held in self's first slot but does not reset it, so the slot still holds
    /// the released address afterwards.
    /// </summary>
    internal static void FreeAwjPointer(NativeLayouts.ImageFrame* self)
    {
        delete(*(void**)self);
    }
    
    /// <summary>
    /// Deletes the first-slot pointer; the slot keeps its value.
    /// </summary>
    internal static void FreeAwlPointer(NativeLayouts.Block24Bytes02* self)
    {
        delete(*(void**)self);
    }
    
    /// <summary>
    /// Deletes the first-slot pointer; the slot keeps its value.
    /// </summary>
    internal static void FreeAwrPointer(NativeLayouts.Block16Bytes38* self)
    {
        delete(*(void**)self);
    }
    
    /// <summary>
    /// Copies the stored pointer into an aca result.
    /// </summary>
    internal static NativeLayouts.aca* CopyAgmIterator(NativeLayouts.agm* self, NativeLayouts.aca* result)
    {
        *(void**)result = *(void**)self;
        return result;
    }
    
    /// <summary>
    /// Passes self to pgq.
    /// </summary>
    internal static void ClearAgm(NativeLayouts.agm* self)
    {
        pgq(self);
    }

    /// <summary>
    /// Deletes the pointer held in the first slot of the buffer.
    /// </summary>
    internal static void FreeAwtPointer(NativeLayouts.ReadBuffer* self)
    {
        delete(*(void**)self);
    }
    
    /// <summary>
    /// Returns allocator; self is ignored.
    /// </summary>
    internal static NativeLayouts.awu* PassThroughAwu(NativeLayouts.ReadBuffer* self, NativeLayouts.awu* allocator)
    {
        return allocator;
    }

    /// <summary>
    /// Returns allocator; self is ignored.
    /// </summary>
    internal static NativeLayouts.awu* PassThroughAwuAlt(NativeLayouts.awu* self, NativeLayouts.awu* allocator)
    {
        return allocator;
    }

    /// <summary>
    /// Frees _Ptr with one delete; _Count is not read.
    /// </summary>
    internal static void DeallocateAwuArray(NativeLayouts.awu* self, NativeLayouts.ajh* _Ptr, ulong _Count)
    {
        delete(_Ptr);
    }
    
    /// <summary>
    /// Reinterprets _Val as gu; self is ignored.
    /// </summary>
    internal static NativeLayouts.gu* CastAwiToGu(NativeLayouts.awg* self, NativeLayouts.awi* _Val)
    {
        return (NativeLayouts.gu*)_Val;
    }
    
    /// <summary>
    /// Deletes the first-slot pointer of self.
    /// </summary>
    internal static void FreeAwmPointer(NativeLayouts.Block16Bytes28* self)
    {
        delete(*(void**)self);
    }

    /// <summary>
    /// Returns allocator.
    /// </summary>
    internal static NativeLayouts.awn* PassThroughAwnAlt(NativeLayouts.awn* self, NativeLayouts.awn* allocator)
    {
        return allocator;
    }

    /// <summary>
    /// Identity on self.
    /// </summary>
    internal static NativeLayouts.awn* PassThroughAwnSelf(NativeLayouts.awn* self)
    {
        return self;
    }
    
    /// <summary>
    /// Frees _Ptr; count is not read.
    /// </summary>
    internal static void DeallocateAwwArray(NativeLayouts.aww* self, NativeLayouts.awk* _Ptr, ulong count)
    {
        delete(_Ptr);
    }
    
    /// <summary>
    /// Returns the ajh pointer stored in self's first slot.
    /// </summary>
    internal static NativeLayouts.ajh* GetAjhFromAji(NativeLayouts.aji* self)
    {
        return *(NativeLayouts.ajh**)self;
    }

    /// <summary>
    /// Stores _Pnode; _Plist is not kept.
    /// </summary>
    internal static NativeLayouts.avv* AssignAvvNode(NativeLayouts.avv* self, NativeLayouts.awk* _Pnode, NativeLayouts.awo* _Plist)
    {
        *(NativeLayouts.awk**)self = _Pnode;
        return self;
    }
    
    /// <summary>
    /// Stored pointer plus 32 bytes.
    /// </summary>
    internal static NativeLayouts.awi* GetAwiValueFromAvv(NativeLayouts.avv* self)
    {
        return (NativeLayouts.awi*)(*(byte**)self + 32);
    }
    
    /// <summary>
    /// Identical to GetAwiValueFromAvv.
    /// </summary>
    internal static NativeLayouts.awi* GetAwiValueFromAvvAlt(NativeLayouts.avv* self)
    {
        return (NativeLayouts.awi*)(*(byte**)self + 32);
    }
    
    /// <summary>
    /// Nulls the stored pointer.
    /// </summary>
    internal static NativeLayouts.awp* ClearAwpIterator(NativeLayouts.awp* self)
    {
        *(void**)self = null;
        return self;
    }
    
    /// <summary>
    /// Frees the single node with delete.
    /// </summary>
    internal static void DeallocateAjhNode(NativeLayouts.ReadBuffer* self, NativeLayouts.ajh* _Pnode)
    {
        delete(_Pnode);
    }
    
    /// <summary>
    /// Identity on self.
    /// </summary>
    internal static NativeLayouts.awu* PassThroughAwuSelf(NativeLayouts.awu* self)
    {
        return self;
    }

    /// <summary>
    /// Returns self; _Right is ignored.
    /// </summary>
    internal static NativeLayouts.awu* PassThroughAwuWithAwx(NativeLayouts.awu* self, NativeLayouts.awx* _Right)
    {
        return self;
    }
    
    /// <summary>
    /// Frees _Ptr; count is not read.
    /// </summary>
    internal static void DeallocateAwxArray(NativeLayouts.awx* self, NativeLayouts.ajh* _Ptr, ulong count)
    {
        delete(_Ptr);
    }
    
    /// <summary>
    /// Returns self; _Al is ignored.
    /// </summary>
    internal static NativeLayouts.awx* PassThroughAwxAllocator(NativeLayouts.awx* self, NativeLayouts.awx* _Al)
    {
        return self;
    }
    
    /// <summary>
    /// Frees the single node with delete.
    /// </summary>
    internal static void DeallocateAwkNode(NativeLayouts.Block16Bytes28* self, NativeLayouts.awk* _Pnode)
    {
        delete(_Pnode);
    }

    /// <summary>
    /// Returns self; _Right is ignored.
    /// </summary>
    internal static NativeLayouts.awn* PassThroughAwnWithAww(NativeLayouts.awn* self, NativeLayouts.aww* _Right)
    {
        return self;
    }

    /// <summary>
    /// Identity on self.
    /// </summary>
    internal static NativeLayouts.aww* PassThroughAwwSelf(NativeLayouts.aww* self)
    {
        return self;
    }
    
    /// <summary>
    /// Returns self; _Al is ignored.
    /// </summary>
    internal static NativeLayouts.aww* PassThroughAwwAllocator(NativeLayouts.aww* self, NativeLayouts.aww* _Al)
    {
        return self;
    }
    
    /// <summary>
    /// Stores _Pnode; _Plist is not kept.
    /// </summary>
    internal static NativeLayouts.awp* AssignAwpNode(NativeLayouts.awp* self, NativeLayouts.awk* _Pnode, NativeLayouts.awo* _Plist)
    {
        *(NativeLayouts.awk**)self = _Pnode;
        return self;
    }
    
    /// <summary>
    /// Identity on _Val.
    /// </summary>
    internal static NativeLayouts.awi* PassThroughAwi2(NativeLayouts.awi* _Val)
    {
        return _Val;
    }

    /// <summary>
    /// Forwards self to phj with both extra arguments set to zero and returns the node it gives.
    /// </summary>
    internal static NativeLayouts.ajh* GetAllocatedNode(NativeLayouts.ReadBuffer* self)
    {
        return phj(self, 0, 0);
    }
    
    /// <summary>
    /// Returns other, whereas PassThroughAwxSelf returns self.
    /// </summary>
    internal static NativeLayouts.awx* PassThroughAwxPair(NativeLayouts.awx* self, NativeLayouts.awx* other)
    {
        return other;
    }

    internal static NativeLayouts.awx* PassThroughAwxSelf(NativeLayouts.awx* self)
    {
        return self;
    }

    /// <summary>
    /// Returns self without reading other, so this assignment leaves self's bytes unchanged.
    /// </summary>
    [SpecialName]
    internal static NativeLayouts.awx* AssignAwx(NativeLayouts.awx* self, NativeLayouts.awx* other)
    {
        return self;
    }

    /// <summary>
    /// Returns other.
    /// </summary>
    internal static NativeLayouts.aww* PassThroughAwwPair(NativeLayouts.aww* self, NativeLayouts.aww* other)
    {
        return other;
    }
    
    /// <summary>
    /// Returns self without reading other, like AssignAwx.
    /// </summary>
    [SpecialName]
    internal static NativeLayouts.aww* AssignAww(NativeLayouts.aww* self, NativeLayouts.aww* other)
    {
        return self;
    }
    
    /// <summary>
    /// Allocates room for _Count 32-byte elements; a count of zero returns null without allocating.
    /// </summary>
    internal static NativeLayouts.ajh* AllocateAjhArray(NativeLayouts.awu* self, ulong _Count)
    {
        void* memory = null;
        if (_Count != 0)
        {
            // 576460752303423487 × 32 = 18446744073709551584, the largest product that fits in 64
            // bits; one more element would wrap the byte size to 0, so larger counts are rejected
            // before @new.
            if (576460752303423487UL < _Count)
            {
                qya();
                return null;
            }
            
            // The overflow check above guarantees this multiplication cannot wrap.
            memory = @new(_Count * 32);
            // A failed allocation goes through the same qya-then-null path as an overflowing
            // count.
            if (memory == null)
            {
                qya();
                return null;
            }
        }
        return (NativeLayouts.ajh*)memory;
    }
    
    /// <summary>
    /// Same allocation and overflow limit as AllocateAjhArray; self is not read.
    /// </summary>
    internal static NativeLayouts.ajh* AllocateAjhArrayAwx(NativeLayouts.awx* self, ulong _Count)
    {
        void* memory = null;
        if (_Count != 0)
        {
            if (576460752303423487UL < _Count)
            {
                qya();
                return null;
            }
            
            memory = @new(_Count * 32);
            if (memory == null)
            {
                qya();
                return null;
            }
        }
        return (NativeLayouts.ajh*)memory;
    }

    /// <summary>
    /// Allocates _Count 56-byte elements; a count of zero returns null.
    /// </summary>
    internal static NativeLayouts.awk* AllocateAwkArray(NativeLayouts.awn* self, ulong _Count)
    {
        void* memory = null;
        if (_Count != 0)
        {
            // 329406144173384850 × 56 = 18446744073709551600, which fits in 64 bits with 15 to
            // spare; any larger count would wrap the byte size.
            if (329406144173384850UL < _Count)
            {
                qya();
                return null;
            }
            
            // Safe from wrapping because of the limit checked above.
            memory = @new(_Count * 56);
            if (memory == null)
            {
                qya();
                return null;
            }
        }
        return (NativeLayouts.awk*)memory;
    }
    
    /// <summary>
    /// Same as AllocateAwkArray; self is not read.
    /// </summary>
    internal static NativeLayouts.awk* AllocateAwkArrayAww(NativeLayouts.aww* self, ulong _Count)
    {
        void* memory = null;
        if (_Count != 0)
        {
            if (329406144173384850UL < _Count)
            {
                qya();
                return null;
            }
            
            memory = @new(_Count * 56);
            if (memory == null)
            {
                qya();
                return null;
            }
        }
        return (NativeLayouts.awk*)memory;
    }

    /// <summary>
    /// Passes the combiner and the iterator range by value to piw; self is ignored.
    /// </summary>
    internal static void ForwardCombinerRange(boost.signals2.detail.alp* self, boost.signals2.ui* combiner, boost.signals2.detail.avu first, boost.signals2.detail.avu last)
    {
        piw(combiner, first, last);
    }
    
    /// <summary>
    /// Swaps the two pointers through a temporary; passing the same address twice leaves it
    /// unchanged.
    /// </summary>
    internal static void SwapInvocationStates(boost.signals2.detail.yo.invocation_state** _Left, boost.signals2.detail.yo.invocation_state** _Right)
    {
        boost.signals2.detail.yo.invocation_state* temp = *_Left;
        *_Left = *_Right;
        *_Right = temp;
    }
    
    /// <summary>
    /// Stores _Arg in self's first slot.
    /// </summary>
    internal static NativeLayouts.axb* AssignIntPointerAxb(NativeLayouts.axb* self, int* _Arg)
    {
        *(int**)self = _Arg;
        return self;
    }
    
    /// <summary>
    /// Identity on _Val.
    /// </summary>
    internal static NativeLayouts.awi* PassThroughAwi3(NativeLayouts.awi* _Val)
    {
        return _Val;
    }
    
    /// <summary>
    /// Returns self; allocator is ignored.
    /// </summary>
    internal static NativeLayouts.aws* PassThroughAwsArg(NativeLayouts.aws* self, NativeLayouts.awx* allocator)
    {
        return self;
    }
    
    /// <summary>
    /// Identity on _Val.
    /// </summary>
    internal static NativeLayouts.ajh** PassThroughAjhPointer(NativeLayouts.ajh** _Val)
    {
        return _Val;
    }
    
    /// <summary>
    /// Empty body; the slot is not touched.
    /// </summary>
    internal static void NoOpAwuNode(NativeLayouts.awu* self, NativeLayouts.ajh** _Ptr)
    {
    }
    
    /// <summary>
    /// Identity on _Val.
    /// </summary>
    internal static boost.abz* PassThroughAbz(boost.abz* _Val)
    {
        return _Val;
    }
    
    /// <summary>
    /// Returns self; allocator is ignored.
    /// </summary>
    internal static NativeLayouts.awv* PassThroughAwvAww(NativeLayouts.awv* self, NativeLayouts.aww* allocator)
    {
        return self;
    }
    
    /// <summary>
    /// Reinterprets _Val as gu, the same as CastAwiToGu without the owner argument.
    /// </summary>
    internal static NativeLayouts.gu* CastAwiToGuAlt(NativeLayouts.awi* _Val)
    {
        return (NativeLayouts.gu*)_Val;
    }
    
    /// <summary>
    /// Identity on _Val.
    /// </summary>
    internal static NativeLayouts.awk** PassThroughAwkPointer(NativeLayouts.awk** _Val)
    {
        return _Val;
    }
    
    /// <summary>
    /// Empty body; the slot is not touched.
    /// </summary>
    internal static void NoOpAwnNode(NativeLayouts.awn* self, NativeLayouts.awk** _Ptr)
    {
    }
    
    /// <summary>
    /// Identity on _Val.
    /// </summary>
    internal static NativeLayouts.awi* PassThroughAwiAlt(NativeLayouts.awi* _Val)
    {
        return _Val;
    }
    
    /// <summary>
    /// Same copy-with-cleanup pattern as AssignNodeSlotChecked: a null _Ptr skips the copy, and
    /// delete runs only if the copy threw.
    /// </summary>
    internal static void AssignAwuNodeChecked(NativeLayouts.awu* self, NativeLayouts.ajh** _Ptr, NativeLayouts.ajh** source)
    {
        NativeLayouts.ajh** cleanupPointer = _Ptr;
        bool constructed = false;
        try {
            if (_Ptr != null)
            {
                *_Ptr = *source;
            }
            constructed = true;
        }
        finally {
            if (!constructed) {
                delete(cleanupPointer, _Ptr);
            }
        }
    }

    /// <summary>
    /// Same pattern for awk slots.
    /// </summary>
    internal static void AssignAwnNodeChecked(NativeLayouts.awn* self, NativeLayouts.awk** _Ptr, NativeLayouts.awk** source)
    {
        NativeLayouts.awk** cleanupPointer = _Ptr;
        bool constructed = false;
        try {
            if (_Ptr != null)
            {
                *_Ptr = *source;
            }
            constructed = true;
        }
        finally {
            if (!constructed) {
                delete(cleanupPointer, _Ptr);
            }
        }
    }

    /// <summary>
    /// Same 32-byte allocation and overflow limit as AllocateAjhArray, but with no owner argument;
    /// the second parameter is ignored.
    /// </summary>
    internal static NativeLayouts.ajh* AllocateAjhArrayUnnamed(ulong _Count, NativeLayouts.ajh* unused)
    {
        void* memory = null;
        if (_Count != 0)
        {
            if (576460752303423487UL < _Count)
            {
                qya();
                return null;
            }
            
            memory = @new(_Count * 32);
            if (memory == null)
            {
                qya();
                return null;
            }
        }
        return (NativeLayouts.ajh*)memory;
    }

    /// <summary>
    /// Same 56-byte allocation and limit as AllocateAwkArray; the second parameter is ignored.
    /// </summary>
    internal static NativeLayouts.awk* AllocateAwkArrayUnnamed(ulong _Count, NativeLayouts.awk* unused)
    {
        void* memory = null;
        if (_Count != 0)
        {
            if (329406144173384850UL < _Count)
            {
                qya();
                return null;
            }
            
            memory = @new(_Count * 56);
            if (memory == null)
            {
                qya();
                return null;
            }
        }
        return (NativeLayouts.awk*)memory;
    }

    /// <summary>
    /// Copies the stored pointer from an aca iterator into an aji result.
    /// </summary>
    internal static NativeLayouts.aji* CopyAcaIterator(NativeLayouts.aca* self, NativeLayouts.aji* result)
    {
        *(void**)result = *(void**)self;
        return result;
    }
    
    /// <summary>
    /// Identity on _Arg.
    /// </summary>
    internal static int* PassThroughIntPointer(int* _Arg)
    {
        return _Arg;
    }
    
    /// <summary>
    /// Identity on _Arg.
    /// </summary>
    internal static boost.signals2.detail.yo.invocation_state** PassThroughInvocationStatePointer(boost.signals2.detail.yo.invocation_state** _Arg)
    {
        return _Arg;
    }
    
    /// <summary>
    /// Returns self; the aca argument is ignored.
    /// </summary>
    internal static NativeLayouts.bidirectional_iterator_tag* PassThroughBidirectionalTag(NativeLayouts.bidirectional_iterator_tag* self, NativeLayouts.aca* unused)
    {
        return self;
    }
    
    /// <summary>
    /// Empty body; the slot is not touched.
    /// </summary>
    internal static void NoOpAwxNode(NativeLayouts.awx* _Al, NativeLayouts.ajh** _Ptr)
    {
    }
    
    /// <summary>
    /// Empty body; the slot is not touched.
    /// </summary>
    internal static void NoOpAwwNode(NativeLayouts.aww* _Al, NativeLayouts.awk** _Ptr)
    {
    }
    
    /// <summary>
    /// Identity on _Arg.
    /// </summary>
    internal static NativeLayouts.ajh** PassThroughAjhPointerAlt(NativeLayouts.ajh** _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Same copy-with-cleanup pattern as the other Assign...Checked methods, here for ajh slots
    /// owned through awx.
    /// </summary>
    internal static void AssignAjhNodeChecked(NativeLayouts.awx* _Al, NativeLayouts.ajh** _Ptr, NativeLayouts.ajh** source)
    {
        NativeLayouts.ajh** cleanupPointer = _Ptr;
        bool constructed = false;
        try {
            if (_Ptr != null)
            {
                *_Ptr = *source;
            }
            constructed = true;
        }
        finally {
            if (!constructed) {
                delete(cleanupPointer, _Ptr);
            }
        }
    }
}
