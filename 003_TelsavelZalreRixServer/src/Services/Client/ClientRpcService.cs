/*
 * Serves the client-facing gRPC API of a kit. Every RPC first compares the request's Secret with
 * ZalreRixConfig.PairingSecret. Only on a match does it call KitService, the captured Kit or the
 * static configuration. Besides the three kit commands, details and settings, five item groups
 * (Solutions, GloEphems, GpsEphems, SatelliteDetails, KitRatings) each get the same seven calls:
 * count, paged fetch by Skip, saved count, saved fetch, save, delete by Id, and backup by tick
 * range. Every body wraps its work in a catch-all that returns a default or partly filled reply,
 * so callers learn the outcome from Result, Count, the items or an echoed Secret.
 */
using Google.Protobuf.Collections;
using Telsavel.ZalreRix.Interface;
using Telsavel.ZalreRixServer.Kits;
using Grpc.Core;

namespace Telsavel.ZalreRixServer.Services.Client
{
    /// <summary>
    /// Overrides handlers of the generated gRpcClientService base. Any RPC not overridden here
    /// keeps the generated default, which replies with an Unimplemented status.
    /// </summary>
    public class ClientRpcService : gRpcClientService.gRpcClientServiceBase
    {
        /// <summary>
        /// Backend for commands, counts, item stores and the two rating figures in GetKitDetails.
        /// Only the settings calls skip it and go to ZalreRixConfig and Settings.Default.
        /// </summary>
        private readonly KitService _kitService;
        public ClientRpcService(KitService kitService)
        {
            _kitService = kitService;
            // Kit is read once, when the service is constructed. If CurrentKit later points at a
            // different object, this instance keeps the old one, though each GetKitDetails call
            // still reads the current property values of the object it holds.
            Kit = _kitService.CurrentKit;
        }

        private Kit Kit { get; }

        /// <summary>
        /// Result starts false, so a wrong secret and a throwing SetKitActiveState both answer
        /// false. The two cases differ only in Secret: it is set before the call, so it is present
        /// on failure but absent on a mismatch.
        /// </summary>
        public override async Task<ResultResponse> TurnOnActive(TurnOnRequest request, ServerCallContext context)
        {
            ResultResponse res = new() { Result = false };
            // C# string == is an exact ordinal comparison. Case or whitespace differences count as
            // a mismatch, and nothing is called.
            if (request.Secret == ZalreRixConfig.PairingSecret)
            {
                res.Secret = ZalreRixConfig.PairingSecret;
                try
                {
                    // The awaited bool from KitService becomes Result unchanged. If the call
                    // throws, the assignment never happens and Result stays false.
                    res.Result = await _kitService.SetKitActiveState();
                }
                catch
                {
                    // Returns the same object as the normal path, so the reply still carries the
                    // Secret that was set above.
                    return res;
                }
            }
            return res;
        }

        /// <summary>
        /// Same flow and failure rules as TurnOnActive, but it drives SetKitReservState.
        /// </summary>
        public override async Task<ResultResponse> TurnOnReserv(TurnOnRequest request, ServerCallContext context)
        {
            ResultResponse res = new() { Result = false };
            if (request.Secret == ZalreRixConfig.PairingSecret)
            {
                res.Secret = ZalreRixConfig.PairingSecret;
                try
                {
                    res.Result = await _kitService.SetKitReservState();
                }
                catch
                {
                    return res;
                }
            }
            return res;
        }

        /// <summary>
        /// Takes a TurnOnRequest even though it switches off. Mismatch, failure and success are
        /// reported exactly as in the two turn-on calls.
        /// </summary>
        public override async Task<ResultResponse> TurnOff(TurnOnRequest request, ServerCallContext context)
        {
            ResultResponse res = new() { Result = false };
            if (request.Secret == ZalreRixConfig.PairingSecret)
            {
                res.Secret = ZalreRixConfig.PairingSecret;
                try
                {
                    res.Result = await _kitService.KitTurnOff();
                }
                catch
                {
                    return res;
                }
            }
            return res;
        }

