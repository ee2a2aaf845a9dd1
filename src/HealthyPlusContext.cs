/*
 * Builds the Entity Framework Core context for the whole clinic system. It is a single DbContext
 * subclass whose DbSet properties name the entity types placed in the model. Its model-building
 * hook passes the ModelBuilder through a fixed sequence of static Apply methods from the section
 * namespaces imported here. Callers construct it with options built outside it, and the
 * constructor switches off lazy loading, so navigation properties stay unloaded unless a query
 * asks for them. EF Core runs OnModelCreating when it first builds the model for this context type
 * and caches that model, so the Apply sequence does not run again for each new instance.
 */
using QuaviRex.BundleSection;
using QuaviRex.BookingSection;
using QuaviRex.ClinicSection;
using QuaviRex.ClinicUserSection;
using QuaviRex.DeviceSection;
using QuaviRex.DrugSection;
using QuaviRex.ExpenseSection;
using QuaviRex.LoyaltySection;
using QuaviRex.MangerSection;
using QuaviRex.MarketingCampaignSection;
using QuaviRex.ManagementReportSection;
using QuaviRex.MedicalOperationSection;
using QuaviRex.MedicalOperationSection.AntenatalSection;
using QuaviRex.MedicalOperationSection.CosmeticSection;
using QuaviRex.MedicalOperationSection.CosmeticSection.Lookup;
using QuaviRex.MedicalOperationSection.DietSection;
using QuaviRex.MedicalOperationSection.InfertilitySection;
using QuaviRex.MedicalOperationSection.InfertilitySection.Lookup;
using QuaviRex.MedicalOperationSection.InjectionMap;
using QuaviRex.MedicalRepSection;
using QuaviRex.MedicalStaffSection;
using QuaviRex.OperationSection;
using QuaviRex.OperationRecordSection;
using QuaviRex.PatientSection;
using QuaviRex.PatientSection.PatientPackageSection;
using QuaviRex.MedicineSection;
using QuaviRex.ModelRelation;
using QuaviRex.StockTransactionSection;
using QuaviRex.SupplierSection;
using QuaviRex.TuningSection;
using QuaviRex.MessageSection;
using QuaviRex.PatientSection.Lookup;
using QuaviRex.PatientSection.PatientBundleSection;
using QuaviRex.StaffSection;

namespace QuaviRex
{
using Microsoft.EntityFrameworkCore;

/// <summary>
/// Each instance tracks the entities it loads and the changes it saves for one unit of work. EF
/// Core contexts are not thread-safe, so one instance should not serve concurrent operations.
/// </summary>
public class HealthyPlusContext : DbContext
{
    /// <summary>
    /// Taking the generic options type ties the provider, connection and other settings to this
    /// context class specifically. The base constructor applies them before anything else runs.
    /// </summary>
    public HealthyPlusContext(DbContextOptions<HealthyPlusContext> options) :base (options) 
    {
        // With lazy loading disabled, reading a navigation property never triggers a database
        // query on its own, even if lazy loading is configured in the options. Related rows appear
        // only when a query uses Include, when they are loaded explicitly, or when the context
        // already tracks them. Code that expects a collection to fill in on access will instead
        // see null or an empty collection.
        ChangeTracker.LazyLoadingEnabled= false;
    }


