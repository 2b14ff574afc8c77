using System;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using std;

/// <summary>
/// The GameServer: +0 its UdpManager (+0 the server's socket handle, +4 the address it is bound to,
/// +20 the Connection* list), +36 the players (Person*), +52 the weapons on the ground (GunObject*),
/// +68 the bullets and grenades in flight, +84 the walls (CollisionLine), +100 the spawn points
/// (CollisionPoint), +116 the Grid, +148 the GcHandleHolder of the window's player names, +152 and
/// +156 the world's width and height, +160 the next spawn point, +164 the next player id, +168 the
/// next bullet id.
/// </summary>
internal partial class Module1
{
	/// <summary>
	/// The window's list of player names, which ConstructGameServer takes into the server's
	/// GcHandleHolder.
	/// </summary>
	internal static ListBox.ObjectCollection PlayerNames;

	/// <summary>
	/// What a shot from each slot does: slot 0 a rifle, 1 the pistol, 2 the knife, 3 a grenade,
	/// whose damage is its blast.
	/// </summary>
	internal static readonly int[] WeaponDamage = { 30, 20, 50, 80 };

	internal static readonly float[] WeaponSpeed = { 0.8f, 0.6f, 0.4f, 0.3f };

	internal static readonly float[] WeaponRange = { 1000f, 1000f, 32f, float.MaxValue };

	[STAThread]
	internal static unsafe void Main()
	{
		ListBox names = new ListBox();
		names.Dock = DockStyle.Fill;
		Form window = new Form();
		window.Text = "Game server";
		window.Controls.Add(names);
		Module1.PlayerNames = names.Items;
		Thread thread = new Thread(ServerThread.ThreadProc);
		thread.Start();
		Application.Run(window);
		thread.Abort();
		thread.Join();
		if (Module1.ServerInstance != null)
		{
			Module1.SocketClose((Socket*)Module1.ServerInstance);
			Module1.FreeGcHandle((GcHandleHolder*)((byte*)Module1.ServerInstance + 148));
		}
		Module1.WinsockCleanup();
	}

	/// <summary>
	/// A zero-terminated copy of a literal, for the CRT calls that take char*.
	/// </summary>
	internal static byte[] CString(string text)
	{
		return Encoding.ASCII.GetBytes(text + "\0");
	}

	/// <summary>
	/// The next number of the line strtok is splitting, 0 when the line has none.
	/// </summary>
	internal static unsafe float NextNumber(byte* blanks)
	{
		sbyte* token = Module1.strtok(null, (sbyte*)blanks);
		return token == null ? 0f : Module1.atoi(token);
	}

