/*
 * Reads and writes Person records and a family of growable arrays through fixed byte offsets
 * rather than named fields. The Person routines fill a record in place, manage its five weapon
 * slots (ints at offsets 164 to 180, with the selected index at 184), and update its facing and
 * state fields. Several of them share a convention: whenever the action int at 64 actually
 * changes, the float at 68 is reset to zero. The array routines cover five element types, with
 * sizes int 4, CollisionLine 20, CollisionPoint 12, Vector2D pointer 4 and BuyZone 16. Each array
 * keeps its first, last and capacity-end pointers at offsets 4, 8 and 12. Construct zeroes the
 * three pointers, Reserve allocates a block, Destroy or Free deletes it and zeroes them again, and
 * iterators pair an owner pointer with an element pointer.
 */
using std;

internal partial class Module1
{
    /// <summary>
    /// Fills every field of an already allocated Person at fixed byte offsets and returns the same
    /// pointer, so it acts as an in-place constructor. The gun-object list, bullet list and UDP
    /// manager pointers are stored as 32-bit ints at offsets 156, 160 and 204. All five weapon
    /// slots start at 0 while the selected index at 184 is 2, so GetCurrentWeapon returns null
    /// until slot 2 is filled.
    /// </summary>
    internal unsafe static Person* InitializePerson(Person* person, std.GunObjectList* gunobjects, std.BulletList* bullets, UdpManager* udpmanager, sbyte* name)
    {
        *((sbyte*)person + 188L / sizeof(sbyte)) = 0;
        *((sbyte*)person + 189L / sizeof(sbyte)) = 0;
        *((sbyte*)person + 190L / sizeof(sbyte)) = 0;
        *((float*)person + 4L / sizeof(float)) = 0f;
        *((float*)person + 8L / sizeof(float)) = 0f;
        *((float*)person + 12L / sizeof(float)) = 0f;
        *((float*)person + 16L / sizeof(float)) = 0f;
        *((float*)person + 24L / sizeof(float)) = 0f;
        *((float*)person + 28L / sizeof(float)) = 0f;
        *((int*)person + 64L / sizeof(int)) = 1;
        *((float*)person + 68L / sizeof(float)) = 0f;
        *((float*)person + 32L / sizeof(float)) = 0f;
        *((float*)person + 48L / sizeof(float)) = 0f;
        *((float*)person + 44L / sizeof(float)) = 1.57079637f;
        *((float*)person + 52L / sizeof(float)) = 0f;
        *((int*)person + 60L / sizeof(int)) = 0;
        *((int*)person + 20L / sizeof(int)) = 1;
        *((int*)person + 156L / sizeof(int)) = (int)gunobjects;
        *((int*)person + 160L / sizeof(int)) = (int)bullets;
        *((int*)person + 40L / sizeof(int)) = 800;
        *((int*)person + 36L / sizeof(int)) = 100;
        *((int*)person + 164L / sizeof(int)) = 0;
        *((int*)person + 168L / sizeof(int)) = 0;
        *((int*)person + 172L / sizeof(int)) = 0;
        *((int*)person + 176L / sizeof(int)) = 0;
        *((int*)person + 180L / sizeof(int)) = 0;
        *((int*)person + 184L / sizeof(int)) = 2;
        *((int*)person + 72L / sizeof(int)) = -1;
        *((int*)person + 76L / sizeof(int)) = 0;
        *((int*)person + 204L / sizeof(int)) = (int)udpmanager;
        *((sbyte*)person + 56L / sizeof(sbyte)) = 1;
        *((int*)person + 144L / sizeof(int)) = 0;
        *((int*)person + 148L / sizeof(int)) = 0;
        // strncpy copies at most 31 bytes of name into the buffer at offset 80. The next line
        // forces byte 111, the 32nd byte of that buffer, to zero, so the stored name is always
        // terminated. For example, a 40-character name keeps only its first 31 characters.
        strncpy((sbyte*)person + 80L / sizeof(sbyte), name, 31u);
        *((sbyte*)person + 111L / sizeof(sbyte)) = 0;
        *((float*)person + 208L / sizeof(float)) = 0f;
        *((float*)person + 216L / sizeof(float)) = 0f;
        *((sbyte*)person + 220L / sizeof(sbyte)) = 0;
        *((sbyte*)person + 191L / sizeof(sbyte)) = 0;
        *((float*)person + 192L / sizeof(float)) = 0f;
        *((float*)person + 196L / sizeof(float)) = 0f;
        *((sbyte*)person + 200L / sizeof(sbyte)) = 0;
        *((sbyte*)person + 221L / sizeof(sbyte)) = 0;
        *((float*)person + 524L / sizeof(float)) = 5000f;
        *((float*)person + 532L / sizeof(float)) = 0f;
        *((sbyte*)person + 528L / sizeof(sbyte)) = 0;
        *((sbyte*)person + 529L / sizeof(sbyte)) = 0;
        return person;
    }

    /// <summary>
    /// Deletes every non-null weapon pointer held in the five int slots at offsets 164, 168, 172,
    /// 176 and 180. Empty slots hold 0 and are skipped.
    /// </summary>
    internal unsafe static void FreeWeaponSlots(Person* person)
    {
        {
            uint remaining;
            // The cursor is typed as Person* only to carry an address. It moves by exactly one int
            // (4 bytes) per pass, so it visits each slot in turn.
            Person* slot = (Person*)((int*)person + 164L / sizeof(int));
            // Five passes cover slots 0 through 4. The do-while tests only after the body, which
            // is fine here because the count starts above zero.
            remaining = 5u;
            do
            {
                uint weapon = (uint)(*((int*)slot));
                if (weapon != 0u)
                {
                    delete((void*)weapon);
                }
                // 4L / sizeof(int) is 1, so the cursor advances one int to the next slot.
                slot = (Person*)((int*)slot + 4L / sizeof(int));
                remaining = remaining - 1u;
            }
            while (remaining > 0u);
        }
    }

    /// <summary>
    /// Switches to slot index only when that slot holds a non-null weapon; an empty slot leaves
    /// everything unchanged. The slot is read at byte 164 + 4·index, so index must be 0 to 4; for
    /// example, index 3 reads offset 176. On a switch, the float at 48 and the int at 60 are zeroed
    /// and the action state is set to 5.
    /// </summary>
    internal unsafe static void SelectWeaponSlot(Person* person, int index)
    {
        if (*((int*)(index * 4L + (byte*)person + 164L)) != 0)
        {
            *((int*)person + 184L / sizeof(int)) = index;
            *((float*)person + 48L / sizeof(float)) = 0f;
            *((int*)person + 60L / sizeof(int)) = 0;
            // Follows the same rule as SetActionState: the timer at 68 restarts only when the
            // action state really changes. A repeated switch while already in state 5 keeps the
            // running timer.
            if (*((int*)person + 64L / sizeof(int)) != 5)
            {
                *((int*)person + 64L / sizeof(int)) = 5;
                *((float*)person + 68L / sizeof(float)) = 0f;
            }
        }
    }

