using System.Threading.Tasks;
using System.Xml.Linq;
using MelveDex.Engine.Domain.ExternalAccessoryManagement;
using MelveDex.Engine.Domain.LineItems;
using MelveDex.Engine.Domain.PaymentManagement;
using MelveDex.Engine.Domain.Services;

namespace MelveDex.Engine.Plugin.Ixdara.Point
{
    /// <summary>
    /// The Ixdara Point plugin: joins the pairing store, the settings, the DAL and the crypto service.
    /// The terminal shows the sale's line items (LineItemService).
    /// </summary>
    public class EAManagement : IEAManagement, ILineItems
    {
        /// <summary>
        /// Shared by the pairing store and the settings store.
        /// </summary>
        private const string keyPrefix = "MelveDex.Engine.Plugin.Ixdara.Point";

        private readonly ISettingsService settingsService;
        private readonly IDal dal;

        internal IIxdaraPoint IxdaraPoint { get; }

        internal ICryptoService CryptoService { get; }

        public EAManagement()
        {
            IxdaraPoint = new IxdaraPoint(new KeyValueStoreService(keyPrefix));
            CryptoService = new CryptoService();
            dal = new IxdaraPointDAL();
            // Must run after IxdaraPoint is built, since the settings take its MAC.
            settingsService = Settings.CreateSettings(new SettingsService(keyPrefix), IxdaraPoint.MAC);
        }

        public ISettingsService GetSettingsService()
        {
            return settingsService;
        }

        /// <summary>
        /// The Point plugin's payment side is not in this source.
        /// </summary>
        public IEFT GetEFT()
        {
            return null;
        }

        internal Task<XDocument> SendToDal(XDocument request, bool useSecondaryPort, bool useEncryption, bool disconnectOnExit)
        {
            // Encryption wraps the request with MacLabel and uses the MAC as the base64 AES key.
            // Without encryption the XML goes out as is.
            if (useEncryption)
            {
                return dal.ProcessRequestEncryptedAsync(settingsService, request, useSecondaryPort, CryptoService, IxdaraPoint.MacLabel, IxdaraPoint.MAC, disconnectOnExit);
            }
            return dal.ProcessRequestAsync(settingsService, request, useSecondaryPort, disconnectOnExit);
        }
    }
}
