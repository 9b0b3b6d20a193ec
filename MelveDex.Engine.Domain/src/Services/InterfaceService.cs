/*
 * Reports which capability interfaces an object implements, as a list of InterfaceTypes in a fixed
 * check order. PED and PIS are not tested on the object itself but on what its GetEFT returns, and
 * that needs the object to be an IEAManagement. A null object, or one implementing none of them,
 * gives an empty list.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using MelveDex.Engine.Domain.BarcodeReader;
using MelveDex.Engine.Domain.CustomerSignature;
using MelveDex.Engine.Domain.EFT;
using MelveDex.Engine.Domain.ExternalAccessoryManagement;
using MelveDex.Engine.Domain.GiftCard;
using MelveDex.Engine.Domain.LineItems;
using MelveDex.Engine.Domain.Printer;

namespace MelveDex.Engine.Domain.Services
{
    /// <summary>
    /// Interface service.
    /// Contains info on interfaces
    /// </summary>
    public class InterfaceService
    {
        public static async Task<List<InterfaceTypes>> GetTypesAsync(object eam)
        {
            var types = new List<InterfaceTypes>();
            // The checks run on a thread-pool task, and the list is returned only after that task
            // completes, so no other thread touches types afterward.
            await Task.Run(() =>
            {
                if (eam is IBarcodeReader)
                    types.Add(InterfaceTypes.BarcodeReader);
                if (eam is IPrinter)
                    types.Add(InterfaceTypes.Printer);
                if (eam is IGiftCard)
                    types.Add(InterfaceTypes.GiftCard);
                if (eam is ISignature)
                    types.Add(InterfaceTypes.Signature);
                if (eam is IEAManagement)
                    types.Add(InterfaceTypes.EAManagement);
                if (eam is IExternalConfiguration)
                    types.Add(InterfaceTypes.ExternalConfiguration);
                if (eam is ILineItems)
                    types.Add(InterfaceTypes.LineItems);

                var castedEAM = eam as IEAManagement;

                if (castedEAM?.GetEFT() is IPED)
                    types.Add(InterfaceTypes.PED);
                if (castedEAM?.GetEFT() is IPIS)
                    types.Add(InterfaceTypes.PIS);
            });

            return types;
        }
    }
}
