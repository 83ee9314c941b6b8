namespace JalviZo.DAL
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;

    /// <summary>Permission (WEB_YETKI_SISTEMI_Index) granted to a role, optionally for a target role's profiles.</summary>
    public partial class WEB_ROLYETKI
    {
        [Key, DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int WEB_ROLYETKI_ID { get; set; }
        public int WEB_ROLYETKI_RolID { get; set; }
        public Nullable<int> WEB_ROLYETKI_HedefRolID { get; set; }
        public int WEB_ROLYETKI_YetkiId { get; set; }
    }
}
