/*
 * Command kinds whose member names XMLReader uses as XML element tag names.
 */
namespace JalviZo.Repository.Fix
{
    public enum CommandTypes
    {
        Select = 0x00,
        SelectForParam = 0x01,
        Insert = 0x02,
        Update = 0x03,
        Delete = 0x04,
        Custom = 0x05
    }
}
