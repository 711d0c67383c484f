// Stands in for Microsoft SQL Server, database PBM, as Help > "PBD to Sql RefGana" (RAMenu.Workers.cs) uses it:
// a loopback server speaking the part of TDS (MS-TDS) that Mono's System.Data.SqlClient sends for it:
// pre-login (no encryption), login (accepted as given), and the RPC call of stored procedure
// spUpDateImage(@ResId int, @Image varbinary). Each image is kept as <folder>/<ResId>.bin and the call
// answers one affected row; any other request gets an error reply.
// Start: mono SqlServer.exe <folder> [port]   (port 14330 if not given)

using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace SqlServer
{
    public static class Server
    {
        public const int DefaultPort = 14330;

        static void Main(string[] args)
        {
            int port = args.Length > 1 ? int.Parse(args[1]) : DefaultPort;
            Start(args[0], port);
            Console.WriteLine("SQL Server stand-in on 127.0.0.1," + port + ", images in " + args[0]);
            Thread.Sleep(Timeout.Infinite);
        }

        /// <summary>Listens on loopback, keeping images in folder; Stop() the listener to end.</summary>
        public static TcpListener Start(string folder, int port)
        {
            Directory.CreateDirectory(folder);
            TcpListener listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            new Thread(() =>
            {
                try
                {
                    while (true)
                    {
                        TcpClient client = listener.AcceptTcpClient();
                        new Thread(() => Serve(client, folder)) { IsBackground = true }.Start();
                    }
                }
                catch (SocketException) { }
            }) { IsBackground = true }.Start();
            return listener;
        }

        static void Serve(TcpClient client, string folder)
        {
            using (client)
            {
                Stream stream = client.GetStream();
                byte type;
                byte[] m;
                while ((m = ReadMessage(stream, out type)) != null)
                {
                    MemoryStream reply = new MemoryStream();
                    BinaryWriter w = new BinaryWriter(reply, Encoding.Unicode);
                    if (type == 0x12)
                    {
                        // PRELOGIN: VERSION 15.0.2000.0 and ENCRYPTION = 2 (not supported).
                        w.Write(new byte[] { 0, 0, 11, 0, 6, 1, 0, 17, 0, 1, 0xFF, 15, 0, 0x07, 0xD0, 0, 0, 2 });
                    }
                    else if (type == 0x10)
                    {
                        // LOGIN7: the login is accepted as given; LOGINACK repeats the client's TDS version.
                        string name = "SQL Server stand-in";
                        w.Write((byte)0xAD);
                        w.Write((ushort)(10 + 2 * name.Length));
                        w.Write((byte)1);
                        w.Write(new byte[] { m[7], m[6], m[5], m[4] });
                        w.Write((byte)name.Length);
                        w.Write(name.ToCharArray());
                        w.Write(new byte[] { 15, 0, 0x07, 0xD0 });
                        Done(w, 0, 0);
                    }
                    else
                    {
                        try
                        {
                            Done(w, 0x10, Call(type, m, folder));
                        }
                        catch (Exception e)
                        {
                            Error(w, e.Message);
                        }
                    }
                    WritePacket(stream, reply.ToArray());
                }
            }
        }

        /// <summary>Runs an RPC request (packet type 3) for spUpDateImage; returns the affected rows.</summary>
        static int Call(byte type, byte[] m, string folder)
        {
            if (type != 3)
            {
                throw new InvalidDataException("The SQL Server stand-in takes only the call of spUpDateImage.");
            }
            BinaryReader r = new BinaryReader(new MemoryStream(m), Encoding.Unicode);
            r.ReadBytes(r.ReadInt32() - 4);
            int length = r.ReadUInt16();
            string proc = length == 0xFFFF ? "#" + r.ReadUInt16() : new string(r.ReadChars(length));
            if (proc != "spUpDateImage")
            {
                throw new InvalidDataException("Could not find stored procedure '" + proc + "'.");
            }
            r.ReadUInt16();
            Dictionary<string, object> args = new Dictionary<string, object>();
            while (r.BaseStream.Position < m.Length)
            {
                string name = new string(r.ReadChars(r.ReadByte()));
                r.ReadByte();
                args[name] = ReadValue(r);
            }
            if (!(args.ContainsKey("@ResId") && args["@ResId"] is int && args.ContainsKey("@Image") && args["@Image"] is byte[]))
            {
                throw new InvalidDataException("Procedure or function 'spUpDateImage' expects parameters @ResId int and @Image varbinary.");
            }
            File.WriteAllBytes(Path.Combine(folder, args["@ResId"] + ".bin"), (byte[])args["@Image"]);
            return 1;
        }

        /// <summary>Reads TYPE_INFO and value of an int (INTN, INT4) or varbinary (BIGVARBINARY) parameter.</summary>
        static object ReadValue(BinaryReader r)
        {
            byte type = r.ReadByte();
            if (type == 0x38 || type == 0x26 && r.ReadByte() == 4 && r.ReadByte() == 4)
            {
                return r.ReadInt32();
            }
            if (type != 0xA5)
            {
                throw new InvalidDataException("The SQL Server stand-in takes only int and varbinary parameters.");
            }
            bool max = r.ReadUInt16() == 0xFFFF;
            if (!max)
            {
                return r.ReadBytes(r.ReadUInt16());
            }
            // varbinary(max): partially length-prefixed chunks ending with a zero-length chunk.
            r.ReadUInt64();
            MemoryStream value = new MemoryStream();
            for (int chunk = r.ReadInt32(); chunk > 0; chunk = r.ReadInt32())
            {
                value.Write(r.ReadBytes(chunk), 0, chunk);
            }
            return value.ToArray();
        }

        static void Done(BinaryWriter w, ushort status, long rows)
        {
            w.Write((byte)0xFD);
            w.Write(status);
            w.Write((ushort)0);
            w.Write(rows);
        }

        static void Error(BinaryWriter w, string message)
        {
            w.Write((byte)0xAA);
            w.Write((ushort)(14 + 2 * message.Length));
            w.Write(50000);
            w.Write((byte)1);
            w.Write((byte)16);
            w.Write((ushort)message.Length);
            w.Write(message.ToCharArray());
            w.Write((byte)0);
            w.Write((byte)0);
            w.Write(1);
            Done(w, 2, 0);
        }

        /// <summary>Reads one message (its packets up to end-of-message); null when the client has gone.</summary>
        static byte[] ReadMessage(Stream stream, out byte type)
        {
            MemoryStream m = new MemoryStream();
            byte[] header = new byte[8];
            type = 0;
            do
            {
                if (!ReadFully(stream, header, 8))
                {
                    return null;
                }
                type = header[0];
                byte[] body = new byte[(header[2] << 8 | header[3]) - 8];
                if (!ReadFully(stream, body, body.Length))
                {
                    return null;
                }
                m.Write(body, 0, body.Length);
            }
            while ((header[1] & 1) == 0);
            return m.ToArray();
        }

        static bool ReadFully(Stream stream, byte[] buffer, int count)
        {
            for (int read = 0, n; read < count; read += n)
            {
                if ((n = stream.Read(buffer, read, count - read)) == 0)
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>Sends a reply as one tabular-result packet (type 4, end of message).</summary>
        static void WritePacket(Stream stream, byte[] data)
        {
            int length = data.Length + 8;
            byte[] packet = new byte[length];
            packet[0] = 4;
            packet[1] = 1;
            packet[2] = (byte)(length >> 8);
            packet[3] = (byte)length;
            packet[6] = 1;
            data.CopyTo(packet, 8);
            stream.Write(packet, 0, length);
        }
    }
}
