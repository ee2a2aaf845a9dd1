/*
 * Lookup of medical operation types holding bilingual names and descriptions, image, Contorller
 * and Url strings, and the operations that use each type.
 */
using QuaviRex.Interface;
using Microsoft.EntityFrameworkCore;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace QuaviRex.MedicalOperationSection
{
    public class MedicalOperationType:BasicMangerTable, IUserOperationInterface, IUserCreatedInterface
    {

        /// <summary>
        /// Id change to Key, because of MedicalOperationType special id , and Key for table must be unique
        /// </summary>
        [Key,DatabaseGenerated(DatabaseGeneratedOption.None)] 
        public int MedicalOperationTypeId { get; set; } 
			
			
		/// <summary>
		/// Every text field is nullable, so a type may be saved with neither language filled.
		/// </summary>
		public string? NameAr { get; set; }
			
			
		public string? NameEn { get; set; }
			
			
		public string? DescriptionAr { get; set; }
			
			
		public string? DescriptionEn { get; set; }
			
			
		public string? Image { get; set; }
			
			
		public string? Contorller { get; set; }
			
			
		public string? Url { get; set; }
		


        /// <summary>
        /// Starts as an empty list on a new instance, so operations can be added without a null
        /// check.
        /// </summary>
        public virtual ICollection<MedicalOperation> MedicalOperation { get; set; } = new List<MedicalOperation>();
			
		
    }
}
