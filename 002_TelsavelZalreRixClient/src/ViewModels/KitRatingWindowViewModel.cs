/*
 * Backs a child window listing kit ratings twice, once as current and once as saved, each loaded
 * 100 per page through the given Kit. Init calls Update, which fetches both totals, computes the
 * page counts, puts both cursors on page one and fills both lists from offset 0. The paging
 * methods then replace one list's contents per call, moving CurrentPage or SavedCurrentPage. The
 * commands that save, delete saved and upload run only while IsAuthenticated is true, and the
 * application's authorization stream sets that value. Because save and delete finish with Update,
 * they also return both lists to page one.
 */
using System;
using System.Collections;
using System.Collections.ObjectModel;
using System.Linq;
using System.Reactive;
using System.Reactive.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using DynamicData;
using ReactiveUI;
using Telsavel.ZalreRix.Interface;
using Telsavel.ZalreRixClient.Models;

namespace Telsavel.ZalreRixClient.ViewModels;

internal class KitRatingWindowViewModel : ChildWindowViewModel
{
    /// <summary>
    /// Nullable in type only, because a null argument makes the constructor throw before this is
    /// set.
    /// </summary>
    private readonly Kit? _kit;
    private          long _count;
    private          long _savedCount;

    /// <summary>
    /// One page holds 100 ratings. This value feeds the page counts, the Next guards and all
    /// offsets.
    /// </summary>
    private readonly int _countPerPage = 100;

    /// <summary>
    /// Cursors count pages from 1. Page p starts at record offset (p - 1) * 100.
    /// </summary>
    private int _currentPage = 1;
    private int _countPage   = 1;

    private int _savedCurrentPage = 1;
    private int _savedCountPage   = 1;



    public KitRatingWindowViewModel(Kit? kit)
    {
        if (kit == null)
        {
            throw new ArgumentNullException();
        }

        _kit = kit;

        // Without an App.Current, no authorization subscription exists, so IsAuthenticated remains
        // false and all three commands remain unable to run.
        if (App.Current != null)
        {
            _currentApp = (App)App.Current;
        }

        if (_currentApp != null)
        {
            _currentApp.OnAuthorizationChanged
                       .Subscribe(@as => IsAuthenticated = @as);
        }

        // Each command takes IsAuthenticated as its can-execute stream, so it can run only while
        // that property is true.
        _uploadCommand = ReactiveCommand.CreateFromTask(DoUpload,
                                                this.WhenAnyValue(@_ => @_.IsAuthenticated));

        // The parameter arrives as an untyped IList. OfType then passes on only the KitRating
        // items and ignores anything else in the list.
        _saveCommand = ReactiveCommand.CreateFromTask<IList>(DoSaveKitRatings,
                                                     this.WhenAnyValue(@_ => @_.IsAuthenticated));

        _deleteSavedCommand = ReactiveCommand.CreateFromTask<IList>(DoDeleteSavedKitRatings,
                                                            this.WhenAnyValue(@_ => @_.IsAuthenticated));

        // A failed upload, archive or delete is shown as a failed load is: LoadStatus holds the
        // exception message in place of the lists.
        Observable.Merge(_uploadCommand.ThrownExceptions, _saveCommand.ThrownExceptions, _deleteSavedCommand.ThrownExceptions)
                  .Subscribe(ex => { IsLoading = true; LoadStatus = ex.Message; });
    }

    public ReactiveCommand<IList, Unit> SaveKitRatings
    {
        get => _saveCommand;
    }

    public ReactiveCommand<IList, Unit> DeleteSavedKitRatings
    {
        get => _deleteSavedCommand;
    }

    public ObservableCollection<KitRating> KitRatings {get; private set;} = new ();

    public ObservableCollection<KitRating> SavedKitRatings {get; private set;} = new();


    private Task DoSaveKitRatings(IList param)
    {
        return DoSaveKitRatingsAsync(param);
    }

    /// <summary>
    /// If the kit call throws, the exception goes to the command's ThrownExceptions. If the reload
    /// throws, Update catches the error itself.
    /// </summary>
    private async Task DoSaveKitRatingsAsync(IList param)
    {
        await _kit.SaveKitRatingsAsync(items: param.OfType<KitRating>().ToList());
        await Update();
    }