    /// <summary>
    /// Moves the selection to the next occupied slot after the current one, wrapping from 4 back to
    /// 0. For example, with current slot 4, slot 0 empty and slot 1 occupied, the loop visits 0 and
    /// then 1, and selects 1. At most five slots are examined.
    /// </summary>
    internal unsafe static void CycleWeaponSlot(Person* person)
    {
        int slot, tries;
        int current = *((int*)person + 184L / sizeof(int));
        slot = current;
        tries = 0;
        do
        {
            // Advancing before the test means the current slot is checked last, on the fifth pass.
            // If no other slot is occupied, the search therefore ends back at the starting index.
            slot = slot + 1;
            if (slot > 4)
            {
                slot = 0;
            }
            if (*((int*)(slot * 4L + (byte*)person + 164L)) != 0)
            {
                break;
            }
            tries = tries + 1;
        }
        while (tries < 5);

        // Applies the same side effects as SelectWeaponSlot. They are skipped when the search
        // returns to the slot it started from, so cycling with a single weapon does not reset the
        // timers.
        if (slot != current)
        {
            *((int*)person + 184L / sizeof(int)) = slot;
            *((float*)person + 48L / sizeof(float)) = 0f;
            *((int*)person + 60L / sizeof(int)) = 0;
            if (*((int*)person + 64L / sizeof(int)) != 5)
            {
                *((int*)person + 64L / sizeof(int)) = 5;
                *((float*)person + 68L / sizeof(float)) = 0f;
            }
        }
    }

    /// <summary>
    /// Adds theta to the facing angle at offset 44 in double precision and wraps the sum into 0 to
    /// 2π with one correction. For example, 6.0 + 0.5 = 6.5 becomes about 0.2168, and 0.1 − 0.3 =
    /// −0.2 becomes about 6.0832. Because only one correction is made, the result stays in range
    /// only when theta lies within ±2π.
    /// </summary>
    internal unsafe static void TurnBy(Person* person, float theta)
    {
        float angle = (float)((double)theta + (double)(*((float*)person + 44L / sizeof(float))));
        if (angle > 6.2831854820251465d)
        {
            angle = (float)((double)angle - 6.2831854820251465d);
        }
        else if (angle < 0f)
        {
            angle = (float)((double)angle + 6.2831854820251465d);
        }
        *((float*)person + 44L / sizeof(float)) = angle;
    }

    /// <summary>
    /// Stores the move state at offset 20 only when it differs from the current value. There is no
    /// companion timer here, so the outcome matches a plain store.
    /// </summary>
    internal unsafe static void SetMoveState(Person* person, int state)
    {
        if (*((int*)person + 20L / sizeof(int)) != state)
        {
            *((int*)person + 20L / sizeof(int)) = state;
        }
    }

    /// <summary>
    /// Changes the action state at offset 64 and resets the float at 68 to zero only on a real
    /// change. Calling it again with the same state keeps that float's current value.
    /// </summary>
    internal unsafe static void SetActionState(Person* person, int state)
    {
        if (*((int*)person + 64L / sizeof(int)) != state)
        {
            *((int*)person + 64L / sizeof(int)) = state;
            *((float*)person + 68L / sizeof(float)) = 0f;
        }
    }

    /// <summary>
    /// Sets the facing at 44 directly, with no wrapping, and derives the float at 52 as theta −
    /// π/2. For example, theta π/2 gives 0, which is the pair InitializePerson and ResetStance
    /// write.
    /// </summary>
    internal unsafe static void SetFacing(Person* person, float theta)
    {
        *((float*)person + 44L / sizeof(float)) = theta;
        *((float*)person + 52L / sizeof(float)) = (float)((double)theta - 1.5707963705062866d);
    }

    /// <summary>
    /// Restores orientation, movement and transient flags to the values InitializePerson writes:
    /// facing π/2, the float at 52 at 0, move state 1, the float at 24 at 0 and the int at 36 at
    /// 100. Action states 1, 2 and 4 drop to 0 and restart the timer at 68. Any other action state,
    /// such as 5 after a weapon switch, is kept.
    /// </summary>
    internal unsafe static void ResetStance(Person* person)
    {
        *((float*)person + 44L / sizeof(float)) = 1.57079637f;
        *((float*)person + 52L / sizeof(float)) = 0f;
        if (*((int*)person + 20L / sizeof(int)) != 1)
        {
            *((int*)person + 20L / sizeof(int)) = 1;
        }
        *((float*)person + 24L / sizeof(float)) = 0f;
        *((int*)person + 36L / sizeof(int)) = 100;
        if (*((int*)person + 64L / sizeof(int)) == 1)
        {
            *((int*)person + 64L / sizeof(int)) = 0;
            *((float*)person + 68L / sizeof(float)) = 0f;
        }
        // A state that was 1 has already become 0 above, so this re-read can match only an
        // original 2 or 4.
        int action = *((int*)person + 64L / sizeof(int));
        if (action == 2 || action == 4)
        {
            if (action != 0)
            {
                *((int*)person + 64L / sizeof(int)) = 0;
                *((float*)person + 68L / sizeof(float)) = 0f;
            }
        }
        *((sbyte*)person + 56L / sizeof(sbyte)) = 0;
        *((sbyte*)person + 191L / sizeof(sbyte)) = 0;
        *((sbyte*)person + 188L / sizeof(sbyte)) = 0;
        *((sbyte*)person + 190L / sizeof(sbyte)) = 0;
        *((float*)person + 208L / sizeof(float)) = 0f;
        *((float*)person + 216L / sizeof(float)) = 0f;
        *((sbyte*)person + 528L / sizeof(sbyte)) = 0;
    }

    /// <summary>
    /// Reads the selected index at 184 and returns the int stored at byte 164 + 4·index, cast to a
    /// GunObject pointer. The result is null when that slot is empty. For example, index 2 reads
    /// offset 172. The index is not range-checked, so this relies on the slot routines keeping it
    /// within 0 to 4.
    /// </summary>
    internal unsafe static GunObject* GetCurrentWeapon(Person* person)
    {
        return (GunObject*)(*((int*)(*((int*)person + 184L / sizeof(int)) * 4L + (byte*)person + 164L)));
    }

    /// <summary>
    /// Passes both arguments to strchr2 and returns its result unchanged.
    /// </summary>
    internal unsafe static sbyte* strchr(sbyte* _Str, int _Ch)
    {
        return strchr2(_Str, _Ch);
    }

    internal static void ResetDefaultCapacity()
    {
        // Sets the shared DefaultCapacity field back to 32.
        DefaultCapacity = 32;
    }

    internal static void ResetMaxDistance()
    {
        // Positive infinity compares greater than every finite double, so any finite distance
        // tests smaller than the reset value.
        MaxDistance = double.PositiveInfinity;
    }

    internal static void SaveMaxDistance()
    {
        // Copies the current MaxDistance into SavedMaxDistance. ResetMaxDistance does not touch
        // the saved copy, so calling this first preserves the earlier limit.
        SavedMaxDistance = MaxDistance;
    }

