/*
 * Models a clinic locker that money records point at, such as movements, expenses, bundle and
 * package payments, supplier and doctor transactions and returns. ClinicId is required while
 * ClinicBranchId is nullable, so a locker can exist at clinic level with no branch. Its
 * ClinicMoneyTransaction collection holds the movements whose required ClinicLockerId points here.
 */
using QuaviRex.ClinicUserSection;
using QuaviRex.ExpenseSection;
using QuaviRex.Interface;
using QuaviRex.MedicalStaffSection;
using QuaviRex.PatientSection;
using QuaviRex.PatientSection.Lookup;
using QuaviRex.PatientSection.PatientBundleSection;
using QuaviRex.PatientSection.PatientPackageSection;
using QuaviRex.SupplierSection;



namespace QuaviRex.ClinicSection
{
    public class ClinicLocker : BasicMangerTable, IUserOperationInterface, IUserCreatedInterface, IClinicInterface
    {

        public int ClinicLockerId { get; set; }
        public string Name { get; set; }
        public int? ClinicBranchId { get; set; }
        public int Code { get; set; }
        public int ClinicId { get; set; }

        /// <summary>
        /// Soft-delete pair, set separately; a deleted locker keeps its row, so past money records
        /// still resolve.
        /// </summary>
        public DateTime? DeletedDate { get; set; } = null;
        public bool IsDeleted { get; set; } = false;
        /// <summary>
        /// Has no initializer, so a new locker starts not available to patients (false).
        /// </summary>
        public bool AvailableToPatient { get; set; }

        #region Reference Table
        public virtual ClinicBranch ClinicBranch { get; set; }
        public virtual Clinic Clinic { get; set; }

        #endregion


        #region Main Table

        public virtual ICollection<ClinicUserClinicLocker> ClinicUserClinicLocker { get; set; } = new List<ClinicUserClinicLocker>();
        public virtual ICollection<ClinicMoneyTransaction> ClinicMoneyTransaction { get; set; } = new List<ClinicMoneyTransaction>();
        public virtual ICollection<Expense> Expense { get; set; } = new List<Expense>();
        public virtual ICollection<PatientBundlePayment> PatientBundlePayment { get; set; } = new List<PatientBundlePayment>();
        /// <summary>
        /// A numbered collection of the same type appears when one entity holds several locker
        /// keys. The suffix does not say which key each list follows, and no InverseProperty
        /// attribute here fixes it, so check the model configuration before relying on one.
        /// </summary>
        public virtual ICollection<PatientBundlePayment> PatientBundlePayment1 { get; set; } = new List<PatientBundlePayment>();
        public virtual ICollection<PatientMoneyPackage> PatientMoneyPackage { get; set; } = new List<PatientMoneyPackage>();
        public virtual ICollection<PatientMoneyPackage> PatientMoneyPackage1 { get; set; } = new List<PatientMoneyPackage>();
        public virtual ICollection<PatientMoneyTransaction> PatientMoneyTransaction { get; set; } = new List<PatientMoneyTransaction>();
        /// <summary>
        /// Three lists of PatientMoneyTransaction mean that entity can point at a locker through
        /// three keys, so one transaction may appear in more than one of them.
        /// </summary>
        public virtual ICollection<PatientMoneyTransaction> PatientMoneyTransaction1 { get; set; } = new List<PatientMoneyTransaction>();
        public virtual ICollection<PatientMoneyTransaction> PatientMoneyTransaction2 { get; set; } = new List<PatientMoneyTransaction>();
        public virtual ICollection<SupplierMoneyTransaction> SupplierMoneyTransaction { get; set; } = new List<SupplierMoneyTransaction>();
        public virtual ICollection<SupplierBankCheck> SupplierBankCheck { get; set; } = new List<SupplierBankCheck>();
        public virtual ICollection<CompanyMoneyTransaction> CompanyMoneyTransaction { get; set; } = new List<CompanyMoneyTransaction>();
        public virtual ICollection<DoctorMoneyTransaction> DoctorMoneyTransaction { get; set; } = new List<DoctorMoneyTransaction>();
        public virtual ICollection<ReturnedPatientMoneyPackage> ReturnedPatientMoneyPackage { get; set; } = new List<ReturnedPatientMoneyPackage>();
        public virtual ICollection<ReturnedPatientBundle> ReturnedPatientBundle { get; set; } = new List<ReturnedPatientBundle>();
        public virtual ICollection<ReturnedPatientBundle> ReturnedPatientBundle1 { get; set; } = new List<ReturnedPatientBundle>();
        public virtual ICollection<ReturnedPatientBundle> ReturnedPatientBundle2 { get; set; } = new List<ReturnedPatientBundle>();
        #endregion
    }
}
