/*
 * Records one cosmetic procedure performed under a medical operation on a given date, with its
 * settings kept as optional text. Each procedure points at one type and one classification from
 * the lookup tables, and those lookups list it back through their MP_CosmeticProcedure
 * collections.
 */
using QuaviRex.Interface;
using QuaviRex.MedicalOperationSection.CosmeticSection.Lookup;
using System;
using System.Collections.Generic;

namespace QuaviRex.MedicalOperationSection.CosmeticSection
{
    public class MP_CosmeticProcedure : BaseMultiUserBranchTable, IUserOperationInterface,
        IUserCreatedInterface, IClinicInterface, IMedicalOperationInterface
    {
        public int MP_CosmeticProcedureId { get; set; }
        public int MedicalOperationId { get; set; }
        public DateTime Date { get; set; }
        /// <summary>
        /// Non-nullable ints, so every procedure needs both a type and a classification; a value
        /// left unset is 0.
        /// </summary>
        public int MP_CosmeticProcedureTypeId { get; set; }
        public int MP_CosmeticProcedureClassificationId { get; set; }
        public string? Site { get; set; }
        public string? Number { get; set; }
        public string? Indecation { get; set; }
        public string? Depeth { get; set; }
        public string? Energy { get; set; }
        public string? Cartrage { get; set; }
        public string? Shots { get; set; }
        public string? Spacing { get; set; }
        public string? DualTime { get; set; }
        public string? Stack { get; set; }

        public MedicalOperation MedicalOperation { get; set; }
        public MP_CosmeticProcedureType MP_CosmeticProcedureType { get; set; }
        public MP_CosmeticProcedureClassification MP_CosmeticProcedureClassification { get; set; }

    }
}
