/*
 * Lookup list of procedure classifications, each with a name, an optional colour and icon, and the
 * procedures that refer to it through MP_CosmeticProcedureClassificationId.
 */
using QuaviRex.Interface;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace QuaviRex.MedicalOperationSection.CosmeticSection.Lookup
{
    public class MP_CosmeticProcedureClassification : BasicDoctorUserTable, IUserOperationInterface, IUserCreatedInterface, IClinicInterface
    {
        public int MP_CosmeticProcedureClassificationId { get; set; }
        public string Name { get; set; }
        public string? Color { get; set; }
        public string? Icon { get; set; }

        /// <summary>
        /// Starts as an empty list, so a new classification has no procedures attached.
        /// </summary>
        public ICollection<MP_CosmeticProcedure> MP_CosmeticProcedure { get; set; } = new List<MP_CosmeticProcedure>();

    }
}
