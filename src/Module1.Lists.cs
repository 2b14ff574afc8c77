/*
 * Low-level helpers over raw memory laid out at fixed byte offsets: stream-state accessors, small
 * float geometry setters, string and char-vector assignment, and a family of dynamic-array
 * accessors. Each array keeps 32-bit addresses at offsets 4, 8 and 12 for the first element, one
 * past the last element, and one past the allocated end. Counts come from last minus first divided
 * by the element size, and a zero first pointer means empty. Init routines zero those fields,
 * Reserve routines allocate and set them, and Free and Release routines delete the buffer and zero
 * them again. Indexed getters and iterator builders call _invalid_parameter_noinfo when bounds are
 * broken, and a shared counter behind a lock hands out locale ids.
 */
using std;
using static std.locale;

internal partial class Module1 {

    /// <summary>
    /// Returns the id stored in the first int of *id, assigning one first when it is zero; the
    /// caller's LocaleId keeps the value, so every later call returns the same number without
    /// locking.
    /// </summary>
    internal static unsafe uint InitLocaleId(LocaleId* id) {
        // Fast path: an id that is already nonzero is returned at once, without taking the lock.
        if (*(int*)id == 0) {
            int lockKind;
            bool locked = false;
            // The same lockKind value 0 is passed to both EnterLockit and LeaveLockit, so the lock
            // that is entered is the one that is left.
            lockKind = 0;
            System.Runtime.CompilerServices.RuntimeHelpers.PrepareConstrainedRegions();
            try {
                System.Runtime.CompilerServices.RuntimeHelpers.PrepareConstrainedRegions();
                // The empty try with the acquire in its finally keeps the acquisition from being
                // cut off by a thread abort once it has begun, so locked always matches whether
                // EnterLockit ran.
                try {
                }
                finally {
                    EnterLockit(lockKind);
                    locked = true;
                }
                // Second check under the lock: another thread may have assigned the id between the
                // unlocked test and EnterLockit, and without this check the id would be assigned twice and
                // the counter would skip.
                if (*(int*)id == 0) {
                    int* counter = LocaleIdCounter;
                    *counter = *counter + 1;
                    // The new value is read back from LocaleIdCounter after the increment while the lock is
                    // still held, so no two ids can read the same counter value.
                    int newId = *LocaleIdCounter;
                    *(int*)id = newId;
                }
            }
            finally {
                // Release only if the acquire finished; calling LeaveLockit without a matching EnterLockit would
                // unbalance the lock.
                if (locked) {
                    LeaveLockit(lockKind);
                }
            }
        }
        // Ids are handed out lazily: zero means unassigned, and the first call takes the next
        // value of the shared counter at LocaleIdCounter, so later ids are 1, 2, 3 and so on.
        return ((uint)(*(int*)id));
    }

    /// <summary>
    /// Delegates the release of facet entirely to DecrefFacet.
    /// </summary>
    internal static unsafe void ReleaseLocaleFacet(std.locale.facet* facet) {
        DecrefFacet(facet);
    }

