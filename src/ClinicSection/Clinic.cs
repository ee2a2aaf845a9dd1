/*
 * Defines the Clinic entity, a persisted record whose columns are shaped by data-annotation
 * mapping attributes. It holds scalar fields for the clinic's contact details, contract and
 * renewal dates and active state, then navigation properties that tie the clinic to the records of
 * each other section it imports: staff, stock, patients, operations, bookings, suppliers and
 * messages. Every collection except ClinicUserRelatedClinic starts as an empty list, so a newly
 * built clinic can take child rows before it is saved. Navigation members are virtual so a
 * proxy-generating ORM such as Entity Framework can override them for lazy loading.
 */
using QuaviRex.BookingSection;
using QuaviRex.BundleSection;
using QuaviRex.ClinicUserSection;
using QuaviRex.DeviceSection;
using QuaviRex.DrugSection;
using QuaviRex.ExpenseSection;
using QuaviRex.Interface;
using QuaviRex.MedicalOperationSection;
using QuaviRex.MedicalOperationSection.CosmeticSection;
using QuaviRex.MedicalOperationSection.CosmeticSection.Lookup;
using QuaviRex.MedicalOperationSection.DietSection;
using QuaviRex.MedicalOperationSection.InfertilitySection.Lookup;
using QuaviRex.MedicalOperationSection.PrescriptionSection;
using QuaviRex.MedicalStaffSection;
using QuaviRex.MedicineSection;
using QuaviRex.MessageSection;
using QuaviRex.OperationRecordSection;
using QuaviRex.OperationSection;
using QuaviRex.PatientSection;
using QuaviRex.PatientSection.Lookup;
using QuaviRex.PatientSection.PatientBundleSection;
using QuaviRex.PatientSection.PatientPackageSection;
using QuaviRex.StockTransactionSection;
using QuaviRex.StockTransactionSection.Invoice;
using QuaviRex.StockTransactionSection.Sales;
using QuaviRex.SupplierSection;
using QuaviRex.TuningSection;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;


namespace QuaviRex.ClinicSection
{
    /// <summary>
    /// Inherits from BasicMangerTable, while ClinicBank inherits from BasicClinicUserTable and adds
    /// IClinicInterface; Clinic omits that interface because it is the row the per-clinic records
    /// point to.
    /// </summary>
    public class Clinic : BasicMangerTable, IUserOperationInterface, IUserCreatedInterface
    {
        /// <summary>
        /// Named after the class with an Id suffix, so mapping conventions treat it as the primary
        /// key without a [Key] attribute.
        /// </summary>
        public int ClinicId { get; set; }
        /// <summary>
        /// Nullable, so the relationship to ClinicGroup is optional; a null value means the clinic
        /// belongs to no group, and the ClinicGroup navigation then stays null too.
        /// </summary>
        public int? ClinicGroupId { get; set; }
        public string Email { get; set; }
        public string Name { get; set; }
        /// <summary>
        /// The only string here with a length limit; the other strings carry no StringLength, so
        /// their columns get the provider's default, unbounded string type.
        /// </summary>
        [StringLength(100)]
        public string Telephone { get; set; }
        /// <summary>
        /// Mapped to a date-only column, so any time-of-day part is dropped when saved; for example
        /// 14:30 on a contract day reads back as midnight of that day.
        /// </summary>
        [Column(TypeName = "date")]
        public DateTime ContractDate { get; set; }
        /// <summary>
        /// Same date-only mapping as ContractDate; neither date is nullable, so every clinic row
        /// has a value for both.
        /// </summary>
        [Column(TypeName = "date")]
        public DateTime RenewDate { get; set; }
        public string ContactName { get; set; }
        public string Mobile { get; set; }
        public string Logo { get; set; }
        /// <summary>
        /// IsActive is the flag itself; DeactivateId and DeactivateDate below record who
        /// deactivated the clinic and when, and both can be null.
        /// </summary>
        public bool IsActive { get; set; }
        /// <summary>
        /// Bound to the Deactivate navigation by the explicit ForeignKey attribute, not by naming
        /// convention. Being a string, it must match the key type of Manger, and null leaves the
        /// relationship empty.
        /// </summary>
        public string DeactivateId { get; set; }
        public DateTime? DeactivateDate { get; set; }


