/*
 * Provides unmanaged helpers that work on raw 32-bit fields read at fixed byte offsets. They cover
 * three kinds of data: character records that keep a length at offset 16 and a capacity at offset
 * 20, growable arrays of 24-byte records, and native date records. An array keeps three 32-bit
 * addresses at offsets 0, 4 and 8: the first element, the end of the used elements and the end of
 * storage. Appending compares the last two addresses to choose between constructing in place and a
 * growth routine. The date helpers copy calendar fields to and from DateTime and DateTimeOffset,
 * and two more helpers recover managed grid controls from handles stored in native memory.
 */
using System;
using System.Runtime.InteropServices;
using System.Security;

internal partial class Module1
{
	[SecuritySafeCritical]
	internal static unsafe Pelnomex.Controls.DataGridViewEx GetDataGridViewEx(mh* root)
	{
		// The first 32 bits at root hold a GCHandle value. The cast of Target throws
		// InvalidCastException if the handle refers to an object of another type.
		IntPtr handlePointer = new IntPtr(*(int*) root);
		GCHandle handle = (GCHandle) handlePointer;
		return (Pelnomex.Controls.DataGridViewEx) handle.Target;
	}

	[SecuritySafeCritical]
	internal static unsafe Pelnomex.Controls.DataGridView GetDataGridView(mi* root)
	{
		IntPtr handlePointer = new IntPtr(*(int*) root);
		GCHandle handle = (GCHandle) handlePointer;
		return (Pelnomex.Controls.DataGridView) handle.Target;
	}

	/// <summary>
	/// Placement form: the size is ignored and the given address is returned unchanged, so the
	/// caller's constructor runs on memory it already owns (see ConstructCopy and ConstructMove).
	/// </summary>
	internal static unsafe void* @new(uint size, void* where, w.__clr_placement_new_t placement)
	{
		return where;
	}

