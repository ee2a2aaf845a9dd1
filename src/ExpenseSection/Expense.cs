/*
 * Records one expense with an optional category, a date, a title and an amount, tied to a clinic
 * locker and the money transaction behind it.
 */
using QuaviRex.ClinicSection;
using QuaviRex.Interface;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace QuaviRex.ExpenseSection
{
    public class Expense : BasicClinicUserBranchTable
    {
        public int ExpenseId { get; set; }

        public int? ExpenseCategoryId { get; set; }

        public DateTime TransactionDate { get; set; }

        public string Title { get; set; }

        public float Money { get; set; }
        /// <summary>
        /// These two ids are non-nullable, so every expense must reference a money transaction and
        /// a locker, while the category can be left empty.
        /// </summary>
        public int ClinicMoneyTransactionId { get; set; }
        public int ClinicLockerId { get; set; }
        public virtual ExpenseCategory ExpenseCategory { get; set; }
        public virtual ClinicLocker ClinicLocker { get; set; }

        public virtual ClinicMoneyTransaction ClinicMoneyTransaction { get; set; }

    }
}
