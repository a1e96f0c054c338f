/*
 * View model for a window that shows a kit's solutions in two paged lists, current and archived.
 * Init calls Update, which reads both counts, derives page counts and loads the first page of
 * each; Next, Previous and their Saved twins then replace one list with the page at a computed
 * offset. Save, delete and backup are enabled only while IsAuthenticated, fed by the App's
 * authorization stream, is true. Failures surface through LoadStatus with IsLoading left true.
 */
using Avalonia;
using DynamicData;
using ReactiveUI;
using Telsavel.ZalreRix.Interface;
using Telsavel.ZalreRixClient.Models;
using System;
using System.Windows.Input;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Reactive.Concurrency;
using System.Reactive.Linq;
using System.Threading.Tasks;
using Telsavel.ZalreRixClient.Service;

namespace Telsavel.ZalreRixClient.ViewModels
{
	internal class SolutionsWindowViewModel : ChildWindowViewModel
	{
		/// <summary>
		/// Source of every count, page and server call; set once in the constructor and never null.
		/// </summary>
		private readonly Kit _kit;

		/// <summary>
		/// Holds only the page last fetched; each load clears it before adding rows.
		/// </summary>
		public ObservableCollection<Solution> Solutions { get; private set; } = new
			ObservableCollection<Solution>();
		public ObservableCollection<Solution> SavedSolutions { get; private set; } = new
			ObservableCollection<Solution>();

		/// <summary>
		/// Row counts cached by Update; the Next guards read them, so they stay unchanged until the
		/// next Update.
		/// </summary>
		private long _count = 0;
		private long _savedCount = 0;

		/// <summary>
		/// Page size used both for page counts and for the row offsets sent to the kit; page
		/// numbers are 1-based.
		/// </summary>
		private readonly int _countPerPage = 100;
		private int _currentPage = 1;

		private int _countPage = 1;

		private int _savedCurrentPage = 1;

		private int _savedCountPage = 1;
		/// <summary>
		/// Starts true so the view shows LoadStatus until the first Update finishes; only Update
		/// ever sets it false.
		/// </summary>
		private bool _isLoading = true;
		private string _loadStatus = "Подключение к базе данных";

		/// <summary>
		/// The default backup range runs from local midnight yesterday to local midnight today.
		/// </summary>
		private DateTimeOffset _startDate = new DateTimeOffset(DateTime.Today.AddDays(-1));
		private DateTimeOffset _endDate = new DateTimeOffset(DateTime.Today);

		private ReactiveCommand<System.Reactive.Unit, System.Reactive.Unit> _uploadCommand;
		private ReactiveCommand<IList, System.Reactive.Unit> _saveCommand;
		private ReactiveCommand<IList, System.Reactive.Unit> _deleteSavedCommand;

		public ReactiveCommand<IList, System.Reactive.Unit> SaveSolutions => _saveCommand;
		public ReactiveCommand<IList, System.Reactive.Unit> DeleteSavedSolutions => _deleteSavedCommand;

		public ICommand Upload => _uploadCommand;

        private bool _isAuthenticated;
        /// <summary>
        /// Stays false until the App pushes a value, so all three commands start disabled.
        /// </summary>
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

        private App _currentApp;
		/// <summary>
		/// Throws if kit is null. If Application.Current is set but is not App, the cast throws
		/// InvalidCastException. With no current application nothing subscribes, so IsAuthenticated
		/// stays false.
		/// </summary>
		public SolutionsWindowViewModel(Kit kit)
		{
			if(kit == null)
			{
				throw new ArgumentNullException();
			}

			_kit = kit;
			if (Avalonia.Application.Current != null)
			{
				_currentApp = (App) Avalonia.Application.Current;
			}
			
			if (_currentApp != null)
			{
				_currentApp.OnAuthorizationChanged.Subscribe(@as => { IsAuthenticated = @as; });
			}
			
			_uploadCommand = ReactiveCommand.CreateFromTask(DoUpload, this.WhenAnyValue(
				@_ => @_.IsAuthenticated));

			_saveCommand = ReactiveCommand.CreateFromTask<IList>(DoSaveSolutions, this.WhenAnyValue(
				@_=>@_.IsAuthenticated));
			
			_deleteSavedCommand = ReactiveCommand.CreateFromTask<IList>(DoDeleteSavedSolutions, this.WhenAnyValue(
				@_=>@_.IsAuthenticated));

			// A failed backup, archive or delete is shown as a failed load is: LoadStatus holds
			// the exception message in place of the lists.
			Observable.Merge(_uploadCommand.ThrownExceptions, _saveCommand.ThrownExceptions, _deleteSavedCommand.ThrownExceptions)
				.Subscribe(e => { IsLoading = true; LoadStatus = e.Message; });
		}

        public override async Task Init()
        {
            await Update();
        }

