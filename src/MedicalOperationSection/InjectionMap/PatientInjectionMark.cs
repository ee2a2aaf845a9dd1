/*
 * Records one injection entry for a patient at a single body zone: a material code, a unit amount,
 * a date, and an optional doctor, notes and medical operation.
 */
using QuaviRex.Interface;
using QuaviRex.PatientSection;
using System;
using System.ComponentModel.DataAnnotations.Schema;

namespace QuaviRex.MedicalOperationSection.InjectionMap
{
    /// <summary>
    /// One filler/neurotoxin session = one PatientInjectionMark row.
    /// </summary>

    public class PatientInjectionMark: BaseMultiUserTable, IClinicInterface, IUserOperationInterface, IUserCreatedInterface
    {
        public int PatientInjectionMarkId { get; set; }
        public int PatientId { get; set; }
        public int BodyZoneId { get; set; }

        /// <summary>
        /// Injected material, stored as an int code.
        /// </summary>
        public int MaterialType { get; set; }

        /// <summary>Injected units.</summary>
        public decimal Units { get; set; }

        public string? Notes { get; set; }

        /// <summary>
        /// Nullable, so a mark can exist without a medical operation; the MedicalOperation
        /// navigation is nullable to match.
        /// </summary>
        public int? MedicalOperationId { get; set; }



        /// <summary>
        /// Required, unlike the operation link, so every mark carries its own date.
        /// </summary>
        public DateTime OperationDate { get; set; }

        public int? DoctorId { get; set; }


        public virtual Patient Patient { get; set; }
        public virtual BodyZone BodyZone { get; set; }
        public virtual MedicalOperation? MedicalOperation { get; set; }
    }
}
