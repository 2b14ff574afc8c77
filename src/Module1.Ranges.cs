/*
 * Provides pointer-level helpers for growable arrays of ints, Vector2D pointers, collision lines,
 * collision points, buy zones, packets and connections. The containers keep their bounds as 32-bit
 * words at offsets 4 and 8, and the list types here add a third word at offset 12. Iterators are
 * two words: the owning container, then the element pointer. Creating an iterator checks the
 * pointer against the container's bounds, and distance and equality first check that both
 * iterators share a non-null container; any violation goes to _invalid_parameter_noinfo. Range
 * helpers copy forward or backward with memmove_s or fill slot by slot, while tag arguments only
 * pick overloads, and release routines free a buffer and zero its bound words so a repeat release
 * skips the delete.
 */
using System.Runtime.InteropServices;
using std;

internal partial class Module1
{
  /// <summary>
  /// Builds an iterator from two words, the container pointer at offset 0 and the element pointer
  /// at offset 4. Pointers are stored as 32-bit ints, so the layout assumes 32-bit addresses. The
  /// first word is zeroed before the check, so the iterator names no container until the final
  /// stores run.
  /// </summary>
  internal unsafe static IntIterator2* CreateIntIterator ( IntIterator2* iterator,int* _Ptr,std._Container_base* _Pvector )
  {
    *(int*)iterator = 0;
    // Accepts pointers from the container's first element (offset 4) through its end (offset 8)
    // inclusive, so the one-past-the-end position is valid. The comparisons are unsigned. With
    // first 1000 and end 1012, pointers 1000 to 1012 pass and 1016 fails.
    if (_Pvector == null || (uint)(*(int*)((byte*)_Pvector + 4)) > (uint)_Ptr || !((uint)_Ptr <= (uint)(*(int*)((byte*)_Pvector + 8))))
    {
      // A null container or an out-of-range pointer is reported here; if the handler returns, the
      // iterator is still filled in below.
      _invalid_parameter_noinfo();
    }
    *(int*)iterator = (int)_Pvector;
    *(int*)((byte*)iterator + 4) = (int)_Ptr;
    return iterator;
  }

  /// <summary>
  /// Returns how many 4-byte elements the left iterator lies after the right one; a negative result
  /// means it lies before.
  /// </summary>
  internal unsafe static int IntIteratorDistance ( IntIterator2* iterator,IntIterator2* _Right )
  {
    uint container = (uint)(*(int*)iterator);
    // Both iterators must refer to the same non-null container; a zero first word means the
    // iterator was never bound.
    if (container == 0u || (int)container != *(int*)_Right)
    {
      _invalid_parameter_noinfo();
    }
    // Subtraction binds tighter than the shift, so the whole byte gap is shifted: element pointers
    // 1012 and 1000 give 12 >> 2 = 3.
    return *(int*)((byte*)iterator + 4) - *(int*)((byte*)_Right + 4) >> 2;
  }

  [return: MarshalAs(UnmanagedType.U1)]
  internal unsafe static bool IntIteratorEquals ( IntIterator2* iterator,IntIterator2* _Right )
  {
    // Equality looks only at the element pointers, and only after the same-container check, so
    // comparing iterators from different containers is reported rather than answered.
    uint container = (uint)(*(int*)iterator);
    if (container == 0u || (int)container != *(int*)_Right)
    {
      _invalid_parameter_noinfo();
    }
    return (byte)(*(int*)((byte*)iterator + 4) == *(int*)((byte*)_Right + 4) ? 1 : 0) != 0;
  }

  /// <summary>
  /// Same construction and bounds check as CreateIntIterator, for CollisionLine elements.
  /// </summary>
  internal unsafe static LineIterator2* CreateLineIterator ( LineIterator2* iterator,CollisionLine* _Ptr,std._Container_base* _Pvector )
  {
    *(int*)iterator = 0;
    if (_Pvector == null || (uint)(*(int*)((byte*)_Pvector + 4)) > (uint)_Ptr || !((uint)_Ptr <= (uint)(*(int*)((byte*)_Pvector + 8))))
    {
      _invalid_parameter_noinfo();
    }
    *(int*)iterator = (int)_Pvector;
    *(int*)((byte*)iterator + 4) = (int)_Ptr;
    return iterator;
  }

  internal unsafe static int LineIteratorDistance ( LineIterator2* iterator,LineIterator2* _Right )
  {
    uint container = (uint)(*(int*)iterator);
    if (container == 0u || (int)container != *(int*)_Right)
    {
      _invalid_parameter_noinfo();
    }
    // Divides the byte gap by 20, the per-element stride this code uses for lines. A gap of 60
    // bytes gives 3, and the division truncates toward zero.
    return (*(int*)((byte*)iterator + 4) - *(int*)((byte*)_Right + 4)) / 20;
  }

  [return: MarshalAs(UnmanagedType.U1)]
  internal unsafe static bool LineIteratorEquals ( LineIterator2* iterator,LineIterator2* _Right )
  {
    uint container = (uint)(*(int*)iterator);
    if (container == 0u || (int)container != *(int*)_Right)
    {
      _invalid_parameter_noinfo();
    }
    return (byte)(*(int*)((byte*)iterator + 4) == *(int*)((byte*)_Right + 4) ? 1 : 0) != 0;
  }

  /// <summary>
  /// Same construction and bounds check as CreateIntIterator, for CollisionPoint elements.
  /// </summary>
  internal unsafe static PointIterator2* CreatePointIterator ( PointIterator2* iterator,CollisionPoint* _Ptr,std._Container_base* _Pvector )
  {
    *(int*)iterator = 0;
    if (_Pvector == null || (uint)(*(int*)((byte*)_Pvector + 4)) > (uint)_Ptr || !((uint)_Ptr <= (uint)(*(int*)((byte*)_Pvector + 8))))
    {
      _invalid_parameter_noinfo();
    }
    *(int*)iterator = (int)_Pvector;
    *(int*)((byte*)iterator + 4) = (int)_Ptr;
    return iterator;
  }

