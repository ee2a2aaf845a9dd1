/*
 * Records one money movement in a clinic locker, with In and Out amounts, a type, a date and
 * optional notes. Each movement belongs to one locker and can point at a related movement through
 * RelatedClinicMoneyTransactionId. The single-valued navigations link the movement back to the
 * business record behind it, such as a patient payment, supplier payment, expense or return. This
 * class holds none of those keys, so they live on the linked entities.
 */
using HealthyPlusCore.Enums.Table;
using QuaviRex.ExpenseSection;
using QuaviRex.Interface;
using QuaviRex.MedicalStaffSection;
using QuaviRex.PatientSection;
using QuaviRex.PatientSection.Lookup;
using QuaviRex.PatientSection.PatientBundleSection;
using QuaviRex.PatientSection.PatientPackageSection;
using QuaviRex.SupplierSection;
using System.ComponentModel.DataAnnotations.Schema;

namespace QuaviRex.ClinicSection
{
    public class ClinicMoneyTransaction : BaseMultiUserBranchTable, IClinicInterface, IUserOperationInterface, IUserCreatedInterface
    {

        public int ClinicMoneyTransactionId { get; set; }
        public ClinicMoneyTransactionTypeEnum TransactionTypeId { get; set; }
        public DateTime TransactionDate { get; set; }
        /// <summary>
        /// Stored as single-precision floats, so 123456.78 is held as 123456.78125 and sums over
        /// many movements can drift by fractions of a unit.
        /// </summary>
        public float In { get; set; }
        public float Out { get; set; }
        public string? Notes { get; set; }
        public int ClinicLockerId { get; set; }
        /// <summary>
        /// Nullable self-reference, mapped by the ForeignKey attribute below, and null when the
        /// movement stands alone.
        /// </summary>
        public int? RelatedClinicMoneyTransactionId { get; set; }

        #region Reference Table


        [ForeignKey("RelatedClinicMoneyTransactionId")]
        public virtual ClinicMoneyTransaction RelatedClinicMoneyTransaction { get; set; }

        public virtual ClinicLocker ClinicLocker { get; set; }

        #endregion


        #region Main Table

        public virtual DoctorMoneyTransaction DoctorMoneyTransaction { get; set; }
        public virtual SupplierMoneyTransaction SupplierMoneyTransaction { get; set; }
        public virtual SupplierBankCheck SupplierBankCheck { get; set; }
        public virtual CompanyMoneyTransaction CompanyMoneyTransaction { get; set; }
        /// <summary>
        /// Visa, Cash and Refund are separate references to the same entity type, so one patient
        /// transaction can link to up to three different movements, each through its own key on
        /// that entity.
        /// </summary>
        public virtual PatientMoneyTransaction VisaPatientMoneyTransaction { get; set; }
        public virtual PatientMoneyTransaction CashPatientMoneyTransaction { get; set; }
        public virtual PatientMoneyTransaction RefundPatientMoneyTransaction { get; set; }
        public virtual PatientBundlePayment VisaPatientBundlePayment { get; set; }
        public virtual PatientBundlePayment CashPatientBundlePayment { get; set; }
        public virtual PatientMoneyPackage VisaPatientMoneyPackage { get; set; }
        public virtual PatientMoneyPackage CashPatientMoneyPackage { get; set; }
        public virtual Expense Expense { get; set; }
        public virtual ReturnedPatientMoneyPackage ReturnedPatientMoneyPackage { get; set; }
        public virtual ReturnedPatientBundle ReturnedPatientBundle { get; set; }
        public virtual ReturnedPatientBundle CashReturnedPatientBundle { get; set; }
        public virtual ReturnedPatientBundle VisaReturnedPatientBundle { get; set; }
        /// <summary>
        /// A settlement between branches writes movements on both sides, so the From and To
        /// references map to separate keys. Both are optional: a movement that settles no balance
        /// leaves them null.
        /// </summary>
        public virtual ClinicBranchOperationBalance? ClinicBranchOperationBalanceFrom { get; set; }
        public virtual ClinicBranchOperationBalance? ClinicBranchOperationBalanceTo { get; set; }

        #endregion
    }
}
