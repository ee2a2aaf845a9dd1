namespace QuaviRex.OperationRecordSection
{
    /// <summary>
    /// SP result shape without TotalTransfer - used when the DB still has the deprecated SP (no bundle_transfer/TotalTransfer yet).
    /// </summary>
    public class SP_OperationRecordStatisticsLegacy
    {
        /// <summary>
        /// The same shape without the TotalTransfer column.
        /// </summary>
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
        /// <summary>
        /// Field names must match the procedure's output columns for the mapping to work.
        /// </summary>
        public int? Number { get; set; }
    }
}
