/*
 * Stores one dated follow-up for a cosmetic medical operation, with optional procedure, material,
 * tools and notes text; many follow-ups can share one MedicalOperationId.
 */
using QuaviRex.Interface;
using System;

namespace QuaviRex.MedicalOperationSection.CosmeticSection
{
    public class MP_CosmeticProcedureFollowup : BaseMultiUserBranchTable, IUserOperationInterface,
        IUserCreatedInterface, IClinicInterface, IMedicalOperationInterface
    {
        /// <summary>
        /// The key is found by the convention of type name followed by Id.
        /// </summary>
        public int MP_CosmeticProcedureFollowupId { get; set; }
        public int MedicalOperationId { get; set; }
        public DateTime Date { get; set; }
        public string? Procedure { get; set; }
        public string? Material { get; set; }
        public string? Notes { get; set; }
        public string? Tools { get; set; }
        public MedicalOperation MedicalOperation { get; set; }

    }
}
