/*
 * Static unsafe helpers that manage native storage for text attributes (40-byte elements), tree
 * node references (8-byte elements), tree node wrappers (40-byte elements) and map nodes (24-byte
 * elements), and that link native slots to managed tree nodes through GC handles. The Allocate
 * helpers check a count against a per-size limit, multiply it by the element size and call @new;
 * on overflow or a null result they call qya and return null. The free helpers pass start
 * addresses to delete. The Construct helpers copy a value into a slot through rbn, pww or a raw
 * 8-byte copy, and call delete on the slot if that copy throws. The handle-slot helpers read a
 * GCHandle from a slot's first 8 bytes, so a slot must hold a live handle before Set, Get, Clone
 * or Free is used, and FreeNodeHandle zeroes the slot afterwards.
 */
using System;
using System.Diagnostics;
using Aga.Controls;
using Aga.Controls.Tree;
using Aga.Controls.Tree.NodeControls;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Security;
using System.Security.Permissions;
using MySQL.Forms;
using WBControls;

internal partial class Module1
{
    /// <summary>
    /// Turns the 64-bit value at the start of the slot back into a GCHandle, frees it, then writes
    /// 0 so the slot no longer holds the freed handle value. A second call on the same slot would
    /// hand 0 to FromIntPtr, which rejects it, so a handle slot is freed only once.
    /// DebuggerStepThrough makes the debugger step over this body.
    /// </summary>
    [System.Security.SecurityCritical, DebuggerStepThrough]
    internal static unsafe void FreeNodeHandle(NodeHandleSlot* slot)
    {
        GCHandle handle = GCHandle.FromIntPtr(new IntPtr(*(long*)slot));
        handle.Free();
        *(long*)slot = 0L;
    }
    /// <summary>
    /// Points the slot's existing handle at node t rather than allocating another handle. The
    /// slot's stored value therefore stays the same, and a later FreeNodeHandle releases the handle
    /// that now refers to t. The slot must already hold a live handle. The same slot pointer is
    /// returned so calls can be chained.
    /// </summary>
    [DebuggerStepThrough, System.Security.SecurityCritical]
    internal static unsafe NodeHandleSlot* SetNodeHandleTarget(NodeHandleSlot* slot, TreeNodeAdv t)
    {
        GCHandle handle = GCHandle.FromIntPtr(new IntPtr(*(long*)slot));
        handle.Target = t;
        return slot;
    }
    /// <summary>
    /// Resolves the slot's handle and casts its target to TreeNodeAdv. A null target comes back as
    /// null, and a target of any other type makes the cast throw InvalidCastException.
    /// </summary>
    [SecuritySafeCritical]
    internal static unsafe TreeNodeAdv GetNodeHandleTarget(NodeHandleSlot* slot)
    {
        GCHandle handle = GCHandle.FromIntPtr(new IntPtr(*(long*)slot));
        return (TreeNodeAdv)handle.Target;
    }
    /// <summary>
    /// Performs the same lookup as GetNodeHandleTarget and leaves the handle untouched, so both
    /// return the same node for a given slot.
    /// </summary>
    [SecuritySafeCritical]
    internal static unsafe TreeNodeAdv PeekNodeHandleTarget(NodeHandleSlot* slot)
    {
        GCHandle handle = GCHandle.FromIntPtr(new IntPtr(*(long*)slot));
        return (TreeNodeAdv)handle.Target;
    }
    /// <summary>
    /// Delegates to pzp with the proxy pointer and does no other work.
    /// </summary>
    internal static unsafe void ClearTextAttributesProxy(NativeLayouts.TextAttributesProxy* self)
    {
        pzp(self);
    }
    /// <summary>
    /// Reads the first 8 bytes of the proxy as the start address of a run of 40-byte elements and
    /// returns the address of element _Pos; for example, _Pos 3 gives start + 120. There is no
    /// bounds check, so _Pos must be below the element count the caller tracks.
    /// </summary>
    internal static unsafe mforms.TextAttributes* TextAttributesProxyAt(NativeLayouts.TextAttributesProxy* self, ulong _Pos)
    {
        // The product is computed as ulong and cast to long before the add, so an out-of-range
        // _Pos wraps silently unless checked arithmetic is on.
        return (mforms.TextAttributes*)((long)(_Pos * 40UL) + (*(long*)self));
    }
    internal static unsafe void ClearTreeNodeRefProxy(NativeLayouts.TreeNodeRefProxy* self)
    {
        pzx(self);
    }
    internal static unsafe void ClearTreeNodeWrapperProxy(NativeLayouts.TreeNodeWrapperProxy* self)
    {
        qah(self);
    }
    /// <summary>
    /// Uses the same address arithmetic as TextAttributesProxyAt for 40-byte wrapper elements: the
    /// proxy's first 8 bytes are the base, and element _Pos starts _Pos * 40 bytes after it, so
    /// _Pos 2 lands at base + 80.
    /// </summary>
    internal static unsafe MySQL.Forms.TreeNodeWrapper* TreeNodeWrapperProxyAt(NativeLayouts.TreeNodeWrapperProxy* self, ulong _Pos)
    {
        return (MySQL.Forms.TreeNodeWrapper*)((long)(_Pos * 40UL) + (*(long*)self));
    }
    internal static unsafe void ReleaseTextAttributesRange(NativeLayouts.TextAttributesProxy* self, mforms.TextAttributes* first, mforms.TextAttributes* last)
    {
    }
    internal static unsafe NativeLayouts.TextAttributesAllocator* AsTextAttributesAllocator(NativeLayouts.TextAttributesAllocator* self)
    {
        return self;
    }
    internal static unsafe NativeLayouts.TextAttributesVector* ForwardTextAttributesVector(NativeLayouts.TextAttributesSource* self, NativeLayouts.TextAttributesVector* result)
    {
        return result;
    }
    internal static unsafe void ReleaseTreeNodeRefRange(NativeLayouts.TreeNodeRefProxy* self, mforms.TreeNodeRef* first, mforms.TreeNodeRef* last)
    {
    }
    internal static unsafe NativeLayouts.TreeNodeRefAllocator* AsTreeNodeRefAllocator(NativeLayouts.TreeNodeRefAllocator* self)
    {
        return self;
    }
    internal static unsafe NativeLayouts.TreeNodeRefVector* AsTreeNodeRefVector(NativeLayouts.TreeNodeRefSource* self, NativeLayouts.TreeNodeRefVector* result)
    {
        return result;
    }
    /// <summary>
    /// Copies the proxy's stored start pointer (its first 8 bytes) into the iterator, so the
    /// iterator begins at element 0. The result pointer is returned for chaining.
    /// </summary>
    internal static unsafe NativeLayouts.TreeNodeWrapperIterator* CopyTreeNodeWrapperIteratorFrom(NativeLayouts.TreeNodeWrapperProxy* self, NativeLayouts.TreeNodeWrapperIterator* result)
    {
        *(long*)result = (long)((ulong)(*(long*)self));
        return result;
    }
    internal static unsafe void ReleaseTreeNodeWrapperRange(NativeLayouts.TreeNodeWrapperProxy* self, MySQL.Forms.TreeNodeWrapper* first, MySQL.Forms.TreeNodeWrapper* last)
    {
    }
    internal static unsafe NativeLayouts.TreeNodeWrapperAllocator* AsTreeNodeWrapperAllocator(NativeLayouts.TreeNodeWrapperAllocator* self)
    {
        return self;
    }
    internal static unsafe NativeLayouts.TreeNodeWrapperVector* AsTreeNodeWrapperVector(NativeLayouts.TreeNodeWrapperSource* self, NativeLayouts.TreeNodeWrapperVector* result)
    {
        return result;
    }
    internal static unsafe NativeLayouts.TreeNodeWrapperVector* AssignTreeNodeWrapperVector(NativeLayouts.TreeNodeWrapperVector* self, NativeLayouts.TreeNodeWrapperVector* result)
    {
        return result;
    }
    /// <summary>
    /// Upper bound on 40-byte element counts. 0x666666666666666 times 40 is 0xFFFFFFFFFFFFFFF0, the
    /// largest multiple of 40 that fits in 64 bits, so one more element would wrap the byte size.
    /// The 40-byte allocators below test against the same value.
    /// </summary>
    internal static unsafe ulong TextAttributesProxyMaxSize(NativeLayouts.TextAttributesProxy* self)
    {
        return (ulong)0x666666666666666L;
    }
    internal static unsafe void DestroyTextAttributesRange(NativeLayouts.TextAttributesProxy* self, mforms.TextAttributes* _First, mforms.TextAttributes* _Last)
    {
    }
    internal static unsafe NativeLayouts.TextAttributesVector* AsTextAttributesVector(NativeLayouts.TextAttributesVector* self)
    {
        return self;
    }
    /// <summary>
    /// Only the start address reaches delete; _Count is not passed on, so the block is released as
    /// a whole from its first element.
    /// </summary>
    internal static unsafe void FreeTextAttributesArray(NativeLayouts.TextAttributesVector* self, mforms.TextAttributes* _Ptr, ulong _Count)
    {
        delete(_Ptr);
    }
    /// <summary>
    /// Upper bound for 8-byte references. 0x1fffffffffffffff times 8 is 0xFFFFFFFFFFFFFFF8, so any
    /// count up to this value keeps the byte size within 64 bits.
    /// </summary>
    internal static unsafe ulong TreeNodeRefProxyMaxSize(NativeLayouts.TreeNodeRefProxy* self)
    {
        return (ulong)0x1fffffffffffffffL;
    }
    internal static unsafe NativeLayouts.TreeNodeRefVector* GetTreeNodeRefVector(NativeLayouts.TreeNodeRefVector* self)
    {
        return self;
    }
    internal static unsafe void FreeTreeNodeRefArray(NativeLayouts.TreeNodeRefVector* self, mforms.TreeNodeRef* _Ptr, ulong _Count)
    {
        delete(_Ptr);
    }
    internal static unsafe ulong TreeNodeWrapperProxyMaxSize(NativeLayouts.TreeNodeWrapperProxy* self)
    {
        return (ulong)0x666666666666666L;
    }
    internal static unsafe NativeLayouts.TreeNodeWrapperVector* GetTreeNodeWrapperVector(NativeLayouts.TreeNodeWrapperVector* self)
    {
        return self;
    }
    /// <summary>
    /// Returns self; the allocator _Right is not copied into the vector.
    /// </summary>
    internal static unsafe NativeLayouts.TreeNodeWrapperVector* GetTreeNodeWrapperVector(NativeLayouts.TreeNodeWrapperVector* self, NativeLayouts.TreeNodeWrapperAllocator* _Right)
    {
        return self;
    }
    internal static unsafe MySQL.Forms.TreeNodeWrapper* AllocateTreeNodeWrappers(NativeLayouts.TreeNodeWrapperVector* self, ulong _Count)
    {
        void* last = null;
        if (_Count != 0UL)
        {
            // This test keeps _Count * 40 from wrapping. A count just above the limit would
            // multiply to a small byte size and yield a block far too short.
            if (_Count <= 0x666666666666666UL)
            {
                last = @new(_Count * 40UL);
            }
            if (last == null)
            {
                // qya runs before null is returned, so a caller that regains control must still
                // treat null as no storage.
                qya();
                return null;
            }
        }
        return (MySQL.Forms.TreeNodeWrapper*)last;
    }
    internal static unsafe void FreeTreeNodeWrappers(NativeLayouts.TreeNodeWrapperVector* self, MySQL.Forms.TreeNodeWrapper* _Ptr, ulong _Count)
    {
        delete(_Ptr);
    }
    internal static unsafe NativeLayouts.TreeNodeWrapperAllocator* GetTreeNodeWrapperAllocator(NativeLayouts.TreeNodeWrapperAllocator* self, NativeLayouts.TreeNodeWrapperAllocator* _Al)
    {
        return self;
    }
    /// <summary>
    /// Sets the iterator position to _Parg. _Pvector is not recorded, so the iterator holds only
    /// the raw element address.
    /// </summary>
    internal static unsafe NativeLayouts.TreeNodeWrapperIterator* InitTreeNodeWrapperIterator(NativeLayouts.TreeNodeWrapperIterator* self, MySQL.Forms.TreeNodeWrapper* _Parg, NativeLayouts._Container_base0* _Pvector)
    {
        *(long*)self = (long)_Parg;
        return self;
    }
    internal static unsafe void FreeTextAttributes(NativeLayouts.TextAttributesAllocator* self, mforms.TextAttributes* _Ptr, ulong count)
    {
        delete(_Ptr);
    }
    internal static unsafe mforms.TextAttributes* AllocateTextAttributes(NativeLayouts.TextAttributesVector* self, ulong _Count)
    {
        void* last = null;
        if (_Count != 0UL)
        {
            if (_Count <= 0x666666666666666UL)
            {
                last = @new(_Count * 40UL);
            }
            if (last == null)
            {
                qya();
                return null;
            }
        }
        return (mforms.TextAttributes*)last;
    }
    /// <summary>
    /// Matches the limit tested in AllocateTextAttributes, so a size check against this value and
    /// the allocation agree on what fits.
    /// </summary>
    internal static unsafe ulong TextAttributesVectorMaxSize(NativeLayouts.TextAttributesVector* self)
    {
        return (ulong)0x666666666666666L;
    }
    internal static unsafe void FreeTreeNodeRefs(NativeLayouts.TreeNodeRefAllocator* self, mforms.TreeNodeRef* _Ptr, ulong count)
    {
        delete(_Ptr);
    }
    internal static unsafe mforms.TreeNodeRef* AllocateTreeNodeRefs(NativeLayouts.TreeNodeRefVector* self, ulong _Count)
    {
        void* last = null;
        if (_Count != 0UL)
        {
            if (_Count <= 0x1fffffffffffffffUL)
            {
                last = @new(_Count * 8UL);
            }
            if (last == null)
            {
                qya();
                return null;
            }
        }
        return (mforms.TreeNodeRef*)last;
    }
    internal static unsafe ulong TreeNodeRefVectorMaxSize(NativeLayouts.TreeNodeRefVector* self)
    {
        return (ulong)0x1fffffffffffffffL;
    }
    internal static unsafe NativeLayouts.TreeNodeWrapperAllocator* SelectTreeNodeWrapperAllocator(NativeLayouts.TreeNodeWrapperAllocator* self, NativeLayouts.TreeNodeWrapperAllocator* result)
    {
        return result;
    }
    /// <summary>
    /// Returns self with nothing read from other, so assignment between these allocators changes no
    /// state.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe NativeLayouts.TreeNodeWrapperAllocator* AssignTreeNodeWrapperAllocator(NativeLayouts.TreeNodeWrapperAllocator* self, NativeLayouts.TreeNodeWrapperAllocator* other)
    {
        return self;
    }
    internal static unsafe void ReleaseTreeNodeWrapperAllocation(NativeLayouts.TreeNodeWrapperAllocator* self, MySQL.Forms.TreeNodeWrapper* _Ptr, ulong count)
    {
        delete(_Ptr);
    }
    /// <summary>
    /// Allocator-side twin of AllocateTreeNodeWrappers with the same zero, limit and failure
    /// handling; self is not read.
    /// </summary>
    internal static unsafe MySQL.Forms.TreeNodeWrapper* AllocateTreeNodeWrapperBuffer(NativeLayouts.TreeNodeWrapperAllocator* self, ulong _Count)
    {
        void* last = null;
        if (_Count != 0UL)
        {
            if (_Count <= 0x666666666666666UL)
            {
                last = @new(_Count * 40UL);
            }
            if (last == null)
            {
                qya();
                return null;
            }
        }
        return (MySQL.Forms.TreeNodeWrapper*)last;
    }
    internal static unsafe ulong TreeNodeWrapperVectorMaxSize(NativeLayouts.TreeNodeWrapperVector* self)
    {
        return (ulong)0x666666666666666L;
    }
    /// <summary>
    /// Allocator-side form of AllocateTextAttributes. Zero yields null, over-limit or failed
    /// requests go through qya to null, and _Count 2 requests 80 bytes.
    /// </summary>
    internal static unsafe mforms.TextAttributes* AllocateTextAttributeBuffer(NativeLayouts.TextAttributesAllocator* self, ulong _Count)
    {
        void* last = null;
        if (_Count != 0UL)
        {
            if (_Count <= 0x666666666666666UL)
            {
                last = @new(_Count * 40UL);
            }
            if (last == null)
            {
                qya();
                return null;
            }
        }
        return (mforms.TextAttributes*)last;
    }
    internal static unsafe ulong TextAttributesAllocatorMaxSize(NativeLayouts.TextAttributesAllocator* _Al)
    {
        return (ulong)0x666666666666666L;
    }
    /// <summary>
    /// Allocator-side form of AllocateTreeNodeRefs, with the 8-byte element size and its
    /// 0x1fffffffffffffff limit.
    /// </summary>
    internal static unsafe mforms.TreeNodeRef* AllocateTreeNodeRefBuffer(NativeLayouts.TreeNodeRefAllocator* self, ulong _Count)
    {
        void* last = null;
        if (_Count != 0UL)
        {
            if (_Count <= 0x1fffffffffffffffUL)
            {
                last = @new(_Count * 8UL);
            }
            if (last == null)
            {
                qya();
                return null;
            }
        }
        return (mforms.TreeNodeRef*)last;
    }
    internal static unsafe ulong TreeNodeRefAllocatorMaxSize(NativeLayouts.TreeNodeRefAllocator* _Al)
    {
        return (ulong)0x1fffffffffffffffL;
    }
    internal static unsafe ulong TreeNodeWrapperAllocatorMaxSize(NativeLayouts.TreeNodeWrapperAllocator* _Al)
    {
        return (ulong)0x666666666666666L;
    }
    /// <summary>
    /// The reported capacity equals the max-size limit for 40-byte elements and does not depend on
    /// anything stored in self.
    /// </summary>
    internal static unsafe ulong TextAttributesAllocatorCapacity(NativeLayouts.TextAttributesAllocator* self)
    {
        return (ulong)0x666666666666666L;
    }
    internal static unsafe ulong TreeNodeRefAllocatorCapacity(NativeLayouts.TreeNodeRefAllocator* self)
    {
        return (ulong)0x1fffffffffffffffL;
    }
    internal static unsafe ulong TreeNodeWrapperAllocatorCapacity(NativeLayouts.TreeNodeWrapperAllocator* self)
    {
        return (ulong)0x666666666666666L;
    }
    internal static unsafe mforms.TextAttributes* ForwardTextAttributes(mforms.TextAttributes* _Val)
    {
        return _Val;
    }
    internal static unsafe mforms.TextAttributes* IdentityTextAttributes(mforms.TextAttributes* _Arg)
    {
        return _Arg;
    }
    internal static unsafe NativeLayouts.TreeNodeRefProxy* IdentityTreeNodeRefProxy(NativeLayouts.TreeNodeRefProxy* _Arg)
    {
        return _Arg;
    }
    internal static unsafe mforms.TreeNodeRef* ForwardTreeNodeRef(mforms.TreeNodeRef* _Val)
    {
        return _Val;
    }
    internal static unsafe mforms.TreeNodeRef* IdentityTreeNodeRef(mforms.TreeNodeRef* _Arg)
    {
        return _Arg;
    }
    /// <summary>
    /// Copies *value into the slot at _Ptr through rbn. constructed turns true only after rbn
    /// returns, so if rbn throws, the finally block hands the slot to delete and the exception
    /// keeps propagating. A null _Ptr skips rbn yet counts as success, so nothing is deleted.
    /// </summary>
    internal static unsafe void ConstructTreeNodeRefAt(NativeLayouts.TreeNodeRefVector* self, mforms.TreeNodeRef* _Ptr, mforms.TreeNodeRef* value)
    {
        // ptr keeps the slot address for the cleanup call in finally, where it is passed to delete
        // together with _Ptr.
        mforms.TreeNodeRef* ptr = _Ptr;
        bool constructed = false;
        try
        {
            if (_Ptr != null)
            {
                rbn(_Ptr, value);
            }
            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                delete(ptr, _Ptr);
            }
        }
    }
    internal static unsafe MySQL.Forms.TreeNodeWrapper* ForwardTreeNodeWrapper(MySQL.Forms.TreeNodeWrapper* _Val)
    {
        return _Val;
    }
    /// <summary>
    /// Wrapper version of the guarded construction. pww copies *value into the 40-byte slot, and
    /// only a throw from pww leads to delete on the slot.
    /// </summary>
    internal static unsafe void ConstructTreeNodeWrapperAt(NativeLayouts.TreeNodeWrapperVector* self, MySQL.Forms.TreeNodeWrapper* _Ptr, MySQL.Forms.TreeNodeWrapper* value)
    {
        MySQL.Forms.TreeNodeWrapper* ptr = _Ptr;
        bool constructed = false;
        try
        {
            if (_Ptr != null)
            {
                pww(_Ptr, value);
            }
            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                delete(ptr, _Ptr);
            }
        }
    }
    /// <summary>
    /// Has the same body as ConstructTreeNodeWrapperAt, so either gives the same result for the
    /// same slot and value.
    /// </summary>
    internal static unsafe void ConstructTreeNodeWrapperInPlace(NativeLayouts.TreeNodeWrapperVector* self, MySQL.Forms.TreeNodeWrapper* _Ptr, MySQL.Forms.TreeNodeWrapper* value)
    {
        MySQL.Forms.TreeNodeWrapper* ptr = _Ptr;
        bool constructed = false;
        try
        {
            if (_Ptr != null)
            {
                pww(_Ptr, value);
            }
            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                delete(ptr, _Ptr);
            }
        }
    }
    internal static unsafe void ReleaseTextAttributeRange(mforms.TextAttributes* _First, mforms.TextAttributes* _Last, NativeLayouts.TextAttributesVector* _Al)
    {
    }
    internal static unsafe MySQL.Forms.TreeNodeWrapper* AllocateTreeNodeWrapperStorage(ulong _Count, MySQL.Forms.TreeNodeWrapper* typeHint)
    {
        void* last = null;
        if (_Count != 0UL)
        {
            if (_Count <= 0x666666666666666UL)
            {
                last = @new(_Count * 40UL);
            }
            if (last == null)
            {
                qya();
                return null;
            }
        }
        return (MySQL.Forms.TreeNodeWrapper*)last;
    }
    /// <summary>
    /// Count-only allocation of 40-byte text attributes with the same limit; typeHint is not read.
    /// </summary>
    internal static unsafe mforms.TextAttributes* AllocateTextAttributeStorage(ulong _Count, mforms.TextAttributes* typeHint)
    {
        void* last = null;
        if (_Count != 0UL)
        {
            if (_Count <= 0x666666666666666UL)
            {
                last = @new(_Count * 40UL);
            }
            if (last == null)
            {
                qya();
                return null;
            }
        }
        return (mforms.TextAttributes*)last;
    }
    internal static unsafe mforms.TreeNodeRef* AllocateTreeNodeRefStorage(ulong _Count, mforms.TreeNodeRef* typeHint)
    {
        void* last = null;
        if (_Count != 0UL)
        {
            if (_Count <= 0x1fffffffffffffffUL)
            {
                last = @new(_Count * 8UL);
            }
            if (last == null)
            {
                qya();
                return null;
            }
        }
        return (mforms.TreeNodeRef*)last;
    }
    /// <summary>
    /// Guarded copy into a reference slot through rbn, with delete on the slot only when rbn
    /// throws; the allocator _Al is not consulted.
    /// </summary>
    internal static unsafe void ConstructTreeNodeRefGuarded(NativeLayouts.TreeNodeRefAllocator* _Al, mforms.TreeNodeRef* _Ptr, mforms.TreeNodeRef* value)
    {
        mforms.TreeNodeRef* ptr = _Ptr;
        bool constructed = false;
        try
        {
            if (_Ptr != null)
            {
                rbn(_Ptr, value);
            }
            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                delete(ptr, _Ptr);
            }
        }
    }
    internal static unsafe MySQL.Forms.TreeNodeWrapper* ForwardTreeNodeWrapperArg(MySQL.Forms.TreeNodeWrapper* _Arg)
    {
        return _Arg;
    }
    internal static unsafe void ConstructTreeNodeWrapperGuarded(NativeLayouts.TreeNodeWrapperAllocator* _Al, MySQL.Forms.TreeNodeWrapper* _Ptr, MySQL.Forms.TreeNodeWrapper* value)
    {
        MySQL.Forms.TreeNodeWrapper* ptr = _Ptr;
        bool constructed = false;
        try
        {
            if (_Ptr != null)
            {
                pww(_Ptr, value);
            }
            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                delete(ptr, _Ptr);
            }
        }
    }
    internal static unsafe MySQL.Forms.TreeNodeWrapper* ForwardTreeNodeWrapperValue(MySQL.Forms.TreeNodeWrapper* _Arg)
    {
        return _Arg;
    }
    internal static unsafe void ConstructTreeNodeWrapperChecked(NativeLayouts.TreeNodeWrapperAllocator* _Al, MySQL.Forms.TreeNodeWrapper* _Ptr, MySQL.Forms.TreeNodeWrapper* value)
    {
        MySQL.Forms.TreeNodeWrapper* ptr = _Ptr;
        bool constructed = false;
        try
        {
            if (_Ptr != null)
            {
                pww(_Ptr, value);
            }
            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                delete(ptr, _Ptr);
            }
        }
    }
    /// <summary>
    /// Ignores both range ends and returns a default tag value.
    /// </summary>
    internal static unsafe NativeLayouts._Nonscalar_ptr_iterator_tag MakeTextAttributesIteratorTag(mforms.TextAttributes* first, mforms.TextAttributes* last)
    {
        return new NativeLayouts._Nonscalar_ptr_iterator_tag();
    }
    internal static unsafe void ReleaseTextAttributeRange(mforms.TextAttributes* _First, mforms.TextAttributes* _Last, NativeLayouts.TextAttributesVector* _Al, NativeLayouts._Nonscalar_ptr_iterator_tag tag)
    {
    }
    /// <summary>
    /// Creates a default iterator tag and passes it, the range ends, the destination and the vector
    /// to qer, with null as the fifth argument. The returned pointer is qer's result.
    /// </summary>
    internal static unsafe mforms.TextAttributes* CopyTextAttributeRange(mforms.TextAttributes* _First, mforms.TextAttributes* _Last, mforms.TextAttributes* _Dest, NativeLayouts.TextAttributesVector* _Al)
    {
        NativeLayouts._Nonscalar_ptr_iterator_tag tag = new NativeLayouts._Nonscalar_ptr_iterator_tag();
        return qer(_First, _Last, _Dest, _Al, null, tag);
    }
    internal static unsafe NativeLayouts._Nonscalar_ptr_iterator_tag MakeTreeNodeRefIteratorTag(mforms.TreeNodeRef* first, mforms.TreeNodeRef* last)
    {
        return new NativeLayouts._Nonscalar_ptr_iterator_tag();
    }
    internal static unsafe mforms.TreeNodeRef* CopyTreeNodeRefRange(mforms.TreeNodeRef* _First, mforms.TreeNodeRef* _Last, mforms.TreeNodeRef* _Dest, NativeLayouts.TreeNodeRefVector* _Al)
    {
        NativeLayouts._Nonscalar_ptr_iterator_tag tag = new NativeLayouts._Nonscalar_ptr_iterator_tag();
        return qeu(_First, _Last, _Dest, _Al, null, tag);
    }
    internal static unsafe NativeLayouts._Nonscalar_ptr_iterator_tag MakeTreeNodeWrapperIteratorTag(MySQL.Forms.TreeNodeWrapper* first, MySQL.Forms.TreeNodeWrapper* last)
    {
        return new NativeLayouts._Nonscalar_ptr_iterator_tag();
    }
    /// <summary>
    /// Hands the wrapper range, destination and vector to qex with a fresh tag and null as the
    /// fifth argument.
    /// </summary>
    internal static unsafe MySQL.Forms.TreeNodeWrapper* CopyTreeNodeWrapperRange(MySQL.Forms.TreeNodeWrapper* _First, MySQL.Forms.TreeNodeWrapper* _Last, MySQL.Forms.TreeNodeWrapper* _Dest, NativeLayouts.TreeNodeWrapperVector* _Al)
    {
        NativeLayouts._Nonscalar_ptr_iterator_tag tag = new NativeLayouts._Nonscalar_ptr_iterator_tag();
        return qex(_First, _Last, _Dest, _Al, null, tag);
    }
    internal static unsafe void ConstructTreeNodeWrapperFromValue(NativeLayouts.TreeNodeWrapperAllocator* self, MySQL.Forms.TreeNodeWrapper* _Ptr, MySQL.Forms.TreeNodeWrapper* _Val)
    {
        MySQL.Forms.TreeNodeWrapper* ptr = _Ptr;
        bool constructed = false;
        try
        {
            if (_Ptr != null)
            {
                pww(_Ptr, _Val);
            }
            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                delete(ptr, _Ptr);
            }
        }
    }
    /// <summary>
    /// Gives slot its own GCHandle to the object that r's handle refers to, so slot and r can be
    /// freed separately and freeing r leaves slot valid. GCHandle.Alloc without a type yields a
    /// normal handle, which keeps the target from being collected until slot's handle is freed. The
    /// old value in slot is overwritten without being freed, so slot should hold no live handle
    /// beforehand.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe HandleSlot* CloneHandleSlot(HandleSlot* slot, HandleSlot* r)
    {
        GCHandle target = GCHandle.FromIntPtr(new IntPtr(*(long*)r));
        IntPtr ptr = (IntPtr)GCHandle.Alloc(target.Target);
        *(long*)slot = (long)ptr.ToPointer();
        return slot;
    }
    /// <summary>
    /// Node-handle version of CloneHandleSlot with the same ownership rule: afterwards slot and r
    /// each own a distinct handle, and each needs its own FreeNodeHandle call.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe NodeHandleSlot* CloneNodeHandleSlot(NodeHandleSlot* slot, NodeHandleSlot* r)
    {
        GCHandle target = GCHandle.FromIntPtr(new IntPtr(*(long*)r));
        IntPtr ptr = (IntPtr)GCHandle.Alloc(target.Target);
        *(long*)slot = (long)ptr.ToPointer();
        return slot;
    }
    internal static unsafe void ConstructTreeNodeRefInPlace(NativeLayouts.TreeNodeRefAllocator* self, mforms.TreeNodeRef* _Ptr, mforms.TreeNodeRef* value)
    {
        mforms.TreeNodeRef* ptr = _Ptr;
        bool constructed = false;
        try
        {
            if (_Ptr != null)
            {
                rbn(_Ptr, value);
            }
            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                delete(ptr, _Ptr);
            }
        }
    }
    internal static unsafe MySQL.Forms.TreeNodeWrapper* ForwardTreeNodeWrapperSource(MySQL.Forms.TreeNodeWrapper* _Src)
    {
        return _Src;
    }
    /// <summary>
    /// Unlike CopyTreeNodeWrapperRange, this hands the range to qeo without the extra null
    /// argument.
    /// </summary>
    internal static unsafe MySQL.Forms.TreeNodeWrapper* CopyTreeNodeWrapperRangeUnchecked(MySQL.Forms.TreeNodeWrapper* _First, MySQL.Forms.TreeNodeWrapper* _Last, MySQL.Forms.TreeNodeWrapper* _Dest, NativeLayouts.TreeNodeWrapperVector* _Al)
    {
        NativeLayouts._Nonscalar_ptr_iterator_tag tag = new NativeLayouts._Nonscalar_ptr_iterator_tag();
        return qeo(_First, _Last, _Dest, _Al, tag);
    }
    /// <summary>
    /// Writes _Src into the pointer slot and returns _Dest so the caller can keep using the slot.
    /// </summary>
    internal static unsafe MySQL.Forms.TreeNodeWrapper** StoreTreeNodeWrapperPointer(MySQL.Forms.TreeNodeWrapper** _Dest, MySQL.Forms.TreeNodeWrapper* _Src)
    {
        *(long*)_Dest = (long)_Src;
        return _Dest;
    }
    internal static unsafe void ConstructTreeNodeWrapperSafely(NativeLayouts.TreeNodeWrapperAllocator* self, MySQL.Forms.TreeNodeWrapper* _Ptr, MySQL.Forms.TreeNodeWrapper* value)
    {
        MySQL.Forms.TreeNodeWrapper* ptr = _Ptr;
        bool constructed = false;
        try
        {
            if (_Ptr != null)
            {
                pww(_Ptr, value);
            }
            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                delete(ptr, _Ptr);
            }
        }
    }
    internal static unsafe void DestroyTextAttributeAt(NativeLayouts.TextAttributesVector* self, mforms.TextAttributes* _Ptr)
    {
    }
    internal static unsafe mforms.TextAttributes* ForwardTextAttributeSource(mforms.TextAttributes* _Src)
    {
        return _Src;
    }
    internal static unsafe mforms.TextAttributes* CopyTextAttributeRangeChecked(mforms.TextAttributes* _First, mforms.TextAttributes* _Last, mforms.TextAttributes* _Dest, NativeLayouts.TextAttributesVector* _Al)
    {
        NativeLayouts._Nonscalar_ptr_iterator_tag tag = new NativeLayouts._Nonscalar_ptr_iterator_tag();
        return qer(_First, _Last, _Dest, _Al, null, tag);
    }
    internal static unsafe mforms.TextAttributes** StoreTextAttributePointer(mforms.TextAttributes** _Dest, mforms.TextAttributes* _Src)
    {
        *(long*)_Dest = (long)_Src;
        return _Dest;
    }
    /// <summary>
    /// Runs rbq on the reference in place without calling delete, so the element's storage stays
    /// allocated.
    /// </summary>
    internal static unsafe void DestroyTreeNodeRefAt(NativeLayouts.TreeNodeRefVector* self, mforms.TreeNodeRef* _Ptr)
    {
        rbq(_Ptr);
    }
    internal static unsafe mforms.TreeNodeRef* ForwardTreeNodeRefSource(mforms.TreeNodeRef* _Src)
    {
        return _Src;
    }
    internal static unsafe mforms.TreeNodeRef* CopyTreeNodeRefRangeChecked(mforms.TreeNodeRef* _First, mforms.TreeNodeRef* _Last, mforms.TreeNodeRef* _Dest, NativeLayouts.TreeNodeRefVector* _Al)
    {
        NativeLayouts._Nonscalar_ptr_iterator_tag tag = new NativeLayouts._Nonscalar_ptr_iterator_tag();
        return qeu(_First, _Last, _Dest, _Al, null, tag);
    }
    internal static unsafe mforms.TreeNodeRef** StoreTreeNodeRefPointer(mforms.TreeNodeRef** _Dest, mforms.TreeNodeRef* _Src)
    {
        *(long*)_Dest = (long)_Src;
        return _Dest;
    }
    internal static unsafe MySQL.Forms.TreeNodeWrapper* CopyTreeNodeWrapperRangeChecked(MySQL.Forms.TreeNodeWrapper* _First, MySQL.Forms.TreeNodeWrapper* _Last, MySQL.Forms.TreeNodeWrapper* _Dest, NativeLayouts.TreeNodeWrapperVector* _Al)
    {
        NativeLayouts._Nonscalar_ptr_iterator_tag tag = new NativeLayouts._Nonscalar_ptr_iterator_tag();
        return qex(_First, _Last, _Dest, _Al, null, tag);
    }
    /// <summary>
    /// Returns the element address stored in the iterator's first 8 bytes, the value set by
    /// InitTreeNodeWrapperIterator or CopyTreeNodeWrapperIteratorFrom.
    /// </summary>
    internal static unsafe MySQL.Forms.TreeNodeWrapper* ReadTreeNodeWrapperIterator(NativeLayouts.TreeNodeWrapperIterator* self)
    {
        return (MySQL.Forms.TreeNodeWrapper*)(*(long*)self);
    }
    internal static unsafe NativeLayouts._Nonscalar_ptr_iterator_tag MakeTreeNodeWrapperRangeTag(MySQL.Forms.TreeNodeWrapper* first, MySQL.Forms.TreeNodeWrapper* last)
    {
        return new NativeLayouts._Nonscalar_ptr_iterator_tag();
    }
    internal static unsafe void DestroyTextAttributeBuffer(NativeLayouts.TextAttributesAllocator* _Al, mforms.TextAttributes* _Ptr)
    {
    }
    /// <summary>
    /// Returns null whatever typeHint is.
    /// </summary>
    internal static unsafe mforms.TextAttributes* NullTextAttributes(mforms.TextAttributes* typeHint)
    {
        return null;
    }
    internal static unsafe void DestroyTreeNodeRefBuffer(NativeLayouts.TreeNodeRefAllocator* _Al, mforms.TreeNodeRef* _Ptr)
    {
        rbq(_Ptr);
    }
    internal static unsafe mforms.TreeNodeRef* NullTreeNodeRef(mforms.TreeNodeRef* typeHint)
    {
        return null;
    }
    internal static unsafe MySQL.Forms.TreeNodeWrapper* NullTreeNodeWrapper(MySQL.Forms.TreeNodeWrapper* typeHint)
    {
        return null;
    }
    internal static unsafe void DestroyTextAttributeBlock(NativeLayouts.TextAttributesAllocator* self, mforms.TextAttributes* _Ptr)
    {
    }
    /// <summary>
    /// Runs rbq on the reference but does not free its block.
    /// </summary>
    internal static unsafe void DestroyTreeNodeRefBlock(NativeLayouts.TreeNodeRefAllocator* self, mforms.TreeNodeRef* _Ptr)
    {
        rbq(_Ptr);
    }
    internal static unsafe void ConstructTreeNodeWrapperNoThrow(NativeLayouts.TreeNodeWrapperVector* self, MySQL.Forms.TreeNodeWrapper* _Ptr, MySQL.Forms.TreeNodeWrapper* value)
    {
        MySQL.Forms.TreeNodeWrapper* ptr = _Ptr;
        bool constructed = false;
        try
        {
            if (_Ptr != null)
            {
                pww(_Ptr, value);
            }
            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                delete(ptr, _Ptr);
            }
        }
    }
    /// <summary>
    /// rbq always runs on self; delete follows only when bit 0 of flags is set, so flags 1 or 3
    /// release the block and flags 0 or 2 leave it. self is returned in both cases, and after a
    /// delete that value is only an address that must not be dereferenced.
    /// </summary>
    internal static unsafe void* ReleaseTreeNodeRef(mforms.TreeNodeRef* self, uint flags)
    {
        rbq(self);
        if ((flags & 1) != 0)
        {
            delete(self);
        }
        return self;
    }
    internal static unsafe MySQL.Forms.TreeNodeWrapper* ForwardTreeNodeWrapperArgument(MySQL.Forms.TreeNodeWrapper* _Arg)
    {
        return _Arg;
    }
    internal static unsafe void ConstructTreeNodeWrapperAllocated(NativeLayouts.TreeNodeWrapperAllocator* _Al, MySQL.Forms.TreeNodeWrapper* _Ptr, MySQL.Forms.TreeNodeWrapper* value)
    {
        MySQL.Forms.TreeNodeWrapper* ptr = _Ptr;
        bool constructed = false;
        try
        {
            if (_Ptr != null)
            {
                pww(_Ptr, value);
            }
            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                delete(ptr, _Ptr);
            }
        }
    }
    internal static unsafe void ConstructTreeNodeWrapperNewed(NativeLayouts.TreeNodeWrapperAllocator* self, MySQL.Forms.TreeNodeWrapper* _Ptr, MySQL.Forms.TreeNodeWrapper* value)
    {
        MySQL.Forms.TreeNodeWrapper* ptr = _Ptr;
        bool constructed = false;
        try
        {
            if (_Ptr != null)
            {
                pww(_Ptr, value);
            }
            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                delete(ptr, _Ptr);
            }
        }
    }
    /// <summary>
    /// Passes the address stored in self's first 8 bytes to delete, not self itself. The stored
    /// value is left as it was, so that address must not be used again until self is given a new
    /// one.
    /// </summary>
    internal static unsafe void FreeNodeHeadHolder(NativeLayouts.ShapeBounds* self)
    {
        delete((void*)(*(long*)self));
    }
    /// <summary>
    /// Copies the iterator's first 8 bytes (the current node pointer) into result and returns
    /// result.
    /// </summary>
    internal static unsafe NativeLayouts.Block8Bytes23* CopyNodeIteratorRef(NativeLayouts.NodeIterator* self, NativeLayouts.Block8Bytes23* result)
    {
        *(long*)result = *(long*)self;
        return result;
    }
    /// <summary>
    /// Passes the iterator to qhc and returns nothing.
    /// </summary>
    internal static unsafe void ResetNodeIterator(NativeLayouts.NodeIterator* self)
    {
        qhc(self);
    }
    /// <summary>
    /// Same as FreeNodeHeadHolder for a route segment: the pointer held in the first 8 bytes goes
    /// to delete, and self keeps the old value.
    /// </summary>
    internal static unsafe void FreeNodeAllocatorBuffer(NativeLayouts.RouteSegment* self)
    {
        delete((void*)(*(long*)self));
    }
    internal static unsafe NativeLayouts.NodeVectorAllocator* SelectNodeListAllocator(NativeLayouts.RouteSegment* self, NativeLayouts.NodeVectorAllocator* result)
    {
        return result;
    }
    internal static unsafe void FreeNodeAllocatorNode(NativeLayouts.RouteSegment* self, NativeLayouts.MapNode* _Pnode)
    {
        delete(_Pnode);
    }
    internal static unsafe NativeLayouts.NodeVectorAllocator* ForwardNodeListAllocator(NativeLayouts.NodeVectorAllocator* self)
    {
        return self;
    }
    /// <summary>
    /// Stores _Pnode in the first 8 bytes of self. _Plist is not kept, so self carries only the
    /// node address.
    /// </summary>
    internal static unsafe NativeLayouts.Block8Bytes23* InitNodeIteratorRef(NativeLayouts.Block8Bytes23* self, NativeLayouts.MapNode* _Pnode, NativeLayouts.NodeListHead* _Plist)
    {
        *(long*)self = (long)_Pnode;
        return self;
    }
    /// <summary>
    /// Forwards self to qhp with both remaining arguments null and returns the node qhp produces.
    /// </summary>
    internal static unsafe NativeLayouts.MapNode* CreateNodeHead(NativeLayouts.RouteSegment* self)
    {
        return qhp(self, null, null);
    }
    /// <summary>
    /// Map nodes are released by start address only; _Count is not passed to delete.
    /// </summary>
    internal static unsafe void FreeMapNodes(NativeLayouts.NodeVectorAllocator* self, NativeLayouts.MapNode* _Ptr, ulong _Count)
    {
        delete(_Ptr);
    }
    internal static unsafe NativeLayouts.NodeListAllocatorBase* ForwardNodeListAllocatorBase(NativeLayouts.NodeListAllocatorBase* self)
    {
        return self;
    }
    /// <summary>
    /// Reinterprets the node address as a pointer to its first pointer-sized field. No field is
    /// read, and a null node gives a null result.
    /// </summary>
    internal static unsafe NativeLayouts.MapNode** NodeAsPointerHead(NativeLayouts.MapNode* _Pnode)
    {
        return (NativeLayouts.MapNode**)_Pnode;
    }
    internal static unsafe NativeLayouts.Block8Bytes21* InitNodeHeadRef(NativeLayouts.Block8Bytes21* self, NativeLayouts.MapNode* _Pnode, NativeLayouts.NodeListHead* _Plist)
    {
        *(long*)self = (long)_Pnode;
        return self;
    }
    internal static unsafe void FreeMapNodeBlock(NativeLayouts.NodeListAllocatorBase* self, NativeLayouts.MapNode* _Ptr, ulong count)
    {
        delete(_Ptr);
    }
    internal static unsafe NativeLayouts.MapNode* AllocateMapNodes(NativeLayouts.NodeVectorAllocator* self, ulong _Count)
    {
        void* last = null;
        if (_Count != 0UL)
        {
            if (_Count <= 0xaaaaaaaaaaaaaaaUL)
            {
                last = @new(_Count * 24UL);
            }
            if (last == null)
            {
                qya();
                return null;
            }
        }
        return (NativeLayouts.MapNode*)last;
    }
    /// <summary>
    /// Same 24-byte node allocation as AllocateMapNodes; self is not read.
    /// </summary>
    internal static unsafe NativeLayouts.MapNode* AllocateMapNodeBlock(NativeLayouts.NodeListAllocatorBase* self, ulong _Count)
    {
        void* last = null;
        if (_Count != 0UL)
        {
            if (_Count <= 0xaaaaaaaaaaaaaaaUL)
            {
                last = @new(_Count * 24UL);
            }
            if (last == null)
            {
                qya();
                return null;
            }
        }
        return (NativeLayouts.MapNode*)last;
    }
    /// <summary>
    /// Creates the managed MformsTree first and then passes it, with the native backend and
    /// wrapper, to qip, so the tree already exists when qip runs. The same instance is returned.
    /// </summary>
    internal static unsafe MformsTree CreateMformsTree(mforms.Object* backend, MySQL.Forms.ObjectWrapper* wrapper)
    {
        MformsTree tree = new MformsTree();
        qip(backend, wrapper, tree);
        return tree;
    }
    /// <summary>
    /// Returns self; other is not read.
    /// </summary>
    internal static unsafe NativeLayouts.TreeNodeRefAllocator* AsTreeNodeRefAllocatorFrom(NativeLayouts.TreeNodeRefAllocator* self, NativeLayouts.NodeListAllocatorBase* other)
    {
        return self;
    }
    internal static unsafe NativeLayouts.NodeIterator* ForwardNodeIterator(NativeLayouts.NodeIterator* _Arg)
    {
        return _Arg;
    }
    /// <summary>
    /// Exchanges the two 64-bit values through a temporary. Passing the same address twice leaves
    /// the value unchanged, since the temporary writes back what was read.
    /// </summary>
    internal static unsafe void SwapUlongValues(ulong* _Left, ulong* _Right)
    {
        ulong num = (ulong)(*(long*)_Left);
        *(long*)_Left = *(long*)_Right;
        *(long*)_Right = (long)num;
    }
    /// <summary>
    /// Same three-step exchange for node pointers: the left value is held, the right is copied over
    /// it, then the held value goes right.
    /// </summary>
    internal static unsafe void SwapNodePointers(NativeLayouts.MapNode** _Left, NativeLayouts.MapNode** _Right)
    {
        NativeLayouts.MapNode* node = (NativeLayouts.MapNode*)(*(long*)_Left);
        *(long*)_Left = *(long*)_Right;
        *(long*)_Right = (long)node;
    }
    internal static unsafe NativeLayouts.MapNode** ForwardNodePointer(NativeLayouts.MapNode** _Val)
    {
        return _Val;
    }
    internal static unsafe void DestroyNodePointerAt(NativeLayouts.NodeVectorAllocator* self, NativeLayouts.MapNode** _Ptr)
    {
    }
    internal static unsafe void DestroyTreeNodeRefForNode(NativeLayouts.NodeVectorAllocator* self, mforms.TreeNodeRef* _Ptr)
    {
        rbq(_Ptr);
    }
    /// <summary>
    /// Copies the 8-byte node pointer from value into the slot, with the same guard as the other
    /// Construct helpers. A null _Ptr skips the copy, and nothing is deleted.
    /// </summary>
    internal static unsafe void ConstructNodePointerGuarded(NativeLayouts.NodeVectorAllocator* self, NativeLayouts.MapNode** _Ptr, NativeLayouts.MapNode** value)
    {
        NativeLayouts.MapNode** nodePtr = _Ptr;
        bool constructed = false;
        try
        {
            if (_Ptr != null)
            {
                *(long*)_Ptr = *(long*)value;
            }
            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                delete(nodePtr, _Ptr);
            }
        }
    }
    /// <summary>
    /// Count-only allocation of 24-byte nodes matching AllocateMapNodes; typeHint is not read.
    /// </summary>
    internal static unsafe NativeLayouts.MapNode* AllocateNodePointerBuffer(ulong _Count, NativeLayouts.MapNode* typeHint)
    {
        void* last = null;
        if (_Count != 0UL)
        {
            if (_Count <= 0xaaaaaaaaaaaaaaaUL)
            {
                last = @new(_Count * 24UL);
            }
            if (last == null)
            {
                qya();
                return null;
            }
        }
        return (NativeLayouts.MapNode*)last;
    }
    /// <summary>
    /// Returns the node address kept in the first 8 bytes, as written by InitNodeHeadRef.
    /// </summary>
    internal static unsafe NativeLayouts.MapNode* ReadNodeHeadRef(NativeLayouts.Block8Bytes21* self)
    {
        return (NativeLayouts.MapNode*)(*(long*)self);
    }
    /// <summary>
    /// Shares the 24-byte node limit used by AllocateMapNodes, so the size check and the allocation
    /// agree.
    /// </summary>
    internal static unsafe ulong NodeIteratorMaxSize(NativeLayouts.NodeIterator* self)
    {
        return (ulong)0xaaaaaaaaaaaaaaaL;
    }
    internal static unsafe ulong NodeListAllocatorMaxSize(NativeLayouts.NodeVectorAllocator* self)
    {
        return (ulong)0xaaaaaaaaaaaaaaaL;
    }
    internal static unsafe ulong NodeListAllocatorBaseMaxSize(NativeLayouts.NodeListAllocatorBase* _Al)
    {
        return (ulong)0xaaaaaaaaaaaaaaaL;
    }
    /// <summary>
    /// Capacity equals the same fixed 24-byte node limit and does not depend on self.
    /// </summary>
    internal static unsafe ulong NodeListAllocatorBaseCapacity(NativeLayouts.NodeListAllocatorBase* self)
    {
        return (ulong)0xaaaaaaaaaaaaaaaL;
    }
    internal static unsafe ulong* ForwardUlongPointer(ulong* _Arg)
    {
        return _Arg;
    }
    /// <summary>
    /// Same exchange as SwapNodePointers, so equal addresses also leave the node pointer as it was.
    /// </summary>
    internal static unsafe void SwapNodePointerValues(NativeLayouts.MapNode** _Left, NativeLayouts.MapNode** _Right)
    {
        NativeLayouts.MapNode* node = (NativeLayouts.MapNode*)(*(long*)_Left);
        *(long*)_Left = *(long*)_Right;
        *(long*)_Right = (long)node;
    }
    internal static unsafe void DestroyNodePointerSlot(NativeLayouts.NodeListAllocatorBase* _Al, NativeLayouts.MapNode** _Ptr)
    {
    }
    internal static unsafe void DestroyTreeNodeRefSlot(NativeLayouts.NodeListAllocatorBase* _Al, mforms.TreeNodeRef* _Ptr)
    {
        rbq(_Ptr);
    }
    internal static unsafe NativeLayouts.MapNode** ForwardNodePointerArg(NativeLayouts.MapNode** _Arg)
    {
        return _Arg;
    }
    /// <summary>
    /// Same raw 8-byte copy and guard as ConstructNodePointerGuarded; _Al is not read.
    /// </summary>
    internal static unsafe void ConstructNodePointerChecked(NativeLayouts.NodeListAllocatorBase* _Al, NativeLayouts.MapNode** _Ptr, NativeLayouts.MapNode** value)
    {
        NativeLayouts.MapNode** nodePtr = _Ptr;
        bool constructed = false;
        try
        {
            if (_Ptr != null)
            {
                *(long*)_Ptr = *(long*)value;
            }
            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                delete(nodePtr, _Ptr);
            }
        }
    }
    /// <summary>
    /// Reference construction through rbn with the same rule: delete on the slot only if rbn
    /// throws, and no action for a null slot.
    /// </summary>
    internal static unsafe void ConstructTreeNodeRefForNode(NativeLayouts.NodeVectorAllocator* self, mforms.TreeNodeRef* _Ptr, mforms.TreeNodeRef* value)
    {
        mforms.TreeNodeRef* ptr = _Ptr;
        bool constructed = false;
        try
        {
            if (_Ptr != null)
            {
                rbn(_Ptr, value);
            }
            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                delete(ptr, _Ptr);
            }
        }
    }
    internal static unsafe NativeLayouts.MapNode** ForwardNodePointerValue(NativeLayouts.MapNode** _Arg)
    {
        return _Arg;
    }
    internal static unsafe void ReleaseNodePointerSlot(NativeLayouts.NodeListAllocatorBase* self, NativeLayouts.MapNode** _Ptr)
    {
    }
    /// <summary>
    /// Runs rbq on the reference with no call to delete.
    /// </summary>
    internal static unsafe void ReleaseTreeNodeRefSlot(NativeLayouts.NodeListAllocatorBase* self, mforms.TreeNodeRef* _Ptr)
    {
        rbq(_Ptr);
    }
}
