/*
 * Free-text reception note about a patient with an optional color and pinned flag; it has the same
 * shape as PatientNote, and ReceptionNoteSchemaBootstrap creates its table.
 */
using global::System;
using global::System.Collections.Generic;
using global::QuaviRex.Interface;
using global::System.ComponentModel.DataAnnotations;
using global::System.ComponentModel.DataAnnotations.Schema;

namespace QuaviRex.PatientSection;

public class ReceptionNote : BasicClinicUserTable, IClinicInterface, IUserOperationInterface, IUserCreatedInterface
{
    public int ReceptionNoteId { get; set; }

    public int PatientId { get; set; }

    public string Note { get; set; }

    public string? Color { get; set; }

    public bool IsPinned { get; set; }

    public virtual Patient Patient { get; set; }
}
