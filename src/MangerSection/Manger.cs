/*
 * Extends the ASP.NET Core Identity user with profile fields, a soft-delete flag and many
 * navigation collections. These link a manager to clinic, tuning, medicine, patient-file and
 * booking records. The constructor fills the string key with a new GUID, so each new instance has
 * a unique Id before it is saved. Pairs of collections of one type, such as Clinic and Clinic1,
 * stand for separate relationships from that entity to this user; the numeric suffix only keeps
 * the names apart.
 */
using QuaviRex.ClinicSection;
using Microsoft.AspNetCore.Identity;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace QuaviRex.MangerSection
{
    public class Manger : IdentityUser<string>
    {

        /// <summary>
        /// Entity Framework also runs this parameterless constructor when loading a row and then
        /// overwrites Id with the stored key, so the fresh GUID is kept only for new objects.
        /// </summary>
        public Manger() {
            Id = Guid.NewGuid().ToString();
        }


        public string Name { get; set; }

        /// <summary>
        /// Mapped to the SQL date type, so any time-of-day part is not stored.
        /// </summary>
        [Column(TypeName = "date")]
        public DateTime? BirthDate { get; set; }

        /// <summary>
        /// Stored as a plain nullable int column, so a manager can have no value set.
        /// </summary>
        [Column(TypeName = "int")]
        public int? GenderId { get; set; }
        public string Note { get; set; }

        public string? Photo { get; set; }



        /// <summary>
        /// Nullable, so a row can hold null as well as true or false. A filter for non-deleted
        /// managers must handle null too: for example, IsDeleted != true keeps both the null rows
        /// and the false rows.
        /// </summary>
        public bool? IsDeleted { get; set; }

        /// <summary>
        /// A separate nullable column, set independently of IsDeleted by whatever code writes it.
        /// </summary>
        public DateTime? DeletedDate { get; set; }

        /// <summary>
        /// Three Clinic collections mean three distinct relationships from Clinic to Manger. Which
        /// foreign key each one follows comes from the relationship mapping, not from the name.
        /// </summary>
        public virtual ICollection<Clinic> Clinic { get; set; } = new List<Clinic>();

        public virtual ICollection<Clinic> Clinic1 { get; set; } = new List<Clinic>();

        public virtual ICollection<Clinic> Clinic2 { get; set; } = new List<Clinic>();

        public virtual ICollection<ClinicBranch> ClinicBranch { get; set; } = new List<ClinicBranch>();

        public virtual ICollection<ClinicBranch> ClinicBranch1 { get; set; } = new List<ClinicBranch>();

        public virtual ICollection<ClinicGroup> ClinicGroup { get; set; } = new List<ClinicGroup>();

        public virtual ICollection<ClinicGroup> ClinicGroup1 { get; set; } = new List<ClinicGroup>();

        public virtual ICollection<ClinicConfig> ClinicConfig { get; set; } = new List<ClinicConfig>();

        public virtual ICollection<ClinicConfig> ClinicConfig1 { get; set; } = new List<ClinicConfig>();



        public virtual ICollection<ClinicLocker> ClinicLocker { get; set; } = new List<ClinicLocker>();

        public virtual ICollection<ClinicLocker> ClinicLocker1 { get; set; } = new List<ClinicLocker>();
        public virtual ICollection<ClinicStock> ClinicStock { get; set; } = new List<ClinicStock>();

        public virtual ICollection<ClinicStock> ClinicStock1 { get; set; } = new List<ClinicStock>();

        public virtual ICollection<ClinicRoom> ClinicRoom { get; set; } = new List<ClinicRoom>();

        public virtual ICollection<ClinicRoom> ClinicRoom1 { get; set; } = new List<ClinicRoom>();

        /// <summary>
        /// Fully qualified because the ClinicUserSection namespace is not imported at the top of
        /// this file.
        /// </summary>
        public virtual ICollection<QuaviRex.ClinicUserSection.ClinicUserConfig> ClinicUserConfig { get; set; } = new List<QuaviRex.ClinicUserSection.ClinicUserConfig>();

        public virtual ICollection<QuaviRex.ClinicUserSection.ClinicUserConfig> ClinicUserConfig1 { get; set; } = new List<QuaviRex.ClinicUserSection.ClinicUserConfig>();


        /// <summary>
        /// Refresh tokens for this manager; each MangerRefreshToken carries a MangerId that points
        /// back here.
        /// </summary>
        public virtual ICollection<MangerRefreshToken> MangerRefreshToken { get; set; } = new List<MangerRefreshToken>();
        /// <summary>
        /// Join rows to Role; each MangerRole's inherited UserId is the foreign key to this user.
        /// </summary>
        public virtual ICollection<MangerRole> MangerRole { get; set; } = new List<MangerRole>();

        /// <summary>
        /// Tuning lookup tables, each referenced twice from Manger, as with the clinic collections
        /// above.
        /// </summary>
        public virtual ICollection<TuningSection.Country> Country { get; set; } = new List<TuningSection.Country>();

        public virtual ICollection<TuningSection.Country> Country1 { get; set; } = new List<TuningSection.Country>();

        public virtual ICollection<TuningSection.BloodType> BloodType { get; set; } = new List<TuningSection.BloodType>();

        public virtual ICollection<TuningSection.BloodType> BloodType1 { get; set; } = new List<TuningSection.BloodType>();

        public virtual ICollection<TuningSection.MaritalStatus> MaritalStatus { get; set; } = new List<TuningSection.MaritalStatus>();

        public virtual ICollection<TuningSection.MaritalStatus> MaritalStatus1 { get; set; } = new List<TuningSection.MaritalStatus>();

        public virtual ICollection<TuningSection.State> State { get; set; } = new List<TuningSection.State>();

        public virtual ICollection<TuningSection.State> State1 { get; set; } = new List<TuningSection.State>();

        public virtual ICollection<TuningSection.Town> Town { get; set; } = new List<TuningSection.Town>();

        public virtual ICollection<TuningSection.Town> Town1 { get; set; } = new List<TuningSection.Town>();

        public virtual ICollection<TuningSection.Township> Township { get; set; } = new List<TuningSection.Township>();

        public virtual ICollection<TuningSection.Township> Township1 { get; set; } = new List<TuningSection.Township>();

        public virtual ICollection<TuningSection.HeardAboutUs> HeardAboutUs { get; set; } = new List<TuningSection.HeardAboutUs>();

        public virtual ICollection<TuningSection.HeardAboutUs> HeardAboutUs1 { get; set; } = new List<TuningSection.HeardAboutUs>();

        public virtual ICollection<TuningSection.Module> Module { get; set; } = new List<TuningSection.Module>();

        public virtual ICollection<TuningSection.Module> Module1 { get; set; } = new List<TuningSection.Module>();

        public virtual ICollection<TuningSection.UserInterfaceKey> UserInterfaceKey { get; set; } = new List<TuningSection.UserInterfaceKey>();

        public virtual ICollection<TuningSection.UserInterfaceKey> UserInterfaceKey1 { get; set; } = new List<TuningSection.UserInterfaceKey>();




        public virtual ICollection<MedicineSection.Medicine> Medicine { get; set; } = new List<MedicineSection.Medicine>();

        public virtual ICollection<MedicineSection.Medicine> Medicine1 { get; set; } = new List<MedicineSection.Medicine>();

        public virtual ICollection<MedicineSection.MedicineCompany> MedicineCompany { get; set; } = new List<MedicineSection.MedicineCompany>();

        public virtual ICollection<MedicineSection.MedicineCompany> MedicineCompany1 { get; set; } = new List<MedicineSection.MedicineCompany>();

        /// <summary>
        /// PatientFileWorkerToken appears three times, so it has three separate relationships to
        /// Manger.
        /// </summary>
        public virtual ICollection<PatientSection.PatientFileWorkerToken> PatientFileWorkerToken { get; set; } = new List<PatientSection.PatientFileWorkerToken>();

        public virtual ICollection<PatientSection.PatientFileWorkerToken> PatientFileWorkerToken1 { get; set; } = new List<PatientSection.PatientFileWorkerToken>();

        public virtual ICollection<PatientSection.PatientFileWorkerToken> PatientFileWorkerToken2 { get; set; } = new List<PatientSection.PatientFileWorkerToken>();

        public virtual ICollection<BookingSection.BookingStatus> BookingStatus { get; set; } = new List<BookingSection.BookingStatus>();


        public virtual ICollection<BookingSection.BookingStatus> BookingStatus1 { get; set; } = new List<BookingSection.BookingStatus>();
        /// <summary>
        /// The element type is written with the QuaviRex prefix and the initialiser without it;
        /// both resolve to the same type because this code sits inside the QuaviRex namespace.
        /// </summary>
        public virtual ICollection<QuaviRex.MedicalOperationSection.MedicalOperationType> MedicalOperationType { get; set; } = new List<MedicalOperationSection.MedicalOperationType>();
        public virtual ICollection<QuaviRex.MedicalOperationSection.MedicalOperationType> MedicalOperationType1 { get; set; } = new List<MedicalOperationSection.MedicalOperationType>();







    }
}
