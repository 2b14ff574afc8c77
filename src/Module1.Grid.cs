/*
 * Maintains a uniform spatial grid for a game world, along with the low-level vector and iterator
 * helpers it is built on. The grid keeps a vector of 64-byte cells at offset 16. Each cell holds a
 * collision-line list at its start, a person list at 16, a gun-object list at 32 and a bullet list
 * at 48. The insert methods work out which cells an object's padded bounding box covers and map
 * sample points to cells through GetCellIndex, while ProcessGridCells empties the per-cell lists
 * so the grid can be refilled. The other helpers treat each vector as three 32-bit address words
 * at offsets 4, 8 and 12 (first element, one past the last element, end of capacity), and build
 * checked iterators that pair an owning container with a position.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using std;

internal partial class Module1
{
	/// <summary>
	/// Copies the pointers in [_First, _Last) to _Dest and returns the address just past the last
	/// slot written. The count is the byte distance shifted right by 2, because each pointer takes
	/// a 4-byte word here. For example, a 12-byte span is 3 pointers, and the result is _Dest + 12.
	/// memmove_s accepts overlapping source and destination. An empty range skips the call but
	/// still returns _Dest.
	/// </summary>
	internal static unsafe Bullet** CopyBulletPointers(Bullet** _First, Bullet** _Last, Bullet** _Dest, std.BulletAllocator* _Al)
	{
		int byteCount;
		int count = (int)(((byte*)_Last - (byte*)_First) >> 2);
		uint unsignedCount = (uint)count;
		byteCount = count * 4;
		byte* end = (byte*)_Dest + byteCount;
		if (unsignedCount > 0U)
		{
			memmove_s(_Dest, (uint)byteCount, _First, (uint)byteCount);
		}
		return (Bullet**)end;
	}

	/// <summary>
	/// Same copy as CopyBulletPointers, applied to sbyte pointers: the count is the byte distance
	/// &gt;&gt; 2, there is one memmove_s for a non-empty range, and the result is _Dest plus count
	/// * 4 bytes.
	/// </summary>
	internal static unsafe sbyte** CopySbytePointers(sbyte** _First, sbyte** _Last, sbyte** _Dest, std.SbyteAllocator* _Al)
	{
		int byteCount;
		int count = (int)(((byte*)_Last - (byte*)_First) >> 2);
		uint unsignedCount = (uint)count;
		byteCount = count * 4;
		byte* end = (byte*)_Dest + byteCount;
		if (unsignedCount > 0U)
		{
			memmove_s(_Dest, (uint)byteCount, _First, (uint)byteCount);
		}
		return (sbyte**)end;
	}

	/// <summary>
	/// Returns the 32-bit word at offset 4 of the iterator, read as a pointer; no owner or range
	/// check is made.
	/// </summary>
	internal static unsafe sbyte* GetDataPointer(CharIterator* iterator)
	{
		return (sbyte*)(*(int*)((byte*)iterator + 4));
	}

	/// <summary>
	/// Writes the one pointer value found at _Val into _Count consecutive slots starting at _First.
	/// The count test before the do-while stops a zero count from wrapping the unsigned counter and
	/// writing about 4 billion slots.
	/// </summary>
	internal static unsafe void FillPersonPointers(Person** _First, uint _Count, Person** _Val, std._Range_checked_iterator_tag checkedTag)
	{
		if (0U < _Count)
		{
			do
			{
				*(int*)_First = *(int*)_Val;
				_Count -= 1U;
				_First = _First + 1;
			}
			while (_Count > 0U);
		}
	}

	/// <summary>
	/// Same fill as FillPersonPointers, for bullet pointer slots; a count of 0 writes nothing.
	/// </summary>
	internal static unsafe void FillBulletPointers(Bullet** _First, uint _Count, Bullet** _Val, std._Range_checked_iterator_tag checkedTag)
	{
		if (0U < _Count)
		{
			do
			{
				*(int*)_First = *(int*)_Val;
				_Count -= 1U;
				_First = _First + 1;
			}
			while (_Count > 0U);
		}
	}

	/// <summary>
	/// Same fill as FillPersonPointers, for sbyte pointer slots.
	/// </summary>
	internal static unsafe void FillSbytePointers(sbyte** _First, uint _Count, sbyte** _Val, std._Range_checked_iterator_tag checkedTag)
	{
		if (0U < _Count)
		{
			do
			{
				*(int*)_First = *(int*)_Val;
				_Count -= 1U;
				_First = _First + 1;
			}
			while (_Count > 0U);
		}
	}

	/// <summary>
	/// Same range copy as CopyBulletPointers, over person pointers; returns _Dest advanced by the
	/// bytes copied.
	/// </summary>
	internal static unsafe Person** CopyPersonPointers(Person** _First, Person** _Last, Person** _Dest, PersonAllocator* allocator, std._Scalar_ptr_iterator_tag scalarTag, std._Range_checked_iterator_tag checkedTag)
	{
		int byteCount;
		int count = (int)(((byte*)_Last - (byte*)_First) >> 2);
		uint unsignedCount = (uint)count;
		byteCount = count * 4;
		byte* end = (byte*)_Dest + byteCount;
		if (unsignedCount > 0U)
		{
			memmove_s(_Dest, (uint)byteCount, _First, (uint)byteCount);
		}
		return (Person**)end;
	}

	/// <summary>
	/// Identical in effect to CopyBulletPointers: it copies with memmove_s and returns _Dest plus
	/// count * 4.
	/// </summary>
	internal static unsafe Bullet** CopyBulletPointersUnchecked(Bullet** _First, Bullet** _Last, Bullet** _Dest, std.BulletAllocator* allocator, std._Scalar_ptr_iterator_tag scalarTag, std._Range_checked_iterator_tag checkedTag)
	{
		int byteCount;
		int count = (int)(((byte*)_Last - (byte*)_First) >> 2);
		uint unsignedCount = (uint)count;
		byteCount = count * 4;
		byte* end = (byte*)_Dest + byteCount;
		if (unsignedCount > 0U)
		{
			memmove_s(_Dest, (uint)byteCount, _First, (uint)byteCount);
		}
		return (Bullet**)end;
	}

	/// <summary>
	/// Identical in effect to CopySbytePointers.
	/// </summary>
	internal static unsafe sbyte** CopySbytePointersUnchecked(sbyte** _First, sbyte** _Last, sbyte** _Dest, std.SbyteAllocator* allocator, std._Scalar_ptr_iterator_tag scalarTag, std._Range_checked_iterator_tag checkedTag)
	{
		int byteCount;
		int count = (int)(((byte*)_Last - (byte*)_First) >> 2);
		uint unsignedCount = (uint)count;
		byteCount = count * 4;
		byte* end = (byte*)_Dest + byteCount;
		if (unsignedCount > 0U)
		{
			memmove_s(_Dest, (uint)byteCount, _First, (uint)byteCount);
		}
		return (sbyte**)end;
	}

	/// <summary>
	/// Sets the shared LowerBound to positive infinity. SaveLowerBound copies whatever value is
	/// current, so calling this before saving stores infinity.
	/// </summary>
	internal static void ResetLowerBound()
	{
		Module1.LowerBound = double.PositiveInfinity;
	}

	/// <summary>
	/// Copies the current LowerBound into SavedLowerBound; later changes to LowerBound do not
	/// affect the saved copy.
	/// </summary>
	internal static void SaveLowerBound()
	{
		Module1.SavedLowerBound = Module1.LowerBound;
	}

	internal static void SetDefaultCapacity()
	{
		Module1.DefaultCapacity = 32;
	}

	/// <summary>
	/// Advances a grenade by dt. It first runs the bullet update on the same address, which relies
	/// on a grenade starting with the bullet layout, then subtracts dt from the float timer at
	/// offset 64. Once the timer drops below zero, the byte at offset 44 is set to 1. For example,
	/// a timer of 0.05 with dt 0.1 becomes -0.05 and sets the flag. A timer of exactly 0 does not
	/// set it, and the timer keeps decreasing on later calls.
	/// </summary>
	internal static unsafe void UpdateGrenade(Grenade* grenade, float dt)
	{
		Module1.UpdateBullet((Bullet*)grenade, dt);
		float timer = *(float*)((byte*)grenade + 64) - dt;
		*(float*)((byte*)grenade + 64) = timer;
		if (timer < 0f)
		{
			*((byte*)grenade + 44) = 1;
		}
	}

	internal static unsafe void delete(void* pointer, void* place)
	{
	}

	internal static void SetDefaultCellCount()
	{
		Module1.DefaultCellCount = 32;
	}

	/// <summary>
	/// Sets the shared UpperBound to positive infinity; SaveUpperBound copies this value if it is
	/// called afterwards.
	/// </summary>
	internal static void ResetUpperBound()
	{
		Module1.UpperBound = double.PositiveInfinity;
	}

	/// <summary>
	/// Rounds up in double precision and narrows the result back to float.
	/// </summary>
	internal static float ceilf(float _X)
	{
		return (float)Math.Ceiling((double)_X);
	}

	/// <summary>
	/// Rounds down in double precision and narrows the result back to float; negative inputs move
	/// away from zero, so -0.5 gives -1.
	/// </summary>
	internal static float floorf(float _X)
	{
		return (float)Math.Floor((double)_X);
	}

	internal static void SaveUpperBound()
	{
		Module1.SavedUpperBound = Module1.UpperBound;
	}

	/// <summary>
	/// Same rounding as floorf.
	/// </summary>
	internal static float floor(float _X)
	{
		return (float)Math.Floor((double)_X);
	}

	/// <summary>
	/// Nulls the first, last and capacity words of the cell vector at grid offset 16 so it reads as
	/// empty. Nothing is freed, so this suits fresh memory; ReleaseCells is the path that destroys
	/// cells and frees storage.
	/// </summary>
	internal static unsafe Grid* ClearGridIndex(Grid* grid)
	{
		CellVector* cells = (CellVector*)((byte*)grid + 16);
		*(int*)((byte*)cells + 4) = 0;
		*(int*)((byte*)cells + 8) = 0;
		*(int*)((byte*)cells + 12) = 0;
		return grid;
	}

	/// <summary>
	/// Walks every cell of the grid in index order and empties its person, gun-object and bullet
	/// lists, plus its line list when lines is true. Passing false leaves every cell's line list,
	/// as filled by InsertLineIntoGrid, intact. The loop stops at once if the cell vector has no
	/// storage.
	/// </summary>
	internal static unsafe void ProcessGridCells(Grid* grid, [MarshalAs(UnmanagedType.U1)] bool lines)
	{
		uint index = 0U;
		int offset = 0;
		for (;;)
		{
			CellVector* cells = (CellVector*)((byte*)grid + 16);
			uint first = (uint)(*(int*)((byte*)cells + 4));
			bool empty = first == 0U;
			if (empty)
			{
				break;
			}
			// The cell count is recomputed on every pass as (last - first) >> 6, one 64-byte cell
			// per step; e.g. a 256-byte span gives 4 cells and indices 0 to 3.
			int size = (*(int*)((byte*)cells + 8) - (int)first >> 6);
			uint cellCount = (uint)size;
			bool done = index >= cellCount;
			if (done)
			{
				break;
			}
			// Before each list is touched, the index is checked again against the vector, and the
			// invalid-parameter handler runs if it falls outside.
			CellVector* personCells = (CellVector*)((byte*)grid + 16);
			uint personFirst = (uint)(*(int*)((byte*)personCells + 4));
			bool personInRange;
			if (personFirst != 0U)
			{
				int personSize = (*(int*)((byte*)personCells + 8) - (int)personFirst >> 6);
				uint personCount = (uint)personSize;
				personInRange = (index < personCount);
			}
			else
			{
				personInRange = false;
			}
			bool personOutOfRange = !personInRange;
			if (personOutOfRange)
			{
				_invalid_parameter_noinfo();
			}
			// offset is index * 64, the byte offset of the current cell; its person list starts 16
			// bytes into the cell.
			Module1.ClearPersons((PersonVector*)(offset + *(int*)((byte*)personCells + 4) + 16));
			CellVector* gunCells = (CellVector*)((byte*)grid + 16);
			uint gunFirst = (uint)(*(int*)((byte*)gunCells + 4));
			bool gunInRange;
			if (gunFirst != 0U)
			{
				int gunSize = (*(int*)((byte*)gunCells + 8) - (int)gunFirst >> 6);
				uint gunCount = (uint)gunSize;
				gunInRange = (index < gunCount);
			}
			else
			{
				gunInRange = false;
			}
			bool gunOutOfRange = !gunInRange;
			if (gunOutOfRange)
			{
				_invalid_parameter_noinfo();
			}
			// The gun-object list sits 32 bytes into the cell.
			Module1.ClearGunObjects((GunObjectList*)(*(int*)((byte*)gunCells + 4) + offset + 32));
			CellVector* bulletCells = (CellVector*)((byte*)grid + 16);
			uint bulletFirst = (uint)(*(int*)((byte*)bulletCells + 4));
			bool bulletInRange;
			if (bulletFirst != 0U)
			{
				int bulletSize = (*(int*)((byte*)bulletCells + 8) - (int)bulletFirst >> 6);
				uint bulletCount = (uint)bulletSize;
				bulletInRange = (index < bulletCount);
			}
			else
			{
				bulletInRange = false;
			}
			bool bulletOutOfRange = !bulletInRange;
			if (bulletOutOfRange)
			{
				_invalid_parameter_noinfo();
			}
			// The bullet list sits 48 bytes into the cell.
			Module1.ClearBullets((BulletList*)(*(int*)((byte*)bulletCells + 4) + offset + 48));
			bool clearLines = lines;
			if (clearLines)
			{
				CellVector* lineCells = (CellVector*)((byte*)grid + 16);
				uint lineFirst = (uint)(*(int*)((byte*)lineCells + 4));
				bool lineInRange;
				if (lineFirst != 0U)
				{
					int lineSize = (*(int*)((byte*)lineCells + 8) - (int)lineFirst >> 6);
					uint lineCount = (uint)lineSize;
					lineInRange = (index < lineCount);
				}
				else
				{
					lineInRange = false;
				}
				bool lineOutOfRange = !lineInRange;
				if (lineOutOfRange)
				{
					_invalid_parameter_noinfo();
				}
				// The collision-line list starts at offset 0 of the cell, so the cell address
				// itself is passed.
				Module1.ClearLines((CollisionLineVector*)(offset + *(int*)((byte*)lineCells + 4)));
			}
			index += 1U;
			// offset advances by one cell size, keeping it equal to index * 64.
			offset += 64;
		}
	}

	/// <summary>
	/// Adds a person to every cell touched by a 32-by-32 box centred on its position (x at offset
	/// 4, y at offset 8). The float at grid offset 12 scales world coordinates to cell coordinates,
	/// and the column and row spans are the differences between the floored scaled edges; both ends
	/// are inclusive. For example, with scale 0.03125 and x = y = 40, the box runs from 24 to 56,
	/// floor(1.75) - floor(0.75) = 1, and 2 × 2 cells are filled.
	/// </summary>
	internal static unsafe void InsertPersonIntoGrid(Grid* grid, Person* person)
	{
		float left = *(float*)((byte*)person + 4) - 16f;
		float top = *(float*)((byte*)person + 8) - 16f;
		float rightCell = (float)Math.Floor((double)((*(float*)((byte*)person + 4) + 16f) * (*(float*)((byte*)grid + 12))));
		int columns = (int)(rightCell - (float)Math.Floor((double)((*(float*)((byte*)grid + 12)) * left)));
		float bottomCell = (float)Math.Floor((double)((*(float*)((byte*)person + 8) + 16f) * (*(float*)((byte*)grid + 12))));
		int rows = (int)(bottomCell - (float)Math.Floor((double)((*(float*)((byte*)grid + 12)) * top)));
		int column = 0;
		bool noColumns = column > columns;
		if (!noColumns)
		{
			int row;
			for (;;)
			{
				row = 0;
				bool hasRows = row <= rows;
				if (!hasRows)
				{
					break;
				}
				do
				{
					// Sample points step from the box's top-left corner by the integer cell size
					// at grid offset 0. When the scale is the reciprocal of that size, sample k
					// lands k cells past the first, so in the example the points are (24,24),
					// (24,56), (56,24) and (56,56).
					int cellSize = *(int*)grid;
					Module1.AddPersonToCell(grid, person, Module1.GetCellIndex(grid, cellSize * column + left, cellSize * row + top));
					row++;
				}
				while (row <= rows);
				column++;
				bool lastColumnDone = column > columns;
				if (lastColumnDone)
				{
					break;
				}
			}
		}
	}

	/// <summary>
	/// Same cell-range insertion as InsertPersonIntoGrid, but with a 16-by-16 box (8 on each side
	/// of the position) and the gun-object lists of the covered cells.
	/// </summary>
	internal static unsafe void InsertGunIntoGrid(Grid* grid, GunObject* gunobject)
	{
		float left = *(float*)((byte*)gunobject + 4) - 8f;
		float top = *(float*)((byte*)gunobject + 8) - 8f;
		float rightCell = (float)Math.Floor((double)((*(float*)((byte*)gunobject + 4) + 8f) * (*(float*)((byte*)grid + 12))));
		int columns = (int)(rightCell - (float)Math.Floor((double)((*(float*)((byte*)grid + 12)) * left)));
		float bottomCell = (float)Math.Floor((double)((*(float*)((byte*)gunobject + 8) + 8f) * (*(float*)((byte*)grid + 12))));
		int rows = (int)(bottomCell - (float)Math.Floor((double)((*(float*)((byte*)grid + 12)) * top)));
		int column = 0;
		bool noColumns = column > columns;
		if (!noColumns)
		{
			int row;
			for (;;)
			{
				row = 0;
				bool hasRows = row <= rows;
				if (!hasRows)
				{
					break;
				}
				do
				{
					int cellSize = *(int*)grid;
					Module1.AddGunToCell(grid, gunobject, Module1.GetCellIndex(grid, cellSize * column + left, cellSize * row + top));
					row++;
				}
				while (row <= rows);
				column++;
				bool lastColumnDone = column > columns;
				if (lastColumnDone)
				{
					break;
				}
			}
		}
	}

	internal static unsafe void AddBulletToGrid(Grid* grid, Bullet* bullet)
	{
	}

	/// <summary>
	/// Adds a collision line to every cell its bounding box touches. The endpoints are (x1,y1) at
	/// offsets 0 and 4 and (x2,y2) at offsets 8 and 12, and the box is padded by 1 on every side.
	/// For example, the line (10,5)-(3,20) gives left 2, top 4, right 11, bottom 21; with scale
	/// 0.03125 all four edges floor to cell 0, so only one cell gets the line.
	/// </summary>
	internal static unsafe void InsertLineIntoGrid(Grid* grid, CollisionLine* line)
	{
		float minX;
		bool firstXSmaller = *(float*)line < *(float*)((byte*)line + 8);
		if (firstXSmaller)
		{
			minX = *(float*)line;
		}
		else
		{
			minX = *(float*)((byte*)line + 8);
		}
		float left = minX - 1f;
		float minY;
		bool firstYSmaller = *(float*)((byte*)line + 4) < *(float*)((byte*)line + 12);
		if (firstYSmaller)
		{
			minY = *(float*)((byte*)line + 4);
		}
		else
		{
			minY = *(float*)((byte*)line + 12);
		}
		float top = minY - 1f;
		float maxX;
		bool firstXLarger = *(float*)line > *(float*)((byte*)line + 8);
		if (firstXLarger)
		{
			maxX = *(float*)line;
		}
		else
		{
			maxX = *(float*)((byte*)line + 8);
		}
		float right = maxX + 1f;
		float maxY;
		bool firstYLarger = *(float*)((byte*)line + 4) > *(float*)((byte*)line + 12);
		if (firstYLarger)
		{
			maxY = *(float*)((byte*)line + 4);
		}
		else
		{
			maxY = *(float*)((byte*)line + 12);
		}
		// The same inclusive span rule as the object inserts: columns and rows count the cells
		// past the first, so 0 still means one cell.
		float rightCell = (float)Math.Floor((double)((*(float*)((byte*)grid + 12)) * right));
		int columns = (int)(rightCell - (float)Math.Floor((double)((*(float*)((byte*)grid + 12)) * left)));
		float bottomCell = (float)Math.Floor((double)((maxY + 1f) * (*(float*)((byte*)grid + 12))));
		int rows = (int)(bottomCell - (float)Math.Floor((double)((*(float*)((byte*)grid + 12)) * top)));
		int column = 0;
		bool noColumns = column > columns;
		if (!noColumns)
		{
			int row;
			for (;;)
			{
				row = 0;
				bool hasRows = row <= rows;
				if (!hasRows)
				{
					break;
				}
				do
				{
					int cellSize = *(int*)grid;
					Module1.AddLineToCell(grid, line, Module1.GetCellIndex(grid, cellSize * column + left, cellSize * row + top));
					row++;
				}
				while (row <= rows);
				column++;
				bool lastColumnDone = column > columns;
				if (lastColumnDone)
				{
					break;
				}
			}
		}
	}

	/// <summary>
	/// Maps a world point to a flat cell index, row-major, using the scale at grid offset 12, the
	/// width at offset 4 and the height at offset 8. For example, with width 10, height 8 and scale
	/// 0.03125, the point (400, -5) gives column floor(12.5) = 12, clamped to 9, and row
	/// floor(-0.156) = -1, clamped to 0, so the index is 10 * 0 + 9 = 9.
	/// </summary>
	internal static unsafe int GetCellIndex(Grid* grid, float x, float y)
	{
		int column = (int)((double)(float)Math.Floor((double)(x * (*(float*)((byte*)grid + 12)))));
		int width = *(int*)((byte*)grid + 4);
		// Coordinates outside the grid are clamped to its edge cells, so an x at or past the grid
		// width goes to the last column instead of wrapping into the next row, and a wall on the
		// world's border (padded by 1 unit) still lands in a cell.
		bool beyondRight = column >= width;
		if (beyondRight)
		{
			column = width - 1;
		}
		// Clamping to 0 after the width check also keeps the column from going below 0 when the
		// width is 0 and width - 1 is -1.
		column = Math.Max(column, 0);
		float row = (float)Math.Floor((double)(y * (*(float*)((byte*)grid + 12))));
		// The row is clamped in float to [0, height - 1] before being scaled by the width.
		row = Math.Min(Math.Max(row, 0f), *(int*)((byte*)grid + 8) - 1);
		return (int)((double)(width * row) + column);
	}

	/// <summary>
	/// Nulls the three address words so the line vector reads as empty, without freeing any storage
	/// it held.
	/// </summary>
	internal static unsafe CollisionLineVector* ResetPointerVector(CollisionLineVector* vector)
	{
		*(int*)((byte*)vector + 4) = 0;
		*(int*)((byte*)vector + 8) = 0;
		*(int*)((byte*)vector + 12) = 0;
		return vector;
	}

	/// <summary>
	/// Frees the element block if one exists, then nulls all three words, so calling it twice is
	/// harmless.
	/// </summary>
	internal static unsafe void ReleasePointerVector(CollisionLineVector* vector)
	{
		uint first = (uint)(*(int*)((byte*)vector + 4));
		bool allocated = first != 0U;
		if (allocated)
		{
			Module1.delete((void*)first);
		}
		*(int*)((byte*)vector + 4) = 0;
		*(int*)((byte*)vector + 8) = 0;
		*(int*)((byte*)vector + 12) = 0;
	}

	internal static unsafe CellVector* ResetCellVector(CellVector* vector)
	{
		*(int*)((byte*)vector + 4) = 0;
		*(int*)((byte*)vector + 8) = 0;
		*(int*)((byte*)vector + 12) = 0;
		return vector;
	}

	/// <summary>
	/// Destroying a cell vector means destroying each cell and freeing storage, all of which
	/// ReleaseCells does.
	/// </summary>
	internal static unsafe void DestroyCellVector(CellVector* vector)
	{
		Module1.ReleaseCells(vector);
	}

	/// <summary>
	/// Capacity in pointer slots: (end of capacity - first) &gt;&gt; 2, or 0 with no storage; e.g.
	/// a 40-byte block holds 10 gun pointers.
	/// </summary>
	internal static unsafe uint GetGunCapacity(GunObjectList* list)
	{
		uint first = (uint)(*(int*)((byte*)list + 4));
		int count;
		if (first == 0U)
		{
			count = 0;
		}
		else
		{
			count = (*(int*)((byte*)list + 12) - (int)first >> 2);
		}
		return (uint)count;
	}

	/// <summary>
	/// Fills _Count slots from _Ptr with the value at _Val and returns _Ptr + _Count * 4, the first
	/// slot after the filled run.
	/// </summary>
	internal static unsafe GunObject** FillGunPointers(GunObjectList* list, GunObject** _Ptr, uint _Count, GunObject** _Val)
	{
		GunObject** current = _Ptr;
		uint remaining = _Count;
		bool any = 0U < _Count;
		if (any)
		{
			do
			{
				*(int*)current = *(int*)_Val;
				remaining -= 1U;
				current = current + 1;
			}
			while (remaining > 0U);
		}
		return (GunObject**)((byte*)_Ptr + (int)(_Count * 4U));
	}

	/// <summary>
	/// Capacity of the line vector in 4-byte slots, computed the same way as GetGunCapacity.
	/// </summary>
	internal static unsafe uint GetLineCapacity(CollisionLineVector* vector)
	{
		uint first = (uint)(*(int*)((byte*)vector + 4));
		int count;
		if (first == 0U)
		{
			count = 0;
		}
		else
		{
			count = (*(int*)((byte*)vector + 12) - (int)first >> 2);
		}
		return (uint)count;
	}

	/// <summary>
	/// Builds an iterator at the first element. The invalid-parameter handler runs if first lies
	/// past last. The iterator's owner word is cleared first and then set to the vector.
	/// </summary>
	internal static unsafe std.CollisionLineIterator* GetLineBegin(CollisionLineVector* vector, std.CollisionLineIterator* iterator)
	{
		uint position = (uint)(*(int*)((byte*)vector + 4));
		*(int*)iterator = 0;
		bool invalid = position > (uint)(*(int*)((byte*)vector + 8));
		if (invalid)
		{
			_invalid_parameter_noinfo();
		}
		*(int*)iterator = (int)vector;
		*(int*)((byte*)iterator + 4) = (int)position;
		return iterator;
	}

	/// <summary>
	/// Builds an iterator at the one-past-last position, after the same first &lt;= last check as
	/// GetLineBegin.
	/// </summary>
	internal static unsafe std.CollisionLineIterator* GetLineEnd(CollisionLineVector* vector, std.CollisionLineIterator* iterator)
	{
		uint position = (uint)(*(int*)((byte*)vector + 8));
		*(int*)iterator = 0;
		bool invalid = (uint)(*(int*)((byte*)vector + 4)) > position;
		if (invalid)
		{
			_invalid_parameter_noinfo();
		}
		*(int*)iterator = (int)vector;
		*(int*)((byte*)iterator + 4) = (int)position;
		return iterator;
	}

	/// <summary>
	/// Sets up an empty line vector with room for _Capacity pointers and reports whether storage
	/// was allocated. A capacity of 0 leaves all three words null and returns false.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool ReserveLines(CollisionLineVector* vector, uint _Capacity)
	{
		*(int*)((byte*)vector + 4) = 0;
		*(int*)((byte*)vector + 8) = 0;
		*(int*)((byte*)vector + 12) = 0;
		bool empty = _Capacity == 0U;
		bool result;
		if (empty)
		{
			result = false;
		}
		else
		{
			// 1073741823 slots times 4 bytes is 4294967292, the largest pointer count whose byte
			// size still fits in 32 bits; this matches GetMaxLineCount.
			bool tooLong = _Capacity > 1073741823U;
			if (tooLong)
			{
				Module1.ThrowLineVectorTooLong();
			}
			// first and last both point at the new block, so the vector starts empty; capacity end
			// is block + _Capacity * 4, e.g. block + 32 for 8 slots.
			CollisionLine** lines = Module1.AllocateLines((std.CollisionLineAllocator*)vector, _Capacity);
			*(int*)((byte*)vector + 4) = (int)lines;
			*(int*)((byte*)vector + 8) = (int)lines;
			*(int*)((byte*)vector + 12) = (int)_Capacity * 4 + (int)lines;
			result = true;
		}
		return result;
	}

	/// <summary>
	/// Frees the line block and nulls the vector. The elements are plain pointers, so unlike
	/// ReleaseCells nothing is destroyed one by one.
	/// </summary>
	internal static unsafe void ReleaseLines(CollisionLineVector* vector)
	{
		uint first = (uint)(*(int*)((byte*)vector + 4));
		bool allocated = first != 0U;
		if (allocated)
		{
			Module1.delete((void*)first);
		}
		*(int*)((byte*)vector + 4) = 0;
		*(int*)((byte*)vector + 8) = 0;
		*(int*)((byte*)vector + 12) = 0;
	}

	/// <summary>
	/// Same fill as FillGunPointers for line pointers; it returns the address after the last slot
	/// written.
	/// </summary>
	internal static unsafe CollisionLine** FillLinePointers(CollisionLineVector* vector, CollisionLine** _Ptr, uint _Count, CollisionLine** _Val)
	{
		CollisionLine** current = _Ptr;
		uint remaining = _Count;
		bool any = 0U < _Count;
		if (any)
		{
			do
			{
				*(int*)current = *(int*)_Val;
				remaining -= 1U;
				current = current + 1;
			}
			while (remaining > 0U);
		}
		return (CollisionLine**)((byte*)_Ptr + (int)(_Count * 4U));
	}

	/// <summary>
	/// Returns the storage pointer unchanged; the allocator argument is not read.
	/// </summary>
	internal static unsafe std.CollisionLineVectorStorage* GetLineAllocator(std.CollisionLineVectorStorage* storage, std.CollisionLineAllocator* _Al)
	{
		return storage;
	}

	internal static unsafe std.CollisionLineAllocator* GetAllocator(std.CollisionLineAllocator* allocator)
	{
		return allocator;
	}

	/// <summary>
	/// Returns the first allocator unchanged.
	/// </summary>
	[SpecialName]
	internal static unsafe std.CollisionLineAllocator* CopyAllocator(std.CollisionLineAllocator* allocator, std.CollisionLineAllocator* other)
	{
		return allocator;
	}

	/// <summary>
	/// Cell capacity uses a shift of 6 because each cell is 64 bytes; e.g. 256 bytes of capacity
	/// means 4 cells.
	/// </summary>
	internal static unsafe uint GetCellCapacity(CellVector* vector)
	{
		uint first = (uint)(*(int*)((byte*)vector + 4));
		int count;
		if (first == 0U)
		{
			count = 0;
		}
		else
		{
			count = (*(int*)((byte*)vector + 12) - (int)first >> 6);
		}
		return (uint)count;
	}

	/// <summary>
	/// Iterator at the first cell; the invalid-parameter handler runs if first lies past last.
	/// </summary>
	internal static unsafe std.CellIterator* GetCellBegin(CellVector* vector, std.CellIterator* iterator)
	{
		uint position = (uint)(*(int*)((byte*)vector + 4));
		*(int*)iterator = 0;
		bool invalid = position > (uint)(*(int*)((byte*)vector + 8));
		if (invalid)
		{
			_invalid_parameter_noinfo();
		}
		*(int*)iterator = (int)vector;
		*(int*)((byte*)iterator + 4) = (int)position;
		return iterator;
	}

	/// <summary>
	/// Sets up an empty cell vector with room for _Capacity 64-byte cells, and returns false
	/// without allocating when the capacity is 0.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool ReserveCells(CellVector* vector, uint _Capacity)
	{
		*(int*)((byte*)vector + 4) = 0;
		*(int*)((byte*)vector + 8) = 0;
		*(int*)((byte*)vector + 12) = 0;
		bool empty = _Capacity == 0U;
		bool result;
		if (empty)
		{
			result = false;
		}
		else
		{
			// 67108863 cells times 64 bytes is 4294967232, the largest cell count whose byte size
			// still fits in 32 bits; this matches GetMaxCellCount.
			bool tooLong = _Capacity > 67108863U;
			if (tooLong)
			{
				Module1.ThrowCellVectorTooLong();
			}
			Cell* cells = Module1.AllocateCells((std.CellAllocator*)vector, _Capacity);
			*(int*)((byte*)vector + 4) = (int)cells;
			*(int*)((byte*)vector + 8) = (int)cells;
			*(int*)((byte*)vector + 12) = (int)_Capacity * 64 + (int)cells;
			result = true;
		}
		return result;
	}

	/// <summary>
	/// Destroys each live cell from first up to last, then frees the block and nulls all three
	/// words. Cells between last and the end of capacity are not destroyed.
	/// </summary>
	internal static unsafe void ReleaseCells(CellVector* vector)
	{
		uint first = (uint)(*(int*)((byte*)vector + 4));
		bool allocated = first != 0U;
		if (allocated)
		{
			uint last = (uint)(*(int*)((byte*)vector + 8));
			uint current = first;
			bool any = current != last;
			if (any)
			{
				do
				{
					Module1.DestroyCell((Cell*)current);
					// Steps by the 64-byte cell size, so last must lie on a cell boundary from
					// first or the loop never meets it.
					current = current + 64U;
				}
				while (current != last);
			}
			Module1.delete((void*)(*(int*)((byte*)vector + 4)));
		}
		*(int*)((byte*)vector + 4) = 0;
		*(int*)((byte*)vector + 8) = 0;
		*(int*)((byte*)vector + 12) = 0;
	}

	internal static unsafe std.CellVectorStorage* GetCellAllocator(std.CellVectorStorage* storage, std.CellAllocator* _Al)
	{
		return storage;
	}

	internal static unsafe std.CellAllocator* SelectCellAllocator(std.CellAllocator* allocator)
	{
		return allocator;
	}

	[SpecialName]
	internal static unsafe std.CellAllocator* CopyCellAllocator(std.CellAllocator* allocator, std.CellAllocator* other)
	{
		return allocator;
	}

	/// <summary>
	/// Same limit that ReserveLines enforces.
	/// </summary>
	internal static unsafe uint GetMaxLineCount(CollisionLineVector* vector)
	{
		return 1073741823U;
	}

	internal static unsafe void ClearLineRange(CollisionLineVector* vector, CollisionLine** _First, CollisionLine** _Last)
	{
	}

	/// <summary>
	/// Frees the whole block with one delete; count is not used to size the release.
	/// </summary>
	internal static unsafe void FreeLineBlock(std.CollisionLineAllocator* allocator, CollisionLine** _Ptr, uint count)
	{
		Module1.delete(_Ptr);
	}

	/// <summary>
	/// Iterator at the one-past-last cell, after checking that first does not lie past last.
	/// </summary>
	internal static unsafe std.CellIterator* GetCellEnd(CellVector* vector, std.CellIterator* iterator)
	{
		uint position = (uint)(*(int*)((byte*)vector + 8));
		*(int*)iterator = 0;
		bool invalid = (uint)(*(int*)((byte*)vector + 4)) > position;
		if (invalid)
		{
			_invalid_parameter_noinfo();
		}
		*(int*)iterator = (int)vector;
		*(int*)((byte*)iterator + 4) = (int)position;
		return iterator;
	}

	/// <summary>
	/// Same cell limit that ReserveCells enforces.
	/// </summary>
	internal static unsafe uint GetMaxCellCount(CellVector* vector)
	{
		return 67108863U;
	}

	/// <summary>
	/// Runs DestroyCell on each cell in [_First, _Last); an empty range does nothing. This does not
	/// free storage.
	/// </summary>
	internal static unsafe void DestroyCellRange(CellVector* vector, Cell* _First, Cell* _Last)
	{
		Cell* current = _First;
		bool any = _First != _Last;
		if (any)
		{
			do
			{
				Module1.DestroyCell(current);
				current += 1;
			}
			while (current != _Last);
		}
	}

	/// <summary>
	/// Frees the cell block with one delete; count is not read.
	/// </summary>
	internal static unsafe void FreeCellBlock(std.CellAllocator* allocator, Cell* _Ptr, uint count)
	{
		Module1.delete(_Ptr);
	}

	/// <summary>
	/// Distance between two gun iterators in elements. The invalid-parameter handler runs unless
	/// both share the same non-null owner. The byte difference is shifted by 2; e.g. positions 12
	/// bytes apart give 3.
	/// </summary>
	internal static unsafe int GetRangeDistance(GunObjectIterator* iterator, std.GunObjectConstIterator* _Right)
	{
		int owner = *(int*)iterator;
		bool invalid = owner == 0 || owner != *(int*)_Right;
		if (invalid)
		{
			_invalid_parameter_noinfo();
		}
		return *(int*)((byte*)iterator + 4) - *(int*)((byte*)_Right + 4) >> 2;
	}

	/// <summary>
	/// Builds a line iterator for _Ptr after checking that a container is given and that _Ptr lies
	/// in [first, last], where last itself is allowed as an end position.
	/// </summary>
	internal static unsafe std.CollisionLineIterator* MakeLineIterator(std.CollisionLineIterator* iterator, CollisionLine** _Ptr, std._Container_base* _Pvector)
	{
		*(int*)iterator = 0;
		bool valid;
		if (_Pvector != null)
		{
			uint first = (uint)(*(int*)((byte*)_Pvector + 4));
			uint position = (uint)_Ptr;
			bool afterFirst = first <= position;
			if (afterFirst)
			{
				valid = ((uint)(*(int*)((byte*)_Pvector + 8)) >= position);
			}
			else
			{
				valid = false;
			}
		}
		else
		{
			valid = false;
		}
		bool invalid = !valid;
		if (invalid)
		{
			_invalid_parameter_noinfo();
		}
		*(int*)iterator = (int)_Pvector;
		*(int*)((byte*)iterator + 4) = (int)_Ptr;
		return iterator;
	}

	/// <summary>
	/// Element distance between line iterators, with the same owner check as GetRangeDistance.
	/// </summary>
	internal static unsafe int GetLineDistance(std.CollisionLineIterator* iterator, std.CollisionLineConstIterator* _Right)
	{
		int owner = *(int*)iterator;
		bool invalid = owner == 0 || owner != *(int*)_Right;
		if (invalid)
		{
			_invalid_parameter_noinfo();
		}
		return *(int*)((byte*)iterator + 4) - *(int*)((byte*)_Right + 4) >> 2;
	}

	/// <summary>
	/// Reports whether two line iterators point at different positions; both must belong to the
	/// same non-null container.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool LineIteratorNotEqual(std.CollisionLineConstIterator* iterator, std.CollisionLineConstIterator* _Right)
	{
		int owner = *(int*)iterator;
		bool invalid = owner == 0 || owner != *(int*)_Right;
		if (invalid)
		{
			_invalid_parameter_noinfo();
		}
		bool different = *(int*)((byte*)iterator + 4) != *(int*)((byte*)_Right + 4);
		return different;
	}

	/// <summary>
	/// Same range-checked construction as MakeLineIterator, for cell pointers.
	/// </summary>
	internal static unsafe std.CellIterator* MakeCellIterator(std.CellIterator* iterator, Cell* _Ptr, std._Container_base* _Pvector)
	{
		*(int*)iterator = 0;
		bool valid;
		if (_Pvector != null)
		{
			uint first = (uint)(*(int*)((byte*)_Pvector + 4));
			uint position = (uint)_Ptr;
			bool afterFirst = first <= position;
			if (afterFirst)
			{
				valid = ((uint)(*(int*)((byte*)_Pvector + 8)) >= position);
			}
			else
			{
				valid = false;
			}
		}
		else
		{
			valid = false;
		}
		bool invalid = !valid;
		if (invalid)
		{
			_invalid_parameter_noinfo();
		}
		*(int*)iterator = (int)_Pvector;
		*(int*)((byte*)iterator + 4) = (int)_Ptr;
		return iterator;
	}

	/// <summary>
	/// Cell distance uses a shift of 6; e.g. positions 128 bytes apart are 2 cells.
	/// </summary>
	internal static unsafe int GetCellDistance(std.CellIterator* iterator, std.CellConstIterator* _Right)
	{
		int owner = *(int*)iterator;
		bool invalid = owner == 0 || owner != *(int*)_Right;
		if (invalid)
		{
			_invalid_parameter_noinfo();
		}
		return *(int*)((byte*)iterator + 4) - *(int*)((byte*)_Right + 4) >> 6;
	}

	internal static unsafe uint GetMaxLineAllocCount(std.CollisionLineAllocator* allocator)
	{
		return 1073741823U;
	}

	internal static unsafe uint GetMaxCellAllocCount(std.CellAllocator* allocator)
	{
		return 67108863U;
	}

	/// <summary>
	/// Element distance between two constant gun iterators after the owner check.
	/// </summary>
	internal static unsafe int GetGunIteratorDistance(std.GunObjectConstIterator* iterator, std.GunObjectConstIterator* _Right)
	{
		int owner = *(int*)iterator;
		bool invalid = owner == 0 || owner != *(int*)_Right;
		if (invalid)
		{
			_invalid_parameter_noinfo();
		}
		return *(int*)((byte*)iterator + 4) - *(int*)((byte*)_Right + 4) >> 2;
	}

	/// <summary>
	/// Constant-iterator counterpart of MakeLineIterator, with the same [first, last] check.
	/// </summary>
	internal static unsafe std.CollisionLineConstIterator* MakeLineRangeIterator(std.CollisionLineConstIterator* iterator, CollisionLine** _Ptr, std._Container_base* _Pvector)
	{
		*(int*)iterator = 0;
		bool valid;
		if (_Pvector != null)
		{
			uint first = (uint)(*(int*)((byte*)_Pvector + 4));
			uint position = (uint)_Ptr;
			bool afterFirst = first <= position;
			if (afterFirst)
			{
				valid = ((uint)(*(int*)((byte*)_Pvector + 8)) >= position);
			}
			else
			{
				valid = false;
			}
		}
		else
		{
			valid = false;
		}
		bool invalid = !valid;
		if (invalid)
		{
			_invalid_parameter_noinfo();
		}
		*(int*)iterator = (int)_Pvector;
		*(int*)((byte*)iterator + 4) = (int)_Ptr;
		return iterator;
	}

	/// <summary>
	/// Same as GetLineDistance, for constant line iterators.
	/// </summary>
	internal static unsafe int GetLineIteratorDistance(std.CollisionLineConstIterator* iterator, std.CollisionLineConstIterator* _Right)
	{
		int owner = *(int*)iterator;
		bool invalid = owner == 0 || owner != *(int*)_Right;
		if (invalid)
		{
			_invalid_parameter_noinfo();
		}
		return *(int*)((byte*)iterator + 4) - *(int*)((byte*)_Right + 4) >> 2;
	}

	/// <summary>
	/// Equality of positions after the same-owner check; the opposite of LineIteratorNotEqual.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool LineIteratorEqual(std.CollisionLineConstIterator* iterator, std.CollisionLineConstIterator* _Right)
	{
		int owner = *(int*)iterator;
		bool invalid = owner == 0 || owner != *(int*)_Right;
		if (invalid)
		{
			_invalid_parameter_noinfo();
		}
		return *(int*)((byte*)iterator + 4) == *(int*)((byte*)_Right + 4);
	}

	/// <summary>
	/// Constant-iterator counterpart of MakeCellIterator.
	/// </summary>
	internal static unsafe std.CellConstIterator* MakeCellRangeIterator(std.CellConstIterator* iterator, Cell* _Ptr, std._Container_base* _Pvector)
	{
		*(int*)iterator = 0;
		bool valid;
		if (_Pvector != null)
		{
			uint first = (uint)(*(int*)((byte*)_Pvector + 4));
			uint position = (uint)_Ptr;
			bool afterFirst = first <= position;
			if (afterFirst)
			{
				valid = ((uint)(*(int*)((byte*)_Pvector + 8)) >= position);
			}
			else
			{
				valid = false;
			}
		}
		else
		{
			valid = false;
		}
		bool invalid = !valid;
		if (invalid)
		{
			_invalid_parameter_noinfo();
		}
		*(int*)iterator = (int)_Pvector;
		*(int*)((byte*)iterator + 4) = (int)_Ptr;
		return iterator;
	}

	/// <summary>
	/// Cell distance between constant iterators: the byte difference &gt;&gt; 6.
	/// </summary>
	internal static unsafe int GetCellIteratorDistance(std.CellConstIterator* iterator, std.CellConstIterator* _Right)
	{
		int owner = *(int*)iterator;
		bool invalid = owner == 0 || owner != *(int*)_Right;
		if (invalid)
		{
			_invalid_parameter_noinfo();
		}
		return *(int*)((byte*)iterator + 4) - *(int*)((byte*)_Right + 4) >> 6;
	}

	/// <summary>
	/// Clears only the owner word; the position word is left as it was.
	/// </summary>
	internal static unsafe std.CellIteratorBase* ResetCellIterator(std.CellIteratorBase* iterator)
	{
		*(int*)iterator = 0;
		return iterator;
	}

	internal static unsafe std.CollisionLineIteratorBase* ResetLineIterator(std.CollisionLineIteratorBase* iterator)
	{
		*(int*)iterator = 0;
		return iterator;
	}

	/// <summary>
	/// Constant iterator at the first gun pointer, after checking that first &lt;= last.
	/// </summary>
	internal static unsafe std.GunObjectConstIterator* GetGunBegin(GunObjectList* list, std.GunObjectConstIterator* iterator)
	{
		uint position = (uint)(*(int*)((byte*)list + 4));
		*(int*)iterator = 0;
		bool invalid = position > (uint)(*(int*)((byte*)list + 8));
		if (invalid)
		{
			_invalid_parameter_noinfo();
		}
		*(int*)iterator = (int)list;
		*(int*)((byte*)iterator + 4) = (int)position;
		return iterator;
	}

	/// <summary>
	/// Constant iterator at the gun list's one-past-last position.
	/// </summary>
	internal static unsafe std.GunObjectConstIterator* GetGunEnd(GunObjectList* list, std.GunObjectConstIterator* iterator)
	{
		uint position = (uint)(*(int*)((byte*)list + 8));
		*(int*)iterator = 0;
		bool invalid = (uint)(*(int*)((byte*)list + 4)) > position;
		if (invalid)
		{
			_invalid_parameter_noinfo();
		}
		*(int*)iterator = (int)list;
		*(int*)((byte*)iterator + 4) = (int)position;
		return iterator;
	}

	/// <summary>
	/// Constant counterpart of GetLineBegin.
	/// </summary>
	internal static unsafe std.CollisionLineConstIterator* GetLineBeginIterator(CollisionLineVector* vector, std.CollisionLineConstIterator* iterator)
	{
		uint position = (uint)(*(int*)((byte*)vector + 4));
		*(int*)iterator = 0;
		bool invalid = position > (uint)(*(int*)((byte*)vector + 8));
		if (invalid)
		{
			_invalid_parameter_noinfo();
		}
		*(int*)iterator = (int)vector;
		*(int*)((byte*)iterator + 4) = (int)position;
		return iterator;
	}

	/// <summary>
	/// Constant counterpart of GetLineEnd.
	/// </summary>
	internal static unsafe std.CollisionLineConstIterator* GetLineEndIterator(CollisionLineVector* vector, std.CollisionLineConstIterator* iterator)
	{
		uint position = (uint)(*(int*)((byte*)vector + 8));
		*(int*)iterator = 0;
		bool invalid = (uint)(*(int*)((byte*)vector + 4)) > position;
		if (invalid)
		{
			_invalid_parameter_noinfo();
		}
		*(int*)iterator = (int)vector;
		*(int*)((byte*)iterator + 4) = (int)position;
		return iterator;
	}

	/// <summary>
	/// Constant iterator at the first person pointer, with the same first &lt;= last check.
	/// </summary>
	internal static unsafe std.PersonConstIterator* GetPersonBegin(PersonVector* vector, std.PersonConstIterator* iterator)
	{
		uint position = (uint)(*(int*)((byte*)vector + 4));
		*(int*)iterator = 0;
		bool invalid = position > (uint)(*(int*)((byte*)vector + 8));
		if (invalid)
		{
			_invalid_parameter_noinfo();
		}
		*(int*)iterator = (int)vector;
		*(int*)((byte*)iterator + 4) = (int)position;
		return iterator;
	}

	/// <summary>
	/// Constant iterator at the person vector's one-past-last position.
	/// </summary>
	internal static unsafe std.PersonConstIterator* GetPersonEnd(PersonVector* vector, std.PersonConstIterator* iterator)
	{
		uint position = (uint)(*(int*)((byte*)vector + 8));
		*(int*)iterator = 0;
		bool invalid = (uint)(*(int*)((byte*)vector + 4)) > position;
		if (invalid)
		{
			_invalid_parameter_noinfo();
		}
		*(int*)iterator = (int)vector;
		*(int*)((byte*)iterator + 4) = (int)position;
		return iterator;
	}

	/// <summary>
	/// Constant iterator at the first bullet pointer.
	/// </summary>
	internal static unsafe std.BulletConstIterator* GetBulletBegin(BulletList* list, std.BulletConstIterator* iterator)
	{
		uint position = (uint)(*(int*)((byte*)list + 4));
		*(int*)iterator = 0;
		bool invalid = position > (uint)(*(int*)((byte*)list + 8));
		if (invalid)
		{
			_invalid_parameter_noinfo();
		}
		*(int*)iterator = (int)list;
		*(int*)((byte*)iterator + 4) = (int)position;
		return iterator;
	}

	/// <summary>
	/// Constant iterator at the bullet list's one-past-last position.
	/// </summary>
	internal static unsafe std.BulletConstIterator* GetBulletEnd(BulletList* list, std.BulletConstIterator* iterator)
	{
		uint position = (uint)(*(int*)((byte*)list + 8));
		*(int*)iterator = 0;
		bool invalid = (uint)(*(int*)((byte*)list + 4)) > position;
		if (invalid)
		{
			_invalid_parameter_noinfo();
		}
		*(int*)iterator = (int)list;
		*(int*)((byte*)iterator + 4) = (int)position;
		return iterator;
	}

	/// <summary>
	/// Writes the value at _Val into _Count gun pointer slots; a zero count writes nothing.
	/// </summary>
	internal static unsafe void FillGunArray(GunObject** _First, uint _Count, GunObject** _Val, GunAllocator* _Al)
	{
		GunObject** current = _First;
		uint remaining = _Count;
		bool any = 0U < _Count;
		if (any)
		{
			do
			{
				*(int*)current = *(int*)_Val;
				remaining -= 1U;
				current = current + 1;
			}
			while (remaining > 0U);
		}
	}

	/// <summary>
	/// Copies the line pointers in [_First, _Last) to _Dest and returns _Dest + count * 4. The
	/// guard here is a signed count, so only a positive count triggers the copy.
	/// </summary>
	internal static unsafe CollisionLine** CopyLinePointers(CollisionLine** _First, CollisionLine** _Last, CollisionLine** _Dest)
	{
		int byteCount;
		int count = (int)(((byte*)_Last - (byte*)_First) >> 2);
		int signedCount = count;
		byteCount = count * 4;
		byte* end = (byte*)_Dest + byteCount;
		bool any = signedCount > 0;
		if (any)
		{
			memmove_s(_Dest, (uint)byteCount, _First, (uint)byteCount);
		}
		return (CollisionLine**)end;
	}

	/// <summary>
	/// Writes the value at _Val into _Count line pointer slots.
	/// </summary>
	internal static unsafe void FillLineArray(CollisionLine** _First, uint _Count, CollisionLine** _Val, std.CollisionLineAllocator* _Al)
	{
		CollisionLine** current = _First;
		uint remaining = _Count;
		bool any = 0U < _Count;
		if (any)
		{
			do
			{
				*(int*)current = *(int*)_Val;
				remaining -= 1U;
				current = current + 1;
			}
			while (remaining > 0U);
		}
	}

	/// <summary>
	/// Moves gun pointers within the list's storage to _Ptr. memmove_s handles an overlapping
	/// source and target, as when elements shift down after an erase. It returns the new end.
	/// </summary>
	internal static unsafe GunObject** MoveGunPointers(GunObjectList* list, GunObject** _First, GunObject** _Last, GunObject** _Ptr)
	{
		int byteCount;
		int count = (int)(((byte*)_Last - (byte*)_First) >> 2);
		uint unsignedCount = (uint)count;
		byteCount = count * 4;
		byte* end = (byte*)_Ptr + byteCount;
		bool any = unsignedCount > 0U;
		if (any)
		{
			memmove_s(_Ptr, (uint)byteCount, _First, (uint)byteCount);
		}
		return (GunObject**)end;
	}

	/// <summary>
	/// Fills [_First, _Last) with the value at _Val; this is bounded by the end address rather than
	/// by a count.
	/// </summary>
	internal static unsafe void FillGunRange(GunObject** _First, GunObject** _Last, GunObject** _Val)
	{
		GunObject** current = _First;
		bool any = _First != _Last;
		if (any)
		{
			do
			{
				*(int*)current = *(int*)_Val;
				current = current + 1;
			}
			while (current != _Last);
		}
	}

	/// <summary>
	/// Copies [_First, _Last) so that it ends at _Dest and returns the start of the copied run. For
	/// example, 3 pointers give a start of _Dest - 12.
	/// </summary>
	internal static unsafe GunObject** CopyGunPointersBackward(GunObject** _First, GunObject** _Last, GunObject** _Dest)
	{
		int byteCount;
		int count = (int)(((byte*)_Last - (byte*)_First) >> 2);
		int signedCount = count;
		byteCount = count * 4;
		byte* start = (byte*)_Dest - byteCount;
		bool any = signedCount > 0;
		if (any)
		{
			memmove_s(start, (uint)byteCount, _First, (uint)byteCount);
		}
		return (GunObject**)start;
	}

	internal static unsafe void DestroyLineRange(CollisionLine** _First, CollisionLine** _Last, std.CollisionLineAllocator* _Al)
	{
	}

	/// <summary>
	/// Same overlapping move as MoveGunPointers, for line pointers; it returns _Ptr plus the bytes
	/// moved.
	/// </summary>
	internal static unsafe CollisionLine** MoveLinePointers(CollisionLineVector* vector, CollisionLine** _First, CollisionLine** _Last, CollisionLine** _Ptr)
	{
		int byteCount;
		int count = (int)(((byte*)_Last - (byte*)_First) >> 2);
		uint unsignedCount = (uint)count;
		byteCount = count * 4;
		byte* end = (byte*)_Ptr + byteCount;
		bool any = unsignedCount > 0U;
		if (any)
		{
			memmove_s(_Ptr, (uint)byteCount, _First, (uint)byteCount);
		}
		return (CollisionLine**)end;
	}
}
