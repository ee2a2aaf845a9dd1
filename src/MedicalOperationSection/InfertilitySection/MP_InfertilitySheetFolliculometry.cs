/*
 * Stores one folliculometry reading under a medical operation. It has an explicit key, so many
 * readings can share a MedicalOperationId. Date and LMP are nullable here, and the follicle count
 * and size are optional.
 */
using QuaviRex.Interface;
using System;
using System.ComponentModel.DataAnnotations;

namespace QuaviRex.MedicalOperationSection.InfertilitySection
{
    public class MP_InfertilitySheetFolliculometry : BaseMultiUserBranchTable, IUserOperationInterface, IUserCreatedInterface, IClinicInterface,IMedicalOperationInterface
    {
        [Key]
        public int MP_InfertilitySheetFolliculometryId { get; set; }
        public int MedicalOperationId { get; set; }
        public DateTime? Date { get; set; }
        public DateTime? LMP { get; set; }
        public string? Drugs { get; set; }
        public int? NumberOfFollicles { get; set; }
        /// <summary>
        /// A single decimal, so one reading holds one size value next to the count.
        /// </summary>
        public decimal? SizeOfFollicles { get; set; }




        public virtual MedicalOperation MedicalOperation { get; set; }



    }
}
