/*
 * Names the physical links a printer driver can report through PrinterBase.ConnectionType.
 */
namespace Infrastructure.Devices.Printer.Base
{
    public enum PrinterConnectionTypes
    {
        WiFi,
        Bluetooth,
        AudioJack
    }
}
