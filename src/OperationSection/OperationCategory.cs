/*
 * Categories of operations arranged as a tree through the nullable ParentId, where null marks a
 * top-level category. OperationCategoryParent is the parent row and Children holds the
 * sub-categories. Operations and doctor ratio and time settings also hang off a category.
 */
using QuaviRex.Interface;
using QuaviRex.MedicalStaffSection;
using System.ComponentModel.DataAnnotations.Schema;

namespace QuaviRex.OperationSection
{
    public class OperationCategory : BasicClinicUserTable, IUserOperationInterface, IUserCreatedInterface, IClinicInterface
    {
        public int OperationCategoryId { get; set; }
        public string Name { get; set; }
        public string BookingInstructions { get; set; }

        //Hirarchi Data

        public int? ParentId { get; set; } = null;

        /// <summary>
        /// Needed because ParentId does not match EF's default key name for this navigation, which
        /// would be OperationCategoryParentId.
        /// </summary>
        [ForeignKey("ParentId")]
        public virtual OperationCategory OperationCategoryParent { get; set; }

        public virtual ICollection<Operation> Operation { get; set; } = new List<Operation>();
        public virtual ICollection<OperationCategory> Children { get; set; } = new List<OperationCategory>();
        
        // DoctorCommissionSection relation
        public virtual ICollection<DoctorOperationRatio> DoctorOperationRatio { get; set; } = new List<DoctorOperationRatio>();
        public virtual ICollection<DoctorOperationTime> DoctorOperationTime { get; set; } = new List<DoctorOperationTime>();
    }
}
