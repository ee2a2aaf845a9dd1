/*
 * Stores follow-up infertility visits. Several rows may share one medical operation, and each row
 * carries an optional date, treatment ids and counts, and free-text notes.
 */
using QuaviRex.Interface;
using System;

namespace QuaviRex.MedicalOperationSection.InfertilitySection
{
    /// <summary>
    /// Follow-up Infertility Visits — single layer: FollowUpInfertilityVisit.
    /// No log table.
    /// </summary>
    public class MP_FollowUpInfertilityVisit : BaseMultiUserBranchTable, IUserOperationInterface, IUserCreatedInterface, IClinicInterface, IMedicalOperationInterface
    {
        /// <summary>
        /// This key has no DatabaseGenerated attribute, so by EF convention the database generates
        /// it, unlike the sibling tables keyed on MedicalOperationId.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Key]
        public int MP_FollowUpInfertilityVisitId { get; set; }
        public int MedicalOperationId { get; set; }
        public DateTime? Date { get; set; }
        public int? OperationId { get; set; }
        public int? TransferTypeId { get; set; }
        /// <summary>
        /// Held as a single string; this class does not parse or validate it.
        /// </summary>
        public string? TechniqueIds { get; set; }
        public int? NumberOfEmbryos { get; set; }
        public int? NumberOfTries { get; set; }
        public int? NumberOfDays { get; set; }
        public string? Notes { get; set; }




        public virtual MedicalOperation MedicalOperation { get; set; }
    }
}