  internal unsafe static int PointIteratorDistance ( PointIterator2* iterator,PointIterator2* _Right )
  {
    uint container = (uint)(*(int*)iterator);
    if (container == 0u || (int)container != *(int*)_Right)
    {
      _invalid_parameter_noinfo();
    }
    // Uses a 12-byte stride: a gap of 36 bytes gives 3.
    return (*(int*)((byte*)iterator + 4) - *(int*)((byte*)_Right + 4)) / 12;
  }

  [return: MarshalAs(UnmanagedType.U1)]
  internal unsafe static bool PointIteratorEquals ( PointIterator2* iterator,PointIterator2* _Right )
  {
    uint container = (uint)(*(int*)iterator);
    if (container == 0u || (int)container != *(int*)_Right)
    {
      _invalid_parameter_noinfo();
    }
    return (byte)(*(int*)((byte*)iterator + 4) == *(int*)((byte*)_Right + 4) ? 1 : 0) != 0;
  }

  /// <summary>
  /// Elements here are Vector2D pointers, so each slot is one 4-byte word, as with ints.
  /// </summary>
  internal unsafe static Vector2DPtrIteratorPosition* CreateVectorIterator ( Vector2DPtrIteratorPosition* iterator,Vector2D** _Ptr,std._Container_base* _Pvector )
  {
    *(int*)iterator = 0;
    if (_Pvector == null || (uint)(*(int*)((byte*)_Pvector + 4)) > (uint)_Ptr || !((uint)_Ptr <= (uint)(*(int*)((byte*)_Pvector + 8))))
    {
      _invalid_parameter_noinfo();
    }
    *(int*)iterator = (int)_Pvector;
    *(int*)((byte*)iterator + 4) = (int)_Ptr;
    return iterator;
  }

  internal unsafe static int VectorIteratorDistance ( Vector2DPtrIteratorPosition* iterator,Vector2DPtrIteratorPosition* _Right )
  {
    uint container = (uint)(*(int*)iterator);
    if (container == 0u || (int)container != *(int*)_Right)
    {
      _invalid_parameter_noinfo();
    }
    // Shifts by 2 for 4-byte pointer slots: a gap of 8 bytes gives 2.
    return *(int*)((byte*)iterator + 4) - *(int*)((byte*)_Right + 4) >> 2;
  }

  [return: MarshalAs(UnmanagedType.U1)]
  internal unsafe static bool VectorIteratorEquals ( Vector2DPtrIteratorPosition* iterator,Vector2DPtrIteratorPosition* _Right )
  {
    uint container = (uint)(*(int*)iterator);
    if (container == 0u || (int)container != *(int*)_Right)
    {
      _invalid_parameter_noinfo();
    }
    return (byte)(*(int*)((byte*)iterator + 4) == *(int*)((byte*)_Right + 4) ? 1 : 0) != 0;
  }

  /// <summary>
  /// Same construction and bounds check as CreateIntIterator, for BuyZone elements.
  /// </summary>
  internal unsafe static BuyZoneIteratorPosition* CreateZoneIterator ( BuyZoneIteratorPosition* iterator,BuyZone* _Ptr,std._Container_base* _Pvector )
  {
    *(int*)iterator = 0;
    if (_Pvector == null || (uint)(*(int*)((byte*)_Pvector + 4)) > (uint)_Ptr || !((uint)_Ptr <= (uint)(*(int*)((byte*)_Pvector + 8))))
    {
      _invalid_parameter_noinfo();
    }
    *(int*)iterator = (int)_Pvector;
    *(int*)((byte*)iterator + 4) = (int)_Ptr;
    return iterator;
  }

  internal unsafe static int ZoneIteratorDistance ( BuyZoneIteratorPosition* iterator,BuyZoneIteratorPosition* _Right )
  {
    uint container = (uint)(*(int*)iterator);
    if (container == 0u || (int)container != *(int*)_Right)
    {
      _invalid_parameter_noinfo();
    }
    // Shifts by 4, a 16-byte stride: a gap of 48 bytes gives 3.
    return *(int*)((byte*)iterator + 4) - *(int*)((byte*)_Right + 4) >> 4;
  }

  [return: MarshalAs(UnmanagedType.U1)]
  internal unsafe static bool ZoneIteratorEquals ( BuyZoneIteratorPosition* iterator,BuyZoneIteratorPosition* _Right )
  {
    uint container = (uint)(*(int*)iterator);
    if (container == 0u || (int)container != *(int*)_Right)
    {
      _invalid_parameter_noinfo();
    }
    return (byte)(*(int*)((byte*)iterator + 4) == *(int*)((byte*)_Right + 4) ? 1 : 0) != 0;
  }

  /// <summary>
  /// Zeroes only the first word and leaves any other fields as they were; the cursor initializers
  /// below do the same.
  /// </summary>
  internal unsafe static IntCursor* InitIntCursor ( IntCursor* cursor )
  {
    *(int*)cursor = 0;
    return cursor;
  }

  internal unsafe static LineCursor* InitLineCursor ( LineCursor* cursor )
  {
    *(int*)cursor = 0;
    return cursor;
  }

  internal unsafe static PointCursor* InitPointCursor ( PointCursor* cursor )
  {
    *(int*)cursor = 0;
    return cursor;
  }

  internal unsafe static VectorCursor* InitVectorCursor ( VectorCursor* cursor )
  {
    *(int*)cursor = 0;
    return cursor;
  }

  internal unsafe static ZoneCursor* InitZoneCursor ( ZoneCursor* cursor )
  {
    *(int*)cursor = 0;
    return cursor;
  }

  /// <summary>
  /// Copies [_First, _Last) forward to _Dest and returns the position just past the last slot
  /// written.
  /// </summary>
  internal unsafe static int* CopyIntRange ( int* _First,int* _Last,int* _Dest )
  {
    int byteCount;
    // Counts whole ints between the bounds and rebuilds the byte size from that count, so a
    // trailing partial int is dropped. A count of zero or less skips the copy.
    int count = (int)(((byte*)_Last - (byte*)_First) >> 2);
    byteCount = count * 4;
    // The end pointer is computed before copying; when count is zero it equals _Dest.
    int* end = (int*)((byte*)_Dest + byteCount);
    if (count > 0)
    {
      // memmove_s handles overlapping source and destination, and the destination size passed
      // equals the copy size.
      memmove_s(_Dest, (uint)byteCount, _First, (uint)byteCount);
    }
    return end;
  }

