/*
 * Named visa type kept per clinic; patient money transactions, money packages and bundle payments
 * refer to it, and these collections are the inverse side of those links.
 */
using global::System;
using global::System.Collections.Generic;
using global::QuaviRex.Interface;
using global::QuaviRex.PatientSection.PatientBundleSection;
using global::QuaviRex.PatientSection.PatientPackageSection;

namespace QuaviRex.PatientSection;

public class PatientVisaType : BasicClinicUserTable, IClinicInterface, IUserOperationInterface, IUserCreatedInterface
{
    public int PatientVisaTypeId { get; set; }

    public string Name { get; set; }

    public virtual ICollection<PatientMoneyTransaction> PatientMoneyTransaction { get; set; } = new List<PatientMoneyTransaction>();

    public virtual ICollection<PatientMoneyPackage> PatientMoneyPackage { get; set; } = new List<PatientMoneyPackage>();

    public virtual ICollection<PatientBundlePayment> PatientBundlePayment { get; set; } = new List<PatientBundlePayment>();
}