	/// <summary>
	/// Builds the server in the block ThreadProc allocated: the port from data/config.txt, Winsock
	/// and a non-blocking UDP socket bound to it, the empty lists, the map from data/map.txt and the
	/// grid of 64-unit cells with every wall in it.
	/// </summary>
	internal static unsafe GameServer* ConstructGameServer(GameServer* server)
	{
		byte* at = (byte*)server;
		sbyte* line = stackalloc sbyte[256];
		int port = 42000;
		uint walls = 0U;
		uint spawns = 0U;
		fixed (byte* config = Module1.CString("data/config.txt"), map = Module1.CString("data/map.txt"), mode = Module1.CString("r"), blanks = Module1.CString(" \t\r\n"), portKey = Module1.CString("port"), sizeKey = Module1.CString("size"), wallKey = Module1.CString("wall"), spawnKey = Module1.CString("spawn"), gunKey = Module1.CString("gun"))
		{
			_iobuf* file = Module1.fopen((sbyte*)config, (sbyte*)mode);
			if (file != null)
			{
				while (Module1.fgets(line, 256, file) != null)
				{
					sbyte* key = Module1.strtok(line, (sbyte*)blanks);
					if (key != null && Module1.strcmp(key, (sbyte*)portKey) == 0)
					{
						port = (int)Module1.NextNumber(blanks);
					}
				}
				Module1.fclose(file);
			}
			WSAData data;
			if (Module1.WSAStartup(0x0101, &data) == 0)
			{
				Module1.IsWinsockStarted = true;
			}
			uint handle = Module1.socket(2, 2, 17);
			uint nonBlocking = 1U;
			*(ushort*)(at + 4) = 2;
			*(ushort*)(at + 6) = Module1.htons((ushort)port);
			*(int*)(at + 8) = 0;
			*(int*)(at + 12) = 0;
			*(int*)(at + 16) = 0;
			byte[] failure = !Module1.IsWinsockStarted ? Module1.CString("WSAStartup")
				: handle == uint.MaxValue ? Module1.CString("socket")
				: Module1.ioctlsocket(handle, unchecked((int)0x8004667E), &nonBlocking) != 0 ? Module1.CString("ioctlsocket")
				: Module1.bind(handle, (sockaddr*)(at + 4), 16) != 0 ? Module1.CString("bind") : null;
			if (failure != null)
			{
				fixed (byte* text = failure)
				{
					Module1.error((sbyte*)text);
				}
				if (handle != uint.MaxValue)
				{
					Module1.closesocket(handle);
				}
				handle = uint.MaxValue;
			}
			*(uint*)at = handle;
			Module1.InitConnectionList((ConnectionList*)(at + 20));
			Module1.InitPersonVector((PersonVector*)(at + 36));
			Module1.InitGunObjectVector((GunObjectList*)(at + 52));
			Module1.InitBulletVector((BulletList*)(at + 68));
			Module1.ConstructLineVector((LineVector*)(at + 84));
			Module1.ConstructPointVector((PointVector*)(at + 100));
			*(float*)(at + 152) = 0f;
			*(float*)(at + 156) = 0f;
			*(int*)(at + 160) = 0;
			*(int*)(at + 164) = 1;
			*(int*)(at + 168) = 0;
			// The first pass counts the walls and spawn points so that their vectors are reserved
			// once and never move: the grid cells keep pointers to the walls.
			file = Module1.fopen((sbyte*)map, (sbyte*)mode);
			for (int pass = 0; file != null && pass < 2; pass++)
			{
				Module1.fseek(file, 0, 0);
				while (Module1.fgets(line, 256, file) != null)
				{
					sbyte* kind = Module1.strtok(line, (sbyte*)blanks);
					if (kind == null)
					{
						continue;
					}
					if (Module1.strcmp(kind, (sbyte*)wallKey) == 0)
					{
						if (pass == 0)
						{
							walls++;
							continue;
						}
						CollisionLine* wall = *(CollisionLine**)(at + 92);
						Module1.SetLineEndpoints((Line*)wall, Module1.NextNumber(blanks), Module1.NextNumber(blanks), Module1.NextNumber(blanks), Module1.NextNumber(blanks));
						*(int*)((byte*)wall + 16) = 0;
						*(int*)(at + 92) += 20;
					}
					else if (Module1.strcmp(kind, (sbyte*)spawnKey) == 0)
					{
						if (pass == 0)
						{
							spawns++;
							continue;
						}
						CollisionPoint* spawn = *(CollisionPoint**)(at + 108);
						*(float*)spawn = Module1.NextNumber(blanks);
						*(float*)((byte*)spawn + 4) = Module1.NextNumber(blanks);
						*(int*)((byte*)spawn + 8) = 0;
						*(int*)(at + 108) += 12;
					}
					else if (pass == 1 && Module1.strcmp(kind, (sbyte*)sizeKey) == 0)
					{
						*(float*)(at + 152) = Module1.NextNumber(blanks);
						*(float*)(at + 156) = Module1.NextNumber(blanks);
					}
					else if (pass == 1 && Module1.strcmp(kind, (sbyte*)gunKey) == 0)
					{
						GunObject* gun = Module1.NewGunObject((int)Module1.NextNumber(blanks));
						*(float*)((byte*)gun + 4) = Module1.NextNumber(blanks);
						*(float*)((byte*)gun + 8) = Module1.NextNumber(blanks);
						Module1.PushGunObject((GunObjectList*)(at + 52), gun);
					}
				}
				if (pass == 0)
				{
					Module1.ReserveLineVector((LineVector*)(at + 84), walls);
					Module1.ReservePointVector((PointVector*)(at + 100), spawns);
				}
			}
			if (file != null)
			{
				Module1.fclose(file);
			}
		}
		Grid* grid = (Grid*)(at + 116);
		*(int*)grid = 64;
		*(int*)((byte*)grid + 4) = (int)Math.Ceiling(*(float*)(at + 152) / 64f);
		*(int*)((byte*)grid + 8) = (int)Math.Ceiling(*(float*)(at + 156) / 64f);
		*(float*)((byte*)grid + 12) = 0.015625f;
		CellVector* cells = (CellVector*)((byte*)grid + 16);
		uint cellCount = (uint)(*(int*)((byte*)grid + 4) * *(int*)((byte*)grid + 8));
		Module1.ReserveCells(cells, cellCount);
		for (uint i = 0U; i < cellCount; i++)
		{
			Cell* cell = *(Cell**)((byte*)cells + 4) + i;
			Module1.ResetPointerVector((CollisionLineVector*)cell);
			Module1.InitPersonVector((PersonVector*)((byte*)cell + 16));
			Module1.InitGunObjectVector((GunObjectList*)((byte*)cell + 32));
			Module1.InitBulletVector((BulletList*)((byte*)cell + 48));
		}
		*(int*)((byte*)cells + 8) = *(int*)((byte*)cells + 12);
		for (uint i = 0U; i < walls; i++)
		{
			Module1.InsertLineIntoGrid(grid, Module1.GetStride20At((LineVector*)(at + 84), i));
		}
		GcHandleHolder* holder = Module1.AllocGcHandle((GcHandleHolder*)(at + 148));
		GCHandle names = GCHandle.FromIntPtr(new IntPtr(*(int*)holder));
		names.Target = Module1.PlayerNames;
		return server;
	}

