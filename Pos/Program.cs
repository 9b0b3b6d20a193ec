// The program's start: the part of the Android app that would host these parts, and no more.
// Given a settings file and barcodes, it creates the real classes and runs one sale through them.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using Infrastructure.ExternalAccessory.EFT;
using Infrastructure.ExternalAccessory.ExternalAccessoryManagement;
using MelriVik.Mobile.POS.Core.Infrastructure.Data.SQLite.DB;
using MelriVik.Mobile.POS.Core.Infrastructure.Data.SQLite.Items;
using MelriVik.Mobile.POS.Core.Infrastructure.Data.SQLite.TenderTypes;
using MelriVik.Mobile.POS.Core.Infrastructure.Data.SQLite.Users;
using MelriVik.Omni.Domain.DataModel.Base.Printer;
using MelriVik.Omni.Domain.DataModel.Base.Retail;
using MelriVik.Omni.Domain.DataModel.Pos.Items.SpecialCase;
using MelriVik.Omni.Domain.DataModel.Pos.Payments;
using MelriVik.Omni.Domain.DataModel.Pos.TenderTypes;
using MelriVik.Omni.Domain.DataModel.Pos.Transactions;
using MelriVik.Omni.Domain.Services.Pos.Calculation;
using MelriVik.Omni.Domain.Services.Pos.Items;
using MelriVik.Omni.Domain.Services.Pos.TenderTypes;
using MelriVik.Omni.Domain.Services.Pos.Transactions;
using EFTAuthorizationStatus = Infrastructure.ExternalAccessory.EFT.AuthorizationStatus;
using AuthorizationStatus = MelriVik.Omni.Domain.DataModel.Pos.Payments.AuthorizationStatus;
using PaymentTransactionType = MelriVik.Omni.Domain.DataModel.Pos.Payments.PaymentTransactionType;
using LinkOSWifiPrinter = Infrastructure.Devices.Printer.LinkOS.Wifi.Printer;
using PointEAManagement = Infrastructure.ExternalAccessory.Ixdara.Point.EAManagement;
using PointEFT = Infrastructure.ExternalAccessory.Ixdara.Point.EFT;
using Replication = Infrastructure.Replication.Main;
using LocalTerminalRepository = MelriVik.Mobile.POS.Core.Infrastructure.Data.SQLite.Terminals.TerminalRepository;
using LocalTransactionRepository = MelriVik.Mobile.POS.Core.Infrastructure.Data.SQLite.Transactions.TransactionRepository;
using RemoteTerminalRepository = MelriVik.Omni.Infrastructure.Data.Omniservice.Pos.Terminals.TerminalRepository;
using RemoteTransactionRepository = MelriVik.Omni.Infrastructure.Data.Omniservice.Pos.Transactions.TransactionRepository;

namespace Pos
{
    /// <summary>
    /// Runs one retail sale from start to end. Run loads the JSON settings and applies them before
    /// Sale begins, because the repositories and services that Sale creates read the database path,
    /// Omni server URL, receipt numbering and Point terminal address from the shared settings
    /// store. Sale then goes through seven numbered steps in a fixed order: local tables,
    /// replication, staff login, building the sale from barcodes, card payment on the Point
    /// terminal, printing the receipt, and posting offline and then pushing the offline queue. Each
    /// step writes lines to output tagged with its number, and an exception in any step ends the
    /// run through Run's catch.
    /// </summary>
    public static class Program
    {
        const int ReplicationBatchSize = 100;

        /// <summary>
        /// Run takes the writer as a parameter, so the same flow can write to any TextWriter; Main
        /// only supplies the console and passes Run's exit code on.
        /// </summary>
        public static Task<int> Main(string[] args)
        {
            return Run(args, Console.Out);
        }

