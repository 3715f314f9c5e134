using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using boost;
using grt;
using std;

internal partial class Module1
{
	/// <summary>
	/// Copies the 8-byte value at _Val into the slot at _Ptr; a null _Ptr skips the copy. Unlike
	/// the ArgSpec constructors, it has no flag-and-finally guard around the store.
	/// </summary>
	internal static unsafe void ConstructTreeNode(agy* a, ANTLR3_BASE_TREE_struct** _Ptr, ANTLR3_BASE_TREE_struct** _Val)
	{
		if (_Ptr != null)
		{
			*(long*)_Ptr = *(long*)_Val;
		}
	}

	/// <summary>
	/// Returns its argument unchanged, so the caller gets back the same pointer it passed in.
	/// </summary>
	internal static unsafe aem* ForwardAem(aem* _Val)
	{
		return _Val;
	}

	internal static unsafe grt.ArgSpec* ForwardArgSpec(grt.ArgSpec* _Val)
	{
		return _Val;
	}

	/// <summary>
	/// Copy-constructs an ArgSpec into _Ptr through njb. The flag becomes true once njb returns, or
	/// straight away when _Ptr is null. So the finally block passes the slot to delete only when
	/// njb throws, and the exception still propagates afterwards.
	/// </summary>
	internal static unsafe void ConstructArgSpec(akb* a, grt.ArgSpec* _Ptr, grt.ArgSpec* _Val)
	{
		// Keeps the original address so the finally block can still name the slot after the try
		// body runs.
		grt.ArgSpec* ptr = _Ptr;
		bool flag = false;
		try
		{
			if (_Ptr != null)
			{
				njb(_Ptr, (grt.ArgSpec*)_Val);
				flag = true;
			}
			else
			{
				flag = true;
			}
		}
		finally
		{
			if (!flag)
			{
				delete(ptr, _Ptr);
			}
		}
	}

	/// <summary>
	/// Same in-place construction as ConstructArgSpec; only the parameter name differs.
	/// </summary>
	internal static unsafe void ConstructArgSpec2(akb* a, grt.ArgSpec* _Ptr, grt.ArgSpec* _Al)
	{
		grt.ArgSpec* ptr = _Ptr;
		bool flag = false;
		try
		{
			if (_Ptr != null)
			{
				njb(_Ptr, (grt.ArgSpec*)_Al);
				flag = true;
			}
			else
			{
				flag = true;
			}
		}
		finally
		{
			if (!flag)
			{
				delete(ptr, _Ptr);
			}
		}
	}

	/// <summary>
	/// Leaves every element from _First to _Last untouched, including an empty range where _First
	/// equals _Last.
	/// </summary>
	internal static unsafe void DestroyTreeNodeSlotRange(ANTLR3_BASE_TREE_struct*** _First, ANTLR3_BASE_TREE_struct*** _Last, aii* _Al)
	{
	}

	internal static unsafe ANTLR3_BASE_TREE_struct*** AllocateTreeNodeSlots(ulong _Count, ANTLR3_BASE_TREE_struct*** typeHint)
	{
		void* result = null;
		if (_Count != 0uL)
		{
			// The limit equals ulong.MaxValue / 8, so _Count * 8 cannot wrap. For example, _Count
			// = 2^61 would give 2^64, which wraps to 0 and would request an empty block.
			if (_Count <= 2305843009213693951uL)
			{
				result = @new(_Count * 8uL);
				if (result != null)
				{
					return (ANTLR3_BASE_TREE_struct***)result;
				}
			}
			// Reached both when the count is over the limit and when @new yields null. If nob
			// returns, the method falls through and returns null.
			nob();
		}
		return null;
	}

	internal static unsafe grt.ArgSpec* AllocateArgSpecs(ulong _Count, grt.ArgSpec* typeHint)
	{
		void* result = null;
		if (_Count != 0uL)
		{
			// 128102389400760775 * 144 = 18446744073709551600, the largest multiple of 144 not
			// above ulong.MaxValue, so the multiply below cannot overflow.
			if (_Count <= 128102389400760775uL)
			{
				// Each ArgSpec takes 144 bytes here, so a request for 3 specs asks @new for 432
				// bytes.
				result = @new(_Count * 144uL);
				if (result != null)
				{
					return (grt.ArgSpec*)result;
				}
			}
			nob();
		}
		return null;
	}

	/// <summary>
	/// Releases the node through delete; the result does not depend on the first argument.
	/// </summary>
	internal static unsafe void FreeAgnNode(afr* a, agn* _Pnode)
	{
		delete(_Pnode);
	}

	/// <summary>
	/// Reinterprets the ahs as an ahr and returns whatever kdn yields for it.
	/// </summary>
	internal static unsafe ANTLR3_BASE_TREE_struct** GetTreeNodeFromAhs(ahs* a)
	{
		return kdn((ahr*)a);
	}

	/// <summary>
	/// Zeroes the first word before kmu copies from _Right, so kmu starts from a cleared
	/// destination. Both objects are passed to kmu as akv, and the method returns a for chaining.
	/// </summary>
	[SpecialName]
	internal static unsafe akh* CopyConstructAkh(akh* a, akh* _Right)
	{
		*(long*)a = 0L;
		kmu((akv*)a, (akv*)_Right);
		return a;
	}

	/// <summary>
	/// Returns a fixed bound that does not depend on the argument. 768614336404564650 * 24 =
	/// 18446744073709551600, so the value is ulong.MaxValue / 24 rounded down.
	/// </summary>
	internal static unsafe ulong AfdMaxSize(afd* a)
	{
		return 768614336404564650uL;
	}

