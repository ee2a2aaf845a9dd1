/*
 * Stores one diet history per medical operation, keyed by MedicalOperationId, so an operation has
 * at most one. Most questions pair a yes or no flag with a text field for details; two flags have
 * no text, and the record ends with free text. Nothing here links a flag to its text, so the text
 * can be set while the flag is false.
 */
using QuaviRex.Interface;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace QuaviRex.MedicalOperationSection.DietSection
{
    public class MP_DietHistory : BaseMultiUserBranchTable,IUserOperationInterface,
        IUserCreatedInterface, IClinicInterface, IMedicalOperationInterface
    {
        /// <summary>
        /// Supplied by the caller rather than generated by the database; it must match the owning
        /// MedicalOperation.
        /// </summary>
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        [Required]
        public int MedicalOperationId { get; set; }
        public bool ConsumeCaffeineDaily { get; set; }
        public string? CaffeineDaily { get; set; }
        public bool ConsumeSweetsFrequently { get; set; }
        public string? SweetsFrequently { get; set; }
        public bool UseSpicyFoods { get; set; }
        public string? SpicyFoods { get; set; }
        public bool HaveChronicDisease { get; set; }
        public string? ChronicDisease { get; set; }
        public bool DoPreviousSurgeries { get; set; }
        public string? PreviousSurgeries { get; set; }
        public bool HasAnyAllergies { get; set; }
        public string? AnyAllergies { get; set; }
        public bool HasLocalizedObesity { get; set; }
        public string? LocalizedObesity { get; set; }
        public bool HaveIrregularMenstrualCycle { get; set; }
        public bool CurrentlyPregnantOrBreastfeeding { get; set; }
        public string? PastWeightReductionTrials { get; set; }

        public virtual MedicalOperation MedicalOperation { get; set; }

    }
}
