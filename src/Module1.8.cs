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
	/// The window's list of player names, which cqe takes into the server's GcHandleHolder.
	/// </summary>
	internal static ListBox.ObjectCollection PlayerNames;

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
		if (Module1.ayw != null)
		{
			Module1.SocketClose((Socket*)Module1.ayw);
			Module1.FreeGcHandle((GcHandleHolder*)((byte*)Module1.ayw + 148));
		}
		Module1.WlanTerm();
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
		return token == null ? 0f : (float)Module1.atoi(token);
	}

	/// <summary>
	/// Builds the server in the block ThreadProc allocated: the port from data/config.txt, Winsock
	/// and a non-blocking UDP socket bound to it, the empty lists, the map from data/map.txt and the
	/// grid of 64-unit cells with every wall in it.
	/// </summary>
	internal static unsafe GameServer* cqe(GameServer* server)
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
			byte[] failure = handle == uint.MaxValue ? Module1.CString("socket")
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
	internal static unsafe void cqi(GameServer* server, float dt)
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
		Grid* grid = (Grid*)((byte*)server + 116);
		Module1.ProcessGridCells(grid, false);
		GunObjectList* ground = (GunObjectList*)((byte*)server + 52);
		for (uint i = 0U; i < Module1.GetGunObjectCount(ground); i++)
		{
			Module1.InsertGunIntoGrid(grid, *Module1.GetGunObjectAt(ground, i));
		}
	}

	/// <summary>
	/// A datagram of an unknown type is ignored.
	/// </summary>
	internal static unsafe void HandleDatagram(GameServer* server, sockaddr* from, sbyte* buffer, int length)
	{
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