	/// <summary>
	/// Same zero-then-copy order as CopyConstructAkh; removing the zeroing would let kmu act on
	/// uninitialised contents.
	/// </summary>
	[SpecialName]
	internal static unsafe akv* CopyConstructAkv(akv* a, akv* _In)
	{
		*(long*)a = 0L;
		kmu(a, (akv*)_In);
		return a;
	}

	internal static unsafe ulong AgwMaxSize(agw* a)
	{
		// Same fixed bound as AfdMaxSize, with no dependence on the argument.
		return 768614336404564650uL;
	}

	/// <summary>
	/// Returns the same constant as AieMaxSize, so both ways of asking for the limit agree.
	/// </summary>
	internal static unsafe ulong AieMaxSizeViaTraits(aie* _Al)
	{
		return 768614336404564650uL;
	}

	internal static unsafe ulong AieMaxSize(aie* a)
	{
		return 768614336404564650uL;
	}

	/// <summary>
	/// The tag carries no data. Range helpers such as CopyAdpRange receive a default instance of
	/// the same tag type.
	/// </summary>
	internal static unsafe _Nonscalar_ptr_iterator_tag MakeAelIteratorTag(ael* first, act* last)
	{
		return default(_Nonscalar_ptr_iterator_tag);
	}

	internal static unsafe adp* PassThroughAdp(adp* _Src)
	{
		return _Src;
	}

	/// <summary>
	/// Passes the source range and destination straight to kqr and returns the pointer kqr gives
	/// back.
	/// </summary>
	internal static unsafe adp* CopyAdpRange(adp* _First, adp* _Last, adp* _Dest, afu* _Al)
	{
		return kqr(_First, _Last, _Dest, _Al, (_Nonscalar_ptr_iterator_tag)default(_Nonscalar_ptr_iterator_tag));
	}

	/// <summary>
	/// Writes the source pointer into *_Dest as a 64-bit integer and returns _Dest. The other
	/// Store*Iterator helpers do the same 8-byte store for their own element types.
	/// </summary>
	internal static unsafe adp** StoreAdpIterator(adp** _Dest, adp* _Src)
	{
		*(long*)_Dest = (long)_Src;
		return _Dest;
	}

	internal static unsafe grt.Module.Function* PassThroughFunction(grt.Module.Function* _Src)
	{
		return _Src;
	}

	/// <summary>
	/// Same range copy as CopyAdpRange for Function elements, done element by element through kqt.
	/// </summary>
	internal static unsafe grt.Module.Function* CopyFunctionRange(grt.Module.Function* _First, grt.Module.Function* _Last, grt.Module.Function* _Dest, agc* _Al)
	{
		return kqt(_First, _Last, _Dest, _Al, (_Nonscalar_ptr_iterator_tag)default(_Nonscalar_ptr_iterator_tag));
	}

	internal static unsafe grt.Module.Function** StoreFunctionIterator(grt.Module.Function** _Dest, grt.Module.Function* _Src)
	{
		*(long*)_Dest = (long)_Src;
		return _Dest;
	}

	internal static unsafe ado* IdentityAdo(ado* _Arg)
	{
		return _Arg;
	}

	internal static unsafe afc* IdentityAfc(afc* _Arg)
	{
		return _Arg;
	}

