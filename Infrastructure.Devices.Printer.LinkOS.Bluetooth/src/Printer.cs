/*
 * Connects a LinkOS printer over Bluetooth by picking a paired Android device by name and opening
 * a Zebra SDK Bluetooth connection to its address. Connect stores the name and reports failure as
 * false rather than throwing. OpenPrinterConnection looks up the device only while none is cached
 * and creates the connection only while none exists, so a later Connect with a different name
 * still reuses the first device and connection.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using Android.Bluetooth;
using Infrastructure.Devices.Printer.Base;
using Infrastructure.Devices.Printer.Base.Utils;

namespace Infrastructure.Devices.Printer.LinkOS.Bluetooth
{
    public class Printer : Infrastructure.Devices.Printer.LinkOS.Printer
    {
        /// <summary>
        /// Paired device chosen by ConnectToBluetooth; stays null until a lookup succeeds and is
        /// never cleared afterwards.
        /// </summary>
        private BluetoothDevice device;

        public override PrinterConnectionTypes ConnectionType => PrinterConnectionTypes.Bluetooth;
        public string BluetoothNameSelected { get; set; }


        public Printer(int paperSizeInMillimeters) : base(paperSizeInMillimeters)
        {
            BluetoothNameSelected = string.Empty;
        }

        /// <summary>
        /// Any exception from device lookup or opening becomes a false result; the returned Task is
        /// already completed.
        /// </summary>
        public override Task<bool> Connect(string connectionString)
        {
            BluetoothNameSelected = connectionString;

            try
            {
                OpenPrinterConnection();
            }
            catch (Exception)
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
                if ((this.device) == null)
                {
                    ConnectToBluetooth(BluetoothNameSelected);
                }
                if (this.Connection == null)
                {
                    this.Connection = new Zebra.Sdk.Comm.BluetoothConnection(device.Address);
                }
                // Language, status and resolution checks run, in that order, only when the
                // connection is freshly opened, including reopening after Disconnect closed it.
                if (!this.Connection.Connected)
                {
                    this.Connection.Open();
                    CheckPrinterLanguage(this.Connection);
                    PreCheckPrinterStatus(this.Connection);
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
            if (this.Connection != null && this.Connection.Connected)
                this.Connection.Close();
        }

        /// <summary>
        /// Opens only when the device or connection object is missing, so a connection that exists
        /// but is closed is left as it is.
        /// </summary>
        protected override void CheckDeviceConnection()
        {
            if (this.device == null || Connection == null)
                OpenPrinterConnection();
        }

        private void ConnectToBluetooth(string bluetoothName)
        {
            // Obtener el adaptador Bluetooth por defecto
            var adapter = BluetoothAdapter.DefaultAdapter;
            if (adapter == null)
            {
                throw new Exception("No Bluetooth adapter found.");
            }

            // Comprobar que el Bluetooth está habilitado
            if (!adapter.IsEnabled)
            {
                throw new Exception("Bluetooth adapter is not enabled.");
            }

            // Obtener la dirección MAC del dispositivo Bluetooth objetivo

            if (string.IsNullOrEmpty(bluetoothName))
            {
                // With an empty name, the first bonded device whose name contains this fixed
                // fragment is taken; the adapter's enumeration order decides among several
                // matches.
                device = adapter.BondedDevices.FirstOrDefault(x => x.Name.Contains("XXRAJ"));
                if (device == null)
                {
                    throw new Infrastructure.Devices.Printer.Base.Utils.BluetoothException("Named device not found.");
                }
            }
            else
            {
                // Prefix match: "Printer" selects "Printer-01"; the first bonded match wins.
                device = adapter.BondedDevices.FirstOrDefault(x => x.Name.StartsWith(bluetoothName));

                if (device == null)
                {
                    throw new Infrastructure.Devices.Printer.Base.Utils.BluetoothException("Bluetooth name not found. Starts with: " + bluetoothName);
                }
            }
        }
    }
}
