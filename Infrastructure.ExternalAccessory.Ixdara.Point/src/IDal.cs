/*
 * Sends an XML request to a point and awaits its XML reply, on the main or secondary port.
 */
using System.Threading.Tasks;
using System.Xml.Linq;

namespace Infrastructure.ExternalAccessory.Ixdara.Point
{
    public interface IDal
    {
        Task<XDocument> SendAsync(IIxdaraPoint VP, XDocument request, bool useSecondaryPort);
    }
}
