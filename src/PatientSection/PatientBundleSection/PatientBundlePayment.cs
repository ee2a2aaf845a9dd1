/*
 * Records one payment toward a patient's bundle purchase, split into a cash part and a visa part
 * with an optional visa type. Each part has its own nullable locker id and clinic money
 * transaction id, and the payment may also link to a patient money transaction; a null id leaves
 * that link empty.
 */
using global::System;
using global::System.Collections.Generic;
using global::QuaviRex.ClinicSection;
using global::QuaviRex.Interface;
using global::System.ComponentModel.DataAnnotations.Schema;

namespace QuaviRex.PatientSection.PatientBundleSection;

public class PatientBundlePayment : BasicClinicUserBranchTable, IClinicInterface, IUserOperationInterface, IUserCreatedInterface
{
    public int PatientBundlePaymentId { get; set; }

    public int? PatientVisaTypeId { get; set; }

    public int PatientBundleId { get; set; }

    public DateTime TransactionDate { get; set; }

    public float PayCash { get; set; }

    public float PayVisa { get; set; }

    public string Notes { get; set; }

    public int? VisaLockerId { get; set; }

    public int? CashLockerId { get; set; }

    public int? VisaClinicMoneyTransactionId { get; set; }

    public int? CashClinicMoneyTransactionId { get; set; }
    
    public int? PatientMoneyTransactionId { get; set; }

    [ForeignKey("PatientMoneyTransactionId")]
    public virtual PatientMoneyTransaction PatientMoneyTransaction { get; set; }

    /// <summary>
    /// With two ClinicLocker and two ClinicMoneyTransaction navigations on this class, EF Core
    /// cannot tell by convention which id column belongs to which, so each ForeignKey attribute
    /// names it.
    /// </summary>
    [ForeignKey("VisaClinicMoneyTransactionId")]
    public virtual ClinicMoneyTransaction VisaClinicMoneyTransaction { get; set; }

    [ForeignKey("CashClinicMoneyTransactionId")]
    public virtual ClinicMoneyTransaction CashClinicMoneyTransaction { get; set; }

    /// <summary>
    /// No attribute is needed here: PatientBundleId and PatientVisaTypeId match these navigations
    /// by EF Core naming convention.
    /// </summary>
    public virtual PatientBundle PatientBundle { get; set; }

    public virtual PatientVisaType PatientVisaType { get; set; }

    [ForeignKey("VisaLockerId")]
    public virtual ClinicLocker VisaLocker { get; set; }

    [ForeignKey("CashLockerId")]
    public virtual ClinicLocker CashLocker { get; set; }

}
