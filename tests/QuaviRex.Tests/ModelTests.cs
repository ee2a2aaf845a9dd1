/*
 * Exercises the clinic data model against a database by building entity graphs, storing them and
 * reading them back with eager loading, then asserting on the loaded values. Each test creates its
 * own ClinicDb, which supplies shared fixture rows (clinic, branch, manager, user, doctor,
 * patient, locker, a clock value) and a Cash helper for money transactions. Extra entities are
 * hung off those fixtures or passed to Store, whose returned context is then queried. Tests that
 * expect the database to refuse a change hand a lambda to Rejects, which gets a context to add or
 * remove rows through.
 */
using HealthyPlusCore.Enums;
using HealthyPlusCore.Enums.Table;
using Microsoft.EntityFrameworkCore;
using QuaviRex.BookingSection;
using QuaviRex.ClinicSection;
using QuaviRex.ClinicUserSection;
using QuaviRex.DrugSection;
using QuaviRex.ExpenseSection;
using QuaviRex.MangerSection;
using QuaviRex.MedicalOperationSection;
using QuaviRex.MedicalOperationSection.DietSection;
using QuaviRex.MedicalOperationSection.InjectionMap;
using QuaviRex.MedicalStaffSection;
using QuaviRex.OperationRecordSection;
using QuaviRex.OperationSection;
using QuaviRex.PatientSection;
using QuaviRex.StockTransactionSection;
using QuaviRex.StockTransactionSection.Invoice;
using QuaviRex.SupplierSection;
using QuaviRex.TuningSection;
using Xunit;

namespace QuaviRex.Tests;

public class ModelTests
{
    [Fact]
    public void ClinicBranchAndUserKeepTheirPermissions()
    {
        // Each test builds a fresh ClinicDb and disposes it at the end, so ids such as the ones
        // passed to Cash are only unique within one test.
        using var clinicDb = new ClinicDb();
        // The same insertNote instance feeds both the role permission and the user permission, so
        // both should end up pointing at one PartTypePermissionType row.
        var insertNote = new PartTypePermissionType { PartTypeId = PartTypeEnum.PatientNote, PermissionTypeId = PermissionTypeEnum.Insert };
        var role = new ClinicRole { Clinic = clinicDb.Clinic, NameEn = "Reception", NameAr = "استقبال", Created = clinicDb.Manger };
        role.ClinicRolePermission.Add(new ClinicRolePermission { PartTypePermissionType = insertNote });
        clinicDb.User.ClinicRole = role;
        clinicDb.User.ClinicUserClinicBranch.Add(new ClinicUserClinicBranch { ClinicBranch = clinicDb.Branch });
        clinicDb.User.ClinicUserPermission.Add(new ClinicUserPermission { PartTypePermissionType = insertNote });
        // Store is called with no arguments, so the new role, branch link and permissions are
        // saved only because the lines above attached them to the fixture user before this call.
        using var db = clinicDb.Store();

        // Each ThenInclude chain needs its own Include(x => x.ClinicUser) because one chain can
        // only follow a single path; this loads branches, permissions and role permissions
        // together.
        var clinic = db.Clinics.Include(x => x.ClinicBranch)
            .Include(x => x.ClinicUser).ThenInclude(u => u.ClinicUserClinicBranch)
            .Include(x => x.ClinicUser).ThenInclude(u => u.ClinicUserPermission).ThenInclude(p => p.PartTypePermissionType)
            .Include(x => x.ClinicUser).ThenInclude(u => u.ClinicRole!).ThenInclude(r => r.ClinicRolePermission).Single();
        var user = clinic.ClinicUser.Single();
        Assert.Equal(clinic.ClinicBranch.Single().ClinicBranchId, user.ClinicUserClinicBranch.Single().ClinicBranchId);
        var permission = user.ClinicUserPermission.Single().PartTypePermissionType;
        Assert.Equal((PartTypeEnum.PatientNote, PermissionTypeEnum.Insert), (permission.PartTypeId, permission.PermissionTypeId));
        // Confirms the role permission and the user permission share one id, which only holds if
        // the single insertNote instance was stored once and not duplicated.
        Assert.Equal(permission.PartTypePermissionTypeId, user.ClinicRole!.ClinicRolePermission.Single().PartTypePermissionTypeId);
    }

