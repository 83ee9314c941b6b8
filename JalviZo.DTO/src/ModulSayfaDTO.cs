/*
 * Links one ModulDTO to one SayfalarDTO through nullable ids and navigation references, which are
 * not kept in step.
 */
using System;


namespace JalviZo.DTO
{
public class ModulSayfaDTO
{
    public int ID { get; set; }
    public Nullable<int> modulID { get; set; }
    public Nullable<int> sayfaID { get; set; }

    public virtual ModulDTO ModulDTO { get; set; }
    public virtual SayfalarDTO SayfalarDTO { get; set; }
}
}
