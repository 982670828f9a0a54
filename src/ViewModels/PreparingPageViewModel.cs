using BA.Tools;

namespace BA.ViewModels
{
    /// <summary>
    /// Adds no state or behaviour to BaseViewModel.
    /// </summary>
    public class PreparingPageViewModel : BaseViewModel
    {

        public PreparingPageViewModel()
        {
        }
    }
}
