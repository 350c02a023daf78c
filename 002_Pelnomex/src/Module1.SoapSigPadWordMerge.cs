/*
 * Bridges native, pointer-addressed structures to managed objects: each wrapper keeps a managed
 * object behind a 32-bit GCHandle value in its first four bytes, and these methods create, copy,
 * retarget, read and free those handles. The signature-pad and word-merge wrappers forward every
 * call through such a handle to the managed object, converting native ANSI strings and byte
 * buffers on the way. A second group works directly on raw native containers: a table whose rows
 * are 12-byte string lists (first/last/end pointers at offsets 0/4/8), and a tree-based string map
 * with a head node. A handle slot must be set up by an Init or Copy method before Assign or Get is
 * used, and freed once with the matching Free method.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;

internal unsafe partial class Module1 {
	/// <summary>
	/// Retargets the handle already stored in th to whatever other's handle points at, so both
	/// share one managed object while keeping separate handles; th must already hold a live handle
	/// from SoapRootInit or SoapRootCopy.
	/// </summary>
	internal static xj* SoapRootAssign(xj* th, xj* other) {
		Pelnomex.SOAPAPI.SOAPAPI soap_Doc;
		soap_Doc = SoapRootGet(other);
		GCHandle handle = GCHandle.FromIntPtr(new IntPtr(*(int*)th));
		handle.Target = soap_Doc;
		return th;
	}

	/// <summary>
	/// Replaces only the target of th's existing handle; no new handle is allocated, so nothing is
	/// leaked and nothing needs freeing here.
	/// </summary>
	[DebuggerStepThrough, SecurityCritical]
	internal static xj* SoapRootAssign(xj* th, Pelnomex.SOAPAPI.SOAPAPI t) {
		GCHandle handle = GCHandle.FromIntPtr(new IntPtr(*(int*)th));
		handle.Target = t;
		return th;
	}

	/// <summary>
	/// Frees the handle and zeroes the slot, so a later Get or Assign on this slot has no live
	/// handle to work with; call it once per handle.
	/// </summary>
	[DebuggerStepThrough, SecurityCritical]
	internal static void SoapRootFree(xj* th) {
		GCHandle handle = GCHandle.FromIntPtr(new IntPtr(*(int*)th));
		handle.Free();
		*(int*)th = 0;
	}

	/// <summary>
	/// Allocates a fresh handle to the same target rather than sharing other's handle, so each slot
	/// can later be freed on its own without invalidating the other.
	/// </summary>
	[SpecialName]
	internal static xj* SoapRootCopy(xj* th, xj* other) {
		GCHandle source = GCHandle.FromIntPtr(new IntPtr(*(int*)other));
		*(int*)th = GCHandle.ToIntPtr(GCHandle.Alloc(source.Target)).ToInt32();
		return th;
	}

	/// <summary>
	/// Starts the slot with a handle whose target is null, so Assign can later retarget it without
	/// allocating.
	/// </summary>
	[SecuritySafeCritical, DebuggerStepThrough]
	internal static xj* SoapRootInit(xj* th) {
		*(int*)th = GCHandle.ToIntPtr(GCHandle.Alloc(null)).ToInt32();
		return th;
	}

	/// <summary>
	/// Casts the handle's target to the SOAP type; a null target from SoapRootInit comes back as
	/// null.
	/// </summary>
	[SecuritySafeCritical]
	internal static Pelnomex.SOAPAPI.SOAPAPI SoapRootGet(xj* th) {
		GCHandle handle = GCHandle.FromIntPtr(new IntPtr(*(int*)th));
		return (Pelnomex.SOAPAPI.SOAPAPI)handle.Target;
	}

	/// <summary>
	/// Placement form: no memory is allocated; the object is built at _Where, which the caller
	/// already owns.
	/// </summary>
	internal static void* @new(uint size, void* _Where, f.__clr_placement_new_t placement) {
		return _Where;
	}

	internal static void ConvertStringList(List<string> lstStringDto, std.nb* vStringData) {
		dir(lstStringDto, vStringData);
	}

	/// <summary>
	/// Clears the destination first, so the result has exactly one managed list per native row, in
	/// row order; for example a three-row table yields three lists filled by diq.
	/// </summary>
	internal static void CopyStringTable(std.xt* vStringData, List<List<string>> lstStringDto) {
		lstStringDto.Clear();
		for (int i = 0; i < (int)TableRowCount(vStringData); i++)
		{
			List<string> row = new List<string>();
			diq(TableRowAt(vStringData, (uint)i), row);
			lstStringDto.Add(row);
		}
	}

	internal static void ConvertStringTable(List<List<string>> lstStringDto, std.xt* vStringData) {
		dir(lstStringDto, vStringData);
	}

	internal static void ConvertStringMap(Dictionary<string, string> dicStringDto, std.vb* mStringData) {
		dit(dicStringDto, mStringData);
	}

	internal static std.ve* MapIteratorDeref(std.xu* th) {
		return AddressOfValue(MapIteratorValue(th));
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool MapIteratorNotEqual(std.xv* th, std.xv* _Right) {
		return !MapIteratorEqual(th, _Right);
	}

	/// <summary>
	/// Empties the map while keeping its head node: after the nodes under the root are released,
	/// the head's three links at offsets 0, 4 and 8 are pointed back at the head itself and the
	/// element count at tree+4 is zeroed, which is the empty-tree shape MapEnd and the iterators
	/// rely on.
	/// </summary>
	internal static void MapClear(std.vg* th) {
		std.vi* tree = czi(th);
		dcf(tree, 0);
		std.vh* head = *(std.vh**)tree;
		std.vh* root = *(std.vh**)((byte*)head + 4);
		std.vj* alloc = czj(th);
		czo(tree, alloc, root);
		*(std.vh**)((byte*)head + 4) = head;
		*(std.vh**)head = head;
		*(std.vh**)((byte*)head + 8) = head;
		*(int*)((byte*)tree + 4) = 0;
	}

	/// <summary>
	/// The end iterator points at the head node, the tree's first field.
	/// </summary>
	internal static std.xu* MapEnd(std.vg* th, std.xu* _Where) {
		std.vi* tree = czi(th);
		MapIteratorInit(_Where, *(std.vh**)tree, tree);
		return _Where;
	}

	/// <summary>
	/// Rows are 12 bytes each, indexed from the first pointer; no bounds check is made, so _Pos
	/// must be below TableRowCount.
	/// </summary>
	internal static std.nb* TableRowAt(std.xt* th, uint _Pos) {
		return (std.nb*)(*(byte**)th + _Pos * 12u);
	}

	/// <summary>
	/// Count is (last - first) / 12; for example first at 0x1000 and last at 0x1024 give 36 / 12 =
	/// 3 rows, and an empty table gives 0.
	/// </summary>
	internal static uint TableRowCount(std.xt* th) {
		return (uint)((*(int*)((byte*)th + 4) - *(int*)th) / 12);
	}

	/// <summary>
	/// Destroys every row but keeps the allocated block, so capacity (end - first) is unchanged and
	/// later pushes reuse it.
	/// </summary>
	internal static void TableClear(std.xt* th) {
		std.nb** myFirst = (std.nb**)th;
		std.nb** myLast = (std.nb**)((byte*)th + 4);
		awq((std._Container_base0*)th);
		TableDestroyRange(th, *myFirst, *myLast);
		*myLast = *myFirst;
	}

	internal static void TablePushBack(std.xt* th, std.nb* _Val) {
		TableEmplaceBack(th, _Val);
	}

	/// <summary>
	/// When last differs from end there is spare capacity and the row is built in place; otherwise
	/// the full case is handed to djy with the current end position.
	/// </summary>
	internal static std.nb* TableEmplaceBack(std.xt* th, std.nb* _Val) {
		std.nb** myLast = (std.nb**)((byte*)th + 4);
		if (*myLast != *(std.nb**)((byte*)th + 8))
		{
			return TableEmplaceBackInPlace(th, ForwardRow(_Val));
		}
		std.nb* value = ForwardRow(_Val);
		return djy(th, *myLast, value);
	}

	/// <summary>
	/// Builds the new row in the slot at last, then advances last by one 12-byte row and returns
	/// the slot that was filled.
	/// </summary>
	internal static std.nb* TableEmplaceBackInPlace(std.xt* th, std.nb* _Val) {
		std.nb** myLast = (std.nb**)((byte*)th + 4);
		std.nb* value = ForwardRow(_Val);
		std.nb* slot = UnfancyRow(*myLast);
		ConstructRow(TableAllocator(th), slot, value);
		TableOrphanRange(th, *myLast, *myLast);
		std.nb* result = *myLast;
		*myLast = (std.nb*)((byte*)*myLast + 12);
		return result;
	}

	/// <summary>
	/// Strings inside a row are 24 bytes each, indexed from the row's first pointer with no bounds
	/// check.
	/// </summary>
	internal static std.ey* RowStringAt(std.nb* th, uint _Pos) {
		return (std.ey*)(*(byte**)th + _Pos * 24u);
	}

	/// <summary>
	/// Count is (last - first) / 24, so two strings spanning 48 bytes give 2.
	/// </summary>
	internal static uint RowStringCount(std.nb* th) {
		return (uint)((*(int*)((byte*)th + 4) - *(int*)th) / 24);
	}

	/// <summary>
	/// Wraps MapConstIteratorInit so the mutable and const iterator share one layout.
	/// </summary>
	internal static std.xu* MapIteratorInit(std.xu* th, std.vh* _Ptr, std.vi* _Tree) {
		MapConstIteratorInit((std.xv*)th, _Ptr, _Tree);
		return th;
	}

	internal static std.xv* MapConstIteratorInit(std.xv* th, std.vh* _Ptr, std.vi* _Tree) {
		czh((std.vf*)th, _Ptr, _Tree);
		return th;
	}

	internal static std.ve* AddressOfValue(std.ve* _Val) {
		return czu(_Val);
	}

	/// <summary>
	/// A node's stored value starts 16 bytes into the node; see NodeValue.
	/// </summary>
	internal static std.ve* MapIteratorValue(std.xu* th) {
		return NodeValue((std.xv*)th);
	}

	/// <summary>
	/// Two iterators are equal when their first four bytes, the node pointer, match; the tree
	/// pointer is not compared.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool MapIteratorEqual(std.xv* th, std.xv* _Right) {
		return *(int*)th == *(int*)_Right;
	}

	internal static std.xv* MapIteratorReset(std.xv* th) {
		czf((std.vf*)th);
		return th;
	}

	internal static std.xx* TableAllocator(std.xt* th) {
		return GetAllocator((std.xy*)th);
	}

	internal static void TableOrphanRange(std.xt* th, std.nb* _First, std.nb* _Last) {
	}

	internal static void TableDestroyRange(std.xt* th, std.nb* _First, std.nb* _Last) {
		DestroyRows(_First, _Last, TableAllocator(th));
	}

	internal static std.ve* NodeValue(std.xv* th) {
		return (std.ve*)(*(byte**)th + 16);
	}

	internal static std.xx* GetAllocator(std.xy* th) {
		return (std.xx*)th;
	}

	internal static std.nb* ForwardRow(std.nb* _Arg) {
		return _Arg;
	}

	internal static std.nb* UnfancyRow(std.nb* _Ptr) {
		return _Ptr;
	}

	/// <summary>
	/// Copy-constructs a row into the 12-byte slot through placement new; the allocator argument is
	/// not consulted.
	/// </summary>
	internal static void ConstructRow(std.xx* _Al, std.nb* _Ptr, std.nb* _Val) {
		bja((std.nb*)@new(12u, VoidifyRow(_Ptr)), ForwardRow(_Val));
	}

	/// <summary>
	/// Destroys each row from _First up to but not including _Last, stepping 12 bytes; equal
	/// pointers destroy nothing.
	/// </summary>
	internal static void DestroyRows(std.nb* _First, std.nb* _Last, std.xx* _Al) {
		while (_First != _Last)
		{
			DestroyRow(_Al, UnfancyRow(_First));
			_First = (std.nb*)((byte*)_First + 12);
		}
	}

	/// <summary>
	/// When dko(th) equals the current element count at tree+4, bsv is called before any new node
	/// is added.
	/// </summary>
	internal static void MapCheckGrowByOne(std.vg* th) {
		if ((int)dko(th) == *(int*)((byte*)czi(th) + 4))
		{
			bsv();
		}
	}

	/// <summary>
	/// Destroys and frees the old block (its size in rows taken from end - first) only when one
	/// exists, then installs the new block; for example _Newsize 3 and _Newcapacity 6 set last to
	/// _Newvec + 36 and end to _Newvec + 72.
	/// </summary>
	internal static void TableChangeArray(std.xt* th, std.nb* _Newvec, uint _Newsize, uint _Newcapacity) {
		std.nb** myFirst = (std.nb**)th;
		std.nb** myLast = (std.nb**)((byte*)th + 4);
		std.nb** myEnd = (std.nb**)((byte*)th + 8);
		awq((std._Container_base0*)th);
		if (*myFirst != null)
		{
			TableDestroyRange(th, *myFirst, *myLast);
			DeallocateRows(TableAllocator(th), *myFirst, (uint)(((byte*)*myEnd - (byte*)*myFirst) / 12));
		}
		*myFirst = _Newvec;
		*myLast = (std.nb*)((byte*)_Newvec + _Newsize * 12u);
		*myEnd = (std.nb*)((byte*)_Newvec + _Newcapacity * 12u);
	}

	/// <summary>
	/// Grows by half again, capped: capacity 4 gives 6, but a request for 7 returns 7; if adding
	/// half would pass the maximum, the maximum itself is returned.
	/// </summary>
	internal static uint TableCalculateGrowth(std.xt* th, uint _Newsize) {
		uint oldCapacity = TableCapacity(th);
		uint maxSize = dki(th);
		if (oldCapacity > maxSize - oldCapacity / 2u)
		{
			return maxSize;
		}
		uint geometric = oldCapacity + oldCapacity / 2u;
		if (geometric < _Newsize)
		{
			return _Newsize;
		}
		return geometric;
	}

	internal static std.nb* TableMoveRange(std.xt* th, std.nb* _First, std.nb* _Last, std.nb* _Dest) {
		return dlb(_First, _Last, _Dest, TableAllocator(th));
	}

	/// <summary>
	/// Size in bytes comes from RowBytes, which rejects counts beyond the row limit before
	/// multiplying.
	/// </summary>
	internal static std.nb* AllocateRows(std.xx* th, uint _Count) {
		return (std.nb*)bba(RowBytes(_Count));
	}

	/// <summary>
	/// Frees _Count rows' worth of bytes, so _Count must be the capacity the block was allocated
	/// with.
	/// </summary>
	internal static void DeallocateRows(std.xx* th, std.nb* _Ptr, uint _Count) {
		bat(_Ptr, _Count * 12u);
	}

	internal static void ReleaseNodeHolder(std.yc* th) {
		dcj((std.vw*)th);
	}

	internal static std.xx* TableAllocatorConst(std.xt* th) {
		return GetAllocatorConst((std.xy*)th);
	}

	internal static void TableUninitializedMove(std.xt* th, std.nb* _First, std.nb* _Last, std.nb* _Dest, std.ec tag) {
		dlb(_First, _Last, _Dest, TableAllocator(th));
	}

	internal static uint TableCapacity(std.xt* th) {
		return (uint)((*(int*)((byte*)th + 8) - *(int*)th) / 12);
	}

	/// <summary>
	/// Same row limit that RowBytes checks before multiplying by 12.
	/// </summary>
	internal static uint RowAllocatorMaxSize(std.xx* th) {
		return 357913941u;
	}

	internal static uint NodeAllocatorMaxSize(std.vj* th) {
		return 67108863u;
	}

	internal static std.xx* GetAllocatorConst(std.xy* th) {
		return (std.xx*)th;
	}

	/// <summary>
	/// A non-zero byte at offset 13 marks a node that holds no key, which never matches; otherwise
	/// the result is true exactly when bwt(comparer, _Keyval, nodeKey) returns false.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool MapBoundMatchesKey(std.vg* th, std.vh* _Bound, std.ey* _Keyval) {
		if (*(sbyte*)((byte*)_Bound + 13) == 0)
		{
			std.pu* comparer = dba(th);
			std.ey* boundKey = PairKey((std.ve*)((byte*)_Bound + 16));
			if (!bwt(comparer, _Keyval, boundKey))
			{
				return true;
			}
		}
		return false;
	}

	/// <summary>
	/// Packs the result as a 4-byte node pointer at offset 0 and a one-byte flag at offset 4.
	/// </summary>
	internal static std.xz* MakeInsertResult(std.xz* th, std.vh** _Val1, bool* _Val2) {
		*(int*)th = *(int*)dcb(_Val1);
		*((byte*)th + 4) = *(byte*)bxb(_Val2);
		return th;
	}

	internal static std.ye* KeyTupleInit(std.ye* th, std.ey* _Key) {
		KeyTupleConstruct(th, blo(_Key));
		return th;
	}

	internal static std.xz* MakeInsertResultFromNode(std.xz* th, std.vh** _Val1, bool* _Val2) {
		*(std.vh**)th = *ForwardNodeRef(_Val1);
		*((byte*)th + 4) = *(byte*)bxb(_Val2);
		return th;
	}

	internal static void* VoidifyRow(std.nb* _It) {
		return _It;
	}

	internal static void DestroyRow(std.xx* _Al, std.nb* _Ptr) {
		RowScalarDelete(_Ptr, 0u);
	}

	internal static std.nb* UnfancyRowRef(std.nb** _It) {
		return *_It;
	}

	/// <summary>
	/// Calls awn when _Count exceeds the row limit; otherwise returns _Count * 12, so 5 rows need
	/// 60 bytes.
	/// </summary>
	internal static uint RowBytes(uint _Count) {
		if (_Count > 357913941u)
		{
			awn();
		}
		return _Count * 12u;
	}

	/// <summary>
	/// Always runs the row's destructor; bit 1 of flags additionally returns the 12 bytes to the
	/// heap, while 0 (as DestroyRow passes) leaves the storage in place.
	/// </summary>
	internal static void* RowScalarDelete(std.nb* th, uint flags) {
		biz(th);
		if ((flags & 1u) != 0u)
		{
			delete(th, 12u);
		}
		return th;
	}

	/// <summary>
	/// Moving first up to last empties the guarded range, so a later BackoutDestroy destroys
	/// nothing; the end of the built range is returned.
	/// </summary>
	internal static std.nb* BackoutRelease(std.yf* th) {
		*(std.nb**)th = *(std.nb**)((byte*)th + 4);
		return *(std.nb**)((byte*)th + 4);
	}

	/// <summary>
	/// Destroys every row built so far, [first, last), using the allocator saved at offset 8.
	/// </summary>
	internal static void BackoutDestroy(std.yf* th) {
		DestroyRows(*(std.nb**)th, *(std.nb**)((byte*)th + 4), *(std.xx**)((byte*)th + 8));
	}

	/// <summary>
	/// Starts with first and last both at _Dest, an empty range, and the allocator stored at offset
	/// 8.
	/// </summary>
	internal static std.yf* BackoutInit(std.yf* th, std.nb* _Dest, std.xx* _Al_) {
		*(std.nb**)th = _Dest;
		*(std.nb**)((byte*)th + 4) = _Dest;
		*(std.xx**)((byte*)th + 8) = _Al_;
		return th;
	}

	internal static std.ey* PairKey(std.ve* _Val) {
		return (std.ey*)_Val;
	}

	internal static std.ye* KeyTupleConstruct(std.ye* th, std.ey* _This_arg) {
		KeyTupleExact(th, default(std._Exact_args_t), _This_arg);
		return th;
	}

	internal static std.ye* ForwardKeyTuple(std.ye* _Arg) {
		return _Arg;
	}

	internal static std.vh** ForwardNodeRef(std.vh** _Arg) {
		return _Arg;
	}

	internal static std.nb* ForwardRowArg(std.nb* _Arg) {
		return _Arg;
	}

	/// <summary>
	/// Move-constructs a row at last and advances last by 12, so the guarded range always covers
	/// exactly the rows built.
	/// </summary>
	internal static void BackoutEmplace(std.yf* th, std.nb* _Val) {
		std.nb** myLast = (std.nb**)((byte*)th + 4);
		std.nb* value = ForwardRowValue(_Val);
		std.nb* slot = UnfancyRow(*myLast);
		MoveConstructRow(*(std.xx**)((byte*)th + 8), slot, value);
		*myLast = (std.nb*)((byte*)*myLast + 12);
	}

	internal static std.ye* KeyTupleExact(std.ye* th, std._Exact_args_t tag, std.ey* _This_arg) {
		bxt((std.ex*)th, default(std._Exact_args_t));
		KeyTupleElementInit((std.yh*)th, blo(_This_arg));
		return th;
	}

	internal static std.nb* ForwardRowValue(std.nb* _Arg) {
		return _Arg;
	}

	internal static void MoveConstructRow(std.xx* _Al, std.nb* _Ptr, std.nb* _Val) {
		dtk((std.nb*)@new(12u, VoidifyRow(_Ptr)), ForwardRowValue(_Val));
	}

	internal static std.yh* KeyTupleElementInit(std.yh* th, std.ey* _Arg) {
		*(std.ey**)th = blo(_Arg);
		return th;
	}

	internal static std.ey* KeyTupleFirst(std.ye* _Tuple) {
		return *(std.ey**)_Tuple;
	}

	internal static std.ye* ForwardKeyTupleArg(std.ye* _Arg) {
		return _Arg;
	}

	internal static void* @new(uint size, void* _Where, ai.__clr_placement_new_t placement) {
		return _Where;
	}

	/// <summary>
	/// Reads a null-terminated ANSI string; a null pointer gives a null managed string.
	/// </summary>
	internal static string ToManagedString(sbyte* pString) {
		return Marshal.PtrToStringAnsi(new IntPtr(pString));
	}

	internal static void* @new(uint size, void* _Where, ad.__clr_placement_new_t placement) {
		return _Where;
	}

	internal static ITSigPadWrapper* SigPadInterfaceCopy(ITSigPadWrapper* th, ITSigPadWrapper* other) {
		return th;
	}

	internal static ITSigPadWrapper* SigPadInterfaceAssign(ITSigPadWrapper* th, ITSigPadWrapper* other) {
		return th;
	}

	/// <summary>
	/// Retargets the handle at offset 4 to other's signature-pad object and copies the 4-byte value
	/// at offset 8 as is; th must already own a live handle at offset 4.
	/// </summary>
	internal static Pelnomex.ControlsInterface.TSigPadWrapper* SigPadWrapperCopy(Pelnomex.ControlsInterface.TSigPadWrapper* th, Pelnomex.ControlsInterface.TSigPadWrapper* other) {
		SigPadInterfaceCopy((ITSigPadWrapper*)th, (ITSigPadWrapper*)other);
		SigPadRootAssign((yq*)((byte*)th + 4), (yq*)((byte*)other + 4));
		*(int*)((byte*)th + 8) = *(int*)((byte*)other + 8);
		return th;
	}

	/// <summary>
	/// A null instance is ignored; otherwise the wrapper is destroyed and its 12 bytes freed by
	/// passing flag 1.
	/// </summary>
	internal static void SigPadWrapperDelete(ITSigPadWrapper* instance) {
		Pelnomex.ControlsInterface.TSigPadWrapper* ptr = (Pelnomex.ControlsInterface.TSigPadWrapper*)instance;
		if (ptr != null)
		{
			SigPadWrapperScalarDelete(ptr, 1u);
		}
	}

	/// <summary>
	/// Runs dmk on the wrapper, then frees its 12 bytes only when bit 1 of flags is set.
	/// </summary>
	internal static void* SigPadWrapperScalarDelete(Pelnomex.ControlsInterface.TSigPadWrapper* th, uint flags) {
		dmk(th);
		if ((flags & 1u) != 0u)
		{
			delete(th, 12u);
		}
		return th;
	}

	/// <summary>
	/// Each of these calls reads the managed signature-pad object from the handle at offset 4 and
	/// forwards the call unchanged.
	/// </summary>
	internal static void SigPadClose(Pelnomex.ControlsInterface.TSigPadWrapper* th) {
		SigPadNet((yq*)((byte*)th + 4)).Close();
	}

	internal static void SigPadShow(Pelnomex.ControlsInterface.TSigPadWrapper* th) {
		SigPadNet((yq*)((byte*)th + 4)).Show();
	}

	internal static void SigPadHide(Pelnomex.ControlsInterface.TSigPadWrapper* th) {
		SigPadNet((yq*)((byte*)th + 4)).Hide();
	}

	internal static void SigPadClear(Pelnomex.ControlsInterface.TSigPadWrapper* th) {
		SigPadNet((yq*)((byte*)th + 4)).Clear();
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool SigPadSetParent(Pelnomex.ControlsInterface.TSigPadWrapper* th, HWND__* hParent) {
		Topaz.SigPlusNET itSigPad = SigPadNet((yq*)((byte*)th + 4)).GetSigPlusNET();
		if (itSigPad != null)
		{
			SetParent((HWND__*)itSigPad.Handle.ToPointer(), hParent);
			SigPadNet((yq*)((byte*)th + 4)).SetParent(new IntPtr(hParent));
			SigPadNet((yq*)((byte*)th + 4)).Show();
			return true;
		}
		return false;
	}

	/// <summary>
	/// Yields null when there is no inner control, so callers must check before using the window
	/// handle.
	/// </summary>
	internal static HWND__* SigPadGetHandle(Pelnomex.ControlsInterface.TSigPadWrapper* th) {
		Topaz.SigPlusNET itSigPad = SigPadNet((yq*)((byte*)th + 4)).GetSigPlusNET();
		HWND__* result = null;
		if (itSigPad != null)
		{
			result = (HWND__*)itSigPad.Handle.ToPointer();
		}
		return result;
	}

	internal static void SigPadSize(Pelnomex.ControlsInterface.TSigPadWrapper* th, int X, int Y, int W, int H) {
		SigPadNet((yq*)((byte*)th + 4)).Size(X, Y, W, H);
	}

	/// <summary>
	/// Copies exactly iSigSize bytes from the managed signature array into szSig; Marshal.Copy
	/// throws if that exceeds the array length, and SigPadGetSigByteCount reports the managed
	/// count.
	/// </summary>
	internal static void SigPadGetSigBytes(Pelnomex.ControlsInterface.TSigPadWrapper* th, byte* szSig, int iSigSize) {
		byte[] sigBytes = null;
		sigBytes = SigPadNet((yq*)((byte*)th + 4)).GetSigBytes();
		Marshal.Copy(sigBytes, 0, new IntPtr(szSig), iSigSize);
	}

	internal static int SigPadGetSigByteCount(Pelnomex.ControlsInterface.TSigPadWrapper* th) {
		return SigPadNet((yq*)((byte*)th + 4)).GetSigByteCount();
	}

	internal static void SigPadSave(Pelnomex.ControlsInterface.TSigPadWrapper* th) {
		SigPadNet((yq*)((byte*)th + 4)).Save();
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool SigPadIsModified(Pelnomex.ControlsInterface.TSigPadWrapper* th) {
		return SigPadNet((yq*)((byte*)th + 4)).IsModified();
	}

	internal static void SigPadSetBmpPath(Pelnomex.ControlsInterface.TSigPadWrapper* th, sbyte* szLogoPath) {
		string bmpPath = null;
		bmpPath = ToManagedString(szLogoPath);
		SigPadNet((yq*)((byte*)th + 4)).SetBmpPath(bmpPath);
	}

	/// <summary>
	/// Converts the three ANSI strings to managed form before the call; a null pointer becomes a
	/// null string, and the argument order changes to prompt, title, sigTitle.
	/// </summary>
	internal static void SigPadSetPrompt(Pelnomex.ControlsInterface.TSigPadWrapper* th, sbyte* szPrompt, sbyte* szTitle, sbyte* szSigTitle) {
		string title = null;
		string sigTitle = null;
		string prompt = null;
		title = ToManagedString(szTitle);
		sigTitle = ToManagedString(szSigTitle);
		prompt = ToManagedString(szPrompt);
		SigPadNet((yq*)((byte*)th + 4))
			.SetPrompt(prompt, title, sigTitle);
	}

	internal static void SigPadSetType(Pelnomex.ControlsInterface.TSigPadWrapper* th, int iType) {
		SigPadNet((yq*)((byte*)th + 4)).SetSigPadType(iType);
	}

	/// <summary>
	/// Reads the signature-pad object behind the handle slot; all wrapper methods reach the managed
	/// control through this.
	/// </summary>
	[SecuritySafeCritical]
	internal static Pelnomex.Controls.TSigPadNet SigPadNet(yq* th) {
		GCHandle handle = GCHandle.FromIntPtr(new IntPtr(*(int*)th));
		return (Pelnomex.Controls.TSigPadNet)handle.Target;
	}

	/// <summary>
	/// Same shared-target rule as SoapRootAssign: th's existing handle is retargeted, not replaced.
	/// </summary>
	internal static yq* SigPadRootAssign(yq* th, yq* other) {
		Pelnomex.Controls.TSigPadNet net = null;
		net = SigPadRootGet(other);
		GCHandle handle = GCHandle.FromIntPtr(new IntPtr(*(int*)th));
		handle.Target = net;
		return th;
	}

	[DebuggerStepThrough, SecurityCritical]
	internal static yq* SigPadRootAssign(yq* th, Pelnomex.Controls.TSigPadNet t) {
		GCHandle handle = GCHandle.FromIntPtr(new IntPtr(*(int*)th));
		handle.Target = t;
		return th;
	}

	/// <summary>
	/// Frees the handle and zeroes the slot; call once per handle.
	/// </summary>
	[DebuggerStepThrough, SecurityCritical]
	internal static void SigPadRootFree(yq* th) {
		GCHandle handle = GCHandle.FromIntPtr(new IntPtr(*(int*)th));
		handle.Free();
		*(int*)th = 0;
	}

	/// <summary>
	/// Gives th its own new handle to other's target, so either slot can be freed independently.
	/// </summary>
	[SpecialName]
	internal static yq* SigPadRootCopy(yq* th, yq* other) {
		GCHandle source = GCHandle.FromIntPtr(new IntPtr(*(int*)other));
		*(int*)th = GCHandle.ToIntPtr(GCHandle.Alloc(source.Target)).ToInt32();
		return th;
	}

	/// <summary>
	/// Starts with a null-target handle ready for SigPadRootAssign.
	/// </summary>
	[SecuritySafeCritical, DebuggerStepThrough]
	internal static yq* SigPadRootInit(yq* th) {
		*(int*)th = GCHandle.ToIntPtr(GCHandle.Alloc(null)).ToInt32();
		return th;
	}

	[SecuritySafeCritical]
	internal static Pelnomex.Controls.TSigPadNet SigPadRootGet(yq* th) {
		GCHandle handle = GCHandle.FromIntPtr(new IntPtr(*(int*)th));
		return (Pelnomex.Controls.TSigPadNet)handle.Target;
	}

	internal static void* @new(uint size, void* _Where, ap.__clr_placement_new_t placement) {
		return _Where;
	}

	internal static IWordMergeCallback* CallbackInterfaceCopy(IWordMergeCallback* th, IWordMergeCallback* other) {
		return th;
	}

	internal static IWordMergeCallback* CallbackInterfaceAssign(IWordMergeCallback* th, IWordMergeCallback* other) {
		return th;
	}

	internal static IWordMergeWrapper* MergeInterfaceCopy(IWordMergeWrapper* th, IWordMergeWrapper* other) {
		return th;
	}

	internal static IWordMergeWrapper* MergeInterfaceAssign(IWordMergeWrapper* th, IWordMergeWrapper* other) {
		return th;
	}

	/// <summary>
	/// Copies the slot at offset 4 through dol and retargets the callback handle at offset 8 to
	/// other's callback object, which th must already hold a live handle for.
	/// </summary>
	internal static Pelnomex.WordMergeInterface.WordMergeWrapper* WordMergeWrapperCopy(Pelnomex.WordMergeInterface.WordMergeWrapper* th, Pelnomex.WordMergeInterface.WordMergeWrapper* other) {
		MergeInterfaceCopy((IWordMergeWrapper*)th, (IWordMergeWrapper*)other);
		dol((yz*)((byte*)th + 4), (yz*)((byte*)other + 4));
		CallbackRootAssign((yy*)((byte*)th + 8), (yy*)((byte*)other + 8));
		return th;
	}

	/// <summary>
	/// A null instance is ignored; otherwise flag 1 destroys the wrapper and frees its 12 bytes.
	/// </summary>
	internal static void WordMergeWrapperDelete(IWordMergeWrapper* instance) {
		Pelnomex.WordMergeInterface.WordMergeWrapper* ptr = (Pelnomex.WordMergeInterface.WordMergeWrapper*)instance;
		if (ptr != null)
		{
			WordMergeWrapperScalarDelete(ptr, 1u);
		}
	}

	/// <summary>
	/// Runs dnq on the wrapper, then frees its 12 bytes only when bit 1 of flags is set.
	/// </summary>
	internal static void* WordMergeWrapperScalarDelete(Pelnomex.WordMergeInterface.WordMergeWrapper* th, uint flags) {
		dnq(th);
		if ((flags & 1u) != 0u)
		{
			delete(th, 12u);
		}
		return th;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool WordMergeCheckOfficeRequirements(Pelnomex.WordMergeInterface.WordMergeWrapper* th) {
		return dok((yz*)((byte*)th + 4)).CheckOfficeRequirements();
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool WordMergeIsOpen(Pelnomex.WordMergeInterface.WordMergeWrapper* th) {
		return dok((yz*)((byte*)th + 4)).IsOpen();
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool WordMergeIsSaved(Pelnomex.WordMergeInterface.WordMergeWrapper* th) {
		return dok((yz*)((byte*)th + 4)).IsSaved();
	}

	internal static void WordMergeSave(Pelnomex.WordMergeInterface.WordMergeWrapper* th) {
		dok((yz*)((byte*)th + 4)).Save();
	}

	internal static void WordMergeClose(Pelnomex.WordMergeInterface.WordMergeWrapper* th) {
		dok((yz*)((byte*)th + 4)).Close();
	}

	internal static void WordMergeCancelClose(Pelnomex.WordMergeInterface.WordMergeWrapper* th) {
		dok((yz*)((byte*)th + 4)).CancelClose();
	}

	/// <summary>
	/// The bool crosses the native boundary as a single byte, matching the other one-byte returns
	/// here.
	/// </summary>
	internal static void WordMergeShow(Pelnomex.WordMergeInterface.WordMergeWrapper* th, 
		[MarshalAs(UnmanagedType.U1)] bool show) {
		dok((yz*)((byte*)th + 4)).Show(show);
	}

	internal static void TableDestroy(std.xt* th) {
		doo(th);
	}

	/// <summary>
	/// Reads the managed callback object behind the handle at offset 8 of a merge wrapper.
	/// </summary>
	[SecuritySafeCritical]
	internal static Pelnomex.WordMergeInterface.NetWordMergeCallBack CallbackRootGet(yy* th) {
		GCHandle handle = GCHandle.FromIntPtr(new IntPtr(*(int*)th));
		return (Pelnomex.WordMergeInterface.NetWordMergeCallBack)handle.Target;
	}

	/// <summary>
	/// Retargets th's existing handle so both slots refer to the same callback object.
	/// </summary>
	internal static yy* CallbackRootAssign(yy* th, yy* other) {
		Pelnomex.WordMergeInterface.NetWordMergeCallBack handler = CallbackRootGet(other);
		GCHandle handle = GCHandle.FromIntPtr(new IntPtr(*(int*)th));
		handle.Target = handler;
		return th;
	}

	[DebuggerStepThrough, SecurityCritical]
	internal static yy* CallbackRootAssign(yy* th, Pelnomex.WordMergeInterface.NetWordMergeCallBack t) {
		GCHandle handle = GCHandle.FromIntPtr(new IntPtr(*(int*)th));
		handle.Target = t;
		return th;
	}

	/// <summary>
	/// Frees the callback handle and zeroes the slot; call once per handle.
	/// </summary>
	[DebuggerStepThrough, SecurityCritical]
	internal static void CallbackRootFree(yy* th) {
		GCHandle handle = GCHandle.FromIntPtr(new IntPtr(*(int*)th));
		handle.Free();
		*(int*)th = 0;
	}

	/// <summary>
	/// Allocates a new handle to other's callback object, so the two slots are freed separately.
	/// </summary>
	[SpecialName]
	internal static yy* CallbackRootCopy(yy* th, yy* other) {
		GCHandle source = GCHandle.FromIntPtr(new IntPtr(*(int*)other));
		*(int*)th = GCHandle.ToIntPtr(GCHandle.Alloc(source.Target)).ToInt32();
		return th;
	}
}
