/*
 * Builds a tree of expense categories. A null ParentId marks a root; otherwise ParentId names the
 * parent, reached through ExpenseCategoryParent, while Children and Expense list the subcategories
 * and expenses filed under it.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace QuaviRex.ExpenseSection
{
    public class ExpenseCategory : BasicClinicUserTable
    {
        public int ExpenseCategoryId { get; set; }

        public string Name { get; set; }

        public int? ParentId { get; set; }
        [ForeignKey("ParentId")]
        public virtual ExpenseCategory ExpenseCategoryParent { get; set; }
        public virtual ICollection<ExpenseCategory> Children { get; set; } = new List<ExpenseCategory>();
        public virtual ICollection<Expense> Expense { get; set; } = new List<Expense>();

    }
}
