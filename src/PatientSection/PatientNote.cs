/*
 * Free-text note attached to a patient, with an optional color and a pinned flag; its table and
 * indexes are created by PatientNoteSchemaBootstrap.
 */
using global::System;
using global::System.Collections.Generic;
using global::QuaviRex.Interface;
using global::System.ComponentModel.DataAnnotations;
using global::System.ComponentModel.DataAnnotations.Schema;

namespace QuaviRex.PatientSection;

public class PatientNote : BasicClinicUserTable, IClinicInterface, IUserOperationInterface, IUserCreatedInterface
{
    public int PatientNoteId { get; set; }

    public int PatientId { get; set; }

    public string Note { get; set; }

    /// <summary>
    /// Nullable, matching the NULL Color column in the bootstrap DDL.
    /// </summary>
    public string? Color { get; set; }

    public bool IsPinned { get; set; }

    public virtual Patient Patient { get; set; }
}
