/*
 * View model for a window showing a Kit's GloEphem records in two lists of 100 per page: current
 * records and saved ones. Init calls Update, which loads both counts, sets the page totals, resets
 * both lists to page one and fills them. Every archive or delete command reruns Update afterwards.
 * Next and Previous page through the current list, and SavedNext and SavedPrevious through the
 * saved one. The backup, archive and delete commands can run only while IsAuthenticated is true,
 * which follows the App's authorization stream. IsLoading together with LoadStatus shows progress
 * and any error in place of the lists.
 */
using Avalonia;
using DynamicData;
using ReactiveUI;
using Telsavel.ZalreRix.Interface;
using Telsavel.ZalreRixClient.Models;
using Telsavel.ZalreRixClient.Service;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Reactive;
using System.Reactive.Linq;
using System.Reactive.Threading.Tasks;
using System.Threading.Tasks;
using System.Windows.Input;

namespace Telsavel.ZalreRixClient.ViewModels
{
    class GloEphemerisWindowViewModel : ChildWindowViewModel
    {
        private readonly Kit _kit;
        private long _count;
        private long _savedCount;

        public ObservableCollection<GloEphem> GloEphems { get; private set; } = new ObservableCollection<GloEphem>();

        public ObservableCollection<GloEphem> SavedGloEphems { get; private set; } = new ObservableCollection<GloEphem>();

        private App _currentApp;
        private bool _isAuthenticated;

        private ICommand _close;
        private ReactiveCommand<Unit, Unit> _uploadCommand;
        private ReactiveCommand<IList, Unit> _saveCommand;
        private ReactiveCommand<IList, Unit> _deleteSavedCommand;

        /// <summary>
        /// Page size; it is also the skip step passed to the Kit paging calls.
        /// </summary>
        private readonly int _countPerPage = 100;
        private int _currentPage = 1;
        private int _countPage = 1;
        private int _savedCurrentPage = 1;
        private int _savedCountPage = 1;
        /// <summary>
        /// Starts as true, so the lists stay hidden behind the initial status until the first
        /// Update succeeds.
        /// </summary>
        private bool _isLoading = true;
        private string _loadStatus = "Подключение к базе данных";

        /// <summary>
        /// The backup range defaults to local midnight yesterday through local midnight today.
        /// </summary>
        private DateTimeOffset _startDate = new DateTimeOffset(DateTime.Today.AddDays(-1));
        private DateTimeOffset _endDate = new DateTimeOffset(DateTime.Today);

        /// <summary>
        /// A null kit throws. Without a running Avalonia App, nothing sets IsAuthenticated, so it
        /// stays false and all three commands remain disabled.
        /// </summary>
        public GloEphemerisWindowViewModel(Kit kit)
        {
            if (kit == null)
            {
                throw new ArgumentNullException();
            }

            _kit = kit;

            if (Avalonia.Application.Current != null)
            {
                _currentApp = (App)Avalonia.Application.Current;
            }

            if (_currentApp != null)
            {
                _currentApp.OnAuthorizationChanged.Subscribe(x => IsAuthenticated = x);
            }



            // All three commands share the IsAuthenticated stream as their can-execute condition
            // and deliver results on the UI scheduler.
            _uploadCommand = ReactiveCommand.CreateFromTask(DoUpload, this.WhenAnyValue(@_ => @_.IsAuthenticated), RxApp.MainThreadScheduler);
            _saveCommand = ReactiveCommand.CreateFromTask<IList>(DoSaveGloEphems, this.WhenAnyValue(@_ => @_.IsAuthenticated), RxApp.MainThreadScheduler);
            _deleteSavedCommand = ReactiveCommand.CreateFromTask<IList>(DoDeleteSavedGloEphems, this.WhenAnyValue(@_ => @_.IsAuthenticated), RxApp.MainThreadScheduler);
            // A failed backup, archive or delete is shown as a failed load is: LoadStatus holds the
            // exception message in place of the lists.
            Observable.Merge(_uploadCommand.ThrownExceptions, _saveCommand.ThrownExceptions, _deleteSavedCommand.ThrownExceptions)
                .Subscribe(ex => { IsLoading = true; LoadStatus = ex.Message; });
        }

