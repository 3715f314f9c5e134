using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using boost;
using grt;
using std;

internal partial class Module1
{
	/// <summary>
	/// Copies one tree-node pointer into an existing slot; a null slot makes this a no-op rather
	/// than a fault.
	/// </summary>
	internal static unsafe void kkf(agy* a, ANTLR3_BASE_TREE_struct** _Ptr, ANTLR3_BASE_TREE_struct** _Val)
	{
		if (_Ptr != null)
		{
			*(long*)_Ptr = *(long*)_Val;
		}
	}

	internal static unsafe aem* kkg(aem* _Val)
	{
		return _Val;
	}

	internal static unsafe grt.ArgSpec* kkq(grt.ArgSpec* _Val)
	{
		return _Val;
	}

	/// <summary>
	/// Copy-constructs an ArgSpec in place through njb. The flag is set on every normal path, so
	/// the finally block deletes the slot only when njb throws, releasing the storage of a
	/// half-built element.
	/// </summary>
	internal static unsafe void kkr(akb* a, grt.ArgSpec* _Ptr, grt.ArgSpec* _Val)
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
			// Only true when njb threw before the flag was set.
			if (!flag)
			{
				delete(ptr, _Ptr);
			}
		}
	}

	/// <summary>
	/// Same in-place construction as kkr; only the parameter name differs.
	/// </summary>
	internal static unsafe void kks(akb* a, grt.ArgSpec* _Ptr, grt.ArgSpec* _Al)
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

	internal static unsafe void kkv(ANTLR3_BASE_TREE_struct*** _First, ANTLR3_BASE_TREE_struct*** _Last, aii* _Al)
	{
	}

	internal static unsafe ANTLR3_BASE_TREE_struct*** kkx(ulong _Count, ANTLR3_BASE_TREE_struct*** __unnamed001)
	{
		void* result = null;
		// A zero count allocates nothing and returns null without calling nob, so callers must
		// accept null as a valid result for an empty request.
		if (_Count != 0uL)
		{
			// 2305843009213693951 is the largest count whose byte size (count * 8) still fits in
			// 64 bits; any larger count would wrap the multiplication, so it is refused and handed
			// to nob instead.
			if (_Count <= 2305843009213693951uL)
			{
				result = @new(_Count * 8uL);
				if (result != null)
				{
					return (ANTLR3_BASE_TREE_struct***)result;
				}
			}
			// Reached both when the count is too large and when @new returns null; either way
			// control does not take the success return.
			nob();
		}
		return null;
	}

	internal static unsafe grt.ArgSpec* kky(ulong _Count, grt.ArgSpec* __unnamed001)
	{
		void* result = null;
		if (_Count != 0uL)
		{
			// 128102389400760775 is the largest count whose byte size (count * 144) fits in 64
			// bits, 144 being the per-element size used below; a larger count would overflow the
			// product.
			if (_Count <= 128102389400760775uL)
			{
				result = @new(_Count * 144uL);
				if (result != null)
				{
					return (grt.ArgSpec*)result;
				}
			}
			// Reached both for an oversized count and for a null result from @new.
			nob();
		}
		return null;
	}

	internal static unsafe void klo(afr* a, agn* _Pnode)
	{
		delete(_Pnode);
	}

	internal static unsafe ANTLR3_BASE_TREE_struct** klw(ahs* a)
	{
		return kdn((ahr*)a);
	}

	/// <summary>
	/// Zeroes the first word of the destination before kmu copies from _Right, so kmu never sees
	/// leftover memory as an existing value.
	/// </summary>
	[SpecialName]
	internal static unsafe akh* kmn(akh* a, akh* _Right)
	{
		*(long*)a = 0L;
		kmu((akv*)a, (akv*)_Right);
		return a;
	}

	internal static unsafe ulong kmo(afd* a)
	{
		// Fixed upper bound on the element count; the value does not depend on the instance passed
		// in.
		return 768614336404564650uL;
	}

	/// <summary>
	/// Same zero-then-copy order as kmn; removing the zeroing would let kmu act on uninitialised
	/// contents.
	/// </summary>
	[SpecialName]
	internal static unsafe akv* kms(akv* a, akv* _In)
	{
		*(long*)a = 0L;
		kmu(a, (akv*)_In);
		return a;
	}

	internal static unsafe ulong kmt(agw* a)
	{
		// Same fixed bound as kmo, with no dependence on the argument.
		return 768614336404564650uL;
	}

	internal static unsafe ulong kmv(aie* _Al)
	{
		// Fixed bound; the argument is not read.
		return 768614336404564650uL;
	}

	internal static unsafe ulong kmw(aie* a)
	{
		return 768614336404564650uL;
	}

	internal static unsafe _Nonscalar_ptr_iterator_tag kmy(ael* A_0, act* A_1)
	{
		_Nonscalar_ptr_iterator_tag result = default(_Nonscalar_ptr_iterator_tag);
		return result;
	}

	internal static unsafe adp* kna(adp* _Src)
	{
		return _Src;
	}

	/// <summary>
	/// Copies the range [_First, _Last) to _Dest by way of kqr, choosing the non-scalar path so
	/// each element is copy-constructed rather than block-copied. Returns the position just past
	/// the last written element.
	/// </summary>
	internal static unsafe adp* knb(adp* _First, adp* _Last, adp* _Dest, afu* _Al)
	{
		return kqr(_First, _Last, _Dest, _Al, (_Nonscalar_ptr_iterator_tag)default(_Nonscalar_ptr_iterator_tag));
	}

	internal static unsafe adp** knc(adp** _Dest, adp* _Src)
	{
		*(long*)_Dest = (long)_Src;
		return _Dest;
	}

	internal static unsafe grt.Module.Function* kne(grt.Module.Function* _Src)
	{
		return _Src;
	}

	/// <summary>
	/// Same range copy as knb for Function elements, done element by element through kqt.
	/// </summary>
	internal static unsafe grt.Module.Function* knf(grt.Module.Function* _First, grt.Module.Function* _Last, grt.Module.Function* _Dest, agc* _Al)
	{
		return kqt(_First, _Last, _Dest, _Al, (_Nonscalar_ptr_iterator_tag)default(_Nonscalar_ptr_iterator_tag));
	}

	internal static unsafe grt.Module.Function** kng(grt.Module.Function** _Dest, grt.Module.Function* _Src)
	{
		*(long*)_Dest = (long)_Src;
		return _Dest;
	}

	internal static unsafe ado* knh(ado* _Arg)
	{
		return _Arg;
	}

	internal static unsafe afc* knk(afc* _Arg)
	{
		return _Arg;
	}

	internal static unsafe grt.ModuleFunctorBase** knl(grt.ModuleFunctorBase** _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// Stores one functor pointer into a slot. The flag guards against a throw between entry and
	/// the store; with a plain pointer copy no throw is expected, so the finally block normally
	/// does nothing.
	/// </summary>
	internal static unsafe void knm(agw* a, grt.ModuleFunctorBase** _Ptr, grt.ModuleFunctorBase** _Val)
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

	internal static unsafe ANTLR3_BASE_TREE_struct** knp(ANTLR3_BASE_TREE_struct** _Src)
	{
		return _Src;
	}

	internal static unsafe ANTLR3_BASE_TREE_struct*** knr(ANTLR3_BASE_TREE_struct*** _Dest, ANTLR3_BASE_TREE_struct** _Src)
	{
		*(long*)_Dest = (long)_Src;
		return _Dest;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool kns(ahd* A_0, ahd* A_1)
	{
		return true;
	}

	/// <summary>
	/// Stores one 64-bit value into a slot, with the same null skip and cleanup-on-throw pattern as
	/// the other slot setters.
	/// </summary>
	internal static unsafe void knv(aip* a, ulong* _Ptr, ulong* _Val)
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
	/// Range construction through kra, passing 0 as its extra argument with the non-scalar tag.
	/// </summary>
	internal static unsafe adp* knw(adp* _First, adp* _Last, adp* _Dest, afu* _Al)
	{
		return kra(_First, _Last, _Dest, _Al, 0L, (_Nonscalar_ptr_iterator_tag)default(_Nonscalar_ptr_iterator_tag));
	}

	internal static unsafe void knx(ahz* a, agh** _Ptr)
	{
	}

	internal static unsafe ANTLR3_BASE_TREE_struct** koa(ANTLR3_BASE_TREE_struct** _Arg)
	{
		return _Arg;
	}

	internal static unsafe _Nonscalar_ptr_iterator_tag kob(adj* A_0, adi* A_1)
	{
		_Nonscalar_ptr_iterator_tag result = default(_Nonscalar_ptr_iterator_tag);
		return result;
	}

	internal static unsafe random_access_iterator_tag* koc(random_access_iterator_tag* a, ahs* A_0)
	{
		return a;
	}

	/// <summary>
	/// Rotation over [_First, _Last) around _Mid, delegated to krf with two zero arguments.
	/// </summary>
	internal static unsafe void koe(adi _First, adi _Mid, adi _Last, random_access_iterator_tag __unnamed003)
	{
		krf(_First, _Mid, _Last, 0L, 0L);
	}

	internal static unsafe void koh(ahd* a, ANTLR3_BASE_TREE_struct*** _Ptr)
	{
	}

	internal static unsafe void koj(aib* a, agn** _Ptr)
	{
	}

	internal static unsafe void kok(aie* a, aid** _Ptr)
	{
	}

	internal static unsafe void kol(aie* a, grt.ModuleFunctorBase** _Ptr)
	{
	}

	internal static unsafe void kom(ahd* a, ANTLR3_BASE_TREE_struct** _Ptr)
	{
	}

	internal static unsafe ANTLR3_BASE_TREE_struct** kon(ANTLR3_BASE_TREE_struct** _Arg)
	{
		return _Arg;
	}

	internal static unsafe void koo(ait* a, _Container_proxy* _Ptr)
	{
	}

	internal static unsafe void kop(ahg* a, afi* _Ptr)
	{
	}

	internal static unsafe afi* koq(afi* _Src)
	{
		return _Src;
	}

	/// <summary>
	/// Range construction through krk, with the same 0 argument and non-scalar tag as knw.
	/// </summary>
	internal static unsafe afi* kor(afi* _First, afi* _Last, afi* _Dest, ahg* _Al)
	{
		return krk(_First, _Last, _Dest, _Al, 0L, (_Nonscalar_ptr_iterator_tag)default(_Nonscalar_ptr_iterator_tag));
	}

	internal static unsafe afi** kos(afi** _Dest, afi* _Src)
	{
		*(long*)_Dest = (long)_Src;
		return _Dest;
	}

	internal static unsafe void kot(ais* a, ail** _Ptr)
	{
	}

	internal static unsafe void kov(ais* a, ulong* _Ptr)
	{
	}

	internal static unsafe void kow(ahz* a, agh** _Ptr, agh** _Val)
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

	internal static unsafe void kox(aie* a, aid** _Ptr, aid** _Val)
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

	internal static unsafe void koy(ais* a, ail** _Ptr, ail** _Val)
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

	internal static unsafe void koz(aib* a, agn** _Ptr, agn** _Val)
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

	internal static unsafe void kpa(ahd* _Al, ANTLR3_BASE_TREE_struct** _Ptr, ANTLR3_BASE_TREE_struct** a)
	{
		if (_Ptr != null)
		{
			*(long*)_Ptr = *(long*)a;
		}
	}

	internal static unsafe grt.ArgSpec* kpb(grt.ArgSpec* _Arg)
	{
		return _Arg;
	}

	internal static unsafe void kpc(afz* _Al, grt.ArgSpec* _Ptr, grt.ArgSpec* a)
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

	internal static unsafe grt.ArgSpec* kpd(grt.ArgSpec* _Arg)
	{
		return _Arg;
	}

	internal static unsafe void kpe(afz* _Al, grt.ArgSpec* _Ptr, grt.ArgSpec* a)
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

	internal static unsafe ANTLR3_BASE_TREE_struct*** kpf(ANTLR3_BASE_TREE_struct*** _Src)
	{
		return _Src;
	}

	internal static unsafe ANTLR3_BASE_TREE_struct**** kph(ANTLR3_BASE_TREE_struct**** _Dest, ANTLR3_BASE_TREE_struct*** _Src)
	{
		*(long*)_Dest = (long)_Src;
		return _Dest;
	}

	internal static unsafe ANTLR3_BASE_TREE_struct*** kpi(ANTLR3_BASE_TREE_struct*** A_0)
	{
		return null;
	}

	internal static unsafe _Scalar_ptr_iterator_tag kpj(ANTLR3_BASE_TREE_struct*** A_0, ANTLR3_BASE_TREE_struct*** A_1)
	{
		_Scalar_ptr_iterator_tag result = default(_Scalar_ptr_iterator_tag);
		return result;
	}

	internal static unsafe void kkv(ANTLR3_BASE_TREE_struct*** _First, ANTLR3_BASE_TREE_struct*** _Last, aii* _Al, _Scalar_ptr_iterator_tag __unnamed003)
	{
	}

	/// <summary>
	/// Range construction of ArgSpec elements through ksh; krp below does the same.
	/// </summary>
	internal static unsafe grt.ArgSpec* kpl(grt.ArgSpec* _First, grt.ArgSpec* _Last, grt.ArgSpec* _Dest, akb* _Al)
	{
		return ksh(_First, _Last, _Dest, _Al, 0L, (_Nonscalar_ptr_iterator_tag)default(_Nonscalar_ptr_iterator_tag));
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool kpq(ael* A_0, ael* A_1)
	{
		// Iterator inequality compares only the stored pointer word, so two iterators are equal
		// exactly when they point at the same slot.
		return (byte)((*(long*)A_0 != *(long*)A_1) ? 1 : 0) != 0;
	}

	internal static unsafe ael* kpr(ael* A_0)
	{
		*(long*)A_0 += 8L;
		return A_0;
	}

	internal static unsafe void kps(afz* a, grt.ArgSpec* _Ptr, grt.ArgSpec* _Val)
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

	internal static unsafe void kpt(ahd* a, ANTLR3_BASE_TREE_struct** _Ptr, ANTLR3_BASE_TREE_struct** _Val)
	{
		if (_Ptr != null)
		{
			*(long*)_Ptr = *(long*)_Val;
		}
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool kpu(adc* a, adc* _Right)
	{
		// Equality compares only the first word of each side.
		return (byte)((*(long*)a == *(long*)_Right) ? 1 : 0) != 0;
	}

	internal static unsafe act* kpw(act* a, adp* _Val)
	{
		// Passes the first word of the receiver, which holds the underlying handle, along with the
		// value to kqi.
		kqi(*(long*)a, _Val);
		return a;
	}

	internal static unsafe act* kpx(act* a)
	{
		return a;
	}

	internal static unsafe act* kpy(act* a)
	{
		return a;
	}

	internal static unsafe adp* kpz(acu* a)
	{
		return *(adp**)a;
	}

	internal static unsafe grt.Module.Function* kqa(acv* a)
	{
		return *(grt.Module.Function**)a;
	}

	internal static unsafe ANTLR3_BASE_TREE_struct** kqb(adb* a)
	{
		return *(ANTLR3_BASE_TREE_struct***)a;
	}

	internal static unsafe ANTLR3_BASE_TREE_struct** kqf(adi* a)
	{
		return kqc((adj*)a);
	}

	internal static unsafe void kqn(aem* a, adp* A_0, adp* A_1)
	{
	}

	internal static unsafe _Nonscalar_ptr_iterator_tag kqq(adp* A_0, adp* A_1)
	{
		_Nonscalar_ptr_iterator_tag result = default(_Nonscalar_ptr_iterator_tag);
		return result;
	}

	internal static unsafe _Nonscalar_ptr_iterator_tag kqs(grt.Module.Function* A_0, grt.Module.Function* A_1)
	{
		_Nonscalar_ptr_iterator_tag result = default(_Nonscalar_ptr_iterator_tag);
		return result;
	}

	internal static unsafe void kqv(aie* _Al, grt.ModuleFunctorBase** _Ptr, grt.ModuleFunctorBase** a)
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

	internal static unsafe _Scalar_ptr_iterator_tag pyp(ANTLR3_BASE_TREE_struct** A_0, ANTLR3_BASE_TREE_struct** A_1)
	{
		_Scalar_ptr_iterator_tag result = default(_Scalar_ptr_iterator_tag);
		return result;
	}

	internal static unsafe void kqy(ais* _Al, ulong* _Ptr, ulong* a)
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

	internal static unsafe adp* kqz(adp* A_0)
	{
		return null;
	}

	internal static unsafe long* krd(adi A_0)
	{
		return null;
	}

	internal static unsafe ANTLR3_BASE_TREE_struct** kre(adi A_0)
	{
		return null;
	}

	internal static unsafe void kri(ahe* _Al, afi* _Ptr)
	{
	}

	internal static unsafe afi* krj(afi* A_0)
	{
		return null;
	}

	internal static unsafe void krl(afz* a, grt.ArgSpec* _Ptr, grt.ArgSpec* _Val)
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

	internal static unsafe grt.ArgSpec* kro(grt.ArgSpec* _Src)
	{
		return _Src;
	}

	internal static unsafe grt.ArgSpec* krp(grt.ArgSpec* _First, grt.ArgSpec* _Last, grt.ArgSpec* _Dest, akb* _Al)
	{
		return ksh(_First, _Last, _Dest, _Al, 0L, (_Nonscalar_ptr_iterator_tag)default(_Nonscalar_ptr_iterator_tag));
	}

	internal static unsafe grt.ArgSpec** krq(grt.ArgSpec** _Dest, grt.ArgSpec* _Src)
	{
		*(long*)_Dest = (long)_Src;
		return _Dest;
	}

	[SpecialName]
	internal static unsafe afz* krs(afz* a, afz* _Right)
	{
		return a;
	}

	internal static unsafe void kry(afu* a, adp* _Ptr, adp* _Val)
	{
		kst((aft*)a, _Ptr, _Val);
	}

	/// <summary>
	/// Copy-constructs a Function in place through ksv. If ksv throws, the finally block deletes
	/// the slot.
	/// </summary>
	internal static unsafe void krz(agc* a, grt.Module.Function* _Ptr, grt.Module.Function* _Val)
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

	internal static unsafe void ksb(aie* a, grt.ModuleFunctorBase** _Ptr, grt.ModuleFunctorBase** _Val)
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

	internal static unsafe void ksc(ais* a, ulong* _Ptr, ulong* _Val)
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
	/// Swaps two tree-node pointers through a temporary; the order matters because *_Left is
	/// overwritten before *_Right is written.
	/// </summary>
	internal static unsafe void kse(ANTLR3_BASE_TREE_struct** _Left, ANTLR3_BASE_TREE_struct** _Right)
	{
		ANTLR3_BASE_TREE_struct* ptr = *_Left;
		*_Left = *_Right;
		*_Right = ptr;
	}

	internal static unsafe void ksf(ahe* a, afi* _Ptr)
	{
	}

	internal static unsafe grt.ArgSpec* ksg(grt.ArgSpec* A_0)
	{
		return null;
	}

	internal static unsafe adp* ksl(adp* _Arg)
	{
		return _Arg;
	}

	internal static unsafe void ksm(aft* _Al, adp* _Ptr, adp* a)
	{
		kst(_Al, _Ptr, a);
	}

	internal static unsafe grt.Module.Function* ksn(grt.Module.Function* _Arg)
	{
		return _Arg;
	}

	internal static unsafe void kso(agb* _Al, grt.Module.Function* _Ptr, grt.Module.Function* a)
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

	internal static unsafe ANTLR3_BASE_TREE_struct** ksq(ANTLR3_BASE_TREE_struct** _Arg)
	{
		return _Arg;
	}

	internal static unsafe void ksr(akb* a, grt.ArgSpec* _Ptr, grt.ArgSpec* _Val)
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

	internal static unsafe void ksu(agb* a, grt.Module.Function* _Ptr, grt.Module.Function* _Val)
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

	internal static unsafe adm* ksw(aen* a, adm* b)
	{
		*(long*)b = *(long*)a;
		return b;
	}

	internal static unsafe akb* ksy(akb* a, akb* b)
	{
		return b;
	}

	internal static unsafe akb* ksz(akb* a, afz* _Right)
	{
		return a;
	}

	internal static unsafe afz* kta(afz* a, afz* _Al)
	{
		return a;
	}

	/// <summary>
	/// Wraps a raw ArgSpec pointer as an iterator. The container argument is not read, so no range
	/// checking is tied to the iterator.
	/// </summary>
	internal static unsafe adm* ktb(adm* A_0, grt.ArgSpec* _Parg, _Container_base0* _Pvector)
	{
		*(long*)A_0 = (long)_Parg;
		return A_0;
	}

	internal static unsafe afz* ktc(afz* a, afz* b)
	{
		return b;
	}

	internal static unsafe grt.ArgSpec* kte(grt.ArgSpec* _Arg)
	{
		return _Arg;
	}

	internal static unsafe void ktf(afz* _Al, grt.ArgSpec* _Ptr, grt.ArgSpec* a)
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

	internal static unsafe void kti(afz* a, grt.ArgSpec* _Ptr, grt.ArgSpec* _Val)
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
	/// Range copy of ArgSpec elements through kto, with no extra zero argument.
	/// </summary>
	internal static unsafe grt.ArgSpec* ktl(grt.ArgSpec* _First, grt.ArgSpec* _Last, grt.ArgSpec* _Dest, akb* _Al)
	{
		return kto(_First, _Last, _Dest, _Al, (_Nonscalar_ptr_iterator_tag)default(_Nonscalar_ptr_iterator_tag));
	}

	internal static unsafe grt.ArgSpec* ktm(adm* a)
	{
		return *(grt.ArgSpec**)a;
	}

	internal static unsafe _Nonscalar_ptr_iterator_tag ktn(grt.ArgSpec* A_0, grt.ArgSpec* A_1)
	{
		_Nonscalar_ptr_iterator_tag result = default(_Nonscalar_ptr_iterator_tag);
		return result;
	}

	[SpecialName]
	internal static unsafe ajj* ktx(ajj* a, ajj* _Right)
	{
		return a;
	}

	internal static unsafe adp* kty(adp* _Val)
	{
		return _Val;
	}

	internal static unsafe boost.exception_detail.any* kub(boost.exception_detail.any* a)
	{
		*(long*)a = 0L;
		return a;
	}

	internal static unsafe boost.exception_detail.error_info_container* kuc(boost.exception_detail.any* a)
	{
		return *(boost.exception_detail.error_info_container**)a;
	}

	internal static unsafe boost.exception_detail.any* kue(boost.exception_detail.any* a, boost.exception_detail.any* x)
	{
		// Copies by handing the source's raw pointer to kud, which decides what happens to any
		// pointer the target already held.
		kud(a, *(long*)x);
		return a;
	}

	/// <summary>
	/// Keeps only the low 8 bits of the stored int.
	/// </summary>
	internal static unsafe sbyte kuj(int* _Meta)
	{
		return (sbyte)(*_Meta);
	}

	/// <summary>
	/// Treats -1 as "no value" and maps it to 0; every other value is passed through unchanged.
	/// </summary>
	internal static unsafe int kuk(int* _Meta)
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

	internal static unsafe _Container_base0* kum(_Iterator_base0* a)
	{
		return null;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool kuo(int* _Left, int* _Right)
	{
		return (byte)((*_Left == *_Right) ? 1 : 0) != 0;
	}

	/// <summary>
	/// The cast through byte widens the char without sign extension, so results range from 0 to 255
	/// and never go negative.
	/// </summary>
	internal static unsafe int kup(sbyte* _Ch)
	{
		return (byte)(*_Ch);
	}

	/// <summary>
	/// -1 serves as the sentinel value that kuk maps to 0.
	/// </summary>
	internal static int kuq()
	{
		return -1;
	}

	internal static unsafe int kvc(error_code* a)
	{
		return *(int*)a;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool kve(error_category* a, error_category* _Right)
	{
		// Categories are compared by address, so two distinct category objects never compare equal
		// even when their contents match.
		return (byte)((a == _Right) ? 1 : 0) != 0;
	}

	internal static unsafe int kvg(error_condition* a)
	{
		return *(int*)a;
	}

	internal static unsafe void kvp(ios_base.failure* a)
	{
		// Exception types in this group tear down through the shared std.exception destructor nno.
		nno((std.exception*)a);
	}

	internal static unsafe void kvs(system_error* a)
	{
		nno((std.exception*)a);
	}

	internal static unsafe void kvv(_System_error* a)
	{
		nno((std.exception*)a);
	}

	internal static unsafe function_base* kwi(function_base* a)
	{
		*(long*)a = 0L;
		return a;
	}

	internal static unsafe void kwj(_Iterator_base12* a, _Container_base12* _Parent)
	{
		// A null parent leaves the iterator unchanged instead of dereferencing null.
		if (_Parent != null)
		{
			*(long*)a = *(long*)_Parent;
		}
	}

	internal static unsafe void kwl(_Iterator_base12* a)
	{
	}

	internal static unsafe adw* kwn(adw* a, GrtVersion* obj)
	{
		// Builds a reference-counted value handle around obj through nnj; the matching release
		// goes through nnt.
		nnj((ValueRef*)a, (grt.@internal.Value*)obj);
		return a;
	}

	internal static unsafe adw* kwn(adw* A_0)
	{
		// Single-argument form builds an empty handle.
		nnj((ValueRef*)A_0);
		return A_0;
	}

	internal static unsafe aeu* kwt(aeu* a, db_mysql_Table* obj)
	{
		nnj((ValueRef*)a, (grt.@internal.Value*)obj);
		return a;
	}

	internal static unsafe void kwx(adv* a)
	{
		// Releases the list reference through nlw. Every list holder in this file is destroyed the
		// same way, so each must have been built through the matching BaseListRef path.
		nlw((BaseListRef*)a);
	}

	internal static unsafe ajd* kxa(ajd* A_0)
	{
		nnj((ValueRef*)A_0);
		return A_0;
	}

	internal static unsafe sbyte* kxi(sbyte* _Arg)
	{
		return _Arg;
	}

	internal static unsafe void kxj(sbyte* _Left, sbyte* _Right)
	{
		sbyte b = *_Left;
		*_Left = *_Right;
		*_Right = b;
	}

	internal static unsafe aet* kxw(aet* a, aet* A_0)
	{
		// Copy-constructs a list reference from A_0 through nkj.
		nkj((BaseListRef*)a, (BaseListRef*)A_0);
		return a;
	}

	internal static unsafe void kyb(bad_function_call* a)
	{
		nno((std.exception*)a);
	}

	internal static unsafe void kyd(aeu* a)
	{
		// Releases the table handle through nnt; it must pair with a handle built by kwt.
		nnt((ValueRef*)a);
	}

	internal static unsafe void kyi(ajh* a)
	{
		nlw((BaseListRef*)a);
	}

	internal static unsafe void kyo(aev* a)
	{
		nlw((BaseListRef*)a);
	}

	internal static unsafe void kyu(ajg* a)
	{
		nlw((BaseListRef*)a);
	}

	internal static unsafe void kza(aex* a)
	{
		nlw((BaseListRef*)a);
	}

	internal static unsafe void kzj(aes* A_0)
	{
		nnt((ValueRef*)A_0);
	}

	internal static unsafe void kzm(std.runtime_error* a)
	{
		nno((std.exception*)a);
	}

	internal static unsafe void kzs(aje* a)
	{
		nlw((BaseListRef*)a);
	}

	[SpecialName]
	internal static unsafe aer* kzu(aer* a, aer* A_0)
	{
		// Assignment goes through nkl rather than the copy-construct path nkj, because the target
		// already holds a list whose reference must be handled.
		nkl((BaseListRef*)a, (BaseListRef*)A_0);
		return a;
	}

	internal static unsafe void kzv(aer* a)
	{
		nlw((BaseListRef*)a);
	}

	[SpecialName]
	internal static unsafe ajd* kxa(ajd* a, ajd* _Right)
	{
		// Assigns one value handle to another through nnj.
		nnj((ValueRef*)a, (ValueRef*)_Right);
		return a;
	}

	internal static unsafe void lad(ajd* A_0)
	{
		nnt((ValueRef*)A_0);
	}

	[SpecialName]
	internal static unsafe aet* kxz(aet* a, aet* A_0)
	{
		nkl((BaseListRef*)a, (BaseListRef*)A_0);
		return a;
	}

	internal static unsafe void lag(aet* a)
	{
		nlw((BaseListRef*)a);
	}

	internal static unsafe adp* lai(adp* _Arg)
	{
		return _Arg;
	}

	internal static unsafe aeq* laj(aeq* a, db_Schema* obj)
	{
		nnj((ValueRef*)a, (grt.@internal.Value*)obj);
		return a;
	}

	internal static unsafe aeq* laj(aeq* A_0)
	{
		nnj((ValueRef*)A_0);
		return A_0;
	}

	internal static unsafe void lak(aeq* A_0)
	{
		// Releases the schema handle built by laj.
		nnt((ValueRef*)A_0);
	}
}