	/// <summary>
	/// One tick: every waiting datagram goes to the handler for its type, the game advances by dt
	/// milliseconds, and the grid is rebuilt from the players in play and the weapons on the ground.
	/// </summary>
	internal static unsafe void UpdateGameServer(GameServer* server, float dt)
	{
		sbyte* buffer = stackalloc sbyte[513];
		sockaddr from;
		int length = 16;
		int received;
		while ((received = Module1.recvfrom(*(uint*)server, buffer, 512, 0, &from, &length)) >= 0)
		{
			buffer[received] = 0;
			Module1.HandleDatagram(server, &from, buffer, received);
			length = 16;
		}
		Module1.Advance(server, dt);
		Grid* grid = (Grid*)((byte*)server + 116);
		Module1.ProcessGridCells(grid, false);
		PersonVector* players = (PersonVector*)((byte*)server + 36);
		for (uint i = 0U; i < Module1.GetPersonCount(players); i++)
		{
			if (*(int*)((byte*)*Module1.GetPersonAt(players, i) + 64) != 1)
			{
				Module1.InsertPersonIntoGrid(grid, *Module1.GetPersonAt(players, i));
			}
		}
		GunObjectList* ground = (GunObjectList*)((byte*)server + 52);
		for (uint i = 0U; i < Module1.GetGunObjectCount(ground); i++)
		{
			Module1.InsertGunIntoGrid(grid, *Module1.GetGunObjectAt(ground, i));
		}
		Module1.SendState(server);
	}

	/// <summary>
	/// Hands a datagram to the handler for its type. An address that has not joined is heard only
	/// when it joins, a second JOIN from the same address is ignored, and so is an unknown type.
	/// </summary>
	internal static unsafe void HandleDatagram(GameServer* server, sockaddr* from, sbyte* buffer, int length)
	{
		Connection* connection = Module1.FindConnection(server, from);
		if (connection == null)
		{
			if (buffer[0] == 1)
			{
				Module1.Join(server, from, buffer + 1);
			}
			return;
		}
		Person* person = Module1.FindPerson(server, *(int*)((byte*)connection + 20));
		bool inPlay = *(int*)((byte*)person + 64) != 1;
		if (buffer[0] == 2 && inPlay && length >= 10)
		{
			Module1.SetMoveState(person, buffer[1]);
			*(float*)((byte*)person + 24) = *(float*)(buffer + 2);
			Module1.SetFacing(person, *(float*)(buffer + 6));
		}
		else if (buffer[0] == 3 && inPlay && length >= 2)
		{
			if (buffer[1] == -1)
			{
				Module1.CycleWeaponSlot(person);
			}
			else if (buffer[1] >= 0 && buffer[1] <= 4)
			{
				Module1.SelectWeaponSlot(person, buffer[1]);
			}
		}
		else if (buffer[0] == 4)
		{
			Module1.Fire(server, person);
		}
		else if (buffer[0] == 5)
		{
			Module1.Leave(server, connection, person);
		}
	}

