/*
 * A view model whose activity is set through a write-only flag.
 */
namespace IxsaZo.ViewModels
{
    public interface IActivatingViewModel
    {
        bool Active { set; }
    }
}