        /// <summary>Runs the start, one line per step on output; 0 when the sale went through, else 1 after the failure's message.</summary>
        public static async Task<int> Run(string[] args, TextWriter output)
        {
            // Without a settings file nothing is read and the exit code is 2, which keeps it apart
            // from 1 for failures. Barcodes are optional: with only the settings file the sale
            // starts with no lines.
            if (args.Length < 1)
            {
                output.WriteLine("usage: Pos <settings file> <barcode>...");
                return 2;
            }
            try
            {
                var settings = Settings.Load(args[0]);
                // Apply must come before Sale, since it stores the values that SqliteHelper,
                // BaseRepository and TransactionService read when Sale uses them.
                settings.Apply();
                // Every argument after the settings file is a barcode, looked up in the order
                // given; a repeated barcode is looked up and added again.
                await Sale(settings, args.Skip(1).ToArray(), output);
                return 0;
            }
            catch (Exception e)
            {
                // Only the message is kept. An unknown barcode, a refused card tender, a failed
                // pairing, a declined payment and a failed push all end here with exit code 1.
                output.WriteLine("error: " + e.Message);
                return 1;
            }
        }

        static async Task Sale(Settings settings, string[] barcodes, TextWriter output)
        {
            // 1. the local database
            DB.CreateTables(settings.DatabasePath);
            // The tables must exist before replication so the replicated rows have somewhere to
            // go.
            output.WriteLine("1 database {0} created", settings.DatabasePath);

            // 2. replication from the Omni server
            int tables = 0;
            // The callback runs once for each table replicated, and tables counts those calls for
            // the summary line. The URL shown there is the settings value, not one reported by
            // ReplicateAll.
            new Replication(string.Empty).ReplicateAll(settings.AppId, settings.StoreId, settings.TerminalId, true, ReplicationBatchSize, table =>
            {
                tables++;
                output.WriteLine("2 replicating {0}", table);
            });
            output.WriteLine("2 replicated {0} tables from {1}", tables, settings.OmniServerUrl);

            // 3. the staff member
            var staff = new UserRepository().LoginUser(settings.StaffId, settings.Password);
            output.WriteLine("3 staff {0} logged in: {1} {2}", staff.Id, staff.FirstName, staff.LastName);

            // 4. the sale
            var terminal = new LocalTerminalRepository().GetTerminal(settings.TerminalId);
            // Staff is set on the terminal before the transaction is created, so
            // CreateRetailTransaction receives a terminal that already has the logged-in staff
            // member.
            terminal.Staff = staff;
            var currency = terminal.Store.Currency;
            var localTransactions = new LocalTransactionRepository();
            var remoteTerminals = new RemoteTerminalRepository();
            var transactionService = new TransactionService(localTransactions);
            var transaction = transactionService.CreateRetailTransaction(terminal, remoteTerminals,
                new Calculation(null, localTransactions, localTransactions));
            output.WriteLine("4 sale started on terminal {0} of store {1}, receipt {2}", terminal.Id, terminal.Store.Id, transaction.ReceiptNumber);

            var itemService = new ItemService();
            var items = new ItemRepository();
            var barcodeMasks = new BarcodeMaskRepository();
            foreach (string barcode in barcodes)
            {
                // The lookup returns a quantity as well as the item, and that quantity is the one
                // added to the sale.
                var lookup = await itemService.GetRetailItemByBarcodeAsync(items, barcodeMasks, localTransactions, terminal.Store.Id, barcode);
                // An unknown barcode comes back as an UnknownRetailItem rather than null, which is
                // why the type is tested. It stops the sale before any payment is asked for.
                if (lookup.RetailItem is UnknownRetailItem)
                    throw new InvalidOperationException("No item with barcode " + barcode);
                transactionService.AddItemToRetailTransaction(transaction, lookup.RetailItem, lookup.Qty);
                // This reads back the line just added, on the assumption that
                // AddItemToRetailTransaction appends it last.
                var line = transaction.SaleLines.Last();
                output.WriteLine("4 item {0} {1}: {2} x {3} = {4}", lookup.RetailItem.Id, lookup.RetailItem.Description,
                    lookup.Qty, Amount(line.UnitPriceWithTax), Amount(line.GrossAmount));
            }
            output.WriteLine("4 total {0} {1} (net {2}, tax {3}), {4} items", Amount(transaction.GrossAmount), currency.Id,
                Amount(transaction.NetAmount), Amount(transaction.TaxAmount), transaction.NumberOfItems);

            // 5. payment on the Ixdara Point terminal
            var tenderTypes = new TenderTypeRepository();
            var tenderTypeService = new TenderTypeService(tenderTypes);
            // The balance is rounded with the currency's decimal places and rounding method, so
            // the terminal is asked for an amount the currency can express.
            var amount = new Money(Round(transaction.BalanceAmount), currency);
            // The card tender is checked before the terminal is contacted, so a refused tender
            // fails without a payment request.
            transactionService.ValidateCardTenderCanBeAddedToTransaction(tenderTypeService, transaction, amount, terminal.Store.Id);
            var eaManagement = new PointEAManagement(null);
            // Pairing runs only when the connection is not Active. The callback shows the operator
            // the entry code that the terminal expects.
            if (await eaManagement.GetConnectionStatusAsync() != ConnectionStatus.Active)
            {
                if (!await eaManagement.RegisterDeviceAsync(code => output.WriteLine("5 pairing with the Point terminal, entry code {0}", code)))
                    throw new InvalidOperationException(string.Format("Point terminal at {0}:{1} not paired. {2}", settings.PointAddress, settings.PointMainPort, eaManagement.LastError).TrimEnd());
            }
            var response = await new PointEFT(eaManagement).RequestPaymentAsync(new PaymentRequest
            {
                TransactionId = string.IsNullOrEmpty(transaction.ReceiptNumber) ? transaction.Id : transaction.ReceiptNumber,
                CurrencyCode = currency.Id,
                AmountBreakdown = new AmountBreakdown { TotalAmount = amount.Value, BaseAmount = Round(transaction.NetAmount), TaxAmount = Round(transaction.TaxAmount) }
            }, progress => { });
            // Any status other than Approved throws here. EftPaymentInfo may be missing in that
            // case, hence the ?. operator, while the approved path below reads it directly.
            if (response.AuthorizationStatus != EFTAuthorizationStatus.Approved)
                throw new InvalidOperationException("Payment " + response.AuthorizationStatus + ": " + response.EftPaymentInfo?.eftMessage);
            var payment = new Payment
            {
                Amount = new Money(response.AmountBreakdown.TotalAmount, currency),
                TenderType = tenderTypeService.GetTenderTypeByName(TenderTypeName.Card, terminal.Store.Id),
                StoreId = terminal.Store.Id,
                TerminalId = terminal.Id,
                StaffId = staff.Id,
                TransactionId = transaction.Id,
                TransactionType = PaymentTransactionType.Purchase,
                AuthorizationStatus = AuthorizationStatus.Authorized,
                AuthenticationCode = response.EftPaymentInfo.authCode,
                CardNumber = response.EftPaymentInfo.cardNumber,
                CardType = response.EftPaymentInfo.cardType,
                EFTTransactionId = response.EftPaymentInfo.eftTransactionId,
                EFTMessage = response.EftPaymentInfo.eftMessage,
            };
            // Tender lines are numbered from 1, and Calculate runs after the payment is added so
            // the balance reflects it.
            transaction.TenderLines.Add(new PaymentLine(transaction.TenderLines.Count + 1, payment, false));
            transaction.Calculate();
            output.WriteLine("5 paid {0} {1} by {2} {3}: {4}, authorisation {5}, reference {6}", Amount(payment.Amount), currency.Id,
                payment.CardType, payment.CardNumber, response.AuthorizationStatus, payment.AuthenticationCode, payment.EFTTransactionId);

            // 6. the receipt on the Link-OS Wi-Fi printer
            var receipt = new List<PrintLine> { Text(terminal.Store.Description, FontSize.Large) };
            foreach (var line in transaction.SaleLines)
                receipt.Add(Text(string.Format("{0} {1} x {2} {3}", line.Item.Description, line.Quantity, Amount(line.UnitPriceWithTax), Amount(line.GrossAmount)), FontSize.Normal));
            receipt.Add(Text(string.Format("TOTAL {0} {1}", Amount(transaction.GrossAmount), currency.Id), FontSize.Large));
            receipt.Add(Text(string.Format("TAX {0}", Amount(transaction.TaxAmount)), FontSize.Normal));
            // The terminal's customer receipt text goes after the totals; a null list adds no
            // lines.
            receipt.AddRange((response.CustomerReceipt ?? new List<string>()).Select(text => Text(text, FontSize.Normal)));
            // The receipt number is printed as a Code128 barcode.
            receipt.Add(new PrintLine { LineType = PrintLineType.Barcode, Text = transaction.ReceiptNumber, BarcodeSystem = BarcodeSystem.Code128 });
            receipt.Add(new PrintLine { LineType = PrintLineType.Cut });
            var printer = new LinkOSWifiPrinter(settings.PrinterPaperWidth);
            // Because of &&, PrintReceipt runs only after Connect succeeds. A failed print is
            // reported but does not stop the sale, which goes on to posting. The port shown is the
            // value Apply set as the Link-OS default.
            if (await printer.Connect(settings.PrinterAddress) && await printer.PrintReceipt(receipt, true))
                output.WriteLine("6 receipt {0} printed on {1}:{2}, {3} lines", transaction.ReceiptNumber, settings.PrinterAddress, settings.PrinterPort, receipt.Count);
            else
                output.WriteLine("6 receipt {0} not printed: no ready printer at {1}:{2}", transaction.ReceiptNumber, settings.PrinterAddress, settings.PrinterPort);

            // 7. posted offline, then the offline queue pushed to the Omni server
            transactionService.PostRetailTransactionLocally(localTransactions, remoteTerminals, new OffLineTransaction(transaction, false, false));
            // The queue count includes the sale just posted.
            output.WriteLine("7 sale posted offline: receipt {0}, {1} in the offline queue", transaction.ReceiptNumber,
                transactionService.GetOffLineTransactonCount(localTransactions));
            var remoteTransactions = new RemoteTransactionRepository();
            // Every transaction in the queue is pushed, not only this sale. If a push throws, the
            // run ends with 1 even though the sale was paid and posted locally.
            foreach (var offLine in transactionService.GetOffLineTransactions(localTransactions, true))
            {
                transactionService.PostOffLineRetailTransactionRemotely(localTransactions, remoteTransactions, tenderTypes, offLine);
                output.WriteLine("7 pushed receipt {0} to the Omni server: transaction {1}", offLine.RetailTransaction.ReceiptNumber,
                    offLine.RetailTransaction.TransactionNumber);
            }
            // After a full loop without errors, the count of what is left is expected to be what
            // GetOffLineTransactions did not return.
            output.WriteLine("7 offline queue: {0} left", transactionService.GetOffLineTransactonCount(localTransactions));

            // Every receipt line uses the normal font, and only the size varies.
            PrintLine Text(string text, FontSize size) => new PrintLine { LineType = PrintLineType.Text, Text = text, FontType = FontType.Normal, FontSize = size };
            // With 2 decimal places the format is "F2", so a rounded 3.5 is shown as "3.50". The
            // invariant culture keeps the decimal point regardless of the machine's locale.
            string Amount(Money money) => Round(money).ToString("F" + currency.DecimalPlaces, System.Globalization.CultureInfo.InvariantCulture);
            // Rounding to the currency's decimal places with its own rounding method is the step
            // behind every amount that is displayed, printed or sent to the terminal.
            decimal Round(Money money) => Money.Round(money.Value, currency.DecimalPlaces, currency.AmountRoundingMethod);
        }
    }
}
