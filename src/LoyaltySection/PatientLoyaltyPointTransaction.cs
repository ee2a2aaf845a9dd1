/*
 * Logs one loyalty-points movement for a patient, with a type, a date, optional notes and an
 * optional link to the receipt it came from.
 */
using QuaviRex.OperationRecordSection;
using QuaviRex.PatientSection;
using QuaviRex.StockTransactionSection.Sales;
using HealthyPlusCore.Enums.Table;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace QuaviRex.LoyaltySection
{
    public class PatientLoyaltyPointTransaction : BasicClinicUserBranchTable
    {
        public int PatientLoyaltyPointTransactionId { get; set; }

        public int PatientId { get; set; }

        public LoyaltyPointTransactionTypeEnum TransactionTypeId { get; set; }

        /// <summary>
        /// Each row has separate in and out counters. A patient's net is the sum of PointsIn minus
        /// the sum of PointsOut: for example, rows of 100 in and 30 out net 70.
        /// </summary>
        public int PointsIn { get; set; }

        public int PointsOut { get; set; }

        public DateTime TransactionDate { get; set; }

        public string? Notes { get; set; }

        /// <summary>
        /// Both receipt ids are nullable, and the ForeignKey attributes bind each one to its own
        /// navigation, so a row can point at either kind of receipt or at neither.
        /// </summary>
        public int? OperationRecordReceiptId { get; set; }

        public int? SalesBillReceiptId { get; set; }

        [ForeignKey("OperationRecordReceiptId")]
        public virtual OperationRecordReceipt? OperationRecordReceipt { get; set; }

        [ForeignKey("SalesBillReceiptId")]
        public virtual SalesBillReceipt? SalesBillReceipt { get; set; }

        public virtual Patient Patient { get; set; }
    }
}
