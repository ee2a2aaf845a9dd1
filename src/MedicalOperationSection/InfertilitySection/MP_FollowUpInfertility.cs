/*
 * Holds the follow-up infertility header for a medical operation as free-text fields about the
 * couple. It is keyed by the operation's id, so each operation has at most one such row.
 */
using QuaviRex.Interface;
using Microsoft.EntityFrameworkCore;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace QuaviRex.MedicalOperationSection.InfertilitySection
{
    /// <summary>
    /// Follow-up Infertility — single layer: FollowUpInfertility only.
    /// No log table.
    /// </summary>
    public class MP_FollowUpInfertility : BaseMultiUserBranchTable, IUserOperationInterface, IUserCreatedInterface, IClinicInterface, IMedicalOperationInterface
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
        public string? Number { get; set; }

        public virtual MedicalOperation MedicalOperation { get; set; }
    }
}
