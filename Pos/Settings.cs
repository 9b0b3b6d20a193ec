using System.IO;
using System.Text.Json;
using Infrastructure.ExternalAccessory.Ixdara.Point;
using MelriVik.Mobile.POS.Core.Infrastructure.Data.SQLite.DB;
using MelriVik.Omni.Domain.Services.Pos.Transactions;
using MelriVik.Omni.Infrastructure.Data.Omniservice.Base;
using Plugin.Settings;
using Zebra.Sdk.Comm;

namespace Pos
{
    /// <summary>The start's settings file (JSON): where the store, the Omni server, the terminal and the printer are, and who sells.</summary>
    public class Settings
    {
        public string DatabasePath { get; set; }
        public string OmniServerUrl { get; set; }
        public string AppId { get; set; }
        public string StoreId { get; set; }
        public string TerminalId { get; set; }
        public string StaffId { get; set; }
        public string Password { get; set; }
        public bool ReceiptIdIsGeneratedOnPos { get; set; }
        /// <summary>The receipt number the numbering starts after, while this POS has used none.</summary>
        public string PreviousReceiptId { get; set; }
        public string PointAddress { get; set; }
        public int PointMainPort { get; set; }
        public int PointSecondaryPort { get; set; }
        public string PrinterAddress { get; set; }
        public int PrinterPort { get; set; }
        public int PrinterPaperWidth { get; set; }

        public static Settings Load(string path)
        {
            return JsonSerializer.Deserialize<Settings>(File.ReadAllText(path));
        }

        /// <summary>Puts each setting where its part reads it: SqliteHelper's and BaseRepository's keys, TransactionService's
        /// receipt numbering keys, the Point terminal's address (017's IxdaraPoint) and the port the Link-OS
        /// SDK's TCP connection takes (005 connects on TcpConnection.DEFAULT_ZPL_TCP_PORT).</summary>
        public void Apply()
        {
            CrossSettings.Current.AddOrUpdateValue(SqliteHelper.DatabasePathKey, DatabasePath);
            CrossSettings.Current.AddOrUpdateValue(BaseRepository.OmniServerUrlKey, OmniServerUrl);
            CrossSettings.Current.AddOrUpdateValue(TransactionService.ReceiptIdIsGeneratedOnPos, ReceiptIdIsGeneratedOnPos);
            if (string.IsNullOrEmpty(CrossSettings.Current.GetValueOrDefault(TransactionService.PreviousReceiptIDKey, string.Empty)))
                CrossSettings.Current.AddOrUpdateValue(TransactionService.PreviousReceiptIDKey, PreviousReceiptId ?? string.Empty);

            var point = new IxdaraPoint();
            point.IPAddress = PointAddress;
            point.MainPort = PointMainPort;
            point.SecondaryPort = PointSecondaryPort;

            TcpConnection.DEFAULT_ZPL_TCP_PORT = PrinterPort;
        }
    }
}
