using System.ComponentModel.DataAnnotations;
using HealthyPlusCore.Enums;
using QuaviRex.BookingSection;
using QuaviRex.Interface;
using QuaviRex.MedicalOperationSection;
using QuaviRex.OperationRecordSection;
using QuaviRex.TuningSection;
using HealthyPlusCore.Enums.Table;
using QuaviRex.MedicalRepSection;
using QuaviRex.StockTransactionSection.Sales;

namespace QuaviRex.MedicalStaffSection
{
    /// <summary>
    /// IsActive defaults to true, so a newly constructed doctor is active unless set otherwise.
    /// </summary>
    public class Doctor : BasicClinicUserTable, IUserOperationInterface, IClinicInterface
    {
        [Key]
        public int DoctorId { get; set; }
        /// <summary>
        /// Gender is stored as an enum here, while Nurse stores GenderId as a plain int.
        /// </summary>
        public GenderEnum GenderId { get; set; }
        /// <summary>
        /// All location ids are nullable, so every location part is optional.
        /// </summary>
        public int? CountryId { get; set; }
        public int? StateId { get; set; }
        public int? TownId { get; set; }
        public int? TownshipId { get; set; }
        public string? Address { get; set; }
        public DateTime? Birthdate { get; set; }
        public string Name { get; set; }
        public string? Mobile { get; set; }
        public string? Telephone { get; set; }
        public string? Email { get; set; }
        public string? Notes { get; set; }
        public string? Degree { get; set; }
        public string? ImageUrl { get; set; }
        public bool IsActive { get; set; } = true;
        public string? Title { get; set; }
        public string? About { get; set; }
        public string? Services { get; set; }
        /// <summary>
        /// Rating and ReviewCount are nullable, so a doctor with no reviews can hold null rather
        /// than zero.
        /// </summary>
        public double? Rating { get; set; }
        public int? ReviewCount { get; set; }
        public int DisplayOrder { get; set; }
        public bool ShowToPatient { get; set; }
        public bool ShowClinicPatients { get; set; }
        public bool IsDoctorAdmin { get; set; }
        /// <summary>
        /// This flag chooses between the two pulse pay settings, PulsePrice and PulseRatio.
        /// </summary>
        public bool RatioBasedPulsesNumber { get; set; }
        public float PulsePrice { get; set; }
        public float PulseRatio { get; set; }
        /// <summary>
        /// One-to-one link to the doctor's login account.
        /// </summary>
        public virtual DoctorUser DoctorUser { get; set; }
        public virtual ICollection<DoctorOperationRatio> DoctorOperationRatio { get; set; } = new List<DoctorOperationRatio>();
        public virtual ICollection<DoctorRepVisitTime> DoctorRepVisitTime { get; set; } = new List<DoctorRepVisitTime>();
        public virtual ICollection<MedicalRepBooking> MedicalRepBooking { get; set; } = new List<MedicalRepBooking>();
        public virtual ICollection<SalesBill> SalesBill { get; set; } = new List<SalesBill>();
        public virtual Country Country { get; set; }
        public virtual State State { get; set; }
        public virtual Town Town { get; set; }
        public virtual Township Township { get; set; }
        public virtual ICollection<DoctorMedicalSpeciality> DoctorMedicalSpeciality { get; set; } = new List<DoctorMedicalSpeciality>();
        public virtual ICollection<DoctorOperationTime> DoctorOperationTime { get; set; } = new List<DoctorOperationTime>();
        public virtual ICollection<DoctorWorkingTime> DoctorWorkingTime { get; set; } = new List<DoctorWorkingTime>();
        public virtual ICollection<DoctorWorkingTimeException> DoctorWorkingTimeException { get; set; } = new List<DoctorWorkingTimeException>();
        public virtual ICollection<OperationRecord> OperationRecord { get; set; } = new List<OperationRecord>();
        public virtual ICollection<DoctorMoneyTransaction> DoctorMoneyTransaction { get; set; } = new List<DoctorMoneyTransaction>();
        public virtual ICollection<MedicalOperation> MedicalOperation { get; set; } = new List<MedicalOperation>();
        public virtual ICollection<Booking> Booking { get; set; } = new List<Booking>();
        public virtual ICollection<MedicalOperationDoctorLog> MedicalOperationDoctorLog { get; set; } = new List<MedicalOperationDoctorLog>();
        /// <summary>
        /// These two flags are declared after the navigation collections but map to columns like
        /// the other scalars.
        /// </summary>
        public bool ApplyWorkingTimeToClinicBooking { get; set; }
        public bool AcceptsRepVisits { get; set; }
    }
}
