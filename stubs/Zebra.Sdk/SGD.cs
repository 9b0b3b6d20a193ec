// Stand-in for the Zebra Link-OS SDK's SGD class (Zebra.Sdk.Printer): reads and sets a printer setting
// over a connection with the "! U1 getvar/setvar" commands; the value is what the printer answers.
using System.Text;
using Zebra.Sdk.Comm;

namespace Zebra.Sdk.Printer
{
    public static class SGD
    {
        public static string GET(string setting, Connection connection)
        {
            var conn = (ConnectionA)connection;
            conn.Write(Encoding.UTF8.GetBytes($"! U1 getvar \"{setting}\"\r\n"));
            var answer = new StringBuilder();
            while (answer.Length < 2 || answer[answer.Length - 1] != '"')
            {
                byte[] data = conn.Read(5000);
                if (data.Length == 0) throw new ConnectionException($"No answer for \"{setting}\".");
                answer.Append(Encoding.UTF8.GetString(data));
            }
            return answer.ToString().Trim().Trim('"');
        }

        public static void SET(string setting, string value, Connection connection)
        {
            connection.Write(Encoding.UTF8.GetBytes($"! U1 setvar \"{setting}\" \"{value}\"\r\n"));
        }
    }
}