    /// <summary>
    /// Every Apply call receives the same ModelBuilder, so configuration accumulates. When two
    /// calls configure the same setting on the same entity, key, index or property, the later call
    /// replaces the earlier one. Moving a line in this list can therefore change the resulting
    /// schema and the migrations generated from it.
    /// </summary>
    protected override void OnModelCreating(ModelBuilder modelBuilder)
    {


        // Runs first, so any later Apply that touches the same index or key setting overrides what
        // is set here.
        HasIndexRelation.Apply(modelBuilder);
        MangerRelation.Apply(modelBuilder);
        ClinicUserRelation.Apply(modelBuilder);
        ClinicRoleRelation.Apply(modelBuilder);
        ClinicRelation.Apply(modelBuilder);
        ClinicBranchRelation.Apply(modelBuilder);
        ClinicRoomRelation.Apply(modelBuilder);
        TuningSectionRelation.Apply(modelBuilder);
        MedicalStaffSectionRelation.Apply(modelBuilder);
        StaffSectionRelation.Apply(modelBuilder);
        MedicalRepSectionRelation.Apply(modelBuilder);
        // Sits between the staff and drug relations. Any entity it configures is still open to
        // changes from the Apply calls that follow.
        HasNoKeyRelation.Apply(modelBuilder);
        DrugRelation.Apply(modelBuilder);
        SupplierRelation.Apply(modelBuilder);
        DeviceRelation.Apply(modelBuilder);
        OperationRecordRelation.Apply(modelBuilder);
        PatientSectionRelation.Apply(modelBuilder);
        BookingRelation.Apply(modelBuilder);
        ClinicStockRelation.Apply(modelBuilder);
        StockTransactionSectionRelation.Apply(modelBuilder);
        BundleSectionRelation.Apply(modelBuilder);
        // This resolves to a type named HasDefaultValue with a static Apply method, not the fluent
        // method of the same name. No member of that name exists on this class, so the identifier
        // binds to the type.
        HasDefaultValue.Apply(modelBuilder);
        DoctorUserRelation.Apply(modelBuilder);
        ClinicLockerRelation.Apply(modelBuilder);
        ClinicMoneyTransactionRelation.Apply(modelBuilder);
        MedicineSectionRelation.Apply(modelBuilder);
        MedicalOperationSectionRelation.Apply(modelBuilder);
        ExpenseRelation.Apply(modelBuilder);
        OperationSectionRelation.Apply(modelBuilder);
        // Migrations here is resolved relative to the enclosing QuaviRex namespace, giving
        // QuaviRex.Migrations.RolesData.
        Migrations.RolesData.Apply(modelBuilder);
        // Runs last, so wherever it configures the same setting as an earlier Apply, its value is
        // the one that ends up in the model.
        DatabaseRestriction.Apply(modelBuilder);
    }

    /// <summary>
    /// EF Core assigns every DbSet property when the context is created, so the setters are not
    /// meant to be called by application code. By convention each entity's table name defaults to
    /// its DbSet property name unless an Apply call sets another. Renaming a property here can
    /// therefore rename a table and require a migration.
    /// </summary>
    public DbSet<Clinic> Clinics { get; set; }
    public DbSet<ClinicBranch> ClinicBranches { get; set; }
    public DbSet<ClinicConfig> ClinicConfigs { get; set; }
    public DbSet<ClinicLocker> ClinicLockers { get; set; }
    public DbSet<ClinicModule> ClinicModules { get; set; }
    public DbSet<ClinicRoom> ClinicRooms { get; set; }
    public DbSet<ClinicGroup> ClinicGroups { get; set; }
    public DbSet<ClinicMoneyTransaction> ClinicMoneyTransactions { get; set; }
    public DbSet<ClinicStock> ClinicStocks { get; set; }
    public DbSet<ClinicBank> ClinicBanks { get; set; }
    /// <summary>
    /// The property name matches the type name exactly, so the default table name is
    /// SP_GetMangerModule rather than a plural form.
    /// </summary>
    public DbSet<SP_GetMangerModule> SP_GetMangerModule { get; set; }
    public DbSet<ClinicBranchOperationBalance> ClinicBranchOperationBalances { get; set; }
    public DbSet<LoyaltyOperationCategoryRate> LoyaltyOperationCategoryRates { get; set; }
    public DbSet<PatientLoyaltyPointTransaction> PatientLoyaltyPointTransactions { get; set; }


