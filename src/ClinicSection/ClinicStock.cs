/*
 * Models a stock location of a clinic with its own optional address chain, separate from its
 * branch's. It links the records that move goods through it: sales bills, purchase invoices,
 * incoming and outgoing stock, drugs used in operation records, and transfers. ClinicBranchId is
 * nullable, so a stock may belong to the clinic without a branch.
 */
using QuaviRex.ClinicUserSection;
using QuaviRex.Interface;
using QuaviRex.OperationRecordSection;
using QuaviRex.StockTransactionSection;
using QuaviRex.StockTransactionSection.Invoice;
using QuaviRex.StockTransactionSection.Sales;
using QuaviRex.TuningSection;

namespace QuaviRex.ClinicSection
{
    public class ClinicStock : BasicMangerTable, IUserOperationInterface, IUserCreatedInterface, IClinicInterface
    {

        public int ClinicStockId { get; set; }
        public string Name { get; set; }
        public int? ClinicBranchId { get; set; }
        public int? CountryId { get; set; }
        public int? StateId { get; set; }
        public int? TownId { get; set; }
        public int? TownshipId { get; set; }

        public string? Address { get; set; }
        public int Code { get; set; }
        public int ClinicId { get; set; }

        /// <summary>
        /// Soft-delete pair, set separately; the row stays, so past stock records keep their
        /// reference.
        /// </summary>
        public DateTime? DeletedDate { get; set; } = null;
        public bool IsDeleted { get; set; } = false;

        #region Reference Table

        public virtual ClinicBranch ClinicBranch { get; set; }
        public virtual Country Country { get; set; }
        public virtual State State { get; set; }
        public virtual Town Town { get; set; }
        public virtual Township Township { get; set; }

        public virtual Clinic Clinic { get; set; }

        #endregion


        #region Main Table

        public virtual ICollection<SalesBill> SalesBill { get; set; } = new List<SalesBill>();
        public virtual ICollection<PurchaseInvoice> PurchaseInvoice { get; set; } = new List<PurchaseInvoice>();
        public virtual ICollection<StockIncoming> StockIncoming { get; set; } = new List<StockIncoming>();
        public virtual ICollection<StockOutcoming> StockOutcoming { get; set; } = new List<StockOutcoming>();
        public virtual ICollection<OperationRecordDrug> OperationRecordDrug { get; set; } = new List<OperationRecordDrug>();

        /// <summary>
        /// StockTransfer refers to a stock twice, so there are two lists of it. The model
        /// configuration, not an attribute here, sets which end each list follows.
        /// </summary>
        public virtual ICollection<StockTransfer> StockTransferFrom { get; set; } = new List<StockTransfer>();
        public virtual ICollection<StockTransfer> StockTransferTo { get; set; } = new List<StockTransfer>();
        public virtual ICollection<ClinicUserClinicStock> ClinicUserClinicStock { get; set; } = new List<ClinicUserClinicStock>();
        #endregion
    }
}