  /// <summary>
  /// Writes *_Val into _Count consecutive ints from _First; the allocator argument isn't read. A
  /// count of zero writes nothing, because the guard keeps the do-while from running once.
  /// </summary>
  internal unsafe static void FillIntRange ( int* _First,uint _Count,int* _Val,IntAllocator* _Al )
  {
    uint remaining;
    int* cursor;
    remaining = _Count;
    cursor = _First;
    if (0u < _Count)
    {
      do
      {
        *cursor = *_Val;
        remaining = remaining - 1u;
        cursor = cursor + 1;
      }
      while (remaining > 0u);
    }
  }

  /// <summary>
  /// Same forward copy as CopyIntRange, over 4-byte Vector2D pointer slots; only the pointers move,
  /// never the objects they point to.
  /// </summary>
  internal unsafe static Vector2D** CopyVectorRange ( Vector2D** _First,Vector2D** _Last,Vector2D** _Dest )
  {
    int byteCount;
    int count = (int)(((byte*)_Last - (byte*)_First) >> 2);
    byteCount = count * 4;
    Vector2D** end = (Vector2D**)((byte*)_Dest + byteCount);
    if (count > 0)
    {
      memmove_s(_Dest, (uint)byteCount, _First, (uint)byteCount);
    }
    return end;
  }

  /// <summary>
  /// Each slot receives the 32-bit word read from *_Val, so every slot ends up holding the same
  /// Vector2D pointer.
  /// </summary>
  internal unsafe static void FillVectorRange ( Vector2D** _First,uint _Count,Vector2D** _Val,Vector2DPtrAllocator* _Al )
  {
    uint remaining;
    Vector2D** cursor;
    remaining = _Count;
    cursor = _First;
    if (0u < _Count)
    {
      do
      {
        *(int*)cursor = *(int*)_Val;
        remaining = remaining - 1u;
        cursor = cursor + 1;
      }
      while (remaining > 0u);
    }
  }

  /// <summary>
  /// Leaves the range untouched; ints need no per-element teardown.
  /// </summary>
  internal unsafe static void DestroyIntRange ( int* _First,int* _Last,IntAllocator* _Al )
  {
  }

  /// <summary>
  /// Same forward copy as CopyIntRange, with the count held unsigned; the allocator argument isn't
  /// read.
  /// </summary>
  internal unsafe static int* CopyIntRangeAllocated ( IntAllocatorBase* allocator,int* _First,int* _Last,int* _Ptr )
  {
    int byteCount;
    uint count = (uint)(int)(((byte*)_Last - (byte*)_First) >> 2);
    byteCount = (int)count * 4;
    int* end = (int*)((byte*)_Ptr + byteCount);
    if (count > 0u)
    {
      memmove_s(_Ptr, (uint)byteCount, _First, (uint)byteCount);
    }
    return end;
  }

  /// <summary>
  /// Fills [_First, _Last) with *_Val and stops on pointer equality, so _Last must be reachable
  /// from _First in whole-int steps. An empty range writes nothing.
  /// </summary>
  internal unsafe static void FillIntRangeUntil ( int* _First,int* _Last,int* _Val )
  {
    int* cursor;
    cursor = _First;
    if (_First != _Last)
    {
      do
      {
        *cursor = *_Val;
        cursor = cursor + 1;
      }
      while (cursor != _Last);
    }
  }

  /// <summary>
  /// Copies [_First, _Last) so that the block ends just before _Dest, and returns its new start.
  /// For example, 3 ints (12 bytes) with _Dest at 2012 land at 2000–2011, and 2000 is returned.
  /// </summary>
  internal unsafe static int* CopyIntRangeBackward ( int* _First,int* _Last,int* _Dest )
  {
    int byteCount;
    int* start;
    int count = (int)(((byte*)_Last - (byte*)_First) >> 2);
    byteCount = count * 4;
    start = (int*)((byte*)_Dest - byteCount);
    if (count > 0)
    {
      // memmove_s keeps the result correct when the block overlaps the source, as when shifting
      // elements toward the end of one buffer.
      memmove_s(start, (uint)byteCount, _First, (uint)byteCount);
    }
    return start;
  }

  internal unsafe static void DestroyLineRange ( CollisionLine* _First,CollisionLine* _Last,LineAllocator* _Al )
  {
  }

  internal unsafe static void DestroyPointRange ( CollisionPoint* _First,CollisionPoint* _Last,PointAllocator* _Al )
  {
  }

  internal unsafe static void DestroyVectorRange ( Vector2D** _First,Vector2D** _Last,Vector2DPtrAllocator* _Al )
  {
  }

  /// <summary>
  /// Forward copy of pointer slots to _Ptr; the vector argument isn't read.
  /// </summary>
  internal unsafe static Vector2D** CopyVectorRangeAllocated ( Vector2DPointerVector* vector,Vector2D** _First,Vector2D** _Last,Vector2D** _Ptr )
  {
    int byteCount;
    uint count = (uint)(int)(((byte*)_Last - (byte*)_First) >> 2);
    byteCount = (int)count * 4;
    Vector2D** end = (Vector2D**)((byte*)_Ptr + byteCount);
    if (count > 0u)
    {
      memmove_s(_Ptr, (uint)byteCount, _First, (uint)byteCount);
    }
    return end;
  }

  /// <summary>
  /// Fills the pointer slots in [_First, _Last) with the single pointer word read from *_Val.
  /// </summary>
  internal unsafe static void FillVectorRangeUntil ( Vector2D** _First,Vector2D** _Last,Vector2D** _Val )
  {
    Vector2D** cursor;
    cursor = _First;
    if (_First != _Last)
    {
      do
      {
        *(int*)cursor = *(int*)_Val;
        cursor = cursor + 1;
      }
      while (cursor != _Last);
    }
  }

  /// <summary>
  /// Backward pointer copy: the block ends just before _Dest, and its start is returned.
  /// </summary>
  internal unsafe static Vector2D** CopyVectorRangeBackward ( Vector2D** _First,Vector2D** _Last,Vector2D** _Dest )
  {
    int byteCount;
    Vector2D** start;
    int count = (int)(((byte*)_Last - (byte*)_First) >> 2);
    byteCount = count * 4;
    start = (Vector2D**)((byte*)_Dest - byteCount);
    if (count > 0)
    {
      memmove_s(start, (uint)byteCount, _First, (uint)byteCount);
    }
    return start;
  }

