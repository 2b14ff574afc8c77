using std;
using System.Net.Sockets;
using Xunit;

public unsafe class ServerTests
{
	[Fact]
	public void TheServerIsBuiltFromItsDataFolderAndIgnoresAnUnknownDatagram()
	{
		TestServer test = new TestServer(42120, "size 256 256\nwall 10 100 200 100\nspawn 50 50\n");
		Assert.Equal(42120, (*((byte*)test.Server + 6) << 8) | *((byte*)test.Server + 7));
		CollisionLine* wall = Module1.GetStride20At((LineVector*)((byte*)test.Server + 84), 0U);
		Assert.Equal(200f, *(float*)((byte*)wall + 8));
		for (uint cell = 0U; cell < 16U; cell++)
		{
			CollisionLineVector* lines = (CollisionLineVector*)Module1.GetCellAt((CellVector*)((byte*)test.Grid + 16), cell);
			Assert.Equal(cell >= 4U && cell < 8U, Module1.GetCollisionLineCount(lines) == 1U && *Module1.GetCollisionLineAt(lines, 0U) == wall);
		}
		UdpClient client = test.Client();
		client.Send(new byte[] { 99, 1, 2 }, 3);
		test.Tick();
		sbyte* buffer = stackalloc sbyte[16];
		Assert.Equal(-1, Module1.recvfrom(*(uint*)test.Server, buffer, 16, 0, null, null));
		Assert.Equal(0U, Module1.GetPointerCount((ConnectionList*)((byte*)test.Server + 20)));
		Assert.Equal(0U, test.Count(36));
		test.Close();
	}
}
