/*
 * Models one branch of a clinic: its code within the clinic, an optional chain of country, state,
 * town and township, contact details, coordinates and a soft-delete flag. Its navigation
 * collections gather the records tied to the branch, such as stock, lockers, rooms, bookings,
 * money movements, patient bundle activity, invoices and medical operation records, so queries can
 * reach them from the branch. The collections start as empty lists, so children can be added to a
 * new branch before it is saved.
 */
using QuaviRex.ClinicUserSection;
using QuaviRex.Interface;
using System.ComponentModel.DataAnnotations;


namespace QuaviRex.ClinicSection
{
    public class ClinicBranch : BasicMangerTable, IUserOperationInterface, IUserCreatedInterface, IClinicInterface
    {

        /// <summary>
        /// Marks ClinicBranchId as the primary key; ClinicId is a separate required key to the
        /// owning Clinic.
        /// </summary>
        [Key]
        public int ClinicBranchId { get; set; }
        /// <summary>
        /// Code is a plain integer apart from the primary key, and this class does not enforce its
        /// uniqueness.
        /// </summary>
        public int Code { get; set; }
        public int ClinicId { get; set; }
        // ----------------------------------------- Original ------------------------------------------

        public string Name { get; set; }
        /// <summary>
        /// Nullable, so a branch may be left neither main nor non-main; nothing here limits a
        /// clinic to one main branch.
        /// </summary>
        public bool? IsMain { get; set; }

        /// <summary>
        /// Each level of the location chain is optional and set on its own; nothing here checks
        /// that the chosen town lies in the chosen state.
        /// </summary>
        public int? CountryId { get; set; }
        public int? StateId { get; set; }
        public int? TownId { get; set; }
        public int? TownshipId { get; set; }

        public String? Address { get; set; }
        public String? LocationUrl { get; set; }
        public String? ImageUrl { get; set; }

        public String? Phone { get; set; }
        public String? Whatsapp { get; set; }
        /// <summary>
        /// Both coordinates are nullable doubles, and this class does not reject a branch with only
        /// one of them set.
        /// </summary>
        public double? Lat { get; set; }
        public double? Long { get; set; }
        /// <summary>
        /// Required, and 0 when never assigned, so branches left unset all share that value.
        /// </summary>
        public int DisplayOrder { get; set; }
        /// <summary>
        /// Kept as free text; this class does not check its format.
        /// </summary>
        public string? UtcOffset { get; set; }


        /// <summary>
        /// Soft-delete pair: the row stays in the table and child records keep their references.
        /// The date and the flag are set separately, and nothing here keeps them consistent.
        /// </summary>
        public DateTime? DeletedDate { get; set; } = null;
        public bool IsDeleted { get; set; } = false;

        #region Reference Table
        /// <summary>
        /// Required reference through ClinicId; the four location navigations below are optional
        /// because their keys are nullable.
        /// </summary>
        public virtual Clinic Clinic { get; set; }

        public virtual TuningSection.Country Country { get; set; }
        public virtual TuningSection.State State { get; set; }
        public virtual TuningSection.Town Town { get; set; }
        public virtual TuningSection.Township Township { get; set; }

        #endregion


        #region Main Table

