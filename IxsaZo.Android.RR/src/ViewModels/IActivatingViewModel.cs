/*
 * Lets an owner switch a view model active or inactive through a set-only flag.
 */
namespace IxsaZo.ViewModels
{
    public interface IActivatingViewModel
    {
        bool Active { set; }
    }
}
