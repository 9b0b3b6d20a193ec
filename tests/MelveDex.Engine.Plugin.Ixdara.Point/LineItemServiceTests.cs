/*
 * Drives the Point plugin's line-item service against a local TCP terminal, or a hand-run
 * listener, to check what reaches the terminal and how its answers and failures surface. Each test
 * first builds a plugin with address, port and encryption settings plus a pairing: either a fixed
 * label and key, or a real registration with the terminal. A session must be started before line
 * items are accepted. Settings and pairing outlive a plugin instance, which is why pairing is
 * cleared at the start and why the class shares a serial collection with the other tests that use
 * this plugin.
 */
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;
using System.Xml.Linq;
using MelveDex.Engine.Domain.EFT;
using MelveDex.Engine.Domain.ExternalAccessoryManagement;
using MelveDex.Engine.Domain.LineItems;
using MelveDex.Engine.Plugin.Ixdara.Point;
using Stubs;
using Xunit;

namespace Tests.IxdaraPoint
{
    [Collection("Ixdara Point plugin")]
    public class LineItemServiceTests
    {
        /// <summary>A Point plugin set to the terminal's ports and paired with it (the newer plugin's own pairing is not in this source).</summary>
        static async Task<EAManagement> PairedPlugin(int mainPort, bool encrypt, PointTerminal terminal = null)
        {
            // Clearing the key on a throwaway instance comes first because pairing state outlives
            // the instance, and while paired, encryption cannot be changed, as
            // PointSettingsAreCheckedAndEncryptionIsFixedOncePaired shows.
            new EAManagement().IxdaraPoint.MAC = "";
            var eam = new EAManagement();
            var settings = eam.GetSettingsService();
            settings.UpdateValue(SettingType.POINT_SERVER_IP_ADDRESS, "127.0.0.1");
            settings.UpdateValue(SettingType.POINT_SERVER_PORT, mainPort);
            settings.UpdateValue(SettingType.USE_ENCRYPTION, encrypt);
            // Without a terminal the plugin is paired offline with a fixed label and base64 key,
            // which a hand-run listener can then use to decrypt what it receives.
            if (terminal == null)
            {
                eam.IxdaraPoint.MacLabel = "P_TEST";
                eam.IxdaraPoint.MAC = "MDEyMzQ1Njc4OWFiY2RlZjAxMjM0NTY3ODlhYmNkZWY=";
                return eam;
            }
            // Registration sends a freshly generated public key with the entry code; the terminal
            // answers with a label and a MAC key encrypted to that public key, which is decrypted
            // back to base64.
            string publicKey = await eam.CryptoService.GenerateKeysAndReturnPublicKeyBase64String();
            var answer = await eam.SendToDal(Request("SECURITY", "REGISTER", new XElement("ENTRY_CODE", "1234"), new XElement("KEY", publicKey)), false, false, false);
            eam.IxdaraPoint.MacLabel = answer.Root.Element("MAC_LABEL").Value;
            eam.IxdaraPoint.MAC = eam.CryptoService.DecryptAsymmetricToBase64String(answer.Root.Element("MAC_KEY").Value);
            return eam;
        }

        /// <summary>
        /// Builds the TRANSACTION document with FUNCTION_TYPE and COMMAND first and any extra
        /// fields after them.
        /// </summary>
        static XDocument Request(string function, string command, params XElement[] fields) =>
            new XDocument(new XElement("TRANSACTION", new XElement("FUNCTION_TYPE", function), new XElement("COMMAND", command), fields));

        static async Task StartSession(EAManagement eam)
        {
            // The counter is incremented before use, and the same counter text is both sent and
            // signed with a MAC computed by the pairing.
            string counter = eam.IxdaraPoint.IncrAndReturnCounter().ToString();
            await eam.SendToDal(Request("SESSION", "START", new XElement("INVOICE", "000001"), new XElement("MAC_LABEL", eam.IxdaraPoint.MacLabel),
                new XElement("COUNTER", counter), new XElement("MAC", eam.IxdaraPoint.CalculateMacOfCounterReturnBase64String(counter))), false, true, false);
        }

        /// <summary>
        /// Each item has quantity 2 and an extended price of twice the unit price, so Item(1, 3.5m)
        /// sends PRICE 3.50 and AMOUNT 7.00.
        /// </summary>
        static LineItem Item(int id, decimal price, params Offer[] offers) => new LineItem
        {
            ID = id, Description = "Item " + id, Quantity = 2, UnitPrice = price, ExtendedPrice = 2 * price, Level = 1, Offer = offers.ToList()
        };