        /// <summary>
        /// Counts are read before the lists so page counts are ready, and both pages reset to 1
        /// because each list is refilled from offset 0. Exceptions are caught and not rethrown, so
        /// a reload failing after save or delete never reaches the commands' ThrownExceptions.
        /// </summary>
        private async Task Update()
        {
	        try
	        {
		        IsLoading = true;
		        
		        _count = await _kit.GetSolutionsCountAsync();
		        _savedCount = await _kit.GetSavedSolutionsCountAsync();
		        // Example: 250 rows give 249 / 100 + 1 = 3 pages, 200 give 2, 0 still give 1. The
		        // long count is cast to int first.
		        CountPage = (((int) _count - 1) / _countPerPage) + 1;
		        SavedCountPage = (((int) _savedCount - 1) / _countPerPage) + 1;
		        CurrentPage = SavedCurrentPage = 1;

		        LoadStatus = "Чтение текущих значений";
		        Solutions.Clear();
		        Solutions.AddRange(await _kit.GetSolutionsAsync(0));
		        
		        LoadStatus = "Чтение архивных значений";
		        SavedSolutions.Clear();
		        SavedSolutions.AddRange(await _kit.GetSavedSolutionsAsync(0));
		        
		        IsLoading = false;
	        }
	        catch (Exception e)
	        {
		        LoadStatus = e.Message;
	        }
        }

        /// <summary>
        /// Returns the call's task, so the command ends when the server call and the reload after
        /// it do.
        /// </summary>
        private Task DoSaveSolutions(IList param)
        {
	        return DoSaveSolutionsAsync(param);
        }

        private async Task DoSaveSolutionsAsync(IList param)
        {
	        // OfType drops any selected item that is not a Solution; an empty selection still
	        // calls the kit and reloads.
	        await _kit.SaveSolutionsAsync(param.OfType<Solution>().ToList());
	        await Update();
        }

        private Task DoDeleteSavedSolutions(IList param)
        {
	        return DoDeleteSavedSolutionsAsync(param);
        }

        private async Task DoDeleteSavedSolutionsAsync(IList param)
        {
	        // Same filtering as saving; after the delete, Update returns both lists to page 1.
	        await _kit.DeleteSavedSolutionsAsync(param.OfType<Solution>().ToList());
	        await Update();
        }
        
        private async Task DoUpload()
        {
	        // Sends the StartDate/EndDate range as bound. Nothing here checks that the start comes
	        // before the end. A false result, a backup the server failed, is shown as a failed load is.
	        if (!await _kit.BackUpSolutionsAsync(_startDate, _endDate))
	        {
		        IsLoading = true;
		        LoadStatus = "Ошибка при выгрузке данных";
	        }
        }

        /// <summary>
        /// Page p starts at row (p - 1) * 100. With 250 rows the bound is 249 / 100 = 2, so page 2
        /// loads offset 200 and page 3 stops; with 0 rows, -1 / 100 truncates to 0 and page 1
        /// stops.
        /// </summary>
        public async Task Next()
        {
	        if (_currentPage > ((_count - 1) / _countPerPage))
	        {
		        return;
	        }
	        Solutions.Clear();
	        Solutions.AddRange((await _kit.GetSolutionsAsync(_currentPage * _countPerPage)));
            // CurrentPage moves only after the fetch succeeds; a failure propagates to the caller
            // with the list already cleared.
            CurrentPage++;
        }

        public async Task Previous()
        {
	        if (_currentPage <= 1)
	        {
		        return;
	        }
	        Solutions.Clear();
	        // Offset p * 100 - 200 is (p - 2) * 100, the first row of page p - 1; from page 3 that
	        // is 100.
	        Solutions.AddRange((await _kit.GetSolutionsAsync((_currentPage * _countPerPage) - (_countPerPage*2))));
	        CurrentPage--;
        }
        
        /// <summary>
        /// Next and Previous compute offsets from this value, so setting it from outside changes
        /// what they fetch without loading that page.
        /// </summary>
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
		
		/// <summary>
		/// Nothing here reads it back; the Next guard uses _count instead.
		/// </summary>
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

		/// <summary>
		/// Same paging as Next, over the archived list and _savedCount.
		/// </summary>
		public async Task SavedNext()
        {
	        if (_savedCurrentPage > ((_savedCount - 1) / _countPerPage))
	        {
		        return;
	        }
	        SavedSolutions.Clear();
	        SavedSolutions.AddRange((await _kit.GetSavedSolutionsAsync(_savedCurrentPage * _countPerPage)));
            SavedCurrentPage++;
        }

        /// <summary>
        /// Same offset arithmetic as Previous, for the archived list.
        /// </summary>
        public async Task SavedPrevious()
        {
	        if (_savedCurrentPage <= 1)
	        {
		        return;
	        }
	        SavedSolutions.Clear();
	        SavedSolutions.AddRange((await _kit.GetSavedSolutionsAsync((_savedCurrentPage * _countPerPage) - (_countPerPage*2))));
	        SavedCurrentPage--;
        }
        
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
		
		/// <summary>
		/// Holds the progress text during Update and, after any failure, the error message.
		/// </summary>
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
		/// This range is passed as-is to BackUpSolutionsAsync when Upload runs.
		/// </summary>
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
		
		private ICommand _close;
		/// <summary>
		/// Created on first read and reused afterwards.
		/// </summary>
		public ICommand Close => _close ??= new CloseChildWindowCommand(this);

	}
}
