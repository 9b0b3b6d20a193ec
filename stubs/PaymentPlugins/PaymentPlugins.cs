// Stand-ins for the MelveDex engine's payment plugins that are not in this source and that 004's factory
// (EAManagementModelFinder) creates: Mock, PayEx.iSMP, Valitor.iSMP, AltaPay.Droid and AdyenCom.
// Each is a plain EAManagement implementing the engine's IEAManagement; its payment side is a card terminal (IPED).
// The Mock one also has a printer (the engine's IPrinter): what 010's PedPrinter sends is kept as the printed page.
using System.Collections.Generic;
using System.Threading.Tasks;
using MelveDex.Engine.Domain.EFT;
using MelveDex.Engine.Domain.ExternalAccessoryManagement;
using MelveDex.Engine.Domain.PaymentManagement;
using MelveDex.Engine.Domain.Printer;

namespace MelveDex.Engine.Plugin.Stubs
{
    public class PED : IEFT, IPED
    {
    }

    public abstract class EAManagementStub : IEAManagement
    {
        private readonly IEFT eft = new PED();

        public IEFT GetEFT() => eft;
    }
}

namespace MelveDex.Engine.Plugin.Mock
{
    public class EAManagement : Stubs.EAManagementStub, IPrinter
    {
        public PrinterService Printer { get; } = new PrinterService();

        public IPrinterService GetPrinterService() => Printer;
    }

    /// <summary>The Mock terminal's printer: keeps the lines, bitmaps and line feeds it is sent, in order.</summary>
    public class PrinterService : IPrinterService
    {
        public string Path { get; private set; }
        private bool isOpen;
        public List<object> Page { get; } = new List<object>();

        public void SetAbsolutePath(string path) => Path = path;

        public Task<bool> OpenPrinterConnection() => Task.FromResult(isOpen = true);

        public Task<bool> LineFeed() => Add("\n");

        public Task<bool> PrintBitmap(object bitmap, BitmapType bitmapType) => Add(bitmap);

        public Task<bool> PrintReceipt(List<ReceiptLine> lines)
        {
            Page.AddRange(lines);
            return Task.FromResult(isOpen);
        }

        private Task<bool> Add(object item)
        {
            Page.Add(item);
            return Task.FromResult(isOpen);
        }
    }
}

namespace MelveDex.Engine.Plugin.PayEx.iSMP
{
    public class EAManagement : Stubs.EAManagementStub
    {
    }
}

namespace MelveDex.Engine.Plugin.Valitor.iSMP
{
    public class EAManagement : Stubs.EAManagementStub
    {
    }
}

namespace MelveDex.Engine.Plugin.AltaPay.Droid
{
    public class EAManagement : Stubs.EAManagementStub
    {
    }
}

namespace MelveDex.Engine.Plugin.AdyenCom
{
    public class EAManagement : Stubs.EAManagementStub
    {
    }
}