    /// <summary>
    /// Reads the stream state as the int at byte offset 8; IsIosGood and HasIosError test the same
    /// field.
    /// </summary>
    internal static unsafe int GetIosState(std.ios_base* ios) {
        return *(int*)(((nint)ios) + 8);
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsIosGood(std.ios_base* ios) {
        // Good means no bit is set at all, so a state of 1 on its own already makes this false.
        return *(int*)(((nint)ios) + 8) == 0;
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool HasIosError(std.ios_base* ios) {
        int failed;
        // Mask 6 tests bits 2 and 4 only: a state of 1 gives false, while 2, 4 or 7 give true.
        if ((*(int*)(((nint)ios) + 8) & 6) == 0) {
            failed = 0;
        }
        else {
            failed = 1;
        }
        return failed != 0;
    }

    /// <summary>
    /// Returns the int at offset 16; GetIosOffsetB reads the one beside it at offset 20.
    /// </summary>
    internal static unsafe int GetIosOffsetA(std.ios_base* ios) {
        return *(int*)(((nint)ios) + 16);
    }

    internal static unsafe int GetIosOffsetB(std.ios_base* ios) {
        return *(int*)(((nint)ios) + 20);
    }

    /// <summary>
    /// The width lives at offset 24, the same field SetIosWidth writes.
    /// </summary>
    internal static unsafe int GetIosWidth(std.ios_base* ios) {
        return *(int*)(((nint)ios) + 24);
    }

    internal static unsafe int SetIosWidth(std.ios_base* ios, int _Newwidth) {
        // The old width is read before the store so the caller can restore it; for example, width
        // 10 set to 4 returns 10.
        int oldWidth = *(int*)(((nint)ios) + 24);
        *(int*)(((nint)ios) + 24) = _Newwidth;
        return oldWidth;
    }

    internal static void ResetInfinityValue() {
        // CopyInfinityValue copies whatever InfinityValue holds at that moment, so this must run
        // first for CopiedInfinityValue to receive positive infinity.
        InfinityValue = double.PositiveInfinity;
    }

    internal static float atan2f(float _X, float _Y) {
        // _X is passed as Math.Atan2's first argument (the y coordinate) and _Y as its second; the
        // angle is computed in double and rounded to float.
        return ((float)(System.Math.Atan2(((double)(_X)), ((double)(_Y)))));
    }

    internal static void CopyInfinityValue() {
        // Copies the value at call time; later changes to InfinityValue are not reflected in
        // CopiedInfinityValue.
        CopiedInfinityValue = InfinityValue;
    }

    internal static void ResetDefaultPrecision() {
        // DefaultPrecision is overwritten with 32 on every call, discarding any earlier value.
        DefaultPrecision = 32;
    }

    internal static unsafe Vector2D* ReferenceVector2D(Vector2D* vector) {
        return vector;
    }

    /// <summary>
    /// Scales both floats of vector in place (x at offset 0, y at 4), widening each product to
    /// double and rounding back; for example, (1.5, -2) scaled by 2 becomes (3, -4). Returns the
    /// same pointer so calls can be chained.
    /// </summary>
    internal static unsafe Vector2D* ScaleVector2D(Vector2D* vector, float scalar) {
        *(float*)vector = ((float)(((double)(*(((float*)(vector)))) * ((double)(scalar)))));
        *(float*)(((nint)vector) + 4) = ((float)(((double)(*((float*)(((byte*)(vector)) + 4)))) * 
                ((double)(scalar))));
        return vector;
    }

    /// <summary>
    /// Adds v's components into vector in place and leaves v unchanged, unless both point to the
    /// same object, in which case vector is doubled; for example, (1, 2) plus (3, 4) gives (4, 6).
    /// </summary>
    internal static unsafe Vector2D* AddVector2D(Vector2D* vector, Vector2D* v) {
        *(float*)vector = ((float)(((double)(*(((float*)(v)))) + ((double)(*(((float*)(vector))))))));
        *(float*)(((nint)vector) + 4) = ((float)(((double)(*((float*)(((byte*)(v)) + 4)))) + ((double)(*((float*)(
                    ((byte*)(vector)) + 4))))));
        return vector;
    }

    /// <summary>
    /// Writes the scaled values into result and returns result. Each component of source is read
    /// before the matching one is written, so source and result may be the same Vector2D, which
    /// then acts like ScaleVector2D.
    /// </summary>
    internal static unsafe Vector2D* ScaleVector2DInto(Vector2D* source, Vector2D* result, float s) {
        *(float*)result = ((float)(((double)(*(((float*)(source)))) * ((double)(s)))));
        *(float*)(((nint)result) + 4) = ((float)(((double)(*((float*)(((byte*)(source)) + 4)))) * ((
            double)(s))));
        return result;
    }
    
    /// <summary>
    /// Stores the four floats at offsets 0, 4, 8 and 12 in the order x1, y1, x2, y2; nothing is
    /// checked, so a zero-length line is stored as given.
    /// </summary>
    internal static unsafe Line* SetLineEndpoints(Line* line, float _x1, float _y1, float _x2, float _y2) {
        *(float*)line = _x1;
        *(float*)(((nint)line) + 4) = _y1;
        *(float*)(((nint)line) + 8) = _x2;
        *(float*)(((nint)line) + 12) = _y2;
        return line;
    }

    /// <summary>
    /// Stores the centre at offsets 0 and 4 and the radius at 8; a negative radius is stored as
    /// given.
    /// </summary>
    internal static unsafe Circle* SetCircle(Circle* circle, float _x, float _y, float _radius) {
        *(float*)circle = _x;
        *(float*)(((nint)circle) + 4) = _y;
        *(float*)(((nint)circle) + 8) = _radius;
        return circle;
    }

    internal static void ResetFlagG() {
        bfg = false;
    }

    /// <summary>
    /// Only reports when the C runtime errno is nonzero: perror prints msg with the matching system
    /// message, then the errno value is passed to WriteInt with aje. errno is not reset here, so a
    /// second call reports the same error again.
    /// </summary>
    internal static unsafe void error(sbyte* msg) {
        if (*_errno() != 0) {
            perror(msg);
            int* errorCode;
            errorCode = _errno();
            WriteInt(aje, *errorCode);
        }
    }

    /// <summary>
    /// Copies a Packet field by field. The char vector at its start goes through AssignCharVector,
    /// which reuses or reallocates the target buffer, and the ints at 16 and 20 and the float at 24
    /// are copied directly.
    /// </summary>
    internal static unsafe Packet* CopyPacket(Packet* target, Packet* source) {
        AssignCharVector(((CharVector*)(target)), ((CharVector*)(source)));
        *(int*)(((nint)target) + 16) = *(int*)(((nint)source) + 16);
        *(int*)(((nint)target) + 20) = *(int*)(((nint)source) + 20);
        *(float*)(((nint)target) + 24) = *(float*)(((nint)source) + 24);
        return target;
    }

    /// <summary>
    /// Deletes gun only when bit 0 of flags is set; with flags 0 the object stays alive. The
    /// pointer is returned either way.
    /// </summary>
    internal static unsafe void* DeleteGunObject(GunObject* gun, uint flags) {
        if ((flags & 1u) != 0u) {
            delete(gun);
        }
        return gun;
    }

    /// <summary>
    /// Before the optional delete of person, five 4-byte slots starting at byte offset 164 (bytes
    /// 164 to 183) are walked, and each nonzero address in them is deleted; zero slots are skipped.
    /// </summary>
    internal static unsafe void* DestroyPerson(Person* person, uint flags) {
        uint remaining;
        Person* slot = ((Person*)((((byte*)(person)) + 164)));
        remaining = 5u;
        do {
            uint item = ((uint)(*((int*)(slot))));
            if (item != 0u) {
                delete(((void*)(item)));
            }
            // Steps to the next 4-byte slot; remaining counts down from 5 to 0, so exactly five
            // slots are visited.
            slot = ((Person*)((((byte*)(slot)) + 4)));
            remaining = (remaining - 1u);
        } while (remaining > 0u);
        // The slots are released first because they sit inside person's own memory, which this
        // delete frees.
        if ((flags & 1u) != 0u) {
            delete(person);
        }
        return person;
    }

    /// <summary>
    /// Resets a BasicString to empty: the int at 24 becomes 15, the int at 20 becomes 0, and the
    /// byte at offset 4 becomes a terminating zero.
    /// </summary>
    internal static unsafe BasicString* InitBasicString(BasicString* str) {
        *(int*)(((nint)str) + 24) = 15;
        *(int*)(((nint)str) + 20) = 0;
        *(sbyte*)(((nint)str) + 4) = 0;
        return str;
    }

    /// <summary>
    /// Passes offset 0 and count uint.MaxValue, so AssignStringRange takes all of _Right however
    /// long it is; the body is the same as AssignString's.
    /// </summary>
    internal static unsafe BasicString* AppendString(BasicString* str, BasicString* _Right) {
        return AssignStringRange(str, _Right, 0u, uint.MaxValue);
    }

    internal static unsafe BasicString* AppendCString(BasicString* str, sbyte* _Ptr) {
        sbyte* end;
        end = _Ptr;
        // Scans for the terminating zero by hand. An empty string skips the loop and gives length
        // 0, while abc stops with end three bytes past _Ptr.
        if (*_Ptr != 0) {
            do {
                end = ((sbyte*)(((nint)end) + 1));
            } while (*end != 0);
        }
        // The length is the byte distance from _Ptr to the terminator, not counting the terminator
        // itself.
        uint length = ((uint)(((int)((((byte*)(end)) - ((byte*)(_Ptr)))))));
        return AssignStringRange(str, _Ptr, length);
    }

    internal static unsafe BasicString* AppendChar(BasicString* str, sbyte _Ch) {
        // Passes count 1 with character _Ch, so the range is a single copy of _Ch.
        return AssignStringRange(str, 1u, _Ch);
    }

    internal static unsafe void SetIosState(BasicIos* ios, int _State, 
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool _Reraise) {
        // A zero _State leaves the stream untouched. Otherwise the new bits are ORed into the
        // current state at offset 8, so this path never clears an existing bit.
        if (_State != 0) {
            int newState;
            int combined = (*(int*)(((nint)ios) + 8) | _State);
            // When the pointer at offset 40 (the value GetIosExceptions returns) is null, bit 4 is
            // added as well; for example, current state 1, _State 2 and a null field give 7.
            if (*(int*)(((nint)ios) + 40) == 0) {
                newState = (combined | 4);
            }
            else {
                newState = combined;
            }
            // The combined value goes to SetIosBaseState together with _Reraise.
            SetIosBaseState(((std.ios_base*)(ios)), newState, _Reraise);
        }
    }

    internal static unsafe IosLocale* GetIosExceptions(BasicIos* ios) {
        return *((IosLocale**)(((nint)ios) + 40));
    }

    /// <summary>
    /// Deletes the buffer if one exists, then zeroes first, last and end, so a second call finds
    /// first zero and deletes nothing.
    /// </summary>
    internal static unsafe void FreeCharVector(CharVector* vector) {
        uint first = ((uint)(*(int*)(((nint)vector) + 4)));
        if (first != 0u) {
            delete(((void*)(first)));
        }
        *(int*)(((nint)vector) + 4) = 0;
        *(int*)(((nint)vector) + 8) = 0;
        *(int*)(((nint)vector) + 12) = 0;
    }

    internal static unsafe CharVector* AssignCharVector(CharVector* target, CharVector* _Right) {
        // Self-assignment is skipped entirely; without this check, case one would copy a buffer
        // onto itself.
        if (target != _Right) {
            uint rightFirst = ((uint)(*(int*)(((nint)_Right) + 4)));
            int rightLast = 0;
            int size = 0;
            // A source with no buffer counts as size 0.
            if (rightFirst != 0u) {
                rightLast = *(int*)(((nint)_Right) + 8);
                size = rightLast - ((int)(rightFirst));
            }
            // An empty source clears the target through ClearCharVector instead of copying
            // anything.
            if (size == 0) {
                ClearCharVector(target);
            }
            else {
                uint targetFirst = ((uint)(*(int*)(((nint)target) + 4)));
                int targetSize;
                if (targetFirst == 0u) {
                    targetSize = 0;
                }
                else {
                    targetSize = *(int*)(((nint)target) + 8) - ((int)(targetFirst));
                }
                // Case one: the source fits within the target's current contents. Its bytes are
                // copied over the start of the target, and last is moved back to first plus the
                // source length; for example, an 8-byte target and a 3-byte source give a 3-byte
                // target with the same capacity.
                if (((uint)(size)) <= ((uint)(targetSize))) {
                    CopyChars(((sbyte*)(rightFirst)), ((sbyte*)(rightLast)), ((sbyte*)(targetFirst)));
                    // The source length is read again from _Right before last is set.
                    uint rightStart = ((uint)(*(int*)(((nint)_Right) + 4)));
                    int rightSize;
                    if (rightStart == 0u) {
                        rightSize = 0;
                    }
                    else {
                        rightSize = *(int*)(((nint)_Right) + 8) - ((int)(rightStart));
                    }
                    *(int*)(((nint)target) + 8) = *(int*)(((nint)target) + 4) + rightSize;
                }
                else {
                    int capacity;
                    if (targetFirst == 0u) {
                        capacity = 0;
                    }
                    else {
                        capacity = *(int*)(((nint)target) + 12) - ((int)(targetFirst));
                    }
                    // Case two: the source is longer than the target's contents but within its
                    // allocated capacity (end minus first). The part that overlaps the current
                    // contents is copied, and the rest is appended by CopyCharsToStorage.
                    if (((uint)(size)) <= ((uint)(capacity))) {
                        // GetCharCount returns last minus first, i.e. the target's current
                        // length, so mid marks the source byte that lines up with the target's
                        // current end.
                        sbyte* mid = ((sbyte*)(GetCharCount(target) + rightFirst));
                        // For example, a 3-byte target with capacity 8 and a 5-byte source: 3
                        // bytes overwrite the current contents, the other 2 are appended at the
                        // old last, and last becomes first plus 5.
                        CopyChars(((sbyte*)(rightFirst)), mid, ((sbyte*)(targetFirst)));
                        *(int*)(((nint)target) + 8) = ((int)(CopyCharsToStorage(target, mid, ((sbyte*)(*(int*)(((nint)_Right) + 8))), 
                                ((sbyte*)(*(int*)(((nint)target) + 8))))));
                    }
                    else {
                        // Case three: the source exceeds the capacity. The old buffer is deleted,
                        // then ReserveCharVector zeroes the three fields and allocates exactly the
                        // source length; for example, capacity 8 and a 10-byte source leave a
                        // 10-byte buffer holding a full copy.
                        if (targetFirst != 0u) {
                            delete(((void*)(targetFirst)));
                        }
                        // The delete must come first because ReserveCharVector overwrites first
                        // without freeing it.
                        if (ReserveCharVector(target, GetCharCount(_Right))) {
                            *(int*)(((nint)target) + 8) = ((int)(CopyCharsToStorage(target, ((sbyte*)(*(int*)(((nint)_Right) + 4))), 
                                    ((sbyte*)(*(int*)(((nint)_Right) + 8))), ((sbyte*)(*(int*)(((nint)target) + 4))))));
                        }
                    }
                }
            }
        }
        return target;
    }

    /// <summary>
    /// Packets are 28 bytes apart, so an 84-byte span between first and last gives 3, and no buffer
    /// gives 0.
    /// </summary>
    internal static unsafe uint GetRecordCount(PacketList* list) {
        uint first = ((uint)(*(int*)(((nint)list) + 4)));
        int count;
        if (first == 0u) {
            count = 0;
        }
        else {
            count = ((*(int*)(((nint)list) + 8)) - ((int)(first))) / 28;
        }
        return ((uint)(count));
    }

    internal static unsafe Packet* GetRecordAt(PacketList* list, uint _Pos) {
        uint first = ((uint)(*(int*)(((nint)list) + 4)));
        // _invalid_parameter_noinfo is called when there is no buffer or _Pos is at or past the
        // count, so index 3 in a 3-record list is reported.
        if (first == 0u || _Pos >= ((uint)(((*(int*)(((nint)list) + 8)) - ((int)(first))) / 28))) {
            _invalid_parameter_noinfo();
        }
        // The element address is first plus _Pos times 28, held as a 32-bit int; for example, _Pos
        // 2 lands 56 bytes past first.
        return ((Packet*)(((int)(_Pos * 28u)) + *(int*)(((nint)list) + 4)));
    }

    internal static unsafe uint GetPointerCount(ConnectionList* list) {
        uint first = ((uint)(*(int*)(((nint)list) + 4)));
        int count;
        if (first == 0u) {
            count = 0;
        }
        else {
            // Each element is a 4-byte pointer, so the byte span shifted right by 2 gives the
            // count; 12 bytes give 3.
            count = ((*(int*)(((nint)list) + 8)) - ((int)(first))) >> 2;
        }
        return ((uint)(count));
    }

    /// <summary>
    /// Returns the address of the slot holding the pointer, not the Connection itself, so callers
    /// can replace the stored pointer.
    /// </summary>
    internal static unsafe Connection** GetPointerAt(ConnectionList* list, uint _Pos) {
        uint first = ((uint)(*(int*)(((nint)list) + 4)));
        if (first == 0u || _Pos >= ((uint)(((*(int*)(((nint)list) + 8)) - ((int)(first))) >> 2))) {
            _invalid_parameter_noinfo();
        }
        return ((Connection**)(((int)(_Pos * 4u)) + *(int*)(((nint)list) + 4)));
    }

    internal static unsafe uint GetStride20Count(LineVector* vector) {
        uint first = ((uint)(*(int*)(((nint)vector) + 4)));
        int count;
        if (first == 0u) {
            count = 0;
        }
        else {
            // Elements are 20 bytes apart; a 60-byte span gives 3.
            count = ((*(int*)(((nint)vector) + 8)) - ((int)(first))) / 20;
        }
        return ((uint)(count));
    }

    /// <summary>
    /// Same bounds rule as GetRecordAt with a 20-byte step; the result is typed as CollisionLine.
    /// </summary>
    internal static unsafe CollisionLine* GetStride20At(LineVector* vector, uint _Pos) {
        uint first = ((uint)(*(int*)(((nint)vector) + 4)));
        if (first == 0u || _Pos >= ((uint)(((*(int*)(((nint)vector) + 8)) - ((int)(first))) / 20))) {
            _invalid_parameter_noinfo();
        }
        return ((CollisionLine*)(((int)(_Pos * 20u)) + *(int*)(((nint)vector) + 4)));
    }

    internal static unsafe uint GetStride12Count(PointVector* vector) {
        uint first = ((uint)(*(int*)(((nint)vector) + 4)));
        int count;
        if (first == 0u) {
            count = 0;
        }
        else {
            // Elements are 12 bytes apart; a 36-byte span gives 3.
            count = ((*(int*)(((nint)vector) + 8)) - ((int)(first))) / 12;
        }
        return ((uint)(count));
    }

    internal static unsafe CollisionPoint* GetStride12At(PointVector* vector, uint _Pos) {
        uint first = ((uint)(*(int*)(((nint)vector) + 4)));
        if (first == 0u || _Pos >= ((uint)(((*(int*)(((nint)vector) + 8)) - ((int)(first))) / 12))) {
            _invalid_parameter_noinfo();
        }
        return ((CollisionPoint*)(((int)(_Pos * 12u)) + *(int*)(((nint)vector) + 4)));
    }

    /// <summary>
    /// The bound is the same 4-byte pointer count that GetVector2DPointerCount computes from these
    /// fields.
    /// </summary>
    internal static unsafe Vector2D** GetVector2DPointerAt(Vector2DPointerVector* vector, uint _Pos) {
        uint first = ((uint)(*(int*)(((nint)vector) + 4)));
        if (first == 0u || _Pos >= ((uint)(((*(int*)(((nint)vector) + 8)) - ((int)(first))) >> 2))) {
            _invalid_parameter_noinfo();
        }
        return ((Vector2D**)(((int)(_Pos * 4u)) + *(int*)(((nint)vector) + 4)));
    }

    internal static unsafe uint GetStride16Count(BuyZoneVector* vector) {
        uint first = ((uint)(*(int*)(((nint)vector) + 4)));
        int count;
        if (first == 0u) {
            count = 0;
        }
        else {
            // Shifting right by 4 divides by 16; a 48-byte span gives 3.
            count = ((*(int*)(((nint)vector) + 8)) - ((int)(first))) >> 4;
        }
        return ((uint)(count));
    }

    internal static unsafe BuyZone* GetStride16At(BuyZoneVector* vector, uint _Pos) {
        uint first = ((uint)(*(int*)(((nint)vector) + 4)));
        if (first == 0u || _Pos >= ((uint)(((*(int*)(((nint)vector) + 8)) - ((int)(first))) >> 4))) {
            _invalid_parameter_noinfo();
        }
        // The element address is first plus _Pos times 16.
        return ((BuyZone*)(((int)(_Pos * 16u)) + *(int*)(((nint)vector) + 4)));
    }

    /// <summary>
    /// Zeroing first, last and end marks the vector empty; every count and bounds check in this
    /// class treats a zero first as no buffer.
    /// </summary>
    internal static unsafe GunObjectList* InitGunObjectVector(GunObjectList* vector) {
        *(int*)(((nint)vector) + 4) = 0;
        *(int*)(((nint)vector) + 8) = 0;
        *(int*)(((nint)vector) + 12) = 0;
        return vector;
    }

    /// <summary>
    /// Same release pattern as FreeCharVector: the buffer is deleted if present, then all three
    /// fields are zeroed. Only the array of pointers is freed; the GunObjects it points to are not
    /// deleted here.
    /// </summary>
    internal static unsafe void FreeGunObjectVector(GunObjectList* vector) {
        uint first = ((uint)(*(int*)(((nint)vector) + 4)));
        if (first != 0u) {
            delete(((void*)(first)));
        }
        *(int*)(((nint)vector) + 4) = 0;
        *(int*)(((nint)vector) + 8) = 0;
        *(int*)(((nint)vector) + 12) = 0;
    }

    /// <summary>
    /// Builds an iterator that holds the owning vector at offset 0 and the current element address
    /// at offset 4. The owner field is zeroed first, and if first is above last
    /// _invalid_parameter_noinfo is called before the fields are filled.
    /// </summary>
    internal static unsafe GunObjectIterator* GetGunObjectIteratorBegin(GunObjectList* vector, GunObjectIterator* iterator) {
        GunObject** first = *((GunObject***)(((nint)vector) + 4));
        *(int*)iterator = 0;
        if (!(((uint)(first)) <= ((uint)(*((GunObject***)(((nint)vector) + 8)))))) {
            _invalid_parameter_noinfo();
        }
        *(int*)iterator = ((int)(vector));
        *(int*)(((nint)iterator) + 4) = ((int)(first));
        return iterator;
    }

    /// <summary>
    /// Counts 4-byte gun pointers with the same arithmetic as GetPointerCount.
    /// </summary>
    internal static unsafe uint GetGunObjectCount(GunObjectList* vector) {
        uint first = ((uint)(*(int*)(((nint)vector) + 4)));
        int count;
        if (first == 0u) {
            count = 0;
        }
        else {
            count = ((*(int*)(((nint)vector) + 8)) - ((int)(first))) >> 2;
        }
        return ((uint)(count));
    }

    internal static unsafe GunObject** GetGunObjectAt(GunObjectList* vector, uint _Pos) {
        uint first = ((uint)(*(int*)(((nint)vector) + 4)));
        if (first == 0u || _Pos >= ((uint)(((*(int*)(((nint)vector) + 8)) - ((int)(first))) >> 2))) {
            _invalid_parameter_noinfo();
        }
        return ((GunObject**)(((int)(_Pos * 4u)) + *(int*)(((nint)vector) + 4)));
    }

    /// <summary>
    /// Removes the last element by moving last back 4 bytes. The pointer that was stored there is
    /// not deleted, and an empty or unallocated vector is left as it is.
    /// </summary>
    internal static unsafe void PopGunObject(GunObjectList* vector) {
        int empty;
        uint first;
        first = ((uint)(*(int*)(((nint)vector) + 4)));
        // The vector counts as empty when it has no buffer or its span holds no whole pointer.
        if (first == 0u || (((*(int*)(((nint)vector) + 8)) - ((int)(first))) >> 2) == 0) {
            empty = 1;
        }
        else {
            empty = 0;
        }
        if (empty == 0) {
            *(int*)(((nint)vector) + 8) = *(int*)(((nint)vector) + 8) - 4;
        }
    }

    /// <summary>
    /// Another 4-byte pointer array, counted the same way as GetPointerCount.
    /// </summary>
    internal static unsafe uint GetCollisionLineCount(CollisionLineVector* vector) {
        uint first = ((uint)(*(int*)(((nint)vector) + 4)));
        int count;
        if (first == 0u) {
            count = 0;
        }
        else {
            count = ((*(int*)(((nint)vector) + 8)) - ((int)(first))) >> 2;
        }
        return ((uint)(count));
    }

    internal static unsafe CollisionLine** GetCollisionLineAt(CollisionLineVector* vector, uint _Pos) {
        uint first = ((uint)(*(int*)(((nint)vector) + 4)));
        if (first == 0u || _Pos >= ((uint)(((*(int*)(((nint)vector) + 8)) - ((int)(first))) >> 2))) {
            _invalid_parameter_noinfo();
        }
        return ((CollisionLine**)(((int)(_Pos * 4u)) + *(int*)(((nint)vector) + 4)));
    }

    /// <summary>
    /// Uses the same empty-state convention as InitGunObjectVector.
    /// </summary>
    internal static unsafe PersonVector* InitPersonVector(PersonVector* vector) {
        *(int*)(((nint)vector) + 4) = 0;
        *(int*)(((nint)vector) + 8) = 0;
        *(int*)(((nint)vector) + 12) = 0;
        return vector;
    }

    /// <summary>
    /// Frees only the pointer array; the Person objects it refers to stay allocated.
    /// </summary>
    internal static unsafe void FreePersonVector(PersonVector* vector) {
        uint first = ((uint)(*(int*)(((nint)vector) + 4)));
        if (first != 0u) {
            delete(((void*)(first)));
        }
        *(int*)(((nint)vector) + 4) = 0;
        *(int*)(((nint)vector) + 8) = 0;
        *(int*)(((nint)vector) + 12) = 0;
    }

    /// <summary>
    /// Same layout as GetGunObjectIteratorBegin: owner at offset 0, position at offset 4.
    /// </summary>
    internal static unsafe PersonIterator* GetPersonIteratorBegin(PersonVector* vector, PersonIterator* iterator) {
        Person** first = *((Person***)(((nint)vector) + 4));
        *(int*)iterator = 0;
        if (!(((uint)(first)) <= ((uint)(*((Person***)(((nint)vector) + 8)))))) {
            _invalid_parameter_noinfo();
        }
        *(int*)iterator = ((int)(vector));
        *(int*)(((nint)iterator) + 4) = ((int)(first));
        return iterator;
    }

    internal static unsafe uint GetPersonCount(PersonVector* vector) {
        uint first = ((uint)(*(int*)(((nint)vector) + 4)));
        int count;
        if (first == 0u) {
            count = 0;
        }
        else {
            count = ((*(int*)(((nint)vector) + 8)) - ((int)(first))) >> 2;
        }
        return ((uint)(count));
    }

    internal static unsafe Person** GetPersonAt(PersonVector* vector, uint _Pos) {
        uint first = ((uint)(*(int*)(((nint)vector) + 4)));
        if (first == 0u || _Pos >= ((uint)(((*(int*)(((nint)vector) + 8)) - ((int)(first))) >> 2))) {
            _invalid_parameter_noinfo();
        }
        return ((Person**)(((int)(_Pos * 4u)) + *(int*)(((nint)vector) + 4)));
    }

    /// <summary>
    /// Uses the same empty-state convention as InitGunObjectVector.
    /// </summary>
    internal static unsafe BulletList* InitBulletVector(BulletList* vector) {
        *(int*)(((nint)vector) + 4) = 0;
        *(int*)(((nint)vector) + 8) = 0;
        *(int*)(((nint)vector) + 12) = 0;
        return vector;
    }

    /// <summary>
    /// Frees only the pointer array, not the bullets it refers to.
    /// </summary>
    internal static unsafe void FreeBulletVector(BulletList* vector) {
        uint first = ((uint)(*(int*)(((nint)vector) + 4)));
        if (first != 0u) {
            delete(((void*)(first)));
        }
        *(int*)(((nint)vector) + 4) = 0;
        *(int*)(((nint)vector) + 8) = 0;
        *(int*)(((nint)vector) + 12) = 0;
    }

    internal static unsafe uint GetBulletCount(BulletList* vector) {
        uint first = ((uint)(*(int*)(((nint)vector) + 4)));
        int count;
        if (first == 0u) {
            count = 0;
        }
        else {
            count = ((*(int*)(((nint)vector) + 8)) - ((int)(first))) >> 2;
        }
        return ((uint)(count));
    }

    internal static unsafe Bullet** GetBulletAt(BulletList* vector, uint _Pos) {
        uint first = ((uint)(*(int*)(((nint)vector) + 4)));
        if (first == 0u || _Pos >= ((uint)(((*(int*)(((nint)vector) + 8)) - ((int)(first))) >> 2))) {
            _invalid_parameter_noinfo();
        }
        return ((Bullet**)(((int)(_Pos * 4u)) + *(int*)(((nint)vector) + 4)));
    }

    /// <summary>
    /// Same as PopGunObject for the bullet array: last moves back one 4-byte slot only when the
    /// vector is not empty.
    /// </summary>
    internal static unsafe void PopBullet(BulletList* vector) {
        int empty;
        uint first;
        first = ((uint)(*(int*)(((nint)vector) + 4)));
        if (first == 0u || (((*(int*)(((nint)vector) + 8)) - ((int)(first))) >> 2) == 0) {
            empty = 1;
        }
        else {
            empty = 0;
        }
        if (empty == 0) {
            *(int*)(((nint)vector) + 8) = *(int*)(((nint)vector) + 8) - 4;
        }
    }

    /// <summary>
    /// Cells are 64 bytes apart, so the byte span is shifted right by 6 for the bound check, and
    /// _Pos times 64 locates the element; for example, _Pos 2 is 128 bytes past first.
    /// </summary>
    internal static unsafe Cell* GetCellAt(CellVector* vector, uint _Pos) {
        uint first = ((uint)(*(int*)(((nint)vector) + 4)));
        if (first == 0u || _Pos >= ((uint)(((*(int*)(((nint)vector) + 8)) - ((int)(first))) >> 6))) {
            _invalid_parameter_noinfo();
        }
        return ((Cell*)(((int)(_Pos * 64u)) + *(int*)(((nint)vector) + 4)));
    }

    /// <summary>
    /// Allocates a GCHandle whose target is null and stores its IntPtr value as an int in the first
    /// 4 bytes of holder; the handle stays allocated until FreeGcHandle frees it.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough()]
    internal static unsafe GcHandleHolder* AllocGcHandle(GcHandleHolder* holder) {
        System.IntPtr handle = ((System.IntPtr)(System.Runtime.InteropServices.GCHandle.Alloc(null)));
        *(int*)holder = ((int)(handle.ToPointer()));
        return holder;
    }

    [System.Diagnostics.DebuggerStepThrough()]
    internal static unsafe void FreeGcHandle(GcHandleHolder* holder) {
        // Rebuilds the GCHandle from the stored int, frees it, and zeroes the holder. Keeping the
        // handle as an int ties it to values that fit in 32 bits.
        System.IntPtr handle = new System.IntPtr(*(int*)holder);
        System.Runtime.InteropServices.GCHandle gcHandle = ((System.Runtime.InteropServices.GCHandle)(handle));
        gcHandle.Free();
        *(int*)holder = 0;
    }

    /// <summary>
    /// Returns the handle's Target cast to ListBox.ObjectCollection. After AllocGcHandle alone the
    /// Target is null, and so is the result; a Target of any other type makes the cast throw
    /// InvalidCastException.
    /// </summary>
    internal static unsafe System.Windows.Forms.ListBox.ObjectCollection GetListBoxItems(GcHandleHolder* holder) {
        System.IntPtr handle = new System.IntPtr(*(int*)holder);
        System.Runtime.InteropServices.GCHandle gcHandle = ((System.Runtime.InteropServices.GCHandle)(handle));
        return ((System.Windows.Forms.ListBox.ObjectCollection)(gcHandle.Target));
    }

    internal static unsafe MapInfoVector* InitMapInfoVector(MapInfoVector* vector) {
        *(int*)(((nint)vector) + 4) = 0;
        *(int*)(((nint)vector) + 8) = 0;
        *(int*)(((nint)vector) + 12) = 0;
        return vector;
    }

    internal static unsafe void FreeMapInfoVector(MapInfoVector* vector) {
        uint first = ((uint)(*(int*)(((nint)vector) + 4)));
        if (first != 0u) {
            delete(((void*)(first)));
        }
        *(int*)(((nint)vector) + 4) = 0;
        *(int*)(((nint)vector) + 8) = 0;
        *(int*)(((nint)vector) + 12) = 0;
    }

    /// <summary>
    /// MapInfo records are 260 bytes apart; a 520-byte span gives 2.
    /// </summary>
    internal static unsafe uint GetMapInfoCount(MapInfoVector* vector) {
        uint first = ((uint)(*(int*)(((nint)vector) + 4)));
        int count;
        if (first == 0u) {
            count = 0;
        }
        else {
            count = ((*(int*)(((nint)vector) + 8)) - ((int)(first))) / 260;
        }
        return ((uint)(count));
    }

    /// <summary>
    /// The element address is first plus _Pos times 260.
    /// </summary>
    internal static unsafe MapInfo* GetMapInfoAt(MapInfoVector* vector, uint _Pos) {
        uint first = ((uint)(*(int*)(((nint)vector) + 4)));
        if (first == 0u || _Pos >= ((uint)(((*(int*)(((nint)vector) + 8)) - ((int)(first))) / 260))) {
            _invalid_parameter_noinfo();
        }
        return ((MapInfo*)(((int)(_Pos * 260u)) + *(int*)(((nint)vector) + 4)));
    }

    internal static unsafe StringPtrVector* InitStringPtrVector(StringPtrVector* vector) {
        *(int*)(((nint)vector) + 4) = 0;
        *(int*)(((nint)vector) + 8) = 0;
        *(int*)(((nint)vector) + 12) = 0;
        return vector;
    }

    /// <summary>
    /// Frees the array of string pointers only; the strings they point to are not deleted here.
    /// </summary>
    internal static unsafe void FreeStringPtrVector(StringPtrVector* vector) {
        uint first = ((uint)(*(int*)(((nint)vector) + 4)));
        if (first != 0u) {
            delete(((void*)(first)));
        }
        *(int*)(((nint)vector) + 4) = 0;
        *(int*)(((nint)vector) + 8) = 0;
        *(int*)(((nint)vector) + 12) = 0;
    }

    internal static unsafe StringPtrIterator* GetStringPtrIteratorBegin(StringPtrVector* vector, StringPtrIterator* iterator) {
        sbyte** first = *((sbyte***)(((nint)vector) + 4));
        *(int*)iterator = 0;
        if (!(((uint)(first)) <= ((uint)(*((sbyte***)(((nint)vector) + 8)))))) {
            _invalid_parameter_noinfo();
        }
        *(int*)iterator = ((int)(vector));
        *(int*)(((nint)iterator) + 4) = ((int)(first));
        return iterator;
    }

    internal static unsafe uint GetStringPtrCount(StringPtrVector* vector) {
        uint first = ((uint)(*(int*)(((nint)vector) + 4)));
        int count;
        if (first == 0u) {
            count = 0;
        }
        else {
            count = ((*(int*)(((nint)vector) + 8)) - ((int)(first))) >> 2;
        }
        return ((uint)(count));
    }

    internal static unsafe sbyte** GetStringPtrAt(StringPtrVector* vector, uint _Pos) {
        uint first = ((uint)(*(int*)(((nint)vector) + 4)));
        if (first == 0u || _Pos >= ((uint)(((*(int*)(((nint)vector) + 8)) - ((int)(first))) >> 2))) {
            _invalid_parameter_noinfo();
        }
        return ((sbyte**)(((int)(_Pos * 4u)) + *(int*)(((nint)vector) + 4)));
    }

    /// <summary>
    /// Takes the whole of _Right by passing offset 0 and count uint.MaxValue.
    /// </summary>
    internal static unsafe BasicString* AssignString(BasicString* str, BasicString* _Right) {
        return AssignStringRange(str, _Right, 0u, uint.MaxValue);
    }

    internal static unsafe BasicString* AssignCString(BasicString* str, sbyte* _Ptr) {
        sbyte* end;
        end = _Ptr;
        // Same manual length scan as AppendCString; an empty string gives length 0.
        if (*_Ptr != 0) {
            do {
                end = ((sbyte*)(((nint)end) + 1));
            } while (*end != 0);
        }
        uint length = ((uint)(((int)((((byte*)(end)) - ((byte*)(_Ptr)))))));
        return AssignStringRange(str, _Ptr, length);
    }

    /// <summary>
    /// Unlike SetIosState, _State replaces the current bits instead of being ORed in, and a zero
    /// _State is still applied; for example, _State 0 with a null pointer at offset 40 becomes 4.
    /// </summary>
    internal static unsafe void SetIosStateChecked(BasicIos* ios, int _State, 
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool _Reraise) {
        int newState;
        if (*(int*)(((nint)ios) + 40) == 0) {
            newState = (_State | 4);
        }
        else {
            newState = _State;
        }
        SetIosBaseState(((std.ios_base*)(ios)), newState, _Reraise);
    }

    /// <summary>
    /// Reads the byte at offset 48 as signed, so a stored 200 comes back as -56.
    /// </summary>
    internal static unsafe sbyte GetIosFillChar(BasicIos* ios) {
        return unchecked((sbyte)(*(((byte*)(ios)) + 48)));
    }

    /// <summary>
    /// The mutex sits 4 bytes into locale, and LockMutex receives that inner address.
    /// </summary>
    internal static unsafe void LockLocaleMutex(IosLocale* locale) {
        LockMutex(((std._Mutex*)((((byte*)(locale)) + 4))));
    }

    /// <summary>
    /// Capacity is end minus first in bytes, so it includes reserved space that is not in use; no
    /// buffer gives 0.
    /// </summary>
    internal static unsafe uint GetCharCapacity(CharVector* vector) {
        uint first = ((uint)(*(int*)(((nint)vector) + 4)));
        int count;
        if (first == 0u) {
            count = 0;
        }
        else {
            count = (*(int*)(((nint)vector) + 12)) - ((int)(first));
        }
        return ((uint)(count));
    }

    /// <summary>
    /// Same iterator layout as the other begin functions. A char vector with no buffer passes the
    /// check, because first and last are both zero, and yields position zero.
    /// </summary>
    internal static unsafe CharIterator* GetCharIteratorBegin(CharVector* vector, CharIterator* iterator) {
        sbyte* first = *((sbyte**)(((nint)vector) + 4));
        *(int*)iterator = 0;
        if (!(((uint)(first)) <= ((uint)(*((sbyte**)(((nint)vector) + 8)))))) {
            _invalid_parameter_noinfo();
        }
        *(int*)iterator = ((int)(vector));
        *(int*)(((nint)iterator) + 4) = ((int)(first));
        return iterator;
    }

    /// <summary>
    /// Points the iterator at last, one past the final byte, and reports through
    /// _invalid_parameter_noinfo when first is above last.
    /// </summary>
    internal static unsafe CharIterator* GetCharIteratorEnd(CharVector* vector, CharIterator* iterator) {
        sbyte* last = *((sbyte**)(((nint)vector) + 8));
        *(int*)iterator = 0;
        if (!(((uint)(*(((sbyte**)(((nint)vector) + 4))))) <= ((uint)(last)))) {
            _invalid_parameter_noinfo();
        }
        *(int*)iterator = ((int)(vector));
        *(int*)(((nint)iterator) + 4) = ((int)(last));
        return iterator;
    }

    /// <summary>
    /// Byte length of the used part (last minus first); AssignCharVector uses it for the target's
    /// current length and for the size to reserve.
    /// </summary>
    internal static unsafe uint GetCharCount(CharVector* vector) {
        uint first = ((uint)(*(int*)(((nint)vector) + 4)));
        int count;
        if (first == 0u) {
            count = 0;
        }
        else {
            count = *(int*)((byte*)vector + 8) - (int)first;
        }
        return ((uint)(count));
    }

    /// <summary>
    /// Drops any current buffer pointers without freeing them, then allocates room for _Capacity
    /// bytes: first and last both point at the new buffer, and end points at buffer plus _Capacity.
    /// A zero capacity returns false and leaves the vector empty.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool ReserveCharVector(CharVector* vector, uint _Capacity) {
        *(int*)(((nint)vector) + 4) = 0;
        *(int*)(((nint)vector) + 8) = 0;
        *(int*)(((nint)vector) + 12) = 0;
        if (_Capacity == 0u) {
            return false;
        }
        if (uint.MaxValue < _Capacity) {
            ThrowCharVectorLengthError();
        }
        sbyte* buffer = AllocateChars(((AssignableValueA*)(vector)), _Capacity);
        *(int*)(((nint)vector) + 4) = ((int)(buffer));
        *(int*)(((nint)vector) + 8) = ((int)(buffer));
        *(int*)(((nint)vector) + 12) = ((int)(((nint)buffer) + ((int)(_Capacity))));
        return true;
    }

    internal static unsafe void EraseCharRange(CharVector* vector, sbyte* _First, sbyte* _Last) {
    }

    /// <summary>
    /// Same steps as FreeCharVector: delete the buffer if present, then zero all three fields.
    /// </summary>
    internal static unsafe void ReleaseCharVector(CharVector* vector) {
        uint first = ((uint)(*(int*)(((nint)vector) + 4)));
        if (first != 0u) {
            delete(((void*)(first)));
        }
        *(int*)(((nint)vector) + 4) = 0;
        *(int*)(((nint)vector) + 8) = 0;
        *(int*)(((nint)vector) + 12) = 0;
    }

    internal static unsafe ByteAllocator* CopyByteAllocator(ByteAllocator* allocator, AssignableValueA* _Al) {
        return allocator;
    }

    /// <summary>
    /// Pointer count of the vector that GetVector2DPointerAt indexes into.
    /// </summary>
    internal static unsafe uint GetVector2DPointerCount(Vector2DPointerVector* vector) {
        uint first = ((uint)(*(int*)(((nint)vector) + 4)));
        int count;
        if (first == 0u) {
            count = 0;
        }
        else {
            count = ((*(int*)(((nint)vector) + 8)) - ((int)(first))) >> 2;
        }
        return ((uint)(count));
    }

    /// <summary>
    /// End iterator: its position is last, with the same check that first is not above last.
    /// </summary>
    internal static unsafe GunObjectIterator* GetGunObjectIteratorEnd(GunObjectList* vector, GunObjectIterator* iterator) {
        GunObject** last = *((GunObject***)(((nint)vector) + 8));
        *(int*)iterator = 0;
        if (!(((uint)(*(((GunObject***)(((nint)vector) + 4))))) <= ((uint)(last)))) {
            _invalid_parameter_noinfo();
        }
        *(int*)iterator = ((int)(vector));
        *(int*)(((nint)iterator) + 4) = ((int)(last));
        return iterator;
    }

    /// <summary>
    /// True when there is no buffer or no element; this is the same test PopGunObject makes before
    /// shrinking.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsGunObjectVectorEmpty(GunObjectList* vector) {
        int empty;
        uint first = ((uint)(*(int*)(((nint)vector) + 4)));
        if (first == 0u || (((*(int*)(((nint)vector) + 8)) - ((int)(first))) >> 2) == 0) {
            empty = 1;
        }
        else {
            empty = 0;
        }
        return empty != 0;
    }

