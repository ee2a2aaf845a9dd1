/*
 * Logs one use of a transferred bundle item amount, linking the PatientBundleItemTransfer it
 * belongs to with the operation record in which it was used.
 */
using global::System;
using global::System.Collections.Generic;
using global::QuaviRex.Interface;
using global::QuaviRex.OperationRecordSection;

namespace QuaviRex.PatientSection.PatientBundleSection;

public class PatientBundleItemTransferConsuming : BasicClinicUserBranchTable , IUserOperationInterface, IUserCreatedInterface, IClinicInterface
{
    public int PatientBundleItemTransferConsumingId { get; set; }

    public int PatientBundleItemTransferId { get; set; }

    /// <summary>
    /// Amount used in this entry, in the same double type as TransferValue.
    /// </summary>
    public double Consuming { get; set; }

    public int OperationRecordId { get; set; }

    public virtual PatientBundleItemTransfer PatientBundleItemTransfer { get; set; }

    public virtual OperationRecord OperationRecord { get; set; }

}