    public DbSet<ClinicUser> ClinicUsers { get; set; }
    public DbSet<ClinicUserRelatedClinic> ClinicUserRelatedClinics { get; set; }
    /// <summary>
    /// The default table name follows this spelling, ClinicUserClinicBranchs. Correcting it to
    /// another plural changes the mapped table unless a name is configured explicitly.
    /// </summary>
    public DbSet<ClinicUserClinicBranch> ClinicUserClinicBranchs { get; set; }
    public DbSet<ClinicUserClinicLocker> ClinicUserClinicLockers { get; set; }
    public DbSet<ClinicUserClinicRoom> ClinicUserClinicRooms { get; set; }
    public DbSet<ClinicUserRefreshToken> ClinicUserRefreshTokens { get; set; }
    public DbSet<ClinicUserClinicModule> ClinicUserClinicModules { get; set; }
    public DbSet<ClinicUserConfig> ClinicUserConfigs { get; set; }
    public DbSet<ClinicUserMedicalSpeciality> ClinicUserMedicalSpecialities { get; set; }
    public DbSet<ClinicUserPermission> ClinicUserPermissions { get; set; }
    public DbSet<ClinicUserClinicStock> ClinicUserClinicStocks { get; set; }
    
    public DbSet<ClinicRole> ClinicRoles { get; set; }
    public DbSet<ClinicRolePermission> ClinicRolePermissions { get; set; }
    public DbSet<ClinicRoleClinicModule> ClinicRoleClinicModules { get; set; }
    /// <summary>
    /// Like SP_GetMangerModule, this set is named after its type. Both are queried through the same
    /// context as ordinary entities.
    /// </summary>
    public DbSet<SP_GetUserModule> SP_GetUserModule { get; set; }
    

    public DbSet<Device> Devices { get; set; }
    public DbSet<DeviceLaser> DeviceLasers { get; set; }
    
    public DbSet<DeviceDailyLog> DeviceDailyLogs { get; set; }
    public DbSet<DeviceDailyLogAttachment> DeviceDailyLogAttachments { get; set; }
    

    public DbSet<Drug> Drugs { get; set; }
    public DbSet<DrugUnit> DrugUnits { get; set; }
    public DbSet<DrugCategory> DrugCategories { get; set; }

    public DbSet<DrugCompany> DrugCompanies { get; set; }

    public DbSet<Unit> Units{ get; set; }
    

    public DbSet<Expense> Expenses { get; set; }
    public DbSet<ExpenseCategory> ExpenseCategories { get; set; }
    
    
    public DbSet<Staff> Staffs { get; set; }
    public DbSet<StaffLedgerEntry> StaffLedgerEntries { get; set; }
    public DbSet<StaffPayPeriod> StaffPayPeriods { get; set; }
    public DbSet<StaffAttendanceDay> StaffAttendanceDays { get; set; }
    public DbSet<StaffInstallmentPlan> StaffInstallmentPlans { get; set; }
    
    
    public DbSet<Manger> Mangers { get; set; }
    public DbSet<MangerRefreshToken> MangerRefreshTokens { get; set; }
    public DbSet<Role> Roles { get; set; }
    public DbSet<MangerRole> MangerRoles { get; set; }
    
    
    public DbSet<Doctor> Doctors { get; set; }
    public DbSet<DoctorUser> DoctorUsers { get; set; }
    public DbSet<DoctorOperationRatio> DoctorOperationRatios { get; set; }
    public DbSet<DoctorWorkingTime> DoctorWorkingTimes { get; set; }
    public DbSet<DoctorWorkingTimeException> DoctorWorkingTimeExceptions { get; set; }
    public DbSet<DoctorOperationTime> DoctorOperationTimes { get; set; }
    public DbSet<DoctorRefreshToken> DoctorRefreshTokens { get; set; }
    public DbSet<DoctorMedicalSpeciality> DoctorMedicalSpecialities { get; set; }
    public DbSet<Nurse> Nurses { get; set; }
    public DbSet<DoctorMoneyTransaction> DoctorMoneyTransactions { get; set; }
    /// <summary>
    /// This property is singular, unlike most sets in this class, so the default table name is
    /// SV_DoctorMoneyTransaction.
    /// </summary>
    public DbSet<SV_DoctorMoneyTransaction> SV_DoctorMoneyTransaction { get; set; }