  internal unsafe static void DestroyZoneRange ( BuyZone* _First,BuyZone* _Last,BuyZoneAllocator* _Al )
  {
  }

  /// <summary>
  /// Reads the raw element pointer stored in the slot _It points to.
  /// </summary>
  internal unsafe static int* UnwrapIntIterator ( int** _It )
  {
    return *_It;
  }

  /// <summary>
  /// Returns the caller's tag unchanged; the pointer arguments aren't read.
  /// </summary>
  internal unsafe static std.random_access_iterator_tag* SelectIntIteratorTag ( std.random_access_iterator_tag* tag,int** first,int** last )
  {
    return tag;
  }

  /// <summary>
  /// Returns an empty scalar-pointer tag whose type alone carries the information.
  /// </summary>
  internal unsafe static std._Scalar_ptr_iterator_tag IntIteratorCategory ( int** first,int** last )
  {
    return default(std._Scalar_ptr_iterator_tag);
  }

  /// <summary>
  /// The three tag parameters are not read; the copy itself matches CopyIntRange.
  /// </summary>
  internal unsafe static int* CopyIntRangeChecked ( int* _First,int* _Last,int* _Dest,std.random_access_iterator_tag iteratorCategory,std._Scalar_ptr_iterator_tag pointerCategory,std._Range_checked_iterator_tag checkedCategory )
  {
    int byteCount;
    int count = (int)(((byte*)_Last - (byte*)_First) >> 2);
    byteCount = count * 4;
    int* end = (int*)((byte*)_Dest + byteCount);
    if (count > 0)
    {
      memmove_s(_Dest, (uint)byteCount, _First, (uint)byteCount);
    }
    return end;
  }

  /// <summary>
  /// Same fill as FillIntRange; the allocator and tags are not read.
  /// </summary>
  internal unsafe static void FillIntRangeChecked ( int* _First,uint _Count,int* _Val,IntAllocator* allocator,std._Scalar_ptr_iterator_tag pointerCategory,std._Range_checked_iterator_tag checkedCategory )
  {
    uint remaining;
    int* cursor;
    remaining = _Count;
    cursor = _First;
    if (0u < _Count)
    {
      do
      {
        *cursor = *_Val;
        remaining = remaining - 1u;
        cursor = cursor + 1;
      }
      while (remaining > 0u);
    }
  }

  internal unsafe static CollisionLine* UnwrapLineIterator ( CollisionLine** _It )
  {
    return *_It;
  }

  internal unsafe static std.random_access_iterator_tag* SelectLineIteratorTag ( std.random_access_iterator_tag* tag,CollisionLine** first,CollisionLine** last )
  {
    return tag;
  }

  /// <summary>
  /// Line pointers get the nonscalar tag, whereas int and Vector2D pointer ranges get the scalar
  /// one.
  /// </summary>
  internal unsafe static std._Nonscalar_ptr_iterator_tag LineIteratorCategory ( CollisionLine** first,CollisionLine** last )
  {
    return default(std._Nonscalar_ptr_iterator_tag);
  }

  internal unsafe static CollisionPoint* UnwrapPointIterator ( CollisionPoint** _It )
  {
    return *_It;
  }

  internal unsafe static std.random_access_iterator_tag* SelectPointIteratorTag ( std.random_access_iterator_tag* tag,CollisionPoint** first,CollisionPoint** last )
  {
    return tag;
  }

  /// <summary>
  /// Point pointers also get the nonscalar tag.
  /// </summary>
  internal unsafe static std._Nonscalar_ptr_iterator_tag PointIteratorCategory ( CollisionPoint** first,CollisionPoint** last )
  {
    return default(std._Nonscalar_ptr_iterator_tag);
  }

  internal unsafe static Vector2D** UnwrapVectorIterator ( Vector2D*** _It )
  {
    return *_It;
  }

  internal unsafe static std.random_access_iterator_tag* SelectVectorIteratorTag ( std.random_access_iterator_tag* tag,Vector2D*** first,Vector2D*** last )
  {
    return tag;
  }

  internal unsafe static std._Scalar_ptr_iterator_tag VectorIteratorCategory ( Vector2D*** first,Vector2D*** last )
  {
    // Vector2D pointer slots get the scalar tag, like ints.
    return default(std._Scalar_ptr_iterator_tag);
  }

  /// <summary>
  /// Same forward pointer copy as CopyVectorRange; the tags are not read.
  /// </summary>
  internal unsafe static Vector2D** CopyVectorRangeChecked ( Vector2D** _First,Vector2D** _Last,Vector2D** _Dest,std.random_access_iterator_tag iteratorCategory,std._Scalar_ptr_iterator_tag pointerCategory,std._Range_checked_iterator_tag checkedCategory )
  {
    int byteCount;
    int count = (int)(((byte*)_Last - (byte*)_First) >> 2);
    byteCount = count * 4;
    Vector2D** end = (Vector2D**)((byte*)_Dest + byteCount);
    if (count > 0)
    {
      memmove_s(_Dest, (uint)byteCount, _First, (uint)byteCount);
    }
    return end;
  }

  /// <summary>
  /// Same pointer fill as FillVectorRange; the allocator and tags are not read.
  /// </summary>
  internal unsafe static void FillVectorRangeChecked ( Vector2D** _First,uint _Count,Vector2D** _Val,Vector2DPtrAllocator* allocator,std._Scalar_ptr_iterator_tag pointerCategory,std._Range_checked_iterator_tag checkedCategory )
  {
    uint remaining;
    Vector2D** cursor;
    remaining = _Count;
    cursor = _First;
    if (0u < _Count)
    {
      do
      {
        *(int*)cursor = *(int*)_Val;
        remaining = remaining - 1u;
        cursor = cursor + 1;
      }
      while (remaining > 0u);
    }
  }

  internal unsafe static BuyZone* UnwrapZoneIterator ( BuyZone** _It )
  {
    return *_It;
  }

  internal unsafe static std.random_access_iterator_tag* SelectZoneIteratorTag ( std.random_access_iterator_tag* tag,BuyZone** first,BuyZone** last )
  {
    return tag;
  }

