/*
 * Records a prepaid money package bought by a patient, paid through up to three channels: cash,
 * visa with an optional visa type, and redemption with an optional points count. Each channel has
 * its own nullable locker id and clinic money transaction id, resolved to navigations through
 * ForeignKey attributes because three navigations share each target type. Bundle purchases link to
 * it through PatientBundlePatientPackage rows, sales bill receipts and operation record receipts
 * point to it, and returns are recorded as ReturnedPatientMoneyPackage rows. Unlike the other
 * patient money rows shown, it derives from BaseMultiUserBranchTable.
 */
using global::System;
using global::System.Collections.Generic;
using global::QuaviRex.Interface;
using global::QuaviRex.OperationRecordSection;
using global::QuaviRex.PatientSection.PatientBundleSection;
using global::QuaviRex.StockTransactionSection.Sales;
using global::System.ComponentModel.DataAnnotations.Schema;

namespace QuaviRex.PatientSection.PatientPackageSection;

public class PatientMoneyPackage : BaseMultiUserBranchTable, IClinicInterface, IUserOperationInterface, IUserCreatedInterface
{
    public int PatientMoneyPackageId { get; set; }

    public int? PatientVisaTypeId { get; set; }

    public int PatientId { get; set; }

    public float PayCash { get; set; }

    public float PayVisa { get; set; }

    public float PayRedemption { get; set; }

    public string Notes { get; set; }

    public bool IsConsumed { get; set; }

    /// <summary>
    /// IsRedemption and RedemptionPoints sit beside PayRedemption; the class does not tie the flag
    /// to a non-zero amount or a points count.
    /// </summary>
    public bool IsRedemption { get; set; }

    public int? RedemptionPoints { get; set; }

    public DateTime TransactionDate { get; set; }

    public int? VisaLockerId { get; set; }

    public int? CashLockerId { get; set; }
    
    public int? RedemptionLockerId { get; set; }

    public int? VisaClinicMoneyTransactionId { get; set; }

    public int? CashClinicMoneyTransactionId { get; set; }

    public int? RedemptionClinicMoneyTransactionId { get; set; }

    /// <summary>
    /// Three ClinicMoneyTransaction navigations, one per channel; without the attribute EF Core
    /// could not match each to its id column by convention.
    /// </summary>
    [ForeignKey("VisaClinicMoneyTransactionId")]
    public virtual QuaviRex.ClinicSection.ClinicMoneyTransaction VisaClinicMoneyTransaction { get; set; }

    [ForeignKey("CashClinicMoneyTransactionId")]
    public virtual QuaviRex.ClinicSection.ClinicMoneyTransaction CashClinicMoneyTransaction { get; set; }

    [ForeignKey("RedemptionClinicMoneyTransactionId")]
    public virtual QuaviRex.ClinicSection.ClinicMoneyTransaction RedemptionClinicMoneyTransaction { get; set; }
    
    public virtual Patient Patient { get; set; }

    public virtual PatientVisaType PatientVisaType { get; set; }

    [ForeignKey("VisaLockerId")]
    public virtual QuaviRex.ClinicSection.ClinicLocker VisaLocker { get; set; }

    [ForeignKey("CashLockerId")]
    public virtual QuaviRex.ClinicSection.ClinicLocker CashLocker { get; set; }
    
    [ForeignKey("RedemptionLockerId")]
    public virtual QuaviRex.ClinicSection.ClinicLocker RedemptionLocker { get; set; }

    public virtual ICollection<OperationRecordReceipt> OperationRecordReceipt { get; set; } = new List<OperationRecordReceipt>();

    public virtual ICollection<ReturnedPatientMoneyPackage> ReturnedPatientMoneyPackage { get; set; } = new List<ReturnedPatientMoneyPackage>();

    public virtual ICollection<SalesBillReceipt> SalesBillReceipt { get; set; } = new List<SalesBillReceipt>();

    public virtual ICollection<PatientBundlePatientPackage> PatientBundlePatientPackage { get; set; } = new List<PatientBundlePatientPackage>();
}
