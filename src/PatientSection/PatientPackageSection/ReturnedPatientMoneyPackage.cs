/*
 * Records money returned from a patient's money package. ClinicLockerId and
 * ClinicMoneyTransactionId are non-nullable, so every return must name a locker and a clinic money
 * transaction; with one navigation per type, EF Core pairs each by name.
 */
using global::System;
using global::System.Collections.Generic;
using global::QuaviRex.Interface;

namespace QuaviRex.PatientSection.PatientPackageSection;

public class ReturnedPatientMoneyPackage : BasicClinicUserTable, IClinicInterface, IUserOperationInterface, IUserCreatedInterface
{
    public int ReturnedPatientMoneyPackageId { get; set; }

    public int PatientMoneyPackageId { get; set; }

    public int ClinicLockerId { get; set; }

    public int ClinicMoneyTransactionId { get; set; }

    public DateTime TransactionDate { get; set; }

    public float Money { get; set; }

    public string Notes { get; set; }

    public virtual PatientMoneyPackage PatientMoneyPackage { get; set; }

    public virtual QuaviRex.ClinicSection.ClinicLocker ClinicLocker { get; set; }

    public virtual QuaviRex.ClinicSection.ClinicMoneyTransaction ClinicMoneyTransaction { get; set; }
    
}