        public virtual ICollection<ClinicUserClinicBranch> ClinicUserClinicBranch { get; set; } = new List<ClinicUserClinicBranch>();
        public virtual ICollection<ClinicStock> ClinicStock { get; set; } = new List<ClinicStock>();
        public virtual ICollection<ClinicLocker> ClinicLocker { get; set; } = new List<ClinicLocker>();
        public virtual ICollection<OperationRecordSection.OperationRecord> OperationRecord { get; set; } = new List<OperationRecordSection.OperationRecord>();
        public virtual ICollection<ExpenseSection.Expense> Expense { get; set; } = new List<ExpenseSection.Expense>();
        public virtual ICollection<PatientSection.PatientPackageSection.PatientMoneyPackage> PatientMoneyPackage { get; set; } = new List<PatientSection.PatientPackageSection.PatientMoneyPackage>();
        public virtual ICollection<MedicalStaffSection.DoctorMoneyTransaction> DoctorMoneyTransaction { get; set; } = new List<MedicalStaffSection.DoctorMoneyTransaction>();
        public virtual ICollection<PatientSection.PatientMoneyTransaction> PatientMoneyTransaction { get; set; } = new List<PatientSection.PatientMoneyTransaction>();
        public virtual ICollection<ClinicRoom> ClinicRoom { get; set; } = new List<ClinicRoom>();
        public virtual ICollection<BookingSection.Booking> Booking { get; set; } = new List<BookingSection.Booking>();
        public virtual ICollection<SupplierSection.SupplierMoneyTransaction> SupplierMoneyTransaction { get; set; } = new List<SupplierSection.SupplierMoneyTransaction>();
        public virtual ICollection<SupplierSection.SupplierBankCheck> SupplierBankCheck { get; set; } = new List<SupplierSection.SupplierBankCheck>();
        public virtual ICollection<PatientSection.Lookup.CompanyMoneyTransaction> CompanyMoneyTransaction { get; set; } = new List<PatientSection.Lookup.CompanyMoneyTransaction>();
        public virtual ICollection<ClinicMoneyTransaction> ClinicMoneyTransaction { get; set; } = new List<ClinicMoneyTransaction>();
        public virtual ICollection<StockTransactionSection.Invoice.PurchaseInvoice> PurchaseInvoice { get; set; } = new List<StockTransactionSection.Invoice.PurchaseInvoice>();
        public virtual ICollection<StockTransactionSection.OrderRequest> OrderRequest { get; set; } = new List<StockTransactionSection.OrderRequest>();
        public virtual ICollection<PatientSection.PatientBundleSection.PatientBundle> PatientBundle { get; set; } = new List<PatientSection.PatientBundleSection.PatientBundle>();
        public virtual ICollection<PatientSection.PatientBundleSection.PatientBundlePayment> PatientBundlePayment { get; set; } = new List<PatientSection.PatientBundleSection.PatientBundlePayment>();
        public virtual ICollection<PatientSection.PatientBundleSection.PatientBundleConsuming> PatientBundleConsuming { get; set; } = new List<PatientSection.PatientBundleSection.PatientBundleConsuming>();
        public virtual ICollection<OperationSection.ClinicBranchOperation> ClinicBranchOperation { get; set; } = new List<OperationSection.ClinicBranchOperation>();
        public virtual ICollection<PatientSection.PatientBundleSection.PatientBundleItemTransfer> PatientBundleItemTransfer { get; set; } = new List<PatientSection.PatientBundleSection.PatientBundleItemTransfer>();
        public virtual ICollection<StockTransactionSection.Sales.SalesBill> SalesBill { get; set; } = new List<StockTransactionSection.Sales.SalesBill>();
        public virtual ICollection<PatientSection.PatientBundleSection.PatientBundleItemTransferConsuming> PatientBundleItemTransferConsuming { get; set; } = new List<PatientSection.PatientBundleSection.PatientBundleItemTransferConsuming>();
        /// <summary>
        /// Two collections of the same type match the two branch references on
        /// ClinicBranchOperationBalance, FromClinicBranch and ToClinicBranch. This class has no
        /// InverseProperty attribute, so the model configuration decides which list holds which
        /// side, not the names.
        /// </summary>
        public virtual ICollection<ClinicBranchOperationBalance> ClinicBranchOperationBalance { get; set; } = new List<ClinicBranchOperationBalance>();
        public virtual ICollection<ClinicBranchOperationBalance> ClinicBranchOperationBalance2 { get; set; } = new List<ClinicBranchOperationBalance>();
        public virtual ICollection<MedicalOperationSection.CosmeticSection.MP_Laser> MP_Laser { get; set; } = new List<MedicalOperationSection.CosmeticSection.MP_Laser>();
        public virtual ICollection<MedicalOperationSection.CosmeticSection.MP_CosmeticProcedure> MP_CosmeticProcedure { get; set; } = new List<MedicalOperationSection.CosmeticSection.MP_CosmeticProcedure>();
        public virtual ICollection<MedicalOperationSection.DietSection.MP_DietHistory> MP_DietHistory { get; set; } = new List<MedicalOperationSection.DietSection.MP_DietHistory>();
        public virtual ICollection<MedicalOperationSection.DietSection.MP_DietHistoryFollowup> MP_DietHistoryFollowup { get; set; } = new List<MedicalOperationSection.DietSection.MP_DietHistoryFollowup>();
        public virtual ICollection<MedicalOperationSection.MedicalOperation> MedicalOperation { get; set; } = new List<MedicalOperationSection.MedicalOperation>();
        public virtual ICollection<MedicalOperationSection.MedicalOperationClinicBranchLog> MedicalOperationClinicBranchLog { get; set; } = new List<MedicalOperationSection.MedicalOperationClinicBranchLog>();
        #endregion
    }
}