        //***************** Navigation Property **************************
        [ForeignKey("DeactivateId")]
        public virtual QuaviRex.MangerSection.Manger Deactivate { get; set; }
        /// <summary>
        /// Paired with ClinicGroupId by naming convention, since no ForeignKey attribute is given
        /// for it.
        /// </summary>
        public virtual ClinicGroup ClinicGroup { get; set; }
        /// <summary>
        /// The one collection with no initializer, so on a Clinic built with new it is null until
        /// it is assigned or loaded; check for null before adding to it or looping over it.
        /// </summary>
        public virtual ICollection<ClinicUserRelatedClinic> ClinicUserRelatedClinic { get; set; }
        /// <summary>
        /// Initialized to an empty list so code can call Add on a fresh clinic without a null
        /// check; a loaded clinic may replace this list with the ORM's own collection.
        /// </summary>
        public virtual ICollection<ClinicModule> ClinicModule { get; set; } = new List<ClinicModule>();
        public virtual ICollection<ClinicStock> ClinicStock { get; set; } = new List<ClinicStock>();
        public virtual ICollection<ClinicUser> ClinicUser { get; set; } = new List<ClinicUser>();
        public virtual ICollection<ClinicBranch> ClinicBranch { get; set; } = new List<ClinicBranch>();
        public virtual ICollection<ClinicConfig> ClinicConfig { get; set; } = new List<ClinicConfig>();
        public virtual ICollection<ClinicLocker> ClinicLocker { get; set; } = new List<ClinicLocker>();
        public virtual ICollection<ClinicRoom> ClinicRoom { get; set; } = new List<ClinicRoom>();
        public virtual ICollection<ClinicMoneyTransaction> ClinicMoneyTransaction { get; set; } = new List<ClinicMoneyTransaction>();

        //Operation
        public virtual ICollection<Operation> Operation { get; set; } = new List<Operation>();
        /// <summary>
        /// Category rows are kept per clinic, so each clinic owns its own list of operation
        /// categories rather than sharing one.
        /// </summary>
        public virtual ICollection<OperationCategory> OperationCategory { get; set; } = new List<OperationCategory>();
        /// <summary>
        /// OperationDrug rows point back to the clinic directly, as well as to the operations they
        /// belong to.
        /// </summary>
        public virtual ICollection<OperationDrug> OperationDrug { get; set; } = new List<OperationDrug>();

        //Drug
        public virtual ICollection<DrugCategory> DrugCategory { get; set; } = new List<DrugCategory>();
        /// <summary>
        /// DrugCategory, DrugCompany and Unit are per-clinic lists, so two clinics may each hold an
        /// entry with the same name without clashing.
        /// </summary>
        public virtual ICollection<DrugCompany> DrugCompany { get; set; } = new List<DrugCompany>();
        public virtual ICollection<Drug> Drug { get; set; } = new List<Drug>();
        public virtual ICollection<Unit> Unit { get; set; } = new List<Unit>();
        /// <summary>
        /// DrugUnit sits beside Drug and Unit, so drug-to-unit link rows also carry their own
        /// clinic reference; set it to the same clinic as the drug it links.
        /// </summary>
        public virtual ICollection<DrugUnit> DrugUnit { get; set; } = new List<DrugUnit>();

        //Device
        public virtual ICollection<Device> Device { get; set; } = new List<Device>();
        public virtual ICollection<DeviceLaser> DeviceLaser { get; set; } = new List<DeviceLaser>();
        public virtual ICollection<DeviceDailyLog> DeviceDailyLog { get; set; } = new List<DeviceDailyLog>();
        /// <summary>
        /// Attachments hang off the clinic as well as off their daily log, so they can be queried
        /// by clinic without a join through DeviceDailyLog.
        /// </summary>
        public virtual ICollection<DeviceDailyLogAttachment> DeviceDailyLogAttachment { get; set; } = new List<DeviceDailyLogAttachment>();

        //Expense
        public virtual ICollection<Expense> Expense { get; set; } =new List<Expense>();
        /// <summary>
        /// Expense categories, like the other lookup-style lists here, belong to a single clinic.
        /// </summary>
        public virtual ICollection<ExpenseCategory> ExpenseCategory { get; set; } = new List<ExpenseCategory>();

