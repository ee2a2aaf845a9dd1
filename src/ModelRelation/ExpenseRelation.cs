/*
 * Makes expense categories own their expenses and nest into a tree, with Restrict blocking deletes
 * while dependents exist.
 */
using QuaviRex.ExpenseSection;
using Microsoft.EntityFrameworkCore;

namespace QuaviRex.ModelRelation;

internal static class ExpenseRelation
{
    internal static void Apply(ModelBuilder modelBuilder)
    {
        modelBuilder.Entity<ExpenseCategory>()
            .HasMany(u => u.Expense)
            .WithOne(u => u.ExpenseCategory)
            .OnDelete(DeleteBehavior.Restrict);
        
        // A parent category cannot be deleted while it has children.
        modelBuilder.Entity<ExpenseCategory>()
            .HasMany(u => u.Children)
            .WithOne(u => u.ExpenseCategoryParent)
            .OnDelete(DeleteBehavior.Restrict);
    }
}
