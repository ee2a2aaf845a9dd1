/*
 * Records money returned on a patient's bundle purchase: a Money figure, its cash and visa split
 * with an optional visa type, and nullable links to a cash locker, a visa locker and a third
 * locker, each paired with its own clinic money transaction. It derives from BasicClinicUserTable,
 * while PatientBundle and its payment rows derive from BasicClinicUserBranchTable.
 */
using global::System;
using global::System.Collections.Generic;
using global::QuaviRex.Interface;
using global::System.ComponentModel.DataAnnotations.Schema;

namespace QuaviRex.PatientSection.PatientBundleSection;

public class ReturnedPatientBundle : BasicClinicUserTable, IClinicInterface, IUserOperationInterface, IUserCreatedInterface
{
    public int ReturnedPatientBundleId { get; set; }

    public int PatientBundleId { get; set; }

    public DateTime TransactionDate { get; set; }

    /// <summary>
    /// Stored separately from PayCash and PayVisa; this class neither computes nor checks one from
    /// the others.
    /// </summary>
    public float Money { get; set; }

    public float PayCash { get; set; }

    public float PayVisa { get; set; }

    public int? PatientVisaTypeId { get; set; }

    public int? CashLockerId { get; set; }

    public int? VisaLockerId { get; set; }

    public int? CashClinicMoneyTransactionId { get; set; }

    public int? VisaClinicMoneyTransactionId { get; set; }

    /// <summary>
    /// A third locker and transaction pair next to the cash and visa pairs; all three target the
    /// same types, so each navigation below names its id column with ForeignKey.
    /// </summary>
    public int? ClinicLockerId { get; set; }

    public int? ClinicMoneyTransactionId { get; set; }

    public string Notes { get; set; }

    public virtual PatientBundle PatientBundle { get; set; }

    public virtual PatientVisaType PatientVisaType { get; set; }

    [ForeignKey("CashLockerId")]
    public virtual QuaviRex.ClinicSection.ClinicLocker CashLocker { get; set; }

    [ForeignKey("VisaLockerId")]
    public virtual QuaviRex.ClinicSection.ClinicLocker VisaLocker { get; set; }

    [ForeignKey("ClinicLockerId")]
    public virtual QuaviRex.ClinicSection.ClinicLocker ClinicLocker { get; set; }

    [ForeignKey("CashClinicMoneyTransactionId")]
    public virtual QuaviRex.ClinicSection.ClinicMoneyTransaction CashClinicMoneyTransaction { get; set; }

    [ForeignKey("VisaClinicMoneyTransactionId")]
    public virtual QuaviRex.ClinicSection.ClinicMoneyTransaction VisaClinicMoneyTransaction { get; set; }

    [ForeignKey("ClinicMoneyTransactionId")]
    public virtual QuaviRex.ClinicSection.ClinicMoneyTransaction ClinicMoneyTransaction { get; set; }

}
