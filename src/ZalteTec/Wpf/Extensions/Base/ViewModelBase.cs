using System;

namespace ZalteTec.Wpf.Extensions.Base
{
    /// <summary>
    /// The base of a dialog's view model: its view calls ViewLoaded once shown and asks CanClose
    /// before it closes; CloseView asks the view to close with a result.
    /// </summary>
    public class ViewModelBase
    {
        public event Action<bool> Close;

        public virtual void ViewLoaded()
        {
        }

        public virtual bool CanClose(object parameter)
        {
            return true;
        }

        public virtual void CloseView(bool result)
        {
            Close?.Invoke(result);
        }
    }
}
