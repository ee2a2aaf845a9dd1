/*
 * Row shape for an operation record statistics result, labelled by Id and Name, with money totals
 * as double. Every column is nullable, so a NULL from the query maps to null instead of failing.
 * SP_OperationRecordStatisticsLegacy has the same columns without TotalTransfer.
 */
namespace QuaviRex.OperationRecordSection
{
    public class SP_OperationRecordStatistics
    {
        public int? Id { get; set; }
        public string Name { get; set; }
        public double? TotalPrice { get; set; }
        public double? TotalConsumable { get; set; }
        public double? TotalPaid { get; set; }
        public double? OverdueReceivables { get; set; }
        public double? DoctorCost { get; set; }
        public double? CenterCost { get; set; }
        public double? TotalCash { get; set; }
        public double? TotalPackage { get; set; }
        public double? TotalBundle { get; set; }
        /// <summary>Net transfer value: sum(TotalCost) for bundle-transfer receipts minus sum of return values (DefaultCost) for returns.</summary>
        public double? TotalTransfer { get; set; }
        public int? Number { get; set; }
    }
}
