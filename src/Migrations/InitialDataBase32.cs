using System;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.SqlServer.Metadata;

#nullable disable

namespace QuaviRex.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(HealthyPlusContext))]
    [Migration("20240406000000_InitialDataBase32")]
    public partial class InitialDataBase32 : Migration
    {
        /// <summary>
        /// Creates the base schema, every table that Down drops, in the form it had before the later
        /// migrations of the chain changed it: columns, keys and indexes that a later migration adds
        /// are left out, and what a later migration renames or drops is created under its earlier
        /// name. Tables come before the tables that point at them, so each foreign key finds its
        /// principal.
        /// </summary>
        /// <remarks>
        /// Ten of these tables are no longer in the model: ClinicConfigurations,
        /// ClinicUserConfigurations, MedicalOperationCosmeticProcedures, MedicalOperationLasers,
        /// MedicalOperationStools, MedicalOperationUrines, DrugPrices, MedicalOperationLookups,
        /// MedicalOperationTypeSpecialities and DoctorSpecialities. They hold only what the later
        /// migrations show of them (the columns they rename, drop or read and the keys they re-create);
        /// the last four are known by name only and get just their key.
        /// </remarks>
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // BookingStatusId is an identity column until IdentityNoneStatusAndType; Value becomes NameEn
            // in VersionTwoMedicalOperationType.
            migrationBuilder.CreateTable(
                name: "BookingStatuses",
                columns: table => new
                {
                    BookingStatusId = table.Column<int>(type: "int", nullable: false)
                        .Annotation("SqlServer:Identity", "1, 1"),
                    Value = table.Column<string>(type: "nvarchar(max)", nullable: false),
                    Color = table.Column<string>(type: "nvarchar(max)", nullable: false),
                    Icon = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    Order = table.Column<int>(type: "int", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_BookingStatuses", x => x.BookingStatusId);
                });

            // Only the columns that later migrations rename, drop or copy into ClinicConfigs
            // (ClinicConfigJsonTable2); the ones they add are left out.
            migrationBuilder.CreateTable(
                name: "ClinicConfigurations",
                columns: table => new
                {
                    ClinicConfigurationId = table.Column<int>(type: "int", nullable: false)
                        .Annotation("SqlServer:Identity", "1, 1"),
                    ClinicId = table.Column<int>(type: "int", nullable: false),
                    BookingStartHour = table.Column<int>(type: "int", nullable: true),
                    BookingEndHour = table.Column<int>(type: "int", nullable: true),
                    BookingPeriod = table.Column<int>(type: "int", nullable: true),
                    EnableDoctorLogin = table.Column<bool>(type: "bit", nullable: false),
                    EnableChat = table.Column<bool>(type: "bit", nullable: false),
                    PayVisa = table.Column<bool>(type: "bit", nullable: false),
                    EnableBookCustomPackage = table.Column<bool>(type: "bit", nullable: false),
                    ShowBundle = table.Column<bool>(type: "bit", nullable: false),
                    ShowNumberProcedures = table.Column<bool>(type: "bit", nullable: false),
                    ShowPackage = table.Column<bool>(type: "bit", nullable: false),
                    SMSAfterOperationRecord = table.Column<bool>(type: "bit", nullable: false),
                    WhatsAppAfterOperationRecord = table.Column<bool>(type: "bit", nullable: false),
                    SMSMessage = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    SMSMessagesIntervalByDay = table.Column<int>(type: "int", nullable: true),
                    SMSSenderName = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    EnableEditPatientCode = table.Column<bool>(type: "bit", nullable: false),
                    AutomaticInventorySettlementDate = table.Column<DateTime>(type: "datetime2", nullable: true),
                    PurchaseItemPriceStatisticsType = table.Column<int>(type: "int", nullable: true),
                    CreatedId = table.Column<string>(type: "nvarchar(450)", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_ClinicConfigurations", x => x.ClinicConfigurationId);
                });

            migrationBuilder.CreateTable(
                name: "DoctorRefreshTokens",
                columns: table => new
                {
                    Id = table.Column<string>(type: "nvarchar(450)", maxLength: 450, nullable: false),
                    IssuedUtc = table.Column<DateTime>(type: "datetime2", nullable: false),
                    ExpiresUtc = table.Column<DateTime>(type: "datetime2", nullable: false),
                    Token = table.Column<string>(type: "nvarchar(450)", maxLength: 450, nullable: false),
                    DoctorId = table.Column<string>(type: "nvarchar(450)", maxLength: 450, nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_DoctorRefreshTokens", x => x.Id);
                });

            // No later migration shows more of this table than its name.
            migrationBuilder.CreateTable(
                name: "DoctorSpecialities",
                columns: table => new
                {
                    DoctorSpecialityId = table.Column<int>(type: "int", nullable: false)
                        .Annotation("SqlServer:Identity", "1, 1")
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_DoctorSpecialities", x => x.DoctorSpecialityId);
                });

            // No later migration shows more of this table than its name.
            migrationBuilder.CreateTable(
                name: "DrugPrices",
                columns: table => new
                {
                    DrugPriceId = table.Column<int>(type: "int", nullable: false)
                        .Annotation("SqlServer:Identity", "1, 1")
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_DrugPrices", x => x.DrugPriceId);
                });

            migrationBuilder.CreateTable(
                name: "IPInfos",
                columns: table => new
                {
                    IPInfoId = table.Column<int>(type: "int", nullable: false)
                        .Annotation("SqlServer:Identity", "1, 1"),
                    IP = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    City = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    CountryCode = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    Location = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    Organization = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    Timezone = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    Region = table.Column<string>(type: "nvarchar(max)", nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_IPInfos", x => x.IPInfoId);
                });

            migrationBuilder.CreateTable(
                name: "Mangers",
                columns: table => new
                {
                    Id = table.Column<string>(type: "nvarchar(450)", nullable: false),
                    Name = table.Column<string>(type: "nvarchar(max)", nullable: false),
                    BirthDate = table.Column<DateTime>(type: "date", nullable: true),
                    GenderId = table.Column<int>(type: "int", nullable: true),
                    Note = table.Column<string>(type: "nvarchar(max)", nullable: false),
                    Photo = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    IsDeleted = table.Column<bool>(type: "bit", nullable: true),
                    DeletedDate = table.Column<DateTime>(type: "datetime2", nullable: true),
                    UserName = table.Column<string>(type: "nvarchar(450)", nullable: true),
                    NormalizedUserName = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    Email = table.Column<string>(type: "nvarchar(450)", nullable: true),
                    NormalizedEmail = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    EmailConfirmed = table.Column<bool>(type: "bit", nullable: false),
                    PasswordHash = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    SecurityStamp = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    ConcurrencyStamp = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    PhoneNumber = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    PhoneNumberConfirmed = table.Column<bool>(type: "bit", nullable: false),
                    TwoFactorEnabled = table.Column<bool>(type: "bit", nullable: false),
                    LockoutEnd = table.Column<DateTimeOffset>(type: "datetimeoffset", nullable: true),
                    LockoutEnabled = table.Column<bool>(type: "bit", nullable: false),
                    AccessFailedCount = table.Column<int>(type: "int", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_Mangers", x => x.Id);
                });

            // No later migration shows more of this table than its name.
            migrationBuilder.CreateTable(
                name: "MedicalOperationLookups",
                columns: table => new
                {
                    MedicalOperationLookupId = table.Column<int>(type: "int", nullable: false)
                        .Annotation("SqlServer:Identity", "1, 1")
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_MedicalOperationLookups", x => x.MedicalOperationLookupId);
                });

            // No later migration shows more of this table than its name.
            migrationBuilder.CreateTable(
                name: "MedicalOperationTypeSpecialities",
                columns: table => new
                {
                    MedicalOperationTypeSpecialityId = table.Column<int>(type: "int", nullable: false)
                        .Annotation("SqlServer:Identity", "1, 1")
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_MedicalOperationTypeSpecialities", x => x.MedicalOperationTypeSpecialityId);
                });

            migrationBuilder.CreateTable(
                name: "PartTypePermissionTypes",
                columns: table => new
                {
                    PartTypePermissionTypeId = table.Column<int>(type: "int", nullable: false)
                        .Annotation("SqlServer:Identity", "1, 1"),
                    PartTypeId = table.Column<int>(type: "int", nullable: false),
                    PermissionTypeId = table.Column<int>(type: "int", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_PartTypePermissionTypes", x => x.PartTypePermissionTypeId);
                });

            migrationBuilder.CreateTable(
                name: "StockDocumentClassificationTypes",
                columns: table => new
                {
                    StockDocumentClassificationTypeId = table.Column<int>(type: "int", nullable: false)
                        .Annotation("SqlServer:Identity", "1, 1"),
                    NameAr = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    NameEn = table.Column<string>(type: "nvarchar(max)", nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_StockDocumentClassificationTypes", x => x.StockDocumentClassificationTypeId);
                });

            migrationBuilder.CreateTable(
                name: "BloodTypes",
                columns: table => new
                {
                    BloodTypeId = table.Column<int>(type: "int", nullable: false)
                        .Annotation("SqlServer:Identity", "1, 1"),
                    Text = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    CreatedId = table.Column<string>(type: "nvarchar(450)", nullable: false),
                    CreatedDate = table.Column<DateTime>(type: "datetime2", nullable: false),
                    ModifiedId = table.Column<string>(type: "nvarchar(450)", nullable: true),
                    ModifiedDate = table.Column<DateTime>(type: "datetime2", nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_BloodTypes", x => x.BloodTypeId);
                    table.ForeignKey(
                        name: "FK_BloodTypes_Mangers_CreatedId",
                        column: x => x.CreatedId,
                        principalTable: "Mangers",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                    table.ForeignKey(
                        name: "FK_BloodTypes_Mangers_ModifiedId",
                        column: x => x.ModifiedId,
                        principalTable: "Mangers",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                });

            migrationBuilder.CreateTable(
                name: "Clinics",
                columns: table => new
                {
                    ClinicId = table.Column<int>(type: "int", nullable: false)
                        .Annotation("SqlServer:Identity", "1, 1"),
                    Email = table.Column<string>(type: "nvarchar(max)", nullable: false),
                    Name = table.Column<string>(type: "nvarchar(max)", nullable: false),
                    Telephone = table.Column<string>(type: "nvarchar(100)", maxLength: 100, nullable: false),
                    ContractDate = table.Column<DateTime>(type: "date", nullable: false),
                    RenewDate = table.Column<DateTime>(type: "date", nullable: false),
                    ContactName = table.Column<string>(type: "nvarchar(max)", nullable: false),
                    Mobile = table.Column<string>(type: "nvarchar(max)", nullable: false),
                    IsActive = table.Column<bool>(type: "bit", nullable: false),
                    DeactivateId = table.Column<string>(type: "nvarchar(450)", nullable: false),
                    DeactivateDate = table.Column<DateTime>(type: "datetime2", nullable: true),
                    CreatedId = table.Column<string>(type: "nvarchar(450)", nullable: false),
                    CreatedDate = table.Column<DateTime>(type: "datetime2", nullable: false),
                    ModifiedId = table.Column<string>(type: "nvarchar(450)", nullable: true),
                    ModifiedDate = table.Column<DateTime>(type: "datetime2", nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_Clinics", x => x.ClinicId);
                    table.ForeignKey(
                        name: "FK_Clinics_Mangers_CreatedId",
                        column: x => x.CreatedId,
                        principalTable: "Mangers",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                    table.ForeignKey(
                        name: "FK_Clinics_Mangers_DeactivateId",
                        column: x => x.DeactivateId,
                        principalTable: "Mangers",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                    table.ForeignKey(
                        name: "FK_Clinics_Mangers_ModifiedId",
                        column: x => x.ModifiedId,
                        principalTable: "Mangers",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                });

            migrationBuilder.CreateTable(
                name: "Countries",
                columns: table => new
                {
                    CountryId = table.Column<int>(type: "int", nullable: false)
                        .Annotation("SqlServer:Identity", "1, 1"),
                    NameAr = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    NameEn = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    CreatedId = table.Column<string>(type: "nvarchar(450)", nullable: false),
                    CreatedDate = table.Column<DateTime>(type: "datetime2", nullable: false),
                    ModifiedId = table.Column<string>(type: "nvarchar(450)", nullable: true),
                    ModifiedDate = table.Column<DateTime>(type: "datetime2", nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_Countries", x => x.CountryId);
                    table.ForeignKey(
                        name: "FK_Countries_Mangers_CreatedId",
                        column: x => x.CreatedId,
                        principalTable: "Mangers",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                    table.ForeignKey(
                        name: "FK_Countries_Mangers_ModifiedId",
                        column: x => x.ModifiedId,
                        principalTable: "Mangers",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                });

            migrationBuilder.CreateTable(
                name: "HeardAboutUs",
                columns: table => new
                {
                    HeardAboutUsId = table.Column<int>(type: "int", nullable: false)
                        .Annotation("SqlServer:Identity", "1, 1"),
                    NameAr = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    NameEn = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    CreatedId = table.Column<string>(type: "nvarchar(450)", nullable: false),
                    CreatedDate = table.Column<DateTime>(type: "datetime2", nullable: false),
                    ModifiedId = table.Column<string>(type: "nvarchar(450)", nullable: true),
                    ModifiedDate = table.Column<DateTime>(type: "datetime2", nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_HeardAboutUs", x => x.HeardAboutUsId);
                    table.ForeignKey(
                        name: "FK_HeardAboutUs_Mangers_CreatedId",
                        column: x => x.CreatedId,
                        principalTable: "Mangers",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                    table.ForeignKey(
                        name: "FK_HeardAboutUs_Mangers_ModifiedId",
                        column: x => x.ModifiedId,
                        principalTable: "Mangers",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                });

            migrationBuilder.CreateTable(
                name: "MangerRefreshTokens",
                columns: table => new
                {
                    Id = table.Column<string>(type: "nvarchar(450)", maxLength: 450, nullable: false),
                    IssuedUtc = table.Column<DateTime>(type: "datetime2", nullable: false),
                    ExpiresUtc = table.Column<DateTime>(type: "datetime2", nullable: false),
                    Token = table.Column<string>(type: "nvarchar(450)", maxLength: 450, nullable: false),
                    MangerId = table.Column<string>(type: "nvarchar(450)", maxLength: 450, nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_MangerRefreshTokens", x => x.Id);
                    table.ForeignKey(
                        name: "FK_MangerRefreshTokens_Mangers_MangerId",
                        column: x => x.MangerId,
                        principalTable: "Mangers",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                });

            migrationBuilder.CreateTable(
                name: "Modules",
                columns: table => new
                {
                    ModuleId = table.Column<int>(type: "int", nullable: false)
                        .Annotation("SqlServer:Identity", "1, 1"),
                    NameAr = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    NameEn = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    Icon = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    RouterLink = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    ParentId = table.Column<int>(type: "int", nullable: true),
                    CreatedId = table.Column<string>(type: "nvarchar(450)", nullable: false),
                    CreatedDate = table.Column<DateTime>(type: "datetime2", nullable: false),
                    ModifiedId = table.Column<string>(type: "nvarchar(450)", nullable: true),
                    ModifiedDate = table.Column<DateTime>(type: "datetime2", nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_Modules", x => x.ModuleId);
                    table.ForeignKey(
                        name: "FK_Modules_Mangers_CreatedId",
                        column: x => x.CreatedId,
                        principalTable: "Mangers",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                    table.ForeignKey(
                        name: "FK_Modules_Mangers_ModifiedId",
                        column: x => x.ModifiedId,
                        principalTable: "Mangers",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                    table.ForeignKey(
                        name: "FK_Modules_Modules_ParentId",
                        column: x => x.ParentId,
                        principalTable: "Modules",
                        principalColumn: "ModuleId");
                });

            // NameEn/NameAr and the Mangers audit keys are what UpdataSurname turns into Name and
            // clinic-user keys.
            migrationBuilder.CreateTable(
                name: "Surnames",
                columns: table => new
                {
                    SurnameId = table.Column<int>(type: "int", nullable: false)
                        .Annotation("SqlServer:Identity", "1, 1"),
                    NameEn = table.Column<string>(type: "nvarchar(max)", nullable: false),
                    NameAr = table.Column<string>(type: "nvarchar(max)", nullable: false),
                    GenderId = table.Column<int>(type: "int", nullable: false),
                    CreatedId = table.Column<string>(type: "nvarchar(450)", nullable: false),
                    CreatedDate = table.Column<DateTime>(type: "datetime2", nullable: false),
                    ModifiedId = table.Column<string>(type: "nvarchar(450)", nullable: true),
                    ModifiedDate = table.Column<DateTime>(type: "datetime2", nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_Surnames", x => x.SurnameId);
                    table.ForeignKey(
                        name: "FK_Surnames_Mangers_CreatedId",
                        column: x => x.CreatedId,
                        principalTable: "Mangers",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                    table.ForeignKey(
                        name: "FK_Surnames_Mangers_ModifiedId",
                        column: x => x.ModifiedId,
                        principalTable: "Mangers",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                });

            migrationBuilder.CreateTable(
                name: "ClinicModules",
                columns: table => new
                {
                    ClinicModuleId = table.Column<int>(type: "int", nullable: false)
                        .Annotation("SqlServer:Identity", "1, 1"),
                    ClinicId = table.Column<int>(type: "int", nullable: false),
                    ModuleId = table.Column<int>(type: "int", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_ClinicModules", x => x.ClinicModuleId);
                    table.ForeignKey(
                        name: "FK_ClinicModules_Clinics_ClinicId",
                        column: x => x.ClinicId,
                        principalTable: "Clinics",
                        principalColumn: "ClinicId",
                        onDelete: ReferentialAction.Restrict);
                    table.ForeignKey(
                        name: "FK_ClinicModules_Modules_ModuleId",
                        column: x => x.ModuleId,
                        principalTable: "Modules",
                        principalColumn: "ModuleId",
                        onDelete: ReferentialAction.Restrict);
                });

            // ClinicRoleId has no foreign key here, since no migration creates ClinicRoles.
            migrationBuilder.CreateTable(
                name: "ClinicUsers",
                columns: table => new
                {
                    Id = table.Column<string>(type: "nvarchar(450)", nullable: false),
                    ClinicId = table.Column<int>(type: "int", nullable: false),
                    Name = table.Column<string>(type: "nvarchar(max)", nullable: false),
                    BirthDate = table.Column<DateTime>(type: "date", nullable: true),
                    GenderId = table.Column<int>(type: "int", nullable: true),
                    Note = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    Photo = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    AzurePath = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    RegisterDate = table.Column<DateTime>(type: "date", nullable: false),
                    DeletedDate = table.Column<DateTime>(type: "datetime2", nullable: true),
                    IsDeleted = table.Column<bool>(type: "bit", nullable: false),
                    ClinicRoleId = table.Column<int>(type: "int", nullable: true),
                    IsActive = table.Column<bool>(type: "bit", nullable: false),
                    UserName = table.Column<string>(type: "nvarchar(450)", nullable: true),
                    NormalizedUserName = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    Email = table.Column<string>(type: "nvarchar(450)", nullable: true),
                    NormalizedEmail = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    EmailConfirmed = table.Column<bool>(type: "bit", nullable: false),
                    PasswordHash = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    SecurityStamp = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    ConcurrencyStamp = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    PhoneNumber = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    PhoneNumberConfirmed = table.Column<bool>(type: "bit", nullable: false),
                    TwoFactorEnabled = table.Column<bool>(type: "bit", nullable: false),
                    LockoutEnd = table.Column<DateTimeOffset>(type: "datetimeoffset", nullable: true),
                    LockoutEnabled = table.Column<bool>(type: "bit", nullable: false),
                    AccessFailedCount = table.Column<int>(type: "int", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_ClinicUsers", x => x.Id);
                    table.ForeignKey(
                        name: "FK_ClinicUsers_Clinics_ClinicId",
                        column: x => x.ClinicId,
                        principalTable: "Clinics",
                        principalColumn: "ClinicId",
                        onDelete: ReferentialAction.Restrict);
                });

            migrationBuilder.CreateTable(
                name: "HubConnections",
                columns: table => new
                {
                    HubConnectionId = table.Column<int>(type: "int", nullable: false)
                        .Annotation("SqlServer:Identity", "1, 1"),
                    ConnectionId = table.Column<string>(type: "nvarchar(max)", nullable: false),
                    DeviceId = table.Column<string>(type: "nvarchar(max)", nullable: false),
                    ClinicId = table.Column<int>(type: "int", nullable: false),
                    UserId = table.Column<string>(type: "nvarchar(max)", nullable: false),
                    Issuer = table.Column<int>(type: "int", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_HubConnections", x => x.HubConnectionId);
                    table.ForeignKey(
                        name: "FK_HubConnections_Clinics_ClinicId",
                        column: x => x.ClinicId,
                        principalTable: "Clinics",
                        principalColumn: "ClinicId",
                        onDelete: ReferentialAction.Restrict);
                });

            migrationBuilder.CreateTable(
                name: "Messages",
                columns: table => new
                {
                    MessageId = table.Column<int>(type: "int", nullable: false)
                        .Annotation("SqlServer:Identity", "1, 1"),
                    ClinicId = table.Column<int>(type: "int", nullable: false),
                    MessageDate = table.Column<DateTime>(type: "datetime2", nullable: false),
                    FromUserId = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    ToUserId = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    MessageContent = table.Column<string>(type: "nvarchar(max)", nullable: false),
                    IsDeleted = table.Column<bool>(type: "bit", nullable: false),
                    DeletedDate = table.Column<DateTime>(type: "datetime2", nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_Messages", x => x.MessageId);
                    table.ForeignKey(
                        name: "FK_Messages_Clinics_ClinicId",
                        column: x => x.ClinicId,
                        principalTable: "Clinics",
                        principalColumn: "ClinicId",
                        onDelete: ReferentialAction.Restrict);
                });

            migrationBuilder.CreateTable(
                name: "States",
                columns: table => new
                {
                    StateId = table.Column<int>(type: "int", nullable: false)
                        .Annotation("SqlServer:Identity", "1, 1"),
                    NameAr = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    NameEn = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    CountryId = table.Column<int>(type: "int", nullable: false),
                    CreatedId = table.Column<string>(type: "nvarchar(450)", nullable: false),
                    CreatedDate = table.Column<DateTime>(type: "datetime2", nullable: false),
                    ModifiedId = table.Column<string>(type: "nvarchar(450)", nullable: true),
                    ModifiedDate = table.Column<DateTime>(type: "datetime2", nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_States", x => x.StateId);
                    table.ForeignKey(
                        name: "FK_States_Countries_CountryId",
                        column: x => x.CountryId,
                        principalTable: "Countries",
                        principalColumn: "CountryId",
                        onDelete: ReferentialAction.Restrict);
                    table.ForeignKey(
                        name: "FK_States_Mangers_CreatedId",
                        column: x => x.CreatedId,
                        principalTable: "Mangers",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                    table.ForeignKey(
                        name: "FK_States_Mangers_ModifiedId",
                        column: x => x.ModifiedId,
                        principalTable: "Mangers",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                });

            migrationBuilder.CreateTable(
                name: "Bundles",
                columns: table => new
                {
                    BundleId = table.Column<int>(type: "int", nullable: false)
                        .Annotation("SqlServer:Identity", "1, 1"),
                    Name = table.Column<string>(type: "nvarchar(max)", nullable: false),
                    StartDate = table.Column<DateTime>(type: "Date", nullable: true),
                    EndDate = table.Column<DateTime>(type: "Date", nullable: true),
                    LimitedNumber = table.Column<int>(type: "int", nullable: true),
                    Notes = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    TotalPrice = table.Column<double>(type: "float", nullable: false),
                    IsLock = table.Column<bool>(type: "bit", nullable: false),
                    IsActive = table.Column<bool>(type: "bit", nullable: false),
                    PackageValidityByMonth = table.Column<int>(type: "int", nullable: true),
                    Code = table.Column<int>(type: "int", nullable: false),
                    ClinicId = table.Column<int>(type: "int", nullable: false),
                    CreatedId = table.Column<string>(type: "nvarchar(450)", nullable: false),
                    CreatedDate = table.Column<DateTime>(type: "datetime2", nullable: false),
                    ModifiedId = table.Column<string>(type: "nvarchar(450)", nullable: true),
                    ModifiedDate = table.Column<DateTime>(type: "datetime2", nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_Bundles", x => x.BundleId);
                    table.ForeignKey(
                        name: "FK_Bundles_ClinicUsers_CreatedId",
                        column: x => x.CreatedId,
                        principalTable: "ClinicUsers",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                    table.ForeignKey(
                        name: "FK_Bundles_ClinicUsers_ModifiedId",
                        column: x => x.ModifiedId,
                        principalTable: "ClinicUsers",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                    table.ForeignKey(
                        name: "FK_Bundles_Clinics_ClinicId",
                        column: x => x.ClinicId,
                        principalTable: "Clinics",
                        principalColumn: "ClinicId",
                        onDelete: ReferentialAction.Restrict);
                });

            migrationBuilder.CreateTable(
                name: "ClinicUserClinicModules",
                columns: table => new
                {
                    ClinicUserClinicModuleId = table.Column<int>(type: "int", nullable: false)
                        .Annotation("SqlServer:Identity", "1, 1"),
                    ClinicModuleId = table.Column<int>(type: "int", nullable: false),
                    ClinicUserId = table.Column<string>(type: "nvarchar(450)", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_ClinicUserClinicModules", x => x.ClinicUserClinicModuleId);
                    table.ForeignKey(
                        name: "FK_ClinicUserClinicModules_ClinicModules_ClinicModuleId",
                        column: x => x.ClinicModuleId,
                        principalTable: "ClinicModules",
                        principalColumn: "ClinicModuleId",
                        onDelete: ReferentialAction.Restrict);
                    table.ForeignKey(
                        name: "FK_ClinicUserClinicModules_ClinicUsers_ClinicUserId",
                        column: x => x.ClinicUserId,
                        principalTable: "ClinicUsers",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                });

            // Key and audit keys as ClinicUserConfigIndex's Down shows them, and the flags that
            // ClinicUserConfigBasedOnJson2 reads.
            migrationBuilder.CreateTable(
                name: "ClinicUserConfigurations",
                columns: table => new
                {
                    ClinicUserConfigurationId = table.Column<int>(type: "int", nullable: false)
                        .Annotation("SqlServer:Identity", "1, 1"),
                    ClinicUserId = table.Column<string>(type: "nvarchar(450)", nullable: false),
                    ActualStockMoney = table.Column<bool>(type: "bit", nullable: false),
                    ShowPatientMobile = table.Column<bool>(type: "bit", nullable: false),
                    EnableBookCustomPackage = table.Column<bool>(type: "bit", nullable: false),
                    CreatedId = table.Column<string>(type: "nvarchar(450)", nullable: false),
                    ModifiedId = table.Column<string>(type: "nvarchar(450)", nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_ClinicUserConfigurations", x => x.ClinicUserConfigurationId);
                    table.ForeignKey(
                        name: "FK_ClinicUserConfigurations_ClinicUsers_ClinicUserId",
                        column: x => x.ClinicUserId,
                        principalTable: "ClinicUsers",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                    table.ForeignKey(
                        name: "FK_ClinicUserConfigurations_Mangers_CreatedId",
                        column: x => x.CreatedId,
                        principalTable: "Mangers",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                    table.ForeignKey(
                        name: "FK_ClinicUserConfigurations_Mangers_ModifiedId",
                        column: x => x.ModifiedId,
                        principalTable: "Mangers",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                });

            migrationBuilder.CreateTable(
                name: "ClinicUserPermissions",
                columns: table => new
                {
                    ClinicUserPermissionId = table.Column<int>(type: "int", nullable: false)
                        .Annotation("SqlServer:Identity", "1, 1"),
                    ClinicUserId = table.Column<string>(type: "nvarchar(450)", nullable: false),
                    PartTypePermissionTypeId = table.Column<int>(type: "int", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_ClinicUserPermissions", x => x.ClinicUserPermissionId);
                    table.ForeignKey(
                        name: "FK_ClinicUserPermissions_ClinicUsers_ClinicUserId",
                        column: x => x.ClinicUserId,
                        principalTable: "ClinicUsers",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                    table.ForeignKey(
                        name: "FK_ClinicUserPermissions_PartTypePermissionTypes_PartTypePermissionTypeId",
                        column: x => x.PartTypePermissionTypeId,
                        principalTable: "PartTypePermissionTypes",
                        principalColumn: "PartTypePermissionTypeId",
                        onDelete: ReferentialAction.Restrict);
                });

            migrationBuilder.CreateTable(
                name: "ClinicUserRefreshTokens",
                columns: table => new
                {
                    Id = table.Column<string>(type: "nvarchar(450)", maxLength: 450, nullable: false),
                    IssuedUtc = table.Column<DateTime>(type: "datetime2", nullable: false),
                    ExpiresUtc = table.Column<DateTime>(type: "datetime2", nullable: false),
                    Token = table.Column<string>(type: "nvarchar(450)", maxLength: 450, nullable: false),
                    ClinicUserId = table.Column<string>(type: "nvarchar(450)", maxLength: 450, nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_ClinicUserRefreshTokens", x => x.Id);
                    table.ForeignKey(
                        name: "FK_ClinicUserRefreshTokens_ClinicUsers_ClinicUserId",
                        column: x => x.ClinicUserId,
                        principalTable: "ClinicUsers",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                });

            migrationBuilder.CreateTable(
                name: "Companies",
                columns: table => new
                {
                    CompanyId = table.Column<int>(type: "int", nullable: false)
                        .Annotation("SqlServer:Identity", "1, 1"),
                    Text = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    Code = table.Column<int>(type: "int", nullable: false),
                    ClinicId = table.Column<int>(type: "int", nullable: false),
                    CreatedId = table.Column<string>(type: "nvarchar(450)", nullable: false),
                    CreatedDate = table.Column<DateTime>(type: "datetime2", nullable: false),
                    ModifiedId = table.Column<string>(type: "nvarchar(450)", nullable: true),
                    ModifiedDate = table.Column<DateTime>(type: "datetime2", nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_Companies", x => x.CompanyId);
                    table.ForeignKey(
                        name: "FK_Companies_ClinicUsers_CreatedId",
                        column: x => x.CreatedId,
                        principalTable: "ClinicUsers",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                    table.ForeignKey(
                        name: "FK_Companies_ClinicUsers_ModifiedId",
                        column: x => x.ModifiedId,
                        principalTable: "ClinicUsers",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                    table.ForeignKey(
                        name: "FK_Companies_Clinics_ClinicId",
                        column: x => x.ClinicId,
                        principalTable: "Clinics",
                        principalColumn: "ClinicId",
                        onDelete: ReferentialAction.Restrict);
                });

            migrationBuilder.CreateTable(
                name: "Devices",
                columns: table => new
                {
                    DeviceId = table.Column<int>(type: "int", nullable: false)
                        .Annotation("SqlServer:Identity", "1, 1"),
                    Name = table.Column<string>(type: "nvarchar(max)", nullable: false),
                    DeviceTypeId = table.Column<int>(type: "int", nullable: false),
                    Code = table.Column<int>(type: "int", nullable: false),
                    ClinicId = table.Column<int>(type: "int", nullable: false),
                    CreatedId = table.Column<string>(type: "nvarchar(450)", nullable: false),
                    CreatedDate = table.Column<DateTime>(type: "datetime2", nullable: false),
                    ModifiedId = table.Column<string>(type: "nvarchar(450)", nullable: true),
                    ModifiedDate = table.Column<DateTime>(type: "datetime2", nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_Devices", x => x.DeviceId);
                    table.ForeignKey(
                        name: "FK_Devices_ClinicUsers_CreatedId",
                        column: x => x.CreatedId,
                        principalTable: "ClinicUsers",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                    table.ForeignKey(
                        name: "FK_Devices_ClinicUsers_ModifiedId",
                        column: x => x.ModifiedId,
                        principalTable: "ClinicUsers",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                    table.ForeignKey(
                        name: "FK_Devices_Clinics_ClinicId",
                        column: x => x.ClinicId,
                        principalTable: "Clinics",
                        principalColumn: "ClinicId",
                        onDelete: ReferentialAction.Restrict);
                });

            migrationBuilder.CreateTable(
                name: "DrugCategories",
                columns: table => new
                {
                    DrugCategoryId = table.Column<int>(type: "int", nullable: false)
                        .Annotation("SqlServer:Identity", "1, 1"),
                    Name = table.Column<string>(type: "nvarchar(max)", nullable: false),
                    ParentId = table.Column<int>(type: "int", nullable: true),
                    Code = table.Column<int>(type: "int", nullable: false),
                    ClinicId = table.Column<int>(type: "int", nullable: false),
                    CreatedId = table.Column<string>(type: "nvarchar(450)", nullable: false),
                    CreatedDate = table.Column<DateTime>(type: "datetime2", nullable: false),
                    ModifiedId = table.Column<string>(type: "nvarchar(450)", nullable: true),
                    ModifiedDate = table.Column<DateTime>(type: "datetime2", nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_DrugCategories", x => x.DrugCategoryId);
                    table.ForeignKey(
                        name: "FK_DrugCategories_ClinicUsers_CreatedId",
                        column: x => x.CreatedId,
                        principalTable: "ClinicUsers",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                    table.ForeignKey(
                        name: "FK_DrugCategories_ClinicUsers_ModifiedId",
                        column: x => x.ModifiedId,
                        principalTable: "ClinicUsers",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                    table.ForeignKey(
                        name: "FK_DrugCategories_Clinics_ClinicId",
                        column: x => x.ClinicId,
                        principalTable: "Clinics",
                        principalColumn: "ClinicId",
                        onDelete: ReferentialAction.Restrict);
                    table.ForeignKey(
                        name: "FK_DrugCategories_DrugCategories_ParentId",
                        column: x => x.ParentId,
                        principalTable: "DrugCategories",
                        principalColumn: "DrugCategoryId",
                        onDelete: ReferentialAction.Restrict);
                });

            migrationBuilder.CreateTable(
                name: "ExpenseCategories",
                columns: table => new
                {
                    ExpenseCategoryId = table.Column<int>(type: "int", nullable: false)
                        .Annotation("SqlServer:Identity", "1, 1"),
                    Name = table.Column<string>(type: "nvarchar(max)", nullable: false),
                    ParentId = table.Column<int>(type: "int", nullable: true),
                    Code = table.Column<int>(type: "int", nullable: false),
                    ClinicId = table.Column<int>(type: "int", nullable: false),
                    CreatedId = table.Column<string>(type: "nvarchar(450)", nullable: false),
                    CreatedDate = table.Column<DateTime>(type: "datetime2", nullable: false),
                    ModifiedId = table.Column<string>(type: "nvarchar(450)", nullable: true),
                    ModifiedDate = table.Column<DateTime>(type: "datetime2", nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_ExpenseCategories", x => x.ExpenseCategoryId);
                    table.ForeignKey(
                        name: "FK_ExpenseCategories_ClinicUsers_CreatedId",
                        column: x => x.CreatedId,
                        principalTable: "ClinicUsers",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                    table.ForeignKey(
                        name: "FK_ExpenseCategories_ClinicUsers_ModifiedId",
                        column: x => x.ModifiedId,
                        principalTable: "ClinicUsers",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                    table.ForeignKey(
                        name: "FK_ExpenseCategories_Clinics_ClinicId",
                        column: x => x.ClinicId,
                        principalTable: "Clinics",
                        principalColumn: "ClinicId",
                        onDelete: ReferentialAction.Restrict);
                    table.ForeignKey(
                        name: "FK_ExpenseCategories_ExpenseCategories_ParentId",
                        column: x => x.ParentId,
                        principalTable: "ExpenseCategories",
                        principalColumn: "ExpenseCategoryId");
                });

            migrationBuilder.CreateTable(
                name: "Nurses",
                columns: table => new
                {
                    NurseId = table.Column<int>(type: "int", nullable: false)
                        .Annotation("SqlServer:Identity", "1, 1"),
                    GenderId = table.Column<int>(type: "int", nullable: false),
                    Name = table.Column<string>(type: "nvarchar(max)", nullable: false),
                    Mobile = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    Telephone = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    Email = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    Notes = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    Code = table.Column<int>(type: "int", nullable: false),
                    ClinicId = table.Column<int>(type: "int", nullable: false),
                    CreatedId = table.Column<string>(type: "nvarchar(450)", nullable: false),
                    CreatedDate = table.Column<DateTime>(type: "datetime2", nullable: false),
                    ModifiedId = table.Column<string>(type: "nvarchar(450)", nullable: true),
                    ModifiedDate = table.Column<DateTime>(type: "datetime2", nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_Nurses", x => x.NurseId);
                    table.ForeignKey(
                        name: "FK_Nurses_ClinicUsers_CreatedId",
                        column: x => x.CreatedId,
                        principalTable: "ClinicUsers",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                    table.ForeignKey(
                        name: "FK_Nurses_ClinicUsers_ModifiedId",
                        column: x => x.ModifiedId,
                        principalTable: "ClinicUsers",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                    table.ForeignKey(
                        name: "FK_Nurses_Clinics_ClinicId",
                        column: x => x.ClinicId,
                        principalTable: "Clinics",
                        principalColumn: "ClinicId",
                        onDelete: ReferentialAction.Restrict);
                });

            migrationBuilder.CreateTable(
                name: "Occupations",
                columns: table => new
                {
                    OccupationId = table.Column<int>(type: "int", nullable: false)
                        .Annotation("SqlServer:Identity", "1, 1"),
                    Text = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    Code = table.Column<int>(type: "int", nullable: false),
                    ClinicId = table.Column<int>(type: "int", nullable: false),
                    CreatedId = table.Column<string>(type: "nvarchar(450)", nullable: false),
                    CreatedDate = table.Column<DateTime>(type: "datetime2", nullable: false),
                    ModifiedId = table.Column<string>(type: "nvarchar(450)", nullable: true),
                    ModifiedDate = table.Column<DateTime>(type: "datetime2", nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_Occupations", x => x.OccupationId);
                    table.ForeignKey(
                        name: "FK_Occupations_ClinicUsers_CreatedId",
                        column: x => x.CreatedId,
                        principalTable: "ClinicUsers",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                    table.ForeignKey(
                        name: "FK_Occupations_ClinicUsers_ModifiedId",
                        column: x => x.ModifiedId,
                        principalTable: "ClinicUsers",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                    table.ForeignKey(
                        name: "FK_Occupations_Clinics_ClinicId",
                        column: x => x.ClinicId,
                        principalTable: "Clinics",
                        principalColumn: "ClinicId",
                        onDelete: ReferentialAction.Restrict);
                });

            migrationBuilder.CreateTable(
                name: "OperationCategories",
                columns: table => new
                {
                    OperationCategoryId = table.Column<int>(type: "int", nullable: false)
                        .Annotation("SqlServer:Identity", "1, 1"),
                    Name = table.Column<string>(type: "nvarchar(max)", nullable: false),
                    ParentId = table.Column<int>(type: "int", nullable: true),
                    Code = table.Column<int>(type: "int", nullable: false),
                    ClinicId = table.Column<int>(type: "int", nullable: false),
                    CreatedId = table.Column<string>(type: "nvarchar(450)", nullable: false),
                    CreatedDate = table.Column<DateTime>(type: "datetime2", nullable: false),
                    ModifiedId = table.Column<string>(type: "nvarchar(450)", nullable: true),
                    ModifiedDate = table.Column<DateTime>(type: "datetime2", nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_OperationCategories", x => x.OperationCategoryId);
                    table.ForeignKey(
                        name: "FK_OperationCategories_ClinicUsers_CreatedId",
                        column: x => x.CreatedId,
                        principalTable: "ClinicUsers",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                    table.ForeignKey(
                        name: "FK_OperationCategories_ClinicUsers_ModifiedId",
                        column: x => x.ModifiedId,
                        principalTable: "ClinicUsers",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                    table.ForeignKey(
                        name: "FK_OperationCategories_Clinics_ClinicId",
                        column: x => x.ClinicId,
                        principalTable: "Clinics",
                        principalColumn: "ClinicId",
                        onDelete: ReferentialAction.Restrict);
                    table.ForeignKey(
                        name: "FK_OperationCategories_OperationCategories_ParentId",
                        column: x => x.ParentId,
                        principalTable: "OperationCategories",
                        principalColumn: "OperationCategoryId");
                });

            migrationBuilder.CreateTable(
                name: "OperationRecordDiscountReasons",
                columns: table => new
                {
                    OperationRecordDiscountReasonId = table.Column<int>(type: "int", nullable: false)
                        .Annotation("SqlServer:Identity", "1, 1"),
                    Name = table.Column<string>(type: "nvarchar(max)", nullable: false),
                    Code = table.Column<int>(type: "int", nullable: false),
                    ClinicId = table.Column<int>(type: "int", nullable: false),
                    CreatedId = table.Column<string>(type: "nvarchar(450)", nullable: false),
                    CreatedDate = table.Column<DateTime>(type: "datetime2", nullable: false),
                    ModifiedId = table.Column<string>(type: "nvarchar(450)", nullable: true),
                    ModifiedDate = table.Column<DateTime>(type: "datetime2", nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_OperationRecordDiscountReasons", x => x.OperationRecordDiscountReasonId);
                    table.ForeignKey(
                        name: "FK_OperationRecordDiscountReasons_ClinicUsers_CreatedId",
                        column: x => x.CreatedId,
                        principalTable: "ClinicUsers",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                    table.ForeignKey(
                        name: "FK_OperationRecordDiscountReasons_ClinicUsers_ModifiedId",
                        column: x => x.ModifiedId,
                        principalTable: "ClinicUsers",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                    table.ForeignKey(
                        name: "FK_OperationRecordDiscountReasons_Clinics_ClinicId",
                        column: x => x.ClinicId,
                        principalTable: "Clinics",
                        principalColumn: "ClinicId",
                        onDelete: ReferentialAction.Restrict);
                });

            migrationBuilder.CreateTable(
                name: "PatientFileWorkerTokens",
                columns: table => new
                {
                    PatientFileWorkerTokenId = table.Column<int>(type: "int", nullable: false)
                        .Annotation("SqlServer:Identity", "1, 1"),
                    Name = table.Column<string>(type: "nvarchar(max)", nullable: false),
                    Key = table.Column<Guid>(type: "uniqueidentifier", nullable: false),
                    Secret = table.Column<Guid>(type: "uniqueidentifier", nullable: false),
                    Code = table.Column<int>(type: "int", nullable: false),
                    ClinicId = table.Column<int>(type: "int", nullable: false),
                    ClinicUserId = table.Column<string>(type: "nvarchar(450)", nullable: true),
                    DeletedDate = table.Column<DateTime>(type: "datetime2", nullable: true),
                    IsDeleted = table.Column<bool>(type: "bit", nullable: false),
                    MangerId = table.Column<string>(type: "nvarchar(450)", nullable: true),
                    CreatedId = table.Column<string>(type: "nvarchar(450)", nullable: false),
                    CreatedDate = table.Column<DateTime>(type: "datetime2", nullable: false),
                    ModifiedId = table.Column<string>(type: "nvarchar(450)", nullable: true),
                    ModifiedDate = table.Column<DateTime>(type: "datetime2", nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_PatientFileWorkerTokens", x => x.PatientFileWorkerTokenId);
                    table.ForeignKey(
                        name: "FK_PatientFileWorkerTokens_ClinicUsers_ClinicUserId",
                        column: x => x.ClinicUserId,
                        principalTable: "ClinicUsers",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                    table.ForeignKey(
                        name: "FK_PatientFileWorkerTokens_Clinics_ClinicId",
                        column: x => x.ClinicId,
                        principalTable: "Clinics",
                        principalColumn: "ClinicId",
                        onDelete: ReferentialAction.Restrict);
                    table.ForeignKey(
                        name: "FK_PatientFileWorkerTokens_Mangers_CreatedId",
                        column: x => x.CreatedId,
                        principalTable: "Mangers",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                    table.ForeignKey(
                        name: "FK_PatientFileWorkerTokens_Mangers_MangerId",
                        column: x => x.MangerId,
                        principalTable: "Mangers",
                        principalColumn: "Id");
                    table.ForeignKey(
                        name: "FK_PatientFileWorkerTokens_Mangers_ModifiedId",
                        column: x => x.ModifiedId,
                        principalTable: "Mangers",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                });

            migrationBuilder.CreateTable(
                name: "PatientVisaTypes",
                columns: table => new
                {
                    PatientVisaTypeId = table.Column<int>(type: "int", nullable: false)
                        .Annotation("SqlServer:Identity", "1, 1"),
                    Name = table.Column<string>(type: "nvarchar(max)", nullable: false),
                    Code = table.Column<int>(type: "int", nullable: false),
                    ClinicId = table.Column<int>(type: "int", nullable: false),
                    CreatedId = table.Column<string>(type: "nvarchar(450)", nullable: false),
                    CreatedDate = table.Column<DateTime>(type: "datetime2", nullable: false),
                    ModifiedId = table.Column<string>(type: "nvarchar(450)", nullable: true),
                    ModifiedDate = table.Column<DateTime>(type: "datetime2", nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_PatientVisaTypes", x => x.PatientVisaTypeId);
                    table.ForeignKey(
                        name: "FK_PatientVisaTypes_ClinicUsers_CreatedId",
                        column: x => x.CreatedId,
                        principalTable: "ClinicUsers",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                    table.ForeignKey(
                        name: "FK_PatientVisaTypes_ClinicUsers_ModifiedId",
                        column: x => x.ModifiedId,
                        principalTable: "ClinicUsers",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                    table.ForeignKey(
                        name: "FK_PatientVisaTypes_Clinics_ClinicId",
                        column: x => x.ClinicId,
                        principalTable: "Clinics",
                        principalColumn: "ClinicId",
                        onDelete: ReferentialAction.Restrict);
                });

            migrationBuilder.CreateTable(
                name: "StockDocumentClassifications",
                columns: table => new
                {
                    StockDocumentClassificationId = table.Column<int>(type: "int", nullable: false)
                        .Annotation("SqlServer:Identity", "1, 1"),
                    StockDocumentClassificationTypeId = table.Column<int>(type: "int", nullable: false),
                    Name = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    Code = table.Column<int>(type: "int", nullable: false),
                    ClinicId = table.Column<int>(type: "int", nullable: false),
                    CreatedId = table.Column<string>(type: "nvarchar(450)", nullable: false),
                    CreatedDate = table.Column<DateTime>(type: "datetime2", nullable: false),
                    ModifiedId = table.Column<string>(type: "nvarchar(450)", nullable: true),
                    ModifiedDate = table.Column<DateTime>(type: "datetime2", nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_StockDocumentClassifications", x => x.StockDocumentClassificationId);
                    table.ForeignKey(
                        name: "FK_StockDocumentClassifications_ClinicUsers_CreatedId",
                        column: x => x.CreatedId,
                        principalTable: "ClinicUsers",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                    table.ForeignKey(
                        name: "FK_StockDocumentClassifications_ClinicUsers_ModifiedId",
                        column: x => x.ModifiedId,
                        principalTable: "ClinicUsers",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                    table.ForeignKey(
                        name: "FK_StockDocumentClassifications_Clinics_ClinicId",
                        column: x => x.ClinicId,
                        principalTable: "Clinics",
                        principalColumn: "ClinicId",
                        onDelete: ReferentialAction.Restrict);
                    table.ForeignKey(
                        name: "FK_StockDocumentClassifications_StockDocumentClassificationTypes_StockDocumentClassificationTypeId",
                        column: x => x.StockDocumentClassificationTypeId,
                        principalTable: "StockDocumentClassificationTypes",
                        principalColumn: "StockDocumentClassificationTypeId",
                        onDelete: ReferentialAction.Restrict);
                });

            migrationBuilder.CreateTable(
                name: "Towns",
                columns: table => new
                {
                    TownId = table.Column<int>(type: "int", nullable: false)
                        .Annotation("SqlServer:Identity", "1, 1"),
                    StateId = table.Column<int>(type: "int", nullable: false),
                    NameAr = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    NameEn = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    CreatedId = table.Column<string>(type: "nvarchar(450)", nullable: false),
                    CreatedDate = table.Column<DateTime>(type: "datetime2", nullable: false),
                    ModifiedId = table.Column<string>(type: "nvarchar(450)", nullable: true),
                    ModifiedDate = table.Column<DateTime>(type: "datetime2", nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_Towns", x => x.TownId);
                    table.ForeignKey(
                        name: "FK_Towns_Mangers_CreatedId",
                        column: x => x.CreatedId,
                        principalTable: "Mangers",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                    table.ForeignKey(
                        name: "FK_Towns_Mangers_ModifiedId",
                        column: x => x.ModifiedId,
                        principalTable: "Mangers",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                    table.ForeignKey(
                        name: "FK_Towns_States_StateId",
                        column: x => x.StateId,
                        principalTable: "States",
                        principalColumn: "StateId",
                        onDelete: ReferentialAction.Restrict);
                });

            migrationBuilder.CreateTable(
                name: "Units",
                columns: table => new
                {
                    UnitId = table.Column<int>(type: "int", nullable: false)
                        .Annotation("SqlServer:Identity", "1, 1"),
                    Name = table.Column<string>(type: "nvarchar(max)", nullable: false),
                    Code = table.Column<int>(type: "int", nullable: false),
                    ClinicId = table.Column<int>(type: "int", nullable: false),
                    CreatedId = table.Column<string>(type: "nvarchar(450)", nullable: false),
                    CreatedDate = table.Column<DateTime>(type: "datetime2", nullable: false),
                    ModifiedId = table.Column<string>(type: "nvarchar(450)", nullable: true),
                    ModifiedDate = table.Column<DateTime>(type: "datetime2", nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_Units", x => x.UnitId);
                    table.ForeignKey(
                        name: "FK_Units_ClinicUsers_CreatedId",
                        column: x => x.CreatedId,
                        principalTable: "ClinicUsers",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                    table.ForeignKey(
                        name: "FK_Units_ClinicUsers_ModifiedId",
                        column: x => x.ModifiedId,
                        principalTable: "ClinicUsers",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                    table.ForeignKey(
                        name: "FK_Units_Clinics_ClinicId",
                        column: x => x.ClinicId,
                        principalTable: "Clinics",
                        principalColumn: "ClinicId",
                        onDelete: ReferentialAction.Restrict);
                });

            migrationBuilder.CreateTable(
                name: "Drugs",
                columns: table => new
                {
                    DrugId = table.Column<int>(type: "int", nullable: false)
                        .Annotation("SqlServer:Identity", "1, 1"),
                    Name = table.Column<string>(type: "nvarchar(max)", nullable: false),
                    DrugCategoryId = table.Column<int>(type: "int", nullable: true),
                    HasExpirationDate = table.Column<bool>(type: "bit", nullable: false),
                    IsLock = table.Column<bool>(type: "bit", nullable: false),
                    Code = table.Column<int>(type: "int", nullable: false),
                    ClinicId = table.Column<int>(type: "int", nullable: false),
                    CreatedId = table.Column<string>(type: "nvarchar(450)", nullable: false),
                    CreatedDate = table.Column<DateTime>(type: "datetime2", nullable: false),
                    ModifiedId = table.Column<string>(type: "nvarchar(450)", nullable: true),
                    ModifiedDate = table.Column<DateTime>(type: "datetime2", nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_Drugs", x => x.DrugId);
                    table.ForeignKey(
                        name: "FK_Drugs_ClinicUsers_CreatedId",
                        column: x => x.CreatedId,
                        principalTable: "ClinicUsers",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                    table.ForeignKey(
                        name: "FK_Drugs_ClinicUsers_ModifiedId",
                        column: x => x.ModifiedId,
                        principalTable: "ClinicUsers",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                    table.ForeignKey(
                        name: "FK_Drugs_Clinics_ClinicId",
                        column: x => x.ClinicId,
                        principalTable: "Clinics",
                        principalColumn: "ClinicId",
                        onDelete: ReferentialAction.Restrict);
                    table.ForeignKey(
                        name: "FK_Drugs_DrugCategories_DrugCategoryId",
                        column: x => x.DrugCategoryId,
                        principalTable: "DrugCategories",
                        principalColumn: "DrugCategoryId",
                        onDelete: ReferentialAction.Restrict);
                });

            migrationBuilder.CreateTable(
                name: "Operations",
                columns: table => new
                {
                    OperationId = table.Column<int>(type: "int", nullable: false)
                        .Annotation("SqlServer:Identity", "1, 1"),
                    OperationCategoryId = table.Column<int>(type: "int", nullable: true),
                    OperationTypeId = table.Column<int>(type: "int", nullable: false),
                    Name = table.Column<string>(type: "nvarchar(max)", nullable: false),
                    Cost = table.Column<float>(type: "real", nullable: false),
                    IsLock = table.Column<bool>(type: "bit", nullable: false),
                    IsActive = table.Column<bool>(type: "bit", nullable: false),
                    Color = table.Column<string>(type: "nvarchar(max)", nullable: false),
                    Code = table.Column<int>(type: "int", nullable: false),
                    ClinicId = table.Column<int>(type: "int", nullable: false),
                    CreatedId = table.Column<string>(type: "nvarchar(450)", nullable: false),
                    CreatedDate = table.Column<DateTime>(type: "datetime2", nullable: false),
                    ModifiedId = table.Column<string>(type: "nvarchar(450)", nullable: true),
                    ModifiedDate = table.Column<DateTime>(type: "datetime2", nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_Operations", x => x.OperationId);
                    table.ForeignKey(
                        name: "FK_Operations_ClinicUsers_CreatedId",
                        column: x => x.CreatedId,
                        principalTable: "ClinicUsers",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                    table.ForeignKey(
                        name: "FK_Operations_ClinicUsers_ModifiedId",
                        column: x => x.ModifiedId,
                        principalTable: "ClinicUsers",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                    table.ForeignKey(
                        name: "FK_Operations_Clinics_ClinicId",
                        column: x => x.ClinicId,
                        principalTable: "Clinics",
                        principalColumn: "ClinicId",
                        onDelete: ReferentialAction.Restrict);
                    table.ForeignKey(
                        name: "FK_Operations_OperationCategories_OperationCategoryId",
                        column: x => x.OperationCategoryId,
                        principalTable: "OperationCategories",
                        principalColumn: "OperationCategoryId");
                });

            migrationBuilder.CreateTable(
                name: "Townships",
                columns: table => new
                {
                    TownshipId = table.Column<int>(type: "int", nullable: false)
                        .Annotation("SqlServer:Identity", "1, 1"),
                    NameAr = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    NameEn = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    TownId = table.Column<int>(type: "int", nullable: false),
                    CreatedId = table.Column<string>(type: "nvarchar(450)", nullable: false),
                    CreatedDate = table.Column<DateTime>(type: "datetime2", nullable: false),
                    ModifiedId = table.Column<string>(type: "nvarchar(450)", nullable: true),
                    ModifiedDate = table.Column<DateTime>(type: "datetime2", nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_Townships", x => x.TownshipId);
                    table.ForeignKey(
                        name: "FK_Townships_Mangers_CreatedId",
                        column: x => x.CreatedId,
                        principalTable: "Mangers",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                    table.ForeignKey(
                        name: "FK_Townships_Mangers_ModifiedId",
                        column: x => x.ModifiedId,
                        principalTable: "Mangers",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                    table.ForeignKey(
                        name: "FK_Townships_Towns_TownId",
                        column: x => x.TownId,
                        principalTable: "Towns",
                        principalColumn: "TownId",
                        onDelete: ReferentialAction.Restrict);
                });

            migrationBuilder.CreateTable(
                name: "BundleItems",
                columns: table => new
                {
                    BundleItemId = table.Column<int>(type: "int", nullable: false)
                        .Annotation("SqlServer:Identity", "1, 1"),
                    BundleId = table.Column<int>(type: "int", nullable: false),
                    OperationId = table.Column<int>(type: "int", nullable: false),
                    Count = table.Column<double>(type: "float", nullable: false),
                    Price = table.Column<double>(type: "float", nullable: false),
                    Code = table.Column<int>(type: "int", nullable: false),
                    ClinicId = table.Column<int>(type: "int", nullable: false),
                    CreatedId = table.Column<string>(type: "nvarchar(450)", nullable: false),
                    CreatedDate = table.Column<DateTime>(type: "datetime2", nullable: false),
                    ModifiedId = table.Column<string>(type: "nvarchar(450)", nullable: true),
                    ModifiedDate = table.Column<DateTime>(type: "datetime2", nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_BundleItems", x => x.BundleItemId);
                    table.ForeignKey(
                        name: "FK_BundleItems_Bundles_BundleId",
                        column: x => x.BundleId,
                        principalTable: "Bundles",
                        principalColumn: "BundleId",
                        onDelete: ReferentialAction.Restrict);
                    table.ForeignKey(
                        name: "FK_BundleItems_ClinicUsers_CreatedId",
                        column: x => x.CreatedId,
                        principalTable: "ClinicUsers",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                    table.ForeignKey(
                        name: "FK_BundleItems_ClinicUsers_ModifiedId",
                        column: x => x.ModifiedId,
                        principalTable: "ClinicUsers",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                    table.ForeignKey(
                        name: "FK_BundleItems_Clinics_ClinicId",
                        column: x => x.ClinicId,
                        principalTable: "Clinics",
                        principalColumn: "ClinicId",
                        onDelete: ReferentialAction.Restrict);
                    table.ForeignKey(
                        name: "FK_BundleItems_Operations_OperationId",
                        column: x => x.OperationId,
                        principalTable: "Operations",
                        principalColumn: "OperationId",
                        onDelete: ReferentialAction.Cascade);
                });

            migrationBuilder.CreateTable(
                name: "ClinicBranches",
                columns: table => new
                {
                    ClinicBranchId = table.Column<int>(type: "int", nullable: false)
                        .Annotation("SqlServer:Identity", "1, 1"),
                    Code = table.Column<int>(type: "int", nullable: false),
                    ClinicId = table.Column<int>(type: "int", nullable: false),
                    Name = table.Column<string>(type: "nvarchar(max)", nullable: false),
                    IsMain = table.Column<bool>(type: "bit", nullable: true),
                    CountryId = table.Column<int>(type: "int", nullable: true),
                    StateId = table.Column<int>(type: "int", nullable: true),
                    TownId = table.Column<int>(type: "int", nullable: true),
                    TownshipId = table.Column<int>(type: "int", nullable: true),
                    Address = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    LocationUrl = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    ImageUrl = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    Phone = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    Whatsapp = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    Lat = table.Column<double>(type: "float", nullable: true),
                    Long = table.Column<double>(type: "float", nullable: true),
                    DisplayOrder = table.Column<int>(type: "int", nullable: false),
                    UtcOffset = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    DeletedDate = table.Column<DateTime>(type: "datetime2", nullable: true),
                    IsDeleted = table.Column<bool>(type: "bit", nullable: false),
                    CreatedId = table.Column<string>(type: "nvarchar(450)", nullable: false),
                    CreatedDate = table.Column<DateTime>(type: "datetime2", nullable: false),
                    ModifiedId = table.Column<string>(type: "nvarchar(450)", nullable: true),
                    ModifiedDate = table.Column<DateTime>(type: "datetime2", nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_ClinicBranches", x => x.ClinicBranchId);
                    table.ForeignKey(
                        name: "FK_ClinicBranches_Clinics_ClinicId",
                        column: x => x.ClinicId,
                        principalTable: "Clinics",
                        principalColumn: "ClinicId",
                        onDelete: ReferentialAction.Restrict);
                    table.ForeignKey(
                        name: "FK_ClinicBranches_Countries_CountryId",
                        column: x => x.CountryId,
                        principalTable: "Countries",
                        principalColumn: "CountryId",
                        onDelete: ReferentialAction.Restrict);
                    table.ForeignKey(
                        name: "FK_ClinicBranches_Mangers_CreatedId",
                        column: x => x.CreatedId,
                        principalTable: "Mangers",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                    table.ForeignKey(
                        name: "FK_ClinicBranches_Mangers_ModifiedId",
                        column: x => x.ModifiedId,
                        principalTable: "Mangers",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                    table.ForeignKey(
                        name: "FK_ClinicBranches_States_StateId",
                        column: x => x.StateId,
                        principalTable: "States",
                        principalColumn: "StateId",
                        onDelete: ReferentialAction.Restrict);
                    table.ForeignKey(
                        name: "FK_ClinicBranches_Towns_TownId",
                        column: x => x.TownId,
                        principalTable: "Towns",
                        principalColumn: "TownId",
                        onDelete: ReferentialAction.Restrict);
                    table.ForeignKey(
                        name: "FK_ClinicBranches_Townships_TownshipId",
                        column: x => x.TownshipId,
                        principalTable: "Townships",
                        principalColumn: "TownshipId",
                        onDelete: ReferentialAction.Restrict);
                });

            migrationBuilder.CreateTable(
                name: "Doctors",
                columns: table => new
                {
                    DoctorId = table.Column<int>(type: "int", nullable: false)
                        .Annotation("SqlServer:Identity", "1, 1"),
                    GenderId = table.Column<int>(type: "int", nullable: false),
                    CountryId = table.Column<int>(type: "int", nullable: true),
                    StateId = table.Column<int>(type: "int", nullable: true),
                    TownId = table.Column<int>(type: "int", nullable: true),
                    TownshipId = table.Column<int>(type: "int", nullable: true),
                    Address = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    Birthdate = table.Column<DateTime>(type: "datetime2", nullable: true),
                    Name = table.Column<string>(type: "nvarchar(max)", nullable: false),
                    Mobile = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    Telephone = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    Email = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    Notes = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    Degree = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    ImageUrl = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    Title = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    About = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    Services = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    Rating = table.Column<double>(type: "float", nullable: true),
                    ReviewCount = table.Column<int>(type: "int", nullable: true),
                    DisplayOrder = table.Column<int>(type: "int", nullable: false),
                    ShowClinicPatients = table.Column<bool>(type: "bit", nullable: false),
                    AcceptsRepVisits = table.Column<bool>(type: "bit", nullable: false),
                    Code = table.Column<int>(type: "int", nullable: false),
                    ClinicId = table.Column<int>(type: "int", nullable: false),
                    CreatedId = table.Column<string>(type: "nvarchar(450)", nullable: false),
                    CreatedDate = table.Column<DateTime>(type: "datetime2", nullable: false),
                    ModifiedId = table.Column<string>(type: "nvarchar(450)", nullable: true),
                    ModifiedDate = table.Column<DateTime>(type: "datetime2", nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_Doctors", x => x.DoctorId);
                    table.ForeignKey(
                        name: "FK_Doctors_ClinicUsers_CreatedId",
                        column: x => x.CreatedId,
                        principalTable: "ClinicUsers",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                    table.ForeignKey(
                        name: "FK_Doctors_ClinicUsers_ModifiedId",
                        column: x => x.ModifiedId,
                        principalTable: "ClinicUsers",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                    table.ForeignKey(
                        name: "FK_Doctors_Clinics_ClinicId",
                        column: x => x.ClinicId,
                        principalTable: "Clinics",
                        principalColumn: "ClinicId",
                        onDelete: ReferentialAction.Restrict);
                    table.ForeignKey(
                        name: "FK_Doctors_Countries_CountryId",
                        column: x => x.CountryId,
                        principalTable: "Countries",
                        principalColumn: "CountryId",
                        onDelete: ReferentialAction.Restrict);
                    table.ForeignKey(
                        name: "FK_Doctors_States_StateId",
                        column: x => x.StateId,
                        principalTable: "States",
                        principalColumn: "StateId",
                        onDelete: ReferentialAction.Restrict);
                    table.ForeignKey(
                        name: "FK_Doctors_Towns_TownId",
                        column: x => x.TownId,
                        principalTable: "Towns",
                        principalColumn: "TownId",
                        onDelete: ReferentialAction.Restrict);
                    table.ForeignKey(
                        name: "FK_Doctors_Townships_TownshipId",
                        column: x => x.TownshipId,
                        principalTable: "Townships",
                        principalColumn: "TownshipId",
                        onDelete: ReferentialAction.Restrict);
                });

            migrationBuilder.CreateTable(
                name: "DrugUnits",
                columns: table => new
                {
                    DrugUnitId = table.Column<int>(type: "int", nullable: false)
                        .Annotation("SqlServer:Identity", "1, 1"),
                    UnitId = table.Column<int>(type: "int", nullable: false),
                    DrugId = table.Column<int>(type: "int", nullable: false),
                    Order = table.Column<int>(type: "int", nullable: false),
                    ConversionFactor = table.Column<float>(type: "real", nullable: true),
                    Cost = table.Column<decimal>(type: "decimal(18,2)", nullable: true),
                    SellingPrice = table.Column<decimal>(type: "decimal(18,2)", nullable: true),
                    Code = table.Column<int>(type: "int", nullable: false),
                    ClinicId = table.Column<int>(type: "int", nullable: false),
                    CreatedId = table.Column<string>(type: "nvarchar(450)", nullable: false),
                    CreatedDate = table.Column<DateTime>(type: "datetime2", nullable: false),
                    ModifiedId = table.Column<string>(type: "nvarchar(450)", nullable: true),
                    ModifiedDate = table.Column<DateTime>(type: "datetime2", nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_DrugUnits", x => x.DrugUnitId);
                    table.ForeignKey(
                        name: "FK_DrugUnits_ClinicUsers_CreatedId",
                        column: x => x.CreatedId,
                        principalTable: "ClinicUsers",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                    table.ForeignKey(
                        name: "FK_DrugUnits_ClinicUsers_ModifiedId",
                        column: x => x.ModifiedId,
                        principalTable: "ClinicUsers",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                    table.ForeignKey(
                        name: "FK_DrugUnits_Clinics_ClinicId",
                        column: x => x.ClinicId,
                        principalTable: "Clinics",
                        principalColumn: "ClinicId",
                        onDelete: ReferentialAction.Restrict);
                    table.ForeignKey(
                        name: "FK_DrugUnits_Drugs_DrugId",
                        column: x => x.DrugId,
                        principalTable: "Drugs",
                        principalColumn: "DrugId",
                        onDelete: ReferentialAction.Restrict);
                    table.ForeignKey(
                        name: "FK_DrugUnits_Units_UnitId",
                        column: x => x.UnitId,
                        principalTable: "Units",
                        principalColumn: "UnitId",
                        onDelete: ReferentialAction.Restrict);
                });

            migrationBuilder.CreateTable(
                name: "Patients",
                columns: table => new
                {
                    PatientId = table.Column<int>(type: "int", nullable: false)
                        .Annotation("SqlServer:Identity", "1, 1"),
                    SurnameId = table.Column<int>(type: "int", nullable: true),
                    FirstName = table.Column<string>(type: "nvarchar(max)", nullable: false),
                    SecondName = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    ThirdName = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    FourthName = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    IdentityCardNumber = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    GenderId = table.Column<int>(type: "int", nullable: false),
                    CountryId = table.Column<int>(type: "int", nullable: true),
                    StateId = table.Column<int>(type: "int", nullable: true),
                    TownId = table.Column<int>(type: "int", nullable: true),
                    TownshipId = table.Column<int>(type: "int", nullable: true),
                    Address = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    BloodTypeId = table.Column<int>(type: "int", nullable: true),
                    Birthdate = table.Column<DateTime>(type: "datetime2", nullable: false),
                    Mobile = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    Mobile2 = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    Note = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    Email = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    HeardAboutUsId = table.Column<int>(type: "int", nullable: true),
                    LastSMSMessageDate = table.Column<DateTime>(type: "datetime2", nullable: true),
                    SearchName = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    Code = table.Column<int>(type: "int", nullable: false),
                    ClinicId = table.Column<int>(type: "int", nullable: false),
                    CreatedId = table.Column<string>(type: "nvarchar(450)", nullable: false),
                    CreatedDate = table.Column<DateTime>(type: "datetime2", nullable: false),
                    ModifiedId = table.Column<string>(type: "nvarchar(450)", nullable: true),
                    ModifiedDate = table.Column<DateTime>(type: "datetime2", nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_Patients", x => x.PatientId);
                    table.ForeignKey(
                        name: "FK_Patients_BloodTypes_BloodTypeId",
                        column: x => x.BloodTypeId,
                        principalTable: "BloodTypes",
                        principalColumn: "BloodTypeId",
                        onDelete: ReferentialAction.Restrict);
                    table.ForeignKey(
                        name: "FK_Patients_ClinicUsers_CreatedId",
                        column: x => x.CreatedId,
                        principalTable: "ClinicUsers",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                    table.ForeignKey(
                        name: "FK_Patients_ClinicUsers_ModifiedId",
                        column: x => x.ModifiedId,
                        principalTable: "ClinicUsers",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                    table.ForeignKey(
                        name: "FK_Patients_Clinics_ClinicId",
                        column: x => x.ClinicId,
                        principalTable: "Clinics",
                        principalColumn: "ClinicId",
                        onDelete: ReferentialAction.Restrict);
                    table.ForeignKey(
                        name: "FK_Patients_Countries_CountryId",
                        column: x => x.CountryId,
                        principalTable: "Countries",
                        principalColumn: "CountryId",
                        onDelete: ReferentialAction.Restrict);
                    table.ForeignKey(
                        name: "FK_Patients_HeardAboutUs_HeardAboutUsId",
                        column: x => x.HeardAboutUsId,
                        principalTable: "HeardAboutUs",
                        principalColumn: "HeardAboutUsId",
                        onDelete: ReferentialAction.Restrict);
                    table.ForeignKey(
                        name: "FK_Patients_States_StateId",
                        column: x => x.StateId,
                        principalTable: "States",
                        principalColumn: "StateId",
                        onDelete: ReferentialAction.Restrict);
                    table.ForeignKey(
                        name: "FK_Patients_Surnames_SurnameId",
                        column: x => x.SurnameId,
                        principalTable: "Surnames",
                        principalColumn: "SurnameId");
                    table.ForeignKey(
                        name: "FK_Patients_Towns_TownId",
                        column: x => x.TownId,
                        principalTable: "Towns",
                        principalColumn: "TownId",
                        onDelete: ReferentialAction.Restrict);
                    table.ForeignKey(
                        name: "FK_Patients_Townships_TownshipId",
                        column: x => x.TownshipId,
                        principalTable: "Townships",
                        principalColumn: "TownshipId",
                        onDelete: ReferentialAction.Restrict);
                });

            migrationBuilder.CreateTable(
                name: "SupplierCompanys",
                columns: table => new
                {
                    SupplierCompanyId = table.Column<int>(type: "int", nullable: false)
                        .Annotation("SqlServer:Identity", "1, 1"),
                    Name = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    CommercialRegistration = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    TaxCard = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    Mobile = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    CountryId = table.Column<int>(type: "int", nullable: true),
                    StateId = table.Column<int>(type: "int", nullable: true),
                    TownId = table.Column<int>(type: "int", nullable: true),
                    TownshipId = table.Column<int>(type: "int", nullable: true),
                    Adress = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    Code = table.Column<int>(type: "int", nullable: false),
                    ClinicId = table.Column<int>(type: "int", nullable: false),
                    CreatedId = table.Column<string>(type: "nvarchar(450)", nullable: false),
                    CreatedDate = table.Column<DateTime>(type: "datetime2", nullable: false),
                    ModifiedId = table.Column<string>(type: "nvarchar(450)", nullable: true),
                    ModifiedDate = table.Column<DateTime>(type: "datetime2", nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_SupplierCompanys", x => x.SupplierCompanyId);
                    table.ForeignKey(
                        name: "FK_SupplierCompanys_ClinicUsers_CreatedId",
                        column: x => x.CreatedId,
                        principalTable: "ClinicUsers",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                    table.ForeignKey(
                        name: "FK_SupplierCompanys_ClinicUsers_ModifiedId",
                        column: x => x.ModifiedId,
                        principalTable: "ClinicUsers",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                    table.ForeignKey(
                        name: "FK_SupplierCompanys_Clinics_ClinicId",
                        column: x => x.ClinicId,
                        principalTable: "Clinics",
                        principalColumn: "ClinicId",
                        onDelete: ReferentialAction.Restrict);
                    table.ForeignKey(
                        name: "FK_SupplierCompanys_Countries_CountryId",
                        column: x => x.CountryId,
                        principalTable: "Countries",
                        principalColumn: "CountryId",
                        onDelete: ReferentialAction.Restrict);
                    table.ForeignKey(
                        name: "FK_SupplierCompanys_States_StateId",
                        column: x => x.StateId,
                        principalTable: "States",
                        principalColumn: "StateId",
                        onDelete: ReferentialAction.Restrict);
                    table.ForeignKey(
                        name: "FK_SupplierCompanys_Towns_TownId",
                        column: x => x.TownId,
                        principalTable: "Towns",
                        principalColumn: "TownId",
                        onDelete: ReferentialAction.Restrict);
                    table.ForeignKey(
                        name: "FK_SupplierCompanys_Townships_TownshipId",
                        column: x => x.TownshipId,
                        principalTable: "Townships",
                        principalColumn: "TownshipId",
                        onDelete: ReferentialAction.Restrict);
                });

            migrationBuilder.CreateTable(
                name: "ClinicBranchOperations",
                columns: table => new
                {
                    ClinicBranchOperationId = table.Column<int>(type: "int", nullable: false)
                        .Annotation("SqlServer:Identity", "1, 1"),
                    OperationId = table.Column<int>(type: "int", nullable: false),
                    ClinicBranchId = table.Column<int>(type: "int", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_ClinicBranchOperations", x => x.ClinicBranchOperationId);
                    table.ForeignKey(
                        name: "FK_ClinicBranchOperations_ClinicBranches_ClinicBranchId",
                        column: x => x.ClinicBranchId,
                        principalTable: "ClinicBranches",
                        principalColumn: "ClinicBranchId",
                        onDelete: ReferentialAction.Restrict);
                    table.ForeignKey(
                        name: "FK_ClinicBranchOperations_Operations_OperationId",
                        column: x => x.OperationId,
                        principalTable: "Operations",
                        principalColumn: "OperationId",
                        onDelete: ReferentialAction.Cascade);
                });

            migrationBuilder.CreateTable(
                name: "ClinicLockers",
                columns: table => new
                {
                    ClinicLockerId = table.Column<int>(type: "int", nullable: false)
                        .Annotation("SqlServer:Identity", "1, 1"),
                    Name = table.Column<string>(type: "nvarchar(max)", nullable: false),
                    ClinicBranchId = table.Column<int>(type: "int", nullable: true),
                    Code = table.Column<int>(type: "int", nullable: false),
                    ClinicId = table.Column<int>(type: "int", nullable: false),
                    DeletedDate = table.Column<DateTime>(type: "datetime2", nullable: true),
                    IsDeleted = table.Column<bool>(type: "bit", nullable: false),
                    CreatedId = table.Column<string>(type: "nvarchar(450)", nullable: false),
                    CreatedDate = table.Column<DateTime>(type: "datetime2", nullable: false),
                    ModifiedId = table.Column<string>(type: "nvarchar(450)", nullable: true),
                    ModifiedDate = table.Column<DateTime>(type: "datetime2", nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_ClinicLockers", x => x.ClinicLockerId);
                    table.ForeignKey(
                        name: "FK_ClinicLockers_ClinicBranches_ClinicBranchId",
                        column: x => x.ClinicBranchId,
                        principalTable: "ClinicBranches",
                        principalColumn: "ClinicBranchId",
                        onDelete: ReferentialAction.Restrict);
                    table.ForeignKey(
                        name: "FK_ClinicLockers_Clinics_ClinicId",
                        column: x => x.ClinicId,
                        principalTable: "Clinics",
                        principalColumn: "ClinicId",
                        onDelete: ReferentialAction.Restrict);
                    table.ForeignKey(
                        name: "FK_ClinicLockers_Mangers_CreatedId",
                        column: x => x.CreatedId,
                        principalTable: "Mangers",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                    table.ForeignKey(
                        name: "FK_ClinicLockers_Mangers_ModifiedId",
                        column: x => x.ModifiedId,
                        principalTable: "Mangers",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                });

            migrationBuilder.CreateTable(
                name: "ClinicRooms",
                columns: table => new
                {
                    ClinicRoomId = table.Column<int>(type: "int", nullable: false)
                        .Annotation("SqlServer:Identity", "1, 1"),
                    Code = table.Column<int>(type: "int", nullable: false),
                    ClinicId = table.Column<int>(type: "int", nullable: false),
                    ClinicBranchId = table.Column<int>(type: "int", nullable: false),
                    Name = table.Column<string>(type: "nvarchar(max)", nullable: false),
                    Description = table.Column<string>(type: "nvarchar(max)", nullable: false),
                    DeletedDate = table.Column<DateTime>(type: "datetime2", nullable: true),
                    IsDeleted = table.Column<bool>(type: "bit", nullable: false),
                    CreatedId = table.Column<string>(type: "nvarchar(450)", nullable: false),
                    CreatedDate = table.Column<DateTime>(type: "datetime2", nullable: false),
                    ModifiedId = table.Column<string>(type: "nvarchar(450)", nullable: true),
                    ModifiedDate = table.Column<DateTime>(type: "datetime2", nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_ClinicRooms", x => x.ClinicRoomId);
                    table.ForeignKey(
                        name: "FK_ClinicRooms_ClinicBranches_ClinicBranchId",
                        column: x => x.ClinicBranchId,
                        principalTable: "ClinicBranches",
                        principalColumn: "ClinicBranchId",
                        onDelete: ReferentialAction.Restrict);
                    table.ForeignKey(
                        name: "FK_ClinicRooms_Clinics_ClinicId",
                        column: x => x.ClinicId,
                        principalTable: "Clinics",
                        principalColumn: "ClinicId",
                        onDelete: ReferentialAction.Restrict);
                    table.ForeignKey(
                        name: "FK_ClinicRooms_Mangers_CreatedId",
                        column: x => x.CreatedId,
                        principalTable: "Mangers",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                    table.ForeignKey(
                        name: "FK_ClinicRooms_Mangers_ModifiedId",
                        column: x => x.ModifiedId,
                        principalTable: "Mangers",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                });

            migrationBuilder.CreateTable(
                name: "ClinicStocks",
                columns: table => new
                {
                    ClinicStockId = table.Column<int>(type: "int", nullable: false)
                        .Annotation("SqlServer:Identity", "1, 1"),
                    Name = table.Column<string>(type: "nvarchar(max)", nullable: false),
                    ClinicBranchId = table.Column<int>(type: "int", nullable: true),
                    CountryId = table.Column<int>(type: "int", nullable: true),
                    StateId = table.Column<int>(type: "int", nullable: true),
                    TownId = table.Column<int>(type: "int", nullable: true),
                    TownshipId = table.Column<int>(type: "int", nullable: true),
                    Address = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    Code = table.Column<int>(type: "int", nullable: false),
                    ClinicId = table.Column<int>(type: "int", nullable: false),
                    DeletedDate = table.Column<DateTime>(type: "datetime2", nullable: true),
                    IsDeleted = table.Column<bool>(type: "bit", nullable: false),
                    CreatedId = table.Column<string>(type: "nvarchar(450)", nullable: false),
                    CreatedDate = table.Column<DateTime>(type: "datetime2", nullable: false),
                    ModifiedId = table.Column<string>(type: "nvarchar(450)", nullable: true),
                    ModifiedDate = table.Column<DateTime>(type: "datetime2", nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_ClinicStocks", x => x.ClinicStockId);
                    table.ForeignKey(
                        name: "FK_ClinicStocks_ClinicBranches_ClinicBranchId",
                        column: x => x.ClinicBranchId,
                        principalTable: "ClinicBranches",
                        principalColumn: "ClinicBranchId",
                        onDelete: ReferentialAction.Restrict);
                    table.ForeignKey(
                        name: "FK_ClinicStocks_Clinics_ClinicId",
                        column: x => x.ClinicId,
                        principalTable: "Clinics",
                        principalColumn: "ClinicId",
                        onDelete: ReferentialAction.Restrict);
                    table.ForeignKey(
                        name: "FK_ClinicStocks_Countries_CountryId",
                        column: x => x.CountryId,
                        principalTable: "Countries",
                        principalColumn: "CountryId",
                        onDelete: ReferentialAction.Restrict);
                    table.ForeignKey(
                        name: "FK_ClinicStocks_Mangers_CreatedId",
                        column: x => x.CreatedId,
                        principalTable: "Mangers",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                    table.ForeignKey(
                        name: "FK_ClinicStocks_Mangers_ModifiedId",
                        column: x => x.ModifiedId,
                        principalTable: "Mangers",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                    table.ForeignKey(
                        name: "FK_ClinicStocks_States_StateId",
                        column: x => x.StateId,
                        principalTable: "States",
                        principalColumn: "StateId",
                        onDelete: ReferentialAction.Restrict);
                    table.ForeignKey(
                        name: "FK_ClinicStocks_Towns_TownId",
                        column: x => x.TownId,
                        principalTable: "Towns",
                        principalColumn: "TownId",
                        onDelete: ReferentialAction.Restrict);
                    table.ForeignKey(
                        name: "FK_ClinicStocks_Townships_TownshipId",
                        column: x => x.TownshipId,
                        principalTable: "Townships",
                        principalColumn: "TownshipId",
                        onDelete: ReferentialAction.Restrict);
                });

            migrationBuilder.CreateTable(
                name: "ClinicUserClinicBranchs",
                columns: table => new
                {
                    ClinicUserClinicBranchId = table.Column<int>(type: "int", nullable: false)
                        .Annotation("SqlServer:Identity", "1, 1"),
                    ClinicUserId = table.Column<string>(type: "nvarchar(450)", nullable: false),
                    ClinicBranchId = table.Column<int>(type: "int", nullable: false),
                    DeletedDate = table.Column<DateTime>(type: "datetime2", nullable: true),
                    IsDeleted = table.Column<bool>(type: "bit", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_ClinicUserClinicBranchs", x => x.ClinicUserClinicBranchId);
                    table.ForeignKey(
                        name: "FK_ClinicUserClinicBranchs_ClinicBranches_ClinicBranchId",
                        column: x => x.ClinicBranchId,
                        principalTable: "ClinicBranches",
                        principalColumn: "ClinicBranchId",
                        onDelete: ReferentialAction.Restrict);
                    table.ForeignKey(
                        name: "FK_ClinicUserClinicBranchs_ClinicUsers_ClinicUserId",
                        column: x => x.ClinicUserId,
                        principalTable: "ClinicUsers",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                });

            migrationBuilder.CreateTable(
                name: "DoctorOperationRatios",
                columns: table => new
                {
                    DoctorOperationRatioId = table.Column<int>(type: "int", nullable: false)
                        .Annotation("SqlServer:Identity", "1, 1"),
                    DoctorId = table.Column<int>(type: "int", nullable: true),
                    OperationId = table.Column<int>(type: "int", nullable: true),
                    OperationCategoryId = table.Column<int>(type: "int", nullable: true),
                    DoctorRatio = table.Column<float>(type: "real", nullable: false),
                    CenterRatio = table.Column<float>(type: "real", nullable: false),
                    Code = table.Column<int>(type: "int", nullable: false),
                    ClinicId = table.Column<int>(type: "int", nullable: false),
                    CreatedId = table.Column<string>(type: "nvarchar(450)", nullable: false),
                    CreatedDate = table.Column<DateTime>(type: "datetime2", nullable: false),
                    ModifiedId = table.Column<string>(type: "nvarchar(450)", nullable: true),
                    ModifiedDate = table.Column<DateTime>(type: "datetime2", nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_DoctorOperationRatios", x => x.DoctorOperationRatioId);
                    table.ForeignKey(
                        name: "FK_DoctorOperationRatios_ClinicUsers_CreatedId",
                        column: x => x.CreatedId,
                        principalTable: "ClinicUsers",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                    table.ForeignKey(
                        name: "FK_DoctorOperationRatios_ClinicUsers_ModifiedId",
                        column: x => x.ModifiedId,
                        principalTable: "ClinicUsers",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                    table.ForeignKey(
                        name: "FK_DoctorOperationRatios_Clinics_ClinicId",
                        column: x => x.ClinicId,
                        principalTable: "Clinics",
                        principalColumn: "ClinicId",
                        onDelete: ReferentialAction.Restrict);
                    table.ForeignKey(
                        name: "FK_DoctorOperationRatios_Doctors_DoctorId",
                        column: x => x.DoctorId,
                        principalTable: "Doctors",
                        principalColumn: "DoctorId",
                        onDelete: ReferentialAction.Restrict);
                    table.ForeignKey(
                        name: "FK_DoctorOperationRatios_OperationCategories_OperationCategoryId",
                        column: x => x.OperationCategoryId,
                        principalTable: "OperationCategories",
                        principalColumn: "OperationCategoryId");
                    table.ForeignKey(
                        name: "FK_DoctorOperationRatios_Operations_OperationId",
                        column: x => x.OperationId,
                        principalTable: "Operations",
                        principalColumn: "OperationId");
                });

            migrationBuilder.CreateTable(
                name: "DoctorOperationTimes",
                columns: table => new
                {
                    DoctorOperationTimeId = table.Column<int>(type: "int", nullable: false)
                        .Annotation("SqlServer:Identity", "1, 1"),
                    DoctorId = table.Column<int>(type: "int", nullable: true),
                    OperationId = table.Column<int>(type: "int", nullable: true),
                    OperationCategoryId = table.Column<int>(type: "int", nullable: true),
                    TimePerMinute = table.Column<int>(type: "int", nullable: false),
                    Code = table.Column<int>(type: "int", nullable: false),
                    ClinicId = table.Column<int>(type: "int", nullable: false),
                    CreatedId = table.Column<string>(type: "nvarchar(450)", nullable: false),
                    CreatedDate = table.Column<DateTime>(type: "datetime2", nullable: false),
                    ModifiedId = table.Column<string>(type: "nvarchar(450)", nullable: true),
                    ModifiedDate = table.Column<DateTime>(type: "datetime2", nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_DoctorOperationTimes", x => x.DoctorOperationTimeId);
                    table.ForeignKey(
                        name: "FK_DoctorOperationTimes_ClinicUsers_CreatedId",
                        column: x => x.CreatedId,
                        principalTable: "ClinicUsers",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                    table.ForeignKey(
                        name: "FK_DoctorOperationTimes_ClinicUsers_ModifiedId",
                        column: x => x.ModifiedId,
                        principalTable: "ClinicUsers",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                    table.ForeignKey(
                        name: "FK_DoctorOperationTimes_Clinics_ClinicId",
                        column: x => x.ClinicId,
                        principalTable: "Clinics",
                        principalColumn: "ClinicId",
                        onDelete: ReferentialAction.Restrict);
                    table.ForeignKey(
                        name: "FK_DoctorOperationTimes_Doctors_DoctorId",
                        column: x => x.DoctorId,
                        principalTable: "Doctors",
                        principalColumn: "DoctorId",
                        onDelete: ReferentialAction.Restrict);
                    table.ForeignKey(
                        name: "FK_DoctorOperationTimes_OperationCategories_OperationCategoryId",
                        column: x => x.OperationCategoryId,
                        principalTable: "OperationCategories",
                        principalColumn: "OperationCategoryId");
                    table.ForeignKey(
                        name: "FK_DoctorOperationTimes_Operations_OperationId",
                        column: x => x.OperationId,
                        principalTable: "Operations",
                        principalColumn: "OperationId");
                });

            migrationBuilder.CreateTable(
                name: "DoctorUsers",
                columns: table => new
                {
                    Id = table.Column<string>(type: "nvarchar(450)", nullable: false),
                    DoctorId = table.Column<int>(type: "int", nullable: false),
                    RegisterDate = table.Column<DateTime>(type: "date", nullable: false),
                    DeletedDate = table.Column<DateTime>(type: "datetime2", nullable: true),
                    IsDeleted = table.Column<bool>(type: "bit", nullable: false),
                    ClinicId = table.Column<int>(type: "int", nullable: false),
                    Photo = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    AzurePath = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    CreatedId = table.Column<string>(type: "nvarchar(450)", nullable: true),
                    CreatedDate = table.Column<DateTime>(type: "datetime2", nullable: false),
                    ModifiedId = table.Column<string>(type: "nvarchar(450)", nullable: true),
                    ModifiedDate = table.Column<DateTime>(type: "datetime2", nullable: true),
                    UserName = table.Column<string>(type: "nvarchar(450)", nullable: true),
                    NormalizedUserName = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    Email = table.Column<string>(type: "nvarchar(450)", nullable: true),
                    NormalizedEmail = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    EmailConfirmed = table.Column<bool>(type: "bit", nullable: false),
                    PasswordHash = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    SecurityStamp = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    ConcurrencyStamp = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    PhoneNumber = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    PhoneNumberConfirmed = table.Column<bool>(type: "bit", nullable: false),
                    TwoFactorEnabled = table.Column<bool>(type: "bit", nullable: false),
                    LockoutEnd = table.Column<DateTimeOffset>(type: "datetimeoffset", nullable: true),
                    LockoutEnabled = table.Column<bool>(type: "bit", nullable: false),
                    AccessFailedCount = table.Column<int>(type: "int", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_DoctorUsers", x => x.Id);
                    table.ForeignKey(
                        name: "FK_DoctorUsers_ClinicUsers_CreatedId",
                        column: x => x.CreatedId,
                        principalTable: "ClinicUsers",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                    table.ForeignKey(
                        name: "FK_DoctorUsers_ClinicUsers_ModifiedId",
                        column: x => x.ModifiedId,
                        principalTable: "ClinicUsers",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                    table.ForeignKey(
                        name: "FK_DoctorUsers_Clinics_ClinicId",
                        column: x => x.ClinicId,
                        principalTable: "Clinics",
                        principalColumn: "ClinicId",
                        onDelete: ReferentialAction.Restrict);
                    table.ForeignKey(
                        name: "FK_DoctorUsers_Doctors_DoctorId",
                        column: x => x.DoctorId,
                        principalTable: "Doctors",
                        principalColumn: "DoctorId",
                        onDelete: ReferentialAction.Restrict);
                });

            migrationBuilder.CreateTable(
                name: "MedicalOperations",
                columns: table => new
                {
                    MedicalOperationId = table.Column<int>(type: "int", nullable: false)
                        .Annotation("SqlServer:Identity", "1, 1"),
                    PatientId = table.Column<int>(type: "int", nullable: false),
                    DoctorId = table.Column<int>(type: "int", nullable: false),
                    MedicalOperationTypeId = table.Column<int>(type: "int", nullable: false),
                    OperationDate = table.Column<DateTime>(type: "datetime2", nullable: false),
                    Complaint = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    Treatment = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    Diagnosis = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    Notes = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    Code = table.Column<int>(type: "int", nullable: false),
                    ClinicId = table.Column<int>(type: "int", nullable: false),
                    CreatedByType = table.Column<int>(type: "int", nullable: false),
                    CreatedId = table.Column<string>(type: "nvarchar(max)", nullable: false),
                    CreatedDate = table.Column<DateTime>(type: "datetime2", nullable: false),
                    ModifiedByType = table.Column<int>(type: "int", nullable: true),
                    ModifiedId = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    ModifiedDate = table.Column<DateTime>(type: "datetime2", nullable: true),
                    ClinicBranchId = table.Column<int>(type: "int", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_MedicalOperations", x => x.MedicalOperationId);
                    table.ForeignKey(
                        name: "FK_MedicalOperations_ClinicBranches_ClinicBranchId",
                        column: x => x.ClinicBranchId,
                        principalTable: "ClinicBranches",
                        principalColumn: "ClinicBranchId",
                        onDelete: ReferentialAction.Restrict);
                    table.ForeignKey(
                        name: "FK_MedicalOperations_Clinics_ClinicId",
                        column: x => x.ClinicId,
                        principalTable: "Clinics",
                        principalColumn: "ClinicId",
                        onDelete: ReferentialAction.Restrict);
                    table.ForeignKey(
                        name: "FK_MedicalOperations_Doctors_DoctorId",
                        column: x => x.DoctorId,
                        principalTable: "Doctors",
                        principalColumn: "DoctorId",
                        onDelete: ReferentialAction.Restrict);
                    table.ForeignKey(
                        name: "FK_MedicalOperations_Patients_PatientId",
                        column: x => x.PatientId,
                        principalTable: "Patients",
                        principalColumn: "PatientId");
                });

            migrationBuilder.CreateTable(
                name: "OperationDrugs",
                columns: table => new
                {
                    OperationDrugId = table.Column<int>(type: "int", nullable: false)
                        .Annotation("SqlServer:Identity", "1, 1"),
                    DrugId = table.Column<int>(type: "int", nullable: false),
                    DrugUnitId = table.Column<int>(type: "int", nullable: false),
                    OperationId = table.Column<int>(type: "int", nullable: true),
                    Count = table.Column<int>(type: "int", nullable: false),
                    Code = table.Column<int>(type: "int", nullable: false),
                    ClinicId = table.Column<int>(type: "int", nullable: false),
                    CreatedId = table.Column<string>(type: "nvarchar(450)", nullable: false),
                    CreatedDate = table.Column<DateTime>(type: "datetime2", nullable: false),
                    ModifiedId = table.Column<string>(type: "nvarchar(450)", nullable: true),
                    ModifiedDate = table.Column<DateTime>(type: "datetime2", nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_OperationDrugs", x => x.OperationDrugId);
                    table.ForeignKey(
                        name: "FK_OperationDrugs_ClinicUsers_CreatedId",
                        column: x => x.CreatedId,
                        principalTable: "ClinicUsers",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                    table.ForeignKey(
                        name: "FK_OperationDrugs_ClinicUsers_ModifiedId",
                        column: x => x.ModifiedId,
                        principalTable: "ClinicUsers",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                    table.ForeignKey(
                        name: "FK_OperationDrugs_Clinics_ClinicId",
                        column: x => x.ClinicId,
                        principalTable: "Clinics",
                        principalColumn: "ClinicId",
                        onDelete: ReferentialAction.Restrict);
                    table.ForeignKey(
                        name: "FK_OperationDrugs_DrugUnits_DrugUnitId",
                        column: x => x.DrugUnitId,
                        principalTable: "DrugUnits",
                        principalColumn: "DrugUnitId",
                        onDelete: ReferentialAction.Restrict);
                    table.ForeignKey(
                        name: "FK_OperationDrugs_Drugs_DrugId",
                        column: x => x.DrugId,
                        principalTable: "Drugs",
                        principalColumn: "DrugId",
                        onDelete: ReferentialAction.Restrict);
                    table.ForeignKey(
                        name: "FK_OperationDrugs_Operations_OperationId",
                        column: x => x.OperationId,
                        principalTable: "Operations",
                        principalColumn: "OperationId");
                });

            // DoctorRatio is dropped by UpdateForDoctorMigration. CompanyId has no foreign key here:
            // Down drops Companies before OperationRecords, which such a key would block.
            migrationBuilder.CreateTable(
                name: "OperationRecords",
                columns: table => new
                {
                    OperationRecordId = table.Column<int>(type: "int", nullable: false)
                        .Annotation("SqlServer:Identity", "1, 1"),
                    PatientId = table.Column<int>(type: "int", nullable: false),
                    OperationDate = table.Column<DateTime>(type: "Date", nullable: false),
                    OperationTime = table.Column<string>(type: "nvarchar(max)", nullable: false),
                    Notes = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    DoctorId = table.Column<int>(type: "int", nullable: false),
                    NurseId = table.Column<int>(type: "int", nullable: true),
                    OperationId = table.Column<int>(type: "int", nullable: false),
                    Discount = table.Column<float>(type: "real", nullable: false),
                    Cost = table.Column<float>(type: "real", nullable: false),
                    OperationRecordDiscountReasonId = table.Column<int>(type: "int", nullable: true),
                    DeviceId = table.Column<int>(type: "int", nullable: true),
                    CompanyId = table.Column<int>(type: "int", nullable: true),
                    IsPaid = table.Column<bool>(type: "bit", nullable: false),
                    Count = table.Column<int>(type: "int", nullable: false, defaultValue: 1),
                    IsDoctorCase = table.Column<bool>(type: "bit", nullable: false),
                    DoctorCost = table.Column<float>(type: "real", nullable: false),
                    DoctorRatio = table.Column<float>(type: "real", nullable: false),
                    EndDate = table.Column<DateTime>(type: "datetime2", nullable: true),
                    Code = table.Column<int>(type: "int", nullable: false),
                    ClinicId = table.Column<int>(type: "int", nullable: false),
                    CreatedId = table.Column<string>(type: "nvarchar(450)", nullable: false),
                    CreatedDate = table.Column<DateTime>(type: "datetime2", nullable: false),
                    ModifiedId = table.Column<string>(type: "nvarchar(450)", nullable: true),
                    ModifiedDate = table.Column<DateTime>(type: "datetime2", nullable: true),
                    ClinicBranchId = table.Column<int>(type: "int", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_OperationRecords", x => x.OperationRecordId);
                    table.ForeignKey(
                        name: "FK_OperationRecords_ClinicBranches_ClinicBranchId",
                        column: x => x.ClinicBranchId,
                        principalTable: "ClinicBranches",
                        principalColumn: "ClinicBranchId",
                        onDelete: ReferentialAction.Restrict);
                    table.ForeignKey(
                        name: "FK_OperationRecords_ClinicUsers_CreatedId",
                        column: x => x.CreatedId,
                        principalTable: "ClinicUsers",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                    table.ForeignKey(
                        name: "FK_OperationRecords_ClinicUsers_ModifiedId",
                        column: x => x.ModifiedId,
                        principalTable: "ClinicUsers",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                    table.ForeignKey(
                        name: "FK_OperationRecords_Clinics_ClinicId",
                        column: x => x.ClinicId,
                        principalTable: "Clinics",
                        principalColumn: "ClinicId",
                        onDelete: ReferentialAction.Restrict);
                    table.ForeignKey(
                        name: "FK_OperationRecords_Devices_DeviceId",
                        column: x => x.DeviceId,
                        principalTable: "Devices",
                        principalColumn: "DeviceId",
                        onDelete: ReferentialAction.Restrict);
                    table.ForeignKey(
                        name: "FK_OperationRecords_Doctors_DoctorId",
                        column: x => x.DoctorId,
                        principalTable: "Doctors",
                        principalColumn: "DoctorId",
                        onDelete: ReferentialAction.Restrict);
                    table.ForeignKey(
                        name: "FK_OperationRecords_Nurses_NurseId",
                        column: x => x.NurseId,
                        principalTable: "Nurses",
                        principalColumn: "NurseId",
                        onDelete: ReferentialAction.Restrict);
                    table.ForeignKey(
                        name: "FK_OperationRecords_OperationRecordDiscountReasons_OperationRecordDiscountReasonId",
                        column: x => x.OperationRecordDiscountReasonId,
                        principalTable: "OperationRecordDiscountReasons",
                        principalColumn: "OperationRecordDiscountReasonId",
                        onDelete: ReferentialAction.Restrict);
                    table.ForeignKey(
                        name: "FK_OperationRecords_Operations_OperationId",
                        column: x => x.OperationId,
                        principalTable: "Operations",
                        principalColumn: "OperationId",
                        onDelete: ReferentialAction.Cascade);
                    table.ForeignKey(
                        name: "FK_OperationRecords_Patients_PatientId",
                        column: x => x.PatientId,
                        principalTable: "Patients",
                        principalColumn: "PatientId");
                });

            migrationBuilder.CreateTable(
                name: "OrderRequests",
                columns: table => new
                {
                    OrderRequestId = table.Column<int>(type: "int", nullable: false)
                        .Annotation("SqlServer:Identity", "1, 1"),
                    ClinicBranchId = table.Column<int>(type: "int", nullable: true),
                    ReleaseDate = table.Column<DateTime>(type: "Date", nullable: true),
                    Notes = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    Code = table.Column<int>(type: "int", nullable: false),
                    ClinicId = table.Column<int>(type: "int", nullable: false),
                    CreatedId = table.Column<string>(type: "nvarchar(450)", nullable: false),
                    CreatedDate = table.Column<DateTime>(type: "datetime2", nullable: false),
                    ModifiedId = table.Column<string>(type: "nvarchar(450)", nullable: true),
                    ModifiedDate = table.Column<DateTime>(type: "datetime2", nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_OrderRequests", x => x.OrderRequestId);
                    table.ForeignKey(
                        name: "FK_OrderRequests_ClinicBranches_ClinicBranchId",
                        column: x => x.ClinicBranchId,
                        principalTable: "ClinicBranches",
                        principalColumn: "ClinicBranchId",
                        onDelete: ReferentialAction.Restrict);
                    table.ForeignKey(
                        name: "FK_OrderRequests_ClinicUsers_CreatedId",
                        column: x => x.CreatedId,
                        principalTable: "ClinicUsers",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                    table.ForeignKey(
                        name: "FK_OrderRequests_ClinicUsers_ModifiedId",
                        column: x => x.ModifiedId,
                        principalTable: "ClinicUsers",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                    table.ForeignKey(
                        name: "FK_OrderRequests_Clinics_ClinicId",
                        column: x => x.ClinicId,
                        principalTable: "Clinics",
                        principalColumn: "ClinicId",
                        onDelete: ReferentialAction.Restrict);
                });

            migrationBuilder.CreateTable(
                name: "PatientBundles",
                columns: table => new
                {
                    PatientBundleId = table.Column<int>(type: "int", nullable: false)
                        .Annotation("SqlServer:Identity", "1, 1"),
                    PatientId = table.Column<int>(type: "int", nullable: false),
                    BundleId = table.Column<int>(type: "int", nullable: false),
                    PurchaseDate = table.Column<DateTime>(type: "datetime2", nullable: false),
                    TotalPrice = table.Column<double>(type: "float", nullable: false),
                    IsLock = table.Column<bool>(type: "bit", nullable: false),
                    IsConsumed = table.Column<bool>(type: "bit", nullable: false),
                    Notes = table.Column<string>(type: "nvarchar(max)", nullable: false),
                    Code = table.Column<int>(type: "int", nullable: false),
                    ClinicId = table.Column<int>(type: "int", nullable: false),
                    CreatedId = table.Column<string>(type: "nvarchar(450)", nullable: false),
                    CreatedDate = table.Column<DateTime>(type: "datetime2", nullable: false),
                    ModifiedId = table.Column<string>(type: "nvarchar(450)", nullable: true),
                    ModifiedDate = table.Column<DateTime>(type: "datetime2", nullable: true),
                    ClinicBranchId = table.Column<int>(type: "int", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_PatientBundles", x => x.PatientBundleId);
                    table.ForeignKey(
                        name: "FK_PatientBundles_Bundles_BundleId",
                        column: x => x.BundleId,
                        principalTable: "Bundles",
                        principalColumn: "BundleId",
                        onDelete: ReferentialAction.Restrict);
                    table.ForeignKey(
                        name: "FK_PatientBundles_ClinicBranches_ClinicBranchId",
                        column: x => x.ClinicBranchId,
                        principalTable: "ClinicBranches",
                        principalColumn: "ClinicBranchId",
                        onDelete: ReferentialAction.Restrict);
                    table.ForeignKey(
                        name: "FK_PatientBundles_ClinicUsers_CreatedId",
                        column: x => x.CreatedId,
                        principalTable: "ClinicUsers",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                    table.ForeignKey(
                        name: "FK_PatientBundles_ClinicUsers_ModifiedId",
                        column: x => x.ModifiedId,
                        principalTable: "ClinicUsers",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                    table.ForeignKey(
                        name: "FK_PatientBundles_Clinics_ClinicId",
                        column: x => x.ClinicId,
                        principalTable: "Clinics",
                        principalColumn: "ClinicId",
                        onDelete: ReferentialAction.Restrict);
                    table.ForeignKey(
                        name: "FK_PatientBundles_Patients_PatientId",
                        column: x => x.PatientId,
                        principalTable: "Patients",
                        principalColumn: "PatientId");
                });

            migrationBuilder.CreateTable(
                name: "Suppliers",
                columns: table => new
                {
                    SupplierId = table.Column<int>(type: "int", nullable: false)
                        .Annotation("SqlServer:Identity", "1, 1"),
                    Name = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    Email = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    Mobile = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    SupplierCompanyId = table.Column<int>(type: "int", nullable: true),
                    Position = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    Code = table.Column<int>(type: "int", nullable: false),
                    ClinicId = table.Column<int>(type: "int", nullable: false),
                    CreatedId = table.Column<string>(type: "nvarchar(450)", nullable: false),
                    CreatedDate = table.Column<DateTime>(type: "datetime2", nullable: false),
                    ModifiedId = table.Column<string>(type: "nvarchar(450)", nullable: true),
                    ModifiedDate = table.Column<DateTime>(type: "datetime2", nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_Suppliers", x => x.SupplierId);
                    table.ForeignKey(
                        name: "FK_Suppliers_ClinicUsers_CreatedId",
                        column: x => x.CreatedId,
                        principalTable: "ClinicUsers",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                    table.ForeignKey(
                        name: "FK_Suppliers_ClinicUsers_ModifiedId",
                        column: x => x.ModifiedId,
                        principalTable: "ClinicUsers",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                    table.ForeignKey(
                        name: "FK_Suppliers_Clinics_ClinicId",
                        column: x => x.ClinicId,
                        principalTable: "Clinics",
                        principalColumn: "ClinicId",
                        onDelete: ReferentialAction.Restrict);
                    table.ForeignKey(
                        name: "FK_Suppliers_SupplierCompanys_SupplierCompanyId",
                        column: x => x.SupplierCompanyId,
                        principalTable: "SupplierCompanys",
                        principalColumn: "SupplierCompanyId",
                        onDelete: ReferentialAction.Restrict);
                });

            migrationBuilder.CreateTable(
                name: "Bookings",
                columns: table => new
                {
                    BookingId = table.Column<int>(type: "int", nullable: false)
                        .Annotation("SqlServer:Identity", "1, 1"),
                    DoctorId = table.Column<int>(type: "int", nullable: false),
                    PatientId = table.Column<int>(type: "int", nullable: true),
                    PatientName = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    PatientPhone = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    Date = table.Column<DateTime>(type: "Date", nullable: false),
                    StartTime = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    EndTime = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    BookingStatusId = table.Column<int>(type: "int", nullable: false),
                    ClinicRoomId = table.Column<int>(type: "int", nullable: true),
                    Notes = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    ReservationMessageSentDate = table.Column<DateTime>(type: "datetime2", nullable: true),
                    Code = table.Column<int>(type: "int", nullable: false),
                    ClinicId = table.Column<int>(type: "int", nullable: false),
                    CreatedByType = table.Column<int>(type: "int", nullable: false),
                    CreatedId = table.Column<string>(type: "nvarchar(max)", nullable: false),
                    CreatedDate = table.Column<DateTime>(type: "datetime2", nullable: false),
                    ModifiedByType = table.Column<int>(type: "int", nullable: true),
                    ModifiedId = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    ModifiedDate = table.Column<DateTime>(type: "datetime2", nullable: true),
                    ClinicBranchId = table.Column<int>(type: "int", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_Bookings", x => x.BookingId);
                    table.ForeignKey(
                        name: "FK_Bookings_BookingStatuses_BookingStatusId",
                        column: x => x.BookingStatusId,
                        principalTable: "BookingStatuses",
                        principalColumn: "BookingStatusId",
                        onDelete: ReferentialAction.Restrict);
                    table.ForeignKey(
                        name: "FK_Bookings_ClinicBranches_ClinicBranchId",
                        column: x => x.ClinicBranchId,
                        principalTable: "ClinicBranches",
                        principalColumn: "ClinicBranchId",
                        onDelete: ReferentialAction.Restrict);
                    table.ForeignKey(
                        name: "FK_Bookings_ClinicRooms_ClinicRoomId",
                        column: x => x.ClinicRoomId,
                        principalTable: "ClinicRooms",
                        principalColumn: "ClinicRoomId",
                        onDelete: ReferentialAction.Restrict);
                    table.ForeignKey(
                        name: "FK_Bookings_Clinics_ClinicId",
                        column: x => x.ClinicId,
                        principalTable: "Clinics",
                        principalColumn: "ClinicId",
                        onDelete: ReferentialAction.Restrict);
                    table.ForeignKey(
                        name: "FK_Bookings_Doctors_DoctorId",
                        column: x => x.DoctorId,
                        principalTable: "Doctors",
                        principalColumn: "DoctorId",
                        onDelete: ReferentialAction.Restrict);
                    table.ForeignKey(
                        name: "FK_Bookings_Patients_PatientId",
                        column: x => x.PatientId,
                        principalTable: "Patients",
                        principalColumn: "PatientId");
                });

            // CreatedId and ModifiedId stay indexed nvarchar(450) keys to ClinicUsers until
            // ExternalPayMoney.
            migrationBuilder.CreateTable(
                name: "ClinicMoneyTransactions",
                columns: table => new
                {
                    ClinicMoneyTransactionId = table.Column<int>(type: "int", nullable: false)
                        .Annotation("SqlServer:Identity", "1, 1"),
                    TransactionTypeId = table.Column<int>(type: "int", nullable: false),
                    TransactionDate = table.Column<DateTime>(type: "datetime2", nullable: false),
                    In = table.Column<float>(type: "real", nullable: false),
                    Out = table.Column<float>(type: "real", nullable: false),
                    Notes = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    ClinicLockerId = table.Column<int>(type: "int", nullable: false),
                    RelatedClinicMoneyTransactionId = table.Column<int>(type: "int", nullable: true),
                    Code = table.Column<int>(type: "int", nullable: false),
                    ClinicId = table.Column<int>(type: "int", nullable: false),
                    CreatedId = table.Column<string>(type: "nvarchar(450)", nullable: false),
                    CreatedDate = table.Column<DateTime>(type: "datetime2", nullable: false),
                    ModifiedId = table.Column<string>(type: "nvarchar(450)", nullable: true),
                    ModifiedDate = table.Column<DateTime>(type: "datetime2", nullable: true),
                    ClinicBranchId = table.Column<int>(type: "int", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_ClinicMoneyTransactions", x => x.ClinicMoneyTransactionId);
                    table.ForeignKey(
                        name: "FK_ClinicMoneyTransactions_ClinicBranches_ClinicBranchId",
                        column: x => x.ClinicBranchId,
                        principalTable: "ClinicBranches",
                        principalColumn: "ClinicBranchId",
                        onDelete: ReferentialAction.Restrict);
                    table.ForeignKey(
                        name: "FK_ClinicMoneyTransactions_ClinicLockers_ClinicLockerId",
                        column: x => x.ClinicLockerId,
                        principalTable: "ClinicLockers",
                        principalColumn: "ClinicLockerId",
                        onDelete: ReferentialAction.Restrict);
                    table.ForeignKey(
                        name: "FK_ClinicMoneyTransactions_ClinicMoneyTransactions_RelatedClinicMoneyTransactionId",
                        column: x => x.RelatedClinicMoneyTransactionId,
                        principalTable: "ClinicMoneyTransactions",
                        principalColumn: "ClinicMoneyTransactionId");
                    table.ForeignKey(
                        name: "FK_ClinicMoneyTransactions_ClinicUsers_CreatedId",
                        column: x => x.CreatedId,
                        principalTable: "ClinicUsers",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                    table.ForeignKey(
                        name: "FK_ClinicMoneyTransactions_ClinicUsers_ModifiedId",
                        column: x => x.ModifiedId,
                        principalTable: "ClinicUsers",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                    table.ForeignKey(
                        name: "FK_ClinicMoneyTransactions_Clinics_ClinicId",
                        column: x => x.ClinicId,
                        principalTable: "Clinics",
                        principalColumn: "ClinicId",
                        onDelete: ReferentialAction.Restrict);
                });

            migrationBuilder.CreateTable(
                name: "ClinicUserClinicLockers",
                columns: table => new
                {
                    ClinicUserClinicLockerId = table.Column<int>(type: "int", nullable: false)
                        .Annotation("SqlServer:Identity", "1, 1"),
                    ClinicUserId = table.Column<string>(type: "nvarchar(450)", nullable: false),
                    ClinicLockerId = table.Column<int>(type: "int", nullable: false),
                    DeletedDate = table.Column<DateTime>(type: "datetime2", nullable: true),
                    IsDeleted = table.Column<bool>(type: "bit", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_ClinicUserClinicLockers", x => x.ClinicUserClinicLockerId);
                    table.ForeignKey(
                        name: "FK_ClinicUserClinicLockers_ClinicLockers_ClinicLockerId",
                        column: x => x.ClinicLockerId,
                        principalTable: "ClinicLockers",
                        principalColumn: "ClinicLockerId",
                        onDelete: ReferentialAction.Restrict);
                    table.ForeignKey(
                        name: "FK_ClinicUserClinicLockers_ClinicUsers_ClinicUserId",
                        column: x => x.ClinicUserId,
                        principalTable: "ClinicUsers",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                });

            migrationBuilder.CreateTable(
                name: "ClinicUserClinicRooms",
                columns: table => new
                {
                    ClinicUserClinicRoomId = table.Column<int>(type: "int", nullable: false)
                        .Annotation("SqlServer:Identity", "1, 1"),
                    ClinicUserId = table.Column<string>(type: "nvarchar(450)", nullable: false),
                    ClinicRoomId = table.Column<int>(type: "int", nullable: false),
                    DeletedDate = table.Column<DateTime>(type: "datetime2", nullable: true),
                    IsDeleted = table.Column<bool>(type: "bit", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_ClinicUserClinicRooms", x => x.ClinicUserClinicRoomId);
                    table.ForeignKey(
                        name: "FK_ClinicUserClinicRooms_ClinicRooms_ClinicRoomId",
                        column: x => x.ClinicRoomId,
                        principalTable: "ClinicRooms",
                        principalColumn: "ClinicRoomId",
                        onDelete: ReferentialAction.Restrict);
                    table.ForeignKey(
                        name: "FK_ClinicUserClinicRooms_ClinicUsers_ClinicUserId",
                        column: x => x.ClinicUserId,
                        principalTable: "ClinicUsers",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                });

            migrationBuilder.CreateTable(
                name: "ClinicUserClinicStocks",
                columns: table => new
                {
                    ClinicUserClinicStockId = table.Column<int>(type: "int", nullable: false)
                        .Annotation("SqlServer:Identity", "1, 1"),
                    ClinicUserId = table.Column<string>(type: "nvarchar(450)", nullable: false),
                    ClinicStockId = table.Column<int>(type: "int", nullable: false),
                    DeletedDate = table.Column<DateTime>(type: "datetime2", nullable: true),
                    IsDeleted = table.Column<bool>(type: "bit", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_ClinicUserClinicStocks", x => x.ClinicUserClinicStockId);
                    table.ForeignKey(
                        name: "FK_ClinicUserClinicStocks_ClinicStocks_ClinicStockId",
                        column: x => x.ClinicStockId,
                        principalTable: "ClinicStocks",
                        principalColumn: "ClinicStockId",
                        onDelete: ReferentialAction.Cascade);
                    table.ForeignKey(
                        name: "FK_ClinicUserClinicStocks_ClinicUsers_ClinicUserId",
                        column: x => x.ClinicUserId,
                        principalTable: "ClinicUsers",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                });

            migrationBuilder.CreateTable(
                name: "DeviceLasers",
                columns: table => new
                {
                    DeviceLaserId = table.Column<int>(type: "int", nullable: false)
                        .Annotation("SqlServer:Identity", "1, 1"),
                    DeviceId = table.Column<int>(type: "int", nullable: false),
                    PlusesIn = table.Column<int>(type: "int", nullable: false),
                    PlusesOut = table.Column<int>(type: "int", nullable: false),
                    Notes = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    OperationRecordId = table.Column<int>(type: "int", nullable: true),
                    Code = table.Column<int>(type: "int", nullable: false),
                    ClinicId = table.Column<int>(type: "int", nullable: false),
                    CreatedId = table.Column<string>(type: "nvarchar(450)", nullable: false),
                    CreatedDate = table.Column<DateTime>(type: "datetime2", nullable: false),
                    ModifiedId = table.Column<string>(type: "nvarchar(450)", nullable: true),
                    ModifiedDate = table.Column<DateTime>(type: "datetime2", nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_DeviceLasers", x => x.DeviceLaserId);
                    table.ForeignKey(
                        name: "FK_DeviceLasers_ClinicUsers_CreatedId",
                        column: x => x.CreatedId,
                        principalTable: "ClinicUsers",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                    table.ForeignKey(
                        name: "FK_DeviceLasers_ClinicUsers_ModifiedId",
                        column: x => x.ModifiedId,
                        principalTable: "ClinicUsers",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                    table.ForeignKey(
                        name: "FK_DeviceLasers_Clinics_ClinicId",
                        column: x => x.ClinicId,
                        principalTable: "Clinics",
                        principalColumn: "ClinicId",
                        onDelete: ReferentialAction.Restrict);
                    table.ForeignKey(
                        name: "FK_DeviceLasers_Devices_DeviceId",
                        column: x => x.DeviceId,
                        principalTable: "Devices",
                        principalColumn: "DeviceId",
                        onDelete: ReferentialAction.Restrict);
                    table.ForeignKey(
                        name: "FK_DeviceLasers_OperationRecords_OperationRecordId",
                        column: x => x.OperationRecordId,
                        principalTable: "OperationRecords",
                        principalColumn: "OperationRecordId",
                        onDelete: ReferentialAction.Restrict);
                });

            // Key and the MedicalOperations foreign key that MedicalOperationTypeTable re-creates
            // with Restrict; the same for the lasers, stools and urines tables.
            migrationBuilder.CreateTable(
                name: "MedicalOperationCosmeticProcedures",
                columns: table => new
                {
                    MedicalOperationCosmeticProcedureId = table.Column<int>(type: "int", nullable: false)
                        .Annotation("SqlServer:Identity", "1, 1"),
                    MedicalOperationId = table.Column<int>(type: "int", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_MedicalOperationCosmeticProcedures", x => x.MedicalOperationCosmeticProcedureId);
                    table.ForeignKey(
                        name: "FK_MedicalOperationCosmeticProcedures_MedicalOperations_MedicalOperationId",
                        column: x => x.MedicalOperationId,
                        principalTable: "MedicalOperations",
                        principalColumn: "MedicalOperationId",
                        onDelete: ReferentialAction.Cascade);
                });

            migrationBuilder.CreateTable(
                name: "MedicalOperationLasers",
                columns: table => new
                {
                    MedicalOperationLaserId = table.Column<int>(type: "int", nullable: false)
                        .Annotation("SqlServer:Identity", "1, 1"),
                    MedicalOperationId = table.Column<int>(type: "int", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_MedicalOperationLasers", x => x.MedicalOperationLaserId);
                    table.ForeignKey(
                        name: "FK_MedicalOperationLasers_MedicalOperations_MedicalOperationId",
                        column: x => x.MedicalOperationId,
                        principalTable: "MedicalOperations",
                        principalColumn: "MedicalOperationId",
                        onDelete: ReferentialAction.Cascade);
                });

            migrationBuilder.CreateTable(
                name: "MedicalOperationStools",
                columns: table => new
                {
                    MedicalOperationStoolId = table.Column<int>(type: "int", nullable: false)
                        .Annotation("SqlServer:Identity", "1, 1"),
                    MedicalOperationId = table.Column<int>(type: "int", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_MedicalOperationStools", x => x.MedicalOperationStoolId);
                    table.ForeignKey(
                        name: "FK_MedicalOperationStools_MedicalOperations_MedicalOperationId",
                        column: x => x.MedicalOperationId,
                        principalTable: "MedicalOperations",
                        principalColumn: "MedicalOperationId",
                        onDelete: ReferentialAction.Cascade);
                });

            migrationBuilder.CreateTable(
                name: "MedicalOperationUrines",
                columns: table => new
                {
                    MedicalOperationUrineId = table.Column<int>(type: "int", nullable: false)
                        .Annotation("SqlServer:Identity", "1, 1"),
                    MedicalOperationId = table.Column<int>(type: "int", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_MedicalOperationUrines", x => x.MedicalOperationUrineId);
                    table.ForeignKey(
                        name: "FK_MedicalOperationUrines_MedicalOperations_MedicalOperationId",
                        column: x => x.MedicalOperationId,
                        principalTable: "MedicalOperations",
                        principalColumn: "MedicalOperationId",
                        onDelete: ReferentialAction.Cascade);
                });

            migrationBuilder.CreateTable(
                name: "OperationRecordDrugs",
                columns: table => new
                {
                    OperationRecordDrugId = table.Column<int>(type: "int", nullable: false)
                        .Annotation("SqlServer:Identity", "1, 1"),
                    OperationRecordId = table.Column<int>(type: "int", nullable: false),
                    OperationDrugId = table.Column<int>(type: "int", nullable: true),
                    DrugId = table.Column<int>(type: "int", nullable: false),
                    DrugUnitId = table.Column<int>(type: "int", nullable: false),
                    ClinicStockId = table.Column<int>(type: "int", nullable: false),
                    Count = table.Column<float>(type: "real", nullable: false),
                    ExpirationDate = table.Column<DateTime>(type: "Date", nullable: true),
                    Notes = table.Column<string>(type: "nvarchar(max)", nullable: false),
                    Code = table.Column<int>(type: "int", nullable: false),
                    ClinicId = table.Column<int>(type: "int", nullable: false),
                    CreatedId = table.Column<string>(type: "nvarchar(450)", nullable: false),
                    CreatedDate = table.Column<DateTime>(type: "datetime2", nullable: false),
                    ModifiedId = table.Column<string>(type: "nvarchar(450)", nullable: true),
                    ModifiedDate = table.Column<DateTime>(type: "datetime2", nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_OperationRecordDrugs", x => x.OperationRecordDrugId);
                    table.ForeignKey(
                        name: "FK_OperationRecordDrugs_ClinicStocks_ClinicStockId",
                        column: x => x.ClinicStockId,
                        principalTable: "ClinicStocks",
                        principalColumn: "ClinicStockId",
                        onDelete: ReferentialAction.Restrict);
                    table.ForeignKey(
                        name: "FK_OperationRecordDrugs_ClinicUsers_CreatedId",
                        column: x => x.CreatedId,
                        principalTable: "ClinicUsers",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                    table.ForeignKey(
                        name: "FK_OperationRecordDrugs_ClinicUsers_ModifiedId",
                        column: x => x.ModifiedId,
                        principalTable: "ClinicUsers",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                    table.ForeignKey(
                        name: "FK_OperationRecordDrugs_Clinics_ClinicId",
                        column: x => x.ClinicId,
                        principalTable: "Clinics",
                        principalColumn: "ClinicId",
                        onDelete: ReferentialAction.Restrict);
                    table.ForeignKey(
                        name: "FK_OperationRecordDrugs_DrugUnits_DrugUnitId",
                        column: x => x.DrugUnitId,
                        principalTable: "DrugUnits",
                        principalColumn: "DrugUnitId",
                        onDelete: ReferentialAction.Restrict);
                    table.ForeignKey(
                        name: "FK_OperationRecordDrugs_Drugs_DrugId",
                        column: x => x.DrugId,
                        principalTable: "Drugs",
                        principalColumn: "DrugId",
                        onDelete: ReferentialAction.Restrict);
                    table.ForeignKey(
                        name: "FK_OperationRecordDrugs_OperationDrugs_OperationDrugId",
                        column: x => x.OperationDrugId,
                        principalTable: "OperationDrugs",
                        principalColumn: "OperationDrugId");
                    table.ForeignKey(
                        name: "FK_OperationRecordDrugs_OperationRecords_OperationRecordId",
                        column: x => x.OperationRecordId,
                        principalTable: "OperationRecords",
                        principalColumn: "OperationRecordId",
                        onDelete: ReferentialAction.Restrict);
                });

            migrationBuilder.CreateTable(
                name: "OrderRequestItems",
                columns: table => new
                {
                    OrderRequestItemId = table.Column<int>(type: "int", nullable: false)
                        .Annotation("SqlServer:Identity", "1, 1"),
                    OrderRequestId = table.Column<int>(type: "int", nullable: false),
                    DrugId = table.Column<int>(type: "int", nullable: false),
                    DrugUnitId = table.Column<int>(type: "int", nullable: false),
                    Count = table.Column<float>(type: "real", nullable: false),
                    Notes = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    Code = table.Column<int>(type: "int", nullable: false),
                    ClinicId = table.Column<int>(type: "int", nullable: false),
                    CreatedId = table.Column<string>(type: "nvarchar(450)", nullable: false),
                    CreatedDate = table.Column<DateTime>(type: "datetime2", nullable: false),
                    ModifiedId = table.Column<string>(type: "nvarchar(450)", nullable: true),
                    ModifiedDate = table.Column<DateTime>(type: "datetime2", nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_OrderRequestItems", x => x.OrderRequestItemId);
                    table.ForeignKey(
                        name: "FK_OrderRequestItems_ClinicUsers_CreatedId",
                        column: x => x.CreatedId,
                        principalTable: "ClinicUsers",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                    table.ForeignKey(
                        name: "FK_OrderRequestItems_ClinicUsers_ModifiedId",
                        column: x => x.ModifiedId,
                        principalTable: "ClinicUsers",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                    table.ForeignKey(
                        name: "FK_OrderRequestItems_Clinics_ClinicId",
                        column: x => x.ClinicId,
                        principalTable: "Clinics",
                        principalColumn: "ClinicId",
                        onDelete: ReferentialAction.Restrict);
                    table.ForeignKey(
                        name: "FK_OrderRequestItems_DrugUnits_DrugUnitId",
                        column: x => x.DrugUnitId,
                        principalTable: "DrugUnits",
                        principalColumn: "DrugUnitId",
                        onDelete: ReferentialAction.Restrict);
                    table.ForeignKey(
                        name: "FK_OrderRequestItems_Drugs_DrugId",
                        column: x => x.DrugId,
                        principalTable: "Drugs",
                        principalColumn: "DrugId",
                        onDelete: ReferentialAction.Restrict);
                    table.ForeignKey(
                        name: "FK_OrderRequestItems_OrderRequests_OrderRequestId",
                        column: x => x.OrderRequestId,
                        principalTable: "OrderRequests",
                        principalColumn: "OrderRequestId",
                        onDelete: ReferentialAction.Cascade);
                });

            migrationBuilder.CreateTable(
                name: "PatientBundleConsumings",
                columns: table => new
                {
                    PatientBundleConsumingId = table.Column<int>(type: "int", nullable: false)
                        .Annotation("SqlServer:Identity", "1, 1"),
                    PatientBundleId = table.Column<int>(type: "int", nullable: false),
                    BundleItemId = table.Column<int>(type: "int", nullable: false),
                    Consuming = table.Column<double>(type: "float", nullable: false),
                    OperationRecordId = table.Column<int>(type: "int", nullable: false),
                    Code = table.Column<int>(type: "int", nullable: false),
                    ClinicId = table.Column<int>(type: "int", nullable: false),
                    CreatedId = table.Column<string>(type: "nvarchar(450)", nullable: false),
                    CreatedDate = table.Column<DateTime>(type: "datetime2", nullable: false),
                    ModifiedId = table.Column<string>(type: "nvarchar(450)", nullable: true),
                    ModifiedDate = table.Column<DateTime>(type: "datetime2", nullable: true),
                    ClinicBranchId = table.Column<int>(type: "int", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_PatientBundleConsumings", x => x.PatientBundleConsumingId);
                    table.ForeignKey(
                        name: "FK_PatientBundleConsumings_BundleItems_BundleItemId",
                        column: x => x.BundleItemId,
                        principalTable: "BundleItems",
                        principalColumn: "BundleItemId",
                        onDelete: ReferentialAction.Restrict);
                    table.ForeignKey(
                        name: "FK_PatientBundleConsumings_ClinicBranches_ClinicBranchId",
                        column: x => x.ClinicBranchId,
                        principalTable: "ClinicBranches",
                        principalColumn: "ClinicBranchId",
                        onDelete: ReferentialAction.Restrict);
                    table.ForeignKey(
                        name: "FK_PatientBundleConsumings_ClinicUsers_CreatedId",
                        column: x => x.CreatedId,
                        principalTable: "ClinicUsers",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                    table.ForeignKey(
                        name: "FK_PatientBundleConsumings_ClinicUsers_ModifiedId",
                        column: x => x.ModifiedId,
                        principalTable: "ClinicUsers",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                    table.ForeignKey(
                        name: "FK_PatientBundleConsumings_Clinics_ClinicId",
                        column: x => x.ClinicId,
                        principalTable: "Clinics",
                        principalColumn: "ClinicId",
                        onDelete: ReferentialAction.Restrict);
                    table.ForeignKey(
                        name: "FK_PatientBundleConsumings_OperationRecords_OperationRecordId",
                        column: x => x.OperationRecordId,
                        principalTable: "OperationRecords",
                        principalColumn: "OperationRecordId",
                        onDelete: ReferentialAction.Restrict);
                    table.ForeignKey(
                        name: "FK_PatientBundleConsumings_PatientBundles_PatientBundleId",
                        column: x => x.PatientBundleId,
                        principalTable: "PatientBundles",
                        principalColumn: "PatientBundleId");
                });

            migrationBuilder.CreateTable(
                name: "PatientFiles",
                columns: table => new
                {
                    PatientFileId = table.Column<int>(type: "int", nullable: false)
                        .Annotation("SqlServer:Identity", "1, 1"),
                    PatientId = table.Column<int>(type: "int", nullable: false),
                    Path = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    AzurePath = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    Name = table.Column<string>(type: "nvarchar(max)", nullable: false),
                    OperationRecordId = table.Column<int>(type: "int", nullable: true),
                    MedicalOperationId = table.Column<int>(type: "int", nullable: true),
                    PatientFileWorkerTokenId = table.Column<int>(type: "int", nullable: false),
                    Code = table.Column<int>(type: "int", nullable: false),
                    ClinicId = table.Column<int>(type: "int", nullable: false),
                    CreatedByType = table.Column<int>(type: "int", nullable: false),
                    CreatedId = table.Column<string>(type: "nvarchar(max)", nullable: false),
                    CreatedDate = table.Column<DateTime>(type: "datetime2", nullable: false),
                    ModifiedByType = table.Column<int>(type: "int", nullable: true),
                    ModifiedId = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    ModifiedDate = table.Column<DateTime>(type: "datetime2", nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_PatientFiles", x => x.PatientFileId);
                    table.ForeignKey(
                        name: "FK_PatientFiles_Clinics_ClinicId",
                        column: x => x.ClinicId,
                        principalTable: "Clinics",
                        principalColumn: "ClinicId",
                        onDelete: ReferentialAction.Cascade);
                    table.ForeignKey(
                        name: "FK_PatientFiles_MedicalOperations_MedicalOperationId",
                        column: x => x.MedicalOperationId,
                        principalTable: "MedicalOperations",
                        principalColumn: "MedicalOperationId",
                        onDelete: ReferentialAction.Restrict);
                    table.ForeignKey(
                        name: "FK_PatientFiles_OperationRecords_OperationRecordId",
                        column: x => x.OperationRecordId,
                        principalTable: "OperationRecords",
                        principalColumn: "OperationRecordId",
                        onDelete: ReferentialAction.Restrict);
                    table.ForeignKey(
                        name: "FK_PatientFiles_PatientFileWorkerTokens_PatientFileWorkerTokenId",
                        column: x => x.PatientFileWorkerTokenId,
                        principalTable: "PatientFileWorkerTokens",
                        principalColumn: "PatientFileWorkerTokenId");
                    table.ForeignKey(
                        name: "FK_PatientFiles_Patients_PatientId",
                        column: x => x.PatientId,
                        principalTable: "Patients",
                        principalColumn: "PatientId");
                });

            migrationBuilder.CreateTable(
                name: "PurchaseInvoices",
                columns: table => new
                {
                    PurchaseInvoiceId = table.Column<int>(type: "int", nullable: false)
                        .Annotation("SqlServer:Identity", "1, 1"),
                    ClinicStockId = table.Column<int>(type: "int", nullable: false),
                    ClinicBranchId = table.Column<int>(type: "int", nullable: false),
                    SupplierId = table.Column<int>(type: "int", nullable: false),
                    ReleaseDate = table.Column<DateTime>(type: "Date", nullable: false),
                    DueDate = table.Column<DateTime>(type: "Date", nullable: true),
                    Notes = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    Total = table.Column<float>(type: "real", nullable: false),
                    Discount = table.Column<float>(type: "real", nullable: false),
                    Code = table.Column<int>(type: "int", nullable: false),
                    ClinicId = table.Column<int>(type: "int", nullable: false),
                    CreatedId = table.Column<string>(type: "nvarchar(450)", nullable: false),
                    CreatedDate = table.Column<DateTime>(type: "datetime2", nullable: false),
                    ModifiedId = table.Column<string>(type: "nvarchar(450)", nullable: true),
                    ModifiedDate = table.Column<DateTime>(type: "datetime2", nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_PurchaseInvoices", x => x.PurchaseInvoiceId);
                    table.ForeignKey(
                        name: "FK_PurchaseInvoices_ClinicBranches_ClinicBranchId",
                        column: x => x.ClinicBranchId,
                        principalTable: "ClinicBranches",
                        principalColumn: "ClinicBranchId",
                        onDelete: ReferentialAction.Restrict);
                    table.ForeignKey(
                        name: "FK_PurchaseInvoices_ClinicStocks_ClinicStockId",
                        column: x => x.ClinicStockId,
                        principalTable: "ClinicStocks",
                        principalColumn: "ClinicStockId",
                        onDelete: ReferentialAction.Restrict);
                    table.ForeignKey(
                        name: "FK_PurchaseInvoices_ClinicUsers_CreatedId",
                        column: x => x.CreatedId,
                        principalTable: "ClinicUsers",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                    table.ForeignKey(
                        name: "FK_PurchaseInvoices_ClinicUsers_ModifiedId",
                        column: x => x.ModifiedId,
                        principalTable: "ClinicUsers",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                    table.ForeignKey(
                        name: "FK_PurchaseInvoices_Clinics_ClinicId",
                        column: x => x.ClinicId,
                        principalTable: "Clinics",
                        principalColumn: "ClinicId",
                        onDelete: ReferentialAction.Restrict);
                    table.ForeignKey(
                        name: "FK_PurchaseInvoices_Suppliers_SupplierId",
                        column: x => x.SupplierId,
                        principalTable: "Suppliers",
                        principalColumn: "SupplierId",
                        onDelete: ReferentialAction.Restrict);
                });

            migrationBuilder.CreateTable(
                name: "StockIncomings",
                columns: table => new
                {
                    StockIncomingId = table.Column<int>(type: "int", nullable: false)
                        .Annotation("SqlServer:Identity", "1, 1"),
                    ClinicStockId = table.Column<int>(type: "int", nullable: false),
                    StockDocumentClassificationId = table.Column<int>(type: "int", nullable: true),
                    IncomingDate = table.Column<DateTime>(type: "Date", nullable: false),
                    Notes = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    Code = table.Column<int>(type: "int", nullable: false),
                    ClinicId = table.Column<int>(type: "int", nullable: false),
                    CreatedId = table.Column<string>(type: "nvarchar(450)", nullable: false),
                    CreatedDate = table.Column<DateTime>(type: "datetime2", nullable: false),
                    ModifiedId = table.Column<string>(type: "nvarchar(450)", nullable: true),
                    ModifiedDate = table.Column<DateTime>(type: "datetime2", nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_StockIncomings", x => x.StockIncomingId);
                    table.ForeignKey(
                        name: "FK_StockIncomings_ClinicStocks_ClinicStockId",
                        column: x => x.ClinicStockId,
                        principalTable: "ClinicStocks",
                        principalColumn: "ClinicStockId",
                        onDelete: ReferentialAction.Restrict);
                    table.ForeignKey(
                        name: "FK_StockIncomings_ClinicUsers_CreatedId",
                        column: x => x.CreatedId,
                        principalTable: "ClinicUsers",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                    table.ForeignKey(
                        name: "FK_StockIncomings_ClinicUsers_ModifiedId",
                        column: x => x.ModifiedId,
                        principalTable: "ClinicUsers",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                    table.ForeignKey(
                        name: "FK_StockIncomings_Clinics_ClinicId",
                        column: x => x.ClinicId,
                        principalTable: "Clinics",
                        principalColumn: "ClinicId",
                        onDelete: ReferentialAction.Restrict);
                    table.ForeignKey(
                        name: "FK_StockIncomings_StockDocumentClassifications_StockDocumentClassificationId",
                        column: x => x.StockDocumentClassificationId,
                        principalTable: "StockDocumentClassifications",
                        principalColumn: "StockDocumentClassificationId",
                        onDelete: ReferentialAction.Restrict);
                });

            migrationBuilder.CreateTable(
                name: "StockOutcomings",
                columns: table => new
                {
                    StockOutcomingId = table.Column<int>(type: "int", nullable: false)
                        .Annotation("SqlServer:Identity", "1, 1"),
                    ClinicStockId = table.Column<int>(type: "int", nullable: false),
                    StockDocumentClassificationId = table.Column<int>(type: "int", nullable: true),
                    OutcomingDate = table.Column<DateTime>(type: "Date", nullable: false),
                    Notes = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    Code = table.Column<int>(type: "int", nullable: false),
                    ClinicId = table.Column<int>(type: "int", nullable: false),
                    CreatedId = table.Column<string>(type: "nvarchar(450)", nullable: false),
                    CreatedDate = table.Column<DateTime>(type: "datetime2", nullable: false),
                    ModifiedId = table.Column<string>(type: "nvarchar(450)", nullable: true),
                    ModifiedDate = table.Column<DateTime>(type: "datetime2", nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_StockOutcomings", x => x.StockOutcomingId);
                    table.ForeignKey(
                        name: "FK_StockOutcomings_ClinicStocks_ClinicStockId",
                        column: x => x.ClinicStockId,
                        principalTable: "ClinicStocks",
                        principalColumn: "ClinicStockId",
                        onDelete: ReferentialAction.Restrict);
                    table.ForeignKey(
                        name: "FK_StockOutcomings_ClinicUsers_CreatedId",
                        column: x => x.CreatedId,
                        principalTable: "ClinicUsers",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                    table.ForeignKey(
                        name: "FK_StockOutcomings_ClinicUsers_ModifiedId",
                        column: x => x.ModifiedId,
                        principalTable: "ClinicUsers",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                    table.ForeignKey(
                        name: "FK_StockOutcomings_Clinics_ClinicId",
                        column: x => x.ClinicId,
                        principalTable: "Clinics",
                        principalColumn: "ClinicId",
                        onDelete: ReferentialAction.Restrict);
                    table.ForeignKey(
                        name: "FK_StockOutcomings_StockDocumentClassifications_StockDocumentClassificationId",
                        column: x => x.StockDocumentClassificationId,
                        principalTable: "StockDocumentClassifications",
                        principalColumn: "StockDocumentClassificationId",
                        onDelete: ReferentialAction.Restrict);
                });

            migrationBuilder.CreateTable(
                name: "StockTransfers",
                columns: table => new
                {
                    StockTransferId = table.Column<int>(type: "int", nullable: false)
                        .Annotation("SqlServer:Identity", "1, 1"),
                    FromClinicStockId = table.Column<int>(type: "int", nullable: false),
                    ToClinicStockId = table.Column<int>(type: "int", nullable: false),
                    TransferDate = table.Column<DateTime>(type: "Date", nullable: false),
                    Notes = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    Code = table.Column<int>(type: "int", nullable: false),
                    ClinicId = table.Column<int>(type: "int", nullable: false),
                    CreatedId = table.Column<string>(type: "nvarchar(450)", nullable: false),
                    CreatedDate = table.Column<DateTime>(type: "datetime2", nullable: false),
                    ModifiedId = table.Column<string>(type: "nvarchar(450)", nullable: true),
                    ModifiedDate = table.Column<DateTime>(type: "datetime2", nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_StockTransfers", x => x.StockTransferId);
                    table.ForeignKey(
                        name: "FK_StockTransfers_ClinicStocks_FromClinicStockId",
                        column: x => x.FromClinicStockId,
                        principalTable: "ClinicStocks",
                        principalColumn: "ClinicStockId",
                        onDelete: ReferentialAction.Restrict);
                    table.ForeignKey(
                        name: "FK_StockTransfers_ClinicStocks_ToClinicStockId",
                        column: x => x.ToClinicStockId,
                        principalTable: "ClinicStocks",
                        principalColumn: "ClinicStockId",
                        onDelete: ReferentialAction.Restrict);
                    table.ForeignKey(
                        name: "FK_StockTransfers_ClinicUsers_CreatedId",
                        column: x => x.CreatedId,
                        principalTable: "ClinicUsers",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                    table.ForeignKey(
                        name: "FK_StockTransfers_ClinicUsers_ModifiedId",
                        column: x => x.ModifiedId,
                        principalTable: "ClinicUsers",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                    table.ForeignKey(
                        name: "FK_StockTransfers_Clinics_ClinicId",
                        column: x => x.ClinicId,
                        principalTable: "Clinics",
                        principalColumn: "ClinicId",
                        onDelete: ReferentialAction.Restrict);
                });

            migrationBuilder.CreateTable(
                name: "BookingOperations",
                columns: table => new
                {
                    BookingOperationId = table.Column<int>(type: "int", nullable: false)
                        .Annotation("SqlServer:Identity", "1, 1"),
                    OperationId = table.Column<int>(type: "int", nullable: false),
                    BookingId = table.Column<int>(type: "int", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_BookingOperations", x => x.BookingOperationId);
                    table.ForeignKey(
                        name: "FK_BookingOperations_Bookings_BookingId",
                        column: x => x.BookingId,
                        principalTable: "Bookings",
                        principalColumn: "BookingId",
                        onDelete: ReferentialAction.Restrict);
                    table.ForeignKey(
                        name: "FK_BookingOperations_Operations_OperationId",
                        column: x => x.OperationId,
                        principalTable: "Operations",
                        principalColumn: "OperationId",
                        onDelete: ReferentialAction.Cascade);
                });

            migrationBuilder.CreateTable(
                name: "DoctorMoneyTransactions",
                columns: table => new
                {
                    DoctorMoneyTransactionId = table.Column<int>(type: "int", nullable: false)
                        .Annotation("SqlServer:Identity", "1, 1"),
                    DoctorId = table.Column<int>(type: "int", nullable: false),
                    OperationRecordId = table.Column<int>(type: "int", nullable: true),
                    In = table.Column<float>(type: "real", nullable: false),
                    Out = table.Column<float>(type: "real", nullable: false),
                    Notes = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    TransactionDate = table.Column<DateTime>(type: "datetime2", nullable: false),
                    ClinicMoneyTransactionId = table.Column<int>(type: "int", nullable: true),
                    ClinicLockerId = table.Column<int>(type: "int", nullable: true),
                    Code = table.Column<int>(type: "int", nullable: false),
                    ClinicId = table.Column<int>(type: "int", nullable: false),
                    CreatedId = table.Column<string>(type: "nvarchar(450)", nullable: false),
                    CreatedDate = table.Column<DateTime>(type: "datetime2", nullable: false),
                    ModifiedId = table.Column<string>(type: "nvarchar(450)", nullable: true),
                    ModifiedDate = table.Column<DateTime>(type: "datetime2", nullable: true),
                    ClinicBranchId = table.Column<int>(type: "int", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_DoctorMoneyTransactions", x => x.DoctorMoneyTransactionId);
                    table.ForeignKey(
                        name: "FK_DoctorMoneyTransactions_ClinicBranches_ClinicBranchId",
                        column: x => x.ClinicBranchId,
                        principalTable: "ClinicBranches",
                        principalColumn: "ClinicBranchId",
                        onDelete: ReferentialAction.Restrict);
                    table.ForeignKey(
                        name: "FK_DoctorMoneyTransactions_ClinicLockers_ClinicLockerId",
                        column: x => x.ClinicLockerId,
                        principalTable: "ClinicLockers",
                        principalColumn: "ClinicLockerId",
                        onDelete: ReferentialAction.Restrict);
                    table.ForeignKey(
                        name: "FK_DoctorMoneyTransactions_ClinicMoneyTransactions_ClinicMoneyTransactionId",
                        column: x => x.ClinicMoneyTransactionId,
                        principalTable: "ClinicMoneyTransactions",
                        principalColumn: "ClinicMoneyTransactionId",
                        onDelete: ReferentialAction.Restrict);
                    table.ForeignKey(
                        name: "FK_DoctorMoneyTransactions_ClinicUsers_CreatedId",
                        column: x => x.CreatedId,
                        principalTable: "ClinicUsers",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                    table.ForeignKey(
                        name: "FK_DoctorMoneyTransactions_ClinicUsers_ModifiedId",
                        column: x => x.ModifiedId,
                        principalTable: "ClinicUsers",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                    table.ForeignKey(
                        name: "FK_DoctorMoneyTransactions_Clinics_ClinicId",
                        column: x => x.ClinicId,
                        principalTable: "Clinics",
                        principalColumn: "ClinicId",
                        onDelete: ReferentialAction.Restrict);
                    table.ForeignKey(
                        name: "FK_DoctorMoneyTransactions_Doctors_DoctorId",
                        column: x => x.DoctorId,
                        principalTable: "Doctors",
                        principalColumn: "DoctorId",
                        onDelete: ReferentialAction.Restrict);
                    table.ForeignKey(
                        name: "FK_DoctorMoneyTransactions_OperationRecords_OperationRecordId",
                        column: x => x.OperationRecordId,
                        principalTable: "OperationRecords",
                        principalColumn: "OperationRecordId");
                });

            migrationBuilder.CreateTable(
                name: "Expenses",
                columns: table => new
                {
                    ExpenseId = table.Column<int>(type: "int", nullable: false)
                        .Annotation("SqlServer:Identity", "1, 1"),
                    ExpenseCategoryId = table.Column<int>(type: "int", nullable: true),
                    TransactionDate = table.Column<DateTime>(type: "datetime2", nullable: false),
                    Title = table.Column<string>(type: "nvarchar(max)", nullable: false),
                    Money = table.Column<float>(type: "real", nullable: false),
                    ClinicMoneyTransactionId = table.Column<int>(type: "int", nullable: false),
                    ClinicLockerId = table.Column<int>(type: "int", nullable: false),
                    Code = table.Column<int>(type: "int", nullable: false),
                    ClinicId = table.Column<int>(type: "int", nullable: false),
                    CreatedId = table.Column<string>(type: "nvarchar(450)", nullable: false),
                    CreatedDate = table.Column<DateTime>(type: "datetime2", nullable: false),
                    ModifiedId = table.Column<string>(type: "nvarchar(450)", nullable: true),
                    ModifiedDate = table.Column<DateTime>(type: "datetime2", nullable: true),
                    ClinicBranchId = table.Column<int>(type: "int", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_Expenses", x => x.ExpenseId);
                    table.ForeignKey(
                        name: "FK_Expenses_ClinicBranches_ClinicBranchId",
                        column: x => x.ClinicBranchId,
                        principalTable: "ClinicBranches",
                        principalColumn: "ClinicBranchId",
                        onDelete: ReferentialAction.Restrict);
                    table.ForeignKey(
                        name: "FK_Expenses_ClinicLockers_ClinicLockerId",
                        column: x => x.ClinicLockerId,
                        principalTable: "ClinicLockers",
                        principalColumn: "ClinicLockerId",
                        onDelete: ReferentialAction.Restrict);
                    table.ForeignKey(
                        name: "FK_Expenses_ClinicMoneyTransactions_ClinicMoneyTransactionId",
                        column: x => x.ClinicMoneyTransactionId,
                        principalTable: "ClinicMoneyTransactions",
                        principalColumn: "ClinicMoneyTransactionId",
                        onDelete: ReferentialAction.Restrict);
                    table.ForeignKey(
                        name: "FK_Expenses_ClinicUsers_CreatedId",
                        column: x => x.CreatedId,
                        principalTable: "ClinicUsers",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                    table.ForeignKey(
                        name: "FK_Expenses_ClinicUsers_ModifiedId",
                        column: x => x.ModifiedId,
                        principalTable: "ClinicUsers",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                    table.ForeignKey(
                        name: "FK_Expenses_Clinics_ClinicId",
                        column: x => x.ClinicId,
                        principalTable: "Clinics",
                        principalColumn: "ClinicId",
                        onDelete: ReferentialAction.Restrict);
                    table.ForeignKey(
                        name: "FK_Expenses_ExpenseCategories_ExpenseCategoryId",
                        column: x => x.ExpenseCategoryId,
                        principalTable: "ExpenseCategories",
                        principalColumn: "ExpenseCategoryId");
                });

            migrationBuilder.CreateTable(
                name: "OperationRecordConsumables",
                columns: table => new
                {
                    OperationRecordConsumableId = table.Column<int>(type: "int", nullable: false)
                        .Annotation("SqlServer:Identity", "1, 1"),
                    OperationRecordId = table.Column<int>(type: "int", nullable: false),
                    Title = table.Column<string>(type: "nvarchar(max)", nullable: false),
                    Price = table.Column<float>(type: "real", nullable: false),
                    OperationRecordDrugId = table.Column<int>(type: "int", nullable: true),
                    Code = table.Column<int>(type: "int", nullable: false),
                    ClinicId = table.Column<int>(type: "int", nullable: false),
                    CreatedId = table.Column<string>(type: "nvarchar(450)", nullable: false),
                    CreatedDate = table.Column<DateTime>(type: "datetime2", nullable: false),
                    ModifiedId = table.Column<string>(type: "nvarchar(450)", nullable: true),
                    ModifiedDate = table.Column<DateTime>(type: "datetime2", nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_OperationRecordConsumables", x => x.OperationRecordConsumableId);
                    table.ForeignKey(
                        name: "FK_OperationRecordConsumables_ClinicUsers_CreatedId",
                        column: x => x.CreatedId,
                        principalTable: "ClinicUsers",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                    table.ForeignKey(
                        name: "FK_OperationRecordConsumables_ClinicUsers_ModifiedId",
                        column: x => x.ModifiedId,
                        principalTable: "ClinicUsers",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                    table.ForeignKey(
                        name: "FK_OperationRecordConsumables_Clinics_ClinicId",
                        column: x => x.ClinicId,
                        principalTable: "Clinics",
                        principalColumn: "ClinicId",
                        onDelete: ReferentialAction.Restrict);
                    table.ForeignKey(
                        name: "FK_OperationRecordConsumables_OperationRecordDrugs_OperationRecordDrugId",
                        column: x => x.OperationRecordDrugId,
                        principalTable: "OperationRecordDrugs",
                        principalColumn: "OperationRecordDrugId",
                        onDelete: ReferentialAction.Restrict);
                    table.ForeignKey(
                        name: "FK_OperationRecordConsumables_OperationRecords_OperationRecordId",
                        column: x => x.OperationRecordId,
                        principalTable: "OperationRecords",
                        principalColumn: "OperationRecordId",
                        onDelete: ReferentialAction.Restrict);
                });

            // CreatedId and ModifiedId stay indexed nvarchar(450) keys to ClinicUsers until
            // ExternalPayMoney.
            migrationBuilder.CreateTable(
                name: "PatientMoneyPackages",
                columns: table => new
                {
                    PatientMoneyPackageId = table.Column<int>(type: "int", nullable: false)
                        .Annotation("SqlServer:Identity", "1, 1"),
                    PatientVisaTypeId = table.Column<int>(type: "int", nullable: true),
                    PatientId = table.Column<int>(type: "int", nullable: false),
                    PayCash = table.Column<float>(type: "real", nullable: false),
                    PayVisa = table.Column<float>(type: "real", nullable: false),
                    Notes = table.Column<string>(type: "nvarchar(max)", nullable: false),
                    IsConsumed = table.Column<bool>(type: "bit", nullable: false),
                    TransactionDate = table.Column<DateTime>(type: "datetime2", nullable: false),
                    VisaLockerId = table.Column<int>(type: "int", nullable: true),
                    CashLockerId = table.Column<int>(type: "int", nullable: true),
                    VisaClinicMoneyTransactionId = table.Column<int>(type: "int", nullable: true),
                    CashClinicMoneyTransactionId = table.Column<int>(type: "int", nullable: true),
                    Code = table.Column<int>(type: "int", nullable: false),
                    ClinicId = table.Column<int>(type: "int", nullable: false),
                    CreatedId = table.Column<string>(type: "nvarchar(450)", nullable: false),
                    CreatedDate = table.Column<DateTime>(type: "datetime2", nullable: false),
                    ModifiedId = table.Column<string>(type: "nvarchar(450)", nullable: true),
                    ModifiedDate = table.Column<DateTime>(type: "datetime2", nullable: true),
                    ClinicBranchId = table.Column<int>(type: "int", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_PatientMoneyPackages", x => x.PatientMoneyPackageId);
                    table.ForeignKey(
                        name: "FK_PatientMoneyPackages_ClinicBranches_ClinicBranchId",
                        column: x => x.ClinicBranchId,
                        principalTable: "ClinicBranches",
                        principalColumn: "ClinicBranchId",
                        onDelete: ReferentialAction.Restrict);
                    table.ForeignKey(
                        name: "FK_PatientMoneyPackages_ClinicLockers_CashLockerId",
                        column: x => x.CashLockerId,
                        principalTable: "ClinicLockers",
                        principalColumn: "ClinicLockerId",
                        onDelete: ReferentialAction.Restrict);
                    table.ForeignKey(
                        name: "FK_PatientMoneyPackages_ClinicLockers_VisaLockerId",
                        column: x => x.VisaLockerId,
                        principalTable: "ClinicLockers",
                        principalColumn: "ClinicLockerId",
                        onDelete: ReferentialAction.Restrict);
                    table.ForeignKey(
                        name: "FK_PatientMoneyPackages_ClinicMoneyTransactions_CashClinicMoneyTransactionId",
                        column: x => x.CashClinicMoneyTransactionId,
                        principalTable: "ClinicMoneyTransactions",
                        principalColumn: "ClinicMoneyTransactionId",
                        onDelete: ReferentialAction.Restrict);
                    table.ForeignKey(
                        name: "FK_PatientMoneyPackages_ClinicMoneyTransactions_VisaClinicMoneyTransactionId",
                        column: x => x.VisaClinicMoneyTransactionId,
                        principalTable: "ClinicMoneyTransactions",
                        principalColumn: "ClinicMoneyTransactionId",
                        onDelete: ReferentialAction.Restrict);
                    table.ForeignKey(
                        name: "FK_PatientMoneyPackages_ClinicUsers_CreatedId",
                        column: x => x.CreatedId,
                        principalTable: "ClinicUsers",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                    table.ForeignKey(
                        name: "FK_PatientMoneyPackages_ClinicUsers_ModifiedId",
                        column: x => x.ModifiedId,
                        principalTable: "ClinicUsers",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                    table.ForeignKey(
                        name: "FK_PatientMoneyPackages_Clinics_ClinicId",
                        column: x => x.ClinicId,
                        principalTable: "Clinics",
                        principalColumn: "ClinicId",
                        onDelete: ReferentialAction.Restrict);
                    table.ForeignKey(
                        name: "FK_PatientMoneyPackages_PatientVisaTypes_PatientVisaTypeId",
                        column: x => x.PatientVisaTypeId,
                        principalTable: "PatientVisaTypes",
                        principalColumn: "PatientVisaTypeId");
                    table.ForeignKey(
                        name: "FK_PatientMoneyPackages_Patients_PatientId",
                        column: x => x.PatientId,
                        principalTable: "Patients",
                        principalColumn: "PatientId");
                });

            migrationBuilder.CreateTable(
                name: "PatientMoneyTransactions",
                columns: table => new
                {
                    PatientMoneyTransactionId = table.Column<int>(type: "int", nullable: false)
                        .Annotation("SqlServer:Identity", "1, 1"),
                    PatientVisaTypeId = table.Column<int>(type: "int", nullable: true),
                    PatientId = table.Column<int>(type: "int", nullable: false),
                    PayCash = table.Column<float>(type: "real", nullable: false),
                    PayVisa = table.Column<float>(type: "real", nullable: false),
                    Refund = table.Column<float>(type: "real", nullable: false),
                    Notes = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    TransactionDate = table.Column<DateTime>(type: "datetime2", nullable: false),
                    VisaLockerId = table.Column<int>(type: "int", nullable: true),
                    CashLockerId = table.Column<int>(type: "int", nullable: true),
                    RefundLockerId = table.Column<int>(type: "int", nullable: true),
                    VisaClinicMoneyTransactionId = table.Column<int>(type: "int", nullable: true),
                    CashClinicMoneyTransactionId = table.Column<int>(type: "int", nullable: true),
                    RefundClinicMoneyTransactionId = table.Column<int>(type: "int", nullable: true),
                    Code = table.Column<int>(type: "int", nullable: false),
                    ClinicId = table.Column<int>(type: "int", nullable: false),
                    CreatedId = table.Column<string>(type: "nvarchar(450)", nullable: false),
                    CreatedDate = table.Column<DateTime>(type: "datetime2", nullable: false),
                    ModifiedId = table.Column<string>(type: "nvarchar(450)", nullable: true),
                    ModifiedDate = table.Column<DateTime>(type: "datetime2", nullable: true),
                    ClinicBranchId = table.Column<int>(type: "int", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_PatientMoneyTransactions", x => x.PatientMoneyTransactionId);
                    table.ForeignKey(
                        name: "FK_PatientMoneyTransactions_ClinicBranches_ClinicBranchId",
                        column: x => x.ClinicBranchId,
                        principalTable: "ClinicBranches",
                        principalColumn: "ClinicBranchId",
                        onDelete: ReferentialAction.Restrict);
                    table.ForeignKey(
                        name: "FK_PatientMoneyTransactions_ClinicLockers_CashLockerId",
                        column: x => x.CashLockerId,
                        principalTable: "ClinicLockers",
                        principalColumn: "ClinicLockerId",
                        onDelete: ReferentialAction.Restrict);
                    table.ForeignKey(
                        name: "FK_PatientMoneyTransactions_ClinicLockers_RefundLockerId",
                        column: x => x.RefundLockerId,
                        principalTable: "ClinicLockers",
                        principalColumn: "ClinicLockerId",
                        onDelete: ReferentialAction.Restrict);
                    table.ForeignKey(
                        name: "FK_PatientMoneyTransactions_ClinicLockers_VisaLockerId",
                        column: x => x.VisaLockerId,
                        principalTable: "ClinicLockers",
                        principalColumn: "ClinicLockerId",
                        onDelete: ReferentialAction.Restrict);
                    table.ForeignKey(
                        name: "FK_PatientMoneyTransactions_ClinicMoneyTransactions_CashClinicMoneyTransactionId",
                        column: x => x.CashClinicMoneyTransactionId,
                        principalTable: "ClinicMoneyTransactions",
                        principalColumn: "ClinicMoneyTransactionId",
                        onDelete: ReferentialAction.Restrict);
                    table.ForeignKey(
                        name: "FK_PatientMoneyTransactions_ClinicMoneyTransactions_RefundClinicMoneyTransactionId",
                        column: x => x.RefundClinicMoneyTransactionId,
                        principalTable: "ClinicMoneyTransactions",
                        principalColumn: "ClinicMoneyTransactionId",
                        onDelete: ReferentialAction.Restrict);
                    table.ForeignKey(
                        name: "FK_PatientMoneyTransactions_ClinicMoneyTransactions_VisaClinicMoneyTransactionId",
                        column: x => x.VisaClinicMoneyTransactionId,
                        principalTable: "ClinicMoneyTransactions",
                        principalColumn: "ClinicMoneyTransactionId",
                        onDelete: ReferentialAction.Restrict);
                    table.ForeignKey(
                        name: "FK_PatientMoneyTransactions_ClinicUsers_CreatedId",
                        column: x => x.CreatedId,
                        principalTable: "ClinicUsers",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                    table.ForeignKey(
                        name: "FK_PatientMoneyTransactions_ClinicUsers_ModifiedId",
                        column: x => x.ModifiedId,
                        principalTable: "ClinicUsers",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                    table.ForeignKey(
                        name: "FK_PatientMoneyTransactions_Clinics_ClinicId",
                        column: x => x.ClinicId,
                        principalTable: "Clinics",
                        principalColumn: "ClinicId",
                        onDelete: ReferentialAction.Restrict);
                    table.ForeignKey(
                        name: "FK_PatientMoneyTransactions_PatientVisaTypes_PatientVisaTypeId",
                        column: x => x.PatientVisaTypeId,
                        principalTable: "PatientVisaTypes",
                        principalColumn: "PatientVisaTypeId");
                    table.ForeignKey(
                        name: "FK_PatientMoneyTransactions_Patients_PatientId",
                        column: x => x.PatientId,
                        principalTable: "Patients",
                        principalColumn: "PatientId");
                });

            migrationBuilder.CreateTable(
                name: "PurchaseInvoiceItems",
                columns: table => new
                {
                    PurchaseInvoiceItemId = table.Column<int>(type: "int", nullable: false)
                        .Annotation("SqlServer:Identity", "1, 1"),
                    PurchaseInvoiceId = table.Column<int>(type: "int", nullable: false),
                    DrugId = table.Column<int>(type: "int", nullable: false),
                    DrugUnitId = table.Column<int>(type: "int", nullable: false),
                    Count = table.Column<float>(type: "real", nullable: false),
                    ItemPrice = table.Column<float>(type: "real", nullable: false),
                    ItemDiscount = table.Column<float>(type: "real", nullable: false),
                    Notes = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    ExpirationDate = table.Column<DateTime>(type: "Date", nullable: true),
                    Code = table.Column<int>(type: "int", nullable: false),
                    ClinicId = table.Column<int>(type: "int", nullable: false),
                    CreatedId = table.Column<string>(type: "nvarchar(450)", nullable: false),
                    CreatedDate = table.Column<DateTime>(type: "datetime2", nullable: false),
                    ModifiedId = table.Column<string>(type: "nvarchar(450)", nullable: true),
                    ModifiedDate = table.Column<DateTime>(type: "datetime2", nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_PurchaseInvoiceItems", x => x.PurchaseInvoiceItemId);
                    table.ForeignKey(
                        name: "FK_PurchaseInvoiceItems_ClinicUsers_CreatedId",
                        column: x => x.CreatedId,
                        principalTable: "ClinicUsers",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                    table.ForeignKey(
                        name: "FK_PurchaseInvoiceItems_ClinicUsers_ModifiedId",
                        column: x => x.ModifiedId,
                        principalTable: "ClinicUsers",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                    table.ForeignKey(
                        name: "FK_PurchaseInvoiceItems_Clinics_ClinicId",
                        column: x => x.ClinicId,
                        principalTable: "Clinics",
                        principalColumn: "ClinicId",
                        onDelete: ReferentialAction.Restrict);
                    table.ForeignKey(
                        name: "FK_PurchaseInvoiceItems_DrugUnits_DrugUnitId",
                        column: x => x.DrugUnitId,
                        principalTable: "DrugUnits",
                        principalColumn: "DrugUnitId",
                        onDelete: ReferentialAction.Restrict);
                    table.ForeignKey(
                        name: "FK_PurchaseInvoiceItems_Drugs_DrugId",
                        column: x => x.DrugId,
                        principalTable: "Drugs",
                        principalColumn: "DrugId",
                        onDelete: ReferentialAction.Restrict);
                    table.ForeignKey(
                        name: "FK_PurchaseInvoiceItems_PurchaseInvoices_PurchaseInvoiceId",
                        column: x => x.PurchaseInvoiceId,
                        principalTable: "PurchaseInvoices",
                        principalColumn: "PurchaseInvoiceId",
                        onDelete: ReferentialAction.Restrict);
                });

            migrationBuilder.CreateTable(
                name: "StockIncomingItems",
                columns: table => new
                {
                    StockIncomingItemId = table.Column<int>(type: "int", nullable: false)
                        .Annotation("SqlServer:Identity", "1, 1"),
                    StockIncomingId = table.Column<int>(type: "int", nullable: false),
                    DrugId = table.Column<int>(type: "int", nullable: false),
                    DrugUnitId = table.Column<int>(type: "int", nullable: false),
                    Count = table.Column<float>(type: "real", nullable: false),
                    Notes = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    ExpirationDate = table.Column<DateTime>(type: "Date", nullable: true),
                    Code = table.Column<int>(type: "int", nullable: false),
                    ClinicId = table.Column<int>(type: "int", nullable: false),
                    CreatedId = table.Column<string>(type: "nvarchar(450)", nullable: false),
                    CreatedDate = table.Column<DateTime>(type: "datetime2", nullable: false),
                    ModifiedId = table.Column<string>(type: "nvarchar(450)", nullable: true),
                    ModifiedDate = table.Column<DateTime>(type: "datetime2", nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_StockIncomingItems", x => x.StockIncomingItemId);
                    table.ForeignKey(
                        name: "FK_StockIncomingItems_ClinicUsers_CreatedId",
                        column: x => x.CreatedId,
                        principalTable: "ClinicUsers",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                    table.ForeignKey(
                        name: "FK_StockIncomingItems_ClinicUsers_ModifiedId",
                        column: x => x.ModifiedId,
                        principalTable: "ClinicUsers",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                    table.ForeignKey(
                        name: "FK_StockIncomingItems_Clinics_ClinicId",
                        column: x => x.ClinicId,
                        principalTable: "Clinics",
                        principalColumn: "ClinicId",
                        onDelete: ReferentialAction.Restrict);
                    table.ForeignKey(
                        name: "FK_StockIncomingItems_DrugUnits_DrugUnitId",
                        column: x => x.DrugUnitId,
                        principalTable: "DrugUnits",
                        principalColumn: "DrugUnitId",
                        onDelete: ReferentialAction.Restrict);
                    table.ForeignKey(
                        name: "FK_StockIncomingItems_Drugs_DrugId",
                        column: x => x.DrugId,
                        principalTable: "Drugs",
                        principalColumn: "DrugId",
                        onDelete: ReferentialAction.Restrict);
                    table.ForeignKey(
                        name: "FK_StockIncomingItems_StockIncomings_StockIncomingId",
                        column: x => x.StockIncomingId,
                        principalTable: "StockIncomings",
                        principalColumn: "StockIncomingId",
                        onDelete: ReferentialAction.Restrict);
                });

            migrationBuilder.CreateTable(
                name: "StockOutcomingItems",
                columns: table => new
                {
                    StockOutcomingItemId = table.Column<int>(type: "int", nullable: false)
                        .Annotation("SqlServer:Identity", "1, 1"),
                    StockOutcomingId = table.Column<int>(type: "int", nullable: false),
                    DrugId = table.Column<int>(type: "int", nullable: false),
                    DrugUnitId = table.Column<int>(type: "int", nullable: false),
                    Count = table.Column<float>(type: "real", nullable: false),
                    Notes = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    ExpirationDate = table.Column<DateTime>(type: "Date", nullable: true),
                    Code = table.Column<int>(type: "int", nullable: false),
                    ClinicId = table.Column<int>(type: "int", nullable: false),
                    CreatedId = table.Column<string>(type: "nvarchar(450)", nullable: false),
                    CreatedDate = table.Column<DateTime>(type: "datetime2", nullable: false),
                    ModifiedId = table.Column<string>(type: "nvarchar(450)", nullable: true),
                    ModifiedDate = table.Column<DateTime>(type: "datetime2", nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_StockOutcomingItems", x => x.StockOutcomingItemId);
                    table.ForeignKey(
                        name: "FK_StockOutcomingItems_ClinicUsers_CreatedId",
                        column: x => x.CreatedId,
                        principalTable: "ClinicUsers",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                    table.ForeignKey(
                        name: "FK_StockOutcomingItems_ClinicUsers_ModifiedId",
                        column: x => x.ModifiedId,
                        principalTable: "ClinicUsers",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                    table.ForeignKey(
                        name: "FK_StockOutcomingItems_Clinics_ClinicId",
                        column: x => x.ClinicId,
                        principalTable: "Clinics",
                        principalColumn: "ClinicId",
                        onDelete: ReferentialAction.Restrict);
                    table.ForeignKey(
                        name: "FK_StockOutcomingItems_DrugUnits_DrugUnitId",
                        column: x => x.DrugUnitId,
                        principalTable: "DrugUnits",
                        principalColumn: "DrugUnitId",
                        onDelete: ReferentialAction.Restrict);
                    table.ForeignKey(
                        name: "FK_StockOutcomingItems_Drugs_DrugId",
                        column: x => x.DrugId,
                        principalTable: "Drugs",
                        principalColumn: "DrugId",
                        onDelete: ReferentialAction.Restrict);
                    table.ForeignKey(
                        name: "FK_StockOutcomingItems_StockOutcomings_StockOutcomingId",
                        column: x => x.StockOutcomingId,
                        principalTable: "StockOutcomings",
                        principalColumn: "StockOutcomingId",
                        onDelete: ReferentialAction.Restrict);
                });

            migrationBuilder.CreateTable(
                name: "StockTransferItems",
                columns: table => new
                {
                    StockTransferItemId = table.Column<int>(type: "int", nullable: false)
                        .Annotation("SqlServer:Identity", "1, 1"),
                    StockTransferId = table.Column<int>(type: "int", nullable: false),
                    DrugId = table.Column<int>(type: "int", nullable: false),
                    DrugUnitId = table.Column<int>(type: "int", nullable: false),
                    Count = table.Column<float>(type: "real", nullable: false),
                    Notes = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    ExpirationDate = table.Column<DateTime>(type: "Date", nullable: true),
                    Code = table.Column<int>(type: "int", nullable: false),
                    ClinicId = table.Column<int>(type: "int", nullable: false),
                    CreatedId = table.Column<string>(type: "nvarchar(450)", nullable: false),
                    CreatedDate = table.Column<DateTime>(type: "datetime2", nullable: false),
                    ModifiedId = table.Column<string>(type: "nvarchar(450)", nullable: true),
                    ModifiedDate = table.Column<DateTime>(type: "datetime2", nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_StockTransferItems", x => x.StockTransferItemId);
                    table.ForeignKey(
                        name: "FK_StockTransferItems_ClinicUsers_CreatedId",
                        column: x => x.CreatedId,
                        principalTable: "ClinicUsers",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                    table.ForeignKey(
                        name: "FK_StockTransferItems_ClinicUsers_ModifiedId",
                        column: x => x.ModifiedId,
                        principalTable: "ClinicUsers",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                    table.ForeignKey(
                        name: "FK_StockTransferItems_Clinics_ClinicId",
                        column: x => x.ClinicId,
                        principalTable: "Clinics",
                        principalColumn: "ClinicId",
                        onDelete: ReferentialAction.Restrict);
                    table.ForeignKey(
                        name: "FK_StockTransferItems_DrugUnits_DrugUnitId",
                        column: x => x.DrugUnitId,
                        principalTable: "DrugUnits",
                        principalColumn: "DrugUnitId",
                        onDelete: ReferentialAction.Restrict);
                    table.ForeignKey(
                        name: "FK_StockTransferItems_Drugs_DrugId",
                        column: x => x.DrugId,
                        principalTable: "Drugs",
                        principalColumn: "DrugId",
                        onDelete: ReferentialAction.Restrict);
                    table.ForeignKey(
                        name: "FK_StockTransferItems_StockTransfers_StockTransferId",
                        column: x => x.StockTransferId,
                        principalTable: "StockTransfers",
                        principalColumn: "StockTransferId",
                        onDelete: ReferentialAction.Restrict);
                });

            migrationBuilder.CreateTable(
                name: "SupplierMoneyTransactions",
                columns: table => new
                {
                    SupplierMoneyTransactionId = table.Column<int>(type: "int", nullable: false)
                        .Annotation("SqlServer:Identity", "1, 1"),
                    SupplierId = table.Column<int>(type: "int", nullable: false),
                    TransactionDate = table.Column<DateTime>(type: "datetime2", nullable: false),
                    In = table.Column<float>(type: "real", nullable: false),
                    Out = table.Column<float>(type: "real", nullable: false),
                    Notes = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    PurchaseInvoiceId = table.Column<int>(type: "int", nullable: true),
                    ClinicBranchId = table.Column<int>(type: "int", nullable: true),
                    ClinicMoneyTransactionId = table.Column<int>(type: "int", nullable: true),
                    ClinicLockerId = table.Column<int>(type: "int", nullable: true),
                    Code = table.Column<int>(type: "int", nullable: false),
                    ClinicId = table.Column<int>(type: "int", nullable: false),
                    CreatedId = table.Column<string>(type: "nvarchar(450)", nullable: false),
                    CreatedDate = table.Column<DateTime>(type: "datetime2", nullable: false),
                    ModifiedId = table.Column<string>(type: "nvarchar(450)", nullable: true),
                    ModifiedDate = table.Column<DateTime>(type: "datetime2", nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_SupplierMoneyTransactions", x => x.SupplierMoneyTransactionId);
                    table.ForeignKey(
                        name: "FK_SupplierMoneyTransactions_ClinicBranches_ClinicBranchId",
                        column: x => x.ClinicBranchId,
                        principalTable: "ClinicBranches",
                        principalColumn: "ClinicBranchId",
                        onDelete: ReferentialAction.Restrict);
                    table.ForeignKey(
                        name: "FK_SupplierMoneyTransactions_ClinicLockers_ClinicLockerId",
                        column: x => x.ClinicLockerId,
                        principalTable: "ClinicLockers",
                        principalColumn: "ClinicLockerId",
                        onDelete: ReferentialAction.Restrict);
                    table.ForeignKey(
                        name: "FK_SupplierMoneyTransactions_ClinicMoneyTransactions_ClinicMoneyTransactionId",
                        column: x => x.ClinicMoneyTransactionId,
                        principalTable: "ClinicMoneyTransactions",
                        principalColumn: "ClinicMoneyTransactionId",
                        onDelete: ReferentialAction.Restrict);
                    table.ForeignKey(
                        name: "FK_SupplierMoneyTransactions_ClinicUsers_CreatedId",
                        column: x => x.CreatedId,
                        principalTable: "ClinicUsers",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                    table.ForeignKey(
                        name: "FK_SupplierMoneyTransactions_ClinicUsers_ModifiedId",
                        column: x => x.ModifiedId,
                        principalTable: "ClinicUsers",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                    table.ForeignKey(
                        name: "FK_SupplierMoneyTransactions_Clinics_ClinicId",
                        column: x => x.ClinicId,
                        principalTable: "Clinics",
                        principalColumn: "ClinicId",
                        onDelete: ReferentialAction.Restrict);
                    table.ForeignKey(
                        name: "FK_SupplierMoneyTransactions_PurchaseInvoices_PurchaseInvoiceId",
                        column: x => x.PurchaseInvoiceId,
                        principalTable: "PurchaseInvoices",
                        principalColumn: "PurchaseInvoiceId");
                    table.ForeignKey(
                        name: "FK_SupplierMoneyTransactions_Suppliers_SupplierId",
                        column: x => x.SupplierId,
                        principalTable: "Suppliers",
                        principalColumn: "SupplierId",
                        onDelete: ReferentialAction.Restrict);
                });

            // CompanyMoneyTransactionId has no foreign key here, since CompanyMoneyTransactions
            // comes with AddCompanyMoneyTransaction.
            migrationBuilder.CreateTable(
                name: "OperationRecordReceipts",
                columns: table => new
                {
                    OperationRecordReceiptId = table.Column<int>(type: "int", nullable: false)
                        .Annotation("SqlServer:Identity", "1, 1"),
                    OperationRecordId = table.Column<int>(type: "int", nullable: false),
                    PatientMoneyTransactionId = table.Column<int>(type: "int", nullable: true),
                    PatientMoneyPackageId = table.Column<int>(type: "int", nullable: true),
                    PatientBundleId = table.Column<int>(type: "int", nullable: true),
                    CompanyMoneyTransactionId = table.Column<int>(type: "int", nullable: true),
                    ConvertBundleMoneyToCash = table.Column<bool>(type: "bit", nullable: false),
                    Paid = table.Column<float>(type: "real", nullable: false),
                    Code = table.Column<int>(type: "int", nullable: false),
                    ClinicId = table.Column<int>(type: "int", nullable: false),
                    CreatedId = table.Column<string>(type: "nvarchar(450)", nullable: false),
                    CreatedDate = table.Column<DateTime>(type: "datetime2", nullable: false),
                    ModifiedId = table.Column<string>(type: "nvarchar(450)", nullable: true),
                    ModifiedDate = table.Column<DateTime>(type: "datetime2", nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_OperationRecordReceipts", x => x.OperationRecordReceiptId);
                    table.ForeignKey(
                        name: "FK_OperationRecordReceipts_ClinicUsers_CreatedId",
                        column: x => x.CreatedId,
                        principalTable: "ClinicUsers",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                    table.ForeignKey(
                        name: "FK_OperationRecordReceipts_ClinicUsers_ModifiedId",
                        column: x => x.ModifiedId,
                        principalTable: "ClinicUsers",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                    table.ForeignKey(
                        name: "FK_OperationRecordReceipts_Clinics_ClinicId",
                        column: x => x.ClinicId,
                        principalTable: "Clinics",
                        principalColumn: "ClinicId",
                        onDelete: ReferentialAction.Restrict);
                    table.ForeignKey(
                        name: "FK_OperationRecordReceipts_OperationRecords_OperationRecordId",
                        column: x => x.OperationRecordId,
                        principalTable: "OperationRecords",
                        principalColumn: "OperationRecordId",
                        onDelete: ReferentialAction.Cascade);
                    table.ForeignKey(
                        name: "FK_OperationRecordReceipts_PatientBundles_PatientBundleId",
                        column: x => x.PatientBundleId,
                        principalTable: "PatientBundles",
                        principalColumn: "PatientBundleId");
                    table.ForeignKey(
                        name: "FK_OperationRecordReceipts_PatientMoneyPackages_PatientMoneyPackageId",
                        column: x => x.PatientMoneyPackageId,
                        principalTable: "PatientMoneyPackages",
                        principalColumn: "PatientMoneyPackageId");
                    table.ForeignKey(
                        name: "FK_OperationRecordReceipts_PatientMoneyTransactions_PatientMoneyTransactionId",
                        column: x => x.PatientMoneyTransactionId,
                        principalTable: "PatientMoneyTransactions",
                        principalColumn: "PatientMoneyTransactionId");
                });

            migrationBuilder.CreateTable(
                name: "PatientBundlePayments",
                columns: table => new
                {
                    PatientBundlePaymentId = table.Column<int>(type: "int", nullable: false)
                        .Annotation("SqlServer:Identity", "1, 1"),
                    PatientVisaTypeId = table.Column<int>(type: "int", nullable: true),
                    PatientBundleId = table.Column<int>(type: "int", nullable: false),
                    TransactionDate = table.Column<DateTime>(type: "datetime2", nullable: false),
                    PayCash = table.Column<float>(type: "real", nullable: false),
                    PayVisa = table.Column<float>(type: "real", nullable: false),
                    Notes = table.Column<string>(type: "nvarchar(max)", nullable: false),
                    VisaLockerId = table.Column<int>(type: "int", nullable: true),
                    CashLockerId = table.Column<int>(type: "int", nullable: true),
                    VisaClinicMoneyTransactionId = table.Column<int>(type: "int", nullable: true),
                    CashClinicMoneyTransactionId = table.Column<int>(type: "int", nullable: true),
                    PatientMoneyTransactionId = table.Column<int>(type: "int", nullable: true),
                    Code = table.Column<int>(type: "int", nullable: false),
                    ClinicId = table.Column<int>(type: "int", nullable: false),
                    CreatedId = table.Column<string>(type: "nvarchar(450)", nullable: false),
                    CreatedDate = table.Column<DateTime>(type: "datetime2", nullable: false),
                    ModifiedId = table.Column<string>(type: "nvarchar(450)", nullable: true),
                    ModifiedDate = table.Column<DateTime>(type: "datetime2", nullable: true),
                    ClinicBranchId = table.Column<int>(type: "int", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_PatientBundlePayments", x => x.PatientBundlePaymentId);
                    table.ForeignKey(
                        name: "FK_PatientBundlePayments_ClinicBranches_ClinicBranchId",
                        column: x => x.ClinicBranchId,
                        principalTable: "ClinicBranches",
                        principalColumn: "ClinicBranchId",
                        onDelete: ReferentialAction.Restrict);
                    table.ForeignKey(
                        name: "FK_PatientBundlePayments_ClinicLockers_CashLockerId",
                        column: x => x.CashLockerId,
                        principalTable: "ClinicLockers",
                        principalColumn: "ClinicLockerId",
                        onDelete: ReferentialAction.Restrict);
                    table.ForeignKey(
                        name: "FK_PatientBundlePayments_ClinicLockers_VisaLockerId",
                        column: x => x.VisaLockerId,
                        principalTable: "ClinicLockers",
                        principalColumn: "ClinicLockerId",
                        onDelete: ReferentialAction.Restrict);
                    table.ForeignKey(
                        name: "FK_PatientBundlePayments_ClinicMoneyTransactions_CashClinicMoneyTransactionId",
                        column: x => x.CashClinicMoneyTransactionId,
                        principalTable: "ClinicMoneyTransactions",
                        principalColumn: "ClinicMoneyTransactionId",
                        onDelete: ReferentialAction.Restrict);
                    table.ForeignKey(
                        name: "FK_PatientBundlePayments_ClinicMoneyTransactions_VisaClinicMoneyTransactionId",
                        column: x => x.VisaClinicMoneyTransactionId,
                        principalTable: "ClinicMoneyTransactions",
                        principalColumn: "ClinicMoneyTransactionId",
                        onDelete: ReferentialAction.Restrict);
                    table.ForeignKey(
                        name: "FK_PatientBundlePayments_ClinicUsers_CreatedId",
                        column: x => x.CreatedId,
                        principalTable: "ClinicUsers",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                    table.ForeignKey(
                        name: "FK_PatientBundlePayments_ClinicUsers_ModifiedId",
                        column: x => x.ModifiedId,
                        principalTable: "ClinicUsers",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                    table.ForeignKey(
                        name: "FK_PatientBundlePayments_Clinics_ClinicId",
                        column: x => x.ClinicId,
                        principalTable: "Clinics",
                        principalColumn: "ClinicId",
                        onDelete: ReferentialAction.Restrict);
                    table.ForeignKey(
                        name: "FK_PatientBundlePayments_PatientBundles_PatientBundleId",
                        column: x => x.PatientBundleId,
                        principalTable: "PatientBundles",
                        principalColumn: "PatientBundleId");
                    table.ForeignKey(
                        name: "FK_PatientBundlePayments_PatientMoneyTransactions_PatientMoneyTransactionId",
                        column: x => x.PatientMoneyTransactionId,
                        principalTable: "PatientMoneyTransactions",
                        principalColumn: "PatientMoneyTransactionId");
                    table.ForeignKey(
                        name: "FK_PatientBundlePayments_PatientVisaTypes_PatientVisaTypeId",
                        column: x => x.PatientVisaTypeId,
                        principalTable: "PatientVisaTypes",
                        principalColumn: "PatientVisaTypeId");
                });

            migrationBuilder.CreateIndex(
                name: "IX_BloodTypes_CreatedId",
                table: "BloodTypes",
                column: "CreatedId");

            migrationBuilder.CreateIndex(
                name: "IX_BloodTypes_ModifiedId",
                table: "BloodTypes",
                column: "ModifiedId");

            migrationBuilder.CreateIndex(
                name: "IX_BookingOperations_BookingId",
                table: "BookingOperations",
                column: "BookingId");

            migrationBuilder.CreateIndex(
                name: "IX_BookingOperations_OperationId",
                table: "BookingOperations",
                column: "OperationId");

            migrationBuilder.CreateIndex(
                name: "IX_Bookings_BookingStatusId",
                table: "Bookings",
                column: "BookingStatusId");

            migrationBuilder.CreateIndex(
                name: "IX_Bookings_ClinicBranchId",
                table: "Bookings",
                column: "ClinicBranchId");

            migrationBuilder.CreateIndex(
                name: "IX_Bookings_ClinicId",
                table: "Bookings",
                column: "ClinicId");

            migrationBuilder.CreateIndex(
                name: "IX_Bookings_ClinicRoomId",
                table: "Bookings",
                column: "ClinicRoomId");

            migrationBuilder.CreateIndex(
                name: "IX_Bookings_Code_ClinicId",
                table: "Bookings",
                columns: new[] { "Code", "ClinicId" },
                unique: true);

            migrationBuilder.CreateIndex(
                name: "IX_Bookings_DoctorId",
                table: "Bookings",
                column: "DoctorId");

            migrationBuilder.CreateIndex(
                name: "IX_Bookings_PatientId",
                table: "Bookings",
                column: "PatientId");

            migrationBuilder.CreateIndex(
                name: "IX_BundleItems_BundleId",
                table: "BundleItems",
                column: "BundleId");

            migrationBuilder.CreateIndex(
                name: "IX_BundleItems_ClinicId",
                table: "BundleItems",
                column: "ClinicId");

            migrationBuilder.CreateIndex(
                name: "IX_BundleItems_Code_ClinicId",
                table: "BundleItems",
                columns: new[] { "Code", "ClinicId" },
                unique: true);

            migrationBuilder.CreateIndex(
                name: "IX_BundleItems_CreatedId",
                table: "BundleItems",
                column: "CreatedId");

            migrationBuilder.CreateIndex(
                name: "IX_BundleItems_ModifiedId",
                table: "BundleItems",
                column: "ModifiedId");

            migrationBuilder.CreateIndex(
                name: "IX_BundleItems_OperationId",
                table: "BundleItems",
                column: "OperationId");

            migrationBuilder.CreateIndex(
                name: "IX_Bundles_ClinicId",
                table: "Bundles",
                column: "ClinicId");

            migrationBuilder.CreateIndex(
                name: "IX_Bundles_Code_ClinicId",
                table: "Bundles",
                columns: new[] { "Code", "ClinicId" },
                unique: true);

            migrationBuilder.CreateIndex(
                name: "IX_Bundles_CreatedId",
                table: "Bundles",
                column: "CreatedId");

            migrationBuilder.CreateIndex(
                name: "IX_Bundles_ModifiedId",
                table: "Bundles",
                column: "ModifiedId");

            migrationBuilder.CreateIndex(
                name: "IX_ClinicBranchOperations_ClinicBranchId_OperationId",
                table: "ClinicBranchOperations",
                columns: new[] { "ClinicBranchId", "OperationId" },
                unique: true);

            migrationBuilder.CreateIndex(
                name: "IX_ClinicBranchOperations_OperationId",
                table: "ClinicBranchOperations",
                column: "OperationId");

            migrationBuilder.CreateIndex(
                name: "IX_ClinicBranches_ClinicId",
                table: "ClinicBranches",
                column: "ClinicId");

            migrationBuilder.CreateIndex(
                name: "IX_ClinicBranches_Code_ClinicId",
                table: "ClinicBranches",
                columns: new[] { "Code", "ClinicId" },
                unique: true);

            migrationBuilder.CreateIndex(
                name: "IX_ClinicBranches_CountryId",
                table: "ClinicBranches",
                column: "CountryId");

            migrationBuilder.CreateIndex(
                name: "IX_ClinicBranches_CreatedId",
                table: "ClinicBranches",
                column: "CreatedId");

            migrationBuilder.CreateIndex(
                name: "IX_ClinicBranches_ModifiedId",
                table: "ClinicBranches",
                column: "ModifiedId");

            migrationBuilder.CreateIndex(
                name: "IX_ClinicBranches_StateId",
                table: "ClinicBranches",
                column: "StateId");

            migrationBuilder.CreateIndex(
                name: "IX_ClinicBranches_TownId",
                table: "ClinicBranches",
                column: "TownId");

            migrationBuilder.CreateIndex(
                name: "IX_ClinicBranches_TownshipId",
                table: "ClinicBranches",
                column: "TownshipId");

            migrationBuilder.CreateIndex(
                name: "IX_ClinicLockers_ClinicBranchId",
                table: "ClinicLockers",
                column: "ClinicBranchId");

            migrationBuilder.CreateIndex(
                name: "IX_ClinicLockers_ClinicId",
                table: "ClinicLockers",
                column: "ClinicId");

            migrationBuilder.CreateIndex(
                name: "IX_ClinicLockers_Code_ClinicId",
                table: "ClinicLockers",
                columns: new[] { "Code", "ClinicId" },
                unique: true);

            migrationBuilder.CreateIndex(
                name: "IX_ClinicLockers_CreatedId",
                table: "ClinicLockers",
                column: "CreatedId");

            migrationBuilder.CreateIndex(
                name: "IX_ClinicLockers_ModifiedId",
                table: "ClinicLockers",
                column: "ModifiedId");

            migrationBuilder.CreateIndex(
                name: "IX_ClinicModules_ClinicId",
                table: "ClinicModules",
                column: "ClinicId");

            migrationBuilder.CreateIndex(
                name: "IX_ClinicModules_ModuleId",
                table: "ClinicModules",
                column: "ModuleId");

            migrationBuilder.CreateIndex(
                name: "IX_ClinicMoneyTransactions_ClinicBranchId",
                table: "ClinicMoneyTransactions",
                column: "ClinicBranchId");

            migrationBuilder.CreateIndex(
                name: "IX_ClinicMoneyTransactions_ClinicId",
                table: "ClinicMoneyTransactions",
                column: "ClinicId");

            migrationBuilder.CreateIndex(
                name: "IX_ClinicMoneyTransactions_ClinicLockerId",
                table: "ClinicMoneyTransactions",
                column: "ClinicLockerId");

            migrationBuilder.CreateIndex(
                name: "IX_ClinicMoneyTransactions_Code_ClinicId",
                table: "ClinicMoneyTransactions",
                columns: new[] { "Code", "ClinicId" },
                unique: true);

            migrationBuilder.CreateIndex(
                name: "IX_ClinicMoneyTransactions_CreatedId",
                table: "ClinicMoneyTransactions",
                column: "CreatedId");

            migrationBuilder.CreateIndex(
                name: "IX_ClinicMoneyTransactions_ModifiedId",
                table: "ClinicMoneyTransactions",
                column: "ModifiedId");

            migrationBuilder.CreateIndex(
                name: "IX_ClinicMoneyTransactions_RelatedClinicMoneyTransactionId",
                table: "ClinicMoneyTransactions",
                column: "RelatedClinicMoneyTransactionId",
                unique: true,
                filter: "[RelatedClinicMoneyTransactionId] IS NOT NULL");

            migrationBuilder.CreateIndex(
                name: "IX_ClinicRooms_ClinicBranchId",
                table: "ClinicRooms",
                column: "ClinicBranchId");

            migrationBuilder.CreateIndex(
                name: "IX_ClinicRooms_ClinicId",
                table: "ClinicRooms",
                column: "ClinicId");

            migrationBuilder.CreateIndex(
                name: "IX_ClinicRooms_Code_ClinicId",
                table: "ClinicRooms",
                columns: new[] { "Code", "ClinicId" },
                unique: true);

            migrationBuilder.CreateIndex(
                name: "IX_ClinicRooms_CreatedId",
                table: "ClinicRooms",
                column: "CreatedId");

            migrationBuilder.CreateIndex(
                name: "IX_ClinicRooms_ModifiedId",
                table: "ClinicRooms",
                column: "ModifiedId");

            migrationBuilder.CreateIndex(
                name: "IX_ClinicStocks_ClinicBranchId",
                table: "ClinicStocks",
                column: "ClinicBranchId");

            migrationBuilder.CreateIndex(
                name: "IX_ClinicStocks_ClinicId",
                table: "ClinicStocks",
                column: "ClinicId");

            migrationBuilder.CreateIndex(
                name: "IX_ClinicStocks_Code_ClinicId",
                table: "ClinicStocks",
                columns: new[] { "Code", "ClinicId" },
                unique: true);

            migrationBuilder.CreateIndex(
                name: "IX_ClinicStocks_CountryId",
                table: "ClinicStocks",
                column: "CountryId");

            migrationBuilder.CreateIndex(
                name: "IX_ClinicStocks_CreatedId",
                table: "ClinicStocks",
                column: "CreatedId");

            migrationBuilder.CreateIndex(
                name: "IX_ClinicStocks_ModifiedId",
                table: "ClinicStocks",
                column: "ModifiedId");

            migrationBuilder.CreateIndex(
                name: "IX_ClinicStocks_StateId",
                table: "ClinicStocks",
                column: "StateId");

            migrationBuilder.CreateIndex(
                name: "IX_ClinicStocks_TownId",
                table: "ClinicStocks",
                column: "TownId");

            migrationBuilder.CreateIndex(
                name: "IX_ClinicStocks_TownshipId",
                table: "ClinicStocks",
                column: "TownshipId");

            migrationBuilder.CreateIndex(
                name: "IX_ClinicUserClinicBranchs_ClinicBranchId",
                table: "ClinicUserClinicBranchs",
                column: "ClinicBranchId");

            migrationBuilder.CreateIndex(
                name: "IX_ClinicUserClinicBranchs_ClinicUserId",
                table: "ClinicUserClinicBranchs",
                column: "ClinicUserId");

            migrationBuilder.CreateIndex(
                name: "IX_ClinicUserClinicLockers_ClinicLockerId",
                table: "ClinicUserClinicLockers",
                column: "ClinicLockerId");

            migrationBuilder.CreateIndex(
                name: "IX_ClinicUserClinicLockers_ClinicUserId",
                table: "ClinicUserClinicLockers",
                column: "ClinicUserId");

            migrationBuilder.CreateIndex(
                name: "IX_ClinicUserClinicModules_ClinicModuleId",
                table: "ClinicUserClinicModules",
                column: "ClinicModuleId");

            migrationBuilder.CreateIndex(
                name: "IX_ClinicUserClinicModules_ClinicUserId",
                table: "ClinicUserClinicModules",
                column: "ClinicUserId");

            migrationBuilder.CreateIndex(
                name: "IX_ClinicUserClinicRooms_ClinicRoomId",
                table: "ClinicUserClinicRooms",
                column: "ClinicRoomId");

            migrationBuilder.CreateIndex(
                name: "IX_ClinicUserClinicRooms_ClinicUserId",
                table: "ClinicUserClinicRooms",
                column: "ClinicUserId");

            migrationBuilder.CreateIndex(
                name: "IX_ClinicUserClinicStocks_ClinicStockId",
                table: "ClinicUserClinicStocks",
                column: "ClinicStockId");

            migrationBuilder.CreateIndex(
                name: "IX_ClinicUserClinicStocks_ClinicUserId",
                table: "ClinicUserClinicStocks",
                column: "ClinicUserId");

            migrationBuilder.CreateIndex(
                name: "IX_ClinicUserConfigurations_ClinicUserId",
                table: "ClinicUserConfigurations",
                column: "ClinicUserId",
                unique: true);

            migrationBuilder.CreateIndex(
                name: "IX_ClinicUserConfigurations_CreatedId",
                table: "ClinicUserConfigurations",
                column: "CreatedId");

            migrationBuilder.CreateIndex(
                name: "IX_ClinicUserConfigurations_ModifiedId",
                table: "ClinicUserConfigurations",
                column: "ModifiedId");

            migrationBuilder.CreateIndex(
                name: "IX_ClinicUserPermissions_ClinicUserId",
                table: "ClinicUserPermissions",
                column: "ClinicUserId");

            migrationBuilder.CreateIndex(
                name: "IX_ClinicUserPermissions_PartTypePermissionTypeId_ClinicUserId",
                table: "ClinicUserPermissions",
                columns: new[] { "PartTypePermissionTypeId", "ClinicUserId" },
                unique: true);

            migrationBuilder.CreateIndex(
                name: "IX_ClinicUserRefreshTokens_ClinicUserId",
                table: "ClinicUserRefreshTokens",
                column: "ClinicUserId");

            migrationBuilder.CreateIndex(
                name: "IX_ClinicUsers_ClinicId",
                table: "ClinicUsers",
                column: "ClinicId");

            migrationBuilder.CreateIndex(
                name: "IX_ClinicUsers_ClinicRoleId",
                table: "ClinicUsers",
                column: "ClinicRoleId");

            migrationBuilder.CreateIndex(
                name: "IX_ClinicUsers_Email",
                table: "ClinicUsers",
                column: "Email",
                unique: true,
                filter: "[Email] IS NOT NULL");

            migrationBuilder.CreateIndex(
                name: "IX_ClinicUsers_UserName",
                table: "ClinicUsers",
                column: "UserName",
                unique: true,
                filter: "[UserName] IS NOT NULL");

            migrationBuilder.CreateIndex(
                name: "IX_Clinics_CreatedId",
                table: "Clinics",
                column: "CreatedId");

            migrationBuilder.CreateIndex(
                name: "IX_Clinics_DeactivateId",
                table: "Clinics",
                column: "DeactivateId");

            migrationBuilder.CreateIndex(
                name: "IX_Clinics_ModifiedId",
                table: "Clinics",
                column: "ModifiedId");

            migrationBuilder.CreateIndex(
                name: "IX_Companies_ClinicId",
                table: "Companies",
                column: "ClinicId");

            migrationBuilder.CreateIndex(
                name: "IX_Companies_Code_ClinicId",
                table: "Companies",
                columns: new[] { "Code", "ClinicId" },
                unique: true);

            migrationBuilder.CreateIndex(
                name: "IX_Companies_CreatedId",
                table: "Companies",
                column: "CreatedId");

            migrationBuilder.CreateIndex(
                name: "IX_Companies_ModifiedId",
                table: "Companies",
                column: "ModifiedId");

            migrationBuilder.CreateIndex(
                name: "IX_Countries_CreatedId",
                table: "Countries",
                column: "CreatedId");

            migrationBuilder.CreateIndex(
                name: "IX_Countries_ModifiedId",
                table: "Countries",
                column: "ModifiedId");

            migrationBuilder.CreateIndex(
                name: "IX_DeviceLasers_ClinicId",
                table: "DeviceLasers",
                column: "ClinicId");

            migrationBuilder.CreateIndex(
                name: "IX_DeviceLasers_Code_ClinicId",
                table: "DeviceLasers",
                columns: new[] { "Code", "ClinicId" },
                unique: true);

            migrationBuilder.CreateIndex(
                name: "IX_DeviceLasers_CreatedId",
                table: "DeviceLasers",
                column: "CreatedId");

            migrationBuilder.CreateIndex(
                name: "IX_DeviceLasers_DeviceId",
                table: "DeviceLasers",
                column: "DeviceId");

            migrationBuilder.CreateIndex(
                name: "IX_DeviceLasers_ModifiedId",
                table: "DeviceLasers",
                column: "ModifiedId");

            migrationBuilder.CreateIndex(
                name: "IX_DeviceLasers_OperationRecordId",
                table: "DeviceLasers",
                column: "OperationRecordId");

            migrationBuilder.CreateIndex(
                name: "IX_Devices_ClinicId",
                table: "Devices",
                column: "ClinicId");

            migrationBuilder.CreateIndex(
                name: "IX_Devices_Code_ClinicId",
                table: "Devices",
                columns: new[] { "Code", "ClinicId" },
                unique: true);

            migrationBuilder.CreateIndex(
                name: "IX_Devices_CreatedId",
                table: "Devices",
                column: "CreatedId");

            migrationBuilder.CreateIndex(
                name: "IX_Devices_ModifiedId",
                table: "Devices",
                column: "ModifiedId");

            migrationBuilder.CreateIndex(
                name: "IX_DoctorMoneyTransactions_ClinicBranchId",
                table: "DoctorMoneyTransactions",
                column: "ClinicBranchId");

            migrationBuilder.CreateIndex(
                name: "IX_DoctorMoneyTransactions_ClinicId",
                table: "DoctorMoneyTransactions",
                column: "ClinicId");

            migrationBuilder.CreateIndex(
                name: "IX_DoctorMoneyTransactions_ClinicLockerId",
                table: "DoctorMoneyTransactions",
                column: "ClinicLockerId");

            migrationBuilder.CreateIndex(
                name: "IX_DoctorMoneyTransactions_ClinicMoneyTransactionId",
                table: "DoctorMoneyTransactions",
                column: "ClinicMoneyTransactionId",
                unique: true,
                filter: "[ClinicMoneyTransactionId] IS NOT NULL");

            migrationBuilder.CreateIndex(
                name: "IX_DoctorMoneyTransactions_Code_ClinicId",
                table: "DoctorMoneyTransactions",
                columns: new[] { "Code", "ClinicId" },
                unique: true);

            migrationBuilder.CreateIndex(
                name: "IX_DoctorMoneyTransactions_CreatedId",
                table: "DoctorMoneyTransactions",
                column: "CreatedId");

            migrationBuilder.CreateIndex(
                name: "IX_DoctorMoneyTransactions_DoctorId",
                table: "DoctorMoneyTransactions",
                column: "DoctorId");

            migrationBuilder.CreateIndex(
                name: "IX_DoctorMoneyTransactions_ModifiedId",
                table: "DoctorMoneyTransactions",
                column: "ModifiedId");

            migrationBuilder.CreateIndex(
                name: "IX_DoctorMoneyTransactions_OperationRecordId",
                table: "DoctorMoneyTransactions",
                column: "OperationRecordId",
                unique: true,
                filter: "[OperationRecordId] IS NOT NULL");

            migrationBuilder.CreateIndex(
                name: "IX_DoctorOperationRatios_ClinicId",
                table: "DoctorOperationRatios",
                column: "ClinicId");

            migrationBuilder.CreateIndex(
                name: "IX_DoctorOperationRatios_Code_ClinicId",
                table: "DoctorOperationRatios",
                columns: new[] { "Code", "ClinicId" },
                unique: true);

            migrationBuilder.CreateIndex(
                name: "IX_DoctorOperationRatios_CreatedId",
                table: "DoctorOperationRatios",
                column: "CreatedId");

            migrationBuilder.CreateIndex(
                name: "IX_DoctorOperationRatios_DoctorId",
                table: "DoctorOperationRatios",
                column: "DoctorId");

            migrationBuilder.CreateIndex(
                name: "IX_DoctorOperationRatios_ModifiedId",
                table: "DoctorOperationRatios",
                column: "ModifiedId");

            migrationBuilder.CreateIndex(
                name: "IX_DoctorOperationRatios_OperationCategoryId",
                table: "DoctorOperationRatios",
                column: "OperationCategoryId");

            migrationBuilder.CreateIndex(
                name: "IX_DoctorOperationRatios_OperationId",
                table: "DoctorOperationRatios",
                column: "OperationId");

            migrationBuilder.CreateIndex(
                name: "IX_DoctorOperationTimes_ClinicId",
                table: "DoctorOperationTimes",
                column: "ClinicId");

            migrationBuilder.CreateIndex(
                name: "IX_DoctorOperationTimes_Code_ClinicId",
                table: "DoctorOperationTimes",
                columns: new[] { "Code", "ClinicId" },
                unique: true);

            migrationBuilder.CreateIndex(
                name: "IX_DoctorOperationTimes_CreatedId",
                table: "DoctorOperationTimes",
                column: "CreatedId");

            migrationBuilder.CreateIndex(
                name: "IX_DoctorOperationTimes_DoctorId",
                table: "DoctorOperationTimes",
                column: "DoctorId");

            migrationBuilder.CreateIndex(
                name: "IX_DoctorOperationTimes_ModifiedId",
                table: "DoctorOperationTimes",
                column: "ModifiedId");

            migrationBuilder.CreateIndex(
                name: "IX_DoctorOperationTimes_OperationCategoryId",
                table: "DoctorOperationTimes",
                column: "OperationCategoryId");

            migrationBuilder.CreateIndex(
                name: "IX_DoctorOperationTimes_OperationId",
                table: "DoctorOperationTimes",
                column: "OperationId");

            migrationBuilder.CreateIndex(
                name: "IX_DoctorUsers_ClinicId",
                table: "DoctorUsers",
                column: "ClinicId");

            migrationBuilder.CreateIndex(
                name: "IX_DoctorUsers_CreatedId",
                table: "DoctorUsers",
                column: "CreatedId");

            migrationBuilder.CreateIndex(
                name: "IX_DoctorUsers_DoctorId",
                table: "DoctorUsers",
                column: "DoctorId",
                unique: true);

            migrationBuilder.CreateIndex(
                name: "IX_DoctorUsers_ModifiedId",
                table: "DoctorUsers",
                column: "ModifiedId");

            migrationBuilder.CreateIndex(
                name: "IX_Doctors_ClinicId",
                table: "Doctors",
                column: "ClinicId");

            migrationBuilder.CreateIndex(
                name: "IX_Doctors_Code_ClinicId",
                table: "Doctors",
                columns: new[] { "Code", "ClinicId" },
                unique: true);

            migrationBuilder.CreateIndex(
                name: "IX_Doctors_CountryId",
                table: "Doctors",
                column: "CountryId");

            migrationBuilder.CreateIndex(
                name: "IX_Doctors_CreatedId",
                table: "Doctors",
                column: "CreatedId");

            migrationBuilder.CreateIndex(
                name: "IX_Doctors_ModifiedId",
                table: "Doctors",
                column: "ModifiedId");

            migrationBuilder.CreateIndex(
                name: "IX_Doctors_StateId",
                table: "Doctors",
                column: "StateId");

            migrationBuilder.CreateIndex(
                name: "IX_Doctors_TownId",
                table: "Doctors",
                column: "TownId");

            migrationBuilder.CreateIndex(
                name: "IX_Doctors_TownshipId",
                table: "Doctors",
                column: "TownshipId");

            migrationBuilder.CreateIndex(
                name: "IX_DrugCategories_ClinicId",
                table: "DrugCategories",
                column: "ClinicId");

            migrationBuilder.CreateIndex(
                name: "IX_DrugCategories_Code_ClinicId",
                table: "DrugCategories",
                columns: new[] { "Code", "ClinicId" },
                unique: true);

            migrationBuilder.CreateIndex(
                name: "IX_DrugCategories_CreatedId",
                table: "DrugCategories",
                column: "CreatedId");

            migrationBuilder.CreateIndex(
                name: "IX_DrugCategories_ModifiedId",
                table: "DrugCategories",
                column: "ModifiedId");

            migrationBuilder.CreateIndex(
                name: "IX_DrugCategories_ParentId",
                table: "DrugCategories",
                column: "ParentId");

            migrationBuilder.CreateIndex(
                name: "IX_DrugUnits_ClinicId",
                table: "DrugUnits",
                column: "ClinicId");

            migrationBuilder.CreateIndex(
                name: "IX_DrugUnits_Code_ClinicId",
                table: "DrugUnits",
                columns: new[] { "Code", "ClinicId" },
                unique: true);

            migrationBuilder.CreateIndex(
                name: "IX_DrugUnits_CreatedId",
                table: "DrugUnits",
                column: "CreatedId");

            migrationBuilder.CreateIndex(
                name: "IX_DrugUnits_DrugId",
                table: "DrugUnits",
                column: "DrugId");

            migrationBuilder.CreateIndex(
                name: "IX_DrugUnits_ModifiedId",
                table: "DrugUnits",
                column: "ModifiedId");

            migrationBuilder.CreateIndex(
                name: "IX_DrugUnits_UnitId",
                table: "DrugUnits",
                column: "UnitId");

            migrationBuilder.CreateIndex(
                name: "IX_Drugs_ClinicId",
                table: "Drugs",
                column: "ClinicId");

            migrationBuilder.CreateIndex(
                name: "IX_Drugs_Code_ClinicId",
                table: "Drugs",
                columns: new[] { "Code", "ClinicId" },
                unique: true);

            migrationBuilder.CreateIndex(
                name: "IX_Drugs_CreatedId",
                table: "Drugs",
                column: "CreatedId");

            migrationBuilder.CreateIndex(
                name: "IX_Drugs_DrugCategoryId",
                table: "Drugs",
                column: "DrugCategoryId");

            migrationBuilder.CreateIndex(
                name: "IX_Drugs_ModifiedId",
                table: "Drugs",
                column: "ModifiedId");

            migrationBuilder.CreateIndex(
                name: "IX_ExpenseCategories_ClinicId",
                table: "ExpenseCategories",
                column: "ClinicId");

            migrationBuilder.CreateIndex(
                name: "IX_ExpenseCategories_Code_ClinicId",
                table: "ExpenseCategories",
                columns: new[] { "Code", "ClinicId" },
                unique: true);

            migrationBuilder.CreateIndex(
                name: "IX_ExpenseCategories_CreatedId",
                table: "ExpenseCategories",
                column: "CreatedId");

            migrationBuilder.CreateIndex(
                name: "IX_ExpenseCategories_ModifiedId",
                table: "ExpenseCategories",
                column: "ModifiedId");

            migrationBuilder.CreateIndex(
                name: "IX_ExpenseCategories_ParentId",
                table: "ExpenseCategories",
                column: "ParentId");

            migrationBuilder.CreateIndex(
                name: "IX_Expenses_ClinicBranchId",
                table: "Expenses",
                column: "ClinicBranchId");

            migrationBuilder.CreateIndex(
                name: "IX_Expenses_ClinicId",
                table: "Expenses",
                column: "ClinicId");

            migrationBuilder.CreateIndex(
                name: "IX_Expenses_ClinicLockerId",
                table: "Expenses",
                column: "ClinicLockerId");

            migrationBuilder.CreateIndex(
                name: "IX_Expenses_ClinicMoneyTransactionId",
                table: "Expenses",
                column: "ClinicMoneyTransactionId",
                unique: true);

            migrationBuilder.CreateIndex(
                name: "IX_Expenses_Code_ClinicId",
                table: "Expenses",
                columns: new[] { "Code", "ClinicId" },
                unique: true);

            migrationBuilder.CreateIndex(
                name: "IX_Expenses_CreatedId",
                table: "Expenses",
                column: "CreatedId");

            migrationBuilder.CreateIndex(
                name: "IX_Expenses_ExpenseCategoryId",
                table: "Expenses",
                column: "ExpenseCategoryId");

            migrationBuilder.CreateIndex(
                name: "IX_Expenses_ModifiedId",
                table: "Expenses",
                column: "ModifiedId");

            migrationBuilder.CreateIndex(
                name: "IX_HeardAboutUs_CreatedId",
                table: "HeardAboutUs",
                column: "CreatedId");

            migrationBuilder.CreateIndex(
                name: "IX_HeardAboutUs_ModifiedId",
                table: "HeardAboutUs",
                column: "ModifiedId");

            migrationBuilder.CreateIndex(
                name: "IX_HubConnections_ClinicId",
                table: "HubConnections",
                column: "ClinicId");

            migrationBuilder.CreateIndex(
                name: "IX_MangerRefreshTokens_MangerId",
                table: "MangerRefreshTokens",
                column: "MangerId");

            migrationBuilder.CreateIndex(
                name: "IX_Mangers_Email",
                table: "Mangers",
                column: "Email",
                unique: true,
                filter: "[Email] IS NOT NULL");

            migrationBuilder.CreateIndex(
                name: "IX_Mangers_UserName",
                table: "Mangers",
                column: "UserName",
                unique: true,
                filter: "[UserName] IS NOT NULL");

            migrationBuilder.CreateIndex(
                name: "IX_MedicalOperationCosmeticProcedures_MedicalOperationId",
                table: "MedicalOperationCosmeticProcedures",
                column: "MedicalOperationId");

            migrationBuilder.CreateIndex(
                name: "IX_MedicalOperationLasers_MedicalOperationId",
                table: "MedicalOperationLasers",
                column: "MedicalOperationId");

            migrationBuilder.CreateIndex(
                name: "IX_MedicalOperationStools_MedicalOperationId",
                table: "MedicalOperationStools",
                column: "MedicalOperationId");

            migrationBuilder.CreateIndex(
                name: "IX_MedicalOperationUrines_MedicalOperationId",
                table: "MedicalOperationUrines",
                column: "MedicalOperationId");

            migrationBuilder.CreateIndex(
                name: "IX_MedicalOperations_ClinicBranchId",
                table: "MedicalOperations",
                column: "ClinicBranchId");

            migrationBuilder.CreateIndex(
                name: "IX_MedicalOperations_ClinicId",
                table: "MedicalOperations",
                column: "ClinicId");

            migrationBuilder.CreateIndex(
                name: "IX_MedicalOperations_Code_ClinicId",
                table: "MedicalOperations",
                columns: new[] { "Code", "ClinicId" },
                unique: true);

            migrationBuilder.CreateIndex(
                name: "IX_MedicalOperations_DoctorId",
                table: "MedicalOperations",
                column: "DoctorId");

            migrationBuilder.CreateIndex(
                name: "IX_MedicalOperations_PatientId",
                table: "MedicalOperations",
                column: "PatientId");

            migrationBuilder.CreateIndex(
                name: "IX_Messages_ClinicId",
                table: "Messages",
                column: "ClinicId");

            migrationBuilder.CreateIndex(
                name: "IX_Modules_CreatedId",
                table: "Modules",
                column: "CreatedId");

            migrationBuilder.CreateIndex(
                name: "IX_Modules_ModifiedId",
                table: "Modules",
                column: "ModifiedId");

            migrationBuilder.CreateIndex(
                name: "IX_Modules_ParentId",
                table: "Modules",
                column: "ParentId");

            migrationBuilder.CreateIndex(
                name: "IX_Nurses_ClinicId",
                table: "Nurses",
                column: "ClinicId");

            migrationBuilder.CreateIndex(
                name: "IX_Nurses_Code_ClinicId",
                table: "Nurses",
                columns: new[] { "Code", "ClinicId" },
                unique: true);

            migrationBuilder.CreateIndex(
                name: "IX_Nurses_CreatedId",
                table: "Nurses",
                column: "CreatedId");

            migrationBuilder.CreateIndex(
                name: "IX_Nurses_ModifiedId",
                table: "Nurses",
                column: "ModifiedId");

            migrationBuilder.CreateIndex(
                name: "IX_Occupations_ClinicId",
                table: "Occupations",
                column: "ClinicId");

            migrationBuilder.CreateIndex(
                name: "IX_Occupations_Code_ClinicId",
                table: "Occupations",
                columns: new[] { "Code", "ClinicId" },
                unique: true);

            migrationBuilder.CreateIndex(
                name: "IX_Occupations_CreatedId",
                table: "Occupations",
                column: "CreatedId");

            migrationBuilder.CreateIndex(
                name: "IX_Occupations_ModifiedId",
                table: "Occupations",
                column: "ModifiedId");

            migrationBuilder.CreateIndex(
                name: "IX_OperationCategories_ClinicId",
                table: "OperationCategories",
                column: "ClinicId");

            migrationBuilder.CreateIndex(
                name: "IX_OperationCategories_Code_ClinicId",
                table: "OperationCategories",
                columns: new[] { "Code", "ClinicId" },
                unique: true);

            migrationBuilder.CreateIndex(
                name: "IX_OperationCategories_CreatedId",
                table: "OperationCategories",
                column: "CreatedId");

            migrationBuilder.CreateIndex(
                name: "IX_OperationCategories_ModifiedId",
                table: "OperationCategories",
                column: "ModifiedId");

            migrationBuilder.CreateIndex(
                name: "IX_OperationCategories_ParentId",
                table: "OperationCategories",
                column: "ParentId");

            migrationBuilder.CreateIndex(
                name: "IX_OperationDrugs_ClinicId",
                table: "OperationDrugs",
                column: "ClinicId");

            migrationBuilder.CreateIndex(
                name: "IX_OperationDrugs_CreatedId",
                table: "OperationDrugs",
                column: "CreatedId");

            migrationBuilder.CreateIndex(
                name: "IX_OperationDrugs_DrugId",
                table: "OperationDrugs",
                column: "DrugId");

            migrationBuilder.CreateIndex(
                name: "IX_OperationDrugs_DrugUnitId",
                table: "OperationDrugs",
                column: "DrugUnitId");

            migrationBuilder.CreateIndex(
                name: "IX_OperationDrugs_ModifiedId",
                table: "OperationDrugs",
                column: "ModifiedId");

            migrationBuilder.CreateIndex(
                name: "IX_OperationDrugs_OperationId",
                table: "OperationDrugs",
                column: "OperationId");

            migrationBuilder.CreateIndex(
                name: "IX_OperationRecordConsumables_ClinicId",
                table: "OperationRecordConsumables",
                column: "ClinicId");

            migrationBuilder.CreateIndex(
                name: "IX_OperationRecordConsumables_Code_ClinicId",
                table: "OperationRecordConsumables",
                columns: new[] { "Code", "ClinicId" },
                unique: true);

            migrationBuilder.CreateIndex(
                name: "IX_OperationRecordConsumables_CreatedId",
                table: "OperationRecordConsumables",
                column: "CreatedId");

            migrationBuilder.CreateIndex(
                name: "IX_OperationRecordConsumables_ModifiedId",
                table: "OperationRecordConsumables",
                column: "ModifiedId");

            migrationBuilder.CreateIndex(
                name: "IX_OperationRecordConsumables_OperationRecordDrugId",
                table: "OperationRecordConsumables",
                column: "OperationRecordDrugId",
                unique: true,
                filter: "[OperationRecordDrugId] IS NOT NULL");

            migrationBuilder.CreateIndex(
                name: "IX_OperationRecordConsumables_OperationRecordId",
                table: "OperationRecordConsumables",
                column: "OperationRecordId");

            migrationBuilder.CreateIndex(
                name: "IX_OperationRecordDiscountReasons_ClinicId",
                table: "OperationRecordDiscountReasons",
                column: "ClinicId");

            migrationBuilder.CreateIndex(
                name: "IX_OperationRecordDiscountReasons_Code_ClinicId",
                table: "OperationRecordDiscountReasons",
                columns: new[] { "Code", "ClinicId" },
                unique: true);

            migrationBuilder.CreateIndex(
                name: "IX_OperationRecordDiscountReasons_CreatedId",
                table: "OperationRecordDiscountReasons",
                column: "CreatedId");

            migrationBuilder.CreateIndex(
                name: "IX_OperationRecordDiscountReasons_ModifiedId",
                table: "OperationRecordDiscountReasons",
                column: "ModifiedId");

            migrationBuilder.CreateIndex(
                name: "IX_OperationRecordDrugs_ClinicId",
                table: "OperationRecordDrugs",
                column: "ClinicId");

            migrationBuilder.CreateIndex(
                name: "IX_OperationRecordDrugs_ClinicStockId",
                table: "OperationRecordDrugs",
                column: "ClinicStockId");

            migrationBuilder.CreateIndex(
                name: "IX_OperationRecordDrugs_Code_ClinicId",
                table: "OperationRecordDrugs",
                columns: new[] { "Code", "ClinicId" },
                unique: true);

            migrationBuilder.CreateIndex(
                name: "IX_OperationRecordDrugs_CreatedId",
                table: "OperationRecordDrugs",
                column: "CreatedId");

            migrationBuilder.CreateIndex(
                name: "IX_OperationRecordDrugs_DrugId",
                table: "OperationRecordDrugs",
                column: "DrugId");

            migrationBuilder.CreateIndex(
                name: "IX_OperationRecordDrugs_DrugUnitId",
                table: "OperationRecordDrugs",
                column: "DrugUnitId");

            migrationBuilder.CreateIndex(
                name: "IX_OperationRecordDrugs_ModifiedId",
                table: "OperationRecordDrugs",
                column: "ModifiedId");

            migrationBuilder.CreateIndex(
                name: "IX_OperationRecordDrugs_OperationDrugId",
                table: "OperationRecordDrugs",
                column: "OperationDrugId");

            migrationBuilder.CreateIndex(
                name: "IX_OperationRecordDrugs_OperationRecordId",
                table: "OperationRecordDrugs",
                column: "OperationRecordId");

            migrationBuilder.CreateIndex(
                name: "IX_OperationRecordReceipts_ClinicId",
                table: "OperationRecordReceipts",
                column: "ClinicId");

            migrationBuilder.CreateIndex(
                name: "IX_OperationRecordReceipts_Code_ClinicId",
                table: "OperationRecordReceipts",
                columns: new[] { "Code", "ClinicId" },
                unique: true);

            migrationBuilder.CreateIndex(
                name: "IX_OperationRecordReceipts_CompanyMoneyTransactionId",
                table: "OperationRecordReceipts",
                column: "CompanyMoneyTransactionId");

            migrationBuilder.CreateIndex(
                name: "IX_OperationRecordReceipts_CreatedId",
                table: "OperationRecordReceipts",
                column: "CreatedId");

            migrationBuilder.CreateIndex(
                name: "IX_OperationRecordReceipts_ModifiedId",
                table: "OperationRecordReceipts",
                column: "ModifiedId");

            migrationBuilder.CreateIndex(
                name: "IX_OperationRecordReceipts_OperationRecordId",
                table: "OperationRecordReceipts",
                column: "OperationRecordId");

            migrationBuilder.CreateIndex(
                name: "IX_OperationRecordReceipts_PatientBundleId",
                table: "OperationRecordReceipts",
                column: "PatientBundleId");

            migrationBuilder.CreateIndex(
                name: "IX_OperationRecordReceipts_PatientMoneyPackageId",
                table: "OperationRecordReceipts",
                column: "PatientMoneyPackageId");

            migrationBuilder.CreateIndex(
                name: "IX_OperationRecordReceipts_PatientMoneyTransactionId",
                table: "OperationRecordReceipts",
                column: "PatientMoneyTransactionId");

            migrationBuilder.CreateIndex(
                name: "IX_OperationRecords_ClinicBranchId",
                table: "OperationRecords",
                column: "ClinicBranchId");

            migrationBuilder.CreateIndex(
                name: "IX_OperationRecords_ClinicId",
                table: "OperationRecords",
                column: "ClinicId");

            migrationBuilder.CreateIndex(
                name: "IX_OperationRecords_Code_ClinicId",
                table: "OperationRecords",
                columns: new[] { "Code", "ClinicId" },
                unique: true);

            migrationBuilder.CreateIndex(
                name: "IX_OperationRecords_CompanyId",
                table: "OperationRecords",
                column: "CompanyId");

            migrationBuilder.CreateIndex(
                name: "IX_OperationRecords_CreatedId",
                table: "OperationRecords",
                column: "CreatedId");

            migrationBuilder.CreateIndex(
                name: "IX_OperationRecords_DeviceId",
                table: "OperationRecords",
                column: "DeviceId");

            migrationBuilder.CreateIndex(
                name: "IX_OperationRecords_DoctorId",
                table: "OperationRecords",
                column: "DoctorId");

            migrationBuilder.CreateIndex(
                name: "IX_OperationRecords_ModifiedId",
                table: "OperationRecords",
                column: "ModifiedId");

            migrationBuilder.CreateIndex(
                name: "IX_OperationRecords_NurseId",
                table: "OperationRecords",
                column: "NurseId");

            migrationBuilder.CreateIndex(
                name: "IX_OperationRecords_OperationId",
                table: "OperationRecords",
                column: "OperationId");

            migrationBuilder.CreateIndex(
                name: "IX_OperationRecords_OperationRecordDiscountReasonId",
                table: "OperationRecords",
                column: "OperationRecordDiscountReasonId");

            migrationBuilder.CreateIndex(
                name: "IX_OperationRecords_PatientId",
                table: "OperationRecords",
                column: "PatientId");

            migrationBuilder.CreateIndex(
                name: "IX_Operations_ClinicId",
                table: "Operations",
                column: "ClinicId");

            migrationBuilder.CreateIndex(
                name: "IX_Operations_Code_ClinicId",
                table: "Operations",
                columns: new[] { "Code", "ClinicId" },
                unique: true);

            migrationBuilder.CreateIndex(
                name: "IX_Operations_CreatedId",
                table: "Operations",
                column: "CreatedId");

            migrationBuilder.CreateIndex(
                name: "IX_Operations_ModifiedId",
                table: "Operations",
                column: "ModifiedId");

            migrationBuilder.CreateIndex(
                name: "IX_Operations_OperationCategoryId",
                table: "Operations",
                column: "OperationCategoryId");

            migrationBuilder.CreateIndex(
                name: "IX_OrderRequestItems_ClinicId",
                table: "OrderRequestItems",
                column: "ClinicId");

            migrationBuilder.CreateIndex(
                name: "IX_OrderRequestItems_Code_ClinicId",
                table: "OrderRequestItems",
                columns: new[] { "Code", "ClinicId" },
                unique: true);

            migrationBuilder.CreateIndex(
                name: "IX_OrderRequestItems_CreatedId",
                table: "OrderRequestItems",
                column: "CreatedId");

            migrationBuilder.CreateIndex(
                name: "IX_OrderRequestItems_DrugId",
                table: "OrderRequestItems",
                column: "DrugId");

            migrationBuilder.CreateIndex(
                name: "IX_OrderRequestItems_DrugUnitId",
                table: "OrderRequestItems",
                column: "DrugUnitId");

            migrationBuilder.CreateIndex(
                name: "IX_OrderRequestItems_ModifiedId",
                table: "OrderRequestItems",
                column: "ModifiedId");

            migrationBuilder.CreateIndex(
                name: "IX_OrderRequestItems_OrderRequestId",
                table: "OrderRequestItems",
                column: "OrderRequestId");

            migrationBuilder.CreateIndex(
                name: "IX_OrderRequests_ClinicBranchId",
                table: "OrderRequests",
                column: "ClinicBranchId");

            migrationBuilder.CreateIndex(
                name: "IX_OrderRequests_ClinicId",
                table: "OrderRequests",
                column: "ClinicId");

            migrationBuilder.CreateIndex(
                name: "IX_OrderRequests_Code_ClinicId",
                table: "OrderRequests",
                columns: new[] { "Code", "ClinicId" },
                unique: true);

            migrationBuilder.CreateIndex(
                name: "IX_OrderRequests_CreatedId",
                table: "OrderRequests",
                column: "CreatedId");

            migrationBuilder.CreateIndex(
                name: "IX_OrderRequests_ModifiedId",
                table: "OrderRequests",
                column: "ModifiedId");

            migrationBuilder.CreateIndex(
                name: "IX_PartTypePermissionTypes_PartTypeId_PermissionTypeId",
                table: "PartTypePermissionTypes",
                columns: new[] { "PartTypeId", "PermissionTypeId" },
                unique: true);

            migrationBuilder.CreateIndex(
                name: "IX_PatientBundleConsumings_BundleItemId",
                table: "PatientBundleConsumings",
                column: "BundleItemId");

            migrationBuilder.CreateIndex(
                name: "IX_PatientBundleConsumings_ClinicBranchId",
                table: "PatientBundleConsumings",
                column: "ClinicBranchId");

            migrationBuilder.CreateIndex(
                name: "IX_PatientBundleConsumings_ClinicId",
                table: "PatientBundleConsumings",
                column: "ClinicId");

            migrationBuilder.CreateIndex(
                name: "IX_PatientBundleConsumings_Code_ClinicId",
                table: "PatientBundleConsumings",
                columns: new[] { "Code", "ClinicId" },
                unique: true);

            migrationBuilder.CreateIndex(
                name: "IX_PatientBundleConsumings_CreatedId",
                table: "PatientBundleConsumings",
                column: "CreatedId");

            migrationBuilder.CreateIndex(
                name: "IX_PatientBundleConsumings_ModifiedId",
                table: "PatientBundleConsumings",
                column: "ModifiedId");

            migrationBuilder.CreateIndex(
                name: "IX_PatientBundleConsumings_OperationRecordId",
                table: "PatientBundleConsumings",
                column: "OperationRecordId",
                unique: true);

            migrationBuilder.CreateIndex(
                name: "IX_PatientBundleConsumings_PatientBundleId",
                table: "PatientBundleConsumings",
                column: "PatientBundleId");

            migrationBuilder.CreateIndex(
                name: "IX_PatientBundlePayments_CashClinicMoneyTransactionId",
                table: "PatientBundlePayments",
                column: "CashClinicMoneyTransactionId",
                unique: true,
                filter: "[CashClinicMoneyTransactionId] IS NOT NULL");

            migrationBuilder.CreateIndex(
                name: "IX_PatientBundlePayments_CashLockerId",
                table: "PatientBundlePayments",
                column: "CashLockerId");

            migrationBuilder.CreateIndex(
                name: "IX_PatientBundlePayments_ClinicBranchId",
                table: "PatientBundlePayments",
                column: "ClinicBranchId");

            migrationBuilder.CreateIndex(
                name: "IX_PatientBundlePayments_ClinicId",
                table: "PatientBundlePayments",
                column: "ClinicId");

            migrationBuilder.CreateIndex(
                name: "IX_PatientBundlePayments_Code_ClinicId",
                table: "PatientBundlePayments",
                columns: new[] { "Code", "ClinicId" },
                unique: true);

            migrationBuilder.CreateIndex(
                name: "IX_PatientBundlePayments_CreatedId",
                table: "PatientBundlePayments",
                column: "CreatedId");

            migrationBuilder.CreateIndex(
                name: "IX_PatientBundlePayments_ModifiedId",
                table: "PatientBundlePayments",
                column: "ModifiedId");

            migrationBuilder.CreateIndex(
                name: "IX_PatientBundlePayments_PatientBundleId",
                table: "PatientBundlePayments",
                column: "PatientBundleId");

            migrationBuilder.CreateIndex(
                name: "IX_PatientBundlePayments_PatientMoneyTransactionId",
                table: "PatientBundlePayments",
                column: "PatientMoneyTransactionId");

            migrationBuilder.CreateIndex(
                name: "IX_PatientBundlePayments_PatientVisaTypeId",
                table: "PatientBundlePayments",
                column: "PatientVisaTypeId");

            migrationBuilder.CreateIndex(
                name: "IX_PatientBundlePayments_VisaClinicMoneyTransactionId",
                table: "PatientBundlePayments",
                column: "VisaClinicMoneyTransactionId",
                unique: true,
                filter: "[VisaClinicMoneyTransactionId] IS NOT NULL");

            migrationBuilder.CreateIndex(
                name: "IX_PatientBundlePayments_VisaLockerId",
                table: "PatientBundlePayments",
                column: "VisaLockerId");

            migrationBuilder.CreateIndex(
                name: "IX_PatientBundles_BundleId",
                table: "PatientBundles",
                column: "BundleId");

            migrationBuilder.CreateIndex(
                name: "IX_PatientBundles_ClinicBranchId",
                table: "PatientBundles",
                column: "ClinicBranchId");

            migrationBuilder.CreateIndex(
                name: "IX_PatientBundles_ClinicId",
                table: "PatientBundles",
                column: "ClinicId");

            migrationBuilder.CreateIndex(
                name: "IX_PatientBundles_Code_ClinicId",
                table: "PatientBundles",
                columns: new[] { "Code", "ClinicId" },
                unique: true);

            migrationBuilder.CreateIndex(
                name: "IX_PatientBundles_CreatedId",
                table: "PatientBundles",
                column: "CreatedId");

            migrationBuilder.CreateIndex(
                name: "IX_PatientBundles_ModifiedId",
                table: "PatientBundles",
                column: "ModifiedId");

            migrationBuilder.CreateIndex(
                name: "IX_PatientBundles_PatientId",
                table: "PatientBundles",
                column: "PatientId");

            migrationBuilder.CreateIndex(
                name: "IX_PatientFileWorkerTokens_ClinicId",
                table: "PatientFileWorkerTokens",
                column: "ClinicId");

            migrationBuilder.CreateIndex(
                name: "IX_PatientFileWorkerTokens_ClinicUserId",
                table: "PatientFileWorkerTokens",
                column: "ClinicUserId");

            migrationBuilder.CreateIndex(
                name: "IX_PatientFileWorkerTokens_Code_ClinicId",
                table: "PatientFileWorkerTokens",
                columns: new[] { "Code", "ClinicId" },
                unique: true);

            migrationBuilder.CreateIndex(
                name: "IX_PatientFileWorkerTokens_CreatedId",
                table: "PatientFileWorkerTokens",
                column: "CreatedId");

            migrationBuilder.CreateIndex(
                name: "IX_PatientFileWorkerTokens_MangerId",
                table: "PatientFileWorkerTokens",
                column: "MangerId");

            migrationBuilder.CreateIndex(
                name: "IX_PatientFileWorkerTokens_ModifiedId",
                table: "PatientFileWorkerTokens",
                column: "ModifiedId");

            migrationBuilder.CreateIndex(
                name: "IX_PatientFiles_ClinicId",
                table: "PatientFiles",
                column: "ClinicId");

            migrationBuilder.CreateIndex(
                name: "IX_PatientFiles_Code_ClinicId",
                table: "PatientFiles",
                columns: new[] { "Code", "ClinicId" },
                unique: true);

            migrationBuilder.CreateIndex(
                name: "IX_PatientFiles_MedicalOperationId",
                table: "PatientFiles",
                column: "MedicalOperationId");

            migrationBuilder.CreateIndex(
                name: "IX_PatientFiles_OperationRecordId",
                table: "PatientFiles",
                column: "OperationRecordId");

            migrationBuilder.CreateIndex(
                name: "IX_PatientFiles_PatientFileWorkerTokenId",
                table: "PatientFiles",
                column: "PatientFileWorkerTokenId");

            migrationBuilder.CreateIndex(
                name: "IX_PatientFiles_PatientId",
                table: "PatientFiles",
                column: "PatientId");

            migrationBuilder.CreateIndex(
                name: "IX_PatientMoneyPackages_CashClinicMoneyTransactionId",
                table: "PatientMoneyPackages",
                column: "CashClinicMoneyTransactionId",
                unique: true,
                filter: "[CashClinicMoneyTransactionId] IS NOT NULL");

            migrationBuilder.CreateIndex(
                name: "IX_PatientMoneyPackages_CashLockerId",
                table: "PatientMoneyPackages",
                column: "CashLockerId");

            migrationBuilder.CreateIndex(
                name: "IX_PatientMoneyPackages_ClinicBranchId",
                table: "PatientMoneyPackages",
                column: "ClinicBranchId");

            migrationBuilder.CreateIndex(
                name: "IX_PatientMoneyPackages_ClinicId",
                table: "PatientMoneyPackages",
                column: "ClinicId");

            migrationBuilder.CreateIndex(
                name: "IX_PatientMoneyPackages_Code_ClinicId",
                table: "PatientMoneyPackages",
                columns: new[] { "Code", "ClinicId" },
                unique: true);

            migrationBuilder.CreateIndex(
                name: "IX_PatientMoneyPackages_CreatedId",
                table: "PatientMoneyPackages",
                column: "CreatedId");

            migrationBuilder.CreateIndex(
                name: "IX_PatientMoneyPackages_ModifiedId",
                table: "PatientMoneyPackages",
                column: "ModifiedId");

            migrationBuilder.CreateIndex(
                name: "IX_PatientMoneyPackages_PatientId",
                table: "PatientMoneyPackages",
                column: "PatientId");

            migrationBuilder.CreateIndex(
                name: "IX_PatientMoneyPackages_PatientVisaTypeId",
                table: "PatientMoneyPackages",
                column: "PatientVisaTypeId");

            migrationBuilder.CreateIndex(
                name: "IX_PatientMoneyPackages_VisaClinicMoneyTransactionId",
                table: "PatientMoneyPackages",
                column: "VisaClinicMoneyTransactionId",
                unique: true,
                filter: "[VisaClinicMoneyTransactionId] IS NOT NULL");

            migrationBuilder.CreateIndex(
                name: "IX_PatientMoneyPackages_VisaLockerId",
                table: "PatientMoneyPackages",
                column: "VisaLockerId");

            migrationBuilder.CreateIndex(
                name: "IX_PatientMoneyTransactions_CashClinicMoneyTransactionId",
                table: "PatientMoneyTransactions",
                column: "CashClinicMoneyTransactionId",
                unique: true,
                filter: "[CashClinicMoneyTransactionId] IS NOT NULL");

            migrationBuilder.CreateIndex(
                name: "IX_PatientMoneyTransactions_CashLockerId",
                table: "PatientMoneyTransactions",
                column: "CashLockerId");

            migrationBuilder.CreateIndex(
                name: "IX_PatientMoneyTransactions_ClinicBranchId",
                table: "PatientMoneyTransactions",
                column: "ClinicBranchId");

            migrationBuilder.CreateIndex(
                name: "IX_PatientMoneyTransactions_ClinicId",
                table: "PatientMoneyTransactions",
                column: "ClinicId");

            migrationBuilder.CreateIndex(
                name: "IX_PatientMoneyTransactions_Code_ClinicId",
                table: "PatientMoneyTransactions",
                columns: new[] { "Code", "ClinicId" },
                unique: true);

            migrationBuilder.CreateIndex(
                name: "IX_PatientMoneyTransactions_CreatedId",
                table: "PatientMoneyTransactions",
                column: "CreatedId");

            migrationBuilder.CreateIndex(
                name: "IX_PatientMoneyTransactions_ModifiedId",
                table: "PatientMoneyTransactions",
                column: "ModifiedId");

            migrationBuilder.CreateIndex(
                name: "IX_PatientMoneyTransactions_PatientId",
                table: "PatientMoneyTransactions",
                column: "PatientId");

            migrationBuilder.CreateIndex(
                name: "IX_PatientMoneyTransactions_PatientVisaTypeId",
                table: "PatientMoneyTransactions",
                column: "PatientVisaTypeId");

            migrationBuilder.CreateIndex(
                name: "IX_PatientMoneyTransactions_RefundClinicMoneyTransactionId",
                table: "PatientMoneyTransactions",
                column: "RefundClinicMoneyTransactionId",
                unique: true,
                filter: "[RefundClinicMoneyTransactionId] IS NOT NULL");

            migrationBuilder.CreateIndex(
                name: "IX_PatientMoneyTransactions_RefundLockerId",
                table: "PatientMoneyTransactions",
                column: "RefundLockerId");

            migrationBuilder.CreateIndex(
                name: "IX_PatientMoneyTransactions_VisaClinicMoneyTransactionId",
                table: "PatientMoneyTransactions",
                column: "VisaClinicMoneyTransactionId",
                unique: true,
                filter: "[VisaClinicMoneyTransactionId] IS NOT NULL");

            migrationBuilder.CreateIndex(
                name: "IX_PatientMoneyTransactions_VisaLockerId",
                table: "PatientMoneyTransactions",
                column: "VisaLockerId");

            migrationBuilder.CreateIndex(
                name: "IX_PatientVisaTypes_ClinicId",
                table: "PatientVisaTypes",
                column: "ClinicId");

            migrationBuilder.CreateIndex(
                name: "IX_PatientVisaTypes_Code_ClinicId",
                table: "PatientVisaTypes",
                columns: new[] { "Code", "ClinicId" },
                unique: true);

            migrationBuilder.CreateIndex(
                name: "IX_PatientVisaTypes_CreatedId",
                table: "PatientVisaTypes",
                column: "CreatedId");

            migrationBuilder.CreateIndex(
                name: "IX_PatientVisaTypes_ModifiedId",
                table: "PatientVisaTypes",
                column: "ModifiedId");

            migrationBuilder.CreateIndex(
                name: "IX_Patients_BloodTypeId",
                table: "Patients",
                column: "BloodTypeId");

            migrationBuilder.CreateIndex(
                name: "IX_Patients_ClinicId",
                table: "Patients",
                column: "ClinicId");

            migrationBuilder.CreateIndex(
                name: "IX_Patients_Code_ClinicId",
                table: "Patients",
                columns: new[] { "Code", "ClinicId" },
                unique: true);

            migrationBuilder.CreateIndex(
                name: "IX_Patients_CountryId",
                table: "Patients",
                column: "CountryId");

            migrationBuilder.CreateIndex(
                name: "IX_Patients_CreatedId",
                table: "Patients",
                column: "CreatedId");

            migrationBuilder.CreateIndex(
                name: "IX_Patients_HeardAboutUsId",
                table: "Patients",
                column: "HeardAboutUsId");

            migrationBuilder.CreateIndex(
                name: "IX_Patients_ModifiedId",
                table: "Patients",
                column: "ModifiedId");

            migrationBuilder.CreateIndex(
                name: "IX_Patients_StateId",
                table: "Patients",
                column: "StateId");

            migrationBuilder.CreateIndex(
                name: "IX_Patients_SurnameId",
                table: "Patients",
                column: "SurnameId");

            migrationBuilder.CreateIndex(
                name: "IX_Patients_TownId",
                table: "Patients",
                column: "TownId");

            migrationBuilder.CreateIndex(
                name: "IX_Patients_TownshipId",
                table: "Patients",
                column: "TownshipId");

            migrationBuilder.CreateIndex(
                name: "IX_PurchaseInvoiceItems_ClinicId",
                table: "PurchaseInvoiceItems",
                column: "ClinicId");

            migrationBuilder.CreateIndex(
                name: "IX_PurchaseInvoiceItems_Code_ClinicId",
                table: "PurchaseInvoiceItems",
                columns: new[] { "Code", "ClinicId" },
                unique: true);

            migrationBuilder.CreateIndex(
                name: "IX_PurchaseInvoiceItems_CreatedId",
                table: "PurchaseInvoiceItems",
                column: "CreatedId");

            migrationBuilder.CreateIndex(
                name: "IX_PurchaseInvoiceItems_DrugId",
                table: "PurchaseInvoiceItems",
                column: "DrugId");

            migrationBuilder.CreateIndex(
                name: "IX_PurchaseInvoiceItems_DrugUnitId",
                table: "PurchaseInvoiceItems",
                column: "DrugUnitId");

            migrationBuilder.CreateIndex(
                name: "IX_PurchaseInvoiceItems_ModifiedId",
                table: "PurchaseInvoiceItems",
                column: "ModifiedId");

            migrationBuilder.CreateIndex(
                name: "IX_PurchaseInvoiceItems_PurchaseInvoiceId",
                table: "PurchaseInvoiceItems",
                column: "PurchaseInvoiceId");

            migrationBuilder.CreateIndex(
                name: "IX_PurchaseInvoices_ClinicBranchId",
                table: "PurchaseInvoices",
                column: "ClinicBranchId");

            migrationBuilder.CreateIndex(
                name: "IX_PurchaseInvoices_ClinicId",
                table: "PurchaseInvoices",
                column: "ClinicId");

            migrationBuilder.CreateIndex(
                name: "IX_PurchaseInvoices_ClinicStockId",
                table: "PurchaseInvoices",
                column: "ClinicStockId");

            migrationBuilder.CreateIndex(
                name: "IX_PurchaseInvoices_Code_ClinicId",
                table: "PurchaseInvoices",
                columns: new[] { "Code", "ClinicId" },
                unique: true);

            migrationBuilder.CreateIndex(
                name: "IX_PurchaseInvoices_CreatedId",
                table: "PurchaseInvoices",
                column: "CreatedId");

            migrationBuilder.CreateIndex(
                name: "IX_PurchaseInvoices_ModifiedId",
                table: "PurchaseInvoices",
                column: "ModifiedId");

            migrationBuilder.CreateIndex(
                name: "IX_PurchaseInvoices_SupplierId",
                table: "PurchaseInvoices",
                column: "SupplierId");

            migrationBuilder.CreateIndex(
                name: "IX_States_CountryId",
                table: "States",
                column: "CountryId");

            migrationBuilder.CreateIndex(
                name: "IX_States_CreatedId",
                table: "States",
                column: "CreatedId");

            migrationBuilder.CreateIndex(
                name: "IX_States_ModifiedId",
                table: "States",
                column: "ModifiedId");

            migrationBuilder.CreateIndex(
                name: "IX_StockDocumentClassifications_ClinicId",
                table: "StockDocumentClassifications",
                column: "ClinicId");

            migrationBuilder.CreateIndex(
                name: "IX_StockDocumentClassifications_Code_ClinicId",
                table: "StockDocumentClassifications",
                columns: new[] { "Code", "ClinicId" },
                unique: true);

            migrationBuilder.CreateIndex(
                name: "IX_StockDocumentClassifications_CreatedId",
                table: "StockDocumentClassifications",
                column: "CreatedId");

            migrationBuilder.CreateIndex(
                name: "IX_StockDocumentClassifications_ModifiedId",
                table: "StockDocumentClassifications",
                column: "ModifiedId");

            migrationBuilder.CreateIndex(
                name: "IX_StockDocumentClassifications_StockDocumentClassificationTypeId",
                table: "StockDocumentClassifications",
                column: "StockDocumentClassificationTypeId");

            migrationBuilder.CreateIndex(
                name: "IX_StockIncomingItems_ClinicId",
                table: "StockIncomingItems",
                column: "ClinicId");

            migrationBuilder.CreateIndex(
                name: "IX_StockIncomingItems_Code_ClinicId",
                table: "StockIncomingItems",
                columns: new[] { "Code", "ClinicId" },
                unique: true);

            migrationBuilder.CreateIndex(
                name: "IX_StockIncomingItems_CreatedId",
                table: "StockIncomingItems",
                column: "CreatedId");

            migrationBuilder.CreateIndex(
                name: "IX_StockIncomingItems_DrugId",
                table: "StockIncomingItems",
                column: "DrugId");

            migrationBuilder.CreateIndex(
                name: "IX_StockIncomingItems_DrugUnitId",
                table: "StockIncomingItems",
                column: "DrugUnitId");

            migrationBuilder.CreateIndex(
                name: "IX_StockIncomingItems_ModifiedId",
                table: "StockIncomingItems",
                column: "ModifiedId");

            migrationBuilder.CreateIndex(
                name: "IX_StockIncomingItems_StockIncomingId",
                table: "StockIncomingItems",
                column: "StockIncomingId");

            migrationBuilder.CreateIndex(
                name: "IX_StockIncomings_ClinicId",
                table: "StockIncomings",
                column: "ClinicId");

            migrationBuilder.CreateIndex(
                name: "IX_StockIncomings_ClinicStockId",
                table: "StockIncomings",
                column: "ClinicStockId");

            migrationBuilder.CreateIndex(
                name: "IX_StockIncomings_Code_ClinicId",
                table: "StockIncomings",
                columns: new[] { "Code", "ClinicId" },
                unique: true);

            migrationBuilder.CreateIndex(
                name: "IX_StockIncomings_CreatedId",
                table: "StockIncomings",
                column: "CreatedId");

            migrationBuilder.CreateIndex(
                name: "IX_StockIncomings_ModifiedId",
                table: "StockIncomings",
                column: "ModifiedId");

            migrationBuilder.CreateIndex(
                name: "IX_StockIncomings_StockDocumentClassificationId",
                table: "StockIncomings",
                column: "StockDocumentClassificationId");

            migrationBuilder.CreateIndex(
                name: "IX_StockOutcomingItems_ClinicId",
                table: "StockOutcomingItems",
                column: "ClinicId");

            migrationBuilder.CreateIndex(
                name: "IX_StockOutcomingItems_Code_ClinicId",
                table: "StockOutcomingItems",
                columns: new[] { "Code", "ClinicId" },
                unique: true);

            migrationBuilder.CreateIndex(
                name: "IX_StockOutcomingItems_CreatedId",
                table: "StockOutcomingItems",
                column: "CreatedId");

            migrationBuilder.CreateIndex(
                name: "IX_StockOutcomingItems_DrugId",
                table: "StockOutcomingItems",
                column: "DrugId");

            migrationBuilder.CreateIndex(
                name: "IX_StockOutcomingItems_DrugUnitId",
                table: "StockOutcomingItems",
                column: "DrugUnitId");

            migrationBuilder.CreateIndex(
                name: "IX_StockOutcomingItems_ModifiedId",
                table: "StockOutcomingItems",
                column: "ModifiedId");

            migrationBuilder.CreateIndex(
                name: "IX_StockOutcomingItems_StockOutcomingId",
                table: "StockOutcomingItems",
                column: "StockOutcomingId");

            migrationBuilder.CreateIndex(
                name: "IX_StockOutcomings_ClinicId",
                table: "StockOutcomings",
                column: "ClinicId");

            migrationBuilder.CreateIndex(
                name: "IX_StockOutcomings_ClinicStockId",
                table: "StockOutcomings",
                column: "ClinicStockId");

            migrationBuilder.CreateIndex(
                name: "IX_StockOutcomings_Code_ClinicId",
                table: "StockOutcomings",
                columns: new[] { "Code", "ClinicId" },
                unique: true);

            migrationBuilder.CreateIndex(
                name: "IX_StockOutcomings_CreatedId",
                table: "StockOutcomings",
                column: "CreatedId");

            migrationBuilder.CreateIndex(
                name: "IX_StockOutcomings_ModifiedId",
                table: "StockOutcomings",
                column: "ModifiedId");

            migrationBuilder.CreateIndex(
                name: "IX_StockOutcomings_StockDocumentClassificationId",
                table: "StockOutcomings",
                column: "StockDocumentClassificationId");

            migrationBuilder.CreateIndex(
                name: "IX_StockTransferItems_ClinicId",
                table: "StockTransferItems",
                column: "ClinicId");

            migrationBuilder.CreateIndex(
                name: "IX_StockTransferItems_Code_ClinicId",
                table: "StockTransferItems",
                columns: new[] { "Code", "ClinicId" },
                unique: true);

            migrationBuilder.CreateIndex(
                name: "IX_StockTransferItems_CreatedId",
                table: "StockTransferItems",
                column: "CreatedId");

            migrationBuilder.CreateIndex(
                name: "IX_StockTransferItems_DrugId",
                table: "StockTransferItems",
                column: "DrugId");

            migrationBuilder.CreateIndex(
                name: "IX_StockTransferItems_DrugUnitId",
                table: "StockTransferItems",
                column: "DrugUnitId");

            migrationBuilder.CreateIndex(
                name: "IX_StockTransferItems_ModifiedId",
                table: "StockTransferItems",
                column: "ModifiedId");

            migrationBuilder.CreateIndex(
                name: "IX_StockTransferItems_StockTransferId",
                table: "StockTransferItems",
                column: "StockTransferId");

            migrationBuilder.CreateIndex(
                name: "IX_StockTransfers_ClinicId",
                table: "StockTransfers",
                column: "ClinicId");

            migrationBuilder.CreateIndex(
                name: "IX_StockTransfers_Code_ClinicId",
                table: "StockTransfers",
                columns: new[] { "Code", "ClinicId" },
                unique: true);

            migrationBuilder.CreateIndex(
                name: "IX_StockTransfers_CreatedId",
                table: "StockTransfers",
                column: "CreatedId");

            migrationBuilder.CreateIndex(
                name: "IX_StockTransfers_FromClinicStockId",
                table: "StockTransfers",
                column: "FromClinicStockId");

            migrationBuilder.CreateIndex(
                name: "IX_StockTransfers_ModifiedId",
                table: "StockTransfers",
                column: "ModifiedId");

            migrationBuilder.CreateIndex(
                name: "IX_StockTransfers_ToClinicStockId",
                table: "StockTransfers",
                column: "ToClinicStockId");

            migrationBuilder.CreateIndex(
                name: "IX_SupplierCompanys_ClinicId",
                table: "SupplierCompanys",
                column: "ClinicId");

            migrationBuilder.CreateIndex(
                name: "IX_SupplierCompanys_Code_ClinicId",
                table: "SupplierCompanys",
                columns: new[] { "Code", "ClinicId" },
                unique: true);

            migrationBuilder.CreateIndex(
                name: "IX_SupplierCompanys_CountryId",
                table: "SupplierCompanys",
                column: "CountryId");

            migrationBuilder.CreateIndex(
                name: "IX_SupplierCompanys_CreatedId",
                table: "SupplierCompanys",
                column: "CreatedId");

            migrationBuilder.CreateIndex(
                name: "IX_SupplierCompanys_ModifiedId",
                table: "SupplierCompanys",
                column: "ModifiedId");

            migrationBuilder.CreateIndex(
                name: "IX_SupplierCompanys_StateId",
                table: "SupplierCompanys",
                column: "StateId");

            migrationBuilder.CreateIndex(
                name: "IX_SupplierCompanys_TownId",
                table: "SupplierCompanys",
                column: "TownId");

            migrationBuilder.CreateIndex(
                name: "IX_SupplierCompanys_TownshipId",
                table: "SupplierCompanys",
                column: "TownshipId");

            migrationBuilder.CreateIndex(
                name: "IX_SupplierMoneyTransactions_ClinicBranchId",
                table: "SupplierMoneyTransactions",
                column: "ClinicBranchId");

            migrationBuilder.CreateIndex(
                name: "IX_SupplierMoneyTransactions_ClinicId",
                table: "SupplierMoneyTransactions",
                column: "ClinicId");

            migrationBuilder.CreateIndex(
                name: "IX_SupplierMoneyTransactions_ClinicLockerId",
                table: "SupplierMoneyTransactions",
                column: "ClinicLockerId");

            migrationBuilder.CreateIndex(
                name: "IX_SupplierMoneyTransactions_ClinicMoneyTransactionId",
                table: "SupplierMoneyTransactions",
                column: "ClinicMoneyTransactionId",
                unique: true,
                filter: "[ClinicMoneyTransactionId] IS NOT NULL");

            migrationBuilder.CreateIndex(
                name: "IX_SupplierMoneyTransactions_Code_ClinicId",
                table: "SupplierMoneyTransactions",
                columns: new[] { "Code", "ClinicId" },
                unique: true);

            migrationBuilder.CreateIndex(
                name: "IX_SupplierMoneyTransactions_CreatedId",
                table: "SupplierMoneyTransactions",
                column: "CreatedId");

            migrationBuilder.CreateIndex(
                name: "IX_SupplierMoneyTransactions_ModifiedId",
                table: "SupplierMoneyTransactions",
                column: "ModifiedId");

            migrationBuilder.CreateIndex(
                name: "IX_SupplierMoneyTransactions_PurchaseInvoiceId",
                table: "SupplierMoneyTransactions",
                column: "PurchaseInvoiceId");

            migrationBuilder.CreateIndex(
                name: "IX_SupplierMoneyTransactions_SupplierId",
                table: "SupplierMoneyTransactions",
                column: "SupplierId");

            migrationBuilder.CreateIndex(
                name: "IX_Suppliers_ClinicId",
                table: "Suppliers",
                column: "ClinicId");

            migrationBuilder.CreateIndex(
                name: "IX_Suppliers_Code_ClinicId",
                table: "Suppliers",
                columns: new[] { "Code", "ClinicId" },
                unique: true);

            migrationBuilder.CreateIndex(
                name: "IX_Suppliers_CreatedId",
                table: "Suppliers",
                column: "CreatedId");

            migrationBuilder.CreateIndex(
                name: "IX_Suppliers_ModifiedId",
                table: "Suppliers",
                column: "ModifiedId");

            migrationBuilder.CreateIndex(
                name: "IX_Suppliers_SupplierCompanyId",
                table: "Suppliers",
                column: "SupplierCompanyId");

            migrationBuilder.CreateIndex(
                name: "IX_Surnames_CreatedId",
                table: "Surnames",
                column: "CreatedId");

            migrationBuilder.CreateIndex(
                name: "IX_Surnames_ModifiedId",
                table: "Surnames",
                column: "ModifiedId");

            migrationBuilder.CreateIndex(
                name: "IX_Towns_CreatedId",
                table: "Towns",
                column: "CreatedId");

            migrationBuilder.CreateIndex(
                name: "IX_Towns_ModifiedId",
                table: "Towns",
                column: "ModifiedId");

            migrationBuilder.CreateIndex(
                name: "IX_Towns_StateId",
                table: "Towns",
                column: "StateId");

            migrationBuilder.CreateIndex(
                name: "IX_Townships_CreatedId",
                table: "Townships",
                column: "CreatedId");

            migrationBuilder.CreateIndex(
                name: "IX_Townships_ModifiedId",
                table: "Townships",
                column: "ModifiedId");

            migrationBuilder.CreateIndex(
                name: "IX_Townships_TownId",
                table: "Townships",
                column: "TownId");

            migrationBuilder.CreateIndex(
                name: "IX_Units_ClinicId",
                table: "Units",
                column: "ClinicId");

            migrationBuilder.CreateIndex(
                name: "IX_Units_Code_ClinicId",
                table: "Units",
                columns: new[] { "Code", "ClinicId" },
                unique: true);

            migrationBuilder.CreateIndex(
                name: "IX_Units_CreatedId",
                table: "Units",
                column: "CreatedId");

            migrationBuilder.CreateIndex(
                name: "IX_Units_ModifiedId",
                table: "Units",
                column: "ModifiedId");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Tables are dropped leaf-first. SQL Server refuses DROP TABLE on a table that a
            // foreign key still references, so a table holding a foreign key must be dropped
            // before the table it points to. Moving a drop later than its target makes the
            // rollback fail at that statement.
            migrationBuilder.DropTable(
                name: "BookingOperations");

            migrationBuilder.DropTable(
                name: "ClinicBranchOperations");

            migrationBuilder.DropTable(
                name: "ClinicConfigurations");

            migrationBuilder.DropTable(
                name: "ClinicUserClinicBranchs");

            migrationBuilder.DropTable(
                name: "ClinicUserClinicLockers");

            migrationBuilder.DropTable(
                name: "ClinicUserClinicModules");

            migrationBuilder.DropTable(
                name: "ClinicUserClinicRooms");

            migrationBuilder.DropTable(
                name: "ClinicUserClinicStocks");

            migrationBuilder.DropTable(
                name: "ClinicUserConfigurations");

            migrationBuilder.DropTable(
                name: "ClinicUserPermissions");

            migrationBuilder.DropTable(
                name: "ClinicUserRefreshTokens");

            migrationBuilder.DropTable(
                name: "Companies");

            migrationBuilder.DropTable(
                name: "DeviceLasers");

            migrationBuilder.DropTable(
                name: "DoctorMoneyTransactions");

            migrationBuilder.DropTable(
                name: "DoctorOperationRatios");

            migrationBuilder.DropTable(
                name: "DoctorOperationTimes");

            migrationBuilder.DropTable(
                name: "DoctorRefreshTokens");

            migrationBuilder.DropTable(
                name: "DrugPrices");

            migrationBuilder.DropTable(
                name: "Expenses");

            migrationBuilder.DropTable(
                name: "HubConnections");

            migrationBuilder.DropTable(
                name: "IPInfos");

            migrationBuilder.DropTable(
                name: "MangerRefreshTokens");

            migrationBuilder.DropTable(
                name: "MedicalOperationCosmeticProcedures");

            migrationBuilder.DropTable(
                name: "MedicalOperationLasers");

            migrationBuilder.DropTable(
                name: "MedicalOperationLookups");

            migrationBuilder.DropTable(
                name: "MedicalOperationStools");

            migrationBuilder.DropTable(
                name: "MedicalOperationTypeSpecialities");

            migrationBuilder.DropTable(
                name: "MedicalOperationUrines");

            migrationBuilder.DropTable(
                name: "Messages");

            migrationBuilder.DropTable(
                name: "Occupations");

            migrationBuilder.DropTable(
                name: "OperationRecordConsumables");

            migrationBuilder.DropTable(
                name: "OperationRecordReceipts");

            migrationBuilder.DropTable(
                name: "OrderRequestItems");

            migrationBuilder.DropTable(
                name: "PatientBundleConsumings");

            migrationBuilder.DropTable(
                name: "PatientBundlePayments");

            migrationBuilder.DropTable(
                name: "PatientFiles");

            migrationBuilder.DropTable(
                name: "PurchaseInvoiceItems");

            migrationBuilder.DropTable(
                name: "StockIncomingItems");

            migrationBuilder.DropTable(
                name: "StockOutcomingItems");

            migrationBuilder.DropTable(
                name: "StockTransferItems");

            migrationBuilder.DropTable(
                name: "SupplierMoneyTransactions");

            // From this drop on, the list moves toward tables that others pointed at. The order
            // among the leaf drops above matters less than their all coming before the tables
            // below.
            migrationBuilder.DropTable(
                name: "Bookings");

            migrationBuilder.DropTable(
                name: "ClinicModules");

            migrationBuilder.DropTable(
                name: "PartTypePermissionTypes");

            migrationBuilder.DropTable(
                name: "ExpenseCategories");

            migrationBuilder.DropTable(
                name: "MedicalOperations");

            migrationBuilder.DropTable(
                name: "OperationRecordDrugs");

            migrationBuilder.DropTable(
                name: "PatientMoneyPackages");

            migrationBuilder.DropTable(
                name: "PatientMoneyTransactions");

            migrationBuilder.DropTable(
                name: "OrderRequests");

            migrationBuilder.DropTable(
                name: "BundleItems");

            migrationBuilder.DropTable(
                name: "PatientBundles");

            migrationBuilder.DropTable(
                name: "PatientFileWorkerTokens");

            migrationBuilder.DropTable(
                name: "StockIncomings");

            migrationBuilder.DropTable(
                name: "StockOutcomings");

            migrationBuilder.DropTable(
                name: "StockTransfers");

            migrationBuilder.DropTable(
                name: "PurchaseInvoices");

            migrationBuilder.DropTable(
                name: "BookingStatuses");

            migrationBuilder.DropTable(
                name: "ClinicRooms");

            migrationBuilder.DropTable(
                name: "Modules");

            // DoctorUsers is dropped well before Doctors, so no foreign key from it can block the
            // later drop.
            migrationBuilder.DropTable(
                name: "DoctorUsers");

            migrationBuilder.DropTable(
                name: "OperationDrugs");

            migrationBuilder.DropTable(
                name: "OperationRecords");

            migrationBuilder.DropTable(
                name: "ClinicMoneyTransactions");

            migrationBuilder.DropTable(
                name: "PatientVisaTypes");

            migrationBuilder.DropTable(
                name: "Bundles");

            migrationBuilder.DropTable(
                name: "StockDocumentClassifications");

            migrationBuilder.DropTable(
                name: "ClinicStocks");

            migrationBuilder.DropTable(
                name: "Suppliers");

            migrationBuilder.DropTable(
                name: "DrugUnits");

            migrationBuilder.DropTable(
                name: "Devices");

            migrationBuilder.DropTable(
                name: "Doctors");

            migrationBuilder.DropTable(
                name: "Nurses");

            migrationBuilder.DropTable(
                name: "OperationRecordDiscountReasons");

            migrationBuilder.DropTable(
                name: "Operations");

            // Patients comes only after every patient bundle, file and money table above. A
            // patient-owned table placed after this line would stop the drop.
            migrationBuilder.DropTable(
                name: "Patients");

            migrationBuilder.DropTable(
                name: "ClinicLockers");

            migrationBuilder.DropTable(
                name: "StockDocumentClassificationTypes");

            migrationBuilder.DropTable(
                name: "SupplierCompanys");

            migrationBuilder.DropTable(
                name: "Drugs");

            migrationBuilder.DropTable(
                name: "Units");

            migrationBuilder.DropTable(
                name: "DoctorSpecialities");

            migrationBuilder.DropTable(
                name: "OperationCategories");

            migrationBuilder.DropTable(
                name: "BloodTypes");

            migrationBuilder.DropTable(
                name: "HeardAboutUs");

            migrationBuilder.DropTable(
                name: "Surnames");

            migrationBuilder.DropTable(
                name: "ClinicBranches");

            migrationBuilder.DropTable(
                name: "DrugCategories");

            migrationBuilder.DropTable(
                name: "Townships");

            // ClinicUsers is dropped late because many of the join, token and permission tables
            // above carry its key.
            migrationBuilder.DropTable(
                name: "ClinicUsers");

            migrationBuilder.DropTable(
                name: "Towns");

            // Clinics comes after ClinicBranches and ClinicUsers so any keys those tables held on
            // it are already gone.
            migrationBuilder.DropTable(
                name: "Clinics");

            migrationBuilder.DropTable(
                name: "States");

            // Countries follows States, Towns and Townships to keep the location lookups dropped
            // from the most specific to the least.
            migrationBuilder.DropTable(
                name: "Countries");

            // Mangers is the last drop, after MangerRefreshTokens and every other table, so no
            // surviving table can reference it when it is removed.
            migrationBuilder.DropTable(
                name: "Mangers");
        }
    }
}
