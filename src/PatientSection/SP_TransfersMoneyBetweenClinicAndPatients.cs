/*
 * Result-row shape of ten nullable doubles with no key or navigations, holding cost, paid, refund
 * and expense totals plus cash and visa splits for transactions, packages and bundles; nullable so
 * a NULL column maps to null.
 */
using global::System;
using global::System.Collections.Generic;

namespace QuaviRex.PatientSection;

public class SP_TransfersMoneyBetweenClinicAndPatients
{
    public double? TotalCost { get; set; }

    public double? TotalPaid { get; set; }

    public double? TransactionPayCash { get; set; }

    public double? TransactionPayVisa { get; set; }

    public double? Refund { get; set; }

    public double? TotalExpense { get; set; }

    public double? PackagePayCash { get; set; }

    public double? PackagePayVisa { get; set; }

    public double? BundlePayCash { get; set; }

    public double? BundlePayVisa { get; set; }
}
