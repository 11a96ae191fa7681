/*
 * Starts each TCP sample server inside this process on a background task, waits for it to listen,
 * then talks to it. The client is either a sample client run as a separate process or a TcpClient
 * created here. The test then checks both sides' output. xUnit creates a new instance for each
 * test and calls Dispose after it, so every test ends with a garbage collection.
 */
using System;
using System.IO;
using System.Threading.Tasks;
using Xunit;
using static ProofsAndAlgorithms.Tests.Programs;

namespace ProofsAndAlgorithms.Tests
{
    public class TcpTests : IDisposable
    {
        public void Dispose()
        {
            // 049's servers never stop their listener: it closes once collected, and frees the port for the next test.
            GC.Collect();
            // Waiting for finalizers lets the collected listener close before the next test binds
            // the same port.
            GC.WaitForPendingFinalizers();
        }

        [Fact]
        public async Task ClientSimpleAndServeurSimple1ExchangeFixedSizeMessages()
        {
            Task<string> server = Task.Run(() => Run("049_TcpServeurExemple", type: "TcpServeurExemple.TcpServeurSimple1"));
            WaitForListener(10000);
            string client = RunProcess("TcpClient");
            // Fixed-size messages keep their zero padding: the reply is ACK plus seven NUL
            // characters, and the server prints the request with its trailing NULs.
            Assert.Equal("lancement client\nenvoi de la requete de TAILLE FIXE\nattente reponse serveur\nACK" + new string('\0', 7) + "\nfin\n", client);
            Assert.Equal("lancement serveur\n\n Attente connection... \nmessage du client  LED ON" + new string('\0', 94) + "\n\n Fin serveur... \n", await server);
        }

        [Fact]
        public async Task ClientExempleAndServeurExempleExchangeARequestAndAnAck()
        {
            Task<string> server = Task.Run(() => Run("049_TcpServeurExemple"));
            WaitForListener(10000);
            string client = RunProcess("TcpClientExemple");
            Assert.Equal("envoi de la requete\nattente response\nACK\nfin\n", client);
            Assert.Equal("\n Attente connection... \nmesage du clientma requete\n\n Fin serveur... \n", await server);
        }

        [Fact]
        public async Task StreamWriterServerAcknowledgesEachLineUntilTheClientCloses()
        {
            Task<string> server = Task.Run(() => Run("048_TcpServerStreamWriter"));
            WaitForListener(12537);
            // The 20-second ReceiveTimeout makes a ReadLine that never gets its ACK fail instead
            // of hanging the test.
            using (var client = new System.Net.Sockets.TcpClient("127.0.0.1", 12537) { ReceiveTimeout = 20000 })
            using (var reader = new StreamReader(client.GetStream()))
            using (var writer = new StreamWriter(client.GetStream()) { AutoFlush = true })
            {
                writer.WriteLine("bonjour");
                Assert.Equal("ACK", reader.ReadLine());
                writer.WriteLine("au revoir");
                Assert.Equal("ACK", reader.ReadLine());
            }
            // The server is awaited only after the using blocks close the connection, which lets
            // it log the disconnect and return.
            string output = await server;
            // The client's port is assigned by the system, so only the text around it is checked.
            Assert.Contains("Waiting for a client...\nConnected with 127.0.0.1 at port ", output);
            Assert.EndsWith("\nbonjour\nau revoir\nDisconnected from 127.0.0.1\n", output);
        }
    }
}
