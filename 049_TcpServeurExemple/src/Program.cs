using System;
using System.Text;
using System.Net;
using System.Net.Sockets;

namespace TcpServeurExemple
{
    class Program
    {
        static void Main(string[] args)
        {
            // par défaut serveur sur 127.0.0.1 (loackalhost de la machne serveur
            IPAddress ipServeur = IPAddress.Parse("127.0.0.1");

            //on démarre un TCPLister sur 127.0.0.1 port 10000
            TcpListener serveurTCP = new TcpListener(ipServeur, 10000);
            serveurTCP.Start();

            //le serveur se met en attente......................................
            Console.WriteLine("\n Attente connection... ");
            // Blocks until exactly one client connects; the listener is never asked for a second
            // connection, so the server serves a single client and ends.
            TcpClient client = serveurTCP.AcceptTcpClient();

            using (NetworkStream ns = client.GetStream()) {

                // on prépare un encodage des string en utf8
                Encoding enc = System.Text.Encoding.UTF8;

                //on déclare un buffer de byte
                byte[] buffer = new byte[100];

                //lecture du flux (récupérer données de clients)
                int nbOctetsLus = ns.Read(buffer, 0, buffer.Length);

                //Encodage (byte en string)
                String DataFromClient = enc.GetString(buffer, 0, nbOctetsLus);

                // No separator is added, so the message is printed directly after the label.
                Console.WriteLine("mesage du client" + DataFromClient);

                //On prépare une donnée qui va être envoyé au client (ACK)
                byte[] ACK = enc.GetBytes("ACK");

                //on envoie les données vers le client
                ns.Write(ACK, 0, ACK.Length);

                //le serveur s'arrete
                Console.WriteLine("\n Fin serveur... ");
            }
        }
    }
}