    internal unsafe static void UpdateCollisionLine(CollisionLine* line)
    {
    }

    internal unsafe static void UpdateTileMap(TileMap* map, float dt)
    {
    }

    /// <summary>
    /// Zeroes the first, last and capacity-end pointers at offsets 4, 8 and 12 and leaves offset 0
    /// untouched. With first at 0, the size and capacity queries report 0. The other Construct
    /// routines below use the same three-pointer layout.
    /// </summary>
    internal unsafe static std.IntAllocatorBase* ConstructIntVector(std.IntAllocatorBase* vector)
    {
        *((int*)vector + 4L / sizeof(int)) = 0;
        *((int*)vector + 8L / sizeof(int)) = 0;
        *((int*)vector + 12L / sizeof(int)) = 0;
        return vector;
    }

    /// <summary>
    /// Deletes the storage block at first, if there is one, then zeroes all three pointers. A
    /// repeated call finds first at 0 and deletes nothing.
    /// </summary>
    internal unsafe static void DestroyIntVector(std.IntAllocatorBase* vector)
    {
        uint first = (uint)(*((int*)vector + 4L / sizeof(int)));
        if (first != 0u)
        {
            delete((void*)first);
        }
        *((int*)vector + 4L / sizeof(int)) = 0;
        *((int*)vector + 8L / sizeof(int)) = 0;
        *((int*)vector + 12L / sizeof(int)) = 0;
    }

    /// <summary>
    /// Same layout as the int vector, but each element is a 20-byte CollisionLine.
    /// </summary>
    internal unsafe static std.LineVector* ConstructLineVector(std.LineVector* vector)
    {
        *((int*)vector + 4L / sizeof(int)) = 0;
        *((int*)vector + 8L / sizeof(int)) = 0;
        *((int*)vector + 12L / sizeof(int)) = 0;
        return vector;
    }

    /// <summary>
    /// Same release sequence as DestroyIntVector, applied to CollisionLine storage.
    /// </summary>
    internal unsafe static void DestroyLineVector(std.LineVector* vector)
    {
        uint first = (uint)(*((int*)vector + 4L / sizeof(int)));
        if (first != 0u)
        {
            delete((void*)first);
        }
        *((int*)vector + 4L / sizeof(int)) = 0;
        *((int*)vector + 8L / sizeof(int)) = 0;
        *((int*)vector + 12L / sizeof(int)) = 0;
    }

    /// <summary>
    /// Same layout as the int vector, with 12-byte CollisionPoint elements.
    /// </summary>
    internal unsafe static std.PointVector* ConstructPointVector(std.PointVector* vector)
    {
        *((int*)vector + 4L / sizeof(int)) = 0;
        *((int*)vector + 8L / sizeof(int)) = 0;
        *((int*)vector + 12L / sizeof(int)) = 0;
        return vector;
    }

    internal unsafe static void DestroyPointVector(std.PointVector* vector)
    {
        uint first = (uint)(*((int*)vector + 4L / sizeof(int)));
        if (first != 0u)
        {
            delete((void*)first);
        }
        *((int*)vector + 4L / sizeof(int)) = 0;
        *((int*)vector + 8L / sizeof(int)) = 0;
        *((int*)vector + 12L / sizeof(int)) = 0;
    }

    /// <summary>
    /// Same layout as the int vector, with 4-byte Vector2D pointer elements.
    /// </summary>
    internal unsafe static std.Vector2DPointerVector* ConstructVector2DPtrVector(std.Vector2DPointerVector* vector)
    {
        *((int*)vector + 4L / sizeof(int)) = 0;
        *((int*)vector + 8L / sizeof(int)) = 0;
        *((int*)vector + 12L / sizeof(int)) = 0;
        return vector;
    }

    internal unsafe static void DestroyVector2DPtrVector(std.Vector2DPointerVector* vector)
    {
        uint first = (uint)(*((int*)vector + 4L / sizeof(int)));
        if (first != 0u)
        {
            delete((void*)first);
        }
        *((int*)vector + 4L / sizeof(int)) = 0;
        *((int*)vector + 8L / sizeof(int)) = 0;
        *((int*)vector + 12L / sizeof(int)) = 0;
    }

    /// <summary>
    /// Same layout as the int vector, with 16-byte BuyZone elements.
    /// </summary>
    internal unsafe static std.BuyZoneVector* ConstructBuyZoneVector(std.BuyZoneVector* vector)
    {
        *((int*)vector + 4L / sizeof(int)) = 0;
        *((int*)vector + 8L / sizeof(int)) = 0;
        *((int*)vector + 12L / sizeof(int)) = 0;
        return vector;
    }

    internal unsafe static void DestroyBuyZoneVector(std.BuyZoneVector* vector)
    {
        uint first = (uint)(*((int*)vector + 4L / sizeof(int)));
        if (first != 0u)
        {
            delete((void*)first);
        }
        *((int*)vector + 4L / sizeof(int)) = 0;
        *((int*)vector + 8L / sizeof(int)) = 0;
        *((int*)vector + 12L / sizeof(int)) = 0;
    }

    /// <summary>
    /// Computes the element count as (last − first) / 4, using a right shift by 2; C# applies the
    /// subtraction before the shift. For example, first 0x1000 and last 0x1010 give 16 &gt;&gt; 2 =
    /// 4. A null first returns 0 without reading last.
    /// </summary>
    internal unsafe static uint GetIntVectorSize(std.IntAllocatorBase* vector)
    {
        uint first = (uint)(*((int*)vector + 4L / sizeof(int)));
        int count;
        if (first == 0u)
        {
            count = 0;
        }
        else
        {
            count = *((int*)vector + 8L / sizeof(int)) - (int)first >> 2;
        }
        return (uint)count;
    }

    /// <summary>
    /// Builds an iterator at result with the vector as its owner and first as its element pointer.
    /// The owner slot is zeroed before the check, and _invalid_parameter_noinfo is called when
    /// first lies after last.
    /// </summary>
    internal unsafe static std.IntIterator* GetIntVectorBegin(std.IntAllocatorBase* vector, std.IntIterator* result)
    {
        int* first = (int*)(*((int*)vector + 4L / sizeof(int)));
        *(int*)result = 0;
        if ((uint)first > (uint)(*((int*)vector + 8L / sizeof(int))))
        {
            _invalid_parameter_noinfo();
        }
        *(int*)result = (int)vector;
        *((int*)result + 4L / sizeof(int)) = (int)first;
        return result;
    }

    /// <summary>
    /// Works like GetIntVectorBegin, but the element pointer is last, one past the final stored
    /// int. The check is the same first-not-after-last test.
    /// </summary>
    internal unsafe static std.IntIterator* GetIntVectorEnd(std.IntAllocatorBase* vector, std.IntIterator* result)
    {
        int* last = (int*)(*((int*)vector + 8L / sizeof(int)));
        *(int*)result = 0;
        if ((uint)(*((int*)vector + 4L / sizeof(int))) > (uint)last)
        {
            _invalid_parameter_noinfo();
        }
        *(int*)result = (int)vector;
        *((int*)result + 4L / sizeof(int)) = (int)last;
        return result;
    }

