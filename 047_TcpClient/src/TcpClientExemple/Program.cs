/*
 * Sends one UTF-8 request to a local TCP server, then prints the reply from a single read.
 */
using System;
using System.Net.Sockets;
using System.Text;

namespace TcpClientExemple
{
    class Program
    {
        static void Main(string[] args)
        {
            // The constructor connects at once and throws SocketException if nothing listens on
            // port 10000, where TcpServeurExemple waits.
            TcpClient client = new TcpClient("127.0.0.1", 10000 );
            using (NetworkStream stream = client.GetStream())
            {
                string request = "ma requete";
                Encoding encoding = System.Text.Encoding.UTF8;
                byte[] buffer = encoding.GetBytes(request);
                stream.Write(buffer, 0, buffer.Length);
                System.Console.WriteLine("envoi de la requete");
                buffer = new byte[100];
                string result = string.Empty;


                System.Console.WriteLine("attente response");
                // Read blocks until data arrives and returns at most 100 bytes, so a longer reply
                // is truncated; it returns 0 if the server closes first.
                int read = stream.Read(buffer, 0, buffer.Length);
                // Decoding only the bytes read leaves the buffer's unused zero bytes out of the
                // string.
                result = encoding.GetString(buffer, 0, read);
                System.Console.WriteLine(result);
                System.Console.WriteLine("fin");
                // The stream is disposed only after this, so the connection stays open until a key
                // is pressed.
                System.Console.ReadKey();
            }
           
        }
    }
}
