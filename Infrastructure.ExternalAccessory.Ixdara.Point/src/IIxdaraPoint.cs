/*
 * Contract for a point's connection settings (address, ports, timeout), its MAC label, key and
 * counter, plus helpers that compute a Base64 MAC over a counter and convert between strings and
 * bytes.
 */
namespace Infrastructure.ExternalAccessory.Ixdara.Point
{
    public interface IIxdaraPoint
    {
        string EntryCode { get; set; }

        string IPAddress { get; set; }

        string MacLabel { get; set; }

        string MAC { get; set; }

        int MainPort { get; set; }

        int SecondaryPort { get; set; }

        int MacCounter { get; set; }

        int IncrAndReturnCounter();

        int ConnectionTimeoutValue { get; }

        string PrintMacAsBase64(byte[] macKey, string counter);

        byte[] GetBytes(string str);

        string GetString(byte[] bytes);
    }
}
