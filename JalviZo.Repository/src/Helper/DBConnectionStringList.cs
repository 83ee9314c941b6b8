namespace JalviZo.Repository.Helper
{
    /// <summary>
    /// Tables whose queries are looked up by the member name.
    /// </summary>
    public enum DBConnectionStringList
    {
        PUB_ISEGIRISCIKIS
    }
}