    public DbSet<PromotionalCompany> PromotionalCompanies { get; set; }
    public DbSet<MedicalRep> MedicalReps { get; set; }
    public DbSet<MedicalRepVisitSettings> MedicalRepVisitSettings { get; set; }
    public DbSet<DoctorRepVisitTime> DoctorRepVisitTimes { get; set; }
    public DbSet<MedicalRepBooking> MedicalRepBookings { get; set; }
    public DbSet<MedicalRepBookingStatusLog> MedicalRepBookingStatusLogs { get; set; }
    

    public DbSet<OperationCategory> OperationCategories { get; set; }
    public DbSet<Operation> Operations { get; set; }
    public DbSet<OperationDrug> OperationDrugs { get; set; }
    public DbSet<ClinicBranchOperation> ClinicBranchOperations { get; set; }
    
    
    public DbSet<Company> Companies { get; set; }
    public DbSet<CompanyMoneyTransaction> CompanyMoneyTransactions { get; set; }
    public DbSet<Occupation> Occupations { get; set; }
    public DbSet<Surname> Surnames { get; set; }
    public DbSet<PatientClassification> PatientClassifications { get; set; }

    public DbSet<PatientBundle> PatientBundles { get; set; }
    public DbSet<PatientBundlePayment> PatientBundlePayments { get; set; }
    public DbSet<PatientBundlePatientPackage> PatientBundlePatientPackages { get; set; }
    public DbSet<PatientBundleItemTransfer> PatientBundleItemTransfers { get; set; }
    public DbSet<PatientBundleItemTransferConsuming> PatientBundleItemTransferConsumings { get; set; }
    public DbSet<PatientBundleConsuming> PatientBundleConsumings { get; set; }
    public DbSet<Patient> Patients { get; set; }
    public DbSet<PatientFile> PatientFiles { get; set; }
    public DbSet<PatientNote> PatientNotes { get; set; }
    public DbSet<ReceptionNote> ReceptionNotes { get; set; }
    public DbSet<PatientRefreshToken> PatientRefreshTokens { get; set; }
    public DbSet<PatientUser> PatientUsers { get; set; }
    public DbSet<PatientMoneyTransaction> PatientMoneyTransactions { get; set; }
    public DbSet<ReturnedPatientMoneyPackage> ReturnedPatientMoneyPackages { get; set; }
    public DbSet<ReturnedPatientBundle> ReturnedPatientBundles { get; set; }
    public DbSet<PatientFileWorkerToken> PatientFileWorkerTokens { get; set; }
    public DbSet<PatientVisaType> PatientVisaTypes { get; set; }

    public DbSet<PatientMoneyPackage> PatientMoneyPackages { get; set; }
    public DbSet<SP_TransfersMoneyBetweenClinicAndPatients> SP_TransfersMoneyBetweenClinicAndPatients { get; set; }
    
    
    /// <summary>
    /// The spelling SupplierCompanys carries into the default table name, the same way
    /// ClinicUserClinicBranchs does.
    /// </summary>
    public DbSet<SupplierCompany> SupplierCompanys { get; set; }
    public DbSet<Supplier> Suppliers { get; set; }
    public DbSet<SupplierMoneyTransaction> SupplierMoneyTransactions { get; set; }
    public DbSet<SupplierBankCheck> SupplierBankChecks { get; set; }