  internal unsafe static std._Nonscalar_ptr_iterator_tag ZoneIteratorCategory ( BuyZone** first,BuyZone** last )
  {
    // Zone pointers get the nonscalar tag.
    return default(std._Nonscalar_ptr_iterator_tag);
  }

  internal unsafe static void DestroyIntRangeTagged ( int* _First,int* _Last,IntAllocator* _Al,std._Scalar_ptr_iterator_tag pointerCategory )
  {
  }

  /// <summary>
  /// Forward int copy with an unsigned count; the allocator isn't read.
  /// </summary>
  internal unsafe static int* CopyIntRangeAllocated2 ( int* _First,int* _Last,int* _Dest,IntAllocator* _Al )
  {
    int byteCount;
    uint count = (uint)(int)(((byte*)_Last - (byte*)_First) >> 2);
    byteCount = (int)count * 4;
    int* end = (int*)((byte*)_Dest + byteCount);
    if (count > 0u)
    {
      memmove_s(_Dest, (uint)byteCount, _First, (uint)byteCount);
    }
    return end;
  }

  /// <summary>
  /// Advances _First itself; since it is passed by value, the caller's pointer is unchanged.
  /// </summary>
  internal unsafe static void FillIntRangeRaw ( int* _First,int* _Last,int* _Val )
  {
    if (_First != _Last)
    {
      do
      {
        *_First = *_Val;
        _First = _First + 1;
      }
      while (_First != _Last);
    }
  }

  /// <summary>
  /// Returns an empty move tag; the iterator argument isn't read.
  /// </summary>
  internal unsafe static std._Undefined_move_tag MoveTagForIntIterator ( int** iterator )
  {
    return default(std._Undefined_move_tag);
  }

  /// <summary>
  /// Backward int copy with the same arithmetic as CopyIntRangeBackward; the tags are not read.
  /// </summary>
  internal unsafe static int* CopyIntRangeBackwardChecked ( int* _First,int* _Last,int* _Dest,std.random_access_iterator_tag _First_dest_cat,std._Undefined_move_tag moveCategory,std._Range_checked_iterator_tag checkedCategory )
  {
    int byteCount;
    int* start;
    int count = (int)(((byte*)_Last - (byte*)_First) >> 2);
    byteCount = count * 4;
    start = (int*)((byte*)_Dest - byteCount);
    if (count > 0)
    {
      memmove_s(start, (uint)byteCount, _First, (uint)byteCount);
    }
    return start;
  }

  internal unsafe static void DestroyLineRangeTagged ( CollisionLine* _First,CollisionLine* _Last,LineAllocator* _Al,std._Nonscalar_ptr_iterator_tag pointerCategory )
  {
  }

  internal unsafe static std._Undefined_move_tag MoveTagForLineIterator ( CollisionLine** iterator )
  {
    return default(std._Undefined_move_tag);
  }

  internal unsafe static void DestroyPointRangeTagged ( CollisionPoint* _First,CollisionPoint* _Last,PointAllocator* _Al,std._Nonscalar_ptr_iterator_tag pointerCategory )
  {
  }

  internal unsafe static std._Undefined_move_tag MoveTagForPointIterator ( CollisionPoint** iterator )
  {
    return default(std._Undefined_move_tag);
  }

  internal unsafe static void DestroyVectorRangeTagged ( Vector2D** _First,Vector2D** _Last,Vector2DPtrAllocator* _Al,std._Scalar_ptr_iterator_tag pointerCategory )
  {
  }

  /// <summary>
  /// Forward pointer copy with an unsigned count; the allocator isn't read.
  /// </summary>
  internal unsafe static Vector2D** CopyVectorRangeAllocated2 ( Vector2D** _First,Vector2D** _Last,Vector2D** _Dest,Vector2DPtrAllocator* _Al )
  {
    int byteCount;
    uint count = (uint)(int)(((byte*)_Last - (byte*)_First) >> 2);
    byteCount = (int)count * 4;
    Vector2D** end = (Vector2D**)((byte*)_Dest + byteCount);
    if (count > 0u)
    {
      memmove_s(_Dest, (uint)byteCount, _First, (uint)byteCount);
    }
    return end;
  }

  /// <summary>
  /// Advances the local _First until it meets _Last, writing the same pointer word into each slot.
  /// </summary>
  internal unsafe static void FillVectorRangeRaw ( Vector2D** _First,Vector2D** _Last,Vector2D** _Val )
  {
    if (_First != _Last)
    {
      do
      {
        *(int*)_First = *(int*)_Val;
        _First = _First + 1;
      }
      while (_First != _Last);
    }
  }

  internal unsafe static std._Undefined_move_tag MoveTagForVectorIterator ( Vector2D*** iterator )
  {
    return default(std._Undefined_move_tag);
  }

  /// <summary>
  /// Backward pointer copy with the same arithmetic as CopyVectorRangeBackward; the tags are not
  /// read.
  /// </summary>
  internal unsafe static Vector2D** CopyVectorRangeBackwardChecked ( Vector2D** _First,Vector2D** _Last,Vector2D** _Dest,std.random_access_iterator_tag _First_dest_cat,std._Undefined_move_tag moveCategory,std._Range_checked_iterator_tag checkedCategory )
  {
    int byteCount;
    Vector2D** start;
    int count = (int)(((byte*)_Last - (byte*)_First) >> 2);
    byteCount = count * 4;
    start = (Vector2D**)((byte*)_Dest - byteCount);
    if (count > 0)
    {
      memmove_s(start, (uint)byteCount, _First, (uint)byteCount);
    }
    return start;
  }

  internal unsafe static void DestroyZoneRangeTagged ( BuyZone* _First,BuyZone* _Last,BuyZoneAllocator* _Al,std._Nonscalar_ptr_iterator_tag pointerCategory )
  {
  }

  internal unsafe static std._Undefined_move_tag MoveTagForZoneIterator ( BuyZone** iterator )
  {
    return default(std._Undefined_move_tag);
  }

  internal unsafe static void DestroyLineElement ( LineAllocator* allocator,CollisionLine* _Ptr )
  {
  }

  internal unsafe static void DestroyPointElement ( PointAllocator* allocator,CollisionPoint* _Ptr )
  {
  }