	internal static unsafe Connection* FindConnection(GameServer* server, sockaddr* from)
	{
		ConnectionList* connections = (ConnectionList*)((byte*)server + 20);
		for (uint i = 0U; i < Module1.GetPointerCount(connections); i++)
		{
			Connection* connection = *Module1.GetPointerAt(connections, i);
			if (*(int*)((byte*)connection + 4) == *(int*)from && *(int*)((byte*)connection + 8) == *(int*)((byte*)from + 4))
			{
				return connection;
			}
		}
		return null;
	}

	internal static unsafe Person* FindPerson(GameServer* server, int id)
	{
		PersonVector* players = (PersonVector*)((byte*)server + 36);
		for (uint i = 0U; i < Module1.GetPersonCount(players); i++)
		{
			if (**(int**)Module1.GetPersonAt(players, i) == id)
			{
				return *Module1.GetPersonAt(players, i);
			}
		}
		return null;
	}

	/// <summary>
	/// Takes an item out of a list of pointers (first at +4, last at +8): the last item moves into
	/// its place. False when the item is not in the list.
	/// </summary>
	internal static unsafe bool RemovePointer(void* list, void* item)
	{
		int* last = *(int**)((byte*)list + 8);
		for (int* at = *(int**)((byte*)list + 4); at != last; at++)
		{
			if (*at == (int)item)
			{
				*at = last[-1];
				*(int**)((byte*)list + 8) = last - 1;
				return true;
			}
		}
		return false;
	}

	/// <summary>
	/// JOIN: a Connection that answers the sender through the server's socket, a Person with the
	/// next id, its loadout and a spawn point, and its name in the window. The new player gets
	/// WELCOME and a PLAYER for every player, itself too; the others get its PLAYER.
	/// </summary>
	internal static unsafe void Join(GameServer* server, sockaddr* from, sbyte* name)
	{
		byte* at = (byte*)server;
		Connection* connection = (Connection*)Module1.@new((uint)sizeof(Connection));
		*(uint*)connection = *(uint*)server;
		Module1.memcpy((byte*)connection + 4, from, 16U);
		int id = (*(int*)(at + 164))++;
		*(int*)((byte*)connection + 20) = id;
		Module1.PushConnection((ConnectionList*)(at + 20), connection);
		Person* person = Module1.InitializePerson((Person*)Module1.@new((uint)sizeof(Person)), (GunObjectList*)(at + 52), (BulletList*)(at + 68), (UdpManager*)server, name);
		*(int*)person = id;
		Module1.Spawn(server, person);
		PersonVector* players = (PersonVector*)(at + 36);
		Module1.PushPerson(players, person);
		Module1.GetListBoxItems((GcHandleHolder*)(at + 148)).Add(new string((sbyte*)person + 80));
		sbyte* welcome = stackalloc sbyte[2];
		welcome[0] = 11;
		welcome[1] = (sbyte)id;
		Module1.SocketSendUdp((Socket*)connection, welcome, 2);
		for (uint i = 0U; i < Module1.GetPersonCount(players); i++)
		{
			Module1.SendPlayer(connection, *Module1.GetPersonAt(players, i));
		}
		ConnectionList* connections = (ConnectionList*)(at + 20);
		for (uint i = 0U; i < Module1.GetPointerCount(connections); i++)
		{
			if (*Module1.GetPointerAt(connections, i) != connection)
			{
				Module1.SendPlayer(*Module1.GetPointerAt(connections, i), person);
			}
		}
	}

	/// <summary>
	/// PLAYER: the id and the zero-terminated name.
	/// </summary>
	internal static unsafe void SendPlayer(Connection* connection, Person* person)
	{
		sbyte* message = stackalloc sbyte[34];
		message[0] = 12;
		message[1] = (sbyte)*(int*)person;
		Module1.strncpy(message + 2, (sbyte*)person + 80, 32U);
		Module1.SocketSendUdp((Socket*)connection, message, (int)Module1.strlen(message + 2) + 3);
	}

