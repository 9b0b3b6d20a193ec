// Stand-in for the Zebra Link-OS SDK's connections (Zebra.Sdk.Comm), which no registry here serves:
// TcpConnection is a real TCP connection; BluetoothConnection reaches a bonded device of the Android stand-in
// and talks to the Link-OS printer stand-in paired under that address.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Threading;
using Android.Bluetooth;
using LinkOsPrinter;

namespace Zebra.Sdk.Comm
{
    public interface Connection
    {
        bool Connected { get; }
        void Open();
        void Close();
        void Write(byte[] data);
    }

    public class ConnectionException : Exception
    {
        public ConnectionException(string message) : base(message)
        {
        }
    }

    public abstract class ConnectionA : Connection
    {
        public abstract bool Connected { get; }
        public abstract void Open();
        public abstract void Close();
        public abstract void Write(byte[] data);

        // What the printer answered, waiting up to the timeout for the first bytes.
        internal abstract byte[] Read(int timeoutMilliseconds);
    }

    public class TcpConnection : ConnectionA
    {
        // The start and the tests point this at the printer stand-in's port.
        public static int DEFAULT_ZPL_TCP_PORT = 9100;

        readonly string address;
        readonly int port;
        TcpClient client;

        public TcpConnection(string address, int port)
        {
            this.address = address;
            this.port = port;
        }

        public override bool Connected => client != null && client.Connected;

        public override void Open()
        {
            try
            {
                client = new TcpClient();
                client.Connect(address, port);
            }
            catch (Exception e)
            {
                client = null;
                throw new ConnectionException($"Could not connect to {address}:{port}: {e.Message}");
            }
        }

        public override void Close()
        {
            client?.Close();
            client = null;
        }

        public override void Write(byte[] data)
        {
            if (!Connected) throw new ConnectionException("The connection is not open.");
            try { client.GetStream().Write(data, 0, data.Length); }
            catch (IOException e) { throw new ConnectionException(e.Message); }
        }

        internal override byte[] Read(int timeoutMilliseconds)
        {
            if (!Connected) throw new ConnectionException("The connection is not open.");
            var stream = client.GetStream();
            var buffer = new byte[4096];
            client.ReceiveTimeout = timeoutMilliseconds;
            try
            {
                int n = stream.Read(buffer, 0, buffer.Length);
                if (n == 0) throw new ConnectionException("The printer closed the connection.");
                return buffer.Take(n).ToArray();
            }
            catch (IOException) { return new byte[0]; }
        }
    }

    public class BluetoothConnection : ConnectionA
    {
        readonly string macAddress;
        LinkOsPrinterStandIn printer;
        readonly Queue<byte> answers = new Queue<byte>();

        public BluetoothConnection(string macAddress)
        {
            this.macAddress = macAddress;
        }

        public override bool Connected => printer != null;

        public override void Open()
        {
            var adapter = BluetoothAdapter.DefaultAdapter;
            if (adapter == null || !adapter.IsEnabled || !adapter.BondedDevices.Any(d => d.Address == macAddress))
                throw new ConnectionException("No bonded Bluetooth device at " + macAddress);
            printer = LinkOsPrinterStandIn.PairedAt(macAddress) ?? throw new ConnectionException("The device at " + macAddress + " does not answer.");
        }

        public override void Close()
        {
            printer = null;
        }

        public override void Write(byte[] data)
        {
            if (!Connected) throw new ConnectionException("The connection is not open.");
            byte[] reply = printer.Receive(data);
            lock (answers) foreach (byte b in reply) answers.Enqueue(b);
        }

        internal override byte[] Read(int timeoutMilliseconds)
        {
            if (!Connected) throw new ConnectionException("The connection is not open.");
            lock (answers)
            {
                var data = answers.ToArray();
                answers.Clear();
                return data;
            }
        }
    }
}