        [Fact]
        public async Task LineItemsReachTheTerminal()
        {
            using (var terminal = new PointTerminal().Start())
            {
                // Encrypted pairing with the running terminal; StartSession must follow, because
                // without a session the service throws NO_SESSION_ACTIVE, as the next test shows.
                var eam = await PairedPlugin(terminal.MainPort, true, terminal);
                await StartSession(eam);
                var service = new LineItemService(eam);

                Assert.Equal(LineItemResult.STATUS_OK, await service.AddLineItems(new AddLineItemRequest
                {
                    Category = "MERCHANDISE", ShowLineItemScreen = true,
                    LineItems = new List<LineItem> { Item(1, 3.5m, new Offer { ID = 7, Mode = "1" }), Item(2, 10m) }
                }));
                var items = terminal.LineItems;
                Assert.Equal(new[] { "1", "2" }, items.Select(i => i.Element("ID").Value));
                // Prices go out with two decimals, the request's category is copied onto each
                // item, and the offer id is nested under OFFER.
                Assert.Equal(("MERCHANDISE", "3.50", "7.00", "7"), (items[0].Element("CATEGORY").Value, items[0].Element("PRICE").Value,
                    items[0].Element("AMOUNT").Value, items[0].Element("OFFER").Element("ID").Value));
                // ShowLineItemScreen = true on the add request makes the terminal show the screen
                // without a separate SHOW call.
                Assert.True(terminal.LineItemScreenShown);

                // An update names one field and the item's id as text; only that field of item 2
                // changes.
                await service.UpdateLineItem(new UpdateLineItemRequest { Category = "MERCHANDISE", FieldToUpdate = FieldType.DESCRIPTION, LineItemIdValue = "2", FieldValue = "Coffee" });
                Assert.Equal("Coffee", terminal.LineItems[1].Element("DESCRIPTION").Value);

                // Removal by LINEITEMID leaves the remaining items in place and in order.
                await service.RemoveLineItem(new RemoveLineItemRequest { RemoveType = RemoveType.LINEITEMID, Value = "1" });
                Assert.Equal(new[] { "2" }, terminal.LineItems.Select(i => i.Element("ID").Value));

                Assert.Equal(LineItemResult.STATUS_OK, await service.ShowLineItemScreen());
                Assert.Equal(LineItemResult.STATUS_OK, await service.RemoveAllLineItems());
                Assert.Empty(terminal.LineItems);
                // Each service call sends exactly one LINE_ITEM request, in call order, with these
                // commands.
                Assert.Equal(new[] { "ADD", "UPDATE", "REMOVE", "SHOW", "REMOVEALL" },
                    terminal.Requests.Where(r => r.Element("FUNCTION_TYPE").Value == "LINE_ITEM").Select(r => r.Element("COMMAND").Value));
            }
        }

        [Fact]
        public async Task TerminalErrorsAndMissingPairingAreRaised()
        {
            using (var terminal = new PointTerminal().Start())
            {
                // Paired without encryption and with no session yet, so the first add fails before
                // any line item exists.
                var eam = await PairedPlugin(terminal.MainPort, false, terminal);
                var service = new LineItemService(eam);
                var add = new AddLineItemRequest { Category = "MERCHANDISE", LineItems = new List<LineItem> { Item(1, 1m) } };

                Assert.Equal(EFTException.EFTErrorCode.NO_SESSION_ACTIVE, (await Assert.ThrowsAsync<EFTException>(() => service.AddLineItems(add))).ErrorCode);
                await StartSession(eam);
                await service.AddLineItems(add);
                // Adding an item id that is already on the terminal is refused with
                // LINE_ITEM_EXISTS.
                Assert.Equal(LineItemsException.LineItemErrorCode.LINE_ITEM_EXISTS, (await Assert.ThrowsAsync<LineItemsException>(() => service.AddLineItems(add))).ErrorCode);

                // With the key cleared the plugin counts as unpaired, and the service reports
                // NOT_PAIRED_TO_DEVICE.
                eam.IxdaraPoint.MAC = "";
                Assert.Equal(EAException.EAErrorCode.NOT_PAIRED_TO_DEVICE, (await Assert.ThrowsAsync<EAException>(() => service.ShowLineItemScreen())).ErrorCode);
                // The service accepts only the Point plugin; constructing it over the mock plugin
                // throws.
                Assert.Throws<EAException>(() => new LineItemService(new MelveDex.Engine.Plugin.Mock.EAManagement()));
            }
        }