	/// <summary>
	/// Refills the empty loadout slots (pistol 1, knife 2, grenade 3), brings the player back into
	/// play with ResetStance and puts it on the next spawn point, or the middle of the world.
	/// </summary>
	internal static unsafe void Spawn(GameServer* server, Person* person)
	{
		byte* at = (byte*)server;
		for (int slot = 1; slot <= 3; slot++)
		{
			if (*(int*)((byte*)person + 164 + slot * 4) == 0)
			{
				*(int*)((byte*)person + 164 + slot * 4) = (int)Module1.NewGunObject(slot);
			}
		}
		Module1.ResetStance(person);
		PointVector* spawns = (PointVector*)(at + 100);
		uint count = Module1.GetStride12Count(spawns);
		if (count == 0U)
		{
			*(float*)((byte*)person + 4) = *(float*)(at + 152) / 2f;
			*(float*)((byte*)person + 8) = *(float*)(at + 156) / 2f;
			return;
		}
		CollisionPoint* spawn = Module1.GetStride12At(spawns, (uint)(*(int*)(at + 160))++ % count);
		*(float*)((byte*)person + 4) = *(float*)spawn;
		*(float*)((byte*)person + 8) = *(float*)((byte*)spawn + 4);
	}

	/// <summary>
	/// LEAVE: the others get LEFT, the name leaves the window, and the player and its connection
	/// leave their lists and are freed.
	/// </summary>
	internal static unsafe void Leave(GameServer* server, Connection* connection, Person* person)
	{
		byte* at = (byte*)server;
		Module1.RemovePointer(at + 20, connection);
		Module1.RemovePointer(at + 36, person);
		sbyte* left = stackalloc sbyte[2];
		left[0] = 13;
		left[1] = (sbyte)*(int*)person;
		ConnectionList* connections = (ConnectionList*)(at + 20);
		for (uint i = 0U; i < Module1.GetPointerCount(connections); i++)
		{
			Module1.SocketSendUdp((Socket*)*Module1.GetPointerAt(connections, i), left, 2);
		}
		Module1.GetListBoxItems((GcHandleHolder*)(at + 148)).Remove(new string((sbyte*)person + 80));
		Module1.DestroyPerson(person, 1U);
		Module1.DeleteConnection(connection, 1U);
	}

	/// <summary>
	/// STATE, to every player: the players (id, x, y, facing, health, action state, selected
	/// slot), then the bullets and grenades in flight (id, kind, x, y).
	/// </summary>
	internal static unsafe void SendState(GameServer* server)
	{
		byte* at = (byte*)server;
		PersonVector* players = (PersonVector*)(at + 36);
		BulletList* bullets = (BulletList*)(at + 68);
		uint playerCount = Module1.GetPersonCount(players);
		uint bulletCount = Module1.GetBulletCount(bullets);
		int length = (int)(3U + playerCount * 16U + bulletCount * 11U);
		sbyte* message = stackalloc sbyte[length];
		byte* write = (byte*)message;
		*write++ = 14;
		*write++ = (byte)playerCount;
		for (uint i = 0U; i < playerCount; i++, write += 16)
		{
			byte* person = (byte*)*Module1.GetPersonAt(players, i);
			write[0] = (byte)*(int*)person;
			*(float*)(write + 1) = *(float*)(person + 4);
			*(float*)(write + 5) = *(float*)(person + 8);
			*(float*)(write + 9) = *(float*)(person + 44);
			write[13] = (byte)Math.Max(*(int*)(person + 36), 0);
			write[14] = (byte)*(int*)(person + 64);
			write[15] = (byte)*(int*)(person + 184);
		}
		*write++ = (byte)bulletCount;
		for (uint i = 0U; i < bulletCount; i++, write += 11)
		{
			byte* bullet = (byte*)*Module1.GetBulletAt(bullets, i);
			*(short*)write = (short)*(int*)(bullet + 32);
			write[2] = (byte)*(int*)(bullet + 36);
			*(float*)(write + 3) = *(float*)bullet;
			*(float*)(write + 7) = *(float*)(bullet + 4);
		}
		ConnectionList* connections = (ConnectionList*)(at + 20);
		for (uint i = 0U; i < Module1.GetPointerCount(connections); i++)
		{
			Module1.SocketSendUdp((Socket*)*Module1.GetPointerAt(connections, i), message, length);
		}
	}