        /// <summary>
        /// Not async: every value is read synchronously and wrapped with Task.FromResult. On a
        /// secret mismatch the caller gets a KitDetails with every field at its protobuf default.
        /// </summary>
        public override Task<KitDetails> GetKitDetails(HandshakeRequest request, ServerCallContext context)
        {
            KitDetails res = new KitDetails();
            if (request.Secret == ZalreRixConfig.PairingSecret)
            {
                try
                {
                    // Secret is written first, but unlike the turn calls a later failure discards
                    // it. The catch returns a fresh KitDetails, so a caller never sees a
                    // half-filled record.
                    res.Secret = ZalreRixConfig.PairingSecret;
                    res.Label = Kit.Label.ToString();
                    // Rating and State are read through .Value, while RemoteRating and RemoteState
                    // are assigned directly. Any exception from these reads lands in the catch and
                    // empties the whole reply.
                    res.Rating = Kit.Rating.Value;
                    res.RemoteRating = Kit.RemoteRating;
                    res.State = Kit.State.Value;
                    res.RemoteState = Kit.RemoteState;
                    res.Role = Kit.Role;
                    // These two figures come from _kitService on every call, not from the Kit
                    // captured in the constructor.
                    res.DbRating = _kitService.DbRating;
                    res.RecRating = _kitService.RecRating;
                    // Server UTC time in DateTime ticks (100 ns units). It stamps when this reply
                    // was built.
                    res.Ticks = DateTime.UtcNow.Ticks;
                    // RepeatedField.AddRange copies every element of Kit.Solutions. A null
                    // sequence or a null element throws, and the catch then replaces the reply
                    // with an empty one.
                    res.Solutions.AddRange(Kit.Solutions);
                }
                catch
                {
                    return Task.FromResult(new KitDetails());
                }
            }
            return Task.FromResult(res);
        }

        /// <summary>
        /// Reads the static ZalreRixConfig rather than KitService. Unlike GetKitDetails, the catch
        /// returns res itself, so a failure midway hands back whichever fields were already set,
        /// Secret included.
        /// </summary>
        public override Task<KitSettings> GetKitSettings(HandshakeRequest request, ServerCallContext context)
        {
            KitSettings res = new KitSettings();
            if (request.Secret == ZalreRixConfig.PairingSecret)
            {
                try
                {
                    res.Secret = ZalreRixConfig.PairingSecret;
                    res.Label = ZalreRixConfig.Label;
                    res.Latitude = ZalreRixConfig.Latitude;
                    res.Longitude = ZalreRixConfig.Longitude;
                    res.Premission = ZalreRixConfig.Premission;
                }
                catch
                {
                    return Task.FromResult(res);
                }
            }
            return Task.FromResult(res);
        }

        /// <summary>
        /// Applies settings in two layers: first the in-memory ZalreRixConfig, then
        /// Settings.Default, which Save() persists. The reply's Secret is set only after Save
        /// returns, so a set Secret confirms both layers were written.
        /// </summary>
        public override Task<HandshakeRequest> SetKitSettings(KitSettings request, ServerCallContext context)
        {
            HandshakeRequest res = new HandshakeRequest();
            // Guard-clause form of the shared secret check. A mismatch changes nothing and returns
            // the reply with Secret unset.
            if (request.Secret != ZalreRixConfig.PairingSecret)
            {
                return Task.FromResult(res);
            }
            try
            {
                ZalreRixConfig.PairingSecret = request.Secret;
                ZalreRixConfig.Label = request.Label;
                ZalreRixConfig.Latitude = request.Latitude;
                ZalreRixConfig.Longitude = request.Longitude;
                ZalreRixConfig.Premission = request.Premission;

                // If anything from here through Save throws, the ZalreRixConfig values above stay
                // changed in memory. The persisted settings are then not saved, and the reply
                // carries no Secret.
                Settings.Default.PairingSecret = request.Secret;
                // The persisted Label is an int, so request.Label is cast here. GetKitSettings
                // reads the in-memory ZalreRixConfig.Label, not this stored copy.
                Settings.Default.Label = (int)request.Label;
                Settings.Default.Latitude = request.Latitude;
                Settings.Default.Longitude = request.Longitude;
                Settings.Default.Premission = request.Premission;
                Settings.Default.Save();

                res.Secret = request.Secret;
            }
            catch
            {
                return Task.FromResult(res);
            }
            return Task.FromResult(res);
        }

