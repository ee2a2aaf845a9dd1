/*
 * Records that an amount of one bundle item from a patient's bundle purchase was moved to a
 * patient, with its own date, lock and consumed flags and notes. Later uses of that amount are
 * logged as PatientBundleItemTransferConsuming rows, and receipts link to it through the
 * OperationRecordReceipt collection.
 */
using global::System;
using global::System.Collections.Generic;
using global::QuaviRex.BundleSection;
using global::QuaviRex.Interface;
using global::QuaviRex.OperationRecordSection;

namespace QuaviRex.PatientSection.PatientBundleSection;

public class PatientBundleItemTransfer : BasicClinicUserBranchTable , IUserOperationInterface, IUserCreatedInterface, IClinicInterface
{
    public int PatientBundleItemTransferId { get; set; }

    public int PatientBundleId { get; set; }

    public int BundleItemId { get; set; }

    /// <summary>
    /// Kept on this row alongside PatientBundleId, so the patient is reachable without loading the
    /// bundle purchase.
    /// </summary>
    public int PatientId { get; set; }

    public double TransferValue { get; set; }

    public DateTime TransferDate { get; set; }

    public bool IsLock { get; set; }

    public bool IsConsumed { get; set; }

    public string Notes { get; set; }

    public virtual Patient Patient { get; set; }

    public virtual PatientBundle PatientBundle { get; set; }

    public virtual BundleItem BundleItem { get; set; }

    public virtual ICollection<PatientBundleItemTransferConsuming> PatientBundleItemTransferConsuming { get; set; } = new List<PatientBundleItemTransferConsuming>();

    public virtual ICollection<OperationRecordReceipt> OperationRecordReceipt { get; set; } = new List<OperationRecordReceipt>();

}
