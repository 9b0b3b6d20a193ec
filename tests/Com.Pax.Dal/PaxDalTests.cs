/*
 * Drives each PAX DAL device binding from the managed side against PaxTerminal's devices on the
 * Java side. Each device keeps Calls, a list of method names with their arguments, and Answers,
 * which maps a method either to a fixed value or to a function of the call's arguments that runs
 * at call time. The test checks that arguments arrive converted (enums as named constants, bitmaps
 * and parameter objects as Java peers of the managed ones) and that answers come back converted.
 * It also calls the listeners handed to devices from the Java side with JavaHost.Call. Calls only
 * accumulate, so the checks use LastCall or skip earlier entries.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Graphics;
using Com.Pax.Dal;
using Com.Pax.Dal.Entity;
using Com.Pax.Neptunelite.Api;
using Java.Interop.Host;
using PaxDal;
using Xunit;

namespace Tests.ComPaxDal
{
    public class PaxDalTests
    {
        /// <summary>
        /// Prefixes the com/pax/dal/ package; devices in subpackages are written as
        /// "memorycard/..." or reached through PaxTerminal.Device directly.
        /// </summary>
        static JavaDevice Device(string name) => PaxTerminal.Device("com/pax/dal/" + name);

        /// <summary>
        /// Registers a function of the call's arguments, so the answer can echo or transform what
        /// the managed code passed in.
        /// </summary>
        static void Answer(string device, string method, Func<object[], object> answer) => Device(device).Answers[method] = answer;

        class ScanListener : Java.Lang.Object, IScannerScanListener
        {
            public string Read;
            public void OnCancel() { }
            public void OnFinish() { }
            public void onScannerRead(string p0) { Read = p0; }
        }

        class PrintListener : Java.Lang.Object, IPrinterPinterListener
        {
            public int? Error;
            public void OnError(int p0) { Error = p0; }
            public void OnSucc() { }
        }

        class IdListener : Java.Lang.Object, IIDReaderDReadListener
        {
            public IDReadResult Result;
            public void OnComplete() { }
            public void onIdRead(IDReadResult p0) { Result = p0; }
        }

        [Fact]
        public void GetsTheDalAndUsesEachDevice()
        {
            var context = Android.App.Application.Context;
            // Both entry points must return the same Java-side DAL object, PaxTerminal.Dal.
            IDAL dal = NeptuneLiteUser.Instance.GetDal(context);
            Assert.Same(PaxTerminal.Dal, JavaHost.ToJava(dal));
            Assert.Same(PaxTerminal.Dal, JavaHost.ToJava(DALProxyClient.Instance.GetDal(context)));

            // printer
            var logo = Bitmap.CreateBitmap(4, 2, Bitmap.Config.Argb8888);
            logo.SetPixel(1, 1, Color.Black);
            // A fixed answer: printer.Status below reads this 2 back.
            Device("IPrinter").Answers["getStatus"] = 2;
            var printer = dal.Printer;
            // Earlier tests or calls may already have filled this list, so only the calls made
            // after this count are compared.
            var before = Device("IPrinter").Calls.Count;
            printer.Init();
            printer.FontSet(EFontTypeAscii.Font1624, EFontTypeExtCode.Font2424);
            printer.PrintStr("TOTAL 12.50", null);
            printer.PrintBitmap(logo);
            printer.Start();
            Assert.Equal(2, printer.Status);
            Assert.Equal(new[] { "init", "fontSet", "printStr", "printBitmap", "start", "getStatus" }, Device("IPrinter").Calls.Skip(before).Select(c => c.Name));
            // The managed enum Font1624 reaches Java as the constant named FONT_16_24.
            Assert.Equal("FONT_16_24", Device("IPrinter").LastCall("fontSet").Args[0].ToString());
            Assert.Equal("TOTAL 12.50", Device("IPrinter").LastCall("printStr").Args[0]);
            // The Java side receives a peer wrapping the very same Bitmap instance.
            Assert.Same(logo, ((JavaObject)Device("IPrinter").LastCall("printBitmap").Args[0]).Peer);
            var printed = new PrintListener();
            printer.Print(logo, printed);
            // Calls onError on the listener that print received as its second argument, as the
            // device would; "(I)V" is the JNI descriptor for one int and a void return. The value
            // 240 must arrive in PrintListener.Error.
            JavaHost.Call(Device("IPrinter").LastCall("print").Args[1], "onError", "(I)V", 240);
            Assert.Equal(240, printed.Error);

            // magnetic stripe, contact chip (init, APDU), contactless
            var track = new TrackData { Track2 = "4761739001010010=22122011143804400" };
            Device("IMag").Answers["read"] = JavaHost.ToJava(track);
            dal.Mag.Open();
            Assert.Equal(track.Track2, dal.Mag.Read().Track2);
            // The slot reaches Java as a boxed sbyte (a Java byte), and unboxing must name the
            // exact type before converting it to byte. Init(1) therefore answers 3B 60 01.
            Answer("IIcc", "init", a => new byte[] { 0x3B, 0x60, (byte)(sbyte)a[0] });
            // Appends the success status word 90 00 to the command APDU, so 00 A4 04 00 comes back
            // as 00 A4 04 00 90 00.
            Answer("IIcc", "isoCommand", a => ((byte[])a[1]).Concat(new byte[] { 0x90, 0x00 }).ToArray());
            Assert.Equal(new byte[] { 0x3B, 0x60, 0x01 }, dal.Icc.Init(1));
            Assert.Equal(new byte[] { 0x00, 0xA4, 0x04, 0x00, 0x90, 0x00 }, dal.Icc.IsoCommand(1, new byte[] { 0x00, 0xA4, 0x04, 0x00 }));
            var card = new PiccCardInfo();
            Device("IPicc").Answers["detect"] = JavaHost.ToJava(card);
            var picc = dal.GetPicc(EPiccType.Internal);
            picc.Open();
            Assert.Same(card, picc.Detect(EDetectMode.EmvAb));

            // PIN pad: key, PIN block, MAC, DUKPT
            var ped = dal.GetPed(EPedType.Internal);
            Assert.Equal("INTERNAL", PaxTerminal.Dal.LastCall("getPed").Args[0].ToString());
            ped.WriteKey(EPedKeyType.Tmk, 0, EPedKeyType.Tpk, 1, new byte[16], ECheckMode.KcvNone, null);
            // The answer reverses the third argument: {1, 2, 3} comes back as {3, 2, 1}.
            Answer("IPed", "getPinBlock", a => ((byte[])a[2]).Reverse().ToArray());
            // Keeps the first 8 bytes of the data, so 16 zero bytes give an 8-byte MAC.
            Answer("IPed", "getMac", a => ((byte[])a[1]).Take(8).ToArray());
            var dukpt = new DUKPTResult();
            Device("IPed").Answers["getDUKPTPin"] = JavaHost.ToJava(dukpt);
            Assert.Equal(new byte[] { 3, 2, 1 }, ped.GetPinBlock(1, "4,5,6", new byte[] { 1, 2, 3 }, EPinBlockMode.Iso95640, 30000));
            Assert.Equal(8, ped.GetMac(2, new byte[16], EPedMacMode.Mode00).Length);
            Assert.Same(dukpt, ped.GetDUKPTPin(1, "4,5,6", new byte[8], EDUKPTPinMode.Iso95640, 30000));
            // The third argument of writeKey is the destination key type, Tpk, seen on the Java
            // side as an enum constant.
            Assert.Equal("tpk", ((JavaEnumConstant)Device("IPed").LastCall("writeKey").Args[2]).Name.ToLowerInvariant());

            // system: beep, terminal info map
            Device("ISys").Answers["getTermInfo"] = JavaHost.ToJava(new Dictionary<ETermInfoKey, string> { [ETermInfoKey.Model] = "A920" });
            // No answer is registered for "beep", and the assert requires false; the 100 ms
            // duration still arrives as the second argument.
            Assert.False(dal.Sys.Beep(EBeepMode.FrequenceLevel3, 100));
            Assert.Equal(100, Device("ISys").LastCall("beep").Args[1]);
            Assert.Equal("A920", dal.Sys.TermInfo[ETermInfoKey.Model]);

            // scanner and ID reader with their listeners (called back by the terminal)
            var scanned = new ScanListener();
            var scanner = dal.GetScanner(EScannerType.Rear);
            scanner.Open();
            scanner.Start(scanned);
            // Calls back the scan listener that start received, with the barcode as a Java string.
            JavaHost.Call(Device("IScanner").LastCall("start").Args[0], "onRead", "(Ljava/lang/String;)V", "5701234567890");
            Assert.Equal("5701234567890", scanned.Read);
            var id = new IdListener();
            dal.IDReader.Start(id);
            var idCard = new JavaObject("com/pax/dal/entity/IDReadResult");
            idCard.Fields["name"] = "Anna";
            // The result is built as a Java object with a "name" field and must come out as a
            // managed IDReadResult whose Name is "Anna".
            JavaHost.Call(Device("IIDReader").LastCall("start").Args[0], "onRead", "(Lcom/pax/dal/entity/IDReadResult;)V", idCard);
            Assert.Equal("Anna", id.Result.Name);

            // keyboard, cash drawer, sign pad, PUK, Wi-Fi probe, card reader polling, key isolation slots
            dal.KeyBoard.SetMute(true);
            Assert.Equal(true, Device("IKeyBoard").LastCall("setMute").Args[0]);
            Device("ICashDrawer").Answers["open"] = 0;
            Assert.Equal(0, dal.CashDrawer.Open());
            // Open must be the one and only call recorded on the cash drawer.
            Assert.Single(Device("ICashDrawer").Calls);
            var sign = new SignPadResp();
            Device("ISignPad").Answers["signStart"] = JavaHost.ToJava(sign);
            Assert.Same(sign, dal.SignPad.SignStart("12.50"));
            dal.Puk.WritePuk(1, new byte[] { 9, 9 });
            Assert.Equal(new byte[] { 9, 9 }, Device("IPuk").LastCall("writePuk").Args[1]);
            Device("IWifiProbe").Answers["getResults"] = JavaHost.ToJava(new List<string> { "ap-1", "ap-2" });
            Assert.Equal(new[] { "ap-1", "ap-2" }, dal.WifiProbe.Results);
            var polled = new PollingResult();
            Device("ICardReaderHelper").Answers["polling"] = JavaHost.ToJava(polled);
            Assert.Same(polled, dal.CardReaderHelper.Polling(EReaderType.MagIccPicc, 60000));
            var slots = dal.GetPedKeyIsolation(EPedType.Internal);
            // This device lives under com/pax/dal/pedkeyisolation/, outside the Device helper's
            // prefix.
            PaxTerminal.Device("com/pax/dal/pedkeyisolation/IPedKeyIsolation").Answers["getAllocatedKeys"] = JavaHost.ToJava(new List<AllocatedKeyInfo> { new AllocatedKeyInfo() });
            Assert.Single(slots.GetAllocatedKeys(EPedKeySort.Tmk));

            // comm manager, channel and comm: LAN params, connect, send/receive (the host echoes what was sent)
            var comms = dal.CommManager;
            var lan = new LanParam();
            comms.SetLanParam(lan);
            // The managed LanParam reaches Java as a peer of the same instance.
            Assert.Same(lan, ((JavaObject)Device("IDalCommManager").LastCall("setLanParam").Args[0]).Peer);
            comms.GetChannel(EChannelType.Lan).Enable();
            Assert.Single(Device("IChannel").Calls, c => c.Name == "enable");
            var comm = comms.GetUartComm(new UartParam());
            // The function runs at recv time, so it reads the last send made by then and returns
            // its first n bytes: after sending 02 31 03, Recv(2) gives 02 31.
            Answer("IComm", "recv", a => ((byte[])Device("IComm").LastCall("send").Args[0]).Take((int)a[0]).ToArray());
            comm.Connect();
            comm.Send(new byte[] { 0x02, 0x31, 0x03 });
            Assert.Equal(new byte[] { 0x02, 0x31 }, comm.Recv(2));

            // memory cards: SLE4442 and AT24Cxx
            dal.Sle4442.Sle4442Open(0);
            // Returns consecutive byte values from the start address for the requested count: (0,
            // 32, 3) gives 32, 33, 34.
            Answer("ISle4442", "sle4442ReadMMem", a => Enumerable.Range((int)a[1], (int)a[2]).Select(i => (byte)i).ToArray());
            Assert.Equal(new byte[] { 32, 33, 34 }, dal.Sle4442.Sle4442ReadMMem(0, 32, 3));
            var sc = new byte[] { 0xFF, 0xFF, 0xFF };
            // Writes into the array argument itself; the assert below requires that write to
            // appear in the caller's sc, turning FF FF FF into FF FF 00.
            Answer("ISle4442", "sle4442UpdateSc", a => { ((byte[])a[1])[2] = 0x00; return null; });
            dal.Sle4442.Sle4442UpdateSc(0, sc);
            Assert.Equal(new byte[] { 0xFF, 0xFF, 0x00 }, sc);
            var at24 = dal.Icc.CardAT24Cxx;
            at24.Write(16, new byte[] { 7, 8 });
            // Answers each read with the data from the last write, so writing {7, 8} at 16 and
            // reading 2 bytes gives {7, 8} back.
            Answer("memorycard/ICardAT24Cxx", "read", a => (byte[])PaxTerminal.Device("com/pax/dal/memorycard/ICardAT24Cxx").LastCall("write").Args[1]);
            Assert.Equal(new byte[] { 7, 8 }, at24.Read(16, 2));
            dal.Icc.CardAT88SC102.BlockErWrite(3);
            // The block number 3 must arrive unchanged as the first argument.
            Assert.Equal(3, Device("memorycard/ICardAT88SC102").LastCall("blockErWrite").Args[0]);
            dal.ScanCodec.EnableFormat(5);
            Assert.Equal(5, Device("IScanCodec").LastCall("enableFormat").Args[0]);
        }
    }
}
