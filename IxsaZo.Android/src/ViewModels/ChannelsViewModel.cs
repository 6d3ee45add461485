/*
 * Passes the app's channel lists and the member's trial flag to the channels screen. Each getter
 * reads the current value from the application object, and the view model keeps no lists of its
 * own. It re-raises PropertyChanged when the app reports a change to one of those values. It
 * subscribes to the app in its constructor, so Dispose must be called to detach that handler.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using IxsaZo.Api;

namespace IxsaZo.ViewModels
{
    /// <summary>
    /// The channel lists of the channels screen, passed on from the app's data as it arrives.
    /// </summary>
    public class ChannelsViewModel : INotifyPropertyChanged, IDisposable
    {
        private readonly IxsaZoApplication app;

        public ChannelsViewModel(IxsaZoApplication app)
        {
            this.app = app;
            // The app then holds a reference to this view model until Dispose removes the handler.
            app.PropertyChanged += AppOnPropertyChanged;
        }

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// False when there is no session or no member yet, as well as when the member's flag is
        /// false.
        /// </summary>
        public bool TrialAllowed => app.MemberSession?.Member?.TrialAllowed ?? false;

        /// <summary>
        /// Setting it saves the new order, or the removals, to the member's favourites.
        /// </summary>
        public List<IxsaZoAPI.Channel> FavoriteChannels
        {
            get => app.FavoriteChannels;
            set => app.SetFavorites(value);
        }

        public List<IxsaZoAPI.Channel> AllChannels => app.AllChannels;

        public List<IxsaZoAPI.ChannelFilter> ChannelFilters => app.ChannelFilters;

        public void RefreshFavorites()
        {
            app.RefreshFavorites();
        }

        public void Dispose()
        {
            app.PropertyChanged -= AppOnPropertyChanged;
        }

        private void AppOnPropertyChanged(object sender, PropertyChangedEventArgs args)
        {
            // A new session can change the trial flag, so it is reported as TrialAllowed. The list
            // properties share their names with the app's, so the app's name is passed on as it
            // is. Other app changes are ignored.
            switch (args.PropertyName)
            {
                case nameof(IxsaZoApplication.MemberSession):
                    OnPropertyChanged(nameof(TrialAllowed));
                    break;
                case nameof(IxsaZoApplication.FavoriteChannels):
                case nameof(IxsaZoApplication.AllChannels):
                case nameof(IxsaZoApplication.ChannelFilters):
                    OnPropertyChanged(args.PropertyName);
                    break;
            }
        }

        private void OnPropertyChanged(string propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
