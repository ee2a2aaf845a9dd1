/*
 * Stores one dated set of body measurements under a medical operation; many rows can share a
 * MedicalOperationId, so the rows for one operation can be read as a history by Date.
 */
using QuaviRex.Interface;
using System;

namespace QuaviRex.MedicalOperationSection.DietSection
{
    public class MP_DietHistoryFollowup : BaseMultiUserBranchTable, IUserOperationInterface,
        IUserCreatedInterface, IClinicInterface, IMedicalOperationInterface
    {
        public int MP_DietHistoryFollowupId { get; set; }
        public int MedicalOperationId { get; set; }
        public DateTime Date { get; set; }
        /// <summary>
        /// Each measurement is a nullable double, so a measurement that was not taken stays null
        /// rather than 0.
        /// </summary>
        public double? Weight { get; set; }
        public double? Chest { get; set; }
        public double? AbdomenUpper { get; set; }
        public double? AbdomenLower { get; set; }
        public double? Waist { get; set; }
        public double? RightLeg { get; set; }
        public double? LeftLeg { get; set; }
        public double? RightArm { get; set; }
        public double? LeftArm { get; set; }
        public string? Notes { get; set; }

        public virtual MedicalOperation MedicalOperation { get; set; }

    }
}