  internal unsafe static void DestroyZoneElement ( BuyZoneAllocator* allocator,BuyZone* _Ptr )
  {
  }

  /// <summary>
  /// Ignores the tag and returns the wrapped pointer as is.
  /// </summary>
  internal unsafe static int* UnwrapIntIteratorChecked ( int** _It,std._Unchanged_checked_iterator_base_type_tag baseTag )
  {
    return *_It;
  }

  /// <summary>
  /// Count-based fill, the same as FillIntRange without an allocator.
  /// </summary>
  internal unsafe static void FillIntCount ( int* _First,uint _Count,int* _Val )
  {
    uint remaining;
    int* cursor;
    remaining = _Count;
    cursor = _First;
    if (0u < _Count)
    {
      do
      {
        *cursor = *_Val;
        remaining = remaining - 1u;
        cursor = cursor + 1;
      }
      while (remaining > 0u);
    }
  }

  internal unsafe static CollisionLine* UnwrapLineIteratorChecked ( CollisionLine** _It,std._Unchanged_checked_iterator_base_type_tag baseTag )
  {
    return *_It;
  }

  internal unsafe static CollisionPoint* UnwrapPointIteratorChecked ( CollisionPoint** _It,std._Unchanged_checked_iterator_base_type_tag baseTag )
  {
    return *_It;
  }

  internal unsafe static Vector2D** UnwrapVectorIteratorChecked ( Vector2D*** _It,std._Unchanged_checked_iterator_base_type_tag baseTag )
  {
    return *_It;
  }

  /// <summary>
  /// Count-based pointer fill; each slot gets the word read from *_Val.
  /// </summary>
  internal unsafe static void FillVectorCount ( Vector2D** _First,uint _Count,Vector2D** _Val )
  {
    uint remaining;
    Vector2D** cursor;
    remaining = _Count;
    cursor = _First;
    if (0u < _Count)
    {
      do
      {
        *(int*)cursor = *(int*)_Val;
        remaining = remaining - 1u;
        cursor = cursor + 1;
      }
      while (remaining > 0u);
    }
  }

  internal unsafe static BuyZone* UnwrapZoneIteratorChecked ( BuyZone** _It,std._Unchanged_checked_iterator_base_type_tag baseTag )
  {
    return *_It;
  }

  /// <summary>
  /// Forward int copy; the allocator and tags are not read.
  /// </summary>
  internal unsafe static int* CopyIntRangeUnchecked ( int* _First,int* _Last,int* _Dest,IntAllocator* _Al,std._Undefined_move_tag moveCategory,std._Range_checked_iterator_tag checkedCategory )
  {
    int byteCount;
    uint count = (uint)(int)(((byte*)_Last - (byte*)_First) >> 2);
    byteCount = (int)count * 4;
    int* end = (int*)((byte*)_Dest + byteCount);
    if (count > 0u)
    {
      memmove_s(_Dest, (uint)byteCount, _First, (uint)byteCount);
    }
    return end;
  }

  /// <summary>
  /// Backward int copy returning the start of the written block.
  /// </summary>
  internal unsafe static int* CopyIntRangeBackwardUnchecked ( int* _First,int* _Last,int* _Dest,std.random_access_iterator_tag iteratorCategory,std._Scalar_ptr_iterator_tag pointerCategory,std._Range_checked_iterator_tag checkedCategory )
  {
    int byteCount;
    int* start;
    int count = (int)(((byte*)_Last - (byte*)_First) >> 2);
    byteCount = count * 4;
    start = (int*)((byte*)_Dest - byteCount);
    if (count > 0)
    {
      memmove_s(start, (uint)byteCount, _First, (uint)byteCount);
    }
    return start;
  }

  /// <summary>
  /// Forward pointer copy; the allocator and tags are not read.
  /// </summary>
  internal unsafe static Vector2D** CopyVectorRangeUnchecked ( Vector2D** _First,Vector2D** _Last,Vector2D** _Dest,Vector2DPtrAllocator* _Al,std._Undefined_move_tag moveCategory,std._Range_checked_iterator_tag checkedCategory )
  {
    int byteCount;
    uint count = (uint)(int)(((byte*)_Last - (byte*)_First) >> 2);
    byteCount = (int)count * 4;
    Vector2D** end = (Vector2D**)((byte*)_Dest + byteCount);
    if (count > 0u)
    {
      memmove_s(_Dest, (uint)byteCount, _First, (uint)byteCount);
    }
    return end;
  }

  /// <summary>
  /// Backward pointer copy returning the start of the written block.
  /// </summary>
  internal unsafe static Vector2D** CopyVectorRangeBackwardUnchecked ( Vector2D** _First,Vector2D** _Last,Vector2D** _Dest,std.random_access_iterator_tag iteratorCategory,std._Scalar_ptr_iterator_tag pointerCategory,std._Range_checked_iterator_tag checkedCategory )
  {
    int byteCount;
    Vector2D** start;
    int count = (int)(((byte*)_Last - (byte*)_First) >> 2);
    byteCount = count * 4;
    start = (Vector2D**)((byte*)_Dest - byteCount);
    if (count > 0)
    {
      memmove_s(start, (uint)byteCount, _First, (uint)byteCount);
    }
    return start;
  }

  internal unsafe static void DestroyLine ( CollisionLine* _Ptr )
  {
  }

  internal unsafe static void DestroyPoint ( CollisionPoint* _Ptr )
  {
  }

  internal unsafe static void DestroyZone ( BuyZone* _Ptr )
  {
  }

  /// <summary>
  /// Bit 0 of flags decides whether the memory is freed; the pointer is returned either way, so it
  /// must not be dereferenced after a freeing call. Unlike DeleteConnection, no teardown runs
  /// first.
  /// </summary>
  internal unsafe static void* DeleteLineBuffer ( CollisionLine* line,uint flags )
  {
    if ((flags & 1u) != 0u)
    {
      delete(line);
    }
    return line;
  }

  internal unsafe static std.random_access_iterator_tag* SelectIntIteratorTagSimple ( std.random_access_iterator_tag* tag,int** iterator )
  {
    return tag;
  }

