using System;
using QuaviRex;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;

#nullable disable

namespace QuaviRex.Migrations
{
    [DbContext(typeof(HealthyPlusContext))]
    internal partial class DraleTecContextModelSnapshot : ModelSnapshot
    {
        protected override void BuildModel(ModelBuilder modelBuilder)
        {
#pragma warning disable 612, 618
            modelBuilder
                .HasAnnotation("ProductVersion", "10.0.15")
                .HasAnnotation("Relational:MaxIdentifierLength", 128);

            SqlServerModelBuilderExtensions.UseIdentityColumns(modelBuilder);

            modelBuilder.Entity("QuaviRex.BookingSection.Booking", b =>
                {
                    b.Property<int>("BookingId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    SqlServerPropertyBuilderExtensions.UseIdentityColumn(b.Property<int>("BookingId"));

                    b.Property<int?>("AutoCorrectPatientIdBy")
                        .HasColumnType("int");

                    b.Property<int>("BookingStatusId")
                        .HasColumnType("int");

                    b.Property<int>("ClinicBranchId")
                        .HasColumnType("int");

                    b.Property<int>("ClinicId")
                        .HasColumnType("int");

                    b.Property<int?>("ClinicRoomId")
                        .HasColumnType("int");

                    b.Property<int>("Code")
                        .HasColumnType("int");

                    b.Property<bool>("ConfirmByMessage")
                        .HasColumnType("bit");

                    b.Property<int>("CreatedByType")
                        .HasColumnType("int");

                    b.Property<DateTime>("CreatedDate")
                        .HasColumnType("datetime2");

                    b.Property<string>("CreatedId")
                        .IsRequired()
                        .HasColumnType("nvarchar(max)");

                    b.Property<DateTime>("Date")
                        .HasColumnType("Date");

                    b.Property<int>("DoctorId")
                        .HasColumnType("int");

                    b.Property<string>("EndTime")
                        .HasColumnType("nvarchar(max)");

                    b.Property<bool>("IsTime")
                        .HasColumnType("bit");

                    b.Property<int?>("ModifiedByType")
                        .HasColumnType("int");

                    b.Property<DateTime?>("ModifiedDate")
                        .HasColumnType("datetime2");

                    b.Property<string>("ModifiedId")
                        .HasColumnType("nvarchar(max)");

                    b.Property<string>("Notes")
                        .HasColumnType("nvarchar(max)");

                    b.Property<int?>("PatientId")
                        .HasColumnType("int");

                    b.Property<string>("PatientName")
                        .HasColumnType("nvarchar(max)");

                    b.Property<string>("PatientPhone")
                        .HasColumnType("nvarchar(max)");

                    b.Property<DateTime?>("ReservationMessageSentDate")
                        .HasColumnType("datetime2");

                    b.Property<int?>("ReservationNumber")
                        .HasColumnType("int");

                    b.Property<string>("SearchPatientName")
                        .HasColumnType("nvarchar(max)");

                    b.Property<string>("StartTime")
                        .HasColumnType("nvarchar(max)");

                    b.HasKey("BookingId");

                    b.HasIndex("BookingStatusId");

                    b.HasIndex("ClinicBranchId");

                    b.HasIndex("ClinicId");

                    b.HasIndex("ClinicRoomId");

                    b.HasIndex("DoctorId");

                    b.HasIndex("PatientId");

                    b.HasIndex("Code", "ClinicId")
                        .IsUnique();

                    b.ToTable("Bookings", t =>
                        {
                            t.HasCheckConstraint("CK_CreatedByType_ValidValues", "[CreatedByType] IN (1,2,3,4)");

                            t.HasCheckConstraint("CK_ModifiedByType_ValidValues", "[ModifiedByType] IS NULL OR [ModifiedByType] IN (1,2,3,4)");
                        });
                });

            modelBuilder.Entity("QuaviRex.BookingSection.BookingConfirmSendLog", b =>
                {
                    b.Property<int>("BookingConfirmSendLogId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    SqlServerPropertyBuilderExtensions.UseIdentityColumn(b.Property<int>("BookingConfirmSendLogId"));

                    b.Property<int>("BookingCount")
                        .HasColumnType("int");

                    b.Property<DateTime>("BookingDate")
                        .HasColumnType("datetime2");

                    b.Property<int>("ClinicId")
                        .HasColumnType("int");

                    b.Property<int>("FailedCount")
                        .HasColumnType("int");

                    b.Property<string>("LastError")
                        .HasColumnType("nvarchar(max)");

                    b.Property<DateTime>("SentAtUtc")
                        .HasColumnType("datetime2");

                    b.Property<int>("SentCount")
                        .HasColumnType("int");

                    b.Property<int>("Status")
                        .HasColumnType("int");

                    b.HasKey("BookingConfirmSendLogId");

                    b.HasIndex("ClinicId");

                    b.ToTable("BookingConfirmSendLogs");
                });

            modelBuilder.Entity("QuaviRex.BookingSection.BookingHistoryLog", b =>
                {
                    b.Property<int>("BookingHistoryLogId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    SqlServerPropertyBuilderExtensions.UseIdentityColumn(b.Property<int>("BookingHistoryLogId"));

                    b.Property<int>("BookingId")
                        .HasColumnType("int");

                    b.Property<int>("ClinicId")
                        .HasColumnType("int");

                    b.Property<int>("Code")
                        .HasColumnType("int");

                    b.Property<int>("CreatedByType")
                        .HasColumnType("int");

                    b.Property<DateTime>("CreatedDate")
                        .HasColumnType("datetime2");

                    b.Property<string>("CreatedId")
                        .IsRequired()
                        .HasColumnType("nvarchar(max)");

                    b.Property<string>("EventType")
                        .IsRequired()
                        .HasColumnType("nvarchar(max)");

                    b.Property<string>("SummaryAr")
                        .IsRequired()
                        .HasColumnType("nvarchar(max)");

                    b.Property<string>("SummaryEn")
                        .IsRequired()
                        .HasColumnType("nvarchar(max)");

                    b.HasKey("BookingHistoryLogId");

                    b.HasIndex("BookingId");

                    b.HasIndex("ClinicId");

                    b.HasIndex("Code", "ClinicId")
                        .IsUnique();

                    b.ToTable("BookingHistoryLogs");
                });

            modelBuilder.Entity("QuaviRex.BookingSection.BookingOperation", b =>
                {
                    b.Property<int>("BookingOperationId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    SqlServerPropertyBuilderExtensions.UseIdentityColumn(b.Property<int>("BookingOperationId"));

                    b.Property<int>("BookingId")
                        .HasColumnType("int");

                    b.Property<int>("OperationId")
                        .HasColumnType("int");

                    b.Property<int?>("OperationRecordId")
                        .HasColumnType("int");

                    b.Property<int?>("SetOperationRecordBy")
                        .HasColumnType("int");

                    b.HasKey("BookingOperationId");

                    b.HasIndex("BookingId");

                    b.HasIndex("OperationId");

                    b.HasIndex("OperationRecordId")
                        .IsUnique()
                        .HasFilter("[OperationRecordId] IS NOT NULL");

                    b.ToTable("BookingOperations");
                });

            modelBuilder.Entity("QuaviRex.BookingSection.BookingStatus", b =>
                {
                    b.Property<int>("BookingStatusId")
                        .HasColumnType("int");

                    b.Property<string>("Color")
                        .IsRequired()
                        .HasColumnType("nvarchar(max)");

                    b.Property<DateTime>("CreatedDate")
                        .HasColumnType("datetime2");

                    b.Property<string>("CreatedId")
                        .IsRequired()
                        .HasColumnType("nvarchar(450)");

                    b.Property<string>("Icon")
                        .HasColumnType("nvarchar(max)");

                    b.Property<DateTime?>("ModifiedDate")
                        .HasColumnType("datetime2");

                    b.Property<string>("ModifiedId")
                        .HasColumnType("nvarchar(450)");

                    b.Property<string>("NameAr")
                        .IsRequired()
                        .HasColumnType("nvarchar(max)");

                    b.Property<string>("NameEn")
                        .IsRequired()
                        .HasColumnType("nvarchar(max)");

                    b.Property<int>("Order")
                        .HasColumnType("int");

                    b.HasKey("BookingStatusId");

                    b.HasIndex("CreatedId");

                    b.HasIndex("ModifiedId");

                    b.ToTable("BookingStatuses");
                });

            modelBuilder.Entity("QuaviRex.BookingSection.BookingStatusLog", b =>
                {
                    b.Property<int>("BookingStatusLogId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    SqlServerPropertyBuilderExtensions.UseIdentityColumn(b.Property<int>("BookingStatusLogId"));

                    b.Property<int>("BookingId")
                        .HasColumnType("int");

                    b.Property<int>("BookingStatusId")
                        .HasColumnType("int");

                    b.Property<int>("ClinicId")
                        .HasColumnType("int");

                    b.Property<int>("Code")
                        .HasColumnType("int");

                    b.Property<int>("CreatedByType")
                        .HasColumnType("int");

                    b.Property<DateTime>("CreatedDate")
                        .HasColumnType("datetime2");

                    b.Property<string>("CreatedId")
                        .IsRequired()
                        .HasColumnType("nvarchar(max)");

                    b.HasKey("BookingStatusLogId");

                    b.HasIndex("BookingId");

                    b.HasIndex("BookingStatusId");

                    b.HasIndex("ClinicId");

                    b.HasIndex("Code", "ClinicId")
                        .IsUnique();

                    b.ToTable("BookingStatusLogs");
                });

            modelBuilder.Entity("QuaviRex.BundleSection.Bundle", b =>
                {
                    b.Property<int>("BundleId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    SqlServerPropertyBuilderExtensions.UseIdentityColumn(b.Property<int>("BundleId"));

                    b.Property<int>("ClinicId")
                        .HasColumnType("int");

                    b.Property<int>("Code")
                        .HasColumnType("int");

                    b.Property<DateTime>("CreatedDate")
                        .HasColumnType("datetime2");

                    b.Property<string>("CreatedId")
                        .IsRequired()
                        .HasColumnType("nvarchar(450)");

                    b.Property<DateTime?>("EndDate")
                        .HasColumnType("Date");

                    b.Property<bool>("IsActive")
                        .HasColumnType("bit");

                    b.Property<bool>("IsLock")
                        .HasColumnType("bit");

                    b.Property<int?>("LimitedNumber")
                        .HasColumnType("int");

                    b.Property<DateTime?>("ModifiedDate")
                        .HasColumnType("datetime2");

                    b.Property<string>("ModifiedId")
                        .HasColumnType("nvarchar(450)");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasColumnType("nvarchar(max)");

                    b.Property<string>("Notes")
                        .HasColumnType("nvarchar(max)");

                    b.Property<int?>("PackageValidityByMonth")
                        .HasColumnType("int");

                    b.Property<int?>("ParentId")
                        .HasColumnType("int");

                    b.Property<bool>("ShowToPatient")
                        .HasColumnType("bit");

                    b.Property<DateTime?>("StartDate")
                        .HasColumnType("Date");

                    b.Property<double>("TotalPrice")
                        .HasColumnType("float");

                    b.HasKey("BundleId");

                    b.HasIndex("ClinicId");

                    b.HasIndex("CreatedId");

                    b.HasIndex("ModifiedId");

                    b.HasIndex("ParentId");

                    b.HasIndex("Code", "ClinicId")
                        .IsUnique();

                    b.ToTable("Bundles");
                });

            modelBuilder.Entity("QuaviRex.BundleSection.BundleItem", b =>
                {
                    b.Property<int>("BundleItemId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    SqlServerPropertyBuilderExtensions.UseIdentityColumn(b.Property<int>("BundleItemId"));

                    b.Property<int>("BundleId")
                        .HasColumnType("int");

                    b.Property<int>("ClinicId")
                        .HasColumnType("int");

                    b.Property<int>("Code")
                        .HasColumnType("int");

                    b.Property<double>("Count")
                        .HasColumnType("float");

                    b.Property<DateTime>("CreatedDate")
                        .HasColumnType("datetime2");

                    b.Property<string>("CreatedId")
                        .IsRequired()
                        .HasColumnType("nvarchar(450)");

                    b.Property<DateTime?>("ModifiedDate")
                        .HasColumnType("datetime2");

                    b.Property<string>("ModifiedId")
                        .HasColumnType("nvarchar(450)");

                    b.Property<int>("OperationId")
                        .HasColumnType("int");

                    b.Property<double>("Price")
                        .HasColumnType("float");

                    b.HasKey("BundleItemId");

                    b.HasIndex("BundleId");

                    b.HasIndex("ClinicId");

                    b.HasIndex("CreatedId");

                    b.HasIndex("ModifiedId");

                    b.HasIndex("OperationId");

                    b.HasIndex("Code", "ClinicId")
                        .IsUnique();

                    b.ToTable("BundleItems");
                });

            modelBuilder.Entity("QuaviRex.ClinicSection.Clinic", b =>
                {
                    b.Property<int>("ClinicId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    SqlServerPropertyBuilderExtensions.UseIdentityColumn(b.Property<int>("ClinicId"));

                    b.Property<int?>("ClinicGroupId")
                        .HasColumnType("int");

                    b.Property<string>("ContactName")
                        .IsRequired()
                        .HasColumnType("nvarchar(max)");

                    b.Property<DateTime>("ContractDate")
                        .HasColumnType("date");

                    b.Property<DateTime>("CreatedDate")
                        .HasColumnType("datetime2");

                    b.Property<string>("CreatedId")
                        .IsRequired()
                        .HasColumnType("nvarchar(450)");

                    b.Property<DateTime?>("DeactivateDate")
                        .HasColumnType("datetime2");

                    b.Property<string>("DeactivateId")
                        .IsRequired()
                        .HasColumnType("nvarchar(450)");

                    b.Property<string>("Email")
                        .IsRequired()
                        .HasColumnType("nvarchar(max)");

                    b.Property<bool>("IsActive")
                        .HasColumnType("bit");

                    b.Property<string>("Logo")
                        .IsRequired()
                        .HasColumnType("nvarchar(max)");

                    b.Property<string>("Mobile")
                        .IsRequired()
                        .HasColumnType("nvarchar(max)");

                    b.Property<DateTime?>("ModifiedDate")
                        .HasColumnType("datetime2");

                    b.Property<string>("ModifiedId")
                        .HasColumnType("nvarchar(450)");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasColumnType("nvarchar(max)");

                    b.Property<DateTime>("RenewDate")
                        .HasColumnType("date");

                    b.Property<string>("Telephone")
                        .IsRequired()
                        .HasMaxLength(100)
                        .HasColumnType("nvarchar(100)");

                    b.HasKey("ClinicId");

                    b.HasIndex("ClinicGroupId");

                    b.HasIndex("CreatedId");

                    b.HasIndex("DeactivateId");

                    b.HasIndex("ModifiedId");

                    b.ToTable("Clinics");
                });

            modelBuilder.Entity("QuaviRex.ClinicSection.ClinicBank", b =>
                {
                    b.Property<int>("ClinicBankId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    SqlServerPropertyBuilderExtensions.UseIdentityColumn(b.Property<int>("ClinicBankId"));

                    b.Property<int>("ClinicId")
                        .HasColumnType("int");

                    b.Property<int>("Code")
                        .HasColumnType("int");

                    b.Property<DateTime>("CreatedDate")
                        .HasColumnType("datetime2");

                    b.Property<string>("CreatedId")
                        .IsRequired()
                        .HasColumnType("nvarchar(450)");

                    b.Property<DateTime?>("ModifiedDate")
                        .HasColumnType("datetime2");

                    b.Property<string>("ModifiedId")
                        .HasColumnType("nvarchar(450)");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasColumnType("nvarchar(max)");

                    b.HasKey("ClinicBankId");

                    b.HasIndex("ClinicId");

                    b.HasIndex("CreatedId");

                    b.HasIndex("ModifiedId");

                    b.HasIndex("Code", "ClinicId")
                        .IsUnique();

                    b.ToTable("ClinicBanks");
                });

            modelBuilder.Entity("QuaviRex.ClinicSection.ClinicBranch", b =>
                {
                    b.Property<int>("ClinicBranchId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    SqlServerPropertyBuilderExtensions.UseIdentityColumn(b.Property<int>("ClinicBranchId"));

                    b.Property<string>("Address")
                        .HasColumnType("nvarchar(max)");

                    b.Property<int>("ClinicId")
                        .HasColumnType("int");

                    b.Property<int>("Code")
                        .HasColumnType("int");

                    b.Property<int?>("CountryId")
                        .HasColumnType("int");

                    b.Property<DateTime>("CreatedDate")
                        .HasColumnType("datetime2");

                    b.Property<string>("CreatedId")
                        .IsRequired()
                        .HasColumnType("nvarchar(450)");

                    b.Property<DateTime?>("DeletedDate")
                        .HasColumnType("datetime2");

                    b.Property<int>("DisplayOrder")
                        .HasColumnType("int");

                    b.Property<string>("ImageUrl")
                        .HasColumnType("nvarchar(max)");

                    b.Property<bool>("IsDeleted")
                        .HasColumnType("bit");

                    b.Property<bool?>("IsMain")
                        .HasColumnType("bit");

                    b.Property<double?>("Lat")
                        .HasColumnType("float");

                    b.Property<string>("LocationUrl")
                        .HasColumnType("nvarchar(max)");

                    b.Property<double?>("Long")
                        .HasColumnType("float");

                    b.Property<DateTime?>("ModifiedDate")
                        .HasColumnType("datetime2");

                    b.Property<string>("ModifiedId")
                        .HasColumnType("nvarchar(450)");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasColumnType("nvarchar(max)");

                    b.Property<string>("Phone")
                        .HasColumnType("nvarchar(max)");

                    b.Property<int?>("StateId")
                        .HasColumnType("int");

                    b.Property<int?>("TownId")
                        .HasColumnType("int");

                    b.Property<int?>("TownshipId")
                        .HasColumnType("int");

                    b.Property<string>("UtcOffset")
                        .HasColumnType("nvarchar(max)");

                    b.Property<string>("Whatsapp")
                        .HasColumnType("nvarchar(max)");

                    b.HasKey("ClinicBranchId");

                    b.HasIndex("ClinicId");

                    b.HasIndex("CountryId");

                    b.HasIndex("CreatedId");

                    b.HasIndex("ModifiedId");

                    b.HasIndex("StateId");

                    b.HasIndex("TownId");

                    b.HasIndex("TownshipId");

                    b.HasIndex("Code", "ClinicId")
                        .IsUnique();

                    b.ToTable("ClinicBranches");
                });

            modelBuilder.Entity("QuaviRex.ClinicSection.ClinicBranchOperationBalance", b =>
                {
                    b.Property<int>("ClinicBranchOperationBalanceId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    SqlServerPropertyBuilderExtensions.UseIdentityColumn(b.Property<int>("ClinicBranchOperationBalanceId"));

                    b.Property<float>("Amount")
                        .HasColumnType("real");

                    b.Property<int>("ClinicId")
                        .HasColumnType("int");

                    b.Property<int>("Code")
                        .HasColumnType("int");

                    b.Property<DateTime>("CreatedDate")
                        .HasColumnType("datetime2");

                    b.Property<string>("CreatedId")
                        .IsRequired()
                        .HasColumnType("nvarchar(450)");

                    b.Property<int>("FromClinicBranchId")
                        .HasColumnType("int");

                    b.Property<int?>("FromClinicMoneyTransactionId")
                        .HasColumnType("int");

                    b.Property<bool>("IsSettled")
                        .HasColumnType("bit");

                    b.Property<DateTime?>("ModifiedDate")
                        .HasColumnType("datetime2");

                    b.Property<string>("ModifiedId")
                        .HasColumnType("nvarchar(450)");

                    b.Property<int>("OperationRecordReceiptId")
                        .HasColumnType("int");

                    b.Property<float>("Paid")
                        .HasColumnType("real");

                    b.Property<int>("ToClinicBranchId")
                        .HasColumnType("int");

                    b.Property<int?>("ToClinicMoneyTransactionId")
                        .HasColumnType("int");

                    b.HasKey("ClinicBranchOperationBalanceId");

                    b.HasIndex("ClinicId");

                    b.HasIndex("CreatedId");

                    b.HasIndex("FromClinicBranchId");

                    b.HasIndex("ModifiedId");

                    b.HasIndex("OperationRecordReceiptId")
                        .IsUnique();

                    b.HasIndex("ToClinicBranchId");

                    b.ToTable("ClinicBranchOperationBalances");
                });

            modelBuilder.Entity("QuaviRex.ClinicSection.ClinicConfig", b =>
                {
                    b.Property<int>("ClinicConfigId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    SqlServerPropertyBuilderExtensions.UseIdentityColumn(b.Property<int>("ClinicConfigId"));

                    b.Property<int>("ClinicId")
                        .HasColumnType("int");

                    b.Property<int>("Code")
                        .HasColumnType("int");

                    b.Property<DateTime>("CreatedDate")
                        .HasColumnType("datetime2");

                    b.Property<string>("CreatedId")
                        .IsRequired()
                        .HasColumnType("nvarchar(450)");

                    b.Property<string>("Json")
                        .IsRequired()
                        .HasColumnType("nvarchar(max)");

                    b.Property<DateTime?>("ModifiedDate")
                        .HasColumnType("datetime2");

                    b.Property<string>("ModifiedId")
                        .HasColumnType("nvarchar(450)");

                    b.Property<int>("TypeId")
                        .HasColumnType("int");

                    b.HasKey("ClinicConfigId");

                    b.HasIndex("ClinicId");

                    b.HasIndex("CreatedId");

                    b.HasIndex("ModifiedId");

                    b.HasIndex("Code", "ClinicId")
                        .IsUnique();

                    b.HasIndex("TypeId", "ClinicId")
                        .IsUnique();

                    b.ToTable("ClinicConfigs");
                });

            modelBuilder.Entity("QuaviRex.ClinicSection.ClinicGroup", b =>
                {
                    b.Property<int>("ClinicGroupId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    SqlServerPropertyBuilderExtensions.UseIdentityColumn(b.Property<int>("ClinicGroupId"));

                    b.Property<DateTime>("CreatedDate")
                        .HasColumnType("datetime2");

                    b.Property<string>("CreatedId")
                        .IsRequired()
                        .HasColumnType("nvarchar(450)");

                    b.Property<DateTime?>("ModifiedDate")
                        .HasColumnType("datetime2");

                    b.Property<string>("ModifiedId")
                        .HasColumnType("nvarchar(450)");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasColumnType("nvarchar(max)");

                    b.HasKey("ClinicGroupId");

                    b.HasIndex("CreatedId");

                    b.HasIndex("ModifiedId");

                    b.ToTable("ClinicGroups");
                });

            modelBuilder.Entity("QuaviRex.ClinicSection.ClinicLocker", b =>
                {
                    b.Property<int>("ClinicLockerId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    SqlServerPropertyBuilderExtensions.UseIdentityColumn(b.Property<int>("ClinicLockerId"));

                    b.Property<bool>("AvailableToPatient")
                        .HasColumnType("bit");

                    b.Property<int?>("ClinicBranchId")
                        .HasColumnType("int");

                    b.Property<int>("ClinicId")
                        .HasColumnType("int");

                    b.Property<int>("Code")
                        .HasColumnType("int");

                    b.Property<DateTime>("CreatedDate")
                        .HasColumnType("datetime2");

                    b.Property<string>("CreatedId")
                        .IsRequired()
                        .HasColumnType("nvarchar(450)");

                    b.Property<DateTime?>("DeletedDate")
                        .HasColumnType("datetime2");

                    b.Property<bool>("IsDeleted")
                        .HasColumnType("bit");

                    b.Property<DateTime?>("ModifiedDate")
                        .HasColumnType("datetime2");

                    b.Property<string>("ModifiedId")
                        .HasColumnType("nvarchar(450)");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasColumnType("nvarchar(max)");

                    b.HasKey("ClinicLockerId");

                    b.HasIndex("ClinicBranchId");

                    b.HasIndex("ClinicId");

                    b.HasIndex("CreatedId");

                    b.HasIndex("ModifiedId");

                    b.HasIndex("Code", "ClinicId")
                        .IsUnique();

                    b.ToTable("ClinicLockers");
                });

            modelBuilder.Entity("QuaviRex.ClinicSection.ClinicModule", b =>
                {
                    b.Property<int>("ClinicModuleId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    SqlServerPropertyBuilderExtensions.UseIdentityColumn(b.Property<int>("ClinicModuleId"));

                    b.Property<int>("ClinicId")
                        .HasColumnType("int");

                    b.Property<int>("ModuleId")
                        .HasColumnType("int");

                    b.HasKey("ClinicModuleId");

                    b.HasIndex("ClinicId");

                    b.HasIndex("ModuleId");

                    b.ToTable("ClinicModules");
                });

            modelBuilder.Entity("QuaviRex.ClinicSection.ClinicMoneyTransaction", b =>
                {
                    b.Property<int>("ClinicMoneyTransactionId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    SqlServerPropertyBuilderExtensions.UseIdentityColumn(b.Property<int>("ClinicMoneyTransactionId"));

                    b.Property<int>("ClinicBranchId")
                        .HasColumnType("int");

                    b.Property<int>("ClinicId")
                        .HasColumnType("int");

                    b.Property<int>("ClinicLockerId")
                        .HasColumnType("int");

                    b.Property<int>("Code")
                        .HasColumnType("int");

                    b.Property<int>("CreatedByType")
                        .HasColumnType("int");

                    b.Property<DateTime>("CreatedDate")
                        .HasColumnType("datetime2");

                    b.Property<string>("CreatedId")
                        .IsRequired()
                        .HasColumnType("nvarchar(max)");

                    b.Property<int?>("FromClinicMoneyTransactionId")
                        .HasColumnType("int");

                    b.Property<float>("In")
                        .HasColumnType("real");

                    b.Property<int?>("ModifiedByType")
                        .HasColumnType("int");

                    b.Property<DateTime?>("ModifiedDate")
                        .HasColumnType("datetime2");

                    b.Property<string>("ModifiedId")
                        .HasColumnType("nvarchar(max)");

                    b.Property<string>("Notes")
                        .HasColumnType("nvarchar(max)");

                    b.Property<float>("Out")
                        .HasColumnType("real");

                    b.Property<int?>("RelatedClinicMoneyTransactionId")
                        .HasColumnType("int");

                    b.Property<int?>("ToClinicMoneyTransactionId")
                        .HasColumnType("int");

                    b.Property<DateTime>("TransactionDate")
                        .HasColumnType("datetime2");

                    b.Property<int>("TransactionTypeId")
                        .HasColumnType("int");

                    b.HasKey("ClinicMoneyTransactionId");

                    b.HasIndex("ClinicBranchId");

                    b.HasIndex("ClinicId");

                    b.HasIndex("ClinicLockerId");

                    b.HasIndex("FromClinicMoneyTransactionId");

                    b.HasIndex("RelatedClinicMoneyTransactionId")
                        .IsUnique()
                        .HasFilter("[RelatedClinicMoneyTransactionId] IS NOT NULL");

                    b.HasIndex("ToClinicMoneyTransactionId");

                    b.HasIndex("Code", "ClinicId")
                        .IsUnique();

                    b.ToTable("ClinicMoneyTransactions", t =>
                        {
                            t.HasCheckConstraint("CK_CreatedByType_ValidValues", "[CreatedByType] IN (1,2,3,4)")
                                .HasName("CK_CreatedByType_ValidValues1");

                            t.HasCheckConstraint("CK_ModifiedByType_ValidValues", "[ModifiedByType] IS NULL OR [ModifiedByType] IN (1,2,3,4)")
                                .HasName("CK_ModifiedByType_ValidValues1");
                        });
                });

            modelBuilder.Entity("QuaviRex.ClinicSection.ClinicRoom", b =>
                {
                    b.Property<int>("ClinicRoomId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    SqlServerPropertyBuilderExtensions.UseIdentityColumn(b.Property<int>("ClinicRoomId"));

                    b.Property<int>("ClinicBranchId")
                        .HasColumnType("int");

                    b.Property<int>("ClinicId")
                        .HasColumnType("int");

                    b.Property<int>("Code")
                        .HasColumnType("int");

                    b.Property<DateTime>("CreatedDate")
                        .HasColumnType("datetime2");

                    b.Property<string>("CreatedId")
                        .IsRequired()
                        .HasColumnType("nvarchar(450)");

                    b.Property<DateTime?>("DeletedDate")
                        .HasColumnType("datetime2");

                    b.Property<string>("Description")
                        .IsRequired()
                        .HasColumnType("nvarchar(max)");

                    b.Property<bool>("IsDeleted")
                        .HasColumnType("bit");

                    b.Property<DateTime?>("ModifiedDate")
                        .HasColumnType("datetime2");

                    b.Property<string>("ModifiedId")
                        .HasColumnType("nvarchar(450)");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasColumnType("nvarchar(max)");

                    b.HasKey("ClinicRoomId");

                    b.HasIndex("ClinicBranchId");

                    b.HasIndex("ClinicId");

                    b.HasIndex("CreatedId");

                    b.HasIndex("ModifiedId");

                    b.HasIndex("Code", "ClinicId")
                        .IsUnique();

                    b.ToTable("ClinicRooms");
                });

            modelBuilder.Entity("QuaviRex.ClinicSection.ClinicStock", b =>
                {
                    b.Property<int>("ClinicStockId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    SqlServerPropertyBuilderExtensions.UseIdentityColumn(b.Property<int>("ClinicStockId"));

                    b.Property<string>("Address")
                        .HasColumnType("nvarchar(max)");

                    b.Property<int?>("ClinicBranchId")
                        .HasColumnType("int");

                    b.Property<int>("ClinicId")
                        .HasColumnType("int");

                    b.Property<int>("Code")
                        .HasColumnType("int");

                    b.Property<int?>("CountryId")
                        .HasColumnType("int");

                    b.Property<DateTime>("CreatedDate")
                        .HasColumnType("datetime2");

                    b.Property<string>("CreatedId")
                        .IsRequired()
                        .HasColumnType("nvarchar(450)");

                    b.Property<DateTime?>("DeletedDate")
                        .HasColumnType("datetime2");

                    b.Property<bool>("IsDeleted")
                        .HasColumnType("bit");

                    b.Property<DateTime?>("ModifiedDate")
                        .HasColumnType("datetime2");

                    b.Property<string>("ModifiedId")
                        .HasColumnType("nvarchar(450)");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasColumnType("nvarchar(max)");

                    b.Property<int?>("StateId")
                        .HasColumnType("int");

                    b.Property<int?>("TownId")
                        .HasColumnType("int");

                    b.Property<int?>("TownshipId")
                        .HasColumnType("int");

                    b.HasKey("ClinicStockId");

                    b.HasIndex("ClinicBranchId");

                    b.HasIndex("ClinicId");

                    b.HasIndex("CountryId");

                    b.HasIndex("CreatedId");

                    b.HasIndex("ModifiedId");

                    b.HasIndex("StateId");

                    b.HasIndex("TownId");

                    b.HasIndex("TownshipId");

                    b.HasIndex("Code", "ClinicId")
                        .IsUnique();

                    b.ToTable("ClinicStocks");
                });

            modelBuilder.Entity("QuaviRex.ClinicSection.SP_GetMangerModule", b =>
                {
                    b.Property<string>("Icon")
                        .HasColumnType("nvarchar(max)");

                    b.Property<int>("ModuleId")
                        .HasColumnType("int");

                    b.Property<string>("NameAr")
                        .HasColumnType("nvarchar(max)");

                    b.Property<string>("NameEn")
                        .HasColumnType("nvarchar(max)");

                    b.Property<string>("Parent")
                        .HasColumnType("nvarchar(max)");

                    b.Property<int?>("ParentId")
                        .HasColumnType("int");

                    b.Property<string>("RouterLink")
                        .HasColumnType("nvarchar(max)");

                    b.Property<int?>("Row_selected")
                        .HasColumnType("int");

                    b.ToTable((string)null);

                    b.ToView("SP_GetMangerModule", (string)null);
                });

            modelBuilder.Entity("QuaviRex.ClinicUserSection.ClinicRole", b =>
                {
                    b.Property<int>("ClinicRoleId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    SqlServerPropertyBuilderExtensions.UseIdentityColumn(b.Property<int>("ClinicRoleId"));

                    b.Property<int>("ClinicId")
                        .HasColumnType("int");

                    b.Property<DateTime>("CreatedDate")
                        .HasColumnType("datetime2");

                    b.Property<string>("CreatedId")
                        .IsRequired()
                        .HasColumnType("nvarchar(450)");

                    b.Property<bool>("IsActive")
                        .HasColumnType("bit");

                    b.Property<DateTime?>("ModifiedDate")
                        .HasColumnType("datetime2");

                    b.Property<string>("ModifiedId")
                        .HasColumnType("nvarchar(450)");

                    b.Property<string>("NameAr")
                        .IsRequired()
                        .HasColumnType("nvarchar(max)");

                    b.Property<string>("NameEn")
                        .IsRequired()
                        .HasColumnType("nvarchar(max)");

                    b.HasKey("ClinicRoleId");

                    b.HasIndex("ClinicId");

                    b.HasIndex("CreatedId");

                    b.HasIndex("ModifiedId");

                    b.ToTable("ClinicRoles");
                });

            modelBuilder.Entity("QuaviRex.ClinicUserSection.ClinicRoleClinicModule", b =>
                {
                    b.Property<int>("ClinicRoleClinicModuleId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    SqlServerPropertyBuilderExtensions.UseIdentityColumn(b.Property<int>("ClinicRoleClinicModuleId"));

                    b.Property<int>("ClinicModuleId")
                        .HasColumnType("int");

                    b.Property<int>("ClinicRoleId")
                        .HasColumnType("int");

                    b.HasKey("ClinicRoleClinicModuleId");

                    b.HasIndex("ClinicModuleId");

                    b.HasIndex("ClinicRoleId");

                    b.ToTable("ClinicRoleClinicModules");
                });

            modelBuilder.Entity("QuaviRex.ClinicUserSection.ClinicRolePermission", b =>
                {
                    b.Property<int>("ClinicRolePermissionId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    SqlServerPropertyBuilderExtensions.UseIdentityColumn(b.Property<int>("ClinicRolePermissionId"));

                    b.Property<int>("ClinicRoleId")
                        .HasColumnType("int");

                    b.Property<int>("PartTypePermissionTypeId")
                        .HasColumnType("int");

                    b.HasKey("ClinicRolePermissionId");

                    b.HasIndex("ClinicRoleId");

                    b.HasIndex("PartTypePermissionTypeId");

                    b.ToTable("ClinicRolePermissions");
                });

            modelBuilder.Entity("QuaviRex.ClinicUserSection.ClinicUser", b =>
                {
                    b.Property<string>("Id")
                        .HasColumnType("nvarchar(450)");

                    b.Property<int>("AccessFailedCount")
                        .HasColumnType("int");

                    b.Property<DateTime?>("BirthDate")
                        .HasColumnType("date");

                    b.Property<int>("ClinicId")
                        .HasColumnType("int");

                    b.Property<int?>("ClinicRoleId")
                        .HasColumnType("int");

                    b.Property<string>("ConcurrencyStamp")
                        .HasColumnType("nvarchar(max)");

                    b.Property<DateTime?>("DeletedDate")
                        .HasColumnType("datetime2");

                    b.Property<string>("Email")
                        .HasColumnType("nvarchar(450)");

                    b.Property<bool>("EmailConfirmed")
                        .HasColumnType("bit");

                    b.Property<int?>("GenderId")
                        .HasColumnType("int");

                    b.Property<bool>("IsActive")
                        .HasColumnType("bit");

                    b.Property<bool>("IsDeleted")
                        .HasColumnType("bit");

                    b.Property<bool>("LockoutEnabled")
                        .HasColumnType("bit");

                    b.Property<DateTimeOffset?>("LockoutEnd")
                        .HasColumnType("datetimeoffset");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasColumnType("nvarchar(max)");

                    b.Property<string>("NormalizedEmail")
                        .HasColumnType("nvarchar(max)");

                    b.Property<string>("NormalizedUserName")
                        .HasColumnType("nvarchar(max)");

                    b.Property<string>("Note")
                        .HasColumnType("nvarchar(max)");

                    b.Property<string>("PasswordHash")
                        .HasColumnType("nvarchar(max)");

                    b.Property<string>("PhoneNumber")
                        .HasColumnType("nvarchar(max)");

                    b.Property<bool>("PhoneNumberConfirmed")
                        .HasColumnType("bit");

                    b.Property<string>("Photo")
                        .HasColumnType("nvarchar(max)");

                    b.Property<DateTime>("RegisterDate")
                        .HasColumnType("date");

                    b.Property<int?>("RestrictedDoctorId")
                        .HasColumnType("int");

                    b.Property<string>("SecurityStamp")
                        .HasColumnType("nvarchar(max)");

                    b.Property<bool>("TwoFactorEnabled")
                        .HasColumnType("bit");

                    b.Property<string>("UserName")
                        .HasColumnType("nvarchar(450)");

                    b.HasKey("Id");

                    b.HasIndex("ClinicId");

                    b.HasIndex("ClinicRoleId");

                    b.HasIndex("Email")
                        .IsUnique()
                        .HasFilter("[Email] IS NOT NULL");

                    b.HasIndex("RestrictedDoctorId");

                    b.HasIndex("UserName")
                        .IsUnique()
                        .HasFilter("[UserName] IS NOT NULL");

                    b.ToTable("ClinicUsers");
                });

            modelBuilder.Entity("QuaviRex.ClinicUserSection.ClinicUserClinicBranch", b =>
                {
                    b.Property<int>("ClinicUserClinicBranchId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    SqlServerPropertyBuilderExtensions.UseIdentityColumn(b.Property<int>("ClinicUserClinicBranchId"));

                    b.Property<int>("ClinicBranchId")
                        .HasColumnType("int");

                    b.Property<string>("ClinicUserId")
                        .IsRequired()
                        .HasColumnType("nvarchar(450)");

                    b.Property<DateTime?>("DeletedDate")
                        .HasColumnType("datetime2");

                    b.Property<bool>("IsDeleted")
                        .HasColumnType("bit");

                    b.HasKey("ClinicUserClinicBranchId");

                    b.HasIndex("ClinicBranchId");

                    b.HasIndex("ClinicUserId");

                    b.ToTable("ClinicUserClinicBranchs");
                });

            modelBuilder.Entity("QuaviRex.ClinicUserSection.ClinicUserClinicLocker", b =>
                {
                    b.Property<int>("ClinicUserClinicLockerId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    SqlServerPropertyBuilderExtensions.UseIdentityColumn(b.Property<int>("ClinicUserClinicLockerId"));

                    b.Property<int>("ClinicLockerId")
                        .HasColumnType("int");

                    b.Property<string>("ClinicUserId")
                        .IsRequired()
                        .HasColumnType("nvarchar(450)");

                    b.Property<DateTime?>("DeletedDate")
                        .HasColumnType("datetime2");

                    b.Property<bool>("IsDeleted")
                        .HasColumnType("bit");

                    b.HasKey("ClinicUserClinicLockerId");

                    b.HasIndex("ClinicLockerId");

                    b.HasIndex("ClinicUserId");

                    b.ToTable("ClinicUserClinicLockers");
                });

            modelBuilder.Entity("QuaviRex.ClinicUserSection.ClinicUserClinicModule", b =>
                {
                    b.Property<int>("ClinicUserClinicModuleId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    SqlServerPropertyBuilderExtensions.UseIdentityColumn(b.Property<int>("ClinicUserClinicModuleId"));

                    b.Property<int>("ClinicModuleId")
                        .HasColumnType("int");

                    b.Property<string>("ClinicUserId")
                        .IsRequired()
                        .HasColumnType("nvarchar(450)");

                    b.HasKey("ClinicUserClinicModuleId");

                    b.HasIndex("ClinicModuleId");

                    b.HasIndex("ClinicUserId");

                    b.ToTable("ClinicUserClinicModules");
                });

            modelBuilder.Entity("QuaviRex.ClinicUserSection.ClinicUserClinicRoom", b =>
                {
                    b.Property<int>("ClinicUserClinicRoomId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    SqlServerPropertyBuilderExtensions.UseIdentityColumn(b.Property<int>("ClinicUserClinicRoomId"));

                    b.Property<int>("ClinicRoomId")
                        .HasColumnType("int");

                    b.Property<string>("ClinicUserId")
                        .IsRequired()
                        .HasColumnType("nvarchar(450)");

                    b.Property<DateTime?>("DeletedDate")
                        .HasColumnType("datetime2");

                    b.Property<bool>("IsDeleted")
                        .HasColumnType("bit");

                    b.HasKey("ClinicUserClinicRoomId");

                    b.HasIndex("ClinicRoomId");

                    b.HasIndex("ClinicUserId");

                    b.ToTable("ClinicUserClinicRooms");
                });

            modelBuilder.Entity("QuaviRex.ClinicUserSection.ClinicUserClinicStock", b =>
                {
                    b.Property<int>("ClinicUserClinicStockId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    SqlServerPropertyBuilderExtensions.UseIdentityColumn(b.Property<int>("ClinicUserClinicStockId"));

                    b.Property<int>("ClinicStockId")
                        .HasColumnType("int");

                    b.Property<string>("ClinicUserId")
                        .IsRequired()
                        .HasColumnType("nvarchar(450)");

                    b.Property<DateTime?>("DeletedDate")
                        .HasColumnType("datetime2");

                    b.Property<bool>("IsDeleted")
                        .HasColumnType("bit");

                    b.HasKey("ClinicUserClinicStockId");

                    b.HasIndex("ClinicStockId");

                    b.HasIndex("ClinicUserId");

                    b.ToTable("ClinicUserClinicStocks");
                });

            modelBuilder.Entity("QuaviRex.ClinicUserSection.ClinicUserConfig", b =>
                {
                    b.Property<int>("ClinicUserConfigId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    SqlServerPropertyBuilderExtensions.UseIdentityColumn(b.Property<int>("ClinicUserConfigId"));

                    b.Property<int>("ClinicId")
                        .HasColumnType("int");

                    b.Property<string>("ClinicUserId")
                        .IsRequired()
                        .HasColumnType("nvarchar(450)");

                    b.Property<int>("Code")
                        .HasColumnType("int");

                    b.Property<DateTime>("CreatedDate")
                        .HasColumnType("datetime2");

                    b.Property<string>("CreatedId")
                        .IsRequired()
                        .HasColumnType("nvarchar(450)");

                    b.Property<string>("Json")
                        .IsRequired()
                        .HasColumnType("nvarchar(max)");

                    b.Property<DateTime?>("ModifiedDate")
                        .HasColumnType("datetime2");

                    b.Property<string>("ModifiedId")
                        .HasColumnType("nvarchar(450)");

                    b.Property<int>("TypeId")
                        .HasColumnType("int");

                    b.HasKey("ClinicUserConfigId");

                    b.HasIndex("CreatedId");

                    b.HasIndex("ModifiedId");

                    b.HasIndex("ClinicUserId", "TypeId")
                        .IsUnique();

                    b.HasIndex("Code", "ClinicId")
                        .IsUnique();

                    b.ToTable("ClinicUserConfigs");
                });

            modelBuilder.Entity("QuaviRex.ClinicUserSection.ClinicUserMedicalSpeciality", b =>
                {
                    b.Property<int>("ClinicUserMedicalSpecialityId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    SqlServerPropertyBuilderExtensions.UseIdentityColumn(b.Property<int>("ClinicUserMedicalSpecialityId"));

                    b.Property<string>("ClinicUserId")
                        .IsRequired()
                        .HasColumnType("nvarchar(450)");

                    b.Property<int>("MedicalSpeciality")
                        .HasColumnType("int");

                    b.HasKey("ClinicUserMedicalSpecialityId");

                    b.HasIndex("ClinicUserId");

                    b.ToTable("ClinicUserMedicalSpecialities");
                });

            modelBuilder.Entity("QuaviRex.ClinicUserSection.ClinicUserPermission", b =>
                {
                    b.Property<int>("ClinicUserPermissionId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    SqlServerPropertyBuilderExtensions.UseIdentityColumn(b.Property<int>("ClinicUserPermissionId"));

                    b.Property<string>("ClinicUserId")
                        .IsRequired()
                        .HasColumnType("nvarchar(450)");

                    b.Property<int>("PartTypePermissionTypeId")
                        .HasColumnType("int");

                    b.HasKey("ClinicUserPermissionId");

                    b.HasIndex("ClinicUserId");

                    b.HasIndex("PartTypePermissionTypeId", "ClinicUserId")
                        .IsUnique();

                    b.ToTable("ClinicUserPermissions");
                });

            modelBuilder.Entity("QuaviRex.ClinicUserSection.ClinicUserRefreshToken", b =>
                {
                    b.Property<string>("Id")
                        .HasMaxLength(450)
                        .HasColumnType("nvarchar(450)");

                    b.Property<string>("ClinicUserId")
                        .IsRequired()
                        .HasMaxLength(450)
                        .HasColumnType("nvarchar(450)");

                    b.Property<DateTime>("ExpiresUtc")
                        .HasColumnType("datetime2");

                    b.Property<DateTime>("IssuedUtc")
                        .HasColumnType("datetime2");

                    b.Property<string>("Token")
                        .IsRequired()
                        .HasMaxLength(450)
                        .HasColumnType("nvarchar(450)");

                    b.HasKey("Id");

                    b.HasIndex("ClinicUserId");

                    b.ToTable("ClinicUserRefreshTokens");
                });

            modelBuilder.Entity("QuaviRex.ClinicUserSection.ClinicUserRelatedClinic", b =>
                {
                    b.Property<int>("ClinicUserRelatedClinicId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    SqlServerPropertyBuilderExtensions.UseIdentityColumn(b.Property<int>("ClinicUserRelatedClinicId"));

                    b.Property<int>("ClinicId")
                        .HasColumnType("int");

                    b.Property<string>("ClinicUserId")
                        .IsRequired()
                        .HasColumnType("nvarchar(450)");

                    b.Property<DateTime?>("DeletedDate")
                        .HasColumnType("datetime2");

                    b.Property<bool>("IsDeleted")
                        .HasColumnType("bit");

                    b.HasKey("ClinicUserRelatedClinicId");

                    b.HasIndex("ClinicId");

                    b.HasIndex("ClinicUserId", "ClinicId")
                        .IsUnique();

                    b.ToTable("ClinicUserRelatedClinics");
                });

            modelBuilder.Entity("QuaviRex.ClinicUserSection.SP_GetUserModule", b =>
                {
                    b.Property<int>("ClinicModuleId")
                        .HasColumnType("int");

                    b.Property<string>("Icon")
                        .IsRequired()
                        .HasColumnType("nvarchar(max)");

                    b.Property<int>("ModuleId")
                        .HasColumnType("int");

                    b.Property<string>("NameAr")
                        .IsRequired()
                        .HasColumnType("nvarchar(max)");

                    b.Property<string>("NameEn")
                        .IsRequired()
                        .HasColumnType("nvarchar(max)");

                    b.Property<string>("Parent")
                        .IsRequired()
                        .HasColumnType("nvarchar(max)");

                    b.Property<int?>("ParentId")
                        .HasColumnType("int");

                    b.Property<string>("RouterLink")
                        .IsRequired()
                        .HasColumnType("nvarchar(max)");

                    b.Property<int?>("Row_selected")
                        .HasColumnType("int");

                    b.ToTable((string)null);

                    b.ToView("SP_GetUserModule", (string)null);
                });

            modelBuilder.Entity("QuaviRex.DeviceSection.Device", b =>
                {
                    b.Property<int>("DeviceId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    SqlServerPropertyBuilderExtensions.UseIdentityColumn(b.Property<int>("DeviceId"));

                    b.Property<int>("ClinicId")
                        .HasColumnType("int");

                    b.Property<int>("Code")
                        .HasColumnType("int");

                    b.Property<DateTime>("CreatedDate")
                        .HasColumnType("datetime2");

                    b.Property<string>("CreatedId")
                        .IsRequired()
                        .HasColumnType("nvarchar(450)");

                    b.Property<int>("DeviceTypeId")
                        .HasColumnType("int");

                    b.Property<DateTime?>("ModifiedDate")
                        .HasColumnType("datetime2");

                    b.Property<string>("ModifiedId")
                        .HasColumnType("nvarchar(450)");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasColumnType("nvarchar(max)");

                    b.Property<float>("PulseCostPrice")
                        .HasColumnType("real");

                    b.HasKey("DeviceId");

                    b.HasIndex("ClinicId");

                    b.HasIndex("CreatedId");

                    b.HasIndex("ModifiedId");

                    b.HasIndex("Code", "ClinicId")
                        .IsUnique();

                    b.ToTable("Devices");
                });

            modelBuilder.Entity("QuaviRex.DeviceSection.DeviceDailyLog", b =>
                {
                    b.Property<int>("DeviceDailyLogId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    SqlServerPropertyBuilderExtensions.UseIdentityColumn(b.Property<int>("DeviceDailyLogId"));

                    b.Property<bool>("AcceptedWithoutPhoto")
                        .HasColumnType("bit");

                    b.Property<int?>("ActualPulses")
                        .HasColumnType("int");

                    b.Property<int>("ClinicId")
                        .HasColumnType("int");

                    b.Property<DateTime?>("ClosingEnteredAt")
                        .HasColumnType("datetime2");

                    b.Property<string>("ClosingNotes")
                        .HasColumnType("nvarchar(max)");

                    b.Property<long?>("ClosingReading")
                        .HasColumnType("bigint");

                    b.Property<int>("Code")
                        .HasColumnType("int");

                    b.Property<DateTime>("CreatedDate")
                        .HasColumnType("datetime2");

                    b.Property<string>("CreatedId")
                        .IsRequired()
                        .HasColumnType("nvarchar(450)");

                    b.Property<int>("DeviceId")
                        .HasColumnType("int");

                    b.Property<DateTime>("LogDate")
                        .HasColumnType("datetime2");

                    b.Property<DateTime?>("ModifiedDate")
                        .HasColumnType("datetime2");

                    b.Property<string>("ModifiedId")
                        .HasColumnType("nvarchar(450)");

                    b.Property<DateTime?>("OpeningEnteredAt")
                        .HasColumnType("datetime2");

                    b.Property<bool>("OpeningIsInferred")
                        .HasColumnType("bit");

                    b.Property<bool>("OpeningIsLate")
                        .HasColumnType("bit");

                    b.Property<string>("OpeningNotes")
                        .HasColumnType("nvarchar(max)");

                    b.Property<long?>("OpeningReading")
                        .HasColumnType("bigint");

                    b.Property<int?>("RegisteredPulses")
                        .HasColumnType("int");

                    b.Property<string>("ResolutionNotes")
                        .HasColumnType("nvarchar(max)");

                    b.Property<int?>("ResolutionReasonId")
                        .HasColumnType("int");

                    b.Property<DateTime?>("ResolvedAt")
                        .HasColumnType("datetime2");

                    b.Property<string>("ResolvedById")
                        .HasColumnType("nvarchar(max)");

                    b.Property<int>("StatusId")
                        .HasColumnType("int");

                    b.Property<int?>("Variance")
                        .HasColumnType("int");

                    b.Property<int>("VarianceTypeId")
                        .HasColumnType("int");

                    b.HasKey("DeviceDailyLogId");

                    b.HasIndex("ClinicId");

                    b.HasIndex("CreatedId");

                    b.HasIndex("ModifiedId");

                    b.HasIndex("Code", "ClinicId")
                        .IsUnique();

                    b.HasIndex("DeviceId", "LogDate", "ClinicId")
                        .IsUnique();

                    b.ToTable("DeviceDailyLogs");
                });

            modelBuilder.Entity("QuaviRex.DeviceSection.DeviceDailyLogAttachment", b =>
                {
                    b.Property<int>("DeviceDailyLogAttachmentId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    SqlServerPropertyBuilderExtensions.UseIdentityColumn(b.Property<int>("DeviceDailyLogAttachmentId"));

                    b.Property<string>("BackupPath")
                        .HasColumnType("nvarchar(max)");

                    b.Property<int>("ClinicId")
                        .HasColumnType("int");

                    b.Property<int>("Code")
                        .HasColumnType("int");

                    b.Property<DateTime>("CreatedDate")
                        .HasColumnType("datetime2");

                    b.Property<string>("CreatedId")
                        .IsRequired()
                        .HasColumnType("nvarchar(450)");

                    b.Property<int>("DeviceDailyLogId")
                        .HasColumnType("int");

                    b.Property<long?>("FileSize")
                        .HasColumnType("bigint");

                    b.Property<int?>("FileStorageProviderId")
                        .HasColumnType("int");

                    b.Property<DateTime?>("ModifiedDate")
                        .HasColumnType("datetime2");

                    b.Property<string>("ModifiedId")
                        .HasColumnType("nvarchar(450)");

                    b.Property<string>("Name")
                        .HasColumnType("nvarchar(max)");

                    b.Property<string>("Path")
                        .HasColumnType("nvarchar(max)");

                    b.Property<int>("ReadingTypeId")
                        .HasColumnType("int");

                    b.HasKey("DeviceDailyLogAttachmentId");

                    b.HasIndex("ClinicId");

                    b.HasIndex("CreatedId");

                    b.HasIndex("DeviceDailyLogId");

                    b.HasIndex("ModifiedId");

                    b.HasIndex("Code", "ClinicId")
                        .IsUnique();

                    b.ToTable("DeviceDailyLogAttachments");
                });

            modelBuilder.Entity("QuaviRex.DeviceSection.DeviceLaser", b =>
                {
                    b.Property<int>("DeviceLaserId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    SqlServerPropertyBuilderExtensions.UseIdentityColumn(b.Property<int>("DeviceLaserId"));

                    b.Property<int>("ClinicId")
                        .HasColumnType("int");

                    b.Property<int>("Code")
                        .HasColumnType("int");

                    b.Property<DateTime>("CreatedDate")
                        .HasColumnType("datetime2");

                    b.Property<string>("CreatedId")
                        .IsRequired()
                        .HasColumnType("nvarchar(450)");

                    b.Property<int>("DeviceId")
                        .HasColumnType("int");

                    b.Property<DateTime?>("ModifiedDate")
                        .HasColumnType("datetime2");

                    b.Property<string>("ModifiedId")
                        .HasColumnType("nvarchar(450)");

                    b.Property<string>("Notes")
                        .HasColumnType("nvarchar(max)");

                    b.Property<int?>("OperationRecordId")
                        .HasColumnType("int");

                    b.Property<int>("PlusesIn")
                        .HasColumnType("int");

                    b.Property<int>("PlusesOut")
                        .HasColumnType("int");

                    b.HasKey("DeviceLaserId");

                    b.HasIndex("ClinicId");

                    b.HasIndex("CreatedId");

                    b.HasIndex("DeviceId");

                    b.HasIndex("ModifiedId");

                    b.HasIndex("OperationRecordId");

                    b.HasIndex("Code", "ClinicId")
                        .IsUnique();

                    b.ToTable("DeviceLasers");
                });

            modelBuilder.Entity("QuaviRex.DrugSection.Drug", b =>
                {
                    b.Property<int>("DrugId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    SqlServerPropertyBuilderExtensions.UseIdentityColumn(b.Property<int>("DrugId"));

                    b.Property<string>("Barcode")
                        .HasColumnType("nvarchar(450)");

                    b.Property<int>("ClinicId")
                        .HasColumnType("int");

                    b.Property<int>("Code")
                        .HasColumnType("int");

                    b.Property<DateTime>("CreatedDate")
                        .HasColumnType("datetime2");

                    b.Property<string>("CreatedId")
                        .IsRequired()
                        .HasColumnType("nvarchar(450)");

                    b.Property<int?>("DrugCategoryId")
                        .HasColumnType("int");

                    b.Property<int?>("DrugCompanyId")
                        .HasColumnType("int");

                    b.Property<bool>("HasExpirationDate")
                        .HasColumnType("bit");

                    b.Property<bool>("IsActive")
                        .HasColumnType("bit");

                    b.Property<bool>("IsLock")
                        .HasColumnType("bit");

                    b.Property<DateTime?>("ModifiedDate")
                        .HasColumnType("datetime2");

                    b.Property<string>("ModifiedId")
                        .HasColumnType("nvarchar(450)");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasColumnType("nvarchar(max)");

                    b.HasKey("DrugId");

                    b.HasIndex("ClinicId");

                    b.HasIndex("CreatedId");

                    b.HasIndex("DrugCategoryId");

                    b.HasIndex("DrugCompanyId");

                    b.HasIndex("ModifiedId");

                    b.HasIndex("Barcode", "ClinicId")
                        .IsUnique()
                        .HasFilter("[Barcode] IS NOT NULL");

                    b.HasIndex("Code", "ClinicId")
                        .IsUnique();

                    b.ToTable("Drugs");
                });

            modelBuilder.Entity("QuaviRex.DrugSection.DrugCategory", b =>
                {
                    b.Property<int>("DrugCategoryId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    SqlServerPropertyBuilderExtensions.UseIdentityColumn(b.Property<int>("DrugCategoryId"));

                    b.Property<int>("ClinicId")
                        .HasColumnType("int");

                    b.Property<int>("Code")
                        .HasColumnType("int");

                    b.Property<DateTime>("CreatedDate")
                        .HasColumnType("datetime2");

                    b.Property<string>("CreatedId")
                        .IsRequired()
                        .HasColumnType("nvarchar(450)");

                    b.Property<DateTime?>("ModifiedDate")
                        .HasColumnType("datetime2");

                    b.Property<string>("ModifiedId")
                        .HasColumnType("nvarchar(450)");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasColumnType("nvarchar(max)");

                    b.Property<int?>("ParentId")
                        .HasColumnType("int");

                    b.HasKey("DrugCategoryId");

                    b.HasIndex("ClinicId");

                    b.HasIndex("CreatedId");

                    b.HasIndex("ModifiedId");

                    b.HasIndex("ParentId");

                    b.HasIndex("Code", "ClinicId")
                        .IsUnique();

                    b.ToTable("DrugCategories");
                });

            modelBuilder.Entity("QuaviRex.DrugSection.DrugCompany", b =>
                {
                    b.Property<int>("DrugCompanyId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    SqlServerPropertyBuilderExtensions.UseIdentityColumn(b.Property<int>("DrugCompanyId"));

                    b.Property<int>("ClinicId")
                        .HasColumnType("int");

                    b.Property<int>("Code")
                        .HasColumnType("int");

                    b.Property<DateTime>("CreatedDate")
                        .HasColumnType("datetime2");

                    b.Property<string>("CreatedId")
                        .IsRequired()
                        .HasColumnType("nvarchar(450)");

                    b.Property<DateTime?>("ModifiedDate")
                        .HasColumnType("datetime2");

                    b.Property<string>("ModifiedId")
                        .HasColumnType("nvarchar(450)");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasColumnType("nvarchar(max)");

                    b.HasKey("DrugCompanyId");

                    b.HasIndex("ClinicId");

                    b.HasIndex("CreatedId");

                    b.HasIndex("ModifiedId");

                    b.HasIndex("Code", "ClinicId")
                        .IsUnique();

                    b.ToTable("DrugCompanies");
                });

            modelBuilder.Entity("QuaviRex.DrugSection.DrugUnit", b =>
                {
                    b.Property<int>("DrugUnitId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    SqlServerPropertyBuilderExtensions.UseIdentityColumn(b.Property<int>("DrugUnitId"));

                    b.Property<int>("ClinicId")
                        .HasColumnType("int");

                    b.Property<int>("Code")
                        .HasColumnType("int");

                    b.Property<float?>("ConversionFactor")
                        .HasColumnType("real");

                    b.Property<decimal?>("Cost")
                        .HasColumnType("decimal(18, 2)");

                    b.Property<DateTime>("CreatedDate")
                        .HasColumnType("datetime2");

                    b.Property<string>("CreatedId")
                        .IsRequired()
                        .HasColumnType("nvarchar(450)");

                    b.Property<int>("DrugId")
                        .HasColumnType("int");

                    b.Property<DateTime?>("ModifiedDate")
                        .HasColumnType("datetime2");

                    b.Property<string>("ModifiedId")
                        .HasColumnType("nvarchar(450)");

                    b.Property<int>("Order")
                        .HasColumnType("int");

                    b.Property<decimal?>("SellingPrice")
                        .HasColumnType("decimal(18, 2)");

                    b.Property<int>("UnitId")
                        .HasColumnType("int");

                    b.HasKey("DrugUnitId");

                    b.HasIndex("ClinicId");

                    b.HasIndex("CreatedId");

                    b.HasIndex("DrugId");

                    b.HasIndex("ModifiedId");

                    b.HasIndex("UnitId");

                    b.HasIndex("Code", "ClinicId")
                        .IsUnique();

                    b.ToTable("DrugUnits");
                });

            modelBuilder.Entity("QuaviRex.DrugSection.Unit", b =>
                {
                    b.Property<int>("UnitId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    SqlServerPropertyBuilderExtensions.UseIdentityColumn(b.Property<int>("UnitId"));

                    b.Property<int>("ClinicId")
                        .HasColumnType("int");

                    b.Property<int>("Code")
                        .HasColumnType("int");

                    b.Property<DateTime>("CreatedDate")
                        .HasColumnType("datetime2");

                    b.Property<string>("CreatedId")
                        .IsRequired()
                        .HasColumnType("nvarchar(450)");

                    b.Property<DateTime?>("ModifiedDate")
                        .HasColumnType("datetime2");

                    b.Property<string>("ModifiedId")
                        .HasColumnType("nvarchar(450)");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasColumnType("nvarchar(max)");

                    b.HasKey("UnitId");

                    b.HasIndex("ClinicId");

                    b.HasIndex("CreatedId");

                    b.HasIndex("ModifiedId");

                    b.HasIndex("Code", "ClinicId")
                        .IsUnique();

                    b.ToTable("Units");
                });

            modelBuilder.Entity("QuaviRex.ExpenseSection.Expense", b =>
                {
                    b.Property<int>("ExpenseId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    SqlServerPropertyBuilderExtensions.UseIdentityColumn(b.Property<int>("ExpenseId"));

                    b.Property<int>("ClinicBranchId")
                        .HasColumnType("int");

                    b.Property<int>("ClinicId")
                        .HasColumnType("int");

                    b.Property<int>("ClinicLockerId")
                        .HasColumnType("int");

                    b.Property<int>("ClinicMoneyTransactionId")
                        .HasColumnType("int");

                    b.Property<int>("Code")
                        .HasColumnType("int");

                    b.Property<DateTime>("CreatedDate")
                        .HasColumnType("datetime2");

                    b.Property<string>("CreatedId")
                        .IsRequired()
                        .HasColumnType("nvarchar(450)");

                    b.Property<int?>("ExpenseCategoryId")
                        .HasColumnType("int");

                    b.Property<DateTime?>("ModifiedDate")
                        .HasColumnType("datetime2");

                    b.Property<string>("ModifiedId")
                        .HasColumnType("nvarchar(450)");

                    b.Property<float>("Money")
                        .HasColumnType("real");

                    b.Property<string>("Title")
                        .IsRequired()
                        .HasColumnType("nvarchar(max)");

                    b.Property<DateTime>("TransactionDate")
                        .HasColumnType("datetime2");

                    b.HasKey("ExpenseId");

                    b.HasIndex("ClinicBranchId");

                    b.HasIndex("ClinicId");

                    b.HasIndex("ClinicLockerId");

                    b.HasIndex("ClinicMoneyTransactionId")
                        .IsUnique();

                    b.HasIndex("CreatedId");

                    b.HasIndex("ExpenseCategoryId");

                    b.HasIndex("ModifiedId");

                    b.HasIndex("Code", "ClinicId")
                        .IsUnique();

                    b.ToTable("Expenses");
                });

            modelBuilder.Entity("QuaviRex.ExpenseSection.ExpenseCategory", b =>
                {
                    b.Property<int>("ExpenseCategoryId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    SqlServerPropertyBuilderExtensions.UseIdentityColumn(b.Property<int>("ExpenseCategoryId"));

                    b.Property<int>("ClinicId")
                        .HasColumnType("int");

                    b.Property<int>("Code")
                        .HasColumnType("int");

                    b.Property<DateTime>("CreatedDate")
                        .HasColumnType("datetime2");

                    b.Property<string>("CreatedId")
                        .IsRequired()
                        .HasColumnType("nvarchar(450)");

                    b.Property<DateTime?>("ModifiedDate")
                        .HasColumnType("datetime2");

                    b.Property<string>("ModifiedId")
                        .HasColumnType("nvarchar(450)");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasColumnType("nvarchar(max)");

                    b.Property<int?>("ParentId")
                        .HasColumnType("int");

                    b.HasKey("ExpenseCategoryId");

                    b.HasIndex("ClinicId");

                    b.HasIndex("CreatedId");

                    b.HasIndex("ModifiedId");

                    b.HasIndex("ParentId");

                    b.HasIndex("Code", "ClinicId")
                        .IsUnique();

                    b.ToTable("ExpenseCategories");
                });

            modelBuilder.Entity("QuaviRex.LoyaltySection.LoyaltyOperationCategoryRate", b =>
                {
                    b.Property<int>("LoyaltyOperationCategoryRateId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    SqlServerPropertyBuilderExtensions.UseIdentityColumn(b.Property<int>("LoyaltyOperationCategoryRateId"));

                    b.Property<int>("ClinicBranchId")
                        .HasColumnType("int");

                    b.Property<int>("ClinicId")
                        .HasColumnType("int");

                    b.Property<int>("Code")
                        .HasColumnType("int");

                    b.Property<int>("CreatedByType")
                        .HasColumnType("int");

                    b.Property<DateTime>("CreatedDate")
                        .HasColumnType("datetime2");

                    b.Property<string>("CreatedId")
                        .IsRequired()
                        .HasColumnType("nvarchar(max)");

                    b.Property<bool>("IsActive")
                        .HasColumnType("bit");

                    b.Property<int?>("ModifiedByType")
                        .HasColumnType("int");

                    b.Property<DateTime?>("ModifiedDate")
                        .HasColumnType("datetime2");

                    b.Property<string>("ModifiedId")
                        .HasColumnType("nvarchar(max)");

                    b.Property<int>("OperationCategoryId")
                        .HasColumnType("int");

                    b.Property<float>("PointsPerEGP")
                        .HasColumnType("real");

                    b.HasKey("LoyaltyOperationCategoryRateId");

                    b.HasIndex("ClinicBranchId");

                    b.HasIndex("ClinicId");

                    b.HasIndex("OperationCategoryId");

                    b.ToTable("LoyaltyOperationCategoryRates");
                });

            modelBuilder.Entity("QuaviRex.LoyaltySection.PatientLoyaltyPointTransaction", b =>
                {
                    b.Property<int>("PatientLoyaltyPointTransactionId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    SqlServerPropertyBuilderExtensions.UseIdentityColumn(b.Property<int>("PatientLoyaltyPointTransactionId"));

                    b.Property<int>("ClinicBranchId")
                        .HasColumnType("int");

                    b.Property<int>("ClinicId")
                        .HasColumnType("int");

                    b.Property<int>("Code")
                        .HasColumnType("int");

                    b.Property<DateTime>("CreatedDate")
                        .HasColumnType("datetime2");

                    b.Property<string>("CreatedId")
                        .IsRequired()
                        .HasColumnType("nvarchar(450)");

                    b.Property<DateTime?>("ModifiedDate")
                        .HasColumnType("datetime2");

                    b.Property<string>("ModifiedId")
                        .HasColumnType("nvarchar(450)");

                    b.Property<string>("Notes")
                        .HasColumnType("nvarchar(max)");

                    b.Property<int?>("OperationRecordReceiptId")
                        .HasColumnType("int");

                    b.Property<int>("PatientId")
                        .HasColumnType("int");

                    b.Property<int>("PointsIn")
                        .HasColumnType("int");

                    b.Property<int>("PointsOut")
                        .HasColumnType("int");

                    b.Property<int?>("SalesBillReceiptId")
                        .HasColumnType("int");

                    b.Property<DateTime>("TransactionDate")
                        .HasColumnType("datetime2");

                    b.Property<int>("TransactionTypeId")
                        .HasColumnType("int");

                    b.HasKey("PatientLoyaltyPointTransactionId");

                    b.HasIndex("ClinicBranchId");

                    b.HasIndex("ClinicId");

                    b.HasIndex("CreatedId");

                    b.HasIndex("ModifiedId");

                    b.HasIndex("OperationRecordReceiptId");

                    b.HasIndex("PatientId");

                    b.HasIndex("SalesBillReceiptId");

                    b.ToTable("PatientLoyaltyPointTransactions");
                });

            modelBuilder.Entity("QuaviRex.ManagementReportSection.ManagementReportLog", b =>
                {
                    b.Property<int>("ManagementReportLogId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    SqlServerPropertyBuilderExtensions.UseIdentityColumn(b.Property<int>("ManagementReportLogId"));

                    b.Property<int>("BookingCount")
                        .HasColumnType("int");

                    b.Property<int>("ClinicId")
                        .HasColumnType("int");

                    b.Property<int>("FailedCount")
                        .HasColumnType("int");

                    b.Property<string>("LastError")
                        .IsRequired()
                        .HasColumnType("nvarchar(max)");

                    b.Property<DateTime>("ReportDate")
                        .HasColumnType("datetime2");

                    b.Property<int>("ReportType")
                        .HasColumnType("int");

                    b.Property<DateTime>("SentAtUtc")
                        .HasColumnType("datetime2");

                    b.Property<int>("SentCount")
                        .HasColumnType("int");

                    b.Property<int>("Status")
                        .HasColumnType("int");

                    b.HasKey("ManagementReportLogId");

                    b.HasIndex("ClinicId");

                    b.ToTable("ManagementReportLogs");
                });

            modelBuilder.Entity("QuaviRex.MangerSection.Manger", b =>
                {
                    b.Property<string>("Id")
                        .HasColumnType("nvarchar(450)");

                    b.Property<int>("AccessFailedCount")
                        .HasColumnType("int");

                    b.Property<DateTime?>("BirthDate")
                        .HasColumnType("date");

                    b.Property<string>("ConcurrencyStamp")
                        .HasColumnType("nvarchar(max)");

                    b.Property<DateTime?>("DeletedDate")
                        .HasColumnType("datetime2");

                    b.Property<string>("Email")
                        .HasColumnType("nvarchar(450)");

                    b.Property<bool>("EmailConfirmed")
                        .HasColumnType("bit");

                    b.Property<int?>("GenderId")
                        .HasColumnType("int");

                    b.Property<bool?>("IsDeleted")
                        .HasColumnType("bit");

                    b.Property<bool>("LockoutEnabled")
                        .HasColumnType("bit");

                    b.Property<DateTimeOffset?>("LockoutEnd")
                        .HasColumnType("datetimeoffset");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasColumnType("nvarchar(max)");

                    b.Property<string>("NormalizedEmail")
                        .HasColumnType("nvarchar(max)");

                    b.Property<string>("NormalizedUserName")
                        .HasColumnType("nvarchar(max)");

                    b.Property<string>("Note")
                        .IsRequired()
                        .HasColumnType("nvarchar(max)");

                    b.Property<string>("PasswordHash")
                        .HasColumnType("nvarchar(max)");

                    b.Property<string>("PhoneNumber")
                        .HasColumnType("nvarchar(max)");

                    b.Property<bool>("PhoneNumberConfirmed")
                        .HasColumnType("bit");

                    b.Property<string>("Photo")
                        .HasColumnType("nvarchar(max)");

                    b.Property<string>("SecurityStamp")
                        .HasColumnType("nvarchar(max)");

                    b.Property<bool>("TwoFactorEnabled")
                        .HasColumnType("bit");

                    b.Property<string>("UserName")
                        .HasColumnType("nvarchar(450)");

                    b.HasKey("Id");

                    b.HasIndex("Email")
                        .IsUnique()
                        .HasFilter("[Email] IS NOT NULL");

                    b.HasIndex("UserName")
                        .IsUnique()
                        .HasFilter("[UserName] IS NOT NULL");

                    b.ToTable("Mangers");
                });

            modelBuilder.Entity("QuaviRex.MangerSection.MangerRefreshToken", b =>
                {
                    b.Property<string>("Id")
                        .HasMaxLength(450)
                        .HasColumnType("nvarchar(450)");

                    b.Property<DateTime>("ExpiresUtc")
                        .HasColumnType("datetime2");

                    b.Property<DateTime>("IssuedUtc")
                        .HasColumnType("datetime2");

                    b.Property<string>("MangerId")
                        .IsRequired()
                        .HasMaxLength(450)
                        .HasColumnType("nvarchar(450)");

                    b.Property<string>("Token")
                        .IsRequired()
                        .HasMaxLength(450)
                        .HasColumnType("nvarchar(450)");

                    b.HasKey("Id");

                    b.HasIndex("MangerId");

                    b.ToTable("MangerRefreshTokens");
                });

            modelBuilder.Entity("QuaviRex.MangerSection.MangerRole", b =>
                {
                    b.Property<int>("MangerRoleId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    SqlServerPropertyBuilderExtensions.UseIdentityColumn(b.Property<int>("MangerRoleId"));

                    b.Property<string>("RoleId")
                        .IsRequired()
                        .HasColumnType("nvarchar(450)");

                    b.Property<string>("UserId")
                        .IsRequired()
                        .HasColumnType("nvarchar(450)");

                    b.HasKey("MangerRoleId");

                    b.HasIndex("RoleId");

                    b.HasIndex("UserId");

                    b.ToTable("MangerRoles");
                });

            modelBuilder.Entity("QuaviRex.MangerSection.Role", b =>
                {
                    b.Property<string>("Id")
                        .HasColumnType("nvarchar(450)");

                    b.Property<string>("ConcurrencyStamp")
                        .HasColumnType("nvarchar(max)");

                    b.Property<string>("Name")
                        .HasColumnType("nvarchar(max)");

                    b.Property<string>("NameAr")
                        .IsRequired()
                        .HasColumnType("nvarchar(max)");

                    b.Property<string>("NormalizedName")
                        .HasColumnType("nvarchar(max)");

                    b.HasKey("Id");

                    b.ToTable("Roles");

                    b.HasData(
                        new
                        {
                            Id = "Manger",
                            ConcurrencyStamp = "5b0e3c1e-7d1a-4f3e-9a52-0c7e1f6b2d41",
                            Name = "Manger",
                            NameAr = "مدير",
                            NormalizedName = "MANGER"
                        },
                        new
                        {
                            Id = "FullAccess",
                            ConcurrencyStamp = "c4a9d2f7-3b86-4e15-8f0d-6a1b7e9c5d23",
                            Name = "FullAccess",
                            NameAr = "وصول كامل",
                            NormalizedName = "FULLACCESS"
                        });
                });

            modelBuilder.Entity("QuaviRex.MarketingCampaignSection.ClinicSmmSender", b =>
                {
                    b.Property<int>("ClinicSmmSenderId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    SqlServerPropertyBuilderExtensions.UseIdentityColumn(b.Property<int>("ClinicSmmSenderId"));

                    b.Property<string>("AccessToken")
                        .IsRequired()
                        .HasColumnType("nvarchar(max)");

                    b.Property<int>("ClinicId")
                        .HasColumnType("int");

                    b.Property<int>("Code")
                        .HasColumnType("int");

                    b.Property<DateTime>("CreatedDate")
                        .HasColumnType("datetime2");

                    b.Property<string>("CreatedId")
                        .IsRequired()
                        .HasColumnType("nvarchar(450)");

                    b.Property<string>("InstanceId")
                        .IsRequired()
                        .HasColumnType("nvarchar(max)");

                    b.Property<bool>("IsActive")
                        .HasColumnType("bit");

                    b.Property<DateTime?>("ModifiedDate")
                        .HasColumnType("datetime2");

                    b.Property<string>("ModifiedId")
                        .HasColumnType("nvarchar(450)");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasColumnType("nvarchar(max)");

                    b.HasKey("ClinicSmmSenderId");

                    b.HasIndex("ClinicId");

                    b.HasIndex("CreatedId");

                    b.HasIndex("ModifiedId");

                    b.ToTable("ClinicSmmSenders");
                });

            modelBuilder.Entity("QuaviRex.MarketingCampaignSection.MarketingCampaign", b =>
                {
                    b.Property<int>("MarketingCampaignId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    SqlServerPropertyBuilderExtensions.UseIdentityColumn(b.Property<int>("MarketingCampaignId"));

                    b.Property<string>("AudienceFilterJson")
                        .IsRequired()
                        .HasColumnType("nvarchar(max)");

                    b.Property<int>("AudienceType")
                        .HasColumnType("int");

                    b.Property<int>("ClinicId")
                        .HasColumnType("int");

                    b.Property<int>("Code")
                        .HasColumnType("int");

                    b.Property<DateTime?>("CompletedAtUtc")
                        .HasColumnType("datetime2");

                    b.Property<DateTime>("CreatedDate")
                        .HasColumnType("datetime2");

                    b.Property<string>("CreatedId")
                        .IsRequired()
                        .HasColumnType("nvarchar(450)");

                    b.Property<int>("DelayMaxSeconds")
                        .HasColumnType("int");

                    b.Property<int>("DelayMinSeconds")
                        .HasColumnType("int");

                    b.Property<DateTime?>("LaunchedAtUtc")
                        .HasColumnType("datetime2");

                    b.Property<string>("MessageBody")
                        .IsRequired()
                        .HasColumnType("nvarchar(max)");

                    b.Property<DateTime?>("ModifiedDate")
                        .HasColumnType("datetime2");

                    b.Property<string>("ModifiedId")
                        .HasColumnType("nvarchar(450)");

                    b.Property<int>("Status")
                        .HasColumnType("int");

                    b.Property<string>("Title")
                        .IsRequired()
                        .HasColumnType("nvarchar(max)");

                    b.Property<int>("TotalRecipients")
                        .HasColumnType("int");

                    b.HasKey("MarketingCampaignId");

                    b.HasIndex("ClinicId");

                    b.HasIndex("CreatedId");

                    b.HasIndex("ModifiedId");

                    b.ToTable("MarketingCampaigns");
                });

            modelBuilder.Entity("QuaviRex.MarketingCampaignSection.MarketingCampaignLog", b =>
                {
                    b.Property<int>("MarketingCampaignLogId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    SqlServerPropertyBuilderExtensions.UseIdentityColumn(b.Property<int>("MarketingCampaignLogId"));

                    b.Property<int>("Action")
                        .HasColumnType("int");

                    b.Property<int>("ClinicId")
                        .HasColumnType("int");

                    b.Property<DateTime>("CreatedDate")
                        .HasColumnType("datetime2");

                    b.Property<string>("CreatedId")
                        .IsRequired()
                        .HasColumnType("nvarchar(max)");

                    b.Property<int>("MarketingCampaignId")
                        .HasColumnType("int");

                    b.Property<string>("Notes")
                        .IsRequired()
                        .HasColumnType("nvarchar(max)");

                    b.HasKey("MarketingCampaignLogId");

                    b.HasIndex("MarketingCampaignId");

                    b.ToTable("MarketingCampaignLogs");
                });

            modelBuilder.Entity("QuaviRex.MarketingCampaignSection.MarketingCampaignMessage", b =>
                {
                    b.Property<int>("MarketingCampaignMessageId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    SqlServerPropertyBuilderExtensions.UseIdentityColumn(b.Property<int>("MarketingCampaignMessageId"));

                    b.Property<int>("ClinicId")
                        .HasColumnType("int");

                    b.Property<int>("ClinicSmmSenderId")
                        .HasColumnType("int");

                    b.Property<int>("Code")
                        .HasColumnType("int");

                    b.Property<DateTime>("CreatedDate")
                        .HasColumnType("datetime2");

                    b.Property<string>("CreatedId")
                        .IsRequired()
                        .HasColumnType("nvarchar(450)");

                    b.Property<string>("LastError")
                        .IsRequired()
                        .HasColumnType("nvarchar(max)");

                    b.Property<int>("MarketingCampaignId")
                        .HasColumnType("int");

                    b.Property<string>("Mobile")
                        .IsRequired()
                        .HasColumnType("nvarchar(max)");

                    b.Property<DateTime?>("ModifiedDate")
                        .HasColumnType("datetime2");

                    b.Property<string>("ModifiedId")
                        .HasColumnType("nvarchar(450)");

                    b.Property<int>("PatientId")
                        .HasColumnType("int");

                    b.Property<string>("PatientName")
                        .IsRequired()
                        .HasColumnType("nvarchar(max)");

                    b.Property<DateTime>("ScheduledSendAtUtc")
                        .HasColumnType("datetime2");

                    b.Property<DateTime?>("SentAtUtc")
                        .HasColumnType("datetime2");

                    b.Property<int>("Status")
                        .HasColumnType("int");

                    b.HasKey("MarketingCampaignMessageId");

                    b.HasIndex("ClinicId");

                    b.HasIndex("ClinicSmmSenderId");

                    b.HasIndex("CreatedId");

                    b.HasIndex("MarketingCampaignId");

                    b.HasIndex("ModifiedId");

                    b.HasIndex("PatientId");

                    b.ToTable("MarketingCampaignMessages");
                });

            modelBuilder.Entity("QuaviRex.MarketingCampaignSection.MarketingCampaignSender", b =>
                {
                    b.Property<int>("MarketingCampaignSenderId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    SqlServerPropertyBuilderExtensions.UseIdentityColumn(b.Property<int>("MarketingCampaignSenderId"));

                    b.Property<int>("ClinicSmmSenderId")
                        .HasColumnType("int");

                    b.Property<int>("MarketingCampaignId")
                        .HasColumnType("int");

                    b.HasKey("MarketingCampaignSenderId");

                    b.HasIndex("ClinicSmmSenderId");

                    b.HasIndex("MarketingCampaignId");

                    b.ToTable("MarketingCampaignSenders");
                });

            modelBuilder.Entity("QuaviRex.MarketingCampaignSection.PatientAppBanner", b =>
                {
                    b.Property<int>("PatientAppBannerId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    SqlServerPropertyBuilderExtensions.UseIdentityColumn(b.Property<int>("PatientAppBannerId"));

                    b.Property<string>("ActionLink")
                        .IsRequired()
                        .HasColumnType("nvarchar(max)");

                    b.Property<string>("ActionRoute")
                        .IsRequired()
                        .HasColumnType("nvarchar(max)");

                    b.Property<string>("BannerUrl")
                        .IsRequired()
                        .HasColumnType("nvarchar(max)");

                    b.Property<int>("ClinicId")
                        .HasColumnType("int");

                    b.Property<int>("Code")
                        .HasColumnType("int");

                    b.Property<DateTime>("CreatedDate")
                        .HasColumnType("datetime2");

                    b.Property<string>("CreatedId")
                        .IsRequired()
                        .HasColumnType("nvarchar(450)");

                    b.Property<int>("DisplayOrder")
                        .HasColumnType("int");

                    b.Property<bool>("IsActive")
                        .HasColumnType("bit");

                    b.Property<DateTime?>("ModifiedDate")
                        .HasColumnType("datetime2");

                    b.Property<string>("ModifiedId")
                        .HasColumnType("nvarchar(450)");

                    b.Property<string>("Subtitle")
                        .IsRequired()
                        .HasColumnType("nvarchar(max)");

                    b.Property<string>("Title")
                        .IsRequired()
                        .HasColumnType("nvarchar(max)");

                    b.HasKey("PatientAppBannerId");

                    b.HasIndex("ClinicId");

                    b.HasIndex("CreatedId");

                    b.HasIndex("ModifiedId");

                    b.ToTable("PatientAppBanners");
                });

            modelBuilder.Entity("QuaviRex.MedicalOperationSection.AntenatalSection.MP_AntenatalCare", b =>
                {
                    b.Property<int>("MedicalOperationId")
                        .HasColumnType("int");

                    b.Property<string>("Age")
                        .HasColumnType("nvarchar(max)");

                    b.Property<int?>("CS")
                        .HasColumnType("int");

                    b.Property<int>("ClinicBranchId")
                        .HasColumnType("int");

                    b.Property<int>("ClinicId")
                        .HasColumnType("int");

                    b.Property<int>("Code")
                        .HasColumnType("int");

                    b.Property<int>("CreatedByType")
                        .HasColumnType("int");

                    b.Property<DateTime>("CreatedDate")
                        .HasColumnType("datetime2");

                    b.Property<string>("CreatedId")
                        .IsRequired()
                        .HasColumnType("nvarchar(max)");

                    b.Property<DateTime?>("EDD")
                        .HasColumnType("datetime2");

                    b.Property<string>("GPA")
                        .HasColumnType("nvarchar(max)");

                    b.Property<DateTime?>("LMP")
                        .HasColumnType("datetime2");

                    b.Property<string>("MarriageDuration")
                        .HasColumnType("nvarchar(max)");

                    b.Property<string>("MedicalHistory")
                        .HasColumnType("nvarchar(max)");

                    b.Property<int?>("ModifiedByType")
                        .HasColumnType("int");

                    b.Property<DateTime?>("ModifiedDate")
                        .HasColumnType("datetime2");

                    b.Property<string>("ModifiedId")
                        .HasColumnType("nvarchar(max)");

                    b.Property<int?>("NVD")
                        .HasColumnType("int");

                    b.Property<string>("RH")
                        .HasColumnType("nvarchar(max)");

                    b.Property<string>("SurgicalHistory")
                        .HasColumnType("nvarchar(max)");

                    b.HasKey("MedicalOperationId");

                    b.HasIndex("ClinicBranchId");

                    b.HasIndex("ClinicId");

                    b.ToTable("MP_AntenatalCares");
                });

            modelBuilder.Entity("QuaviRex.MedicalOperationSection.AntenatalSection.MP_AntenatalCareVisit", b =>
                {
                    b.Property<int>("MP_AntenatalCareVisitId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    SqlServerPropertyBuilderExtensions.UseIdentityColumn(b.Property<int>("MP_AntenatalCareVisitId"));

                    b.Property<string>("AFI")
                        .HasColumnType("nvarchar(max)");

                    b.Property<string>("BP")
                        .HasColumnType("nvarchar(max)");

                    b.Property<int>("ClinicBranchId")
                        .HasColumnType("int");

                    b.Property<int>("ClinicId")
                        .HasColumnType("int");

                    b.Property<int>("Code")
                        .HasColumnType("int");

                    b.Property<string>("Complaint")
                        .HasColumnType("nvarchar(max)");

                    b.Property<int>("CreatedByType")
                        .HasColumnType("int");

                    b.Property<DateTime>("CreatedDate")
                        .HasColumnType("datetime2");

                    b.Property<string>("CreatedId")
                        .IsRequired()
                        .HasColumnType("nvarchar(max)");

                    b.Property<DateTime>("Date")
                        .HasColumnType("datetime2");

                    b.Property<string>("GA")
                        .HasColumnType("nvarchar(max)");

                    b.Property<string>("GW")
                        .HasColumnType("nvarchar(max)");

                    b.Property<string>("Hb")
                        .HasColumnType("nvarchar(max)");

                    b.Property<string>("LL")
                        .HasColumnType("nvarchar(max)");

                    b.Property<int>("MedicalOperationId")
                        .HasColumnType("int");

                    b.Property<int?>("ModifiedByType")
                        .HasColumnType("int");

                    b.Property<DateTime?>("ModifiedDate")
                        .HasColumnType("datetime2");

                    b.Property<string>("ModifiedId")
                        .HasColumnType("nvarchar(max)");

                    b.Property<string>("Other")
                        .HasColumnType("nvarchar(max)");

                    b.Property<string>("Placenta")
                        .HasColumnType("nvarchar(max)");

                    b.Property<string>("Presentation")
                        .HasColumnType("nvarchar(max)");

                    b.Property<string>("RBS")
                        .HasColumnType("nvarchar(max)");

                    b.Property<string>("SinglePregnancy")
                        .HasColumnType("nvarchar(max)");

                    b.Property<string>("Urine")
                        .HasColumnType("nvarchar(max)");

                    b.Property<int>("VisitNumber")
                        .HasColumnType("int");

                    b.Property<double?>("Weight")
                        .HasColumnType("float");

                    b.HasKey("MP_AntenatalCareVisitId");

                    b.HasIndex("ClinicBranchId");

                    b.HasIndex("ClinicId");

                    b.HasIndex("MedicalOperationId");

                    b.ToTable("MP_AntenatalCareVisits");
                });

            modelBuilder.Entity("QuaviRex.MedicalOperationSection.CosmeticSection.Lookup.MP_CosmeticProcedureClassification", b =>
                {
                    b.Property<int>("MP_CosmeticProcedureClassificationId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    SqlServerPropertyBuilderExtensions.UseIdentityColumn(b.Property<int>("MP_CosmeticProcedureClassificationId"));

                    b.Property<int>("ClinicId")
                        .HasColumnType("int");

                    b.Property<int>("Code")
                        .HasColumnType("int");

                    b.Property<string>("Color")
                        .HasColumnType("nvarchar(max)");

                    b.Property<DateTime>("CreatedDate")
                        .HasColumnType("datetime2");

                    b.Property<string>("CreatedId")
                        .IsRequired()
                        .HasColumnType("nvarchar(450)");

                    b.Property<string>("Icon")
                        .HasColumnType("nvarchar(max)");

                    b.Property<DateTime?>("ModifiedDate")
                        .HasColumnType("datetime2");

                    b.Property<string>("ModifiedId")
                        .HasColumnType("nvarchar(450)");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasColumnType("nvarchar(max)");

                    b.HasKey("MP_CosmeticProcedureClassificationId");

                    b.HasIndex("ClinicId");

                    b.HasIndex("CreatedId");

                    b.HasIndex("ModifiedId");

                    b.ToTable("MP_CosmeticProcedureClassifications");
                });

            modelBuilder.Entity("QuaviRex.MedicalOperationSection.CosmeticSection.Lookup.MP_CosmeticProcedureType", b =>
                {
                    b.Property<int>("MP_CosmeticProcedureTypeId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    SqlServerPropertyBuilderExtensions.UseIdentityColumn(b.Property<int>("MP_CosmeticProcedureTypeId"));

                    b.Property<int>("ClinicId")
                        .HasColumnType("int");

                    b.Property<int>("Code")
                        .HasColumnType("int");

                    b.Property<string>("Color")
                        .HasColumnType("nvarchar(max)");

                    b.Property<DateTime>("CreatedDate")
                        .HasColumnType("datetime2");

                    b.Property<string>("CreatedId")
                        .IsRequired()
                        .HasColumnType("nvarchar(450)");

                    b.Property<string>("Icon")
                        .HasColumnType("nvarchar(max)");

                    b.Property<DateTime?>("ModifiedDate")
                        .HasColumnType("datetime2");

                    b.Property<string>("ModifiedId")
                        .HasColumnType("nvarchar(450)");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasColumnType("nvarchar(max)");

                    b.HasKey("MP_CosmeticProcedureTypeId");

                    b.HasIndex("ClinicId");

                    b.HasIndex("CreatedId");

                    b.HasIndex("ModifiedId");

                    b.ToTable("MP_CosmeticProcedureTypes");
                });

            modelBuilder.Entity("QuaviRex.MedicalOperationSection.CosmeticSection.MP_CosmeticProcedure", b =>
                {
                    b.Property<int>("MP_CosmeticProcedureId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    SqlServerPropertyBuilderExtensions.UseIdentityColumn(b.Property<int>("MP_CosmeticProcedureId"));

                    b.Property<string>("Cartrage")
                        .HasColumnType("nvarchar(max)");

                    b.Property<int>("ClinicBranchId")
                        .HasColumnType("int");

                    b.Property<int>("ClinicId")
                        .HasColumnType("int");

                    b.Property<int>("Code")
                        .HasColumnType("int");

                    b.Property<int>("CreatedByType")
                        .HasColumnType("int");

                    b.Property<DateTime>("CreatedDate")
                        .HasColumnType("datetime2");

                    b.Property<string>("CreatedId")
                        .IsRequired()
                        .HasColumnType("nvarchar(max)");

                    b.Property<DateTime>("Date")
                        .HasColumnType("datetime2");

                    b.Property<string>("Depeth")
                        .HasColumnType("nvarchar(max)");

                    b.Property<string>("DualTime")
                        .HasColumnType("nvarchar(max)");

                    b.Property<string>("Energy")
                        .HasColumnType("nvarchar(max)");

                    b.Property<string>("Indecation")
                        .HasColumnType("nvarchar(max)");

                    b.Property<int>("MP_CosmeticProcedureClassificationId")
                        .HasColumnType("int");

                    b.Property<int>("MP_CosmeticProcedureTypeId")
                        .HasColumnType("int");

                    b.Property<int>("MedicalOperationId")
                        .HasColumnType("int");

                    b.Property<int?>("ModifiedByType")
                        .HasColumnType("int");

                    b.Property<DateTime?>("ModifiedDate")
                        .HasColumnType("datetime2");

                    b.Property<string>("ModifiedId")
                        .HasColumnType("nvarchar(max)");

                    b.Property<string>("Number")
                        .HasColumnType("nvarchar(max)");

                    b.Property<string>("Shots")
                        .HasColumnType("nvarchar(max)");

                    b.Property<string>("Site")
                        .HasColumnType("nvarchar(max)");

                    b.Property<string>("Spacing")
                        .HasColumnType("nvarchar(max)");

                    b.Property<string>("Stack")
                        .HasColumnType("nvarchar(max)");

                    b.HasKey("MP_CosmeticProcedureId");

                    b.HasIndex("ClinicBranchId");

                    b.HasIndex("ClinicId");

                    b.HasIndex("MP_CosmeticProcedureClassificationId");

                    b.HasIndex("MP_CosmeticProcedureTypeId");

                    b.HasIndex("MedicalOperationId");

                    b.HasIndex("Code", "ClinicId")
                        .IsUnique();

                    b.ToTable("MP_CosmeticProcedures");
                });

            modelBuilder.Entity("QuaviRex.MedicalOperationSection.CosmeticSection.MP_CosmeticProcedureFollowup", b =>
                {
                    b.Property<int>("MP_CosmeticProcedureFollowupId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    SqlServerPropertyBuilderExtensions.UseIdentityColumn(b.Property<int>("MP_CosmeticProcedureFollowupId"));

                    b.Property<int>("ClinicBranchId")
                        .HasColumnType("int");

                    b.Property<int>("ClinicId")
                        .HasColumnType("int");

                    b.Property<int>("Code")
                        .HasColumnType("int");

                    b.Property<int>("CreatedByType")
                        .HasColumnType("int");

                    b.Property<DateTime>("CreatedDate")
                        .HasColumnType("datetime2");

                    b.Property<string>("CreatedId")
                        .IsRequired()
                        .HasColumnType("nvarchar(max)");

                    b.Property<DateTime>("Date")
                        .HasColumnType("datetime2");

                    b.Property<string>("Material")
                        .HasColumnType("nvarchar(max)");

                    b.Property<int>("MedicalOperationId")
                        .HasColumnType("int");

                    b.Property<int?>("ModifiedByType")
                        .HasColumnType("int");

                    b.Property<DateTime?>("ModifiedDate")
                        .HasColumnType("datetime2");

                    b.Property<string>("ModifiedId")
                        .HasColumnType("nvarchar(max)");

                    b.Property<string>("Notes")
                        .HasColumnType("nvarchar(max)");

                    b.Property<string>("Procedure")
                        .HasColumnType("nvarchar(max)");

                    b.Property<string>("Tools")
                        .HasColumnType("nvarchar(max)");

                    b.HasKey("MP_CosmeticProcedureFollowupId");

                    b.HasIndex("ClinicBranchId");

                    b.HasIndex("ClinicId");

                    b.HasIndex("MedicalOperationId");

                    b.ToTable("MP_CosmeticProcedureFollowups");
                });

            modelBuilder.Entity("QuaviRex.MedicalOperationSection.CosmeticSection.MP_Laser", b =>
                {
                    b.Property<int>("MP_LaserId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    SqlServerPropertyBuilderExtensions.UseIdentityColumn(b.Property<int>("MP_LaserId"));

                    b.Property<string>("Area")
                        .HasColumnType("nvarchar(max)");

                    b.Property<int>("ClinicBranchId")
                        .HasColumnType("int");

                    b.Property<int>("ClinicId")
                        .HasColumnType("int");

                    b.Property<int>("Code")
                        .HasColumnType("int");

                    b.Property<string>("Cooling")
                        .HasColumnType("nvarchar(max)");

                    b.Property<int>("CreatedByType")
                        .HasColumnType("int");

                    b.Property<DateTime>("CreatedDate")
                        .HasColumnType("datetime2");

                    b.Property<string>("CreatedId")
                        .IsRequired()
                        .HasColumnType("nvarchar(max)");

                    b.Property<DateTime>("Date")
                        .HasColumnType("datetime2");

                    b.Property<int>("DeviceId")
                        .HasColumnType("int");

                    b.Property<string>("Fluence")
                        .HasColumnType("nvarchar(max)");

                    b.Property<string>("Indication")
                        .HasColumnType("nvarchar(max)");

                    b.Property<int>("MedicalOperationId")
                        .HasColumnType("int");

                    b.Property<int?>("ModifiedByType")
                        .HasColumnType("int");

                    b.Property<DateTime?>("ModifiedDate")
                        .HasColumnType("datetime2");

                    b.Property<string>("ModifiedId")
                        .HasColumnType("nvarchar(max)");

                    b.Property<string>("Notes")
                        .HasColumnType("nvarchar(max)");

                    b.Property<int>("NumberOfPulses")
                        .HasColumnType("int");

                    b.Property<string>("Power")
                        .HasColumnType("nvarchar(max)");

                    b.Property<string>("PulseDuration")
                        .HasColumnType("nvarchar(max)");

                    b.Property<string>("SpotSize")
                        .HasColumnType("nvarchar(max)");

                    b.HasKey("MP_LaserId");

                    b.HasIndex("ClinicBranchId");

                    b.HasIndex("ClinicId");

                    b.HasIndex("DeviceId");

                    b.HasIndex("MedicalOperationId");

                    b.HasIndex("Code", "ClinicId")
                        .IsUnique();

                    b.ToTable("MP_Lasers");
                });

            modelBuilder.Entity("QuaviRex.MedicalOperationSection.DietSection.MP_DietHistory", b =>
                {
                    b.Property<int>("MedicalOperationId")
                        .HasColumnType("int");

                    b.Property<string>("AnyAllergies")
                        .HasColumnType("nvarchar(max)");

                    b.Property<string>("CaffeineDaily")
                        .HasColumnType("nvarchar(max)");

                    b.Property<string>("ChronicDisease")
                        .HasColumnType("nvarchar(max)");

                    b.Property<int>("ClinicBranchId")
                        .HasColumnType("int");

                    b.Property<int>("ClinicId")
                        .HasColumnType("int");

                    b.Property<int>("Code")
                        .HasColumnType("int");

                    b.Property<bool>("ConsumeCaffeineDaily")
                        .HasColumnType("bit");

                    b.Property<bool>("ConsumeSweetsFrequently")
                        .HasColumnType("bit");

                    b.Property<int>("CreatedByType")
                        .HasColumnType("int");

                    b.Property<DateTime>("CreatedDate")
                        .HasColumnType("datetime2");

                    b.Property<string>("CreatedId")
                        .IsRequired()
                        .HasColumnType("nvarchar(max)");

                    b.Property<bool>("CurrentlyPregnantOrBreastfeeding")
                        .HasColumnType("bit");

                    b.Property<bool>("DoPreviousSurgeries")
                        .HasColumnType("bit");

                    b.Property<bool>("HasAnyAllergies")
                        .HasColumnType("bit");

                    b.Property<bool>("HasLocalizedObesity")
                        .HasColumnType("bit");

                    b.Property<bool>("HaveChronicDisease")
                        .HasColumnType("bit");

                    b.Property<bool>("HaveIrregularMenstrualCycle")
                        .HasColumnType("bit");

                    b.Property<string>("LocalizedObesity")
                        .HasColumnType("nvarchar(max)");

                    b.Property<int?>("ModifiedByType")
                        .HasColumnType("int");

                    b.Property<DateTime?>("ModifiedDate")
                        .HasColumnType("datetime2");

                    b.Property<string>("ModifiedId")
                        .HasColumnType("nvarchar(max)");

                    b.Property<string>("PastWeightReductionTrials")
                        .HasColumnType("nvarchar(max)");

                    b.Property<string>("PreviousSurgeries")
                        .HasColumnType("nvarchar(max)");

                    b.Property<string>("SpicyFoods")
                        .HasColumnType("nvarchar(max)");

                    b.Property<string>("SweetsFrequently")
                        .HasColumnType("nvarchar(max)");

                    b.Property<bool>("UseSpicyFoods")
                        .HasColumnType("bit");

                    b.HasKey("MedicalOperationId");

                    b.HasIndex("ClinicBranchId");

                    b.HasIndex("ClinicId");

                    b.HasIndex("Code", "ClinicId")
                        .IsUnique();

                    b.ToTable("MP_DietHistories");
                });

            modelBuilder.Entity("QuaviRex.MedicalOperationSection.DietSection.MP_DietHistoryFollowup", b =>
                {
                    b.Property<int>("MP_DietHistoryFollowupId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    SqlServerPropertyBuilderExtensions.UseIdentityColumn(b.Property<int>("MP_DietHistoryFollowupId"));

                    b.Property<double?>("AbdomenLower")
                        .HasColumnType("float");

                    b.Property<double?>("AbdomenUpper")
                        .HasColumnType("float");

                    b.Property<double?>("Chest")
                        .HasColumnType("float");

                    b.Property<int>("ClinicBranchId")
                        .HasColumnType("int");

                    b.Property<int>("ClinicId")
                        .HasColumnType("int");

                    b.Property<int>("Code")
                        .HasColumnType("int");

                    b.Property<int>("CreatedByType")
                        .HasColumnType("int");

                    b.Property<DateTime>("CreatedDate")
                        .HasColumnType("datetime2");

                    b.Property<string>("CreatedId")
                        .IsRequired()
                        .HasColumnType("nvarchar(max)");

                    b.Property<DateTime>("Date")
                        .HasColumnType("datetime2");

                    b.Property<double?>("LeftArm")
                        .HasColumnType("float");

                    b.Property<double?>("LeftLeg")
                        .HasColumnType("float");

                    b.Property<int>("MedicalOperationId")
                        .HasColumnType("int");

                    b.Property<int?>("ModifiedByType")
                        .HasColumnType("int");

                    b.Property<DateTime?>("ModifiedDate")
                        .HasColumnType("datetime2");

                    b.Property<string>("ModifiedId")
                        .HasColumnType("nvarchar(max)");

                    b.Property<string>("Notes")
                        .HasColumnType("nvarchar(max)");

                    b.Property<double?>("RightArm")
                        .HasColumnType("float");

                    b.Property<double?>("RightLeg")
                        .HasColumnType("float");

                    b.Property<double?>("Waist")
                        .HasColumnType("float");

                    b.Property<double?>("Weight")
                        .HasColumnType("float");

                    b.HasKey("MP_DietHistoryFollowupId");

                    b.HasIndex("ClinicBranchId");

                    b.HasIndex("ClinicId");

                    b.HasIndex("MedicalOperationId");

                    b.HasIndex("Code", "ClinicId")
                        .IsUnique();

                    b.ToTable("MP_DietHistoryFollowups");
                });

            modelBuilder.Entity("QuaviRex.MedicalOperationSection.InfertilitySection.Lookup.MP_FollowUpInfertilityOperation", b =>
                {
                    b.Property<int>("MP_FollowUpInfertilityOperationId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    SqlServerPropertyBuilderExtensions.UseIdentityColumn(b.Property<int>("MP_FollowUpInfertilityOperationId"));

                    b.Property<int>("ClinicId")
                        .HasColumnType("int");

                    b.Property<int>("Code")
                        .HasColumnType("int");

                    b.Property<DateTime>("CreatedDate")
                        .HasColumnType("datetime2");

                    b.Property<string>("CreatedId")
                        .IsRequired()
                        .HasColumnType("nvarchar(max)");

                    b.Property<DateTime?>("ModifiedDate")
                        .HasColumnType("datetime2");

                    b.Property<string>("ModifiedId")
                        .HasColumnType("nvarchar(max)");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasColumnType("nvarchar(max)");

                    b.HasKey("MP_FollowUpInfertilityOperationId");

                    b.HasIndex("ClinicId");

                    b.HasIndex("Code", "ClinicId")
                        .IsUnique();

                    b.ToTable("MP_FollowUpInfertilityOperations");
                });

            modelBuilder.Entity("QuaviRex.MedicalOperationSection.InfertilitySection.Lookup.MP_FollowUpInfertilityTechnique", b =>
                {
                    b.Property<int>("MP_FollowUpInfertilityTechniqueId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    SqlServerPropertyBuilderExtensions.UseIdentityColumn(b.Property<int>("MP_FollowUpInfertilityTechniqueId"));

                    b.Property<int>("ClinicId")
                        .HasColumnType("int");

                    b.Property<int>("Code")
                        .HasColumnType("int");

                    b.Property<DateTime>("CreatedDate")
                        .HasColumnType("datetime2");

                    b.Property<string>("CreatedId")
                        .IsRequired()
                        .HasColumnType("nvarchar(max)");

                    b.Property<DateTime?>("ModifiedDate")
                        .HasColumnType("datetime2");

                    b.Property<string>("ModifiedId")
                        .HasColumnType("nvarchar(max)");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasColumnType("nvarchar(max)");

                    b.HasKey("MP_FollowUpInfertilityTechniqueId");

                    b.HasIndex("ClinicId");

                    b.HasIndex("Code", "ClinicId")
                        .IsUnique();

                    b.ToTable("MP_FollowUpInfertilityTechniques");
                });

            modelBuilder.Entity("QuaviRex.MedicalOperationSection.InfertilitySection.Lookup.MP_FollowUpInfertilityTransferType", b =>
                {
                    b.Property<int>("MP_FollowUpInfertilityTransferTypeId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    SqlServerPropertyBuilderExtensions.UseIdentityColumn(b.Property<int>("MP_FollowUpInfertilityTransferTypeId"));

                    b.Property<int>("ClinicId")
                        .HasColumnType("int");

                    b.Property<int>("Code")
                        .HasColumnType("int");

                    b.Property<DateTime>("CreatedDate")
                        .HasColumnType("datetime2");

                    b.Property<string>("CreatedId")
                        .IsRequired()
                        .HasColumnType("nvarchar(max)");

                    b.Property<DateTime?>("ModifiedDate")
                        .HasColumnType("datetime2");

                    b.Property<string>("ModifiedId")
                        .HasColumnType("nvarchar(max)");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasColumnType("nvarchar(max)");

                    b.HasKey("MP_FollowUpInfertilityTransferTypeId");

                    b.HasIndex("ClinicId");

                    b.HasIndex("Code", "ClinicId")
                        .IsUnique();

                    b.ToTable("MP_FollowUpInfertilityTransferTypes");
                });

            modelBuilder.Entity("QuaviRex.MedicalOperationSection.InfertilitySection.MP_FollowUpInfertility", b =>
                {
                    b.Property<int>("MedicalOperationId")
                        .HasColumnType("int");

                    b.Property<string>("Age")
                        .HasColumnType("nvarchar(max)");

                    b.Property<int>("ClinicBranchId")
                        .HasColumnType("int");

                    b.Property<int>("ClinicId")
                        .HasColumnType("int");

                    b.Property<int>("Code")
                        .HasColumnType("int");

                    b.Property<int>("CreatedByType")
                        .HasColumnType("int");

                    b.Property<DateTime>("CreatedDate")
                        .HasColumnType("datetime2");

                    b.Property<string>("CreatedId")
                        .IsRequired()
                        .HasColumnType("nvarchar(max)");

                    b.Property<string>("Husband")
                        .HasColumnType("nvarchar(max)");

                    b.Property<string>("Lady")
                        .HasColumnType("nvarchar(max)");

                    b.Property<string>("MarriageDuration")
                        .HasColumnType("nvarchar(max)");

                    b.Property<int?>("ModifiedByType")
                        .HasColumnType("int");

                    b.Property<DateTime?>("ModifiedDate")
                        .HasColumnType("datetime2");

                    b.Property<string>("ModifiedId")
                        .HasColumnType("nvarchar(max)");

                    b.Property<string>("Number")
                        .HasColumnType("nvarchar(max)");

                    b.HasKey("MedicalOperationId");

                    b.HasIndex("ClinicBranchId");

                    b.HasIndex("ClinicId");

                    b.ToTable("MP_FollowUpInfertility");
                });

            modelBuilder.Entity("QuaviRex.MedicalOperationSection.InfertilitySection.MP_FollowUpInfertilityVisit", b =>
                {
                    b.Property<int>("MP_FollowUpInfertilityVisitId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    SqlServerPropertyBuilderExtensions.UseIdentityColumn(b.Property<int>("MP_FollowUpInfertilityVisitId"));

                    b.Property<int>("ClinicBranchId")
                        .HasColumnType("int");

                    b.Property<int>("ClinicId")
                        .HasColumnType("int");

                    b.Property<int>("Code")
                        .HasColumnType("int");

                    b.Property<int>("CreatedByType")
                        .HasColumnType("int");

                    b.Property<DateTime>("CreatedDate")
                        .HasColumnType("datetime2");

                    b.Property<string>("CreatedId")
                        .IsRequired()
                        .HasColumnType("nvarchar(max)");

                    b.Property<DateTime?>("Date")
                        .HasColumnType("datetime2");

                    b.Property<int>("MedicalOperationId")
                        .HasColumnType("int");

                    b.Property<int?>("ModifiedByType")
                        .HasColumnType("int");

                    b.Property<DateTime?>("ModifiedDate")
                        .HasColumnType("datetime2");

                    b.Property<string>("ModifiedId")
                        .HasColumnType("nvarchar(max)");

                    b.Property<string>("Notes")
                        .HasColumnType("nvarchar(max)");

                    b.Property<int?>("NumberOfDays")
                        .HasColumnType("int");

                    b.Property<int?>("NumberOfEmbryos")
                        .HasColumnType("int");

                    b.Property<int?>("NumberOfTries")
                        .HasColumnType("int");

                    b.Property<int?>("OperationId")
                        .HasColumnType("int");

                    b.Property<string>("TechniqueIds")
                        .HasColumnType("nvarchar(max)");

                    b.Property<int?>("TransferTypeId")
                        .HasColumnType("int");

                    b.HasKey("MP_FollowUpInfertilityVisitId");

                    b.HasIndex("ClinicBranchId");

                    b.HasIndex("ClinicId");

                    b.HasIndex("MedicalOperationId");

                    b.HasIndex("OperationId");

                    b.HasIndex("TransferTypeId");

                    b.ToTable("MP_FollowUpInfertilityVisits");
                });

            modelBuilder.Entity("QuaviRex.MedicalOperationSection.InfertilitySection.MP_InfertilitySheet", b =>
                {
                    b.Property<int>("MedicalOperationId")
                        .HasColumnType("int");

                    b.Property<string>("Age")
                        .HasColumnType("nvarchar(max)");

                    b.Property<int?>("CS")
                        .HasColumnType("int");

                    b.Property<int>("ClinicBranchId")
                        .HasColumnType("int");

                    b.Property<int>("ClinicId")
                        .HasColumnType("int");

                    b.Property<int>("Code")
                        .HasColumnType("int");

                    b.Property<int>("CreatedByType")
                        .HasColumnType("int");

                    b.Property<DateTime>("CreatedDate")
                        .HasColumnType("datetime2");

                    b.Property<string>("CreatedId")
                        .IsRequired()
                        .HasColumnType("nvarchar(max)");

                    b.Property<string>("FemaleOccupation")
                        .HasColumnType("nvarchar(max)");

                    b.Property<string>("FemalePreviousMarriage")
                        .HasColumnType("nvarchar(max)");

                    b.Property<string>("FemaleSpecialHabits")
                        .HasColumnType("nvarchar(max)");

                    b.Property<string>("GPA")
                        .HasColumnType("nvarchar(max)");

                    b.Property<string>("HSG")
                        .HasColumnType("nvarchar(max)");

                    b.Property<string>("Husband")
                        .HasColumnType("nvarchar(max)");

                    b.Property<string>("Hysteroscopy")
                        .HasColumnType("nvarchar(max)");

                    b.Property<string>("IVFProtocols")
                        .HasColumnType("nvarchar(max)");

                    b.Property<DateTime?>("LMP")
                        .HasColumnType("datetime2");

                    b.Property<string>("Lady")
                        .HasColumnType("nvarchar(max)");

                    b.Property<string>("Laparoscopy")
                        .HasColumnType("nvarchar(max)");

                    b.Property<string>("MaleOccupation")
                        .HasColumnType("nvarchar(max)");

                    b.Property<string>("MalePreviousMarriage")
                        .HasColumnType("nvarchar(max)");

                    b.Property<string>("MaleSpecialHabits")
                        .HasColumnType("nvarchar(max)");

                    b.Property<string>("MarriageDuration")
                        .HasColumnType("nvarchar(max)");

                    b.Property<string>("MedicalHistory")
                        .HasColumnType("nvarchar(max)");

                    b.Property<int?>("ModifiedByType")
                        .HasColumnType("int");

                    b.Property<DateTime?>("ModifiedDate")
                        .HasColumnType("datetime2");

                    b.Property<string>("ModifiedId")
                        .HasColumnType("nvarchar(max)");

                    b.Property<int?>("NVD")
                        .HasColumnType("int");

                    b.Property<string>("Others")
                        .HasColumnType("nvarchar(max)");

                    b.Property<string>("SemenAnalysis1")
                        .HasColumnType("nvarchar(max)");

                    b.Property<string>("SemenAnalysis2")
                        .HasColumnType("nvarchar(max)");

                    b.Property<string>("Sex")
                        .HasColumnType("nvarchar(max)");

                    b.Property<string>("SurgicalHistory")
                        .HasColumnType("nvarchar(max)");

                    b.Property<string>("Ultrasound")
                        .HasColumnType("nvarchar(max)");

                    b.HasKey("MedicalOperationId");

                    b.HasIndex("ClinicBranchId");

                    b.HasIndex("ClinicId");

                    b.ToTable("MP_InfertilitySheet");
                });

            modelBuilder.Entity("QuaviRex.MedicalOperationSection.InfertilitySection.MP_InfertilitySheetFolliculometry", b =>
                {
                    b.Property<int>("MP_InfertilitySheetFolliculometryId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    SqlServerPropertyBuilderExtensions.UseIdentityColumn(b.Property<int>("MP_InfertilitySheetFolliculometryId"));

                    b.Property<int>("ClinicBranchId")
                        .HasColumnType("int");

                    b.Property<int>("ClinicId")
                        .HasColumnType("int");

                    b.Property<int>("Code")
                        .HasColumnType("int");

                    b.Property<int>("CreatedByType")
                        .HasColumnType("int");

                    b.Property<DateTime>("CreatedDate")
                        .HasColumnType("datetime2");

                    b.Property<string>("CreatedId")
                        .IsRequired()
                        .HasColumnType("nvarchar(max)");

                    b.Property<DateTime?>("Date")
                        .HasColumnType("datetime2");

                    b.Property<string>("Drugs")
                        .HasColumnType("nvarchar(max)");

                    b.Property<DateTime?>("LMP")
                        .HasColumnType("datetime2");

                    b.Property<int>("MedicalOperationId")
                        .HasColumnType("int");

                    b.Property<int?>("ModifiedByType")
                        .HasColumnType("int");

                    b.Property<DateTime?>("ModifiedDate")
                        .HasColumnType("datetime2");

                    b.Property<string>("ModifiedId")
                        .HasColumnType("nvarchar(max)");

                    b.Property<int?>("NumberOfFollicles")
                        .HasColumnType("int");

                    b.Property<decimal?>("SizeOfFollicles")
                        .HasColumnType("decimal(18,2)");

                    b.HasKey("MP_InfertilitySheetFolliculometryId");

                    b.HasIndex("ClinicBranchId");

                    b.HasIndex("ClinicId");

                    b.HasIndex("MedicalOperationId");

                    b.ToTable("MP_InfertilitySheetFolliculometry");
                });

            modelBuilder.Entity("QuaviRex.MedicalOperationSection.InjectionMap.BodyZone", b =>
                {
                    b.Property<int>("BodyZoneId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    SqlServerPropertyBuilderExtensions.UseIdentityColumn(b.Property<int>("BodyZoneId"));

                    b.Property<string>("Code")
                        .IsRequired()
                        .HasColumnType("nvarchar(450)");

                    b.Property<bool>("IsActive")
                        .HasColumnType("bit");

                    b.Property<string>("NameAr")
                        .IsRequired()
                        .HasColumnType("nvarchar(max)");

                    b.Property<string>("NameEn")
                        .IsRequired()
                        .HasColumnType("nvarchar(max)");

                    b.Property<int>("RegionGroup")
                        .HasColumnType("int");

                    b.Property<int>("SortOrder")
                        .HasColumnType("int");

                    b.Property<string>("SvgPathId")
                        .IsRequired()
                        .HasColumnType("nvarchar(max)");

                    b.Property<int>("View")
                        .HasColumnType("int");

                    b.HasKey("BodyZoneId");

                    b.HasIndex("Code")
                        .IsUnique();

                    b.ToTable("BodyZones");
                });

            modelBuilder.Entity("QuaviRex.MedicalOperationSection.InjectionMap.DietHistoryBodyZone", b =>
                {
                    b.Property<int>("DietHistoryBodyZoneId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    SqlServerPropertyBuilderExtensions.UseIdentityColumn(b.Property<int>("DietHistoryBodyZoneId"));

                    b.Property<int>("BodyZoneId")
                        .HasColumnType("int");

                    b.Property<int>("ClinicId")
                        .HasColumnType("int");

                    b.Property<int>("MedicalOperationId")
                        .HasColumnType("int");

                    b.HasKey("DietHistoryBodyZoneId");

                    b.HasIndex("BodyZoneId");

                    b.HasIndex("MedicalOperationId", "BodyZoneId")
                        .IsUnique();

                    b.ToTable("DietHistoryBodyZones");
                });

            modelBuilder.Entity("QuaviRex.MedicalOperationSection.InjectionMap.PatientInjectionMark", b =>
                {
                    b.Property<int>("PatientInjectionMarkId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    SqlServerPropertyBuilderExtensions.UseIdentityColumn(b.Property<int>("PatientInjectionMarkId"));

                    b.Property<int>("BodyZoneId")
                        .HasColumnType("int");

                    b.Property<int>("ClinicId")
                        .HasColumnType("int");

                    b.Property<int>("Code")
                        .HasColumnType("int");

                    b.Property<int>("CreatedByType")
                        .HasColumnType("int");

                    b.Property<DateTime>("CreatedDate")
                        .HasColumnType("datetime2");

                    b.Property<string>("CreatedId")
                        .IsRequired()
                        .HasColumnType("nvarchar(max)");

                    b.Property<int?>("DoctorId")
                        .HasColumnType("int");

                    b.Property<int>("MaterialType")
                        .HasColumnType("int");

                    b.Property<int?>("MedicalOperationId")
                        .HasColumnType("int");

                    b.Property<int?>("ModifiedByType")
                        .HasColumnType("int");

                    b.Property<DateTime?>("ModifiedDate")
                        .HasColumnType("datetime2");

                    b.Property<string>("ModifiedId")
                        .HasColumnType("nvarchar(max)");

                    b.Property<string>("Notes")
                        .HasColumnType("nvarchar(max)");

                    b.Property<DateTime>("OperationDate")
                        .HasColumnType("datetime2");

                    b.Property<int>("PatientId")
                        .HasColumnType("int");

                    b.Property<decimal>("Units")
                        .HasColumnType("decimal(18,2)");

                    b.HasKey("PatientInjectionMarkId");

                    b.HasIndex("BodyZoneId");

                    b.HasIndex("ClinicId");

                    b.HasIndex("MedicalOperationId");

                    b.HasIndex("PatientId");

                    b.HasIndex("Code", "ClinicId")
                        .IsUnique();

                    b.ToTable("PatientInjectionMarks");
                });

            modelBuilder.Entity("QuaviRex.MedicalOperationSection.MedicalOperation", b =>
                {
                    b.Property<int>("MedicalOperationId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    SqlServerPropertyBuilderExtensions.UseIdentityColumn(b.Property<int>("MedicalOperationId"));

                    b.Property<int>("ClinicBranchId")
                        .HasColumnType("int");

                    b.Property<int>("ClinicId")
                        .HasColumnType("int");

                    b.Property<int>("Code")
                        .HasColumnType("int");

                    b.Property<string>("Complaint")
                        .HasColumnType("nvarchar(max)");

                    b.Property<int>("CreatedByType")
                        .HasColumnType("int");

                    b.Property<DateTime>("CreatedDate")
                        .HasColumnType("datetime2");

                    b.Property<string>("CreatedId")
                        .IsRequired()
                        .HasColumnType("nvarchar(max)");

                    b.Property<string>("Diagnosis")
                        .HasColumnType("nvarchar(max)");

                    b.Property<int>("DoctorId")
                        .HasColumnType("int");

                    b.Property<int>("MedicalOperationTypeId")
                        .HasColumnType("int");

                    b.Property<int?>("ModifiedByType")
                        .HasColumnType("int");

                    b.Property<DateTime?>("ModifiedDate")
                        .HasColumnType("datetime2");

                    b.Property<string>("ModifiedId")
                        .HasColumnType("nvarchar(max)");

                    b.Property<string>("Notes")
                        .HasColumnType("nvarchar(max)");

                    b.Property<DateTime>("OperationDate")
                        .HasColumnType("datetime2");

                    b.Property<int>("PatientId")
                        .HasColumnType("int");

                    b.Property<string>("Treatment")
                        .HasColumnType("nvarchar(max)");

                    b.HasKey("MedicalOperationId");

                    b.HasIndex("ClinicBranchId");

                    b.HasIndex("ClinicId");

                    b.HasIndex("DoctorId");

                    b.HasIndex("MedicalOperationTypeId");

                    b.HasIndex("PatientId");

                    b.HasIndex("Code", "ClinicId")
                        .IsUnique();

                    b.ToTable("MedicalOperations");
                });

            modelBuilder.Entity("QuaviRex.MedicalOperationSection.MedicalOperationClinicBranchLog", b =>
                {
                    b.Property<int>("MedicalOperationClinicBranchLogId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    SqlServerPropertyBuilderExtensions.UseIdentityColumn(b.Property<int>("MedicalOperationClinicBranchLogId"));

                    b.Property<int>("ClinicBranchId")
                        .HasColumnType("int");

                    b.Property<int>("ClinicId")
                        .HasColumnType("int");

                    b.Property<int>("Code")
                        .HasColumnType("int");

                    b.Property<int>("CreatedByType")
                        .HasColumnType("int");

                    b.Property<DateTime>("CreatedDate")
                        .HasColumnType("datetime2");

                    b.Property<string>("CreatedId")
                        .IsRequired()
                        .HasColumnType("nvarchar(max)");

                    b.Property<int>("MedicalOperationId")
                        .HasColumnType("int");

                    b.HasKey("MedicalOperationClinicBranchLogId");

                    b.HasIndex("ClinicBranchId");

                    b.HasIndex("ClinicId");

                    b.HasIndex("MedicalOperationId");

                    b.ToTable("MedicalOperationClinicBranchLogs");
                });

            modelBuilder.Entity("QuaviRex.MedicalOperationSection.MedicalOperationDoctorLog", b =>
                {
                    b.Property<int>("MedicalOperationDoctorLogId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    SqlServerPropertyBuilderExtensions.UseIdentityColumn(b.Property<int>("MedicalOperationDoctorLogId"));

                    b.Property<int>("ClinicId")
                        .HasColumnType("int");

                    b.Property<int>("Code")
                        .HasColumnType("int");

                    b.Property<int>("CreatedByType")
                        .HasColumnType("int");

                    b.Property<DateTime>("CreatedDate")
                        .HasColumnType("datetime2");

                    b.Property<string>("CreatedId")
                        .IsRequired()
                        .HasColumnType("nvarchar(max)");

                    b.Property<int>("DoctorId")
                        .HasColumnType("int");

                    b.Property<int>("MedicalOperationId")
                        .HasColumnType("int");

                    b.HasKey("MedicalOperationDoctorLogId");

                    b.HasIndex("ClinicId");

                    b.HasIndex("DoctorId");

                    b.HasIndex("MedicalOperationId");

                    b.ToTable("MedicalOperationDoctorLogs");
                });

            modelBuilder.Entity("QuaviRex.MedicalOperationSection.MedicalOperationType", b =>
                {
                    b.Property<int>("MedicalOperationTypeId")
                        .HasColumnType("int");

                    b.Property<string>("Contorller")
                        .HasColumnType("nvarchar(max)");

                    b.Property<DateTime>("CreatedDate")
                        .HasColumnType("datetime2");

                    b.Property<string>("CreatedId")
                        .IsRequired()
                        .HasColumnType("nvarchar(450)");

                    b.Property<string>("DescriptionAr")
                        .HasColumnType("nvarchar(max)");

                    b.Property<string>("DescriptionEn")
                        .HasColumnType("nvarchar(max)");

                    b.Property<string>("Image")
                        .HasColumnType("nvarchar(max)");

                    b.Property<DateTime?>("ModifiedDate")
                        .HasColumnType("datetime2");

                    b.Property<string>("ModifiedId")
                        .HasColumnType("nvarchar(450)");

                    b.Property<string>("NameAr")
                        .HasColumnType("nvarchar(max)");

                    b.Property<string>("NameEn")
                        .HasColumnType("nvarchar(max)");

                    b.Property<string>("Url")
                        .HasColumnType("nvarchar(max)");

                    b.HasKey("MedicalOperationTypeId");

                    b.HasIndex("CreatedId");

                    b.HasIndex("ModifiedId");

                    b.ToTable("MedicalOperationTypes");
                });

            modelBuilder.Entity("QuaviRex.MedicalOperationSection.MedicalOperationTypeMedicalSpeciality", b =>
                {
                    b.Property<int>("MedicalOperationTypeMedicalSpecialityId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    SqlServerPropertyBuilderExtensions.UseIdentityColumn(b.Property<int>("MedicalOperationTypeMedicalSpecialityId"));

                    b.Property<int>("MedicalOperationType")
                        .HasColumnType("int");

                    b.Property<int>("MedicalSpeciality")
                        .HasColumnType("int");

                    b.HasKey("MedicalOperationTypeMedicalSpecialityId");

                    b.ToTable("MedicalOperationTypeMedicalSpecialities");
                });

            modelBuilder.Entity("QuaviRex.MedicalOperationSection.PrescriptionSection.Prescription", b =>
                {
                    b.Property<int>("PrescriptionId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    SqlServerPropertyBuilderExtensions.UseIdentityColumn(b.Property<int>("PrescriptionId"));

                    b.Property<int>("ClinicId")
                        .HasColumnType("int");

                    b.Property<int>("Code")
                        .HasColumnType("int");

                    b.Property<DateTime>("CreatedDate")
                        .HasColumnType("datetime2");

                    b.Property<string>("CreatedId")
                        .IsRequired()
                        .HasColumnType("nvarchar(450)");

                    b.Property<DateTime>("Date")
                        .HasColumnType("datetime2");

                    b.Property<int>("MedicalOperationId")
                        .HasColumnType("int");

                    b.Property<DateTime?>("ModifiedDate")
                        .HasColumnType("datetime2");

                    b.Property<string>("ModifiedId")
                        .HasColumnType("nvarchar(450)");

                    b.Property<string>("Notes")
                        .HasColumnType("nvarchar(max)");

                    b.HasKey("PrescriptionId");

                    b.HasIndex("ClinicId");

                    b.HasIndex("CreatedId");

                    b.HasIndex("MedicalOperationId");

                    b.HasIndex("ModifiedId");

                    b.HasIndex("Code", "ClinicId")
                        .IsUnique();

                    b.ToTable("Prescriptions");
                });

            modelBuilder.Entity("QuaviRex.MedicalOperationSection.PrescriptionSection.PrescriptionItem", b =>
                {
                    b.Property<int>("PrescriptionItemId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    SqlServerPropertyBuilderExtensions.UseIdentityColumn(b.Property<int>("PrescriptionItemId"));

                    b.Property<int>("ClinicId")
                        .HasColumnType("int");

                    b.Property<int>("Code")
                        .HasColumnType("int");

                    b.Property<DateTime>("CreatedDate")
                        .HasColumnType("datetime2");

                    b.Property<string>("CreatedId")
                        .IsRequired()
                        .HasColumnType("nvarchar(450)");

                    b.Property<int>("MedicineDoseId")
                        .HasColumnType("int");

                    b.Property<int>("MedicineId")
                        .HasColumnType("int");

                    b.Property<DateTime?>("ModifiedDate")
                        .HasColumnType("datetime2");

                    b.Property<string>("ModifiedId")
                        .HasColumnType("nvarchar(450)");

                    b.Property<string>("Notes")
                        .HasColumnType("nvarchar(max)");

                    b.Property<int>("PrescriptionId")
                        .HasColumnType("int");

                    b.HasKey("PrescriptionItemId");

                    b.HasIndex("ClinicId");

                    b.HasIndex("CreatedId");

                    b.HasIndex("MedicineDoseId");

                    b.HasIndex("MedicineId");

                    b.HasIndex("ModifiedId");

                    b.HasIndex("PrescriptionId");

                    b.HasIndex("Code", "ClinicId")
                        .IsUnique();

                    b.ToTable("PrescriptionItems");
                });

            modelBuilder.Entity("QuaviRex.MedicalRepSection.DoctorRepVisitTime", b =>
                {
                    b.Property<int>("DoctorRepVisitTimeId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    SqlServerPropertyBuilderExtensions.UseIdentityColumn(b.Property<int>("DoctorRepVisitTimeId"));

                    b.Property<int?>("BranchId")
                        .HasColumnType("int");

                    b.Property<int>("ClinicId")
                        .HasColumnType("int");

                    b.Property<int>("Code")
                        .HasColumnType("int");

                    b.Property<DateTime>("CreatedDate")
                        .HasColumnType("datetime2");

                    b.Property<string>("CreatedId")
                        .IsRequired()
                        .HasColumnType("nvarchar(450)");

                    b.Property<int>("DayOfWeek")
                        .HasColumnType("int");

                    b.Property<int>("DoctorId")
                        .HasColumnType("int");

                    b.Property<string>("EndTime")
                        .IsRequired()
                        .HasColumnType("nvarchar(max)");

                    b.Property<bool>("IsActive")
                        .HasColumnType("bit");

                    b.Property<DateTime?>("ModifiedDate")
                        .HasColumnType("datetime2");

                    b.Property<string>("ModifiedId")
                        .HasColumnType("nvarchar(450)");

                    b.Property<string>("StartTime")
                        .IsRequired()
                        .HasColumnType("nvarchar(max)");

                    b.HasKey("DoctorRepVisitTimeId");

                    b.HasIndex("ClinicId");

                    b.HasIndex("CreatedId");

                    b.HasIndex("DoctorId");

                    b.HasIndex("ModifiedId");

                    b.ToTable("DoctorRepVisitTimes");
                });

            modelBuilder.Entity("QuaviRex.MedicalRepSection.MedicalRep", b =>
                {
                    b.Property<int>("MedicalRepId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    SqlServerPropertyBuilderExtensions.UseIdentityColumn(b.Property<int>("MedicalRepId"));

                    b.Property<int>("ClinicId")
                        .HasColumnType("int");

                    b.Property<int>("Code")
                        .HasColumnType("int");

                    b.Property<DateTime>("CreatedDate")
                        .HasColumnType("datetime2");

                    b.Property<string>("CreatedId")
                        .IsRequired()
                        .HasColumnType("nvarchar(450)");

                    b.Property<bool>("IsActive")
                        .HasColumnType("bit");

                    b.Property<string>("Mobile")
                        .IsRequired()
                        .HasColumnType("nvarchar(max)");

                    b.Property<DateTime?>("ModifiedDate")
                        .HasColumnType("datetime2");

                    b.Property<string>("ModifiedId")
                        .HasColumnType("nvarchar(450)");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasColumnType("nvarchar(max)");

                    b.Property<string>("Notes")
                        .HasColumnType("nvarchar(max)");

                    b.Property<int>("PromotionalCompanyId")
                        .HasColumnType("int");

                    b.HasKey("MedicalRepId");

                    b.HasIndex("ClinicId");

                    b.HasIndex("CreatedId");

                    b.HasIndex("ModifiedId");

                    b.HasIndex("PromotionalCompanyId");

                    b.ToTable("MedicalReps");
                });

            modelBuilder.Entity("QuaviRex.MedicalRepSection.MedicalRepBooking", b =>
                {
                    b.Property<int>("MedicalRepBookingId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    SqlServerPropertyBuilderExtensions.UseIdentityColumn(b.Property<int>("MedicalRepBookingId"));

                    b.Property<int>("BookingStatusId")
                        .HasColumnType("int");

                    b.Property<int>("ClinicBranchId")
                        .HasColumnType("int");

                    b.Property<int>("ClinicId")
                        .HasColumnType("int");

                    b.Property<int?>("ClinicRoomId")
                        .HasColumnType("int");

                    b.Property<int>("Code")
                        .HasColumnType("int");

                    b.Property<int>("CreatedByType")
                        .HasColumnType("int");

                    b.Property<DateTime>("CreatedDate")
                        .HasColumnType("datetime2");

                    b.Property<string>("CreatedId")
                        .IsRequired()
                        .HasColumnType("nvarchar(max)");

                    b.Property<DateTime>("Date")
                        .HasColumnType("Date");

                    b.Property<int>("DoctorId")
                        .HasColumnType("int");

                    b.Property<string>("EndTime")
                        .IsRequired()
                        .HasColumnType("nvarchar(max)");

                    b.Property<bool>("IsTime")
                        .HasColumnType("bit");

                    b.Property<int?>("MedicalRepId")
                        .HasColumnType("int");

                    b.Property<int?>("ModifiedByType")
                        .HasColumnType("int");

                    b.Property<DateTime?>("ModifiedDate")
                        .HasColumnType("datetime2");

                    b.Property<string>("ModifiedId")
                        .HasColumnType("nvarchar(max)");

                    b.Property<string>("Notes")
                        .HasColumnType("nvarchar(max)");

                    b.Property<int?>("PromotionalCompanyId")
                        .HasColumnType("int");

                    b.Property<string>("RepName")
                        .HasColumnType("nvarchar(max)");

                    b.Property<string>("RepPhone")
                        .HasColumnType("nvarchar(max)");

                    b.Property<int?>("ReservationNumber")
                        .HasColumnType("int");

                    b.Property<string>("StartTime")
                        .IsRequired()
                        .HasColumnType("nvarchar(max)");

                    b.HasKey("MedicalRepBookingId");

                    b.HasIndex("BookingStatusId");

                    b.HasIndex("ClinicBranchId");

                    b.HasIndex("ClinicId");

                    b.HasIndex("ClinicRoomId");

                    b.HasIndex("DoctorId");

                    b.HasIndex("MedicalRepId");

                    b.HasIndex("PromotionalCompanyId");

                    b.ToTable("MedicalRepBookings");
                });

            modelBuilder.Entity("QuaviRex.MedicalRepSection.MedicalRepBookingStatusLog", b =>
                {
                    b.Property<int>("MedicalRepBookingStatusLogId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    SqlServerPropertyBuilderExtensions.UseIdentityColumn(b.Property<int>("MedicalRepBookingStatusLogId"));

                    b.Property<int>("BookingStatusId")
                        .HasColumnType("int");

                    b.Property<int>("ClinicId")
                        .HasColumnType("int");

                    b.Property<int>("Code")
                        .HasColumnType("int");

                    b.Property<DateTime>("CreatedDate")
                        .HasColumnType("datetime2");

                    b.Property<string>("CreatedId")
                        .IsRequired()
                        .HasColumnType("nvarchar(450)");

                    b.Property<int>("MedicalRepBookingId")
                        .HasColumnType("int");

                    b.Property<DateTime?>("ModifiedDate")
                        .HasColumnType("datetime2");

                    b.Property<string>("ModifiedId")
                        .HasColumnType("nvarchar(450)");

                    b.HasKey("MedicalRepBookingStatusLogId");

                    b.HasIndex("BookingStatusId");

                    b.HasIndex("ClinicId");

                    b.HasIndex("CreatedId");

                    b.HasIndex("MedicalRepBookingId");

                    b.HasIndex("ModifiedId");

                    b.ToTable("MedicalRepBookingStatusLogs");
                });

            modelBuilder.Entity("QuaviRex.MedicalRepSection.MedicalRepVisitSettings", b =>
                {
                    b.Property<int>("MedicalRepVisitSettingsId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    SqlServerPropertyBuilderExtensions.UseIdentityColumn(b.Property<int>("MedicalRepVisitSettingsId"));

                    b.Property<int>("ClinicId")
                        .HasColumnType("int");

                    b.Property<int>("Code")
                        .HasColumnType("int");

                    b.Property<DateTime>("CreatedDate")
                        .HasColumnType("datetime2");

                    b.Property<string>("CreatedId")
                        .IsRequired()
                        .HasColumnType("nvarchar(450)");

                    b.Property<int>("MinDaysBetweenSameDoctorVisit")
                        .HasColumnType("int");

                    b.Property<DateTime?>("ModifiedDate")
                        .HasColumnType("datetime2");

                    b.Property<string>("ModifiedId")
                        .HasColumnType("nvarchar(450)");

                    b.Property<int>("VisitDurationMinutes")
                        .HasColumnType("int");

                    b.HasKey("MedicalRepVisitSettingsId");

                    b.HasIndex("ClinicId");

                    b.HasIndex("CreatedId");

                    b.HasIndex("ModifiedId");

                    b.ToTable("MedicalRepVisitSettings");
                });

            modelBuilder.Entity("QuaviRex.MedicalRepSection.PromotionalCompany", b =>
                {
                    b.Property<int>("PromotionalCompanyId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    SqlServerPropertyBuilderExtensions.UseIdentityColumn(b.Property<int>("PromotionalCompanyId"));

                    b.Property<int>("ClinicId")
                        .HasColumnType("int");

                    b.Property<int>("Code")
                        .HasColumnType("int");

                    b.Property<DateTime>("CreatedDate")
                        .HasColumnType("datetime2");

                    b.Property<string>("CreatedId")
                        .IsRequired()
                        .HasColumnType("nvarchar(450)");

                    b.Property<bool>("IsActive")
                        .HasColumnType("bit");

                    b.Property<DateTime?>("ModifiedDate")
                        .HasColumnType("datetime2");

                    b.Property<string>("ModifiedId")
                        .HasColumnType("nvarchar(450)");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasColumnType("nvarchar(max)");

                    b.Property<string>("Notes")
                        .HasColumnType("nvarchar(max)");

                    b.HasKey("PromotionalCompanyId");

                    b.HasIndex("ClinicId");

                    b.HasIndex("CreatedId");

                    b.HasIndex("ModifiedId");

                    b.ToTable("PromotionalCompanies");
                });

            modelBuilder.Entity("QuaviRex.MedicalStaffSection.Doctor", b =>
                {
                    b.Property<int>("DoctorId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    SqlServerPropertyBuilderExtensions.UseIdentityColumn(b.Property<int>("DoctorId"));

                    b.Property<string>("About")
                        .HasColumnType("nvarchar(max)");

                    b.Property<bool>("AcceptsRepVisits")
                        .HasColumnType("bit");

                    b.Property<string>("Address")
                        .HasColumnType("nvarchar(max)");

                    b.Property<bool>("ApplyWorkingTimeToClinicBooking")
                        .HasColumnType("bit");

                    b.Property<DateTime?>("Birthdate")
                        .HasColumnType("datetime2");

                    b.Property<int>("ClinicId")
                        .HasColumnType("int");

                    b.Property<int>("Code")
                        .HasColumnType("int");

                    b.Property<int?>("CountryId")
                        .HasColumnType("int");

                    b.Property<DateTime>("CreatedDate")
                        .HasColumnType("datetime2");

                    b.Property<string>("CreatedId")
                        .IsRequired()
                        .HasColumnType("nvarchar(450)");

                    b.Property<string>("Degree")
                        .HasColumnType("nvarchar(max)");

                    b.Property<int>("DisplayOrder")
                        .HasColumnType("int");

                    b.Property<string>("Email")
                        .HasColumnType("nvarchar(max)");

                    b.Property<int>("GenderId")
                        .HasColumnType("int");

                    b.Property<string>("ImageUrl")
                        .HasColumnType("nvarchar(max)");

                    b.Property<bool>("IsActive")
                        .HasColumnType("bit");

                    b.Property<bool>("IsDoctorAdmin")
                        .HasColumnType("bit");

                    b.Property<string>("Mobile")
                        .HasColumnType("nvarchar(max)");

                    b.Property<DateTime?>("ModifiedDate")
                        .HasColumnType("datetime2");

                    b.Property<string>("ModifiedId")
                        .HasColumnType("nvarchar(450)");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasColumnType("nvarchar(max)");

                    b.Property<string>("Notes")
                        .HasColumnType("nvarchar(max)");

                    b.Property<float>("PulsePrice")
                        .HasColumnType("real");

                    b.Property<float>("PulseRatio")
                        .HasColumnType("real");

                    b.Property<double?>("Rating")
                        .HasColumnType("float");

                    b.Property<bool>("RatioBasedPulsesNumber")
                        .HasColumnType("bit");

                    b.Property<int?>("ReviewCount")
                        .HasColumnType("int");

                    b.Property<string>("Services")
                        .HasColumnType("nvarchar(max)");

                    b.Property<bool>("ShowClinicPatients")
                        .HasColumnType("bit");

                    b.Property<bool>("ShowToPatient")
                        .HasColumnType("bit");

                    b.Property<int?>("StateId")
                        .HasColumnType("int");

                    b.Property<string>("Telephone")
                        .HasColumnType("nvarchar(max)");

                    b.Property<string>("Title")
                        .HasColumnType("nvarchar(max)");

                    b.Property<int?>("TownId")
                        .HasColumnType("int");

                    b.Property<int?>("TownshipId")
                        .HasColumnType("int");

                    b.HasKey("DoctorId");

                    b.HasIndex("ClinicId");

                    b.HasIndex("CountryId");

                    b.HasIndex("CreatedId");

                    b.HasIndex("ModifiedId");

                    b.HasIndex("StateId");

                    b.HasIndex("TownId");

                    b.HasIndex("TownshipId");

                    b.HasIndex("Code", "ClinicId")
                        .IsUnique();

                    b.ToTable("Doctors");
                });

            modelBuilder.Entity("QuaviRex.MedicalStaffSection.DoctorMedicalSpeciality", b =>
                {
                    b.Property<int>("DoctorMedicalSpecialityId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    SqlServerPropertyBuilderExtensions.UseIdentityColumn(b.Property<int>("DoctorMedicalSpecialityId"));

                    b.Property<int>("DoctorId")
                        .HasColumnType("int");

                    b.Property<int>("MedicalSpeciality")
                        .HasColumnType("int");

                    b.HasKey("DoctorMedicalSpecialityId");

                    b.HasIndex("DoctorId");

                    b.ToTable("DoctorMedicalSpecialities");
                });

            modelBuilder.Entity("QuaviRex.MedicalStaffSection.DoctorMoneyTransaction", b =>
                {
                    b.Property<int>("DoctorMoneyTransactionId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    SqlServerPropertyBuilderExtensions.UseIdentityColumn(b.Property<int>("DoctorMoneyTransactionId"));

                    b.Property<int>("ClinicBranchId")
                        .HasColumnType("int");

                    b.Property<int>("ClinicId")
                        .HasColumnType("int");

                    b.Property<int?>("ClinicLockerId")
                        .HasColumnType("int");

                    b.Property<int?>("ClinicMoneyTransactionId")
                        .HasColumnType("int");

                    b.Property<int>("Code")
                        .HasColumnType("int");

                    b.Property<DateTime>("CreatedDate")
                        .HasColumnType("datetime2");

                    b.Property<string>("CreatedId")
                        .IsRequired()
                        .HasColumnType("nvarchar(450)");

                    b.Property<int>("DoctorId")
                        .HasColumnType("int");

                    b.Property<float>("In")
                        .HasColumnType("real");

                    b.Property<DateTime?>("ModifiedDate")
                        .HasColumnType("datetime2");

                    b.Property<string>("ModifiedId")
                        .HasColumnType("nvarchar(450)");

                    b.Property<string>("Notes")
                        .HasColumnType("nvarchar(max)");

                    b.Property<int?>("OperationRecordId")
                        .HasColumnType("int");

                    b.Property<float>("Out")
                        .HasColumnType("real");

                    b.Property<DateTime>("TransactionDate")
                        .HasColumnType("datetime2");

                    b.HasKey("DoctorMoneyTransactionId");

                    b.HasIndex("ClinicBranchId");

                    b.HasIndex("ClinicId");

                    b.HasIndex("ClinicLockerId");

                    b.HasIndex("ClinicMoneyTransactionId")
                        .IsUnique()
                        .HasFilter("[ClinicMoneyTransactionId] IS NOT NULL");

                    b.HasIndex("CreatedId");

                    b.HasIndex("DoctorId");

                    b.HasIndex("ModifiedId");

                    b.HasIndex("OperationRecordId")
                        .IsUnique()
                        .HasFilter("[OperationRecordId] IS NOT NULL");

                    b.HasIndex("Code", "ClinicId")
                        .IsUnique();

                    b.ToTable("DoctorMoneyTransactions");
                });

            modelBuilder.Entity("QuaviRex.MedicalStaffSection.DoctorOperationRatio", b =>
                {
                    b.Property<int>("DoctorOperationRatioId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    SqlServerPropertyBuilderExtensions.UseIdentityColumn(b.Property<int>("DoctorOperationRatioId"));

                    b.Property<float>("CenterRatio")
                        .HasColumnType("real");

                    b.Property<int>("ClinicId")
                        .HasColumnType("int");

                    b.Property<int>("Code")
                        .HasColumnType("int");

                    b.Property<DateTime>("CreatedDate")
                        .HasColumnType("datetime2");

                    b.Property<string>("CreatedId")
                        .IsRequired()
                        .HasColumnType("nvarchar(450)");

                    b.Property<int?>("DoctorId")
                        .HasColumnType("int");

                    b.Property<float>("DoctorRatio")
                        .HasColumnType("real");

                    b.Property<bool>("IgnoreConsumables")
                        .HasColumnType("bit");

                    b.Property<DateTime?>("ModifiedDate")
                        .HasColumnType("datetime2");

                    b.Property<string>("ModifiedId")
                        .HasColumnType("nvarchar(450)");

                    b.Property<int?>("OperationCategoryId")
                        .HasColumnType("int");

                    b.Property<int?>("OperationId")
                        .HasColumnType("int");

                    b.HasKey("DoctorOperationRatioId");

                    b.HasIndex("ClinicId");

                    b.HasIndex("CreatedId");

                    b.HasIndex("DoctorId");

                    b.HasIndex("ModifiedId");

                    b.HasIndex("OperationCategoryId");

                    b.HasIndex("OperationId");

                    b.HasIndex("Code", "ClinicId")
                        .IsUnique();

                    b.ToTable("DoctorOperationRatios");
                });

            modelBuilder.Entity("QuaviRex.MedicalStaffSection.DoctorOperationTime", b =>
                {
                    b.Property<int>("DoctorOperationTimeId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    SqlServerPropertyBuilderExtensions.UseIdentityColumn(b.Property<int>("DoctorOperationTimeId"));

                    b.Property<int>("ClinicId")
                        .HasColumnType("int");

                    b.Property<int>("Code")
                        .HasColumnType("int");

                    b.Property<DateTime>("CreatedDate")
                        .HasColumnType("datetime2");

                    b.Property<string>("CreatedId")
                        .IsRequired()
                        .HasColumnType("nvarchar(450)");

                    b.Property<int?>("DoctorId")
                        .HasColumnType("int");

                    b.Property<DateTime?>("ModifiedDate")
                        .HasColumnType("datetime2");

                    b.Property<string>("ModifiedId")
                        .HasColumnType("nvarchar(450)");

                    b.Property<int?>("OperationCategoryId")
                        .HasColumnType("int");

                    b.Property<int?>("OperationId")
                        .HasColumnType("int");

                    b.Property<int>("TimePerMinute")
                        .HasColumnType("int");

                    b.HasKey("DoctorOperationTimeId");

                    b.HasIndex("ClinicId");

                    b.HasIndex("CreatedId");

                    b.HasIndex("DoctorId");

                    b.HasIndex("ModifiedId");

                    b.HasIndex("OperationCategoryId");

                    b.HasIndex("OperationId");

                    b.HasIndex("Code", "ClinicId")
                        .IsUnique();

                    b.ToTable("DoctorOperationTimes");
                });

            modelBuilder.Entity("QuaviRex.MedicalStaffSection.DoctorRefreshToken", b =>
                {
                    b.Property<string>("Id")
                        .HasMaxLength(450)
                        .HasColumnType("nvarchar(450)");

                    b.Property<string>("DoctorId")
                        .IsRequired()
                        .HasMaxLength(450)
                        .HasColumnType("nvarchar(450)");

                    b.Property<DateTime>("ExpiresUtc")
                        .HasColumnType("datetime2");

                    b.Property<DateTime>("IssuedUtc")
                        .HasColumnType("datetime2");

                    b.Property<string>("Token")
                        .IsRequired()
                        .HasMaxLength(450)
                        .HasColumnType("nvarchar(450)");

                    b.HasKey("Id");

                    b.ToTable("DoctorRefreshTokens");
                });

            modelBuilder.Entity("QuaviRex.MedicalStaffSection.DoctorUser", b =>
                {
                    b.Property<string>("Id")
                        .HasColumnType("nvarchar(450)");

                    b.Property<int>("AccessFailedCount")
                        .HasColumnType("int");

                    b.Property<int>("ClinicId")
                        .HasColumnType("int");

                    b.Property<string>("ConcurrencyStamp")
                        .HasColumnType("nvarchar(max)");

                    b.Property<DateTime>("CreatedDate")
                        .HasColumnType("datetime2");

                    b.Property<string>("CreatedId")
                        .HasColumnType("nvarchar(450)");

                    b.Property<DateTime?>("DeletedDate")
                        .HasColumnType("datetime2");

                    b.Property<int>("DoctorId")
                        .HasColumnType("int");

                    b.Property<string>("Email")
                        .HasColumnType("nvarchar(450)");

                    b.Property<bool>("EmailConfirmed")
                        .HasColumnType("bit");

                    b.Property<bool>("EnableDoctorToShowPatientNumber")
                        .HasColumnType("bit");

                    b.Property<bool>("IsDeleted")
                        .HasColumnType("bit");

                    b.Property<bool>("LockoutEnabled")
                        .HasColumnType("bit");

                    b.Property<DateTimeOffset?>("LockoutEnd")
                        .HasColumnType("datetimeoffset");

                    b.Property<DateTime?>("ModifiedDate")
                        .HasColumnType("datetime2");

                    b.Property<string>("ModifiedId")
                        .HasColumnType("nvarchar(450)");

                    b.Property<string>("NormalizedEmail")
                        .HasColumnType("nvarchar(max)");

                    b.Property<string>("NormalizedUserName")
                        .HasColumnType("nvarchar(max)");

                    b.Property<string>("PasswordHash")
                        .HasColumnType("nvarchar(max)");

                    b.Property<string>("PhoneNumber")
                        .HasColumnType("nvarchar(max)");

                    b.Property<bool>("PhoneNumberConfirmed")
                        .HasColumnType("bit");

                    b.Property<string>("Photo")
                        .HasColumnType("nvarchar(max)");

                    b.Property<DateTime>("RegisterDate")
                        .HasColumnType("date");

                    b.Property<string>("SecurityStamp")
                        .HasColumnType("nvarchar(max)");

                    b.Property<bool>("TwoFactorEnabled")
                        .HasColumnType("bit");

                    b.Property<string>("UserName")
                        .HasColumnType("nvarchar(450)");

                    b.HasKey("Id");

                    b.HasIndex("ClinicId");

                    b.HasIndex("CreatedId");

                    b.HasIndex("DoctorId")
                        .IsUnique();

                    b.HasIndex("Email")
                        .IsUnique()
                        .HasFilter("[Email] IS NOT NULL");

                    b.HasIndex("ModifiedId");

                    b.HasIndex("UserName")
                        .IsUnique()
                        .HasFilter("[UserName] IS NOT NULL");

                    b.ToTable("DoctorUsers");
                });

            modelBuilder.Entity("QuaviRex.MedicalStaffSection.DoctorWorkingTime", b =>
                {
                    b.Property<int>("DoctorWorkingTimeId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    SqlServerPropertyBuilderExtensions.UseIdentityColumn(b.Property<int>("DoctorWorkingTimeId"));

                    b.Property<int?>("BranchId")
                        .HasColumnType("int");

                    b.Property<int>("ClinicId")
                        .HasColumnType("int");

                    b.Property<int>("Code")
                        .HasColumnType("int");

                    b.Property<DateTime>("CreatedDate")
                        .HasColumnType("datetime2");

                    b.Property<string>("CreatedId")
                        .IsRequired()
                        .HasColumnType("nvarchar(450)");

                    b.Property<int>("DayOfWeek")
                        .HasColumnType("int");

                    b.Property<int?>("DoctorId")
                        .HasColumnType("int");

                    b.Property<string>("EndTime")
                        .IsRequired()
                        .HasColumnType("nvarchar(max)");

                    b.Property<DateTime?>("ModifiedDate")
                        .HasColumnType("datetime2");

                    b.Property<string>("ModifiedId")
                        .HasColumnType("nvarchar(450)");

                    b.Property<string>("StartTime")
                        .IsRequired()
                        .HasColumnType("nvarchar(max)");

                    b.HasKey("DoctorWorkingTimeId");

                    b.HasIndex("ClinicId");

                    b.HasIndex("CreatedId");

                    b.HasIndex("DoctorId");

                    b.HasIndex("ModifiedId");

                    b.HasIndex("Code", "ClinicId")
                        .IsUnique();

                    b.ToTable("DoctorWorkingTimes");
                });

            modelBuilder.Entity("QuaviRex.MedicalStaffSection.DoctorWorkingTimeException", b =>
                {
                    b.Property<int>("DoctorWorkingTimeExceptionId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    SqlServerPropertyBuilderExtensions.UseIdentityColumn(b.Property<int>("DoctorWorkingTimeExceptionId"));

                    b.Property<int>("BranchId")
                        .HasColumnType("int");

                    b.Property<int>("ClinicId")
                        .HasColumnType("int");

                    b.Property<int>("Code")
                        .HasColumnType("int");

                    b.Property<DateTime>("CreatedDate")
                        .HasColumnType("datetime2");

                    b.Property<string>("CreatedId")
                        .IsRequired()
                        .HasColumnType("nvarchar(450)");

                    b.Property<DateTime>("DateFrom")
                        .HasColumnType("datetime2");

                    b.Property<DateTime>("DateTo")
                        .HasColumnType("datetime2");

                    b.Property<int>("DoctorId")
                        .HasColumnType("int");

                    b.Property<string>("EndTime")
                        .IsRequired()
                        .HasColumnType("nvarchar(max)");

                    b.Property<bool>("IsCancelled")
                        .HasColumnType("bit");

                    b.Property<DateTime?>("ModifiedDate")
                        .HasColumnType("datetime2");

                    b.Property<string>("ModifiedId")
                        .HasColumnType("nvarchar(450)");

                    b.Property<string>("Notes")
                        .HasColumnType("nvarchar(max)");

                    b.Property<string>("StartTime")
                        .IsRequired()
                        .HasColumnType("nvarchar(max)");

                    b.HasKey("DoctorWorkingTimeExceptionId");

                    b.HasIndex("ClinicId");

                    b.HasIndex("CreatedId");

                    b.HasIndex("DoctorId");

                    b.HasIndex("ModifiedId");

                    b.ToTable("DoctorWorkingTimeExceptions");
                });

            modelBuilder.Entity("QuaviRex.MedicalStaffSection.Nurse", b =>
                {
                    b.Property<int>("NurseId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    SqlServerPropertyBuilderExtensions.UseIdentityColumn(b.Property<int>("NurseId"));

                    b.Property<int>("ClinicId")
                        .HasColumnType("int");

                    b.Property<int>("Code")
                        .HasColumnType("int");

                    b.Property<DateTime>("CreatedDate")
                        .HasColumnType("datetime2");

                    b.Property<string>("CreatedId")
                        .IsRequired()
                        .HasColumnType("nvarchar(450)");

                    b.Property<string>("Email")
                        .HasColumnType("nvarchar(max)");

                    b.Property<int>("GenderId")
                        .HasColumnType("int");

                    b.Property<string>("Mobile")
                        .HasColumnType("nvarchar(max)");

                    b.Property<DateTime?>("ModifiedDate")
                        .HasColumnType("datetime2");

                    b.Property<string>("ModifiedId")
                        .HasColumnType("nvarchar(450)");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasColumnType("nvarchar(max)");

                    b.Property<string>("Notes")
                        .HasColumnType("nvarchar(max)");

                    b.Property<string>("Telephone")
                        .HasColumnType("nvarchar(max)");

                    b.HasKey("NurseId");

                    b.HasIndex("ClinicId");

                    b.HasIndex("CreatedId");

                    b.HasIndex("ModifiedId");

                    b.HasIndex("Code", "ClinicId")
                        .IsUnique();

                    b.ToTable("Nurses");
                });

            modelBuilder.Entity("QuaviRex.MedicalStaffSection.SV_DoctorMoneyTransaction", b =>
                {
                    b.Property<string>("BranchName")
                        .IsRequired()
                        .HasColumnType("nvarchar(max)");

                    b.Property<int>("ClinicBranchId")
                        .HasColumnType("int");

                    b.Property<int>("ClinicId")
                        .HasColumnType("int");

                    b.Property<string>("ClinicLocker")
                        .HasColumnType("nvarchar(max)");

                    b.Property<int?>("ClinicLockerId")
                        .HasColumnType("int");

                    b.Property<int?>("ClinicMoneyTransactionId")
                        .HasColumnType("int");

                    b.Property<int>("Code")
                        .HasColumnType("int");

                    b.Property<int>("DoctorId")
                        .HasColumnType("int");

                    b.Property<int>("DoctorMoneyTransactionId")
                        .HasColumnType("int");

                    b.Property<float>("In")
                        .HasColumnType("real");

                    b.Property<string>("Notes")
                        .HasColumnType("nvarchar(max)");

                    b.Property<string>("OperationName")
                        .HasColumnType("nvarchar(max)");

                    b.Property<int?>("OperationRecordId")
                        .HasColumnType("int");

                    b.Property<string>("OperationRecordNote")
                        .HasColumnType("nvarchar(max)");

                    b.Property<float>("Out")
                        .HasColumnType("real");

                    b.Property<int?>("PatientId")
                        .HasColumnType("int");

                    b.Property<string>("PatientName")
                        .IsRequired()
                        .HasColumnType("nvarchar(max)");

                    b.Property<DateTime>("TransactionDate")
                        .HasColumnType("datetime2");

                    b.ToTable((string)null);

                    b.ToView("SV_DoctorMoneyTransaction", (string)null);
                });

            modelBuilder.Entity("QuaviRex.MedicineSection.Medicine", b =>
                {
                    b.Property<int>("MedicineId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    SqlServerPropertyBuilderExtensions.UseIdentityColumn(b.Property<int>("MedicineId"));

                    b.Property<DateTime>("CreatedDate")
                        .HasColumnType("datetime2");

                    b.Property<string>("CreatedId")
                        .IsRequired()
                        .HasColumnType("nvarchar(450)");

                    b.Property<string>("Description")
                        .IsRequired()
                        .HasColumnType("nvarchar(max)");

                    b.Property<string>("Image")
                        .IsRequired()
                        .HasColumnType("nvarchar(max)");

                    b.Property<int>("Key")
                        .HasColumnType("int");

                    b.Property<DateTime?>("ModifiedDate")
                        .HasColumnType("datetime2");

                    b.Property<string>("ModifiedId")
                        .HasColumnType("nvarchar(450)");

                    b.Property<float>("Price")
                        .HasColumnType("real");

                    b.Property<string>("ScientificName")
                        .IsRequired()
                        .HasColumnType("nvarchar(max)");

                    b.Property<string>("Title")
                        .IsRequired()
                        .HasColumnType("nvarchar(max)");

                    b.Property<string>("TradeName")
                        .IsRequired()
                        .HasColumnType("nvarchar(max)");

                    b.HasKey("MedicineId");

                    b.HasIndex("CreatedId");

                    b.HasIndex("Key")
                        .IsUnique();

                    b.HasIndex("ModifiedId");

                    b.ToTable("Medicines");
                });

            modelBuilder.Entity("QuaviRex.MedicineSection.MedicineAlternative", b =>
                {
                    b.Property<int>("MedicineAlternativeId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    SqlServerPropertyBuilderExtensions.UseIdentityColumn(b.Property<int>("MedicineAlternativeId"));

                    b.Property<int>("AlternativeId")
                        .HasColumnType("int");

                    b.Property<int>("MedicineId")
                        .HasColumnType("int");

                    b.HasKey("MedicineAlternativeId");

                    b.HasIndex("MedicineId");

                    b.ToTable("MedicineAlternatives");
                });

            modelBuilder.Entity("QuaviRex.MedicineSection.MedicineCompany", b =>
                {
                    b.Property<int>("MedicineCompanyId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    SqlServerPropertyBuilderExtensions.UseIdentityColumn(b.Property<int>("MedicineCompanyId"));

                    b.Property<DateTime>("CreatedDate")
                        .HasColumnType("datetime2");

                    b.Property<string>("CreatedId")
                        .IsRequired()
                        .HasColumnType("nvarchar(450)");

                    b.Property<int>("Key")
                        .HasColumnType("int");

                    b.Property<DateTime?>("ModifiedDate")
                        .HasColumnType("datetime2");

                    b.Property<string>("ModifiedId")
                        .HasColumnType("nvarchar(450)");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasColumnType("nvarchar(max)");

                    b.HasKey("MedicineCompanyId");

                    b.HasIndex("CreatedId");

                    b.HasIndex("Key")
                        .IsUnique();

                    b.HasIndex("ModifiedId");

                    b.ToTable("MedicineCompanies");
                });

            modelBuilder.Entity("QuaviRex.MedicineSection.MedicineDose", b =>
                {
                    b.Property<int>("MedicineDoseId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    SqlServerPropertyBuilderExtensions.UseIdentityColumn(b.Property<int>("MedicineDoseId"));

                    b.Property<int>("ClinicId")
                        .HasColumnType("int");

                    b.Property<int>("Code")
                        .HasColumnType("int");

                    b.Property<DateTime>("CreatedDate")
                        .HasColumnType("datetime2");

                    b.Property<string>("CreatedId")
                        .IsRequired()
                        .HasColumnType("nvarchar(450)");

                    b.Property<string>("Dose")
                        .IsRequired()
                        .HasColumnType("nvarchar(max)");

                    b.Property<DateTime?>("ModifiedDate")
                        .HasColumnType("datetime2");

                    b.Property<string>("ModifiedId")
                        .HasColumnType("nvarchar(450)");

                    b.HasKey("MedicineDoseId");

                    b.HasIndex("ClinicId");

                    b.HasIndex("CreatedId");

                    b.HasIndex("ModifiedId");

                    b.HasIndex("Code", "ClinicId")
                        .IsUnique();

                    b.ToTable("MedicineDoses");
                });

            modelBuilder.Entity("QuaviRex.MedicineSection.MedicineMedicineCompany", b =>
                {
                    b.Property<int>("MedicineMedicineCompanyId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    SqlServerPropertyBuilderExtensions.UseIdentityColumn(b.Property<int>("MedicineMedicineCompanyId"));

                    b.Property<int>("MedicineCompanyId")
                        .HasColumnType("int");

                    b.Property<int>("MedicineId")
                        .HasColumnType("int");

                    b.HasKey("MedicineMedicineCompanyId");

                    b.HasIndex("MedicineCompanyId");

                    b.HasIndex("MedicineId");

                    b.ToTable("MedicineMedicineCompanies");
                });

            modelBuilder.Entity("QuaviRex.MessageSection.HubConnection", b =>
                {
                    b.Property<int>("HubConnectionId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    SqlServerPropertyBuilderExtensions.UseIdentityColumn(b.Property<int>("HubConnectionId"));

                    b.Property<int>("ClinicId")
                        .HasColumnType("int");

                    b.Property<string>("ConnectionId")
                        .IsRequired()
                        .HasColumnType("nvarchar(max)");

                    b.Property<string>("DeviceId")
                        .IsRequired()
                        .HasColumnType("nvarchar(max)");

                    b.Property<int>("Issuer")
                        .HasColumnType("int");

                    b.Property<string>("UserId")
                        .IsRequired()
                        .HasColumnType("nvarchar(max)");

                    b.HasKey("HubConnectionId");

                    b.HasIndex("ClinicId");

                    b.ToTable("HubConnections");
                });

            modelBuilder.Entity("QuaviRex.MessageSection.Message", b =>
                {
                    b.Property<int>("MessageId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    SqlServerPropertyBuilderExtensions.UseIdentityColumn(b.Property<int>("MessageId"));

                    b.Property<int>("ClinicId")
                        .HasColumnType("int");

                    b.Property<DateTime?>("DeletedDate")
                        .HasColumnType("datetime2");

                    b.Property<string>("FromUserId")
                        .HasColumnType("nvarchar(max)");

                    b.Property<bool>("IsDeleted")
                        .HasColumnType("bit");

                    b.Property<string>("MessageContent")
                        .IsRequired()
                        .HasColumnType("nvarchar(max)");

                    b.Property<DateTime>("MessageDate")
                        .HasColumnType("datetime2");

                    b.Property<string>("ToUserId")
                        .HasColumnType("nvarchar(max)");

                    b.HasKey("MessageId");

                    b.HasIndex("ClinicId");

                    b.ToTable("Messages");
                });

            modelBuilder.Entity("QuaviRex.OperationRecordSection.OperationFollowUpMessageTemplate", b =>
                {
                    b.Property<int>("OperationFollowUpMessageTemplateId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    SqlServerPropertyBuilderExtensions.UseIdentityColumn(b.Property<int>("OperationFollowUpMessageTemplateId"));

                    b.Property<int>("ClinicId")
                        .HasColumnType("int");

                    b.Property<int>("Code")
                        .HasColumnType("int");

                    b.Property<DateTime>("CreatedDate")
                        .HasColumnType("datetime2");

                    b.Property<string>("CreatedId")
                        .IsRequired()
                        .HasColumnType("nvarchar(450)");

                    b.Property<int>("DaysAfter")
                        .HasColumnType("int");

                    b.Property<bool>("IsActive")
                        .HasColumnType("bit");

                    b.Property<string>("MessageBody")
                        .IsRequired()
                        .HasColumnType("nvarchar(max)");

                    b.Property<DateTime?>("ModifiedDate")
                        .HasColumnType("datetime2");

                    b.Property<string>("ModifiedId")
                        .HasColumnType("nvarchar(450)");

                    b.Property<string>("Name")
                        .HasColumnType("nvarchar(max)");

                    b.Property<int?>("OperationCategoryId")
                        .HasColumnType("int");

                    b.Property<int?>("OperationId")
                        .HasColumnType("int");

                    b.HasKey("OperationFollowUpMessageTemplateId");

                    b.HasIndex("ClinicId");

                    b.HasIndex("CreatedId");

                    b.HasIndex("ModifiedId");

                    b.HasIndex("OperationCategoryId");

                    b.HasIndex("OperationId");

                    b.ToTable("OperationFollowUpMessageTemplates");
                });

            modelBuilder.Entity("QuaviRex.OperationRecordSection.OperationRecord", b =>
                {
                    b.Property<int>("OperationRecordId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    SqlServerPropertyBuilderExtensions.UseIdentityColumn(b.Property<int>("OperationRecordId"));

                    b.Property<int>("CalculationMethodDoctorRatio")
                        .HasColumnType("int");

                    b.Property<int>("ClinicBranchId")
                        .HasColumnType("int");

                    b.Property<int>("ClinicId")
                        .HasColumnType("int");

                    b.Property<int>("Code")
                        .HasColumnType("int");

                    b.Property<int?>("CompanyId")
                        .HasColumnType("int");

                    b.Property<float>("Cost")
                        .HasColumnType("real");

                    b.Property<int>("Count")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasDefaultValue(1);

                    b.Property<DateTime>("CreatedDate")
                        .HasColumnType("datetime2");

                    b.Property<string>("CreatedId")
                        .IsRequired()
                        .HasColumnType("nvarchar(450)");

                    b.Property<int?>("DeviceId")
                        .HasColumnType("int");

                    b.Property<float>("Discount")
                        .HasColumnType("real");

                    b.Property<float>("DoctorCost")
                        .HasColumnType("real");

                    b.Property<int>("DoctorId")
                        .HasColumnType("int");

                    b.Property<DateTime?>("EndDate")
                        .HasColumnType("datetime2");

                    b.Property<float>("FinalTotal")
                        .HasColumnType("real");

                    b.Property<bool>("IsDoctorCase")
                        .HasColumnType("bit");

                    b.Property<bool>("IsPaid")
                        .HasColumnType("bit");

                    b.Property<bool>("IsPercentge")
                        .HasColumnType("bit");

                    b.Property<bool>("IsReturned")
                        .HasColumnType("bit");

                    b.Property<float>("ItemDiscountPercentage")
                        .HasColumnType("real");

                    b.Property<float>("ItemDiscountValue")
                        .HasColumnType("real");

                    b.Property<DateTime?>("ModifiedDate")
                        .HasColumnType("datetime2");

                    b.Property<string>("ModifiedId")
                        .HasColumnType("nvarchar(450)");

                    b.Property<string>("Notes")
                        .HasColumnType("nvarchar(max)");

                    b.Property<int?>("NurseId")
                        .HasColumnType("int");

                    b.Property<DateTime>("OperationDate")
                        .HasColumnType("Date");

                    b.Property<int>("OperationId")
                        .HasColumnType("int");

                    b.Property<int?>("OperationRecordDiscountReasonId")
                        .HasColumnType("int");

                    b.Property<string>("OperationTime")
                        .IsRequired()
                        .HasColumnType("nvarchar(max)");

                    b.Property<int>("PatientId")
                        .HasColumnType("int");

                    b.Property<float>("TotalCost")
                        .HasColumnType("real");

                    b.HasKey("OperationRecordId");

                    b.HasIndex("ClinicBranchId");

                    b.HasIndex("ClinicId");

                    b.HasIndex("CompanyId");

                    b.HasIndex("CreatedId");

                    b.HasIndex("DeviceId");

                    b.HasIndex("DoctorId");

                    b.HasIndex("ModifiedId");

                    b.HasIndex("NurseId");

                    b.HasIndex("OperationId");

                    b.HasIndex("OperationRecordDiscountReasonId");

                    b.HasIndex("PatientId");

                    b.HasIndex("Code", "ClinicId")
                        .IsUnique();

                    b.ToTable("OperationRecords");
                });

            modelBuilder.Entity("QuaviRex.OperationRecordSection.OperationRecordConsumable", b =>
                {
                    b.Property<int>("OperationRecordConsumableId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    SqlServerPropertyBuilderExtensions.UseIdentityColumn(b.Property<int>("OperationRecordConsumableId"));

                    b.Property<int>("ClinicId")
                        .HasColumnType("int");

                    b.Property<int>("Code")
                        .HasColumnType("int");

                    b.Property<DateTime>("CreatedDate")
                        .HasColumnType("datetime2");

                    b.Property<string>("CreatedId")
                        .IsRequired()
                        .HasColumnType("nvarchar(450)");

                    b.Property<DateTime?>("ModifiedDate")
                        .HasColumnType("datetime2");

                    b.Property<string>("ModifiedId")
                        .HasColumnType("nvarchar(450)");

                    b.Property<int?>("OperationRecordDrugId")
                        .HasColumnType("int");

                    b.Property<int>("OperationRecordId")
                        .HasColumnType("int");

                    b.Property<float>("Price")
                        .HasColumnType("real");

                    b.Property<string>("Title")
                        .IsRequired()
                        .HasColumnType("nvarchar(max)");

                    b.HasKey("OperationRecordConsumableId");

                    b.HasIndex("ClinicId");

                    b.HasIndex("CreatedId");

                    b.HasIndex("ModifiedId");

                    b.HasIndex("OperationRecordDrugId")
                        .IsUnique()
                        .HasFilter("[OperationRecordDrugId] IS NOT NULL");

                    b.HasIndex("OperationRecordId");

                    b.HasIndex("Code", "ClinicId")
                        .IsUnique();

                    b.ToTable("OperationRecordConsumables");
                });

            modelBuilder.Entity("QuaviRex.OperationRecordSection.OperationRecordDiscountReason", b =>
                {
                    b.Property<int>("OperationRecordDiscountReasonId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    SqlServerPropertyBuilderExtensions.UseIdentityColumn(b.Property<int>("OperationRecordDiscountReasonId"));

                    b.Property<int>("ClinicId")
                        .HasColumnType("int");

                    b.Property<int>("Code")
                        .HasColumnType("int");

                    b.Property<DateTime>("CreatedDate")
                        .HasColumnType("datetime2");

                    b.Property<string>("CreatedId")
                        .IsRequired()
                        .HasColumnType("nvarchar(450)");

                    b.Property<DateTime?>("ModifiedDate")
                        .HasColumnType("datetime2");

                    b.Property<string>("ModifiedId")
                        .HasColumnType("nvarchar(450)");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasColumnType("nvarchar(max)");

                    b.HasKey("OperationRecordDiscountReasonId");

                    b.HasIndex("ClinicId");

                    b.HasIndex("CreatedId");

                    b.HasIndex("ModifiedId");

                    b.HasIndex("Code", "ClinicId")
                        .IsUnique();

                    b.ToTable("OperationRecordDiscountReasons");
                });

            modelBuilder.Entity("QuaviRex.OperationRecordSection.OperationRecordDrug", b =>
                {
                    b.Property<int>("OperationRecordDrugId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    SqlServerPropertyBuilderExtensions.UseIdentityColumn(b.Property<int>("OperationRecordDrugId"));

                    b.Property<int>("ClinicId")
                        .HasColumnType("int");

                    b.Property<int>("ClinicStockId")
                        .HasColumnType("int");

                    b.Property<int>("Code")
                        .HasColumnType("int");

                    b.Property<float>("Count")
                        .HasColumnType("real");

                    b.Property<DateTime>("CreatedDate")
                        .HasColumnType("datetime2");

                    b.Property<string>("CreatedId")
                        .IsRequired()
                        .HasColumnType("nvarchar(450)");

                    b.Property<int>("DrugId")
                        .HasColumnType("int");

                    b.Property<int>("DrugUnitId")
                        .HasColumnType("int");

                    b.Property<DateTime?>("ExpirationDate")
                        .HasColumnType("Date");

                    b.Property<DateTime?>("ModifiedDate")
                        .HasColumnType("datetime2");

                    b.Property<string>("ModifiedId")
                        .HasColumnType("nvarchar(450)");

                    b.Property<string>("Notes")
                        .IsRequired()
                        .HasColumnType("nvarchar(max)");

                    b.Property<int?>("OperationDrugId")
                        .HasColumnType("int");

                    b.Property<int>("OperationRecordId")
                        .HasColumnType("int");

                    b.HasKey("OperationRecordDrugId");

                    b.HasIndex("ClinicId");

                    b.HasIndex("ClinicStockId");

                    b.HasIndex("CreatedId");

                    b.HasIndex("DrugId");

                    b.HasIndex("DrugUnitId");

                    b.HasIndex("ModifiedId");

                    b.HasIndex("OperationDrugId");

                    b.HasIndex("OperationRecordId");

                    b.HasIndex("Code", "ClinicId")
                        .IsUnique();

                    b.ToTable("OperationRecordDrugs");
                });

            modelBuilder.Entity("QuaviRex.OperationRecordSection.OperationRecordReceipt", b =>
                {
                    b.Property<int>("OperationRecordReceiptId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    SqlServerPropertyBuilderExtensions.UseIdentityColumn(b.Property<int>("OperationRecordReceiptId"));

                    b.Property<int>("ClinicId")
                        .HasColumnType("int");

                    b.Property<int>("Code")
                        .HasColumnType("int");

                    b.Property<int?>("CompanyMoneyTransactionId")
                        .HasColumnType("int");

                    b.Property<bool>("ConvertBundleMoneyToCash")
                        .HasColumnType("bit");

                    b.Property<DateTime>("CreatedDate")
                        .HasColumnType("datetime2");

                    b.Property<string>("CreatedId")
                        .IsRequired()
                        .HasColumnType("nvarchar(450)");

                    b.Property<DateTime?>("ModifiedDate")
                        .HasColumnType("datetime2");

                    b.Property<string>("ModifiedId")
                        .HasColumnType("nvarchar(450)");

                    b.Property<int>("OperationRecordId")
                        .HasColumnType("int");

                    b.Property<float>("Paid")
                        .HasColumnType("real");

                    b.Property<int?>("PatientBundleId")
                        .HasColumnType("int");

                    b.Property<int?>("PatientBundleItemTransferId")
                        .HasColumnType("int");

                    b.Property<int?>("PatientMoneyPackageId")
                        .HasColumnType("int");

                    b.Property<int?>("PatientMoneyTransactionId")
                        .HasColumnType("int");

                    b.HasKey("OperationRecordReceiptId");

                    b.HasIndex("ClinicId");

                    b.HasIndex("CompanyMoneyTransactionId");

                    b.HasIndex("CreatedId");

                    b.HasIndex("ModifiedId");

                    b.HasIndex("OperationRecordId");

                    b.HasIndex("PatientBundleId");

                    b.HasIndex("PatientBundleItemTransferId");

                    b.HasIndex("PatientMoneyPackageId");

                    b.HasIndex("PatientMoneyTransactionId");

                    b.HasIndex("Code", "ClinicId")
                        .IsUnique();

                    b.ToTable("OperationRecordReceipts");
                });

            modelBuilder.Entity("QuaviRex.OperationRecordSection.OperationRecordScheduledMessage", b =>
                {
                    b.Property<int>("OperationRecordScheduledMessageId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    SqlServerPropertyBuilderExtensions.UseIdentityColumn(b.Property<int>("OperationRecordScheduledMessageId"));

                    b.Property<int>("ClinicBranchId")
                        .HasColumnType("int");

                    b.Property<int>("ClinicId")
                        .HasColumnType("int");

                    b.Property<int>("Code")
                        .HasColumnType("int");

                    b.Property<DateTime>("CreatedDate")
                        .HasColumnType("datetime2");

                    b.Property<string>("CreatedId")
                        .IsRequired()
                        .HasColumnType("nvarchar(450)");

                    b.Property<string>("LastError")
                        .HasColumnType("nvarchar(max)");

                    b.Property<string>("MessageBody")
                        .IsRequired()
                        .HasColumnType("nvarchar(max)");

                    b.Property<string>("Mobile")
                        .IsRequired()
                        .HasColumnType("nvarchar(max)");

                    b.Property<DateTime?>("ModifiedDate")
                        .HasColumnType("datetime2");

                    b.Property<string>("ModifiedId")
                        .HasColumnType("nvarchar(450)");

                    b.Property<int>("OperationRecordId")
                        .HasColumnType("int");

                    b.Property<int>("PatientId")
                        .HasColumnType("int");

                    b.Property<int>("PostType")
                        .HasColumnType("int");

                    b.Property<DateTime>("ScheduledSendAtUtc")
                        .HasColumnType("datetime2");

                    b.Property<DateTime?>("SentAtUtc")
                        .HasColumnType("datetime2");

                    b.Property<int>("Status")
                        .HasColumnType("int");

                    b.HasKey("OperationRecordScheduledMessageId");

                    b.HasIndex("ClinicBranchId");

                    b.HasIndex("ClinicId");

                    b.HasIndex("CreatedId");

                    b.HasIndex("ModifiedId");

                    b.HasIndex("OperationRecordId");

                    b.HasIndex("PatientId");

                    b.ToTable("OperationRecordScheduledMessages");
                });

            modelBuilder.Entity("QuaviRex.OperationRecordSection.Prescription.OperationRecordPrescription", b =>
                {
                    b.Property<int>("OperationRecordPrescriptionId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    SqlServerPropertyBuilderExtensions.UseIdentityColumn(b.Property<int>("OperationRecordPrescriptionId"));

                    b.Property<int>("ClinicBranchId")
                        .HasColumnType("int");

                    b.Property<int>("ClinicId")
                        .HasColumnType("int");

                    b.Property<int>("Code")
                        .HasColumnType("int");

                    b.Property<DateTime>("CreatedDate")
                        .HasColumnType("datetime2");

                    b.Property<string>("CreatedId")
                        .IsRequired()
                        .HasColumnType("nvarchar(450)");

                    b.Property<DateTime?>("ModifiedDate")
                        .HasColumnType("datetime2");

                    b.Property<string>("ModifiedId")
                        .HasColumnType("nvarchar(450)");

                    b.Property<string>("Notes")
                        .HasColumnType("nvarchar(max)");

                    b.Property<int>("OperationRecordId")
                        .HasColumnType("int");

                    b.Property<string>("PaperSize")
                        .IsRequired()
                        .HasColumnType("nvarchar(max)");

                    b.Property<DateTime>("PrescriptionDateTime")
                        .HasColumnType("datetime2");

                    b.HasKey("OperationRecordPrescriptionId");

                    b.HasIndex("ClinicBranchId");

                    b.HasIndex("ClinicId");

                    b.HasIndex("CreatedId");

                    b.HasIndex("ModifiedId");

                    b.HasIndex("OperationRecordId")
                        .IsUnique();

                    b.ToTable("OperationRecordPrescriptions");
                });

            modelBuilder.Entity("QuaviRex.OperationRecordSection.Prescription.OperationRecordPrescriptionItem", b =>
                {
                    b.Property<int>("OperationRecordPrescriptionItemId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    SqlServerPropertyBuilderExtensions.UseIdentityColumn(b.Property<int>("OperationRecordPrescriptionItemId"));

                    b.Property<int>("ClinicId")
                        .HasColumnType("int");

                    b.Property<int>("Code")
                        .HasColumnType("int");

                    b.Property<DateTime>("CreatedDate")
                        .HasColumnType("datetime2");

                    b.Property<string>("CreatedId")
                        .IsRequired()
                        .HasColumnType("nvarchar(450)");

                    b.Property<string>("CustomDrugName")
                        .HasColumnType("nvarchar(max)");

                    b.Property<string>("Dose")
                        .HasColumnType("nvarchar(max)");

                    b.Property<string>("Duration")
                        .HasColumnType("nvarchar(max)");

                    b.Property<string>("Frequency")
                        .HasColumnType("nvarchar(max)");

                    b.Property<string>("Instructions")
                        .HasColumnType("nvarchar(max)");

                    b.Property<int?>("MedicineDoseId")
                        .HasColumnType("int");

                    b.Property<int?>("MedicineId")
                        .HasColumnType("int");

                    b.Property<DateTime?>("ModifiedDate")
                        .HasColumnType("datetime2");

                    b.Property<string>("ModifiedId")
                        .HasColumnType("nvarchar(450)");

                    b.Property<int>("OperationRecordPrescriptionId")
                        .HasColumnType("int");

                    b.Property<int?>("PrescriptionDrugId")
                        .HasColumnType("int");

                    b.Property<string>("Quantity")
                        .HasColumnType("nvarchar(max)");

                    b.Property<string>("Route")
                        .HasColumnType("nvarchar(max)");

                    b.Property<string>("Timing")
                        .HasColumnType("nvarchar(max)");

                    b.HasKey("OperationRecordPrescriptionItemId");

                    b.HasIndex("ClinicId");

                    b.HasIndex("CreatedId");

                    b.HasIndex("MedicineDoseId");

                    b.HasIndex("MedicineId");

                    b.HasIndex("ModifiedId");

                    b.HasIndex("OperationRecordPrescriptionId");

                    b.HasIndex("PrescriptionDrugId");

                    b.ToTable("OperationRecordPrescriptionItems");
                });

            modelBuilder.Entity("QuaviRex.OperationRecordSection.Prescription.PrescriptionDrug", b =>
                {
                    b.Property<int>("PrescriptionDrugId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    SqlServerPropertyBuilderExtensions.UseIdentityColumn(b.Property<int>("PrescriptionDrugId"));

                    b.Property<int>("ClinicId")
                        .HasColumnType("int");

                    b.Property<int>("Code")
                        .HasColumnType("int");

                    b.Property<DateTime>("CreatedDate")
                        .HasColumnType("datetime2");

                    b.Property<string>("CreatedId")
                        .IsRequired()
                        .HasColumnType("nvarchar(450)");

                    b.Property<string>("Form")
                        .HasColumnType("nvarchar(max)");

                    b.Property<bool>("IsActive")
                        .HasColumnType("bit");

                    b.Property<DateTime?>("ModifiedDate")
                        .HasColumnType("datetime2");

                    b.Property<string>("ModifiedId")
                        .HasColumnType("nvarchar(450)");

                    b.Property<string>("NameAr")
                        .HasColumnType("nvarchar(max)");

                    b.Property<string>("NameEn")
                        .HasColumnType("nvarchar(max)");

                    b.Property<string>("Notes")
                        .HasColumnType("nvarchar(max)");

                    b.Property<string>("Strength")
                        .HasColumnType("nvarchar(max)");

                    b.HasKey("PrescriptionDrugId");

                    b.HasIndex("ClinicId");

                    b.HasIndex("CreatedId");

                    b.HasIndex("ModifiedId");

                    b.ToTable("PrescriptionDrugs");
                });

            modelBuilder.Entity("QuaviRex.OperationRecordSection.Prescription.PrescriptionTemplate", b =>
                {
                    b.Property<int>("PrescriptionTemplateId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    SqlServerPropertyBuilderExtensions.UseIdentityColumn(b.Property<int>("PrescriptionTemplateId"));

                    b.Property<int>("ClinicId")
                        .HasColumnType("int");

                    b.Property<int>("Code")
                        .HasColumnType("int");

                    b.Property<DateTime>("CreatedDate")
                        .HasColumnType("datetime2");

                    b.Property<string>("CreatedId")
                        .IsRequired()
                        .HasColumnType("nvarchar(450)");

                    b.Property<bool>("IsActive")
                        .HasColumnType("bit");

                    b.Property<DateTime?>("ModifiedDate")
                        .HasColumnType("datetime2");

                    b.Property<string>("ModifiedId")
                        .HasColumnType("nvarchar(450)");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasColumnType("nvarchar(max)");

                    b.Property<string>("Notes")
                        .HasColumnType("nvarchar(max)");

                    b.HasKey("PrescriptionTemplateId");

                    b.HasIndex("ClinicId");

                    b.HasIndex("CreatedId");

                    b.HasIndex("ModifiedId");

                    b.ToTable("PrescriptionTemplates");
                });

            modelBuilder.Entity("QuaviRex.OperationRecordSection.Prescription.PrescriptionTemplateItem", b =>
                {
                    b.Property<int>("PrescriptionTemplateItemId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    SqlServerPropertyBuilderExtensions.UseIdentityColumn(b.Property<int>("PrescriptionTemplateItemId"));

                    b.Property<int>("ClinicId")
                        .HasColumnType("int");

                    b.Property<int>("Code")
                        .HasColumnType("int");

                    b.Property<DateTime>("CreatedDate")
                        .HasColumnType("datetime2");

                    b.Property<string>("CreatedId")
                        .IsRequired()
                        .HasColumnType("nvarchar(450)");

                    b.Property<string>("CustomDrugName")
                        .HasColumnType("nvarchar(max)");

                    b.Property<string>("Dose")
                        .HasColumnType("nvarchar(max)");

                    b.Property<string>("Duration")
                        .HasColumnType("nvarchar(max)");

                    b.Property<string>("Frequency")
                        .HasColumnType("nvarchar(max)");

                    b.Property<string>("Instructions")
                        .HasColumnType("nvarchar(max)");

                    b.Property<int?>("MedicineDoseId")
                        .HasColumnType("int");

                    b.Property<int?>("MedicineId")
                        .HasColumnType("int");

                    b.Property<DateTime?>("ModifiedDate")
                        .HasColumnType("datetime2");

                    b.Property<string>("ModifiedId")
                        .HasColumnType("nvarchar(450)");

                    b.Property<int?>("PrescriptionDrugId")
                        .HasColumnType("int");

                    b.Property<int>("PrescriptionTemplateId")
                        .HasColumnType("int");

                    b.Property<string>("Quantity")
                        .HasColumnType("nvarchar(max)");

                    b.Property<string>("Route")
                        .HasColumnType("nvarchar(max)");

                    b.Property<int>("SortOrder")
                        .HasColumnType("int");

                    b.Property<string>("Timing")
                        .HasColumnType("nvarchar(max)");

                    b.HasKey("PrescriptionTemplateItemId");

                    b.HasIndex("ClinicId");

                    b.HasIndex("CreatedId");

                    b.HasIndex("MedicineDoseId");

                    b.HasIndex("MedicineId");

                    b.HasIndex("ModifiedId");

                    b.HasIndex("PrescriptionDrugId");

                    b.HasIndex("PrescriptionTemplateId");

                    b.ToTable("PrescriptionTemplateItems");
                });

            modelBuilder.Entity("QuaviRex.OperationRecordSection.ReturnedOperationRecordReceipt", b =>
                {
                    b.Property<int>("ReturnedOperationRecordReceiptId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    SqlServerPropertyBuilderExtensions.UseIdentityColumn(b.Property<int>("ReturnedOperationRecordReceiptId"));

                    b.Property<int>("ClinicId")
                        .HasColumnType("int");

                    b.Property<int>("ClinicLockerId")
                        .HasColumnType("int");

                    b.Property<int>("ClinicMoneyTransactionId")
                        .HasColumnType("int");

                    b.Property<int>("Code")
                        .HasColumnType("int");

                    b.Property<DateTime>("CreatedDate")
                        .HasColumnType("datetime2");

                    b.Property<string>("CreatedId")
                        .IsRequired()
                        .HasColumnType("nvarchar(450)");

                    b.Property<DateTime?>("ModifiedDate")
                        .HasColumnType("datetime2");

                    b.Property<string>("ModifiedId")
                        .HasColumnType("nvarchar(450)");

                    b.Property<float>("Money")
                        .HasColumnType("real");

                    b.Property<string>("Notes")
                        .IsRequired()
                        .HasColumnType("nvarchar(max)");

                    b.Property<int>("OperationRecordId")
                        .HasColumnType("int");

                    b.Property<int>("OperationRecordReceiptId")
                        .HasColumnType("int");

                    b.Property<int>("PatientMoneyTransactionId")
                        .HasColumnType("int");

                    b.Property<DateTime>("TransactionDate")
                        .HasColumnType("datetime2");

                    b.HasKey("ReturnedOperationRecordReceiptId");

                    b.HasIndex("ClinicId");

                    b.HasIndex("ClinicLockerId");

                    b.HasIndex("ClinicMoneyTransactionId");

                    b.HasIndex("CreatedId");

                    b.HasIndex("ModifiedId");

                    b.HasIndex("OperationRecordId");

                    b.HasIndex("OperationRecordReceiptId");

                    b.HasIndex("PatientMoneyTransactionId");

                    b.ToTable("ReturnedOperationRecordReceipts");
                });

            modelBuilder.Entity("QuaviRex.OperationRecordSection.SP_OperationRecordStatistics", b =>
                {
                    b.Property<double?>("CenterCost")
                        .HasColumnType("float");

                    b.Property<double?>("DoctorCost")
                        .HasColumnType("float");

                    b.Property<int?>("Id")
                        .HasColumnType("int");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasColumnType("nvarchar(max)");

                    b.Property<int?>("Number")
                        .HasColumnType("int");

                    b.Property<double?>("OverdueReceivables")
                        .HasColumnType("float");

                    b.Property<double?>("TotalBundle")
                        .HasColumnType("float");

                    b.Property<double?>("TotalCash")
                        .HasColumnType("float");

                    b.Property<double?>("TotalConsumable")
                        .HasColumnType("float");

                    b.Property<double?>("TotalPackage")
                        .HasColumnType("float");

                    b.Property<double?>("TotalPaid")
                        .HasColumnType("float");

                    b.Property<double?>("TotalPrice")
                        .HasColumnType("float");

                    b.Property<double?>("TotalTransfer")
                        .HasColumnType("float");

                    b.ToTable((string)null);

                    b.ToView("SP_OperationRecordStatisticsByOperationCategory", (string)null);
                });

            modelBuilder.Entity("QuaviRex.OperationSection.ClinicBranchOperation", b =>
                {
                    b.Property<int>("ClinicBranchOperationId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    SqlServerPropertyBuilderExtensions.UseIdentityColumn(b.Property<int>("ClinicBranchOperationId"));

                    b.Property<int>("ClinicBranchId")
                        .HasColumnType("int");

                    b.Property<int>("OperationId")
                        .HasColumnType("int");

                    b.HasKey("ClinicBranchOperationId");

                    b.HasIndex("OperationId");

                    b.HasIndex("ClinicBranchId", "OperationId")
                        .IsUnique();

                    b.ToTable("ClinicBranchOperations");
                });

            modelBuilder.Entity("QuaviRex.OperationSection.Operation", b =>
                {
                    b.Property<int>("OperationId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    SqlServerPropertyBuilderExtensions.UseIdentityColumn(b.Property<int>("OperationId"));

                    b.Property<string>("BookingInstructions")
                        .IsRequired()
                        .HasColumnType("nvarchar(max)");

                    b.Property<int>("ClinicId")
                        .HasColumnType("int");

                    b.Property<int>("Code")
                        .HasColumnType("int");

                    b.Property<string>("Color")
                        .IsRequired()
                        .HasColumnType("nvarchar(max)");

                    b.Property<float>("Cost")
                        .HasColumnType("real");

                    b.Property<DateTime>("CreatedDate")
                        .HasColumnType("datetime2");

                    b.Property<string>("CreatedId")
                        .IsRequired()
                        .HasColumnType("nvarchar(450)");

                    b.Property<bool>("IsActive")
                        .HasColumnType("bit");

                    b.Property<bool>("IsLock")
                        .HasColumnType("bit");

                    b.Property<DateTime?>("ModifiedDate")
                        .HasColumnType("datetime2");

                    b.Property<string>("ModifiedId")
                        .HasColumnType("nvarchar(450)");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasColumnType("nvarchar(max)");

                    b.Property<int?>("OperationCategoryId")
                        .HasColumnType("int");

                    b.Property<int>("OperationTypeId")
                        .HasColumnType("int");

                    b.Property<bool>("RelatedToTime")
                        .HasColumnType("bit");

                    b.Property<bool>("ShowToPatient")
                        .HasColumnType("bit");

                    b.HasKey("OperationId");

                    b.HasIndex("ClinicId");

                    b.HasIndex("CreatedId");

                    b.HasIndex("ModifiedId");

                    b.HasIndex("OperationCategoryId");

                    b.HasIndex("Code", "ClinicId")
                        .IsUnique();

                    b.ToTable("Operations");
                });

            modelBuilder.Entity("QuaviRex.OperationSection.OperationCategory", b =>
                {
                    b.Property<int>("OperationCategoryId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    SqlServerPropertyBuilderExtensions.UseIdentityColumn(b.Property<int>("OperationCategoryId"));

                    b.Property<string>("BookingInstructions")
                        .IsRequired()
                        .HasColumnType("nvarchar(max)");

                    b.Property<int>("ClinicId")
                        .HasColumnType("int");

                    b.Property<int>("Code")
                        .HasColumnType("int");

                    b.Property<DateTime>("CreatedDate")
                        .HasColumnType("datetime2");

                    b.Property<string>("CreatedId")
                        .IsRequired()
                        .HasColumnType("nvarchar(450)");

                    b.Property<DateTime?>("ModifiedDate")
                        .HasColumnType("datetime2");

                    b.Property<string>("ModifiedId")
                        .HasColumnType("nvarchar(450)");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasColumnType("nvarchar(max)");

                    b.Property<int?>("ParentId")
                        .HasColumnType("int");

                    b.HasKey("OperationCategoryId");

                    b.HasIndex("ClinicId");

                    b.HasIndex("CreatedId");

                    b.HasIndex("ModifiedId");

                    b.HasIndex("ParentId");

                    b.HasIndex("Code", "ClinicId")
                        .IsUnique();

                    b.ToTable("OperationCategories");
                });

            modelBuilder.Entity("QuaviRex.OperationSection.OperationDrug", b =>
                {
                    b.Property<int>("OperationDrugId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    SqlServerPropertyBuilderExtensions.UseIdentityColumn(b.Property<int>("OperationDrugId"));

                    b.Property<int>("ClinicId")
                        .HasColumnType("int");

                    b.Property<int>("Code")
                        .HasColumnType("int");

                    b.Property<int>("Count")
                        .HasColumnType("int");

                    b.Property<DateTime>("CreatedDate")
                        .HasColumnType("datetime2");

                    b.Property<string>("CreatedId")
                        .IsRequired()
                        .HasColumnType("nvarchar(450)");

                    b.Property<int>("DrugId")
                        .HasColumnType("int");

                    b.Property<int>("DrugUnitId")
                        .HasColumnType("int");

                    b.Property<bool>("IsActive")
                        .HasColumnType("bit");

                    b.Property<DateTime?>("ModifiedDate")
                        .HasColumnType("datetime2");

                    b.Property<string>("ModifiedId")
                        .HasColumnType("nvarchar(450)");

                    b.Property<int>("OperationId")
                        .HasColumnType("int");

                    b.HasKey("OperationDrugId");

                    b.HasIndex("ClinicId");

                    b.HasIndex("CreatedId");

                    b.HasIndex("DrugId");

                    b.HasIndex("DrugUnitId");

                    b.HasIndex("ModifiedId");

                    b.HasIndex("OperationId");

                    b.ToTable("OperationDrugs");
                });

            modelBuilder.Entity("QuaviRex.PatientSection.Lookup.Company", b =>
                {
                    b.Property<int>("CompanyId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    SqlServerPropertyBuilderExtensions.UseIdentityColumn(b.Property<int>("CompanyId"));

                    b.Property<int>("ClinicId")
                        .HasColumnType("int");

                    b.Property<int>("Code")
                        .HasColumnType("int");

                    b.Property<DateTime>("CreatedDate")
                        .HasColumnType("datetime2");

                    b.Property<string>("CreatedId")
                        .IsRequired()
                        .HasColumnType("nvarchar(450)");

                    b.Property<DateTime?>("ModifiedDate")
                        .HasColumnType("datetime2");

                    b.Property<string>("ModifiedId")
                        .HasColumnType("nvarchar(450)");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasColumnType("nvarchar(max)");

                    b.HasKey("CompanyId");

                    b.HasIndex("ClinicId");

                    b.HasIndex("CreatedId");

                    b.HasIndex("ModifiedId");

                    b.HasIndex("Code", "ClinicId")
                        .IsUnique();

                    b.ToTable("Companies");
                });

            modelBuilder.Entity("QuaviRex.PatientSection.Lookup.CompanyMoneyTransaction", b =>
                {
                    b.Property<int>("CompanyMoneyTransactionId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    SqlServerPropertyBuilderExtensions.UseIdentityColumn(b.Property<int>("CompanyMoneyTransactionId"));

                    b.Property<int?>("ClinicBranchId")
                        .HasColumnType("int");

                    b.Property<int>("ClinicId")
                        .HasColumnType("int");

                    b.Property<int?>("ClinicLockerId")
                        .HasColumnType("int");

                    b.Property<int?>("ClinicMoneyTransactionId")
                        .HasColumnType("int");

                    b.Property<int>("Code")
                        .HasColumnType("int");

                    b.Property<int>("CompanyId")
                        .HasColumnType("int");

                    b.Property<DateTime>("CreatedDate")
                        .HasColumnType("datetime2");

                    b.Property<string>("CreatedId")
                        .IsRequired()
                        .HasColumnType("nvarchar(450)");

                    b.Property<float>("In")
                        .HasColumnType("real");

                    b.Property<DateTime?>("ModifiedDate")
                        .HasColumnType("datetime2");

                    b.Property<string>("ModifiedId")
                        .HasColumnType("nvarchar(450)");

                    b.Property<string>("Notes")
                        .IsRequired()
                        .HasColumnType("nvarchar(max)");

                    b.Property<int?>("OperationRecordId")
                        .HasColumnType("int");

                    b.Property<float>("Out")
                        .HasColumnType("real");

                    b.Property<int?>("PatientId")
                        .HasColumnType("int");

                    b.Property<int?>("PatientMoneyTransactionId")
                        .HasColumnType("int");

                    b.Property<int?>("ReturnedSalesBillId")
                        .HasColumnType("int");

                    b.Property<int?>("SalesBillId")
                        .HasColumnType("int");

                    b.Property<DateTime>("TransactionDate")
                        .HasColumnType("datetime2");

                    b.HasKey("CompanyMoneyTransactionId");

                    b.HasIndex("ClinicBranchId");

                    b.HasIndex("ClinicId");

                    b.HasIndex("ClinicLockerId");

                    b.HasIndex("ClinicMoneyTransactionId")
                        .IsUnique()
                        .HasFilter("[ClinicMoneyTransactionId] IS NOT NULL");

                    b.HasIndex("CompanyId");

                    b.HasIndex("CreatedId");

                    b.HasIndex("ModifiedId");

                    b.HasIndex("OperationRecordId")
                        .IsUnique()
                        .HasFilter("[OperationRecordId] IS NOT NULL");

                    b.HasIndex("PatientId");

                    b.HasIndex("PatientMoneyTransactionId");

                    b.HasIndex("ReturnedSalesBillId");

                    b.HasIndex("SalesBillId")
                        .IsUnique()
                        .HasFilter("[SalesBillId] IS NOT NULL");

                    b.HasIndex("Code", "ClinicId")
                        .IsUnique();

                    b.ToTable("CompanyMoneyTransactions");
                });

            modelBuilder.Entity("QuaviRex.PatientSection.Lookup.Occupation", b =>
                {
                    b.Property<int>("OccupationId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    SqlServerPropertyBuilderExtensions.UseIdentityColumn(b.Property<int>("OccupationId"));

                    b.Property<int>("ClinicId")
                        .HasColumnType("int");

                    b.Property<int>("Code")
                        .HasColumnType("int");

                    b.Property<DateTime>("CreatedDate")
                        .HasColumnType("datetime2");

                    b.Property<string>("CreatedId")
                        .IsRequired()
                        .HasColumnType("nvarchar(450)");

                    b.Property<DateTime?>("ModifiedDate")
                        .HasColumnType("datetime2");

                    b.Property<string>("ModifiedId")
                        .HasColumnType("nvarchar(450)");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasColumnType("nvarchar(max)");

                    b.HasKey("OccupationId");

                    b.HasIndex("ClinicId");

                    b.HasIndex("CreatedId");

                    b.HasIndex("ModifiedId");

                    b.HasIndex("Code", "ClinicId")
                        .IsUnique();

                    b.ToTable("Occupations");
                });

            modelBuilder.Entity("QuaviRex.PatientSection.Lookup.PatientClassification", b =>
                {
                    b.Property<int>("PatientClassificationId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    SqlServerPropertyBuilderExtensions.UseIdentityColumn(b.Property<int>("PatientClassificationId"));

                    b.Property<int>("ClinicId")
                        .HasColumnType("int");

                    b.Property<int>("Code")
                        .HasColumnType("int");

                    b.Property<string>("Color")
                        .IsRequired()
                        .HasColumnType("nvarchar(max)");

                    b.Property<DateTime>("CreatedDate")
                        .HasColumnType("datetime2");

                    b.Property<string>("CreatedId")
                        .IsRequired()
                        .HasColumnType("nvarchar(450)");

                    b.Property<string>("Icon")
                        .IsRequired()
                        .HasColumnType("nvarchar(max)");

                    b.Property<DateTime?>("ModifiedDate")
                        .HasColumnType("datetime2");

                    b.Property<string>("ModifiedId")
                        .HasColumnType("nvarchar(450)");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasColumnType("nvarchar(max)");

                    b.HasKey("PatientClassificationId");

                    b.HasIndex("ClinicId");

                    b.HasIndex("CreatedId");

                    b.HasIndex("ModifiedId");

                    b.HasIndex("Code", "ClinicId")
                        .IsUnique();

                    b.ToTable("PatientClassifications");
                });

            modelBuilder.Entity("QuaviRex.PatientSection.Lookup.Surname", b =>
                {
                    b.Property<int>("SurnameId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    SqlServerPropertyBuilderExtensions.UseIdentityColumn(b.Property<int>("SurnameId"));

                    b.Property<int>("ClinicId")
                        .HasColumnType("int");

                    b.Property<int>("Code")
                        .HasColumnType("int");

                    b.Property<DateTime>("CreatedDate")
                        .HasColumnType("datetime2");

                    b.Property<string>("CreatedId")
                        .IsRequired()
                        .HasColumnType("nvarchar(450)");

                    b.Property<int>("GenderId")
                        .HasColumnType("int");

                    b.Property<DateTime?>("ModifiedDate")
                        .HasColumnType("datetime2");

                    b.Property<string>("ModifiedId")
                        .HasColumnType("nvarchar(450)");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasColumnType("nvarchar(max)");

                    b.HasKey("SurnameId");

                    b.HasIndex("ClinicId");

                    b.HasIndex("CreatedId");

                    b.HasIndex("ModifiedId");

                    b.HasIndex("Code", "ClinicId")
                        .IsUnique();

                    b.ToTable("Surnames");
                });

            modelBuilder.Entity("QuaviRex.PatientSection.Patient", b =>
                {
                    b.Property<int>("PatientId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    SqlServerPropertyBuilderExtensions.UseIdentityColumn(b.Property<int>("PatientId"));

                    b.Property<string>("Address")
                        .HasColumnType("nvarchar(max)");

                    b.Property<DateTime>("Birthdate")
                        .HasColumnType("datetime2");

                    b.Property<int?>("BloodTypeId")
                        .HasColumnType("int");

                    b.Property<int>("ClinicId")
                        .HasColumnType("int");

                    b.Property<int>("Code")
                        .HasColumnType("int");

                    b.Property<int?>("CompanyId")
                        .HasColumnType("int");

                    b.Property<int?>("CountryId")
                        .HasColumnType("int");

                    b.Property<DateTime>("CreatedDate")
                        .HasColumnType("datetime2");

                    b.Property<string>("CreatedId")
                        .IsRequired()
                        .HasColumnType("nvarchar(450)");

                    b.Property<string>("Email")
                        .HasColumnType("nvarchar(max)");

                    b.Property<string>("FirstName")
                        .IsRequired()
                        .HasColumnType("nvarchar(max)");

                    b.Property<string>("FourthName")
                        .HasColumnType("nvarchar(max)");

                    b.Property<string>("FullName")
                        .HasColumnType("nvarchar(max)");

                    b.Property<int>("GenderId")
                        .HasColumnType("int");

                    b.Property<int?>("HeardAboutUsId")
                        .HasColumnType("int");

                    b.Property<string>("IdentityCardNumber")
                        .HasColumnType("nvarchar(max)");

                    b.Property<DateTime?>("LastFeedBackMessageDate")
                        .HasColumnType("datetime2");

                    b.Property<int?>("MaritalStatusId")
                        .HasColumnType("int");

                    b.Property<string>("Mobile")
                        .HasColumnType("nvarchar(max)");

                    b.Property<string>("Mobile2")
                        .HasColumnType("nvarchar(max)");

                    b.Property<DateTime?>("ModifiedDate")
                        .HasColumnType("datetime2");

                    b.Property<string>("ModifiedId")
                        .HasColumnType("nvarchar(450)");

                    b.Property<string>("Note")
                        .HasColumnType("nvarchar(max)");

                    b.Property<int?>("OccupationId")
                        .HasColumnType("int");

                    b.Property<int?>("PatientClassificationId")
                        .HasColumnType("int");

                    b.Property<string>("SearchName")
                        .HasColumnType("nvarchar(max)");

                    b.Property<string>("SecondName")
                        .HasColumnType("nvarchar(max)");

                    b.Property<int?>("StateId")
                        .HasColumnType("int");

                    b.Property<int?>("SurnameId")
                        .HasColumnType("int");

                    b.Property<string>("ThirdName")
                        .HasColumnType("nvarchar(max)");

                    b.Property<int?>("TownId")
                        .HasColumnType("int");

                    b.Property<int?>("TownshipId")
                        .HasColumnType("int");

                    b.HasKey("PatientId");

                    b.HasIndex("BloodTypeId");

                    b.HasIndex("ClinicId");

                    b.HasIndex("CompanyId");

                    b.HasIndex("CountryId");

                    b.HasIndex("CreatedId");

                    b.HasIndex("HeardAboutUsId");

                    b.HasIndex("MaritalStatusId");

                    b.HasIndex("ModifiedId");

                    b.HasIndex("OccupationId");

                    b.HasIndex("PatientClassificationId");

                    b.HasIndex("StateId");

                    b.HasIndex("SurnameId");

                    b.HasIndex("TownId");

                    b.HasIndex("TownshipId");

                    b.HasIndex("Code", "ClinicId")
                        .IsUnique();

                    b.ToTable("Patients");
                });

            modelBuilder.Entity("QuaviRex.PatientSection.PatientBundleSection.PatientBundle", b =>
                {
                    b.Property<int>("PatientBundleId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    SqlServerPropertyBuilderExtensions.UseIdentityColumn(b.Property<int>("PatientBundleId"));

                    b.Property<int>("BundleId")
                        .HasColumnType("int");

                    b.Property<int>("ClinicBranchId")
                        .HasColumnType("int");

                    b.Property<int>("ClinicId")
                        .HasColumnType("int");

                    b.Property<int>("Code")
                        .HasColumnType("int");

                    b.Property<DateTime>("CreatedDate")
                        .HasColumnType("datetime2");

                    b.Property<string>("CreatedId")
                        .IsRequired()
                        .HasColumnType("nvarchar(450)");

                    b.Property<bool>("IsConsumed")
                        .HasColumnType("bit");

                    b.Property<bool>("IsLock")
                        .HasColumnType("bit");

                    b.Property<DateTime?>("ModifiedDate")
                        .HasColumnType("datetime2");

                    b.Property<string>("ModifiedId")
                        .HasColumnType("nvarchar(450)");

                    b.Property<string>("Notes")
                        .IsRequired()
                        .HasColumnType("nvarchar(max)");

                    b.Property<int>("PatientBundleStatus")
                        .HasColumnType("int");

                    b.Property<int>("PatientId")
                        .HasColumnType("int");

                    b.Property<DateTime>("PurchaseDate")
                        .HasColumnType("datetime2");

                    b.Property<double>("TotalPrice")
                        .HasColumnType("float");

                    b.HasKey("PatientBundleId");

                    b.HasIndex("BundleId");

                    b.HasIndex("ClinicBranchId");

                    b.HasIndex("ClinicId");

                    b.HasIndex("CreatedId");

                    b.HasIndex("ModifiedId");

                    b.HasIndex("PatientId");

                    b.HasIndex("Code", "ClinicId")
                        .IsUnique();

                    b.ToTable("PatientBundles");
                });

            modelBuilder.Entity("QuaviRex.PatientSection.PatientBundleSection.PatientBundleConsuming", b =>
                {
                    b.Property<int>("PatientBundleConsumingId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    SqlServerPropertyBuilderExtensions.UseIdentityColumn(b.Property<int>("PatientBundleConsumingId"));

                    b.Property<int>("BundleItemId")
                        .HasColumnType("int");

                    b.Property<int>("ClinicBranchId")
                        .HasColumnType("int");

                    b.Property<int>("ClinicId")
                        .HasColumnType("int");

                    b.Property<int>("Code")
                        .HasColumnType("int");

                    b.Property<double>("Consuming")
                        .HasColumnType("float");

                    b.Property<DateTime>("CreatedDate")
                        .HasColumnType("datetime2");

                    b.Property<string>("CreatedId")
                        .IsRequired()
                        .HasColumnType("nvarchar(450)");

                    b.Property<DateTime?>("ModifiedDate")
                        .HasColumnType("datetime2");

                    b.Property<string>("ModifiedId")
                        .HasColumnType("nvarchar(450)");

                    b.Property<int>("OperationRecordId")
                        .HasColumnType("int");

                    b.Property<int>("PatientBundleId")
                        .HasColumnType("int");

                    b.HasKey("PatientBundleConsumingId");

                    b.HasIndex("BundleItemId");

                    b.HasIndex("ClinicBranchId");

                    b.HasIndex("ClinicId");

                    b.HasIndex("CreatedId");

                    b.HasIndex("ModifiedId");

                    b.HasIndex("OperationRecordId")
                        .IsUnique();

                    b.HasIndex("PatientBundleId");

                    b.HasIndex("Code", "ClinicId")
                        .IsUnique();

                    b.ToTable("PatientBundleConsumings");
                });

            modelBuilder.Entity("QuaviRex.PatientSection.PatientBundleSection.PatientBundleItemTransfer", b =>
                {
                    b.Property<int>("PatientBundleItemTransferId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    SqlServerPropertyBuilderExtensions.UseIdentityColumn(b.Property<int>("PatientBundleItemTransferId"));

                    b.Property<int>("BundleItemId")
                        .HasColumnType("int");

                    b.Property<int>("ClinicBranchId")
                        .HasColumnType("int");

                    b.Property<int>("ClinicId")
                        .HasColumnType("int");

                    b.Property<int>("Code")
                        .HasColumnType("int");

                    b.Property<DateTime>("CreatedDate")
                        .HasColumnType("datetime2");

                    b.Property<string>("CreatedId")
                        .IsRequired()
                        .HasColumnType("nvarchar(450)");

                    b.Property<bool>("IsConsumed")
                        .HasColumnType("bit");

                    b.Property<bool>("IsLock")
                        .HasColumnType("bit");

                    b.Property<DateTime?>("ModifiedDate")
                        .HasColumnType("datetime2");

                    b.Property<string>("ModifiedId")
                        .HasColumnType("nvarchar(450)");

                    b.Property<string>("Notes")
                        .IsRequired()
                        .HasColumnType("nvarchar(max)");

                    b.Property<int>("PatientBundleId")
                        .HasColumnType("int");

                    b.Property<int>("PatientId")
                        .HasColumnType("int");

                    b.Property<DateTime>("TransferDate")
                        .HasColumnType("datetime2");

                    b.Property<double>("TransferValue")
                        .HasColumnType("float");

                    b.HasKey("PatientBundleItemTransferId");

                    b.HasIndex("BundleItemId");

                    b.HasIndex("ClinicBranchId");

                    b.HasIndex("ClinicId");

                    b.HasIndex("CreatedId");

                    b.HasIndex("ModifiedId");

                    b.HasIndex("PatientBundleId");

                    b.HasIndex("PatientId");

                    b.HasIndex("Code", "ClinicId")
                        .IsUnique();

                    b.ToTable("PatientBundleItemTransfers");
                });

            modelBuilder.Entity("QuaviRex.PatientSection.PatientBundleSection.PatientBundleItemTransferConsuming", b =>
                {
                    b.Property<int>("PatientBundleItemTransferConsumingId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    SqlServerPropertyBuilderExtensions.UseIdentityColumn(b.Property<int>("PatientBundleItemTransferConsumingId"));

                    b.Property<int>("ClinicBranchId")
                        .HasColumnType("int");

                    b.Property<int>("ClinicId")
                        .HasColumnType("int");

                    b.Property<int>("Code")
                        .HasColumnType("int");

                    b.Property<double>("Consuming")
                        .HasColumnType("float");

                    b.Property<DateTime>("CreatedDate")
                        .HasColumnType("datetime2");

                    b.Property<string>("CreatedId")
                        .IsRequired()
                        .HasColumnType("nvarchar(450)");

                    b.Property<DateTime?>("ModifiedDate")
                        .HasColumnType("datetime2");

                    b.Property<string>("ModifiedId")
                        .HasColumnType("nvarchar(450)");

                    b.Property<int>("OperationRecordId")
                        .HasColumnType("int");

                    b.Property<int>("PatientBundleItemTransferId")
                        .HasColumnType("int");

                    b.HasKey("PatientBundleItemTransferConsumingId");

                    b.HasIndex("ClinicBranchId");

                    b.HasIndex("ClinicId");

                    b.HasIndex("CreatedId");

                    b.HasIndex("ModifiedId");

                    b.HasIndex("OperationRecordId")
                        .IsUnique();

                    b.HasIndex("PatientBundleItemTransferId");

                    b.HasIndex("Code", "ClinicId")
                        .IsUnique();

                    b.ToTable("PatientBundleItemTransferConsumings");
                });

            modelBuilder.Entity("QuaviRex.PatientSection.PatientBundleSection.PatientBundlePatientPackage", b =>
                {
                    b.Property<int>("PatientBundlePatientPackageId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    SqlServerPropertyBuilderExtensions.UseIdentityColumn(b.Property<int>("PatientBundlePatientPackageId"));

                    b.Property<int>("ClinicId")
                        .HasColumnType("int");

                    b.Property<int>("Code")
                        .HasColumnType("int");

                    b.Property<DateTime>("CreatedDate")
                        .HasColumnType("datetime2");

                    b.Property<string>("CreatedId")
                        .IsRequired()
                        .HasColumnType("nvarchar(450)");

                    b.Property<DateTime?>("ModifiedDate")
                        .HasColumnType("datetime2");

                    b.Property<string>("ModifiedId")
                        .HasColumnType("nvarchar(450)");

                    b.Property<string>("Notes")
                        .IsRequired()
                        .HasColumnType("nvarchar(max)");

                    b.Property<float>("Paid")
                        .HasColumnType("real");

                    b.Property<int>("PatientBundleId")
                        .HasColumnType("int");

                    b.Property<int>("PatientMoneyPackageId")
                        .HasColumnType("int");

                    b.HasKey("PatientBundlePatientPackageId");

                    b.HasIndex("ClinicId");

                    b.HasIndex("CreatedId");

                    b.HasIndex("ModifiedId");

                    b.HasIndex("PatientBundleId");

                    b.HasIndex("PatientMoneyPackageId");

                    b.HasIndex("Code", "ClinicId")
                        .IsUnique();

                    b.ToTable("PatientBundlePatientPackages");
                });

            modelBuilder.Entity("QuaviRex.PatientSection.PatientBundleSection.PatientBundlePayment", b =>
                {
                    b.Property<int>("PatientBundlePaymentId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    SqlServerPropertyBuilderExtensions.UseIdentityColumn(b.Property<int>("PatientBundlePaymentId"));

                    b.Property<int?>("CashClinicMoneyTransactionId")
                        .HasColumnType("int");

                    b.Property<int?>("CashLockerId")
                        .HasColumnType("int");

                    b.Property<int>("ClinicBranchId")
                        .HasColumnType("int");

                    b.Property<int>("ClinicId")
                        .HasColumnType("int");

                    b.Property<int>("Code")
                        .HasColumnType("int");

                    b.Property<DateTime>("CreatedDate")
                        .HasColumnType("datetime2");

                    b.Property<string>("CreatedId")
                        .IsRequired()
                        .HasColumnType("nvarchar(450)");

                    b.Property<DateTime?>("ModifiedDate")
                        .HasColumnType("datetime2");

                    b.Property<string>("ModifiedId")
                        .HasColumnType("nvarchar(450)");

                    b.Property<string>("Notes")
                        .IsRequired()
                        .HasColumnType("nvarchar(max)");

                    b.Property<int>("PatientBundleId")
                        .HasColumnType("int");

                    b.Property<int?>("PatientMoneyTransactionId")
                        .HasColumnType("int");

                    b.Property<int?>("PatientVisaTypeId")
                        .HasColumnType("int");

                    b.Property<float>("PayCash")
                        .HasColumnType("real");

                    b.Property<float>("PayVisa")
                        .HasColumnType("real");

                    b.Property<DateTime>("TransactionDate")
                        .HasColumnType("datetime2");

                    b.Property<int?>("VisaClinicMoneyTransactionId")
                        .HasColumnType("int");

                    b.Property<int?>("VisaLockerId")
                        .HasColumnType("int");

                    b.HasKey("PatientBundlePaymentId");

                    b.HasIndex("CashClinicMoneyTransactionId")
                        .IsUnique()
                        .HasFilter("[CashClinicMoneyTransactionId] IS NOT NULL");

                    b.HasIndex("CashLockerId");

                    b.HasIndex("ClinicBranchId");

                    b.HasIndex("ClinicId");

                    b.HasIndex("CreatedId");

                    b.HasIndex("ModifiedId");

                    b.HasIndex("PatientBundleId");

                    b.HasIndex("PatientMoneyTransactionId");

                    b.HasIndex("PatientVisaTypeId");

                    b.HasIndex("VisaClinicMoneyTransactionId")
                        .IsUnique()
                        .HasFilter("[VisaClinicMoneyTransactionId] IS NOT NULL");

                    b.HasIndex("VisaLockerId");

                    b.HasIndex("Code", "ClinicId")
                        .IsUnique();

                    b.ToTable("PatientBundlePayments");
                });

            modelBuilder.Entity("QuaviRex.PatientSection.PatientBundleSection.ReturnedPatientBundle", b =>
                {
                    b.Property<int>("ReturnedPatientBundleId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    SqlServerPropertyBuilderExtensions.UseIdentityColumn(b.Property<int>("ReturnedPatientBundleId"));

                    b.Property<int?>("CashClinicMoneyTransactionId")
                        .HasColumnType("int");

                    b.Property<int?>("CashLockerId")
                        .HasColumnType("int");

                    b.Property<int>("ClinicId")
                        .HasColumnType("int");

                    b.Property<int?>("ClinicLockerId")
                        .HasColumnType("int");

                    b.Property<int?>("ClinicMoneyTransactionId")
                        .HasColumnType("int");

                    b.Property<int>("Code")
                        .HasColumnType("int");

                    b.Property<DateTime>("CreatedDate")
                        .HasColumnType("datetime2");

                    b.Property<string>("CreatedId")
                        .IsRequired()
                        .HasColumnType("nvarchar(450)");

                    b.Property<DateTime?>("ModifiedDate")
                        .HasColumnType("datetime2");

                    b.Property<string>("ModifiedId")
                        .HasColumnType("nvarchar(450)");

                    b.Property<float>("Money")
                        .HasColumnType("real");

                    b.Property<string>("Notes")
                        .IsRequired()
                        .HasColumnType("nvarchar(max)");

                    b.Property<int>("PatientBundleId")
                        .HasColumnType("int");

                    b.Property<int?>("PatientVisaTypeId")
                        .HasColumnType("int");

                    b.Property<float>("PayCash")
                        .HasColumnType("real");

                    b.Property<float>("PayVisa")
                        .HasColumnType("real");

                    b.Property<DateTime>("TransactionDate")
                        .HasColumnType("datetime2");

                    b.Property<int?>("VisaClinicMoneyTransactionId")
                        .HasColumnType("int");

                    b.Property<int?>("VisaLockerId")
                        .HasColumnType("int");

                    b.HasKey("ReturnedPatientBundleId");

                    b.HasIndex("CashClinicMoneyTransactionId")
                        .IsUnique()
                        .HasFilter("[CashClinicMoneyTransactionId] IS NOT NULL");

                    b.HasIndex("CashLockerId");

                    b.HasIndex("ClinicId");

                    b.HasIndex("ClinicLockerId");

                    b.HasIndex("ClinicMoneyTransactionId")
                        .IsUnique()
                        .HasFilter("[ClinicMoneyTransactionId] IS NOT NULL");

                    b.HasIndex("CreatedId");

                    b.HasIndex("ModifiedId");

                    b.HasIndex("PatientBundleId");

                    b.HasIndex("PatientVisaTypeId");

                    b.HasIndex("VisaClinicMoneyTransactionId")
                        .IsUnique()
                        .HasFilter("[VisaClinicMoneyTransactionId] IS NOT NULL");

                    b.HasIndex("VisaLockerId");

                    b.HasIndex("Code", "ClinicId")
                        .IsUnique();

                    b.ToTable("ReturnedPatientBundles");
                });

            modelBuilder.Entity("QuaviRex.PatientSection.PatientFile", b =>
                {
                    b.Property<int>("PatientFileId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    SqlServerPropertyBuilderExtensions.UseIdentityColumn(b.Property<int>("PatientFileId"));

                    b.Property<string>("BackupPath")
                        .HasColumnType("nvarchar(max)");

                    b.Property<int>("ClinicId")
                        .HasColumnType("int");

                    b.Property<int>("Code")
                        .HasColumnType("int");

                    b.Property<int>("CreatedByType")
                        .HasColumnType("int");

                    b.Property<DateTime>("CreatedDate")
                        .HasColumnType("datetime2");

                    b.Property<string>("CreatedId")
                        .IsRequired()
                        .HasColumnType("nvarchar(max)");

                    b.Property<long?>("FileSize")
                        .HasColumnType("bigint");

                    b.Property<int?>("FileStorageProviderId")
                        .HasColumnType("int");

                    b.Property<int?>("MedicalOperationId")
                        .HasColumnType("int");

                    b.Property<int?>("ModifiedByType")
                        .HasColumnType("int");

                    b.Property<DateTime?>("ModifiedDate")
                        .HasColumnType("datetime2");

                    b.Property<string>("ModifiedId")
                        .HasColumnType("nvarchar(max)");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasColumnType("nvarchar(max)");

                    b.Property<int?>("OperationRecordId")
                        .HasColumnType("int");

                    b.Property<string>("Path")
                        .HasColumnType("nvarchar(max)");

                    b.Property<int>("PatientFileWorkerTokenId")
                        .HasColumnType("int");

                    b.Property<int>("PatientId")
                        .HasColumnType("int");

                    b.HasKey("PatientFileId");

                    b.HasIndex("ClinicId");

                    b.HasIndex("MedicalOperationId");

                    b.HasIndex("OperationRecordId");

                    b.HasIndex("PatientFileWorkerTokenId");

                    b.HasIndex("PatientId");

                    b.HasIndex("Code", "ClinicId")
                        .IsUnique();

                    b.ToTable("PatientFiles");
                });

            modelBuilder.Entity("QuaviRex.PatientSection.PatientFileWorkerToken", b =>
                {
                    b.Property<int>("PatientFileWorkerTokenId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    SqlServerPropertyBuilderExtensions.UseIdentityColumn(b.Property<int>("PatientFileWorkerTokenId"));

                    b.Property<int>("ClinicId")
                        .HasColumnType("int");

                    b.Property<string>("ClinicUserId")
                        .HasColumnType("nvarchar(450)");

                    b.Property<int>("Code")
                        .HasColumnType("int");

                    b.Property<DateTime>("CreatedDate")
                        .HasColumnType("datetime2");

                    b.Property<string>("CreatedId")
                        .IsRequired()
                        .HasColumnType("nvarchar(450)");

                    b.Property<DateTime?>("DeletedDate")
                        .HasColumnType("datetime2");

                    b.Property<bool>("IsDeleted")
                        .HasColumnType("bit");

                    b.Property<Guid>("Key")
                        .HasColumnType("uniqueidentifier");

                    b.Property<string>("MangerId")
                        .HasColumnType("nvarchar(450)");

                    b.Property<DateTime?>("ModifiedDate")
                        .HasColumnType("datetime2");

                    b.Property<string>("ModifiedId")
                        .HasColumnType("nvarchar(450)");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasColumnType("nvarchar(max)");

                    b.Property<Guid>("Secret")
                        .HasColumnType("uniqueidentifier");

                    b.HasKey("PatientFileWorkerTokenId");

                    b.HasIndex("ClinicId");

                    b.HasIndex("ClinicUserId");

                    b.HasIndex("CreatedId");

                    b.HasIndex("MangerId");

                    b.HasIndex("ModifiedId");

                    b.HasIndex("Code", "ClinicId")
                        .IsUnique();

                    b.ToTable("PatientFileWorkerTokens");
                });

            modelBuilder.Entity("QuaviRex.PatientSection.PatientMoneyTransaction", b =>
                {
                    b.Property<int>("PatientMoneyTransactionId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    SqlServerPropertyBuilderExtensions.UseIdentityColumn(b.Property<int>("PatientMoneyTransactionId"));

                    b.Property<int?>("CashClinicMoneyTransactionId")
                        .HasColumnType("int");

                    b.Property<int?>("CashLockerId")
                        .HasColumnType("int");

                    b.Property<int>("ClinicBranchId")
                        .HasColumnType("int");

                    b.Property<int>("ClinicId")
                        .HasColumnType("int");

                    b.Property<int>("Code")
                        .HasColumnType("int");

                    b.Property<int?>("CompanyMoneyTransactionId")
                        .HasColumnType("int");

                    b.Property<DateTime>("CreatedDate")
                        .HasColumnType("datetime2");

                    b.Property<string>("CreatedId")
                        .IsRequired()
                        .HasColumnType("nvarchar(450)");

                    b.Property<DateTime?>("ModifiedDate")
                        .HasColumnType("datetime2");

                    b.Property<string>("ModifiedId")
                        .HasColumnType("nvarchar(450)");

                    b.Property<string>("Notes")
                        .HasColumnType("nvarchar(max)");

                    b.Property<int>("PatientId")
                        .HasColumnType("int");

                    b.Property<int?>("PatientVisaTypeId")
                        .HasColumnType("int");

                    b.Property<float>("PayCash")
                        .HasColumnType("real");

                    b.Property<float>("PayVisa")
                        .HasColumnType("real");

                    b.Property<float>("Refund")
                        .HasColumnType("real");

                    b.Property<int?>("RefundClinicMoneyTransactionId")
                        .HasColumnType("int");

                    b.Property<int?>("RefundLockerId")
                        .HasColumnType("int");

                    b.Property<DateTime>("TransactionDate")
                        .HasColumnType("datetime2");

                    b.Property<int?>("VisaClinicMoneyTransactionId")
                        .HasColumnType("int");

                    b.Property<int?>("VisaLockerId")
                        .HasColumnType("int");

                    b.HasKey("PatientMoneyTransactionId");

                    b.HasIndex("CashClinicMoneyTransactionId")
                        .IsUnique()
                        .HasFilter("[CashClinicMoneyTransactionId] IS NOT NULL");

                    b.HasIndex("CashLockerId");

                    b.HasIndex("ClinicBranchId");

                    b.HasIndex("ClinicId");

                    b.HasIndex("CompanyMoneyTransactionId");

                    b.HasIndex("CreatedId");

                    b.HasIndex("ModifiedId");

                    b.HasIndex("PatientId");

                    b.HasIndex("PatientVisaTypeId");

                    b.HasIndex("RefundClinicMoneyTransactionId")
                        .IsUnique()
                        .HasFilter("[RefundClinicMoneyTransactionId] IS NOT NULL");

                    b.HasIndex("RefundLockerId");

                    b.HasIndex("VisaClinicMoneyTransactionId")
                        .IsUnique()
                        .HasFilter("[VisaClinicMoneyTransactionId] IS NOT NULL");

                    b.HasIndex("VisaLockerId");

                    b.HasIndex("Code", "ClinicId")
                        .IsUnique();

                    b.ToTable("PatientMoneyTransactions");
                });

            modelBuilder.Entity("QuaviRex.PatientSection.PatientNote", b =>
                {
                    b.Property<int>("PatientNoteId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    SqlServerPropertyBuilderExtensions.UseIdentityColumn(b.Property<int>("PatientNoteId"));

                    b.Property<int>("ClinicId")
                        .HasColumnType("int");

                    b.Property<int>("Code")
                        .HasColumnType("int");

                    b.Property<string>("Color")
                        .HasColumnType("nvarchar(max)");

                    b.Property<DateTime>("CreatedDate")
                        .HasColumnType("datetime2");

                    b.Property<string>("CreatedId")
                        .IsRequired()
                        .HasColumnType("nvarchar(450)");

                    b.Property<bool>("IsPinned")
                        .HasColumnType("bit");

                    b.Property<DateTime?>("ModifiedDate")
                        .HasColumnType("datetime2");

                    b.Property<string>("ModifiedId")
                        .HasColumnType("nvarchar(450)");

                    b.Property<string>("Note")
                        .IsRequired()
                        .HasColumnType("nvarchar(max)");

                    b.Property<int>("PatientId")
                        .HasColumnType("int");

                    b.HasKey("PatientNoteId");

                    b.HasIndex("ClinicId");

                    b.HasIndex("CreatedId");

                    b.HasIndex("ModifiedId");

                    b.HasIndex("PatientId");

                    b.HasIndex("Code", "ClinicId")
                        .IsUnique();

                    b.ToTable("PatientNotes");
                });

            modelBuilder.Entity("QuaviRex.PatientSection.PatientPackageSection.PatientMoneyPackage", b =>
                {
                    b.Property<int>("PatientMoneyPackageId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    SqlServerPropertyBuilderExtensions.UseIdentityColumn(b.Property<int>("PatientMoneyPackageId"));

                    b.Property<int?>("CashClinicMoneyTransactionId")
                        .HasColumnType("int");

                    b.Property<int?>("CashLockerId")
                        .HasColumnType("int");

                    b.Property<int>("ClinicBranchId")
                        .HasColumnType("int");

                    b.Property<int>("ClinicId")
                        .HasColumnType("int");

                    b.Property<int>("Code")
                        .HasColumnType("int");

                    b.Property<int>("CreatedByType")
                        .HasColumnType("int");

                    b.Property<DateTime>("CreatedDate")
                        .HasColumnType("datetime2");

                    b.Property<string>("CreatedId")
                        .IsRequired()
                        .HasColumnType("nvarchar(max)");

                    b.Property<bool>("IsConsumed")
                        .HasColumnType("bit");

                    b.Property<bool>("IsRedemption")
                        .HasColumnType("bit");

                    b.Property<int?>("ModifiedByType")
                        .HasColumnType("int");

                    b.Property<DateTime?>("ModifiedDate")
                        .HasColumnType("datetime2");

                    b.Property<string>("ModifiedId")
                        .HasColumnType("nvarchar(max)");

                    b.Property<string>("Notes")
                        .IsRequired()
                        .HasColumnType("nvarchar(max)");

                    b.Property<int>("PatientId")
                        .HasColumnType("int");

                    b.Property<int?>("PatientVisaTypeId")
                        .HasColumnType("int");

                    b.Property<float>("PayCash")
                        .HasColumnType("real");

                    b.Property<float>("PayRedemption")
                        .HasColumnType("real");

                    b.Property<float>("PayVisa")
                        .HasColumnType("real");

                    b.Property<int?>("RedemptionClinicMoneyTransactionId")
                        .HasColumnType("int");

                    b.Property<int?>("RedemptionLockerId")
                        .HasColumnType("int");

                    b.Property<int?>("RedemptionPoints")
                        .HasColumnType("int");

                    b.Property<DateTime>("TransactionDate")
                        .HasColumnType("datetime2");

                    b.Property<int?>("VisaClinicMoneyTransactionId")
                        .HasColumnType("int");

                    b.Property<int?>("VisaLockerId")
                        .HasColumnType("int");

                    b.HasKey("PatientMoneyPackageId");

                    b.HasIndex("CashClinicMoneyTransactionId")
                        .IsUnique()
                        .HasFilter("[CashClinicMoneyTransactionId] IS NOT NULL");

                    b.HasIndex("CashLockerId");

                    b.HasIndex("ClinicBranchId");

                    b.HasIndex("ClinicId");

                    b.HasIndex("PatientId");

                    b.HasIndex("PatientVisaTypeId");

                    b.HasIndex("RedemptionClinicMoneyTransactionId");

                    b.HasIndex("RedemptionLockerId");

                    b.HasIndex("VisaClinicMoneyTransactionId")
                        .IsUnique()
                        .HasFilter("[VisaClinicMoneyTransactionId] IS NOT NULL");

                    b.HasIndex("VisaLockerId");

                    b.HasIndex("Code", "ClinicId")
                        .IsUnique();

                    b.ToTable("PatientMoneyPackages", t =>
                        {
                            t.HasCheckConstraint("CK_CreatedByType_ValidValues", "[CreatedByType] IN (1,2,3,4)")
                                .HasName("CK_CreatedByType_ValidValues2");

                            t.HasCheckConstraint("CK_ModifiedByType_ValidValues", "[ModifiedByType] IS NULL OR [ModifiedByType] IN (1,2,3,4)")
                                .HasName("CK_ModifiedByType_ValidValues2");
                        });
                });

            modelBuilder.Entity("QuaviRex.PatientSection.PatientPackageSection.ReturnedPatientMoneyPackage", b =>
                {
                    b.Property<int>("ReturnedPatientMoneyPackageId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    SqlServerPropertyBuilderExtensions.UseIdentityColumn(b.Property<int>("ReturnedPatientMoneyPackageId"));

                    b.Property<int>("ClinicId")
                        .HasColumnType("int");

                    b.Property<int>("ClinicLockerId")
                        .HasColumnType("int");

                    b.Property<int>("ClinicMoneyTransactionId")
                        .HasColumnType("int");

                    b.Property<int>("Code")
                        .HasColumnType("int");

                    b.Property<DateTime>("CreatedDate")
                        .HasColumnType("datetime2");

                    b.Property<string>("CreatedId")
                        .IsRequired()
                        .HasColumnType("nvarchar(450)");

                    b.Property<DateTime?>("ModifiedDate")
                        .HasColumnType("datetime2");

                    b.Property<string>("ModifiedId")
                        .HasColumnType("nvarchar(450)");

                    b.Property<float>("Money")
                        .HasColumnType("real");

                    b.Property<string>("Notes")
                        .IsRequired()
                        .HasColumnType("nvarchar(max)");

                    b.Property<int>("PatientMoneyPackageId")
                        .HasColumnType("int");

                    b.Property<DateTime>("TransactionDate")
                        .HasColumnType("datetime2");

                    b.HasKey("ReturnedPatientMoneyPackageId");

                    b.HasIndex("ClinicId");

                    b.HasIndex("ClinicLockerId");

                    b.HasIndex("ClinicMoneyTransactionId")
                        .IsUnique();

                    b.HasIndex("CreatedId");

                    b.HasIndex("ModifiedId");

                    b.HasIndex("PatientMoneyPackageId");

                    b.HasIndex("Code", "ClinicId")
                        .IsUnique();

                    b.ToTable("ReturnedPatientMoneyPackages");
                });

            modelBuilder.Entity("QuaviRex.PatientSection.PatientRefreshToken", b =>
                {
                    b.Property<string>("Id")
                        .HasMaxLength(450)
                        .HasColumnType("nvarchar(450)");

                    b.Property<DateTime>("ExpiresUtc")
                        .HasColumnType("datetime2");

                    b.Property<DateTime>("IssuedUtc")
                        .HasColumnType("datetime2");

                    b.Property<string>("PatientId")
                        .IsRequired()
                        .HasMaxLength(450)
                        .HasColumnType("nvarchar(450)");

                    b.Property<string>("Token")
                        .IsRequired()
                        .HasMaxLength(450)
                        .HasColumnType("nvarchar(450)");

                    b.HasKey("Id");

                    b.ToTable("PatientRefreshTokens");
                });

            modelBuilder.Entity("QuaviRex.PatientSection.PatientUser", b =>
                {
                    b.Property<string>("Id")
                        .HasColumnType("nvarchar(450)");

                    b.Property<int>("AccessFailedCount")
                        .HasColumnType("int");

                    b.Property<string>("AzurePath")
                        .IsRequired()
                        .HasColumnType("nvarchar(max)");

                    b.Property<int>("ClinicId")
                        .HasColumnType("int");

                    b.Property<string>("ConcurrencyStamp")
                        .HasColumnType("nvarchar(max)");

                    b.Property<DateTime>("CreatedDate")
                        .HasColumnType("datetime2");

                    b.Property<string>("CreatedId")
                        .IsRequired()
                        .HasColumnType("nvarchar(450)");

                    b.Property<DateTime?>("DeletedDate")
                        .HasColumnType("datetime2");

                    b.Property<string>("Email")
                        .HasColumnType("nvarchar(450)");

                    b.Property<bool>("EmailConfirmed")
                        .HasColumnType("bit");

                    b.Property<bool>("IsDeleted")
                        .HasColumnType("bit");

                    b.Property<bool>("LockoutEnabled")
                        .HasColumnType("bit");

                    b.Property<DateTimeOffset?>("LockoutEnd")
                        .HasColumnType("datetimeoffset");

                    b.Property<DateTime?>("ModifiedDate")
                        .HasColumnType("datetime2");

                    b.Property<string>("ModifiedId")
                        .IsRequired()
                        .HasColumnType("nvarchar(450)");

                    b.Property<string>("NormalizedEmail")
                        .HasColumnType("nvarchar(max)");

                    b.Property<string>("NormalizedUserName")
                        .HasColumnType("nvarchar(max)");

                    b.Property<string>("PasswordHash")
                        .HasColumnType("nvarchar(max)");

                    b.Property<int>("PatientId")
                        .HasColumnType("int");

                    b.Property<string>("PhoneNumber")
                        .HasColumnType("nvarchar(max)");

                    b.Property<bool>("PhoneNumberConfirmed")
                        .HasColumnType("bit");

                    b.Property<string>("Photo")
                        .IsRequired()
                        .HasColumnType("nvarchar(max)");

                    b.Property<DateTime>("RegisterDate")
                        .HasColumnType("date");

                    b.Property<string>("SecurityStamp")
                        .HasColumnType("nvarchar(max)");

                    b.Property<bool>("TwoFactorEnabled")
                        .HasColumnType("bit");

                    b.Property<string>("UserName")
                        .HasColumnType("nvarchar(450)");

                    b.HasKey("Id");

                    b.HasIndex("ClinicId");

                    b.HasIndex("CreatedId");

                    b.HasIndex("ModifiedId");

                    b.HasIndex("PatientId")
                        .IsUnique();

                    b.HasIndex("Email", "ClinicId")
                        .IsUnique()
                        .HasFilter("[Email] IS NOT NULL");

                    b.HasIndex("UserName", "ClinicId")
                        .IsUnique()
                        .HasFilter("[UserName] IS NOT NULL");

                    b.ToTable("PatientUsers");
                });

            modelBuilder.Entity("QuaviRex.PatientSection.PatientVisaType", b =>
                {
                    b.Property<int>("PatientVisaTypeId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    SqlServerPropertyBuilderExtensions.UseIdentityColumn(b.Property<int>("PatientVisaTypeId"));

                    b.Property<int>("ClinicId")
                        .HasColumnType("int");

                    b.Property<int>("Code")
                        .HasColumnType("int");

                    b.Property<DateTime>("CreatedDate")
                        .HasColumnType("datetime2");

                    b.Property<string>("CreatedId")
                        .IsRequired()
                        .HasColumnType("nvarchar(450)");

                    b.Property<DateTime?>("ModifiedDate")
                        .HasColumnType("datetime2");

                    b.Property<string>("ModifiedId")
                        .HasColumnType("nvarchar(450)");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasColumnType("nvarchar(max)");

                    b.HasKey("PatientVisaTypeId");

                    b.HasIndex("ClinicId");

                    b.HasIndex("CreatedId");

                    b.HasIndex("ModifiedId");

                    b.HasIndex("Code", "ClinicId")
                        .IsUnique();

                    b.ToTable("PatientVisaTypes");
                });

            modelBuilder.Entity("QuaviRex.PatientSection.ReceptionNote", b =>
                {
                    b.Property<int>("ReceptionNoteId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    SqlServerPropertyBuilderExtensions.UseIdentityColumn(b.Property<int>("ReceptionNoteId"));

                    b.Property<int>("ClinicId")
                        .HasColumnType("int");

                    b.Property<int>("Code")
                        .HasColumnType("int");

                    b.Property<string>("Color")
                        .HasColumnType("nvarchar(max)");

                    b.Property<DateTime>("CreatedDate")
                        .HasColumnType("datetime2");

                    b.Property<string>("CreatedId")
                        .IsRequired()
                        .HasColumnType("nvarchar(450)");

                    b.Property<bool>("IsPinned")
                        .HasColumnType("bit");

                    b.Property<DateTime?>("ModifiedDate")
                        .HasColumnType("datetime2");

                    b.Property<string>("ModifiedId")
                        .HasColumnType("nvarchar(450)");

                    b.Property<string>("Note")
                        .IsRequired()
                        .HasColumnType("nvarchar(max)");

                    b.Property<int>("PatientId")
                        .HasColumnType("int");

                    b.HasKey("ReceptionNoteId");

                    b.HasIndex("ClinicId");

                    b.HasIndex("CreatedId");

                    b.HasIndex("ModifiedId");

                    b.HasIndex("PatientId");

                    b.HasIndex("Code", "ClinicId")
                        .IsUnique();

                    b.ToTable("ReceptionNotes");
                });

            modelBuilder.Entity("QuaviRex.PatientSection.SP_TransfersMoneyBetweenClinicAndPatients", b =>
                {
                    b.Property<double?>("BundlePayCash")
                        .HasColumnType("float");

                    b.Property<double?>("BundlePayVisa")
                        .HasColumnType("float");

                    b.Property<double?>("PackagePayCash")
                        .HasColumnType("float");

                    b.Property<double?>("PackagePayVisa")
                        .HasColumnType("float");

                    b.Property<double?>("Refund")
                        .HasColumnType("float");

                    b.Property<double?>("TotalCost")
                        .HasColumnType("float");

                    b.Property<double?>("TotalExpense")
                        .HasColumnType("float");

                    b.Property<double?>("TotalPaid")
                        .HasColumnType("float");

                    b.Property<double?>("TransactionPayCash")
                        .HasColumnType("float");

                    b.Property<double?>("TransactionPayVisa")
                        .HasColumnType("float");

                    b.ToTable((string)null);

                    b.ToView("SP_TransfersMoneyBetweenClinicAndPatients", (string)null);
                });

            modelBuilder.Entity("QuaviRex.StaffSection.Staff", b =>
                {
                    b.Property<int>("StaffId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    SqlServerPropertyBuilderExtensions.UseIdentityColumn(b.Property<int>("StaffId"));

                    b.Property<decimal>("BasicSalary")
                        .HasColumnType("decimal(18,2)");

                    b.Property<int>("ClinicBranchId")
                        .HasColumnType("int");

                    b.Property<int>("ClinicId")
                        .HasColumnType("int");

                    b.Property<int>("Code")
                        .HasColumnType("int");

                    b.Property<DateTime>("CreatedDate")
                        .HasColumnType("datetime2");

                    b.Property<string>("CreatedId")
                        .IsRequired()
                        .HasColumnType("nvarchar(450)");

                    b.Property<string>("Email")
                        .HasColumnType("nvarchar(max)");

                    b.Property<int>("EmploymentStatusId")
                        .HasColumnType("int");

                    b.Property<TimeSpan>("ExpectedCheckInTime")
                        .HasColumnType("time");

                    b.Property<decimal>("ExpectedDailyHours")
                        .HasColumnType("decimal(18,2)");

                    b.Property<int>("ExpectedWorkDays")
                        .HasColumnType("int");

                    b.Property<string>("FingerprintCode")
                        .HasColumnType("nvarchar(max)");

                    b.Property<int>("GenderId")
                        .HasColumnType("int");

                    b.Property<DateTime?>("HireDate")
                        .HasColumnType("datetime2");

                    b.Property<string>("JobTitle")
                        .HasColumnType("nvarchar(max)");

                    b.Property<decimal>("LateDeductionPerMinute")
                        .HasColumnType("decimal(18,2)");

                    b.Property<int>("LateGraceMinutes")
                        .HasColumnType("int");

                    b.Property<string>("Mobile")
                        .IsRequired()
                        .HasColumnType("nvarchar(max)");

                    b.Property<DateTime?>("ModifiedDate")
                        .HasColumnType("datetime2");

                    b.Property<string>("ModifiedId")
                        .HasColumnType("nvarchar(450)");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasColumnType("nvarchar(max)");

                    b.Property<string>("Notes")
                        .HasColumnType("nvarchar(max)");

                    b.Property<string>("Telephone")
                        .HasColumnType("nvarchar(max)");

                    b.HasKey("StaffId");

                    b.HasIndex("ClinicBranchId");

                    b.HasIndex("ClinicId");

                    b.HasIndex("CreatedId");

                    b.HasIndex("ModifiedId");

                    b.HasIndex("Code", "ClinicId")
                        .IsUnique();

                    b.ToTable("Staffs");
                });

            modelBuilder.Entity("QuaviRex.StaffSection.StaffAttendanceDay", b =>
                {
                    b.Property<int>("StaffAttendanceDayId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    SqlServerPropertyBuilderExtensions.UseIdentityColumn(b.Property<int>("StaffAttendanceDayId"));

                    b.Property<TimeSpan?>("CheckInTime")
                        .HasColumnType("time");

                    b.Property<TimeSpan?>("CheckOutTime")
                        .HasColumnType("time");

                    b.Property<int>("ClinicId")
                        .HasColumnType("int");

                    b.Property<int>("Code")
                        .HasColumnType("int");

                    b.Property<DateTime>("CreatedDate")
                        .HasColumnType("datetime2");

                    b.Property<string>("CreatedId")
                        .IsRequired()
                        .HasColumnType("nvarchar(450)");

                    b.Property<decimal>("DeductionAmount")
                        .HasColumnType("decimal(18,2)");

                    b.Property<bool>("IsAbsent")
                        .HasColumnType("bit");

                    b.Property<int>("LateMinutes")
                        .HasColumnType("int");

                    b.Property<DateTime?>("ModifiedDate")
                        .HasColumnType("datetime2");

                    b.Property<string>("ModifiedId")
                        .HasColumnType("nvarchar(450)");

                    b.Property<string>("Notes")
                        .HasColumnType("nvarchar(max)");

                    b.Property<int>("StaffId")
                        .HasColumnType("int");

                    b.Property<int?>("StaffPayPeriodId")
                        .HasColumnType("int");

                    b.Property<DateTime>("WorkDate")
                        .HasColumnType("datetime2");

                    b.Property<decimal>("WorkedHours")
                        .HasColumnType("decimal(18,2)");

                    b.HasKey("StaffAttendanceDayId");

                    b.HasIndex("ClinicId");

                    b.HasIndex("CreatedId");

                    b.HasIndex("ModifiedId");

                    b.HasIndex("StaffPayPeriodId");

                    b.HasIndex("Code", "ClinicId")
                        .IsUnique();

                    b.HasIndex("StaffId", "WorkDate")
                        .IsUnique();

                    b.ToTable("StaffAttendanceDays");
                });

            modelBuilder.Entity("QuaviRex.StaffSection.StaffInstallmentPlan", b =>
                {
                    b.Property<int>("StaffInstallmentPlanId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    SqlServerPropertyBuilderExtensions.UseIdentityColumn(b.Property<int>("StaffInstallmentPlanId"));

                    b.Property<int>("ClinicId")
                        .HasColumnType("int");

                    b.Property<int>("Code")
                        .HasColumnType("int");

                    b.Property<DateTime>("CreatedDate")
                        .HasColumnType("datetime2");

                    b.Property<string>("CreatedId")
                        .IsRequired()
                        .HasColumnType("nvarchar(450)");

                    b.Property<bool>("IsCompleted")
                        .HasColumnType("bit");

                    b.Property<DateTime?>("ModifiedDate")
                        .HasColumnType("datetime2");

                    b.Property<string>("ModifiedId")
                        .HasColumnType("nvarchar(450)");

                    b.Property<decimal>("MonthlyAmount")
                        .HasColumnType("decimal(18,2)");

                    b.Property<int>("MonthsCount")
                        .HasColumnType("int");

                    b.Property<string>("Notes")
                        .IsRequired()
                        .HasColumnType("nvarchar(max)");

                    b.Property<int>("PaidInstallments")
                        .HasColumnType("int");

                    b.Property<int>("StaffId")
                        .HasColumnType("int");

                    b.Property<DateTime>("StartDate")
                        .HasColumnType("datetime2");

                    b.Property<string>("Title")
                        .IsRequired()
                        .HasColumnType("nvarchar(max)");

                    b.Property<decimal>("TotalAmount")
                        .HasColumnType("decimal(18,2)");

                    b.HasKey("StaffInstallmentPlanId");

                    b.HasIndex("ClinicId");

                    b.HasIndex("CreatedId");

                    b.HasIndex("ModifiedId");

                    b.HasIndex("StaffId");

                    b.HasIndex("Code", "ClinicId")
                        .IsUnique();

                    b.ToTable("StaffInstallmentPlans");
                });

            modelBuilder.Entity("QuaviRex.StaffSection.StaffLedgerEntry", b =>
                {
                    b.Property<int>("StaffLedgerEntryId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    SqlServerPropertyBuilderExtensions.UseIdentityColumn(b.Property<int>("StaffLedgerEntryId"));

                    b.Property<decimal>("Amount")
                        .HasColumnType("decimal(18,2)");

                    b.Property<int>("ClinicId")
                        .HasColumnType("int");

                    b.Property<int>("Code")
                        .HasColumnType("int");

                    b.Property<DateTime>("CreatedDate")
                        .HasColumnType("datetime2");

                    b.Property<string>("CreatedId")
                        .IsRequired()
                        .HasColumnType("nvarchar(450)");

                    b.Property<string>("Description")
                        .HasColumnType("nvarchar(max)");

                    b.Property<DateTime>("EntryDate")
                        .HasColumnType("datetime2");

                    b.Property<int>("EntryTypeId")
                        .HasColumnType("int");

                    b.Property<int?>("InstallmentNumber")
                        .HasColumnType("int");

                    b.Property<bool>("IsCredit")
                        .HasColumnType("bit");

                    b.Property<DateTime?>("ModifiedDate")
                        .HasColumnType("datetime2");

                    b.Property<string>("ModifiedId")
                        .HasColumnType("nvarchar(450)");

                    b.Property<string>("Reference")
                        .HasColumnType("nvarchar(max)");

                    b.Property<int>("StaffId")
                        .HasColumnType("int");

                    b.Property<int?>("StaffInstallmentPlanId")
                        .HasColumnType("int");

                    b.Property<int?>("StaffPayPeriodId")
                        .HasColumnType("int");

                    b.HasKey("StaffLedgerEntryId");

                    b.HasIndex("ClinicId");

                    b.HasIndex("CreatedId");

                    b.HasIndex("ModifiedId");

                    b.HasIndex("StaffId");

                    b.HasIndex("StaffInstallmentPlanId");

                    b.HasIndex("StaffPayPeriodId");

                    b.HasIndex("Code", "ClinicId")
                        .IsUnique();

                    b.ToTable("StaffLedgerEntries");
                });

            modelBuilder.Entity("QuaviRex.StaffSection.StaffPayPeriod", b =>
                {
                    b.Property<int>("StaffPayPeriodId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    SqlServerPropertyBuilderExtensions.UseIdentityColumn(b.Property<int>("StaffPayPeriodId"));

                    b.Property<int>("ClinicBranchId")
                        .HasColumnType("int");

                    b.Property<int>("ClinicId")
                        .HasColumnType("int");

                    b.Property<DateTime?>("ClosedDate")
                        .HasColumnType("datetime2");

                    b.Property<int>("Code")
                        .HasColumnType("int");

                    b.Property<DateTime>("CreatedDate")
                        .HasColumnType("datetime2");

                    b.Property<string>("CreatedId")
                        .IsRequired()
                        .HasColumnType("nvarchar(450)");

                    b.Property<DateTime?>("ModifiedDate")
                        .HasColumnType("datetime2");

                    b.Property<string>("ModifiedId")
                        .HasColumnType("nvarchar(450)");

                    b.Property<int>("Month")
                        .HasColumnType("int");

                    b.Property<string>("Notes")
                        .HasColumnType("nvarchar(max)");

                    b.Property<DateTime>("PeriodEnd")
                        .HasColumnType("datetime2");

                    b.Property<DateTime>("PeriodStart")
                        .HasColumnType("datetime2");

                    b.Property<int>("StatusId")
                        .HasColumnType("int");

                    b.Property<int>("Year")
                        .HasColumnType("int");

                    b.HasKey("StaffPayPeriodId");

                    b.HasIndex("ClinicBranchId");

                    b.HasIndex("CreatedId");

                    b.HasIndex("ModifiedId");

                    b.HasIndex("Code", "ClinicId")
                        .IsUnique();

                    b.HasIndex("ClinicId", "ClinicBranchId", "Year", "Month")
                        .IsUnique();

                    b.ToTable("StaffPayPeriods");
                });

            modelBuilder.Entity("QuaviRex.StockTransactionSection.Invoice.PurchaseInvoice", b =>
                {
                    b.Property<int>("PurchaseInvoiceId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    SqlServerPropertyBuilderExtensions.UseIdentityColumn(b.Property<int>("PurchaseInvoiceId"));

                    b.Property<int>("ClinicBranchId")
                        .HasColumnType("int");

                    b.Property<int>("ClinicId")
                        .HasColumnType("int");

                    b.Property<int>("ClinicStockId")
                        .HasColumnType("int");

                    b.Property<int>("Code")
                        .HasColumnType("int");

                    b.Property<DateTime>("CreatedDate")
                        .HasColumnType("datetime2");

                    b.Property<string>("CreatedId")
                        .IsRequired()
                        .HasColumnType("nvarchar(450)");

                    b.Property<float>("Discount")
                        .HasColumnType("real");

                    b.Property<DateTime?>("DueDate")
                        .HasColumnType("Date");

                    b.Property<DateTime?>("ModifiedDate")
                        .HasColumnType("datetime2");

                    b.Property<string>("ModifiedId")
                        .HasColumnType("nvarchar(450)");

                    b.Property<string>("Notes")
                        .HasColumnType("nvarchar(max)");

                    b.Property<DateTime>("ReleaseDate")
                        .HasColumnType("Date");

                    b.Property<int>("SupplierId")
                        .HasColumnType("int");

                    b.Property<float>("Total")
                        .HasColumnType("real");

                    b.HasKey("PurchaseInvoiceId");

                    b.HasIndex("ClinicBranchId");

                    b.HasIndex("ClinicId");

                    b.HasIndex("ClinicStockId");

                    b.HasIndex("CreatedId");

                    b.HasIndex("ModifiedId");

                    b.HasIndex("SupplierId");

                    b.HasIndex("Code", "ClinicId")
                        .IsUnique();

                    b.ToTable("PurchaseInvoices");
                });

            modelBuilder.Entity("QuaviRex.StockTransactionSection.Invoice.PurchaseInvoiceItem", b =>
                {
                    b.Property<int>("PurchaseInvoiceItemId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    SqlServerPropertyBuilderExtensions.UseIdentityColumn(b.Property<int>("PurchaseInvoiceItemId"));

                    b.Property<int>("ClinicId")
                        .HasColumnType("int");

                    b.Property<int>("Code")
                        .HasColumnType("int");

                    b.Property<float>("Count")
                        .HasColumnType("real");

                    b.Property<DateTime>("CreatedDate")
                        .HasColumnType("datetime2");

                    b.Property<string>("CreatedId")
                        .IsRequired()
                        .HasColumnType("nvarchar(450)");

                    b.Property<int>("DrugId")
                        .HasColumnType("int");

                    b.Property<int>("DrugUnitId")
                        .HasColumnType("int");

                    b.Property<DateTime?>("ExpirationDate")
                        .HasColumnType("Date");

                    b.Property<float>("ItemDiscount")
                        .HasColumnType("real");

                    b.Property<float>("ItemPrice")
                        .HasColumnType("real");

                    b.Property<DateTime?>("ModifiedDate")
                        .HasColumnType("datetime2");

                    b.Property<string>("ModifiedId")
                        .HasColumnType("nvarchar(450)");

                    b.Property<string>("Notes")
                        .HasColumnType("nvarchar(max)");

                    b.Property<int>("PurchaseInvoiceId")
                        .HasColumnType("int");

                    b.HasKey("PurchaseInvoiceItemId");

                    b.HasIndex("ClinicId");

                    b.HasIndex("CreatedId");

                    b.HasIndex("DrugId");

                    b.HasIndex("DrugUnitId");

                    b.HasIndex("ModifiedId");

                    b.HasIndex("PurchaseInvoiceId");

                    b.HasIndex("Code", "ClinicId")
                        .IsUnique();

                    b.ToTable("PurchaseInvoiceItems");
                });

            modelBuilder.Entity("QuaviRex.StockTransactionSection.Invoice.ReturnedPurchaseInvoice", b =>
                {
                    b.Property<int>("ReturnedPurchaseInvoiceId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    SqlServerPropertyBuilderExtensions.UseIdentityColumn(b.Property<int>("ReturnedPurchaseInvoiceId"));

                    b.Property<int>("ClinicId")
                        .HasColumnType("int");

                    b.Property<int>("Code")
                        .HasColumnType("int");

                    b.Property<DateTime>("CreatedDate")
                        .HasColumnType("datetime2");

                    b.Property<string>("CreatedId")
                        .IsRequired()
                        .HasColumnType("nvarchar(450)");

                    b.Property<DateTime?>("ModifiedDate")
                        .HasColumnType("datetime2");

                    b.Property<string>("ModifiedId")
                        .HasColumnType("nvarchar(450)");

                    b.Property<string>("Notes")
                        .HasColumnType("nvarchar(max)");

                    b.Property<int>("PurchaseInvoiceId")
                        .HasColumnType("int");

                    b.Property<DateTime>("ReleaseDate")
                        .HasColumnType("Date");

                    b.Property<float>("Total")
                        .HasColumnType("real");

                    b.HasKey("ReturnedPurchaseInvoiceId");

                    b.HasIndex("ClinicId");

                    b.HasIndex("CreatedId");

                    b.HasIndex("ModifiedId");

                    b.HasIndex("PurchaseInvoiceId");

                    b.HasIndex("Code", "ClinicId")
                        .IsUnique();

                    b.ToTable("ReturnedPurchaseInvoices");
                });

            modelBuilder.Entity("QuaviRex.StockTransactionSection.Invoice.ReturnedPurchaseInvoiceItem", b =>
                {
                    b.Property<int>("ReturnedPurchaseInvoiceItemId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    SqlServerPropertyBuilderExtensions.UseIdentityColumn(b.Property<int>("ReturnedPurchaseInvoiceItemId"));

                    b.Property<int>("ClinicId")
                        .HasColumnType("int");

                    b.Property<int>("Code")
                        .HasColumnType("int");

                    b.Property<float>("Count")
                        .HasColumnType("real");

                    b.Property<DateTime>("CreatedDate")
                        .HasColumnType("datetime2");

                    b.Property<string>("CreatedId")
                        .IsRequired()
                        .HasColumnType("nvarchar(450)");

                    b.Property<float>("ItemPrice")
                        .HasColumnType("real");

                    b.Property<DateTime?>("ModifiedDate")
                        .HasColumnType("datetime2");

                    b.Property<string>("ModifiedId")
                        .HasColumnType("nvarchar(450)");

                    b.Property<string>("Notes")
                        .HasColumnType("nvarchar(max)");

                    b.Property<int>("PurchaseInvoiceItemId")
                        .HasColumnType("int");

                    b.Property<int>("ReturnedPurchaseInvoiceId")
                        .HasColumnType("int");

                    b.HasKey("ReturnedPurchaseInvoiceItemId");

                    b.HasIndex("ClinicId");

                    b.HasIndex("CreatedId");

                    b.HasIndex("ModifiedId");

                    b.HasIndex("PurchaseInvoiceItemId");

                    b.HasIndex("ReturnedPurchaseInvoiceId");

                    b.HasIndex("Code", "ClinicId")
                        .IsUnique();

                    b.ToTable("ReturnedPurchaseInvoiceItems");
                });

            modelBuilder.Entity("QuaviRex.StockTransactionSection.OrderRequest", b =>
                {
                    b.Property<int>("OrderRequestId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    SqlServerPropertyBuilderExtensions.UseIdentityColumn(b.Property<int>("OrderRequestId"));

                    b.Property<int?>("ClinicBranchId")
                        .HasColumnType("int");

                    b.Property<int>("ClinicId")
                        .HasColumnType("int");

                    b.Property<int>("Code")
                        .HasColumnType("int");

                    b.Property<DateTime>("CreatedDate")
                        .HasColumnType("datetime2");

                    b.Property<string>("CreatedId")
                        .IsRequired()
                        .HasColumnType("nvarchar(450)");

                    b.Property<DateTime?>("ModifiedDate")
                        .HasColumnType("datetime2");

                    b.Property<string>("ModifiedId")
                        .HasColumnType("nvarchar(450)");

                    b.Property<string>("Notes")
                        .HasColumnType("nvarchar(max)");

                    b.Property<DateTime?>("ReleaseDate")
                        .HasColumnType("Date");

                    b.HasKey("OrderRequestId");

                    b.HasIndex("ClinicBranchId");

                    b.HasIndex("ClinicId");

                    b.HasIndex("CreatedId");

                    b.HasIndex("ModifiedId");

                    b.HasIndex("Code", "ClinicId")
                        .IsUnique();

                    b.ToTable("OrderRequests");
                });

            modelBuilder.Entity("QuaviRex.StockTransactionSection.OrderRequestItem", b =>
                {
                    b.Property<int>("OrderRequestItemId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    SqlServerPropertyBuilderExtensions.UseIdentityColumn(b.Property<int>("OrderRequestItemId"));

                    b.Property<int>("ClinicId")
                        .HasColumnType("int");

                    b.Property<int>("Code")
                        .HasColumnType("int");

                    b.Property<float>("Count")
                        .HasColumnType("real");

                    b.Property<DateTime>("CreatedDate")
                        .HasColumnType("datetime2");

                    b.Property<string>("CreatedId")
                        .IsRequired()
                        .HasColumnType("nvarchar(450)");

                    b.Property<int>("DrugId")
                        .HasColumnType("int");

                    b.Property<int>("DrugUnitId")
                        .HasColumnType("int");

                    b.Property<DateTime?>("ModifiedDate")
                        .HasColumnType("datetime2");

                    b.Property<string>("ModifiedId")
                        .HasColumnType("nvarchar(450)");

                    b.Property<string>("Notes")
                        .HasColumnType("nvarchar(max)");

                    b.Property<int>("OrderRequestId")
                        .HasColumnType("int");

                    b.HasKey("OrderRequestItemId");

                    b.HasIndex("ClinicId");

                    b.HasIndex("CreatedId");

                    b.HasIndex("DrugId");

                    b.HasIndex("DrugUnitId");

                    b.HasIndex("ModifiedId");

                    b.HasIndex("OrderRequestId");

                    b.HasIndex("Code", "ClinicId")
                        .IsUnique();

                    b.ToTable("OrderRequestItems");
                });

            modelBuilder.Entity("QuaviRex.StockTransactionSection.Sales.ReturnedSalesBill", b =>
                {
                    b.Property<int>("ReturnedSalesBillId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    SqlServerPropertyBuilderExtensions.UseIdentityColumn(b.Property<int>("ReturnedSalesBillId"));

                    b.Property<int>("ClinicId")
                        .HasColumnType("int");

                    b.Property<int>("Code")
                        .HasColumnType("int");

                    b.Property<DateTime>("CreatedDate")
                        .HasColumnType("datetime2");

                    b.Property<string>("CreatedId")
                        .IsRequired()
                        .HasColumnType("nvarchar(450)");

                    b.Property<DateTime?>("ModifiedDate")
                        .HasColumnType("datetime2");

                    b.Property<string>("ModifiedId")
                        .HasColumnType("nvarchar(450)");

                    b.Property<string>("Notes")
                        .HasColumnType("nvarchar(max)");

                    b.Property<DateTime>("ReleaseDate")
                        .HasColumnType("Date");

                    b.Property<int>("SalesBillId")
                        .HasColumnType("int");

                    b.Property<float>("Total")
                        .HasColumnType("real");

                    b.HasKey("ReturnedSalesBillId");

                    b.HasIndex("ClinicId");

                    b.HasIndex("CreatedId");

                    b.HasIndex("ModifiedId");

                    b.HasIndex("SalesBillId");

                    b.HasIndex("Code", "ClinicId")
                        .IsUnique();

                    b.ToTable("ReturnedSalesBills");
                });

            modelBuilder.Entity("QuaviRex.StockTransactionSection.Sales.ReturnedSalesBillItem", b =>
                {
                    b.Property<int>("ReturnedSalesBillItemId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    SqlServerPropertyBuilderExtensions.UseIdentityColumn(b.Property<int>("ReturnedSalesBillItemId"));

                    b.Property<int>("ClinicId")
                        .HasColumnType("int");

                    b.Property<int>("Code")
                        .HasColumnType("int");

                    b.Property<float>("Count")
                        .HasColumnType("real");

                    b.Property<DateTime>("CreatedDate")
                        .HasColumnType("datetime2");

                    b.Property<string>("CreatedId")
                        .IsRequired()
                        .HasColumnType("nvarchar(450)");

                    b.Property<float>("ItemPrice")
                        .HasColumnType("real");

                    b.Property<DateTime?>("ModifiedDate")
                        .HasColumnType("datetime2");

                    b.Property<string>("ModifiedId")
                        .HasColumnType("nvarchar(450)");

                    b.Property<string>("Notes")
                        .HasColumnType("nvarchar(max)");

                    b.Property<int>("ReturnedSalesBillId")
                        .HasColumnType("int");

                    b.Property<int>("SalesBillItemId")
                        .HasColumnType("int");

                    b.HasKey("ReturnedSalesBillItemId");

                    b.HasIndex("ClinicId");

                    b.HasIndex("CreatedId");

                    b.HasIndex("ModifiedId");

                    b.HasIndex("ReturnedSalesBillId");

                    b.HasIndex("SalesBillItemId");

                    b.HasIndex("Code", "ClinicId")
                        .IsUnique();

                    b.ToTable("ReturnedSalesBillItems");
                });

            modelBuilder.Entity("QuaviRex.StockTransactionSection.Sales.SalesBill", b =>
                {
                    b.Property<int>("SalesBillId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    SqlServerPropertyBuilderExtensions.UseIdentityColumn(b.Property<int>("SalesBillId"));

                    b.Property<int>("ClinicBranchId")
                        .HasColumnType("int");

                    b.Property<int>("ClinicId")
                        .HasColumnType("int");

                    b.Property<int>("ClinicStockId")
                        .HasColumnType("int");

                    b.Property<int>("Code")
                        .HasColumnType("int");

                    b.Property<int?>("CompanyId")
                        .HasColumnType("int");

                    b.Property<DateTime>("CreatedDate")
                        .HasColumnType("datetime2");

                    b.Property<string>("CreatedId")
                        .IsRequired()
                        .HasColumnType("nvarchar(450)");

                    b.Property<float>("Discount")
                        .HasColumnType("real");

                    b.Property<int?>("DoctorId")
                        .HasColumnType("int");

                    b.Property<DateTime?>("DueDate")
                        .HasColumnType("date");

                    b.Property<bool>("IsPaid")
                        .HasColumnType("bit");

                    b.Property<DateTime?>("ModifiedDate")
                        .HasColumnType("datetime2");

                    b.Property<string>("ModifiedId")
                        .HasColumnType("nvarchar(450)");

                    b.Property<string>("Notes")
                        .HasColumnType("nvarchar(max)");

                    b.Property<int>("PatientId")
                        .HasColumnType("int");

                    b.Property<DateTime>("ReleaseDate")
                        .HasColumnType("date");

                    b.Property<float>("Total")
                        .HasColumnType("real");

                    b.HasKey("SalesBillId");

                    b.HasIndex("ClinicBranchId");

                    b.HasIndex("ClinicId");

                    b.HasIndex("ClinicStockId");

                    b.HasIndex("CompanyId");

                    b.HasIndex("CreatedId");

                    b.HasIndex("DoctorId");

                    b.HasIndex("ModifiedId");

                    b.HasIndex("PatientId");

                    b.HasIndex("Code", "ClinicId")
                        .IsUnique();

                    b.ToTable("SalesBills");
                });

            modelBuilder.Entity("QuaviRex.StockTransactionSection.Sales.SalesBillConsumable", b =>
                {
                    b.Property<int>("SalesBillConsumableId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    SqlServerPropertyBuilderExtensions.UseIdentityColumn(b.Property<int>("SalesBillConsumableId"));

                    b.Property<int>("ClinicId")
                        .HasColumnType("int");

                    b.Property<int>("Code")
                        .HasColumnType("int");

                    b.Property<DateTime>("CreatedDate")
                        .HasColumnType("datetime2");

                    b.Property<string>("CreatedId")
                        .IsRequired()
                        .HasColumnType("nvarchar(450)");

                    b.Property<DateTime?>("ModifiedDate")
                        .HasColumnType("datetime2");

                    b.Property<string>("ModifiedId")
                        .HasColumnType("nvarchar(450)");

                    b.Property<float>("Price")
                        .HasColumnType("real");

                    b.Property<int>("SalesBillId")
                        .HasColumnType("int");

                    b.Property<int?>("SalesBillItemId")
                        .HasColumnType("int");

                    b.Property<string>("Title")
                        .IsRequired()
                        .HasColumnType("nvarchar(max)");

                    b.HasKey("SalesBillConsumableId");

                    b.HasIndex("ClinicId");

                    b.HasIndex("CreatedId");

                    b.HasIndex("ModifiedId");

                    b.HasIndex("SalesBillId");

                    b.HasIndex("SalesBillItemId")
                        .IsUnique()
                        .HasFilter("[SalesBillItemId] IS NOT NULL");

                    b.HasIndex("Code", "ClinicId")
                        .IsUnique();

                    b.ToTable("SalesBillConsumables");
                });

            modelBuilder.Entity("QuaviRex.StockTransactionSection.Sales.SalesBillItem", b =>
                {
                    b.Property<int>("SalesBillItemId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    SqlServerPropertyBuilderExtensions.UseIdentityColumn(b.Property<int>("SalesBillItemId"));

                    b.Property<int>("ClinicId")
                        .HasColumnType("int");

                    b.Property<int>("Code")
                        .HasColumnType("int");

                    b.Property<float>("Count")
                        .HasColumnType("real");

                    b.Property<DateTime>("CreatedDate")
                        .HasColumnType("datetime2");

                    b.Property<string>("CreatedId")
                        .IsRequired()
                        .HasColumnType("nvarchar(450)");

                    b.Property<int>("DrugId")
                        .HasColumnType("int");

                    b.Property<int>("DrugUnitId")
                        .HasColumnType("int");

                    b.Property<DateTime?>("ExpirationDate")
                        .HasColumnType("datetime2");

                    b.Property<float>("ItemDiscount")
                        .HasColumnType("real");

                    b.Property<float>("ItemPrice")
                        .HasColumnType("real");

                    b.Property<DateTime?>("ModifiedDate")
                        .HasColumnType("datetime2");

                    b.Property<string>("ModifiedId")
                        .HasColumnType("nvarchar(450)");

                    b.Property<string>("Notes")
                        .HasColumnType("nvarchar(max)");

                    b.Property<int>("SalesBillId")
                        .HasColumnType("int");

                    b.HasKey("SalesBillItemId");

                    b.HasIndex("ClinicId");

                    b.HasIndex("CreatedId");

                    b.HasIndex("DrugId");

                    b.HasIndex("DrugUnitId");

                    b.HasIndex("ModifiedId");

                    b.HasIndex("SalesBillId");

                    b.HasIndex("Code", "ClinicId")
                        .IsUnique();

                    b.ToTable("SalesBillItems");
                });

            modelBuilder.Entity("QuaviRex.StockTransactionSection.Sales.SalesBillReceipt", b =>
                {
                    b.Property<int>("SalesBillReceiptId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    SqlServerPropertyBuilderExtensions.UseIdentityColumn(b.Property<int>("SalesBillReceiptId"));

                    b.Property<int>("ClinicId")
                        .HasColumnType("int");

                    b.Property<int>("Code")
                        .HasColumnType("int");

                    b.Property<int?>("CompanyMoneyTransactionId")
                        .HasColumnType("int");

                    b.Property<DateTime>("CreatedDate")
                        .HasColumnType("datetime2");

                    b.Property<string>("CreatedId")
                        .IsRequired()
                        .HasColumnType("nvarchar(450)");

                    b.Property<DateTime?>("ModifiedDate")
                        .HasColumnType("datetime2");

                    b.Property<string>("ModifiedId")
                        .HasColumnType("nvarchar(450)");

                    b.Property<float>("Paid")
                        .HasColumnType("real");

                    b.Property<int?>("PatientMoneyPackageId")
                        .HasColumnType("int");

                    b.Property<int?>("PatientMoneyTransactionId")
                        .HasColumnType("int");

                    b.Property<int>("SalesBillId")
                        .HasColumnType("int");

                    b.HasKey("SalesBillReceiptId");

                    b.HasIndex("ClinicId");

                    b.HasIndex("CompanyMoneyTransactionId");

                    b.HasIndex("CreatedId");

                    b.HasIndex("ModifiedId");

                    b.HasIndex("PatientMoneyPackageId");

                    b.HasIndex("PatientMoneyTransactionId");

                    b.HasIndex("SalesBillId");

                    b.HasIndex("Code", "ClinicId")
                        .IsUnique();

                    b.ToTable("SalesBillReceipts");
                });

            modelBuilder.Entity("QuaviRex.StockTransactionSection.StockDocumentClassification", b =>
                {
                    b.Property<int>("StockDocumentClassificationId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    SqlServerPropertyBuilderExtensions.UseIdentityColumn(b.Property<int>("StockDocumentClassificationId"));

                    b.Property<int>("ClinicId")
                        .HasColumnType("int");

                    b.Property<int>("Code")
                        .HasColumnType("int");

                    b.Property<DateTime>("CreatedDate")
                        .HasColumnType("datetime2");

                    b.Property<string>("CreatedId")
                        .IsRequired()
                        .HasColumnType("nvarchar(450)");

                    b.Property<DateTime?>("ModifiedDate")
                        .HasColumnType("datetime2");

                    b.Property<string>("ModifiedId")
                        .HasColumnType("nvarchar(450)");

                    b.Property<string>("Name")
                        .HasColumnType("nvarchar(max)");

                    b.Property<int>("StockDocumentClassificationTypeId")
                        .HasColumnType("int");

                    b.HasKey("StockDocumentClassificationId");

                    b.HasIndex("ClinicId");

                    b.HasIndex("CreatedId");

                    b.HasIndex("ModifiedId");

                    b.HasIndex("StockDocumentClassificationTypeId");

                    b.HasIndex("Code", "ClinicId")
                        .IsUnique();

                    b.ToTable("StockDocumentClassifications");
                });

            modelBuilder.Entity("QuaviRex.StockTransactionSection.StockDocumentClassificationType", b =>
                {
                    b.Property<int>("StockDocumentClassificationTypeId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    SqlServerPropertyBuilderExtensions.UseIdentityColumn(b.Property<int>("StockDocumentClassificationTypeId"));

                    b.Property<string>("NameAr")
                        .HasColumnType("nvarchar(max)");

                    b.Property<string>("NameEn")
                        .HasColumnType("nvarchar(max)");

                    b.HasKey("StockDocumentClassificationTypeId");

                    b.ToTable("StockDocumentClassificationTypes");
                });

            modelBuilder.Entity("QuaviRex.StockTransactionSection.StockIncoming", b =>
                {
                    b.Property<int>("StockIncomingId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    SqlServerPropertyBuilderExtensions.UseIdentityColumn(b.Property<int>("StockIncomingId"));

                    b.Property<int>("ClinicId")
                        .HasColumnType("int");

                    b.Property<int>("ClinicStockId")
                        .HasColumnType("int");

                    b.Property<int>("Code")
                        .HasColumnType("int");

                    b.Property<DateTime>("CreatedDate")
                        .HasColumnType("datetime2");

                    b.Property<string>("CreatedId")
                        .IsRequired()
                        .HasColumnType("nvarchar(450)");

                    b.Property<DateTime>("IncomingDate")
                        .HasColumnType("Date");

                    b.Property<DateTime?>("ModifiedDate")
                        .HasColumnType("datetime2");

                    b.Property<string>("ModifiedId")
                        .HasColumnType("nvarchar(450)");

                    b.Property<string>("Notes")
                        .HasColumnType("nvarchar(max)");

                    b.Property<int?>("StockDocumentClassificationId")
                        .HasColumnType("int");

                    b.HasKey("StockIncomingId");

                    b.HasIndex("ClinicId");

                    b.HasIndex("ClinicStockId");

                    b.HasIndex("CreatedId");

                    b.HasIndex("ModifiedId");

                    b.HasIndex("StockDocumentClassificationId");

                    b.HasIndex("Code", "ClinicId")
                        .IsUnique();

                    b.ToTable("StockIncomings");
                });

            modelBuilder.Entity("QuaviRex.StockTransactionSection.StockIncomingItem", b =>
                {
                    b.Property<int>("StockIncomingItemId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    SqlServerPropertyBuilderExtensions.UseIdentityColumn(b.Property<int>("StockIncomingItemId"));

                    b.Property<int>("ClinicId")
                        .HasColumnType("int");

                    b.Property<int>("Code")
                        .HasColumnType("int");

                    b.Property<float>("Count")
                        .HasColumnType("real");

                    b.Property<DateTime>("CreatedDate")
                        .HasColumnType("datetime2");

                    b.Property<string>("CreatedId")
                        .IsRequired()
                        .HasColumnType("nvarchar(450)");

                    b.Property<int>("DrugId")
                        .HasColumnType("int");

                    b.Property<int>("DrugUnitId")
                        .HasColumnType("int");

                    b.Property<DateTime?>("ExpirationDate")
                        .HasColumnType("Date");

                    b.Property<DateTime?>("ModifiedDate")
                        .HasColumnType("datetime2");

                    b.Property<string>("ModifiedId")
                        .HasColumnType("nvarchar(450)");

                    b.Property<string>("Notes")
                        .HasColumnType("nvarchar(max)");

                    b.Property<int>("StockIncomingId")
                        .HasColumnType("int");

                    b.HasKey("StockIncomingItemId");

                    b.HasIndex("ClinicId");

                    b.HasIndex("CreatedId");

                    b.HasIndex("DrugId");

                    b.HasIndex("DrugUnitId");

                    b.HasIndex("ModifiedId");

                    b.HasIndex("StockIncomingId");

                    b.HasIndex("Code", "ClinicId")
                        .IsUnique();

                    b.ToTable("StockIncomingItems");
                });

            modelBuilder.Entity("QuaviRex.StockTransactionSection.StockOutcoming", b =>
                {
                    b.Property<int>("StockOutcomingId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    SqlServerPropertyBuilderExtensions.UseIdentityColumn(b.Property<int>("StockOutcomingId"));

                    b.Property<int>("ClinicId")
                        .HasColumnType("int");

                    b.Property<int>("ClinicStockId")
                        .HasColumnType("int");

                    b.Property<int>("Code")
                        .HasColumnType("int");

                    b.Property<DateTime>("CreatedDate")
                        .HasColumnType("datetime2");

                    b.Property<string>("CreatedId")
                        .IsRequired()
                        .HasColumnType("nvarchar(450)");

                    b.Property<DateTime?>("ModifiedDate")
                        .HasColumnType("datetime2");

                    b.Property<string>("ModifiedId")
                        .HasColumnType("nvarchar(450)");

                    b.Property<string>("Notes")
                        .HasColumnType("nvarchar(max)");

                    b.Property<DateTime>("OutcomingDate")
                        .HasColumnType("Date");

                    b.Property<int?>("StockDocumentClassificationId")
                        .HasColumnType("int");

                    b.HasKey("StockOutcomingId");

                    b.HasIndex("ClinicId");

                    b.HasIndex("ClinicStockId");

                    b.HasIndex("CreatedId");

                    b.HasIndex("ModifiedId");

                    b.HasIndex("StockDocumentClassificationId");

                    b.HasIndex("Code", "ClinicId")
                        .IsUnique();

                    b.ToTable("StockOutcomings");
                });

            modelBuilder.Entity("QuaviRex.StockTransactionSection.StockOutcomingItem", b =>
                {
                    b.Property<int>("StockOutcomingItemId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    SqlServerPropertyBuilderExtensions.UseIdentityColumn(b.Property<int>("StockOutcomingItemId"));

                    b.Property<int>("ClinicId")
                        .HasColumnType("int");

                    b.Property<int>("Code")
                        .HasColumnType("int");

                    b.Property<float>("Count")
                        .HasColumnType("real");

                    b.Property<DateTime>("CreatedDate")
                        .HasColumnType("datetime2");

                    b.Property<string>("CreatedId")
                        .IsRequired()
                        .HasColumnType("nvarchar(450)");

                    b.Property<int>("DrugId")
                        .HasColumnType("int");

                    b.Property<int>("DrugUnitId")
                        .HasColumnType("int");

                    b.Property<DateTime?>("ExpirationDate")
                        .HasColumnType("Date");

                    b.Property<DateTime?>("ModifiedDate")
                        .HasColumnType("datetime2");

                    b.Property<string>("ModifiedId")
                        .HasColumnType("nvarchar(450)");

                    b.Property<string>("Notes")
                        .HasColumnType("nvarchar(max)");

                    b.Property<int>("StockOutcomingId")
                        .HasColumnType("int");

                    b.HasKey("StockOutcomingItemId");

                    b.HasIndex("ClinicId");

                    b.HasIndex("CreatedId");

                    b.HasIndex("DrugId");

                    b.HasIndex("DrugUnitId");

                    b.HasIndex("ModifiedId");

                    b.HasIndex("StockOutcomingId");

                    b.HasIndex("Code", "ClinicId")
                        .IsUnique();

                    b.ToTable("StockOutcomingItems");
                });

            modelBuilder.Entity("QuaviRex.StockTransactionSection.StockTransfer", b =>
                {
                    b.Property<int>("StockTransferId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    SqlServerPropertyBuilderExtensions.UseIdentityColumn(b.Property<int>("StockTransferId"));

                    b.Property<int>("ClinicId")
                        .HasColumnType("int");

                    b.Property<int>("Code")
                        .HasColumnType("int");

                    b.Property<DateTime>("CreatedDate")
                        .HasColumnType("datetime2");

                    b.Property<string>("CreatedId")
                        .IsRequired()
                        .HasColumnType("nvarchar(450)");

                    b.Property<int>("FromClinicStockId")
                        .HasColumnType("int");

                    b.Property<DateTime?>("ModifiedDate")
                        .HasColumnType("datetime2");

                    b.Property<string>("ModifiedId")
                        .HasColumnType("nvarchar(450)");

                    b.Property<string>("Notes")
                        .HasColumnType("nvarchar(max)");

                    b.Property<int>("Status")
                        .HasColumnType("int");

                    b.Property<int?>("ToClinicId")
                        .HasColumnType("int");

                    b.Property<int?>("ToClinicStockId")
                        .HasColumnType("int");

                    b.Property<DateTime>("TransferDate")
                        .HasColumnType("Date");

                    b.Property<int>("Type")
                        .HasColumnType("int");

                    b.HasKey("StockTransferId");

                    b.HasIndex("ClinicId");

                    b.HasIndex("CreatedId");

                    b.HasIndex("FromClinicStockId");

                    b.HasIndex("ModifiedId");

                    b.HasIndex("ToClinicId");

                    b.HasIndex("ToClinicStockId");

                    b.HasIndex("Code", "ClinicId")
                        .IsUnique();

                    b.ToTable("StockTransfers");
                });

            modelBuilder.Entity("QuaviRex.StockTransactionSection.StockTransferItem", b =>
                {
                    b.Property<int>("StockTransferItemId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    SqlServerPropertyBuilderExtensions.UseIdentityColumn(b.Property<int>("StockTransferItemId"));

                    b.Property<int>("ClinicId")
                        .HasColumnType("int");

                    b.Property<int>("Code")
                        .HasColumnType("int");

                    b.Property<float>("Count")
                        .HasColumnType("real");

                    b.Property<DateTime>("CreatedDate")
                        .HasColumnType("datetime2");

                    b.Property<string>("CreatedId")
                        .IsRequired()
                        .HasColumnType("nvarchar(450)");

                    b.Property<int>("DrugId")
                        .HasColumnType("int");

                    b.Property<int>("DrugUnitId")
                        .HasColumnType("int");

                    b.Property<DateTime?>("ExpirationDate")
                        .HasColumnType("Date");

                    b.Property<DateTime?>("ModifiedDate")
                        .HasColumnType("datetime2");

                    b.Property<string>("ModifiedId")
                        .HasColumnType("nvarchar(450)");

                    b.Property<string>("Notes")
                        .HasColumnType("nvarchar(max)");

                    b.Property<int>("StockTransferId")
                        .HasColumnType("int");

                    b.HasKey("StockTransferItemId");

                    b.HasIndex("ClinicId");

                    b.HasIndex("CreatedId");

                    b.HasIndex("DrugId");

                    b.HasIndex("DrugUnitId");

                    b.HasIndex("ModifiedId");

                    b.HasIndex("StockTransferId");

                    b.HasIndex("Code", "ClinicId")
                        .IsUnique();

                    b.ToTable("StockTransferItems");
                });

            modelBuilder.Entity("QuaviRex.SupplierSection.Supplier", b =>
                {
                    b.Property<int>("SupplierId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    SqlServerPropertyBuilderExtensions.UseIdentityColumn(b.Property<int>("SupplierId"));

                    b.Property<int>("ClinicId")
                        .HasColumnType("int");

                    b.Property<int>("Code")
                        .HasColumnType("int");

                    b.Property<DateTime>("CreatedDate")
                        .HasColumnType("datetime2");

                    b.Property<string>("CreatedId")
                        .IsRequired()
                        .HasColumnType("nvarchar(450)");

                    b.Property<string>("Email")
                        .HasColumnType("nvarchar(max)");

                    b.Property<string>("Mobile")
                        .HasColumnType("nvarchar(max)");

                    b.Property<DateTime?>("ModifiedDate")
                        .HasColumnType("datetime2");

                    b.Property<string>("ModifiedId")
                        .HasColumnType("nvarchar(450)");

                    b.Property<string>("Name")
                        .HasColumnType("nvarchar(max)");

                    b.Property<string>("Position")
                        .HasColumnType("nvarchar(max)");

                    b.Property<int?>("SupplierCompanyId")
                        .HasColumnType("int");

                    b.HasKey("SupplierId");

                    b.HasIndex("ClinicId");

                    b.HasIndex("CreatedId");

                    b.HasIndex("ModifiedId");

                    b.HasIndex("SupplierCompanyId");

                    b.HasIndex("Code", "ClinicId")
                        .IsUnique();

                    b.ToTable("Suppliers");
                });

            modelBuilder.Entity("QuaviRex.SupplierSection.SupplierBankCheck", b =>
                {
                    b.Property<int>("SupplierBankCheckId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    SqlServerPropertyBuilderExtensions.UseIdentityColumn(b.Property<int>("SupplierBankCheckId"));

                    b.Property<string>("BankCheckNo")
                        .IsRequired()
                        .HasColumnType("nvarchar(max)");

                    b.Property<int>("ClinicBankId")
                        .HasColumnType("int");

                    b.Property<int>("ClinicBranchId")
                        .HasColumnType("int");

                    b.Property<int>("ClinicId")
                        .HasColumnType("int");

                    b.Property<int>("ClinicLockerId")
                        .HasColumnType("int");

                    b.Property<int?>("ClinicMoneyTransactionId")
                        .HasColumnType("int");

                    b.Property<int>("Code")
                        .HasColumnType("int");

                    b.Property<DateTime?>("CollectionDate")
                        .HasColumnType("datetime2");

                    b.Property<DateTime>("CreatedDate")
                        .HasColumnType("datetime2");

                    b.Property<string>("CreatedId")
                        .IsRequired()
                        .HasColumnType("nvarchar(450)");

                    b.Property<DateTime>("DueDate")
                        .HasColumnType("Date");

                    b.Property<bool>("IsCollected")
                        .HasColumnType("bit");

                    b.Property<DateTime?>("ModifiedDate")
                        .HasColumnType("datetime2");

                    b.Property<string>("ModifiedId")
                        .HasColumnType("nvarchar(450)");

                    b.Property<string>("Notes")
                        .HasColumnType("nvarchar(max)");

                    b.Property<DateTime>("ReleaseDate")
                        .HasColumnType("Date");

                    b.Property<int>("SupplierId")
                        .HasColumnType("int");

                    b.Property<int?>("SupplierMoneyTransactionId")
                        .HasColumnType("int");

                    b.Property<decimal>("Value")
                        .HasColumnType("decimal(18, 2)");

                    b.HasKey("SupplierBankCheckId");

                    b.HasIndex("ClinicBankId");

                    b.HasIndex("ClinicBranchId");

                    b.HasIndex("ClinicId");

                    b.HasIndex("ClinicLockerId");

                    b.HasIndex("ClinicMoneyTransactionId")
                        .IsUnique()
                        .HasFilter("[ClinicMoneyTransactionId] IS NOT NULL");

                    b.HasIndex("CreatedId");

                    b.HasIndex("ModifiedId");

                    b.HasIndex("SupplierId");

                    b.HasIndex("SupplierMoneyTransactionId")
                        .IsUnique()
                        .HasFilter("[SupplierMoneyTransactionId] IS NOT NULL");

                    b.HasIndex("Code", "ClinicId")
                        .IsUnique();

                    b.ToTable("SupplierBankChecks");
                });

            modelBuilder.Entity("QuaviRex.SupplierSection.SupplierCompany", b =>
                {
                    b.Property<int>("SupplierCompanyId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    SqlServerPropertyBuilderExtensions.UseIdentityColumn(b.Property<int>("SupplierCompanyId"));

                    b.Property<string>("Adress")
                        .HasColumnType("nvarchar(max)");

                    b.Property<int>("ClinicId")
                        .HasColumnType("int");

                    b.Property<int>("Code")
                        .HasColumnType("int");

                    b.Property<string>("CommercialRegistration")
                        .HasColumnType("nvarchar(max)");

                    b.Property<int?>("CountryId")
                        .HasColumnType("int");

                    b.Property<DateTime>("CreatedDate")
                        .HasColumnType("datetime2");

                    b.Property<string>("CreatedId")
                        .IsRequired()
                        .HasColumnType("nvarchar(450)");

                    b.Property<string>("Mobile")
                        .HasColumnType("nvarchar(max)");

                    b.Property<DateTime?>("ModifiedDate")
                        .HasColumnType("datetime2");

                    b.Property<string>("ModifiedId")
                        .HasColumnType("nvarchar(450)");

                    b.Property<string>("Name")
                        .HasColumnType("nvarchar(max)");

                    b.Property<int?>("StateId")
                        .HasColumnType("int");

                    b.Property<string>("TaxCard")
                        .HasColumnType("nvarchar(max)");

                    b.Property<int?>("TownId")
                        .HasColumnType("int");

                    b.Property<int?>("TownshipId")
                        .HasColumnType("int");

                    b.HasKey("SupplierCompanyId");

                    b.HasIndex("ClinicId");

                    b.HasIndex("CountryId");

                    b.HasIndex("CreatedId");

                    b.HasIndex("ModifiedId");

                    b.HasIndex("StateId");

                    b.HasIndex("TownId");

                    b.HasIndex("TownshipId");

                    b.HasIndex("Code", "ClinicId")
                        .IsUnique();

                    b.ToTable("SupplierCompanys");
                });

            modelBuilder.Entity("QuaviRex.SupplierSection.SupplierMoneyTransaction", b =>
                {
                    b.Property<int>("SupplierMoneyTransactionId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    SqlServerPropertyBuilderExtensions.UseIdentityColumn(b.Property<int>("SupplierMoneyTransactionId"));

                    b.Property<int?>("ClinicBranchId")
                        .HasColumnType("int");

                    b.Property<int>("ClinicId")
                        .HasColumnType("int");

                    b.Property<int?>("ClinicLockerId")
                        .HasColumnType("int");

                    b.Property<int?>("ClinicMoneyTransactionId")
                        .HasColumnType("int");

                    b.Property<int>("Code")
                        .HasColumnType("int");

                    b.Property<DateTime>("CreatedDate")
                        .HasColumnType("datetime2");

                    b.Property<string>("CreatedId")
                        .IsRequired()
                        .HasColumnType("nvarchar(450)");

                    b.Property<decimal>("In")
                        .HasColumnType("decimal(18, 2)");

                    b.Property<DateTime?>("ModifiedDate")
                        .HasColumnType("datetime2");

                    b.Property<string>("ModifiedId")
                        .HasColumnType("nvarchar(450)");

                    b.Property<string>("Notes")
                        .HasColumnType("nvarchar(max)");

                    b.Property<decimal>("Out")
                        .HasColumnType("decimal(18, 2)");

                    b.Property<int?>("PurchaseInvoiceId")
                        .HasColumnType("int");

                    b.Property<int?>("ReturnedPurchaseInvoiceId")
                        .HasColumnType("int");

                    b.Property<int>("SupplierId")
                        .HasColumnType("int");

                    b.Property<DateTime>("TransactionDate")
                        .HasColumnType("datetime2");

                    b.HasKey("SupplierMoneyTransactionId");

                    b.HasIndex("ClinicBranchId");

                    b.HasIndex("ClinicId");

                    b.HasIndex("ClinicLockerId");

                    b.HasIndex("ClinicMoneyTransactionId")
                        .IsUnique()
                        .HasFilter("[ClinicMoneyTransactionId] IS NOT NULL");

                    b.HasIndex("CreatedId");

                    b.HasIndex("ModifiedId");

                    b.HasIndex("PurchaseInvoiceId");

                    b.HasIndex("ReturnedPurchaseInvoiceId");

                    b.HasIndex("SupplierId");

                    b.HasIndex("Code", "ClinicId")
                        .IsUnique();

                    b.ToTable("SupplierMoneyTransactions");
                });

            modelBuilder.Entity("QuaviRex.TuningSection.BloodType", b =>
                {
                    b.Property<int>("BloodTypeId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    SqlServerPropertyBuilderExtensions.UseIdentityColumn(b.Property<int>("BloodTypeId"));

                    b.Property<DateTime>("CreatedDate")
                        .HasColumnType("datetime2");

                    b.Property<string>("CreatedId")
                        .IsRequired()
                        .HasColumnType("nvarchar(450)");

                    b.Property<DateTime?>("ModifiedDate")
                        .HasColumnType("datetime2");

                    b.Property<string>("ModifiedId")
                        .HasColumnType("nvarchar(450)");

                    b.Property<string>("Text")
                        .HasColumnType("nvarchar(max)");

                    b.HasKey("BloodTypeId");

                    b.HasIndex("CreatedId");

                    b.HasIndex("ModifiedId");

                    b.ToTable("BloodTypes");
                });

            modelBuilder.Entity("QuaviRex.TuningSection.Country", b =>
                {
                    b.Property<int>("CountryId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    SqlServerPropertyBuilderExtensions.UseIdentityColumn(b.Property<int>("CountryId"));

                    b.Property<DateTime>("CreatedDate")
                        .HasColumnType("datetime2");

                    b.Property<string>("CreatedId")
                        .IsRequired()
                        .HasColumnType("nvarchar(450)");

                    b.Property<DateTime?>("ModifiedDate")
                        .HasColumnType("datetime2");

                    b.Property<string>("ModifiedId")
                        .HasColumnType("nvarchar(450)");

                    b.Property<string>("NameAr")
                        .HasColumnType("nvarchar(max)");

                    b.Property<string>("NameEn")
                        .HasColumnType("nvarchar(max)");

                    b.HasKey("CountryId");

                    b.HasIndex("CreatedId");

                    b.HasIndex("ModifiedId");

                    b.ToTable("Countries");
                });

            modelBuilder.Entity("QuaviRex.TuningSection.HeardAboutUs", b =>
                {
                    b.Property<int>("HeardAboutUsId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    SqlServerPropertyBuilderExtensions.UseIdentityColumn(b.Property<int>("HeardAboutUsId"));

                    b.Property<DateTime>("CreatedDate")
                        .HasColumnType("datetime2");

                    b.Property<string>("CreatedId")
                        .IsRequired()
                        .HasColumnType("nvarchar(450)");

                    b.Property<DateTime?>("ModifiedDate")
                        .HasColumnType("datetime2");

                    b.Property<string>("ModifiedId")
                        .HasColumnType("nvarchar(450)");

                    b.Property<string>("NameAr")
                        .HasColumnType("nvarchar(max)");

                    b.Property<string>("NameEn")
                        .HasColumnType("nvarchar(max)");

                    b.HasKey("HeardAboutUsId");

                    b.HasIndex("CreatedId");

                    b.HasIndex("ModifiedId");

                    b.ToTable("HeardAboutUs");
                });

            modelBuilder.Entity("QuaviRex.TuningSection.IPInfo", b =>
                {
                    b.Property<int>("IPInfoId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    SqlServerPropertyBuilderExtensions.UseIdentityColumn(b.Property<int>("IPInfoId"));

                    b.Property<string>("City")
                        .HasColumnType("nvarchar(max)");

                    b.Property<string>("CountryCode")
                        .HasColumnType("nvarchar(max)");

                    b.Property<string>("IP")
                        .HasColumnType("nvarchar(max)");

                    b.Property<string>("Location")
                        .HasColumnType("nvarchar(max)");

                    b.Property<string>("Organization")
                        .HasColumnType("nvarchar(max)");

                    b.Property<string>("Region")
                        .HasColumnType("nvarchar(max)");

                    b.Property<string>("Timezone")
                        .HasColumnType("nvarchar(max)");

                    b.HasKey("IPInfoId");

                    b.ToTable("IPInfos");
                });

            modelBuilder.Entity("QuaviRex.TuningSection.MaritalStatus", b =>
                {
                    b.Property<int>("MaritalStatusId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    SqlServerPropertyBuilderExtensions.UseIdentityColumn(b.Property<int>("MaritalStatusId"));

                    b.Property<DateTime>("CreatedDate")
                        .HasColumnType("datetime2");

                    b.Property<string>("CreatedId")
                        .IsRequired()
                        .HasColumnType("nvarchar(450)");

                    b.Property<DateTime?>("ModifiedDate")
                        .HasColumnType("datetime2");

                    b.Property<string>("ModifiedId")
                        .HasColumnType("nvarchar(450)");

                    b.Property<string>("NameAr")
                        .HasColumnType("nvarchar(max)");

                    b.Property<string>("NameEn")
                        .HasColumnType("nvarchar(max)");

                    b.HasKey("MaritalStatusId");

                    b.HasIndex("CreatedId");

                    b.HasIndex("ModifiedId");

                    b.ToTable("MaritalStatus");
                });

            modelBuilder.Entity("QuaviRex.TuningSection.Module", b =>
                {
                    b.Property<int>("ModuleId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    SqlServerPropertyBuilderExtensions.UseIdentityColumn(b.Property<int>("ModuleId"));

                    b.Property<DateTime>("CreatedDate")
                        .HasColumnType("datetime2");

                    b.Property<string>("CreatedId")
                        .IsRequired()
                        .HasColumnType("nvarchar(450)");

                    b.Property<string>("Icon")
                        .HasColumnType("nvarchar(max)");

                    b.Property<DateTime?>("ModifiedDate")
                        .HasColumnType("datetime2");

                    b.Property<string>("ModifiedId")
                        .HasColumnType("nvarchar(450)");

                    b.Property<string>("NameAr")
                        .HasColumnType("nvarchar(max)");

                    b.Property<string>("NameEn")
                        .HasColumnType("nvarchar(max)");

                    b.Property<int?>("ParentId")
                        .HasColumnType("int");

                    b.Property<string>("RouterLink")
                        .HasColumnType("nvarchar(max)");

                    b.HasKey("ModuleId");

                    b.HasIndex("CreatedId");

                    b.HasIndex("ModifiedId");

                    b.HasIndex("ParentId");

                    b.ToTable("Modules");
                });

            modelBuilder.Entity("QuaviRex.TuningSection.PartTypePermissionType", b =>
                {
                    b.Property<int>("PartTypePermissionTypeId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    SqlServerPropertyBuilderExtensions.UseIdentityColumn(b.Property<int>("PartTypePermissionTypeId"));

                    b.Property<int>("PartTypeId")
                        .HasColumnType("int");

                    b.Property<int>("PermissionTypeId")
                        .HasColumnType("int");

                    b.HasKey("PartTypePermissionTypeId");

                    b.HasIndex("PartTypeId", "PermissionTypeId")
                        .IsUnique();

                    b.ToTable("PartTypePermissionTypes");
                });

            modelBuilder.Entity("QuaviRex.TuningSection.State", b =>
                {
                    b.Property<int>("StateId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    SqlServerPropertyBuilderExtensions.UseIdentityColumn(b.Property<int>("StateId"));

                    b.Property<int>("CountryId")
                        .HasColumnType("int");

                    b.Property<DateTime>("CreatedDate")
                        .HasColumnType("datetime2");

                    b.Property<string>("CreatedId")
                        .IsRequired()
                        .HasColumnType("nvarchar(450)");

                    b.Property<DateTime?>("ModifiedDate")
                        .HasColumnType("datetime2");

                    b.Property<string>("ModifiedId")
                        .HasColumnType("nvarchar(450)");

                    b.Property<string>("NameAr")
                        .HasColumnType("nvarchar(max)");

                    b.Property<string>("NameEn")
                        .HasColumnType("nvarchar(max)");

                    b.HasKey("StateId");

                    b.HasIndex("CountryId");

                    b.HasIndex("CreatedId");

                    b.HasIndex("ModifiedId");

                    b.ToTable("States");
                });

            modelBuilder.Entity("QuaviRex.TuningSection.Town", b =>
                {
                    b.Property<int>("TownId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    SqlServerPropertyBuilderExtensions.UseIdentityColumn(b.Property<int>("TownId"));

                    b.Property<DateTime>("CreatedDate")
                        .HasColumnType("datetime2");

                    b.Property<string>("CreatedId")
                        .IsRequired()
                        .HasColumnType("nvarchar(450)");

                    b.Property<DateTime?>("ModifiedDate")
                        .HasColumnType("datetime2");

                    b.Property<string>("ModifiedId")
                        .HasColumnType("nvarchar(450)");

                    b.Property<string>("NameAr")
                        .HasColumnType("nvarchar(max)");

                    b.Property<string>("NameEn")
                        .HasColumnType("nvarchar(max)");

                    b.Property<int>("StateId")
                        .HasColumnType("int");

                    b.HasKey("TownId");

                    b.HasIndex("CreatedId");

                    b.HasIndex("ModifiedId");

                    b.HasIndex("StateId");

                    b.ToTable("Towns");
                });

            modelBuilder.Entity("QuaviRex.TuningSection.Township", b =>
                {
                    b.Property<int>("TownshipId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    SqlServerPropertyBuilderExtensions.UseIdentityColumn(b.Property<int>("TownshipId"));

                    b.Property<DateTime>("CreatedDate")
                        .HasColumnType("datetime2");

                    b.Property<string>("CreatedId")
                        .IsRequired()
                        .HasColumnType("nvarchar(450)");

                    b.Property<DateTime?>("ModifiedDate")
                        .HasColumnType("datetime2");

                    b.Property<string>("ModifiedId")
                        .HasColumnType("nvarchar(450)");

                    b.Property<string>("NameAr")
                        .HasColumnType("nvarchar(max)");

                    b.Property<string>("NameEn")
                        .HasColumnType("nvarchar(max)");

                    b.Property<int>("TownId")
                        .HasColumnType("int");

                    b.HasKey("TownshipId");

                    b.HasIndex("CreatedId");

                    b.HasIndex("ModifiedId");

                    b.HasIndex("TownId");

                    b.ToTable("Townships");
                });

            modelBuilder.Entity("QuaviRex.TuningSection.UserInterfaceKey", b =>
                {
                    b.Property<int>("UserInterfaceKeyId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    SqlServerPropertyBuilderExtensions.UseIdentityColumn(b.Property<int>("UserInterfaceKeyId"));

                    b.Property<Guid>("Code")
                        .HasColumnType("uniqueidentifier");

                    b.Property<DateTime>("CreatedDate")
                        .HasColumnType("datetime2");

                    b.Property<string>("CreatedId")
                        .IsRequired()
                        .HasColumnType("nvarchar(450)");

                    b.Property<DateTime?>("DeletedDate")
                        .HasColumnType("datetime2");

                    b.Property<bool>("IsDeleted")
                        .HasColumnType("bit");

                    b.Property<DateTime?>("ModifiedDate")
                        .HasColumnType("datetime2");

                    b.Property<string>("ModifiedId")
                        .HasColumnType("nvarchar(450)");

                    b.Property<string>("Name")
                        .HasColumnType("nvarchar(max)");

                    b.Property<Guid>("Secret")
                        .HasColumnType("uniqueidentifier");

                    b.HasKey("UserInterfaceKeyId");

                    b.HasIndex("CreatedId");

                    b.HasIndex("ModifiedId");

                    b.ToTable("UserInterfaceKeys");
                });

            modelBuilder.Entity("QuaviRex.TuningSection.UserInterfaceKeyClinic", b =>
                {
                    b.Property<int>("UserInterfaceKeyClinicId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    SqlServerPropertyBuilderExtensions.UseIdentityColumn(b.Property<int>("UserInterfaceKeyClinicId"));

                    b.Property<int>("ClinicId")
                        .HasColumnType("int");

                    b.Property<int>("UserInterfaceKeyId")
                        .HasColumnType("int");

                    b.HasKey("UserInterfaceKeyClinicId");

                    b.HasIndex("ClinicId");

                    b.HasIndex("UserInterfaceKeyId");

                    b.ToTable("UserInterfaceKeyClinics");
                });

            modelBuilder.Entity("QuaviRex.BookingSection.Booking", b =>
                {
                    b.HasOne("QuaviRex.BookingSection.BookingStatus", "BookingStatus")
                        .WithMany("Booking")
                        .HasForeignKey("BookingStatusId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.HasOne("QuaviRex.ClinicSection.ClinicBranch", "ClinicBranch")
                        .WithMany("Booking")
                        .HasForeignKey("ClinicBranchId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.HasOne("QuaviRex.ClinicSection.Clinic", "Clinic")
                        .WithMany("Booking")
                        .HasForeignKey("ClinicId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.HasOne("QuaviRex.ClinicSection.ClinicRoom", "ClinicRoom")
                        .WithMany("Booking")
                        .HasForeignKey("ClinicRoomId")
                        .OnDelete(DeleteBehavior.Restrict);

                    b.HasOne("QuaviRex.MedicalStaffSection.Doctor", "Doctor")
                        .WithMany("Booking")
                        .HasForeignKey("DoctorId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.HasOne("QuaviRex.PatientSection.Patient", "Patient")
                        .WithMany("Booking")
                        .HasForeignKey("PatientId")
                        .OnDelete(DeleteBehavior.NoAction);

                    b.Navigation("BookingStatus");

                    b.Navigation("Clinic");

                    b.Navigation("ClinicBranch");

                    b.Navigation("ClinicRoom");

                    b.Navigation("Doctor");

                    b.Navigation("Patient");
                });

            modelBuilder.Entity("QuaviRex.BookingSection.BookingConfirmSendLog", b =>
                {
                    b.HasOne("QuaviRex.ClinicSection.Clinic", "Clinic")
                        .WithMany()
                        .HasForeignKey("ClinicId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("Clinic");
                });

            modelBuilder.Entity("QuaviRex.BookingSection.BookingHistoryLog", b =>
                {
                    b.HasOne("QuaviRex.BookingSection.Booking", "Booking")
                        .WithMany("BookingHistoryLog")
                        .HasForeignKey("BookingId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.HasOne("QuaviRex.ClinicSection.Clinic", "Clinic")
                        .WithMany("BookingHistoryLog")
                        .HasForeignKey("ClinicId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.Navigation("Booking");

                    b.Navigation("Clinic");
                });

            modelBuilder.Entity("QuaviRex.BookingSection.BookingOperation", b =>
                {
                    b.HasOne("QuaviRex.BookingSection.Booking", "Booking")
                        .WithMany("BookingOperation")
                        .HasForeignKey("BookingId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.HasOne("QuaviRex.OperationSection.Operation", "Operation")
                        .WithMany("BookingOperation")
                        .HasForeignKey("OperationId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.HasOne("QuaviRex.OperationRecordSection.OperationRecord", "OperationRecord")
                        .WithOne("BookingOperation")
                        .HasForeignKey("QuaviRex.BookingSection.BookingOperation", "OperationRecordId")
                        .OnDelete(DeleteBehavior.Restrict);

                    b.Navigation("Booking");

                    b.Navigation("Operation");

                    b.Navigation("OperationRecord");
                });

            modelBuilder.Entity("QuaviRex.BookingSection.BookingStatus", b =>
                {
                    b.HasOne("QuaviRex.MangerSection.Manger", "Created")
                        .WithMany("BookingStatus")
                        .HasForeignKey("CreatedId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.HasOne("QuaviRex.MangerSection.Manger", "Modified")
                        .WithMany("BookingStatus1")
                        .HasForeignKey("ModifiedId")
                        .OnDelete(DeleteBehavior.Restrict);

                    b.Navigation("Created");

                    b.Navigation("Modified");
                });

            modelBuilder.Entity("QuaviRex.BookingSection.BookingStatusLog", b =>
                {
                    b.HasOne("QuaviRex.BookingSection.Booking", "Booking")
                        .WithMany("BookingStatusLog")
                        .HasForeignKey("BookingId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.HasOne("QuaviRex.BookingSection.BookingStatus", "BookingStatus")
                        .WithMany("BookingStatusLog")
                        .HasForeignKey("BookingStatusId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.HasOne("QuaviRex.ClinicSection.Clinic", "Clinic")
                        .WithMany("BookingStatusLog")
                        .HasForeignKey("ClinicId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.Navigation("Booking");

                    b.Navigation("BookingStatus");

                    b.Navigation("Clinic");
                });

            modelBuilder.Entity("QuaviRex.BundleSection.Bundle", b =>
                {
                    b.HasOne("QuaviRex.ClinicSection.Clinic", "Clinic")
                        .WithMany("Bundle")
                        .HasForeignKey("ClinicId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.HasOne("QuaviRex.ClinicUserSection.ClinicUser", "Created")
                        .WithMany("Bundle")
                        .HasForeignKey("CreatedId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.HasOne("QuaviRex.ClinicUserSection.ClinicUser", "Modified")
                        .WithMany("Bundle1")
                        .HasForeignKey("ModifiedId")
                        .OnDelete(DeleteBehavior.Restrict);

                    b.HasOne("QuaviRex.BundleSection.Bundle", "BundleParent")
                        .WithMany("Children")
                        .HasForeignKey("ParentId")
                        .OnDelete(DeleteBehavior.Restrict);

                    b.Navigation("BundleParent");

                    b.Navigation("Clinic");

                    b.Navigation("Created");

                    b.Navigation("Modified");
                });

            modelBuilder.Entity("QuaviRex.BundleSection.BundleItem", b =>
                {
                    b.HasOne("QuaviRex.BundleSection.Bundle", "Bundle")
                        .WithMany("BundleItem")
                        .HasForeignKey("BundleId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.HasOne("QuaviRex.ClinicSection.Clinic", "Clinic")
                        .WithMany("BundleItem")
                        .HasForeignKey("ClinicId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.HasOne("QuaviRex.ClinicUserSection.ClinicUser", "Created")
                        .WithMany("BundleItem")
                        .HasForeignKey("CreatedId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.HasOne("QuaviRex.ClinicUserSection.ClinicUser", "Modified")
                        .WithMany("BundleItem1")
                        .HasForeignKey("ModifiedId")
                        .OnDelete(DeleteBehavior.Restrict);

                    b.HasOne("QuaviRex.OperationSection.Operation", "Operation")
                        .WithMany("BundleItem")
                        .HasForeignKey("OperationId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.Navigation("Bundle");

                    b.Navigation("Clinic");

                    b.Navigation("Created");

                    b.Navigation("Modified");

                    b.Navigation("Operation");
                });

            modelBuilder.Entity("QuaviRex.ClinicSection.Clinic", b =>
                {
                    b.HasOne("QuaviRex.ClinicSection.ClinicGroup", "ClinicGroup")
                        .WithMany("Clinic")
                        .HasForeignKey("ClinicGroupId")
                        .OnDelete(DeleteBehavior.Restrict);

                    b.HasOne("QuaviRex.MangerSection.Manger", "Created")
                        .WithMany("Clinic")
                        .HasForeignKey("CreatedId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.HasOne("QuaviRex.MangerSection.Manger", "Deactivate")
                        .WithMany("Clinic2")
                        .HasForeignKey("DeactivateId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.HasOne("QuaviRex.MangerSection.Manger", "Modified")
                        .WithMany("Clinic1")
                        .HasForeignKey("ModifiedId")
                        .OnDelete(DeleteBehavior.Restrict);

                    b.Navigation("ClinicGroup");

                    b.Navigation("Created");

                    b.Navigation("Deactivate");

                    b.Navigation("Modified");
                });

            modelBuilder.Entity("QuaviRex.ClinicSection.ClinicBank", b =>
                {
                    b.HasOne("QuaviRex.ClinicSection.Clinic", "Clinic")
                        .WithMany("ClinicBank")
                        .HasForeignKey("ClinicId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.HasOne("QuaviRex.ClinicUserSection.ClinicUser", "Created")
                        .WithMany("ClinicBank")
                        .HasForeignKey("CreatedId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.HasOne("QuaviRex.ClinicUserSection.ClinicUser", "Modified")
                        .WithMany("ClinicBank1")
                        .HasForeignKey("ModifiedId")
                        .OnDelete(DeleteBehavior.Restrict);

                    b.Navigation("Clinic");

                    b.Navigation("Created");

                    b.Navigation("Modified");
                });

            modelBuilder.Entity("QuaviRex.ClinicSection.ClinicBranch", b =>
                {
                    b.HasOne("QuaviRex.ClinicSection.Clinic", "Clinic")
                        .WithMany("ClinicBranch")
                        .HasForeignKey("ClinicId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.HasOne("QuaviRex.TuningSection.Country", "Country")
                        .WithMany("ClinicBranch")
                        .HasForeignKey("CountryId")
                        .OnDelete(DeleteBehavior.Restrict);

                    b.HasOne("QuaviRex.MangerSection.Manger", "Created")
                        .WithMany("ClinicBranch")
                        .HasForeignKey("CreatedId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.HasOne("QuaviRex.MangerSection.Manger", "Modified")
                        .WithMany("ClinicBranch1")
                        .HasForeignKey("ModifiedId")
                        .OnDelete(DeleteBehavior.Restrict);

                    b.HasOne("QuaviRex.TuningSection.State", "State")
                        .WithMany("ClinicBranch")
                        .HasForeignKey("StateId")
                        .OnDelete(DeleteBehavior.Restrict);

                    b.HasOne("QuaviRex.TuningSection.Town", "Town")
                        .WithMany("ClinicBranch")
                        .HasForeignKey("TownId")
                        .OnDelete(DeleteBehavior.Restrict);

                    b.HasOne("QuaviRex.TuningSection.Township", "Township")
                        .WithMany("ClinicBranch")
                        .HasForeignKey("TownshipId")
                        .OnDelete(DeleteBehavior.Restrict);

                    b.Navigation("Clinic");

                    b.Navigation("Country");

                    b.Navigation("Created");

                    b.Navigation("Modified");

                    b.Navigation("State");

                    b.Navigation("Town");

                    b.Navigation("Township");
                });

            modelBuilder.Entity("QuaviRex.ClinicSection.ClinicBranchOperationBalance", b =>
                {
                    b.HasOne("QuaviRex.ClinicSection.Clinic", "Clinic")
                        .WithMany()
                        .HasForeignKey("ClinicId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("QuaviRex.ClinicUserSection.ClinicUser", "Created")
                        .WithMany("ClinicBranchOperationBalance")
                        .HasForeignKey("CreatedId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.HasOne("QuaviRex.ClinicSection.ClinicBranch", "FromClinicBranch")
                        .WithMany("ClinicBranchOperationBalance")
                        .HasForeignKey("FromClinicBranchId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.HasOne("QuaviRex.ClinicUserSection.ClinicUser", "Modified")
                        .WithMany("ClinicBranchOperationBalance2")
                        .HasForeignKey("ModifiedId")
                        .OnDelete(DeleteBehavior.Restrict);

                    b.HasOne("QuaviRex.OperationRecordSection.OperationRecordReceipt", "OperationRecordReceipt")
                        .WithOne("ClinicBranchOperationBalance")
                        .HasForeignKey("QuaviRex.ClinicSection.ClinicBranchOperationBalance", "OperationRecordReceiptId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.HasOne("QuaviRex.ClinicSection.ClinicBranch", "ToClinicBranch")
                        .WithMany("ClinicBranchOperationBalance2")
                        .HasForeignKey("ToClinicBranchId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.Navigation("Clinic");

                    b.Navigation("Created");

                    b.Navigation("FromClinicBranch");

                    b.Navigation("Modified");

                    b.Navigation("OperationRecordReceipt");

                    b.Navigation("ToClinicBranch");
                });

            modelBuilder.Entity("QuaviRex.ClinicSection.ClinicConfig", b =>
                {
                    b.HasOne("QuaviRex.ClinicSection.Clinic", "Clinic")
                        .WithMany("ClinicConfig")
                        .HasForeignKey("ClinicId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.HasOne("QuaviRex.MangerSection.Manger", "Created")
                        .WithMany("ClinicConfig")
                        .HasForeignKey("CreatedId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.HasOne("QuaviRex.MangerSection.Manger", "Modified")
                        .WithMany("ClinicConfig1")
                        .HasForeignKey("ModifiedId")
                        .OnDelete(DeleteBehavior.Restrict);

                    b.Navigation("Clinic");

                    b.Navigation("Created");

                    b.Navigation("Modified");
                });

            modelBuilder.Entity("QuaviRex.ClinicSection.ClinicGroup", b =>
                {
                    b.HasOne("QuaviRex.MangerSection.Manger", "Created")
                        .WithMany("ClinicGroup")
                        .HasForeignKey("CreatedId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.HasOne("QuaviRex.MangerSection.Manger", "Modified")
                        .WithMany("ClinicGroup1")
                        .HasForeignKey("ModifiedId")
                        .OnDelete(DeleteBehavior.Restrict);

                    b.Navigation("Created");

                    b.Navigation("Modified");
                });

            modelBuilder.Entity("QuaviRex.ClinicSection.ClinicLocker", b =>
                {
                    b.HasOne("QuaviRex.ClinicSection.ClinicBranch", "ClinicBranch")
                        .WithMany("ClinicLocker")
                        .HasForeignKey("ClinicBranchId")
                        .OnDelete(DeleteBehavior.Restrict);

                    b.HasOne("QuaviRex.ClinicSection.Clinic", "Clinic")
                        .WithMany("ClinicLocker")
                        .HasForeignKey("ClinicId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.HasOne("QuaviRex.MangerSection.Manger", "Created")
                        .WithMany("ClinicLocker")
                        .HasForeignKey("CreatedId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.HasOne("QuaviRex.MangerSection.Manger", "Modified")
                        .WithMany("ClinicLocker1")
                        .HasForeignKey("ModifiedId")
                        .OnDelete(DeleteBehavior.Restrict);

                    b.Navigation("Clinic");

                    b.Navigation("ClinicBranch");

                    b.Navigation("Created");

                    b.Navigation("Modified");
                });

            modelBuilder.Entity("QuaviRex.ClinicSection.ClinicModule", b =>
                {
                    b.HasOne("QuaviRex.ClinicSection.Clinic", "Clinic")
                        .WithMany("ClinicModule")
                        .HasForeignKey("ClinicId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.HasOne("QuaviRex.TuningSection.Module", "Module")
                        .WithMany("ClinicModule")
                        .HasForeignKey("ModuleId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.Navigation("Clinic");

                    b.Navigation("Module");
                });

            modelBuilder.Entity("QuaviRex.ClinicSection.ClinicMoneyTransaction", b =>
                {
                    b.HasOne("QuaviRex.ClinicSection.ClinicBranch", "ClinicBranch")
                        .WithMany("ClinicMoneyTransaction")
                        .HasForeignKey("ClinicBranchId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.HasOne("QuaviRex.ClinicSection.Clinic", "Clinic")
                        .WithMany("ClinicMoneyTransaction")
                        .HasForeignKey("ClinicId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.HasOne("QuaviRex.ClinicSection.ClinicLocker", "ClinicLocker")
                        .WithMany("ClinicMoneyTransaction")
                        .HasForeignKey("ClinicLockerId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.HasOne("QuaviRex.ClinicSection.ClinicBranchOperationBalance", "ClinicBranchOperationBalanceFrom")
                        .WithMany("FromClinicMoneyTransaction")
                        .HasForeignKey("FromClinicMoneyTransactionId")
                        .OnDelete(DeleteBehavior.Restrict);

                    b.HasOne("QuaviRex.ClinicSection.ClinicMoneyTransaction", "RelatedClinicMoneyTransaction")
                        .WithOne()
                        .HasForeignKey("QuaviRex.ClinicSection.ClinicMoneyTransaction", "RelatedClinicMoneyTransactionId");

                    b.HasOne("QuaviRex.ClinicSection.ClinicBranchOperationBalance", "ClinicBranchOperationBalanceTo")
                        .WithMany("ToClinicMoneyTransaction")
                        .HasForeignKey("ToClinicMoneyTransactionId")
                        .OnDelete(DeleteBehavior.Restrict);

                    b.Navigation("Clinic");

                    b.Navigation("ClinicBranch");

                    b.Navigation("ClinicBranchOperationBalanceFrom");

                    b.Navigation("ClinicBranchOperationBalanceTo");

                    b.Navigation("ClinicLocker");

                    b.Navigation("RelatedClinicMoneyTransaction");
                });

            modelBuilder.Entity("QuaviRex.ClinicSection.ClinicRoom", b =>
                {
                    b.HasOne("QuaviRex.ClinicSection.ClinicBranch", "ClinicBranch")
                        .WithMany("ClinicRoom")
                        .HasForeignKey("ClinicBranchId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.HasOne("QuaviRex.ClinicSection.Clinic", "Clinic")
                        .WithMany("ClinicRoom")
                        .HasForeignKey("ClinicId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.HasOne("QuaviRex.MangerSection.Manger", "Created")
                        .WithMany("ClinicRoom")
                        .HasForeignKey("CreatedId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.HasOne("QuaviRex.MangerSection.Manger", "Modified")
                        .WithMany("ClinicRoom1")
                        .HasForeignKey("ModifiedId")
                        .OnDelete(DeleteBehavior.Restrict);

                    b.Navigation("Clinic");

                    b.Navigation("ClinicBranch");

                    b.Navigation("Created");

                    b.Navigation("Modified");
                });

            modelBuilder.Entity("QuaviRex.ClinicSection.ClinicStock", b =>
                {
                    b.HasOne("QuaviRex.ClinicSection.ClinicBranch", "ClinicBranch")
                        .WithMany("ClinicStock")
                        .HasForeignKey("ClinicBranchId")
                        .OnDelete(DeleteBehavior.Restrict);

                    b.HasOne("QuaviRex.ClinicSection.Clinic", "Clinic")
                        .WithMany("ClinicStock")
                        .HasForeignKey("ClinicId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.HasOne("QuaviRex.TuningSection.Country", "Country")
                        .WithMany("ClinicStock")
                        .HasForeignKey("CountryId")
                        .OnDelete(DeleteBehavior.Restrict);

                    b.HasOne("QuaviRex.MangerSection.Manger", "Created")
                        .WithMany("ClinicStock")
                        .HasForeignKey("CreatedId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.HasOne("QuaviRex.MangerSection.Manger", "Modified")
                        .WithMany("ClinicStock1")
                        .HasForeignKey("ModifiedId")
                        .OnDelete(DeleteBehavior.Restrict);

                    b.HasOne("QuaviRex.TuningSection.State", "State")
                        .WithMany("ClinicStock")
                        .HasForeignKey("StateId")
                        .OnDelete(DeleteBehavior.Restrict);

                    b.HasOne("QuaviRex.TuningSection.Town", "Town")
                        .WithMany("ClinicStock")
                        .HasForeignKey("TownId")
                        .OnDelete(DeleteBehavior.Restrict);

                    b.HasOne("QuaviRex.TuningSection.Township", "Township")
                        .WithMany("ClinicStock")
                        .HasForeignKey("TownshipId")
                        .OnDelete(DeleteBehavior.Restrict);

                    b.Navigation("Clinic");

                    b.Navigation("ClinicBranch");

                    b.Navigation("Country");

                    b.Navigation("Created");

                    b.Navigation("Modified");

                    b.Navigation("State");

                    b.Navigation("Town");

                    b.Navigation("Township");
                });

            modelBuilder.Entity("QuaviRex.ClinicUserSection.ClinicRole", b =>
                {
                    b.HasOne("QuaviRex.ClinicSection.Clinic", "Clinic")
                        .WithMany()
                        .HasForeignKey("ClinicId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.HasOne("QuaviRex.MangerSection.Manger", "Created")
                        .WithMany()
                        .HasForeignKey("CreatedId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("QuaviRex.MangerSection.Manger", "Modified")
                        .WithMany()
                        .HasForeignKey("ModifiedId");

                    b.Navigation("Clinic");

                    b.Navigation("Created");

                    b.Navigation("Modified");
                });

            modelBuilder.Entity("QuaviRex.ClinicUserSection.ClinicRoleClinicModule", b =>
                {
                    b.HasOne("QuaviRex.ClinicSection.ClinicModule", "ClinicModule")
                        .WithMany()
                        .HasForeignKey("ClinicModuleId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.HasOne("QuaviRex.ClinicUserSection.ClinicRole", "ClinicRole")
                        .WithMany("ClinicRoleClinicModule")
                        .HasForeignKey("ClinicRoleId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("ClinicModule");

                    b.Navigation("ClinicRole");
                });

            modelBuilder.Entity("QuaviRex.ClinicUserSection.ClinicRolePermission", b =>
                {
                    b.HasOne("QuaviRex.ClinicUserSection.ClinicRole", "ClinicRole")
                        .WithMany("ClinicRolePermission")
                        .HasForeignKey("ClinicRoleId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("QuaviRex.TuningSection.PartTypePermissionType", "PartTypePermissionType")
                        .WithMany()
                        .HasForeignKey("PartTypePermissionTypeId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.Navigation("ClinicRole");

                    b.Navigation("PartTypePermissionType");
                });

            modelBuilder.Entity("QuaviRex.ClinicUserSection.ClinicUser", b =>
                {
                    b.HasOne("QuaviRex.ClinicSection.Clinic", "Clinic")
                        .WithMany("ClinicUser")
                        .HasForeignKey("ClinicId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.HasOne("QuaviRex.ClinicUserSection.ClinicRole", "ClinicRole")
                        .WithMany("ClinicUser")
                        .HasForeignKey("ClinicRoleId")
                        .OnDelete(DeleteBehavior.SetNull);

                    b.HasOne("QuaviRex.MedicalStaffSection.Doctor", "RestrictedDoctor")
                        .WithMany()
                        .HasForeignKey("RestrictedDoctorId")
                        .OnDelete(DeleteBehavior.Restrict);

                    b.Navigation("Clinic");

                    b.Navigation("ClinicRole");

                    b.Navigation("RestrictedDoctor");
                });

            modelBuilder.Entity("QuaviRex.ClinicUserSection.ClinicUserClinicBranch", b =>
                {
                    b.HasOne("QuaviRex.ClinicSection.ClinicBranch", "ClinicBranch")
                        .WithMany("ClinicUserClinicBranch")
                        .HasForeignKey("ClinicBranchId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.HasOne("QuaviRex.ClinicUserSection.ClinicUser", "ClinicUser")
                        .WithMany("ClinicUserClinicBranch")
                        .HasForeignKey("ClinicUserId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.Navigation("ClinicBranch");

                    b.Navigation("ClinicUser");
                });

            modelBuilder.Entity("QuaviRex.ClinicUserSection.ClinicUserClinicLocker", b =>
                {
                    b.HasOne("QuaviRex.ClinicSection.ClinicLocker", "ClinicLocker")
                        .WithMany("ClinicUserClinicLocker")
                        .HasForeignKey("ClinicLockerId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.HasOne("QuaviRex.ClinicUserSection.ClinicUser", "ClinicUser")
                        .WithMany("ClinicUserClinicLocker")
                        .HasForeignKey("ClinicUserId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.Navigation("ClinicLocker");

                    b.Navigation("ClinicUser");
                });

            modelBuilder.Entity("QuaviRex.ClinicUserSection.ClinicUserClinicModule", b =>
                {
                    b.HasOne("QuaviRex.ClinicSection.ClinicModule", "ClinicModule")
                        .WithMany("ClinicUserClinicModule")
                        .HasForeignKey("ClinicModuleId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.HasOne("QuaviRex.ClinicUserSection.ClinicUser", "ClinicUser")
                        .WithMany("ClinicUserClinicModule")
                        .HasForeignKey("ClinicUserId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.Navigation("ClinicModule");

                    b.Navigation("ClinicUser");
                });

            modelBuilder.Entity("QuaviRex.ClinicUserSection.ClinicUserClinicRoom", b =>
                {
                    b.HasOne("QuaviRex.ClinicSection.ClinicRoom", "ClinicRoom")
                        .WithMany("ClinicUserClinicRoom")
                        .HasForeignKey("ClinicRoomId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.HasOne("QuaviRex.ClinicUserSection.ClinicUser", "ClinicUser")
                        .WithMany("ClinicUserClinicRoom")
                        .HasForeignKey("ClinicUserId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.Navigation("ClinicRoom");

                    b.Navigation("ClinicUser");
                });

            modelBuilder.Entity("QuaviRex.ClinicUserSection.ClinicUserClinicStock", b =>
                {
                    b.HasOne("QuaviRex.ClinicSection.ClinicStock", "ClinicStock")
                        .WithMany("ClinicUserClinicStock")
                        .HasForeignKey("ClinicStockId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("QuaviRex.ClinicUserSection.ClinicUser", "ClinicUser")
                        .WithMany("ClinicUserClinicStock")
                        .HasForeignKey("ClinicUserId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("ClinicStock");

                    b.Navigation("ClinicUser");
                });

            modelBuilder.Entity("QuaviRex.ClinicUserSection.ClinicUserConfig", b =>
                {
                    b.HasOne("QuaviRex.ClinicUserSection.ClinicUser", "ClinicUser")
                        .WithMany()
                        .HasForeignKey("ClinicUserId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("QuaviRex.MangerSection.Manger", "Created")
                        .WithMany("ClinicUserConfig")
                        .HasForeignKey("CreatedId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.HasOne("QuaviRex.MangerSection.Manger", "Modified")
                        .WithMany("ClinicUserConfig1")
                        .HasForeignKey("ModifiedId")
                        .OnDelete(DeleteBehavior.Restrict);

                    b.Navigation("ClinicUser");

                    b.Navigation("Created");

                    b.Navigation("Modified");
                });

            modelBuilder.Entity("QuaviRex.ClinicUserSection.ClinicUserMedicalSpeciality", b =>
                {
                    b.HasOne("QuaviRex.ClinicUserSection.ClinicUser", "ClinicUser")
                        .WithMany("ClinicUserMedicalSpeciality")
                        .HasForeignKey("ClinicUserId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("ClinicUser");
                });

            modelBuilder.Entity("QuaviRex.ClinicUserSection.ClinicUserPermission", b =>
                {
                    b.HasOne("QuaviRex.ClinicUserSection.ClinicUser", "ClinicUser")
                        .WithMany("ClinicUserPermission")
                        .HasForeignKey("ClinicUserId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.HasOne("QuaviRex.TuningSection.PartTypePermissionType", "PartTypePermissionType")
                        .WithMany("ClinicUserPermission")
                        .HasForeignKey("PartTypePermissionTypeId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.Navigation("ClinicUser");

                    b.Navigation("PartTypePermissionType");
                });

            modelBuilder.Entity("QuaviRex.ClinicUserSection.ClinicUserRefreshToken", b =>
                {
                    b.HasOne("QuaviRex.ClinicUserSection.ClinicUser", "ClinicUser")
                        .WithMany("ClinicUserRefreshToken")
                        .HasForeignKey("ClinicUserId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.Navigation("ClinicUser");
                });

            modelBuilder.Entity("QuaviRex.ClinicUserSection.ClinicUserRelatedClinic", b =>
                {
                    b.HasOne("QuaviRex.ClinicSection.Clinic", "Clinic")
                        .WithMany("ClinicUserRelatedClinic")
                        .HasForeignKey("ClinicId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.HasOne("QuaviRex.ClinicUserSection.ClinicUser", "ClinicUser")
                        .WithMany("ClinicUserRelatedClinic")
                        .HasForeignKey("ClinicUserId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.Navigation("Clinic");

                    b.Navigation("ClinicUser");
                });

            modelBuilder.Entity("QuaviRex.DeviceSection.Device", b =>
                {
                    b.HasOne("QuaviRex.ClinicSection.Clinic", "Clinic")
                        .WithMany("Device")
                        .HasForeignKey("ClinicId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.HasOne("QuaviRex.ClinicUserSection.ClinicUser", "Created")
                        .WithMany("Device")
                        .HasForeignKey("CreatedId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.HasOne("QuaviRex.ClinicUserSection.ClinicUser", "Modified")
                        .WithMany("Device1")
                        .HasForeignKey("ModifiedId")
                        .OnDelete(DeleteBehavior.Restrict);

                    b.Navigation("Clinic");

                    b.Navigation("Created");

                    b.Navigation("Modified");
                });

            modelBuilder.Entity("QuaviRex.DeviceSection.DeviceDailyLog", b =>
                {
                    b.HasOne("QuaviRex.ClinicSection.Clinic", "Clinic")
                        .WithMany("DeviceDailyLog")
                        .HasForeignKey("ClinicId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.HasOne("QuaviRex.ClinicUserSection.ClinicUser", "Created")
                        .WithMany("DeviceDailyLog")
                        .HasForeignKey("CreatedId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.HasOne("QuaviRex.DeviceSection.Device", "Device")
                        .WithMany("DeviceDailyLogs")
                        .HasForeignKey("DeviceId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.HasOne("QuaviRex.ClinicUserSection.ClinicUser", "Modified")
                        .WithMany("DeviceDailyLog1")
                        .HasForeignKey("ModifiedId")
                        .OnDelete(DeleteBehavior.Restrict);

                    b.Navigation("Clinic");

                    b.Navigation("Created");

                    b.Navigation("Device");

                    b.Navigation("Modified");
                });

            modelBuilder.Entity("QuaviRex.DeviceSection.DeviceDailyLogAttachment", b =>
                {
                    b.HasOne("QuaviRex.ClinicSection.Clinic", "Clinic")
                        .WithMany("DeviceDailyLogAttachment")
                        .HasForeignKey("ClinicId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.HasOne("QuaviRex.ClinicUserSection.ClinicUser", "Created")
                        .WithMany("DeviceDailyLogAttachment")
                        .HasForeignKey("CreatedId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.HasOne("QuaviRex.DeviceSection.DeviceDailyLog", "DeviceDailyLog")
                        .WithMany("Attachments")
                        .HasForeignKey("DeviceDailyLogId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.HasOne("QuaviRex.ClinicUserSection.ClinicUser", "Modified")
                        .WithMany("DeviceDailyLogAttachment1")
                        .HasForeignKey("ModifiedId")
                        .OnDelete(DeleteBehavior.Restrict);

                    b.Navigation("Clinic");

                    b.Navigation("Created");

                    b.Navigation("DeviceDailyLog");

                    b.Navigation("Modified");
                });

            modelBuilder.Entity("QuaviRex.DeviceSection.DeviceLaser", b =>
                {
                    b.HasOne("QuaviRex.ClinicSection.Clinic", "Clinic")
                        .WithMany("DeviceLaser")
                        .HasForeignKey("ClinicId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.HasOne("QuaviRex.ClinicUserSection.ClinicUser", "Created")
                        .WithMany("DeviceLaser")
                        .HasForeignKey("CreatedId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.HasOne("QuaviRex.DeviceSection.Device", "Device")
                        .WithMany("DeviceLaser")
                        .HasForeignKey("DeviceId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.HasOne("QuaviRex.ClinicUserSection.ClinicUser", "Modified")
                        .WithMany("DeviceLaser1")
                        .HasForeignKey("ModifiedId")
                        .OnDelete(DeleteBehavior.Restrict);

                    b.HasOne("QuaviRex.OperationRecordSection.OperationRecord", "OperationRecord")
                        .WithMany("DeviceLaser")
                        .HasForeignKey("OperationRecordId")
                        .OnDelete(DeleteBehavior.Restrict);

                    b.Navigation("Clinic");

                    b.Navigation("Created");

                    b.Navigation("Device");

                    b.Navigation("Modified");

                    b.Navigation("OperationRecord");
                });

            modelBuilder.Entity("QuaviRex.DrugSection.Drug", b =>
                {
                    b.HasOne("QuaviRex.ClinicSection.Clinic", "Clinic")
                        .WithMany("Drug")
                        .HasForeignKey("ClinicId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.HasOne("QuaviRex.ClinicUserSection.ClinicUser", "Created")
                        .WithMany("Drug")
                        .HasForeignKey("CreatedId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.HasOne("QuaviRex.DrugSection.DrugCategory", "DrugCategory")
                        .WithMany("Drug")
                        .HasForeignKey("DrugCategoryId")
                        .OnDelete(DeleteBehavior.Restrict);

                    b.HasOne("QuaviRex.DrugSection.DrugCompany", "DrugCompany")
                        .WithMany("Drug")
                        .HasForeignKey("DrugCompanyId")
                        .OnDelete(DeleteBehavior.Restrict);

                    b.HasOne("QuaviRex.ClinicUserSection.ClinicUser", "Modified")
                        .WithMany("Drug1")
                        .HasForeignKey("ModifiedId")
                        .OnDelete(DeleteBehavior.Restrict);

                    b.Navigation("Clinic");

                    b.Navigation("Created");

                    b.Navigation("DrugCategory");

                    b.Navigation("DrugCompany");

                    b.Navigation("Modified");
                });

            modelBuilder.Entity("QuaviRex.DrugSection.DrugCategory", b =>
                {
                    b.HasOne("QuaviRex.ClinicSection.Clinic", "Clinic")
                        .WithMany("DrugCategory")
                        .HasForeignKey("ClinicId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.HasOne("QuaviRex.ClinicUserSection.ClinicUser", "Created")
                        .WithMany("DrugCategory")
                        .HasForeignKey("CreatedId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.HasOne("QuaviRex.ClinicUserSection.ClinicUser", "Modified")
                        .WithMany("DrugCategory1")
                        .HasForeignKey("ModifiedId")
                        .OnDelete(DeleteBehavior.Restrict);

                    b.HasOne("QuaviRex.DrugSection.DrugCategory", "DrugCategoryParent")
                        .WithMany("Children")
                        .HasForeignKey("ParentId")
                        .OnDelete(DeleteBehavior.Restrict);

                    b.Navigation("Clinic");

                    b.Navigation("Created");

                    b.Navigation("DrugCategoryParent");

                    b.Navigation("Modified");
                });

            modelBuilder.Entity("QuaviRex.DrugSection.DrugCompany", b =>
                {
                    b.HasOne("QuaviRex.ClinicSection.Clinic", "Clinic")
                        .WithMany("DrugCompany")
                        .HasForeignKey("ClinicId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.HasOne("QuaviRex.ClinicUserSection.ClinicUser", "Created")
                        .WithMany("DrugCompany")
                        .HasForeignKey("CreatedId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.HasOne("QuaviRex.ClinicUserSection.ClinicUser", "Modified")
                        .WithMany("DrugCompany1")
                        .HasForeignKey("ModifiedId")
                        .OnDelete(DeleteBehavior.Restrict);

                    b.Navigation("Clinic");

                    b.Navigation("Created");

                    b.Navigation("Modified");
                });

            modelBuilder.Entity("QuaviRex.DrugSection.DrugUnit", b =>
                {
                    b.HasOne("QuaviRex.ClinicSection.Clinic", "Clinic")
                        .WithMany("DrugUnit")
                        .HasForeignKey("ClinicId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.HasOne("QuaviRex.ClinicUserSection.ClinicUser", "Created")
                        .WithMany("DrugUnit")
                        .HasForeignKey("CreatedId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.HasOne("QuaviRex.DrugSection.Drug", "Drug")
                        .WithMany("DrugUnit")
                        .HasForeignKey("DrugId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.HasOne("QuaviRex.ClinicUserSection.ClinicUser", "Modified")
                        .WithMany("DrugUnit1")
                        .HasForeignKey("ModifiedId")
                        .OnDelete(DeleteBehavior.Restrict);

                    b.HasOne("QuaviRex.DrugSection.Unit", "Unit")
                        .WithMany("DrugUnit")
                        .HasForeignKey("UnitId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.Navigation("Clinic");

                    b.Navigation("Created");

                    b.Navigation("Drug");

                    b.Navigation("Modified");

                    b.Navigation("Unit");
                });

            modelBuilder.Entity("QuaviRex.DrugSection.Unit", b =>
                {
                    b.HasOne("QuaviRex.ClinicSection.Clinic", "Clinic")
                        .WithMany("Unit")
                        .HasForeignKey("ClinicId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.HasOne("QuaviRex.ClinicUserSection.ClinicUser", "Created")
                        .WithMany("Unit")
                        .HasForeignKey("CreatedId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.HasOne("QuaviRex.ClinicUserSection.ClinicUser", "Modified")
                        .WithMany("Unit1")
                        .HasForeignKey("ModifiedId")
                        .OnDelete(DeleteBehavior.Restrict);

                    b.Navigation("Clinic");

                    b.Navigation("Created");

                    b.Navigation("Modified");
                });

            modelBuilder.Entity("QuaviRex.ExpenseSection.Expense", b =>
                {
                    b.HasOne("QuaviRex.ClinicSection.ClinicBranch", "ClinicBranch")
                        .WithMany("Expense")
                        .HasForeignKey("ClinicBranchId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.HasOne("QuaviRex.ClinicSection.Clinic", "Clinic")
                        .WithMany("Expense")
                        .HasForeignKey("ClinicId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.HasOne("QuaviRex.ClinicSection.ClinicLocker", "ClinicLocker")
                        .WithMany("Expense")
                        .HasForeignKey("ClinicLockerId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.HasOne("QuaviRex.ClinicSection.ClinicMoneyTransaction", "ClinicMoneyTransaction")
                        .WithOne("Expense")
                        .HasForeignKey("QuaviRex.ExpenseSection.Expense", "ClinicMoneyTransactionId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.HasOne("QuaviRex.ClinicUserSection.ClinicUser", "Created")
                        .WithMany("Expense")
                        .HasForeignKey("CreatedId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.HasOne("QuaviRex.ExpenseSection.ExpenseCategory", "ExpenseCategory")
                        .WithMany("Expense")
                        .HasForeignKey("ExpenseCategoryId")
                        .OnDelete(DeleteBehavior.Restrict);

                    b.HasOne("QuaviRex.ClinicUserSection.ClinicUser", "Modified")
                        .WithMany("Expense1")
                        .HasForeignKey("ModifiedId")
                        .OnDelete(DeleteBehavior.Restrict);

                    b.Navigation("Clinic");

                    b.Navigation("ClinicBranch");

                    b.Navigation("ClinicLocker");

                    b.Navigation("ClinicMoneyTransaction");

                    b.Navigation("Created");

                    b.Navigation("ExpenseCategory");

                    b.Navigation("Modified");
                });

            modelBuilder.Entity("QuaviRex.ExpenseSection.ExpenseCategory", b =>
                {
                    b.HasOne("QuaviRex.ClinicSection.Clinic", "Clinic")
                        .WithMany("ExpenseCategory")
                        .HasForeignKey("ClinicId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.HasOne("QuaviRex.ClinicUserSection.ClinicUser", "Created")
                        .WithMany("ExpenseCategory")
                        .HasForeignKey("CreatedId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.HasOne("QuaviRex.ClinicUserSection.ClinicUser", "Modified")
                        .WithMany("ExpenseCategory1")
                        .HasForeignKey("ModifiedId")
                        .OnDelete(DeleteBehavior.Restrict);

                    b.HasOne("QuaviRex.ExpenseSection.ExpenseCategory", "ExpenseCategoryParent")
                        .WithMany("Children")
                        .HasForeignKey("ParentId")
                        .OnDelete(DeleteBehavior.Restrict);

                    b.Navigation("Clinic");

                    b.Navigation("Created");

                    b.Navigation("ExpenseCategoryParent");

                    b.Navigation("Modified");
                });

            modelBuilder.Entity("QuaviRex.LoyaltySection.LoyaltyOperationCategoryRate", b =>
                {
                    b.HasOne("QuaviRex.ClinicSection.ClinicBranch", "ClinicBranch")
                        .WithMany()
                        .HasForeignKey("ClinicBranchId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("QuaviRex.ClinicSection.Clinic", "Clinic")
                        .WithMany()
                        .HasForeignKey("ClinicId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("QuaviRex.OperationSection.OperationCategory", "OperationCategory")
                        .WithMany()
                        .HasForeignKey("OperationCategoryId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("Clinic");

                    b.Navigation("ClinicBranch");

                    b.Navigation("OperationCategory");
                });

            modelBuilder.Entity("QuaviRex.LoyaltySection.PatientLoyaltyPointTransaction", b =>
                {
                    b.HasOne("QuaviRex.ClinicSection.ClinicBranch", "ClinicBranch")
                        .WithMany()
                        .HasForeignKey("ClinicBranchId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("QuaviRex.ClinicSection.Clinic", "Clinic")
                        .WithMany()
                        .HasForeignKey("ClinicId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("QuaviRex.ClinicUserSection.ClinicUser", "Created")
                        .WithMany()
                        .HasForeignKey("CreatedId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("QuaviRex.ClinicUserSection.ClinicUser", "Modified")
                        .WithMany()
                        .HasForeignKey("ModifiedId");

                    b.HasOne("QuaviRex.OperationRecordSection.OperationRecordReceipt", "OperationRecordReceipt")
                        .WithMany()
                        .HasForeignKey("OperationRecordReceiptId");

                    b.HasOne("QuaviRex.PatientSection.Patient", "Patient")
                        .WithMany()
                        .HasForeignKey("PatientId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("QuaviRex.StockTransactionSection.Sales.SalesBillReceipt", "SalesBillReceipt")
                        .WithMany()
                        .HasForeignKey("SalesBillReceiptId");

                    b.Navigation("Clinic");

                    b.Navigation("ClinicBranch");

                    b.Navigation("Created");

                    b.Navigation("Modified");

                    b.Navigation("OperationRecordReceipt");

                    b.Navigation("Patient");

                    b.Navigation("SalesBillReceipt");
                });

            modelBuilder.Entity("QuaviRex.ManagementReportSection.ManagementReportLog", b =>
                {
                    b.HasOne("QuaviRex.ClinicSection.Clinic", "Clinic")
                        .WithMany()
                        .HasForeignKey("ClinicId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("Clinic");
                });

            modelBuilder.Entity("QuaviRex.MangerSection.MangerRefreshToken", b =>
                {
                    b.HasOne("QuaviRex.MangerSection.Manger", "Manger")
                        .WithMany("MangerRefreshToken")
                        .HasForeignKey("MangerId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("Manger");
                });

            modelBuilder.Entity("QuaviRex.MangerSection.MangerRole", b =>
                {
                    b.HasOne("QuaviRex.MangerSection.Role", "Role")
                        .WithMany("MangerRole")
                        .HasForeignKey("RoleId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("QuaviRex.MangerSection.Manger", "Manger")
                        .WithMany("MangerRole")
                        .HasForeignKey("UserId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("Manger");

                    b.Navigation("Role");
                });

            modelBuilder.Entity("QuaviRex.MarketingCampaignSection.ClinicSmmSender", b =>
                {
                    b.HasOne("QuaviRex.ClinicSection.Clinic", "Clinic")
                        .WithMany()
                        .HasForeignKey("ClinicId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("QuaviRex.ClinicUserSection.ClinicUser", "Created")
                        .WithMany()
                        .HasForeignKey("CreatedId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("QuaviRex.ClinicUserSection.ClinicUser", "Modified")
                        .WithMany()
                        .HasForeignKey("ModifiedId");

                    b.Navigation("Clinic");

                    b.Navigation("Created");

                    b.Navigation("Modified");
                });

            modelBuilder.Entity("QuaviRex.MarketingCampaignSection.MarketingCampaign", b =>
                {
                    b.HasOne("QuaviRex.ClinicSection.Clinic", "Clinic")
                        .WithMany()
                        .HasForeignKey("ClinicId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("QuaviRex.ClinicUserSection.ClinicUser", "Created")
                        .WithMany()
                        .HasForeignKey("CreatedId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("QuaviRex.ClinicUserSection.ClinicUser", "Modified")
                        .WithMany()
                        .HasForeignKey("ModifiedId");

                    b.Navigation("Clinic");

                    b.Navigation("Created");

                    b.Navigation("Modified");
                });

            modelBuilder.Entity("QuaviRex.MarketingCampaignSection.MarketingCampaignLog", b =>
                {
                    b.HasOne("QuaviRex.MarketingCampaignSection.MarketingCampaign", "MarketingCampaign")
                        .WithMany("MarketingCampaignLog")
                        .HasForeignKey("MarketingCampaignId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("MarketingCampaign");
                });

            modelBuilder.Entity("QuaviRex.MarketingCampaignSection.MarketingCampaignMessage", b =>
                {
                    b.HasOne("QuaviRex.ClinicSection.Clinic", "Clinic")
                        .WithMany()
                        .HasForeignKey("ClinicId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("QuaviRex.MarketingCampaignSection.ClinicSmmSender", "ClinicSmmSender")
                        .WithMany()
                        .HasForeignKey("ClinicSmmSenderId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("QuaviRex.ClinicUserSection.ClinicUser", "Created")
                        .WithMany()
                        .HasForeignKey("CreatedId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("QuaviRex.MarketingCampaignSection.MarketingCampaign", "MarketingCampaign")
                        .WithMany("MarketingCampaignMessage")
                        .HasForeignKey("MarketingCampaignId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("QuaviRex.ClinicUserSection.ClinicUser", "Modified")
                        .WithMany()
                        .HasForeignKey("ModifiedId");

                    b.HasOne("QuaviRex.PatientSection.Patient", "Patient")
                        .WithMany()
                        .HasForeignKey("PatientId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("Clinic");

                    b.Navigation("ClinicSmmSender");

                    b.Navigation("Created");

                    b.Navigation("MarketingCampaign");

                    b.Navigation("Modified");

                    b.Navigation("Patient");
                });

            modelBuilder.Entity("QuaviRex.MarketingCampaignSection.MarketingCampaignSender", b =>
                {
                    b.HasOne("QuaviRex.MarketingCampaignSection.ClinicSmmSender", "ClinicSmmSender")
                        .WithMany()
                        .HasForeignKey("ClinicSmmSenderId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("QuaviRex.MarketingCampaignSection.MarketingCampaign", "MarketingCampaign")
                        .WithMany("MarketingCampaignSender")
                        .HasForeignKey("MarketingCampaignId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("ClinicSmmSender");

                    b.Navigation("MarketingCampaign");
                });

            modelBuilder.Entity("QuaviRex.MarketingCampaignSection.PatientAppBanner", b =>
                {
                    b.HasOne("QuaviRex.ClinicSection.Clinic", "Clinic")
                        .WithMany()
                        .HasForeignKey("ClinicId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("QuaviRex.ClinicUserSection.ClinicUser", "Created")
                        .WithMany()
                        .HasForeignKey("CreatedId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("QuaviRex.ClinicUserSection.ClinicUser", "Modified")
                        .WithMany()
                        .HasForeignKey("ModifiedId");

                    b.Navigation("Clinic");

                    b.Navigation("Created");

                    b.Navigation("Modified");
                });

            modelBuilder.Entity("QuaviRex.MedicalOperationSection.AntenatalSection.MP_AntenatalCare", b =>
                {
                    b.HasOne("QuaviRex.ClinicSection.ClinicBranch", "ClinicBranch")
                        .WithMany()
                        .HasForeignKey("ClinicBranchId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("QuaviRex.ClinicSection.Clinic", "Clinic")
                        .WithMany()
                        .HasForeignKey("ClinicId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("QuaviRex.MedicalOperationSection.MedicalOperation", "MedicalOperation")
                        .WithOne()
                        .HasForeignKey("QuaviRex.MedicalOperationSection.AntenatalSection.MP_AntenatalCare", "MedicalOperationId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.Navigation("Clinic");

                    b.Navigation("ClinicBranch");

                    b.Navigation("MedicalOperation");
                });

            modelBuilder.Entity("QuaviRex.MedicalOperationSection.AntenatalSection.MP_AntenatalCareVisit", b =>
                {
                    b.HasOne("QuaviRex.ClinicSection.ClinicBranch", "ClinicBranch")
                        .WithMany()
                        .HasForeignKey("ClinicBranchId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("QuaviRex.ClinicSection.Clinic", "Clinic")
                        .WithMany()
                        .HasForeignKey("ClinicId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("QuaviRex.MedicalOperationSection.MedicalOperation", "MedicalOperation")
                        .WithMany()
                        .HasForeignKey("MedicalOperationId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.Navigation("Clinic");

                    b.Navigation("ClinicBranch");

                    b.Navigation("MedicalOperation");
                });

            modelBuilder.Entity("QuaviRex.MedicalOperationSection.CosmeticSection.Lookup.MP_CosmeticProcedureClassification", b =>
                {
                    b.HasOne("QuaviRex.ClinicSection.Clinic", "Clinic")
                        .WithMany()
                        .HasForeignKey("ClinicId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("QuaviRex.MedicalStaffSection.DoctorUser", "Created")
                        .WithMany("MP_CosmeticProcedureClassification")
                        .HasForeignKey("CreatedId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.HasOne("QuaviRex.MedicalStaffSection.DoctorUser", "Modified")
                        .WithMany("MP_CosmeticProcedureClassification1")
                        .HasForeignKey("ModifiedId")
                        .OnDelete(DeleteBehavior.Restrict);

                    b.Navigation("Clinic");

                    b.Navigation("Created");

                    b.Navigation("Modified");
                });

            modelBuilder.Entity("QuaviRex.MedicalOperationSection.CosmeticSection.Lookup.MP_CosmeticProcedureType", b =>
                {
                    b.HasOne("QuaviRex.ClinicSection.Clinic", "Clinic")
                        .WithMany("MP_CosmeticProcedureType")
                        .HasForeignKey("ClinicId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.HasOne("QuaviRex.MedicalStaffSection.DoctorUser", "Created")
                        .WithMany("MP_CosmeticProcedureType")
                        .HasForeignKey("CreatedId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.HasOne("QuaviRex.MedicalStaffSection.DoctorUser", "Modified")
                        .WithMany("MP_CosmeticProcedureType1")
                        .HasForeignKey("ModifiedId")
                        .OnDelete(DeleteBehavior.Restrict);

                    b.Navigation("Clinic");

                    b.Navigation("Created");

                    b.Navigation("Modified");
                });

            modelBuilder.Entity("QuaviRex.MedicalOperationSection.CosmeticSection.MP_CosmeticProcedure", b =>
                {
                    b.HasOne("QuaviRex.ClinicSection.ClinicBranch", "ClinicBranch")
                        .WithMany("MP_CosmeticProcedure")
                        .HasForeignKey("ClinicBranchId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.HasOne("QuaviRex.ClinicSection.Clinic", "Clinic")
                        .WithMany("MP_CosmeticProcedure")
                        .HasForeignKey("ClinicId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.HasOne("QuaviRex.MedicalOperationSection.CosmeticSection.Lookup.MP_CosmeticProcedureClassification", "MP_CosmeticProcedureClassification")
                        .WithMany("MP_CosmeticProcedure")
                        .HasForeignKey("MP_CosmeticProcedureClassificationId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.HasOne("QuaviRex.MedicalOperationSection.CosmeticSection.Lookup.MP_CosmeticProcedureType", "MP_CosmeticProcedureType")
                        .WithMany("MP_CosmeticProcedure")
                        .HasForeignKey("MP_CosmeticProcedureTypeId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.HasOne("QuaviRex.MedicalOperationSection.MedicalOperation", "MedicalOperation")
                        .WithMany()
                        .HasForeignKey("MedicalOperationId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("Clinic");

                    b.Navigation("ClinicBranch");

                    b.Navigation("MP_CosmeticProcedureClassification");

                    b.Navigation("MP_CosmeticProcedureType");

                    b.Navigation("MedicalOperation");
                });

            modelBuilder.Entity("QuaviRex.MedicalOperationSection.CosmeticSection.MP_CosmeticProcedureFollowup", b =>
                {
                    b.HasOne("QuaviRex.ClinicSection.ClinicBranch", "ClinicBranch")
                        .WithMany()
                        .HasForeignKey("ClinicBranchId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("QuaviRex.ClinicSection.Clinic", "Clinic")
                        .WithMany()
                        .HasForeignKey("ClinicId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("QuaviRex.MedicalOperationSection.MedicalOperation", "MedicalOperation")
                        .WithMany("MP_CosmeticProcedureFollowup")
                        .HasForeignKey("MedicalOperationId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.Navigation("Clinic");

                    b.Navigation("ClinicBranch");

                    b.Navigation("MedicalOperation");
                });

            modelBuilder.Entity("QuaviRex.MedicalOperationSection.CosmeticSection.MP_Laser", b =>
                {
                    b.HasOne("QuaviRex.ClinicSection.ClinicBranch", "ClinicBranch")
                        .WithMany("MP_Laser")
                        .HasForeignKey("ClinicBranchId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.HasOne("QuaviRex.ClinicSection.Clinic", "Clinic")
                        .WithMany("MP_Laser")
                        .HasForeignKey("ClinicId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.HasOne("QuaviRex.DeviceSection.Device", "Device")
                        .WithMany("MedicalOperationLaser")
                        .HasForeignKey("DeviceId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.HasOne("QuaviRex.MedicalOperationSection.MedicalOperation", "MedicalOperation")
                        .WithMany("MP_Laser")
                        .HasForeignKey("MedicalOperationId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.Navigation("Clinic");

                    b.Navigation("ClinicBranch");

                    b.Navigation("Device");

                    b.Navigation("MedicalOperation");
                });

            modelBuilder.Entity("QuaviRex.MedicalOperationSection.DietSection.MP_DietHistory", b =>
                {
                    b.HasOne("QuaviRex.ClinicSection.ClinicBranch", "ClinicBranch")
                        .WithMany("MP_DietHistory")
                        .HasForeignKey("ClinicBranchId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.HasOne("QuaviRex.ClinicSection.Clinic", "Clinic")
                        .WithMany("MP_DietHistory")
                        .HasForeignKey("ClinicId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.HasOne("QuaviRex.MedicalOperationSection.MedicalOperation", "MedicalOperation")
                        .WithOne("MP_DietHistory")
                        .HasForeignKey("QuaviRex.MedicalOperationSection.DietSection.MP_DietHistory", "MedicalOperationId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.Navigation("Clinic");

                    b.Navigation("ClinicBranch");

                    b.Navigation("MedicalOperation");
                });

            modelBuilder.Entity("QuaviRex.MedicalOperationSection.DietSection.MP_DietHistoryFollowup", b =>
                {
                    b.HasOne("QuaviRex.ClinicSection.ClinicBranch", "ClinicBranch")
                        .WithMany("MP_DietHistoryFollowup")
                        .HasForeignKey("ClinicBranchId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.HasOne("QuaviRex.ClinicSection.Clinic", "Clinic")
                        .WithMany("MP_DietHistoryFollowup")
                        .HasForeignKey("ClinicId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.HasOne("QuaviRex.MedicalOperationSection.MedicalOperation", "MedicalOperation")
                        .WithMany("MP_DietHistoryFollowup")
                        .HasForeignKey("MedicalOperationId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.Navigation("Clinic");

                    b.Navigation("ClinicBranch");

                    b.Navigation("MedicalOperation");
                });

            modelBuilder.Entity("QuaviRex.MedicalOperationSection.InfertilitySection.Lookup.MP_FollowUpInfertilityOperation", b =>
                {
                    b.HasOne("QuaviRex.ClinicSection.Clinic", "Clinic")
                        .WithMany("MP_FollowUpInfertilityOperation")
                        .HasForeignKey("ClinicId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.Navigation("Clinic");
                });

            modelBuilder.Entity("QuaviRex.MedicalOperationSection.InfertilitySection.Lookup.MP_FollowUpInfertilityTechnique", b =>
                {
                    b.HasOne("QuaviRex.ClinicSection.Clinic", "Clinic")
                        .WithMany("MP_FollowUpInfertilityTechnique")
                        .HasForeignKey("ClinicId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.Navigation("Clinic");
                });

            modelBuilder.Entity("QuaviRex.MedicalOperationSection.InfertilitySection.Lookup.MP_FollowUpInfertilityTransferType", b =>
                {
                    b.HasOne("QuaviRex.ClinicSection.Clinic", "Clinic")
                        .WithMany("MP_FollowUpInfertilityTransferType")
                        .HasForeignKey("ClinicId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.Navigation("Clinic");
                });

            modelBuilder.Entity("QuaviRex.MedicalOperationSection.InfertilitySection.MP_FollowUpInfertility", b =>
                {
                    b.HasOne("QuaviRex.ClinicSection.ClinicBranch", "ClinicBranch")
                        .WithMany()
                        .HasForeignKey("ClinicBranchId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("QuaviRex.ClinicSection.Clinic", "Clinic")
                        .WithMany()
                        .HasForeignKey("ClinicId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("QuaviRex.MedicalOperationSection.MedicalOperation", "MedicalOperation")
                        .WithOne()
                        .HasForeignKey("QuaviRex.MedicalOperationSection.InfertilitySection.MP_FollowUpInfertility", "MedicalOperationId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.Navigation("Clinic");

                    b.Navigation("ClinicBranch");

                    b.Navigation("MedicalOperation");
                });

            modelBuilder.Entity("QuaviRex.MedicalOperationSection.InfertilitySection.MP_FollowUpInfertilityVisit", b =>
                {
                    b.HasOne("QuaviRex.ClinicSection.ClinicBranch", "ClinicBranch")
                        .WithMany()
                        .HasForeignKey("ClinicBranchId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("QuaviRex.ClinicSection.Clinic", "Clinic")
                        .WithMany()
                        .HasForeignKey("ClinicId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("QuaviRex.MedicalOperationSection.MedicalOperation", "MedicalOperation")
                        .WithMany()
                        .HasForeignKey("MedicalOperationId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.HasOne("QuaviRex.MedicalOperationSection.InfertilitySection.Lookup.MP_FollowUpInfertilityOperation", null)
                        .WithMany()
                        .HasForeignKey("OperationId")
                        .OnDelete(DeleteBehavior.Restrict);

                    b.HasOne("QuaviRex.MedicalOperationSection.InfertilitySection.Lookup.MP_FollowUpInfertilityTransferType", null)
                        .WithMany()
                        .HasForeignKey("TransferTypeId")
                        .OnDelete(DeleteBehavior.Restrict);

                    b.Navigation("Clinic");

                    b.Navigation("ClinicBranch");

                    b.Navigation("MedicalOperation");
                });

            modelBuilder.Entity("QuaviRex.MedicalOperationSection.InfertilitySection.MP_InfertilitySheet", b =>
                {
                    b.HasOne("QuaviRex.ClinicSection.ClinicBranch", "ClinicBranch")
                        .WithMany()
                        .HasForeignKey("ClinicBranchId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("QuaviRex.ClinicSection.Clinic", "Clinic")
                        .WithMany()
                        .HasForeignKey("ClinicId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("QuaviRex.MedicalOperationSection.MedicalOperation", "MedicalOperation")
                        .WithOne()
                        .HasForeignKey("QuaviRex.MedicalOperationSection.InfertilitySection.MP_InfertilitySheet", "MedicalOperationId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.Navigation("Clinic");

                    b.Navigation("ClinicBranch");

                    b.Navigation("MedicalOperation");
                });

            modelBuilder.Entity("QuaviRex.MedicalOperationSection.InfertilitySection.MP_InfertilitySheetFolliculometry", b =>
                {
                    b.HasOne("QuaviRex.ClinicSection.ClinicBranch", "ClinicBranch")
                        .WithMany()
                        .HasForeignKey("ClinicBranchId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("QuaviRex.ClinicSection.Clinic", "Clinic")
                        .WithMany()
                        .HasForeignKey("ClinicId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("QuaviRex.MedicalOperationSection.MedicalOperation", "MedicalOperation")
                        .WithMany()
                        .HasForeignKey("MedicalOperationId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.Navigation("Clinic");

                    b.Navigation("ClinicBranch");

                    b.Navigation("MedicalOperation");
                });

            modelBuilder.Entity("QuaviRex.MedicalOperationSection.InjectionMap.DietHistoryBodyZone", b =>
                {
                    b.HasOne("QuaviRex.MedicalOperationSection.InjectionMap.BodyZone", "BodyZone")
                        .WithMany()
                        .HasForeignKey("BodyZoneId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("QuaviRex.MedicalOperationSection.MedicalOperation", "MedicalOperation")
                        .WithMany()
                        .HasForeignKey("MedicalOperationId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("BodyZone");

                    b.Navigation("MedicalOperation");
                });

            modelBuilder.Entity("QuaviRex.MedicalOperationSection.InjectionMap.PatientInjectionMark", b =>
                {
                    b.HasOne("QuaviRex.MedicalOperationSection.InjectionMap.BodyZone", "BodyZone")
                        .WithMany()
                        .HasForeignKey("BodyZoneId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("QuaviRex.ClinicSection.Clinic", "Clinic")
                        .WithMany()
                        .HasForeignKey("ClinicId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("QuaviRex.MedicalOperationSection.MedicalOperation", "MedicalOperation")
                        .WithMany()
                        .HasForeignKey("MedicalOperationId");

                    b.HasOne("QuaviRex.PatientSection.Patient", "Patient")
                        .WithMany()
                        .HasForeignKey("PatientId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("BodyZone");

                    b.Navigation("Clinic");

                    b.Navigation("MedicalOperation");

                    b.Navigation("Patient");
                });

            modelBuilder.Entity("QuaviRex.MedicalOperationSection.MedicalOperation", b =>
                {
                    b.HasOne("QuaviRex.ClinicSection.ClinicBranch", "ClinicBranch")
                        .WithMany("MedicalOperation")
                        .HasForeignKey("ClinicBranchId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.HasOne("QuaviRex.ClinicSection.Clinic", "Clinic")
                        .WithMany("MedicalOperation")
                        .HasForeignKey("ClinicId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.HasOne("QuaviRex.MedicalStaffSection.Doctor", "Doctor")
                        .WithMany("MedicalOperation")
                        .HasForeignKey("DoctorId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.HasOne("QuaviRex.MedicalOperationSection.MedicalOperationType", "MedicalOperationType")
                        .WithMany("MedicalOperation")
                        .HasForeignKey("MedicalOperationTypeId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.HasOne("QuaviRex.PatientSection.Patient", "Patient")
                        .WithMany("MedicalOperation")
                        .HasForeignKey("PatientId")
                        .OnDelete(DeleteBehavior.NoAction)
                        .IsRequired();

                    b.Navigation("Clinic");

                    b.Navigation("ClinicBranch");

                    b.Navigation("Doctor");

                    b.Navigation("MedicalOperationType");

                    b.Navigation("Patient");
                });

            modelBuilder.Entity("QuaviRex.MedicalOperationSection.MedicalOperationClinicBranchLog", b =>
                {
                    b.HasOne("QuaviRex.ClinicSection.ClinicBranch", "ClinicBranch")
                        .WithMany("MedicalOperationClinicBranchLog")
                        .HasForeignKey("ClinicBranchId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.HasOne("QuaviRex.ClinicSection.Clinic", "Clinic")
                        .WithMany()
                        .HasForeignKey("ClinicId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("QuaviRex.MedicalOperationSection.MedicalOperation", "MedicalOperation")
                        .WithMany()
                        .HasForeignKey("MedicalOperationId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("Clinic");

                    b.Navigation("ClinicBranch");

                    b.Navigation("MedicalOperation");
                });

            modelBuilder.Entity("QuaviRex.MedicalOperationSection.MedicalOperationDoctorLog", b =>
                {
                    b.HasOne("QuaviRex.ClinicSection.Clinic", "Clinic")
                        .WithMany("MedicalOperationDoctorLog")
                        .HasForeignKey("ClinicId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.HasOne("QuaviRex.MedicalStaffSection.Doctor", "Doctor")
                        .WithMany("MedicalOperationDoctorLog")
                        .HasForeignKey("DoctorId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.HasOne("QuaviRex.MedicalOperationSection.MedicalOperation", "MedicalOperation")
                        .WithMany("MedicalOperationDoctorLog")
                        .HasForeignKey("MedicalOperationId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.Navigation("Clinic");

                    b.Navigation("Doctor");

                    b.Navigation("MedicalOperation");
                });

            modelBuilder.Entity("QuaviRex.MedicalOperationSection.MedicalOperationType", b =>
                {
                    b.HasOne("QuaviRex.MangerSection.Manger", "Created")
                        .WithMany("MedicalOperationType")
                        .HasForeignKey("CreatedId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.HasOne("QuaviRex.MangerSection.Manger", "Modified")
                        .WithMany("MedicalOperationType1")
                        .HasForeignKey("ModifiedId")
                        .OnDelete(DeleteBehavior.Restrict);

                    b.Navigation("Created");

                    b.Navigation("Modified");
                });

            modelBuilder.Entity("QuaviRex.MedicalOperationSection.PrescriptionSection.Prescription", b =>
                {
                    b.HasOne("QuaviRex.ClinicSection.Clinic", "Clinic")
                        .WithMany("Prescription")
                        .HasForeignKey("ClinicId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.HasOne("QuaviRex.MedicalStaffSection.DoctorUser", "Created")
                        .WithMany("Prescription")
                        .HasForeignKey("CreatedId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.HasOne("QuaviRex.MedicalOperationSection.MedicalOperation", "MedicalOperation")
                        .WithMany("Prescription")
                        .HasForeignKey("MedicalOperationId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.HasOne("QuaviRex.MedicalStaffSection.DoctorUser", "Modified")
                        .WithMany("Prescription1")
                        .HasForeignKey("ModifiedId")
                        .OnDelete(DeleteBehavior.Restrict);

                    b.Navigation("Clinic");

                    b.Navigation("Created");

                    b.Navigation("MedicalOperation");

                    b.Navigation("Modified");
                });

            modelBuilder.Entity("QuaviRex.MedicalOperationSection.PrescriptionSection.PrescriptionItem", b =>
                {
                    b.HasOne("QuaviRex.ClinicSection.Clinic", "Clinic")
                        .WithMany("PrescriptionItem")
                        .HasForeignKey("ClinicId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.HasOne("QuaviRex.MedicalStaffSection.DoctorUser", "Created")
                        .WithMany("PrescriptionItem")
                        .HasForeignKey("CreatedId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.HasOne("QuaviRex.MedicineSection.MedicineDose", "MedicineDose")
                        .WithMany("PrescriptionItem")
                        .HasForeignKey("MedicineDoseId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.HasOne("QuaviRex.MedicineSection.Medicine", "Medicine")
                        .WithMany("PrescriptionItem")
                        .HasForeignKey("MedicineId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.HasOne("QuaviRex.MedicalStaffSection.DoctorUser", "Modified")
                        .WithMany("PrescriptionItem1")
                        .HasForeignKey("ModifiedId")
                        .OnDelete(DeleteBehavior.Restrict);

                    b.HasOne("QuaviRex.MedicalOperationSection.PrescriptionSection.Prescription", "Prescription")
                        .WithMany("PrescriptionItem")
                        .HasForeignKey("PrescriptionId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.Navigation("Clinic");

                    b.Navigation("Created");

                    b.Navigation("Medicine");

                    b.Navigation("MedicineDose");

                    b.Navigation("Modified");

                    b.Navigation("Prescription");
                });

            modelBuilder.Entity("QuaviRex.MedicalRepSection.DoctorRepVisitTime", b =>
                {
                    b.HasOne("QuaviRex.ClinicSection.Clinic", "Clinic")
                        .WithMany()
                        .HasForeignKey("ClinicId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("QuaviRex.ClinicUserSection.ClinicUser", "Created")
                        .WithMany()
                        .HasForeignKey("CreatedId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("QuaviRex.MedicalStaffSection.Doctor", "Doctor")
                        .WithMany("DoctorRepVisitTime")
                        .HasForeignKey("DoctorId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.HasOne("QuaviRex.ClinicUserSection.ClinicUser", "Modified")
                        .WithMany()
                        .HasForeignKey("ModifiedId");

                    b.Navigation("Clinic");

                    b.Navigation("Created");

                    b.Navigation("Doctor");

                    b.Navigation("Modified");
                });

            modelBuilder.Entity("QuaviRex.MedicalRepSection.MedicalRep", b =>
                {
                    b.HasOne("QuaviRex.ClinicSection.Clinic", "Clinic")
                        .WithMany()
                        .HasForeignKey("ClinicId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("QuaviRex.ClinicUserSection.ClinicUser", "Created")
                        .WithMany()
                        .HasForeignKey("CreatedId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("QuaviRex.ClinicUserSection.ClinicUser", "Modified")
                        .WithMany()
                        .HasForeignKey("ModifiedId");

                    b.HasOne("QuaviRex.MedicalRepSection.PromotionalCompany", "PromotionalCompany")
                        .WithMany("MedicalRep")
                        .HasForeignKey("PromotionalCompanyId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.Navigation("Clinic");

                    b.Navigation("Created");

                    b.Navigation("Modified");

                    b.Navigation("PromotionalCompany");
                });

            modelBuilder.Entity("QuaviRex.MedicalRepSection.MedicalRepBooking", b =>
                {
                    b.HasOne("QuaviRex.BookingSection.BookingStatus", "BookingStatus")
                        .WithMany()
                        .HasForeignKey("BookingStatusId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("QuaviRex.ClinicSection.ClinicBranch", "ClinicBranch")
                        .WithMany()
                        .HasForeignKey("ClinicBranchId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("QuaviRex.ClinicSection.Clinic", "Clinic")
                        .WithMany()
                        .HasForeignKey("ClinicId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("QuaviRex.ClinicSection.ClinicRoom", "ClinicRoom")
                        .WithMany()
                        .HasForeignKey("ClinicRoomId");

                    b.HasOne("QuaviRex.MedicalStaffSection.Doctor", "Doctor")
                        .WithMany("MedicalRepBooking")
                        .HasForeignKey("DoctorId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.HasOne("QuaviRex.MedicalRepSection.MedicalRep", "MedicalRep")
                        .WithMany("MedicalRepBooking")
                        .HasForeignKey("MedicalRepId")
                        .OnDelete(DeleteBehavior.Restrict);

                    b.HasOne("QuaviRex.MedicalRepSection.PromotionalCompany", "PromotionalCompany")
                        .WithMany("MedicalRepBooking")
                        .HasForeignKey("PromotionalCompanyId")
                        .OnDelete(DeleteBehavior.Restrict);

                    b.Navigation("BookingStatus");

                    b.Navigation("Clinic");

                    b.Navigation("ClinicBranch");

                    b.Navigation("ClinicRoom");

                    b.Navigation("Doctor");

                    b.Navigation("MedicalRep");

                    b.Navigation("PromotionalCompany");
                });

            modelBuilder.Entity("QuaviRex.MedicalRepSection.MedicalRepBookingStatusLog", b =>
                {
                    b.HasOne("QuaviRex.BookingSection.BookingStatus", "BookingStatus")
                        .WithMany()
                        .HasForeignKey("BookingStatusId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("QuaviRex.ClinicSection.Clinic", "Clinic")
                        .WithMany()
                        .HasForeignKey("ClinicId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("QuaviRex.ClinicUserSection.ClinicUser", "Created")
                        .WithMany()
                        .HasForeignKey("CreatedId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("QuaviRex.MedicalRepSection.MedicalRepBooking", "MedicalRepBooking")
                        .WithMany("MedicalRepBookingStatusLog")
                        .HasForeignKey("MedicalRepBookingId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.HasOne("QuaviRex.ClinicUserSection.ClinicUser", "Modified")
                        .WithMany()
                        .HasForeignKey("ModifiedId");

                    b.Navigation("BookingStatus");

                    b.Navigation("Clinic");

                    b.Navigation("Created");

                    b.Navigation("MedicalRepBooking");

                    b.Navigation("Modified");
                });

            modelBuilder.Entity("QuaviRex.MedicalRepSection.MedicalRepVisitSettings", b =>
                {
                    b.HasOne("QuaviRex.ClinicSection.Clinic", "Clinic")
                        .WithMany()
                        .HasForeignKey("ClinicId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("QuaviRex.ClinicUserSection.ClinicUser", "Created")
                        .WithMany()
                        .HasForeignKey("CreatedId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("QuaviRex.ClinicUserSection.ClinicUser", "Modified")
                        .WithMany()
                        .HasForeignKey("ModifiedId");

                    b.Navigation("Clinic");

                    b.Navigation("Created");

                    b.Navigation("Modified");
                });

            modelBuilder.Entity("QuaviRex.MedicalRepSection.PromotionalCompany", b =>
                {
                    b.HasOne("QuaviRex.ClinicSection.Clinic", "Clinic")
                        .WithMany()
                        .HasForeignKey("ClinicId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("QuaviRex.ClinicUserSection.ClinicUser", "Created")
                        .WithMany()
                        .HasForeignKey("CreatedId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("QuaviRex.ClinicUserSection.ClinicUser", "Modified")
                        .WithMany()
                        .HasForeignKey("ModifiedId");

                    b.Navigation("Clinic");

                    b.Navigation("Created");

                    b.Navigation("Modified");
                });

            modelBuilder.Entity("QuaviRex.MedicalStaffSection.Doctor", b =>
                {
                    b.HasOne("QuaviRex.ClinicSection.Clinic", "Clinic")
                        .WithMany("Doctor")
                        .HasForeignKey("ClinicId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.HasOne("QuaviRex.TuningSection.Country", "Country")
                        .WithMany("Doctor")
                        .HasForeignKey("CountryId")
                        .OnDelete(DeleteBehavior.Restrict);

                    b.HasOne("QuaviRex.ClinicUserSection.ClinicUser", "Created")
                        .WithMany("Doctor")
                        .HasForeignKey("CreatedId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.HasOne("QuaviRex.ClinicUserSection.ClinicUser", "Modified")
                        .WithMany("Doctor1")
                        .HasForeignKey("ModifiedId")
                        .OnDelete(DeleteBehavior.Restrict);

                    b.HasOne("QuaviRex.TuningSection.State", "State")
                        .WithMany("Doctor")
                        .HasForeignKey("StateId")
                        .OnDelete(DeleteBehavior.Restrict);

                    b.HasOne("QuaviRex.TuningSection.Town", "Town")
                        .WithMany("Doctor")
                        .HasForeignKey("TownId")
                        .OnDelete(DeleteBehavior.Restrict);

                    b.HasOne("QuaviRex.TuningSection.Township", "Township")
                        .WithMany("Doctor")
                        .HasForeignKey("TownshipId")
                        .OnDelete(DeleteBehavior.Restrict);

                    b.Navigation("Clinic");

                    b.Navigation("Country");

                    b.Navigation("Created");

                    b.Navigation("Modified");

                    b.Navigation("State");

                    b.Navigation("Town");

                    b.Navigation("Township");
                });

            modelBuilder.Entity("QuaviRex.MedicalStaffSection.DoctorMedicalSpeciality", b =>
                {
                    b.HasOne("QuaviRex.MedicalStaffSection.Doctor", "Doctor")
                        .WithMany("DoctorMedicalSpeciality")
                        .HasForeignKey("DoctorId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.Navigation("Doctor");
                });

            modelBuilder.Entity("QuaviRex.MedicalStaffSection.DoctorMoneyTransaction", b =>
                {
                    b.HasOne("QuaviRex.ClinicSection.ClinicBranch", "ClinicBranch")
                        .WithMany("DoctorMoneyTransaction")
                        .HasForeignKey("ClinicBranchId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.HasOne("QuaviRex.ClinicSection.Clinic", "Clinic")
                        .WithMany("DoctorMoneyTransaction")
                        .HasForeignKey("ClinicId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.HasOne("QuaviRex.ClinicSection.ClinicLocker", "ClinicLocker")
                        .WithMany("DoctorMoneyTransaction")
                        .HasForeignKey("ClinicLockerId")
                        .OnDelete(DeleteBehavior.Restrict);

                    b.HasOne("QuaviRex.ClinicSection.ClinicMoneyTransaction", "ClinicMoneyTransaction")
                        .WithOne("DoctorMoneyTransaction")
                        .HasForeignKey("QuaviRex.MedicalStaffSection.DoctorMoneyTransaction", "ClinicMoneyTransactionId")
                        .OnDelete(DeleteBehavior.Restrict);

                    b.HasOne("QuaviRex.ClinicUserSection.ClinicUser", "Created")
                        .WithMany("DoctorMoneyTransaction")
                        .HasForeignKey("CreatedId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.HasOne("QuaviRex.MedicalStaffSection.Doctor", "Doctor")
                        .WithMany("DoctorMoneyTransaction")
                        .HasForeignKey("DoctorId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.HasOne("QuaviRex.ClinicUserSection.ClinicUser", "Modified")
                        .WithMany("DoctorMoneyTransaction1")
                        .HasForeignKey("ModifiedId")
                        .OnDelete(DeleteBehavior.Restrict);

                    b.HasOne("QuaviRex.OperationRecordSection.OperationRecord", "OperationRecord")
                        .WithMany("DoctorMoneyTransaction")
                        .HasForeignKey("OperationRecordId");

                    b.Navigation("Clinic");

                    b.Navigation("ClinicBranch");

                    b.Navigation("ClinicLocker");

                    b.Navigation("ClinicMoneyTransaction");

                    b.Navigation("Created");

                    b.Navigation("Doctor");

                    b.Navigation("Modified");

                    b.Navigation("OperationRecord");
                });

            modelBuilder.Entity("QuaviRex.MedicalStaffSection.DoctorOperationRatio", b =>
                {
                    b.HasOne("QuaviRex.ClinicSection.Clinic", "Clinic")
                        .WithMany("DoctorOperationRatio")
                        .HasForeignKey("ClinicId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.HasOne("QuaviRex.ClinicUserSection.ClinicUser", "Created")
                        .WithMany("DoctorOperationRatio")
                        .HasForeignKey("CreatedId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.HasOne("QuaviRex.MedicalStaffSection.Doctor", "Doctor")
                        .WithMany("DoctorOperationRatio")
                        .HasForeignKey("DoctorId")
                        .OnDelete(DeleteBehavior.Restrict);

                    b.HasOne("QuaviRex.ClinicUserSection.ClinicUser", "Modified")
                        .WithMany("DoctorOperationRatio1")
                        .HasForeignKey("ModifiedId")
                        .OnDelete(DeleteBehavior.Restrict);

                    b.HasOne("QuaviRex.OperationSection.OperationCategory", "OperationCategory")
                        .WithMany("DoctorOperationRatio")
                        .HasForeignKey("OperationCategoryId")
                        .OnDelete(DeleteBehavior.Restrict);

                    b.HasOne("QuaviRex.OperationSection.Operation", "Operation")
                        .WithMany("DoctorOperationRatio")
                        .HasForeignKey("OperationId")
                        .OnDelete(DeleteBehavior.Restrict);

                    b.Navigation("Clinic");

                    b.Navigation("Created");

                    b.Navigation("Doctor");

                    b.Navigation("Modified");

                    b.Navigation("Operation");

                    b.Navigation("OperationCategory");
                });

            modelBuilder.Entity("QuaviRex.MedicalStaffSection.DoctorOperationTime", b =>
                {
                    b.HasOne("QuaviRex.ClinicSection.Clinic", "Clinic")
                        .WithMany("DoctorOperationTime")
                        .HasForeignKey("ClinicId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.HasOne("QuaviRex.ClinicUserSection.ClinicUser", "Created")
                        .WithMany("DoctorOperationTime")
                        .HasForeignKey("CreatedId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.HasOne("QuaviRex.MedicalStaffSection.Doctor", "Doctor")
                        .WithMany("DoctorOperationTime")
                        .HasForeignKey("DoctorId")
                        .OnDelete(DeleteBehavior.Restrict);

                    b.HasOne("QuaviRex.ClinicUserSection.ClinicUser", "Modified")
                        .WithMany("DoctorOperationTime1")
                        .HasForeignKey("ModifiedId")
                        .OnDelete(DeleteBehavior.Restrict);

                    b.HasOne("QuaviRex.OperationSection.OperationCategory", "OperationCategory")
                        .WithMany("DoctorOperationTime")
                        .HasForeignKey("OperationCategoryId")
                        .OnDelete(DeleteBehavior.Restrict);

                    b.HasOne("QuaviRex.OperationSection.Operation", "Operation")
                        .WithMany("DoctorOperationTime")
                        .HasForeignKey("OperationId")
                        .OnDelete(DeleteBehavior.Restrict);

                    b.Navigation("Clinic");

                    b.Navigation("Created");

                    b.Navigation("Doctor");

                    b.Navigation("Modified");

                    b.Navigation("Operation");

                    b.Navigation("OperationCategory");
                });

            modelBuilder.Entity("QuaviRex.MedicalStaffSection.DoctorUser", b =>
                {
                    b.HasOne("QuaviRex.ClinicSection.Clinic", "Clinic")
                        .WithMany("DoctorUser")
                        .HasForeignKey("ClinicId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.HasOne("QuaviRex.ClinicUserSection.ClinicUser", "Created")
                        .WithMany("DoctorUser")
                        .HasForeignKey("CreatedId")
                        .OnDelete(DeleteBehavior.Restrict);

                    b.HasOne("QuaviRex.MedicalStaffSection.Doctor", "Doctor")
                        .WithOne("DoctorUser")
                        .HasForeignKey("QuaviRex.MedicalStaffSection.DoctorUser", "DoctorId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.HasOne("QuaviRex.ClinicUserSection.ClinicUser", "Modified")
                        .WithMany("DoctorUser1")
                        .HasForeignKey("ModifiedId")
                        .OnDelete(DeleteBehavior.Restrict);

                    b.Navigation("Clinic");

                    b.Navigation("Created");

                    b.Navigation("Doctor");

                    b.Navigation("Modified");
                });

            modelBuilder.Entity("QuaviRex.MedicalStaffSection.DoctorWorkingTime", b =>
                {
                    b.HasOne("QuaviRex.ClinicSection.Clinic", "Clinic")
                        .WithMany("DoctorWorkingTime")
                        .HasForeignKey("ClinicId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.HasOne("QuaviRex.ClinicUserSection.ClinicUser", "Created")
                        .WithMany("DoctorWorkingTime")
                        .HasForeignKey("CreatedId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.HasOne("QuaviRex.MedicalStaffSection.Doctor", "Doctor")
                        .WithMany("DoctorWorkingTime")
                        .HasForeignKey("DoctorId")
                        .OnDelete(DeleteBehavior.Restrict);

                    b.HasOne("QuaviRex.ClinicUserSection.ClinicUser", "Modified")
                        .WithMany("DoctorWorkingTime1")
                        .HasForeignKey("ModifiedId")
                        .OnDelete(DeleteBehavior.Restrict);

                    b.Navigation("Clinic");

                    b.Navigation("Created");

                    b.Navigation("Doctor");

                    b.Navigation("Modified");
                });

            modelBuilder.Entity("QuaviRex.MedicalStaffSection.DoctorWorkingTimeException", b =>
                {
                    b.HasOne("QuaviRex.ClinicSection.Clinic", "Clinic")
                        .WithMany()
                        .HasForeignKey("ClinicId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("QuaviRex.ClinicUserSection.ClinicUser", "Created")
                        .WithMany()
                        .HasForeignKey("CreatedId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("QuaviRex.MedicalStaffSection.Doctor", "Doctor")
                        .WithMany("DoctorWorkingTimeException")
                        .HasForeignKey("DoctorId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.HasOne("QuaviRex.ClinicUserSection.ClinicUser", "Modified")
                        .WithMany()
                        .HasForeignKey("ModifiedId");

                    b.Navigation("Clinic");

                    b.Navigation("Created");

                    b.Navigation("Doctor");

                    b.Navigation("Modified");
                });

            modelBuilder.Entity("QuaviRex.MedicalStaffSection.Nurse", b =>
                {
                    b.HasOne("QuaviRex.ClinicSection.Clinic", "Clinic")
                        .WithMany("Nurse")
                        .HasForeignKey("ClinicId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.HasOne("QuaviRex.ClinicUserSection.ClinicUser", "Created")
                        .WithMany("Nurse")
                        .HasForeignKey("CreatedId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.HasOne("QuaviRex.ClinicUserSection.ClinicUser", "Modified")
                        .WithMany("Nurse1")
                        .HasForeignKey("ModifiedId")
                        .OnDelete(DeleteBehavior.Restrict);

                    b.Navigation("Clinic");

                    b.Navigation("Created");

                    b.Navigation("Modified");
                });

            modelBuilder.Entity("QuaviRex.MedicineSection.Medicine", b =>
                {
                    b.HasOne("QuaviRex.MangerSection.Manger", "Created")
                        .WithMany("Medicine")
                        .HasForeignKey("CreatedId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.HasOne("QuaviRex.MangerSection.Manger", "Modified")
                        .WithMany("Medicine1")
                        .HasForeignKey("ModifiedId")
                        .OnDelete(DeleteBehavior.Restrict);

                    b.Navigation("Created");

                    b.Navigation("Modified");
                });

            modelBuilder.Entity("QuaviRex.MedicineSection.MedicineAlternative", b =>
                {
                    b.HasOne("QuaviRex.MedicineSection.Medicine", "Medicine")
                        .WithMany("MedicineAlternative")
                        .HasForeignKey("MedicineId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.Navigation("Medicine");
                });

            modelBuilder.Entity("QuaviRex.MedicineSection.MedicineCompany", b =>
                {
                    b.HasOne("QuaviRex.MangerSection.Manger", "Created")
                        .WithMany("MedicineCompany")
                        .HasForeignKey("CreatedId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.HasOne("QuaviRex.MangerSection.Manger", "Modified")
                        .WithMany("MedicineCompany1")
                        .HasForeignKey("ModifiedId")
                        .OnDelete(DeleteBehavior.Restrict);

                    b.Navigation("Created");

                    b.Navigation("Modified");
                });

            modelBuilder.Entity("QuaviRex.MedicineSection.MedicineDose", b =>
                {
                    b.HasOne("QuaviRex.ClinicSection.Clinic", "Clinic")
                        .WithMany("MedicineDose")
                        .HasForeignKey("ClinicId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.HasOne("QuaviRex.MedicalStaffSection.DoctorUser", "Created")
                        .WithMany("MedicineDose")
                        .HasForeignKey("CreatedId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.HasOne("QuaviRex.MedicalStaffSection.DoctorUser", "Modified")
                        .WithMany("MedicineDose1")
                        .HasForeignKey("ModifiedId")
                        .OnDelete(DeleteBehavior.Restrict);

                    b.Navigation("Clinic");

                    b.Navigation("Created");

                    b.Navigation("Modified");
                });

            modelBuilder.Entity("QuaviRex.MedicineSection.MedicineMedicineCompany", b =>
                {
                    b.HasOne("QuaviRex.MedicineSection.MedicineCompany", "MedicineCompany")
                        .WithMany("MedicineMedicineCompany")
                        .HasForeignKey("MedicineCompanyId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.HasOne("QuaviRex.MedicineSection.Medicine", "Medicine")
                        .WithMany("MedicineMedicineCompany")
                        .HasForeignKey("MedicineId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.Navigation("Medicine");

                    b.Navigation("MedicineCompany");
                });

            modelBuilder.Entity("QuaviRex.MessageSection.HubConnection", b =>
                {
                    b.HasOne("QuaviRex.ClinicSection.Clinic", "Clinic")
                        .WithMany("HubConnection")
                        .HasForeignKey("ClinicId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.Navigation("Clinic");
                });

            modelBuilder.Entity("QuaviRex.MessageSection.Message", b =>
                {
                    b.HasOne("QuaviRex.ClinicSection.Clinic", "Clinic")
                        .WithMany("Message")
                        .HasForeignKey("ClinicId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.Navigation("Clinic");
                });

            modelBuilder.Entity("QuaviRex.OperationRecordSection.OperationFollowUpMessageTemplate", b =>
                {
                    b.HasOne("QuaviRex.ClinicSection.Clinic", "Clinic")
                        .WithMany()
                        .HasForeignKey("ClinicId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("QuaviRex.ClinicUserSection.ClinicUser", "Created")
                        .WithMany()
                        .HasForeignKey("CreatedId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("QuaviRex.ClinicUserSection.ClinicUser", "Modified")
                        .WithMany()
                        .HasForeignKey("ModifiedId");

                    b.HasOne("QuaviRex.OperationSection.OperationCategory", "OperationCategory")
                        .WithMany()
                        .HasForeignKey("OperationCategoryId");

                    b.HasOne("QuaviRex.OperationSection.Operation", "Operation")
                        .WithMany()
                        .HasForeignKey("OperationId");

                    b.Navigation("Clinic");

                    b.Navigation("Created");

                    b.Navigation("Modified");

                    b.Navigation("Operation");

                    b.Navigation("OperationCategory");
                });

            modelBuilder.Entity("QuaviRex.OperationRecordSection.OperationRecord", b =>
                {
                    b.HasOne("QuaviRex.ClinicSection.ClinicBranch", "ClinicBranch")
                        .WithMany("OperationRecord")
                        .HasForeignKey("ClinicBranchId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.HasOne("QuaviRex.ClinicSection.Clinic", "Clinic")
                        .WithMany("OperationRecord")
                        .HasForeignKey("ClinicId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.HasOne("QuaviRex.PatientSection.Lookup.Company", "Company")
                        .WithMany()
                        .HasForeignKey("CompanyId")
                        .OnDelete(DeleteBehavior.NoAction);

                    b.HasOne("QuaviRex.ClinicUserSection.ClinicUser", "Created")
                        .WithMany("OperationRecord")
                        .HasForeignKey("CreatedId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.HasOne("QuaviRex.DeviceSection.Device", "Device")
                        .WithMany("OperationRecord")
                        .HasForeignKey("DeviceId")
                        .OnDelete(DeleteBehavior.Restrict);

                    b.HasOne("QuaviRex.MedicalStaffSection.Doctor", "Doctor")
                        .WithMany("OperationRecord")
                        .HasForeignKey("DoctorId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.HasOne("QuaviRex.ClinicUserSection.ClinicUser", "Modified")
                        .WithMany("OperationRecord1")
                        .HasForeignKey("ModifiedId")
                        .OnDelete(DeleteBehavior.Restrict);

                    b.HasOne("QuaviRex.MedicalStaffSection.Nurse", "Nurse")
                        .WithMany("OperationRecord")
                        .HasForeignKey("NurseId")
                        .OnDelete(DeleteBehavior.Restrict);

                    b.HasOne("QuaviRex.OperationSection.Operation", "Operation")
                        .WithMany("OperationRecord")
                        .HasForeignKey("OperationId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.HasOne("QuaviRex.OperationRecordSection.OperationRecordDiscountReason", "OperationRecordDiscountReason")
                        .WithMany("OperationRecord")
                        .HasForeignKey("OperationRecordDiscountReasonId")
                        .OnDelete(DeleteBehavior.Restrict);

                    b.HasOne("QuaviRex.PatientSection.Patient", "Patient")
                        .WithMany("OperationRecord")
                        .HasForeignKey("PatientId")
                        .OnDelete(DeleteBehavior.NoAction)
                        .IsRequired();

                    b.Navigation("Clinic");

                    b.Navigation("ClinicBranch");

                    b.Navigation("Company");

                    b.Navigation("Created");

                    b.Navigation("Device");

                    b.Navigation("Doctor");

                    b.Navigation("Modified");

                    b.Navigation("Nurse");

                    b.Navigation("Operation");

                    b.Navigation("OperationRecordDiscountReason");

                    b.Navigation("Patient");
                });

            modelBuilder.Entity("QuaviRex.OperationRecordSection.OperationRecordConsumable", b =>
                {
                    b.HasOne("QuaviRex.ClinicSection.Clinic", "Clinic")
                        .WithMany("OperationRecordConsumable")
                        .HasForeignKey("ClinicId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.HasOne("QuaviRex.ClinicUserSection.ClinicUser", "Created")
                        .WithMany("OperationRecordConsumable")
                        .HasForeignKey("CreatedId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.HasOne("QuaviRex.ClinicUserSection.ClinicUser", "Modified")
                        .WithMany("OperationRecordConsumable1")
                        .HasForeignKey("ModifiedId")
                        .OnDelete(DeleteBehavior.Restrict);

                    b.HasOne("QuaviRex.OperationRecordSection.OperationRecordDrug", "OperationRecordDrug")
                        .WithMany("OperationRecordConsumable")
                        .HasForeignKey("OperationRecordDrugId")
                        .OnDelete(DeleteBehavior.Restrict);

                    b.HasOne("QuaviRex.OperationRecordSection.OperationRecord", "OperationRecord")
                        .WithMany("OperationRecordConsumable")
                        .HasForeignKey("OperationRecordId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.Navigation("Clinic");

                    b.Navigation("Created");

                    b.Navigation("Modified");

                    b.Navigation("OperationRecord");

                    b.Navigation("OperationRecordDrug");
                });

            modelBuilder.Entity("QuaviRex.OperationRecordSection.OperationRecordDiscountReason", b =>
                {
                    b.HasOne("QuaviRex.ClinicSection.Clinic", "Clinic")
                        .WithMany("OperationRecordDiscountReason")
                        .HasForeignKey("ClinicId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.HasOne("QuaviRex.ClinicUserSection.ClinicUser", "Created")
                        .WithMany("OperationRecordDiscountReason")
                        .HasForeignKey("CreatedId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.HasOne("QuaviRex.ClinicUserSection.ClinicUser", "Modified")
                        .WithMany("OperationRecordDiscountReason1")
                        .HasForeignKey("ModifiedId")
                        .OnDelete(DeleteBehavior.Restrict);

                    b.Navigation("Clinic");

                    b.Navigation("Created");

                    b.Navigation("Modified");
                });

            modelBuilder.Entity("QuaviRex.OperationRecordSection.OperationRecordDrug", b =>
                {
                    b.HasOne("QuaviRex.ClinicSection.Clinic", "Clinic")
                        .WithMany("OperationRecordDrug")
                        .HasForeignKey("ClinicId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.HasOne("QuaviRex.ClinicSection.ClinicStock", "ClinicStock")
                        .WithMany("OperationRecordDrug")
                        .HasForeignKey("ClinicStockId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.HasOne("QuaviRex.ClinicUserSection.ClinicUser", "Created")
                        .WithMany("OperationRecordDrug")
                        .HasForeignKey("CreatedId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.HasOne("QuaviRex.DrugSection.Drug", "Drug")
                        .WithMany("OperationRecordDrug")
                        .HasForeignKey("DrugId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.HasOne("QuaviRex.DrugSection.DrugUnit", "DrugUnit")
                        .WithMany("OperationRecordDrug")
                        .HasForeignKey("DrugUnitId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.HasOne("QuaviRex.ClinicUserSection.ClinicUser", "Modified")
                        .WithMany("OperationRecordDrug1")
                        .HasForeignKey("ModifiedId")
                        .OnDelete(DeleteBehavior.Restrict);

                    b.HasOne("QuaviRex.OperationSection.OperationDrug", "OperationDrug")
                        .WithMany("OperationRecordDrug")
                        .HasForeignKey("OperationDrugId")
                        .OnDelete(DeleteBehavior.Restrict);

                    b.HasOne("QuaviRex.OperationRecordSection.OperationRecord", "OperationRecord")
                        .WithMany("OperationRecordDrug")
                        .HasForeignKey("OperationRecordId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.Navigation("Clinic");

                    b.Navigation("ClinicStock");

                    b.Navigation("Created");

                    b.Navigation("Drug");

                    b.Navigation("DrugUnit");

                    b.Navigation("Modified");

                    b.Navigation("OperationDrug");

                    b.Navigation("OperationRecord");
                });

            modelBuilder.Entity("QuaviRex.OperationRecordSection.OperationRecordReceipt", b =>
                {
                    b.HasOne("QuaviRex.ClinicSection.Clinic", "Clinic")
                        .WithMany("OperationRecordReceipt")
                        .HasForeignKey("ClinicId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.HasOne("QuaviRex.PatientSection.Lookup.CompanyMoneyTransaction", "CompanyMoneyTransaction")
                        .WithMany()
                        .HasForeignKey("CompanyMoneyTransactionId")
                        .OnDelete(DeleteBehavior.NoAction);

                    b.HasOne("QuaviRex.ClinicUserSection.ClinicUser", "Created")
                        .WithMany("OperationRecordReceipt")
                        .HasForeignKey("CreatedId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.HasOne("QuaviRex.ClinicUserSection.ClinicUser", "Modified")
                        .WithMany("OperationRecordReceipt1")
                        .HasForeignKey("ModifiedId")
                        .OnDelete(DeleteBehavior.Restrict);

                    b.HasOne("QuaviRex.OperationRecordSection.OperationRecord", "OperationRecord")
                        .WithMany("OperationRecordReceipt")
                        .HasForeignKey("OperationRecordId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("QuaviRex.PatientSection.PatientBundleSection.PatientBundle", "PatientBundle")
                        .WithMany("OperationRecordReceipt")
                        .HasForeignKey("PatientBundleId")
                        .OnDelete(DeleteBehavior.NoAction);

                    b.HasOne("QuaviRex.PatientSection.PatientBundleSection.PatientBundleItemTransfer", "PatientBundleItemTransfer")
                        .WithMany("OperationRecordReceipt")
                        .HasForeignKey("PatientBundleItemTransferId")
                        .OnDelete(DeleteBehavior.NoAction);

                    b.HasOne("QuaviRex.PatientSection.PatientPackageSection.PatientMoneyPackage", "PatientMoneyPackage")
                        .WithMany("OperationRecordReceipt")
                        .HasForeignKey("PatientMoneyPackageId")
                        .OnDelete(DeleteBehavior.NoAction);

                    b.HasOne("QuaviRex.PatientSection.PatientMoneyTransaction", "PatientMoneyTransaction")
                        .WithMany("OperationRecordReceipt")
                        .HasForeignKey("PatientMoneyTransactionId")
                        .OnDelete(DeleteBehavior.NoAction);

                    b.Navigation("Clinic");

                    b.Navigation("CompanyMoneyTransaction");

                    b.Navigation("Created");

                    b.Navigation("Modified");

                    b.Navigation("OperationRecord");

                    b.Navigation("PatientBundle");

                    b.Navigation("PatientBundleItemTransfer");

                    b.Navigation("PatientMoneyPackage");

                    b.Navigation("PatientMoneyTransaction");
                });

            modelBuilder.Entity("QuaviRex.OperationRecordSection.OperationRecordScheduledMessage", b =>
                {
                    b.HasOne("QuaviRex.ClinicSection.ClinicBranch", "ClinicBranch")
                        .WithMany()
                        .HasForeignKey("ClinicBranchId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("QuaviRex.ClinicSection.Clinic", "Clinic")
                        .WithMany()
                        .HasForeignKey("ClinicId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("QuaviRex.ClinicUserSection.ClinicUser", "Created")
                        .WithMany()
                        .HasForeignKey("CreatedId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("QuaviRex.ClinicUserSection.ClinicUser", "Modified")
                        .WithMany()
                        .HasForeignKey("ModifiedId");

                    b.HasOne("QuaviRex.OperationRecordSection.OperationRecord", "OperationRecord")
                        .WithMany("OperationRecordScheduledMessage")
                        .HasForeignKey("OperationRecordId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.HasOne("QuaviRex.PatientSection.Patient", "Patient")
                        .WithMany()
                        .HasForeignKey("PatientId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.Navigation("Clinic");

                    b.Navigation("ClinicBranch");

                    b.Navigation("Created");

                    b.Navigation("Modified");

                    b.Navigation("OperationRecord");

                    b.Navigation("Patient");
                });

            modelBuilder.Entity("QuaviRex.OperationRecordSection.Prescription.OperationRecordPrescription", b =>
                {
                    b.HasOne("QuaviRex.ClinicSection.ClinicBranch", "ClinicBranch")
                        .WithMany()
                        .HasForeignKey("ClinicBranchId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("QuaviRex.ClinicSection.Clinic", "Clinic")
                        .WithMany()
                        .HasForeignKey("ClinicId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("QuaviRex.ClinicUserSection.ClinicUser", "Created")
                        .WithMany()
                        .HasForeignKey("CreatedId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("QuaviRex.ClinicUserSection.ClinicUser", "Modified")
                        .WithMany()
                        .HasForeignKey("ModifiedId");

                    b.HasOne("QuaviRex.OperationRecordSection.OperationRecord", "OperationRecord")
                        .WithOne("OperationRecordPrescription")
                        .HasForeignKey("QuaviRex.OperationRecordSection.Prescription.OperationRecordPrescription", "OperationRecordId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("Clinic");

                    b.Navigation("ClinicBranch");

                    b.Navigation("Created");

                    b.Navigation("Modified");

                    b.Navigation("OperationRecord");
                });

            modelBuilder.Entity("QuaviRex.OperationRecordSection.Prescription.OperationRecordPrescriptionItem", b =>
                {
                    b.HasOne("QuaviRex.ClinicSection.Clinic", "Clinic")
                        .WithMany()
                        .HasForeignKey("ClinicId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("QuaviRex.ClinicUserSection.ClinicUser", "Created")
                        .WithMany()
                        .HasForeignKey("CreatedId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("QuaviRex.MedicineSection.MedicineDose", "MedicineDose")
                        .WithMany()
                        .HasForeignKey("MedicineDoseId");

                    b.HasOne("QuaviRex.MedicineSection.Medicine", "Medicine")
                        .WithMany()
                        .HasForeignKey("MedicineId");

                    b.HasOne("QuaviRex.ClinicUserSection.ClinicUser", "Modified")
                        .WithMany()
                        .HasForeignKey("ModifiedId");

                    b.HasOne("QuaviRex.OperationRecordSection.Prescription.OperationRecordPrescription", "OperationRecordPrescription")
                        .WithMany("Items")
                        .HasForeignKey("OperationRecordPrescriptionId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("QuaviRex.OperationRecordSection.Prescription.PrescriptionDrug", "PrescriptionDrug")
                        .WithMany()
                        .HasForeignKey("PrescriptionDrugId");

                    b.Navigation("Clinic");

                    b.Navigation("Created");

                    b.Navigation("Medicine");

                    b.Navigation("MedicineDose");

                    b.Navigation("Modified");

                    b.Navigation("OperationRecordPrescription");

                    b.Navigation("PrescriptionDrug");
                });

            modelBuilder.Entity("QuaviRex.OperationRecordSection.Prescription.PrescriptionDrug", b =>
                {
                    b.HasOne("QuaviRex.ClinicSection.Clinic", "Clinic")
                        .WithMany()
                        .HasForeignKey("ClinicId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("QuaviRex.ClinicUserSection.ClinicUser", "Created")
                        .WithMany()
                        .HasForeignKey("CreatedId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("QuaviRex.ClinicUserSection.ClinicUser", "Modified")
                        .WithMany()
                        .HasForeignKey("ModifiedId");

                    b.Navigation("Clinic");

                    b.Navigation("Created");

                    b.Navigation("Modified");
                });

            modelBuilder.Entity("QuaviRex.OperationRecordSection.Prescription.PrescriptionTemplate", b =>
                {
                    b.HasOne("QuaviRex.ClinicSection.Clinic", "Clinic")
                        .WithMany()
                        .HasForeignKey("ClinicId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("QuaviRex.ClinicUserSection.ClinicUser", "Created")
                        .WithMany()
                        .HasForeignKey("CreatedId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("QuaviRex.ClinicUserSection.ClinicUser", "Modified")
                        .WithMany()
                        .HasForeignKey("ModifiedId");

                    b.Navigation("Clinic");

                    b.Navigation("Created");

                    b.Navigation("Modified");
                });

            modelBuilder.Entity("QuaviRex.OperationRecordSection.Prescription.PrescriptionTemplateItem", b =>
                {
                    b.HasOne("QuaviRex.ClinicSection.Clinic", "Clinic")
                        .WithMany()
                        .HasForeignKey("ClinicId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("QuaviRex.ClinicUserSection.ClinicUser", "Created")
                        .WithMany()
                        .HasForeignKey("CreatedId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("QuaviRex.MedicineSection.MedicineDose", "MedicineDose")
                        .WithMany()
                        .HasForeignKey("MedicineDoseId");

                    b.HasOne("QuaviRex.MedicineSection.Medicine", "Medicine")
                        .WithMany()
                        .HasForeignKey("MedicineId");

                    b.HasOne("QuaviRex.ClinicUserSection.ClinicUser", "Modified")
                        .WithMany()
                        .HasForeignKey("ModifiedId");

                    b.HasOne("QuaviRex.OperationRecordSection.Prescription.PrescriptionDrug", "PrescriptionDrug")
                        .WithMany()
                        .HasForeignKey("PrescriptionDrugId");

                    b.HasOne("QuaviRex.OperationRecordSection.Prescription.PrescriptionTemplate", "PrescriptionTemplate")
                        .WithMany("Items")
                        .HasForeignKey("PrescriptionTemplateId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("Clinic");

                    b.Navigation("Created");

                    b.Navigation("Medicine");

                    b.Navigation("MedicineDose");

                    b.Navigation("Modified");

                    b.Navigation("PrescriptionDrug");

                    b.Navigation("PrescriptionTemplate");
                });

            modelBuilder.Entity("QuaviRex.OperationRecordSection.ReturnedOperationRecordReceipt", b =>
                {
                    b.HasOne("QuaviRex.ClinicSection.Clinic", "Clinic")
                        .WithMany()
                        .HasForeignKey("ClinicId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("QuaviRex.ClinicSection.ClinicLocker", "ClinicLocker")
                        .WithMany()
                        .HasForeignKey("ClinicLockerId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("QuaviRex.ClinicSection.ClinicMoneyTransaction", "ClinicMoneyTransaction")
                        .WithMany()
                        .HasForeignKey("ClinicMoneyTransactionId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("QuaviRex.ClinicUserSection.ClinicUser", "Created")
                        .WithMany()
                        .HasForeignKey("CreatedId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("QuaviRex.ClinicUserSection.ClinicUser", "Modified")
                        .WithMany()
                        .HasForeignKey("ModifiedId");

                    b.HasOne("QuaviRex.OperationRecordSection.OperationRecord", "OperationRecord")
                        .WithMany("ReturnedOperationRecordReceipt")
                        .HasForeignKey("OperationRecordId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("QuaviRex.OperationRecordSection.OperationRecordReceipt", "OperationRecordReceipt")
                        .WithMany("ReturnedOperationRecordReceipt")
                        .HasForeignKey("OperationRecordReceiptId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("QuaviRex.PatientSection.PatientMoneyTransaction", "PatientMoneyTransaction")
                        .WithMany("ReturnedOperationRecordReceipt")
                        .HasForeignKey("PatientMoneyTransactionId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("Clinic");

                    b.Navigation("ClinicLocker");

                    b.Navigation("ClinicMoneyTransaction");

                    b.Navigation("Created");

                    b.Navigation("Modified");

                    b.Navigation("OperationRecord");

                    b.Navigation("OperationRecordReceipt");

                    b.Navigation("PatientMoneyTransaction");
                });

            modelBuilder.Entity("QuaviRex.OperationSection.ClinicBranchOperation", b =>
                {
                    b.HasOne("QuaviRex.ClinicSection.ClinicBranch", "ClinicBranch")
                        .WithMany("ClinicBranchOperation")
                        .HasForeignKey("ClinicBranchId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.HasOne("QuaviRex.OperationSection.Operation", "Operation")
                        .WithMany("ClinicBranchOperation")
                        .HasForeignKey("OperationId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.Navigation("ClinicBranch");

                    b.Navigation("Operation");
                });

            modelBuilder.Entity("QuaviRex.OperationSection.Operation", b =>
                {
                    b.HasOne("QuaviRex.ClinicSection.Clinic", "Clinic")
                        .WithMany("Operation")
                        .HasForeignKey("ClinicId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.HasOne("QuaviRex.ClinicUserSection.ClinicUser", "Created")
                        .WithMany("Operation")
                        .HasForeignKey("CreatedId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.HasOne("QuaviRex.ClinicUserSection.ClinicUser", "Modified")
                        .WithMany("Operation1")
                        .HasForeignKey("ModifiedId")
                        .OnDelete(DeleteBehavior.Restrict);

                    b.HasOne("QuaviRex.OperationSection.OperationCategory", "OperationCategory")
                        .WithMany("Operation")
                        .HasForeignKey("OperationCategoryId")
                        .OnDelete(DeleteBehavior.Restrict);

                    b.Navigation("Clinic");

                    b.Navigation("Created");

                    b.Navigation("Modified");

                    b.Navigation("OperationCategory");
                });

            modelBuilder.Entity("QuaviRex.OperationSection.OperationCategory", b =>
                {
                    b.HasOne("QuaviRex.ClinicSection.Clinic", "Clinic")
                        .WithMany("OperationCategory")
                        .HasForeignKey("ClinicId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.HasOne("QuaviRex.ClinicUserSection.ClinicUser", "Created")
                        .WithMany("OperationCategory")
                        .HasForeignKey("CreatedId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.HasOne("QuaviRex.ClinicUserSection.ClinicUser", "Modified")
                        .WithMany("OperationCategory1")
                        .HasForeignKey("ModifiedId")
                        .OnDelete(DeleteBehavior.Restrict);

                    b.HasOne("QuaviRex.OperationSection.OperationCategory", "OperationCategoryParent")
                        .WithMany("Children")
                        .HasForeignKey("ParentId")
                        .OnDelete(DeleteBehavior.Restrict);

                    b.Navigation("Clinic");

                    b.Navigation("Created");

                    b.Navigation("Modified");

                    b.Navigation("OperationCategoryParent");
                });

            modelBuilder.Entity("QuaviRex.OperationSection.OperationDrug", b =>
                {
                    b.HasOne("QuaviRex.ClinicSection.Clinic", "Clinic")
                        .WithMany("OperationDrug")
                        .HasForeignKey("ClinicId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.HasOne("QuaviRex.ClinicUserSection.ClinicUser", "Created")
                        .WithMany("OperationDrug")
                        .HasForeignKey("CreatedId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.HasOne("QuaviRex.DrugSection.Drug", "Drug")
                        .WithMany("OperationDrug")
                        .HasForeignKey("DrugId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.HasOne("QuaviRex.DrugSection.DrugUnit", "DrugUnit")
                        .WithMany("OperationDrug")
                        .HasForeignKey("DrugUnitId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.HasOne("QuaviRex.ClinicUserSection.ClinicUser", "Modified")
                        .WithMany("OperationDrug1")
                        .HasForeignKey("ModifiedId")
                        .OnDelete(DeleteBehavior.Restrict);

                    b.HasOne("QuaviRex.OperationSection.Operation", "Operation")
                        .WithMany("OperationDrug")
                        .HasForeignKey("OperationId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.Navigation("Clinic");

                    b.Navigation("Created");

                    b.Navigation("Drug");

                    b.Navigation("DrugUnit");

                    b.Navigation("Modified");

                    b.Navigation("Operation");
                });

            modelBuilder.Entity("QuaviRex.PatientSection.Lookup.Company", b =>
                {
                    b.HasOne("QuaviRex.ClinicSection.Clinic", "Clinic")
                        .WithMany("Company")
                        .HasForeignKey("ClinicId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.HasOne("QuaviRex.ClinicUserSection.ClinicUser", "Created")
                        .WithMany("Company")
                        .HasForeignKey("CreatedId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.HasOne("QuaviRex.ClinicUserSection.ClinicUser", "Modified")
                        .WithMany("Company1")
                        .HasForeignKey("ModifiedId")
                        .OnDelete(DeleteBehavior.Restrict);

                    b.Navigation("Clinic");

                    b.Navigation("Created");

                    b.Navigation("Modified");
                });

            modelBuilder.Entity("QuaviRex.PatientSection.Lookup.CompanyMoneyTransaction", b =>
                {
                    b.HasOne("QuaviRex.ClinicSection.ClinicBranch", "ClinicBranch")
                        .WithMany("CompanyMoneyTransaction")
                        .HasForeignKey("ClinicBranchId")
                        .OnDelete(DeleteBehavior.Restrict);

                    b.HasOne("QuaviRex.ClinicSection.Clinic", "Clinic")
                        .WithMany("CompanyMoneyTransaction")
                        .HasForeignKey("ClinicId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.HasOne("QuaviRex.ClinicSection.ClinicLocker", "ClinicLocker")
                        .WithMany("CompanyMoneyTransaction")
                        .HasForeignKey("ClinicLockerId")
                        .OnDelete(DeleteBehavior.Restrict);

                    b.HasOne("QuaviRex.ClinicSection.ClinicMoneyTransaction", "ClinicMoneyTransaction")
                        .WithOne("CompanyMoneyTransaction")
                        .HasForeignKey("QuaviRex.PatientSection.Lookup.CompanyMoneyTransaction", "ClinicMoneyTransactionId")
                        .OnDelete(DeleteBehavior.Restrict);

                    b.HasOne("QuaviRex.PatientSection.Lookup.Company", "Company")
                        .WithMany("CompanyMoneyTransaction")
                        .HasForeignKey("CompanyId")
                        .OnDelete(DeleteBehavior.NoAction)
                        .IsRequired();

                    b.HasOne("QuaviRex.ClinicUserSection.ClinicUser", "Created")
                        .WithMany("CompanyMoneyTransaction")
                        .HasForeignKey("CreatedId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.HasOne("QuaviRex.ClinicUserSection.ClinicUser", "Modified")
                        .WithMany("CompanyMoneyTransaction1")
                        .HasForeignKey("ModifiedId")
                        .OnDelete(DeleteBehavior.Restrict);

                    b.HasOne("QuaviRex.OperationRecordSection.OperationRecord", "OperationRecord")
                        .WithMany()
                        .HasForeignKey("OperationRecordId")
                        .OnDelete(DeleteBehavior.NoAction);

                    b.HasOne("QuaviRex.PatientSection.Patient", "Patient")
                        .WithMany()
                        .HasForeignKey("PatientId")
                        .OnDelete(DeleteBehavior.NoAction);

                    b.HasOne("QuaviRex.PatientSection.PatientMoneyTransaction", "PatientMoneyTransaction")
                        .WithMany()
                        .HasForeignKey("PatientMoneyTransactionId");

                    b.HasOne("QuaviRex.StockTransactionSection.Sales.ReturnedSalesBill", "ReturnedSalesBill")
                        .WithMany()
                        .HasForeignKey("ReturnedSalesBillId")
                        .OnDelete(DeleteBehavior.NoAction);

                    b.HasOne("QuaviRex.StockTransactionSection.Sales.SalesBill", "SalesBill")
                        .WithMany()
                        .HasForeignKey("SalesBillId")
                        .OnDelete(DeleteBehavior.NoAction);

                    b.Navigation("Clinic");

                    b.Navigation("ClinicBranch");

                    b.Navigation("ClinicLocker");

                    b.Navigation("ClinicMoneyTransaction");

                    b.Navigation("Company");

                    b.Navigation("Created");

                    b.Navigation("Modified");

                    b.Navigation("OperationRecord");

                    b.Navigation("Patient");

                    b.Navigation("PatientMoneyTransaction");

                    b.Navigation("ReturnedSalesBill");

                    b.Navigation("SalesBill");
                });

            modelBuilder.Entity("QuaviRex.PatientSection.Lookup.Occupation", b =>
                {
                    b.HasOne("QuaviRex.ClinicSection.Clinic", "Clinic")
                        .WithMany("Occupation")
                        .HasForeignKey("ClinicId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.HasOne("QuaviRex.ClinicUserSection.ClinicUser", "Created")
                        .WithMany("Occupation")
                        .HasForeignKey("CreatedId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.HasOne("QuaviRex.ClinicUserSection.ClinicUser", "Modified")
                        .WithMany("Occupation1")
                        .HasForeignKey("ModifiedId")
                        .OnDelete(DeleteBehavior.Restrict);

                    b.Navigation("Clinic");

                    b.Navigation("Created");

                    b.Navigation("Modified");
                });

            modelBuilder.Entity("QuaviRex.PatientSection.Lookup.PatientClassification", b =>
                {
                    b.HasOne("QuaviRex.ClinicSection.Clinic", "Clinic")
                        .WithMany("PatientClassification")
                        .HasForeignKey("ClinicId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.HasOne("QuaviRex.ClinicUserSection.ClinicUser", "Created")
                        .WithMany("PatientClassification")
                        .HasForeignKey("CreatedId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.HasOne("QuaviRex.ClinicUserSection.ClinicUser", "Modified")
                        .WithMany("PatientClassification1")
                        .HasForeignKey("ModifiedId")
                        .OnDelete(DeleteBehavior.Restrict);

                    b.Navigation("Clinic");

                    b.Navigation("Created");

                    b.Navigation("Modified");
                });

            modelBuilder.Entity("QuaviRex.PatientSection.Lookup.Surname", b =>
                {
                    b.HasOne("QuaviRex.ClinicSection.Clinic", "Clinic")
                        .WithMany("Surname")
                        .HasForeignKey("ClinicId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.HasOne("QuaviRex.ClinicUserSection.ClinicUser", "Created")
                        .WithMany("Surname")
                        .HasForeignKey("CreatedId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.HasOne("QuaviRex.ClinicUserSection.ClinicUser", "Modified")
                        .WithMany("Surname1")
                        .HasForeignKey("ModifiedId")
                        .OnDelete(DeleteBehavior.Restrict);

                    b.Navigation("Clinic");

                    b.Navigation("Created");

                    b.Navigation("Modified");
                });

            modelBuilder.Entity("QuaviRex.PatientSection.Patient", b =>
                {
                    b.HasOne("QuaviRex.TuningSection.BloodType", "BloodType")
                        .WithMany("Patient")
                        .HasForeignKey("BloodTypeId")
                        .OnDelete(DeleteBehavior.Restrict);

                    b.HasOne("QuaviRex.ClinicSection.Clinic", "Clinic")
                        .WithMany("Patient")
                        .HasForeignKey("ClinicId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.HasOne("QuaviRex.PatientSection.Lookup.Company", "Company")
                        .WithMany("Patient")
                        .HasForeignKey("CompanyId")
                        .OnDelete(DeleteBehavior.NoAction);

                    b.HasOne("QuaviRex.TuningSection.Country", "Country")
                        .WithMany("Patient")
                        .HasForeignKey("CountryId")
                        .OnDelete(DeleteBehavior.Restrict);

                    b.HasOne("QuaviRex.ClinicUserSection.ClinicUser", "Created")
                        .WithMany("Patient")
                        .HasForeignKey("CreatedId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.HasOne("QuaviRex.TuningSection.HeardAboutUs", "HeardAboutUs")
                        .WithMany("Patient")
                        .HasForeignKey("HeardAboutUsId")
                        .OnDelete(DeleteBehavior.Restrict);

                    b.HasOne("QuaviRex.TuningSection.MaritalStatus", "MaritalStatus")
                        .WithMany("Patient")
                        .HasForeignKey("MaritalStatusId")
                        .OnDelete(DeleteBehavior.Restrict);

                    b.HasOne("QuaviRex.ClinicUserSection.ClinicUser", "Modified")
                        .WithMany("Patient1")
                        .HasForeignKey("ModifiedId")
                        .OnDelete(DeleteBehavior.Restrict);

                    b.HasOne("QuaviRex.PatientSection.Lookup.Occupation", "Occupation")
                        .WithMany("Patient")
                        .HasForeignKey("OccupationId")
                        .OnDelete(DeleteBehavior.NoAction);

                    b.HasOne("QuaviRex.PatientSection.Lookup.PatientClassification", "PatientClassification")
                        .WithMany("Patient")
                        .HasForeignKey("PatientClassificationId")
                        .OnDelete(DeleteBehavior.NoAction);

                    b.HasOne("QuaviRex.TuningSection.State", "State")
                        .WithMany("Patient")
                        .HasForeignKey("StateId")
                        .OnDelete(DeleteBehavior.Restrict);

                    b.HasOne("QuaviRex.PatientSection.Lookup.Surname", "Surname")
                        .WithMany("Patient")
                        .HasForeignKey("SurnameId")
                        .OnDelete(DeleteBehavior.NoAction);

                    b.HasOne("QuaviRex.TuningSection.Town", "Town")
                        .WithMany("Patient")
                        .HasForeignKey("TownId")
                        .OnDelete(DeleteBehavior.Restrict);

                    b.HasOne("QuaviRex.TuningSection.Township", "Township")
                        .WithMany("Patient")
                        .HasForeignKey("TownshipId")
                        .OnDelete(DeleteBehavior.Restrict);

                    b.Navigation("BloodType");

                    b.Navigation("Clinic");

                    b.Navigation("Company");

                    b.Navigation("Country");

                    b.Navigation("Created");

                    b.Navigation("HeardAboutUs");

                    b.Navigation("MaritalStatus");

                    b.Navigation("Modified");

                    b.Navigation("Occupation");

                    b.Navigation("PatientClassification");

                    b.Navigation("State");

                    b.Navigation("Surname");

                    b.Navigation("Town");

                    b.Navigation("Township");
                });

            modelBuilder.Entity("QuaviRex.PatientSection.PatientBundleSection.PatientBundle", b =>
                {
                    b.HasOne("QuaviRex.BundleSection.Bundle", "Bundle")
                        .WithMany("PatientBundle")
                        .HasForeignKey("BundleId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.HasOne("QuaviRex.ClinicSection.ClinicBranch", "ClinicBranch")
                        .WithMany("PatientBundle")
                        .HasForeignKey("ClinicBranchId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.HasOne("QuaviRex.ClinicSection.Clinic", "Clinic")
                        .WithMany("PatientBundle")
                        .HasForeignKey("ClinicId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.HasOne("QuaviRex.ClinicUserSection.ClinicUser", "Created")
                        .WithMany("PatientBundle")
                        .HasForeignKey("CreatedId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.HasOne("QuaviRex.ClinicUserSection.ClinicUser", "Modified")
                        .WithMany("PatientBundle1")
                        .HasForeignKey("ModifiedId")
                        .OnDelete(DeleteBehavior.Restrict);

                    b.HasOne("QuaviRex.PatientSection.Patient", "Patient")
                        .WithMany("PatientBundle")
                        .HasForeignKey("PatientId")
                        .OnDelete(DeleteBehavior.NoAction)
                        .IsRequired();

                    b.Navigation("Bundle");

                    b.Navigation("Clinic");

                    b.Navigation("ClinicBranch");

                    b.Navigation("Created");

                    b.Navigation("Modified");

                    b.Navigation("Patient");
                });

            modelBuilder.Entity("QuaviRex.PatientSection.PatientBundleSection.PatientBundleConsuming", b =>
                {
                    b.HasOne("QuaviRex.BundleSection.BundleItem", "BundleItem")
                        .WithMany("PatientBundleConsuming")
                        .HasForeignKey("BundleItemId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.HasOne("QuaviRex.ClinicSection.ClinicBranch", "ClinicBranch")
                        .WithMany("PatientBundleConsuming")
                        .HasForeignKey("ClinicBranchId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.HasOne("QuaviRex.ClinicSection.Clinic", "Clinic")
                        .WithMany("PatientBundleConsuming")
                        .HasForeignKey("ClinicId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.HasOne("QuaviRex.ClinicUserSection.ClinicUser", "Created")
                        .WithMany("PatientBundleConsuming")
                        .HasForeignKey("CreatedId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.HasOne("QuaviRex.ClinicUserSection.ClinicUser", "Modified")
                        .WithMany("PatientBundleConsuming1")
                        .HasForeignKey("ModifiedId")
                        .OnDelete(DeleteBehavior.Restrict);

                    b.HasOne("QuaviRex.OperationRecordSection.OperationRecord", "OperationRecord")
                        .WithOne("PatientBundleConsuming")
                        .HasForeignKey("QuaviRex.PatientSection.PatientBundleSection.PatientBundleConsuming", "OperationRecordId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.HasOne("QuaviRex.PatientSection.PatientBundleSection.PatientBundle", "PatientBundle")
                        .WithMany("PatientBundleConsuming")
                        .HasForeignKey("PatientBundleId")
                        .OnDelete(DeleteBehavior.NoAction)
                        .IsRequired();

                    b.Navigation("BundleItem");

                    b.Navigation("Clinic");

                    b.Navigation("ClinicBranch");

                    b.Navigation("Created");

                    b.Navigation("Modified");

                    b.Navigation("OperationRecord");

                    b.Navigation("PatientBundle");
                });

            modelBuilder.Entity("QuaviRex.PatientSection.PatientBundleSection.PatientBundleItemTransfer", b =>
                {
                    b.HasOne("QuaviRex.BundleSection.BundleItem", "BundleItem")
                        .WithMany("PatientBundleItemTransfer")
                        .HasForeignKey("BundleItemId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.HasOne("QuaviRex.ClinicSection.ClinicBranch", "ClinicBranch")
                        .WithMany("PatientBundleItemTransfer")
                        .HasForeignKey("ClinicBranchId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.HasOne("QuaviRex.ClinicSection.Clinic", "Clinic")
                        .WithMany("PatientBundleItemTransfer")
                        .HasForeignKey("ClinicId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.HasOne("QuaviRex.ClinicUserSection.ClinicUser", "Created")
                        .WithMany("PatientBundleItemTransfer")
                        .HasForeignKey("CreatedId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.HasOne("QuaviRex.ClinicUserSection.ClinicUser", "Modified")
                        .WithMany("PatientBundleItemTransfer1")
                        .HasForeignKey("ModifiedId")
                        .OnDelete(DeleteBehavior.Restrict);

                    b.HasOne("QuaviRex.PatientSection.PatientBundleSection.PatientBundle", "PatientBundle")
                        .WithMany("PatientBundleItemTransfer")
                        .HasForeignKey("PatientBundleId")
                        .OnDelete(DeleteBehavior.NoAction)
                        .IsRequired();

                    b.HasOne("QuaviRex.PatientSection.Patient", "Patient")
                        .WithMany("PatientBundleItemTransfer")
                        .HasForeignKey("PatientId")
                        .OnDelete(DeleteBehavior.NoAction)
                        .IsRequired();

                    b.Navigation("BundleItem");

                    b.Navigation("Clinic");

                    b.Navigation("ClinicBranch");

                    b.Navigation("Created");

                    b.Navigation("Modified");

                    b.Navigation("Patient");

                    b.Navigation("PatientBundle");
                });

            modelBuilder.Entity("QuaviRex.PatientSection.PatientBundleSection.PatientBundleItemTransferConsuming", b =>
                {
                    b.HasOne("QuaviRex.ClinicSection.ClinicBranch", "ClinicBranch")
                        .WithMany("PatientBundleItemTransferConsuming")
                        .HasForeignKey("ClinicBranchId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.HasOne("QuaviRex.ClinicSection.Clinic", "Clinic")
                        .WithMany("PatientBundleItemTransferConsuming")
                        .HasForeignKey("ClinicId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.HasOne("QuaviRex.ClinicUserSection.ClinicUser", "Created")
                        .WithMany("PatientBundleItemTransferConsuming")
                        .HasForeignKey("CreatedId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.HasOne("QuaviRex.ClinicUserSection.ClinicUser", "Modified")
                        .WithMany("PatientBundleItemTransferConsuming1")
                        .HasForeignKey("ModifiedId")
                        .OnDelete(DeleteBehavior.Restrict);

                    b.HasOne("QuaviRex.OperationRecordSection.OperationRecord", "OperationRecord")
                        .WithOne("PatientBundleItemTransferConsuming")
                        .HasForeignKey("QuaviRex.PatientSection.PatientBundleSection.PatientBundleItemTransferConsuming", "OperationRecordId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.HasOne("QuaviRex.PatientSection.PatientBundleSection.PatientBundleItemTransfer", "PatientBundleItemTransfer")
                        .WithMany("PatientBundleItemTransferConsuming")
                        .HasForeignKey("PatientBundleItemTransferId")
                        .OnDelete(DeleteBehavior.NoAction)
                        .IsRequired();

                    b.Navigation("Clinic");

                    b.Navigation("ClinicBranch");

                    b.Navigation("Created");

                    b.Navigation("Modified");

                    b.Navigation("OperationRecord");

                    b.Navigation("PatientBundleItemTransfer");
                });

            modelBuilder.Entity("QuaviRex.PatientSection.PatientBundleSection.PatientBundlePatientPackage", b =>
                {
                    b.HasOne("QuaviRex.ClinicSection.Clinic", "Clinic")
                        .WithMany("PatientBundlePatientPackage")
                        .HasForeignKey("ClinicId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.HasOne("QuaviRex.ClinicUserSection.ClinicUser", "Created")
                        .WithMany("PatientBundlePatientPackage")
                        .HasForeignKey("CreatedId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.HasOne("QuaviRex.ClinicUserSection.ClinicUser", "Modified")
                        .WithMany("PatientBundlePatientPackage1")
                        .HasForeignKey("ModifiedId")
                        .OnDelete(DeleteBehavior.Restrict);

                    b.HasOne("QuaviRex.PatientSection.PatientBundleSection.PatientBundle", "PatientBundle")
                        .WithMany("PatientBundlePatientPackage")
                        .HasForeignKey("PatientBundleId")
                        .OnDelete(DeleteBehavior.NoAction)
                        .IsRequired();

                    b.HasOne("QuaviRex.PatientSection.PatientPackageSection.PatientMoneyPackage", "PatientMoneyPackage")
                        .WithMany("PatientBundlePatientPackage")
                        .HasForeignKey("PatientMoneyPackageId")
                        .OnDelete(DeleteBehavior.NoAction)
                        .IsRequired();

                    b.Navigation("Clinic");

                    b.Navigation("Created");

                    b.Navigation("Modified");

                    b.Navigation("PatientBundle");

                    b.Navigation("PatientMoneyPackage");
                });

            modelBuilder.Entity("QuaviRex.PatientSection.PatientBundleSection.PatientBundlePayment", b =>
                {
                    b.HasOne("QuaviRex.ClinicSection.ClinicMoneyTransaction", "CashClinicMoneyTransaction")
                        .WithOne("CashPatientBundlePayment")
                        .HasForeignKey("QuaviRex.PatientSection.PatientBundleSection.PatientBundlePayment", "CashClinicMoneyTransactionId")
                        .OnDelete(DeleteBehavior.Restrict);

                    b.HasOne("QuaviRex.ClinicSection.ClinicLocker", "CashLocker")
                        .WithMany("PatientBundlePayment")
                        .HasForeignKey("CashLockerId")
                        .OnDelete(DeleteBehavior.Restrict);

                    b.HasOne("QuaviRex.ClinicSection.ClinicBranch", "ClinicBranch")
                        .WithMany("PatientBundlePayment")
                        .HasForeignKey("ClinicBranchId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.HasOne("QuaviRex.ClinicSection.Clinic", "Clinic")
                        .WithMany("PatientBundlePayment")
                        .HasForeignKey("ClinicId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.HasOne("QuaviRex.ClinicUserSection.ClinicUser", "Created")
                        .WithMany("PatientBundlePayment")
                        .HasForeignKey("CreatedId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.HasOne("QuaviRex.ClinicUserSection.ClinicUser", "Modified")
                        .WithMany("PatientBundlePayment1")
                        .HasForeignKey("ModifiedId")
                        .OnDelete(DeleteBehavior.Restrict);

                    b.HasOne("QuaviRex.PatientSection.PatientBundleSection.PatientBundle", "PatientBundle")
                        .WithMany("PatientBundlePayment")
                        .HasForeignKey("PatientBundleId")
                        .OnDelete(DeleteBehavior.NoAction)
                        .IsRequired();

                    b.HasOne("QuaviRex.PatientSection.PatientMoneyTransaction", "PatientMoneyTransaction")
                        .WithMany("PatientBundlePayment")
                        .HasForeignKey("PatientMoneyTransactionId")
                        .OnDelete(DeleteBehavior.NoAction);

                    b.HasOne("QuaviRex.PatientSection.PatientVisaType", "PatientVisaType")
                        .WithMany("PatientBundlePayment")
                        .HasForeignKey("PatientVisaTypeId")
                        .OnDelete(DeleteBehavior.NoAction);

                    b.HasOne("QuaviRex.ClinicSection.ClinicMoneyTransaction", "VisaClinicMoneyTransaction")
                        .WithOne("VisaPatientBundlePayment")
                        .HasForeignKey("QuaviRex.PatientSection.PatientBundleSection.PatientBundlePayment", "VisaClinicMoneyTransactionId")
                        .OnDelete(DeleteBehavior.Restrict);

                    b.HasOne("QuaviRex.ClinicSection.ClinicLocker", "VisaLocker")
                        .WithMany("PatientBundlePayment1")
                        .HasForeignKey("VisaLockerId")
                        .OnDelete(DeleteBehavior.Restrict);

                    b.Navigation("CashClinicMoneyTransaction");

                    b.Navigation("CashLocker");

                    b.Navigation("Clinic");

                    b.Navigation("ClinicBranch");

                    b.Navigation("Created");

                    b.Navigation("Modified");

                    b.Navigation("PatientBundle");

                    b.Navigation("PatientMoneyTransaction");

                    b.Navigation("PatientVisaType");

                    b.Navigation("VisaClinicMoneyTransaction");

                    b.Navigation("VisaLocker");
                });

            modelBuilder.Entity("QuaviRex.PatientSection.PatientBundleSection.ReturnedPatientBundle", b =>
                {
                    b.HasOne("QuaviRex.ClinicSection.ClinicMoneyTransaction", "CashClinicMoneyTransaction")
                        .WithOne("CashReturnedPatientBundle")
                        .HasForeignKey("QuaviRex.PatientSection.PatientBundleSection.ReturnedPatientBundle", "CashClinicMoneyTransactionId")
                        .OnDelete(DeleteBehavior.Restrict);

                    b.HasOne("QuaviRex.ClinicSection.ClinicLocker", "CashLocker")
                        .WithMany("ReturnedPatientBundle")
                        .HasForeignKey("CashLockerId")
                        .OnDelete(DeleteBehavior.Restrict);

                    b.HasOne("QuaviRex.ClinicSection.Clinic", "Clinic")
                        .WithMany("ReturnedPatientBundle")
                        .HasForeignKey("ClinicId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.HasOne("QuaviRex.ClinicSection.ClinicLocker", "ClinicLocker")
                        .WithMany("ReturnedPatientBundle2")
                        .HasForeignKey("ClinicLockerId")
                        .OnDelete(DeleteBehavior.Restrict);

                    b.HasOne("QuaviRex.ClinicSection.ClinicMoneyTransaction", "ClinicMoneyTransaction")
                        .WithOne("ReturnedPatientBundle")
                        .HasForeignKey("QuaviRex.PatientSection.PatientBundleSection.ReturnedPatientBundle", "ClinicMoneyTransactionId")
                        .OnDelete(DeleteBehavior.Restrict);

                    b.HasOne("QuaviRex.ClinicUserSection.ClinicUser", "Created")
                        .WithMany("ReturnedPatientBundle")
                        .HasForeignKey("CreatedId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.HasOne("QuaviRex.ClinicUserSection.ClinicUser", "Modified")
                        .WithMany("ReturnedPatientBundle1")
                        .HasForeignKey("ModifiedId")
                        .OnDelete(DeleteBehavior.Restrict);

                    b.HasOne("QuaviRex.PatientSection.PatientBundleSection.PatientBundle", "PatientBundle")
                        .WithMany("ReturnedPatientBundle")
                        .HasForeignKey("PatientBundleId")
                        .OnDelete(DeleteBehavior.NoAction)
                        .IsRequired();

                    b.HasOne("QuaviRex.PatientSection.PatientVisaType", "PatientVisaType")
                        .WithMany()
                        .HasForeignKey("PatientVisaTypeId");

                    b.HasOne("QuaviRex.ClinicSection.ClinicMoneyTransaction", "VisaClinicMoneyTransaction")
                        .WithOne("VisaReturnedPatientBundle")
                        .HasForeignKey("QuaviRex.PatientSection.PatientBundleSection.ReturnedPatientBundle", "VisaClinicMoneyTransactionId")
                        .OnDelete(DeleteBehavior.Restrict);

                    b.HasOne("QuaviRex.ClinicSection.ClinicLocker", "VisaLocker")
                        .WithMany("ReturnedPatientBundle1")
                        .HasForeignKey("VisaLockerId")
                        .OnDelete(DeleteBehavior.Restrict);

                    b.Navigation("CashClinicMoneyTransaction");

                    b.Navigation("CashLocker");

                    b.Navigation("Clinic");

                    b.Navigation("ClinicLocker");

                    b.Navigation("ClinicMoneyTransaction");

                    b.Navigation("Created");

                    b.Navigation("Modified");

                    b.Navigation("PatientBundle");

                    b.Navigation("PatientVisaType");

                    b.Navigation("VisaClinicMoneyTransaction");

                    b.Navigation("VisaLocker");
                });

            modelBuilder.Entity("QuaviRex.PatientSection.PatientFile", b =>
                {
                    b.HasOne("QuaviRex.ClinicSection.Clinic", "Clinic")
                        .WithMany()
                        .HasForeignKey("ClinicId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("QuaviRex.MedicalOperationSection.MedicalOperation", "MedicalOperation")
                        .WithMany("PatientFile")
                        .HasForeignKey("MedicalOperationId")
                        .OnDelete(DeleteBehavior.Restrict);

                    b.HasOne("QuaviRex.OperationRecordSection.OperationRecord", "OperationRecord")
                        .WithMany("PatientFile")
                        .HasForeignKey("OperationRecordId")
                        .OnDelete(DeleteBehavior.Restrict);

                    b.HasOne("QuaviRex.PatientSection.PatientFileWorkerToken", "PatientFileWorkerToken")
                        .WithMany("PatientFile")
                        .HasForeignKey("PatientFileWorkerTokenId")
                        .OnDelete(DeleteBehavior.NoAction)
                        .IsRequired();

                    b.HasOne("QuaviRex.PatientSection.Patient", "Patient")
                        .WithMany("PatientFile")
                        .HasForeignKey("PatientId")
                        .OnDelete(DeleteBehavior.NoAction)
                        .IsRequired();

                    b.Navigation("Clinic");

                    b.Navigation("MedicalOperation");

                    b.Navigation("OperationRecord");

                    b.Navigation("Patient");

                    b.Navigation("PatientFileWorkerToken");
                });

            modelBuilder.Entity("QuaviRex.PatientSection.PatientFileWorkerToken", b =>
                {
                    b.HasOne("QuaviRex.ClinicSection.Clinic", "Clinic")
                        .WithMany("PatientFileWorkerToken")
                        .HasForeignKey("ClinicId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.HasOne("QuaviRex.ClinicUserSection.ClinicUser", "ClinicUser")
                        .WithMany("PatientFileWorkerToken")
                        .HasForeignKey("ClinicUserId")
                        .OnDelete(DeleteBehavior.Restrict);

                    b.HasOne("QuaviRex.MangerSection.Manger", "Created")
                        .WithMany("PatientFileWorkerToken")
                        .HasForeignKey("CreatedId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.HasOne("QuaviRex.MangerSection.Manger", null)
                        .WithMany("PatientFileWorkerToken2")
                        .HasForeignKey("MangerId");

                    b.HasOne("QuaviRex.MangerSection.Manger", "Modified")
                        .WithMany("PatientFileWorkerToken1")
                        .HasForeignKey("ModifiedId")
                        .OnDelete(DeleteBehavior.Restrict);

                    b.Navigation("Clinic");

                    b.Navigation("ClinicUser");

                    b.Navigation("Created");

                    b.Navigation("Modified");
                });

            modelBuilder.Entity("QuaviRex.PatientSection.PatientMoneyTransaction", b =>
                {
                    b.HasOne("QuaviRex.ClinicSection.ClinicMoneyTransaction", "CashClinicMoneyTransaction")
                        .WithOne("CashPatientMoneyTransaction")
                        .HasForeignKey("QuaviRex.PatientSection.PatientMoneyTransaction", "CashClinicMoneyTransactionId")
                        .OnDelete(DeleteBehavior.Restrict);

                    b.HasOne("QuaviRex.ClinicSection.ClinicLocker", "CashLocker")
                        .WithMany("PatientMoneyTransaction")
                        .HasForeignKey("CashLockerId")
                        .OnDelete(DeleteBehavior.Restrict);

                    b.HasOne("QuaviRex.ClinicSection.ClinicBranch", "ClinicBranch")
                        .WithMany("PatientMoneyTransaction")
                        .HasForeignKey("ClinicBranchId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.HasOne("QuaviRex.ClinicSection.Clinic", "Clinic")
                        .WithMany("PatientMoneyTransaction")
                        .HasForeignKey("ClinicId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.HasOne("QuaviRex.PatientSection.Lookup.CompanyMoneyTransaction", "CompanyMoneyTransaction")
                        .WithMany()
                        .HasForeignKey("CompanyMoneyTransactionId")
                        .OnDelete(DeleteBehavior.NoAction);

                    b.HasOne("QuaviRex.ClinicUserSection.ClinicUser", "Created")
                        .WithMany("PatientMoneyTransaction")
                        .HasForeignKey("CreatedId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.HasOne("QuaviRex.ClinicUserSection.ClinicUser", "Modified")
                        .WithMany("PatientMoneyTransaction1")
                        .HasForeignKey("ModifiedId")
                        .OnDelete(DeleteBehavior.Restrict);

                    b.HasOne("QuaviRex.PatientSection.Patient", "Patient")
                        .WithMany("PatientMoneyTransaction")
                        .HasForeignKey("PatientId")
                        .OnDelete(DeleteBehavior.NoAction)
                        .IsRequired();

                    b.HasOne("QuaviRex.PatientSection.PatientVisaType", "PatientVisaType")
                        .WithMany("PatientMoneyTransaction")
                        .HasForeignKey("PatientVisaTypeId")
                        .OnDelete(DeleteBehavior.NoAction);

                    b.HasOne("QuaviRex.ClinicSection.ClinicMoneyTransaction", "RefundClinicMoneyTransaction")
                        .WithOne("RefundPatientMoneyTransaction")
                        .HasForeignKey("QuaviRex.PatientSection.PatientMoneyTransaction", "RefundClinicMoneyTransactionId")
                        .OnDelete(DeleteBehavior.Restrict);

                    b.HasOne("QuaviRex.ClinicSection.ClinicLocker", "RefundLocker")
                        .WithMany("PatientMoneyTransaction2")
                        .HasForeignKey("RefundLockerId")
                        .OnDelete(DeleteBehavior.Restrict);

                    b.HasOne("QuaviRex.ClinicSection.ClinicMoneyTransaction", "VisaClinicMoneyTransaction")
                        .WithOne("VisaPatientMoneyTransaction")
                        .HasForeignKey("QuaviRex.PatientSection.PatientMoneyTransaction", "VisaClinicMoneyTransactionId")
                        .OnDelete(DeleteBehavior.Restrict);

                    b.HasOne("QuaviRex.ClinicSection.ClinicLocker", "VisaLocker")
                        .WithMany("PatientMoneyTransaction1")
                        .HasForeignKey("VisaLockerId")
                        .OnDelete(DeleteBehavior.Restrict);

                    b.Navigation("CashClinicMoneyTransaction");

                    b.Navigation("CashLocker");

                    b.Navigation("Clinic");

                    b.Navigation("ClinicBranch");

                    b.Navigation("CompanyMoneyTransaction");

                    b.Navigation("Created");

                    b.Navigation("Modified");

                    b.Navigation("Patient");

                    b.Navigation("PatientVisaType");

                    b.Navigation("RefundClinicMoneyTransaction");

                    b.Navigation("RefundLocker");

                    b.Navigation("VisaClinicMoneyTransaction");

                    b.Navigation("VisaLocker");
                });

            modelBuilder.Entity("QuaviRex.PatientSection.PatientNote", b =>
                {
                    b.HasOne("QuaviRex.ClinicSection.Clinic", "Clinic")
                        .WithMany()
                        .HasForeignKey("ClinicId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("QuaviRex.ClinicUserSection.ClinicUser", "Created")
                        .WithMany()
                        .HasForeignKey("CreatedId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("QuaviRex.ClinicUserSection.ClinicUser", "Modified")
                        .WithMany()
                        .HasForeignKey("ModifiedId");

                    b.HasOne("QuaviRex.PatientSection.Patient", "Patient")
                        .WithMany("PatientNote")
                        .HasForeignKey("PatientId")
                        .OnDelete(DeleteBehavior.NoAction)
                        .IsRequired();

                    b.Navigation("Clinic");

                    b.Navigation("Created");

                    b.Navigation("Modified");

                    b.Navigation("Patient");
                });

            modelBuilder.Entity("QuaviRex.PatientSection.PatientPackageSection.PatientMoneyPackage", b =>
                {
                    b.HasOne("QuaviRex.ClinicSection.ClinicMoneyTransaction", "CashClinicMoneyTransaction")
                        .WithOne("CashPatientMoneyPackage")
                        .HasForeignKey("QuaviRex.PatientSection.PatientPackageSection.PatientMoneyPackage", "CashClinicMoneyTransactionId")
                        .OnDelete(DeleteBehavior.Restrict);

                    b.HasOne("QuaviRex.ClinicSection.ClinicLocker", "CashLocker")
                        .WithMany("PatientMoneyPackage")
                        .HasForeignKey("CashLockerId")
                        .OnDelete(DeleteBehavior.Restrict);

                    b.HasOne("QuaviRex.ClinicSection.ClinicBranch", "ClinicBranch")
                        .WithMany("PatientMoneyPackage")
                        .HasForeignKey("ClinicBranchId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.HasOne("QuaviRex.ClinicSection.Clinic", "Clinic")
                        .WithMany("PatientMoneyPackage")
                        .HasForeignKey("ClinicId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.HasOne("QuaviRex.PatientSection.Patient", "Patient")
                        .WithMany("PatientMoneyPackage")
                        .HasForeignKey("PatientId")
                        .OnDelete(DeleteBehavior.NoAction)
                        .IsRequired();

                    b.HasOne("QuaviRex.PatientSection.PatientVisaType", "PatientVisaType")
                        .WithMany("PatientMoneyPackage")
                        .HasForeignKey("PatientVisaTypeId")
                        .OnDelete(DeleteBehavior.NoAction);

                    b.HasOne("QuaviRex.ClinicSection.ClinicMoneyTransaction", "RedemptionClinicMoneyTransaction")
                        .WithMany()
                        .HasForeignKey("RedemptionClinicMoneyTransactionId");

                    b.HasOne("QuaviRex.ClinicSection.ClinicLocker", "RedemptionLocker")
                        .WithMany()
                        .HasForeignKey("RedemptionLockerId");

                    b.HasOne("QuaviRex.ClinicSection.ClinicMoneyTransaction", "VisaClinicMoneyTransaction")
                        .WithOne("VisaPatientMoneyPackage")
                        .HasForeignKey("QuaviRex.PatientSection.PatientPackageSection.PatientMoneyPackage", "VisaClinicMoneyTransactionId")
                        .OnDelete(DeleteBehavior.Restrict);

                    b.HasOne("QuaviRex.ClinicSection.ClinicLocker", "VisaLocker")
                        .WithMany("PatientMoneyPackage1")
                        .HasForeignKey("VisaLockerId")
                        .OnDelete(DeleteBehavior.Restrict);

                    b.Navigation("CashClinicMoneyTransaction");

                    b.Navigation("CashLocker");

                    b.Navigation("Clinic");

                    b.Navigation("ClinicBranch");

                    b.Navigation("Patient");

                    b.Navigation("PatientVisaType");

                    b.Navigation("RedemptionClinicMoneyTransaction");

                    b.Navigation("RedemptionLocker");

                    b.Navigation("VisaClinicMoneyTransaction");

                    b.Navigation("VisaLocker");
                });

            modelBuilder.Entity("QuaviRex.PatientSection.PatientPackageSection.ReturnedPatientMoneyPackage", b =>
                {
                    b.HasOne("QuaviRex.ClinicSection.Clinic", "Clinic")
                        .WithMany("ReturnedPatientMoneyPackage")
                        .HasForeignKey("ClinicId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.HasOne("QuaviRex.ClinicSection.ClinicLocker", "ClinicLocker")
                        .WithMany("ReturnedPatientMoneyPackage")
                        .HasForeignKey("ClinicLockerId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.HasOne("QuaviRex.ClinicSection.ClinicMoneyTransaction", "ClinicMoneyTransaction")
                        .WithOne("ReturnedPatientMoneyPackage")
                        .HasForeignKey("QuaviRex.PatientSection.PatientPackageSection.ReturnedPatientMoneyPackage", "ClinicMoneyTransactionId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.HasOne("QuaviRex.ClinicUserSection.ClinicUser", "Created")
                        .WithMany("ReturnedPatientMoneyPackage")
                        .HasForeignKey("CreatedId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.HasOne("QuaviRex.ClinicUserSection.ClinicUser", "Modified")
                        .WithMany("ReturnedPatientMoneyPackage1")
                        .HasForeignKey("ModifiedId")
                        .OnDelete(DeleteBehavior.Restrict);

                    b.HasOne("QuaviRex.PatientSection.PatientPackageSection.PatientMoneyPackage", "PatientMoneyPackage")
                        .WithMany("ReturnedPatientMoneyPackage")
                        .HasForeignKey("PatientMoneyPackageId")
                        .OnDelete(DeleteBehavior.NoAction)
                        .IsRequired();

                    b.Navigation("Clinic");

                    b.Navigation("ClinicLocker");

                    b.Navigation("ClinicMoneyTransaction");

                    b.Navigation("Created");

                    b.Navigation("Modified");

                    b.Navigation("PatientMoneyPackage");
                });

            modelBuilder.Entity("QuaviRex.PatientSection.PatientUser", b =>
                {
                    b.HasOne("QuaviRex.ClinicSection.Clinic", "Clinic")
                        .WithMany("PatientUser")
                        .HasForeignKey("ClinicId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.HasOne("QuaviRex.ClinicUserSection.ClinicUser", "Created")
                        .WithMany("PatientUser")
                        .HasForeignKey("CreatedId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.HasOne("QuaviRex.ClinicUserSection.ClinicUser", "Modified")
                        .WithMany("PatientUser1")
                        .HasForeignKey("ModifiedId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.HasOne("QuaviRex.PatientSection.Patient", "Patient")
                        .WithOne("PatientUser")
                        .HasForeignKey("QuaviRex.PatientSection.PatientUser", "PatientId")
                        .OnDelete(DeleteBehavior.NoAction)
                        .IsRequired();

                    b.Navigation("Clinic");

                    b.Navigation("Created");

                    b.Navigation("Modified");

                    b.Navigation("Patient");
                });

            modelBuilder.Entity("QuaviRex.PatientSection.PatientVisaType", b =>
                {
                    b.HasOne("QuaviRex.ClinicSection.Clinic", "Clinic")
                        .WithMany("PatientVisaType")
                        .HasForeignKey("ClinicId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.HasOne("QuaviRex.ClinicUserSection.ClinicUser", "Created")
                        .WithMany("PatientVisaType")
                        .HasForeignKey("CreatedId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.HasOne("QuaviRex.ClinicUserSection.ClinicUser", "Modified")
                        .WithMany("PatientVisaType1")
                        .HasForeignKey("ModifiedId")
                        .OnDelete(DeleteBehavior.Restrict);

                    b.Navigation("Clinic");

                    b.Navigation("Created");

                    b.Navigation("Modified");
                });

            modelBuilder.Entity("QuaviRex.PatientSection.ReceptionNote", b =>
                {
                    b.HasOne("QuaviRex.ClinicSection.Clinic", "Clinic")
                        .WithMany()
                        .HasForeignKey("ClinicId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("QuaviRex.ClinicUserSection.ClinicUser", "Created")
                        .WithMany()
                        .HasForeignKey("CreatedId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("QuaviRex.ClinicUserSection.ClinicUser", "Modified")
                        .WithMany()
                        .HasForeignKey("ModifiedId");

                    b.HasOne("QuaviRex.PatientSection.Patient", "Patient")
                        .WithMany("ReceptionNote")
                        .HasForeignKey("PatientId")
                        .OnDelete(DeleteBehavior.NoAction)
                        .IsRequired();

                    b.Navigation("Clinic");

                    b.Navigation("Created");

                    b.Navigation("Modified");

                    b.Navigation("Patient");
                });

            modelBuilder.Entity("QuaviRex.StaffSection.Staff", b =>
                {
                    b.HasOne("QuaviRex.ClinicSection.ClinicBranch", "ClinicBranch")
                        .WithMany()
                        .HasForeignKey("ClinicBranchId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("QuaviRex.ClinicSection.Clinic", "Clinic")
                        .WithMany()
                        .HasForeignKey("ClinicId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("QuaviRex.ClinicUserSection.ClinicUser", "Created")
                        .WithMany()
                        .HasForeignKey("CreatedId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("QuaviRex.ClinicUserSection.ClinicUser", "Modified")
                        .WithMany()
                        .HasForeignKey("ModifiedId");

                    b.Navigation("Clinic");

                    b.Navigation("ClinicBranch");

                    b.Navigation("Created");

                    b.Navigation("Modified");
                });

            modelBuilder.Entity("QuaviRex.StaffSection.StaffAttendanceDay", b =>
                {
                    b.HasOne("QuaviRex.ClinicSection.Clinic", "Clinic")
                        .WithMany()
                        .HasForeignKey("ClinicId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("QuaviRex.ClinicUserSection.ClinicUser", "Created")
                        .WithMany()
                        .HasForeignKey("CreatedId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("QuaviRex.ClinicUserSection.ClinicUser", "Modified")
                        .WithMany()
                        .HasForeignKey("ModifiedId");

                    b.HasOne("QuaviRex.StaffSection.Staff", "Staff")
                        .WithMany("StaffAttendanceDays")
                        .HasForeignKey("StaffId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.HasOne("QuaviRex.StaffSection.StaffPayPeriod", "StaffPayPeriod")
                        .WithMany("StaffAttendanceDays")
                        .HasForeignKey("StaffPayPeriodId")
                        .OnDelete(DeleteBehavior.Restrict);

                    b.Navigation("Clinic");

                    b.Navigation("Created");

                    b.Navigation("Modified");

                    b.Navigation("Staff");

                    b.Navigation("StaffPayPeriod");
                });

            modelBuilder.Entity("QuaviRex.StaffSection.StaffInstallmentPlan", b =>
                {
                    b.HasOne("QuaviRex.ClinicSection.Clinic", "Clinic")
                        .WithMany()
                        .HasForeignKey("ClinicId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("QuaviRex.ClinicUserSection.ClinicUser", "Created")
                        .WithMany()
                        .HasForeignKey("CreatedId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("QuaviRex.ClinicUserSection.ClinicUser", "Modified")
                        .WithMany()
                        .HasForeignKey("ModifiedId");

                    b.HasOne("QuaviRex.StaffSection.Staff", "Staff")
                        .WithMany("StaffInstallmentPlans")
                        .HasForeignKey("StaffId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.Navigation("Clinic");

                    b.Navigation("Created");

                    b.Navigation("Modified");

                    b.Navigation("Staff");
                });

            modelBuilder.Entity("QuaviRex.StaffSection.StaffLedgerEntry", b =>
                {
                    b.HasOne("QuaviRex.ClinicSection.Clinic", "Clinic")
                        .WithMany()
                        .HasForeignKey("ClinicId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("QuaviRex.ClinicUserSection.ClinicUser", "Created")
                        .WithMany()
                        .HasForeignKey("CreatedId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("QuaviRex.ClinicUserSection.ClinicUser", "Modified")
                        .WithMany()
                        .HasForeignKey("ModifiedId");

                    b.HasOne("QuaviRex.StaffSection.Staff", "Staff")
                        .WithMany("StaffLedgerEntries")
                        .HasForeignKey("StaffId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.HasOne("QuaviRex.StaffSection.StaffInstallmentPlan", "StaffInstallmentPlan")
                        .WithMany("StaffLedgerEntries")
                        .HasForeignKey("StaffInstallmentPlanId")
                        .OnDelete(DeleteBehavior.Restrict);

                    b.HasOne("QuaviRex.StaffSection.StaffPayPeriod", "StaffPayPeriod")
                        .WithMany("StaffLedgerEntries")
                        .HasForeignKey("StaffPayPeriodId")
                        .OnDelete(DeleteBehavior.Restrict);

                    b.Navigation("Clinic");

                    b.Navigation("Created");

                    b.Navigation("Modified");

                    b.Navigation("Staff");

                    b.Navigation("StaffInstallmentPlan");

                    b.Navigation("StaffPayPeriod");
                });

            modelBuilder.Entity("QuaviRex.StaffSection.StaffPayPeriod", b =>
                {
                    b.HasOne("QuaviRex.ClinicSection.ClinicBranch", "ClinicBranch")
                        .WithMany()
                        .HasForeignKey("ClinicBranchId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("QuaviRex.ClinicSection.Clinic", "Clinic")
                        .WithMany()
                        .HasForeignKey("ClinicId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("QuaviRex.ClinicUserSection.ClinicUser", "Created")
                        .WithMany()
                        .HasForeignKey("CreatedId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("QuaviRex.ClinicUserSection.ClinicUser", "Modified")
                        .WithMany()
                        .HasForeignKey("ModifiedId");

                    b.Navigation("Clinic");

                    b.Navigation("ClinicBranch");

                    b.Navigation("Created");

                    b.Navigation("Modified");
                });

            modelBuilder.Entity("QuaviRex.StockTransactionSection.Invoice.PurchaseInvoice", b =>
                {
                    b.HasOne("QuaviRex.ClinicSection.ClinicBranch", "ClinicBranch")
                        .WithMany("PurchaseInvoice")
                        .HasForeignKey("ClinicBranchId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.HasOne("QuaviRex.ClinicSection.Clinic", "Clinic")
                        .WithMany("PurchaseInvoice")
                        .HasForeignKey("ClinicId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.HasOne("QuaviRex.ClinicSection.ClinicStock", "ClinicStock")
                        .WithMany("PurchaseInvoice")
                        .HasForeignKey("ClinicStockId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.HasOne("QuaviRex.ClinicUserSection.ClinicUser", "Created")
                        .WithMany("PurchaseInvoice")
                        .HasForeignKey("CreatedId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.HasOne("QuaviRex.ClinicUserSection.ClinicUser", "Modified")
                        .WithMany("PurchaseInvoice1")
                        .HasForeignKey("ModifiedId")
                        .OnDelete(DeleteBehavior.Restrict);

                    b.HasOne("QuaviRex.SupplierSection.Supplier", "Supplier")
                        .WithMany("PurchaseInvoice")
                        .HasForeignKey("SupplierId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.Navigation("Clinic");

                    b.Navigation("ClinicBranch");

                    b.Navigation("ClinicStock");

                    b.Navigation("Created");

                    b.Navigation("Modified");

                    b.Navigation("Supplier");
                });

            modelBuilder.Entity("QuaviRex.StockTransactionSection.Invoice.PurchaseInvoiceItem", b =>
                {
                    b.HasOne("QuaviRex.ClinicSection.Clinic", "Clinic")
                        .WithMany("PurchaseInvoiceItem")
                        .HasForeignKey("ClinicId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.HasOne("QuaviRex.ClinicUserSection.ClinicUser", "Created")
                        .WithMany("PurchaseInvoiceItem")
                        .HasForeignKey("CreatedId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.HasOne("QuaviRex.DrugSection.Drug", "Drug")
                        .WithMany("PurchaseInvoiceItem")
                        .HasForeignKey("DrugId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.HasOne("QuaviRex.DrugSection.DrugUnit", "DrugUnit")
                        .WithMany("PurchaseInvoiceItem")
                        .HasForeignKey("DrugUnitId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.HasOne("QuaviRex.ClinicUserSection.ClinicUser", "Modified")
                        .WithMany("PurchaseInvoiceItem1")
                        .HasForeignKey("ModifiedId")
                        .OnDelete(DeleteBehavior.Restrict);

                    b.HasOne("QuaviRex.StockTransactionSection.Invoice.PurchaseInvoice", "PurchaseInvoice")
                        .WithMany("PurchaseInvoiceItem")
                        .HasForeignKey("PurchaseInvoiceId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.Navigation("Clinic");

                    b.Navigation("Created");

                    b.Navigation("Drug");

                    b.Navigation("DrugUnit");

                    b.Navigation("Modified");

                    b.Navigation("PurchaseInvoice");
                });

            modelBuilder.Entity("QuaviRex.StockTransactionSection.Invoice.ReturnedPurchaseInvoice", b =>
                {
                    b.HasOne("QuaviRex.ClinicSection.Clinic", "Clinic")
                        .WithMany("ReturnedPurchaseInvoice")
                        .HasForeignKey("ClinicId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.HasOne("QuaviRex.ClinicUserSection.ClinicUser", "Created")
                        .WithMany("ReturnedPurchaseInvoice")
                        .HasForeignKey("CreatedId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.HasOne("QuaviRex.ClinicUserSection.ClinicUser", "Modified")
                        .WithMany("ReturnedPurchaseInvoice1")
                        .HasForeignKey("ModifiedId")
                        .OnDelete(DeleteBehavior.Restrict);

                    b.HasOne("QuaviRex.StockTransactionSection.Invoice.PurchaseInvoice", "PurchaseInvoice")
                        .WithMany("ReturnedPurchaseInvoice")
                        .HasForeignKey("PurchaseInvoiceId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.Navigation("Clinic");

                    b.Navigation("Created");

                    b.Navigation("Modified");

                    b.Navigation("PurchaseInvoice");
                });

            modelBuilder.Entity("QuaviRex.StockTransactionSection.Invoice.ReturnedPurchaseInvoiceItem", b =>
                {
                    b.HasOne("QuaviRex.ClinicSection.Clinic", "Clinic")
                        .WithMany("ReturnedPurchaseInvoiceItem")
                        .HasForeignKey("ClinicId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.HasOne("QuaviRex.ClinicUserSection.ClinicUser", "Created")
                        .WithMany("ReturnedPurchaseInvoiceItem")
                        .HasForeignKey("CreatedId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.HasOne("QuaviRex.ClinicUserSection.ClinicUser", "Modified")
                        .WithMany("ReturnedPurchaseInvoiceItem1")
                        .HasForeignKey("ModifiedId")
                        .OnDelete(DeleteBehavior.Restrict);

                    b.HasOne("QuaviRex.StockTransactionSection.Invoice.PurchaseInvoiceItem", "PurchaseInvoiceItem")
                        .WithMany("ReturnedPurchaseInvoiceItem")
                        .HasForeignKey("PurchaseInvoiceItemId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.HasOne("QuaviRex.StockTransactionSection.Invoice.ReturnedPurchaseInvoice", "ReturnedPurchaseInvoice")
                        .WithMany("ReturnedPurchaseInvoiceItem")
                        .HasForeignKey("ReturnedPurchaseInvoiceId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.Navigation("Clinic");

                    b.Navigation("Created");

                    b.Navigation("Modified");

                    b.Navigation("PurchaseInvoiceItem");

                    b.Navigation("ReturnedPurchaseInvoice");
                });

            modelBuilder.Entity("QuaviRex.StockTransactionSection.OrderRequest", b =>
                {
                    b.HasOne("QuaviRex.ClinicSection.ClinicBranch", "ClinicBranch")
                        .WithMany("OrderRequest")
                        .HasForeignKey("ClinicBranchId")
                        .OnDelete(DeleteBehavior.Restrict);

                    b.HasOne("QuaviRex.ClinicSection.Clinic", "Clinic")
                        .WithMany("OrderRequest")
                        .HasForeignKey("ClinicId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.HasOne("QuaviRex.ClinicUserSection.ClinicUser", "Created")
                        .WithMany("OrderRequest")
                        .HasForeignKey("CreatedId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.HasOne("QuaviRex.ClinicUserSection.ClinicUser", "Modified")
                        .WithMany("OrderRequest1")
                        .HasForeignKey("ModifiedId")
                        .OnDelete(DeleteBehavior.Restrict);

                    b.Navigation("Clinic");

                    b.Navigation("ClinicBranch");

                    b.Navigation("Created");

                    b.Navigation("Modified");
                });

            modelBuilder.Entity("QuaviRex.StockTransactionSection.OrderRequestItem", b =>
                {
                    b.HasOne("QuaviRex.ClinicSection.Clinic", "Clinic")
                        .WithMany("OrderRequestItem")
                        .HasForeignKey("ClinicId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.HasOne("QuaviRex.ClinicUserSection.ClinicUser", "Created")
                        .WithMany("OrderRequestItem")
                        .HasForeignKey("CreatedId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.HasOne("QuaviRex.DrugSection.Drug", "Drug")
                        .WithMany("OrderRequestItem")
                        .HasForeignKey("DrugId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.HasOne("QuaviRex.DrugSection.DrugUnit", "DrugUnit")
                        .WithMany("OrderRequestItem")
                        .HasForeignKey("DrugUnitId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.HasOne("QuaviRex.ClinicUserSection.ClinicUser", "Modified")
                        .WithMany("OrderRequestItem1")
                        .HasForeignKey("ModifiedId")
                        .OnDelete(DeleteBehavior.Restrict);

                    b.HasOne("QuaviRex.StockTransactionSection.OrderRequest", "OrderRequest")
                        .WithMany("OrderRequestItem")
                        .HasForeignKey("OrderRequestId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("Clinic");

                    b.Navigation("Created");

                    b.Navigation("Drug");

                    b.Navigation("DrugUnit");

                    b.Navigation("Modified");

                    b.Navigation("OrderRequest");
                });

            modelBuilder.Entity("QuaviRex.StockTransactionSection.Sales.ReturnedSalesBill", b =>
                {
                    b.HasOne("QuaviRex.ClinicSection.Clinic", "Clinic")
                        .WithMany("ReturnedSalesBill")
                        .HasForeignKey("ClinicId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.HasOne("QuaviRex.ClinicUserSection.ClinicUser", "Created")
                        .WithMany("ReturnedSalesBill")
                        .HasForeignKey("CreatedId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.HasOne("QuaviRex.ClinicUserSection.ClinicUser", "Modified")
                        .WithMany("ReturnedSalesBill1")
                        .HasForeignKey("ModifiedId")
                        .OnDelete(DeleteBehavior.Restrict);

                    b.HasOne("QuaviRex.StockTransactionSection.Sales.SalesBill", "SalesBill")
                        .WithMany("ReturnedSalesBill")
                        .HasForeignKey("SalesBillId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.Navigation("Clinic");

                    b.Navigation("Created");

                    b.Navigation("Modified");

                    b.Navigation("SalesBill");
                });

            modelBuilder.Entity("QuaviRex.StockTransactionSection.Sales.ReturnedSalesBillItem", b =>
                {
                    b.HasOne("QuaviRex.ClinicSection.Clinic", "Clinic")
                        .WithMany("ReturnedSalesBillItem")
                        .HasForeignKey("ClinicId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.HasOne("QuaviRex.ClinicUserSection.ClinicUser", "Created")
                        .WithMany("ReturnedSalesBillItem")
                        .HasForeignKey("CreatedId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.HasOne("QuaviRex.ClinicUserSection.ClinicUser", "Modified")
                        .WithMany("ReturnedSalesBillItem1")
                        .HasForeignKey("ModifiedId")
                        .OnDelete(DeleteBehavior.Restrict);

                    b.HasOne("QuaviRex.StockTransactionSection.Sales.ReturnedSalesBill", "ReturnedSalesBill")
                        .WithMany("ReturnedSalesBillItem")
                        .HasForeignKey("ReturnedSalesBillId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.HasOne("QuaviRex.StockTransactionSection.Sales.SalesBillItem", "SalesBillItem")
                        .WithMany("ReturnedSalesBillItem")
                        .HasForeignKey("SalesBillItemId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.Navigation("Clinic");

                    b.Navigation("Created");

                    b.Navigation("Modified");

                    b.Navigation("ReturnedSalesBill");

                    b.Navigation("SalesBillItem");
                });

            modelBuilder.Entity("QuaviRex.StockTransactionSection.Sales.SalesBill", b =>
                {
                    b.HasOne("QuaviRex.ClinicSection.ClinicBranch", "ClinicBranch")
                        .WithMany("SalesBill")
                        .HasForeignKey("ClinicBranchId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.HasOne("QuaviRex.ClinicSection.Clinic", "Clinic")
                        .WithMany("SalesBill")
                        .HasForeignKey("ClinicId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.HasOne("QuaviRex.ClinicSection.ClinicStock", "ClinicStock")
                        .WithMany("SalesBill")
                        .HasForeignKey("ClinicStockId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.HasOne("QuaviRex.PatientSection.Lookup.Company", "Company")
                        .WithMany("SalesBill")
                        .HasForeignKey("CompanyId")
                        .OnDelete(DeleteBehavior.Restrict);

                    b.HasOne("QuaviRex.ClinicUserSection.ClinicUser", "Created")
                        .WithMany("SalesBill")
                        .HasForeignKey("CreatedId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.HasOne("QuaviRex.MedicalStaffSection.Doctor", "Doctor")
                        .WithMany("SalesBill")
                        .HasForeignKey("DoctorId")
                        .OnDelete(DeleteBehavior.Restrict);

                    b.HasOne("QuaviRex.ClinicUserSection.ClinicUser", "Modified")
                        .WithMany("SalesBill1")
                        .HasForeignKey("ModifiedId")
                        .OnDelete(DeleteBehavior.Restrict);

                    b.HasOne("QuaviRex.PatientSection.Patient", "Patient")
                        .WithMany("SalesBill")
                        .HasForeignKey("PatientId")
                        .OnDelete(DeleteBehavior.NoAction)
                        .IsRequired();

                    b.Navigation("Clinic");

                    b.Navigation("ClinicBranch");

                    b.Navigation("ClinicStock");

                    b.Navigation("Company");

                    b.Navigation("Created");

                    b.Navigation("Doctor");

                    b.Navigation("Modified");

                    b.Navigation("Patient");
                });

            modelBuilder.Entity("QuaviRex.StockTransactionSection.Sales.SalesBillConsumable", b =>
                {
                    b.HasOne("QuaviRex.ClinicSection.Clinic", "Clinic")
                        .WithMany("SalesBillConsumable")
                        .HasForeignKey("ClinicId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.HasOne("QuaviRex.ClinicUserSection.ClinicUser", "Created")
                        .WithMany("SalesBillConsumable")
                        .HasForeignKey("CreatedId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.HasOne("QuaviRex.ClinicUserSection.ClinicUser", "Modified")
                        .WithMany("SalesBillConsumable1")
                        .HasForeignKey("ModifiedId")
                        .OnDelete(DeleteBehavior.Restrict);

                    b.HasOne("QuaviRex.StockTransactionSection.Sales.SalesBill", "SalesBill")
                        .WithMany("SalesBillConsumable")
                        .HasForeignKey("SalesBillId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.HasOne("QuaviRex.StockTransactionSection.Sales.SalesBillItem", "SalesBillItem")
                        .WithOne("SalesBillConsumable")
                        .HasForeignKey("QuaviRex.StockTransactionSection.Sales.SalesBillConsumable", "SalesBillItemId")
                        .OnDelete(DeleteBehavior.Restrict);

                    b.Navigation("Clinic");

                    b.Navigation("Created");

                    b.Navigation("Modified");

                    b.Navigation("SalesBill");

                    b.Navigation("SalesBillItem");
                });

            modelBuilder.Entity("QuaviRex.StockTransactionSection.Sales.SalesBillItem", b =>
                {
                    b.HasOne("QuaviRex.ClinicSection.Clinic", "Clinic")
                        .WithMany("SalesBillItem")
                        .HasForeignKey("ClinicId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.HasOne("QuaviRex.ClinicUserSection.ClinicUser", "Created")
                        .WithMany("SalesBillItem")
                        .HasForeignKey("CreatedId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.HasOne("QuaviRex.DrugSection.Drug", "Drug")
                        .WithMany("SalesBillItem")
                        .HasForeignKey("DrugId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.HasOne("QuaviRex.DrugSection.DrugUnit", "DrugUnit")
                        .WithMany("SalesBillItem")
                        .HasForeignKey("DrugUnitId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.HasOne("QuaviRex.ClinicUserSection.ClinicUser", "Modified")
                        .WithMany("SalesBillItem1")
                        .HasForeignKey("ModifiedId")
                        .OnDelete(DeleteBehavior.Restrict);

                    b.HasOne("QuaviRex.StockTransactionSection.Sales.SalesBill", "SalesBill")
                        .WithMany("SalesBillItem")
                        .HasForeignKey("SalesBillId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.Navigation("Clinic");

                    b.Navigation("Created");

                    b.Navigation("Drug");

                    b.Navigation("DrugUnit");

                    b.Navigation("Modified");

                    b.Navigation("SalesBill");
                });

            modelBuilder.Entity("QuaviRex.StockTransactionSection.Sales.SalesBillReceipt", b =>
                {
                    b.HasOne("QuaviRex.ClinicSection.Clinic", "Clinic")
                        .WithMany("SalesBillReceipt")
                        .HasForeignKey("ClinicId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.HasOne("QuaviRex.PatientSection.Lookup.CompanyMoneyTransaction", "CompanyMoneyTransaction")
                        .WithMany()
                        .HasForeignKey("CompanyMoneyTransactionId")
                        .OnDelete(DeleteBehavior.NoAction);

                    b.HasOne("QuaviRex.ClinicUserSection.ClinicUser", "Created")
                        .WithMany("SalesBillReceipt")
                        .HasForeignKey("CreatedId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.HasOne("QuaviRex.ClinicUserSection.ClinicUser", "Modified")
                        .WithMany("SalesBillReceipt1")
                        .HasForeignKey("ModifiedId")
                        .OnDelete(DeleteBehavior.Restrict);

                    b.HasOne("QuaviRex.PatientSection.PatientPackageSection.PatientMoneyPackage", "PatientMoneyPackage")
                        .WithMany("SalesBillReceipt")
                        .HasForeignKey("PatientMoneyPackageId")
                        .OnDelete(DeleteBehavior.NoAction);

                    b.HasOne("QuaviRex.PatientSection.PatientMoneyTransaction", "PatientMoneyTransaction")
                        .WithMany("SalesBillReceipt")
                        .HasForeignKey("PatientMoneyTransactionId")
                        .OnDelete(DeleteBehavior.NoAction);

                    b.HasOne("QuaviRex.StockTransactionSection.Sales.SalesBill", "SalesBill")
                        .WithMany("SalesBillReceipt")
                        .HasForeignKey("SalesBillId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.Navigation("Clinic");

                    b.Navigation("CompanyMoneyTransaction");

                    b.Navigation("Created");

                    b.Navigation("Modified");

                    b.Navigation("PatientMoneyPackage");

                    b.Navigation("PatientMoneyTransaction");

                    b.Navigation("SalesBill");
                });

            modelBuilder.Entity("QuaviRex.StockTransactionSection.StockDocumentClassification", b =>
                {
                    b.HasOne("QuaviRex.ClinicSection.Clinic", "Clinic")
                        .WithMany("StockDocumentClassification")
                        .HasForeignKey("ClinicId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.HasOne("QuaviRex.ClinicUserSection.ClinicUser", "Created")
                        .WithMany("StockDocumentClassification")
                        .HasForeignKey("CreatedId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.HasOne("QuaviRex.ClinicUserSection.ClinicUser", "Modified")
                        .WithMany("StockDocumentClassification1")
                        .HasForeignKey("ModifiedId")
                        .OnDelete(DeleteBehavior.Restrict);

                    b.HasOne("QuaviRex.StockTransactionSection.StockDocumentClassificationType", "StockDocumentClassificationType")
                        .WithMany("StockDocumentClassification")
                        .HasForeignKey("StockDocumentClassificationTypeId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.Navigation("Clinic");

                    b.Navigation("Created");

                    b.Navigation("Modified");

                    b.Navigation("StockDocumentClassificationType");
                });

            modelBuilder.Entity("QuaviRex.StockTransactionSection.StockIncoming", b =>
                {
                    b.HasOne("QuaviRex.ClinicSection.Clinic", "Clinic")
                        .WithMany("StockIncoming")
                        .HasForeignKey("ClinicId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.HasOne("QuaviRex.ClinicSection.ClinicStock", "ClinicStock")
                        .WithMany("StockIncoming")
                        .HasForeignKey("ClinicStockId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.HasOne("QuaviRex.ClinicUserSection.ClinicUser", "Created")
                        .WithMany("StockIncoming")
                        .HasForeignKey("CreatedId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.HasOne("QuaviRex.ClinicUserSection.ClinicUser", "Modified")
                        .WithMany("StockIncoming1")
                        .HasForeignKey("ModifiedId")
                        .OnDelete(DeleteBehavior.Restrict);

                    b.HasOne("QuaviRex.StockTransactionSection.StockDocumentClassification", "StockDocumentClassification")
                        .WithMany("StockIncoming")
                        .HasForeignKey("StockDocumentClassificationId")
                        .OnDelete(DeleteBehavior.Restrict);

                    b.Navigation("Clinic");

                    b.Navigation("ClinicStock");

                    b.Navigation("Created");

                    b.Navigation("Modified");

                    b.Navigation("StockDocumentClassification");
                });

            modelBuilder.Entity("QuaviRex.StockTransactionSection.StockIncomingItem", b =>
                {
                    b.HasOne("QuaviRex.ClinicSection.Clinic", "Clinic")
                        .WithMany("StockIncomingItem")
                        .HasForeignKey("ClinicId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.HasOne("QuaviRex.ClinicUserSection.ClinicUser", "Created")
                        .WithMany("StockIncomingItem")
                        .HasForeignKey("CreatedId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.HasOne("QuaviRex.DrugSection.Drug", "Drug")
                        .WithMany("StockIncomingItem")
                        .HasForeignKey("DrugId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.HasOne("QuaviRex.DrugSection.DrugUnit", "DrugUnit")
                        .WithMany("StockIncomingItem")
                        .HasForeignKey("DrugUnitId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.HasOne("QuaviRex.ClinicUserSection.ClinicUser", "Modified")
                        .WithMany("StockIncomingItem1")
                        .HasForeignKey("ModifiedId")
                        .OnDelete(DeleteBehavior.Restrict);

                    b.HasOne("QuaviRex.StockTransactionSection.StockIncoming", "StockIncoming")
                        .WithMany("StockIncomingItem")
                        .HasForeignKey("StockIncomingId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.Navigation("Clinic");

                    b.Navigation("Created");

                    b.Navigation("Drug");

                    b.Navigation("DrugUnit");

                    b.Navigation("Modified");

                    b.Navigation("StockIncoming");
                });

            modelBuilder.Entity("QuaviRex.StockTransactionSection.StockOutcoming", b =>
                {
                    b.HasOne("QuaviRex.ClinicSection.Clinic", "Clinic")
                        .WithMany("StockOutcoming")
                        .HasForeignKey("ClinicId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.HasOne("QuaviRex.ClinicSection.ClinicStock", "ClinicStock")
                        .WithMany("StockOutcoming")
                        .HasForeignKey("ClinicStockId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.HasOne("QuaviRex.ClinicUserSection.ClinicUser", "Created")
                        .WithMany("StockOutcoming")
                        .HasForeignKey("CreatedId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.HasOne("QuaviRex.ClinicUserSection.ClinicUser", "Modified")
                        .WithMany("StockOutcoming1")
                        .HasForeignKey("ModifiedId")
                        .OnDelete(DeleteBehavior.Restrict);

                    b.HasOne("QuaviRex.StockTransactionSection.StockDocumentClassification", "StockDocumentClassification")
                        .WithMany("StockOutcoming")
                        .HasForeignKey("StockDocumentClassificationId")
                        .OnDelete(DeleteBehavior.Restrict);

                    b.Navigation("Clinic");

                    b.Navigation("ClinicStock");

                    b.Navigation("Created");

                    b.Navigation("Modified");

                    b.Navigation("StockDocumentClassification");
                });

            modelBuilder.Entity("QuaviRex.StockTransactionSection.StockOutcomingItem", b =>
                {
                    b.HasOne("QuaviRex.ClinicSection.Clinic", "Clinic")
                        .WithMany("StockOutcomingItem")
                        .HasForeignKey("ClinicId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.HasOne("QuaviRex.ClinicUserSection.ClinicUser", "Created")
                        .WithMany("StockOutcomingItem")
                        .HasForeignKey("CreatedId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.HasOne("QuaviRex.DrugSection.Drug", "Drug")
                        .WithMany("StockOutcomingItem")
                        .HasForeignKey("DrugId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.HasOne("QuaviRex.DrugSection.DrugUnit", "DrugUnit")
                        .WithMany("StockOutcomingItem")
                        .HasForeignKey("DrugUnitId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.HasOne("QuaviRex.ClinicUserSection.ClinicUser", "Modified")
                        .WithMany("StockOutcomingItem1")
                        .HasForeignKey("ModifiedId")
                        .OnDelete(DeleteBehavior.Restrict);

                    b.HasOne("QuaviRex.StockTransactionSection.StockOutcoming", "StockOutcoming")
                        .WithMany("StockOutcomingItem")
                        .HasForeignKey("StockOutcomingId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.Navigation("Clinic");

                    b.Navigation("Created");

                    b.Navigation("Drug");

                    b.Navigation("DrugUnit");

                    b.Navigation("Modified");

                    b.Navigation("StockOutcoming");
                });

            modelBuilder.Entity("QuaviRex.StockTransactionSection.StockTransfer", b =>
                {
                    b.HasOne("QuaviRex.ClinicSection.Clinic", "Clinic")
                        .WithMany("StockTransfer")
                        .HasForeignKey("ClinicId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.HasOne("QuaviRex.ClinicUserSection.ClinicUser", "Created")
                        .WithMany("StockTransfer")
                        .HasForeignKey("CreatedId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.HasOne("QuaviRex.ClinicSection.ClinicStock", "FromClinicStock")
                        .WithMany("StockTransferFrom")
                        .HasForeignKey("FromClinicStockId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.HasOne("QuaviRex.ClinicUserSection.ClinicUser", "Modified")
                        .WithMany("StockTransfer1")
                        .HasForeignKey("ModifiedId")
                        .OnDelete(DeleteBehavior.Restrict);

                    b.HasOne("QuaviRex.ClinicSection.Clinic", "ToClinic")
                        .WithMany("StockTransfer1")
                        .HasForeignKey("ToClinicId")
                        .OnDelete(DeleteBehavior.Restrict);

                    b.HasOne("QuaviRex.ClinicSection.ClinicStock", "ToClinicStock")
                        .WithMany("StockTransferTo")
                        .HasForeignKey("ToClinicStockId")
                        .OnDelete(DeleteBehavior.Restrict);

                    b.Navigation("Clinic");

                    b.Navigation("Created");

                    b.Navigation("FromClinicStock");

                    b.Navigation("Modified");

                    b.Navigation("ToClinic");

                    b.Navigation("ToClinicStock");
                });

            modelBuilder.Entity("QuaviRex.StockTransactionSection.StockTransferItem", b =>
                {
                    b.HasOne("QuaviRex.ClinicSection.Clinic", "Clinic")
                        .WithMany("StockTransferItem")
                        .HasForeignKey("ClinicId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.HasOne("QuaviRex.ClinicUserSection.ClinicUser", "Created")
                        .WithMany("StockTransferItem")
                        .HasForeignKey("CreatedId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.HasOne("QuaviRex.DrugSection.Drug", "Drug")
                        .WithMany("StockTransferItem")
                        .HasForeignKey("DrugId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.HasOne("QuaviRex.DrugSection.DrugUnit", "DrugUnit")
                        .WithMany("StockTransferItem")
                        .HasForeignKey("DrugUnitId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.HasOne("QuaviRex.ClinicUserSection.ClinicUser", "Modified")
                        .WithMany("StockTransferItem1")
                        .HasForeignKey("ModifiedId")
                        .OnDelete(DeleteBehavior.Restrict);

                    b.HasOne("QuaviRex.StockTransactionSection.StockTransfer", "StockTransfer")
                        .WithMany("StockTransferItem")
                        .HasForeignKey("StockTransferId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.Navigation("Clinic");

                    b.Navigation("Created");

                    b.Navigation("Drug");

                    b.Navigation("DrugUnit");

                    b.Navigation("Modified");

                    b.Navigation("StockTransfer");
                });

            modelBuilder.Entity("QuaviRex.SupplierSection.Supplier", b =>
                {
                    b.HasOne("QuaviRex.ClinicSection.Clinic", "Clinic")
                        .WithMany("Supplier")
                        .HasForeignKey("ClinicId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.HasOne("QuaviRex.ClinicUserSection.ClinicUser", "Created")
                        .WithMany("Supplier")
                        .HasForeignKey("CreatedId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.HasOne("QuaviRex.ClinicUserSection.ClinicUser", "Modified")
                        .WithMany("Supplier1")
                        .HasForeignKey("ModifiedId")
                        .OnDelete(DeleteBehavior.Restrict);

                    b.HasOne("QuaviRex.SupplierSection.SupplierCompany", "SupplierCompany")
                        .WithMany("Supplier")
                        .HasForeignKey("SupplierCompanyId")
                        .OnDelete(DeleteBehavior.Restrict);

                    b.Navigation("Clinic");

                    b.Navigation("Created");

                    b.Navigation("Modified");

                    b.Navigation("SupplierCompany");
                });

            modelBuilder.Entity("QuaviRex.SupplierSection.SupplierBankCheck", b =>
                {
                    b.HasOne("QuaviRex.ClinicSection.ClinicBank", "ClinicBank")
                        .WithMany("SupplierBankCheck")
                        .HasForeignKey("ClinicBankId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.HasOne("QuaviRex.ClinicSection.ClinicBranch", "ClinicBranch")
                        .WithMany("SupplierBankCheck")
                        .HasForeignKey("ClinicBranchId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.HasOne("QuaviRex.ClinicSection.Clinic", "Clinic")
                        .WithMany("SupplierBankCheck")
                        .HasForeignKey("ClinicId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.HasOne("QuaviRex.ClinicSection.ClinicLocker", "ClinicLocker")
                        .WithMany("SupplierBankCheck")
                        .HasForeignKey("ClinicLockerId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.HasOne("QuaviRex.ClinicSection.ClinicMoneyTransaction", "ClinicMoneyTransaction")
                        .WithOne("SupplierBankCheck")
                        .HasForeignKey("QuaviRex.SupplierSection.SupplierBankCheck", "ClinicMoneyTransactionId")
                        .OnDelete(DeleteBehavior.Restrict);

                    b.HasOne("QuaviRex.ClinicUserSection.ClinicUser", "Created")
                        .WithMany("SupplierBankCheck")
                        .HasForeignKey("CreatedId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.HasOne("QuaviRex.ClinicUserSection.ClinicUser", "Modified")
                        .WithMany("SupplierBankCheck1")
                        .HasForeignKey("ModifiedId")
                        .OnDelete(DeleteBehavior.Restrict);

                    b.HasOne("QuaviRex.SupplierSection.Supplier", "Supplier")
                        .WithMany("SupplierBankCheck")
                        .HasForeignKey("SupplierId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.HasOne("QuaviRex.SupplierSection.SupplierMoneyTransaction", "SupplierMoneyTransaction")
                        .WithOne("SupplierBankCheck")
                        .HasForeignKey("QuaviRex.SupplierSection.SupplierBankCheck", "SupplierMoneyTransactionId")
                        .OnDelete(DeleteBehavior.Restrict);

                    b.Navigation("Clinic");

                    b.Navigation("ClinicBank");

                    b.Navigation("ClinicBranch");

                    b.Navigation("ClinicLocker");

                    b.Navigation("ClinicMoneyTransaction");

                    b.Navigation("Created");

                    b.Navigation("Modified");

                    b.Navigation("Supplier");

                    b.Navigation("SupplierMoneyTransaction");
                });

            modelBuilder.Entity("QuaviRex.SupplierSection.SupplierCompany", b =>
                {
                    b.HasOne("QuaviRex.ClinicSection.Clinic", "Clinic")
                        .WithMany("SupplierCompany")
                        .HasForeignKey("ClinicId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.HasOne("QuaviRex.TuningSection.Country", "Country")
                        .WithMany("SupplierCompany")
                        .HasForeignKey("CountryId")
                        .OnDelete(DeleteBehavior.Restrict);

                    b.HasOne("QuaviRex.ClinicUserSection.ClinicUser", "Created")
                        .WithMany("SupplierCompany")
                        .HasForeignKey("CreatedId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.HasOne("QuaviRex.ClinicUserSection.ClinicUser", "Modified")
                        .WithMany("SupplierCompany1")
                        .HasForeignKey("ModifiedId")
                        .OnDelete(DeleteBehavior.Restrict);

                    b.HasOne("QuaviRex.TuningSection.State", "State")
                        .WithMany("SupplierCompany")
                        .HasForeignKey("StateId")
                        .OnDelete(DeleteBehavior.Restrict);

                    b.HasOne("QuaviRex.TuningSection.Town", "Town")
                        .WithMany("SupplierCompany")
                        .HasForeignKey("TownId")
                        .OnDelete(DeleteBehavior.Restrict);

                    b.HasOne("QuaviRex.TuningSection.Township", "Township")
                        .WithMany("SupplierCompany")
                        .HasForeignKey("TownshipId")
                        .OnDelete(DeleteBehavior.Restrict);

                    b.Navigation("Clinic");

                    b.Navigation("Country");

                    b.Navigation("Created");

                    b.Navigation("Modified");

                    b.Navigation("State");

                    b.Navigation("Town");

                    b.Navigation("Township");
                });

            modelBuilder.Entity("QuaviRex.SupplierSection.SupplierMoneyTransaction", b =>
                {
                    b.HasOne("QuaviRex.ClinicSection.ClinicBranch", "ClinicBranch")
                        .WithMany("SupplierMoneyTransaction")
                        .HasForeignKey("ClinicBranchId")
                        .OnDelete(DeleteBehavior.Restrict);

                    b.HasOne("QuaviRex.ClinicSection.Clinic", "Clinic")
                        .WithMany("SupplierMoneyTransaction")
                        .HasForeignKey("ClinicId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.HasOne("QuaviRex.ClinicSection.ClinicLocker", "ClinicLocker")
                        .WithMany("SupplierMoneyTransaction")
                        .HasForeignKey("ClinicLockerId")
                        .OnDelete(DeleteBehavior.Restrict);

                    b.HasOne("QuaviRex.ClinicSection.ClinicMoneyTransaction", "ClinicMoneyTransaction")
                        .WithOne("SupplierMoneyTransaction")
                        .HasForeignKey("QuaviRex.SupplierSection.SupplierMoneyTransaction", "ClinicMoneyTransactionId")
                        .OnDelete(DeleteBehavior.Restrict);

                    b.HasOne("QuaviRex.ClinicUserSection.ClinicUser", "Created")
                        .WithMany("SupplierMoneyTransaction")
                        .HasForeignKey("CreatedId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.HasOne("QuaviRex.ClinicUserSection.ClinicUser", "Modified")
                        .WithMany("SupplierMoneyTransaction1")
                        .HasForeignKey("ModifiedId")
                        .OnDelete(DeleteBehavior.Restrict);

                    b.HasOne("QuaviRex.StockTransactionSection.Invoice.PurchaseInvoice", "PurchaseInvoice")
                        .WithMany()
                        .HasForeignKey("PurchaseInvoiceId");

                    b.HasOne("QuaviRex.StockTransactionSection.Invoice.ReturnedPurchaseInvoice", "ReturnedPurchaseInvoice")
                        .WithMany()
                        .HasForeignKey("ReturnedPurchaseInvoiceId");

                    b.HasOne("QuaviRex.SupplierSection.Supplier", "Supplier")
                        .WithMany("SupplierMoneyTransaction")
                        .HasForeignKey("SupplierId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.Navigation("Clinic");

                    b.Navigation("ClinicBranch");

                    b.Navigation("ClinicLocker");

                    b.Navigation("ClinicMoneyTransaction");

                    b.Navigation("Created");

                    b.Navigation("Modified");

                    b.Navigation("PurchaseInvoice");

                    b.Navigation("ReturnedPurchaseInvoice");

                    b.Navigation("Supplier");
                });

            modelBuilder.Entity("QuaviRex.TuningSection.BloodType", b =>
                {
                    b.HasOne("QuaviRex.MangerSection.Manger", "Created")
                        .WithMany("BloodType")
                        .HasForeignKey("CreatedId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.HasOne("QuaviRex.MangerSection.Manger", "Modified")
                        .WithMany("BloodType1")
                        .HasForeignKey("ModifiedId")
                        .OnDelete(DeleteBehavior.Restrict);

                    b.Navigation("Created");

                    b.Navigation("Modified");
                });

            modelBuilder.Entity("QuaviRex.TuningSection.Country", b =>
                {
                    b.HasOne("QuaviRex.MangerSection.Manger", "Created")
                        .WithMany("Country")
                        .HasForeignKey("CreatedId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.HasOne("QuaviRex.MangerSection.Manger", "Modified")
                        .WithMany("Country1")
                        .HasForeignKey("ModifiedId")
                        .OnDelete(DeleteBehavior.Restrict);

                    b.Navigation("Created");

                    b.Navigation("Modified");
                });

            modelBuilder.Entity("QuaviRex.TuningSection.HeardAboutUs", b =>
                {
                    b.HasOne("QuaviRex.MangerSection.Manger", "Created")
                        .WithMany("HeardAboutUs")
                        .HasForeignKey("CreatedId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.HasOne("QuaviRex.MangerSection.Manger", "Modified")
                        .WithMany("HeardAboutUs1")
                        .HasForeignKey("ModifiedId")
                        .OnDelete(DeleteBehavior.Restrict);

                    b.Navigation("Created");

                    b.Navigation("Modified");
                });

            modelBuilder.Entity("QuaviRex.TuningSection.MaritalStatus", b =>
                {
                    b.HasOne("QuaviRex.MangerSection.Manger", "Created")
                        .WithMany("MaritalStatus")
                        .HasForeignKey("CreatedId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.HasOne("QuaviRex.MangerSection.Manger", "Modified")
                        .WithMany("MaritalStatus1")
                        .HasForeignKey("ModifiedId")
                        .OnDelete(DeleteBehavior.Restrict);

                    b.Navigation("Created");

                    b.Navigation("Modified");
                });

            modelBuilder.Entity("QuaviRex.TuningSection.Module", b =>
                {
                    b.HasOne("QuaviRex.MangerSection.Manger", "Created")
                        .WithMany("Module")
                        .HasForeignKey("CreatedId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.HasOne("QuaviRex.MangerSection.Manger", "Modified")
                        .WithMany("Module1")
                        .HasForeignKey("ModifiedId")
                        .OnDelete(DeleteBehavior.Restrict);

                    b.HasOne("QuaviRex.TuningSection.Module", "ModuleParent")
                        .WithMany("Children")
                        .HasForeignKey("ParentId");

                    b.Navigation("Created");

                    b.Navigation("Modified");

                    b.Navigation("ModuleParent");
                });

            modelBuilder.Entity("QuaviRex.TuningSection.State", b =>
                {
                    b.HasOne("QuaviRex.TuningSection.Country", "Country")
                        .WithMany("State")
                        .HasForeignKey("CountryId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.HasOne("QuaviRex.MangerSection.Manger", "Created")
                        .WithMany("State")
                        .HasForeignKey("CreatedId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.HasOne("QuaviRex.MangerSection.Manger", "Modified")
                        .WithMany("State1")
                        .HasForeignKey("ModifiedId")
                        .OnDelete(DeleteBehavior.Restrict);

                    b.Navigation("Country");

                    b.Navigation("Created");

                    b.Navigation("Modified");
                });

            modelBuilder.Entity("QuaviRex.TuningSection.Town", b =>
                {
                    b.HasOne("QuaviRex.MangerSection.Manger", "Created")
                        .WithMany("Town")
                        .HasForeignKey("CreatedId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.HasOne("QuaviRex.MangerSection.Manger", "Modified")
                        .WithMany("Town1")
                        .HasForeignKey("ModifiedId")
                        .OnDelete(DeleteBehavior.Restrict);

                    b.HasOne("QuaviRex.TuningSection.State", "State")
                        .WithMany("Town")
                        .HasForeignKey("StateId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.Navigation("Created");

                    b.Navigation("Modified");

                    b.Navigation("State");
                });

            modelBuilder.Entity("QuaviRex.TuningSection.Township", b =>
                {
                    b.HasOne("QuaviRex.MangerSection.Manger", "Created")
                        .WithMany("Township")
                        .HasForeignKey("CreatedId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.HasOne("QuaviRex.MangerSection.Manger", "Modified")
                        .WithMany("Township1")
                        .HasForeignKey("ModifiedId")
                        .OnDelete(DeleteBehavior.Restrict);

                    b.HasOne("QuaviRex.TuningSection.Town", "Town")
                        .WithMany("Township")
                        .HasForeignKey("TownId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.Navigation("Created");

                    b.Navigation("Modified");

                    b.Navigation("Town");
                });

            modelBuilder.Entity("QuaviRex.TuningSection.UserInterfaceKey", b =>
                {
                    b.HasOne("QuaviRex.MangerSection.Manger", "Created")
                        .WithMany("UserInterfaceKey")
                        .HasForeignKey("CreatedId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.HasOne("QuaviRex.MangerSection.Manger", "Modified")
                        .WithMany("UserInterfaceKey1")
                        .HasForeignKey("ModifiedId")
                        .OnDelete(DeleteBehavior.Restrict);

                    b.Navigation("Created");

                    b.Navigation("Modified");
                });

            modelBuilder.Entity("QuaviRex.TuningSection.UserInterfaceKeyClinic", b =>
                {
                    b.HasOne("QuaviRex.ClinicSection.Clinic", "Clinic")
                        .WithMany("UserInterfaceKeyClinic")
                        .HasForeignKey("ClinicId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.HasOne("QuaviRex.TuningSection.UserInterfaceKey", "UserInterfaceKey")
                        .WithMany("UserInterfaceKeyClinic")
                        .HasForeignKey("UserInterfaceKeyId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.Navigation("Clinic");

                    b.Navigation("UserInterfaceKey");
                });

            modelBuilder.Entity("QuaviRex.BookingSection.Booking", b =>
                {
                    b.Navigation("BookingHistoryLog");

                    b.Navigation("BookingOperation");

                    b.Navigation("BookingStatusLog");
                });

            modelBuilder.Entity("QuaviRex.BookingSection.BookingStatus", b =>
                {
                    b.Navigation("Booking");

                    b.Navigation("BookingStatusLog");
                });

            modelBuilder.Entity("QuaviRex.BundleSection.Bundle", b =>
                {
                    b.Navigation("BundleItem");

                    b.Navigation("Children");

                    b.Navigation("PatientBundle");
                });

            modelBuilder.Entity("QuaviRex.BundleSection.BundleItem", b =>
                {
                    b.Navigation("PatientBundleConsuming");

                    b.Navigation("PatientBundleItemTransfer");
                });

            modelBuilder.Entity("QuaviRex.ClinicSection.Clinic", b =>
                {
                    b.Navigation("Booking");

                    b.Navigation("BookingHistoryLog");

                    b.Navigation("BookingStatusLog");

                    b.Navigation("Bundle");

                    b.Navigation("BundleItem");

                    b.Navigation("ClinicBank");

                    b.Navigation("ClinicBranch");

                    b.Navigation("ClinicConfig");

                    b.Navigation("ClinicLocker");

                    b.Navigation("ClinicModule");

                    b.Navigation("ClinicMoneyTransaction");

                    b.Navigation("ClinicRoom");

                    b.Navigation("ClinicStock");

                    b.Navigation("ClinicUser");

                    b.Navigation("ClinicUserRelatedClinic");

                    b.Navigation("Company");

                    b.Navigation("CompanyMoneyTransaction");

                    b.Navigation("Device");

                    b.Navigation("DeviceDailyLog");

                    b.Navigation("DeviceDailyLogAttachment");

                    b.Navigation("DeviceLaser");

                    b.Navigation("Doctor");

                    b.Navigation("DoctorMoneyTransaction");

                    b.Navigation("DoctorOperationRatio");

                    b.Navigation("DoctorOperationTime");

                    b.Navigation("DoctorUser");

                    b.Navigation("DoctorWorkingTime");

                    b.Navigation("Drug");

                    b.Navigation("DrugCategory");

                    b.Navigation("DrugCompany");

                    b.Navigation("DrugUnit");

                    b.Navigation("Expense");

                    b.Navigation("ExpenseCategory");

                    b.Navigation("HubConnection");

                    b.Navigation("MP_CosmeticProcedure");

                    b.Navigation("MP_CosmeticProcedureType");

                    b.Navigation("MP_DietHistory");

                    b.Navigation("MP_DietHistoryFollowup");

                    b.Navigation("MP_FollowUpInfertilityOperation");

                    b.Navigation("MP_FollowUpInfertilityTechnique");

                    b.Navigation("MP_FollowUpInfertilityTransferType");

                    b.Navigation("MP_Laser");

                    b.Navigation("MedicalOperation");

                    b.Navigation("MedicalOperationDoctorLog");

                    b.Navigation("MedicineDose");

                    b.Navigation("Message");

                    b.Navigation("Nurse");

                    b.Navigation("Occupation");

                    b.Navigation("Operation");

                    b.Navigation("OperationCategory");

                    b.Navigation("OperationDrug");

                    b.Navigation("OperationRecord");

                    b.Navigation("OperationRecordConsumable");

                    b.Navigation("OperationRecordDiscountReason");

                    b.Navigation("OperationRecordDrug");

                    b.Navigation("OperationRecordReceipt");

                    b.Navigation("OrderRequest");

                    b.Navigation("OrderRequestItem");

                    b.Navigation("Patient");

                    b.Navigation("PatientBundle");

                    b.Navigation("PatientBundleConsuming");

                    b.Navigation("PatientBundleItemTransfer");

                    b.Navigation("PatientBundleItemTransferConsuming");

                    b.Navigation("PatientBundlePatientPackage");

                    b.Navigation("PatientBundlePayment");

                    b.Navigation("PatientClassification");

                    b.Navigation("PatientFileWorkerToken");

                    b.Navigation("PatientMoneyPackage");

                    b.Navigation("PatientMoneyTransaction");

                    b.Navigation("PatientUser");

                    b.Navigation("PatientVisaType");

                    b.Navigation("Prescription");

                    b.Navigation("PrescriptionItem");

                    b.Navigation("PurchaseInvoice");

                    b.Navigation("PurchaseInvoiceItem");

                    b.Navigation("ReturnedPatientBundle");

                    b.Navigation("ReturnedPatientMoneyPackage");

                    b.Navigation("ReturnedPurchaseInvoice");

                    b.Navigation("ReturnedPurchaseInvoiceItem");

                    b.Navigation("ReturnedSalesBill");

                    b.Navigation("ReturnedSalesBillItem");

                    b.Navigation("SalesBill");

                    b.Navigation("SalesBillConsumable");

                    b.Navigation("SalesBillItem");

                    b.Navigation("SalesBillReceipt");

                    b.Navigation("StockDocumentClassification");

                    b.Navigation("StockIncoming");

                    b.Navigation("StockIncomingItem");

                    b.Navigation("StockOutcoming");

                    b.Navigation("StockOutcomingItem");

                    b.Navigation("StockTransfer");

                    b.Navigation("StockTransfer1");

                    b.Navigation("StockTransferItem");

                    b.Navigation("Supplier");

                    b.Navigation("SupplierBankCheck");

                    b.Navigation("SupplierCompany");

                    b.Navigation("SupplierMoneyTransaction");

                    b.Navigation("Surname");

                    b.Navigation("Unit");

                    b.Navigation("UserInterfaceKeyClinic");
                });

            modelBuilder.Entity("QuaviRex.ClinicSection.ClinicBank", b =>
                {
                    b.Navigation("SupplierBankCheck");
                });

            modelBuilder.Entity("QuaviRex.ClinicSection.ClinicBranch", b =>
                {
                    b.Navigation("Booking");

                    b.Navigation("ClinicBranchOperation");

                    b.Navigation("ClinicBranchOperationBalance");

                    b.Navigation("ClinicBranchOperationBalance2");

                    b.Navigation("ClinicLocker");

                    b.Navigation("ClinicMoneyTransaction");

                    b.Navigation("ClinicRoom");

                    b.Navigation("ClinicStock");

                    b.Navigation("ClinicUserClinicBranch");

                    b.Navigation("CompanyMoneyTransaction");

                    b.Navigation("DoctorMoneyTransaction");

                    b.Navigation("Expense");

                    b.Navigation("MP_CosmeticProcedure");

                    b.Navigation("MP_DietHistory");

                    b.Navigation("MP_DietHistoryFollowup");

                    b.Navigation("MP_Laser");

                    b.Navigation("MedicalOperation");

                    b.Navigation("MedicalOperationClinicBranchLog");

                    b.Navigation("OperationRecord");

                    b.Navigation("OrderRequest");

                    b.Navigation("PatientBundle");

                    b.Navigation("PatientBundleConsuming");

                    b.Navigation("PatientBundleItemTransfer");

                    b.Navigation("PatientBundleItemTransferConsuming");

                    b.Navigation("PatientBundlePayment");

                    b.Navigation("PatientMoneyPackage");

                    b.Navigation("PatientMoneyTransaction");

                    b.Navigation("PurchaseInvoice");

                    b.Navigation("SalesBill");

                    b.Navigation("SupplierBankCheck");

                    b.Navigation("SupplierMoneyTransaction");
                });

            modelBuilder.Entity("QuaviRex.ClinicSection.ClinicBranchOperationBalance", b =>
                {
                    b.Navigation("FromClinicMoneyTransaction");

                    b.Navigation("ToClinicMoneyTransaction");
                });

            modelBuilder.Entity("QuaviRex.ClinicSection.ClinicGroup", b =>
                {
                    b.Navigation("Clinic");
                });

            modelBuilder.Entity("QuaviRex.ClinicSection.ClinicLocker", b =>
                {
                    b.Navigation("ClinicMoneyTransaction");

                    b.Navigation("ClinicUserClinicLocker");

                    b.Navigation("CompanyMoneyTransaction");

                    b.Navigation("DoctorMoneyTransaction");

                    b.Navigation("Expense");

                    b.Navigation("PatientBundlePayment");

                    b.Navigation("PatientBundlePayment1");

                    b.Navigation("PatientMoneyPackage");

                    b.Navigation("PatientMoneyPackage1");

                    b.Navigation("PatientMoneyTransaction");

                    b.Navigation("PatientMoneyTransaction1");

                    b.Navigation("PatientMoneyTransaction2");

                    b.Navigation("ReturnedPatientBundle");

                    b.Navigation("ReturnedPatientBundle1");

                    b.Navigation("ReturnedPatientBundle2");

                    b.Navigation("ReturnedPatientMoneyPackage");

                    b.Navigation("SupplierBankCheck");

                    b.Navigation("SupplierMoneyTransaction");
                });

            modelBuilder.Entity("QuaviRex.ClinicSection.ClinicModule", b =>
                {
                    b.Navigation("ClinicUserClinicModule");
                });

            modelBuilder.Entity("QuaviRex.ClinicSection.ClinicMoneyTransaction", b =>
                {
                    b.Navigation("CashPatientBundlePayment")
                        .IsRequired();

                    b.Navigation("CashPatientMoneyPackage")
                        .IsRequired();

                    b.Navigation("CashPatientMoneyTransaction")
                        .IsRequired();

                    b.Navigation("CashReturnedPatientBundle")
                        .IsRequired();

                    b.Navigation("CompanyMoneyTransaction")
                        .IsRequired();

                    b.Navigation("DoctorMoneyTransaction")
                        .IsRequired();

                    b.Navigation("Expense")
                        .IsRequired();

                    b.Navigation("RefundPatientMoneyTransaction")
                        .IsRequired();

                    b.Navigation("ReturnedPatientBundle")
                        .IsRequired();

                    b.Navigation("ReturnedPatientMoneyPackage")
                        .IsRequired();

                    b.Navigation("SupplierBankCheck")
                        .IsRequired();

                    b.Navigation("SupplierMoneyTransaction")
                        .IsRequired();

                    b.Navigation("VisaPatientBundlePayment")
                        .IsRequired();

                    b.Navigation("VisaPatientMoneyPackage")
                        .IsRequired();

                    b.Navigation("VisaPatientMoneyTransaction")
                        .IsRequired();

                    b.Navigation("VisaReturnedPatientBundle")
                        .IsRequired();
                });

            modelBuilder.Entity("QuaviRex.ClinicSection.ClinicRoom", b =>
                {
                    b.Navigation("Booking");

                    b.Navigation("ClinicUserClinicRoom");
                });

            modelBuilder.Entity("QuaviRex.ClinicSection.ClinicStock", b =>
                {
                    b.Navigation("ClinicUserClinicStock");

                    b.Navigation("OperationRecordDrug");

                    b.Navigation("PurchaseInvoice");

                    b.Navigation("SalesBill");

                    b.Navigation("StockIncoming");

                    b.Navigation("StockOutcoming");

                    b.Navigation("StockTransferFrom");

                    b.Navigation("StockTransferTo");
                });

            modelBuilder.Entity("QuaviRex.ClinicUserSection.ClinicRole", b =>
                {
                    b.Navigation("ClinicRoleClinicModule");

                    b.Navigation("ClinicRolePermission");

                    b.Navigation("ClinicUser");
                });

            modelBuilder.Entity("QuaviRex.ClinicUserSection.ClinicUser", b =>
                {
                    b.Navigation("Bundle");

                    b.Navigation("Bundle1");

                    b.Navigation("BundleItem");

                    b.Navigation("BundleItem1");

                    b.Navigation("ClinicBank");

                    b.Navigation("ClinicBank1");

                    b.Navigation("ClinicBranchOperationBalance");

                    b.Navigation("ClinicBranchOperationBalance2");

                    b.Navigation("ClinicUserClinicBranch");

                    b.Navigation("ClinicUserClinicLocker");

                    b.Navigation("ClinicUserClinicModule");

                    b.Navigation("ClinicUserClinicRoom");

                    b.Navigation("ClinicUserClinicStock");

                    b.Navigation("ClinicUserMedicalSpeciality");

                    b.Navigation("ClinicUserPermission");

                    b.Navigation("ClinicUserRefreshToken");

                    b.Navigation("ClinicUserRelatedClinic");

                    b.Navigation("Company");

                    b.Navigation("Company1");

                    b.Navigation("CompanyMoneyTransaction");

                    b.Navigation("CompanyMoneyTransaction1");

                    b.Navigation("Device");

                    b.Navigation("Device1");

                    b.Navigation("DeviceDailyLog");

                    b.Navigation("DeviceDailyLog1");

                    b.Navigation("DeviceDailyLogAttachment");

                    b.Navigation("DeviceDailyLogAttachment1");

                    b.Navigation("DeviceLaser");

                    b.Navigation("DeviceLaser1");

                    b.Navigation("Doctor");

                    b.Navigation("Doctor1");

                    b.Navigation("DoctorMoneyTransaction");

                    b.Navigation("DoctorMoneyTransaction1");

                    b.Navigation("DoctorOperationRatio");

                    b.Navigation("DoctorOperationRatio1");

                    b.Navigation("DoctorOperationTime");

                    b.Navigation("DoctorOperationTime1");

                    b.Navigation("DoctorUser");

                    b.Navigation("DoctorUser1");

                    b.Navigation("DoctorWorkingTime");

                    b.Navigation("DoctorWorkingTime1");

                    b.Navigation("Drug");

                    b.Navigation("Drug1");

                    b.Navigation("DrugCategory");

                    b.Navigation("DrugCategory1");

                    b.Navigation("DrugCompany");

                    b.Navigation("DrugCompany1");

                    b.Navigation("DrugUnit");

                    b.Navigation("DrugUnit1");

                    b.Navigation("Expense");

                    b.Navigation("Expense1");

                    b.Navigation("ExpenseCategory");

                    b.Navigation("ExpenseCategory1");

                    b.Navigation("Nurse");

                    b.Navigation("Nurse1");

                    b.Navigation("Occupation");

                    b.Navigation("Occupation1");

                    b.Navigation("Operation");

                    b.Navigation("Operation1");

                    b.Navigation("OperationCategory");

                    b.Navigation("OperationCategory1");

                    b.Navigation("OperationDrug");

                    b.Navigation("OperationDrug1");

                    b.Navigation("OperationRecord");

                    b.Navigation("OperationRecord1");

                    b.Navigation("OperationRecordConsumable");

                    b.Navigation("OperationRecordConsumable1");

                    b.Navigation("OperationRecordDiscountReason");

                    b.Navigation("OperationRecordDiscountReason1");

                    b.Navigation("OperationRecordDrug");

                    b.Navigation("OperationRecordDrug1");

                    b.Navigation("OperationRecordReceipt");

                    b.Navigation("OperationRecordReceipt1");

                    b.Navigation("OrderRequest");

                    b.Navigation("OrderRequest1");

                    b.Navigation("OrderRequestItem");

                    b.Navigation("OrderRequestItem1");

                    b.Navigation("Patient");

                    b.Navigation("Patient1");

                    b.Navigation("PatientBundle");

                    b.Navigation("PatientBundle1");

                    b.Navigation("PatientBundleConsuming");

                    b.Navigation("PatientBundleConsuming1");

                    b.Navigation("PatientBundleItemTransfer");

                    b.Navigation("PatientBundleItemTransfer1");

                    b.Navigation("PatientBundleItemTransferConsuming");

                    b.Navigation("PatientBundleItemTransferConsuming1");

                    b.Navigation("PatientBundlePatientPackage");

                    b.Navigation("PatientBundlePatientPackage1");

                    b.Navigation("PatientBundlePayment");

                    b.Navigation("PatientBundlePayment1");

                    b.Navigation("PatientClassification");

                    b.Navigation("PatientClassification1");

                    b.Navigation("PatientFileWorkerToken");

                    b.Navigation("PatientMoneyTransaction");

                    b.Navigation("PatientMoneyTransaction1");

                    b.Navigation("PatientUser");

                    b.Navigation("PatientUser1");

                    b.Navigation("PatientVisaType");

                    b.Navigation("PatientVisaType1");

                    b.Navigation("PurchaseInvoice");

                    b.Navigation("PurchaseInvoice1");

                    b.Navigation("PurchaseInvoiceItem");

                    b.Navigation("PurchaseInvoiceItem1");

                    b.Navigation("ReturnedPatientBundle");

                    b.Navigation("ReturnedPatientBundle1");

                    b.Navigation("ReturnedPatientMoneyPackage");

                    b.Navigation("ReturnedPatientMoneyPackage1");

                    b.Navigation("ReturnedPurchaseInvoice");

                    b.Navigation("ReturnedPurchaseInvoice1");

                    b.Navigation("ReturnedPurchaseInvoiceItem");

                    b.Navigation("ReturnedPurchaseInvoiceItem1");

                    b.Navigation("ReturnedSalesBill");

                    b.Navigation("ReturnedSalesBill1");

                    b.Navigation("ReturnedSalesBillItem");

                    b.Navigation("ReturnedSalesBillItem1");

                    b.Navigation("SalesBill");

                    b.Navigation("SalesBill1");

                    b.Navigation("SalesBillConsumable");

                    b.Navigation("SalesBillConsumable1");

                    b.Navigation("SalesBillItem");

                    b.Navigation("SalesBillItem1");

                    b.Navigation("SalesBillReceipt");

                    b.Navigation("SalesBillReceipt1");

                    b.Navigation("StockDocumentClassification");

                    b.Navigation("StockDocumentClassification1");

                    b.Navigation("StockIncoming");

                    b.Navigation("StockIncoming1");

                    b.Navigation("StockIncomingItem");

                    b.Navigation("StockIncomingItem1");

                    b.Navigation("StockOutcoming");

                    b.Navigation("StockOutcoming1");

                    b.Navigation("StockOutcomingItem");

                    b.Navigation("StockOutcomingItem1");

                    b.Navigation("StockTransfer");

                    b.Navigation("StockTransfer1");

                    b.Navigation("StockTransferItem");

                    b.Navigation("StockTransferItem1");

                    b.Navigation("Supplier");

                    b.Navigation("Supplier1");

                    b.Navigation("SupplierBankCheck");

                    b.Navigation("SupplierBankCheck1");

                    b.Navigation("SupplierCompany");

                    b.Navigation("SupplierCompany1");

                    b.Navigation("SupplierMoneyTransaction");

                    b.Navigation("SupplierMoneyTransaction1");

                    b.Navigation("Surname");

                    b.Navigation("Surname1");

                    b.Navigation("Unit");

                    b.Navigation("Unit1");
                });

            modelBuilder.Entity("QuaviRex.DeviceSection.Device", b =>
                {
                    b.Navigation("DeviceDailyLogs");

                    b.Navigation("DeviceLaser");

                    b.Navigation("MedicalOperationLaser");

                    b.Navigation("OperationRecord");
                });

            modelBuilder.Entity("QuaviRex.DeviceSection.DeviceDailyLog", b =>
                {
                    b.Navigation("Attachments");
                });

            modelBuilder.Entity("QuaviRex.DrugSection.Drug", b =>
                {
                    b.Navigation("DrugUnit");

                    b.Navigation("OperationDrug");

                    b.Navigation("OperationRecordDrug");

                    b.Navigation("OrderRequestItem");

                    b.Navigation("PurchaseInvoiceItem");

                    b.Navigation("SalesBillItem");

                    b.Navigation("StockIncomingItem");

                    b.Navigation("StockOutcomingItem");

                    b.Navigation("StockTransferItem");
                });

            modelBuilder.Entity("QuaviRex.DrugSection.DrugCategory", b =>
                {
                    b.Navigation("Children");

                    b.Navigation("Drug");
                });

            modelBuilder.Entity("QuaviRex.DrugSection.DrugCompany", b =>
                {
                    b.Navigation("Drug");
                });

            modelBuilder.Entity("QuaviRex.DrugSection.DrugUnit", b =>
                {
                    b.Navigation("OperationDrug");

                    b.Navigation("OperationRecordDrug");

                    b.Navigation("OrderRequestItem");

                    b.Navigation("PurchaseInvoiceItem");

                    b.Navigation("SalesBillItem");

                    b.Navigation("StockIncomingItem");

                    b.Navigation("StockOutcomingItem");

                    b.Navigation("StockTransferItem");
                });

            modelBuilder.Entity("QuaviRex.DrugSection.Unit", b =>
                {
                    b.Navigation("DrugUnit");
                });

            modelBuilder.Entity("QuaviRex.ExpenseSection.ExpenseCategory", b =>
                {
                    b.Navigation("Children");

                    b.Navigation("Expense");
                });

            modelBuilder.Entity("QuaviRex.MangerSection.Manger", b =>
                {
                    b.Navigation("BloodType");

                    b.Navigation("BloodType1");

                    b.Navigation("BookingStatus");

                    b.Navigation("BookingStatus1");

                    b.Navigation("Clinic");

                    b.Navigation("Clinic1");

                    b.Navigation("Clinic2");

                    b.Navigation("ClinicBranch");

                    b.Navigation("ClinicBranch1");

                    b.Navigation("ClinicConfig");

                    b.Navigation("ClinicConfig1");

                    b.Navigation("ClinicGroup");

                    b.Navigation("ClinicGroup1");

                    b.Navigation("ClinicLocker");

                    b.Navigation("ClinicLocker1");

                    b.Navigation("ClinicRoom");

                    b.Navigation("ClinicRoom1");

                    b.Navigation("ClinicStock");

                    b.Navigation("ClinicStock1");

                    b.Navigation("ClinicUserConfig");

                    b.Navigation("ClinicUserConfig1");

                    b.Navigation("Country");

                    b.Navigation("Country1");

                    b.Navigation("HeardAboutUs");

                    b.Navigation("HeardAboutUs1");

                    b.Navigation("MangerRefreshToken");

                    b.Navigation("MangerRole");

                    b.Navigation("MaritalStatus");

                    b.Navigation("MaritalStatus1");

                    b.Navigation("MedicalOperationType");

                    b.Navigation("MedicalOperationType1");

                    b.Navigation("Medicine");

                    b.Navigation("Medicine1");

                    b.Navigation("MedicineCompany");

                    b.Navigation("MedicineCompany1");

                    b.Navigation("Module");

                    b.Navigation("Module1");

                    b.Navigation("PatientFileWorkerToken");

                    b.Navigation("PatientFileWorkerToken1");

                    b.Navigation("PatientFileWorkerToken2");

                    b.Navigation("State");

                    b.Navigation("State1");

                    b.Navigation("Town");

                    b.Navigation("Town1");

                    b.Navigation("Township");

                    b.Navigation("Township1");

                    b.Navigation("UserInterfaceKey");

                    b.Navigation("UserInterfaceKey1");
                });

            modelBuilder.Entity("QuaviRex.MangerSection.Role", b =>
                {
                    b.Navigation("MangerRole");
                });

            modelBuilder.Entity("QuaviRex.MarketingCampaignSection.MarketingCampaign", b =>
                {
                    b.Navigation("MarketingCampaignLog");

                    b.Navigation("MarketingCampaignMessage");

                    b.Navigation("MarketingCampaignSender");
                });

            modelBuilder.Entity("QuaviRex.MedicalOperationSection.CosmeticSection.Lookup.MP_CosmeticProcedureClassification", b =>
                {
                    b.Navigation("MP_CosmeticProcedure");
                });

            modelBuilder.Entity("QuaviRex.MedicalOperationSection.CosmeticSection.Lookup.MP_CosmeticProcedureType", b =>
                {
                    b.Navigation("MP_CosmeticProcedure");
                });

            modelBuilder.Entity("QuaviRex.MedicalOperationSection.MedicalOperation", b =>
                {
                    b.Navigation("MP_CosmeticProcedureFollowup");

                    b.Navigation("MP_DietHistory");

                    b.Navigation("MP_DietHistoryFollowup");

                    b.Navigation("MP_Laser");

                    b.Navigation("MedicalOperationDoctorLog");

                    b.Navigation("PatientFile");

                    b.Navigation("Prescription");
                });

            modelBuilder.Entity("QuaviRex.MedicalOperationSection.MedicalOperationType", b =>
                {
                    b.Navigation("MedicalOperation");
                });

            modelBuilder.Entity("QuaviRex.MedicalOperationSection.PrescriptionSection.Prescription", b =>
                {
                    b.Navigation("PrescriptionItem");
                });

            modelBuilder.Entity("QuaviRex.MedicalRepSection.MedicalRep", b =>
                {
                    b.Navigation("MedicalRepBooking");
                });

            modelBuilder.Entity("QuaviRex.MedicalRepSection.MedicalRepBooking", b =>
                {
                    b.Navigation("MedicalRepBookingStatusLog");
                });

            modelBuilder.Entity("QuaviRex.MedicalRepSection.PromotionalCompany", b =>
                {
                    b.Navigation("MedicalRep");

                    b.Navigation("MedicalRepBooking");
                });

            modelBuilder.Entity("QuaviRex.MedicalStaffSection.Doctor", b =>
                {
                    b.Navigation("Booking");

                    b.Navigation("DoctorMedicalSpeciality");

                    b.Navigation("DoctorMoneyTransaction");

                    b.Navigation("DoctorOperationRatio");

                    b.Navigation("DoctorOperationTime");

                    b.Navigation("DoctorRepVisitTime");

                    b.Navigation("DoctorUser")
                        .IsRequired();

                    b.Navigation("DoctorWorkingTime");

                    b.Navigation("DoctorWorkingTimeException");

                    b.Navigation("MedicalOperation");

                    b.Navigation("MedicalOperationDoctorLog");

                    b.Navigation("MedicalRepBooking");

                    b.Navigation("OperationRecord");

                    b.Navigation("SalesBill");
                });

            modelBuilder.Entity("QuaviRex.MedicalStaffSection.DoctorUser", b =>
                {
                    b.Navigation("MP_CosmeticProcedureClassification");

                    b.Navigation("MP_CosmeticProcedureClassification1");

                    b.Navigation("MP_CosmeticProcedureType");

                    b.Navigation("MP_CosmeticProcedureType1");

                    b.Navigation("MedicineDose");

                    b.Navigation("MedicineDose1");

                    b.Navigation("Prescription");

                    b.Navigation("Prescription1");

                    b.Navigation("PrescriptionItem");

                    b.Navigation("PrescriptionItem1");
                });

            modelBuilder.Entity("QuaviRex.MedicalStaffSection.Nurse", b =>
                {
                    b.Navigation("OperationRecord");
                });

            modelBuilder.Entity("QuaviRex.MedicineSection.Medicine", b =>
                {
                    b.Navigation("MedicineAlternative");

                    b.Navigation("MedicineMedicineCompany");

                    b.Navigation("PrescriptionItem");
                });

            modelBuilder.Entity("QuaviRex.MedicineSection.MedicineCompany", b =>
                {
                    b.Navigation("MedicineMedicineCompany");
                });

            modelBuilder.Entity("QuaviRex.MedicineSection.MedicineDose", b =>
                {
                    b.Navigation("PrescriptionItem");
                });

            modelBuilder.Entity("QuaviRex.OperationRecordSection.OperationRecord", b =>
                {
                    b.Navigation("BookingOperation")
                        .IsRequired();

                    b.Navigation("DeviceLaser");

                    b.Navigation("DoctorMoneyTransaction");

                    b.Navigation("OperationRecordConsumable");

                    b.Navigation("OperationRecordDrug");

                    b.Navigation("OperationRecordPrescription")
                        .IsRequired();

                    b.Navigation("OperationRecordReceipt");

                    b.Navigation("OperationRecordScheduledMessage");

                    b.Navigation("PatientBundleConsuming")
                        .IsRequired();

                    b.Navigation("PatientBundleItemTransferConsuming")
                        .IsRequired();

                    b.Navigation("PatientFile");

                    b.Navigation("ReturnedOperationRecordReceipt");
                });

            modelBuilder.Entity("QuaviRex.OperationRecordSection.OperationRecordDiscountReason", b =>
                {
                    b.Navigation("OperationRecord");
                });

            modelBuilder.Entity("QuaviRex.OperationRecordSection.OperationRecordDrug", b =>
                {
                    b.Navigation("OperationRecordConsumable");
                });

            modelBuilder.Entity("QuaviRex.OperationRecordSection.OperationRecordReceipt", b =>
                {
                    b.Navigation("ClinicBranchOperationBalance")
                        .IsRequired();

                    b.Navigation("ReturnedOperationRecordReceipt");
                });

            modelBuilder.Entity("QuaviRex.OperationRecordSection.Prescription.OperationRecordPrescription", b =>
                {
                    b.Navigation("Items");
                });

            modelBuilder.Entity("QuaviRex.OperationRecordSection.Prescription.PrescriptionTemplate", b =>
                {
                    b.Navigation("Items");
                });

            modelBuilder.Entity("QuaviRex.OperationSection.Operation", b =>
                {
                    b.Navigation("BookingOperation");

                    b.Navigation("BundleItem");

                    b.Navigation("ClinicBranchOperation");

                    b.Navigation("DoctorOperationRatio");

                    b.Navigation("DoctorOperationTime");

                    b.Navigation("OperationDrug");

                    b.Navigation("OperationRecord");
                });

            modelBuilder.Entity("QuaviRex.OperationSection.OperationCategory", b =>
                {
                    b.Navigation("Children");

                    b.Navigation("DoctorOperationRatio");

                    b.Navigation("DoctorOperationTime");

                    b.Navigation("Operation");
                });

            modelBuilder.Entity("QuaviRex.OperationSection.OperationDrug", b =>
                {
                    b.Navigation("OperationRecordDrug");
                });

            modelBuilder.Entity("QuaviRex.PatientSection.Lookup.Company", b =>
                {
                    b.Navigation("CompanyMoneyTransaction");

                    b.Navigation("Patient");

                    b.Navigation("SalesBill");
                });

            modelBuilder.Entity("QuaviRex.PatientSection.Lookup.Occupation", b =>
                {
                    b.Navigation("Patient");
                });

            modelBuilder.Entity("QuaviRex.PatientSection.Lookup.PatientClassification", b =>
                {
                    b.Navigation("Patient");
                });

            modelBuilder.Entity("QuaviRex.PatientSection.Lookup.Surname", b =>
                {
                    b.Navigation("Patient");
                });

            modelBuilder.Entity("QuaviRex.PatientSection.Patient", b =>
                {
                    b.Navigation("Booking");

                    b.Navigation("MedicalOperation");

                    b.Navigation("OperationRecord");

                    b.Navigation("PatientBundle");

                    b.Navigation("PatientBundleItemTransfer");

                    b.Navigation("PatientFile");

                    b.Navigation("PatientMoneyPackage");

                    b.Navigation("PatientMoneyTransaction");

                    b.Navigation("PatientNote");

                    b.Navigation("PatientUser")
                        .IsRequired();

                    b.Navigation("ReceptionNote");

                    b.Navigation("SalesBill");
                });

            modelBuilder.Entity("QuaviRex.PatientSection.PatientBundleSection.PatientBundle", b =>
                {
                    b.Navigation("OperationRecordReceipt");

                    b.Navigation("PatientBundleConsuming");

                    b.Navigation("PatientBundleItemTransfer");

                    b.Navigation("PatientBundlePatientPackage");

                    b.Navigation("PatientBundlePayment");

                    b.Navigation("ReturnedPatientBundle");
                });

            modelBuilder.Entity("QuaviRex.PatientSection.PatientBundleSection.PatientBundleItemTransfer", b =>
                {
                    b.Navigation("OperationRecordReceipt");

                    b.Navigation("PatientBundleItemTransferConsuming");
                });

            modelBuilder.Entity("QuaviRex.PatientSection.PatientFileWorkerToken", b =>
                {
                    b.Navigation("PatientFile");
                });

            modelBuilder.Entity("QuaviRex.PatientSection.PatientMoneyTransaction", b =>
                {
                    b.Navigation("OperationRecordReceipt");

                    b.Navigation("PatientBundlePayment");

                    b.Navigation("ReturnedOperationRecordReceipt");

                    b.Navigation("SalesBillReceipt");
                });

            modelBuilder.Entity("QuaviRex.PatientSection.PatientPackageSection.PatientMoneyPackage", b =>
                {
                    b.Navigation("OperationRecordReceipt");

                    b.Navigation("PatientBundlePatientPackage");

                    b.Navigation("ReturnedPatientMoneyPackage");

                    b.Navigation("SalesBillReceipt");
                });

            modelBuilder.Entity("QuaviRex.PatientSection.PatientVisaType", b =>
                {
                    b.Navigation("PatientBundlePayment");

                    b.Navigation("PatientMoneyPackage");

                    b.Navigation("PatientMoneyTransaction");
                });

            modelBuilder.Entity("QuaviRex.StaffSection.Staff", b =>
                {
                    b.Navigation("StaffAttendanceDays");

                    b.Navigation("StaffInstallmentPlans");

                    b.Navigation("StaffLedgerEntries");
                });

            modelBuilder.Entity("QuaviRex.StaffSection.StaffInstallmentPlan", b =>
                {
                    b.Navigation("StaffLedgerEntries");
                });

            modelBuilder.Entity("QuaviRex.StaffSection.StaffPayPeriod", b =>
                {
                    b.Navigation("StaffAttendanceDays");

                    b.Navigation("StaffLedgerEntries");
                });

            modelBuilder.Entity("QuaviRex.StockTransactionSection.Invoice.PurchaseInvoice", b =>
                {
                    b.Navigation("PurchaseInvoiceItem");

                    b.Navigation("ReturnedPurchaseInvoice");
                });

            modelBuilder.Entity("QuaviRex.StockTransactionSection.Invoice.PurchaseInvoiceItem", b =>
                {
                    b.Navigation("ReturnedPurchaseInvoiceItem");
                });

            modelBuilder.Entity("QuaviRex.StockTransactionSection.Invoice.ReturnedPurchaseInvoice", b =>
                {
                    b.Navigation("ReturnedPurchaseInvoiceItem");
                });

            modelBuilder.Entity("QuaviRex.StockTransactionSection.OrderRequest", b =>
                {
                    b.Navigation("OrderRequestItem");
                });

            modelBuilder.Entity("QuaviRex.StockTransactionSection.Sales.ReturnedSalesBill", b =>
                {
                    b.Navigation("ReturnedSalesBillItem");
                });

            modelBuilder.Entity("QuaviRex.StockTransactionSection.Sales.SalesBill", b =>
                {
                    b.Navigation("ReturnedSalesBill");

                    b.Navigation("SalesBillConsumable");

                    b.Navigation("SalesBillItem");

                    b.Navigation("SalesBillReceipt");
                });

            modelBuilder.Entity("QuaviRex.StockTransactionSection.Sales.SalesBillItem", b =>
                {
                    b.Navigation("ReturnedSalesBillItem");

                    b.Navigation("SalesBillConsumable")
                        .IsRequired();
                });

            modelBuilder.Entity("QuaviRex.StockTransactionSection.StockDocumentClassification", b =>
                {
                    b.Navigation("StockIncoming");

                    b.Navigation("StockOutcoming");
                });

            modelBuilder.Entity("QuaviRex.StockTransactionSection.StockDocumentClassificationType", b =>
                {
                    b.Navigation("StockDocumentClassification");
                });

            modelBuilder.Entity("QuaviRex.StockTransactionSection.StockIncoming", b =>
                {
                    b.Navigation("StockIncomingItem");
                });

            modelBuilder.Entity("QuaviRex.StockTransactionSection.StockOutcoming", b =>
                {
                    b.Navigation("StockOutcomingItem");
                });

            modelBuilder.Entity("QuaviRex.StockTransactionSection.StockTransfer", b =>
                {
                    b.Navigation("StockTransferItem");
                });

            modelBuilder.Entity("QuaviRex.SupplierSection.Supplier", b =>
                {
                    b.Navigation("PurchaseInvoice");

                    b.Navigation("SupplierBankCheck");

                    b.Navigation("SupplierMoneyTransaction");
                });

            modelBuilder.Entity("QuaviRex.SupplierSection.SupplierCompany", b =>
                {
                    b.Navigation("Supplier");
                });

            modelBuilder.Entity("QuaviRex.SupplierSection.SupplierMoneyTransaction", b =>
                {
                    b.Navigation("SupplierBankCheck")
                        .IsRequired();
                });

            modelBuilder.Entity("QuaviRex.TuningSection.BloodType", b =>
                {
                    b.Navigation("Patient");
                });

            modelBuilder.Entity("QuaviRex.TuningSection.Country", b =>
                {
                    b.Navigation("ClinicBranch");

                    b.Navigation("ClinicStock");

                    b.Navigation("Doctor");

                    b.Navigation("Patient");

                    b.Navigation("State");

                    b.Navigation("SupplierCompany");
                });

            modelBuilder.Entity("QuaviRex.TuningSection.HeardAboutUs", b =>
                {
                    b.Navigation("Patient");
                });

            modelBuilder.Entity("QuaviRex.TuningSection.MaritalStatus", b =>
                {
                    b.Navigation("Patient");
                });

            modelBuilder.Entity("QuaviRex.TuningSection.Module", b =>
                {
                    b.Navigation("Children");

                    b.Navigation("ClinicModule");
                });

            modelBuilder.Entity("QuaviRex.TuningSection.PartTypePermissionType", b =>
                {
                    b.Navigation("ClinicUserPermission");
                });

            modelBuilder.Entity("QuaviRex.TuningSection.State", b =>
                {
                    b.Navigation("ClinicBranch");

                    b.Navigation("ClinicStock");

                    b.Navigation("Doctor");

                    b.Navigation("Patient");

                    b.Navigation("SupplierCompany");

                    b.Navigation("Town");
                });

            modelBuilder.Entity("QuaviRex.TuningSection.Town", b =>
                {
                    b.Navigation("ClinicBranch");

                    b.Navigation("ClinicStock");

                    b.Navigation("Doctor");

                    b.Navigation("Patient");

                    b.Navigation("SupplierCompany");

                    b.Navigation("Township");
                });

            modelBuilder.Entity("QuaviRex.TuningSection.Township", b =>
                {
                    b.Navigation("ClinicBranch");

                    b.Navigation("ClinicStock");

                    b.Navigation("Doctor");

                    b.Navigation("Patient");

                    b.Navigation("SupplierCompany");
                });

            modelBuilder.Entity("QuaviRex.TuningSection.UserInterfaceKey", b =>
                {
                    b.Navigation("UserInterfaceKeyClinic");
                });
#pragma warning restore 612, 618
        }
    }
}
