/*
 * Maps five result types to database views as keyless entities, so Entity Framework Core can read
 * query rows into them without a primary key and without tracking changes to them.
 */
using QuaviRex.ClinicSection;
using QuaviRex.ClinicUserSection;
using QuaviRex.MedicalStaffSection;
using QuaviRex.OperationRecordSection;
using QuaviRex.PatientSection;
using Microsoft.EntityFrameworkCore;

namespace QuaviRex.ModelRelation
{
    internal static class HasNoKeyRelation
    {
		/// <summary>
		/// Each Entity call configures one type on the given ModelBuilder.
		/// </summary>
		internal static void Apply(ModelBuilder modelBuilder)
		{
			modelBuilder.Entity<SP_GetMangerModule>(a =>
			{
				a.HasNoKey().ToView("SP_GetMangerModule");
			});

			modelBuilder.Entity<SP_OperationRecordStatistics>(a =>
			{
				// The view name here differs from the class name, and the mapping follows the
				// string.
				a.HasNoKey().ToView("SP_OperationRecordStatisticsByOperationCategory");
			});

			modelBuilder.Entity<SV_DoctorMoneyTransaction>(a =>
			{
				a.HasNoKey().ToView("SV_DoctorMoneyTransaction");
			});

			modelBuilder.Entity<SP_GetUserModule>(a =>
			{
				a.HasNoKey().ToView("SP_GetUserModule");
			}); 

			modelBuilder.Entity<SP_TransfersMoneyBetweenClinicAndPatients>(a =>
			{
				a.HasNoKey().ToView("SP_TransfersMoneyBetweenClinicAndPatients");
			});
		}
	}
}
