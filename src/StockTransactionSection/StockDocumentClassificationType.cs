/*
 * Top-level group of stock document classifications, labelled by NameAr and NameEn.
 */
namespace QuaviRex.StockTransactionSection;

public class StockDocumentClassificationType
{
    public int StockDocumentClassificationTypeId { get; set; }
    public string? NameAr { get; set; }
    public string? NameEn { get; set; }
    
    public virtual ICollection<StockDocumentClassification> StockDocumentClassification { get; set; } = [];
}
