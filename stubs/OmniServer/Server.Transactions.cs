// Stand-in for the Omni web service: the transaction, printing and journal operations, answered from what was posted.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace OmniServer
{
    public partial class Server
    {
        readonly List<JObject> posted = new List<JObject>();
        readonly List<JObject> suspended = new List<JObject>();
        readonly List<JObject> shiftEntries = new List<JObject>();
        int transactionCounter;

        void AddTransactionOperations()
        {
            operations["TransactionCalc"] = r => Answer(PriceLines(Tx(r)));
            operations["TransactionPost"] = r => Answer(Post(PriceLines(Tx(r))));
            operations["TransactionPostPreCalc"] = r => Answer(Post(Tx(r)));
            operations["TransactionRefund"] = r => Answer(Refund(Tx(r)));
            operations["TransactionSuspend"] = r =>
            {
                var tx = Tx(r);
                suspended.Add(new JObject
                {
                    ["Id"] = Guid.NewGuid().ToString(), ["Description"] = r["identifier"], ["Date"] = DateTime.Now,
                    ["Amount"] = Total(tx), ["StoreId"] = StoreOf(tx), ["Transaction"] = tx
                });
                return Answer(tx);
            };
            operations["SuspendedTransactionsByStoreId"] = r => new JArray(suspended.Where(s => Same(s["StoreId"], (string)r["storeId"]))
                .Select(s => new JObject { ["Id"] = s["Id"], ["Description"] = s["Description"], ["Date"] = s["Date"], ["Amount"] = s["Amount"] }));
            operations["TransactionGetSuspended"] = r =>
            {
                var found = suspended.FirstOrDefault(s => Same(s["Id"], (string)r["id"]) || Same(s["Description"], (string)r["id"]))
                    ?? throw new OmniFault("TransactionNotFound", "No suspended transaction " + r["id"]);
                suspended.Remove(found); // recalled: no longer suspended
                return Answer((JObject)found["Transaction"]);
            };
            operations["TransactionByReceiptNumber"] = r => Find((string)r["storeId"], (string)r["terminalId"], receiptNumber: (string)r["receiptNumber"]);
            operations["ReceiptNumberGetLast"] = r =>
                (string)posted.LastOrDefault(t => Same(TerminalOf(t), (string)r["terminalId"]))?["ReceiptNumber"] ?? "";

            operations["PrintReceipt"] = r =>
            {
                var q = (JObject)r["request"];
                return string.Join("\n", ReceiptText(Find((string)q["StoreNo"], (string)q["TerminalNo"], (string)q["TransactionNo"])));
            };
            operations["PrintBuffer"] = r =>
            {
                var tx = Find((string)r["storeId"], (string)r["terminalId"], (string)r["transactionNumber"]);
                var lines = new List<JObject> { BufferLine(2, "") }; // logo line
                lines.AddRange(ReceiptText(tx).Select(t => BufferLine(0, t)));
                var logo = Table("Images").FirstOrDefault(i => Same(i["StoreId"], (string)r["storeId"]));
                var job = new JObject
                {
                    ["PrintBuffer"] = new JArray(lines.Select((l, i) => Renumber(l, i))),
                    ["PrinterSettings"] = new JObject { ["Logo"] = logo == null ? "" : "{" + logo["Id"] + "}" }
                };
                var single = BufferLine(1, job.ToString(Formatting.None));
                return new JArray(single);
            };
            operations["EodReport"] = r =>
            {
                var q = (JObject)r["request"];
                bool x = (bool?)q["IsXReport"] ?? true;
                var txs = posted.Where(t => Same(TerminalOf(t), (string)q["TerminalNo"]) && !((bool?)t["ZReported"] ?? false)).ToList();
                var shifts = shiftEntries.Where(s => Same(s["TerminalNo"], (string)q["TerminalNo"]) && !((bool?)s["ZReported"] ?? false)).ToList();
                var text = new List<string>
                {
                    (x ? "X" : "Z") + " report  store " + q["StoreNo"] + "  terminal " + q["TerminalNo"] + "  staff " + q["StaffId"],
                    "Transactions: " + txs.Count,
                    "Sales total: " + Format(txs.Sum(Total)),
                    "Float entries: " + Format(shifts.Where(s => (string)s["ShiftAction"] == "FloatEntry").Sum(s => (decimal)s["Amount"])),
                    "Pay outs: " + Format(shifts.Where(s => (string)s["ShiftAction"] == "PayOut").Sum(s => (decimal)s["Amount"])),
                };
                if (!x) // a Z report closes the period
                    foreach (var t in txs.Concat(shifts)) t["ZReported"] = true;
                var lines = new List<JObject> { BufferLine(2, "") };
                lines.AddRange(text.Select(t => BufferLine(0, t)));
                return new JArray(lines.Select((l, i) => Renumber(l, i)));
            };
            operations["ShiftEntry"] = r => { shiftEntries.Add((JObject)r["request"].DeepClone()); return true; };
            operations["PrintTender"] = r =>
            {
                var q = (JObject)r["request"];
                return string.Join("\n", new[]
                {
                    (string)q["TransactionType"] + " " + (string)q["PrintTenderStatus"] + ((bool?)q["PrintAsCopy"] == true ? " (copy)" : ""),
                    "Store " + q["StoreId"] + "  terminal " + q["TerminalId"] + "  staff " + q["StaffId"],
                    "Payment receipt: " + q["PrintPaymentReceiptCode"]
                });
            };
            operations["PrintSettlement"] = r =>
            {
                var q = (JObject)r["request"];
                return string.Join("\n", new[] { "Settlement  terminal " + q["TerminalId"] }
                    .Concat(((JArray)q["ReceiptInfo"] ?? new JArray()).Select(i => i["Key"] + ": " + i["Value"])));
            };
            operations["EmailReceipt"] = r =>
            {
                var tx = posted.FirstOrDefault(t => Same(t["Id"], (string)r["transactionId"]) || Same(t["TransactionNumber"], (string)r["transactionId"]));
                return tx != null;
            };
            operations["GetLatestTransactions"] = r =>
            {
                string receipt = (string)r["specificReceiptNumberToGet"];
                var txs = posted.Where(t => Same(StoreOf(t), (string)r["storeId"]) && Same(TerminalOf(t), (string)r["terminalId"])
                                            && (string.IsNullOrEmpty(receipt) || Same(t["ReceiptNumber"], receipt)));
                return new JArray(txs.Reverse().Take((int?)r["numberOfTransactionsToGet"] ?? 10).Select(t => new JObject { ["ReceiptNumber"] = t["ReceiptNumber"] }));
            };
            operations["GetJournalTransaction"] = r =>
            {
                var tx = Find((string)r["storeId"], (string)r["terminalId"], (string)r["transactionNumber"]);
                return new JObject { ["Lines"] = new JArray(ReceiptText(tx)) };
            };
            operations["ReplicateTransaction"] = r => r["list"] is JObject;
        }

        static JObject Tx(JObject request)
        {
            return (JObject)request["retailTransaction"] ?? throw new OmniFault("ParameterInvalid", "retailTransaction is missing");
        }

        static JObject Answer(JObject transaction)
        {
            return new JObject { ["Transaction"] = transaction };
        }

        static string StoreOf(JObject tx) => (string)tx.SelectToken("Terminal.Store.Id");
        static string TerminalOf(JObject tx) => (string)tx.SelectToken("Terminal.Id");
        static decimal Total(JObject tx) => (decimal?)tx.SelectToken("GrossAmount.Value") ?? 0;
        static string Format(decimal amount) => amount.ToString("0.00", CultureInfo.InvariantCulture);

        /// <summary>Gives each sale line whose price was not keyed in its unit price with tax from the price list.</summary>
        JObject PriceLines(JObject tx)
        {
            foreach (var line in Lines(tx).Where(l => !((bool?)l["PriceOverridden"] ?? false)))
            {
                var price = PriceOf(StoreOf(tx), (string)line.SelectToken("Item.Id"), (string)line.SelectToken("Item.SelectedVariant.Id"));
                if (price != null)
                    line["UnitPriceWithTax"] = new JObject { ["Value"] = price["UnitPriceInclVat"], ["Currency"] = tx.SelectToken("Terminal.Store.Currency")?.DeepClone() };
            }
            return tx;
        }

        JObject PriceOf(string storeId, string itemId, string variantId)
        {
            var prices = Table("Prices").Where(p => Same(p["StoreId"], storeId) && Same(p["ItemId"], itemId)).ToList();
            return prices.LastOrDefault(p => Same(p["VariantId"], variantId)) ?? prices.LastOrDefault(p => Same(p["VariantId"], ""));
        }

        static IEnumerable<JObject> Lines(JObject tx) => ((JArray)tx["SaleLines"] ?? new JArray()).OfType<JObject>();

        JObject Post(JObject tx)
        {
            transactionCounter++;
            tx["TransactionNumber"] = transactionCounter.ToString("D9");
            if (string.IsNullOrEmpty((string)tx["ReceiptNumber"]))
                tx["ReceiptNumber"] = TerminalOf(tx) + transactionCounter.ToString("D8");
            tx["Posted"] = true;
            posted.RemoveAll(t => Same(t["Id"], (string)tx["Id"]));
            posted.Add((JObject)tx.DeepClone());
            return tx;
        }

        /// <summary>Every line becomes a return line, at the price it was sold for on the refunded receipt (else the price list).</summary>
        JObject Refund(JObject tx)
        {
            var original = posted.FirstOrDefault(t => Same(t["ReceiptNumber"], (string)tx["RefundedReceiptNo"]));
            foreach (var line in Lines(tx))
            {
                line["IsReturnLine"] = true;
                var sold = original == null ? null : Lines(original).FirstOrDefault(l => (int?)l["LineNumber"] == (int?)line["OriginalTransactionLineNo"]);
                if (sold != null)
                    line["UnitPriceWithTax"] = sold["UnitPriceWithTax"]?.DeepClone();
            }
            return original == null ? PriceLines(tx) : tx;
        }

        JObject Find(string storeId, string terminalId, string transactionNumber = null, string receiptNumber = null)
        {
            return posted.LastOrDefault(t => Same(StoreOf(t), storeId) && Same(TerminalOf(t), terminalId)
                                             && (transactionNumber == null || Same(t["TransactionNumber"], transactionNumber) || Same(t["Id"], transactionNumber))
                                             && (receiptNumber == null || Same(t["ReceiptNumber"], receiptNumber)))
                   ?? throw new OmniFault("TransactionNotFound", "No transaction " + (transactionNumber ?? receiptNumber) + " on terminal " + terminalId);
        }

        List<string> ReceiptText(JObject tx)
        {
            var store = Table("Stores").FirstOrDefault(s => Same(s["Id"], StoreOf(tx)));
            var text = new List<string>
            {
                (string)store?["Name"] ?? StoreOf(tx),
                "Receipt " + tx["ReceiptNumber"] + "  transaction " + tx["TransactionNumber"],
            };
            foreach (var line in Lines(tx).Where(l => !((bool?)l["Voided"] ?? false)))
                text.Add(string.Format(CultureInfo.InvariantCulture, "{0} {1} x {2} = {3}", (string)line.SelectToken("Item.Description") ?? (string)line.SelectToken("Item.Id"),
                    ((decimal?)line["Quantity"] ?? 0).ToString("0.###", CultureInfo.InvariantCulture), Format((decimal?)line.SelectToken("UnitPriceWithTax.Value") ?? 0), Format((decimal?)line.SelectToken("GrossAmount.Value") ?? 0)));
            text.Add("Total " + Format(Total(tx)));
            return text;
        }

        static JObject BufferLine(int lineType, string text)
        {
            return new JObject { ["LineType"] = lineType, ["Text"] = text, ["Width"] = 1, ["Height"] = 1, ["PageNo"] = 1 };
        }

        static JObject Renumber(JObject line, int index)
        {
            line["BufferIndex"] = index;
            line["PrintedLineNo"] = index + 1;
            line["LineNo"] = index + 1;
            return line;
        }
    }
}
