/*
 * Join row recording how much of a patient's money package was applied to a bundle purchase.
 * PatientBundle and PatientMoneyPackage both hold a collection of these rows, so one purchase can
 * draw on several packages and one package can fund several purchases.
 */
using global::System;
using global::System.Collections.Generic;
using global::QuaviRex.Interface;
using global::QuaviRex.PatientSection.PatientPackageSection;

namespace QuaviRex.PatientSection.PatientBundleSection;

public class PatientBundlePatientPackage : BasicClinicUserTable, IClinicInterface, IUserOperationInterface, IUserCreatedInterface
{
    public int PatientBundlePatientPackageId { get; set; }

    public int PatientBundleId { get; set; }

    public int PatientMoneyPackageId { get; set; }

    /// <summary>
    /// Float, unlike the double TotalPrice on PatientBundle.
    /// </summary>
    public float Paid { get; set; }

    public string Notes { get; set; }

    public virtual PatientBundle PatientBundle { get; set; }

    public virtual PatientMoneyPackage PatientMoneyPackage { get; set; }

}
