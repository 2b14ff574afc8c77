/*
 * Checks how the server starts from its map text and handles datagrams: port and wall setup,
 * dropping an unknown message, running on when its port is taken, and a full join, name broadcast,
 * state and leave exchange between two clients. Tests read the server's memory directly: the
 * socket at byte 0, the port at bytes 6 and 7, the connection list at 20, the person vector at 36
 * and the line vector at 84.
 */
using std;
using System.Net.Sockets;
using Xunit;

public unsafe class ServerTests
{
	[Fact]
	public void TheServerIsBuiltFromItsDataFolderAndIgnoresAnUnknownDatagram()
	{
		TestServer test = new TestServer(42120, "size 256 256\nwall 10 100 200 100\nspawn 50 50\n");
		// The port is stored high byte first: 42120 is 0xA4 then 0x88, read back as (0xA4 << 8) |
		// 0x88.
		Assert.Equal(42120, (*((byte*)test.Server + 6) << 8) | *((byte*)test.Server + 7));
		CollisionLine* wall = Module1.GetStride20At((LineVector*)((byte*)test.Server + 84), 0U);
		Assert.Equal(200f, *(float*)((byte*)wall + 8));
		// The wall along y 100 from x 10 to 200 lies in row 1, so cells 4 to 7 each hold exactly
		// that one line and every other cell fails the check.
		for (uint cell = 0U; cell < 16U; cell++)
		{
			CollisionLineVector* lines = (CollisionLineVector*)Module1.GetCellAt((CellVector*)((byte*)test.Grid + 16), cell);
			Assert.Equal(cell >= 4U && cell < 8U, Module1.GetCollisionLineCount(lines) == 1U && *Module1.GetCollisionLineAt(lines, 0U) == wall);
		}
		UdpClient client = test.Client();
		// Message type 99 is not handled: after the tick nothing is left to read on the server
		// socket, so recvfrom returns −1, and no connection or person was added.
		client.Send(new byte[] { 99, 1, 2 }, 3);
		test.Tick();
		sbyte* buffer = stackalloc sbyte[16];
		Assert.Equal(-1, Module1.recvfrom(*(uint*)test.Server, buffer, 16, 0, null, null));
		Assert.Equal(0U, Module1.GetPointerCount((ConnectionList*)((byte*)test.Server + 20)));
		Assert.Equal(0U, Module1.GetPersonCount((PersonVector*)((byte*)test.Server + 36)));
		test.Close();
	}

	[Fact]
	public void AServerWhosePortIsTakenRunsOnWithoutASocket()
	{
		// The port is bound here first, so the server stores uint.MaxValue as its socket, and a
		// tick still runs.
		using (UdpClient taken = new UdpClient(42122))
		{
			TestServer test = new TestServer(42122, "size 256 256\n");
			Assert.Equal(uint.MaxValue, *(uint*)test.Server);
			test.Tick();
		}
	}

	[Fact]
	public void PlayersJoinGetTheStateAndLeave()
	{
		TestServer test = new TestServer(42121, TestServer.Arena + "spawn 100 100\nspawn 300 300\n");
		UdpClient alice = test.Client();
		UdpClient bob = test.Client();
		// A join is message 1 followed by the name, which ends at the NUL, so 'x' is dropped and
		// alice is "al"; the type 11 reply carries the new id in byte 1.
		alice.Send(new byte[] { 1, (byte)'a', (byte)'l', 0, (byte)'x' }, 5);
		test.Tick();
		byte aliceId = TestServer.Next(alice, 11)[1];
		bob.Send(new byte[] { 1, (byte)'b', (byte)'o', (byte)'b' }, 4);
		// bob's second join is ignored: only two names are recorded.
		bob.Send(new byte[] { 1, (byte)'b' }, 2);
		test.Tick();
		byte bobId = TestServer.Next(bob, 11)[1];
		Assert.Equal(new object[] { "al", "bob" }, new object[] { test.Names.Items[0], test.Names.Items[1] });
		// Each client receives one type 12 message per player, itself included, in join order: id,
		// then the NUL-terminated name.
		Assert.Equal(new byte[] { 12, aliceId, (byte)'a', (byte)'l', 0 }, TestServer.Next(bob, 12));
		Assert.Equal(new byte[] { 12, bobId, (byte)'b', (byte)'o', (byte)'b', 0 }, TestServer.Next(bob, 12));
		Assert.Equal(new byte[] { 12, aliceId, (byte)'a', (byte)'l', 0 }, TestServer.Next(alice, 12));
		Assert.Equal(new byte[] { 12, bobId, (byte)'b', (byte)'o', (byte)'b', 0 }, TestServer.Next(alice, 12));
		// The type 14 state gives the player count in byte 1, then 16-byte records from byte 2;
		// the second record starts at 18, holds 300 as a float at its byte 5, matching the second
		// spawn (300, 300), and 100, 0 and 2 at its bytes 13 to 15.
		byte[] state = TestServer.Next(bob, 14);
		Assert.Equal(2, state[1]);
		Assert.Equal(300f, System.BitConverter.ToSingle(state, 2 + 16 + 5));
		Assert.Equal(new byte[] { 100, 0, 2 }, new byte[] { state[2 + 16 + 13], state[2 + 16 + 14], state[2 + 16 + 15] });
		// Message 5 makes bob leave: alice gets type 13 with bob's id, the next state counts one
		// player, and only alice's name and connection remain.
		bob.Send(new byte[] { 5 }, 1);
		test.Tick();
		Assert.Equal(new byte[] { 13, bobId }, TestServer.Next(alice, 13));
		Assert.Equal(1, TestServer.Next(alice, 14)[1]);
		Assert.Equal("al", Assert.Single(test.Names.Items));
		Assert.Equal(1U, Module1.GetPointerCount((ConnectionList*)((byte*)test.Server + 20)));
		test.Close();
	}
}