        public ReactiveCommand<IList, Unit> SaveGloEphems
        {
            get
            {
                return _saveCommand;
            }
        }

        public ReactiveCommand<IList, Unit> DeleteSavedGloEphems
        {
            get
            {
                return _deleteSavedCommand;
            }
        }

        public ICommand Upload
        {
            get
            {
                return _uploadCommand;
            }
        }

        public bool IsAuthenticated
        {
            get
            {
                return _isAuthenticated;
            }

            private set
            {
                if (Equals(_isAuthenticated, value))
                {
                    return;
                }

                this.RaiseAndSetIfChanged(ref _isAuthenticated, value);
            }
        }
        /// <summary>
        /// Called once when the window opens; it only loads the data.
        /// </summary>
        public override async Task Init()
        {
            await Update();
        }
        /// <summary>
        /// On an exception, IsLoading stays true and LoadStatus shows the message. The lists may
        /// already have been cleared or partly refilled at that point.
        /// </summary>
        private async Task Update()
        {
            try
            {
                IsLoading = true;
                // Counts are fetched before the lists, so the page totals shown always come from
                // this load.
                _count = await _kit.GetGloEphemsCountAsync();
                _savedCount = await _kit.GetSavedGloEphemsCountAsync();
                // Page count is (count - 1) / 100 + 1. For example, 250 records give 3 pages, an
                // exact 200 gives 2 and 0 gives 1. The cast to int happens before the
                // division, so counts above int.MaxValue wrap.
                CountPage = (int)(_count - 1) / _countPerPage + 1;
                SavedCountPage = (int)(_savedCount - 1) / _countPerPage + 1;
                CurrentPage = SavedCurrentPage = 1;
                LoadStatus = "Чтение текущих значений";
                GloEphems.Clear();
                GloEphems.AddRange(await _kit.GetGloEphemsAsync());
                LoadStatus = "Чтение архивных значений";
                SavedGloEphems.Clear();
                SavedGloEphems.AddRange(await _kit.GetSavedGloEphemsAsync());
                IsLoading = false;
            }
            catch (Exception ex)
            {
                LoadStatus = ex.Message;
            }
        }
        private Task DoSaveGloEphems(IList param)
        {
            // The command runs until the task ends; its exceptions reach ThrownExceptions.
            return DoSaveGloEphemsAsync(param);
        }
        private async Task DoSaveGloEphemsAsync(IList param)
        {
            // OfType drops any selected item that is not a GloEphem. An empty result skips the
            // server call in Kit, but Update below still reloads everything.
            await _kit.SaveGloEphemsAsync(param.OfType<GloEphem>().ToList());
            // Reload after every change so counts and both pages match the server. This resets the
            // lists and their page numbers to the first page.
            await Update();
        }
        private Task DoDeleteSavedGloEphems(IList param)
        {
            return DoDeleteSavedGloEphemsAsync(param);
        }
        private async Task DoDeleteSavedGloEphemsAsync(IList param)
        {
            await _kit.DeleteSavedGloEphemsAsync(param.OfType<GloEphem>().ToList());
            await Update();
        }

        /// <summary>
        /// The selected date range is passed as is with no order check. A false result, a backup
        /// the server failed, is shown as a failed load is.
        /// </summary>
        private async Task DoUpload()
        {
            if (!await _kit.BackUpGloEphemsAsync(_startDate, _endDate))
            {
                IsLoading = true;
                LoadStatus = "Ошибка при выгрузке данных";
            }
        }