	/// <summary>
	/// The action timers run on: a shot (2) and a weapon switch (5) end after 250 ms, and a player
	/// out of play (1) spawns again after 3000 ms. A player in play moves and picks up weapons.
	/// </summary>
	internal static unsafe void Advance(GameServer* server, float dt)
	{
		PersonVector* players = (PersonVector*)((byte*)server + 36);
		for (uint i = 0U; i < Module1.GetPersonCount(players); i++)
		{
			Person* person = *Module1.GetPersonAt(players, i);
			int state = *(int*)((byte*)person + 64);
			float timer = *(float*)((byte*)person + 68) += dt;
			if ((state == 2 || state == 5) && timer >= 250f)
			{
				Module1.SetActionState(person, 0);
			}
			else if (state == 1)
			{
				if (timer >= 3000f)
				{
					Module1.Spawn(server, person);
				}
				continue;
			}
			Module1.Move(server, person, dt);
			Module1.PickUp(server, person);
		}
		Module1.UpdateBullets(server, dt);
		for (uint i = 0U; i < Module1.GetPersonCount(players); i++)
		{
			Person* person = *Module1.GetPersonAt(players, i);
			if (*(int*)((byte*)person + 36) <= 0 && *(int*)((byte*)person + 64) != 1)
			{
				Module1.SetActionState(person, 1);
			}
		}
	}

	/// <summary>
	/// FIRE: nothing without a weapon in the selected slot, out of play, or under 250 ms after the
	/// last shot (state 2). A bullet (+0 position, +8 previous position, +16 angle, +20 speed, +24
	/// damage, +28 owner id, +32 id, +36 kind, +40 distance come, +44 ended, +48 range) leaves the
	/// player along its facing; a grenade (kind 1, its fuse at +64) empties its slot.
	/// </summary>
	internal static unsafe void Fire(GameServer* server, Person* person)
	{
		GunObject* gun = Module1.GetCurrentWeapon(person);
		int slot = *(int*)((byte*)person + 184);
		int state = *(int*)((byte*)person + 64);
		if (gun == null || state == 1 || state == 2 || slot > 3)
		{
			return;
		}
		Bullet* bullet = (Bullet*)Module1.@new(slot == 3 ? (uint)sizeof(Grenade) : (uint)sizeof(Bullet));
		float* b = (float*)bullet;
		b[0] = b[2] = *(float*)((byte*)person + 4);
		b[1] = b[3] = *(float*)((byte*)person + 8);
		b[4] = *(float*)((byte*)person + 44);
		b[5] = Module1.WeaponSpeed[slot];
		((int*)b)[6] = Module1.WeaponDamage[slot];
		((int*)b)[7] = *(int*)person;
		((int*)b)[8] = (*(int*)((byte*)server + 168))++;
		((int*)b)[9] = slot == 3 ? 1 : 0;
		b[10] = 0f;
		((int*)b)[11] = 0;
		b[12] = Module1.WeaponRange[slot];
		if (slot == 3)
		{
			b[16] = 1500f;
			Module1.DeleteGunObject(gun, 1U);
			*(int*)((byte*)person + 176) = 0;
		}
		Module1.PushBullet((BulletList*)((byte*)server + 68), bullet);
		Module1.SetActionState(person, 2);
	}

