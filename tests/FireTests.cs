/*
 * Runs the game server through ticks and checks shooting: a pistol hit, a bullet stopped by a
 * wall, a grenade blast, and a respawn after health runs out. Each test builds a TestServer on its
 * own port from map text, joins players over UDP to get their Person pointers, and sends raw
 * datagrams. It then reads results straight from memory at fixed byte offsets into Person, Bullet
 * and the server, so those offsets and the message bytes must match the native layouts and
 * protocol. Each test ends with Close.
 */
using System.Net.Sockets;
using std;
using Xunit;

public unsafe class FireTests
{
	/// <summary>
	/// Two spawn points 200 units apart on one horizontal line; the tests assume the first joiner
	/// stands at (100, 200) and the second at (300, 200).
	/// </summary>
	private const string TwoSpawns = "spawn 100 200\nspawn 300 200\n";

	/// <summary>
	/// Reads the int at byte 36 of a Person, which starts at 100 and loses 20 per pistol hit in
	/// these tests.
	/// </summary>
	private static int Health(Person* person)
	{
		return *(int*)((byte*)person + 36);
	}

	/// <summary>
	/// Counts the bullets in the list embedded at byte 68 of the server; a bullet leaves that list
	/// once it hits a player or a wall.
	/// </summary>
	private static uint Bullets(TestServer test)
	{
		return Module1.GetBulletCount((BulletList*)((byte*)test.Server + 68));
	}

	[Fact]
	public void APistolShotHitsTheOtherPlayerAndAShotRightAfterDoesNothing()
	{
		TestServer test = new TestServer(42140, TestServer.Arena + TwoSpawns);
		UdpClient shooter = test.Join("a", out Person* a);
		test.Join("b", out Person* b);
		TestServer.Input(shooter, 1, 0f, 0f);
		// Message 3 with byte 1 selects weapon slot 1, and message 4 is the one sent before each
		// expected shot; both are queued before the tick that handles them.
		shooter.Send(new byte[] { 3, 1 }, 2);
		shooter.Send(new byte[] { 4 }, 1);
		test.Tick();
		// The second message 4 arrives one tick after the first; ten ticks later only one bullet
		// exists, so the second message added none.
		shooter.Send(new byte[] { 4 }, 1);
		test.Tick(10);
		Assert.Equal(1U, Bullets(test));
		// By tick 21 the bullet has covered the 200 units to b: health goes 100 → 80 and the list
		// is empty again.
		test.Tick(10);
		Assert.Equal(80, Health(b));
		Assert.Equal(0U, Bullets(test));
		test.Close();
	}

	[Fact]
	public void ABulletEndsAtAWall()
	{
		// The wall at x 200 spans y 100 to 300, crossing the line from (100, 200) to (300, 200)
		// halfway.
		TestServer test = new TestServer(42141, TestServer.Arena + TwoSpawns + "wall 200 100 200 300\n");
		UdpClient shooter = test.Join("a", out Person* a);
		test.Join("b", out Person* b);
		TestServer.Input(shooter, 1, 0f, 0f);
		shooter.Send(new byte[] { 3, 1 }, 2);
		shooter.Send(new byte[] { 4 }, 1);
		// At tick 11 the unblocked bullet of the first test was still flying, so its removal by
		// tick 12 here means the wall ended it; 20 more ticks show b was never hit.
		test.Tick(12);
		Assert.Equal(0U, Bullets(test));
		test.Tick(20);
		Assert.Equal(100, Health(b));
		test.Close();
	}

	[Fact]
	public void AGrenadeStopsAtAWallAndItsFuseSetsOffABlastOf96Units()
	{
		// Thrower a stands at (100, 200), b at (150, 280), c at (100, 400); the wall at x 160
		// spans y 100 to 300 across a's +x path.
		TestServer test = new TestServer(42142, TestServer.Arena + "spawn 100 200\nspawn 150 280\nspawn 100 400\nwall 160 100 160 300\n");
		UdpClient thrower = test.Join("a", out Person* a);
		test.Join("b", out Person* b);
		test.Join("c", out Person* c);
		TestServer.Input(thrower, 1, 0f, 0f);
		// Slot 3 is selected before message 4, so the thrown object comes out of the slot whose
		// pointer sits at Person byte 176.
		thrower.Send(new byte[] { 3, 3 }, 2);
		thrower.Send(new byte[] { 4 }, 1);
		test.Tick(90);
		// After 90 ticks slot 3 is empty, and the grenade's first float lies between 155 and 160,
		// just short of the wall's x.
		Assert.Equal(0, *(int*)((byte*)a + 176));
		Bullet* grenade = *Module1.GetBulletAt((BulletList*)((byte*)test.Server + 68), 0U);
		Assert.InRange(*(float*)grenade, 155f, 160f);
		// a is still at full health, so the grenade has not gone off on contact with the wall.
		Assert.Equal(100, Health(a));
		// Five more ticks set it off: with the grenade near (157, 200), a is about 57 units away
		// and b about 80, both inside 96, so each drops 100 → 20; c, about 200 away, stays at 100.
		test.Tick(5);
		Assert.Equal(0U, Bullets(test));
		Assert.Equal(new[] { 20, 20, 100 }, new[] { Health(a), Health(b), Health(c) });
		test.Close();
	}

	[Fact]
	public void APlayerWithoutHealthIsOutOfPlayAndSpawnsAgainThreeSecondsLater()
	{
		TestServer test = new TestServer(42143, TestServer.Arena + TwoSpawns);
		UdpClient shooter = test.Join("a", out Person* a);
		UdpClient victim = test.Join("b", out Person* b);
		// The victim selects slot 3 and sends message 4 before the shot, so the check on byte 176
		// after respawn sees the slot as the respawn leaves it.
		victim.Send(new byte[] { 3, 3 }, 2);
		victim.Send(new byte[] { 4 }, 1);
		TestServer.Input(shooter, 1, 0f, 0f);
		shooter.Send(new byte[] { 3, 1 }, 2);
		shooter.Send(new byte[] { 4 }, 1);
		*(int*)((byte*)b + 36) = 20;
		// With b's health forced to 20 just above, one 20-point pistol hit brings it to 0; the int
		// at byte 64 then reads 1 while b is out of play.
		test.Tick(20);
		Assert.Equal(1, *(int*)((byte*)b + 64));
		TestServer.Input(victim, 0, 0f, 0f);
		// After 180 more ticks b is still out; within the next 8 it is back with state 0, full
		// health, x 100 from the first spawn point, and a filled slot 3.
		test.Tick(180);
		Assert.Equal(1, *(int*)((byte*)b + 64));
		test.Tick(8);
		Assert.Equal(new[] { 0, 100 }, new[] { *(int*)((byte*)b + 64), Health(b) });
		Assert.Equal(100f, *(float*)((byte*)b + 4));
		Assert.NotEqual(0, *(int*)((byte*)b + 176));
		test.Close();
	}
}
