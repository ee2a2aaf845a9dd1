/*
 * Stores one visit under a medical operation. Unlike the single antenatal record keyed by
 * MedicalOperationId, many visits can share that id, and each has its own key, date and
 * VisitNumber.
 */
using QuaviRex.Interface;
using System;

namespace QuaviRex.MedicalOperationSection.AntenatalSection
{
    public class MP_AntenatalCareVisit : BaseMultiUserBranchTable, IUserOperationInterface,
        IUserCreatedInterface, IClinicInterface, IMedicalOperationInterface
    {
        /// <summary>
        /// There is no [Key] attribute; the key is found by convention because the name is the type
        /// name followed by Id.
        /// </summary>
        public int MP_AntenatalCareVisitId { get; set; }
        public int MedicalOperationId { get; set; }
        public DateTime Date { get; set; }
        /// <summary>
        /// A plain int, so nothing here keeps visit numbers unique or ordered within an operation.
        /// </summary>
        public int VisitNumber { get; set; }
        public string? GA { get; set; }
        public string? Hb { get; set; }
        public string? SinglePregnancy { get; set; }
        public string? BP { get; set; }
        public string? Urine { get; set; }
        public string? Presentation { get; set; }
        public double? Weight { get; set; }
        public string? RBS { get; set; }
        public string? GW { get; set; }
        public string? LL { get; set; }
        public string? Other { get; set; }
        public string? Placenta { get; set; }
        public string? AFI { get; set; }
        public string? Complaint { get; set; }


        public virtual MedicalOperation MedicalOperation { get; set; }

    }
}
