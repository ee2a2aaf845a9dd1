/*
 * Captures the full infertility intake sheet for one medical operation: couple details, medical
 * and surgical history, obstetric counts, each partner's occupation, habits and previous marriage,
 * two semen analyses, imaging and procedure findings, and IVF protocol text. The key is also the
 * operation id, so an operation has at most one sheet, and every field besides the key is
 * nullable.
 */
using QuaviRex.Interface;
using Microsoft.EntityFrameworkCore;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace QuaviRex.MedicalOperationSection.InfertilitySection
{
    /// <summary>
    /// Infertility Sheets — single layer: InfertilitySheet (MedicalOperationId PK).
    /// No log table.
    /// </summary>
    public class MP_InfertilitySheet : BaseMultiUserBranchTable, IUserOperationInterface, IUserCreatedInterface, IClinicInterface, IMedicalOperationInterface
    {
        /// <summary>
        /// The database does not generate this value; callers set it to the owning operation's id.
        /// </summary>
        [Key, DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int MedicalOperationId { get; set; }

        public string? Lady { get; set; }
        public string? Husband { get; set; }
        public string? MarriageDuration { get; set; }
        public string? Age { get; set; }
        public string? MedicalHistory { get; set; }
        public string? SurgicalHistory { get; set; }
        public string? GPA { get; set; }
        public DateTime? LMP { get; set; }
        public string? Sex { get; set; }
        /// <summary>
        /// NVD and CS are nullable counts, so null means not entered, which is distinct from zero.
        /// </summary>
        public int? NVD { get; set; }
        public int? CS { get; set; }
        public string? MaleOccupation { get; set; }
        public string? FemaleOccupation { get; set; }
        public string? MaleSpecialHabits { get; set; }
        public string? FemaleSpecialHabits { get; set; }
        public string? MalePreviousMarriage { get; set; }
        public string? FemalePreviousMarriage { get; set; }
        public string? SemenAnalysis1 { get; set; }
        public string? SemenAnalysis2 { get; set; }
        public string? Others { get; set; }
        public string? Ultrasound { get; set; }
        public string? HSG { get; set; }
        public string? Laparoscopy { get; set; }
        public string? Hysteroscopy { get; set; }
        public string? IVFProtocols { get; set; }


        public virtual MedicalOperation MedicalOperation { get; set; }
    }
}
