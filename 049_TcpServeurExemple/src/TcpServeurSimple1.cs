// TcpServeurSimple1.cs
using System;
using System.Net;
using System.Net.Sockets;
using System.Text;

namespace TcpServeurExemple
{
  class TcpServeurSimple1
  {
    static void Main()
    {
	  Console.WriteLine("lancement serveur");
      IPAddress ipLocal = IPAddress.Parse("127.0.0.1");
      TcpListener socketEcoute = new TcpListener(ipLocal, 10000);
      socketEcoute.Start() ;
      Console.WriteLine("\n Attente connection... ");
      TcpClient socket = socketEcoute.AcceptTcpClient();
      NetworkStream ns = socket.GetStream();
      try
  {
	  
//On Lit les données
Encoding enc = Encoding.UTF8;
byte[] lu = new byte[100];
int nbLu = 0;
while (nbLu < lu.Length)
{
  // Read may return fewer bytes than asked, so the loop keeps reading at offset nbLu until 100
  // bytes arrive; a return of 0 means the client closed.
  int delta = ns.Read(lu, nbLu, lu.Length - nbLu);
  if (delta == 0)
   break;
nbLu += delta;
}
// Decodes only the nbLu bytes read, so an early close leaves no unfilled zero bytes.
string s = enc.GetString(lu, 0, nbLu);
Console.WriteLine("message du client  " + s);

//On envoie un acquittement
byte[] msgEcrit1 = enc.GetBytes("ACK");
// Reply is always 10 bytes: the three bytes of "ACK" followed by zeros.
byte[] msgEcrit = new byte[10] ;
msgEcrit1.CopyTo(msgEcrit,0);
ns.Write(msgEcrit, 0, msgEcrit.Length);


      Console.WriteLine("\n Fin serveur... ");
      Console.ReadKey();
      }
      finally
  {
  if (ns != null) ns.Dispose();
  }

	
    }



  }
}
