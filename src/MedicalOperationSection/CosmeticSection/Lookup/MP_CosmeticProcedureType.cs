/*
 * Lookup list of procedure types, each with a name, an optional colour and icon, and the
 * procedures that refer to it through MP_CosmeticProcedureTypeId.
 */
using QuaviRex.Interface;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace QuaviRex.MedicalOperationSection.CosmeticSection.Lookup
{
    public class MP_CosmeticProcedureType : BasicDoctorUserTable, IUserOperationInterface, IUserCreatedInterface, IClinicInterface
    {
        public int MP_CosmeticProcedureTypeId { get; set; }
        public string Name { get; set; }
        public string? Color { get; set; }
        public string? Icon { get; set; }

        /// <summary>
        /// Initialised empty, so it is not null on a new instance.
        /// </summary>
        public ICollection<MP_CosmeticProcedure> MP_CosmeticProcedure { get; set; } = new List<MP_CosmeticProcedure>();

    }
}
