// Stand-in for rda.SocketsForPCL (Sockets.Plugin), which no registry here serves:
// the TCP client 017 and 022 call, handing on to System.Net.Sockets.
using System;
using System.IO;
using System.Net.Sockets;
using System.Threading.Tasks;

namespace Sockets.Plugin.Abstractions
{
    /// <summary>The socket failure the library reports (022 catches it).</summary>
    public class SocketException : Exception
    {
    }
}

namespace Sockets.Plugin
{
    public class TcpSocketClient
    {
        private TcpClient client;
        private NetworkStream stream;

        /// <summary>The connection's stream; null until connected.</summary>
        public Stream ReadStream => stream;

        public Stream WriteStream => stream;

        public async Task ConnectAsync(string address, int port, bool secure = false)
        {
            client = new TcpClient();
            await client.ConnectAsync(address, port);
            stream = client.GetStream();
        }

        public Task DisconnectAsync()
        {
            stream?.Dispose();
            client?.Dispose();
            stream = null;
            client = null;
            return Task.CompletedTask;
        }
    }
}
