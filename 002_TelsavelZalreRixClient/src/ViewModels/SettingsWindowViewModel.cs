/*
 * Backs a child window that shows a kit's settings and writes them back. Update fetches a
 * KitSettings object from the kit, keeps it and splits its decimal latitude and longitude into
 * degrees, minutes and seconds for editing. The save command folds those parts back into the kept
 * object and, if the kit accepts it, runs Update again so the form shows what the kit now holds.
 * Saving is enabled only while the app reports the user authenticated.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reactive;
using System.Threading.Tasks;
using System.Windows.Input;
using Avalonia;
using ReactiveUI;
using Telsavel.ZalreRix.Interface;

namespace Telsavel.ZalreRixClient.ViewModels;

internal class SettingsWindowViewModel : ChildWindowViewModel
{
    private readonly Models.Kit _kit;

    public SettingsWindowViewModel(Models.Kit kit)
    {
        if (kit is null)
            throw new ArgumentNullException();

        _kit = kit;

        if (Application.Current is not null)
            _currentApp = (App)Application.Current;

        // Without a current App no subscription is made, so IsAuthenticated stays false and
        // SaveSettings stays disabled.
        _currentApp?.OnAuthorizationChanged.Subscribe(@as => IsAuthenticated = @as);

        _saveCommand = ReactiveCommand.CreateFromTask(DoSaveSettings
            , this.WhenAnyValue(@_ => @_.IsAuthenticated)
        );
    }

    /// <summary>
    /// Fixed values for display; nothing in this class changes them, and DoSaveSettingsAsync does
    /// not send them.
    /// </summary>
    public string DbConString { get; } = "mongodb://localhost:27017";
    public string DbName { get; } = "TelsavelZalreRix";
    public int DbLifeTimeInDays { get; } = 30;
    public int ReceiverListenPort { get; } = 23;
    public int ReceiverCommandPort { get; } = 24;
    public int ResponseDelay { get; } = 10000;
    public int AutomaticActionLimit { get; } = 3000;
    public int KSPTimeout { get; } = 1000;
    public int KeeperPort { get; } = 1734;
    public int ClientPort { get; } = 7341;
    public string PiIP { get; } = "192.168.0.30";
    public int PiPort { get; } = 4001;
    public string KSA_UVD_IP { get; } = "192.168.0.40";
    public int KSA_UVD_Port { get; } = 4001;
    public string KAS_SIDIM_IP { get; } = "192.168.0.50";
    public int KAS_SIDIM_Port { get; } = 4001;
    
    private ICommand? _close;
    public ICommand Close => _close ??= new Service.CloseChildWindowCommand(this);

    private ReactiveCommand<Unit, Unit> _saveCommand;
    public ReactiveCommand<Unit, Unit> SaveSettings => _saveCommand;

    private Task DoSaveSettings()
    {
        // Returns the async save, so the command finishes only when the save does.
        return DoSaveSettingsAsync();
    }

    private async Task DoSaveSettingsAsync()
    {
        // The edits go into the object read by the last Update, so any property the form does not
        // edit is sent back with the value last read.
        _settings.Label = Label;
        // Inverse of the split in Update: 55° 45′ 36″ gives 55 + 45 / 60.0 + 36 / 3600 = 55.76.
        // The 60.0 keeps the minute term out of integer division; seconds are already double.
        _settings.Latitude = _latitudeDeg + _latitudeMin / 60.0 + _latitudeSec / 3600;
        _settings.Longitude = _longitudeDeg + _longitudeMin / 60.0 + _longitudeSec / 3600;
        _settings.Premission = _premission;

        if (!await _kit.SetSettingsAsync(_settings))
        {
            // A write the kit failed or refused is shown as a failed load is; the fields keep the
            // values entered.
            IsLoading = true;
            LoadStatus = "Ошибка при записи настроек";
            return;
        }

        await Update();
    }

    private App? _currentApp;

    private bool _isAuthenticated = false;
    public bool IsAuthenticated
    {
        get => _isAuthenticated;
        private set
        {
            if (Equals(_isAuthenticated, value))
            {
                return;
            }
            this.RaiseAndSetIfChanged(ref _isAuthenticated, value);
        }
    }

    private string _loadStatus = "Получение настроек от комплекта";
    public string LoadStatus
    {
        get => _loadStatus;
        set
        {
            if (Equals(_loadStatus, value))
            {
                return;
            }
            this.RaiseAndSetIfChanged(ref _loadStatus, value);
        }
    }

    /// <summary>
    /// Starts true, so LoadStatus shows until the first Update finishes.
    /// </summary>
    private bool _isLoading = true;
    public bool IsLoading
    {
        get => _isLoading;
        set
        {
            if (Equals(_isLoading, value))
            {
                return;
            }
            this.RaiseAndSetIfChanged(ref _isLoading, value);
        }
    }

    /// <summary>
    /// Replaced on each successful Update; DoSaveSettingsAsync edits and sends this same instance.
    /// </summary>
    private KitSettings _settings = new();
    
    public override async Task Init()
    {
        await Update();
    }

    /// <summary>
    /// If the fetch or a conversion throws, IsLoading stays true and LoadStatus shows the message,
    /// while the fields keep their earlier values.
    /// </summary>
    private async Task Update()
    {
        try
        {
            IsLoading = true;

            _settings = await _kit.GetSettingsAsync();

            Label = _settings.Label;
            // Truncate moves toward zero, so 55.76 splits into 55, trunc(45.6) = 45 and round(2736
            // - 2700, 4) = 36. A negative -55.76 gives -55, -45 and -36, and the sum in
            // DoSaveSettingsAsync recombines these to -55.76.
            LatitudeDeg = (int)Math.Truncate(_settings.Latitude);
            // Reads the LatitudeDeg just set above, so the degree line must run before the minute
            // and second lines.
            LatitudeMin = (int)Math.Truncate(60.0 * (_settings.Latitude - LatitudeDeg));
            // Rounding to four decimal places hides floating-point residue left by the
            // subtractions.
            LatitudeSec = Math.Round(3600.0 * (_settings.Latitude - LatitudeDeg) - 60 * LatitudeMin, 4);
            LongitudeDeg = (int)Math.Truncate(_settings.Longitude);
            // Same split as latitude; reads the LongitudeDeg set on the line before.
            LongitudeMin = (int)Math.Truncate(60.0 * (_settings.Longitude - LongitudeDeg));
            LongitudeSec = Math.Round(3600.0 * (_settings.Longitude - LongitudeDeg) - 60 * LongitudeMin, 4);
            Premission = _settings.Premission;

            IsLoading = false;
        }
        catch (Exception ex)
        {
            LoadStatus = ex.Message;
        }
    }

    private eKitLabel _label;
    public eKitLabel Label
    {
        get => _label;
        set
        {
            if (Equals(_label, value))
            {
                return;
            }
            this.RaiseAndSetIfChanged(ref _label, value);
        }
    }

    /// <summary>
    /// Every value of the enum, built again on each read, for the view to offer as label choices.
    /// </summary>
    public IEnumerable<eKitLabel> KitLabels => Enum.GetValues(typeof(eKitLabel)).Cast<eKitLabel>();

    private int _longitudeDeg;
    public int LongitudeDeg
    {
        get => _longitudeDeg;
        set
        {
            if (Equals(_longitudeDeg, value))
            {
                return;
            }
            this.RaiseAndSetIfChanged(ref _longitudeDeg, value);
        }
    }

    private int _longitudeMin;
    public int LongitudeMin
    {
        get => _longitudeMin;
        set
        {
            if (Equals(_longitudeMin, value))
            {
                return;
            }
            this.RaiseAndSetIfChanged(ref _longitudeMin, value);
        }
    }

    private double _longitudeSec;
    public double LongitudeSec
    {
        get => _longitudeSec;
        set
        {
            if (Equals(_longitudeSec, value))
            {
                return;
            }
            this.RaiseAndSetIfChanged(ref _longitudeSec, value);
        }
    }

    private int _latitudeDeg;
    public int LatitudeDeg
    {
        get => _latitudeDeg;
        set
        {
            if (Equals(_latitudeDeg, value))
            {
                return;
            }
            this.RaiseAndSetIfChanged(ref _latitudeDeg, value);
        }
    }

    private int _latitudeMin;
    public int LatitudeMin
    {
        get => _latitudeMin;
        set
        {
            if (Equals(_latitudeMin, value))
            {
                return;
            }
            this.RaiseAndSetIfChanged(ref _latitudeMin, value);
        }
    }

    private double _latitudeSec;
    public double LatitudeSec
    {
        get => _latitudeSec;
        set
        {
            if (Equals(_latitudeSec, value))
            {
                return;
            }
            this.RaiseAndSetIfChanged(ref _latitudeSec, value);
        }
    }

    private double _premission;
    public double Premission
    {
        get => _premission;
        set
        {
            if (Equals(_premission, value))
            {
                return;
            }
            this.RaiseAndSetIfChanged(ref _premission, value);
        }
    }

}
