using System;
using System.Runtime.InteropServices;
using std;

internal partial class Module1
{
	/// <summary>
	/// The CRT's operator new and delete: every native object and vector buffer comes from here and
	/// goes back here.
	/// </summary>
	internal static unsafe void* @new(uint size)
	{
		return Module1.OperatorNew(size);
	}

	internal static unsafe void delete(void* pointer)
	{
		Module1.OperatorDelete(pointer);
	}

	/// <summary>
	/// Allocators: the element count times the element size, from operator new. The callers have
	/// already checked the count against the vector's maximum.
	/// </summary>
	internal static unsafe Cell* AllocateCells(std.CellAllocator* allocator, uint _Count)
	{
		return (Cell*)Module1.@new(_Count * 64U);
	}

	internal static unsafe CollisionLine** AllocateLines(std.CollisionLineAllocator* allocator, uint _Count)
	{
		return (CollisionLine**)Module1.@new(_Count * 4U);
	}

	internal static unsafe Packet* AllocatePackets(std.PacketListStorage* allocator, uint _Count)
	{
		return (Packet*)Module1.@new(_Count * 28U);
	}

	internal static unsafe float* AllocateFloats(std.FloatAllocator* allocator, uint _Count)
	{
		return (float*)Module1.@new(_Count * 4U);
	}

	internal static unsafe Connection** AllocateConnections(std.ConnectionAllocator* allocator, uint _Count)
	{
		return (Connection**)Module1.@new(_Count * 4U);
	}

	internal static unsafe BuyZone* AllocateBuyZone(std.BuyZoneAllocator* allocator, uint _Count)
	{
		return (BuyZone*)Module1.@new(_Count * 16U);
	}

	internal static unsafe CollisionLine* AllocateLine(std.LineAllocator* allocator, uint _Count)
	{
		return (CollisionLine*)Module1.@new(_Count * 20U);
	}

	internal static unsafe CollisionPoint* AllocatePoint(std.PointAllocator* allocator, uint _Count)
	{
		return (CollisionPoint*)Module1.@new(_Count * 12U);
	}

	internal static unsafe int* AllocateInt(std.IntAllocator* allocator, uint _Count)
	{
		return (int*)Module1.@new(_Count * 4U);
	}

	internal static unsafe Vector2D** AllocateVector2DPtr(std.Vector2DPtrAllocator* allocator, uint _Count)
	{
		return (Vector2D**)Module1.@new(_Count * 4U);
	}

	internal static unsafe GunObject** AllocateGunObjectPtr(GunAllocator* allocator, uint _Count)
	{
		return (GunObject**)Module1.@new(_Count * 4U);
	}

	internal static unsafe Person** AllocatePersonPtr(PersonAllocator* allocator, uint _Count)
	{
		return (Person**)Module1.@new(_Count * 4U);
	}

	internal static unsafe sbyte* AllocateChars(AssignableValueA* allocator, uint _Count)
	{
		return (sbyte*)Module1.@new(_Count);
	}

	/// <summary>
	/// Length errors: a vector asked for more elements than it can hold throws, as std::vector
	/// does with its length_error.
	/// </summary>
	internal static void ThrowCellVectorTooLong()
	{
		throw new ArgumentOutOfRangeException("_Count", "vector<Cell> too long");
	}

	internal static void ThrowLineVectorTooLong()
	{
		throw new ArgumentOutOfRangeException("_Count", "vector<CollisionLine*> too long");
	}

	internal static void PacketLengthError()
	{
		throw new ArgumentOutOfRangeException("_Count", "vector<Packet> too long");
	}

	internal static void FloatLengthError()
	{
		throw new ArgumentOutOfRangeException("_Count", "vector<float> too long");
	}

	internal static void ConnectionLengthError()
	{
		throw new ArgumentOutOfRangeException("_Count", "vector<Connection*> too long");
	}

	internal static void ThrowBuyZoneVectorLengthError()
	{
		throw new ArgumentOutOfRangeException("_Count", "vector<BuyZone> too long");
	}

	internal static void ThrowIntVectorLengthError()
	{
		throw new ArgumentOutOfRangeException("_Count", "vector<int> too long");
	}

