using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq.Expressions;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using System.Windows.Input;
using velvirio.mobile.model.contract;
using velvirio.mobile.model.service;
using Xamarin.Forms;

namespace velvirio.mobile.vmbase.@base
{
    /// <summary>
    /// Base of the view models: property change notification, the calculation command and the
    /// version values that the pages show.
    /// </summary>
    public abstract class BaseViewModel : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        protected BaseViewModel()
        {
            // The task is not awaited here, so a failed calculation does not end the app.
            CalcCommand = new Command(() => ExecuteOnCalcCommand());
        }

        /// <summary>
        /// Created with the field initializers, so it is ready before a derived constructor runs.
        /// </summary>
        protected ILohnService LohnService { get; } = new LohnService();

        public ICommand CalcCommand { get; }

        public string VersionNumber { get; set; }

        public string Major { get; set; }

        public string Minor { get; set; }

        public Task ExecuteOnCalcCommand()
        {
            return OnCalcCommand();
        }

        protected virtual Task OnCalcCommand()
        {
            return Task.CompletedTask;
        }

        protected abstract void NotifyInputChanged();

        protected abstract void NotifyOutputChanged();

        protected void OnPropertyChanged(string propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        protected string GetPropertyName<T>(Expression<Func<T>> property)
        {
            return ((MemberExpression) property.Body).Member.Name;
        }

        protected bool SetProperty<T>(ref T field, T value, [CallerMemberName] string propertyName = null)
        {
            if (EqualityComparer<T>.Default.Equals(field, value))
            {
                return false;
            }

            field = value;
            OnPropertyChanged(propertyName);
            return true;
        }
    }
}
