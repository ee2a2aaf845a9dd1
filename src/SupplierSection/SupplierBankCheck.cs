using QuaviRex.ClinicSection;
using QuaviRex.Interface;
using System.ComponentModel.DataAnnotations.Schema;

namespace QuaviRex.SupplierSection;

/// <summary>
/// Bank cheque issued to a supplier, drawn on a clinic bank account and tied to a locker.
/// </summary>
public class SupplierBankCheck: BasicClinicUserBranchTable, IClinicInterface
{
    public int SupplierBankCheckId { get; set; }

    public int ClinicBankId { get; set; }

    /// <summary>
    /// Not nullable, yet it has no initializer, so it must be set before saving.
    /// </summary>
    public string BankCheckNo { get; set; }

    /// <summary>
    /// Stored with two decimal places; extra digits are rounded or truncated by the database.
    /// </summary>
    [Column(TypeName ="decimal(18, 2)")]
    public decimal Value { get; set; }

    /// <summary>
    /// Date columns drop the time of day, so 14:30 on a release day is stored as that day only.
    /// </summary>
    [Column(TypeName = "Date")]
    public DateTime ReleaseDate { get; set; }

    [Column(TypeName = "Date")]
    public DateTime DueDate { get; set; }

    public string? Notes { get; set; }

    public int ClinicLockerId { get; set; } 

    /// <summary>
    /// Optional link to the clinic-side money record for this cheque.
    /// </summary>
    public int? ClinicMoneyTransactionId { get; set; }  // في حالت نقل التحويل بين الخزن تعتبر مصروف من الخزنة الاسيلة و ايراد في الخزنه الاخرى

    /// <summary>
    /// Optional link to the supplier-ledger entry for this cheque.
    /// </summary>
    public int? SupplierMoneyTransactionId { get; set; }

    /// <summary>
    /// Collected state and collection date are separate fields, so both should be set together.
    /// </summary>
    public bool IsCollected { get; set; }
    public DateTime? CollectionDate { get; set; }

    // معلومات المورد
    public int SupplierId { get; set; }


    public virtual ClinicMoneyTransaction ClinicMoneyTransaction { get; set; }

    public virtual SupplierSection.SupplierMoneyTransaction SupplierMoneyTransaction { get; set; }

    // هنا نقلنا العلاقة إلى ClinicLocker
    public virtual ClinicLocker ClinicLocker { get; set; }

    // خليناها علشان نجيب البيانات كلها
    public virtual ClinicBank ClinicBank { get; set; }

    public virtual Supplier Supplier { get; set; }
}
