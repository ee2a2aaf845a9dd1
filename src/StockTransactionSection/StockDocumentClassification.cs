/*
 * Named category for stock documents, grouped under one StockDocumentClassificationType. Incoming
 * and outgoing stock headers may point to it through their nullable classification id.
 */
using QuaviRex.Interface;

namespace QuaviRex.StockTransactionSection; 

public class StockDocumentClassification : BasicClinicUserTable, IClinicInterface
{
    public int StockDocumentClassificationId { get; set; }
    public int StockDocumentClassificationTypeId { get; set; }
    public string? Name { get; set; }
    public virtual StockDocumentClassificationType StockDocumentClassificationType { get; set; }
    public virtual ICollection<StockIncoming> StockIncoming { get; set; } = [];
    public virtual ICollection<StockOutcoming> StockOutcoming { get; set; } = [];
}
