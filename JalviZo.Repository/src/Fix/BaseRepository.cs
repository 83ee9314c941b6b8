/*
 * Base type holding one settable XML name string; its constructor does nothing.
 */
namespace JalviZo.Repository.Fix
{

    public class BaseRepository
    {

        public string RepositoryXmlName { get; set; }
        public BaseRepository()
        {
           
        }

    }
}
