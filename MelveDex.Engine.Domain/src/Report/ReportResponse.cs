/*
 * Carries a single Receipt as the result of a report.
 */
using MelveDex.Engine.Domain.EFT;

namespace MelveDex.Engine.Domain.Report
{
    public class ReportResponse
    {
        public Receipt Receipt { get; set; }

    }
}