    /// <summary>
    /// Computes (capacity-end − first) / 4. Right after ReserveIntVector(v, 10) this returns 10
    /// while the size is still 0.
    /// </summary>
    internal unsafe static uint GetIntVectorCapacity(std.IntAllocatorBase* vector)
    {
        uint first = (uint)(*((int*)vector + 4L / sizeof(int)));
        int count;
        if (first == 0u)
        {
            count = 0;
        }
        else
        {
            count = *((int*)vector + 12L / sizeof(int)) - (int)first >> 2;
        }
        return (uint)count;
    }

    /// <summary>
    /// Resets the vector and allocates room for _Capacity ints, returning true on success. A zero
    /// capacity returns false and leaves all three pointers at 0. 1073741823 is 4294967295 / 4
    /// rounded down, the largest count whose byte size fits in 32 bits. On success first and last
    /// share the new block, and capacity-end sits _Capacity·4 bytes on; for example, 10 ints gives
    /// storage + 40.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal unsafe static bool ReserveIntVector(std.IntAllocatorBase* vector, uint _Capacity)
    {
        *((int*)vector + 4L / sizeof(int)) = 0;
        *((int*)vector + 8L / sizeof(int)) = 0;
        *((int*)vector + 12L / sizeof(int)) = 0;
        if (_Capacity == 0u)
        {
            return false;
        }
        if (1073741823u < _Capacity)
        {
            ThrowIntVectorLengthError();
        }
        int* storage = AllocateInt((std.IntAllocator*)vector, _Capacity);
        *((int*)vector + 4L / sizeof(int)) = (int)storage;
        *((int*)vector + 8L / sizeof(int)) = (int)storage;
        *((int*)vector + 12L / sizeof(int)) = (int)_Capacity * 4 + (int)storage;
        return true;
    }

    /// <summary>
    /// Releases the block exactly like DestroyIntVector and leaves the vector empty, so the query
    /// routines report 0 afterwards.
    /// </summary>
    internal unsafe static void FreeIntVector(std.IntAllocatorBase* vector)
    {
        uint first = (uint)(*((int*)vector + 4L / sizeof(int)));
        if (first != 0u)
        {
            delete((void*)first);
        }
        *((int*)vector + 4L / sizeof(int)) = 0;
        *((int*)vector + 8L / sizeof(int)) = 0;
        *((int*)vector + 12L / sizeof(int)) = 0;
    }

    /// <summary>
    /// Writes *_Val into _Count consecutive ints starting at _Ptr and returns the address just past
    /// the last one written. For example, a count of 3 at 0x2000 fills 0x2000, 0x2004 and 0x2008,
    /// then returns 0x200C. A zero count writes nothing and returns _Ptr. The vector argument is
    /// not read.
    /// </summary>
    internal unsafe static int* CopyIntRange(std.IntAllocatorBase* vector, int* _Ptr, uint _Count, int* _Val)
    {
        int* target;
        {
            uint remaining = _Count;
            target = _Ptr;
            if (0u < _Count)
            {
                do
                {
                    *target = *_Val;
                    remaining = remaining - 1u;
                    // 4L / sizeof(int) is 1, so target moves one int per pass.
                    target = target + 4L / sizeof(int);
                }
                while (remaining > 0u);
            }
        }
        return (int*)((int)(_Count * 4u) + (int)_Ptr);
    }

    /// <summary>
    /// Returns vectorBase unchanged and does not read the allocator argument.
    /// </summary>
    internal unsafe static std.IntVectorBase* InitIntVectorBase(std.IntVectorBase* vectorBase, std.IntAllocator* _Al)
    {
        return vectorBase;
    }

    /// <summary>
    /// Construction does nothing here and returns the same pointer.
    /// </summary>
    internal unsafe static std.IntAllocator* ConstructIntAllocator(std.IntAllocator* allocator)
    {
        return allocator;
    }

    /// <summary>
    /// The copying form reads nothing from other and returns allocator as given.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    internal unsafe static std.IntAllocator* ConstructIntAllocator(std.IntAllocator* allocator, std.IntAllocator* other)
    {
        return allocator;
    }

    /// <summary>
    /// Divides the byte span by 20, the CollisionLine size, instead of shifting. For example, 60
    /// bytes between first and last gives 3 lines.
    /// </summary>
    internal unsafe static uint GetLineVectorSize(std.LineVector* vector)
    {
        uint first = (uint)(*((int*)vector + 4L / sizeof(int)));
        int count;
        if (first == 0u)
        {
            count = 0;
        }
        else
        {
            count = (*((int*)vector + 8L / sizeof(int)) - (int)first) / 20;
        }
        return (uint)count;
    }

    /// <summary>
    /// Runs the same first-not-after-last check and builds the same owner-plus-pointer iterator as
    /// GetIntVectorBegin, over CollisionLine storage.
    /// </summary>
    internal unsafe static std.LineIterator* GetLineVectorBegin(std.LineVector* vector, std.LineIterator* result)
    {
        CollisionLine* first = (CollisionLine*)(*((int*)vector + 4L / sizeof(int)));
        *(int*)result = 0;
        if ((uint)first > (uint)(*((int*)vector + 8L / sizeof(int))))
        {
            _invalid_parameter_noinfo();
        }
        *(int*)result = (int)vector;
        *((int*)result + 4L / sizeof(int)) = (int)first;
        return result;
    }

    internal unsafe static std.LineIterator* GetLineVectorEnd(std.LineVector* vector, std.LineIterator* result)
    {
        CollisionLine* last = (CollisionLine*)(*((int*)vector + 8L / sizeof(int)));
        *(int*)result = 0;
        if ((uint)(*((int*)vector + 4L / sizeof(int))) > (uint)last)
        {
            _invalid_parameter_noinfo();
        }
        *(int*)result = (int)vector;
        *((int*)result + 4L / sizeof(int)) = (int)last;
        return result;
    }

    /// <summary>
    /// 214748364 is 4294967295 / 20 rounded down, the largest count of 20-byte lines whose total
    /// size fits in 32 bits. Capacity-end becomes storage + _Capacity·20; for example, 5 lines
    /// gives storage + 100. Zero capacity returns false just as for ints.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal unsafe static bool ReserveLineVector(std.LineVector* vector, uint _Capacity)
    {
        *((int*)vector + 4L / sizeof(int)) = 0;
        *((int*)vector + 8L / sizeof(int)) = 0;
        *((int*)vector + 12L / sizeof(int)) = 0;
        if (_Capacity == 0u)
        {
            return false;
        }
        if (214748364u < _Capacity)
        {
            ThrowLineVectorLengthError();
        }
        CollisionLine* storage = AllocateLine((std.LineAllocator*)vector, _Capacity);
        *((int*)vector + 4L / sizeof(int)) = (int)storage;
        *((int*)vector + 8L / sizeof(int)) = (int)storage;
        *((int*)vector + 12L / sizeof(int)) = (int)_Capacity * 20 + (int)storage;
        return true;
    }