        [Fact]
        public async Task TerminalSwitchedOnAfterAFailedConnectIsReached()
        {
            int port;
            // Starting and disposing a terminal yields a port that is then closed, so the first
            // call finds nothing listening and fails with CONNECT.
            using (var switchedOff = new PointTerminal().Start()) port = switchedOff.MainPort;
            // PairedPlugin without a terminal uses the fixed key, so nothing is sent during setup.
            var service = new LineItemService(await PairedPlugin(port, false));
            Assert.Equal(EAException.EAErrorCode.CONNECT, (await Assert.ThrowsAsync<EAException>(() => service.ShowLineItemScreen())).ErrorCode);

            // A terminal started again on the same port receives the very next call, so one failed
            // connect does not block later requests.
            using (var terminal = new PointTerminal(port).Start())
            {
                await Assert.ThrowsAsync<LineItemsException>(() => service.ShowLineItemScreen());     // answered: not paired with this terminal
                // Single() shows the failed attempt left nothing here and the retry sent one SHOW.
                Assert.Equal("SHOW", terminal.Requests.Single().Element("COMMAND").Value);
            }
        }

        [Fact]
        public async Task PointSettingsAreCheckedAndEncryptionIsFixedOncePaired()
        {
            // Pairs with encryption on and a fixed key; port 5015 is never contacted.
            await PairedPlugin(5015, true);
            var settings = new EAManagement().GetSettingsService();

            // Once paired, turning encryption off throws ArgumentException, as do a three-part IP
            // address and a port above 65535.
            Assert.Throws<System.ArgumentException>(() => settings.UpdateValue(SettingType.USE_ENCRYPTION, false));
            Assert.Throws<System.ArgumentException>(() => settings.UpdateValue(SettingType.POINT_SERVER_IP_ADDRESS, "10.160.187"));
            Assert.Throws<System.ArgumentException>(() => settings.UpdateValue(SettingType.POINT_SERVER_PORT, 70000));
            // An update of PLUGIN_DESCRIPTION is refused with false rather than an exception.
            Assert.False(settings.UpdateValue(SettingType.PLUGIN_DESCRIPTION, "other"));
            Assert.True(settings.GetValueBool(SettingType.USE_ENCRYPTION));
        }

        [Fact]
        public async Task RequestsAreSentInTheEncryptedEnvelope()
        {
            // Port 0 lets the system pick a free port; the listener acts as the terminal so the
            // raw bytes can be inspected.
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            var eam = await PairedPlugin(((IPEndPoint)listener.LocalEndpoint).Port, true);
            var crypto = eam.CryptoService;
            // The pairing key in base64, also used as the symmetric key for the envelope below.
            string key = eam.IxdaraPoint.MAC;

            // The call is started but not awaited, since it cannot finish until the listener
            // accepts and answers.
            var result = new LineItemService(eam).ShowLineItemScreen();
            using (var client = await listener.AcceptTcpClientAsync())
            {
                var stream = client.GetStream();
                var received = new StringBuilder();
                var buffer = new byte[4096];
                // Reads until the closing envelope tag arrives, since one read may return only
                // part of the message.
                while (!received.ToString().Contains("</ETRANSACTION>"))
                    received.Append(Encoding.UTF8.GetString(buffer, 0, await stream.ReadAsync(buffer, 0, buffer.Length)));
                // A leading byte-order mark is trimmed so the XML parses.
                var envelope = XElement.Parse(received.ToString().TrimStart('\uFEFF'));
                // The envelope carries the label in clear and the request, encrypted with the key,
                // in PAYLOAD; decrypting yields base64, which is turned back into UTF-8 XML.
                var request = XElement.Parse(crypto.ConvertBase64StringToUtf8(crypto.DecryptSymmetricToBase64String(key, envelope.Element("PAYLOAD").Value)));
                // The label appears both outside and inside the encrypted request.
                Assert.Equal(("P_TEST", "SHOW", "P_TEST"), (envelope.Element("MAC_LABEL").Value, request.Element("COMMAND").Value, request.Element("MAC_LABEL").Value));

                string answer = "<RESPONSE><RESULT_CODE>59040</RESULT_CODE></RESPONSE>";
                // The answer is wrapped the same way: encrypted with the same key inside
                // ERESPONSE/PAYLOAD.
                byte[] reply = Encoding.UTF8.GetBytes($"<ERESPONSE><PAYLOAD>{crypto.EncryptSymmetricToBase64String(key, answer)}</PAYLOAD></ERESPONSE>");
                await stream.WriteAsync(reply, 0, reply.Length);
                // The result code in that answer surfaces from the awaited call as
                // LineItemsException with MISMATCH.
                Assert.Equal(LineItemsException.LineItemErrorCode.MISMATCH, (await Assert.ThrowsAsync<LineItemsException>(() => result)).ErrorCode);
            }
            listener.Stop();
        }
    }
}
