namespace JalviZo.Common.Contracts
{
    /// <summary>
    /// Marks a class as a repository of the program; it has no members of its own.
    /// </summary>
    public interface IBaseRepository
    {
    }
}