    /// <summary>
    /// Deletes the CollisionLine block at first, if any, and zeroes all three pointers.
    /// </summary>
    internal unsafe static void FreeLineVector(std.LineVector* vector)
    {
        uint first = (uint)(*((int*)vector + 4L / sizeof(int)));
        if (first != 0u)
        {
            delete((void*)first);
        }
        *((int*)vector + 4L / sizeof(int)) = 0;
        *((int*)vector + 8L / sizeof(int)) = 0;
        *((int*)vector + 12L / sizeof(int)) = 0;
    }

    internal unsafe static std.LineVectorBase* InitLineVectorBase(std.LineVectorBase* vectorBase, std.LineAllocator* _Al)
    {
        return vectorBase;
    }

    internal unsafe static std.LineAllocator* ConstructLineAllocator(std.LineAllocator* allocator)
    {
        return allocator;
    }

    [System.Runtime.CompilerServices.SpecialName]
    internal unsafe static std.LineAllocator* ConstructLineAllocator(std.LineAllocator* allocator, std.LineAllocator* other)
    {
        return allocator;
    }

    /// <summary>
    /// Divides the byte span by 12, the CollisionPoint size. For example, 36 bytes gives 3 points,
    /// and a null first gives 0.
    /// </summary>
    internal unsafe static uint GetPointVectorSize(std.PointVector* vector)
    {
        {
            uint first = (uint)(*((int*)vector + 4L / sizeof(int)));
            int count;
            if (first == 0u)
            {
                count = 0;
            }
            else
            {
                count = (*((int*)vector + 8L / sizeof(int)) - (int)first) / 12;
            }
            return (uint)count;
        }
    }

    /// <summary>
    /// Applies the same begin-iterator rules as the other containers to CollisionPoint storage.
    /// </summary>
    internal unsafe static std.PointIterator* GetPointVectorBegin(std.PointVector* vector, std.PointIterator* result)
    {
        CollisionPoint* first = (CollisionPoint*)(*((int*)vector + 4L / sizeof(int)));
        *(int*)result = 0;
        if ((uint)first > (uint)(*((int*)vector + 8L / sizeof(int))))
        {
            _invalid_parameter_noinfo();
        }
        *(int*)result = (int)vector;
        *((int*)result + 4L / sizeof(int)) = (int)first;
        return result;
    }

    internal unsafe static std.PointIterator* GetPointVectorEnd(std.PointVector* vector, std.PointIterator* result)
    {
        CollisionPoint* last = (CollisionPoint*)(*((int*)vector + 8L / sizeof(int)));
        *(int*)result = 0;
        if ((uint)(*((int*)vector + 4L / sizeof(int))) > (uint)last)
        {
            _invalid_parameter_noinfo();
        }
        *(int*)result = (int)vector;
        *((int*)result + 4L / sizeof(int)) = (int)last;
        return result;
    }

    /// <summary>
    /// 357913941 is 4294967295 / 12 rounded down. Capacity-end becomes storage + 12·_Capacity; for
    /// example, 4 points gives storage + 48.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal unsafe static bool ReservePointVector(std.PointVector* vector, uint _Capacity)
    {
        *((int*)vector + 4L / sizeof(int)) = 0;
        *((int*)vector + 8L / sizeof(int)) = 0;
        *((int*)vector + 12L / sizeof(int)) = 0;
        if (_Capacity == 0u)
        {
            return false;
        }
        if (357913941u < _Capacity)
        {
            ThrowPointVectorLengthError();
        }
        CollisionPoint* storage = AllocatePoint((std.PointAllocator*)vector, _Capacity);
        *((int*)vector + 4L / sizeof(int)) = (int)storage;
        *((int*)vector + 8L / sizeof(int)) = (int)storage;
        *((int*)vector + 12L / sizeof(int)) = (int)_Capacity * 12 + (int)storage;
        return true;
    }

    internal unsafe static void FreePointVector(std.PointVector* vector)
    {
        uint first = (uint)(*((int*)vector + 4L / sizeof(int)));
        if (first != 0u)
        {
            delete((void*)first);
        }
        *((int*)vector + 4L / sizeof(int)) = 0;
        *((int*)vector + 8L / sizeof(int)) = 0;
        *((int*)vector + 12L / sizeof(int)) = 0;
    }

    internal unsafe static std.PointVectorBase* InitPointVectorBase(std.PointVectorBase* vectorBase, std.PointAllocator* _Al)
    {
        return vectorBase;
    }

    internal unsafe static std.PointAllocator* ConstructPointAllocator(std.PointAllocator* allocator)
    {
        return allocator;
    }

    [System.Runtime.CompilerServices.SpecialName]
    internal unsafe static std.PointAllocator* ConstructPointAllocator(std.PointAllocator* allocator, std.PointAllocator* other)
    {
        return allocator;
    }

    /// <summary>
    /// Vector2D pointers take 4 bytes each, so the shift by 2 matches GetIntVectorSize.
    /// </summary>
    internal unsafe static uint GetVector2DPtrVectorSize(std.Vector2DPointerVector* vector)
    {
        uint first = (uint)(*((int*)vector + 4L / sizeof(int)));
        int count;
        if (first == 0u)
        {
            count = 0;
        }
        else
        {
            count = *((int*)vector + 8L / sizeof(int)) - (int)first >> 2;
        }
        return (uint)count;
    }

    internal unsafe static std.Vector2DPtrIterator* GetVector2DPtrVectorBegin(std.Vector2DPointerVector* vector, std.Vector2DPtrIterator* result)
    {
        Vector2D** first = (Vector2D**)(*((int*)vector + 4L / sizeof(int)));
        *(int*)result = 0;
        if ((uint)first > (uint)(*((int*)vector + 8L / sizeof(int))))
        {
            _invalid_parameter_noinfo();
        }
        *(int*)result = (int)vector;
        *((int*)result + 4L / sizeof(int)) = (int)first;
        return result;
    }

    internal unsafe static std.Vector2DPtrIterator* GetVector2DPtrVectorEnd(std.Vector2DPointerVector* vector, std.Vector2DPtrIterator* result)
    {
        Vector2D** last = (Vector2D**)(*((int*)vector + 8L / sizeof(int)));
        *(int*)result = 0;
        if ((uint)(*((int*)vector + 4L / sizeof(int))) > (uint)last)
        {
            _invalid_parameter_noinfo();
        }
        *(int*)result = (int)vector;
        *((int*)result + 4L / sizeof(int)) = (int)last;
        return result;
    }

