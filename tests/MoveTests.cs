/*
 * Drives players through server ticks to check movement, weapon-slot switching and picking up guns
 * from the ground. Each test joins players over UDP, sends input or slot messages, advances the
 * server by ticks and reads Person fields at fixed byte offsets: position at 4 and 8, the float at
 * 44, the int state at 64, gun pointers from 164 in 4-byte slots, and the selected slot at 184.
 * Ground guns are read from the list at server byte 52.
 */
using std;
using System.Net.Sockets;
using Xunit;

public unsafe class MoveTests
{
	[Fact]
	public void APlayerMovesAlongItsDirectionUntilAWallStopsIt()
	{
		TestServer test = new TestServer(42130, TestServer.Arena + "spawn 100 100\n");
		UdpClient client = test.Join("p", out Person* person);
		// The first float 0 moves the player along +x, and the last value 0.5 ends up in the float
		// at byte 44.
		TestServer.Input(client, 0, 0f, 0.5f);
		test.Tick(10);
		// Ten ticks move x from 100 to 116, 1.6 units a tick, while y stays at 100.
		Assert.Equal(116f, *(float*)((byte*)person + 4), 3);
		Assert.Equal(100f, *(float*)((byte*)person + 8), 3);
		Assert.Equal(0.5f, *(float*)((byte*)person + 44));
		// 300 more ticks at that rate would add 480, but x stops between 462.5 and 464, where the
		// player is held.
		test.Tick(300);
		Assert.InRange(*(float*)((byte*)person + 4), 462.5f, 464f);
		test.Close();
	}

	[Fact]
	public void SwitchSelectsAFilledSlotIgnoresAnEmptyOneAndCyclesOn()
	{
		TestServer test = new TestServer(42131, TestServer.Arena + "spawn 100 100\n");
		UdpClient client = test.Join("p", out Person* person);
		// The player starts on slot 2; selecting slot 0 leaves it there, so that slot holds no
		// gun.
		client.Send(new byte[] { 3, 0 }, 2);
		test.Tick();
		Assert.Equal(2, *(int*)((byte*)person + 184));
		// Selecting slot 1 switches and sets the int at byte 64 to 5, which is back at 0 within 16
		// ticks.
		client.Send(new byte[] { 3, 1 }, 2);
		test.Tick();
		Assert.Equal(1, *(int*)((byte*)person + 184));
		Assert.Equal(5, *(int*)((byte*)person + 64));
		test.Tick(16);
		Assert.Equal(0, *(int*)((byte*)person + 64));
		// Byte 255 names no slot; the selection moves from 1 on to 2, the next filled slot.
		client.Send(new byte[] { 3, 255 }, 2);
		test.Tick();
		Assert.Equal(2, *(int*)((byte*)person + 184));
		test.Close();
	}

	[Fact]
	public void APlayerTakesAGroundWeaponOnlyForAnEmptySlot()
	{
		// Each player spawns 30 units along +y from a ground gun: gun 0 at (100, 130) for a, gun 1
		// at (300, 130) for b, kept in that order in the ground list.
		TestServer test = new TestServer(42132, TestServer.Arena + "spawn 100 100\nspawn 300 100\ngun 0 100 130\ngun 1 300 130\n");
		GunObjectList* ground = (GunObjectList*)((byte*)test.Server + 52);
		GunObject* rifle = *Module1.GetGunObjectAt(ground, 0U);
		GunObject* pistol = *Module1.GetGunObjectAt(ground, 1U);
		UdpClient first = test.Join("a", out Person* taker);
		UdpClient second = test.Join("b", out Person* holder);
		// The heading 1.5707964, the float nearest π/2, sends both players along +y toward their
		// guns.
		TestServer.Input(first, 0, 1.5707964f, 0f);
		TestServer.Input(second, 0, 1.5707964f, 0f);
		test.Tick(6);
		// a, whose slot 0 at byte 164 was empty, now holds the rifle; b's slot 1 at byte 168 is
		// not the ground pistol, since a fresh player's slot 1 is already filled.
		Assert.True(rifle == *(GunObject**)((byte*)taker + 164));
		Assert.True(pistol != *(GunObject**)((byte*)holder + 168));
		// Taking the rifle removes it from the ground list, and the pistol shifts down to index 0.
		Assert.Equal(1U, Module1.GetGunObjectCount(ground));
		Assert.True(pistol == *Module1.GetGunObjectAt(ground, 0U));
		test.Close();
	}
}