        //StockTransaction
        public virtual ICollection<ReturnedPurchaseInvoice> ReturnedPurchaseInvoice { get; set; } = new List<ReturnedPurchaseInvoice>();
        /// <summary>
        /// In this group each header type (invoice, bill, incoming, outcoming, order, transfer) has
        /// its item type listed beside it, so item rows carry their own clinic reference; give a
        /// new item the same clinic as its header so both collections agree.
        /// </summary>
        public virtual ICollection<ReturnedPurchaseInvoiceItem> ReturnedPurchaseInvoiceItem { get; set; } = new List<ReturnedPurchaseInvoiceItem>();
        public virtual ICollection<PurchaseInvoice> PurchaseInvoice { get; set; } = new List<PurchaseInvoice>();
        public virtual ICollection<PurchaseInvoiceItem> PurchaseInvoiceItem { get; set; } = new List<PurchaseInvoiceItem>();
        public virtual ICollection<ReturnedSalesBill> ReturnedSalesBill { get; set; } = new List<ReturnedSalesBill>();
        public virtual ICollection<ReturnedSalesBillItem> ReturnedSalesBillItem { get; set; } = new List<ReturnedSalesBillItem>();
        public virtual ICollection<SalesBill> SalesBill { get; set; } = new List<SalesBill>();
        public virtual ICollection<SalesBillItem> SalesBillItem { get; set; } = new List<SalesBillItem>();
        public virtual ICollection<SalesBillReceipt> SalesBillReceipt { get; set; } = new List<SalesBillReceipt>();
        public virtual ICollection<SalesBillConsumable> SalesBillConsumable { get; set; } = new List<SalesBillConsumable>();
        public virtual ICollection<StockIncoming> StockIncoming { get; set; } = new List<StockIncoming>();
        public virtual ICollection<StockIncomingItem> StockIncomingItem { get; set; } = new List<StockIncomingItem>();
        public virtual ICollection<StockOutcoming> StockOutcoming { get; set; } = new List<StockOutcoming>();
        public virtual ICollection<StockOutcomingItem> StockOutcomingItem { get; set; } = new List<StockOutcomingItem>();
        public virtual ICollection<OrderRequest> OrderRequest { get; set; } = new List<OrderRequest>();
        public virtual ICollection<OrderRequestItem> OrderRequestItem { get; set; } = new List<OrderRequestItem>();
        public virtual ICollection<StockTransfer> StockTransfer { get; set; } = new List<StockTransfer>();
        /// <summary>
        /// A second collection of the same StockTransfer type means StockTransfer refers to Clinic
        /// through two separate relationships. No attribute in this class pairs either collection
        /// with a foreign key, so the mapping must say which key each one follows.
        /// </summary>
        public virtual ICollection<StockTransfer> StockTransfer1 { get; set; } = new List<StockTransfer>();
        public virtual ICollection<StockTransferItem> StockTransferItem { get; set; } = new List<StockTransferItem>();
        /// <summary>
        /// Classifications of stock documents are per clinic, like the other lookup lists.
        /// </summary>
        public virtual ICollection<StockDocumentClassification> StockDocumentClassification { get; set; } = new List<StockDocumentClassification>();

