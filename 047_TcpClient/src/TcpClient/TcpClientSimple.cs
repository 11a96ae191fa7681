/*
 * Connects to a server on the local machine at port 10000, sends "LED ON" in a fixed 100-byte
 * frame, then reads a fixed 10-byte reply and prints it as UTF-8 text.
 */
using System;
using System.Text;
using System.Net.Sockets;

namespace TcpClient
{
    class TcpClientSimple
    {
        static void Main()
        {

            Console.WriteLine("lancement client");
            System.Net.Sockets.TcpClient clientSocket = new System.Net.Sockets.TcpClient("127.0.0.1", 10000);
            NetworkStream networkStream = clientSocket.GetStream();

            string dataFromClient = "LED ON";
            Encoding utf8 = System.Text.Encoding.UTF8;

            try
            {
                //Envoi du message sur une taille fixe
                byte[] sendBytes = utf8.GetBytes(dataFromClient);
                // The rest of the frame stays zero-filled, so every request has the same length; a
                // message longer than 100 bytes would make CopyTo throw.
                byte[] buffer1 = new byte[100];
                sendBytes.CopyTo(buffer1, 0);
                networkStream.Write(buffer1, 0, buffer1.Length);
                Console.WriteLine("envoi de la requete de TAILLE FIXE");


                
                //attente de la reponse
                Console.WriteLine("attente reponse serveur");
                byte[] bytesFrom = new byte[10];
                // Read can return fewer bytes than asked, so this loops until all 10 arrive; a
                // return of 0 means the server closed, leaving the remaining bytes zero.
                for (int k = 0; k < bytesFrom.Length; )
                {
                    int bytesRead;
                    if ((bytesRead = networkStream.Read(bytesFrom, k, bytesFrom.Length - k)) == 0)
                        break;
                    k += bytesRead;
                }
                //convert array of bytes to string
                String dataFromServer = utf8.GetString(bytesFrom);
                Console.WriteLine(dataFromServer);
                Console.WriteLine("fin");
                
                // Waits for a key so the reply stays visible before the stream is disposed.
                Console.ReadKey();
            }
            finally
            {
                if (networkStream != null)
                    networkStream.Dispose();
            }



        }
    }
}
