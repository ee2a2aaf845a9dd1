/*
 * Holds one patient's record: name parts, identity and contact data, and nullable ids into lookup
 * tables such as surname, company, occupation, blood type and place of residence, each paired with
 * a navigation property of the same name. The collections gather what is tied to the patient
 * across the program: files, notes, bookings, sales bills, operation records, money transactions,
 * money packages, bundles and medical operations. No logic lives here; the class only carries
 * values and relations for the code that reads and writes them.
 */
using HealthyPlusCore.Enums;
using QuaviRex.BookingSection;
using QuaviRex.ClinicSection;
using QuaviRex.Interface;
using QuaviRex.MedicalOperationSection;
using QuaviRex.OperationRecordSection;
using QuaviRex.PatientSection.Lookup;
using QuaviRex.PatientSection.PatientBundleSection;
using QuaviRex.PatientSection.PatientPackageSection;
using QuaviRex.StockTransactionSection.Sales;
using QuaviRex.TuningSection;

namespace QuaviRex.PatientSection
{
    public class Patient : BasicClinicUserTable, IClinicInterface, IUserOperationInterface, IUserCreatedInterface
    {
        public int PatientId { get; set; }
        public int? SurnameId { get; set; }
        public int? CompanyId { get; set; }
        public int? OccupationId { get; set; }
        /// <summary>
        /// FirstName is the only required name part; the other three may stay null, so code joining
        /// them must skip nulls.
        /// </summary>
        public string FirstName { get; set; }
        public string? SecondName { get; set; }
        public string? ThirdName { get; set; }
        public string? FourthName { get; set; }
        public string? IdentityCardNumber { get; set; }
        /// <summary>
        /// Typed as GenderEnum rather than a plain int, so reading code can switch on named values
        /// instead of raw numbers.
        /// </summary>
        public GenderEnum GenderId { get; set; }
        /// <summary>
        /// Country, state, town and township are separate nullable ids; nothing here checks that a
        /// town lies in the chosen state, so that has to hold wherever they are set.
        /// </summary>
        public int? CountryId { get; set; }
        public int? StateId { get; set; }
        public int? TownId { get; set; }
        public int? TownshipId { get; set; }
        public string? Address { get; set; }
        public int? BloodTypeId { get; set; }
        public int? MaritalStatusId { get; set; }
        public int? PatientClassificationId { get; set; }
        /// <summary>
        /// Not nullable, so a patient whose birthdate was never set carries DateTime.MinValue, and
        /// any age computed from it comes out very large.
        /// </summary>
        public DateTime Birthdate { get; set; }

        public string? Mobile { get; set; }
        public string? Mobile2 { get; set; }
        public string? Note { get; set; }

        public string? Email { get; set; }
        public int? HeardAboutUsId { get; set; }
        public DateTime? LastFeedBackMessageDate { get; set; }
        
        /// <summary>
        /// SearchName and FullName are plain stored strings, not built from the name parts here;
        /// code that edits a name part must refresh them too, or searches miss the change.
        /// </summary>
        public string? SearchName { get; set; }
        public string? FullName { get; set; }

        public virtual PatientUser PatientUser { get; set; }
        public virtual PatientClassification? PatientClassification { get; set; }
        public virtual Surname? Surname { get; set; }
        public virtual Occupation? Occupation { get; set; }
        public virtual Company? Company { get; set; }
        public virtual Country? Country { get; set; }
        public virtual BloodType? BloodType { get; set; }
        public virtual MaritalStatus? MaritalStatus { get; set; }
        public virtual State? State { get; set; }
        public virtual Town? Town { get; set; }
        public virtual Township? Township { get; set; }
        public virtual HeardAboutUs? HeardAboutUs { get; set; }
        /// <summary>
        /// Each collection starts as an empty list, so a new patient can have related rows added
        /// without a null check.
        /// </summary>
        public virtual ICollection<PatientFile> PatientFile { get; set; } = new List<PatientFile>();
        public virtual ICollection<PatientNote> PatientNote { get; set; } = new List<PatientNote>();
        public virtual ICollection<ReceptionNote> ReceptionNote { get; set; } = new List<ReceptionNote>();
        public virtual ICollection<SalesBill> SalesBill { get; set; } = new List<SalesBill>();
        public virtual ICollection<Booking> Booking { get; set; } = new List<Booking>();
        public virtual ICollection<OperationRecord> OperationRecord { get; set; } = new List<OperationRecord>();
        public virtual ICollection<PatientMoneyTransaction> PatientMoneyTransaction { get; set; } = new List<PatientMoneyTransaction>();
        public virtual ICollection<PatientMoneyPackage> PatientMoneyPackage { get; set; } = new List<PatientMoneyPackage>();
        public virtual ICollection<PatientBundle> PatientBundle { get; set; } = new List<PatientBundle>();
        public virtual ICollection<MedicalOperation> MedicalOperation { get; set; } = new List<MedicalOperation>();
        public virtual ICollection<PatientBundleItemTransfer> PatientBundleItemTransfer { get; set; } = new List<PatientBundleItemTransfer>();
    }
}
