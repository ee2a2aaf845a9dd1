using QuaviRex.Interface;
using QuaviRex.MedicalStaffSection;
using System;
using System.Collections.Generic;

namespace QuaviRex.MedicalOperationSection.PrescriptionSection
{
    /// <summary>
    /// "وصفة طبية" (List/Edit): date, doctor's prescribed medicines table (name, dose, notes).
    /// </summary>
    public class Prescription : BasicDoctorUserTable, IUserOperationInterface, IUserCreatedInterface, IClinicInterface
    {
        /// <summary>
        /// Prescription header. Its lines are in PrescriptionItem.
        /// </summary>
        public int PrescriptionId { get; set; }

        /// <summary>
        /// Required. Every prescription belongs to exactly one medical operation, and one operation
        /// can have several prescriptions.
        /// </summary>
        public int MedicalOperationId { get; set; }

        /// <summary>
        /// Date of the prescription, kept apart from the operation's OperationDate.
        /// </summary>
        public DateTime Date { get; set; }

        /// <summary>Header-level notes (remarks/diagnosis area below items)</summary>
        public string? Notes { get; set; }

        public virtual MedicalOperation MedicalOperation { get; set; }
        /// <summary>
        /// Medicine lines, initialised empty so new prescriptions can add items at once.
        /// </summary>
        public virtual ICollection<PrescriptionItem> PrescriptionItem { get; set; } = new List<PrescriptionItem>();

    }
}