    public DbSet<BloodType> BloodTypes { get; set; }
    public DbSet<Country> Countries { get; set; }
    /// <summary>
    /// The property shares its name with its type. C# allows this: inside this class, HeardAboutUs
    /// means the property in expressions and the type in type positions. MaritalStatus below
    /// follows the same pattern.
    /// </summary>
    public DbSet<HeardAboutUs> HeardAboutUs { get; set; }
    public DbSet<IPInfo> IPInfos { get; set; }
    public DbSet<State> States { get; set; }
    public DbSet<MaritalStatus> MaritalStatus { get; set; }
    public DbSet<Town> Towns { get; set; }
    public DbSet<Township> Townships { get; set; }
    public DbSet<Module> Modules { get; set; }
    public DbSet<PartTypePermissionType> PartTypePermissionTypes { get; set; }
    public DbSet<UserInterfaceKey> UserInterfaceKeys { get; set; }
    public DbSet<UserInterfaceKeyClinic> UserInterfaceKeyClinics { get; set; }


    public DbSet<OperationRecord> OperationRecords { get; set; }
    public DbSet<OperationRecordScheduledMessage> OperationRecordScheduledMessages { get; set; }
    public DbSet<OperationFollowUpMessageTemplate> OperationFollowUpMessageTemplates { get; set; }
    public DbSet<OperationRecordDiscountReason> OperationRecordDiscountReasons { get; set; }
    public DbSet<OperationRecordConsumable> OperationRecordConsumables { get; set; }
    public DbSet<OperationRecordDrug> OperationRecordDrugs { get; set; }
    public DbSet<OperationRecordReceipt> OperationRecordReceipts { get; set; }
    public DbSet<ReturnedOperationRecordReceipt> ReturnedOperationRecordReceipts { get; set; }
    /// <summary>
    /// These prescription types come from the QuaviRex.OperationRecordSection.Prescription
    /// namespace, which the file-level imports do not bring in. That is why they are written fully
    /// qualified. Their sets are named with an OperationRecord or template prefix, so their default
    /// tables stay apart from the Prescriptions set further down.
    /// </summary>
    public DbSet<QuaviRex.OperationRecordSection.Prescription.OperationRecordPrescription> OperationRecordPrescriptions { get; set; }
    public DbSet<QuaviRex.OperationRecordSection.Prescription.OperationRecordPrescriptionItem> OperationRecordPrescriptionItems { get; set; }
    public DbSet<QuaviRex.OperationRecordSection.Prescription.PrescriptionDrug> PrescriptionDrugs { get; set; }
    public DbSet<QuaviRex.OperationRecordSection.Prescription.PrescriptionTemplate> PrescriptionTemplates { get; set; }
    public DbSet<QuaviRex.OperationRecordSection.Prescription.PrescriptionTemplateItem> PrescriptionTemplateItems { get; set; }
    /// <summary>
    /// Registered in the same way as the other SP_ sets, with a property name identical to the type
    /// name.
    /// </summary>
    public DbSet<SP_OperationRecordStatistics> SP_OperationRecordStatistics { get; set; }

    /// <summary>
    /// StockTransactionSection.Sales resolves relative to QuaviRex, giving
    /// QuaviRex.StockTransactionSection.Sales. The Invoice types below resolve the same way.
    /// </summary>
    public DbSet<StockTransactionSection.Sales.ReturnedSalesBill> ReturnedSalesBills { get; set; }
    public DbSet<StockTransactionSection.Sales.ReturnedSalesBillItem> ReturnedSalesBillItems { get; set; }
    public DbSet<StockTransactionSection.Sales.SalesBill> SalesBills { get; set; }
    public DbSet<StockTransactionSection.Sales.SalesBillItem> SalesBillItems { get; set; }
    public DbSet<StockTransactionSection.Sales.SalesBillConsumable> SalesBillConsumables { get; set; }
    public DbSet<StockTransactionSection.Sales.SalesBillReceipt> SalesBillReceipts { get; set; }
    