	internal static void ThrowLineVectorLengthError()
	{
		throw new ArgumentOutOfRangeException("_Count", "vector<CollisionLine> too long");
	}

	internal static void ThrowPointVectorLengthError()
	{
		throw new ArgumentOutOfRangeException("_Count", "vector<CollisionPoint> too long");
	}

	internal static void ThrowVector2DPtrVectorLengthError()
	{
		throw new ArgumentOutOfRangeException("_Count", "vector<Vector2D*> too long");
	}

	internal static void ThrowCharVectorLengthError()
	{
		throw new ArgumentOutOfRangeException("_Count", "vector<char> too long");
	}

	internal static void ThrowGunObjectVectorLengthError()
	{
		throw new ArgumentOutOfRangeException("_Count", "vector<GunObject*> too long");
	}

	internal static void ThrowPersonVectorLengthError()
	{
		throw new ArgumentOutOfRangeException("_Count", "vector<Person*> too long");
	}

	/// <summary>
	/// Emptying a list moves last back to first and keeps the storage for the next round.
	/// </summary>
	internal static unsafe void ClearPersons(PersonVector* vector)
	{
		*(int*)((byte*)vector + 8) = *(int*)((byte*)vector + 4);
	}

	internal static unsafe void ClearGunObjects(GunObjectList* list)
	{
		*(int*)((byte*)list + 8) = *(int*)((byte*)list + 4);
	}

	internal static unsafe void ClearBullets(BulletList* list)
	{
		*(int*)((byte*)list + 8) = *(int*)((byte*)list + 4);
	}

	internal static unsafe void ClearLines(CollisionLineVector* vector)
	{
		*(int*)((byte*)vector + 8) = *(int*)((byte*)vector + 4);
	}

	/// <summary>
	/// A cell owns the storage of its four lists, not the objects they point to.
	/// </summary>
	internal static unsafe void DestroyCell(Cell* cell)
	{
		Module1.ReleaseLines((CollisionLineVector*)cell);
		Module1.FreePersonVector((PersonVector*)((byte*)cell + 16));
		Module1.FreeGunObjectVector((GunObjectList*)((byte*)cell + 32));
		Module1.FreeBulletVector((BulletList*)((byte*)cell + 48));
	}

	internal static unsafe void AddPersonToCell(Grid* grid, Person* person, int index)
	{
		Module1.PushPerson((PersonVector*)((byte*)Module1.GetCellAt((CellVector*)((byte*)grid + 16), (uint)index) + 16), person);
	}

	internal static unsafe void AddGunToCell(Grid* grid, GunObject* gunobject, int index)
	{
		Module1.PushGunObject((GunObjectList*)((byte*)Module1.GetCellAt((CellVector*)((byte*)grid + 16), (uint)index) + 32), gunobject);
	}

	internal static unsafe void AddLineToCell(Grid* grid, CollisionLine* line, int index)
	{
		Module1.PushLine((CollisionLineVector*)Module1.GetCellAt((CellVector*)((byte*)grid + 16), (uint)index), line);
	}

	/// <summary>
	/// push_back for the pointer lists: when last reaches end the storage is reserved anew at twice
	/// the count plus one, the old pointers are copied over and the old block is freed.
	/// </summary>
	internal static unsafe void PushPerson(PersonVector* vector, Person* person)
	{
		uint count = Module1.GetPersonCount(vector);
		if (count == Module1.GetPersonCapacity(vector))
		{
			Person** first = *(Person***)((byte*)vector + 4);
			Module1.ReservePersonVector(vector, count * 2U + 1U);
			*(Person***)((byte*)vector + 8) = Module1.CopyPersonPointers(first, first + count, *(Person***)((byte*)vector + 4), (PersonAllocator*)vector, default(std._Scalar_ptr_iterator_tag), default(std._Range_checked_iterator_tag));
			Module1.delete(first);
		}
		*(Person***)((byte*)vector + 8) = Module1.FillPersonPointers(vector, *(Person***)((byte*)vector + 8), 1U, &person);
	}