    /// <summary>
    /// Same as ReserveCharVector for 4-byte slots. The old pointers are dropped without freeing, so
    /// the caller must release the buffer beforehand, and end is set _Capacity times 4 bytes past
    /// the buffer.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool ReserveGunObjectVector(GunObjectList* vector, uint _Capacity) {
        *(int*)(((nint)vector) + 4) = 0;
        *(int*)(((nint)vector) + 8) = 0;
        *(int*)(((nint)vector) + 12) = 0;
        if (_Capacity == 0u) {
            return false;
        }
        // Counts above 1073741823 go to ThrowGunObjectVectorLengthError; at that count the byte
        // size of 4294967292 still fits in 32 bits, while one more slot would not.
        if (1073741823u < _Capacity) {
            ThrowGunObjectVectorLengthError();
        }
        GunObject** buffer = AllocateGunObjectPtr(((GunAllocator*)(vector)), _Capacity);
        *(int*)(((nint)vector) + 4) = ((int)(buffer));
        *(int*)(((nint)vector) + 8) = ((int)(buffer));
        *(int*)(((nint)vector) + 12) = ((int)((((int)(_Capacity)) * 4) + ((nint)buffer)));
        return true;
    }

    internal static unsafe void EraseGunObjectRange(GunObjectList* vector, GunObject** _First, GunObject** _Last) {
    }

    internal static unsafe void ReleaseGunObjectVector(GunObjectList* vector) {
        uint first = ((uint)(*(int*)(((nint)vector) + 4)));
        if (first != 0u) {
            delete(((void*)(first)));
        }
        *(int*)(((nint)vector) + 4) = 0;
        *(int*)(((nint)vector) + 8) = 0;
        *(int*)(((nint)vector) + 12) = 0;
    }

    internal static unsafe ByteAllocatorRef* InitAllocatorRef(ByteAllocatorRef* allocator, GunAllocator* _Al) {
        return allocator;
    }

    internal static unsafe GunAllocator* GetGunAllocator(GunAllocator* allocator) {
        return allocator;
    }

    [System.Runtime.CompilerServices.SpecialName()]
    internal static unsafe GunAllocator* AssignGunAllocator(GunAllocator* allocator, GunAllocator* other) {
        return allocator;
    }

    /// <summary>
    /// Capacity in elements is end minus first divided by 4, so a 40-byte allocation holds 10
    /// pointers whatever the current count is.
    /// </summary>
    internal static unsafe uint GetPersonCapacity(PersonVector* vector) {
        uint first = ((uint)(*(int*)(((nint)vector) + 4)));
        int count;
        if (first == 0u) {
            count = 0;
        }
        else {
            count = ((*(int*)(((nint)vector) + 12)) - ((int)(first))) >> 2;
        }
        return ((uint)(count));
    }

    internal static unsafe PersonIterator* GetPersonIteratorEnd(PersonVector* vector, PersonIterator* iterator) {
        Person** last = *((Person***)(((nint)vector) + 8));
        *(int*)iterator = 0;
        if (!(((uint)(*(((Person***)(((nint)vector) + 4))))) <= ((uint)(last)))) {
            _invalid_parameter_noinfo();
        }
        *(int*)iterator = ((int)(vector));
        *(int*)(((nint)iterator) + 4) = ((int)(last));
        return iterator;
    }

    /// <summary>
    /// Same limits and layout as ReserveGunObjectVector, with AllocatePersonPtr providing the
    /// buffer.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool ReservePersonVector(PersonVector* vector, uint _Capacity) {
        *(int*)(((nint)vector) + 4) = 0;
        *(int*)(((nint)vector) + 8) = 0;
        *(int*)(((nint)vector) + 12) = 0;
        if (_Capacity == 0u) {
            return false;
        }
        if (1073741823u < _Capacity) {
            ThrowPersonVectorLengthError();
        }
        Person** buffer = AllocatePersonPtr(((PersonAllocator*)(vector)), _Capacity);
        *(int*)(((nint)vector) + 4) = ((int)(buffer));
        *(int*)(((nint)vector) + 8) = ((int)(buffer));
        *(int*)(((nint)vector) + 12) = ((int)((((int)(_Capacity)) * 4) + ((nint)buffer)));
        return true;
    }

    internal static unsafe void ErasePersonRange(PersonVector* vector, Person** _First, Person** _Last) {
    }

    /// <summary>
    /// Same steps as FreePersonVector; the Person objects themselves are not deleted.
    /// </summary>
    internal static unsafe void ReleasePersonVector(PersonVector* vector) {
        uint first = ((uint)(*(int*)(((nint)vector) + 4)));
        if (first != 0u) {
            delete(((void*)(first)));
        }
        *(int*)(((nint)vector) + 4) = 0;
        *(int*)(((nint)vector) + 8) = 0;
        *(int*)(((nint)vector) + 12) = 0;
    }

    /// <summary>
    /// Writes the pointer held in *_Val into _Count consecutive slots from _Ptr and returns the
    /// slot after the last one written; for example, _Count 3 returns _Ptr plus 12 bytes, and
    /// _Count 0 writes nothing and returns _Ptr.
    /// </summary>
    internal static unsafe Person** FillPersonPointers(PersonVector* vector, Person** _Ptr, uint _Count, Person** _Val) {
        Person** current;
        uint remaining = _Count;
        current = _Ptr;
        if (0u < _Count) {
            do {
                *(int*)current = *(int*)_Val;
                remaining = (remaining - 1u);
                current = ((Person**)(((sbyte*)(((byte*)(current)) + 4))));
            } while (remaining > 0u);
        }
        return ((Person**)((((int)((_Count * 4u))) + (((byte*)(_Ptr))))));
    }

    internal static unsafe PersonAllocatorRef* InitPersonAllocatorRef(PersonAllocatorRef* allocator, PersonAllocator* _Al) {
        return allocator;
    }

    internal static unsafe PersonAllocator* GetPersonAllocator(PersonAllocator* allocator) {
        return allocator;
    }
}