	internal static unsafe grt.ModuleFunctorBase** IdentityFunctor(grt.ModuleFunctorBase** _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// Same guarded in-place construction as ConstructArgSpec, but the copy is a plain 8-byte word
	/// store instead of a call.
	/// </summary>
	internal static unsafe void ConstructFunctor(agw* a, grt.ModuleFunctorBase** _Ptr, grt.ModuleFunctorBase** _Val)
	{
		grt.ModuleFunctorBase** ptr = _Ptr;
		bool flag = false;
		try
		{
			if (_Ptr != null)
			{
				*(long*)_Ptr = *(long*)_Val;
				flag = true;
			}
			else
			{
				flag = true;
			}
		}
		finally
		{
			if (!flag)
			{
				delete(ptr, _Ptr);
			}
		}
	}

	internal static unsafe ANTLR3_BASE_TREE_struct** PassThroughTreeNode(ANTLR3_BASE_TREE_struct** _Src)
	{
		return _Src;
	}

	internal static unsafe ANTLR3_BASE_TREE_struct*** StoreTreeNodeIterator(ANTLR3_BASE_TREE_struct*** _Dest, ANTLR3_BASE_TREE_struct** _Src)
	{
		*(long*)_Dest = (long)_Src;
		return _Dest;
	}

	/// <summary>
	/// Returns true for any pair, so any two ahd values compare equal whatever their contents.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool AhdEquals(ahd* a, ahd* _Right)
	{
		return true;
	}

	/// <summary>
	/// Guarded construction of a ulong slot: one 64-bit copy from _Val, with nothing written when
	/// _Ptr is null.
	/// </summary>
	internal static unsafe void ConstructUlong(aip* a, ulong* _Ptr, ulong* _Val)
	{
		ulong* ptr = _Ptr;
		bool flag = false;
		try
		{
			if (_Ptr != null)
			{
				*(long*)_Ptr = *(long*)_Val;
				flag = true;
			}
			else
			{
				flag = true;
			}
		}
		finally
		{
			if (!flag)
			{
				delete(ptr, _Ptr);
			}
		}
	}

	/// <summary>
	/// Unlike CopyAdpRange, this goes through kra and passes an extra 0 argument before the tag.
	/// </summary>
	internal static unsafe adp* ConstructAdpRange(adp* _First, adp* _Last, adp* _Dest, afu* _Al)
	{
		return kra(_First, _Last, _Dest, _Al, 0L, (_Nonscalar_ptr_iterator_tag)default(_Nonscalar_ptr_iterator_tag));
	}

	internal static unsafe void DestroyAgh(ahz* a, agh** _Ptr)
	{
	}

	internal static unsafe ANTLR3_BASE_TREE_struct** IdentityTreeNode(ANTLR3_BASE_TREE_struct** _Arg)
	{
		return _Arg;
	}

	internal static unsafe _Nonscalar_ptr_iterator_tag MakeAdjIteratorTag(adj* first, adi* last)
	{
		return default(_Nonscalar_ptr_iterator_tag);
	}

	/// <summary>
	/// Returns the tag pointer it was given; the result does not depend on the iterator.
	/// </summary>
	internal static unsafe random_access_iterator_tag* MakeAhsIteratorTag(random_access_iterator_tag* a, ahs* iterator)
	{
		return a;
	}

	/// <summary>
	/// Passes the three iterators by value to krf together with two zero arguments. The result does
	/// not depend on the tag.
	/// </summary>
	internal static unsafe void RotateAdiRange(adi _First, adi _Mid, adi _Last, random_access_iterator_tag tag)
	{
		krf(_First, _Mid, _Last, 0L, 0L);
	}

	internal static unsafe void DestroyTreeNodeSlot(ahd* a, ANTLR3_BASE_TREE_struct*** _Ptr)
	{
	}

	internal static unsafe void DestroyAgn(aib* a, agn** _Ptr)
	{
	}

	internal static unsafe void DestroyAid(aie* a, aid** _Ptr)
	{
	}

	internal static unsafe void DestroyFunctor(aie* a, grt.ModuleFunctorBase** _Ptr)
	{
	}

	internal static unsafe void DestroyTreeNode(ahd* a, ANTLR3_BASE_TREE_struct** _Ptr)
	{
	}

	internal static unsafe ANTLR3_BASE_TREE_struct** IdentityTreeNode2(ANTLR3_BASE_TREE_struct** _Arg)
	{
		return _Arg;
	}

	internal static unsafe void DestroyContainerProxy(ait* a, _Container_proxy* _Ptr)
	{
	}

	internal static unsafe void DestroyAfi(ahg* a, afi* _Ptr)
	{
	}

	internal static unsafe afi* PassThroughAfi(afi* _Src)
	{
		return _Src;
	}

	/// <summary>
	/// Range construction through krk, with the same 0 argument and non-scalar tag as ConstructAdpRange.
	/// </summary>
	internal static unsafe afi* ConstructAfiRange(afi* _First, afi* _Last, afi* _Dest, ahg* _Al)
	{
		return krk(_First, _Last, _Dest, _Al, 0L, (_Nonscalar_ptr_iterator_tag)default(_Nonscalar_ptr_iterator_tag));
	}

	internal static unsafe afi** StoreAfiIterator(afi** _Dest, afi* _Src)
	{
		*(long*)_Dest = (long)_Src;
		return _Dest;
	}

	internal static unsafe void DestroyAil(ais* a, ail** _Ptr)
	{
	}

	internal static unsafe void DestroyUlong(ais* a, ulong* _Ptr)
	{
	}

	/// <summary>
	/// Guarded 8-byte copy of an agh pointer into the slot; it follows the same flag rule as
	/// ConstructUlong.
	/// </summary>
	internal static unsafe void ConstructAgh(ahz* a, agh** _Ptr, agh** _Val)
	{
		agh** ptr = _Ptr;
		bool flag = false;
		try
		{
			if (_Ptr != null)
			{
				*(long*)_Ptr = *(long*)_Val;
				flag = true;
			}
			else
			{
				flag = true;
			}
		}
		finally
		{
			if (!flag)
			{
				delete(ptr, _Ptr);
			}
		}
	}

	internal static unsafe void ConstructAid(aie* a, aid** _Ptr, aid** _Val)
	{
		aid** ptr = _Ptr;
		bool flag = false;
		try
		{
			if (_Ptr != null)
			{
				*(long*)_Ptr = *(long*)_Val;
				flag = true;
			}
			else
			{
				flag = true;
			}
		}
		finally
		{
			if (!flag)
			{
				delete(ptr, _Ptr);
			}
		}
	}

	internal static unsafe void ConstructAil(ais* a, ail** _Ptr, ail** _Val)
	{
		ail** ptr = _Ptr;
		bool flag = false;
		try
		{
			if (_Ptr != null)
			{
				*(long*)_Ptr = *(long*)_Val;
				flag = true;
			}
			else
			{
				flag = true;
			}
		}
		finally
		{
			if (!flag)
			{
				delete(ptr, _Ptr);
			}
		}
	}

	internal static unsafe void ConstructAgn(aib* a, agn** _Ptr, agn** _Val)
	{
		agn** ptr = _Ptr;
		bool flag = false;
		try
		{
			if (_Ptr != null)
			{
				*(long*)_Ptr = *(long*)_Val;
				flag = true;
			}
			else
			{
				flag = true;
			}
		}
		finally
		{
			if (!flag)
			{
				delete(ptr, _Ptr);
			}
		}
	}

	internal static unsafe void ConstructTreeNodeViaTraits(ahd* _Al, ANTLR3_BASE_TREE_struct** _Ptr, ANTLR3_BASE_TREE_struct** a)
	{
		if (_Ptr != null)
		{
			*(long*)_Ptr = *(long*)a;
		}
	}

	/// <summary>
	/// Returns its argument unchanged.
	/// </summary>
	internal static unsafe grt.ArgSpec* IdentityArgSpec(grt.ArgSpec* _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// Same njb-based guarded construction as ConstructArgSpec, reached through an afz allocator.
	/// </summary>
	internal static unsafe void ConstructArgSpecViaTraits(afz* _Al, grt.ArgSpec* _Ptr, grt.ArgSpec* a)
	{
		grt.ArgSpec* ptr = _Ptr;
		bool flag = false;
		try
		{
			if (_Ptr != null)
			{
				njb(_Ptr, a);
				flag = true;
			}
			else
			{
				flag = true;
			}
		}
		finally
		{
			if (!flag)
			{
				delete(ptr, _Ptr);
			}
		}
	}

	internal static unsafe grt.ArgSpec* IdentityArgSpec2(grt.ArgSpec* _Arg)
	{
		return _Arg;
	}

	internal static unsafe void ConstructArgSpecViaTraits2(afz* _Al, grt.ArgSpec* _Ptr, grt.ArgSpec* a)
	{
		grt.ArgSpec* ptr = _Ptr;
		bool flag = false;
		try
		{
			if (_Ptr != null)
			{
				njb(_Ptr, a);
				flag = true;
			}
			else
			{
				flag = true;
			}
		}
		finally
		{
			if (!flag)
			{
				delete(ptr, _Ptr);
			}
		}
	}

	internal static unsafe ANTLR3_BASE_TREE_struct*** PassThroughTreeNodeSlot(ANTLR3_BASE_TREE_struct*** _Src)
	{
		return _Src;
	}

	internal static unsafe ANTLR3_BASE_TREE_struct**** StoreTreeNodeSlotIterator(ANTLR3_BASE_TREE_struct**** _Dest, ANTLR3_BASE_TREE_struct*** _Src)
	{
		*(long*)_Dest = (long)_Src;
		return _Dest;
	}

	/// <summary>
	/// Returns null whatever pointer is passed in.
	/// </summary>
	internal static unsafe ANTLR3_BASE_TREE_struct*** NullTreeNodeSlot(ANTLR3_BASE_TREE_struct*** typeHint)
	{
		return null;
	}

	/// <summary>
	/// Returns the scalar-pointer tag, in contrast to the non-scalar tag used for ArgSpec,
	/// Function, adp and afi ranges.
	/// </summary>
	internal static unsafe _Scalar_ptr_iterator_tag MakeTreeNodeSlotIteratorTag(ANTLR3_BASE_TREE_struct*** first, ANTLR3_BASE_TREE_struct*** last)
	{
		return default(_Scalar_ptr_iterator_tag);
	}

	internal static unsafe void DestroyTreeNodeSlotRange(ANTLR3_BASE_TREE_struct*** _First, ANTLR3_BASE_TREE_struct*** _Last, aii* _Al, _Scalar_ptr_iterator_tag tag)
	{
	}

	/// <summary>
	/// Range construction of ArgSpec elements through ksh; ConstructArgSpecRange2 below does the same.
	/// </summary>
	internal static unsafe grt.ArgSpec* ConstructArgSpecRange(grt.ArgSpec* _First, grt.ArgSpec* _Last, grt.ArgSpec* _Dest, akb* _Al)
	{
		return ksh(_First, _Last, _Dest, _Al, 0L, (_Nonscalar_ptr_iterator_tag)default(_Nonscalar_ptr_iterator_tag));
	}

	/// <summary>
	/// Compares only the first 64-bit word of each object. For example, words 0x1000 and 0x1008
	/// give true.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool IsAelNotEqual(ael* a, ael* _Right)
	{
		return *(long*)a != *(long*)_Right;
	}

	/// <summary>
	/// Adds 8 to the stored word, moving one pointer-sized element forward, for example from 0x1000
	/// to 0x1008. A loop that advances with this and stops when IsAelNotEqual returns false visits
	/// each 8-byte element once.
	/// </summary>
	internal static unsafe ael* IncrementAel(ael* a)
	{
		*(long*)a += 8L;
		return a;
	}

	internal static unsafe void ConstructArgSpec(afz* a, grt.ArgSpec* _Ptr, grt.ArgSpec* _Val)
	{
		grt.ArgSpec* ptr = _Ptr;
		bool flag = false;
		try
		{
			if (_Ptr != null)
			{
				njb(_Ptr, (grt.ArgSpec*)_Val);
				flag = true;
			}
			else
			{
				flag = true;
			}
		}
		finally
		{
			if (!flag)
			{
				delete(ptr, _Ptr);
			}
		}
	}

	internal static unsafe void ConstructTreeNode(ahd* a, ANTLR3_BASE_TREE_struct** _Ptr, ANTLR3_BASE_TREE_struct** _Val)
	{
		if (_Ptr != null)
		{
			*(long*)_Ptr = *(long*)_Val;
		}
	}

	/// <summary>
	/// True only when the first 64-bit words match; the rest of each object is not compared.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool IsAdcEqual(adc* a, adc* _Right)
	{
		return *(long*)a == *(long*)_Right;
	}

	/// <summary>
	/// Passes the first word of a, by value, to kqi along with _Val, then returns a for chaining.
	/// </summary>
	internal static unsafe act* AssignAct(act* a, adp* _Val)
	{
		kqi(*(long*)a, _Val);
		return a;
	}

	internal static unsafe act* PassThroughAct(act* a)
	{
		return a;
	}

	internal static unsafe act* PassThroughAct2(act* a)
	{
		return a;
	}

	/// <summary>
	/// Reads the first word of the wrapper as an adp pointer. ReadFunctionFromAcv and
	/// ReadTreeNodeFromAdb do the same for their own types.
	/// </summary>
	internal static unsafe adp* ReadAdpFromAcu(acu* a)
	{
		return *(adp**)a;
	}

	internal static unsafe grt.Module.Function* ReadFunctionFromAcv(acv* a)
	{
		return *(grt.Module.Function**)a;
	}

	internal static unsafe ANTLR3_BASE_TREE_struct** ReadTreeNodeFromAdb(adb* a)
	{
		return *(ANTLR3_BASE_TREE_struct***)a;
	}

	/// <summary>
	/// Reinterprets the adi as an adj and returns what kqc gives back.
	/// </summary>
	internal static unsafe ANTLR3_BASE_TREE_struct** GetTreeNodeFromAdi(adi* a)
	{
		return kqc((adj*)a);
	}

	internal static unsafe void DestroyAdpRange(aem* a, adp* _First, adp* _Last)
	{
	}

	internal static unsafe _Nonscalar_ptr_iterator_tag MakeAdpIteratorTag(adp* first, adp* last)
	{
		return default(_Nonscalar_ptr_iterator_tag);
	}

	internal static unsafe _Nonscalar_ptr_iterator_tag MakeFunctionIteratorTag(grt.Module.Function* first, grt.Module.Function* last)
	{
		return default(_Nonscalar_ptr_iterator_tag);
	}

	internal static unsafe void ConstructFunctorViaTraits(aie* _Al, grt.ModuleFunctorBase** _Ptr, grt.ModuleFunctorBase** a)
	{
		grt.ModuleFunctorBase** ptr = _Ptr;
		bool flag = false;
		try
		{
			if (_Ptr != null)
			{
				*(long*)_Ptr = *(long*)a;
				flag = true;
			}
			else
			{
				flag = true;
			}
		}
		finally
		{
			if (!flag)
			{
				delete(ptr, _Ptr);
			}
		}
	}

	internal static unsafe _Scalar_ptr_iterator_tag MakeTreeNodeIteratorTag(ANTLR3_BASE_TREE_struct** first, ANTLR3_BASE_TREE_struct** last)
	{
		return default(_Scalar_ptr_iterator_tag);
	}

	internal static unsafe void ConstructUlongViaTraits(ais* _Al, ulong* _Ptr, ulong* a)
	{
		ulong* ptr = _Ptr;
		bool flag = false;
		try
		{
			if (_Ptr != null)
			{
				*(long*)_Ptr = *(long*)a;
				flag = true;
			}
			else
			{
				flag = true;
			}
		}
		finally
		{
			if (!flag)
			{
				delete(ptr, _Ptr);
			}
		}
	}

	internal static unsafe adp* NullAdp(adp* typeHint)
	{
		return null;
	}

	internal static unsafe long* NullLongFromAdi(adi iterator)
	{
		return null;
	}

	internal static unsafe ANTLR3_BASE_TREE_struct** NullTreeNodeFromAdi(adi iterator)
	{
		return null;
	}

	internal static unsafe void DestroyAfiViaTraits(ahe* _Al, afi* _Ptr)
	{
	}

	internal static unsafe afi* NullAfi(afi* typeHint)
	{
		return null;
	}

	internal static unsafe void ConstructArgSpec2(afz* a, grt.ArgSpec* _Ptr, grt.ArgSpec* _Val)
	{
		grt.ArgSpec* ptr = _Ptr;
		bool flag = false;
		try
		{
			if (_Ptr != null)
			{
				njb(_Ptr, (grt.ArgSpec*)_Val);
				flag = true;
			}
			else
			{
				flag = true;
			}
		}
		finally
		{
			if (!flag)
			{
				delete(ptr, _Ptr);
			}
		}
	}

	internal static unsafe grt.ArgSpec* PassThroughArgSpec(grt.ArgSpec* _Src)
	{
		return _Src;
	}

	internal static unsafe grt.ArgSpec* ConstructArgSpecRange2(grt.ArgSpec* _First, grt.ArgSpec* _Last, grt.ArgSpec* _Dest, akb* _Al)
	{
		return ksh(_First, _Last, _Dest, _Al, 0L, (_Nonscalar_ptr_iterator_tag)default(_Nonscalar_ptr_iterator_tag));
	}

	internal static unsafe grt.ArgSpec** StoreArgSpecIterator(grt.ArgSpec** _Dest, grt.ArgSpec* _Src)
	{
		*(long*)_Dest = (long)_Src;
		return _Dest;
	}

	[SpecialName]
	internal static unsafe afz* CopyConstructAfz(afz* a, afz* _Right)
	{
		return a;
	}

	/// <summary>
	/// Delegates to kst with the allocator cast to aft. There is no null check or finally guard
	/// here, unlike ConstructFunction.
	/// </summary>
	internal static unsafe void ConstructAdp(afu* a, adp* _Ptr, adp* _Val)
	{
		kst((aft*)a, _Ptr, _Val);
	}

	/// <summary>
	/// Copy-constructs a Function into _Ptr through ksv. The slot reaches delete only when ksv
	/// throws, and a null _Ptr skips construction.
	/// </summary>
	internal static unsafe void ConstructFunction(agc* a, grt.Module.Function* _Ptr, grt.Module.Function* _Val)
	{
		grt.Module.Function* ptr = _Ptr;
		bool flag = false;
		try
		{
			if (_Ptr != null)
			{
				ksv(_Ptr, (grt.Module.Function*)_Val);
				flag = true;
			}
			else
			{
				flag = true;
			}
		}
		finally
		{
			if (!flag)
			{
				delete(ptr, _Ptr);
			}
		}
	}

	internal static unsafe void ConstructFunctor(aie* a, grt.ModuleFunctorBase** _Ptr, grt.ModuleFunctorBase** _Val)
	{
		grt.ModuleFunctorBase** ptr = _Ptr;
		bool flag = false;
		try
		{
			if (_Ptr != null)
			{
				*(long*)_Ptr = *(long*)_Val;
				flag = true;
			}
			else
			{
				flag = true;
			}
		}
		finally
		{
			if (!flag)
			{
				delete(ptr, _Ptr);
			}
		}
	}

	internal static unsafe void ConstructUlong(ais* a, ulong* _Ptr, ulong* _Val)
	{
		ulong* ptr = _Ptr;
		bool flag = false;
		try
		{
			if (_Ptr != null)
			{
				*(long*)_Ptr = *(long*)_Val;
				flag = true;
			}
			else
			{
				flag = true;
			}
		}
		finally
		{
			if (!flag)
			{
				delete(ptr, _Ptr);
			}
		}
	}

	/// <summary>
	/// Exchanges the two pointers through a temporary. For example, left A and right B become left
	/// B and right A, and passing the same slot twice leaves it unchanged.
	/// </summary>
	internal static unsafe void SwapTreeNodes(ANTLR3_BASE_TREE_struct** _Left, ANTLR3_BASE_TREE_struct** _Right)
	{
		ANTLR3_BASE_TREE_struct* ptr = *_Left;
		*_Left = *_Right;
		*_Right = ptr;
	}

	internal static unsafe void DestroyAfi(ahe* a, afi* _Ptr)
	{
	}

	internal static unsafe grt.ArgSpec* NullArgSpec(grt.ArgSpec* typeHint)
	{
		return null;
	}

	internal static unsafe adp* IdentityAdp(adp* _Arg)
	{
		return _Arg;
	}

	internal static unsafe void ConstructAdpViaTraits(aft* _Al, adp* _Ptr, adp* a)
	{
		kst(_Al, _Ptr, a);
	}

	internal static unsafe grt.Module.Function* IdentityFunction(grt.Module.Function* _Arg)
	{
		return _Arg;
	}

	internal static unsafe void ConstructFunctionViaTraits(agb* _Al, grt.Module.Function* _Ptr, grt.Module.Function* a)
	{
		grt.Module.Function* ptr = _Ptr;
		bool flag = false;
		try
		{
			if (_Ptr != null)
			{
				ksv(_Ptr, (grt.Module.Function*)a);
				flag = true;
			}
			else
			{
				flag = true;
			}
		}
		finally
		{
			if (!flag)
			{
				delete(ptr, _Ptr);
			}
		}
	}

	internal static unsafe ANTLR3_BASE_TREE_struct** IdentityTreeNode3(ANTLR3_BASE_TREE_struct** _Arg)
	{
		return _Arg;
	}

	internal static unsafe void ConstructArgSpec3(akb* a, grt.ArgSpec* _Ptr, grt.ArgSpec* _Val)
	{
		grt.ArgSpec* ptr = _Ptr;
		bool flag = false;
		try
		{
			if (_Ptr != null)
			{
				njb(_Ptr, _Val);
				flag = true;
			}
			else
			{
				flag = true;
			}
		}
		finally
		{
			if (!flag)
			{
				delete(ptr, _Ptr);
			}
		}
	}

	internal static unsafe void ConstructFunction(agb* a, grt.Module.Function* _Ptr, grt.Module.Function* _Val)
	{
		grt.Module.Function* ptr = _Ptr;
		bool flag = false;
		try
		{
			if (_Ptr != null)
			{
				ksv(_Ptr, (grt.Module.Function*)_Val);
				flag = true;
			}
			else
			{
				flag = true;
			}
		}
		finally
		{
			if (!flag)
			{
				delete(ptr, _Ptr);
			}
		}
	}

	/// <summary>
	/// Copies the first word of a into b and returns b, so the adm ends up holding the same pointer
	/// as the aen.
	/// </summary>
	internal static unsafe adm* ConvertAenToAdm(aen* a, adm* b)
	{
		*(long*)b = *(long*)a;
		return b;
	}

	/// <summary>
	/// Returns b whatever a is.
	/// </summary>
	internal static unsafe akb* SelectAkbAllocator(akb* a, akb* b)
	{
		return b;
	}

	/// <summary>
	/// Writes nothing into a and returns it unchanged.
	/// </summary>
	internal static unsafe akb* ConstructAkbFromAfz(akb* a, afz* _Right)
	{
		return a;
	}

	internal static unsafe afz* CopyConstructAfz2(afz* a, afz* _Al)
	{
		return a;
	}

	/// <summary>
	/// Stores _Parg as the iterator's only word; the result does not depend on _Pvector.
	/// </summary>
	internal static unsafe adm* MakeArgSpecIterator(adm* a, grt.ArgSpec* _Parg, _Container_base0* _Pvector)
	{
		*(long*)a = (long)_Parg;
		return a;
	}

	internal static unsafe afz* SelectAfzAllocator(afz* a, afz* b)
	{
		return b;
	}

	internal static unsafe grt.ArgSpec* IdentityArgSpec3(grt.ArgSpec* _Arg)
	{
		return _Arg;
	}

	internal static unsafe void ConstructArgSpecViaTraits3(afz* _Al, grt.ArgSpec* _Ptr, grt.ArgSpec* a)
	{
		grt.ArgSpec* ptr = _Ptr;
		bool flag = false;
		try
		{
			if (_Ptr != null)
			{
				njb(_Ptr, a);
				flag = true;
			}
			else
			{
				flag = true;
			}
		}
		finally
		{
			if (!flag)
			{
				delete(ptr, _Ptr);
			}
		}
	}

	internal static unsafe void ConstructArgSpec3(afz* a, grt.ArgSpec* _Ptr, grt.ArgSpec* _Val)
	{
		grt.ArgSpec* ptr = _Ptr;
		bool flag = false;
		try
		{
			if (_Ptr != null)
			{
				njb(_Ptr, (grt.ArgSpec*)_Val);
				flag = true;
			}
			else
			{
				flag = true;
			}
		}
		finally
		{
			if (!flag)
			{
				delete(ptr, _Ptr);
			}
		}
	}

	/// <summary>
	/// Copies through kto with no extra argument, whereas ConstructArgSpecRange goes through ksh
	/// with a 0 argument.
	/// </summary>
	internal static unsafe grt.ArgSpec* CopyArgSpecRange(grt.ArgSpec* _First, grt.ArgSpec* _Last, grt.ArgSpec* _Dest, akb* _Al)
	{
		return kto(_First, _Last, _Dest, _Al, (_Nonscalar_ptr_iterator_tag)default(_Nonscalar_ptr_iterator_tag));
	}

	internal static unsafe grt.ArgSpec* ReadArgSpecFromAdm(adm* a)
	{
		return *(grt.ArgSpec**)a;
	}

	internal static unsafe _Nonscalar_ptr_iterator_tag MakeArgSpecIteratorTag(grt.ArgSpec* first, grt.ArgSpec* last)
	{
		return default(_Nonscalar_ptr_iterator_tag);
	}

	[SpecialName]
	internal static unsafe ajj* CopyConstructAjj(ajj* a, ajj* _Right)
	{
		return a;
	}

	internal static unsafe adp* ForwardAdp(adp* _Val)
	{
		return _Val;
	}

	/// <summary>
	/// Zeroes the first word, so GetErrorInfoContainer returns null for a freshly initialised
	/// object.
	/// </summary>
	internal static unsafe boost.exception_detail.any* InitExceptionAny(boost.exception_detail.any* a)
	{
		*(long*)a = 0L;
		return a;
	}

	internal static unsafe boost.exception_detail.error_info_container* GetErrorInfoContainer(boost.exception_detail.any* a)
	{
		return *(boost.exception_detail.error_info_container**)a;
	}

	/// <summary>
	/// Passes x's first word by value to kud and returns a.
	/// </summary>
	internal static unsafe boost.exception_detail.any* CopyExceptionAny(boost.exception_detail.any* a, boost.exception_detail.any* x)
	{
		kud(a, *(long*)x);
		return a;
	}

	/// <summary>
	/// Keeps only the low 8 bits as a signed value. For example, 65 stays 65, 200 becomes -56 and
	/// -1 stays -1.
	/// </summary>
	internal static unsafe sbyte MetaToChar(int* _Meta)
	{
		return (sbyte)(*_Meta);
	}

	/// <summary>
	/// Maps only -1 to 0. For example, 65 stays 65 and -2 stays -2.
	/// </summary>
	internal static unsafe int MetaOrZero(int* _Meta)
	{
		int num = *_Meta;
		int result;
		if (num == -1)
		{
			result = 0;
		}
		else
		{
			result = num;
		}
		return result;
	}

	internal static unsafe _Container_base0* NullIteratorContainer(_Iterator_base0* a)
	{
		return null;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool IntsEqual(int* _Left, int* _Right)
	{
		return *_Left == *_Right;
	}

	/// <summary>
	/// Casting through byte gives a result in 0..255. For example, -56 becomes 200, so a char never
	/// turns into the -1 returned by EofValue.
	/// </summary>
	internal static unsafe int CharToInt(sbyte* _Ch)
	{
		return (byte)(*_Ch);
	}

	/// <summary>
	/// -1 serves as the sentinel value that MetaOrZero maps to 0.
	/// </summary>
	internal static int EofValue()
	{
		return -1;
	}

	/// <summary>
	/// Reads the first int of the error_code; ErrorConditionValue reads an error_condition the same
	/// way.
	/// </summary>
	internal static unsafe int ErrorCodeValue(error_code* a)
	{
		return *(int*)a;
	}

	/// <summary>
	/// Compares addresses rather than contents, so two distinct category objects with identical
	/// data are unequal.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool IsSameErrorCategory(error_category* a, error_category* _Right)
	{
		return a == _Right;
	}

	internal static unsafe int ErrorConditionValue(error_condition* a)
	{
		return *(int*)a;
	}

	/// <summary>
	/// Hands the object, viewed as std.exception, to nno; the other Destroy*Error helpers forward
	/// the same way.
	/// </summary>
	internal static unsafe void DestroyIosFailure(ios_base.failure* a)
	{
		nno((std.exception*)a);
	}

	internal static unsafe void DestroySystemError(system_error* a)
	{
		nno((std.exception*)a);
	}

	internal static unsafe void DestroySystemErrorBase(_System_error* a)
	{
		nno((std.exception*)a);
	}

	/// <summary>
	/// Clears the first word of the function_base and returns it.
	/// </summary>
	internal static unsafe function_base* InitFunctionBase(function_base* a)
	{
		*(long*)a = 0L;
		return a;
	}

	/// <summary>
	/// Copies the parent's first word into the iterator. A null parent leaves the iterator's word
	/// as it was rather than clearing it.
	/// </summary>
	internal static unsafe void AttachIteratorToContainer(_Iterator_base12* a, _Container_base12* _Parent)
	{
		if (_Parent != null)
		{
			*(long*)a = *(long*)_Parent;
		}
	}

	internal static unsafe void DestroyIteratorBase(_Iterator_base12* a)
	{
	}

	/// <summary>
	/// Passes the version object to the two-argument nnj; the overload below uses the one-argument
	/// form with no object.
	/// </summary>
	internal static unsafe adw* InitVersionRef(adw* a, GrtVersion* obj)
	{
		nnj((ValueRef*)a, (grt.@internal.Value*)obj);
		return a;
	}

	internal static unsafe adw* InitVersionRef(adw* a)
	{
		nnj((ValueRef*)a);
		return a;
	}

	/// <summary>
	/// Wraps a table object as a ValueRef through nnj; ReleaseTableRef is its release counterpart.
	/// </summary>
	internal static unsafe aeu* InitTableRef(aeu* a, db_mysql_Table* obj)
	{
		nnj((ValueRef*)a, (grt.@internal.Value*)obj);
		return a;
	}

	/// <summary>
	/// List handles of each type are released through nlw after a cast to BaseListRef.
	/// </summary>
	internal static unsafe void ReleaseAdvList(adv* a)
	{
		nlw((BaseListRef*)a);
	}

	/// <summary>
	/// Uses the one-argument nnj, the same call as the object-less InitVersionRef and
	/// InitSchemaRef.
	/// </summary>
	internal static unsafe ajd* InitAjd(ajd* a)
	{
		nnj((ValueRef*)a);
		return a;
	}

	internal static unsafe sbyte* IdentityChars(sbyte* _Arg)
	{
		return _Arg;
	}

	internal static unsafe void SwapChars(sbyte* _Left, sbyte* _Right)
	{
		sbyte b = *_Left;
		*_Left = *_Right;
		*_Right = b;
	}

	internal static unsafe aet* CopyConstructAetList(aet* a, aet* _Right)
	{
		// Copy-constructs a list reference from _Right through nkj.
		nkj((BaseListRef*)a, (BaseListRef*)_Right);
		return a;
	}

	internal static unsafe void DestroyBadFunctionCall(bad_function_call* a)
	{
		nno((std.exception*)a);
	}

	internal static unsafe void ReleaseTableRef(aeu* a)
	{
		// Releases the table handle through nnt; it must pair with a handle built by InitTableRef.
		nnt((ValueRef*)a);
	}

	internal static unsafe void ReleaseAjhList(ajh* a)
	{
		nlw((BaseListRef*)a);
	}

	internal static unsafe void ReleaseAevList(aev* a)
	{
		nlw((BaseListRef*)a);
	}

	internal static unsafe void ReleaseAjgList(ajg* a)
	{
		nlw((BaseListRef*)a);
	}

	internal static unsafe void ReleaseAexList(aex* a)
	{
		nlw((BaseListRef*)a);
	}

	/// <summary>
	/// Releases through nnt, the value-handle routine, not the list routine nlw.
	/// </summary>
	internal static unsafe void ReleaseAes(aes* a)
	{
		nnt((ValueRef*)a);
	}

	internal static unsafe void DestroyRuntimeError(std.runtime_error* a)
	{
		nno((std.exception*)a);
	}

	internal static unsafe void ReleaseAjeList(aje* a)
	{
		nlw((BaseListRef*)a);
	}

	/// <summary>
	/// Assignment goes through nkl while copy-construction goes through nkj. The method returns a
	/// so assignments can be chained.
	/// </summary>
	[SpecialName]
	internal static unsafe aer* AssignAerList(aer* a, aer* _Right)
	{
		nkl((BaseListRef*)a, (BaseListRef*)_Right);
		return a;
	}

	internal static unsafe void ReleaseAerList(aer* a)
	{
		nlw((BaseListRef*)a);
	}

	/// <summary>
	/// Assigns through the two-argument nnj with both sides viewed as ValueRef, the same routine
	/// the object-taking Init* overloads call.
	/// </summary>
	[SpecialName]
	internal static unsafe ajd* AssignAjd(ajd* a, ajd* _Right)
	{
		nnj((ValueRef*)a, (ValueRef*)_Right);
		return a;
	}

	/// <summary>
	/// Releases the ajd handle through nnt; this matches the nnj calls in InitAjd and AssignAjd.
	/// </summary>
	internal static unsafe void ReleaseAjd(ajd* a)
	{
		nnt((ValueRef*)a);
	}

	[SpecialName]
	internal static unsafe aet* AssignAetList(aet* a, aet* _Right)
	{
		nkl((BaseListRef*)a, (BaseListRef*)_Right);
		return a;
	}

	internal static unsafe void ReleaseAetList(aet* a)
	{
		nlw((BaseListRef*)a);
	}

	internal static unsafe adp* IdentityAdp2(adp* _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// Wraps the schema object as a ValueRef; the overload below builds one with no object.
	/// </summary>
	internal static unsafe aeq* InitSchemaRef(aeq* a, db_Schema* obj)
	{
		nnj((ValueRef*)a, (grt.@internal.Value*)obj);
		return a;
	}

	internal static unsafe aeq* InitSchemaRef(aeq* a)
	{
		nnj((ValueRef*)a);
		return a;
	}

	internal static unsafe void ReleaseSchemaRef(aeq* a)
	{
		// Releases the schema handle built by InitSchemaRef.
		nnt((ValueRef*)a);
	}
}