	internal static unsafe void PushGunObject(GunObjectList* list, GunObject* gunobject)
	{
		uint count = Module1.GetGunObjectCount(list);
		if (count == Module1.GetGunCapacity(list))
		{
			GunObject** first = *(GunObject***)((byte*)list + 4);
			Module1.ReserveGunObjectVector(list, count * 2U + 1U);
			*(GunObject***)((byte*)list + 8) = Module1.MoveGunPointers(list, first, first + count, *(GunObject***)((byte*)list + 4));
			Module1.delete(first);
		}
		*(GunObject***)((byte*)list + 8) = Module1.FillGunPointers(list, *(GunObject***)((byte*)list + 8), 1U, &gunobject);
	}

	internal static unsafe void PushLine(CollisionLineVector* vector, CollisionLine* line)
	{
		uint count = Module1.GetCollisionLineCount(vector);
		if (count == Module1.GetLineCapacity(vector))
		{
			CollisionLine** first = *(CollisionLine***)((byte*)vector + 4);
			Module1.ReserveLines(vector, count * 2U + 1U);
			*(CollisionLine***)((byte*)vector + 8) = Module1.MoveLinePointers(vector, first, first + count, *(CollisionLine***)((byte*)vector + 4));
			Module1.delete(first);
		}
		*(CollisionLine***)((byte*)vector + 8) = Module1.FillLinePointers(vector, *(CollisionLine***)((byte*)vector + 8), 1U, &line);
	}

	internal static unsafe void PushConnection(ConnectionList* list, Connection* connection)
	{
		uint count = Module1.GetPointerCount(list);
		if (count == Module1.ConnectionStorageCapacity(list))
		{
			Connection** first = *(Connection***)((byte*)list + 4);
			Module1.AllocateConnectionStorage(list, count * 2U + 1U);
			*(Connection***)((byte*)list + 8) = Module1.MoveConnectionsAllocated(list, first, first + count, *(Connection***)((byte*)list + 4));
			Module1.delete(first);
		}
		*(Connection***)((byte*)list + 8) = Module1.FillConnections(list, *(Connection***)((byte*)list + 8), 1U, &connection);
	}

	/// <summary>
	/// The bullet list has no reserve of its own, so the new block comes straight from operator new.
	/// </summary>
	internal static unsafe void PushBullet(BulletList* list, Bullet* bullet)
	{
		if (*(int*)((byte*)list + 8) == *(int*)((byte*)list + 12))
		{
			uint count = Module1.GetBulletCount(list);
			Bullet** first = *(Bullet***)((byte*)list + 4);
			Bullet** storage = (Bullet**)Module1.@new(count * 8U + 4U);
			*(Bullet***)((byte*)list + 8) = Module1.CopyBulletPointers(first, first + count, storage, (std.BulletAllocator*)list);
			*(Bullet***)((byte*)list + 4) = storage;
			*(Bullet***)((byte*)list + 12) = storage + (count * 2U + 1U);
			Module1.delete(first);
		}
		Module1.FillBulletPointers(*(Bullet***)((byte*)list + 8), 1U, &bullet, default(std._Range_checked_iterator_tag));
		*(int*)((byte*)list + 8) += 4;
	}

	/// <summary>
	/// Each packet owns the char vector at its start.
	/// </summary>
	internal static unsafe void DestroyPacketsNonscalar(Packet* _First, Packet* _Last, std.PacketListStorage* _Al, std._Nonscalar_ptr_iterator_tag pointerCategory)
	{
		for (; _First != _Last; _First = (Packet*)((byte*)_First + 28))
		{
			Module1.FreeCharVector((CharVector*)_First);
		}
	}

	/// <summary>
	/// A Connection holds the server's socket handle, its client's address and the player id; it
	/// owns none of them, so there is nothing to free before its memory.
	/// </summary>
	internal static unsafe void DestructConnection(Connection* connection)
	{
	}

	/// <summary>
	/// std::string keeps up to 15 characters in place at +4 while the capacity at +24 is 15;
	/// longer text lives in a heap block whose address is at +4. The size is at +20.
	/// </summary>
	internal static unsafe sbyte* GetStringBuffer(BasicString* str, uint size)
	{
		uint capacity = *(uint*)((byte*)str + 24);
		if (size > capacity)
		{
			sbyte* buffer = (sbyte*)Module1.@new(size + 1U);
			if (capacity >= 16U)
			{
				Module1.delete(*(void**)((byte*)str + 4));
			}
			*(sbyte**)((byte*)str + 4) = buffer;
			*(uint*)((byte*)str + 24) = size;
			capacity = size;
		}
		*(uint*)((byte*)str + 20) = size;
		sbyte* data = capacity >= 16U ? *(sbyte**)((byte*)str + 4) : (sbyte*)((byte*)str + 4);
		data[size] = 0;
		return data;
	}

