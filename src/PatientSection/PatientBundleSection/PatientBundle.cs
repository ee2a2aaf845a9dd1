/*
 * Records one patient's purchase of one bundle, tying a Patient to a Bundle with the purchase
 * date, total price, lock and consumed flags, a status and notes. Consumption, item transfer,
 * payment, money-package link, receipt and return rows each point back to it through
 * PatientBundleId, and the collections here are the inverse side of those links. Each collection
 * starts as an empty list, so children can be added to a newly built instance before it is saved.
 */
using global::System;
using global::System.Collections.Generic;
using global::HealthyPlusCore.Enums.Table;
using global::QuaviRex.Interface;
using global::QuaviRex.BundleSection;
using global::QuaviRex.OperationRecordSection;

namespace QuaviRex.PatientSection.PatientBundleSection;

public class PatientBundle : BasicClinicUserBranchTable, IUserOperationInterface, IUserCreatedInterface, IClinicInterface
{
    public int PatientBundleId { get; set; }

    public int PatientId { get; set; }

    public int BundleId { get; set; }

    public DateTime PurchaseDate { get; set; }

    /// <summary>
    /// Held as a double, while the payment and money-package link rows that settle a purchase hold
    /// their amounts as float.
    /// </summary>
    public double TotalPrice { get; set; }

    public bool IsLock { get; set; }

    public bool IsConsumed { get; set; }

    public string Notes { get; set; }

    public PatientBundleStatusEnum PatientBundleStatus { get; set; }

    public virtual Patient Patient { get; set; }

    public virtual Bundle Bundle { get; set; }

    public virtual ICollection<PatientBundleConsuming> PatientBundleConsuming { get; set; } = new List<PatientBundleConsuming>();
    public virtual ICollection<PatientBundlePatientPackage> PatientBundlePatientPackage { get; set; } = new List<PatientBundlePatientPackage>();
    public virtual ICollection<PatientBundlePayment> PatientBundlePayment { get; set; } = new List<PatientBundlePayment>();

    public virtual ICollection<OperationRecordReceipt> OperationRecordReceipt { get; set; } = new List<OperationRecordReceipt>();

    public virtual ICollection<PatientBundleItemTransfer> PatientBundleItemTransfer { get; set; } = new List<PatientBundleItemTransfer>();

    public virtual ICollection<ReturnedPatientBundle> ReturnedPatientBundle { get; set; } = new List<ReturnedPatientBundle>();
}