    /// <summary>
    /// Uses the same limit as the int vector because its elements are also 4 bytes. For example, 8
    /// pointers gives capacity-end storage + 32.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal unsafe static bool ReserveVector2DPtrVector(std.Vector2DPointerVector* vector, uint _Capacity)
    {
        *((int*)vector + 4L / sizeof(int)) = 0;
        *((int*)vector + 8L / sizeof(int)) = 0;
        *((int*)vector + 12L / sizeof(int)) = 0;
        if (_Capacity == 0u)
        {
            return false;
        }
        if (1073741823u < _Capacity)
        {
            ThrowVector2DPtrVectorLengthError();
        }
        Vector2D** storage = AllocateVector2DPtr((std.Vector2DPtrAllocator*)vector, _Capacity);
        *((int*)vector + 4L / sizeof(int)) = (int)storage;
        *((int*)vector + 8L / sizeof(int)) = (int)storage;
        *((int*)vector + 12L / sizeof(int)) = (int)_Capacity * 4 + (int)storage;
        return true;
    }

    internal unsafe static void FreeVector2DPtrVector(std.Vector2DPointerVector* vector)
    {
        uint first = (uint)(*((int*)vector + 4L / sizeof(int)));
        if (first != 0u)
        {
            delete((void*)first);
        }
        *((int*)vector + 4L / sizeof(int)) = 0;
        *((int*)vector + 8L / sizeof(int)) = 0;
        *((int*)vector + 12L / sizeof(int)) = 0;
    }

    /// <summary>
    /// Stores the single pointer value *_Val into _Count slots, copying it as a 4-byte int, so
    /// every filled slot points at the same Vector2D. Returns _Ptr + _Count; a zero count returns
    /// _Ptr unchanged.
    /// </summary>
    internal unsafe static Vector2D** CopyVector2DPtrRange(std.Vector2DPointerVector* vector, Vector2D** _Ptr, uint _Count, Vector2D** _Val)
    {
        Vector2D** target;
        {
            uint remaining = _Count;
            target = _Ptr;
            if (0u < _Count)
            {
                do
                {
                    *((int*)target) = *((int*)_Val);
                    remaining = remaining - 1u;
                    target = (Vector2D**)((int*)target + 4L / sizeof(int));
                }
                while (remaining > 0u);
            }
        }
        return (Vector2D**)((int)(_Count * 4u) + (int)_Ptr);
    }

    internal unsafe static std.Vector2DPtrVectorBase* InitVector2DPtrVectorBase(std.Vector2DPtrVectorBase* vectorBase, std.Vector2DPtrAllocator* _Al)
    {
        return vectorBase;
    }

    internal unsafe static std.Vector2DPtrAllocator* ConstructVector2DPtrAllocator(std.Vector2DPtrAllocator* allocator)
    {
        return allocator;
    }

    [System.Runtime.CompilerServices.SpecialName]
    internal unsafe static std.Vector2DPtrAllocator* ConstructVector2DPtrAllocator(std.Vector2DPtrAllocator* allocator, std.Vector2DPtrAllocator* other)
    {
        return allocator;
    }

    /// <summary>
    /// Shifting right by 4 divides by 16, the BuyZone size. For example, 48 bytes gives 3 zones.
    /// </summary>
    internal unsafe static uint GetBuyZoneVectorSize(std.BuyZoneVector* vector)
    {
        uint first = (uint)(*((int*)vector + 4L / sizeof(int)));
        int count;
        if (first == 0u)
        {
            count = 0;
        }
        else
        {
            count = *((int*)vector + 8L / sizeof(int)) - (int)first >> 4;
        }
        return (uint)count;
    }

    internal unsafe static std.BuyZoneIterator* GetBuyZoneVectorBegin(std.BuyZoneVector* vector, std.BuyZoneIterator* result)
    {
        BuyZone* first = (BuyZone*)(*((int*)vector + 4L / sizeof(int)));
        *(int*)result = 0;
        if ((uint)first > (uint)(*((int*)vector + 8L / sizeof(int))))
        {
            _invalid_parameter_noinfo();
        }
        *(int*)result = (int)vector;
        *((int*)result + 4L / sizeof(int)) = (int)first;
        return result;
    }

    internal unsafe static std.BuyZoneIterator* GetBuyZoneVectorEnd(std.BuyZoneVector* vector, std.BuyZoneIterator* result)
    {
        BuyZone* last = (BuyZone*)(*((int*)vector + 8L / sizeof(int)));
        *(int*)result = 0;
        if ((uint)(*((int*)vector + 4L / sizeof(int))) > (uint)last)
        {
            _invalid_parameter_noinfo();
        }
        *(int*)result = (int)vector;
        *((int*)result + 4L / sizeof(int)) = (int)last;
        return result;
    }

    /// <summary>
    /// 268435455 is 4294967295 / 16 rounded down. Capacity-end becomes storage + 16·_Capacity; for
    /// example, 2 zones gives storage + 32.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal unsafe static bool ReserveBuyZoneVector(std.BuyZoneVector* vector, uint _Capacity)
    {
        *((int*)vector + 4L / sizeof(int)) = 0;
        *((int*)vector + 8L / sizeof(int)) = 0;
        *((int*)vector + 12L / sizeof(int)) = 0;
        if (_Capacity == 0u)
        {
            return false;
        }
        if (268435455u < _Capacity)
        {
            ThrowBuyZoneVectorLengthError();
        }
        BuyZone* storage = AllocateBuyZone((std.BuyZoneAllocator*)vector, _Capacity);
        *((int*)vector + 4L / sizeof(int)) = (int)storage;
        *((int*)vector + 8L / sizeof(int)) = (int)storage;
        *((int*)vector + 12L / sizeof(int)) = (int)_Capacity * 16 + (int)storage;
        return true;
    }

    internal unsafe static void FreeBuyZoneVector(std.BuyZoneVector* vector)
    {
        uint first = (uint)(*((int*)vector + 4L / sizeof(int)));
        if (first != 0u)
        {
            delete((void*)first);
        }
        *((int*)vector + 4L / sizeof(int)) = 0;
        *((int*)vector + 8L / sizeof(int)) = 0;
        *((int*)vector + 12L / sizeof(int)) = 0;
    }

    internal unsafe static std.BuyZoneVectorBase* InitBuyZoneVectorBase(std.BuyZoneVectorBase* vectorBase, std.BuyZoneAllocator* _Al)
    {
        return vectorBase;
    }

    internal unsafe static std.BuyZoneAllocator* ConstructBuyZoneAllocator(std.BuyZoneAllocator* allocator)
    {
        return allocator;
    }

    [System.Runtime.CompilerServices.SpecialName]
    internal unsafe static std.BuyZoneAllocator* ConstructBuyZoneAllocator(std.BuyZoneAllocator* allocator, std.BuyZoneAllocator* other)
    {
        return allocator;
    }

    /// <summary>
    /// Returns the same limit that ReserveIntVector enforces.
    /// </summary>
    internal unsafe static uint GetIntVectorMaxSize(std.IntAllocatorBase* vector)
    {
        return 1073741823u;
    }

    internal unsafe static void AssignIntRange(std.IntAllocatorBase* vector, int* _First, int* _Last)
    {
    }

