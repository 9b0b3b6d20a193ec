/*
 * Connects a LinkOS printer over TCP, treating the connection string as an IP address on the
 * default ZPL port. Connect stores the address and opens the connection, turning any exception
 * into a false result. Each open of a closed connection runs language, status and resolution
 * checks.
 */
using Infrastructure.Devices.Printer.Base;
using Infrastructure.Devices.Printer.LinkOS;
using System;
using System.Threading.Tasks;
using Zebra.Sdk.Comm;

namespace Infrastructure.Devices.Printer.LinkOS.Wifi
{
    public class Printer : LinkOS.Printer
    {
        private string ipAddress;

        public override PrinterConnectionTypes ConnectionType => PrinterConnectionTypes.WiFi;

        public Printer(int paperSizeInMillimeters): base(paperSizeInMillimeters)
        {

        }

        public override Task<bool> Connect(string connectionString)
        {
            // Must be set before opening, but it is only read when Connection is null, so an
            // existing connection keeps its earlier address.
            ipAddress = connectionString;

            try
            {
                OpenPrinterConnection();
            }
            catch (Exception ex)
            {

                return Task.FromResult(false);
            }
            return Task.FromResult(true);
        }

        public override Task<bool> Disconnect()
        {
            ClosePrinterConnection();
            return Task.FromResult(true);

        }

        private void OpenPrinterConnection()
        {
            try
            {
                if (Connection is null)
                {
                    Connection = new TcpConnection(ipAddress, TcpConnection.DEFAULT_ZPL_TCP_PORT);
                }
                // An already open connection skips the three checks.
                if (!Connection.Connected)
                {
                    Connection.Open();
                    CheckPrinterLanguage(Connection); // Check printer language
                    PreCheckPrinterStatus(Connection); // Check printer status
                    CheckPrinterResolution();
                }

            }
            catch (Exception ex)
            {
                throw ex;
            }

        }

        private void ClosePrinterConnection()
        {
            // Disconnect still reports true when nothing was open.
            if (Connection is not null && Connection.Connected)
            {
                Connection.Close();
            }
        }

        protected override void CheckDeviceConnection()
        {
            // Only a missing connection object triggers opening; an existing but closed one is
            // left closed.
            if(Connection is null)
            {
                OpenPrinterConnection();
            }
           
        }
    }
}
