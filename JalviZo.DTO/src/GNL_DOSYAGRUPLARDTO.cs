/*
 * Declares an empty public class with no members or attributes.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace JalviZo.DTO
{
    public class GNL_DOSYAGRUPLARDTO
    {
    }
}
