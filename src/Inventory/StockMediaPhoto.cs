/*
 * Holds one media entry with an image name, a video URL and an attachment file, keyed by a
 * database-generated ImageId, and links by a plain int DocKey with no navigation property.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Database.Model.Inventory
{
    public class StockMediaPhoto
    {
        [Key, DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int ImageId { get; set; }
        public int DocKey { get; set; }
        public string ImageName { get; set; }
        public string VideoUrl { get; set; }
        public string AttachmentFile { get; set; }
        public int SubscribeId { get; set; }
    }
}
