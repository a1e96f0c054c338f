/*
 * Each property pairs a private field with a setter that calls RaiseAndSetIfChanged, so bound
 * cells refresh only when a new value differs from the stored one, and writing the same value
 * again raises nothing.
 */
using ReactiveUI;
using Telsavel.ZalreRix.Interface;

namespace Telsavel.ZalreRixClient.ViewModels;

/// <summary>
/// One row of a kit's solutions grid, keyed by Title and updated in place.
/// </summary>
internal class SolutionViewModel : ViewModelBase
{
    public SolutionViewModel(string title)
    {
        Title = title;
    }

    /// <summary>
    /// Title has no setter; set once in the constructor, it never raises a change and stays the
    /// row's key.
    /// </summary>
    public string Title { get; }

    /// <summary>
    /// The two time values are held as strings, unlike the numeric solution age in seconds below.
    /// </summary>
    private string _solDateTime;
    public string SolDateTime { get => _solDateTime; set => this.RaiseAndSetIfChanged(ref _solDateTime, value); }

    private string _receivedTime;
    public string ReceivedTime { get => _receivedTime; set => this.RaiseAndSetIfChanged(ref _receivedTime, value); }

    private float _solutionAgeSec;
    public float SolutionAgeSec { get => _solutionAgeSec; set => this.RaiseAndSetIfChanged(ref _solutionAgeSec, value); }

    private int _solutionSats;
    public int SolutionSats { get => _solutionSats; set => this.RaiseAndSetIfChanged(ref _solutionSats, value); }

    private int _tracketSats;
    public int TracketSats { get => _tracketSats; set => this.RaiseAndSetIfChanged(ref _tracketSats, value); }

    private string _solutionStatus;
    public string SolutionStatus { get => _solutionStatus; set => this.RaiseAndSetIfChanged(ref _solutionStatus, value); }

    private double _longitude;
    public double Longitude { get => _longitude; set => this.RaiseAndSetIfChanged(ref _longitude, value); }

    private double _latitude;
    public double Latitude { get => _latitude; set => this.RaiseAndSetIfChanged(ref _latitude, value); }

    private double _longitudeSt;
    public double LongitudeSt { get => _longitudeSt; set => this.RaiseAndSetIfChanged(ref _longitudeSt, value); }

    private double _latitudeSt;
    public double LatitudeSt { get => _latitudeSt; set => this.RaiseAndSetIfChanged(ref _latitudeSt, value); }

    private double _delta;
    public double Delta { get => _delta; set => this.RaiseAndSetIfChanged(ref _delta, value); }

    /// <summary>
    /// Rating takes the eRating enum from Telsavel.ZalreRix.Interface, the namespace the server
    /// side also uses.
    /// </summary>
    private eRating _rating;
    public eRating Rating { get => _rating; set => this.RaiseAndSetIfChanged(ref _rating, value); }
}
