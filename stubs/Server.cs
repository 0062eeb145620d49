// A stand-in for the remote application: it answers getX with whether X is named on its command line, any other method with null.
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text.Json.Nodes;

public static class Server
{
    public static void Main(string[] args)
    {
        TcpListener listener = new TcpListener(IPAddress.Loopback, int.Parse(args[0]));
        listener.Start();
        Serve(listener, args[1..], Console.Out);
    }
    public static void Serve(TcpListener listener, string[] settings, TextWriter log)
    {
        NetworkStream s = listener.AcceptTcpClient().GetStream();
        StreamReader r = new StreamReader(s);
        StreamWriter w = new StreamWriter(s) { AutoFlush = true };
        for (string line; (line = r.ReadLine()) != null;)
        {
            log.WriteLine(line);
            string name = JsonNode.Parse(line)["method"].ToString().Split('.').Last();
            JsonObject reply = new JsonObject { ["result"] = name.StartsWith("get") ? settings.Contains(name[3..]) : null };
            w.WriteLine(reply.ToJsonString());
        }
    }
}