	/// <summary>
	/// assign(_Right, _Roff, _Count): at most _Count characters of _Right from _Roff on.
	/// </summary>
	internal static unsafe BasicString* AssignStringRange(BasicString* str, BasicString* _Right, uint _Roff, uint _Count)
	{
		uint size = *(uint*)((byte*)_Right + 20);
		if (_Roff > size)
		{
			throw new ArgumentOutOfRangeException("_Roff", "invalid string position");
		}
		sbyte* data = *(uint*)((byte*)_Right + 24) >= 16U ? *(sbyte**)((byte*)_Right + 4) : (sbyte*)((byte*)_Right + 4);
		return Module1.AssignStringRange(str, data + _Roff, Math.Min(_Count, size - _Roff));
	}

	/// <summary>
	/// assign(_Ptr, _Count): the characters are moved, so a range inside the string itself is safe.
	/// </summary>
	internal static unsafe BasicString* AssignStringRange(BasicString* str, sbyte* _Ptr, uint _Count)
	{
		Module1.memmove(Module1.GetStringBuffer(str, _Count), _Ptr, _Count);
		return str;
	}

	/// <summary>
	/// assign(_Count, _Ch): _Count copies of one character.
	/// </summary>
	internal static unsafe BasicString* AssignStringRange(BasicString* str, uint _Count, sbyte _Ch)
	{
		sbyte* data = Module1.GetStringBuffer(str, _Count);
		for (uint i = 0U; i < _Count; i++)
		{
			data[i] = _Ch;
		}
		return str;
	}

	internal static unsafe void ClearCharVector(CharVector* vector)
	{
		*(int*)((byte*)vector + 8) = *(int*)((byte*)vector + 4);
	}

	/// <summary>
	/// Copies [_First, _Last) to _Dest and returns the end of the copy.
	/// </summary>
	internal static unsafe sbyte* CopyChars(sbyte* _First, sbyte* _Last, sbyte* _Dest)
	{
		uint count = (uint)(_Last - _First);
		if (count > 0U)
		{
			Module1.memmove_s(_Dest, count, _First, count);
		}
		return _Dest + count;
	}

	/// <summary>
	/// Copies [_First, _Last) into the unused storage of the vector that starts at _Ptr.
	/// </summary>
	internal static unsafe sbyte* CopyCharsToStorage(CharVector* vector, sbyte* _First, sbyte* _Last, sbyte* _Ptr)
	{
		return Module1.CopyChars(_First, _Last, _Ptr);
	}

	/// <summary>
	/// Stores the stream state at +8.
	/// </summary>
	internal static unsafe void SetIosBaseState(std.ios_base* ios, int _State, [MarshalAs(UnmanagedType.U1)] bool _Reraise)
	{
		*(int*)((byte*)ios + 8) = _State;
	}

	/// <summary>
	/// cout &lt;&lt; value: writes the number to standard output and returns the stream.
	/// </summary>
	internal static unsafe std.ostream* WriteInt(std.ostream* stream, int value)
	{
		Console.Out.Write(value);
		return stream;
	}

	internal static void EnterLockit(int lockKind)
	{
		System.Threading.Monitor.Enter(typeof(std.locale));
	}

	internal static void LeaveLockit(int lockKind)
	{
		System.Threading.Monitor.Exit(typeof(std.locale));
	}

	/// <summary>
	/// Drops one reference at +4; the facet is freed with the last one.
	/// </summary>
	internal static unsafe void DecrefFacet(std.locale.facet* facet)
	{
		if (facet != null && --*(int*)((byte*)facet + 4) == 0)
		{
			Module1.delete(facet);
		}
	}

	/// <summary>
	/// The mutex holds its critical section's address at +0.
	/// </summary>
	internal static unsafe void LockMutex(std._Mutex* mutex)
	{
		Module1.EnterCriticalSection(*(_RTL_CRITICAL_SECTION**)mutex);
	}
}