        /// <summary>
        /// Count starts at 0. A wrong secret, a throwing count and an empty store all answer 0, and
        /// count replies never echo Secret.
        /// </summary>
        public override async Task<ItemsCount> GetSolutionsCount(ItemsCount request, ServerCallContext context)
        {
            ItemsCount res = new ItemsCount { Count = 0 };
            if (request.Secret == ZalreRixConfig.PairingSecret)
            {
                try
                {
                    res.Count = await _kitService.GetSolutionsCountAsync();
                }
                catch
                {
                    return res;
                }
            }
            return res;
        }

        /// <summary>
        /// request.Skip goes to GetSolutionsAsync unchanged. The page size and how Skip is applied
        /// are decided there. This reply echoes no Secret, so an empty list covers mismatch,
        /// failure and no data alike.
        /// </summary>
        public override async Task<SolutionItems> GetSolutions(GetItems request, ServerCallContext context)
        {
            SolutionItems res = new SolutionItems();
            if (request.Secret == ZalreRixConfig.PairingSecret)
            {
                try
                {
                    // AddRange runs only after the await completes, so a throw from
                    // GetSolutionsAsync leaves the list empty. A throw while AddRange enumerates
                    // can leave items already copied, and res is still returned with them.
                    res.Solutions.AddRange(await _kitService.GetSolutionsAsync(request.Skip));
                }
                catch
                {
                    return res;
                }
            }
            return res;
        }

        /// <summary>
        /// Uses its own KitService method, separate from the count GetSolutionsCount uses. The
        /// zero-default and catch rules are the same.
        /// </summary>
        public override async Task<ItemsCount> GetSavedSolutionsCount(ItemsCount request, ServerCallContext context)
        {
            ItemsCount res = new ItemsCount { Count = 0 };
            if (request.Secret == ZalreRixConfig.PairingSecret)
            {
                try
                {
                    res.Count = await _kitService.GetSavedSolutionsCountAsync();
                }
                catch
                {
                    return res;
                }
            }
            return res;
        }

        /// <summary>
        /// Unlike GetSolutions, this reply echoes Secret, but only after the items are added. A set
        /// Secret therefore marks a completed fetch, even when the page is empty.
        /// </summary>
        public override async Task<SolutionItems> GetSavedSolutions(GetItems request, ServerCallContext context)
        {
            SolutionItems res = new SolutionItems();
            if (request.Secret == ZalreRixConfig.PairingSecret)
            {
                try
                {
                    res.Solutions.AddRange(await _kitService.GetSavedSolutionsAsync(request.Skip));
                    res.Secret = request.Secret;
                }
                catch
                {
                    return res;
                }
            }
            return res;
        }

        /// <summary>
        /// Hands the whole repeated Solutions field to KitService in one call. Secret is echoed
        /// only after that call returns, so an unset Secret means a mismatch or a throw.
        /// </summary>
        public override async Task<HandshakeRequest> SaveSolutions(SolutionItems request, ServerCallContext context)
        {
            HandshakeRequest res = new HandshakeRequest();
            if (request.Secret == ZalreRixConfig.PairingSecret)
            {
                try
                {
                    await _kitService.SaveSolutions(request.Solutions);
                    res.Secret = request.Secret;
                }
                catch
                {
                    return res;
                }
            }
            return res;
        }

        /// <summary>
        /// Only request.Id is forwarded. As with SaveSolutions, success shows only as the echoed
        /// Secret.
        /// </summary>
        public override async Task<HandshakeRequest> DeleteSavedSolutions(ItemsIdRequest request, ServerCallContext context)
        {
            HandshakeRequest res = new HandshakeRequest();
            if (request.Secret == ZalreRixConfig.PairingSecret)
            {
                try
                {
                    await _kitService.DeleteSavedSolutions(request.Id);
                    res.Secret = request.Secret;
                }
                catch
                {
                    return res;
                }
            }
            return res;
        }

        /// <summary>
        /// The StartTicks and EndTicks range goes to KitService unchanged. ResultResponse is built
        /// with no initializer, so Result keeps its default false unless the backup returns true.
        /// Secret is set only after that call completes.
        /// </summary>
        public override async Task<ResultResponse> BackUpSolutions(BackUpRequest request, ServerCallContext context)
        {
            ResultResponse res = new ResultResponse();
            if (request.Secret == ZalreRixConfig.PairingSecret)
            {
                try
                {
                    res.Result = await _kitService.BackUpSolutions(request.StartTicks, request.EndTicks);
                    res.Secret = request.Secret;
                }
                catch
                {
                    return res;
                }
            }
            return res;
        }

