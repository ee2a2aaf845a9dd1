/*
 * Logs one use of a bundle item against a patient's bundle purchase, tied to the operation record
 * in which the use happened.
 */
using global::System;
using global::System.Collections.Generic;
using global::QuaviRex.BundleSection;
using global::QuaviRex.Interface;
using global::QuaviRex.OperationRecordSection;

namespace QuaviRex.PatientSection.PatientBundleSection;

public class PatientBundleConsuming : BasicClinicUserBranchTable , IUserOperationInterface, IUserCreatedInterface, IClinicInterface
{
    public int PatientBundleConsumingId { get; set; }

    public int PatientBundleId { get; set; }

    public int BundleItemId { get; set; }

    /// <summary>
    /// Amount used in this entry; as a double it can hold fractional amounts.
    /// </summary>
    public double Consuming { get; set; }

    public int OperationRecordId { get; set; }

    public virtual PatientBundle PatientBundle { get; set; }

    public virtual BundleItem BundleItem { get; set; }

    public virtual OperationRecord OperationRecord { get; set; }

}
