/*
 * Names four database choices, numbered 0 to 3 in declaration order.
 */
using JalviZo.Repository;

namespace JalviZo.MetronicUI.Common.Facility
{
    public enum VERITABANIADI
    {
        FIRMA,
        ORKAGENELTANIM,
        ORKARESIMLER,
        ORKAGENELTANIMCONTEXT,
    }
}