        /// <summary>
        /// Same count pattern as GetSolutionsCount, for GloEphems. Mismatch or failure both read as
        /// 0.
        /// </summary>
        public override async Task<ItemsCount> GetGloEphemsCount(ItemsCount request, ServerCallContext context)
        {
            ItemsCount res = new ItemsCount { Count = 0 };
            if (request.Secret == ZalreRixConfig.PairingSecret)
            {
                try
                {
                    res.Count = await _kitService.GetGloEphemsCountAsync();
                }
                catch
                {
                    return res;
                }
            }
            return res;
        }

        /// <summary>
        /// Paged GloEphems fetch through GetGloEphemsAsync with Skip unchanged. Like GetSolutions
        /// it never echoes Secret, so an empty GloEphems list is the only signal of a mismatch or
        /// failure.
        /// </summary>
        public override async Task<GloEphemItems> GetGloEphems(GetItems request, ServerCallContext context)
        {
            GloEphemItems res = new GloEphemItems();
            if (request.Secret == ZalreRixConfig.PairingSecret)
            {
                try
                {
                    res.GloEphems.AddRange(await _kitService.GetGloEphemsAsync(request.Skip));
                }
                catch
                {
                    return res;
                }
            }
            return res;
        }

        /// <summary>
        /// Count of saved GloEphems through a separate KitService method. It returns 0 on a
        /// mismatch or a throw.
        /// </summary>
        public override async Task<ItemsCount> GetSavedGloEphemsCount(ItemsCount request, ServerCallContext context)
        {
            ItemsCount res = new ItemsCount { Count = 0 };
            if (request.Secret == ZalreRixConfig.PairingSecret)
            {
                try
                {
                    res.Count = await _kitService.GetSavedGloEphemsCountAsync();
                }
                catch
                {
                    return res;
                }
            }
            return res;
        }

        /// <summary>
        /// Saved GloEphems page. Secret is echoed after AddRange, matching GetSavedSolutions, so a
        /// set Secret means the fetch finished.
        /// </summary>
        public override async Task<GloEphemItems> GetSavedGloEphems(GetItems request, ServerCallContext context)
        {
            GloEphemItems res = new GloEphemItems();
            if (request.Secret == ZalreRixConfig.PairingSecret)
            {
                try
                {
                    res.GloEphems.AddRange(await _kitService.GetSavedGloEphemsAsync(request.Skip));
                    res.Secret = request.Secret;
                }
                catch
                {
                    return res;
                }
            }
            return res;
        }

        /// <summary>
        /// Passes the request's repeated GloEphems field to KitService in one call. The echoed
        /// Secret appears only once saving returns without a throw.
        /// </summary>
        public override async Task<HandshakeRequest> SaveGloEphems(GloEphemItems request, ServerCallContext context)
        {
            HandshakeRequest res = new HandshakeRequest();
            if (request.Secret == ZalreRixConfig.PairingSecret)
            {
                try
                {
                    await _kitService.SaveGloEphems(request.GloEphems);
                    res.Secret = request.Secret;
                }
                catch
                {
                    return res;
                }
            }
            return res;
        }

        /// <summary>
        /// Deletes saved GloEphems by request.Id. An unset Secret in the reply means a mismatch or
        /// a failed delete.
        /// </summary>
        public override async Task<HandshakeRequest> DeleteSavedGloEphems(ItemsIdRequest request, ServerCallContext context)
        {
            HandshakeRequest res = new HandshakeRequest();
            if (request.Secret == ZalreRixConfig.PairingSecret)
            {
                try
                {
                    await _kitService.DeleteSavedGloEphems(request.Id);
                    res.Secret = request.Secret;
                }
                catch
                {
                    return res;
                }
            }
            return res;
        }

        /// <summary>
        /// Backup of GloEphems over the given tick range. Result stays false on a mismatch or a
        /// throw, and Secret is set only after the call completes.
        /// </summary>
        public override async Task<ResultResponse> BackUpGloEphems(BackUpRequest request, ServerCallContext context)
        {
            ResultResponse res = new ResultResponse();
            if (request.Secret == ZalreRixConfig.PairingSecret)
            {
                try
                {
                    res.Result = await _kitService.BackUpGloEphems(request.StartTicks, request.EndTicks);
                    res.Secret = request.Secret;
                }
                catch
                {
                    return res;
                }
            }
            return res;
        }

