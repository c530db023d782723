// Stand-in for the cameras (devices that can't be had here): their TCP ports on 127.0.0.1, 8000
// for manufacturer 0 and 37777 for manufacturer 1, as the program's callers set them. A camera
// answers by accepting the connection; each connection and its end are printed.
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace RadarStandIn
{
    public static class Cameras
    {
        public static void Start(string[] args)
        {
            foreach (int port in new[] { 8000, 37777 })
            {
                TcpListener listener = new TcpListener(IPAddress.Loopback, port);
                listener.Start();
                new Thread(() => Accept(listener, port)) { IsBackground = true }.Start();
            }
        }

        private static void Accept(TcpListener listener, int port)
        {
            while (true)
            {
                TcpClient client = listener.AcceptTcpClient();
                new Thread(() => Serve(client, port)) { IsBackground = true }.Start();
            }
        }

        /// <summary>Holds one connection until the program closes it.</summary>
        private static void Serve(TcpClient client, int port)
        {
            string peer = client.Client.RemoteEndPoint.ToString();
            Program.Log("camera " + port + ": connection from " + peer);
            try
            {
                byte[] buffer = new byte[256];
                while (client.GetStream().Read(buffer, 0, buffer.Length) > 0)
                {
                }
            }
            catch (IOException)
            {
            }
            client.Close();
            Program.Log("camera " + port + ": " + peer + " closed");
        }
    }
}