    public DbSet<StockTransactionSection.Invoice.PurchaseInvoice> PurchaseInvoices { get; set; }
    public DbSet<StockTransactionSection.Invoice.PurchaseInvoiceItem> PurchaseInvoiceItems { get; set; }
    
    public DbSet<StockTransactionSection.Invoice.ReturnedPurchaseInvoice> ReturnedPurchaseInvoices { get; set; }
    public DbSet<StockTransactionSection.Invoice.ReturnedPurchaseInvoiceItem> ReturnedPurchaseInvoiceItems { get; set; }
    
    /// <summary>
    /// These stock document types live directly in StockTransactionSection. That namespace is
    /// already imported, so the qualifier only makes the location explicit.
    /// </summary>
    public DbSet<StockTransactionSection.OrderRequest> OrderRequests { get; set; }
    public DbSet<StockTransactionSection.OrderRequestItem> OrderRequestItems { get; set; }
    
    public DbSet<StockTransactionSection.StockIncoming> StockIncomings { get; set; }
    public DbSet<StockTransactionSection.StockIncomingItem> StockIncomingItems { get; set; }

    
    public DbSet<StockTransactionSection.StockOutcoming> StockOutcomings { get; set; }
    public DbSet<StockTransactionSection.StockOutcomingItem> StockOutcomingItems { get; set; }

    public DbSet<StockTransactionSection.StockTransfer> StockTransfers { get; set; }
    public DbSet<StockTransactionSection.StockTransferItem> StockTransferItems { get; set; }

    public DbSet<StockDocumentClassification> StockDocumentClassifications { get; set; }
    public DbSet<StockDocumentClassificationType> StockDocumentClassificationTypes { get; set; }


    public DbSet<Booking> Bookings { get; set; }
    public DbSet<BookingStatus> BookingStatuses { get; set; }
    public DbSet<BookingStatusLog> BookingStatusLogs { get; set; }
    public DbSet<BookingHistoryLog> BookingHistoryLogs { get; set; }
    public DbSet<BookingOperation> BookingOperations { get; set; }
    public DbSet<BookingConfirmSendLog> BookingConfirmSendLogs { get; set; }

    public DbSet<Bundle> Bundles { get; set; }
    public DbSet<BundleItem> BundleItems { get; set; }
    
    /// <summary>
    /// The MP_ prefix is part of both the type names and the property names, so it carries into the
    /// default table names.
    /// </summary>
    public DbSet<MP_CosmeticProcedureType> MP_CosmeticProcedureTypes { get; set; }
    public DbSet<MP_CosmeticProcedureClassification> MP_CosmeticProcedureClassifications { get; set; }
    public DbSet<MP_Laser> MP_Lasers { get; set; }
    public DbSet<MP_CosmeticProcedure> MP_CosmeticProcedures { get; set; }
    public DbSet<MP_CosmeticProcedureFollowup> MP_CosmeticProcedureFollowups { get; set; }

    public DbSet<BodyZone> BodyZones { get; set; }
    public DbSet<PatientInjectionMark> PatientInjectionMarks { get; set; }
    public DbSet<DietHistoryBodyZone> DietHistoryBodyZones { get; set; }

    public DbSet<MP_DietHistory> MP_DietHistories { get; set; }
    public DbSet<MP_DietHistoryFollowup> MP_DietHistoryFollowups { get; set; }
    
    public DbSet<MP_AntenatalCare> MP_AntenatalCares { get; set; }
    public DbSet<MP_AntenatalCareVisit> MP_AntenatalCareVisits { get; set; }
    