  /// <summary>
  /// Count-based int fill; the tags are not read.
  /// </summary>
  internal unsafe static void FillIntRangeSimple ( int* _First,uint _Count,int* _Val,std.random_access_iterator_tag iteratorCategory,std._Range_checked_iterator_tag checkedCategory )
  {
    uint remaining;
    int* cursor;
    remaining = _Count;
    cursor = _First;
    if (0u < _Count)
    {
      do
      {
        *cursor = *_Val;
        remaining = remaining - 1u;
        cursor = cursor + 1;
      }
      while (remaining > 0u);
    }
  }

  internal unsafe static std.random_access_iterator_tag* SelectVectorIteratorTagSimple ( std.random_access_iterator_tag* tag,Vector2D*** iterator )
  {
    return tag;
  }

  /// <summary>
  /// Count-based pointer fill; the tags are not read.
  /// </summary>
  internal unsafe static void FillVectorRangeSimple ( Vector2D** _First,uint _Count,Vector2D** _Val,std.random_access_iterator_tag iteratorCategory,std._Range_checked_iterator_tag checkedCategory )
  {
    uint remaining;
    Vector2D** cursor;
    remaining = _Count;
    cursor = _First;
    if (0u < _Count)
    {
      do
      {
        *(int*)cursor = *(int*)_Val;
        remaining = remaining - 1u;
        cursor = cursor + 1;
      }
      while (remaining > 0u);
    }
  }

  /// <summary>
  /// Forward int copy; the allocator isn't read.
  /// </summary>
  internal unsafe static int* CopyIntRangeSimple ( int* _First,int* _Last,int* _Dest,IntAllocator* _Al )
  {
    int byteCount;
    uint count = (uint)(int)(((byte*)_Last - (byte*)_First) >> 2);
    byteCount = (int)count * 4;
    int* end = (int*)((byte*)_Dest + byteCount);
    if (count > 0u)
    {
      memmove_s(_Dest, (uint)byteCount, _First, (uint)byteCount);
    }
    return end;
  }

  /// <summary>
  /// Forward pointer copy; the allocator isn't read.
  /// </summary>
  internal unsafe static Vector2D** CopyVectorRangeSimple ( Vector2D** _First,Vector2D** _Last,Vector2D** _Dest,Vector2DPtrAllocator* _Al )
  {
    int byteCount;
    uint count = (uint)(int)(((byte*)_Last - (byte*)_First) >> 2);
    byteCount = (int)count * 4;
    Vector2D** end = (Vector2D**)((byte*)_Dest + byteCount);
    if (count > 0u)
    {
      memmove_s(_Dest, (uint)byteCount, _First, (uint)byteCount);
    }
    return end;
  }

  /// <summary>
  /// Counts _Count down and advances _First directly; both are value parameters, so the caller's
  /// values are unaffected.
  /// </summary>
  internal unsafe static void FillIntRangeTagged ( int* _First,uint _Count,int* _Val,std._Range_checked_iterator_tag checkedCategory )
  {
    if (0u < _Count)
    {
      do
      {
        *_First = *_Val;
        _Count = _Count - 1u;
        _First = _First + 1;
      }
      while (_Count > 0u);
    }
  }

  /// <summary>
  /// Same loop as FillIntRangeTagged, writing one pointer word per slot.
  /// </summary>
  internal unsafe static void FillVectorRangeTagged ( Vector2D** _First,uint _Count,Vector2D** _Val,std._Range_checked_iterator_tag checkedCategory )
  {
    if (0u < _Count)
    {
      do
      {
        *(int*)_First = *(int*)_Val;
        _Count = _Count - 1u;
        _First = _First + 1;
      }
      while (_Count > 0u);
    }
  }

  /// <summary>
  /// Forward int copy; the allocator and tags are not read.
  /// </summary>
  internal unsafe static int* CopyIntRangeUnwrapped ( int* _First,int* _Last,int* _Dest,IntAllocator* allocator,std._Scalar_ptr_iterator_tag pointerCategory,std._Range_checked_iterator_tag checkedCategory )
  {
    int byteCount;
    uint count = (uint)(int)(((byte*)_Last - (byte*)_First) >> 2);
    byteCount = (int)count * 4;
    int* end = (int*)((byte*)_Dest + byteCount);
    if (count > 0u)
    {
      memmove_s(_Dest, (uint)byteCount, _First, (uint)byteCount);
    }
    return end;
  }

  /// <summary>
  /// Forward pointer copy; the allocator and tags are not read.
  /// </summary>
  internal unsafe static Vector2D** CopyVectorRangeUnwrapped ( Vector2D** _First,Vector2D** _Last,Vector2D** _Dest,Vector2DPtrAllocator* allocator,std._Scalar_ptr_iterator_tag pointerCategory,std._Range_checked_iterator_tag checkedCategory )
  {
    int byteCount;
    uint count = (uint)(int)(((byte*)_Last - (byte*)_First) >> 2);
    byteCount = (int)count * 4;
    Vector2D** end = (Vector2D**)((byte*)_Dest + byteCount);
    if (count > 0u)
    {
      memmove_s(_Dest, (uint)byteCount, _First, (uint)byteCount);
    }
    return end;
  }

  internal static void ResetCapacity ()
  {
    DefaultCapacity2 = 32;
  }

  /// <summary>
  /// Any finite distance is smaller than positive infinity, so this value acts as "no best found
  /// yet".
  /// </summary>
  internal static void ResetBestDistance ()
  {
    BestDistance = double.PositiveInfinity;
  }

  /// <summary>
  /// Copies whatever BestDistance holds now; calling it right after ResetBestDistance would save
  /// infinity.
  /// </summary>
  internal static void SaveBestDistance ()
  {
    LastBestDistance = BestDistance;
  }

  internal static void ClearIsReady ()
  {
    IsReady = false;
  }

  /// <summary>
  /// The connection list sits 20 bytes into the manager. Only its buffer is freed here; no
  /// connection it points to is destructed or deleted.
  /// </summary>
  internal unsafe static void ReleaseManagerBuffer ( UdpManager* manager )
  {
    // The three zeroed words afterwards make a repeat call find a zero buffer and skip the delete.
    ConnectionList* connections = (ConnectionList*)((byte*)manager + 20);
    uint buffer = (uint)(*(int*)((byte*)connections + 4));
    if (buffer != 0u)
    {
      delete((void*)buffer);
    }
    *(int*)((byte*)connections + 4) = 0;
    *(int*)((byte*)connections + 8) = 0;
    *(int*)((byte*)connections + 12) = 0;
  }