        //Patient
        public virtual ICollection<Surname> Surname { get; set; } =new List<Surname>();
        public virtual ICollection<Company> Company { get; set; } =new List<Company>();
        public virtual ICollection<CompanyMoneyTransaction> CompanyMoneyTransaction { get; set; } =new List<CompanyMoneyTransaction>();
        public virtual ICollection<Occupation> Occupation { get; set; } =new List<Occupation>();
        public virtual ICollection<PatientClassification> PatientClassification { get; set; } =new List<PatientClassification>();
        /// <summary>
        /// The PatientBundle rows and their transfers, consumings, payments, packages and returns
        /// below all link to the clinic directly, so each can be filtered by clinic without walking
        /// up to the bundle.
        /// </summary>
        public virtual ICollection<PatientBundle> PatientBundle { get; set; } =new List<PatientBundle>();
        public virtual ICollection<PatientBundleItemTransfer> PatientBundleItemTransfer { get; set; } =new List<PatientBundleItemTransfer>();
        public virtual ICollection<PatientBundleItemTransferConsuming> PatientBundleItemTransferConsuming { get; set; } =new List<PatientBundleItemTransferConsuming>();
        public virtual ICollection<PatientBundlePayment> PatientBundlePayment { get; set; } =new List<PatientBundlePayment>();
        public virtual ICollection<PatientBundleConsuming> PatientBundleConsuming { get; set; } =new List<PatientBundleConsuming>();
        public virtual ICollection<PatientBundlePatientPackage> PatientBundlePatientPackage { get; set; } =new List<PatientBundlePatientPackage>();
        public virtual ICollection<PatientMoneyPackage> PatientMoneyPackage { get; set; } =new List<PatientMoneyPackage>();
        public virtual ICollection<ReturnedPatientMoneyPackage> ReturnedPatientMoneyPackage { get; set; } =new List<ReturnedPatientMoneyPackage>();
        public virtual ICollection<ReturnedPatientBundle> ReturnedPatientBundle { get; set; } =new List<ReturnedPatientBundle>();
        public virtual ICollection<PatientMoneyTransaction> PatientMoneyTransaction { get; set; } =new List<PatientMoneyTransaction>();
        public virtual ICollection<Patient> Patient { get; set; } =new List<Patient>();
        public virtual ICollection<PatientVisaType> PatientVisaType { get; set; } =new List<PatientVisaType>();
        /// <summary>
        /// Kept per clinic alongside Patient and PatientUser.
        /// </summary>
        public virtual ICollection<PatientFileWorkerToken> PatientFileWorkerToken { get; set; } =new List<PatientFileWorkerToken>();
        public virtual ICollection<PatientUser> PatientUser { get; set; } =new List<PatientUser>();

        //MedicalOperation
        public virtual ICollection<MP_CosmeticProcedure> MP_CosmeticProcedure { get; set; } = new List<MP_CosmeticProcedure>();
        /// <summary>
        /// Cosmetic procedure types are held per clinic, next to the procedures that use them.
        /// </summary>
        public virtual ICollection<MP_CosmeticProcedureType> MP_CosmeticProcedureType { get; set; } = new List<MP_CosmeticProcedureType>();
        public virtual ICollection<MP_Laser> MP_Laser { get; set; } = new List<MP_Laser>();
        public virtual ICollection<MP_DietHistory> MP_DietHistory { get; set; } =new List<MP_DietHistory>();
        public virtual ICollection<MP_DietHistoryFollowup> MP_DietHistoryFollowup { get; set; } = new List<MP_DietHistoryFollowup>();
        /// <summary>
        /// The three follow-up infertility collections, an operation record and its transfer-type
        /// and technique lists, are all scoped to this clinic.
        /// </summary>
        public virtual ICollection<MP_FollowUpInfertilityOperation> MP_FollowUpInfertilityOperation { get; set; } =new List<MP_FollowUpInfertilityOperation>();
		public virtual ICollection<MP_FollowUpInfertilityTransferType> MP_FollowUpInfertilityTransferType { get; set; } =new List<MP_FollowUpInfertilityTransferType>();
        public virtual ICollection<MP_FollowUpInfertilityTechnique> MP_FollowUpInfertilityTechnique { get; set; } =new List<MP_FollowUpInfertilityTechnique>();
        public virtual ICollection<Prescription> Prescription { get; set; } = new List<Prescription>();
        /// <summary>
        /// PrescriptionItem links to the clinic as well as to its Prescription; give a new item the
        /// same clinic as its prescription.
        /// </summary>
        public virtual ICollection<PrescriptionItem> PrescriptionItem { get; set; } =new List<PrescriptionItem>();
        public virtual ICollection<MedicalOperation> MedicalOperation { get; set; } =new List<MedicalOperation>();

