/*
 * Maps a request type with its name.
 */
namespace JalviZo.DAL
{
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;

    /// <summary>Request type (TalepTurleri): 1 leave, 2 advance/payment, 3 personnel file.</summary>
    public partial class WEB_SURECTIP
    {
        /// <summary>
        /// Not generated, so each insert must give its own TipId.
        /// </summary>
        [Key, DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int TipId { get; set; }
        [StringLength(100)]
        public string TipAdi { get; set; }
    }
}