    private Task DoDeleteSavedKitRatings(IList param)
    {
        return DoDeleteSavedKitRatingsAsync(param);
    }

    /// <summary>
    /// The selected ratings are removed from the saved set, and both lists are then reloaded from
    /// page one.
    /// </summary>
    private async Task DoDeleteSavedKitRatingsAsync(IList param)
    {
        await _kit.DeleteSavedKitRatingsAsync(items: param.OfType<KitRating>().ToList());
        await Update();
    }

    /// <summary>
    /// Built lazily on the first read and kept in _close, so later reads return the same command.
    /// </summary>
    public ICommand? Close
    {
        get
        {
            if (_close == null)
            {
                _close = new Service.CloseChildWindowCommand(this!);
            }

            return _close;
        }
    }

    private ICommand? _close;

    #region App

    private App? _currentApp;

    #endregion

    #region IsAuthenticated

    private bool _isAuthenticated;

    public bool IsAuthenticated
    {
        get => _isAuthenticated;
        private set
        {
            if (_isAuthenticated == value)
            {
                return;
            }

            this.RaiseAndSetIfChanged(ref _isAuthenticated, value);
        }
    }

    #endregion

    /// <summary>
    /// Initial load. While it runs, IsLoading stays true and LoadStatus shows its initial text.
    /// </summary>
    public override async Task Init()
    {
        await Update();
    }

    #region Загрузка файла

    /// <summary>
    /// Totals come first because the page counts depend on them. The cursors return to 1 before
    /// both lists reload from offset 0, keeping page numbers and contents in step. If a call
    /// throws, its message becomes LoadStatus and IsLoading remains true, since only a full load
    /// clears it.
    /// </summary>
    private async Task Update()
    {
        try
        {
            IsLoading     = true;

            _count = await _kit.GetKitRatingsCountAsync();

            _savedCount = await _kit.GetSavedKitRatingsCountAsync();

            // Integer division plus one. For example, 250 ratings give 249 / 100 + 1 = 3 pages.
            CountPage = (int)(_count - 1) / _countPerPage + 1;

            // An empty saved set gives (int)(-1) / 100 + 1 = 0 + 1 = 1, so one page is still
            // reported.
            SavedCountPage = (int)(_savedCount - 1) / _countPerPage + 1;

            // Because save and delete call Update, this reset also happens after each of them.
            CurrentPage = SavedCurrentPage = 1;

            LoadStatus = $@"Чтение текущих значений";

            KitRatings.Clear();

            KitRatings.AddRange(await _kit.GetKitRatingsAsync(0));

            LoadStatus = $@"Чтение архивных значений";

            SavedKitRatings.Clear();

            SavedKitRatings.AddRange(await _kit.GetSavedKitRatingsAsync(0));

            IsLoading     = false;
        }
        catch (Exception ex)
        {
            LoadStatus = ex.Message;
        }
    }

    private ReactiveCommand<IList, Unit> _saveCommand;
    private ReactiveCommand<IList, Unit> _deleteSavedCommand;

    #endregion

    #region Выгрузка файла

    private ReactiveCommand<Unit, Unit> _uploadCommand;

    public ICommand Upload
    {
        get => _uploadCommand;
    }

    /// <summary>
    /// The backup covers StartDate to EndDate, which start as yesterday and today.
    /// </summary>
    private async Task DoUpload()
    {
        // A false result, a backup the server failed, is shown as a failed load is.
        if (!await _kit.BackUpKitRatingsAsync(_startDate, _endDate))
        {
            IsLoading = true;
            LoadStatus = "Ошибка при выгрузке данных";
        }
    }

    #endregion

    

    #region пагинация

    /// <summary>
    /// The offset passed to the kit is a zero-based record index. On page 1, Next requests offset
    /// 100. The guard stops paging once _currentPage exceeds (_count - 1) / 100; with 250 ratings,
    /// paging stops after page 3.
    /// </summary>
    public async Task Next()
    {
        if (_currentPage > (_count - 1) / _countPerPage)
        {
            return;
        }

        // Clearing happens before the await, so the list is empty until the next page arrives.
        KitRatings.Clear();
        KitRatings.AddRange(await _kit.GetKitRatingsAsync(_currentPage * _countPerPage));

        CurrentPage++;
    }