    public DbSet<MP_FollowUpInfertilityOperation> MP_FollowUpInfertilityOperations { get; set; }
    public DbSet<MP_FollowUpInfertilityTransferType> MP_FollowUpInfertilityTransferTypes { get; set; }
    public DbSet<MP_FollowUpInfertilityTechnique> MP_FollowUpInfertilityTechniques { get; set; }
    /// <summary>
    /// Unlike the surrounding plural sets, this property and the two infertility sheet sets below
    /// are named without a plural ending. Their default table names stay singular.
    /// </summary>
    public DbSet<MP_FollowUpInfertility> MP_FollowUpInfertility { get; set; }
    public DbSet<MP_FollowUpInfertilityVisit> MP_FollowUpInfertilityVisits { get; set; }
    public DbSet<MP_InfertilitySheet> MP_InfertilitySheet { get; set; }
    public DbSet<MP_InfertilitySheetFolliculometry> MP_InfertilitySheetFolliculometry { get; set; }
    
    /// <summary>
    /// This Prescription is the type in MedicalOperationSection.PrescriptionSection, which none of
    /// the file's usings import. It needs the qualifier, and it is a different type from the
    /// OperationRecordSection prescriptions above. Its default tables are Prescriptions and
    /// PrescriptionItems.
    /// </summary>
    public DbSet<MedicalOperationSection.PrescriptionSection.Prescription> Prescriptions { get; set; }
    public DbSet<MedicalOperationSection.PrescriptionSection.PrescriptionItem> PrescriptionItems { get; set; }
    
    /// <summary>
    /// MedicalOperationSectionRelation.Apply runs after the patient, booking and stock relations.
    /// Anything it sets on these types can override configuration those earlier calls place on the
    /// same element.
    /// </summary>
    public DbSet<MedicalOperation> MedicalOperations { get; set; }
    public DbSet<MedicalOperationDoctorLog> MedicalOperationDoctorLogs { get; set; }
    public DbSet<MedicalOperationClinicBranchLog> MedicalOperationClinicBranchLogs { get; set; }
    public DbSet<MedicalOperationType> MedicalOperationTypes { get; set; }
    public DbSet<MedicalOperationTypeMedicalSpeciality> MedicalOperationTypeMedicalSpecialities { get; set; }
    

    // Marketing Campaign Section
    public DbSet<ClinicSmmSender> ClinicSmmSenders { get; set; }
    /// <summary>
    /// These marketing types come from the imported MarketingCampaignSection namespace. They follow
    /// the same table-naming convention as the sets above.
    /// </summary>
    public DbSet<PatientAppBanner> PatientAppBanners { get; set; }
    public DbSet<MarketingCampaign> MarketingCampaigns { get; set; }
    public DbSet<MarketingCampaignSender> MarketingCampaignSenders { get; set; }
    public DbSet<MarketingCampaignMessage> MarketingCampaignMessages { get; set; }
    public DbSet<MarketingCampaignLog> MarketingCampaignLogs { get; set; }

    // Management Report Section
    public DbSet<ManagementReportLog> ManagementReportLogs { get; set; }

    //Massages
    public DbSet<HubConnection> HubConnections { get; set; }
    /// <summary>
    /// Message and HubConnection resolve through the imported MessageSection namespace. Because of
    /// the inner using, an identically named type in Microsoft.EntityFrameworkCore would take
    /// precedence.
    /// </summary>
    public DbSet<Message> Messages { get; set; }

    // Medicine section
    public DbSet<QuaviRex.MedicineSection.Medicine> Medicines { get; set; }
    /// <summary>
    /// QuaviRex.MedicineSection is also imported at the top of the file, so these fully qualified
    /// names point to the same types an unqualified name would reach there. They differ from
    /// DrugCompany and the other drug-section types, and each set gets its own default table.
    /// </summary>
    public DbSet<QuaviRex.MedicineSection.MedicineAlternative> MedicineAlternatives { get; set; }
    public DbSet<QuaviRex.MedicineSection.MedicineCompany> MedicineCompanies { get; set; }
    public DbSet<QuaviRex.MedicineSection.MedicineDose> MedicineDoses { get; set; }
    public DbSet<QuaviRex.MedicineSection.MedicineMedicineCompany> MedicineMedicineCompanies { get; set; }

}
}
