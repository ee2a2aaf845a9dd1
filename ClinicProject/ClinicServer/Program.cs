/*
 * Seeds a fresh database with one linked set of clinic rows, from the managing user down to a paid
 * operation and its cash entry. It then reads them back in a second context and prints a summary.
 * The first block builds the whole object graph in memory and saves it with a single SaveChanges.
 * The second block loads every navigation it prints through Include, because its rows come from
 * the database and not from the first context's tracked objects.
 */
using HealthyPlusCore.Enums;
using Microsoft.EntityFrameworkCore;
using QuaviRex;
using QuaviRex.BookingSection;
using QuaviRex.ClinicSection;
using QuaviRex.ClinicUserSection;
using QuaviRex.MangerSection;
using QuaviRex.MedicalStaffSection;
using QuaviRex.OperationRecordSection;
using QuaviRex.OperationSection;
using QuaviRex.PatientSection;

// The server opens the context with UseSqlServer; this example opens it on a SQLite file.
var options = new DbContextOptionsBuilder<HealthyPlusContext>().UseSqlite("Data Source=clinic.db").Options;
// Taken once so that every CreatedDate in the graph is the same instant, and the renewal falls
// exactly one year after the contract.
var now = DateTime.Now;

using (var db = new HealthyPlusContext(options))
{
    // Dropping and recreating the database on each run leaves only the rows saved below. That is
    // what lets the Single calls in the second block find exactly one booking and one operation
    // record.
    db.Database.EnsureDeleted();
    // EnsureCreated builds the schema straight from the model, not by running the migrations.
    db.Database.EnsureCreated();

    var manger = new Manger { UserName = "owner", Name = "Clinic owner", Note = "" };
    var clinic = new Clinic { Name = "Healthy Plus", Email = "info@healthyplus.example", Telephone = "0100", ContactName = "Clinic owner", Mobile = "0100", Logo = "", IsActive = true, ContractDate = now, RenewDate = now.AddYears(1), Created = manger, CreatedDate = now, Deactivate = manger };
    var branch = new ClinicBranch { Clinic = clinic, Name = "Main branch", IsMain = true, Created = manger, CreatedDate = now };
    var user = new ClinicUser { Clinic = clinic, UserName = "reception", Name = "Reception desk", RegisterDate = now };
    var patient = new Patient { Clinic = clinic, FirstName = "Sara", SecondName = "Hassan", Birthdate = new DateTime(1990, 5, 1), Created = user, CreatedDate = now };
    var doctor = new Doctor { Clinic = clinic, Name = "Dr. Omar", Created = user, CreatedDate = now };
    var booked = new BookingStatus { BookingStatusId = 1, NameEn = "Booked", NameAr = "محجوز", Color = "#2196f3", Created = manger, CreatedDate = now };
    var booking = new Booking { Clinic = clinic, ClinicBranch = branch, Doctor = doctor, Patient = patient, BookingStatus = booked, Date = now.Date, StartTime = "10:00", CreatedByType = UserTypeEnum.ClinicUser, CreatedId = user.Id, CreatedDate = now };
    var operation = new Operation { Clinic = clinic, Name = "Laser session", Cost = 300, Color = "", BookingInstructions = "", IsActive = true, Created = user, CreatedDate = now };
    var record = new OperationRecord { Clinic = clinic, ClinicBranch = branch, Patient = patient, Doctor = doctor, Operation = operation, OperationDate = now.Date, OperationTime = "10:30", Cost = 300, TotalCost = 300, FinalTotal = 300, IsPaid = true, Created = user, CreatedDate = now };
    var locker = new ClinicLocker { Clinic = clinic, ClinicBranch = branch, Name = "Reception cash", Created = manger, CreatedDate = now };
    var cash = new ClinicMoneyTransaction { Clinic = clinic, ClinicBranch = branch, ClinicLocker = locker, In = 300, TransactionDate = now, CreatedByType = UserTypeEnum.ClinicUser, CreatedId = user.Id, CreatedDate = now };
    var payment = new PatientMoneyTransaction { Clinic = clinic, ClinicBranch = branch, Patient = patient, PayCash = 300, CashLocker = locker, CashClinicMoneyTransaction = cash, TransactionDate = now, Created = user, CreatedDate = now };
    // The receipt is reachable only through the record's collection, so it is saved with the
    // record. It ties the 300 paid back to the patient payment and, through that payment, to the
    // locker's cash entry.
    record.OperationRecordReceipt.Add(new OperationRecordReceipt { Clinic = clinic, PatientMoneyTransaction = payment, Paid = 300, Created = user, CreatedDate = now });
    // Adding the booking and the record is enough, because EF Core tracks every new object
    // reachable from them. The clinic, branch, users, patient, doctor, status, operation, locker
    // and transactions are therefore inserted too.
    db.AddRange(booking, record);
    db.SaveChanges();
}

using (var db = new HealthyPlusContext(options))
{
    // Each ThenInclude continues from the entity named just before it. Without these loads the
    // navigations printed below would be null, since the options set up no lazy loading.
    var booking = db.Bookings.Include(b => b.ClinicBranch).ThenInclude(b => b.Clinic).ThenInclude(c => c.Created)
        .Include(b => b.Patient).ThenInclude(p => p.Created).Include(b => b.Doctor).Include(b => b.BookingStatus).Single();
    Console.WriteLine($"Clinic:    {booking.ClinicBranch.Clinic.Name}, {booking.ClinicBranch.Name} (manager {booking.ClinicBranch.Clinic.Created.Name})");
    Console.WriteLine($"Patient:   {booking.Patient.FirstName} {booking.Patient.SecondName}, registered by {booking.Patient.Created.Name}");
    Console.WriteLine($"Booking:   {booking.Date:yyyy-MM-dd} {booking.StartTime} with {booking.Doctor.Name}, {booking.BookingStatus.NameEn}");

    // The chain runs from receipt to patient payment to cash transaction to locker, so the cash
    // line below can read the locker name without another query.
    var record = db.OperationRecords.Include(r => r.Operation)
        .Include(r => r.OperationRecordReceipt).ThenInclude(r => r.PatientMoneyTransaction)
        .ThenInclude(p => p.CashClinicMoneyTransaction).ThenInclude(c => c.ClinicLocker).Single();
    var receipt = record.OperationRecordReceipt.Single();
    var cash = receipt.PatientMoneyTransaction.CashClinicMoneyTransaction;
    Console.WriteLine($"Operation: {record.Operation.Name}, total {record.FinalTotal}, receipt paid {receipt.Paid}");
    Console.WriteLine($"Cash:      {cash.In} in to {cash.ClinicLocker.Name}");
}
