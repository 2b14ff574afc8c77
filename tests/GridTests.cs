/*
 * Checks the grid that buckets walls and players into square cells: cell indexing and clamping,
 * which cells a wall or a player's box lands in, clearing of players by ProcessGridCells, and the
 * raw vector layout used for cells and int arrays. Each test builds a map with a TestServer and
 * reads the grid's cell vector at byte 16, where every cell holds a wall list at offset 0 and a
 * player list at offset 16. Every map is 256 units wide, giving 64-unit cells in rows of 4, so a
 * cell's index is row × 4 + column.
 */
using Xunit;

public unsafe class GridTests
{
	/// <summary>
	/// Looks for item in one cell list by reading the list as 32-bit words: word 1 is the first
	/// element and word 2 the end, so the loop visits every element in use and compares addresses
	/// as uint.
	/// </summary>
	private static bool Holds(Grid* grid, int cell, int offset, void* item)
	{
		uint* list = (uint*)((byte*)Module1.GetCellAt((CellVector*)((byte*)grid + 16), (uint)cell) + offset);
		for (uint* at = (uint*)list[1]; at != (uint*)list[2]; at++)
		{
			if (*at == (uint)item)
			{
				return true;
			}
		}
		return false;
	}

	[Fact]
	public void GetCellIndexClampsToTheGridAndABorderWallFindsItsCells()
	{
		TestServer test = new TestServer(42110, "size 256 256\nwall 0 0 0 256\n");
		// GetCellIndex clamps each coordinate: x 300 → column 3 with y 10 in row 0 gives 3; x −10
		// → column 0 with y 70 in row 1 gives 4; x 70 with y 300 clamped to row 3 gives 13; y −1
		// clamps to row 0, giving 0.
		Assert.Equal(3, Module1.GetCellIndex(test.Grid, 300f, 10f));
		Assert.Equal(4, Module1.GetCellIndex(test.Grid, -10f, 70f));
		Assert.Equal(13, Module1.GetCellIndex(test.Grid, 70f, 300f));
		Assert.Equal(0, Module1.GetCellIndex(test.Grid, 10f, -1f));
		// Byte 88 of the server is one word into the line vector that ServerTests reads at byte
		// 84, its first-element pointer, so this addresses the map's only wall.
		CollisionLine* wall = *(CollisionLine**)((byte*)test.Server + 88);
		// The wall on x 0 from y 0 to 256 lies in column 0 of every row, which are cells 0, 4, 8
		// and 12.
		for (int cell = 0; cell < 16; cell++)
		{
			Assert.Equal(cell % 4 == 0, Holds(test.Grid, cell, 0, wall));
		}
		test.Close();
	}

	[Fact]
	public void APlayerIsInEveryCellItsBoxTouchesAndProcessGridCellsKeepsOnlyTheWalls()
	{
		// The wall at x 100 from y 10 to 200 lies in column 1 across rows 0 to 3, giving cells 1,
		// 5, 9 and 13.
		TestServer test = new TestServer(42111, "size 256 256\nwall 100 10 100 200\n");
		CollisionLine* wall = *(CollisionLine**)((byte*)test.Server + 88);
		// Only the position floats at bytes 4 and 8 are written before insertion, putting the
		// player at (60, 60), four units short of both 64 borders.
		Person* person = (Person*)Module1.@new((uint)sizeof(Person));
		*(float*)((byte*)person + 4) = 60f;
		*(float*)((byte*)person + 8) = 60f;
		Module1.InsertPersonIntoGrid(test.Grid, person);
		for (int cell = 0; cell < 16; cell++)
		{
			// The box around (60, 60) crosses x 64 and y 64, so the player lands in the four cells
			// 0, 1, 4 and 5.
			Assert.Equal(cell == 0 || cell == 1 || cell == 4 || cell == 5, Holds(test.Grid, cell, 16, person));
			Assert.Equal(cell % 4 == 1, Holds(test.Grid, cell, 0, wall));
		}
		// ProcessGridCells with false empties every player list, while the wall lists stay as they
		// were.
		Module1.ProcessGridCells(test.Grid, false);
		for (int cell = 0; cell < 16; cell++)
		{
			Assert.False(Holds(test.Grid, cell, 16, person));
			Assert.Equal(cell % 4 == 1, Holds(test.Grid, cell, 0, wall));
		}
		// The Person was allocated here with @new, so it is freed here with delete.
		Module1.delete(person);
		test.Close();
	}

	[Fact]
	public void VectorsRunFromTheFirstToTheLastElementAndCountOnlyThoseInUse()
	{
		// A 256 by 128 map gives 4 columns and 2 rows of 64 units, so 8 cells.
		TestServer test = new TestServer(42112, "size 256 128\n");
		CellVector* cells = (CellVector*)((byte*)test.Grid + 16);
		std.CellIterator end, begin;
		Module1.GetCellEnd(cells, &end);
		Module1.GetCellBegin(cells, &begin);
		// Word 1 of the begin iterator holds the address of cell 0, and end minus begin counts the
		// 8 cells.
		Assert.Equal((int)Module1.GetCellAt(cells, 0U), *(int*)((byte*)&begin + 4));
		Assert.Equal(8, Module1.GetCellDistance(&end, (std.CellConstIterator*)&begin));
		test.Close();
		// After the server is closed, an int vector is reserved for 8 ints and its last pointer at
		// byte 8 is moved on by 12 bytes by hand.
		std.IntAllocatorBase ints;
		Module1.ReserveIntVector(&ints, 8U);
		*(int*)((byte*)&ints + 8) += 3 * 4;
		// Size is (last − first) / 4 = 12 / 4 = 3, while capacity stays at the 8 reserved;
		// FreeIntVector then releases the buffer.
		Assert.Equal(3U, Module1.GetIntVectorSize(&ints));
		Assert.Equal(8U, Module1.GetIntVectorCapacity(&ints));
		Module1.FreeIntVector(&ints);
	}
}