    /// <summary>
    /// Releases the whole block with delete; count is not used.
    /// </summary>
    internal unsafe static void DeallocateInt(std.IntAllocator* allocator, int* _Ptr, uint count)
    {
        delete(_Ptr);
    }

    /// <summary>
    /// Returns the same limit that ReserveLineVector enforces.
    /// </summary>
    internal unsafe static uint GetLineVectorMaxSize(std.LineVector* vector)
    {
        return 214748364u;
    }

    internal unsafe static void AssignLineRange(std.LineVector* vector, CollisionLine* _First, CollisionLine* _Last)
    {
    }

    internal unsafe static void DeallocateLine(std.LineAllocator* allocator, CollisionLine* _Ptr, uint count)
    {
        delete(_Ptr);
    }

    /// <summary>
    /// Returns the same limit that ReservePointVector enforces.
    /// </summary>
    internal unsafe static uint GetPointVectorMaxSize(std.PointVector* vector)
    {
        return 357913941u;
    }

    internal unsafe static void AssignPointRange(std.PointVector* vector, CollisionPoint* _First, CollisionPoint* _Last)
    {
    }

    internal unsafe static void DeallocatePoint(std.PointAllocator* allocator, CollisionPoint* _Ptr, uint count)
    {
        delete(_Ptr);
    }

    /// <summary>
    /// Returns the same limit that ReserveVector2DPtrVector enforces.
    /// </summary>
    internal unsafe static uint GetVector2DPtrVectorMaxSize(std.Vector2DPointerVector* vector)
    {
        return 1073741823u;
    }

    internal unsafe static void AssignVector2DPtrRange(std.Vector2DPointerVector* vector, Vector2D** _First, Vector2D** _Last)
    {
    }

    internal unsafe static void DeallocateVector2DPtr(std.Vector2DPtrAllocator* allocator, Vector2D** _Ptr, uint count)
    {
        delete(_Ptr);
    }

    /// <summary>
    /// Returns the same limit that ReserveBuyZoneVector enforces.
    /// </summary>
    internal unsafe static uint GetBuyZoneVectorMaxSize(std.BuyZoneVector* vector)
    {
        return 268435455u;
    }

    internal unsafe static void AssignBuyZoneRange(std.BuyZoneVector* vector, BuyZone* _First, BuyZone* _Last)
    {
    }

    internal unsafe static void DeallocateBuyZone(std.BuyZoneAllocator* allocator, BuyZone* _Ptr, uint count)
    {
        delete(_Ptr);
    }

    /// <summary>
    /// Binds _Ptr to the container _Pvector. It calls _invalid_parameter_noinfo when the container
    /// is null or _Ptr lies outside first..last, read from the container's offsets 4 and 8. A _Ptr
    /// equal to last is accepted, which is what allows end iterators. The owner field is zeroed
    /// first and set only after the check.
    /// </summary>
    internal unsafe static std.IntIterator* ConstructIntIterator(std.IntIterator* iterator, int* _Ptr, std._Container_base* _Pvector)
    {
        *(int*)iterator = 0;
        if (_Pvector == null || (uint)(*((int*)_Pvector + 4L / sizeof(int))) > (uint)_Ptr || (uint)_Ptr > (uint)(*((int*)_Pvector + 8L / sizeof(int))))
        {
            _invalid_parameter_noinfo();
        }
        *(int*)iterator = (int)_Pvector;
        *((int*)iterator + 4L / sizeof(int)) = (int)_Ptr;
        return iterator;
    }

    /// <summary>
    /// Returns the signed gap between the two iterators, counted in ints. Both must share the same
    /// non-null owner, or _invalid_parameter_noinfo is called. For example, element pointers 0x1010
    /// and 0x1004 give 12 &gt;&gt; 2 = 3; swapping them gives −3.
    /// </summary>
    internal unsafe static int DistanceIntIterator(std.IntIterator* iterator, std.IntIterator2* _Right)
    {
        uint owner = (uint)(*(int*)iterator);
        if (owner == 0u || (int)owner != *(int*)_Right)
        {
            _invalid_parameter_noinfo();
        }
        return *((int*)iterator + 4L / sizeof(int)) - *((int*)_Right + 4L / sizeof(int)) >> 2;
    }

    /// <summary>
    /// Runs the same owner check as DistanceIntIterator, then returns true when the two element
    /// pointers differ. The nested byte conversions reduce to a plain inequality test.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal unsafe static bool IntIteratorNotEqual(std.IntIterator2* iterator, std.IntIterator2* _Right)
    {
        uint owner = (uint)(*(int*)iterator);
        if (owner == 0u || (int)owner != *(int*)_Right)
        {
            _invalid_parameter_noinfo();
        }
        return (byte)((byte)(*((int*)iterator + 4L / sizeof(int)) == *((int*)_Right + 4L / sizeof(int)) ? 1 : 0) == 0 ? 1 : 0) != 0;
    }

    /// <summary>
    /// Uses the same range and owner rules as ConstructIntIterator, over CollisionLine storage.
    /// </summary>
    internal unsafe static std.LineIterator* ConstructLineIterator(std.LineIterator* iterator, CollisionLine* _Ptr, std._Container_base* _Pvector)
    {
        *(int*)iterator = 0;
        if (_Pvector == null || (uint)(*((int*)_Pvector + 4L / sizeof(int))) > (uint)_Ptr || (uint)_Ptr > (uint)(*((int*)_Pvector + 8L / sizeof(int))))
        {
            _invalid_parameter_noinfo();
        }
        *(int*)iterator = (int)_Pvector;
        *((int*)iterator + 4L / sizeof(int)) = (int)_Ptr;
        return iterator;
    }