        /// <summary>
        /// GpsEphems count, following the same rules as the other count calls: 0 on a mismatch or
        /// failure, and no Secret.
        /// </summary>
        public override async Task<ItemsCount> GetGpsEphemsCount(ItemsCount request, ServerCallContext context)
        {
            ItemsCount res = new ItemsCount { Count = 0 };
            if (request.Secret == ZalreRixConfig.PairingSecret)
            {
                try
                {
                    res.Count = await _kitService.GetGpsEphemsCountAsync();
                }
                catch
                {
                    return res;
                }
            }
            return res;
        }

        /// <summary>
        /// Paged GpsEphems fetch. Skip passes through unchanged, and no Secret is echoed. A throw
        /// after AddRange has begun can leave a partial list in the reply.
        /// </summary>
        public override async Task<GpsEphemItems> GetGpsEphems(GetItems request, ServerCallContext context)
        {
            GpsEphemItems res = new GpsEphemItems();
            if (request.Secret == ZalreRixConfig.PairingSecret)
            {
                try
                {
                    res.GpsEphems.AddRange(await _kitService.GetGpsEphemsAsync(request.Skip));
                }
                catch
                {
                    return res;
                }
            }
            return res;
        }

        /// <summary>
        /// Saved GpsEphems count through its own KitService method. It answers 0 on a mismatch or
        /// failure.
        /// </summary>
        public override async Task<ItemsCount> GetSavedGpsEphemsCount(ItemsCount request, ServerCallContext context)
        {
            ItemsCount res = new ItemsCount { Count = 0 };
            if (request.Secret == ZalreRixConfig.PairingSecret)
            {
                try
                {
                    res.Count = await _kitService.GetSavedGpsEphemsCountAsync();
                }
                catch
                {
                    return res;
                }
            }
            return res;
        }

        /// <summary>
        /// Saved GpsEphems page. Secret is echoed only after the items are copied, as in the other
        /// saved-fetch calls.
        /// </summary>
        public override async Task<GpsEphemItems> GetSavedGpsEphems(GetItems request, ServerCallContext context)
        {
            GpsEphemItems res = new GpsEphemItems();
            if (request.Secret == ZalreRixConfig.PairingSecret)
            {
                try
                {
                    res.GpsEphems.AddRange(await _kitService.GetSavedGpsEphemsAsync(request.Skip));
                    res.Secret = request.Secret;
                }
                catch
                {
                    return res;
                }
            }
            return res;
        }

        /// <summary>
        /// Saves the repeated GpsEphems field in one KitService call. Secret is echoed only on
        /// completion.
        /// </summary>
        public override async Task<HandshakeRequest> SaveGpsEphems(GpsEphemItems request, ServerCallContext context)
        {
            HandshakeRequest res = new HandshakeRequest();
            if (request.Secret == ZalreRixConfig.PairingSecret)
            {
                try
                {
                    await _kitService.SaveGpsEphems(request.GpsEphems);
                    res.Secret = request.Secret;
                }
                catch
                {
                    return res;
                }
            }
            return res;
        }

        /// <summary>
        /// Deletes saved GpsEphems by Id. Success shows only as the echoed Secret.
        /// </summary>
        public override async Task<HandshakeRequest> DeleteSavedGpsEphems(ItemsIdRequest request, ServerCallContext context)
        {
            HandshakeRequest res = new HandshakeRequest();
            if (request.Secret == ZalreRixConfig.PairingSecret)
            {
                try
                {
                    await _kitService.DeleteSavedGpsEphems(request.Id);
                    res.Secret = request.Secret;
                }
                catch
                {
                    return res;
                }
            }
            return res;
        }

        /// <summary>
        /// GpsEphems backup for StartTicks to EndTicks. Result is false unless KitService returns
        /// true, and Secret is set after the call.
        /// </summary>
        public override async Task<ResultResponse> BackUpGpsEphems(BackUpRequest request, ServerCallContext context)
        {
            ResultResponse res = new ResultResponse();
            if (request.Secret == ZalreRixConfig.PairingSecret)
            {
                try
                {
                    res.Result = await _kitService.BackUpGpsEphems(request.StartTicks, request.EndTicks);
                    res.Secret = request.Secret;
                }
                catch
                {
                    return res;
                }
            }
            return res;
        }

