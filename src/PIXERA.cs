using DalraNia.Helper;
using System.IO;
using System.Net.Sockets;

namespace DalraNia.client
{
    /// <summary>
    /// Holds the TCP connection to the remote application and sends each request as one line of JSON.
    /// </summary>
    public class PIXERA
    {
        private StreamReader r;
        private StreamWriter w;
        public PIXERA(string host, int port)
        {
            NetworkStream s = new TcpClient(host, port).GetStream();
            r = new StreamReader(s);
            w = new StreamWriter(s) { AutoFlush = true };
        }
        public ByteUtil Send(ByteUtil bu)
        {
            w.WriteLine(bu);
            return new ByteUtil(r.ReadLine());
        }
    }
}
