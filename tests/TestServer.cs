using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Windows.Forms;

/// <summary>
/// Builds a GameServer as ThreadProc does, from a data folder written for the test, and talks to
/// it over UDP on 127.0.0.1.
/// </summary>
internal unsafe class TestServer
{
	internal const string Arena = "size 512 512\nwall 32 32 480 32\nwall 480 32 480 480\nwall 480 480 32 480\nwall 32 480 32 32\n";

	internal GameServer* Server;
	internal ListBox Names = new ListBox();
	internal int Port;

	internal TestServer(int port, string map)
	{
		Port = port;
		string folder = Path.Combine(Path.GetTempPath(), "server-test-" + port);
		Directory.CreateDirectory(Path.Combine(folder, "data"));
		File.WriteAllText(Path.Combine(folder, "data", "config.txt"), "port " + port + "\n");
		File.WriteAllText(Path.Combine(folder, "data", "map.txt"), map);
		Directory.SetCurrentDirectory(folder);
		Module1.PlayerNames = Names.Items;
		Server = Module1.ConstructGameServer((GameServer*)Module1.@new((uint)sizeof(GameServer)));
	}

	internal UdpClient Client()
	{
		UdpClient client = new UdpClient(new IPEndPoint(IPAddress.Loopback, 0));
		client.Client.ReceiveTimeout = 2000;
		client.Connect(IPAddress.Loopback, Port);
		return client;
	}

	/// <summary>
	/// A client that has joined, and its Person.
	/// </summary>
	internal UdpClient Join(string name, out Person* person)
	{
		UdpClient client = Client();
		byte[] message = System.Text.Encoding.ASCII.GetBytes("\u0001" + name);
		client.Send(message, message.Length);
		Tick();
		person = Module1.FindPerson(Server, Next(client, 11)[1]);
		return client;
	}

	internal static void Input(UdpClient client, byte moveState, float direction, float facing)
	{
		byte[] message = new byte[10];
		message[0] = 2;
		message[1] = moveState;
		BitConverter.GetBytes(direction).CopyTo(message, 2);
		BitConverter.GetBytes(facing).CopyTo(message, 6);
		client.Send(message, 10);
	}

	/// <summary>
	/// Runs ticks of dt milliseconds, with a moment for datagrams sent before to arrive.
	/// </summary>
	internal void Tick(int ticks = 1, float dt = 16f)
	{
		System.Threading.Thread.Sleep(20);
		for (int i = 0; i < ticks; i++)
		{
			Module1.UpdateGameServer(Server, dt);
		}
	}

	internal Grid* Grid => (Grid*)((byte*)Server + 116);

	internal void Close()
	{
		Module1.SocketClose((Socket*)Server);
	}

	/// <summary>
	/// The next datagram of the given type, skipping the others.
	/// </summary>
	internal static byte[] Next(UdpClient client, byte type)
	{
		IPEndPoint from = null;
		while (true)
		{
			byte[] message = client.Receive(ref from);
			if (message[0] == type)
			{
				return message;
			}
		}
	}
}
