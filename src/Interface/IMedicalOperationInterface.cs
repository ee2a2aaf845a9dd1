/*
 * Contract for entities linked to a medical operation by id and navigation.
 */
using QuaviRex.MedicalOperationSection;

namespace QuaviRex.Interface;

public interface IMedicalOperationInterface
{
    int MedicalOperationId { get; set; }

    MedicalOperation MedicalOperation { get; set; }
}
