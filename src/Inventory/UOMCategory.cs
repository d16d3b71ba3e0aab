/*
 * Holds a unit-of-measure category with a database-generated id, a name and an IsDeleted flag.
 * UOMCategoryDtl has a matching UOMCategoryId field.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Database.Model.Inventory
{
    public class UOMCategory
    {
        [Key, DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int UOMCategoryId { get; set; }
        public string UOMCategoryName { get; set; }
        public bool IsDeleted { get; set; }
        public int SubscribeId { get; set; }
        
    }
}