	internal static unsafe void AdoptIterator(std._Iterator_base0* iterator, void* container)
	{
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool IsNotSpaceFront(av.__l2.mw* closure, sbyte ch)
	{
		// Returns true for any character _ismbcspace does not report as space, so a trimming
		// search can stop at the first such character.
		return _ismbcspace((uint) ch) == 0;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool IsNotSpaceBack(aw.__l2.mx* closure, sbyte ch)
	{
		return _ismbcspace((uint) ch) == 0;
	}

	internal static unsafe std.ey* ConvertString(std.ey* source)
	{
		return bic(bie(source));
	}

	internal static unsafe void AppendNarrowed(au.__l2.mz* closure, [MarshalAs(UnmanagedType.U2)] char ch)
	{
		// Characters below 128 are appended unchanged. Any wider character is replaced by the
		// single byte stored at offset 4 of the closure, so each input character adds exactly one
		// byte.
		if (ch < 128u)
		{
			AppendChar((std.ey*) *(int*) closure, (sbyte) ch);
		}
		else
		{
			AppendChar((std.ey*) *(int*) closure, *(sbyte*) ((byte*) closure + 4));
		}
	}

	/// <summary>
	/// Must run before AppendNarrowed uses the closure. It stores the target address at offset 0
	/// and copies only the first byte of the replacement text to offset 4.
	/// </summary>
	internal static unsafe au.__l2.mz* InitNarrowAppender(au.__l2.mz* closure, std.ey* target, sbyte* replacement)
	{
		*(int*) closure = (int) target;
		*(sbyte*) ((byte*) closure + 4) = *replacement;
		return closure;
	}

	internal static unsafe IString* ForwardString(IString* self, IString* other)
	{
		return self;
	}

	internal static unsafe IString* ForwardStringCopy(IString* self, IString* other)
	{
		return self;
	}

	internal static unsafe IDateTime* ToNativeDate(IDateTime* target, DateTime? dateDto)
	{
		// With no value, cwn is called with no calendar fields. With a value, only year through
		// second are passed, so any sub-second part is not carried over.
		if (dateDto.HasValue)
		{
			DateTime value = dateDto.Value;
			cwn(target, value.Year, value.Month, value.Day, value.Hour, value.Minute, value.Second);
		}
		else
		{
			cwn(target);
		}
		return target;
	}

	internal static unsafe DateTime? ToManagedDate(IDateTime* dateData, DateTime? dateDto)
	{
		// cxc decides whether the native record is read. When it returns false, the caller's
		// dateDto comes back unchanged, so that value acts as the fallback.
		if (cxc(dateData))
		{
			// The result is tagged DateTimeKind.Local, so fields read from the native record are
			// treated as local time.
			return new DateTime(cwp(dateData), cwq(dateData), cwr(dateData), cws(dateData), cwt(dateData), cwu(dateData), DateTimeKind.Local);
		}
		return dateDto;
	}

	internal static unsafe IDateTime* ToNativeDate(IDateTime* target, DateTime dateDto)
	{
		// The non-nullable overload always calls the six-field form of cwn, and milliseconds are
		// dropped.
		cwn(target, dateDto.Year, dateDto.Month, dateDto.Day, dateDto.Hour, dateDto.Minute, dateDto.Second);
		return target;
	}

	internal static unsafe DateTime ToManagedDate(IDateTime* dateData, DateTime dateDto)
	{
		if (cxc(dateData))
		{
			return new DateTime(cwp(dateData), cwq(dateData), cwr(dateData), cws(dateData), cwt(dateData), cwu(dateData), DateTimeKind.Local);
		}
		return dateDto;
	}

	internal static unsafe IDateTime* ToNativeDate(IDateTime* target, DateTimeOffset? dateDto)
	{
		if (dateDto.HasValue)
		{
			DateTimeOffset value = dateDto.Value;
			// Year through second are read from the DateTimeOffset's own clock time, and its
			// Offset is not passed to cwn.
			cwn(target, value.Year, value.Month, value.Day, value.Hour, value.Minute, value.Second);
		}
		else
		{
			cwn(target);
		}
		return target;
	}

	internal static unsafe DateTimeOffset? ToManagedDate(IDateTime* dateData, DateTimeOffset? dateDto)
	{
		if (cxc(dateData))
		{
			DateTime local = new DateTime(cwp(dateData), cwq(dateData), cwr(dateData), cws(dateData), cwt(dateData), cwu(dateData), DateTimeKind.Local);
			// The implicit conversion of a Local DateTime attaches the local time zone's offset
			// for that moment.
			DateTimeOffset value = local;
			return value;
		}
		return dateDto;
	}

	internal static unsafe IDateTime* ToNativeDate(IDateTime* target, DateTimeOffset dateDto)
	{
		cwn(target, dateDto.Year, dateDto.Month, dateDto.Day, dateDto.Hour, dateDto.Minute, dateDto.Second);
		return target;
	}

	internal static unsafe DateTimeOffset ToManagedDate(IDateTime* dateData, DateTimeOffset dateDto)
	{
		if (cxc(dateData))
		{
			DateTime local = new DateTime(cwp(dateData), cwq(dateData), cwr(dateData), cws(dateData), cwt(dateData), cwu(dateData), DateTimeKind.Local);
			// Returned through the same implicit Local-to-DateTimeOffset conversion as the
			// nullable overload.
			return local;
		}
		return dateDto;
	}

	internal static unsafe void PushBack(std.nb* vector, std.ey* _Val)
	{
		// Copying append: the element is passed through unchanged to EmplaceBack.
		EmplaceBack(vector, ForwardStringRef(_Val));
	}

	internal static unsafe std.ey* EmplaceBack(std.nb* vector, std.ey* value)
	{
		std.nh* data = (std.nh*) vector;
		int* last = (int*) ((byte*) data + 4);
		// Offset 4 holds the end of the used elements and offset 8 the end of storage. When they
		// differ there is room for one more 24-byte element in place; when they are equal, the
		// array is full and bln receives the insertion point to handle growth.
		if (*last != *(int*) ((byte*) data + 8))
		{
			return EmplaceBackWithUnusedCapacity(vector, ForwardStringArg(value));
		}
		std.ey* source = ForwardStringArg(value);
		return bln(vector, (std.ey*) *last, source);
	}

	internal static unsafe std.ey* EmplaceBackWithUnusedCapacity(std.nb* vector, std.ey* value)
	{
		std.nh* data = (std.nh*) vector;
		int* last = (int*) ((byte*) data + 4);
		std.ey* source = ForwardStringArg(value);
		std.ey* target = UnfancyPointer((std.ey*) *last);
		// The element is constructed before the end address moves. If the copy fails, the array's
		// size stays unchanged.
		ConstructCopy(GetVectorAllocator(vector), target, source);
		OrphanRange(vector, (std.ey*) *last, (std.ey*) *last);
		// The returned address is the new element, taken before the end address advances by one
		// 24-byte element.
		std.ey* result = (std.ey*) *last;
		*last = *last + 24;
		return result;
	}

	internal static unsafe void PushBackMove(std.nb* vector, std.ey* _Val)
	{
		EmplaceBackMove(vector, _Val);
	}

	internal static unsafe std.ey* EmplaceBackMove(std.nb* vector, std.ey* value)
	{
		std.nh* data = (std.nh*) vector;
		int* last = (int*) ((byte*) data + 4);
		// Same room test as EmplaceBack, but the element is moved in with ayo rather than copied,
		// and the full case goes to blq.
		if (*last != *(int*) ((byte*) data + 8))
		{
			return EmplaceBackMoveWithUnusedCapacity(vector, MoveStringArg(value));
		}
		std.ey* source = MoveStringArg(value);
		return blq(vector, (std.ey*) *last, source);
	}

	internal static unsafe std.ey* EmplaceBackMoveWithUnusedCapacity(std.nb* vector, std.ey* value)
	{
		std.nh* data = (std.nh*) vector;
		int* last = (int*) ((byte*) data + 4);
		std.ey* source = MoveStringArg(value);
		std.ey* target = UnfancyPointer((std.ey*) *last);
		// Move construction happens at the old end address. As in the copying path, that address
		// advances only after construction.
		ConstructMove(GetVectorAllocator(vector), target, source);
		OrphanRange(vector, (std.ey*) *last, (std.ey*) *last);
		std.ey* result = (std.ey*) *last;
		*last = *last + 24;
		return result;
	}

	internal static unsafe void DestroyVector(std.nb* vector)
	{
		TidyVector(vector);
	}

	internal static unsafe int CompareStrings(std.ey* self, std.ey* _Right)
	{
		// Both sides pass their character pointer and the length at offset 16. blv compares by
		// those lengths, so embedded zero bytes count as characters.
		uint rightSize = (uint) *(int*) ((byte*) _Right + 16);
		sbyte* rightChars = azg((std.hj*) _Right);
		uint size = (uint) *(int*) ((byte*) self + 16);
		return blv(azg((std.hj*) self), size, rightChars, rightSize);
	}

	internal static unsafe uint FindString(std.ey* self, std.ey* _Right, uint _Off)
	{
		uint rightSize = (uint) *(int*) ((byte*) _Right + 16);
		sbyte* rightChars = azg((std.hj*) _Right);
		uint size = (uint) *(int*) ((byte*) self + 16);
		// Returns the match position, or uint.MaxValue when nothing matches. _Off is the first
		// haystack position considered.
		return FindInBuffer(azg((std.hj*) self), size, _Off, rightChars, rightSize);
	}

	internal static unsafe void CopyOldBuffer(std.bl.__l11.na* closure, sbyte* _New_ptr, sbyte* _Old_ptr, uint _Old_size)
	{
		// Copies one byte more than the old size so that the terminating zero moves along with the
		// characters.
		azi(_New_ptr, _Old_ptr, _Old_size + 1u);
	}

	internal static unsafe uint GetSize(std.ey* self)
	{
		// Reads the 32-bit length kept at offset 16 of the record.
		return (uint) *(int*) ((byte*) self + 16);
	}

	internal static unsafe uint GetLength(std.ey* self)
	{
		// Returns the same offset-16 field as GetSize.
		return (uint) *(int*) ((byte*) self + 16);
	}

	internal static unsafe std.dh* GetConstEnd(std.ey* self, std.dh* result)
	{
		GetEnd(self, result);
		return result;
	}

	internal static unsafe std.dh* GetConstBegin(std.ey* self, std.dh* result)
	{
		GetBegin(self, result);
		return result;
	}

	internal static unsafe std.hv* GetEnd(std.ey* self, std.hv* result)
	{
		std.hj* container = bax((std.hj*) self);
		// The end position is the buffer start plus the length at offset 16. For a record of
		// length 5 starting at address A, this is A+5, the terminator.
		sbyte* end = UnfancyChars(GetBufferPointer((std.hj*) self)) + *(int*) ((byte*) self + 16);
		InitIterator(result, end, (std._Container_base0*) container);
		return result;
	}

	internal static unsafe std.hv* GetBegin(std.ey* self, std.hv* result)
	{
		std.hj* container = bax((std.hj*) self);
		sbyte* begin = UnfancyChars(GetBufferPointer((std.hj*) self));
		InitIterator(result, begin, (std._Container_base0*) container);
		return result;
	}

	internal static unsafe std.ey* EraseRange(std.ey* self, uint _Off, uint _Count)
	{
		// CheckOffset rejects only offsets beyond the length. An offset equal to the length is
		// accepted and erases nothing.
		CheckOffset((std.hj*) self, _Off);
		return EraseNoChecks(self, _Off, _Count);
	}

	internal static unsafe std.ey* AppendChar(std.ey* self, sbyte _Ch)
	{
		bke(self, _Ch);
		return self;
	}

	internal static unsafe std.ey* AppendCString(std.ey* self, sbyte* _Ptr)
	{
		return AppendPointer(self, _Ptr);
	}

	internal static unsafe std.hv* InitIterator(std.hv* self, sbyte* pointer, std._Container_base0* container)
	{
		InitConstIterator((std.dh*) self, pointer, container);
		return self;
	}

	internal static unsafe std.nc* GetVectorAllocator(std.nb* vector)
	{
		return GetFirstOfPair((std.nd*) vector);
	}

	internal static unsafe void OrphanRange(std.nb* vector, std.ey* first, std.ey* last)
	{
	}

	internal static unsafe void TidyVector(std.nb* vector)
	{
		std.nh* data = (std.nh*) vector;
		int* first = (int*) data;
		int* last = (int*) ((byte*) data + 4);
		int* end = (int*) ((byte*) data + 8);
		// awq runs first on every call, including when no storage is held.
		awq((std._Container_base0*) data);
		// A zero first address means no block was ever allocated, so nothing is destroyed or freed
		// and the fields stay zero.
		if (*first != 0)
		{
			DestroyRange(vector, (std.ey*) *first, (std.ey*) *last);
			std.nc* allocator = GetVectorAllocator(vector);
			// Capacity is recovered from the storage span. For example, 96 bytes between first and
			// end gives 96 / 24 = 4 elements to free.
			uint capacity = (uint) ((*end - *first) / 24);
			DeallocateElements(allocator, (std.ey*) *first, capacity);
			*first = 0;
			*last = 0;
			*end = 0;
		}
	}

	internal static unsafe std.dh* IteratorSubtract(std.dh* self, int _Off)
	{
		// Moves backward by negating the offset and reusing the forward step.
		return IteratorAdd(self, -_Off);
	}

	internal static unsafe std.dh* IteratorAdd(std.dh* self, int _Off)
	{
		*(int*) self = *(int*) self + _Off;
		return self;
	}

	internal static unsafe std.dh* InitConstIterator(std.dh* self, sbyte* _Parg, std._Container_base0* _Pstring)
	{
		*(int*) self = (int) _Parg;
		AdoptIterator((std._Iterator_base0*) self, _Pstring);
		return self;
	}

	internal static unsafe void TidyDeallocate(std.ey* self)
	{
		awq((std._Container_base0*) self);
		// The heap address at offset 0 is saved before the copy below overwrites offset 0 with
		// characters.
		sbyte* pointer = (sbyte*) *(int*) self;
		std.hp* allocator = dsw(self);
		bap((sbyte**) self);
		// Copies the length plus one, so the terminator is kept, from the old heap block into the
		// record's inline bytes.
		uint count = (uint) (*(int*) ((byte*) self + 16) + 1);
		azi((sbyte*) self, bar(pointer), count);
		// The old block is freed with its capacity plus one byte. The capacity is then reset to
		// 15, the inline room left before the length field at offset 16 when one byte is kept for
		// the terminator.
		azy(allocator, pointer, (uint) (*(int*) ((byte*) self + 20) + 1));
		*(int*) ((byte*) self + 20) = 15;
	}

	internal static unsafe std.hp* GetStringAllocator(std.ey* self, std.hp* result)
	{
		aza(self);
		return result;
	}

	internal static unsafe std.dh* GetEnd(std.ey* self, std.dh* result)
	{
		std.hj* container = bay((std.hj*) self);
		// Const form of GetEnd: it takes the start from azg and the container from bay instead of
		// GetBufferPointer and bax.
		sbyte* end = UnfancyConstChars(azg((std.hj*) self)) + *(int*) ((byte*) self + 16);
		InitConstIterator(result, end, (std._Container_base0*) container);
		return result;
	}

	internal static unsafe std.dh* GetBegin(std.ey* self, std.dh* result)
	{
		std.hj* container = bay((std.hj*) self);
		sbyte* begin = UnfancyConstChars(azg((std.hj*) self));
		InitConstIterator(result, begin, (std._Container_base0*) container);
		return result;
	}

	internal static unsafe std.ey* EraseNoChecks(std.ey* self, uint _Off, uint _Count)
	{
		// _Count is replaced by bkq's result before any arithmetic, and the length is lowered
		// before the bytes move.
		_Count = bkq((std.hj*) self, _Off, _Count);
		uint oldSize = (uint) *(int*) ((byte*) self + 16);
		sbyte* eraseAt = GetBufferPointer((std.hj*) self) + _Off;
		uint newSize = oldSize - _Count;
		*(int*) ((byte*) self + 16) = (int) newSize;
		// Shifts the tail left, including its terminator. For example, with length 10, offset 2
		// and count 3, the new length is 7 and 7 - 2 + 1 = 6 bytes move from position 5 to
		// position 2.
		MoveChars(eraseAt, eraseAt + _Count, newSize - _Off + 1u);
		return self;
	}

	internal static unsafe std.ey* AppendPointer(std.ey* self, sbyte* _Ptr)
	{
		// The length is found by scanning to the first zero byte, so _Ptr must be zero-terminated.
		return bkh(self, _Ptr, ConvertLength(GetCStringLength(_Ptr)));
	}

	internal static unsafe void MoveAssignEqualAllocators(std.ey* self, std.ey* _Right, std._Equal_allocators tag)
	{
		// Order matters: azb runs on self first, then the allocators are reconciled, then aze
		// takes over _Right's contents.
		azb(self);
		std.hp* rightAllocator = dsw(_Right);
		PropagateOnMove(dsw(self), rightAllocator);
		aze(self, _Right);
	}

	internal static unsafe void CheckOffset(std.hj* self, uint _Off)
	{
		// Any offset greater than the length at offset 16 calls bkr. Offsets up to and including
		// the length pass.
		if ((uint) *(int*) ((byte*) self + 16) < _Off)
		{
			bkr();
		}
	}

	internal static unsafe sbyte* GetBufferPointer(std.hj* self)
	{
		sbyte* result = (sbyte*) self;
		// By default the characters sit inside the record at offset 0. When azw reports otherwise,
		// offset 0 instead holds the address of a separate buffer.
		if (azw(self))
		{
			result = bar((sbyte*) *(int*) self);
		}
		return result;
	}

	internal static unsafe uint GetCStringLength(sbyte* _First)
	{
		sbyte* current = _First;
		// Counts bytes before the first zero. An empty text gives 0, and a missing zero would run
		// past the buffer.
		while (*current != 0)
		{
			current++;
		}
		return (uint) (current - _First);
	}

	internal static unsafe std.nc* GetFirstOfPair(std.nd* pair)
	{
		return (std.nc*) pair;
	}

	internal static unsafe void DestroyRange(std.nb* vector, std.ey* _First, std.ey* _Last)
	{
		DestroyElements(_First, _Last, GetVectorAllocator(vector));
	}

	internal static unsafe void DeallocateElements(std.nc* allocator, std.ey* _Ptr, uint _Count)
	{
		// Element counts are turned into bytes at 24 per element before bat releases the block.
		bat(_Ptr, _Count * 24u);
	}

	internal static unsafe std.hv* IteratorAdvance(std.hv* self, int _Off)
	{
		IteratorAdd((std.dh*) self, _Off);
		return self;
	}

	internal static unsafe std.ey* AppendSubstring(std.ey* self, std.ey* _Right, uint _Roff, uint _Count)
	{
		// The start offset is checked against _Right's length, and the count is then limited by
		// bkq before copying from _Right's characters plus _Roff.
		CheckOffset((std.hj*) _Right, _Roff);
		_Count = bkq((std.hj*) _Right, _Roff, _Count);
		return bkh(self, azg((std.hj*) _Right) + _Roff, _Count);
	}

	internal static unsafe sbyte* MoveChars(sbyte* _First1, sbyte* _First2, uint _Count)
	{
		memmove(_First1, _First2, _Count);
		return _First1;
	}

	internal static unsafe void CompatibleCheck(std.dh* self, std.dh* _Right)
	{
	}

	internal static unsafe void VerifyRange(char** _First, char** _Last)
	{
	}

	internal static unsafe sbyte* UnwrapIterator(std.hv* _It)
	{
		return GetIteratorPointer(_It);
	}

	internal static unsafe sbyte* UnwrapIteratorCopy(std.hv* _It)
	{
		return GetIteratorPointer(_It);
	}

	internal static unsafe std.ne* InitWrappedIterator(std.ne* self, std.my* _It)
	{
		FillWrappedIterator(_It, self);
		return self;
	}

	internal static unsafe std.ne* InitWrappedIteratorCopy(std.ne* self, std.my* _It)
	{
		FillWrappedIterator(_It, self);
		return self;
	}

	internal static unsafe int IteratorDistance(std.nf* _Left, std.my* _Right)
	{
		std.hv* rightBase = GetBaseIterator(_Right);
		std.dh* leftBase = GetBaseConstIterator(_Left);
		// The result is the left address subtracted from the right, in characters.
		return ConstIteratorDifference((std.dh*) rightBase, leftBase);
	}

	internal static unsafe int PointerDistance(sbyte** _First, sbyte** _Last)
	{
		// Reads both addresses and returns the byte distance from _First to _Last.
		return *(int*) _Last - *(int*) _First;
	}

	internal static unsafe sbyte* AdvanceAndUnwrap(std.hv* _It, int _Off)
	{
		VerifyOffset((std.dh*) _It, _Off);
		return GetIteratorPointer(_It);
	}

	internal static unsafe char* DereferenceCharPointer(char** _It)
	{
		return (char*) *(int*) _It;
	}

	internal static unsafe std.ey* ForwardStringRef(std.ey* _Arg)
	{
		return _Arg;
	}

	internal static unsafe std.ey* ForwardStringArg(std.ey* _Arg)
	{
		return _Arg;
	}

	internal static unsafe std.ey* UnfancyPointer(std.ey* _Ptr)
	{
		return _Ptr;
	}

	internal static unsafe void ConstructCopy(std.nc* allocator, std.ey* _Ptr, std.ey* source)
	{
		// The copy is constructed directly in the array slot through placement @new, and no
		// separate allocation happens.
		dsu((std.ey*) @new(24u, ToVoidPointer(_Ptr), default(w.__clr_placement_new_t)), ForwardStringArg(source));
	}

	internal static unsafe std.ey* MoveStringArg(std.ey* _Arg)
	{
		return _Arg;
	}

	internal static unsafe void ConstructMove(std.nc* allocator, std.ey* _Ptr, std.ey* source)
	{
		ayo((std.ey*) @new(24u, ToVoidPointer(_Ptr), default(w.__clr_placement_new_t)), MoveStringArg(source));
	}

	internal static unsafe std.nc* ForwardAllocator(std.nc* _Arg)
	{
		return _Arg;
	}

	internal static unsafe std.ey* ExchangePointer(std.ey** _Val, void** _New_val)
	{
		// Stores the new address and returns the previous one, so the caller takes ownership of
		// what was there.
		std.ey* oldValue = (std.ey*) *(int*) _Val;
		*(int*) _Val = *(int*) _New_val;
		return oldValue;
	}

	internal static unsafe std.nd* InitVectorPair(std.nd* self, std._One_then_variadic_args_t tag, std.nc* _Val1, std.ey** first, std.ey** last, std.ey** end)
	{
		ForwardAllocatorArg(_Val1);
		// Reads end, last and first, in that order, and installs them in the three-address layout
		// at offsets 0, 4 and 8.
		int endValue = *(int*) ForwardPointerRef(end);
		int lastValue = *(int*) ForwardPointerRef(last);
		int firstValue = *(int*) ForwardPointerRef(first);
		InitVectorValue((std.nh*) self, (std.ey*) firstValue, (std.ey*) lastValue, (std.ey*) endValue);
		return self;
	}

	internal static unsafe std.nd* InitVectorPairDefault(std.nd* self, std._Zero_then_variadic_args_t tag)
	{
		GetAllocator((std.nc*) self);
		InitVectorValue((std.nh*) self);
		return self;
	}

	internal static unsafe uint FindInBuffer(sbyte* _Haystack, uint _Hay_size, uint _Start_at, sbyte* _Needle, uint _Needle_size)
	{
		// Rejects a needle longer than the haystack, or a start past the last position where the
		// needle still fits. For example, a haystack of 5 and a needle of 2 allow starts 0 to 3,
		// and both failures return uint.MaxValue.
		if (_Needle_size > _Hay_size || _Start_at > _Hay_size - _Needle_size)
		{
			return uint.MaxValue;
		}
		// An empty needle matches wherever the search starts, once that start is in range.
		if (_Needle_size == 0u)
		{
			return _Start_at;
		}
		// One past the last start position where a full match can still fit. In the example above,
		// this is haystack + 4.
		sbyte* possibleMatchesEnd = _Haystack + (_Hay_size - _Needle_size) + 1;
		for (sbyte* match = _Haystack + _Start_at; ; match++)
		{
			// bnc scans only the remaining candidate span for a starting candidate. A null result
			// means no candidate is left.
			match = bnc(match, (uint) (possibleMatchesEnd - match), _Needle);
			if (match == null)
			{
				return uint.MaxValue;
			}
			// A full byte comparison confirms each candidate. On a mismatch, the loop steps one
			// past it and searches again.
			if (CompareChars(match, _Needle, _Needle_size) == 0)
			{
				return (uint) (match - _Haystack);
			}
		}
	}

	internal static unsafe sbyte* UnfancyChars(sbyte* _Ptr)
	{
		return _Ptr;
	}

	internal static unsafe void VerifyConstRange(std.dh* _First, std.dh* _Last)
	{
	}

	internal static unsafe sbyte* UnfancyCharsCopy(sbyte* _Ptr)
	{
		return _Ptr;
	}

	internal static uint ConvertLength(uint _Len)
	{
		return _Len;
	}

	internal static unsafe std.ey* ForwardStringValue(std.ey* _Val)
	{
		return _Val;
	}

	internal static unsafe std.hf* InitStringPair(std.hf* self, std._Zero_then_variadic_args_t tag)
	{
		InitCharAllocator((std.hp*) self);
		bbd((std.hj*) self);
		return self;
	}

	internal static unsafe std.hv* ForwardIterator(std.hv* _Arg)
	{
		return _Arg;
	}

	internal static unsafe sbyte* UnfancyConstChars(sbyte* _Ptr)
	{
		return _Ptr;
	}

	internal static unsafe void PropagateOnMove(std.hp* _Left, std.hp* _Right)
	{
		bak(_Right);
	}

	internal static unsafe std.hf* InitStringPairWithAllocator(std.hf* self, std._One_then_variadic_args_t tag, std.hp* _Val1)
	{
		ForwardCharAllocator(_Val1);
		bbd((std.hj*) self);
		return self;
	}

	internal static unsafe void DestroyElements(std.ey* _First, std.ey* _Last, std.nc* _Al)
	{
		// Calls DestroyElement on each 24-byte element in [_First, _Last). Equal addresses destroy
		// nothing.
		for (; _First != _Last; _First = (std.ey*) ((byte*) _First + 24))
		{
			DestroyElement(_Al, UnfancyPointer(_First));
		}
	}

	internal static unsafe std.ne* DecrementIterator(std.ne* self)
	{
		*(int*) self = *(int*) self - 1;
		return self;
	}

	internal static unsafe sbyte* PeekPrevious(std.ne* self)
	{
		sbyte* pointer = (sbyte*) *(int*) self;
		pointer--;
		return pointer;
	}

	internal static unsafe std.nh* InitVectorValue(std.nh* self, std.ey* _First, std.ey* _Last, std.ey* _End)
	{
		*(int*) self = (int) _First;
		*(int*) ((byte*) self + 4) = (int) _Last;
		*(int*) ((byte*) self + 8) = (int) _End;
		return self;
	}

	internal static unsafe std.nh* InitVectorValue(std.nh* self)
	{
		*(int*) self = 0;
		*(int*) ((byte*) self + 4) = 0;
		*(int*) ((byte*) self + 8) = 0;
		return self;
	}

	internal static unsafe void ChangeArray(std.nb* vector, std.ey* _Newvec, uint _Newsize, uint _Newcapacity)
	{
		std.nh* data = (std.nh*) vector;
		int* first = (int*) data;
		int* last = (int*) ((byte*) data + 4);
		int* end = (int*) ((byte*) data + 8);
		// Releases the current block the same way TidyVector does, then installs the new one
		// instead of zeroing the fields.
		awq((std._Container_base0*) data);
		if (*first != 0)
		{
			DestroyRange(vector, (std.ey*) *first, (std.ey*) *last);
			std.nc* allocator = GetVectorAllocator(vector);
			uint capacity = (uint) ((*end - *first) / 24);
			DeallocateElements(allocator, (std.ey*) *first, capacity);
		}
		*first = (int) _Newvec;
		*last = (int) ((byte*) _Newvec + (int) _Newsize * 24);
		*end = (int) ((byte*) _Newvec + (int) _Newcapacity * 24);
	}

	internal static unsafe uint CalculateGrowth(std.nb* vector, uint _Newsize)
	{
		uint oldCapacity = GetCapacity(vector);
		uint maxSize = bmt(vector);
		// Writing the test as subtraction avoids overflowing the 1.5x step. Once adding half the
		// capacity would pass maxSize, the result is maxSize itself.
		if (oldCapacity > maxSize - oldCapacity / 2u)
		{
			return maxSize;
		}
		// Grows by half again and takes the larger of that and the request. For example, capacity
		// 10 and request 12 gives 15, while request 20 gives 20.
		uint geometric = oldCapacity + oldCapacity / 2u;
		if (geometric < _Newsize)
		{
			return _Newsize;
		}
		return geometric;
	}

	internal static unsafe std.ey* UninitializedMove(std.nb* vector, std.ey* _First, std.ey* _Last, std.ey* _Dest)
	{
		return bnu(_First, _Last, _Dest, GetVectorAllocator(vector));
	}

	internal static unsafe std.ey* AllocateElements(std.nc* allocator, uint _Count)
	{
		// GetByteCount checks the count and converts it to bytes before bba allocates the block.
		return (std.ey*) bba(GetByteCount(_Count));
	}

	internal static unsafe std.nc* GetAllocator(std.nc* self)
	{
		return self;
	}

	internal static unsafe std.hv* GetBaseIterator(std.my* self)
	{
		return (std.hv*) self;
	}

	internal static unsafe std.dh* GetBaseConstIterator(std.nf* self)
	{
		return (std.dh*) self;
	}

	internal static unsafe sbyte* GetIteratorPointer(std.hv* self)
	{
		return UnfancyCharsCopy((sbyte*) *(int*) self);
	}

	internal static unsafe int ConstIteratorDifference(std.dh* self, std.dh* _Right)
	{
		CompatibleCheck(self, _Right);
		// Returns the difference of the two stored addresses, counted in characters.
		return *(int*) self - *(int*) _Right;
	}

	internal static unsafe void VerifyOffset(std.dh* self, int _Off)
	{
	}

	internal static unsafe uint CalculateStringGrowth(std.ey* self, uint _Requested)
	{
		uint maxSize = azu(self);
		uint capacity = (uint) *(int*) ((byte*) self + 20);
		// bna receives the requested size together with the current capacity at offset 20 and the
		// limit from azu.
		return bna(_Requested, capacity, maxSize);
	}

	internal static unsafe std.hp* InitCharAllocator(std.hp* self)
	{
		return self;
	}

	internal static unsafe int CompareChars(sbyte* _First1, sbyte* _First2, uint _Count)
	{
		uint remaining = _Count;
		sbyte* second = _First2;
		sbyte* first = _First1;
		int result = 0;
		// Compares unsigned bytes in order and stops at the first difference with -1 or 1. A zero
		// count or an equal run returns 0.
		if (remaining != 0u)
		{
			while (true)
			{
				byte left = *(byte*) first;
				byte right = *(byte*) second;
				if (left < right)
				{
					result = -1;
					break;
				}
				if (left > right)
				{
					result = 1;
					break;
				}
				if (remaining == 1u)
				{
					break;
				}
				remaining--;
				first++;
				second++;
			}
		}
		return result;
	}

	internal static unsafe std.nc* GetVectorAllocatorCopy(std.nb* vector)
	{
		return GetFirstOfPairCopy((std.nd*) vector);
	}

	internal static unsafe void MoveElements(std.nb* vector, std.ey* _First, std.ey* _Last, std.ey* _Dest, std.ec tag)
	{
		bnu(_First, _Last, _Dest, GetVectorAllocator(vector));
	}

	internal static unsafe uint GetCapacity(std.nb* vector)
	{
		std.nh* data = (std.nh*) vector;
		// Capacity is the storage span divided by the 24-byte element size.
		return (uint) ((*(int*) ((byte*) data + 8) - *(int*) data) / 24);
	}

	internal static unsafe uint GetMaxSize(std.nc* allocator)
	{
		// 178956970 is the largest count whose byte size fits in 32 bits: 178956970 * 24 =
		// 4294967280.
		return 178956970u;
	}

	internal static unsafe std.nc* GetFirstOfPairCopy(std.nd* pair)
	{
		return (std.nc*) pair;
	}

	internal static unsafe void VerifyIteratorRange(std.hv* _First, std.hv* _Last)
	{
	}

	internal static unsafe void SeekIterator(std.hv* _It, sbyte** _UIt)
	{
		bod((std.dh*) _It, (sbyte*) *(int*) bbp(_UIt));
	}

	internal static unsafe void VerifyWrappedRange(std.my* _First, std.my* _Last)
	{
	}

	internal static unsafe std.ne* FillWrappedIterator(std.my* self, std.ne* result)
	{
		boc(result, GetIteratorPointer((std.hv*) self));
		return result;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool IteratorsDiffer(std.ne* _Left, std.ne* _Right)
	{
		// Two wrapped iterators differ exactly when the addresses bob reads from them differ.
		return *(int*) bob(_Left) != *(int*) bob(_Right);
	}

	internal static unsafe void SeekWrapped(std.my* _It, std.ne* _UIt)
	{
		boe(_It, bof(_UIt));
	}

	internal static unsafe sbyte* ForwardChars(sbyte* _Arg)
	{
		return _Arg;
	}

	internal static unsafe void* ToVoidPointer(std.ey* _It)
	{
		return (void*) _It;
	}

	internal static unsafe std.nc* ForwardAllocatorArg(std.nc* _Arg)
	{
		return _Arg;
	}

	internal static unsafe std.ey** ForwardPointerRef(std.ey** _Arg)
	{
		return _Arg;
	}

	internal static unsafe std.hp* ForwardCharAllocator(std.hp* _Arg)
	{
		return _Arg;
	}

	internal static unsafe void DestroyElement(std.nc* allocator, std.ey* _Ptr)
	{
		// Flag 0 runs ayn but does not free the record's own 24 bytes, because those belong to the
		// array's block.
		DestroyString(_Ptr, 0u);
	}

	internal static unsafe std.ey* ReadPointer(std.ey** _It)
	{
		return (std.ey*) *(int*) _It;
	}

	internal static uint GetByteCount(uint _Count)
	{
		// Counts above the 24-byte limit go to awn before the multiplication.
		if (_Count > 178956970u)
		{
			awn();
		}
		return _Count * 24u;
	}

	internal static unsafe void* DestroyString(std.ey* self, uint flags)
	{
		ayn(self);
		// Bit 1 of flags decides whether the record's own 24 bytes are also freed after ayn.
		if ((flags & 1u) != 0u)
		{
			delete((void*) self, 24u);
		}
		return (void*) self;
	}

	internal static unsafe std.ey* ReleaseBackout(std.ni* self)
	{
		*(int*) self = *(int*) ((byte*) self + 4);
		return (std.ey*) *(int*) ((byte*) self + 4);
	}

	internal static unsafe void DisposeBackout(std.ni* self)
	{
		// Destroys the elements from offset 0 up to offset 4, using the allocator whose address is
		// at offset 8.
		DestroyElements((std.ey*) *(int*) self, (std.ey*) *(int*) ((byte*) self + 4), (std.nc*) *(int*) ((byte*) self + 8));
	}
}
