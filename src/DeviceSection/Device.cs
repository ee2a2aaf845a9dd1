/*
 * Holds one device's record: a name, a type from DeviceTypeEnum and a per-pulse cost. It also has
 * navigation collections to its laser links, daily logs, medical-operation laser entries and
 * operation records. Each collection starts as an empty list, so code can add to it on a new
 * instance without a null check.
 */
using HealthyPlusCore.Enums.Table;
using QuaviRex.MedicalOperationSection.CosmeticSection;
using QuaviRex.OperationRecordSection;
using System.Collections.Generic;

namespace QuaviRex.DeviceSection
{
    public class Device : BasicClinicUserTable
    {
      
        public int DeviceId { get; set; }
        public string Name { get; set; }
        public DeviceTypeEnum DeviceTypeId { get; set; }  // Hair, Face,Full


        public float PulseCostPrice { get; set; }
        // === العلاقات ===
        public virtual ICollection<DeviceLaser> DeviceLaser { get; set; } = new List<DeviceLaser>();
        public virtual ICollection<DeviceDailyLog> DeviceDailyLogs { get; set; } = new List<DeviceDailyLog>();


        //اي ليزر من جهاز pulse
        //  الجهاز يستفيد من اي ليزر من اجهزه pulse
        public virtual ICollection<MP_Laser> MedicalOperationLaser { get; set; } = new List<MP_Laser>();

        public virtual ICollection<OperationRecord> OperationRecord { get; set; } = new List<OperationRecord>();
    }
}
