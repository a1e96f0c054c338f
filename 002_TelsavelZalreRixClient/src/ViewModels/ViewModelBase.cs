/*
 * Base class for view models: ReactiveObject change notification plus an overridable async Init
 * that does nothing by default.
 */
namespace Telsavel.ZalreRixClient.ViewModels
{
    using ReactiveUI;
    using System.Threading.Tasks;

    public class ViewModelBase : ReactiveObject
    {
        public virtual Task Init()
        {
            return Task.CompletedTask;
        }
    }
}
