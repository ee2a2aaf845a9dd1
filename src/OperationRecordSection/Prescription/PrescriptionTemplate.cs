/*
 * A named, reusable set of prescription lines held in Items. New templates start active, and each
 * item carries a SortOrder that places it in the list.
 */
using System.Collections.Generic;

using QuaviRex.Interface;

namespace QuaviRex.OperationRecordSection.Prescription
{
    public class PrescriptionTemplate : BasicClinicUserTable, IUserOperationInterface, IUserCreatedInterface, IClinicInterface
    {
        public int PrescriptionTemplateId { get; set; }
        public string Name { get; set; }
        public string? Notes { get; set; }
        public bool IsActive { get; set; } = true;

        public virtual ICollection<PrescriptionTemplateItem> Items { get; set; } = new List<PrescriptionTemplateItem>();
    }
}
