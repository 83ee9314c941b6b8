namespace JalviZo.DTO
{
    /// <summary>
    /// The project/service group table; its name is the group table name the UI compares with.
    /// </summary>
    public static class GRP_PROJEHIZMET
    {
    }
}
