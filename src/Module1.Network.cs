/*
 * Manages three contiguous arrays: 28-byte Packet records, floats and Connection pointers. Each
 * array is described by a header whose fields at byte offsets 4, 8 and 12 hold the block start,
 * the end of the filled part and the end of the reserved block. The Allocate functions clear a
 * header and reserve a block, the move and fill helpers copy or write entries inside such blocks,
 * and the Release functions tear the block down and zero the header again. Iterators pair a
 * container pointer at offset 0 with an element pointer at offset 4 and are checked against each
 * other before use. The file also holds 2D vector math on float pairs and Winsock socket wrappers,
 * whose send and close paths depend on the shared IsWinsockStarted flag that WinsockCleanup
 * clears.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

internal partial class Module1
{
	/// <summary>
	/// Clears the header before checking the capacity, so a zero request leaves an empty container
	/// and returns false. Counts above 153391689, the limit PacketStorageMaxSize also reports, go
	/// to PacketLengthError before allocating. On success the start and filled-end pointers both
	/// sit at the new block, and the reserved end lies _Capacity * 28 bytes later. For example,
	/// capacity 3 puts the end 84 bytes past the start, with no packets filled yet.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool AllocatePacketStorage(std.PacketList* self, uint _Capacity)
	{
		*(int*)((byte*)self + 4) = 0;
		*(int*)((byte*)self + 8) = 0;
		*(int*)((byte*)self + 12) = 0;
		if (_Capacity == 0)
		{
			return false;
		}
		if (_Capacity > 153391689)
		{
			Module1.PacketLengthError();
		}
		Packet* ptr = Module1.AllocatePackets((std.PacketListStorage*)self, _Capacity);
		*(Packet**)((byte*)self + 4) = ptr;
		*(Packet**)((byte*)self + 8) = ptr;
		*(Packet**)((byte*)self + 12) = (Packet*)((byte*)ptr + _Capacity * 28);
		return true;
	}

	/// <summary>
	/// Destroys packets in [_First, _Last) through the same nonscalar path that
	/// ReleasePacketStorage uses, passing self as the allocator.
	/// </summary>
	internal static unsafe void DestroyPacketRange(std.PacketList* self, Packet* _First, Packet* _Last)
	{
		Module1.DestroyPacketsNonscalar(_First, _Last, (std.PacketListStorage*)self, default(std._Nonscalar_ptr_iterator_tag));
	}

	/// <summary>
	/// Destroys the filled packets from the start pointer up to the filled-end pointer before
	/// freeing the block, so each packet's own teardown runs. The header is zeroed afterwards in
	/// every case, so a second call finds a zero start and does nothing more.
	/// </summary>
	internal static unsafe void ReleasePacketStorage(std.PacketList* self)
	{
		// A zero start pointer means no block is held, so both destruction and delete are skipped.
		uint num = (uint)(*(int*)((byte*)self + 4));
		if (num != 0)
		{
			Module1.DestroyPacketsNonscalar((Packet*)num, *(Packet**)((byte*)self + 8), (std.PacketListStorage*)self, default(std._Nonscalar_ptr_iterator_tag));
			Module1.delete(*(void**)((byte*)self + 4));
		}
		*(int*)((byte*)self + 4) = 0;
		*(int*)((byte*)self + 8) = 0;
		*(int*)((byte*)self + 12) = 0;
	}

	/// <summary>
	/// Ignores the allocator argument and returns self unchanged. The Get and Copy allocator
	/// functions below behave the same way: none of them reads or copies any allocator state.
	/// </summary>
	internal static unsafe std.PacketAllocatorBinding* BindPacketAllocator(std.PacketAllocatorBinding* self, std.PacketListStorage* _Al)
	{
		return self;
	}

	internal static unsafe std.PacketListStorage* GetPacketAllocator(std.PacketListStorage* self)
	{
		return self;
	}

	[SpecialName]
	internal static unsafe std.PacketListStorage* CopyPacketAllocator(std.PacketListStorage* self, std.PacketListStorage* other)
	{
		return self;
	}

	/// <summary>
	/// Follows the AllocatePacketStorage scheme with 4-byte float elements. The header is cleared
	/// first and zero returns false. Counts above 1073741823 go to FloatLengthError, and the
	/// reserved end is ptr plus _Capacity floats.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool AllocateFloatStorage(std.PacketBuffer* self, uint _Capacity)
	{
		*(int*)((byte*)self + 4) = 0;
		*(int*)((byte*)self + 8) = 0;
		*(int*)((byte*)self + 12) = 0;
		if (_Capacity == 0)
		{
			return false;
		}
		if (_Capacity > 1073741823)
		{
			Module1.FloatLengthError();
		}
		float* ptr = Module1.AllocateFloats((std.FloatAllocator*)self, _Capacity);
		*(float**)((byte*)self + 4) = ptr;
		*(float**)((byte*)self + 8) = ptr;
		*(float**)((byte*)self + 12) = ptr + _Capacity;
		return true;
	}

	/// <summary>
	/// Frees the float block without any per-element destruction step, then zeroes start, filled
	/// end and reserved end.
	/// </summary>
	internal static unsafe void ReleaseFloatStorage(std.PacketBuffer* self)
	{
		uint num = (uint)(*(int*)((byte*)self + 4));
		if (num != 0)
		{
			Module1.delete((void*)num);
		}
		*(int*)((byte*)self + 4) = 0;
		*(int*)((byte*)self + 8) = 0;
		*(int*)((byte*)self + 12) = 0;
	}

	internal static unsafe std.FloatAllocatorBinding* BindFloatAllocator(std.FloatAllocatorBinding* self, std.FloatAllocator* _Al)
	{
		return self;
	}

	internal static unsafe std.FloatAllocator* GetFloatAllocator(std.FloatAllocator* self)
	{
		return self;
	}

	[SpecialName]
	internal static unsafe std.FloatAllocator* CopyFloatAllocator(std.FloatAllocator* self, std.FloatAllocator* other)
	{
		return self;
	}

	/// <summary>
	/// Reports reserved slots, not filled ones: the byte distance from start to reserved end,
	/// shifted right by 2 for 4-byte pointer slots. A 40-byte block gives 10, and an unallocated
	/// list (zero start) gives 0.
	/// </summary>
	internal static unsafe uint ConnectionStorageCapacity(std.ConnectionList* self)
	{
		uint num = (uint)(*(int*)((byte*)self + 4));
		int result;
		if (num == 0)
		{
			result = 0;
		}
		else
		{
			result = *(int*)((byte*)self + 12) - (int)num >> 2;
		}
		return (uint)result;
	}

	/// <summary>
	/// Builds an iterator positioned at the filled end, one past the last stored connection. The
	/// container field is zeroed first. A start pointer beyond the filled end is passed to
	/// _invalid_parameter_noinfo before the iterator is bound to self.
	/// </summary>
	internal static unsafe std.ConnectionListIterator* MakeConnectionIterator(std.ConnectionList* self, std.ConnectionListIterator* iterator)
	{
		Connection** ptr = *(Connection***)((byte*)self + 8);
		*(int*)iterator = 0;
		if (*(Connection***)((byte*)self + 4) > ptr)
		{
			Module1._invalid_parameter_noinfo();
		}
		*(std.ConnectionList**)iterator = self;
		*(Connection***)((byte*)iterator + 4) = ptr;
		return iterator;
	}

	/// <summary>
	/// Uses the same scheme as AllocateFloatStorage, with 4-byte Connection pointer slots and
	/// ConnectionLengthError for counts above 1073741823.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool AllocateConnectionStorage(std.ConnectionList* self, uint _Capacity)
	{
		*(int*)((byte*)self + 4) = 0;
		*(int*)((byte*)self + 8) = 0;
		*(int*)((byte*)self + 12) = 0;
		if (_Capacity == 0)
		{
			return false;
		}
		if (_Capacity > 1073741823)
		{
			Module1.ConnectionLengthError();
		}
		Connection** ptr = Module1.AllocateConnections((std.ConnectionAllocator*)self, _Capacity);
		*(Connection***)((byte*)self + 4) = ptr;
		*(Connection***)((byte*)self + 8) = ptr;
		*(Connection***)((byte*)self + 12) = ptr + _Capacity;
		return true;
	}

	/// <summary>
	/// Does nothing. Pointer slots get no per-element teardown, which matches
	/// ReleaseConnectionStorage freeing only the block.
	/// </summary>
	internal static unsafe void DestroyConnectionRange(std.ConnectionList* self, Connection** _First, Connection** _Last)
	{
	}

	internal static unsafe void ReleaseConnectionStorage(std.ConnectionList* self)
	{
		uint num = (uint)(*(int*)((byte*)self + 4));
		if (num != 0)
		{
			Module1.delete((void*)num);
		}
		*(int*)((byte*)self + 4) = 0;
		*(int*)((byte*)self + 8) = 0;
		*(int*)((byte*)self + 12) = 0;
	}

	/// <summary>
	/// Copies the single pointer held in *_Val into _Count consecutive slots starting at _Ptr and
	/// returns the slot just past them. With _Count 3, slots _Ptr[0..2] all receive that pointer
	/// and _Ptr + 3 is returned. With 0, nothing is written and _Ptr comes back.
	/// </summary>
	internal static unsafe Connection** FillConnections(std.ConnectionList* self, Connection** _Ptr, uint _Count, Connection** _Val)
	{
		Connection** ptr = _Ptr;
		uint num = _Count;
		if (0 < _Count)
		{
			do
			{
				*ptr = *_Val;
				num--;
				ptr++;
			}
			while (num > 0);
		}
		return _Ptr + _Count;
	}

	internal static unsafe std.ConnectionAllocatorBinding* BindConnectionAllocator(std.ConnectionAllocatorBinding* self, std.ConnectionAllocator* _Al)
	{
		return self;
	}

	internal static unsafe std.ConnectionAllocator* GetConnectionAllocator(std.ConnectionAllocator* self)
	{
		return self;
	}

	[SpecialName]
	internal static unsafe std.ConnectionAllocator* CopyConnectionAllocator(std.ConnectionAllocator* self, std.ConnectionAllocator* other)
	{
		return self;
	}

	/// <summary>
	/// Accepts _Ptr only if it lies between the container's start and filled end, both inclusive,
	/// so the end position is valid. A null container or an out-of-range pointer goes to
	/// _invalid_parameter_noinfo.
	/// </summary>
	internal static unsafe std.PacketListIterator* MakePacketIterator(std.PacketListIterator* self, Packet* _Ptr, std._Container_base* _Pvector)
	{
		*(int*)self = 0;
		if (_Pvector == null || *(Packet**)((byte*)_Pvector + 4) > _Ptr || _Ptr > *(Packet**)((byte*)_Pvector + 8))
		{
			Module1._invalid_parameter_noinfo();
		}
		*(std._Container_base**)self = _Pvector;
		*(Packet**)((byte*)self + 4) = _Ptr;
		return self;
	}

	/// <summary>
	/// Applies the same inclusive bounds rule as MakePacketIterator to Connection pointer slots.
	/// </summary>
	internal static unsafe std.ConnectionListIterator* MakeConnectionPtrIterator(std.ConnectionListIterator* self, Connection** _Ptr, std._Container_base* _Pvector)
	{
		*(int*)self = 0;
		if (_Pvector == null || *(Connection***)((byte*)_Pvector + 4) > _Ptr || _Ptr > *(Connection***)((byte*)_Pvector + 8))
		{
			Module1._invalid_parameter_noinfo();
		}
		*(std._Container_base**)self = _Pvector;
		*(Connection***)((byte*)self + 4) = _Ptr;
		return self;
	}

	/// <summary>
	/// Fixed maximum packet count, equal to the cap enforced in AllocatePacketStorage and returned
	/// by PacketAllocatorMaxSize.
	/// </summary>
	internal static unsafe uint PacketStorageMaxSize(std.PacketList* self)
	{
		return 153391689;
	}

	/// <summary>
	/// Ignores the count and releases the whole block with one delete. DeallocateFloats and
	/// DeallocateConnections do the same.
	/// </summary>
	internal static unsafe void DeallocatePackets(std.PacketListStorage* self, Packet* _Ptr, uint count)
	{
		Module1.delete(_Ptr);
	}

	internal static unsafe uint FloatStorageMaxSize(std.PacketBuffer* self)
	{
		return 1073741823;
	}

	internal static unsafe void DestroyFloatRange(std.PacketBuffer* self, float* _First, float* _Last)
	{
	}

	internal static unsafe void DeallocateFloats(std.FloatAllocator* self, float* _Ptr, uint count)
	{
		Module1.delete(_Ptr);
	}

	internal static unsafe uint ConnectionStorageMaxSize(std.ConnectionList* self)
	{
		return 1073741823;
	}

	internal static unsafe void DeallocateConnections(std.ConnectionAllocator* self, Connection** _Ptr, uint count)
	{
		Module1.delete(_Ptr);
	}

	/// <summary>
	/// Both iterators must name the same nonzero container, otherwise _invalid_parameter_noinfo is
	/// called. The result is the byte gap between the element pointers divided by the 28-byte
	/// packet size. Pointers 84 bytes apart yield 3, and a left iterator behind the right one
	/// yields a negative count.
	/// </summary>
	internal static unsafe int PacketIteratorDistance(std.PacketListIterator* self, std.PacketListConstIterator* _Right)
	{
		uint num = (uint)(*(int*)self);
		if (num == 0 || num != (uint)(*(int*)_Right))
		{
			Module1._invalid_parameter_noinfo();
		}
		return (*(int*)((byte*)self + 4) - *(int*)((byte*)_Right + 4)) / 28;
	}

	internal static unsafe std.PacketListConstIterator* MakePacketConstIterator(std.PacketListConstIterator* self, Packet* _Ptr, std._Container_base* _Pvector)
	{
		*(int*)self = 0;
		if (_Pvector == null || *(Packet**)((byte*)_Pvector + 4) > _Ptr || _Ptr > *(Packet**)((byte*)_Pvector + 8))
		{
			Module1._invalid_parameter_noinfo();
		}
		*(std._Container_base**)self = _Pvector;
		*(Packet**)((byte*)self + 4) = _Ptr;
		return self;
	}

	/// <summary>
	/// After the same-container check, compares only the element positions.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool PacketIteratorNotEqual(std.PacketListConstIterator* self, std.PacketListConstIterator* _Right)
	{
		uint num = (uint)(*(int*)self);
		if (num == 0 || num != (uint)(*(int*)_Right))
		{
			Module1._invalid_parameter_noinfo();
		}
		return *(int*)((byte*)self + 4) != *(int*)((byte*)_Right + 4);
	}

	/// <summary>
	/// Applies the same container checks as PacketIteratorDistance, but shifts the byte gap right
	/// by 2 to count 4-byte slots. A 12-byte gap gives 3, and a -12-byte gap gives -3.
	/// </summary>
	internal static unsafe int ConnectionIteratorDistance(std.ConnectionListIterator* self, std.ConnectionListConstIterator* _Right)
	{
		uint num = (uint)(*(int*)self);
		if (num == 0 || num != (uint)(*(int*)_Right))
		{
			Module1._invalid_parameter_noinfo();
		}
		return *(int*)((byte*)self + 4) - *(int*)((byte*)_Right + 4) >> 2;
	}

	internal static unsafe std.ConnectionListConstIterator* MakeConnectionConstIterator(std.ConnectionListConstIterator* self, Connection** _Ptr, std._Container_base* _Pvector)
	{
		*(int*)self = 0;
		if (_Pvector == null || *(Connection***)((byte*)_Pvector + 4) > _Ptr || _Ptr > *(Connection***)((byte*)_Pvector + 8))
		{
			Module1._invalid_parameter_noinfo();
		}
		*(std._Container_base**)self = _Pvector;
		*(Connection***)((byte*)self + 4) = _Ptr;
		return self;
	}

	/// <summary>
	/// Clears only the container field and leaves the element pointer as it was. An iterator reset
	/// this way trips the zero-container check in the comparison and distance functions.
	/// </summary>
	internal static unsafe std.PacketIteratorBase* ResetPacketIterator(std.PacketIteratorBase* self)
	{
		*(int*)self = 0;
		return self;
	}

	internal static unsafe std.ConnectionIteratorBase* ResetConnectionIterator(std.ConnectionIteratorBase* self)
	{
		*(int*)self = 0;
		return self;
	}

	internal static unsafe uint PacketAllocatorMaxSize(std.PacketListStorage* self)
	{
		return 153391689;
	}

	internal static unsafe uint FloatAllocatorMaxSize(std.FloatAllocator* self)
	{
		return 1073741823;
	}

	internal static unsafe uint ConnectionAllocatorMaxSize(std.ConnectionAllocator* self)
	{
		return 1073741823;
	}

	/// <summary>
	/// Computes the same result as PacketIteratorDistance, but both arguments are const iterators.
	/// </summary>
	internal static unsafe int PacketIteratorDifference(std.PacketListConstIterator* self, std.PacketListConstIterator* _Right)
	{
		uint num = (uint)(*(int*)self);
		if (num == 0 || num != (uint)(*(int*)_Right))
		{
			Module1._invalid_parameter_noinfo();
		}
		return (*(int*)((byte*)self + 4) - *(int*)((byte*)_Right + 4)) / 28;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool PacketIteratorEquals(std.PacketListConstIterator* self, std.PacketListConstIterator* _Right)
	{
		uint num = (uint)(*(int*)self);
		if (num == 0 || num != (uint)(*(int*)_Right))
		{
			Module1._invalid_parameter_noinfo();
		}
		bool result;
		if (*(int*)((byte*)self + 4) == *(int*)((byte*)_Right + 4))
		{
			result = true;
		}
		else
		{
			result = false;
		}
		return result;
	}

	internal static unsafe int ConnectionIteratorDifference(std.ConnectionListConstIterator* self, std.ConnectionListConstIterator* _Right)
	{
		uint num = (uint)(*(int*)self);
		if (num == 0 || num != (uint)(*(int*)_Right))
		{
			Module1._invalid_parameter_noinfo();
		}
		return *(int*)((byte*)self + 4) - *(int*)((byte*)_Right + 4) >> 2;
	}

	/// <summary>
	/// Copies the pointer slots of [_First, _Last) to _Dest with memmove_s, which permits
	/// overlapping ranges, and returns _Dest advanced by the slot count. Five slots move 20 bytes.
	/// An empty range copies nothing and returns _Dest.
	/// </summary>
	internal static unsafe Connection** MoveConnections(Connection** _First, Connection** _Last, Connection** _Dest)
	{
		int num = (int)(_Last - _First);
		int num2 = num * 4;
		Connection** ptr = _Dest + num;
		if (num > 0)
		{
			Module1.memmove_s(_Dest, (uint)num2, _First, (uint)num2);
		}
		return ptr;
	}

	internal static unsafe void DestroyPackets(Packet* _First, Packet* _Last, std.PacketListStorage* _Al)
	{
		Module1.DestroyPacketsNonscalar(_First, _Last, _Al, default(std._Nonscalar_ptr_iterator_tag));
	}

	internal static unsafe void DestroyConnections(Connection** _First, Connection** _Last, std.ConnectionAllocator* _Al)
	{
	}

	internal static unsafe void FillConnectionsWithAllocator(Connection** _First, uint _Count, Connection** _Val, std.ConnectionAllocator* _Al)
	{
		Connection** ptr = _First;
		uint num = _Count;
		if (0 < _Count)
		{
			do
			{
				*ptr = *_Val;
				num--;
				ptr++;
			}
			while (num > 0);
		}
	}

	internal static unsafe void FillPackets(Packet* _First, Packet* _Last, Packet* _Val)
	{
		Module1.FillPacketRange(_First, _Last, _Val);
	}

	internal static unsafe void DestroyFloats(float* _First, float* _Last, std.FloatAllocator* _Al)
	{
	}

	/// <summary>
	/// Moves slots the same way as MoveConnections, but counts with an unsigned value and never
	/// reads self.
	/// </summary>
	internal static unsafe Connection** MoveConnectionsAllocated(std.ConnectionList* self, Connection** _First, Connection** _Last, Connection** _Ptr)
	{
		uint num = (uint)(_Last - _First);
		int num2 = (int)num * 4;
		Connection** ptr = _Ptr + num;
		if (num > 0)
		{
			Module1.memmove_s(_Ptr, (uint)num2, _First, (uint)num2);
		}
		return ptr;
	}

	/// <summary>
	/// Unlike the count-based fills, stops on pointer equality, so an empty range writes nothing.
	/// </summary>
	internal static unsafe void FillConnectionRangeWithValue(Connection** _First, Connection** _Last, Connection** _Val)
	{
		Connection** ptr = _First;
		while (ptr != _Last)
		{
			*ptr = *_Val;
			ptr++;
		}
	}

	/// <summary>
	/// Copies [_First, _Last) so that the copy ends at _Dest; the destination starts that many
	/// slots before _Dest, and that start is returned. Moving 3 slots with _Dest at slot 10 writes
	/// slots 7 to 9 and returns slot 7.
	/// </summary>
	internal static unsafe Connection** MoveConnectionsBackwardTo(Connection** _First, Connection** _Last, Connection** _Dest)
	{
		int num = (int)(_Last - _First);
		int num2 = num * 4;
		Connection** ptr = _Dest - num;
		if (num > 0)
		{
			Module1.memmove_s(ptr, (uint)num2, _First, (uint)num2);
		}
		return ptr;
	}

	internal static unsafe Packet* GetPacketIteratorValue(Packet** _It)
	{
		return *_It;
	}

	/// <summary>
	/// These tag helpers and the ones below return their tag argument or a default tag and ignore
	/// the iterator arguments.
	/// </summary>
	internal static unsafe std.random_access_iterator_tag* SelectRandomAccessTag(std.random_access_iterator_tag* tag, Packet** first, Packet** last)
	{
		return tag;
	}

	internal static unsafe std._Nonscalar_ptr_iterator_tag SelectNonscalarIteratorTag(Packet** first, Packet** last)
	{
		return default(std._Nonscalar_ptr_iterator_tag);
	}

	internal static unsafe Connection** GetConnectionIteratorValue(Connection*** _It)
	{
		return *_It;
	}

	internal static unsafe std.random_access_iterator_tag* SelectConnectionRandomAccessTag(std.random_access_iterator_tag* tag, Connection*** first, Connection*** last)
	{
		return tag;
	}

	internal static unsafe std._Scalar_ptr_iterator_tag SelectScalarIteratorTag(Connection*** first, Connection*** last)
	{
		return default(std._Scalar_ptr_iterator_tag);
	}

	internal static unsafe Connection** MoveConnectionsCheckedScalar(Connection** _First, Connection** _Last, Connection** _Dest, std.random_access_iterator_tag category, std._Scalar_ptr_iterator_tag pointerCategory, std._Range_checked_iterator_tag checkedTag)
	{
		int num = (int)(_Last - _First);
		int num2 = num * 4;
		Connection** ptr = _Dest + num;
		if (num > 0)
		{
			Module1.memmove_s(_Dest, (uint)num2, _First, (uint)num2);
		}
		return ptr;
	}

	internal static unsafe void DestroyConnectionsScalar(Connection** _First, Connection** _Last, std.ConnectionAllocator* _Al, std._Scalar_ptr_iterator_tag pointerCategory)
	{
	}

	internal static unsafe void FillConnectionsChecked(Connection** _First, uint _Count, Connection** _Val, std.ConnectionAllocator* allocator, std._Scalar_ptr_iterator_tag pointerCategory, std._Range_checked_iterator_tag checkedTag)
	{
		Connection** ptr = _First;
		uint num = _Count;
		if (0 < _Count)
		{
			do
			{
				*ptr = *_Val;
				num--;
				ptr++;
			}
			while (num > 0);
		}
	}

	/// <summary>
	/// Assigns *_Val to every packet in [_First, _Last) field by field. The character vector in the
	/// first 16 bytes goes through AssignCharVector, then the ints at offsets 16 and 20 and the
	/// float at 24 are copied. The pointer advances by the 28-byte record size, and equal bounds
	/// leave memory untouched.
	/// </summary>
	internal static unsafe void FillPacketRange(Packet* _First, Packet* _Last, Packet* _Val)
	{
		while (_First != _Last)
		{
			Module1.AssignCharVector((std.CharVector*)_First, (std.CharVector*)_Val);
			*(int*)((byte*)_First + 16) = *(int*)((byte*)_Val + 16);
			*(int*)((byte*)_First + 20) = *(int*)((byte*)_Val + 20);
			*(float*)((byte*)_First + 24) = *(float*)((byte*)_Val + 24);
			_First = (Packet*)((byte*)_First + 28);
		}
	}

	internal static unsafe std._Undefined_move_tag GetPacketMoveTag(Packet** _It)
	{
		return default(std._Undefined_move_tag);
	}

	internal static unsafe std._Scalar_ptr_iterator_tag SelectScalarFloatTag(float** _It, float** other)
	{
		return default(std._Scalar_ptr_iterator_tag);
	}

	internal static unsafe void DestroyFloatsScalar(float* _First, float* _Last, std.FloatAllocator* _Al, std._Scalar_ptr_iterator_tag pointerCategory)
	{
	}

	internal static unsafe Connection** MoveConnectionsAllocator(Connection** _First, Connection** _Last, Connection** _Dest, std.ConnectionAllocator* _Al)
	{
		uint num = (uint)(_Last - _First);
		int num2 = (int)num * 4;
		Connection** ptr = _Dest + num;
		if (num > 0)
		{
			Module1.memmove_s(_Dest, (uint)num2, _First, (uint)num2);
		}
		return ptr;
	}

	internal static unsafe void CopyConnectionRange(Connection** _First, Connection** _Last, Connection** _Val)
	{
		while (_First != _Last)
		{
			*_First = *_Val;
			_First++;
		}
	}

	internal static unsafe std._Undefined_move_tag GetConnectionMoveTag(Connection*** _It)
	{
		return default(std._Undefined_move_tag);
	}

	internal static unsafe Connection** MoveConnectionsBackwardChecked(Connection** _First, Connection** _Last, Connection** _Dest, std.random_access_iterator_tag _First_dest_cat, std._Undefined_move_tag moveCategory, std._Range_checked_iterator_tag checkedTag)
	{
		int num = (int)(_Last - _First);
		int num2 = num * 4;
		Connection** ptr = _Dest - num;
		if (num > 0)
		{
			Module1.memmove_s(ptr, (uint)num2, _First, (uint)num2);
		}
		return ptr;
	}

	internal static unsafe Packet* GetPacketIteratorValueChecked(Packet** _It, std._Unchanged_checked_iterator_base_type_tag baseTag)
	{
		return *_It;
	}

	/// <summary>
	/// Copies packets front to back with the same four-field assignment as FillPacketRange and
	/// returns the position just past the last packet written. Destinations that start inside the
	/// source range are the case CopyPacketsBackward handles.
	/// </summary>
	internal static unsafe Packet* CopyPacketRange(Packet* _First, Packet* _Last, Packet* _Dest, std.forward_iterator_tag category, std._Nonscalar_ptr_iterator_tag pointerCategory, std._Range_checked_iterator_tag checkedTag)
	{
		while (_First != _Last)
		{
			Module1.AssignCharVector((std.CharVector*)_Dest, (std.CharVector*)_First);
			*(int*)((byte*)_Dest + 16) = *(int*)((byte*)_First + 16);
			*(int*)((byte*)_Dest + 20) = *(int*)((byte*)_First + 20);
			*(float*)((byte*)_Dest + 24) = *(float*)((byte*)_First + 24);
			_Dest = (Packet*)((byte*)_Dest + 28);
			_First = (Packet*)((byte*)_First + 28);
		}
		return _Dest;
	}

	internal static unsafe Connection** GetConnectionIteratorValueChecked(Connection*** _It, std._Unchanged_checked_iterator_base_type_tag baseTag)
	{
		return *_It;
	}

	internal static unsafe void FillConnectionsCount(Connection** _First, uint _Count, Connection** _Val)
	{
		Connection** ptr = _First;
		uint num = _Count;
		if (0 < _Count)
		{
			do
			{
				*ptr = *_Val;
				num--;
				ptr++;
			}
			while (num > 0);
		}
	}

	internal static unsafe Connection** MoveConnectionsUndefined(Connection** _First, Connection** _Last, Connection** _Dest, std.ConnectionAllocator* _Al, std._Undefined_move_tag moveCategory, std._Range_checked_iterator_tag checkedTag)
	{
		uint num = (uint)(_Last - _First);
		int num2 = (int)num * 4;
		Connection** ptr = _Dest + num;
		if (num > 0)
		{
			Module1.memmove_s(_Dest, (uint)num2, _First, (uint)num2);
		}
		return ptr;
	}

	internal static unsafe Connection** MoveConnectionsBackwardScalar(Connection** _First, Connection** _Last, Connection** _Dest, std.random_access_iterator_tag category, std._Scalar_ptr_iterator_tag pointerCategory, std._Range_checked_iterator_tag checkedTag)
	{
		int num = (int)(_Last - _First);
		int num2 = num * 4;
		Connection** ptr = _Dest - num;
		if (num > 0)
		{
			Module1.memmove_s(ptr, (uint)num2, _First, (uint)num2);
		}
		return ptr;
	}

	internal static unsafe std.random_access_iterator_tag* SelectConnectionRandomAccessTagAlt(std.random_access_iterator_tag* tag, Connection*** iterator)
	{
		return tag;
	}

	internal static unsafe void FillConnectionsRandomAccess(Connection** _First, uint _Count, Connection** _Val, std.random_access_iterator_tag category, std._Range_checked_iterator_tag checkedTag)
	{
		Connection** ptr = _First;
		uint num = _Count;
		if (0 < _Count)
		{
			do
			{
				*ptr = *_Val;
				num--;
				ptr++;
			}
			while (num > 0);
		}
	}

	/// <summary>
	/// Copies from the back: both pointers step down 28 bytes before each assignment. A destination
	/// that overlaps the later part of the source is therefore written end first, before those
	/// source packets are read. Returns the first destination packet written; copying 2 packets to
	/// a _Dest 56 bytes into a block returns the block start.
	/// </summary>
	internal static unsafe Packet* CopyPacketsBackward(Packet* _First, Packet* _Last, Packet* _Dest, std.forward_iterator_tag category, std._Nonscalar_ptr_iterator_tag pointerCategory, std._Range_checked_iterator_tag checkedTag)
	{
		while (_Last != _First)
		{
			_Last = (Packet*)((byte*)_Last - 28);
			_Dest = (Packet*)((byte*)_Dest - 28);
			Module1.AssignCharVector((std.CharVector*)_Dest, (std.CharVector*)_Last);
			*(int*)((byte*)_Dest + 16) = *(int*)((byte*)_Last + 16);
			*(int*)((byte*)_Dest + 20) = *(int*)((byte*)_Last + 20);
			*(float*)((byte*)_Dest + 24) = *(float*)((byte*)_Last + 24);
		}
		return _Dest;
	}

	internal static unsafe Connection** MoveConnectionsAllocatorChecked(Connection** _First, Connection** _Last, Connection** _Dest, std.ConnectionAllocator* _Al)
	{
		uint num = (uint)(_Last - _First);
		int num2 = (int)num * 4;
		Connection** ptr = _Dest + num;
		if (num > 0)
		{
			Module1.memmove_s(_Dest, (uint)num2, _First, (uint)num2);
		}
		return ptr;
	}

	/// <summary>
	/// Performs the same count-driven fill as FillConnections, stepping the parameters themselves
	/// and returning nothing.
	/// </summary>
	internal static unsafe void FillConnectionsRangeChecked(Connection** _First, uint _Count, Connection** _Val, std._Range_checked_iterator_tag checkedTag)
	{
		if (0 < _Count)
		{
			do
			{
				*_First = *_Val;
				_Count--;
				_First++;
			}
			while (_Count > 0);
		}
	}

	internal static unsafe Connection** MoveConnectionsScalarChecked(Connection** _First, Connection** _Last, Connection** _Dest, std.ConnectionAllocator* allocator, std._Scalar_ptr_iterator_tag pointerCategory, std._Range_checked_iterator_tag checkedTag)
	{
		uint num = (uint)(_Last - _First);
		int num2 = (int)num * 4;
		Connection** ptr = _Dest + num;
		if (num > 0)
		{
			Module1.memmove_s(_Dest, (uint)num2, _First, (uint)num2);
		}
		return ptr;
	}

	/// <summary>
	/// SaveInfinityMarker copies whatever PositiveInfinityValue holds, so it stores positive
	/// infinity only if this runs first.
	/// </summary>
	internal static void SetInfinityMarker()
	{
		Module1.PositiveInfinityValue = double.PositiveInfinity;
	}

	internal static void SaveInfinityMarker()
	{
		Module1.SavedInfinityValue = Module1.PositiveInfinityValue;
	}

	/// <summary>
	/// Returns lhs.x * rhs.y - lhs.y * rhs.x, computed in double and rounded to float. (1,0) with
	/// (0,1) gives 1; swapping the arguments gives -1.
	/// </summary>
	internal static unsafe float Vector2DCross(Vector2D* vector, Vector2D* other)
	{
		float* lhs = (float*)vector;
		float* rhs = (float*)other;
		return (float)((double)rhs[1] * lhs[0] - (double)lhs[1] * rhs[0]);
	}

	/// <summary>
	/// Computes the dot product in double and rounds it once to float; (1,2) with (3,4) gives 11.
	/// </summary>
	internal static unsafe float Vector2DDot(Vector2D* vector, Vector2D* other)
	{
		float* lhs = (float*)vector;
		float* rhs = (float*)other;
		return (float)((double)rhs[1] * lhs[1] + (double)rhs[0] * lhs[0]);
	}

	/// <summary>
	/// Rounds the squared length to float before the square root, then rounds the root again; (3,4)
	/// gives 5.
	/// </summary>
	internal static unsafe float Vector2DLength(Vector2D* vector)
	{
		float* v = (float*)vector;
		double num2 = v[1];
		double num = v[0];
		return (float)Math.Sqrt((double)(float)(num * num + num2 * num2));
	}

	internal static unsafe float Vector2DLengthSquared(Vector2D* vector)
	{
		float* v = (float*)vector;
		double num2 = v[1];
		double num = v[0];
		return (float)(num * num + num2 * num2);
	}

	/// <summary>
	/// Scales the vector in place to unit length and returns its length before scaling; (3,4)
	/// becomes (0.6,0.8) and 5 is returned. A zero-length vector is left unchanged and 0 is
	/// returned, so the reciprocal is never taken of zero.
	/// </summary>
	internal static unsafe float NormalizeVector2D(Vector2D* vector)
	{
		float* v = (float*)vector;
		double num2 = v[1];
		double num3 = v[0];
		float num4 = (float)Math.Sqrt((double)(float)(num3 * num3 + num2 * num2));
		float result;
		if (num4 == 0f)
		{
			result = 0f;
		}
		else
		{
			float num5 = (float)(1.0 / (double)num4);
			v[0] = (float)((double)v[0] * (double)num5);
			v[1] = (float)((double)num5 * (double)v[1]);
			result = num4;
		}
		return result;
	}

	/// <summary>
	/// Returns the signed angle from vector to other in radians as Atan2(cross, dot), within -π to
	/// π. (1,0) to (0,1) gives about π/2, and reversing the arguments flips the sign.
	/// </summary>
	internal static unsafe float Vector2DAngleBetween(Vector2D* vector, Vector2D* other)
	{
		float* lhs = (float*)vector;
		float* rhs = (float*)other;
		float result = (float)Math.Atan2((double)(float)((double)lhs[0] * (double)rhs[1] - (double)lhs[1] * (double)rhs[0]), (double)(float)((double)rhs[0] * (double)lhs[0] + (double)lhs[1] * (double)rhs[1]));
		return result;
	}

	/// <summary>
	/// Rotates in place by angle radians. The original x is saved before v[0] is overwritten
	/// because the new y needs it. Rotating (1,0) by π/2 gives approximately (0,1). Returns the
	/// same pointer.
	/// </summary>
	internal static unsafe Vector2D* RotateVector2D(Vector2D* vector, float angle)
	{
		float* v = (float*)vector;
		float num = v[0];
		float cos = (float)Math.Cos((double)angle);
		float sin = (float)Math.Sin((double)angle);
		v[0] = (float)((double)v[0] * (double)cos - (double)sin * (double)v[1]);
		v[1] = (float)((double)sin * (double)num + (double)cos * (double)v[1]);
		return vector;
	}

	/// <summary>
	/// Clamps each component independently, testing the lower bound first. A NaN component fails
	/// both comparisons and is kept.
	/// </summary>
	internal static unsafe void ClampVector2D(Vector2D* vector, Vector2D* min, Vector2D* max)
	{
		float* v = (float*)vector;
		float* low = (float*)min;
		float* high = (float*)max;
		float x;
		if (v[0] < low[0])
		{
			x = low[0];
		}
		else if (v[0] > high[0])
		{
			x = high[0];
		}
		else
		{
			x = v[0];
		}
		v[0] = x;
		float y;
		if (v[1] < low[1])
		{
			y = low[1];
		}
		else if (v[1] > high[1])
		{
			y = high[1];
		}
		else
		{
			y = v[1];
		}
		v[1] = y;
	}

	internal static void SetDefaultCapacity3()
	{
		Module1.DefaultCapacity3 = 32;
	}

	internal static void ClearWinsockFlag()
	{
		Module1.IsWinsockStarted = false;
	}

	/// <summary>
	/// Calls WSACleanup only while IsWinsockStarted is set and then clears the flag, so later calls
	/// do nothing. The result is 0 either way, and WSACleanup's own return value is ignored.
	/// </summary>
	internal static int WinsockCleanup()
	{
		int result;
		if (!Module1.IsWinsockStarted)
		{
			result = 0;
		}
		else
		{
			Module1.WSACleanup();
			Module1.IsWinsockStarted = false;
			result = 0;
		}
		return result;
	}

	/// <summary>
	/// Closes the handle stored in the first 4 bytes of the Socket and frees the Socket itself,
	/// without consulting IsWinsockStarted. The pointer must not be used afterwards, and the result
	/// is always 0.
	/// </summary>
	internal static unsafe int SocketFree(Socket* socket)
	{
		Module1.closesocket((uint)(*(int*)socket));
		Module1.delete(socket);
		return 0;
	}

	/// <summary>
	/// Passes recv's result straight through: a byte count, 0 when the peer has closed the
	/// connection, or -1 on error. Unlike the send paths, it does not check IsWinsockStarted.
	/// </summary>
	internal static unsafe int SocketRecv(Socket* socket, sbyte* buf, int size)
	{
		return Module1.recv((uint)(*(int*)socket), buf, size, 0);
	}

	/// <summary>
	/// Returns 0 without sending when Winsock is not started, otherwise send's result, which can be
	/// fewer bytes than size.
	/// </summary>
	internal static unsafe int SocketSend(Socket* socket, sbyte* buf, int size)
	{
		int result;
		if (!Module1.IsWinsockStarted)
		{
			result = 0;
		}
		else
		{
			result = Module1.send((uint)(*(int*)socket), buf, size, 0);
		}
		return result;
	}

	/// <summary>
	/// Sends to the address stored at offset 4 of the Socket, looping until all size bytes are out.
	/// Each sendto result advances the buffer offset and shrinks the remaining count, so a 100-byte
	/// buffer accepted as 60 then 40 bytes takes two calls. A -1 from sendto ends the loop.
	/// </summary>
	internal static unsafe int SocketSendUdp(Socket* socket, sbyte* buf, int size)
	{
		int result;
		if (!Module1.IsWinsockStarted)
		{
			result = 0;
		}
		else
		{
			int num = 0;
			int num2 = size;
			if (0 < size)
			{
				sockaddr* address = (sockaddr*)((byte*)socket + 4);
				do
				{
					int num3 = Module1.sendto((uint)(*(int*)socket), buf + num, num2, 0, address, 16);
					if (num3 == -1)
					{
						break;
					}
					num += num3;
					num2 -= num3;
				}
				while (num < size);
			}
			// Returns 1 whenever Winsock is started, regardless of how many bytes were actually
			// sent.
			result = 1;
		}
		return result;
	}

	/// <summary>
	/// Closes the handle but, unlike SocketFree, keeps the Socket allocation. Returns 1 when the
	/// close was attempted and 0 when Winsock is not started.
	/// </summary>
	internal static unsafe int SocketClose(Socket* socket)
	{
		int result;
		if (!Module1.IsWinsockStarted)
		{
			result = 0;
		}
		else
		{
			Module1.closesocket((uint)(*(int*)socket));
			result = 1;
		}
		return result;
	}
}