    public async Task Previous()
    {
        // There is nothing before page 1.
        if (_currentPage <= 1)
        {
            return;
        }

        KitRatings.Clear();
        // This points at the start of the previous page. From page 4 it is 400 - 200 = 200, the
        // first rating of page 3.
        KitRatings.AddRange(await _kit.GetKitRatingsAsync((_currentPage * _countPerPage) - (_countPerPage * 2)));

        // The page number changes only after the data arrives. A thrown kit error leaves
        // CurrentPage unchanged but the list already cleared.
        CurrentPage--;
    }

    /// <summary>
    /// Writing this property sends a change notification and fetches nothing.
    /// </summary>
    public int CurrentPage
    {
        get => _currentPage;
        set
        {
            if (_currentPage == value)
            {
                return;
            }

            this.RaiseAndSetIfChanged(ref _currentPage, value);
        }
    }

    public int CountPage
    {
        get => _countPage;
        set
        {
            if (_countPage == value)
            {
                return;
            }

            this.RaiseAndSetIfChanged(ref _countPage, value);
        }
    }

    /// <summary>
    /// Pages the saved list the way Next pages the current one, using a separate total and cursor
    /// so the two lists move independently.
    /// </summary>
    public async Task SavedNext()
    {
        // With no saved ratings, (0 - 1) / 100 is 0 as a long, so paging cannot go past page 1.
        if (_savedCurrentPage > (_savedCount - 1) / _countPerPage)
        {
            return;
        }

        SavedKitRatings.Clear();
        SavedKitRatings.AddRange(await _kit.GetSavedKitRatingsAsync(_savedCurrentPage * _countPerPage));

        SavedCurrentPage++;
    }

    public async Task SavedPrevious()
    {
        if (_savedCurrentPage <= 1)
        {
            return;
        }

        SavedKitRatings.Clear();
        // Uses the same previous-page offset as Previous. On saved page 2 it gives 200 - 200 = 0.
        SavedKitRatings.AddRange(await _kit.GetSavedKitRatingsAsync((_savedCurrentPage * _countPerPage) - (_countPerPage * 2)));

        SavedCurrentPage--;
    }

    public int SavedCurrentPage
    {
        get => _savedCurrentPage;
        set
        {
            if (_savedCurrentPage == value)
            {
                return;
            }

            this.RaiseAndSetIfChanged(ref _savedCurrentPage, value);
        }
    }

    public int SavedCountPage
    {
        get => _savedCountPage;
        set
        {
            if (_savedCountPage == value)
            {
                return;
            }

            this.RaiseAndSetIfChanged(ref _savedCountPage, value);
        }
    }

    #endregion

    #region LoadStatus

    /// <summary>
    /// Initial status text. Update's progress text or a kit error message replaces it, and so can
    /// the upload failure text.
    /// </summary>
    private string _loadStatus       = @"Подключение к базе данных";

    public string LoadStatus
    {
        get => _loadStatus;
        set
        {
            if (_loadStatus == value)
            {
                return;
            }

            this.RaiseAndSetIfChanged(ref _loadStatus, value);
        }
    }

    #endregion

    #region IsLoading

    /// <summary>
    /// True from the start so that the status text shows before the first load finishes.
    /// </summary>
    private bool _isLoading          = true;

    public bool IsLoading
    {
        get => _isLoading;
        set
        {
            if (_isLoading == value)
            {
                return;
            }

            this.RaiseAndSetIfChanged(ref _isLoading, value);
        }
    }

    #endregion

    #region StartDate And EndDate

    /// <summary>
    /// Built from DateTime.Today, so both are local midnight carrying the machine's local offset.
    /// </summary>
    private DateTimeOffset _startDate = new(DateTime.Today.AddDays(-1));
    private DateTimeOffset _endDate   = new(DateTime.Today);

    public DateTimeOffset StartDate
    {
        get => _startDate;
        set
        {
            if (_startDate == value)
            {
                return;
            }

            this.RaiseAndSetIfChanged(ref _startDate, value);
        }
    }

    public DateTimeOffset EndDate
    {
        get => _endDate;
        set
        {
            if (_endDate == value)
            {
                return;
            }

            this.RaiseAndSetIfChanged(ref _endDate, value);
        }
    }
}

#endregion