        /// <summary>
        /// SatelliteDetails count. A mismatch, a throw and an empty store all give 0.
        /// </summary>
        public override async Task<ItemsCount> GetSatelliteDetailsCount(ItemsCount request, ServerCallContext context)
        {
            ItemsCount res = new ItemsCount { Count = 0 };
            if (request.Secret == ZalreRixConfig.PairingSecret)
            {
                try
                {
                    res.Count = await _kitService.GetSatelliteDetailsCountAsync();
                }
                catch
                {
                    return res;
                }
            }
            return res;
        }

        /// <summary>
        /// Paged SatelliteDetails fetch through GetSatelliteDetailsAsync. Like the other live-list
        /// fetches it echoes no Secret.
        /// </summary>
        public override async Task<SatelliteDetailItems> GetSatelliteDetails(GetItems request, ServerCallContext context)
        {
            SatelliteDetailItems res = new SatelliteDetailItems();
            if (request.Secret == ZalreRixConfig.PairingSecret)
            {
                try
                {
                    res.SatelliteDetails.AddRange(await _kitService.GetSatelliteDetailsAsync(request.Skip));
                }
                catch
                {
                    return res;
                }
            }
            return res;
        }

        /// <summary>
        /// Count for the saved SatelliteDetails, through a separate KitService method from the live
        /// count.
        /// </summary>
        public override async Task<ItemsCount> GetSavedSatelliteDetailsCount(ItemsCount request, ServerCallContext context)
        {
            ItemsCount res = new ItemsCount { Count = 0 };
            if (request.Secret == ZalreRixConfig.PairingSecret)
            {
                try
                {
                    res.Count = await _kitService.GetSavedSatelliteDetailsCountAsync();
                }
                catch
                {
                    return res;
                }
            }
            return res;
        }

        /// <summary>
        /// Saved SatelliteDetails page. Secret is echoed after AddRange succeeds, so its presence
        /// marks a completed fetch.
        /// </summary>
        public override async Task<SatelliteDetailItems> GetSavedSatelliteDetails(GetItems request, ServerCallContext context)
        {
            SatelliteDetailItems res = new SatelliteDetailItems();
            if (request.Secret == ZalreRixConfig.PairingSecret)
            {
                try
                {
                    res.SatelliteDetails.AddRange(await _kitService.GetSavedSatelliteDetailsAsync(request.Skip));
                    res.Secret = request.Secret;
                }
                catch
                {
                    return res;
                }
            }
            return res;
        }

        /// <summary>
        /// Forwards the repeated SatelliteDetails field in one call. The reply's Secret is set only
        /// once that call returns.
        /// </summary>
        public override async Task<HandshakeRequest> SaveSatelliteDetails(SatelliteDetailItems request, ServerCallContext context)
        {
            HandshakeRequest res = new HandshakeRequest();
            if (request.Secret == ZalreRixConfig.PairingSecret)
            {
                try
                {
                    await _kitService.SaveSatelliteDetails(request.SatelliteDetails);
                    res.Secret = request.Secret;
                }
                catch
                {
                    return res;
                }
            }
            return res;
        }

        /// <summary>
        /// Deletes saved SatelliteDetails by request.Id. An unset Secret means a mismatch or a
        /// throw.
        /// </summary>
        public override async Task<HandshakeRequest> DeleteSavedSatelliteDetails(ItemsIdRequest request, ServerCallContext context)
        {
            HandshakeRequest res = new HandshakeRequest();
            if (request.Secret == ZalreRixConfig.PairingSecret)
            {
                try
                {
                    await _kitService.DeleteSavedSatelliteDetails(request.Id);
                    res.Secret = request.Secret;
                }
                catch
                {
                    return res;
                }
            }
            return res;
        }

        /// <summary>
        /// SatelliteDetails backup over the tick range. It follows the same Result and Secret rules
        /// as BackUpSolutions.
        /// </summary>
        public override async Task<ResultResponse> BackUpSatelliteDetails(BackUpRequest request, ServerCallContext context)
        {
            ResultResponse res = new ResultResponse();
            if (request.Secret == ZalreRixConfig.PairingSecret)
            {
                try
                {
                    res.Result = await _kitService.BackUpSatelliteDetails(request.StartTicks, request.EndTicks);
                    res.Secret = request.Secret;
                }
                catch
                {
                    return res;
                }
            }
            return res;
        }

