namespace QuaviRex.MedicalStaffSection
{
    /// <summary>
    /// Read-only shape of the SV_DoctorMoneyTransaction view. OperationName comes from a LEFT
    /// JOIN, so it is null when no operation is linked; PatientName is then blank, not null.
    /// </summary>
    public class SV_DoctorMoneyTransaction
    {
        public int DoctorMoneyTransactionId { get; set; }
        public int DoctorId { get; set; }
        public int? OperationRecordId { get; set; }
        public float In { get; set; }
        public float Out { get; set; }
        public string? Notes { get; set; }
        public DateTime TransactionDate { get; set; }
        public int Code { get; set; }
        public int ClinicId { get; set; }
        public int ClinicBranchId { get; set; }
        public int? ClinicMoneyTransactionId { get; set; }
        public int? PatientId { get; set; }
        public string PatientName { get; set; }
        public string? OperationName { get; set; }
        public string BranchName { get; set; }
        public string? OperationRecordNote { get; set; }
        // Locker context — populated when the transaction is tied to a locker session.
        public int? ClinicLockerId { get; set; }
        public string? ClinicLocker { get; set; }
    }
}