  /// <summary>
  /// Always runs DestructConnection, but frees the memory only when bit 0 of flags is set. The same
  /// routine thus serves both in-place teardown and deletion.
  /// </summary>
  internal unsafe static void* DeleteConnection ( Connection* connection,uint flags )
  {
    DestructConnection(connection);
    if ((flags & 1u) != 0u)
    {
      delete(connection);
    }
    return connection;
  }

  /// <summary>
  /// Zeroes the words at offsets 4, 8 and 12 and leaves offset 0 untouched; a zero first word is
  /// what PacketListSize and ClearPacketList treat as empty.
  /// </summary>
  internal unsafe static PacketList* InitPacketList ( PacketList* list )
  {
    *(int*)((byte*)list + 4) = 0;
    *(int*)((byte*)list + 8) = 0;
    *(int*)((byte*)list + 12) = 0;
    return list;
  }

  internal unsafe static void ClearPacketList ( PacketList* list )
  {
    // A zero first word means no buffer, so the teardown and delete are skipped and the words are
    // simply zeroed again.
    uint first = (uint)(*(int*)((byte*)list + 4));
    if (first != 0u)
    {
      // Packets from the first pointer up to the used end (offset 8) are destroyed before the
      // block is freed.
      DestroyPackets((Packet*)first, (Packet*)(*(int*)((byte*)list + 8)), (PacketListStorage*)list);
      delete((void*)*(int*)((byte*)list + 4));
    }
    *(int*)((byte*)list + 4) = 0;
    *(int*)((byte*)list + 8) = 0;
    *(int*)((byte*)list + 12) = 0;
  }

  /// <summary>
  /// Unlike the Create*Iterator helpers, there is no null-list check; the only test is that first
  /// does not lie past the used end. An empty list with both words zero passes.
  /// </summary>
  internal unsafe static PacketListIterator* PacketListBegin ( PacketList* list,PacketListIterator* iterator )
  {
    Packet* first = (Packet*)(*(int*)((byte*)list + 4));
    *(int*)iterator = 0;
    if (!((uint)first <= (uint)(*(int*)((byte*)list + 8))))
    {
      _invalid_parameter_noinfo();
    }
    *(int*)iterator = (int)list;
    *(int*)((byte*)iterator + 4) = (int)first;
    return iterator;
  }

  /// <summary>
  /// Same three-word zeroing as InitPacketList.
  /// </summary>
  internal unsafe static PacketBuffer* InitPacketBuffer ( PacketBuffer* buffer )
  {
    *(int*)((byte*)buffer + 4) = 0;
    *(int*)((byte*)buffer + 8) = 0;
    *(int*)((byte*)buffer + 12) = 0;
    return buffer;
  }

  /// <summary>
  /// Frees the block without any per-element teardown, then zeroes the bounds.
  /// </summary>
  internal unsafe static void ClearPacketBuffer ( PacketBuffer* buffer )
  {
    uint first = (uint)(*(int*)((byte*)buffer + 4));
    if (first != 0u)
    {
      delete((void*)first);
    }
    *(int*)((byte*)buffer + 4) = 0;
    *(int*)((byte*)buffer + 8) = 0;
    *(int*)((byte*)buffer + 12) = 0;
  }

  /// <summary>
  /// Same three-word zeroing as InitPacketList.
  /// </summary>
  internal unsafe static ConnectionList* InitConnectionList ( ConnectionList* list )
  {
    *(int*)((byte*)list + 4) = 0;
    *(int*)((byte*)list + 8) = 0;
    *(int*)((byte*)list + 12) = 0;
    return list;
  }

  /// <summary>
  /// Frees the pointer array only; the Connection objects it refers to are not deleted here.
  /// </summary>
  internal unsafe static void ClearConnectionList ( ConnectionList* list )
  {
    uint first = (uint)(*(int*)((byte*)list + 4));
    if (first != 0u)
    {
      delete((void*)first);
    }
    *(int*)((byte*)list + 4) = 0;
    *(int*)((byte*)list + 8) = 0;
    *(int*)((byte*)list + 12) = 0;
  }

  /// <summary>
  /// Builds the begin iterator from the first slot, with the same first-not-past-end check as
  /// PacketListBegin.
  /// </summary>
  internal unsafe static ConnectionListIterator* ConnectionListBegin ( ConnectionList* list,ConnectionListIterator* iterator )
  {
    Connection** first = (Connection**)(*(int*)((byte*)list + 4));
    *(int*)iterator = 0;
    if (!((uint)first <= (uint)(*(int*)((byte*)list + 8))))
    {
      _invalid_parameter_noinfo();
    }
    *(int*)iterator = (int)list;
    *(int*)((byte*)iterator + 4) = (int)first;
    return iterator;
  }

  /// <summary>
  /// A zero first word yields 0 without reading the other words.
  /// </summary>
  internal unsafe static uint PacketListSize ( PacketList* list )
  {
    uint first = (uint)(*(int*)((byte*)list + 4));
    int size;
    if (first == 0u)
    {
      size = 0;
    }
    else
    {
      // Measures from the first pointer to the word at offset 12 in 28-byte steps: with first at
      // 1000 and that word at 1084, the result is 3.
      size = (*(int*)((byte*)list + 12) - (int)first) / 28;
    }
    return (uint)size;
  }

  /// <summary>
  /// Builds the iterator at the used end (offset 8), with the same first-not-past-end check as
  /// PacketListBegin, so begin and end of an empty list compare equal.
  /// </summary>
  internal unsafe static PacketListIterator* PacketListEnd ( PacketList* list,PacketListIterator* iterator )
  {
    Packet* last = (Packet*)(*(int*)((byte*)list + 8));
    *(int*)iterator = 0;
    if (!((uint)(*(int*)((byte*)list + 4)) <= (uint)last))
    {
      _invalid_parameter_noinfo();
    }
    *(int*)iterator = (int)list;
    *(int*)((byte*)iterator + 4) = (int)last;
    return iterator;
  }
}
