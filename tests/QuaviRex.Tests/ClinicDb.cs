using HealthyPlusCore.Enums;
using Microsoft.Data.Sqlite;
using Microsoft.EntityFrameworkCore;
using QuaviRex.ClinicSection;
using QuaviRex.ClinicUserSection;
using QuaviRex.MangerSection;
using QuaviRex.MedicalStaffSection;
using QuaviRex.PatientSection;
using Xunit;

namespace QuaviRex.Tests;

/// <summary>
/// Opens HealthyPlusContext on an in-memory SQLite database, the way the example opens it on a
/// file, and stores the base rows the tests build on: a manager, a clinic with its branch and cash
/// locker, a clinic user, a patient and a doctor.
/// </summary>
public sealed class ClinicDb : IDisposable
{
    private readonly SqliteConnection connection = new("Data Source=:memory:");
    public readonly DateTime Now = DateTime.Now;
    public HealthyPlusContext Db { get; }
    public Manger Manger { get; } = new() { UserName = "owner", Name = "Owner", Note = "" };
    public Clinic Clinic { get; }
    public ClinicBranch Branch { get; }
    public ClinicLocker Locker { get; }
    public ClinicUser User { get; }
    public Patient Patient { get; }
    public Doctor Doctor { get; }

    public ClinicDb()
    {
        connection.Open();
        Db = Open();
        Db.Database.EnsureCreated();
        Clinic = new() { Name = "Healthy Plus", Email = "", Telephone = "", ContactName = "", Mobile = "", Logo = "", IsActive = true, Created = Manger, Deactivate = Manger };
        Branch = new() { Clinic = Clinic, Name = "Main", Created = Manger };
        Locker = new() { Clinic = Clinic, ClinicBranch = Branch, Name = "Cash", Created = Manger };
        User = new() { Clinic = Clinic, UserName = "reception", Name = "Reception" };
        Patient = new() { Clinic = Clinic, FirstName = "Sara", Created = User };
        Doctor = new() { Clinic = Clinic, Name = "Dr. Omar", Created = User };
        Store(Locker, Patient, Doctor).Dispose();
    }

    /// <summary>A new context on the same database, so what it reads comes from the stored rows.</summary>
    public HealthyPlusContext Open() => new(new DbContextOptionsBuilder<HealthyPlusContext>().UseSqlite(connection).Options);

    /// <summary>Saves the rows with the base context and returns a new context to read them back.</summary>
    public HealthyPlusContext Store(params object[] rows)
    {
        Db.AddRange(rows);
        Db.SaveChanges();
        return Open();
    }

    /// <summary>Makes the change in a new context and asserts that the database refuses it.</summary>
    public void Rejects(Action<HealthyPlusContext> change)
    {
        using var db = Open();
        change(db);
        Assert.Throws<DbUpdateException>(() => db.SaveChanges());
    }

    /// <summary>A cash movement in the base locker, made by the clinic user.</summary>
    public ClinicMoneyTransaction Cash(int code, float @in = 0, float @out = 0) => new()
    {
        Code = code, Clinic = Clinic, ClinicBranch = Branch, ClinicLocker = Locker, In = @in, Out = @out,
        TransactionDate = Now, CreatedByType = UserTypeEnum.ClinicUser, CreatedId = User.Id
    };

    public void Dispose()
    {
        Db.Dispose();
        connection.Dispose();
    }
}