    [Fact]
    public void PatientKeepsBookingsAndNotesWithoutColor()
    {
        using var clinicDb = new ClinicDb();
        // The status id is set explicitly to 1, and this one instance is used by both the booking
        // and its status log.
        var booked = new BookingStatus { BookingStatusId = 1, NameEn = "Booked", NameAr = "محجوز", Color = "blue", Created = clinicDb.Manger };
        var booking = new Booking
        {
            Clinic = clinicDb.Clinic, ClinicBranch = clinicDb.Branch, Doctor = clinicDb.Doctor, Patient = clinicDb.Patient, BookingStatus = booked,
            Date = clinicDb.Now.Date, StartTime = "09:00", CreatedByType = UserTypeEnum.ClinicUser, CreatedId = clinicDb.User.Id
        };
        booking.BookingStatusLog.Add(new BookingStatusLog
        {
            Clinic = clinicDb.Clinic, BookingStatus = booked, CreatedByType = UserTypeEnum.ClinicUser, CreatedId = clinicDb.User.Id
        });
        clinicDb.Patient.PatientNote.Add(new PatientNote { Clinic = clinicDb.Clinic, Note = "Allergic to latex", Created = clinicDb.User });
        clinicDb.Patient.ReceptionNote.Add(new ReceptionNote { Clinic = clinicDb.Clinic, Note = "Prefers mornings", Created = clinicDb.User });
        // Passing booking to Store saves it along with its status log; the notes are saved through
        // the fixture patient they were added to.
        using var db = clinicDb.Store(booking);

        var patient = db.Patients.Include(p => p.Booking).ThenInclude(b => b.BookingStatusLog).ThenInclude(l => l.BookingStatus)
            .Include(p => p.Booking).ThenInclude(b => b.Doctor).Include(p => p.PatientNote).Include(p => p.ReceptionNote).Single();
        var stored = patient.Booking.Single();
        Assert.Equal(("Dr. Omar", "Booked"), (stored.Doctor.Name, stored.BookingStatusLog.Single().BookingStatus.NameEn));
        // Neither note sets Color, so a null Color after reload shows the column accepts and keeps
        // a missing value.
        Assert.Null(patient.PatientNote.Single().Color);
        Assert.Null(patient.ReceptionNote.Single().Color);
    }

