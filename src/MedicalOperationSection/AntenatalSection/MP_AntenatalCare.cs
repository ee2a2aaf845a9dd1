/*
 * Holds one antenatal record per medical operation. Its key is MedicalOperationId, so any one
 * operation can have at most one such row. Every other field is nullable, so each can be left
 * empty.
 */
using QuaviRex.Interface;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace QuaviRex.MedicalOperationSection.AntenatalSection
{
    public class MP_AntenatalCare : BaseMultiUserBranchTable, IUserOperationInterface, IUserCreatedInterface,
        IClinicInterface, IMedicalOperationInterface
    {
        /// <summary>
        /// Not generated by the database: the caller must set it to the id of the MedicalOperation
        /// that the record belongs to before saving.
        /// </summary>
        [Key]
        [DatabaseGenerated(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.None)]
        public int MedicalOperationId { get; set; }
        public string? MarriageDuration { get; set; }
        public string? Age { get; set; }
        public string? GPA { get; set; }
        public DateTime? LMP { get; set; }
        public DateTime? EDD { get; set; }
        public string? RH { get; set; }
        public int? NVD { get; set; }
        public int? CS { get; set; }
        public string? MedicalHistory { get; set; }
        public string? SurgicalHistory { get; set; }

        public virtual MedicalOperation MedicalOperation { get; set; }


    }
}