	/// <summary>
	/// Moves every bullet and grenade. A bullet ends on the first wall or player in play (never its
	/// owner) its step crosses within its range, and the player hit loses its damage; past its range
	/// it ends too. A grenade stops at a wall and, once its fuse has set the flag at +44, every
	/// player in play within 96 units loses 80. Ended bullets leave the list and are freed.
	/// </summary>
	internal static unsafe void UpdateBullets(GameServer* server, float dt)
	{
		byte* at = (byte*)server;
		BulletList* bullets = (BulletList*)(at + 68);
		PersonVector* players = (PersonVector*)(at + 36);
		for (uint i = 0U; i < Module1.GetBulletCount(bullets); i++)
		{
			Bullet* bullet = *Module1.GetBulletAt(bullets, i);
			float* b = (float*)bullet;
			bool grenade = ((int*)b)[9] == 1;
			if (grenade)
			{
				Module1.UpdateGrenade((Grenade*)bullet, dt);
			}
			else
			{
				Module1.UpdateBullet(bullet, dt);
			}
			Line step;
			Module1.SetLineEndpoints(&step, b[2], b[3], b[0], b[1]);
			float first = 2f;
			for (uint w = 0U; w < Module1.GetStride20Count((LineVector*)(at + 84)); w++)
			{
				first = Math.Min(first, Module1.WallHitFraction(&step, (Line*)Module1.GetStride20At((LineVector*)(at + 84), w)));
			}
			if (grenade)
			{
				if (first <= 1f)
				{
					b[0] = b[2];
					b[1] = b[3];
					b[5] = 0f;
				}
				continue;
			}
			float reach = Math.Min(1f, (b[12] - b[10]) / (b[5] * dt) + 1f);
			Person* victim = null;
			for (uint p = 0U; p < Module1.GetPersonCount(players); p++)
			{
				Person* person = *Module1.GetPersonAt(players, p);
				Circle circle;
				Module1.SetCircle(&circle, *(float*)((byte*)person + 4), *(float*)((byte*)person + 8), 16f);
				float t;
				if (*(int*)person != ((int*)b)[7] && *(int*)((byte*)person + 64) != 1 && (t = Module1.CircleHitFraction(&step, &circle)) < first && t <= reach)
				{
					first = t;
					victim = person;
				}
			}
			if (victim != null)
			{
				*(int*)((byte*)victim + 36) -= ((int*)b)[6];
			}
			if (first <= reach || b[10] >= b[12])
			{
				*((byte*)bullet + 44) = 1;
			}
		}
		for (uint i = Module1.GetBulletCount(bullets); i-- > 0U;)
		{
			Bullet* bullet = *Module1.GetBulletAt(bullets, i);
			if (*((byte*)bullet + 44) == 0)
			{
				continue;
			}
			for (uint p = 0U; ((int*)bullet)[9] == 1 && p < Module1.GetPersonCount(players); p++)
			{
				Person* person = *Module1.GetPersonAt(players, p);
				Vector2D offset;
				((float*)&offset)[0] = *(float*)((byte*)person + 4) - *(float*)bullet;
				((float*)&offset)[1] = *(float*)((byte*)person + 8) - *(float*)((byte*)bullet + 4);
				if (*(int*)((byte*)person + 64) != 1 && Module1.Vector2DLength(&offset) <= 96f)
				{
					*(int*)((byte*)person + 36) -= ((int*)bullet)[6];
				}
			}
			Module1.RemovePointer(bullets, bullet);
			Module1.delete(bullet);
		}
	}

	/// <summary>
	/// How far along the step, from 0 to 1, it crosses the wall; 2 when it does not.
	/// </summary>
	internal static unsafe float WallHitFraction(Line* step, Line* wall)
	{
		float* p = (float*)step;
		float* q = (float*)wall;
		Vector2D along;
		Vector2D side;
		Vector2D offset;
		((float*)&along)[0] = p[2] - p[0];
		((float*)&along)[1] = p[3] - p[1];
		((float*)&side)[0] = q[2] - q[0];
		((float*)&side)[1] = q[3] - q[1];
		((float*)&offset)[0] = q[0] - p[0];
		((float*)&offset)[1] = q[1] - p[1];
		float denominator = Module1.Vector2DCross(&along, &side);
		if (denominator == 0f)
		{
			return 2f;
		}
		float t = Module1.Vector2DCross(&offset, &side) / denominator;
		float u = Module1.Vector2DCross(&offset, &along) / denominator;
		return t >= 0f && t <= 1f && u >= 0f && u <= 1f ? t : 2f;
	}

	/// <summary>
	/// A moving player (move state 0) goes 0.1 units a millisecond along its direction (+24),
	/// unless its 16-unit circle would then cross a wall.
	/// </summary>
	internal static unsafe void Move(GameServer* server, Person* person, float dt)
	{
		if (*(int*)((byte*)person + 20) != 0)
		{
			return;
		}
		float direction = *(float*)((byte*)person + 24);
		Vector2D step;
		((float*)&step)[0] = (float)Math.Cos(direction);
		((float*)&step)[1] = (float)Math.Sin(direction);
		Circle circle;
		Module1.SetCircle(&circle, *(float*)((byte*)person + 4), *(float*)((byte*)person + 8), 16f);
		Module1.AddVector2D((Vector2D*)&circle, Module1.ScaleVector2D(&step, 0.1f * dt));
		for (int corner = 0; corner < 4; corner++)
		{
			CollisionLineVector* walls = (CollisionLineVector*)Module1.CornerCell(server, (Vector2D*)&circle, corner);
			for (uint i = 0U; i < Module1.GetCollisionLineCount(walls); i++)
			{
				if (Module1.CircleHitFraction((Line*)*Module1.GetCollisionLineAt(walls, i), &circle) <= 1f)
				{
					return;
				}
			}
		}
		*(float*)((byte*)person + 4) = ((float*)&circle)[0];
		*(float*)((byte*)person + 8) = ((float*)&circle)[1];
	}