    [Fact]
    public void OperationRecordReceiptsAndCashMovementsNeedNoBranchBalance()
    {
        using var clinicDb = new ClinicDb();
        var record = new OperationRecord
        {
            Clinic = clinicDb.Clinic, ClinicBranch = clinicDb.Branch, Patient = clinicDb.Patient, Doctor = clinicDb.Doctor,
            OperationDate = clinicDb.Now.Date, OperationTime = "10:00",
            Operation = new Operation { Clinic = clinicDb.Clinic, Name = "Laser", Cost = 300, Color = "", BookingInstructions = "", Created = clinicDb.User },
            Cost = 300, TotalCost = 300, FinalTotal = 300, Created = clinicDb.User
        };
        // The patient payment brings in 300 through a cash transaction with id 1 on the fixture
        // locker.
        var payment = new PatientMoneyTransaction
        {
            Clinic = clinicDb.Clinic, ClinicBranch = clinicDb.Branch, Patient = clinicDb.Patient, PayCash = 300, CashLocker = clinicDb.Locker,
            CashClinicMoneyTransaction = clinicDb.Cash(1, @in: 300), TransactionDate = clinicDb.Now, Created = clinicDb.User
        };
        record.OperationRecordReceipt.Add(new OperationRecordReceipt
        {
            Clinic = clinicDb.Clinic, PatientMoneyTransaction = payment, Paid = 300, Created = clinicDb.User
        });
        // The expense takes 50 out of the same locker through cash transaction id 2.
        var expense = new Expense
        {
            Clinic = clinicDb.Clinic, ClinicBranch = clinicDb.Branch, ClinicLocker = clinicDb.Locker, Title = "Gloves", Money = 50,
            ClinicMoneyTransaction = clinicDb.Cash(2, @out: 50), TransactionDate = clinicDb.Now, Created = clinicDb.User
        };
        // The doctor payout takes 100 out of the locker through cash transaction id 3 and is not
        // linked to any operation record.
        var payout = new DoctorMoneyTransaction
        {
            Clinic = clinicDb.Clinic, ClinicBranch = clinicDb.Branch, Doctor = clinicDb.Doctor, ClinicLocker = clinicDb.Locker, Out = 100,
            ClinicMoneyTransaction = clinicDb.Cash(3, @out: 100), TransactionDate = clinicDb.Now, Created = clinicDb.User
        };
        // The payment is not passed to Store; it is saved through the receipt that the record
        // holds.
        using var db = clinicDb.Store(record, expense, payout);

        var receipt = db.OperationRecordReceipts.Include(r => r.OperationRecord).ThenInclude(o => o.Operation)
            .Include(r => r.PatientMoneyTransaction).ThenInclude(p => p.CashClinicMoneyTransaction).Single();
        Assert.Equal(("Laser", 300f), (receipt.OperationRecord.Operation.Name, receipt.PatientMoneyTransaction.CashClinicMoneyTransaction.In));
        // The locker balance is summed from stored transactions rather than read from a stored
        // total: 300 in minus 50 minus 100 gives 150.
        Assert.Equal(150f, db.ClinicMoneyTransactions.Where(t => t.ClinicLockerId == clinicDb.Locker.ClinicLockerId).Sum(t => t.In - t.Out));
        // Read as the SV_DoctorMoneyTransaction view gives it: a payout with no operation record has a NULL operation name.
        var view = db.SV_DoctorMoneyTransaction.FromSqlRaw(@"SELECT d.*, op.PatientId, '' AS PatientName, o.Name AS OperationName,
            '' AS BranchName, op.Notes AS OperationRecordNote, NULL AS ClinicLocker FROM DoctorMoneyTransactions d
            LEFT JOIN OperationRecords op ON op.OperationRecordId = d.OperationRecordId LEFT JOIN Operations o ON o.OperationId = op.OperationId").Single();
        // Out comes back as 100 from the payout row, and the operation name is null because the
        // LEFT JOIN finds no operation record.
        Assert.Equal((100f, null), (view.Out, view.OperationName));
    }

    [Fact]
    public void StockDocumentsAndSupplierPaymentsKeepTheirDrugs()
    {
        using var clinicDb = new ClinicDb();
        // One stock instance is used by both the incoming document and the purchase invoice, so
        // both should reference the same stored row.
        var store = new ClinicStock { Clinic = clinicDb.Clinic, Name = "Store", Created = clinicDb.Manger };
        var drug = new Drug { Clinic = clinicDb.Clinic, Name = "Lidocaine", Created = clinicDb.User };
        var box = new DrugUnit
        {
            Clinic = clinicDb.Clinic, Drug = drug, Unit = new Unit { Clinic = clinicDb.Clinic, Name = "Box", Created = clinicDb.User }, Created = clinicDb.User
        };
        var incoming = new StockIncoming { Clinic = clinicDb.Clinic, ClinicStock = store, IncomingDate = clinicDb.Now.Date, Created = clinicDb.User };
        incoming.StockIncomingItem.Add(new StockIncomingItem { Clinic = clinicDb.Clinic, Drug = drug, DrugUnit = box, Count = 10, Created = clinicDb.User });
        var supplier = new Supplier { Clinic = clinicDb.Clinic, Name = "MedSupply", Created = clinicDb.User };
        var invoice = new PurchaseInvoice
        {
            Clinic = clinicDb.Clinic, ClinicBranch = clinicDb.Branch, ClinicStock = store, Supplier = supplier, ReleaseDate = clinicDb.Now.Date, Total = 500,
            Created = clinicDb.User
        };
        invoice.PurchaseInvoiceItem.Add(new PurchaseInvoiceItem
        {
            Clinic = clinicDb.Clinic, Drug = drug, DrugUnit = box, Count = 20, ItemPrice = 25, Created = clinicDb.User
        });
        // The supplier payment hangs off the supplier, which is reached through the invoice, so it
        // is saved without being passed to Store.
        supplier.SupplierMoneyTransaction.Add(new SupplierMoneyTransaction
        {
            Clinic = clinicDb.Clinic, ClinicBranch = clinicDb.Branch, ClinicLocker = clinicDb.Locker, PurchaseInvoice = invoice, In = 123456.78m,
            ClinicMoneyTransaction = clinicDb.Cash(1, @out: 500), TransactionDate = clinicDb.Now, Created = clinicDb.User
        });
        using var db = clinicDb.Store(incoming, invoice);

        // Loading starts from the single drug so the asserts can check that both the incoming item
        // and the invoice item point back to it.
        var stored = db.Drugs.Include(d => d.StockIncomingItem).ThenInclude(i => i.StockIncoming).ThenInclude(s => s.ClinicStock)
            .Include(d => d.PurchaseInvoiceItem).ThenInclude(i => i.PurchaseInvoice).ThenInclude(p => p.Supplier)
            .ThenInclude(s => s.SupplierMoneyTransaction).Single();
        Assert.Equal("Store", stored.StockIncomingItem.Single().StockIncoming.ClinicStock.Name);
        // The incoming count of 10 plus the invoice count of 20 gives 30, showing both document
        // lines are attached to the one drug.
        Assert.Equal(30f, stored.StockIncomingItem.Sum(i => i.Count) + stored.PurchaseInvoiceItem.Sum(i => i.Count));
        // An amount with eight significant digits and two decimals must come back exactly, so the
        // In column must keep that precision.
        Assert.Equal(123456.78m, stored.PurchaseInvoiceItem.Single().PurchaseInvoice.Supplier.SupplierMoneyTransaction.Single().In);
    }

    [Fact]
    public void MedicalOperationKeepsItsSheetAndInjectionMarks()
    {
        using var clinicDb = new ClinicDb();
        var operation = new MedicalOperation
        {
            Clinic = clinicDb.Clinic, ClinicBranch = clinicDb.Branch, Patient = clinicDb.Patient, Doctor = clinicDb.Doctor,
            OperationDate = clinicDb.Now, Diagnosis = "Localized obesity",
            MedicalOperationType = new MedicalOperationType { MedicalOperationTypeId = 2, NameEn = "Laser", Created = clinicDb.Manger },
            CreatedByType = UserTypeEnum.ClinicUser, CreatedId = clinicDb.User.Id
        };
        // The diet history is attached to the operation as a single navigation and is saved
        // together with it.
        operation.MP_DietHistory = new MP_DietHistory
        {
            Clinic = clinicDb.Clinic, ClinicBranch = clinicDb.Branch, HasLocalizedObesity = true,
            CreatedByType = UserTypeEnum.ClinicUser, CreatedId = clinicDb.User.Id
        };
        // One cheek zone instance is used by both the injection mark and the diet tag, so both
        // should refer to one BodyZone row.
        var cheek = new BodyZone { Code = "cheeks_l", NameEn = "Left cheek", NameAr = "الخد الأيسر", View = 1, RegionGroup = 1, SvgPathId = "z-cheek-l" };
        var mark = new PatientInjectionMark
        {
            Clinic = clinicDb.Clinic, Patient = clinicDb.Patient, BodyZone = cheek, MedicalOperation = operation, Units = 2.5m, OperationDate = clinicDb.Now,
            CreatedByType = UserTypeEnum.ClinicUser, CreatedId = clinicDb.User.Id
        };
        // The tag sets ClinicId directly instead of a Clinic navigation, taking the id from the
        // fixture clinic.
        var tag = new DietHistoryBodyZone { MedicalOperation = operation, BodyZone = cheek, ClinicId = clinicDb.Clinic.ClinicId };
        // Only the mark and the tag are passed in; the operation, its type and its diet history
        // are saved through the mark's navigation.
        using var db = clinicDb.Store(mark, tag);

        var stored = db.PatientInjectionMarks.Include(m => m.BodyZone).Include(m => m.MedicalOperation!).ThenInclude(o => o.MP_DietHistory)
            .Include(m => m.MedicalOperation!).ThenInclude(o => o.MedicalOperationType).Single();
        // Units of 2.5 must come back as an exact decimal, alongside the zone code and the
        // operation type name.
        Assert.Equal(("cheeks_l", 2.5m, "Laser"), (stored.BodyZone.Code, stored.Units, stored.MedicalOperation!.MedicalOperationType!.NameEn));
        Assert.True(stored.MedicalOperation.MP_DietHistory!.HasLocalizedObesity);
        // The tag is looked up by the operation's generated id, which is only known after Store
        // has saved the operation.
        Assert.Equal(cheek.BodyZoneId, db.DietHistoryBodyZones.Single(z => z.MedicalOperationId == operation.MedicalOperationId).BodyZoneId);
    }

    [Fact]
    public void RowsStillNamedElsewhereCannotBeDeleted()
    {
        using var clinicDb = new ClinicDb();
        var drug = new Drug { Clinic = clinicDb.Clinic, Name = "Lidocaine", Created = clinicDb.User };
        var box = new DrugUnit
        {
            Clinic = clinicDb.Clinic, Drug = drug, Unit = new Unit { Clinic = clinicDb.Clinic, Name = "Box", Created = clinicDb.User }, Created = clinicDb.User
        };
        var incoming = new StockIncoming
        {
            Clinic = clinicDb.Clinic, ClinicStock = new ClinicStock { Clinic = clinicDb.Clinic, Name = "Store", Created = clinicDb.Manger }, Created = clinicDb.User
        };
        incoming.StockIncomingItem.Add(new StockIncomingItem { Clinic = clinicDb.Clinic, Drug = drug, DrugUnit = box, Count = 10, Created = clinicDb.User });
        var booking = new Booking
        {
            Clinic = clinicDb.Clinic, ClinicBranch = clinicDb.Branch, Doctor = clinicDb.Doctor, Patient = clinicDb.Patient,
            CreatedByType = UserTypeEnum.ClinicUser, CreatedId = clinicDb.User.Id,
            BookingStatus = new BookingStatus { BookingStatusId = 1, NameEn = "Booked", NameAr = "", Color = "", Created = clinicDb.Manger }
        };
        // The context Store returns is disposed at once, since the checks below each run through
        // Rejects.
        clinicDb.Store(incoming, booking, clinicDb.Cash(1, @in: 10)).Dispose();

        // Every row removed here is still referenced by stored rows (stock, booking, cash
        // transaction or fixtures), and the test expects each removal to be refused.
        clinicDb.Rejects(db => db.Remove(db.Mangers.Single()));
        clinicDb.Rejects(db => db.Remove(db.Clinics.Single()));
        clinicDb.Rejects(db => db.Remove(db.ClinicLockers.Single()));
        clinicDb.Rejects(db => db.Remove(db.Patients.Single()));
        clinicDb.Rejects(db => db.Remove(db.BookingStatuses.Single()));
        clinicDb.Rejects(db => db.Remove(db.Drugs.Single()));
    }

    [Fact]
    public void UniqueIndexesRefuseASecondRow()
    {
        using var clinicDb = new ClinicDb();
        var permission = new PartTypePermissionType { PartTypeId = PartTypeEnum.PatientNote, PermissionTypeId = PermissionTypeEnum.Insert };
        clinicDb.User.ClinicUserPermission.Add(new ClinicUserPermission { PartTypePermissionType = permission });
        // The permission and the user link are saved through the fixture user before any
        // duplicates are tried.
        clinicDb.Store().Dispose();

        // A second patient reuses the stored patient's code within the same clinic.
        clinicDb.Rejects(db => db.Add(new Patient
        {
            Code = clinicDb.Patient.Code, ClinicId = clinicDb.Clinic.ClinicId, FirstName = "Other", CreatedId = clinicDb.User.Id
        }));
        // This manager reuses the user name "owner", which the test expects to clash with a stored
        // manager.
        clinicDb.Rejects(db => db.Add(new Manger { UserName = "owner", Name = "Other", Note = "" }));
        // The same part type and permission type pair as the stored row is added again.
        clinicDb.Rejects(db => db.Add(new PartTypePermissionType { PartTypeId = PartTypeEnum.PatientNote, PermissionTypeId = PermissionTypeEnum.Insert }));
        // The same user and permission pair is linked a second time.
        clinicDb.Rejects(db => db.Add(new ClinicUserPermission
        {
            ClinicUserId = clinicDb.User.Id, PartTypePermissionTypeId = permission.PartTypePermissionTypeId
        }));
    }

    [Fact]
    public void RequiredLinksMustNameAStoredRow()
    {
        using var clinicDb = new ClinicDb();
        // Ids are read from the fixtures so the new rows below can be set by key without
        // navigations.
        int clinic = clinicDb.Clinic.ClinicId, branch = clinicDb.Branch.ClinicBranchId;
        // The booking sets no patient, so the test expects it to fail on that required link.
        clinicDb.Rejects(db => db.Add(new Booking
        {
            ClinicId = clinic, ClinicBranchId = branch, DoctorId = clinicDb.Doctor.DoctorId, BookingStatusId = 1,
            CreatedByType = UserTypeEnum.ClinicUser, CreatedId = clinicDb.User.Id
        }));
        // Operation record 1 is referenced, but this test adds no operation record.
        clinicDb.Rejects(db => db.Add(new OperationRecordReceipt { ClinicId = clinic, OperationRecordId = 1, CreatedId = clinicDb.User.Id }));
        // Locker 99 is referenced, but no locker with that id is added in this test.
        clinicDb.Rejects(db => db.Add(new ClinicMoneyTransaction
        {
            ClinicId = clinic, ClinicBranchId = branch, ClinicLockerId = 99, CreatedByType = UserTypeEnum.ClinicUser, CreatedId = clinicDb.User.Id
        }));
        // The creator id "no-such-user" names no stored user.
        clinicDb.Rejects(db => db.Add(new Patient { Code = 1, ClinicId = clinic, FirstName = "Nobody's", CreatedId = "no-such-user" }));
    }

    [Fact]
    public void RolesDataSeedsTheRolesAManagerIsGiven()
    {
        using var clinicDb = new ClinicDb();
        // Only the manager role link is stored; the role rows themselves are expected to come from
        // seeded data.
        using var db = clinicDb.Store(new MangerRole { UserId = clinicDb.Manger.Id, RoleId = RoleEnum.FullAccess.GetStringValue() });

        // Ordering by Id expects exactly two roles, FullAccess then Manger, in that order.
        Assert.Equal(new[] { RoleEnum.FullAccess.GetStringValue(), RoleEnum.Manger.GetStringValue() }, db.Roles.OrderBy(r => r.Id).Select(r => r.Id));
        var manger = db.Mangers.Include(m => m.MangerRole).ThenInclude(r => r.Role).Single();
        // The loaded role name must match "FullAccess" through the manager's role link.
        Assert.Equal("FullAccess", manger.MangerRole.Single().Role.Name);
    }
}
