/*
 * Records one laser session under a medical operation, also linked through DeviceId to the device
 * that was used. Most settings are optional text, while the pulse count is a required int.
 */
using QuaviRex.DeviceSection;
using QuaviRex.Interface;
using System;

namespace QuaviRex.MedicalOperationSection.CosmeticSection
{
    public class MP_Laser : BaseMultiUserBranchTable, IUserOperationInterface,
        IUserCreatedInterface, IClinicInterface, IMedicalOperationInterface
    {
        public int MP_LaserId { get; set; }
        public int MedicalOperationId { get; set; }
        public DateTime Date { get; set; }
        public string? Fluence { get; set; }
        public string? PulseDuration { get; set; }
        /// <summary>
        /// Not nullable, so a row saved without a count stores 0.
        /// </summary>
        public int NumberOfPulses { get; set; }
        public string? Area { get; set; }
        public string? Power { get; set; }
        public string? SpotSize { get; set; }
        public string? Cooling { get; set; }
        public string? Indication { get; set; }
        public string? Notes { get; set; }

        /// <summary>
        /// A non-nullable int, so every session must reference a Device row.
        /// </summary>
        public int DeviceId { get; set; }
        public virtual Device Device { get; set; }
        public virtual MedicalOperation MedicalOperation { get; set; }


    }
}
