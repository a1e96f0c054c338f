/*
 * Wraps a gRPC client for a kit server. Each method builds one request, puts the shared secret in
 * its Secret field, sends it with a deadline five seconds from the moment of the call, and returns
 * one field of the reply. Solution, GloEphem, GpsEphem, SatelliteDetail and KitRating each get the
 * same set of calls: live and saved counts, paged reads by skip offset, save, delete by Id, and a
 * date-range backup. The constructor builds the channel once, and every later call reuses it
 * through Service. Except for SetKitSettingsAsync, failures reach the caller as RpcException,
 * including DeadlineExceeded when the five seconds run out.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Threading.Tasks;
using Grpc.Core;
using Grpc.Net.Client;
using Telsavel.ZalreRix.Interface;
using static Telsavel.ZalreRix.Interface.gRpcClientService;

namespace Telsavel.ZalreRixClient.Service;

/// <summary>
/// Nothing changes after construction, so the client side puts no order on its methods, and all of
/// them share one channel and one generated client.
/// </summary>
internal class KitServerService
{
    /// <summary>
    /// Every request sends this value, and SetKitSettingsAsync also compares the server's reply
    /// against it to decide whether the call worked.
    /// </summary>
    internal const string _cSecret = "<client-secret>";
    /// <summary>
    /// Each call adds these milliseconds to DateTime.UtcNow, so every request gets its own 5000 ms
    /// deadline rather than one shared expiry time.
    /// </summary>
    private const int _cRequestTimeout = 5000;

    internal KitServerService(string serverHost)
    {
        // new Uri throws UriFormatException when the host string is not an absolute URI, so a bad
        // address fails here, before any request is made.
        Host = new(serverHost);
        // GrpcChannel.ForAddress does not connect yet. The connection opens on the first call, so
        // an unreachable server shows up as an RpcException from whichever method runs first, not
        // from this constructor.
        Service = new(GrpcChannel.ForAddress(Host, new GrpcChannelOptions
        {
            HttpClient = new HttpClient()
        }));
    }

    /// <summary>
    /// The client class generated for gRpcClientService. The static using lets the nested
    /// gRpcClientServiceClient type be named directly.
    /// </summary>
    private gRpcClientServiceClient Service { get; }
    /// <summary>
    /// Kept after the channel is built, but only the constructor reads it.
    /// </summary>
    private Uri Host { get; }

    internal KitDetails GetKitDetails()
    {
        // This is the only blocking call in the class: the calling thread can wait up to the full
        // five-second deadline for the reply.
        return Service.GetKitDetails(new HandshakeRequest
        {
            Secret = _cSecret
        }, deadline: DateTime.UtcNow.AddMilliseconds(_cRequestTimeout));
    }

    internal async Task<KitSettings> GetKitSettingsAsync()
    {
        return await Service.GetKitSettingsAsync(new HandshakeRequest
        {
            Secret = _cSecret
        }, deadline: DateTime.UtcNow.AddMilliseconds(_cRequestTimeout));
    }

    // Solutions
    internal async Task<long> GetSolutionsCountAsync()
    {
        // Count = 0 only fills the request message. The number returned comes from the reply's
        // Count field.
        return (await Service.GetSolutionsCountAsync(new ItemsCount { Secret = _cSecret, Count = 0 }, deadline: DateTime.UtcNow.AddMilliseconds(_cRequestTimeout))).Count;
    }

    internal async Task<long> GetSavedSolutionsCountAsync()
    {
        // Same request shape as the live count, but it calls the saved-solutions endpoint, so the
        // two totals can differ.
        return (await Service.GetSavedSolutionsCountAsync(new ItemsCount { Secret = _cSecret, Count = 0 }, deadline: DateTime.UtcNow.AddMilliseconds(_cRequestTimeout))).Count;
    }

    internal async Task<List<Solution>> GetSolutionsAsync(int skip)
    {
        // The request carries only the offset and no page size, so the reply decides how many
        // solutions come back. ToList copies the reply's repeated field into a new List that the
        // caller may change freely.
        return (await Service.GetSolutionsAsync(new GetItems { Secret = _cSecret, Skip = skip }, deadline: DateTime.UtcNow.AddMilliseconds(_cRequestTimeout))).Solutions.ToList();
    }

    internal async Task<List<Solution>> GetSavedSolutionsAsync(int skip)
    {
        // Pages through saved solutions with the same skip rule as GetSolutionsAsync.
        return (await Service.GetSavedSolutionsAsync(new GetItems { Secret = _cSecret, Skip = skip }, deadline: DateTime.UtcNow.AddMilliseconds(_cRequestTimeout))).Solutions.ToList();
    }

    internal async Task SaveSolutionsAsync(List<Solution> sols)
    {
        var items = new SolutionItems
        {
            Secret = _cSecret,
        };
        // AddRange copies the given item references into the request's repeated field. An empty
        // list still sends a request that contains no solutions.
        items.Solutions.AddRange(sols);
        // The reply is thrown away, so success shows only as the lack of an RpcException.
        _ = await Service.SaveSolutionsAsync(items, deadline: DateTime.UtcNow.AddMilliseconds(_cRequestTimeout));
    }

    internal async Task DeleteSavedSolutionsAsync(List<Solution> sols)
    {
        var q = new ItemsIdRequest
        {
            Secret = _cSecret,
        };

        foreach (var i in sols)
        {
            // Only each item's Id is sent and every other field is ignored. Duplicate Ids are
            // passed on unchanged, for example three items with Ids 5, 5 and 9 give the list 5, 5,
            // 9.
            q.Id.Add(i.Id);
        }

        _ = await Service.DeleteSavedSolutionsAsync(q, deadline: DateTime.UtcNow.AddMilliseconds(_cRequestTimeout));
    }

    // Glonass Ephemeris
    internal async Task<long> GetGloEphemsCountAsync()
    {
        // Built the same way as the solution count, for GloEphem records.
        return (await Service.GetGloEphemsCountAsync(new ItemsCount { Secret = _cSecret, Count = 0 }, deadline: DateTime.UtcNow.AddMilliseconds(_cRequestTimeout))).Count;
    }

    internal async Task<long> GetSavedGloEphemsCountAsync()
    {
        return (await Service.GetSavedGloEphemsCountAsync(new ItemsCount { Secret = _cSecret, Count = 0 }, deadline: DateTime.UtcNow.AddMilliseconds(_cRequestTimeout))).Count;
    }

    internal async Task<List<GloEphem>> GetGloEphemsAsync(int skip)
    {
        // The offset works as in GetSolutionsAsync, and the result is read from the reply's
        // GloEphems field.
        return (await Service.GetGloEphemsAsync(new GetItems { Secret = _cSecret, Skip = skip }, deadline: DateTime.UtcNow.AddMilliseconds(_cRequestTimeout))).GloEphems.ToList();
    }

    internal async Task<List<GloEphem>> GetSavedGloEphemsAsync(int skip)
    {
        return (await Service.GetSavedGloEphemsAsync(new GetItems { Secret = _cSecret, Skip = skip }, deadline: DateTime.UtcNow.AddMilliseconds(_cRequestTimeout))).GloEphems.ToList();
    }

    internal async Task SaveGloEphemsAsync(List<GloEphem> items)
    {
        var req = new GloEphemItems
        {
            Secret = _cSecret,
        };
        // An empty list still sends a request, and the reply is discarded as with solutions.
        req.GloEphems.AddRange(items);
        _ = await Service.SaveGloEphemsAsync(req, deadline: DateTime.UtcNow.AddMilliseconds(_cRequestTimeout));
    }

    internal async Task DeleteSavedGloEphemsAsync(List<GloEphem> items)
    {
        var q = new ItemsIdRequest
        {
            Secret = _cSecret,
        };

        foreach (var i in items)
        {
            // Only Ids go to the server, with the same rule as for solution deletes.
            q.Id.Add(i.Id);
        }

        _ = await Service.DeleteSavedGloEphemsAsync(q, deadline: DateTime.UtcNow.AddMilliseconds(_cRequestTimeout));
    }

    // Gps Ephemeris
    internal async Task<long> GetGpsEphemsCountAsync()
    {
        // Built the same way as the other counts, for GpsEphem records.
        return (await Service.GetGpsEphemsCountAsync(new ItemsCount { Secret = _cSecret, Count = 0 }, deadline: DateTime.UtcNow.AddMilliseconds(_cRequestTimeout))).Count;
    }

    internal async Task<long> GetSavedGpsEphemsCountAsync()
    {
        return (await Service.GetSavedGpsEphemsCountAsync(new ItemsCount { Secret = _cSecret, Count = 0 }, deadline: DateTime.UtcNow.AddMilliseconds(_cRequestTimeout))).Count;
    }

    internal async Task<List<GpsEphem>> GetGpsEphemsAsync(int skip)
    {
        return (await Service.GetGpsEphemsAsync(new GetItems { Secret = _cSecret, Skip = skip }, deadline: DateTime.UtcNow.AddMilliseconds(_cRequestTimeout))).GpsEphems.ToList();
    }

    internal async Task<List<GpsEphem>> GetSavedGpsEphemsAsync(int skip)
    {
        return (await Service.GetSavedGpsEphemsAsync(new GetItems { Secret = _cSecret, Skip = skip }, deadline: DateTime.UtcNow.AddMilliseconds(_cRequestTimeout))).GpsEphems.ToList();
    }

    internal async Task SaveGpsEphemsAsync(List<GpsEphem> items)
    {
        var req = new GpsEphemItems
        {
            Secret = _cSecret,
        };
        // An empty list still sends a request, and only an exception signals failure.
        req.GpsEphems.AddRange(items);
        _ = await Service.SaveGpsEphemsAsync(req, deadline: DateTime.UtcNow.AddMilliseconds(_cRequestTimeout));
    }

    internal async Task DeleteSavedGpsEphemsAsync(List<GpsEphem> items)
    {
        var q = new ItemsIdRequest
        {
            Secret = _cSecret,
        };

        foreach (var i in items)
        {
            // Only Ids go to the server, and duplicates are kept.
            q.Id.Add(i.Id);
        }

        _ = await Service.DeleteSavedGpsEphemsAsync(q, deadline: DateTime.UtcNow.AddMilliseconds(_cRequestTimeout));
    }

    // Satellite Details
    internal async Task<long> GetSatelliteDetailsCountAsync()
    {
        // Built the same way as the other counts, for SatelliteDetail records.
        return (await Service.GetSatelliteDetailsCountAsync(new ItemsCount { Secret = _cSecret, Count = 0 }, deadline: DateTime.UtcNow.AddMilliseconds(_cRequestTimeout))).Count;
    }

    internal async Task<long> GetSavedSatelliteDetailsCountAsync()
    {
        return (await Service.GetSavedSatelliteDetailsCountAsync(new ItemsCount { Secret = _cSecret, Count = 0 }, deadline: DateTime.UtcNow.AddMilliseconds(_cRequestTimeout))).Count;
    }

    internal async Task<List<SatelliteDetail>> GetSatelliteDetailsAsync(int skip)
    {
        return (await Service.GetSatelliteDetailsAsync(new GetItems { Secret = _cSecret, Skip = skip }, deadline: DateTime.UtcNow.AddMilliseconds(_cRequestTimeout))).SatelliteDetails.ToList();
    }

    internal async Task<List<SatelliteDetail>> GetSavedSatelliteDetailsAsync(int skip)
    {
        return (await Service.GetSavedSatelliteDetailsAsync(new GetItems { Secret = _cSecret, Skip = skip }, deadline: DateTime.UtcNow.AddMilliseconds(_cRequestTimeout))).SatelliteDetails.ToList();
    }

    internal async Task SaveSatelliteDetailsAsync(List<SatelliteDetail> items)
    {
        var req = new SatelliteDetailItems
        {
            Secret = _cSecret,
        };
        // Copies the given references into the request, with the same empty-list behaviour as the
        // other save methods.
        req.SatelliteDetails.AddRange(items);
        _ = await Service.SaveSatelliteDetailsAsync(req, deadline: DateTime.UtcNow.AddMilliseconds(_cRequestTimeout));
    }

    internal async Task DeleteSavedSatelliteDetailsAsync(List<SatelliteDetail> items)
    {
        var q = new ItemsIdRequest
        {
            Secret = _cSecret,
        };

        foreach (var i in items)
        {
            // Only Ids go to the server, and duplicates are kept.
            q.Id.Add(i.Id);
        }

        _ = await Service.DeleteSavedSatelliteDetailsAsync(q, deadline: DateTime.UtcNow.AddMilliseconds(_cRequestTimeout));
    }

    // Kit Ratings
    internal async Task<long> GetKitRatingsCountAsync()
    {
        // Built the same way as the other counts, for KitRating records.
        return (await Service.GetKitRatingsCountAsync(new ItemsCount { Secret = _cSecret, Count = 0 }, deadline: DateTime.UtcNow.AddMilliseconds(_cRequestTimeout))).Count;
    }

    internal async Task<long> GetSavedKitRatingsCountAsync()
    {
        return (await Service.GetSavedKitRatingsCountAsync(new ItemsCount { Secret = _cSecret, Count = 0 }, deadline: DateTime.UtcNow.AddMilliseconds(_cRequestTimeout))).Count;
    }

    internal async Task<List<KitRating>> GetKitRatingsAsync(int skip)
    {
        return (await Service.GetKitRatingsAsync(new GetItems { Secret = _cSecret, Skip = skip }, deadline: DateTime.UtcNow.AddMilliseconds(_cRequestTimeout))).KitRatings.ToList();
    }

    internal async Task<List<KitRating>> GetSavedKitRatingsAsync(int skip)
    {
        return (await Service.GetSavedKitRatingsAsync(new GetItems { Secret = _cSecret, Skip = skip }, deadline: DateTime.UtcNow.AddMilliseconds(_cRequestTimeout))).KitRatings.ToList();
    }

    internal async Task SaveKitRatingsAsync(List<KitRating> items)
    {
        var req = new KitRatingItems
        {
            Secret = _cSecret,
        };
        // Copies the given references into the request, with the same empty-list behaviour as the
        // other save methods.
        req.KitRatings.AddRange(items);
        _ = await Service.SaveKitRatingsAsync(req, deadline: DateTime.UtcNow.AddMilliseconds(_cRequestTimeout));
    }

    internal async Task DeleteSavedKitRatingsAsync(List<KitRating> items)
    {
        var q = new ItemsIdRequest
        {
            Secret = _cSecret,
        };

        foreach (var i in items)
        {
            // Only Ids go to the server, and duplicates are kept.
            q.Id.Add(i.Id);
        }

        _ = await Service.DeleteSavedKitRatingsAsync(q, deadline: DateTime.UtcNow.AddMilliseconds(_cRequestTimeout));
    }

    internal async Task<bool> TurnOffAsync()
    {
        // The turn-off call reuses the TurnOnRequest message. The bool is the reply's Result
        // field, so a false answer returns normally and does not throw.
        return (await Service.TurnOffAsync(new TurnOnRequest { Secret = _cSecret }, deadline: DateTime.UtcNow.AddMilliseconds(_cRequestTimeout))).Result;
    }

    internal async Task<bool> TurnOnActiveAsync()
    {
        // Same request and result handling as TurnOffAsync, against the active turn-on endpoint.
        return (await Service.TurnOnActiveAsync(new TurnOnRequest { Secret = _cSecret }, deadline: DateTime.UtcNow.AddMilliseconds(_cRequestTimeout))).Result;
    }

    internal async Task<bool> TurnOnReservAsync()
    {
        // Same request and result handling as TurnOffAsync, against the reserve turn-on endpoint.
        return (await Service.TurnOnReservAsync(new TurnOnRequest { Secret = _cSecret }, deadline: DateTime.UtcNow.AddMilliseconds(_cRequestTimeout))).Result;
    }

    internal async Task<bool> SetKitSettingsAsync(KitSettings settings)
    {
        try
        {
            // Writes into the caller's KitSettings object, so that instance keeps the secret after
            // the call whether or not the request succeeds.
            settings.Secret = _cSecret;
            var resp = await Service.SetKitSettingsAsync(settings, deadline: DateTime.UtcNow.AddMilliseconds(_cRequestTimeout));
            // The call counts as a success only when the reply echoes the same secret. A reply
            // with any other Secret value falls through to false.
            if (resp.Secret == _cSecret)
            {
                return true;
            }

        }
        catch
        {
        }

        // Reached both on a mismatch and after any exception, including a deadline timeout or a
        // null settings argument. Unlike the other methods, this one never throws, so callers
        // cannot tell the kinds of failure apart.
        return false;
    }

    internal async Task<bool> BackUpSolutionsAsync(DateTimeOffset startDate, DateTimeOffset endDate)
    {
        // DateTimeOffset.DateTime drops the offset and keeps the clock reading. For example, 12:00
        // at +02:00 and 10:00 at +00:00 are the same instant, yet their ticks differ by
        // 72,000,000,000, which is two hours.
        var req = new BackUpRequest
        {
            Secret = _cSecret,
            StartTicks = startDate.DateTime.Ticks,
            EndTicks = endDate.DateTime.Ticks
        };

        // Result is the server's yes or no for the backup. A false result returns normally, while
        // transport errors throw.
        return (await Service.BackUpSolutionsAsync(req, deadline: DateTime.UtcNow.AddMilliseconds(_cRequestTimeout))).Result;
    }

    internal async Task<bool> BackUpGloEphemsAsync(DateTimeOffset startDate, DateTimeOffset endDate)
    {
        // Converts the range the same way as BackUpSolutionsAsync, so the offsets of startDate and
        // endDate are lost here too.
        var req = new BackUpRequest
        {
            Secret = _cSecret,
            StartTicks = startDate.DateTime.Ticks,
            EndTicks = endDate.DateTime.Ticks
        };

        return (await Service.BackUpGloEphemsAsync(req, deadline: DateTime.UtcNow.AddMilliseconds(_cRequestTimeout))).Result;
    }

    internal async Task<bool> BackUpGpsEphemsAsync(DateTimeOffset startDate, DateTimeOffset endDate)
    {
        // Same offset-dropping tick conversion as the other backup methods.
        var req = new BackUpRequest
        {
            Secret = _cSecret,
            StartTicks = startDate.DateTime.Ticks,
            EndTicks = endDate.DateTime.Ticks
        };

        return (await Service.BackUpGpsEphemsAsync(req, deadline: DateTime.UtcNow.AddMilliseconds(_cRequestTimeout))).Result;
    }

    internal async Task<bool> BackUpSatelliteDetailsAsync(DateTimeOffset startDate, DateTimeOffset endDate)
    {
        // Same offset-dropping tick conversion as the other backup methods.
        var req = new BackUpRequest
        {
            Secret = _cSecret,
            StartTicks = startDate.DateTime.Ticks,
            EndTicks = endDate.DateTime.Ticks
        };

        return (await Service.BackUpSatelliteDetailsAsync(req, deadline: DateTime.UtcNow.AddMilliseconds(_cRequestTimeout))).Result;
    }

    internal async Task<bool> BackUpKitRatingsAsync(DateTimeOffset startDate, DateTimeOffset endDate)
    {
        // Same offset-dropping tick conversion as the other backup methods. The KitRatings reply's
        // Result is returned as it arrives.
        var req = new BackUpRequest
        {
            Secret = _cSecret,
            StartTicks = startDate.DateTime.Ticks,
            EndTicks = endDate.DateTime.Ticks
        };

        return (await Service.BackUpKitRatingsAsync(req, deadline: DateTime.UtcNow.AddMilliseconds(_cRequestTimeout))).Result;
    }
}
