/*
 * Calls the Person rules directly on Persons built outside any server, checking name truncation,
 * weapon-slot selection and cycling, and the wrap of the facing angle. NewPerson allocates native
 * memory and initialises it, and each test ends with DestroyPerson.
 */
using System.Text;
using Xunit;

public unsafe class RulesTests
{
	/// <summary>
	/// The name becomes NUL-terminated ASCII, pinned only for the InitializePerson call; the other
	/// three arguments are passed as null.
	/// </summary>
	private static Person* NewPerson(string name)
	{
		fixed (byte* text = Encoding.ASCII.GetBytes(name + "\0"))
		{
			return Module1.InitializePerson((Person*)Module1.@new((uint)sizeof(Person)), null, null, null, (sbyte*)text);
		}
	}

	[Fact]
	public void InitializePersonKeepsAtMost31CharactersOfTheName()
	{
		// A 40-character name comes back from byte 80 as only its first 31 characters.
		Person* person = NewPerson(new string('n', 40));
		Assert.Equal(new string('n', 31), new string((sbyte*)person + 80));
		Module1.DestroyPerson(person, 1U);
	}

	[Fact]
	public void SelectWeaponSlotIgnoresAnEmptySlotAndCycleWeaponSlotWrapsFourToZero()
	{
		// Only slot 0 at byte 164 and slot 2 at byte 172 get guns; slot 1 stays empty.
		Person* person = NewPerson("p");
		*(int*)((byte*)person + 164) = (int)Module1.NewGunObject(0);
		*(int*)((byte*)person + 172) = (int)Module1.NewGunObject(2);
		// Selecting empty slot 1 leaves slot 2 selected and the int at byte 64 reading 1.
		Module1.SelectWeaponSlot(person, 1);
		Assert.Equal(2, *(int*)((byte*)person + 184));
		Assert.Equal(1, *(int*)((byte*)person + 64));
		// Cycling from 2 passes the empty higher slots and wraps to 0, setting the int at byte 64
		// to 5 as a real switch does.
		Module1.CycleWeaponSlot(person);
		Assert.Equal(0, *(int*)((byte*)person + 184));
		Assert.Equal(5, *(int*)((byte*)person + 64));
		Module1.DestroyPerson(person, 1U);
	}

	[Fact]
	public void TurnByWrapsPastTwoPiBothWays()
	{
		Person* person = NewPerson("p");
		// 6 + 0.5 = 6.5 passes 2π ≈ 6.2832 and wraps to about 0.2168; turning back by 0.5 gives
		// −0.2832, which wraps up to 6.0.
		Module1.SetFacing(person, 6f);
		Module1.TurnBy(person, 0.5f);
		Assert.Equal(6.5 - 2 * System.Math.PI, *(float*)((byte*)person + 44), 4);
		Module1.TurnBy(person, -0.5f);
		Assert.Equal(6.0, *(float*)((byte*)person + 44), 4);
		Module1.DestroyPerson(person, 1U);
	}
}