	/// <summary>
	/// The cell under one corner of the 32x32 box around a player: with 64-unit cells the four
	/// corners find every cell the box touches.
	/// </summary>
	internal static unsafe Cell* CornerCell(GameServer* server, Vector2D* centre, int corner)
	{
		Grid* grid = (Grid*)((byte*)server + 116);
		float x = ((float*)centre)[0] + ((corner & 1) == 0 ? -16f : 16f);
		float y = ((float*)centre)[1] + ((corner & 2) == 0 ? -16f : 16f);
		return Module1.GetCellAt((CellVector*)((byte*)grid + 16), (uint)Module1.GetCellIndex(grid, x, y));
	}

	/// <summary>
	/// How far along the line, from 0 at its start to 1 at its end, it first touches the circle; 2
	/// when it never does. A line that starts inside the circle touches it at 0.
	/// </summary>
	internal static unsafe float CircleHitFraction(Line* line, Circle* circle)
	{
		float* l = (float*)line;
		float* c = (float*)circle;
		Vector2D along;
		Vector2D offset;
		((float*)&along)[0] = l[2] - l[0];
		((float*)&along)[1] = l[3] - l[1];
		((float*)&offset)[0] = l[0] - c[0];
		((float*)&offset)[1] = l[1] - c[1];
		float outside = Module1.Vector2DLengthSquared(&offset) - c[2] * c[2];
		if (outside <= 0f)
		{
			return 0f;
		}
		float a = Module1.Vector2DLengthSquared(&along);
		float b = Module1.Vector2DDot(&offset, &along);
		float discriminant = b * b - a * outside;
		if (a == 0f || discriminant < 0f)
		{
			return 2f;
		}
		float t = (-b - (float)Math.Sqrt(discriminant)) / a;
		return t >= 0f && t <= 1f ? t : 2f;
	}

	/// <summary>
	/// A player takes a weapon on the ground that its box touches when the slot the weapon fills is
	/// empty; the weapon leaves the ground.
	/// </summary>
	internal static unsafe void PickUp(GameServer* server, Person* person)
	{
		float x = *(float*)((byte*)person + 4);
		float y = *(float*)((byte*)person + 8);
		for (int corner = 0; corner < 4; corner++)
		{
			GunObjectList* guns = (GunObjectList*)((byte*)Module1.CornerCell(server, (Vector2D*)((byte*)person + 4), corner) + 32);
			for (uint i = 0U; i < Module1.GetGunObjectCount(guns); i++)
			{
				GunObject* gun = *Module1.GetGunObjectAt(guns, i);
				int* slot = (int*)((byte*)person + 164 + *(int*)gun * 4);
				if (*slot == 0 && Math.Abs(*(float*)((byte*)gun + 4) - x) < 24f && Math.Abs(*(float*)((byte*)gun + 8) - y) < 24f && Module1.RemovePointer((byte*)server + 52, gun))
				{
					*slot = (int)gun;
				}
			}
		}
	}

	/// <summary>
	/// Keeps the previous position at +8 and +12 and moves the bullet speed (+20) times dt along
	/// its angle (+16); the distance it has come is summed at +40.
	/// </summary>
	internal static unsafe void UpdateBullet(Bullet* bullet, float dt)
	{
		*(float*)((byte*)bullet + 8) = *(float*)bullet;
		*(float*)((byte*)bullet + 12) = *(float*)((byte*)bullet + 4);
		float angle = *(float*)((byte*)bullet + 16);
		float step = *(float*)((byte*)bullet + 20) * dt;
		Vector2D move;
		*(float*)&move = (float)Math.Cos(angle);
		*(float*)((byte*)&move + 4) = (float)Math.Sin(angle);
		Module1.AddVector2D((Vector2D*)bullet, Module1.ScaleVector2D(&move, step));
		*(float*)((byte*)bullet + 40) += step;
	}

	/// <summary>
	/// A weapon for the slot it fills (+0), at +4 and +8 while it lies on the ground.
	/// </summary>
	internal static unsafe GunObject* NewGunObject(int slot)
	{
		GunObject* gun = (GunObject*)Module1.@new((uint)sizeof(GunObject));
		*(int*)gun = slot;
		*(float*)((byte*)gun + 4) = 0f;
		*(float*)((byte*)gun + 8) = 0f;
		return gun;
	}
}
