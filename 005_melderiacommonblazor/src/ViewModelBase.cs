/*
 * Lets Blazor components rerender when a view model raises property change notifications.
 * ViewModelBase supplies the notification and a compare-and-set helper; ViewModelControlBase keeps
 * its subscription in step with the current view model as the parameter is replaced. It forwards
 * each changed name to a callback and a virtual hook, then asks for a render.
 */
using Microsoft.AspNetCore.Components;
using MELDERIA.Configurator.Common.Blazor;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace MELDERIA.Configurator.Common.Blazor
{
    public abstract class ViewModelBase : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler? PropertyChanged;

        protected virtual void OnPropertyChanged([CallerMemberName] string? propertyName = null)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        /// <summary>
        /// Returns true only when the value differs; an equal value leaves the field alone and
        /// raises nothing.
        /// </summary>
        protected bool SetField<T>(ref T field, T value, [CallerMemberName] string? propertyName = null)
        {
            if (EqualityComparer<T>.Default.Equals(field, value)) return false;
            field = value;
            OnPropertyChanged(propertyName);
            return true;
        }
    }

    public abstract class ViewModelControlBase<TViewModel> : ComponentBase, IDisposable where TViewModel : class, INotifyPropertyChanged, new()
    {
        protected ViewModelControlBase()
        {
            // The field initializer has already created a default view model before this body
            // runs, so a component never given the parameter still listens to one.
            viewModel.PropertyChanged += OnViewModelPropertyChangedHandler;
        }

        public virtual void Dispose()
        {
            if (viewModel is not null)
            {
                viewModel.PropertyChanged -= OnViewModelPropertyChangedHandler;
            }
        }
        [Parameter]
        public TViewModel ViewModel
        {
            get { return viewModel; }
            set
            {
                // Moves the handler from the old instance to the new one so a replaced model stops
                // triggering renders; null is tolerated on either side.
                if (viewModel != value)
                {
                    if (viewModel is not null)
                    {
                        viewModel.PropertyChanged -= OnViewModelPropertyChangedHandler;
                    }

                    viewModel = value;

                    if (viewModel is not null)
                    {
                        viewModel.PropertyChanged += OnViewModelPropertyChangedHandler;
                    }

                    StateHasChanged();
                }
            }
        }
        [Parameter]
        public EventCallback<string> OnPropertyChanged { get; set; }

        protected void OnViewModelPropertyChangedHandler(object? sender, PropertyChangedEventArgs e)
        {
            // The callback is not awaited; the hook and the render request run right after it
            // starts.
            OnPropertyChanged.InvokeAsync(e.PropertyName);
            OnViewModelPropertyChanged(sender, e);
            StateHasChanged();
        }

        protected virtual void OnViewModelPropertyChanged(object? sender, PropertyChangedEventArgs e) { }

        private TViewModel viewModel = new TViewModel();
    }
}
