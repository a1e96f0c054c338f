/*
 * Backs a child window that shows a kit's satellite details in two paged lists, current and
 * archived, at 100 rows per page. Init runs Update, which reads both record counts, derives the
 * page totals and loads the first page of each list. Next/Previous and SavedNext/SavedPrevious
 * then swap one list for the neighbouring page, using the counts Update stored. The archive,
 * delete and upload commands are enabled only while the app reports the user authenticated.
 * Archive and delete run Update afterwards, so both lists return to page 1, and IsLoading with
 * LoadStatus carries progress and errors to the view.
 */
using System;
using System.Collections;
using System.Collections.ObjectModel;
using System.Linq;
using System.Reactive;
using System.Reactive.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using Avalonia;
using DynamicData;
using ReactiveUI;
using Telsavel.ZalreRix.Interface;

namespace Telsavel.ZalreRixClient.ViewModels;

internal class SatellitesWindowViewModel : ChildWindowViewModel
{
    private readonly Models.Kit _kit;
    /// <summary>
    /// Page size shared by the page totals, the paging guards and every offset passed to the kit,
    /// which is always a multiple of it.
    /// </summary>
    private readonly int _countPerPage = 100;
    /// <summary>
    /// Record totals from the last Update; the Next and SavedNext bounds use these, so they stay as
    /// they were until Update runs again.
    /// </summary>
    private long _count;
    private long _savedCount;

    /// <summary>
    /// The view binds to these instances; pages are swapped in place with Clear and AddRange, never
    /// by assigning a new collection.
    /// </summary>
    public ObservableCollection<SatelliteDetail> SatelliteDetails { get; private set; } = new();
    public ObservableCollection<SatelliteDetail> SavedSatelliteDetails { get; private set; } = new();

    public SatellitesWindowViewModel(Models.Kit kit)
    {
        if (kit is null)
            throw new ArgumentNullException();

        _kit = kit;

        if (Application.Current is not null)
            _currentApp = (App)Application.Current;

        // Without a current App no subscription is made, so IsAuthenticated stays false and all
        // three commands stay disabled.
        _currentApp?.OnAuthorizationChanged.Subscribe(@as => IsAuthenticated = @as);

        // Each command takes the IsAuthenticated observable as its canExecute, so the view enables
        // and disables it as authorization changes.
        _uploadCommand = ReactiveCommand.CreateFromTask(DoUpload
            , this.WhenAnyValue(@_ => @_.IsAuthenticated)
        );

        _saveCommand = ReactiveCommand.CreateFromTask<IList>(DoSaveSatelliteDetails
            , this.WhenAnyValue(@_ => @_.IsAuthenticated)
        );

        _deleteSavedCommand = ReactiveCommand.CreateFromTask<IList>(DoDeleteSavedSatelliteDetails
            , this.WhenAnyValue(@_ => @_.IsAuthenticated)
        );

        // A failed upload, archive or delete is shown as a failed load is: LoadStatus holds the
        // exception message in place of the lists.
        Observable.Merge(_uploadCommand.ThrownExceptions, _saveCommand.ThrownExceptions, _deleteSavedCommand.ThrownExceptions)
            .Subscribe(ex => { IsLoading = true; LoadStatus = ex.Message; });
    }

    private ICommand? _close;
    public ICommand Close => _close ??= new Service.CloseChildWindowCommand(this);

    private ReactiveCommand<IList, Unit> _saveCommand;
    public ReactiveCommand<IList, Unit> SaveSatelliteDetails => _saveCommand;

    private ReactiveCommand<IList, Unit> _deleteSavedCommand;
    public ReactiveCommand<IList, Unit> DeleteSavedSatelliteDetails => _deleteSavedCommand;

    private ReactiveCommand<Unit, Unit> _uploadCommand;
    public ICommand Upload => _uploadCommand;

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

    public override async Task Init()
    {
        await Update();
    }

    /// <summary>
    /// Counts are read before the page totals are derived, and both current pages reset to 1 before
    /// the first pages load at offset 0. If any kit call throws, IsLoading stays true and
    /// LoadStatus shows the message, with the lists left as far as they got.
    /// </summary>
    private async Task Update()
    {
        try
        {
            IsLoading = true;

            _count = await _kit.GetSatelliteDetailsCountAsync();
            _savedCount = await _kit.GetSavedSatelliteDetailsCountAsync();
            // Integer division plus one, so 250 records with 100 per page gives 249 / 100 + 1 = 3
            // pages, and 200 give 2.
            CountPage = (int)(_count - 1) / _countPerPage + 1;
            // With zero records, (int)(-1) / 100 is 0, so the total shows 1 page rather than 0.
            SavedCountPage = (int)(_savedCount - 1) / _countPerPage + 1;
            CurrentPage = SavedCurrentPage = 1;

            LoadStatus = "Чтение текущих значений";
            SatelliteDetails.Clear();
            SatelliteDetails.AddRange(await _kit.GetSatelliteDetailsAsync(0));

            LoadStatus = "Чтение архивных значений";
            SavedSatelliteDetails.Clear();
            SavedSatelliteDetails.AddRange(await _kit.GetSavedSatelliteDetailsAsync(0));

            IsLoading = false;
        }
        catch (Exception ex)
        {
            LoadStatus = ex.Message;
        }
    }

    private Task DoSaveSatelliteDetails(IList param)
    {
        // Returns the async work, so the command finishes when the archive and refresh do.
        return DoSaveSatelliteDetailsAsync(param);
    }

