/*
 * Serves one TCP client on port 12537 across all local interfaces, printing each
 * newline-terminated line it receives and answering each with an "ACK" line. The reader and writer
 * share one NetworkStream, and the loop ends when the peer closes or reading fails.
 */
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;

namespace TcpServerStreamWriter
{
    class Program
    {
        public static void Main()
        {
            IPEndPoint ipep = new IPEndPoint(IPAddress.Any, 12537);

            Socket newsock = new Socket(ipep.AddressFamily, SocketType.Stream, ProtocolType.Tcp);

            newsock.Bind(ipep);
            // Up to 10 pending connections may queue, but only one is ever accepted.
            newsock.Listen(10);
            IPEndPoint ipLocal = (IPEndPoint)newsock.LocalEndPoint;
            Console.WriteLine("listening on {0} at port {1}", ipLocal.Address, ipLocal.Port);
            Console.WriteLine("Waiting for a client...");

            // Blocks until a client connects.
            Socket client = newsock.Accept();
            IPEndPoint ipRemote = (IPEndPoint)client.RemoteEndPoint;
            Console.WriteLine("Connected with {0} at port {1}", ipRemote.Address, ipRemote.Port);

            NetworkStream ns = new NetworkStream(client);

            StreamReader sr = new StreamReader(ns);
            StreamWriter sw = new StreamWriter(ns);

            string waitString;

            while (true)
            {
                try
                {
                    waitString = sr.ReadLine();
                    // ReadLine returns null once the client closes its side.
                    if (waitString == null)
                        break;
                    Console.WriteLine(waitString);
                    sw.WriteLine("ACK");
                    // StreamWriter buffers, so without Flush the ACK may never reach a waiting
                    // client.
                    sw.Flush();
                }
                catch (IOException)
                {
                    // An I/O failure, such as a reset connection, is handled like a normal
                    // disconnect.
                    break;
                }
            }
            Console.WriteLine("Disconnected from {0}", ipRemote.Address);
            sw.Close();
            sr.Close();
            ns.Close();
            client.Close();
            newsock.Close();
            // Keeps the console open until a key is pressed.
            Console.ReadKey();
        }
    }
}