        /// <summary>
        /// Moves to the next page of current records. The guard stops at the last page: for 250
        /// records, (250 - 1) / 100 = 2, so a move is allowed from page 1 or 2 but not from page 3.
        /// For 0 records, (0 - 1) / 100 is 0 in C#, so page 1 stays.
        /// </summary>
        public async Task Next()
        {
            if (_currentPage > (_count - 1) / _countPerPage)
                return;
            GloEphems.Clear();
            // Skip is currentPage × 100, the first record of the next page; page 1 fetches with
            // skip 100. The list is cleared before the fetch, so a failed fetch leaves it empty
            // and the page number unchanged. Errors go to the caller, not to LoadStatus.
            GloEphems.AddRange(await _kit.GetGloEphemsAsync(_currentPage * _countPerPage));
            CurrentPage++;
        }
        public async Task Previous()
        {
            if (_currentPage <= 1)
                return;
            GloEphems.Clear();
            // Skip is (currentPage − 2) × 100; going back from page 3 fetches with skip 100, which
            // is page 2.
            GloEphems.AddRange(await _kit.GetGloEphemsAsync(_currentPage * _countPerPage - _countPerPage * 2));
            CurrentPage--;
        }
        /// <summary>
        /// Next and Previous compute their offsets from this value. Setting it from outside changes
        /// the next fetch without reloading the list.
        /// </summary>
        public int CurrentPage
        {
            get
            {
                return _currentPage;
            }

            set
            {
                if (Equals(_currentPage, value))
                {
                    return;
                }

                this.RaiseAndSetIfChanged(ref _currentPage, value);
            }
        }

        public int CountPage
        {
            get
            {
                return _countPage;
            }

            set
            {
                if (Equals(_countPage, value))
                {
                    return;
                }

                this.RaiseAndSetIfChanged(ref _countPage, value);
            }
        }
        /// <summary>
        /// Same paging as Next, but uses the saved count and the saved list.
        /// </summary>
        public async Task SavedNext()
        {
            if (_savedCurrentPage > (_savedCount - 1) / _countPerPage)
                return;
            SavedGloEphems.Clear();
            SavedGloEphems.AddRange(await _kit.GetSavedGloEphemsAsync(_savedCurrentPage * _countPerPage));
            SavedCurrentPage++;
        }
        public async Task SavedPrevious()
        {
            if (_savedCurrentPage <= 1)
                return;
            SavedGloEphems.Clear();
            // Same offset rule as Previous: from saved page 2, it fetches with skip 0.
            SavedGloEphems.AddRange(await _kit.GetSavedGloEphemsAsync(_savedCurrentPage * _countPerPage - _countPerPage * 2));
            SavedCurrentPage--;
        }
        public int SavedCurrentPage
        {
            get
            {
                return _savedCurrentPage;
            }

            set
            {
                if (Equals(_savedCurrentPage, value))
                {
                    return;
                }

                this.RaiseAndSetIfChanged(ref _savedCurrentPage, value);
            }
        }

        public int SavedCountPage
        {
            get
            {
                return _savedCountPage;
            }

            set
            {
                if (Equals(_savedCountPage, value))
                {
                    return;
                }

                this.RaiseAndSetIfChanged(ref _savedCountPage, value);
            }
        }
        public string LoadStatus
        {
            get
            {
                return _loadStatus;
            }

            set
            {
                if (Equals(_loadStatus, value))
                {
                    return;
                }

                this.RaiseAndSetIfChanged(ref _loadStatus, value);
            }
        }
        public bool IsLoading
        {
            get
            {
                return _isLoading;
            }

            set
            {
                if (Equals(_isLoading, value))
                {
                    return;
                }

                this.RaiseAndSetIfChanged(ref _isLoading, value);
            }
        }
        public DateTimeOffset StartDate
        {
            get
            {
                return _startDate;
            }

            set
            {
                if (Equals(_startDate, value))
                {
                    return;
                }

                this.RaiseAndSetIfChanged(ref _startDate, value);
            }
        }
        public DateTimeOffset EndDate
        {
            get
            {
                return _endDate;
            }

            set
            {
                if (Equals(_endDate, value))
                {
                    return;
                }

                this.RaiseAndSetIfChanged(ref _endDate, value);
            }
        }

        /// <summary>
        /// Created on first use and then reused. The command receives this view model.
        /// </summary>
        public ICommand Close => _close ?? (_close = new CloseChildWindowCommand(this));
    }
}