        /// <summary>
        /// KitRatings count, separate from the single DbRating and RecRating values in
        /// GetKitDetails. It answers 0 on a mismatch or failure.
        /// </summary>
        public override async Task<ItemsCount> GetKitRatingsCount(ItemsCount request, ServerCallContext context)
        {
            ItemsCount res = new ItemsCount { Count = 0 };
            if (request.Secret == ZalreRixConfig.PairingSecret)
            {
                try
                {
                    res.Count = await _kitService.GetKitRatingsCountAsync();
                }
                catch
                {
                    return res;
                }
            }
            return res;
        }

        /// <summary>
        /// Paged KitRatings fetch with Skip passed through. There is no Secret echo, so an empty
        /// list is all a caller sees on a mismatch or failure.
        /// </summary>
        public override async Task<KitRatingItems> GetKitRatings(GetItems request, ServerCallContext context)
        {
            KitRatingItems res = new KitRatingItems();
            if (request.Secret == ZalreRixConfig.PairingSecret)
            {
                try
                {
                    res.KitRatings.AddRange(await _kitService.GetKitRatingsAsync(request.Skip));
                }
                catch
                {
                    return res;
                }
            }
            return res;
        }

        /// <summary>
        /// Saved KitRatings count through its own KitService method. Same zero-default rules as the
        /// other count calls.
        /// </summary>
        public override async Task<ItemsCount> GetSavedKitRatingsCount(ItemsCount request, ServerCallContext context)
        {
            ItemsCount res = new ItemsCount { Count = 0 };
            if (request.Secret == ZalreRixConfig.PairingSecret)
            {
                try
                {
                    res.Count = await _kitService.GetSavedKitRatingsCountAsync();
                }
                catch
                {
                    return res;
                }
            }
            return res;
        }

        /// <summary>
        /// Saved KitRatings page. Secret is set after the items are copied, like the other saved
        /// fetches.
        /// </summary>
        public override async Task<KitRatingItems> GetSavedKitRatings(GetItems request, ServerCallContext context)
        {
            KitRatingItems res = new KitRatingItems();
            if (request.Secret == ZalreRixConfig.PairingSecret)
            {
                try
                {
                    res.KitRatings.AddRange(await _kitService.GetSavedKitRatingsAsync(request.Skip));
                    res.Secret = request.Secret;
                }
                catch
                {
                    return res;
                }
            }
            return res;
        }

        /// <summary>
        /// Saves the repeated KitRatings field in one KitService call. Secret is echoed only when
        /// it completes without a throw.
        /// </summary>
        public override async Task<HandshakeRequest> SaveKitRatings(KitRatingItems request, ServerCallContext context)
        {
            HandshakeRequest res = new HandshakeRequest();
            if (request.Secret == ZalreRixConfig.PairingSecret)
            {
                try
                {
                    await _kitService.SaveKitRatings(request.KitRatings);
                    res.Secret = request.Secret;
                }
                catch
                {
                    return res;
                }
            }
            return res;
        }

        /// <summary>
        /// Deletes saved KitRatings by Id. Success is signalled solely by the echoed Secret.
        /// </summary>
        public override async Task<HandshakeRequest> DeleteSavedKitRatings(ItemsIdRequest request, ServerCallContext context)
        {
            HandshakeRequest res = new HandshakeRequest();
            if (request.Secret == ZalreRixConfig.PairingSecret)
            {
                try
                {
                    await _kitService.DeleteSavedKitRatings(request.Id);
                    res.Secret = request.Secret;
                }
                catch
                {
                    return res;
                }
            }
            return res;
        }

        /// <summary>
        /// KitRatings backup for StartTicks to EndTicks. Result keeps its default false on a
        /// mismatch or a throw, and Secret follows only a completed call.
        /// </summary>
        public override async Task<ResultResponse> BackUpKitRatings(BackUpRequest request, ServerCallContext context)
        {
            ResultResponse res = new ResultResponse();
            if (request.Secret == ZalreRixConfig.PairingSecret)
            {
                try
                {
                    res.Result = await _kitService.BackUpKitRatings(request.StartTicks, request.EndTicks);
                    res.Secret = request.Secret;
                }
                catch
                {
                    return res;
                }
            }
            return res;
        }
    }
}
