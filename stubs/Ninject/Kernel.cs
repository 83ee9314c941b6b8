// Stand-in for Ninject's kernel types, which are not served: the project only names IKernel and
// creates a StandardKernel; no binding is ever asked of it.
namespace Ninject
{
    public interface IKernel
    {
    }

    public class StandardKernel : IKernel
    {
    }
}