    /// <summary>
    /// Divides the byte gap by 20 to count CollisionLine elements; for example, a 40-byte gap gives
    /// 2.
    /// </summary>
    internal unsafe static int DistanceLineIterator(std.LineIterator* iterator, std.LineIterator2* _Right)
    {
        uint owner = (uint)(*(int*)iterator);
        if (owner == 0u || (int)owner != *(int*)_Right)
        {
            _invalid_parameter_noinfo();
        }
        return (*((int*)iterator + 4L / sizeof(int)) - *((int*)_Right + 4L / sizeof(int))) / 20;
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal unsafe static bool LineIteratorNotEqual(std.LineIterator2* iterator, std.LineIterator2* _Right)
    {
        uint owner = (uint)(*(int*)iterator);
        if (owner == 0u || (int)owner != *(int*)_Right)
        {
            _invalid_parameter_noinfo();
        }
        return (byte)((byte)(*((int*)iterator + 4L / sizeof(int)) == *((int*)_Right + 4L / sizeof(int)) ? 1 : 0) == 0 ? 1 : 0) != 0;
    }

    /// <summary>
    /// Uses the same range and owner rules as ConstructIntIterator, over CollisionPoint storage.
    /// </summary>
    internal unsafe static std.PointIterator* ConstructPointIterator(std.PointIterator* iterator, CollisionPoint* _Ptr, std._Container_base* _Pvector)
    {
        *(int*)iterator = 0;
        if (_Pvector == null || (uint)(*((int*)_Pvector + 4L / sizeof(int))) > (uint)_Ptr || (uint)_Ptr > (uint)(*((int*)_Pvector + 8L / sizeof(int))))
        {
            _invalid_parameter_noinfo();
        }
        *(int*)iterator = (int)_Pvector;
        *((int*)iterator + 4L / sizeof(int)) = (int)_Ptr;
        return iterator;
    }

    /// <summary>
    /// Divides the byte gap by 12 to count CollisionPoint elements; for example, a 24-byte gap
    /// gives 2.
    /// </summary>
    internal unsafe static int DistancePointIterator(std.PointIterator* iterator, std.PointIterator2* _Right)
    {
        uint owner = (uint)(*(int*)iterator);
        if (owner == 0u || (int)owner != *(int*)_Right)
        {
            _invalid_parameter_noinfo();
        }
        return (*((int*)iterator + 4L / sizeof(int)) - *((int*)_Right + 4L / sizeof(int))) / 12;
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal unsafe static bool PointIteratorNotEqual(std.PointIterator2* iterator, std.PointIterator2* _Right)
    {
        uint owner = (uint)(*(int*)iterator);
        if (owner == 0u || (int)owner != *(int*)_Right)
        {
            _invalid_parameter_noinfo();
        }
        return (byte)((byte)(*((int*)iterator + 4L / sizeof(int)) == *((int*)_Right + 4L / sizeof(int)) ? 1 : 0) == 0 ? 1 : 0) != 0;
    }

    /// <summary>
    /// Uses the same range and owner rules as ConstructIntIterator, over Vector2D pointer storage.
    /// </summary>
    internal unsafe static std.Vector2DPtrIterator* ConstructVector2DPtrIterator(std.Vector2DPtrIterator* iterator, Vector2D** _Ptr, std._Container_base* _Pvector)
    {
        *(int*)iterator = 0;
        if (_Pvector == null || (uint)(*((int*)_Pvector + 4L / sizeof(int))) > (uint)_Ptr || (uint)_Ptr > (uint)(*((int*)_Pvector + 8L / sizeof(int))))
        {
            _invalid_parameter_noinfo();
        }
        *(int*)iterator = (int)_Pvector;
        *((int*)iterator + 4L / sizeof(int)) = (int)_Ptr;
        return iterator;
    }

    /// <summary>
    /// Shifts the byte gap right by 2 because each stored Vector2D pointer is 4 bytes.
    /// </summary>
    internal unsafe static int DistanceVector2DPtrIterator(std.Vector2DPtrIterator* iterator, std.Vector2DPtrIteratorPosition* _Right)
    {
        uint owner = (uint)(*(int*)iterator);
        if (owner == 0u || (int)owner != *(int*)_Right)
        {
            _invalid_parameter_noinfo();
        }
        return *((int*)iterator + 4L / sizeof(int)) - *((int*)_Right + 4L / sizeof(int)) >> 2;
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal unsafe static bool Vector2DPtrIteratorNotEqual(std.Vector2DPtrIteratorPosition* iterator, std.Vector2DPtrIteratorPosition* _Right)
    {
        uint owner = (uint)(*(int*)iterator);
        if (owner == 0u || (int)owner != *(int*)_Right)
        {
            _invalid_parameter_noinfo();
        }
        return (byte)((byte)(*((int*)iterator + 4L / sizeof(int)) == *((int*)_Right + 4L / sizeof(int)) ? 1 : 0) == 0 ? 1 : 0) != 0;
    }

    /// <summary>
    /// Uses the same range and owner rules as ConstructIntIterator, over BuyZone storage.
    /// </summary>
    internal unsafe static std.BuyZoneIterator* ConstructBuyZoneIterator(std.BuyZoneIterator* iterator, BuyZone* _Ptr, std._Container_base* _Pvector)
    {
        *(int*)iterator = 0;
        if (_Pvector == null || (uint)(*((int*)_Pvector + 4L / sizeof(int))) > (uint)_Ptr || (uint)_Ptr > (uint)(*((int*)_Pvector + 8L / sizeof(int))))
        {
            _invalid_parameter_noinfo();
        }
        *(int*)iterator = (int)_Pvector;
        *((int*)iterator + 4L / sizeof(int)) = (int)_Ptr;
        return iterator;
    }

    /// <summary>
    /// Shifts the byte gap right by 4, one step per 16-byte BuyZone; for example, a 32-byte gap
    /// gives 2.
    /// </summary>
    internal unsafe static int DistanceBuyZoneIterator(std.BuyZoneIterator* iterator, std.BuyZoneIteratorPosition* _Right)
    {
        uint owner = (uint)(*(int*)iterator);
        if (owner == 0u || (int)owner != *(int*)_Right)
        {
            _invalid_parameter_noinfo();
        }
        return *((int*)iterator + 4L / sizeof(int)) - *((int*)_Right + 4L / sizeof(int)) >> 4;
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal unsafe static bool BuyZoneIteratorNotEqual(std.BuyZoneIteratorPosition* iterator, std.BuyZoneIteratorPosition* _Right)
    {
        uint owner = (uint)(*(int*)iterator);
        if (owner == 0u || (int)owner != *(int*)_Right)
        {
            _invalid_parameter_noinfo();
        }
        return (byte)((byte)(*((int*)iterator + 4L / sizeof(int)) == *((int*)_Right + 4L / sizeof(int)) ? 1 : 0) == 0 ? 1 : 0) != 0;
    }

    /// <summary>
    /// Reports on the allocator side the same limit as GetIntVectorMaxSize.
    /// </summary>
    internal unsafe static uint GetIntAllocatorMaxSize(std.IntAllocator* allocator)
    {
        return 1073741823u;
    }

    /// <summary>
    /// Reports on the allocator side the same limit as GetLineVectorMaxSize.
    /// </summary>
    internal unsafe static uint GetLineAllocatorMaxSize(std.LineAllocator* allocator)
    {
        return 214748364u;
    }

    /// <summary>
    /// Reports on the allocator side the same limit as GetPointVectorMaxSize.
    /// </summary>
    internal unsafe static uint GetPointAllocatorMaxSize(std.PointAllocator* allocator)
    {
        return 357913941u;
    }

    /// <summary>
    /// Reports on the allocator side the same limit as GetVector2DPtrVectorMaxSize.
    /// </summary>
    internal unsafe static uint GetVector2DPtrAllocatorMaxSize(std.Vector2DPtrAllocator* allocator)
    {
        return 1073741823u;
    }

    /// <summary>
    /// Reports on the allocator side the same limit as GetBuyZoneVectorMaxSize.
    /// </summary>
    internal unsafe static uint GetBuyZoneAllocatorMaxSize(std.BuyZoneAllocator* allocator)
    {
        return 268435455u;
    }
}
