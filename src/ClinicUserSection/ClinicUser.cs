/*
 * Defines the clinic user account that ASP.NET Core Identity uses for sign-in and that EF Core
 * maps to a table. It adds clinic-specific profile fields and many navigation collections to the
 * Identity user. The constructor gives a new instance a string GUID key, so the user has an Id
 * before it is ever saved. Scalar keys for the clinic, a restricted doctor and a clinic role sit
 * beside matching reference navigations. The collections list the rows that point back to a user,
 * most of them through two separate foreign keys. Every collection starts empty, so children can
 * be added to a new user without null checks.
 */
using System;
using System.Collections.Generic;
using QuaviRex.ClinicSection;
using QuaviRex.DeviceSection;
using QuaviRex.DrugSection;
using QuaviRex.ExpenseSection;
using QuaviRex.MedicalStaffSection;
using QuaviRex.OperationRecordSection;
using QuaviRex.OperationSection;
using QuaviRex.PatientSection.Lookup;
using QuaviRex.PatientSection.PatientBundleSection;
using QuaviRex.PatientSection.PatientPackageSection;
using QuaviRex.PatientSection;
using QuaviRex.StockTransactionSection.Invoice;
using QuaviRex.StockTransactionSection.Sales;
using QuaviRex.StockTransactionSection;
using QuaviRex.SupplierSection;
using QuaviRex.BundleSection;
using Microsoft.AspNetCore.Identity;
using System.ComponentModel.DataAnnotations.Schema;
namespace QuaviRex.ClinicUserSection
{
    /// <summary>
    /// The Identity account columns come from IdentityUser&lt;string&gt;: user name, e-mail,
    /// password hash, security and concurrency stamps, and lockout data. The string type argument
    /// makes Id a string, which is why the constructor can assign a formatted GUID to it.
    /// </summary>
    public class ClinicUser : IdentityUser<string>
    {
        /// <summary>
        /// This runs on every instantiation, including when EF Core materializes a row through this
        /// parameterless constructor. In that case the stored key replaces the GUID set here, so
        /// only newly created users keep it.
        /// </summary>
        public ClinicUser()
        {
            // Guid.NewGuid().ToString() gives the 36-character hyphenated form: 32 hex digits in
            // groups of 8-4-4-4-12. Code that compares or parses user ids must expect that form,
            // and an explicit Id assignment after construction overrides it.
            Id = Guid.NewGuid().ToString();
        }
        /// <summary>
        /// This key names the owning clinic. Because it is a non-nullable int, EF Core's
        /// conventions make the Clinic relationship required, and a user created without setting it
        /// holds 0 rather than null.
        /// </summary>
        public int ClinicId { get; set; }
        /// <summary>
        /// This is a non-nullable reference type, while Note and Photo are marked nullable. With
        /// nullable annotations in effect, EF Core treats it as a required column.
        /// </summary>
        public string Name { get; set; }
        /// <summary>
        /// This maps to a date column, so the time of day is dropped on save: a value holding 14:30
        /// comes back with its time at midnight.
        /// </summary>
        [Column(TypeName = "date")]
        public DateTime? BirthDate { get; set; }
        /// <summary>
        /// Only the numeric key is held; this type has no navigation for it, so nothing here ties
        /// the value to another entity.
        /// </summary>
        [Column(TypeName = "int")]
        public int? GenderId { get; set; }
        public string? Note { get; set; }
        public string? Photo { get; set; }
        /// <summary>
        /// This field is non-nullable and stored as a date only. A caller that never sets it sends
        /// the CLR default DateTime.MinValue to the database, and any time part is lost, as with
        /// BirthDate.
        /// </summary>
        [Column(TypeName = "date")]
        public DateTime RegisterDate { get; set; }
        /// <summary>
        /// Unlike BirthDate and RegisterDate, this has no Column attribute, so it keeps the time of
        /// day. Nothing in this class links it to IsDeleted; setting one leaves the other
        /// unchanged.
        /// </summary>
        public DateTime? DeletedDate { get; set; }
        public bool IsDeleted { get; set; }
        /// <summary>
        /// This is the foreign key for RestrictedDoctor, paired with it by EF Core's
        /// navigation-name-plus-Id convention. Because it is nullable the relationship is optional,
        /// and null means no doctor is linked.
        /// </summary>
        public int? RestrictedDoctorId { get; set; }
        /// <summary>
        /// This optional key for ClinicRole is paired with it by the same naming convention; a null
        /// leaves the ClinicRole navigation null.
        /// </summary>
        public int? ClinicRoleId { get; set; }
        /// <summary>
        /// The initializer makes a newly constructed user active. For loaded users EF Core
        /// overwrites it with the stored value, so the default only matters at creation. It is
        /// independent of IsDeleted.
        /// </summary>
        public bool IsActive { get; set; } = true;
        /// <summary>
        /// Like every navigation here, this is virtual, so EF Core lazy-loading proxies can
        /// override it when that feature is enabled. Without proxies or an Include, navigations
        /// stay null or empty after a query.
        /// </summary>
        public virtual Doctor? RestrictedDoctor { get; set; }
        public virtual ClinicRole? ClinicRole { get; set; }
        /// <summary>
        /// Each collection is initialized to an empty List, so a new user can take children before
        /// saving. The setters are public, so a caller can replace a collection, and EF Core fills
        /// whatever instance is present when it loads related rows.
        /// </summary>
        public virtual ICollection<ClinicUserRefreshToken> ClinicUserRefreshToken { get; set; } = new List<ClinicUserRefreshToken>();
        /// <summary>
        /// These link collections each follow a single relationship, unlike the suffixed pairs
        /// further down.
        /// </summary>
        public virtual ICollection<ClinicUserRelatedClinic> ClinicUserRelatedClinic { get; set; } = new List<ClinicUserRelatedClinic>();
        public virtual ICollection<ClinicUserClinicBranch> ClinicUserClinicBranch { get; set; } = new List<ClinicUserClinicBranch>();
        public virtual ICollection<ClinicUserClinicLocker> ClinicUserClinicLocker { get; set; } = new List<ClinicUserClinicLocker>();
        public virtual ICollection<ClinicUserClinicRoom> ClinicUserClinicRoom { get; set; } = new List<ClinicUserClinicRoom>();
        public virtual ICollection<ClinicUserClinicModule> ClinicUserClinicModule { get; set; } = new List<ClinicUserClinicModule>();
        public virtual ICollection<ClinicUserPermission> ClinicUserPermission { get; set; } = new List<ClinicUserPermission>();
        public virtual ICollection<ClinicUserClinicStock> ClinicUserClinicStock { get; set; } = new List<ClinicUserClinicStock>();
        public virtual ICollection<ClinicUserMedicalSpeciality> ClinicUserMedicalSpeciality { get; set; } = new List<ClinicUserMedicalSpeciality>();
        /// <summary>
        /// This pair uses the suffix 2 where the others use 1. The two collections are distinct
        /// relationships from ClinicBranchOperationBalance rows to a user, and code must use both
        /// names exactly as they stand.
        /// </summary>
        public virtual ICollection<ClinicBranchOperationBalance> ClinicBranchOperationBalance { get; set; } = new List<ClinicBranchOperationBalance>();
        public virtual ICollection<ClinicBranchOperationBalance> ClinicBranchOperationBalance2 { get; set; } = new List<ClinicBranchOperationBalance>();
        /// <summary>
        /// From here, most types appear twice, once plain and once with suffix 1. Each row of that
        /// type carries two user foreign keys, and each collection follows one of them. EF Core
        /// cannot match two same-typed navigations to their inverses by convention, so the model
        /// sets explicitly which key each follows. Adding a child to the wrong collection attaches
        /// it through the wrong key.
        /// </summary>
        public virtual ICollection<Operation> Operation { get; set; } = new List<Operation>();
        public virtual ICollection<Operation> Operation1 { get; set; } = new List<Operation>();
        public virtual ICollection<OperationCategory> OperationCategory { get; set; } = new List<OperationCategory>();
        public virtual ICollection<OperationCategory> OperationCategory1 { get; set; } = new List<OperationCategory>();
        /// <summary>
        /// OperationDrug has its own pair beside Operation. Its rows reference users directly
        /// through their own keys, not only through the operation they belong to.
        /// </summary>
        public virtual ICollection<OperationDrug> OperationDrug { get; set; } = new List<OperationDrug>();
        public virtual ICollection<OperationDrug> OperationDrug1 { get; set; } = new List<OperationDrug>();
        /// <summary>
        /// The drug lookup types (category, company, drug, drug unit, unit) each follow the same
        /// two-key pattern.
        /// </summary>
        public virtual ICollection<DrugCategory> DrugCategory { get; set; } = new List<DrugCategory>();
        public virtual ICollection<DrugCategory> DrugCategory1 { get; set; } = new List<DrugCategory>();
        public virtual ICollection<DrugCompany> DrugCompany { get; set; } = new List<DrugCompany>();
        public virtual ICollection<DrugCompany> DrugCompany1 { get; set; } = new List<DrugCompany>();
        public virtual ICollection<Drug> Drug { get; set; } = new List<Drug>();
        public virtual ICollection<Drug> Drug1 { get; set; } = new List<Drug>();
        public virtual ICollection<DrugUnit> DrugUnit { get; set; } = new List<DrugUnit>();
        public virtual ICollection<DrugUnit> DrugUnit1 { get; set; } = new List<DrugUnit>();
        public virtual ICollection<Unit> Unit { get; set; } = new List<Unit>();
        public virtual ICollection<Unit> Unit1 { get; set; } = new List<Unit>();
        /// <summary>
        /// DeviceDailyLogAttachment has a pair separate from DeviceDailyLog, so attachments
        /// reference users independently of the log they belong to.
        /// </summary>
        public virtual ICollection<Device> Device { get; set; } = new List<Device>();
        public virtual ICollection<Device> Device1 { get; set; } = new List<Device>();
        public virtual ICollection<DeviceLaser> DeviceLaser { get; set; } = new List<DeviceLaser>();
        public virtual ICollection<DeviceLaser> DeviceLaser1 { get; set; } = new List<DeviceLaser>();
        public virtual ICollection<DeviceDailyLog> DeviceDailyLog { get; set; } = new List<DeviceDailyLog>();
        public virtual ICollection<DeviceDailyLog> DeviceDailyLog1 { get; set; } = new List<DeviceDailyLog>();
        public virtual ICollection<DeviceDailyLogAttachment> DeviceDailyLogAttachment { get; set; } = new List<DeviceDailyLogAttachment>();
        public virtual ICollection<DeviceDailyLogAttachment> DeviceDailyLogAttachment1 { get; set; } = new List<DeviceDailyLogAttachment>();
        /// <summary>
        /// Expense and ExpenseCategory rows each reference a user through two keys.
        /// </summary>
        public virtual ICollection<Expense> Expense { get; set; } = new List<Expense>();
        public virtual ICollection<Expense> Expense1 { get; set; } = new List<Expense>();
        public virtual ICollection<ExpenseCategory> ExpenseCategory { get; set; } = new List<ExpenseCategory>();
        public virtual ICollection<ExpenseCategory> ExpenseCategory1 { get; set; } = new List<ExpenseCategory>();
        /// <summary>
        /// Header and line-item types each get their own pair: purchase and returned-purchase
        /// invoices here, and sales bills, order requests and stock documents below. Items
        /// therefore point at users through their own keys rather than only through their parent
        /// document.
        /// </summary>
        public virtual ICollection<ReturnedPurchaseInvoice> ReturnedPurchaseInvoice { get; set; } = new List<ReturnedPurchaseInvoice>();
        public virtual ICollection<ReturnedPurchaseInvoice> ReturnedPurchaseInvoice1 { get; set; } = new List<ReturnedPurchaseInvoice>();
        public virtual ICollection<ReturnedPurchaseInvoiceItem> ReturnedPurchaseInvoiceItem { get; set; } = new List<ReturnedPurchaseInvoiceItem>();
        public virtual ICollection<ReturnedPurchaseInvoiceItem> ReturnedPurchaseInvoiceItem1 { get; set; } = new List<ReturnedPurchaseInvoiceItem>();
        public virtual ICollection<PurchaseInvoice> PurchaseInvoice { get; set; } = new List<PurchaseInvoice>();
        public virtual ICollection<PurchaseInvoice> PurchaseInvoice1 { get; set; } = new List<PurchaseInvoice>();
        public virtual ICollection<PurchaseInvoiceItem> PurchaseInvoiceItem { get; set; } = new List<PurchaseInvoiceItem>();
        public virtual ICollection<PurchaseInvoiceItem> PurchaseInvoiceItem1 { get; set; } = new List<PurchaseInvoiceItem>();
        public virtual ICollection<ReturnedSalesBill> ReturnedSalesBill { get; set; } = new List<ReturnedSalesBill>();
        public virtual ICollection<ReturnedSalesBill> ReturnedSalesBill1 { get; set; } = new List<ReturnedSalesBill>();
        public virtual ICollection<ReturnedSalesBillItem> ReturnedSalesBillItem { get; set; } = new List<ReturnedSalesBillItem>();
        public virtual ICollection<ReturnedSalesBillItem> ReturnedSalesBillItem1 { get; set; } = new List<ReturnedSalesBillItem>();
        public virtual ICollection<SalesBill> SalesBill { get; set; } = new List<SalesBill>();
        public virtual ICollection<SalesBill> SalesBill1 { get; set; } = new List<SalesBill>();
        public virtual ICollection<SalesBillItem> SalesBillItem { get; set; } = new List<SalesBillItem>();
        public virtual ICollection<SalesBillItem> SalesBillItem1 { get; set; } = new List<SalesBillItem>();
        /// <summary>
        /// Receipts and consumables of a sales bill carry their own pair of user keys, separate
        /// from the bill and its items.
        /// </summary>
        public virtual ICollection<SalesBillReceipt> SalesBillReceipt { get; set; } = new List<SalesBillReceipt>();
        public virtual ICollection<SalesBillReceipt> SalesBillReceipt1 { get; set; } = new List<SalesBillReceipt>();
        public virtual ICollection<SalesBillConsumable> SalesBillConsumable { get; set; } = new List<SalesBillConsumable>();
        public virtual ICollection<SalesBillConsumable> SalesBillConsumable1 { get; set; } = new List<SalesBillConsumable>();
        public virtual ICollection<OrderRequest> OrderRequest { get; set; } = new List<OrderRequest>();
        public virtual ICollection<OrderRequest> OrderRequest1 { get; set; } = new List<OrderRequest>();
        public virtual ICollection<OrderRequestItem> OrderRequestItem { get; set; } = new List<OrderRequestItem>();
        public virtual ICollection<OrderRequestItem> OrderRequestItem1 { get; set; } = new List<OrderRequestItem>();
        /// <summary>
        /// Incoming, outgoing and transfer stock documents, and their items, follow the same
        /// header-and-item layout.
        /// </summary>
        public virtual ICollection<StockIncoming> StockIncoming { get; set; } = new List<StockIncoming>();
        public virtual ICollection<StockIncoming> StockIncoming1 { get; set; } = new List<StockIncoming>();
        public virtual ICollection<StockIncomingItem> StockIncomingItem { get; set; } = new List<StockIncomingItem>();
        public virtual ICollection<StockIncomingItem> StockIncomingItem1 { get; set; } = new List<StockIncomingItem>();
        public virtual ICollection<StockOutcoming> StockOutcoming { get; set; } = new List<StockOutcoming>();
        public virtual ICollection<StockOutcoming> StockOutcoming1 { get; set; } = new List<StockOutcoming>();
        public virtual ICollection<StockOutcomingItem> StockOutcomingItem { get; set; } = new List<StockOutcomingItem>();
        public virtual ICollection<StockOutcomingItem> StockOutcomingItem1 { get; set; } = new List<StockOutcomingItem>();
        public virtual ICollection<StockTransfer> StockTransfer { get; set; } = new List<StockTransfer>();
        public virtual ICollection<StockTransfer> StockTransfer1 { get; set; } = new List<StockTransfer>();
        public virtual ICollection<StockTransferItem> StockTransferItem { get; set; } = new List<StockTransferItem>();
        public virtual ICollection<StockTransferItem> StockTransferItem1 { get; set; } = new List<StockTransferItem>();
        /// <summary>
        /// StockDocumentClassification is a stock-side lookup that references a user through two
        /// keys, like the document types above it.
        /// </summary>
        public virtual ICollection<StockDocumentClassification> StockDocumentClassification { get; set; } = new List<StockDocumentClassification>();
        public virtual ICollection<StockDocumentClassification> StockDocumentClassification1 { get; set; } = new List<StockDocumentClassification>();
        /// <summary>
        /// Company and CompanyMoneyTransaction each hold two user keys, so a company's money
        /// movements record users independently of the company row.
        /// </summary>
        public virtual ICollection<Company> Company { get; set; } = new List<Company>();
        public virtual ICollection<Company> Company1 { get; set; } = new List<Company>();
        public virtual ICollection<CompanyMoneyTransaction> CompanyMoneyTransaction { get; set; } = new List<CompanyMoneyTransaction>();
        public virtual ICollection<CompanyMoneyTransaction> CompanyMoneyTransaction1 { get; set; } = new List<CompanyMoneyTransaction>();
        /// <summary>
        /// The patient lookup types Surname, Occupation and PatientClassification follow the same
        /// paired layout.
        /// </summary>
        public virtual ICollection<Surname> Surname { get; set; } = new List<Surname>();
        public virtual ICollection<Surname> Surname1 { get; set; } = new List<Surname>();
        public virtual ICollection<Occupation> Occupation { get; set; } = new List<Occupation>();
        public virtual ICollection<Occupation> Occupation1 { get; set; } = new List<Occupation>();
        public virtual ICollection<PatientClassification> PatientClassification { get; set; } = new List<PatientClassification>();
        public virtual ICollection<PatientClassification> PatientClassification1 { get; set; } = new List<PatientClassification>();
        /// <summary>
        /// The bundle-related patient records (bundles, payments, consumption, item transfers and
        /// their consumption, package links, and the two return types) each have their own pair. A
        /// user can be linked to any single step without going through the parent bundle.
        /// </summary>
        public virtual ICollection<PatientBundle> PatientBundle { get; set; } = new List<PatientBundle>();
        public virtual ICollection<PatientBundle> PatientBundle1 { get; set; } = new List<PatientBundle>();
        public virtual ICollection<PatientBundlePayment> PatientBundlePayment { get; set; } = new List<PatientBundlePayment>();
        public virtual ICollection<PatientBundlePayment> PatientBundlePayment1 { get; set; } = new List<PatientBundlePayment>();
        public virtual ICollection<PatientBundleConsuming> PatientBundleConsuming { get; set; } = new List<PatientBundleConsuming>();
        public virtual ICollection<PatientBundleConsuming> PatientBundleConsuming1 { get; set; } = new List<PatientBundleConsuming>();
        public virtual ICollection<PatientBundleItemTransfer> PatientBundleItemTransfer { get; set; } = new List<PatientBundleItemTransfer>();
        public virtual ICollection<PatientBundleItemTransfer> PatientBundleItemTransfer1 { get; set; } = new List<PatientBundleItemTransfer>();
        public virtual ICollection<PatientBundleItemTransferConsuming> PatientBundleItemTransferConsuming { get; set; } = new List<PatientBundleItemTransferConsuming>();
        public virtual ICollection<PatientBundleItemTransferConsuming> PatientBundleItemTransferConsuming1 { get; set; } = new List<PatientBundleItemTransferConsuming>();
        public virtual ICollection<PatientBundlePatientPackage> PatientBundlePatientPackage { get; set; } = new List<PatientBundlePatientPackage>();
        public virtual ICollection<PatientBundlePatientPackage> PatientBundlePatientPackage1 { get; set; } = new List<PatientBundlePatientPackage>();
        public virtual ICollection<ReturnedPatientMoneyPackage> ReturnedPatientMoneyPackage { get; set; } = new List<ReturnedPatientMoneyPackage>();
        public virtual ICollection<ReturnedPatientMoneyPackage> ReturnedPatientMoneyPackage1 { get; set; } = new List<ReturnedPatientMoneyPackage>();
        public virtual ICollection<ReturnedPatientBundle> ReturnedPatientBundle { get; set; } = new List<ReturnedPatientBundle>();
        public virtual ICollection<ReturnedPatientBundle> ReturnedPatientBundle1 { get; set; } = new List<ReturnedPatientBundle>();
        /// <summary>
        /// PatientMoneyTransaction rows carry their own two user keys, separate from the patient
        /// record they concern.
        /// </summary>
        public virtual ICollection<PatientMoneyTransaction> PatientMoneyTransaction { get; set; } = new List<PatientMoneyTransaction>();
        public virtual ICollection<PatientMoneyTransaction> PatientMoneyTransaction1 { get; set; } = new List<PatientMoneyTransaction>();
        public virtual ICollection<Patient> Patient { get; set; } = new List<Patient>();
        public virtual ICollection<Patient> Patient1 { get; set; } = new List<Patient>();
        public virtual ICollection<PatientVisaType> PatientVisaType { get; set; } = new List<PatientVisaType>();
        public virtual ICollection<PatientVisaType> PatientVisaType1 { get; set; } = new List<PatientVisaType>();
        /// <summary>
        /// In this block, only this collection has no suffixed twin: PatientFileWorkerToken rows
        /// point to a user through one key.
        /// </summary>
        public virtual ICollection<PatientFileWorkerToken> PatientFileWorkerToken { get; set; } = new List<PatientFileWorkerToken>();
        /// <summary>
        /// PatientUser is a separate entity from Patient and has its own pair of user keys.
        /// </summary>
        public virtual ICollection<PatientUser> PatientUser { get; set; } = new List<PatientUser>();
        public virtual ICollection<PatientUser> PatientUser1 { get; set; } = new List<PatientUser>();
        /// <summary>
        /// Operation records and their discount reasons, consumables, receipts and drugs each keep
        /// a separate pair of user keys.
        /// </summary>
        public virtual ICollection<OperationRecord> OperationRecord { get; set; } = new List<OperationRecord>();
        public virtual ICollection<OperationRecord> OperationRecord1 { get; set; } = new List<OperationRecord>();
        public virtual ICollection<OperationRecordDiscountReason> OperationRecordDiscountReason { get; set; } = new List<OperationRecordDiscountReason>();
        public virtual ICollection<OperationRecordDiscountReason> OperationRecordDiscountReason1 { get; set; } = new List<OperationRecordDiscountReason>();
        public virtual ICollection<OperationRecordConsumable> OperationRecordConsumable { get; set; } = new List<OperationRecordConsumable>();
        public virtual ICollection<OperationRecordConsumable> OperationRecordConsumable1 { get; set; } = new List<OperationRecordConsumable>();
        public virtual ICollection<OperationRecordReceipt> OperationRecordReceipt { get; set; } = new List<OperationRecordReceipt>();
        public virtual ICollection<OperationRecordReceipt> OperationRecordReceipt1 { get; set; } = new List<OperationRecordReceipt>();
        public virtual ICollection<OperationRecordDrug> OperationRecordDrug { get; set; } = new List<OperationRecordDrug>();
        public virtual ICollection<OperationRecordDrug> OperationRecordDrug1 { get; set; } = new List<OperationRecordDrug>();
        /// <summary>
        /// The supplier types (money transactions, companies, suppliers and bank checks) follow the
        /// same two-key layout.
        /// </summary>
        public virtual ICollection<SupplierMoneyTransaction> SupplierMoneyTransaction { get; set; } = new List<SupplierMoneyTransaction>();
        public virtual ICollection<SupplierMoneyTransaction> SupplierMoneyTransaction1 { get; set; } = new List<SupplierMoneyTransaction>();
        public virtual ICollection<SupplierCompany> SupplierCompany { get; set; } = new List<SupplierCompany>();
        public virtual ICollection<SupplierCompany> SupplierCompany1 { get; set; } = new List<SupplierCompany>();
        public virtual ICollection<Supplier> Supplier { get; set; } = new List<Supplier>();
        public virtual ICollection<Supplier> Supplier1 { get; set; } = new List<Supplier>();
        public virtual ICollection<SupplierBankCheck> SupplierBankCheck { get; set; } = new List<SupplierBankCheck>();
        public virtual ICollection<SupplierBankCheck> SupplierBankCheck1 { get; set; } = new List<SupplierBankCheck>();
        /// <summary>
        /// ClinicBank rows reference a user through two keys.
        /// </summary>
        public virtual ICollection<ClinicBank> ClinicBank { get; set; } = new List<ClinicBank>();
        public virtual ICollection<ClinicBank> ClinicBank1 { get; set; } = new List<ClinicBank>();
        /// <summary>
        /// This Doctor pair is separate from RestrictedDoctor. These collections hold doctors whose
        /// rows point at this user, while RestrictedDoctor is the one doctor this user's own row
        /// points at.
        /// </summary>
        public virtual ICollection<Doctor> Doctor { get; set; } = new List<Doctor>();
        public virtual ICollection<Doctor> Doctor1 { get; set; } = new List<Doctor>();
        public virtual ICollection<Nurse> Nurse { get; set; } = new List<Nurse>();
        public virtual ICollection<Nurse> Nurse1 { get; set; } = new List<Nurse>();
        /// <summary>
        /// The doctor ratio, operation time, working time and money transaction types each carry
        /// their own pair of user keys.
        /// </summary>
        public virtual ICollection<DoctorOperationRatio> DoctorOperationRatio { get; set; } = new List<DoctorOperationRatio>();
        public virtual ICollection<DoctorOperationRatio> DoctorOperationRatio1 { get; set; } = new List<DoctorOperationRatio>();
        public virtual ICollection<DoctorOperationTime> DoctorOperationTime { get; set; } = new List<DoctorOperationTime>();
        public virtual ICollection<DoctorOperationTime> DoctorOperationTime1 { get; set; } = new List<DoctorOperationTime>();
        public virtual ICollection<DoctorWorkingTime> DoctorWorkingTime { get; set; } = new List<DoctorWorkingTime>();
        public virtual ICollection<DoctorWorkingTime> DoctorWorkingTime1 { get; set; } = new List<DoctorWorkingTime>();
        public virtual ICollection<DoctorMoneyTransaction> DoctorMoneyTransaction { get; set; } = new List<DoctorMoneyTransaction>();
        public virtual ICollection<DoctorMoneyTransaction> DoctorMoneyTransaction1 { get; set; } = new List<DoctorMoneyTransaction>();
        /// <summary>
        /// DoctorUser rows reference a user through two keys, in addition to whatever links they
        /// hold to a doctor.
        /// </summary>
        public virtual ICollection<DoctorUser> DoctorUser { get; set; } = new List<DoctorUser>();
        public virtual ICollection<DoctorUser> DoctorUser1 { get; set; } = new List<DoctorUser>();
        /// <summary>
        /// This is the reference navigation for ClinicId. It is nullable even though ClinicId is
        /// not, because it stays null until the clinic is loaded, while the key always holds a
        /// value.
        /// </summary>
        public virtual Clinic? Clinic { get; set; }
        /// <summary>
        /// Bundle and BundleItem close the list with the same paired layout; items reference users
        /// through their own keys, not only through their bundle.
        /// </summary>
        public virtual ICollection<Bundle> Bundle { get; set; } = new List<Bundle>();
        public virtual ICollection<Bundle> Bundle1 { get; set; } = new List<Bundle>();
        public virtual ICollection<BundleItem> BundleItem { get; set; } = new List<BundleItem>();
        public virtual ICollection<BundleItem> BundleItem1 { get; set; } = new List<BundleItem>();
    }
}