    private async Task DoSaveSatelliteDetailsAsync(IList param)
    {
        // OfType drops any selected item that is not a SatelliteDetail, so a mixed selection sends
        // only the matching rows, and an empty one sends an empty list.
        var items = param.OfType<SatelliteDetail>().ToList();

        await _kit.SaveSatelliteDetailsAsync(items);

        // Reloads the counts, which archiving changes, and puts both lists back on page 1.
        await Update();
    }

    private Task DoDeleteSavedSatelliteDetails(IList param)
    {
        return DoDeleteSavedSatelliteDetailsAsync(param);
    }

    private async Task DoDeleteSavedSatelliteDetailsAsync(IList param)
    {
        // Same filtering as the archive path; only SatelliteDetail rows reach the kit.
        var items = param.OfType<SatelliteDetail>().ToList();

        await _kit.DeleteSavedSatelliteDetailsAsync(items);

        await Update();
    }

    private async Task DoUpload()
    {
        // Uses the dates held when the command runs. By default that range is local midnight
        // yesterday to local midnight today. A false result, a backup the server failed, is shown
        // as a failed load is.
        if (!await _kit.BackUpSatelliteDetailsAsync(_startDate, _endDate))
        {
            IsLoading = true;
            LoadStatus = "Ошибка при выгрузке данных";
        }
    }

    public async Task Next()
    {
        // With 250 records, 249 / 100 = 2, so pages 1 and 2 can advance and page 3 is the last.
        if (_currentPage > (_count - 1) / _countPerPage)
            return;

        SatelliteDetails.Clear();
        // The offset is the current page times the page size, the first record of the following
        // page: on page 2 it is 200.
        SatelliteDetails.AddRange(await _kit.GetSatelliteDetailsAsync(_currentPage * _countPerPage));

        // The page number moves only after the load finishes; if the kit call throws, it keeps its
        // old value.
        CurrentPage++;
    }

    public async Task Previous()
    {
        if (_currentPage <= 1)
            return;

        SatelliteDetails.Clear();
        // On page 3 the offset is 300 - 200 = 100, the start of page 2.
        SatelliteDetails.AddRange(await _kit.GetSatelliteDetailsAsync(_currentPage * _countPerPage - _countPerPage * 2));

        CurrentPage--;
    }

    /// <summary>
    /// One-based page numbers, set by Update and the paging methods; the offset arithmetic assumes
    /// the list on screen is page _currentPage.
    /// </summary>
    private int _currentPage = 1;
    public int CurrentPage
    {
        get => _currentPage;
        set
        {
            if (Equals(_currentPage, value))
            {
                return;
            }
            this.RaiseAndSetIfChanged(ref _currentPage, value);
        }
    }

    private int _countPage = 1;
    public int CountPage
    {
        get => _countPage;
        set
        {
            if (Equals(_countPage, value))
            {
                return;
            }
            this.RaiseAndSetIfChanged(ref _countPage, value);
        }
    }

    public async Task SavedNext()
    {
        // Same bound as Next, against the archive count: with no saved records, page 1 > -1 / 100
        // = 0, so nothing loads.
        if (_savedCurrentPage > (_savedCount - 1) / _countPerPage)
            return;

        SavedSatelliteDetails.Clear();
        SavedSatelliteDetails.AddRange(await _kit.GetSavedSatelliteDetailsAsync(_savedCurrentPage * _countPerPage));

        SavedCurrentPage++;
    }

    public async Task SavedPrevious()
    {
        if (_savedCurrentPage <= 1)
            return;

        SavedSatelliteDetails.Clear();
        // Mirrors Previous for the archive list: from page 2 the offset is 200 - 200 = 0.
        SavedSatelliteDetails.AddRange(await _kit.GetSavedSatelliteDetailsAsync(_savedCurrentPage * _countPerPage - _countPerPage * 2));

        SavedCurrentPage--;
    }

    private int _savedCurrentPage = 1;
    public int SavedCurrentPage
    {
        get => _savedCurrentPage;
        set
        {
            if (Equals(_savedCurrentPage, value))
            {
                return;
            }
            this.RaiseAndSetIfChanged(ref _savedCurrentPage, value);
        }
    }

    private int _savedCountPage = 1;
    public int SavedCountPage
    {
        get => _savedCountPage;
        set
        {
            if (Equals(_savedCountPage, value))
            {
                return;
            }
            this.RaiseAndSetIfChanged(ref _savedCountPage, value);
        }
    }

    private string _loadStatus = "Подключение к базе данных";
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
    /// Starts true, so the view shows LoadStatus until the first Update completes; the command
    /// failure paths set it back to true.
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
    /// DateTime.Today has Local kind, so the offset recorded is the machine's local offset.
    /// </summary>
    private DateTimeOffset _startDate = new(DateTime.Today.AddDays(-1));
    public DateTimeOffset StartDate
    {
        get => _startDate;
        set
        {
            if (Equals(_startDate, value))
            {
                return;
            }
            this.RaiseAndSetIfChanged(ref _startDate, value);
        }
    }

    private DateTimeOffset _endDate = new(DateTime.Today);
    public DateTimeOffset EndDate
    {
        get => _endDate;
        set
        {
            if (Equals(_endDate, value))
            {
                return;
            }
            this.RaiseAndSetIfChanged(ref _endDate, value);
        }
    }
}
