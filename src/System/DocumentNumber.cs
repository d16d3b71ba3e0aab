/*
 * Plain entity class for DocumentNumber rows: a database-generated key, an int number and padding,
 * a short type code and a subscription id. DocumentNumberConfiguration sets the column types.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Database.Model.System
{
    public class DocumentNumber
    {
        #region Properties

        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int DocKey { get; set; }

        public int DocNo { get; set; }

        public string DocType { get; set; }

        public int DocPadding { get; set; }

        public int SubscribeId { get; set; }

        #endregion
    }
}
