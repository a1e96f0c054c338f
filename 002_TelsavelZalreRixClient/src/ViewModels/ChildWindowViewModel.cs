/*
 * Empty subclass of ViewModelBase, used as the base type of child window view models.
 */
namespace Telsavel.ZalreRixClient.ViewModels
{
    class ChildWindowViewModel : ViewModelBase
    {
    }
}