        //OperationRecord
        public virtual ICollection<OperationRecordReceipt> OperationRecordReceipt { get; set; } =new List<OperationRecordReceipt>();
        /// <summary>
        /// Discount reasons are a per-clinic list that operation records can refer to.
        /// </summary>
        public virtual ICollection<OperationRecordDiscountReason> OperationRecordDiscountReason { get; set; } =new List<OperationRecordDiscountReason>();
        public virtual ICollection<OperationRecordConsumable> OperationRecordConsumable { get; set; } =new List<OperationRecordConsumable>();
         public virtual ICollection<OperationRecord> OperationRecord { get; set; } =new List<OperationRecord>();
        public virtual ICollection<OperationRecordDrug> OperationRecordDrug { get; set; } =new List<OperationRecordDrug>();

        //Supplier
        public virtual ICollection<SupplierCompany> SupplierCompany { get; set; } =new List<SupplierCompany>();
        /// <summary>
        /// Suppliers, their companies, money transactions and bank checks are all per clinic.
        /// </summary>
        public virtual ICollection<Supplier> Supplier { get; set; } =new List<Supplier>();
        public virtual ICollection<SupplierMoneyTransaction> SupplierMoneyTransaction { get; set; } =new List<SupplierMoneyTransaction>();
        public virtual ICollection<SupplierBankCheck> SupplierBankCheck { get; set; } =new List<SupplierBankCheck>();
        /// <summary>
        /// Listed with the supplier collections because ClinicBank holds SupplierBankCheck rows, so
        /// a check can be reached both from the clinic and from its bank.
        /// </summary>
        public virtual ICollection<ClinicBank> ClinicBank { get; set; } = new List<ClinicBank>();

        //MedicalStaff
        public virtual ICollection<Doctor> Doctor { get; set; } =new List<Doctor>();
        /// <summary>
        /// Doctor ratios, operation times and working times are stored per clinic, so the same
        /// doctor's settings can differ between clinics.
        /// </summary>
        public virtual ICollection<DoctorOperationRatio> DoctorOperationRatio { get; set; } =new List<DoctorOperationRatio>();
        public virtual ICollection<DoctorOperationTime> DoctorOperationTime { get; set; } =new List<DoctorOperationTime>();
        public virtual ICollection<DoctorWorkingTime> DoctorWorkingTime { get; set; } =new List<DoctorWorkingTime>();
        public virtual ICollection<Nurse> Nurse { get; set; } =new List<Nurse>();
        public virtual ICollection<DoctorMoneyTransaction> DoctorMoneyTransaction { get; set; } =new List<DoctorMoneyTransaction>();
        /// <summary>
        /// DoctorUser sits apart from ClinicUser above; each is its own collection on the clinic.
        /// </summary>
        public virtual ICollection<DoctorUser> DoctorUser { get; set; } =new List<DoctorUser>();

        //MedicalOperationDoctorLog
        public virtual ICollection<MedicalOperationDoctorLog> MedicalOperationDoctorLog { get; set; } =new List<MedicalOperationDoctorLog>();

        //Bundle
        public virtual ICollection<Bundle> Bundle { get; set; } =new List<Bundle>();
        /// <summary>
        /// Bundle items point to the clinic as well as to their Bundle.
        /// </summary>
        public virtual ICollection<BundleItem> BundleItem { get; set; } =new List<BundleItem>();

        //Booking
        public virtual ICollection<Booking> Booking { get; set; } =new List<Booking>();
        /// <summary>
        /// Status and history logs link to the clinic directly, as well as through their Booking.
        /// </summary>
        public virtual ICollection<BookingStatusLog> BookingStatusLog { get; set; } =new List<BookingStatusLog>();
        public virtual ICollection<BookingHistoryLog> BookingHistoryLog { get; set; } =new List<BookingHistoryLog>();

        //Message
        public virtual ICollection<HubConnection> HubConnection { get; set; } =new List<HubConnection>();
        /// <summary>
        /// Messages and HubConnection rows are both scoped to this clinic.
        /// </summary>
        public virtual ICollection<Message> Message { get; set; } =new List<Message>();

        //Tuning
        public virtual ICollection<UserInterfaceKeyClinic> UserInterfaceKeyClinic { get; set; } =new List<UserInterfaceKeyClinic>();

        //Medicine
        public virtual ICollection<MedicineDose> MedicineDose { get; set; } =new List<MedicineDose>();

    }
}
