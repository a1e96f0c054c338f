/*
 * Declares the unary remote service gRpcClientService and both of its ends. Each of the 14
 * protobuf message types gets one marshaller, built from two shared helpers that pick a
 * buffer-writer path or a byte-array path for each message type. Forty-one static method
 * descriptors pair a name under /gRpcClientService/ with a request marshaller and a response
 * marshaller. The client class turns each descriptor into four overloads (blocking or async, with
 * loose arguments or a CallOptions), all sent through its CallInvoker. On the server side,
 * BindService links the same descriptors to an implementation, whose abstract base rejects any
 * call it does not override.
 */
#pragma warning disable 0414, 1591, 8981
#region Designer generated code

using grpc = global::Grpc.Core;

namespace Telsavel.ZalreRix.Interface {
  /// <summary>
  /// Интерфейс gRpc клиента
  /// </summary>
  public static partial class gRpcClientService
  {
    /// <summary>
    /// The service part of every full method name. A Method builds its FullName as a slash, this
    /// value, a slash and the method name, so GetKitDetails travels as
    /// /gRpcClientService/GetKitDetails. The client and the server must use the same string, or the
    /// server will not recognise the path. Static field initializers run in textual order, so this
    /// field must stay above the __Method_ fields that read it. If it were moved below them, they
    /// would capture null.
    /// </summary>
    static readonly string __ServiceName = "gRpcClientService";

    /// <summary>
    /// The serializer shared by all fourteen marshallers below. It receives the message typed only
    /// as IMessage and chooses between two write paths by testing the runtime instance. Whichever
    /// path runs, the context is completed exactly once.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
    static void __Helper_SerializeMessage(global::Google.Protobuf.IMessage message, grpc::SerializationContext context)
    {
      // Messages that implement IBufferMessage are encoded straight into a writer supplied by the
      // context, without first building the byte array that the fallback below needs.
      if (message is global::Google.Protobuf.IBufferMessage)
      {
        // The payload length is announced before any byte is written. CalculateSize computes the
        // exact encoded size, for example 0 for a message with no field set, and the writer then
        // receives exactly that many bytes.
        context.SetPayloadLength(message.CalculateSize());
        // Encodes the message into the IBufferWriter<byte> that the context hands out.
        // GetBufferWriter is reached only after SetPayloadLength has been called, and that order
        // is kept here.
        global::Google.Protobuf.MessageExtensions.WriteTo(message, context.GetBufferWriter());
        // The parameterless Complete marks the buffer-writer payload as finished. The early return
        // stops control from reaching the array overload below, which would complete the same
        // context a second time.
        context.Complete();
        return;
      }
      // Fallback for messages without IBufferMessage. ToByteArray encodes the whole message into
      // an array, and this Complete overload takes that array as the payload and finishes the
      // context in one call.
      context.Complete(global::Google.Protobuf.MessageExtensions.ToByteArray(message));
    }

    /// <summary>
    /// A per-type flag cache. As a static generic class it holds one IsBufferMessage value for each
    /// closed T, set by the runtime's type initializer the first time that T is used. The
    /// reflection check below therefore runs once per message type, not once per received message.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
    static class __Helper_MessageCache<T>
    {
      /// <summary>
      /// True when T implements IBufferMessage: IsAssignableFrom asks whether a T value could be
      /// stored in an IBufferMessage variable. Because the field is static readonly, the answer is
      /// fixed for the life of the process.
      /// </summary>
      public static readonly bool IsBufferMessage = global::System.Reflection.IntrospectionExtensions.GetTypeInfo(typeof(global::Google.Protobuf.IBufferMessage)).IsAssignableFrom(typeof(T));
    }

    /// <summary>
    /// The deserializer shared by all marshallers. The serializer tests a live instance, but this
    /// method chooses its path from the static type T, because before parsing there is no instance
    /// yet. The parser argument decides what is built, so KitDetails.Parser yields a KitDetails.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
    static T __Helper_DeserializeMessage<T>(grpc::DeserializationContext context, global::Google.Protobuf.MessageParser<T> parser) where T : global::Google.Protobuf.IMessage<T>
    {
      // Asks the same question as the serializer's type test, but reads the answer from the cached
      // flag for T instead of checking on every call.
      if (__Helper_MessageCache<T>.IsBufferMessage)
      {
        // Buffer-aware message types parse directly from the payload seen as a
        // ReadOnlySequence<byte>, which may span several segments.
        return parser.ParseFrom(context.PayloadAsReadOnlySequence());
      }
      // All other message types parse from the payload handed over as one byte array. If the bytes
      // do not decode as T, ParseFrom throws, and that exception ends the call instead of
      // producing a half-filled message.
      return parser.ParseFrom(context.PayloadAsNewBuffer());
    }

    /// <summary>
    /// Marshaller for HandshakeRequest. It is the request of GetKitDetails and GetKitSettings and
    /// the response of SetKitSettings and of every Save and DeleteSaved call, 13 descriptors in
    /// all. Like the other marshallers, it pairs the shared serializer with a lambda that passes
    /// the type's static Parser to the shared deserializer. These fields must stay above the
    /// __Method_ fields, because static initializers run top to bottom; a descriptor built before
    /// its marshaller would hold null.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
    static readonly grpc::Marshaller<global::Telsavel.ZalreRix.Interface.HandshakeRequest> __Marshaller_HandshakeRequest = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Telsavel.ZalreRix.Interface.HandshakeRequest.Parser));
    /// <summary>
    /// Marshaller for KitDetails, used only as the response of GetKitDetails.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
    static readonly grpc::Marshaller<global::Telsavel.ZalreRix.Interface.KitDetails> __Marshaller_KitDetails = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Telsavel.ZalreRix.Interface.KitDetails.Parser));
    /// <summary>
    /// Marshaller for KitSettings, which travels in both directions: as the response of
    /// GetKitSettings and as the request of SetKitSettings.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
    static readonly grpc::Marshaller<global::Telsavel.ZalreRix.Interface.KitSettings> __Marshaller_KitSettings = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Telsavel.ZalreRix.Interface.KitSettings.Parser));
    /// <summary>
    /// Marshaller for GetItems, the request of the ten list calls. These are the Get and GetSaved
    /// pair for each of the five item kinds: Solutions, GloEphems, GpsEphems, SatelliteDetails and
    /// KitRatings.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
    static readonly grpc::Marshaller<global::Telsavel.ZalreRix.Interface.GetItems> __Marshaller_GetItems = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Telsavel.ZalreRix.Interface.GetItems.Parser));
    /// <summary>
    /// Marshaller for SolutionItems: the response of GetSolutions and GetSavedSolutions and the
    /// request of SaveSolutions. The same message shape is therefore both returned and sent.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
    static readonly grpc::Marshaller<global::Telsavel.ZalreRix.Interface.SolutionItems> __Marshaller_SolutionItems = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Telsavel.ZalreRix.Interface.SolutionItems.Parser));
    /// <summary>
    /// Marshaller for ItemsCount, used on both sides of the ten count calls, whose request and
    /// response share this one type. For example, GetGpsEphemsCount sends an ItemsCount and gets an
    /// ItemsCount back.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
    static readonly grpc::Marshaller<global::Telsavel.ZalreRix.Interface.ItemsCount> __Marshaller_ItemsCount = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Telsavel.ZalreRix.Interface.ItemsCount.Parser));
    /// <summary>
    /// Marshaller for ItemsIdRequest, the request of the five DeleteSaved calls, each of which is
    /// answered with a HandshakeRequest.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
    static readonly grpc::Marshaller<global::Telsavel.ZalreRix.Interface.ItemsIdRequest> __Marshaller_ItemsIdRequest = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Telsavel.ZalreRix.Interface.ItemsIdRequest.Parser));
    /// <summary>
    /// Marshaller for GloEphemItems: the response of GetGloEphems and GetSavedGloEphems and the
    /// request of SaveGloEphems.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
    static readonly grpc::Marshaller<global::Telsavel.ZalreRix.Interface.GloEphemItems> __Marshaller_GloEphemItems = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Telsavel.ZalreRix.Interface.GloEphemItems.Parser));
    /// <summary>
    /// Marshaller for GpsEphemItems, used the same way for the GpsEphems calls: it is returned by
    /// GetGpsEphems and GetSavedGpsEphems and sent by SaveGpsEphems.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
    static readonly grpc::Marshaller<global::Telsavel.ZalreRix.Interface.GpsEphemItems> __Marshaller_GpsEphemItems = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Telsavel.ZalreRix.Interface.GpsEphemItems.Parser));
    /// <summary>
    /// Marshaller for SatelliteDetailItems: the response of GetSatelliteDetails and
    /// GetSavedSatelliteDetails and the request of SaveSatelliteDetails.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
    static readonly grpc::Marshaller<global::Telsavel.ZalreRix.Interface.SatelliteDetailItems> __Marshaller_SatelliteDetailItems = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Telsavel.ZalreRix.Interface.SatelliteDetailItems.Parser));
    /// <summary>
    /// Marshaller for KitRatingItems: the response of GetKitRatings and GetSavedKitRatings and the
    /// request of SaveKitRatings.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
    static readonly grpc::Marshaller<global::Telsavel.ZalreRix.Interface.KitRatingItems> __Marshaller_KitRatingItems = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Telsavel.ZalreRix.Interface.KitRatingItems.Parser));
    /// <summary>
    /// Marshaller for TurnOnRequest, the request shared by TurnOff, TurnOnActive and TurnOnReserv.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
    static readonly grpc::Marshaller<global::Telsavel.ZalreRix.Interface.TurnOnRequest> __Marshaller_TurnOnRequest = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Telsavel.ZalreRix.Interface.TurnOnRequest.Parser));
    /// <summary>
    /// Marshaller for ResultResponse, the response of eight calls: the three TurnOff and TurnOn
    /// calls and the five BackUp calls.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
    static readonly grpc::Marshaller<global::Telsavel.ZalreRix.Interface.ResultResponse> __Marshaller_ResultResponse = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Telsavel.ZalreRix.Interface.ResultResponse.Parser));
    /// <summary>
    /// Marshaller for BackUpRequest, the request of the five BackUp calls.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
    static readonly grpc::Marshaller<global::Telsavel.ZalreRix.Interface.BackUpRequest> __Marshaller_BackUpRequest = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Telsavel.ZalreRix.Interface.BackUpRequest.Parser));

    /// <summary>
    /// Descriptor for GetKitDetails: a unary call that sends a HandshakeRequest to
    /// /gRpcClientService/GetKitDetails and expects a KitDetails. Like the other 40 descriptors, it
    /// is read by the client overloads and by both BindService methods, so a change to its name or
    /// marshallers affects both ends together. Renaming only the string leaves the C# member names
    /// as they are but sends calls to a different remote path.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
    static readonly grpc::Method<global::Telsavel.ZalreRix.Interface.HandshakeRequest, global::Telsavel.ZalreRix.Interface.KitDetails> __Method_GetKitDetails = new grpc::Method<global::Telsavel.ZalreRix.Interface.HandshakeRequest, global::Telsavel.ZalreRix.Interface.KitDetails>(
        grpc::MethodType.Unary,
        __ServiceName,
        "GetKitDetails",
        __Marshaller_HandshakeRequest,
        __Marshaller_KitDetails);

    /// <summary>
    /// Descriptor for GetKitSettings. It takes the same HandshakeRequest as GetKitDetails, so the
    /// request bytes of the two calls can be identical. The server picks the handler from the path
    /// /gRpcClientService/GetKitSettings alone, and the reply is decoded with the KitSettings
    /// marshaller.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
    static readonly grpc::Method<global::Telsavel.ZalreRix.Interface.HandshakeRequest, global::Telsavel.ZalreRix.Interface.KitSettings> __Method_GetKitSettings = new grpc::Method<global::Telsavel.ZalreRix.Interface.HandshakeRequest, global::Telsavel.ZalreRix.Interface.KitSettings>(
        grpc::MethodType.Unary,
        __ServiceName,
        "GetKitSettings",
        __Marshaller_HandshakeRequest,
        __Marshaller_KitSettings);

    /// <summary>
    /// Descriptor for SetKitSettings, the reverse pairing of GetKitSettings: KitSettings is the
    /// request here and HandshakeRequest the response. The KitSettings marshaller therefore encodes
    /// on this call and decodes on GetKitSettings.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
    static readonly grpc::Method<global::Telsavel.ZalreRix.Interface.KitSettings, global::Telsavel.ZalreRix.Interface.HandshakeRequest> __Method_SetKitSettings = new grpc::Method<global::Telsavel.ZalreRix.Interface.KitSettings, global::Telsavel.ZalreRix.Interface.HandshakeRequest>(
        grpc::MethodType.Unary,
        __ServiceName,
        "SetKitSettings",
        __Marshaller_KitSettings,
        __Marshaller_HandshakeRequest);

    /// <summary>
    /// Descriptor for GetSolutions: a GetItems request answered by SolutionItems at
    /// /gRpcClientService/GetSolutions. It opens the first of five parallel groups, one each for
    /// Solutions, GloEphems, GpsEphems, SatelliteDetails and KitRatings. Each group has the same
    /// six shapes: Get, GetSaved, their two counts, Save and DeleteSaved.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
    static readonly grpc::Method<global::Telsavel.ZalreRix.Interface.GetItems, global::Telsavel.ZalreRix.Interface.SolutionItems> __Method_GetSolutions = new grpc::Method<global::Telsavel.ZalreRix.Interface.GetItems, global::Telsavel.ZalreRix.Interface.SolutionItems>(
        grpc::MethodType.Unary,
        __ServiceName,
        "GetSolutions",
        __Marshaller_GetItems,
        __Marshaller_SolutionItems);

    /// <summary>
    /// Descriptor for GetSavedSolutions. Its request and response types match GetSolutions exactly,
    /// so only the name string tells the two apart. If the two strings were swapped, everything
    /// would still compile and marshal, but each call would reach the other handler.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
    static readonly grpc::Method<global::Telsavel.ZalreRix.Interface.GetItems, global::Telsavel.ZalreRix.Interface.SolutionItems> __Method_GetSavedSolutions = new grpc::Method<global::Telsavel.ZalreRix.Interface.GetItems, global::Telsavel.ZalreRix.Interface.SolutionItems>(
        grpc::MethodType.Unary,
        __ServiceName,
        "GetSavedSolutions",
        __Marshaller_GetItems,
        __Marshaller_SolutionItems);

    /// <summary>
    /// Descriptor for GetSolutionsCount. The ItemsCount marshaller is passed for both request and
    /// response, so the call sends one ItemsCount to /gRpcClientService/GetSolutionsCount and
    /// decodes another as the reply.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
    static readonly grpc::Method<global::Telsavel.ZalreRix.Interface.ItemsCount, global::Telsavel.ZalreRix.Interface.ItemsCount> __Method_GetSolutionsCount = new grpc::Method<global::Telsavel.ZalreRix.Interface.ItemsCount, global::Telsavel.ZalreRix.Interface.ItemsCount>(
        grpc::MethodType.Unary,
        __ServiceName,
        "GetSolutionsCount",
        __Marshaller_ItemsCount,
        __Marshaller_ItemsCount);

    /// <summary>
    /// Descriptor for GetSavedSolutionsCount, typed like GetSolutionsCount with ItemsCount in both
    /// directions. Only the path /gRpcClientService/GetSavedSolutionsCount separates the two.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
    static readonly grpc::Method<global::Telsavel.ZalreRix.Interface.ItemsCount, global::Telsavel.ZalreRix.Interface.ItemsCount> __Method_GetSavedSolutionsCount = new grpc::Method<global::Telsavel.ZalreRix.Interface.ItemsCount, global::Telsavel.ZalreRix.Interface.ItemsCount>(
        grpc::MethodType.Unary,
        __ServiceName,
        "GetSavedSolutionsCount",
        __Marshaller_ItemsCount,
        __Marshaller_ItemsCount);

    /// <summary>
    /// Descriptor for SaveSolutions: SolutionItems as the request, HandshakeRequest as the
    /// response. Because SolutionItems is also what GetSolutions and GetSavedSolutions return, a
    /// received list can be passed to this call without conversion.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
    static readonly grpc::Method<global::Telsavel.ZalreRix.Interface.SolutionItems, global::Telsavel.ZalreRix.Interface.HandshakeRequest> __Method_SaveSolutions = new grpc::Method<global::Telsavel.ZalreRix.Interface.SolutionItems, global::Telsavel.ZalreRix.Interface.HandshakeRequest>(
        grpc::MethodType.Unary,
        __ServiceName,
        "SaveSolutions",
        __Marshaller_SolutionItems,
        __Marshaller_HandshakeRequest);

    /// <summary>
    /// Descriptor for DeleteSavedSolutions: an ItemsIdRequest sent to
    /// /gRpcClientService/DeleteSavedSolutions and answered with a HandshakeRequest, the same
    /// response type as SaveSolutions.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
    static readonly grpc::Method<global::Telsavel.ZalreRix.Interface.ItemsIdRequest, global::Telsavel.ZalreRix.Interface.HandshakeRequest> __Method_DeleteSavedSolutions = new grpc::Method<global::Telsavel.ZalreRix.Interface.ItemsIdRequest, global::Telsavel.ZalreRix.Interface.HandshakeRequest>(
        grpc::MethodType.Unary,
        __ServiceName,
        "DeleteSavedSolutions",
        __Marshaller_ItemsIdRequest,
        __Marshaller_HandshakeRequest);

    /// <summary>
    /// Descriptor for GetGloEphems: GetItems in, GloEphemItems out, at
    /// /gRpcClientService/GetGloEphems. It is the first of the six GloEphems descriptors, which
    /// copy the Solutions pattern with GloEphemItems in place of SolutionItems.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
    static readonly grpc::Method<global::Telsavel.ZalreRix.Interface.GetItems, global::Telsavel.ZalreRix.Interface.GloEphemItems> __Method_GetGloEphems = new grpc::Method<global::Telsavel.ZalreRix.Interface.GetItems, global::Telsavel.ZalreRix.Interface.GloEphemItems>(
        grpc::MethodType.Unary,
        __ServiceName,
        "GetGloEphems",
        __Marshaller_GetItems,
        __Marshaller_GloEphemItems);

    /// <summary>
    /// Descriptor for GetSavedGloEphems. It has the same types as GetGloEphems, so the two calls
    /// differ on the wire only in the name carried in the path.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
    static readonly grpc::Method<global::Telsavel.ZalreRix.Interface.GetItems, global::Telsavel.ZalreRix.Interface.GloEphemItems> __Method_GetSavedGloEphems = new grpc::Method<global::Telsavel.ZalreRix.Interface.GetItems, global::Telsavel.ZalreRix.Interface.GloEphemItems>(
        grpc::MethodType.Unary,
        __ServiceName,
        "GetSavedGloEphems",
        __Marshaller_GetItems,
        __Marshaller_GloEphemItems);

    /// <summary>
    /// Descriptor for GetGloEphemsCount: ItemsCount sent and ItemsCount received through the same
    /// marshaller, at /gRpcClientService/GetGloEphemsCount.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
    static readonly grpc::Method<global::Telsavel.ZalreRix.Interface.ItemsCount, global::Telsavel.ZalreRix.Interface.ItemsCount> __Method_GetGloEphemsCount = new grpc::Method<global::Telsavel.ZalreRix.Interface.ItemsCount, global::Telsavel.ZalreRix.Interface.ItemsCount>(
        grpc::MethodType.Unary,
        __ServiceName,
        "GetGloEphemsCount",
        __Marshaller_ItemsCount,
        __Marshaller_ItemsCount);

    /// <summary>
    /// Descriptor for GetSavedGloEphemsCount. It has the same ItemsCount pairing as
    /// GetGloEphemsCount and a different name, so the server routes it to a separate handler.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
    static readonly grpc::Method<global::Telsavel.ZalreRix.Interface.ItemsCount, global::Telsavel.ZalreRix.Interface.ItemsCount> __Method_GetSavedGloEphemsCount = new grpc::Method<global::Telsavel.ZalreRix.Interface.ItemsCount, global::Telsavel.ZalreRix.Interface.ItemsCount>(
        grpc::MethodType.Unary,
        __ServiceName,
        "GetSavedGloEphemsCount",
        __Marshaller_ItemsCount,
        __Marshaller_ItemsCount);

    /// <summary>
    /// Descriptor for SaveGloEphems: GloEphemItems as the request and HandshakeRequest as the
    /// response. The request type matches what the two GloEphems list calls return.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
    static readonly grpc::Method<global::Telsavel.ZalreRix.Interface.GloEphemItems, global::Telsavel.ZalreRix.Interface.HandshakeRequest> __Method_SaveGloEphems = new grpc::Method<global::Telsavel.ZalreRix.Interface.GloEphemItems, global::Telsavel.ZalreRix.Interface.HandshakeRequest>(
        grpc::MethodType.Unary,
        __ServiceName,
        "SaveGloEphems",
        __Marshaller_GloEphemItems,
        __Marshaller_HandshakeRequest);

    /// <summary>
    /// Descriptor for DeleteSavedGloEphems: an ItemsIdRequest answered with a HandshakeRequest at
    /// /gRpcClientService/DeleteSavedGloEphems.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
    static readonly grpc::Method<global::Telsavel.ZalreRix.Interface.ItemsIdRequest, global::Telsavel.ZalreRix.Interface.HandshakeRequest> __Method_DeleteSavedGloEphems = new grpc::Method<global::Telsavel.ZalreRix.Interface.ItemsIdRequest, global::Telsavel.ZalreRix.Interface.HandshakeRequest>(
        grpc::MethodType.Unary,
        __ServiceName,
        "DeleteSavedGloEphems",
        __Marshaller_ItemsIdRequest,
        __Marshaller_HandshakeRequest);

    /// <summary>
    /// Descriptor for GetGpsEphems: a GetItems request and a GpsEphemItems response at
    /// /gRpcClientService/GetGpsEphems. It opens the GpsEphems group, which has the same six shapes
    /// as the groups before it.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
    static readonly grpc::Method<global::Telsavel.ZalreRix.Interface.GetItems, global::Telsavel.ZalreRix.Interface.GpsEphemItems> __Method_GetGpsEphems = new grpc::Method<global::Telsavel.ZalreRix.Interface.GetItems, global::Telsavel.ZalreRix.Interface.GpsEphemItems>(
        grpc::MethodType.Unary,
        __ServiceName,
        "GetGpsEphems",
        __Marshaller_GetItems,
        __Marshaller_GpsEphemItems);

    /// <summary>
    /// Descriptor for GetSavedGpsEphems, with types identical to GetGpsEphems. Only the method name
    /// string directs it to its own handler.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
    static readonly grpc::Method<global::Telsavel.ZalreRix.Interface.GetItems, global::Telsavel.ZalreRix.Interface.GpsEphemItems> __Method_GetSavedGpsEphems = new grpc::Method<global::Telsavel.ZalreRix.Interface.GetItems, global::Telsavel.ZalreRix.Interface.GpsEphemItems>(
        grpc::MethodType.Unary,
        __ServiceName,
        "GetSavedGpsEphems",
        __Marshaller_GetItems,
        __Marshaller_GpsEphemItems);

    /// <summary>
    /// Descriptor for GetGpsEphemsCount, which exchanges an ItemsCount for an ItemsCount at
    /// /gRpcClientService/GetGpsEphemsCount.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
    static readonly grpc::Method<global::Telsavel.ZalreRix.Interface.ItemsCount, global::Telsavel.ZalreRix.Interface.ItemsCount> __Method_GetGpsEphemsCount = new grpc::Method<global::Telsavel.ZalreRix.Interface.ItemsCount, global::Telsavel.ZalreRix.Interface.ItemsCount>(
        grpc::MethodType.Unary,
        __ServiceName,
        "GetGpsEphemsCount",
        __Marshaller_ItemsCount,
        __Marshaller_ItemsCount);

    /// <summary>
    /// Descriptor for GetSavedGpsEphemsCount, which has the same ItemsCount-to-ItemsCount shape as
    /// the other nine count descriptors.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
    static readonly grpc::Method<global::Telsavel.ZalreRix.Interface.ItemsCount, global::Telsavel.ZalreRix.Interface.ItemsCount> __Method_GetSavedGpsEphemsCount = new grpc::Method<global::Telsavel.ZalreRix.Interface.ItemsCount, global::Telsavel.ZalreRix.Interface.ItemsCount>(
        grpc::MethodType.Unary,
        __ServiceName,
        "GetSavedGpsEphemsCount",
        __Marshaller_ItemsCount,
        __Marshaller_ItemsCount);

    /// <summary>
    /// Descriptor for SaveGpsEphems: GpsEphemItems in, HandshakeRequest out. The GpsEphemItems
    /// marshaller here is the same field that decodes the replies of the two GpsEphems list calls.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
    static readonly grpc::Method<global::Telsavel.ZalreRix.Interface.GpsEphemItems, global::Telsavel.ZalreRix.Interface.HandshakeRequest> __Method_SaveGpsEphems = new grpc::Method<global::Telsavel.ZalreRix.Interface.GpsEphemItems, global::Telsavel.ZalreRix.Interface.HandshakeRequest>(
        grpc::MethodType.Unary,
        __ServiceName,
        "SaveGpsEphems",
        __Marshaller_GpsEphemItems,
        __Marshaller_HandshakeRequest);

    /// <summary>
    /// Descriptor for DeleteSavedGpsEphems: an ItemsIdRequest answered with a HandshakeRequest,
    /// addressed as /gRpcClientService/DeleteSavedGpsEphems.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
    static readonly grpc::Method<global::Telsavel.ZalreRix.Interface.ItemsIdRequest, global::Telsavel.ZalreRix.Interface.HandshakeRequest> __Method_DeleteSavedGpsEphems = new grpc::Method<global::Telsavel.ZalreRix.Interface.ItemsIdRequest, global::Telsavel.ZalreRix.Interface.HandshakeRequest>(
        grpc::MethodType.Unary,
        __ServiceName,
        "DeleteSavedGpsEphems",
        __Marshaller_ItemsIdRequest,
        __Marshaller_HandshakeRequest);

    /// <summary>
    /// Descriptor for GetSatelliteDetails: GetItems in and SatelliteDetailItems out, at
    /// /gRpcClientService/GetSatelliteDetails. It opens the fourth six-call group.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
    static readonly grpc::Method<global::Telsavel.ZalreRix.Interface.GetItems, global::Telsavel.ZalreRix.Interface.SatelliteDetailItems> __Method_GetSatelliteDetails = new grpc::Method<global::Telsavel.ZalreRix.Interface.GetItems, global::Telsavel.ZalreRix.Interface.SatelliteDetailItems>(
        grpc::MethodType.Unary,
        __ServiceName,
        "GetSatelliteDetails",
        __Marshaller_GetItems,
        __Marshaller_SatelliteDetailItems);

    /// <summary>
    /// Descriptor for GetSavedSatelliteDetails. It shares both marshallers with
    /// GetSatelliteDetails, so only the path distinguishes them.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
    static readonly grpc::Method<global::Telsavel.ZalreRix.Interface.GetItems, global::Telsavel.ZalreRix.Interface.SatelliteDetailItems> __Method_GetSavedSatelliteDetails = new grpc::Method<global::Telsavel.ZalreRix.Interface.GetItems, global::Telsavel.ZalreRix.Interface.SatelliteDetailItems>(
        grpc::MethodType.Unary,
        __ServiceName,
        "GetSavedSatelliteDetails",
        __Marshaller_GetItems,
        __Marshaller_SatelliteDetailItems);

    /// <summary>
    /// Descriptor for GetSatelliteDetailsCount: the ItemsCount marshaller on both sides, at
    /// /gRpcClientService/GetSatelliteDetailsCount.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
    static readonly grpc::Method<global::Telsavel.ZalreRix.Interface.ItemsCount, global::Telsavel.ZalreRix.Interface.ItemsCount> __Method_GetSatelliteDetailsCount = new grpc::Method<global::Telsavel.ZalreRix.Interface.ItemsCount, global::Telsavel.ZalreRix.Interface.ItemsCount>(
        grpc::MethodType.Unary,
        __ServiceName,
        "GetSatelliteDetailsCount",
        __Marshaller_ItemsCount,
        __Marshaller_ItemsCount);

    /// <summary>
    /// Descriptor for GetSavedSatelliteDetailsCount, again ItemsCount in both directions under its
    /// own name.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
    static readonly grpc::Method<global::Telsavel.ZalreRix.Interface.ItemsCount, global::Telsavel.ZalreRix.Interface.ItemsCount> __Method_GetSavedSatelliteDetailsCount = new grpc::Method<global::Telsavel.ZalreRix.Interface.ItemsCount, global::Telsavel.ZalreRix.Interface.ItemsCount>(
        grpc::MethodType.Unary,
        __ServiceName,
        "GetSavedSatelliteDetailsCount",
        __Marshaller_ItemsCount,
        __Marshaller_ItemsCount);

    /// <summary>
    /// Descriptor for SaveSatelliteDetails: SatelliteDetailItems sent and HandshakeRequest
    /// returned. The request uses the same marshaller that decodes the two SatelliteDetails list
    /// replies.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
    static readonly grpc::Method<global::Telsavel.ZalreRix.Interface.SatelliteDetailItems, global::Telsavel.ZalreRix.Interface.HandshakeRequest> __Method_SaveSatelliteDetails = new grpc::Method<global::Telsavel.ZalreRix.Interface.SatelliteDetailItems, global::Telsavel.ZalreRix.Interface.HandshakeRequest>(
        grpc::MethodType.Unary,
        __ServiceName,
        "SaveSatelliteDetails",
        __Marshaller_SatelliteDetailItems,
        __Marshaller_HandshakeRequest);

    /// <summary>
    /// Descriptor for DeleteSavedSatelliteDetails: an ItemsIdRequest with a HandshakeRequest reply,
    /// at /gRpcClientService/DeleteSavedSatelliteDetails.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
    static readonly grpc::Method<global::Telsavel.ZalreRix.Interface.ItemsIdRequest, global::Telsavel.ZalreRix.Interface.HandshakeRequest> __Method_DeleteSavedSatelliteDetails = new grpc::Method<global::Telsavel.ZalreRix.Interface.ItemsIdRequest, global::Telsavel.ZalreRix.Interface.HandshakeRequest>(
        grpc::MethodType.Unary,
        __ServiceName,
        "DeleteSavedSatelliteDetails",
        __Marshaller_ItemsIdRequest,
        __Marshaller_HandshakeRequest);

    /// <summary>
    /// Descriptor for GetKitRatings: a GetItems request and a KitRatingItems response, at
    /// /gRpcClientService/GetKitRatings. It opens the last of the five parallel groups.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
    static readonly grpc::Method<global::Telsavel.ZalreRix.Interface.GetItems, global::Telsavel.ZalreRix.Interface.KitRatingItems> __Method_GetKitRatings = new grpc::Method<global::Telsavel.ZalreRix.Interface.GetItems, global::Telsavel.ZalreRix.Interface.KitRatingItems>(
        grpc::MethodType.Unary,
        __ServiceName,
        "GetKitRatings",
        __Marshaller_GetItems,
        __Marshaller_KitRatingItems);

    /// <summary>
    /// Descriptor for GetSavedKitRatings, typed exactly like GetKitRatings and separated from it
    /// only by name.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
    static readonly grpc::Method<global::Telsavel.ZalreRix.Interface.GetItems, global::Telsavel.ZalreRix.Interface.KitRatingItems> __Method_GetSavedKitRatings = new grpc::Method<global::Telsavel.ZalreRix.Interface.GetItems, global::Telsavel.ZalreRix.Interface.KitRatingItems>(
        grpc::MethodType.Unary,
        __ServiceName,
        "GetSavedKitRatings",
        __Marshaller_GetItems,
        __Marshaller_KitRatingItems);

    /// <summary>
    /// Descriptor for GetKitRatingsCount, exchanging ItemsCount for ItemsCount at
    /// /gRpcClientService/GetKitRatingsCount.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
    static readonly grpc::Method<global::Telsavel.ZalreRix.Interface.ItemsCount, global::Telsavel.ZalreRix.Interface.ItemsCount> __Method_GetKitRatingsCount = new grpc::Method<global::Telsavel.ZalreRix.Interface.ItemsCount, global::Telsavel.ZalreRix.Interface.ItemsCount>(
        grpc::MethodType.Unary,
        __ServiceName,
        "GetKitRatingsCount",
        __Marshaller_ItemsCount,
        __Marshaller_ItemsCount);

    /// <summary>
    /// Descriptor for GetSavedKitRatingsCount, the tenth and last count descriptor, again
    /// ItemsCount in and out.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
    static readonly grpc::Method<global::Telsavel.ZalreRix.Interface.ItemsCount, global::Telsavel.ZalreRix.Interface.ItemsCount> __Method_GetSavedKitRatingsCount = new grpc::Method<global::Telsavel.ZalreRix.Interface.ItemsCount, global::Telsavel.ZalreRix.Interface.ItemsCount>(
        grpc::MethodType.Unary,
        __ServiceName,
        "GetSavedKitRatingsCount",
        __Marshaller_ItemsCount,
        __Marshaller_ItemsCount);

    /// <summary>
    /// Descriptor for SaveKitRatings: KitRatingItems as the request and HandshakeRequest as the
    /// response, matching the type the two KitRatings list calls return.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
    static readonly grpc::Method<global::Telsavel.ZalreRix.Interface.KitRatingItems, global::Telsavel.ZalreRix.Interface.HandshakeRequest> __Method_SaveKitRatings = new grpc::Method<global::Telsavel.ZalreRix.Interface.KitRatingItems, global::Telsavel.ZalreRix.Interface.HandshakeRequest>(
        grpc::MethodType.Unary,
        __ServiceName,
        "SaveKitRatings",
        __Marshaller_KitRatingItems,
        __Marshaller_HandshakeRequest);

    /// <summary>
    /// Descriptor for DeleteSavedKitRatings: an ItemsIdRequest answered with a HandshakeRequest at
    /// /gRpcClientService/DeleteSavedKitRatings. This closes the five groups.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
    static readonly grpc::Method<global::Telsavel.ZalreRix.Interface.ItemsIdRequest, global::Telsavel.ZalreRix.Interface.HandshakeRequest> __Method_DeleteSavedKitRatings = new grpc::Method<global::Telsavel.ZalreRix.Interface.ItemsIdRequest, global::Telsavel.ZalreRix.Interface.HandshakeRequest>(
        grpc::MethodType.Unary,
        __ServiceName,
        "DeleteSavedKitRatings",
        __Marshaller_ItemsIdRequest,
        __Marshaller_HandshakeRequest);

    /// <summary>
    /// Descriptor for TurnOff: unary, TurnOnRequest in and ResultResponse out, at
    /// /gRpcClientService/TurnOff. It uses the same pair of marshallers as TurnOnActive and
    /// TurnOnReserv, so the three calls differ on the wire only in their path.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
    static readonly grpc::Method<global::Telsavel.ZalreRix.Interface.TurnOnRequest, global::Telsavel.ZalreRix.Interface.ResultResponse> __Method_TurnOff = new grpc::Method<global::Telsavel.ZalreRix.Interface.TurnOnRequest, global::Telsavel.ZalreRix.Interface.ResultResponse>(
        grpc::MethodType.Unary,
        __ServiceName,
        "TurnOff",
        __Marshaller_TurnOnRequest,
        __Marshaller_ResultResponse);

    /// <summary>
    /// Descriptor for TurnOnActive: the TurnOnRequest and ResultResponse pair under the name
    /// TurnOnActive.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
    static readonly grpc::Method<global::Telsavel.ZalreRix.Interface.TurnOnRequest, global::Telsavel.ZalreRix.Interface.ResultResponse> __Method_TurnOnActive = new grpc::Method<global::Telsavel.ZalreRix.Interface.TurnOnRequest, global::Telsavel.ZalreRix.Interface.ResultResponse>(
        grpc::MethodType.Unary,
        __ServiceName,
        "TurnOnActive",
        __Marshaller_TurnOnRequest,
        __Marshaller_ResultResponse);

    /// <summary>
    /// Descriptor for TurnOnReserv: the same TurnOnRequest and ResultResponse pair, under the name
    /// TurnOnReserv as spelled here. The server matches that exact spelling.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
    static readonly grpc::Method<global::Telsavel.ZalreRix.Interface.TurnOnRequest, global::Telsavel.ZalreRix.Interface.ResultResponse> __Method_TurnOnReserv = new grpc::Method<global::Telsavel.ZalreRix.Interface.TurnOnRequest, global::Telsavel.ZalreRix.Interface.ResultResponse>(
        grpc::MethodType.Unary,
        __ServiceName,
        "TurnOnReserv",
        __Marshaller_TurnOnRequest,
        __Marshaller_ResultResponse);

    /// <summary>
    /// Descriptor for BackUpSolutions: a BackUpRequest answered with a ResultResponse at
    /// /gRpcClientService/BackUpSolutions. The five BackUp descriptors share these two marshallers
    /// and differ only in name, so the path alone decides which BackUp handler runs.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
    static readonly grpc::Method<global::Telsavel.ZalreRix.Interface.BackUpRequest, global::Telsavel.ZalreRix.Interface.ResultResponse> __Method_BackUpSolutions = new grpc::Method<global::Telsavel.ZalreRix.Interface.BackUpRequest, global::Telsavel.ZalreRix.Interface.ResultResponse>(
        grpc::MethodType.Unary,
        __ServiceName,
        "BackUpSolutions",
        __Marshaller_BackUpRequest,
        __Marshaller_ResultResponse);

    /// <summary>
    /// Descriptor for BackUpGloEphems, the BackUpRequest and ResultResponse pair under its own
    /// path.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
    static readonly grpc::Method<global::Telsavel.ZalreRix.Interface.BackUpRequest, global::Telsavel.ZalreRix.Interface.ResultResponse> __Method_BackUpGloEphems = new grpc::Method<global::Telsavel.ZalreRix.Interface.BackUpRequest, global::Telsavel.ZalreRix.Interface.ResultResponse>(
        grpc::MethodType.Unary,
        __ServiceName,
        "BackUpGloEphems",
        __Marshaller_BackUpRequest,
        __Marshaller_ResultResponse);

    /// <summary>
    /// Descriptor for BackUpGpsEphems, with the same marshallers as the other four BackUp
    /// descriptors.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
    static readonly grpc::Method<global::Telsavel.ZalreRix.Interface.BackUpRequest, global::Telsavel.ZalreRix.Interface.ResultResponse> __Method_BackUpGpsEphems = new grpc::Method<global::Telsavel.ZalreRix.Interface.BackUpRequest, global::Telsavel.ZalreRix.Interface.ResultResponse>(
        grpc::MethodType.Unary,
        __ServiceName,
        "BackUpGpsEphems",
        __Marshaller_BackUpRequest,
        __Marshaller_ResultResponse);

    /// <summary>
    /// Descriptor for BackUpSatelliteDetails: BackUpRequest in, ResultResponse out, at
    /// /gRpcClientService/BackUpSatelliteDetails.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
    static readonly grpc::Method<global::Telsavel.ZalreRix.Interface.BackUpRequest, global::Telsavel.ZalreRix.Interface.ResultResponse> __Method_BackUpSatelliteDetails = new grpc::Method<global::Telsavel.ZalreRix.Interface.BackUpRequest, global::Telsavel.ZalreRix.Interface.ResultResponse>(
        grpc::MethodType.Unary,
        __ServiceName,
        "BackUpSatelliteDetails",
        __Marshaller_BackUpRequest,
        __Marshaller_ResultResponse);

    /// <summary>
    /// Descriptor for BackUpKitRatings, the 41st and last descriptor. Each of the 41 is unary and
    /// is registered once in each BindService method.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
    static readonly grpc::Method<global::Telsavel.ZalreRix.Interface.BackUpRequest, global::Telsavel.ZalreRix.Interface.ResultResponse> __Method_BackUpKitRatings = new grpc::Method<global::Telsavel.ZalreRix.Interface.BackUpRequest, global::Telsavel.ZalreRix.Interface.ResultResponse>(
        grpc::MethodType.Unary,
        __ServiceName,
        "BackUpKitRatings",
        __Marshaller_BackUpRequest,
        __Marshaller_ResultResponse);

    /// <summary>Service descriptor</summary>
    public static global::Google.Protobuf.Reflection.ServiceDescriptor Descriptor
    {
      // Looks up the protobuf descriptor by position: index 1 is the second service declared in
      // the file descriptor of the reflection class. The lookup follows declaration order in that
      // file, not the name held in __ServiceName.
      get { return global::Telsavel.ZalreRix.Interface.ZalreRixRpcServiceReflection.Descriptor.Services[1]; }
    }

    /// <summary>Базовый класс для серверной реализации сервиса gRpcClientService</summary>
    [grpc::BindServiceMethod(typeof(gRpcClientService), "BindService")]
    public abstract partial class gRpcClientServiceBase
    {
      /// <summary>
      /// Server handler for GetKitDetails. It receives the decoded HandshakeRequest together with
      /// the call's ServerCallContext and returns a task for the KitDetails to send. A subclass
      /// serves this call by overriding it; BindService registers the handler whether or not it is
      /// overridden.
      /// </summary>
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
      public virtual global::System.Threading.Tasks.Task<global::Telsavel.ZalreRix.Interface.KitDetails> GetKitDetails(global::Telsavel.ZalreRix.Interface.HandshakeRequest request, grpc::ServerCallContext context)
      {
        // The default fails the call instead of returning. An RpcException with
        // StatusCode.Unimplemented and empty detail reaches the caller, so a blocking
        // GetKitDetails on the client throws an RpcException whose StatusCode is Unimplemented.
        // Each handler in this base class has this same body, so a subclass serves only the calls
        // it overrides.
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }

      /// <summary>
      /// Handler for GetKitSettings: HandshakeRequest in, Task&lt;KitSettings&gt; out. It rejects
      /// the call as Unimplemented unless overridden.
      /// </summary>
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
      public virtual global::System.Threading.Tasks.Task<global::Telsavel.ZalreRix.Interface.KitSettings> GetKitSettings(global::Telsavel.ZalreRix.Interface.HandshakeRequest request, grpc::ServerCallContext context)
      {
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }

      /// <summary>
      /// Handler for SetKitSettings, which receives the KitSettings the client sent and returns a
      /// task for the HandshakeRequest reply.
      /// </summary>
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
      public virtual global::System.Threading.Tasks.Task<global::Telsavel.ZalreRix.Interface.HandshakeRequest> SetKitSettings(global::Telsavel.ZalreRix.Interface.KitSettings request, grpc::ServerCallContext context)
      {
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }

      /// <summary>
      /// Handler for GetSolutions: answers a GetItems request with a SolutionItems task.
      /// </summary>
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
      public virtual global::System.Threading.Tasks.Task<global::Telsavel.ZalreRix.Interface.SolutionItems> GetSolutions(global::Telsavel.ZalreRix.Interface.GetItems request, grpc::ServerCallContext context)
      {
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }

      /// <summary>
      /// Handler for GetSavedSolutions. It has the same signature as GetSolutions, and the server
      /// routes to it only by the GetSavedSolutions path.
      /// </summary>
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
      public virtual global::System.Threading.Tasks.Task<global::Telsavel.ZalreRix.Interface.SolutionItems> GetSavedSolutions(global::Telsavel.ZalreRix.Interface.GetItems request, grpc::ServerCallContext context)
      {
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }

      /// <summary>
      /// Handler for GetSolutionsCount, which receives an ItemsCount and must produce an
      /// ItemsCount.
      /// </summary>
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
      public virtual global::System.Threading.Tasks.Task<global::Telsavel.ZalreRix.Interface.ItemsCount> GetSolutionsCount(global::Telsavel.ZalreRix.Interface.ItemsCount request, grpc::ServerCallContext context)
      {
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }

      /// <summary>
      /// Handler for GetSavedSolutionsCount, with the same ItemsCount signature as the other count
      /// handlers.
      /// </summary>
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
      public virtual global::System.Threading.Tasks.Task<global::Telsavel.ZalreRix.Interface.ItemsCount> GetSavedSolutionsCount(global::Telsavel.ZalreRix.Interface.ItemsCount request, grpc::ServerCallContext context)
      {
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }

      /// <summary>
      /// Handler for SaveSolutions: receives SolutionItems and returns a task for a
      /// HandshakeRequest.
      /// </summary>
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
      public virtual global::System.Threading.Tasks.Task<global::Telsavel.ZalreRix.Interface.HandshakeRequest> SaveSolutions(global::Telsavel.ZalreRix.Interface.SolutionItems request, grpc::ServerCallContext context)
      {
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }

      /// <summary>
      /// Handler for DeleteSavedSolutions: receives an ItemsIdRequest and returns a task for a
      /// HandshakeRequest.
      /// </summary>
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
      public virtual global::System.Threading.Tasks.Task<global::Telsavel.ZalreRix.Interface.HandshakeRequest> DeleteSavedSolutions(global::Telsavel.ZalreRix.Interface.ItemsIdRequest request, grpc::ServerCallContext context)
      {
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }

      /// <summary>
      /// Handler for GetGloEphems: GetItems in, Task&lt;GloEphemItems&gt; out.
      /// </summary>
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
      public virtual global::System.Threading.Tasks.Task<global::Telsavel.ZalreRix.Interface.GloEphemItems> GetGloEphems(global::Telsavel.ZalreRix.Interface.GetItems request, grpc::ServerCallContext context)
      {
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }

      /// <summary>
      /// Handler for GetSavedGloEphems, with a signature identical to GetGloEphems.
      /// </summary>
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
      public virtual global::System.Threading.Tasks.Task<global::Telsavel.ZalreRix.Interface.GloEphemItems> GetSavedGloEphems(global::Telsavel.ZalreRix.Interface.GetItems request, grpc::ServerCallContext context)
      {
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }

      /// <summary>
      /// Handler for GetGloEphemsCount, mapping an ItemsCount request to an ItemsCount task.
      /// </summary>
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
      public virtual global::System.Threading.Tasks.Task<global::Telsavel.ZalreRix.Interface.ItemsCount> GetGloEphemsCount(global::Telsavel.ZalreRix.Interface.ItemsCount request, grpc::ServerCallContext context)
      {
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }

      /// <summary>
      /// Handler for GetSavedGloEphemsCount, with an ItemsCount request and an ItemsCount response.
      /// </summary>
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
      public virtual global::System.Threading.Tasks.Task<global::Telsavel.ZalreRix.Interface.ItemsCount> GetSavedGloEphemsCount(global::Telsavel.ZalreRix.Interface.ItemsCount request, grpc::ServerCallContext context)
      {
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }

      /// <summary>
      /// Handler for SaveGloEphems, which takes the GloEphemItems sent by the client.
      /// </summary>
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
      public virtual global::System.Threading.Tasks.Task<global::Telsavel.ZalreRix.Interface.HandshakeRequest> SaveGloEphems(global::Telsavel.ZalreRix.Interface.GloEphemItems request, grpc::ServerCallContext context)
      {
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }

      /// <summary>
      /// Handler for DeleteSavedGloEphems, which takes an ItemsIdRequest and answers with a
      /// HandshakeRequest.
      /// </summary>
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
      public virtual global::System.Threading.Tasks.Task<global::Telsavel.ZalreRix.Interface.HandshakeRequest> DeleteSavedGloEphems(global::Telsavel.ZalreRix.Interface.ItemsIdRequest request, grpc::ServerCallContext context)
      {
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }

      /// <summary>
      /// Handler for GetGpsEphems: GetItems in, Task&lt;GpsEphemItems&gt; out.
      /// </summary>
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
      public virtual global::System.Threading.Tasks.Task<global::Telsavel.ZalreRix.Interface.GpsEphemItems> GetGpsEphems(global::Telsavel.ZalreRix.Interface.GetItems request, grpc::ServerCallContext context)
      {
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }

      /// <summary>
      /// Handler for GetSavedGpsEphems, with the same signature as GetGpsEphems.
      /// </summary>
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
      public virtual global::System.Threading.Tasks.Task<global::Telsavel.ZalreRix.Interface.GpsEphemItems> GetSavedGpsEphems(global::Telsavel.ZalreRix.Interface.GetItems request, grpc::ServerCallContext context)
      {
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }

      /// <summary>
      /// Handler for GetGpsEphemsCount, ItemsCount to ItemsCount.
      /// </summary>
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
      public virtual global::System.Threading.Tasks.Task<global::Telsavel.ZalreRix.Interface.ItemsCount> GetGpsEphemsCount(global::Telsavel.ZalreRix.Interface.ItemsCount request, grpc::ServerCallContext context)
      {
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }

      /// <summary>
      /// Handler for GetSavedGpsEphemsCount, ItemsCount to ItemsCount.
      /// </summary>
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
      public virtual global::System.Threading.Tasks.Task<global::Telsavel.ZalreRix.Interface.ItemsCount> GetSavedGpsEphemsCount(global::Telsavel.ZalreRix.Interface.ItemsCount request, grpc::ServerCallContext context)
      {
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }

      /// <summary>
      /// Handler for SaveGpsEphems, which receives GpsEphemItems and returns a HandshakeRequest
      /// task.
      /// </summary>
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
      public virtual global::System.Threading.Tasks.Task<global::Telsavel.ZalreRix.Interface.HandshakeRequest> SaveGpsEphems(global::Telsavel.ZalreRix.Interface.GpsEphemItems request, grpc::ServerCallContext context)
      {
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }

      /// <summary>
      /// Handler for DeleteSavedGpsEphems, which receives an ItemsIdRequest.
      /// </summary>
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
      public virtual global::System.Threading.Tasks.Task<global::Telsavel.ZalreRix.Interface.HandshakeRequest> DeleteSavedGpsEphems(global::Telsavel.ZalreRix.Interface.ItemsIdRequest request, grpc::ServerCallContext context)
      {
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }

      /// <summary>
      /// Handler for GetSatelliteDetails: GetItems in, Task&lt;SatelliteDetailItems&gt; out.
      /// </summary>
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
      public virtual global::System.Threading.Tasks.Task<global::Telsavel.ZalreRix.Interface.SatelliteDetailItems> GetSatelliteDetails(global::Telsavel.ZalreRix.Interface.GetItems request, grpc::ServerCallContext context)
      {
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }

      /// <summary>
      /// Handler for GetSavedSatelliteDetails, with a signature identical to GetSatelliteDetails.
      /// </summary>
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
      public virtual global::System.Threading.Tasks.Task<global::Telsavel.ZalreRix.Interface.SatelliteDetailItems> GetSavedSatelliteDetails(global::Telsavel.ZalreRix.Interface.GetItems request, grpc::ServerCallContext context)
      {
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }

      /// <summary>
      /// Handler for GetSatelliteDetailsCount, ItemsCount in and out.
      /// </summary>
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
      public virtual global::System.Threading.Tasks.Task<global::Telsavel.ZalreRix.Interface.ItemsCount> GetSatelliteDetailsCount(global::Telsavel.ZalreRix.Interface.ItemsCount request, grpc::ServerCallContext context)
      {
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }

      /// <summary>
      /// Handler for GetSavedSatelliteDetailsCount, ItemsCount in and out.
      /// </summary>
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
      public virtual global::System.Threading.Tasks.Task<global::Telsavel.ZalreRix.Interface.ItemsCount> GetSavedSatelliteDetailsCount(global::Telsavel.ZalreRix.Interface.ItemsCount request, grpc::ServerCallContext context)
      {
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }

      /// <summary>
      /// Handler for SaveSatelliteDetails, which receives SatelliteDetailItems and replies with a
      /// HandshakeRequest.
      /// </summary>
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
      public virtual global::System.Threading.Tasks.Task<global::Telsavel.ZalreRix.Interface.HandshakeRequest> SaveSatelliteDetails(global::Telsavel.ZalreRix.Interface.SatelliteDetailItems request, grpc::ServerCallContext context)
      {
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }

      /// <summary>
      /// Handler for DeleteSavedSatelliteDetails, which receives an ItemsIdRequest.
      /// </summary>
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
      public virtual global::System.Threading.Tasks.Task<global::Telsavel.ZalreRix.Interface.HandshakeRequest> DeleteSavedSatelliteDetails(global::Telsavel.ZalreRix.Interface.ItemsIdRequest request, grpc::ServerCallContext context)
      {
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }

      /// <summary>
      /// Handler for GetKitRatings: GetItems in, Task&lt;KitRatingItems&gt; out.
      /// </summary>
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
      public virtual global::System.Threading.Tasks.Task<global::Telsavel.ZalreRix.Interface.KitRatingItems> GetKitRatings(global::Telsavel.ZalreRix.Interface.GetItems request, grpc::ServerCallContext context)
      {
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }

      /// <summary>
      /// Handler for GetSavedKitRatings, with the same signature as GetKitRatings.
      /// </summary>
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
      public virtual global::System.Threading.Tasks.Task<global::Telsavel.ZalreRix.Interface.KitRatingItems> GetSavedKitRatings(global::Telsavel.ZalreRix.Interface.GetItems request, grpc::ServerCallContext context)
      {
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }

      /// <summary>
      /// Handler for GetKitRatingsCount, ItemsCount to ItemsCount.
      /// </summary>
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
      public virtual global::System.Threading.Tasks.Task<global::Telsavel.ZalreRix.Interface.ItemsCount> GetKitRatingsCount(global::Telsavel.ZalreRix.Interface.ItemsCount request, grpc::ServerCallContext context)
      {
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }

      /// <summary>
      /// Handler for GetSavedKitRatingsCount, ItemsCount to ItemsCount.
      /// </summary>
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
      public virtual global::System.Threading.Tasks.Task<global::Telsavel.ZalreRix.Interface.ItemsCount> GetSavedKitRatingsCount(global::Telsavel.ZalreRix.Interface.ItemsCount request, grpc::ServerCallContext context)
      {
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }

      /// <summary>
      /// Handler for SaveKitRatings, which receives KitRatingItems and replies with a
      /// HandshakeRequest.
      /// </summary>
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
      public virtual global::System.Threading.Tasks.Task<global::Telsavel.ZalreRix.Interface.HandshakeRequest> SaveKitRatings(global::Telsavel.ZalreRix.Interface.KitRatingItems request, grpc::ServerCallContext context)
      {
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }

      /// <summary>
      /// Handler for DeleteSavedKitRatings, which receives an ItemsIdRequest.
      /// </summary>
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
      public virtual global::System.Threading.Tasks.Task<global::Telsavel.ZalreRix.Interface.HandshakeRequest> DeleteSavedKitRatings(global::Telsavel.ZalreRix.Interface.ItemsIdRequest request, grpc::ServerCallContext context)
      {
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }

      /// <summary>
      /// Handler for TurnOff, which receives a TurnOnRequest and returns a task for a
      /// ResultResponse.
      /// </summary>
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
      public virtual global::System.Threading.Tasks.Task<global::Telsavel.ZalreRix.Interface.ResultResponse> TurnOff(global::Telsavel.ZalreRix.Interface.TurnOnRequest request, grpc::ServerCallContext context)
      {
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }

      /// <summary>
      /// Handler for TurnOnActive, with the same TurnOnRequest and ResultResponse signature as
      /// TurnOff.
      /// </summary>
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
      public virtual global::System.Threading.Tasks.Task<global::Telsavel.ZalreRix.Interface.ResultResponse> TurnOnActive(global::Telsavel.ZalreRix.Interface.TurnOnRequest request, grpc::ServerCallContext context)
      {
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }

      /// <summary>
      /// Handler for TurnOnReserv, again TurnOnRequest to ResultResponse.
      /// </summary>
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
      public virtual global::System.Threading.Tasks.Task<global::Telsavel.ZalreRix.Interface.ResultResponse> TurnOnReserv(global::Telsavel.ZalreRix.Interface.TurnOnRequest request, grpc::ServerCallContext context)
      {
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }

      /// <summary>
      /// Handler for BackUpSolutions: BackUpRequest in, Task&lt;ResultResponse&gt; out. The five
      /// BackUp handlers share this signature.
      /// </summary>
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
      public virtual global::System.Threading.Tasks.Task<global::Telsavel.ZalreRix.Interface.ResultResponse> BackUpSolutions(global::Telsavel.ZalreRix.Interface.BackUpRequest request, grpc::ServerCallContext context)
      {
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }

      /// <summary>
      /// Handler for BackUpGloEphems, BackUpRequest to ResultResponse.
      /// </summary>
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
      public virtual global::System.Threading.Tasks.Task<global::Telsavel.ZalreRix.Interface.ResultResponse> BackUpGloEphems(global::Telsavel.ZalreRix.Interface.BackUpRequest request, grpc::ServerCallContext context)
      {
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }

      /// <summary>
      /// Handler for BackUpGpsEphems, BackUpRequest to ResultResponse.
      /// </summary>
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
      public virtual global::System.Threading.Tasks.Task<global::Telsavel.ZalreRix.Interface.ResultResponse> BackUpGpsEphems(global::Telsavel.ZalreRix.Interface.BackUpRequest request, grpc::ServerCallContext context)
      {
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }

      /// <summary>
      /// Handler for BackUpSatelliteDetails, BackUpRequest to ResultResponse.
      /// </summary>
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
      public virtual global::System.Threading.Tasks.Task<global::Telsavel.ZalreRix.Interface.ResultResponse> BackUpSatelliteDetails(global::Telsavel.ZalreRix.Interface.BackUpRequest request, grpc::ServerCallContext context)
      {
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }

      /// <summary>
      /// Handler for BackUpKitRatings, the last of the 41 overridable handlers.
      /// </summary>
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
      public virtual global::System.Threading.Tasks.Task<global::Telsavel.ZalreRix.Interface.ResultResponse> BackUpKitRatings(global::Telsavel.ZalreRix.Interface.BackUpRequest request, grpc::ServerCallContext context)
      {
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }

    }

    /// <summary>Client for gRpcClientService</summary>
    public partial class gRpcClientServiceClient : grpc::ClientBase<gRpcClientServiceClient>
    {
      /// <summary>Creates a new client for gRpcClientService</summary>
      /// <param name="channel">The channel to use to make remote calls.</param>
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
      public gRpcClientServiceClient(grpc::ChannelBase channel) : base(channel)
      {
      }
      /// <summary>Creates a new client for gRpcClientService that uses a custom <c>CallInvoker</c>.</summary>
      /// <param name="callInvoker">The callInvoker to use to make remote calls.</param>
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
      public gRpcClientServiceClient(grpc::CallInvoker callInvoker) : base(callInvoker)
      {
      }
      /// <summary>Protected parameterless constructor to allow creation of test doubles.</summary>
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
      protected gRpcClientServiceClient() : base()
      {
      }
      /// <summary>Protected constructor to allow creation of configured clients.</summary>
      /// <param name="configuration">The client configuration.</param>
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
      protected gRpcClientServiceClient(ClientBaseConfiguration configuration) : base(configuration)
      {
      }

      /// <summary>
      /// Blocking GetKitDetails with loose arguments. Each of the 41 calls in this client has the
      /// same four overloads: blocking and asynchronous, each taking either separate headers,
      /// deadline and cancellation token, or a ready CallOptions. The loose-argument form only
      /// packs its arguments and delegates.
      /// </summary>
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
      public virtual global::Telsavel.ZalreRix.Interface.KitDetails GetKitDetails(global::Telsavel.ZalreRix.Interface.HandshakeRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        // With every default left in place, this builds CallOptions(null, null, default): no extra
        // metadata headers, no deadline and a token that never cancels. The call goes through
        // virtual dispatch, so a subclass that overrides only the CallOptions overload also
        // changes what this one does.
        return GetKitDetails(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      /// <summary>
      /// Blocking GetKitDetails that takes a prepared CallOptions, so one options object can be
      /// reused across calls.
      /// </summary>
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
      public virtual global::Telsavel.ZalreRix.Interface.KitDetails GetKitDetails(global::Telsavel.ZalreRix.Interface.HandshakeRequest request, grpc::CallOptions options)
      {
        // BlockingUnaryCall sends the request through the client's CallInvoker with the shared
        // descriptor and blocks the calling thread until the KitDetails arrives. A non-OK status
        // is thrown as an RpcException. The null argument is the host, which leaves the channel's
        // own target in effect.
        return CallInvoker.BlockingUnaryCall(__Method_GetKitDetails, null, options, request);
      }
      /// <summary>
      /// Asynchronous GetKitDetails with loose arguments. It returns the call object at once
      /// instead of blocking.
      /// </summary>
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
      public virtual grpc::AsyncUnaryCall<global::Telsavel.ZalreRix.Interface.KitDetails> GetKitDetailsAsync(global::Telsavel.ZalreRix.Interface.HandshakeRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        // Packs the optional arguments into a CallOptions exactly as the blocking form does, then
        // hands off to the async CallOptions overload.
        return GetKitDetailsAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      /// <summary>
      /// Asynchronous GetKitDetails that takes a prepared CallOptions.
      /// </summary>
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
      public virtual grpc::AsyncUnaryCall<global::Telsavel.ZalreRix.Interface.KitDetails> GetKitDetailsAsync(global::Telsavel.ZalreRix.Interface.HandshakeRequest request, grpc::CallOptions options)
      {
        // AsyncUnaryCall starts the call and returns an AsyncUnaryCall<KitDetails>. Awaiting it,
        // or its ResponseAsync, yields the response or throws an RpcException, and the object also
        // exposes the response headers and, once the call ends, the status and trailers. Disposing
        // it while the call is still running cancels the call.
        return CallInvoker.AsyncUnaryCall(__Method_GetKitDetails, null, options, request);
      }

      /// <summary>
      /// Blocking GetKitSettings with loose arguments. It uses the same HandshakeRequest type as
      /// GetKitDetails but a different descriptor, so the reply is decoded as KitSettings.
      /// </summary>
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
      public virtual global::Telsavel.ZalreRix.Interface.KitSettings GetKitSettings(global::Telsavel.ZalreRix.Interface.HandshakeRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        // Defaults produce options with no headers, no deadline and no cancellation before
        // delegating.
        return GetKitSettings(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
      public virtual global::Telsavel.ZalreRix.Interface.KitSettings GetKitSettings(global::Telsavel.ZalreRix.Interface.HandshakeRequest request, grpc::CallOptions options)
      {
        // Blocks until the KitSettings reply is decoded, or throws an RpcException carrying the
        // server's status.
        return CallInvoker.BlockingUnaryCall(__Method_GetKitSettings, null, options, request);
      }
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
      public virtual grpc::AsyncUnaryCall<global::Telsavel.ZalreRix.Interface.KitSettings> GetKitSettingsAsync(global::Telsavel.ZalreRix.Interface.HandshakeRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        // Builds the CallOptions for the asynchronous GetKitSettings from the loose arguments.
        return GetKitSettingsAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
      public virtual grpc::AsyncUnaryCall<global::Telsavel.ZalreRix.Interface.KitSettings> GetKitSettingsAsync(global::Telsavel.ZalreRix.Interface.HandshakeRequest request, grpc::CallOptions options)
      {
        // Returns at once with an AsyncUnaryCall<KitSettings>; the KitSettings becomes available
        // when the call object is awaited.
        return CallInvoker.AsyncUnaryCall(__Method_GetKitSettings, null, options, request);
      }

      /// <summary>
      /// Blocking SetKitSettings with loose arguments. It sends KitSettings and gets a
      /// HandshakeRequest back.
      /// </summary>
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
      public virtual global::Telsavel.ZalreRix.Interface.HandshakeRequest SetKitSettings(global::Telsavel.ZalreRix.Interface.KitSettings request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return SetKitSettings(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
      public virtual global::Telsavel.ZalreRix.Interface.HandshakeRequest SetKitSettings(global::Telsavel.ZalreRix.Interface.KitSettings request, grpc::CallOptions options)
      {
        // Blocks on the SetKitSettings descriptor until the HandshakeRequest reply is decoded.
        return CallInvoker.BlockingUnaryCall(__Method_SetKitSettings, null, options, request);
      }
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
      public virtual grpc::AsyncUnaryCall<global::Telsavel.ZalreRix.Interface.HandshakeRequest> SetKitSettingsAsync(global::Telsavel.ZalreRix.Interface.KitSettings request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return SetKitSettingsAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
      public virtual grpc::AsyncUnaryCall<global::Telsavel.ZalreRix.Interface.HandshakeRequest> SetKitSettingsAsync(global::Telsavel.ZalreRix.Interface.KitSettings request, grpc::CallOptions options)
      {
        // Asynchronous SetKitSettings. The reply type is HandshakeRequest, as the descriptor
        // declares.
        return CallInvoker.AsyncUnaryCall(__Method_SetKitSettings, null, options, request);
      }

      /// <summary>
      /// Blocking GetSolutions with loose arguments. It sends a GetItems and receives
      /// SolutionItems.
      /// </summary>
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
      public virtual global::Telsavel.ZalreRix.Interface.SolutionItems GetSolutions(global::Telsavel.ZalreRix.Interface.GetItems request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return GetSolutions(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
      public virtual global::Telsavel.ZalreRix.Interface.SolutionItems GetSolutions(global::Telsavel.ZalreRix.Interface.GetItems request, grpc::CallOptions options)
      {
        // Blocks until SolutionItems arrive on /gRpcClientService/GetSolutions. A passed deadline
        // that expires first ends the call with an RpcException.
        return CallInvoker.BlockingUnaryCall(__Method_GetSolutions, null, options, request);
      }
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
      public virtual grpc::AsyncUnaryCall<global::Telsavel.ZalreRix.Interface.SolutionItems> GetSolutionsAsync(global::Telsavel.ZalreRix.Interface.GetItems request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return GetSolutionsAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
      public virtual grpc::AsyncUnaryCall<global::Telsavel.ZalreRix.Interface.SolutionItems> GetSolutionsAsync(global::Telsavel.ZalreRix.Interface.GetItems request, grpc::CallOptions options)
      {
        // Asynchronous GetSolutions, returning an AsyncUnaryCall<SolutionItems>.
        return CallInvoker.AsyncUnaryCall(__Method_GetSolutions, null, options, request);
      }

      /// <summary>
      /// Blocking GetSavedSolutions with loose arguments. It has the same types as GetSolutions but
      /// uses its own descriptor, so it reaches a different server handler.
      /// </summary>
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
      public virtual global::Telsavel.ZalreRix.Interface.SolutionItems GetSavedSolutions(global::Telsavel.ZalreRix.Interface.GetItems request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return GetSavedSolutions(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
      public virtual global::Telsavel.ZalreRix.Interface.SolutionItems GetSavedSolutions(global::Telsavel.ZalreRix.Interface.GetItems request, grpc::CallOptions options)
      {
        // Blocking call on the GetSavedSolutions descriptor, which returns SolutionItems.
        return CallInvoker.BlockingUnaryCall(__Method_GetSavedSolutions, null, options, request);
      }
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
      public virtual grpc::AsyncUnaryCall<global::Telsavel.ZalreRix.Interface.SolutionItems> GetSavedSolutionsAsync(global::Telsavel.ZalreRix.Interface.GetItems request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return GetSavedSolutionsAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
      public virtual grpc::AsyncUnaryCall<global::Telsavel.ZalreRix.Interface.SolutionItems> GetSavedSolutionsAsync(global::Telsavel.ZalreRix.Interface.GetItems request, grpc::CallOptions options)
      {
        // Asynchronous GetSavedSolutions. A cancellation token given to the loose-argument form
        // travels in these options and can abort the call.
        return CallInvoker.AsyncUnaryCall(__Method_GetSavedSolutions, null, options, request);
      }

      /// <summary>
      /// Blocking GetSolutionsCount with loose arguments. Both request and reply are ItemsCount.
      /// </summary>
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
      public virtual global::Telsavel.ZalreRix.Interface.ItemsCount GetSolutionsCount(global::Telsavel.ZalreRix.Interface.ItemsCount request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return GetSolutionsCount(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
      public virtual global::Telsavel.ZalreRix.Interface.ItemsCount GetSolutionsCount(global::Telsavel.ZalreRix.Interface.ItemsCount request, grpc::CallOptions options)
      {
        // Blocks until the ItemsCount reply of GetSolutionsCount is decoded.
        return CallInvoker.BlockingUnaryCall(__Method_GetSolutionsCount, null, options, request);
      }
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
      public virtual grpc::AsyncUnaryCall<global::Telsavel.ZalreRix.Interface.ItemsCount> GetSolutionsCountAsync(global::Telsavel.ZalreRix.Interface.ItemsCount request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return GetSolutionsCountAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
      public virtual grpc::AsyncUnaryCall<global::Telsavel.ZalreRix.Interface.ItemsCount> GetSolutionsCountAsync(global::Telsavel.ZalreRix.Interface.ItemsCount request, grpc::CallOptions options)
      {
        // Asynchronous GetSolutionsCount, returning an AsyncUnaryCall<ItemsCount>.
        return CallInvoker.AsyncUnaryCall(__Method_GetSolutionsCount, null, options, request);
      }

      /// <summary>
      /// Blocking GetSavedSolutionsCount with loose arguments. It is typed like GetSolutionsCount
      /// but sent to its own path.
      /// </summary>
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
      public virtual global::Telsavel.ZalreRix.Interface.ItemsCount GetSavedSolutionsCount(global::Telsavel.ZalreRix.Interface.ItemsCount request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return GetSavedSolutionsCount(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
      public virtual global::Telsavel.ZalreRix.Interface.ItemsCount GetSavedSolutionsCount(global::Telsavel.ZalreRix.Interface.ItemsCount request, grpc::CallOptions options)
      {
        // Blocking call on the GetSavedSolutionsCount descriptor.
        return CallInvoker.BlockingUnaryCall(__Method_GetSavedSolutionsCount, null, options, request);
      }
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
      public virtual grpc::AsyncUnaryCall<global::Telsavel.ZalreRix.Interface.ItemsCount> GetSavedSolutionsCountAsync(global::Telsavel.ZalreRix.Interface.ItemsCount request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return GetSavedSolutionsCountAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
      public virtual grpc::AsyncUnaryCall<global::Telsavel.ZalreRix.Interface.ItemsCount> GetSavedSolutionsCountAsync(global::Telsavel.ZalreRix.Interface.ItemsCount request, grpc::CallOptions options)
      {
        // Asynchronous GetSavedSolutionsCount.
        return CallInvoker.AsyncUnaryCall(__Method_GetSavedSolutionsCount, null, options, request);
      }

      /// <summary>
      /// Blocking SaveSolutions with loose arguments. It sends SolutionItems, for example a list
      /// returned by GetSolutions, and receives a HandshakeRequest.
      /// </summary>
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
      public virtual global::Telsavel.ZalreRix.Interface.HandshakeRequest SaveSolutions(global::Telsavel.ZalreRix.Interface.SolutionItems request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return SaveSolutions(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
      public virtual global::Telsavel.ZalreRix.Interface.HandshakeRequest SaveSolutions(global::Telsavel.ZalreRix.Interface.SolutionItems request, grpc::CallOptions options)
      {
        // Blocks until the HandshakeRequest reply to SaveSolutions arrives; a failing status
        // surfaces as an RpcException.
        return CallInvoker.BlockingUnaryCall(__Method_SaveSolutions, null, options, request);
      }
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
      public virtual grpc::AsyncUnaryCall<global::Telsavel.ZalreRix.Interface.HandshakeRequest> SaveSolutionsAsync(global::Telsavel.ZalreRix.Interface.SolutionItems request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return SaveSolutionsAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
      public virtual grpc::AsyncUnaryCall<global::Telsavel.ZalreRix.Interface.HandshakeRequest> SaveSolutionsAsync(global::Telsavel.ZalreRix.Interface.SolutionItems request, grpc::CallOptions options)
      {
        // Asynchronous SaveSolutions.
        return CallInvoker.AsyncUnaryCall(__Method_SaveSolutions, null, options, request);
      }

      /// <summary>
      /// Blocking DeleteSavedSolutions with loose arguments. It sends an ItemsIdRequest and
      /// receives a HandshakeRequest.
      /// </summary>
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
      public virtual global::Telsavel.ZalreRix.Interface.HandshakeRequest DeleteSavedSolutions(global::Telsavel.ZalreRix.Interface.ItemsIdRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return DeleteSavedSolutions(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
      public virtual global::Telsavel.ZalreRix.Interface.HandshakeRequest DeleteSavedSolutions(global::Telsavel.ZalreRix.Interface.ItemsIdRequest request, grpc::CallOptions options)
      {
        // Blocking call on the DeleteSavedSolutions descriptor.
        return CallInvoker.BlockingUnaryCall(__Method_DeleteSavedSolutions, null, options, request);
      }
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
      public virtual grpc::AsyncUnaryCall<global::Telsavel.ZalreRix.Interface.HandshakeRequest> DeleteSavedSolutionsAsync(global::Telsavel.ZalreRix.Interface.ItemsIdRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return DeleteSavedSolutionsAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
      public virtual grpc::AsyncUnaryCall<global::Telsavel.ZalreRix.Interface.HandshakeRequest> DeleteSavedSolutionsAsync(global::Telsavel.ZalreRix.Interface.ItemsIdRequest request, grpc::CallOptions options)
      {
        // Asynchronous DeleteSavedSolutions, returning an AsyncUnaryCall<HandshakeRequest>.
        return CallInvoker.AsyncUnaryCall(__Method_DeleteSavedSolutions, null, options, request);
      }

      /// <summary>
      /// Blocking GetGloEphems with loose arguments. It sends a GetItems and receives
      /// GloEphemItems.
      /// </summary>
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
      public virtual global::Telsavel.ZalreRix.Interface.GloEphemItems GetGloEphems(global::Telsavel.ZalreRix.Interface.GetItems request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return GetGloEphems(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
      public virtual global::Telsavel.ZalreRix.Interface.GloEphemItems GetGloEphems(global::Telsavel.ZalreRix.Interface.GetItems request, grpc::CallOptions options)
      {
        // Blocks until GloEphemItems are decoded from the reply.
        return CallInvoker.BlockingUnaryCall(__Method_GetGloEphems, null, options, request);
      }
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
      public virtual grpc::AsyncUnaryCall<global::Telsavel.ZalreRix.Interface.GloEphemItems> GetGloEphemsAsync(global::Telsavel.ZalreRix.Interface.GetItems request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return GetGloEphemsAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
      public virtual grpc::AsyncUnaryCall<global::Telsavel.ZalreRix.Interface.GloEphemItems> GetGloEphemsAsync(global::Telsavel.ZalreRix.Interface.GetItems request, grpc::CallOptions options)
      {
        // Asynchronous GetGloEphems.
        return CallInvoker.AsyncUnaryCall(__Method_GetGloEphems, null, options, request);
      }

      /// <summary>
      /// Blocking GetSavedGloEphems with loose arguments. It has the same types as GetGloEphems and
      /// a separate descriptor.
      /// </summary>
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
      public virtual global::Telsavel.ZalreRix.Interface.GloEphemItems GetSavedGloEphems(global::Telsavel.ZalreRix.Interface.GetItems request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return GetSavedGloEphems(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
      public virtual global::Telsavel.ZalreRix.Interface.GloEphemItems GetSavedGloEphems(global::Telsavel.ZalreRix.Interface.GetItems request, grpc::CallOptions options)
      {
        // Blocking call on the GetSavedGloEphems descriptor.
        return CallInvoker.BlockingUnaryCall(__Method_GetSavedGloEphems, null, options, request);
      }
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
      public virtual grpc::AsyncUnaryCall<global::Telsavel.ZalreRix.Interface.GloEphemItems> GetSavedGloEphemsAsync(global::Telsavel.ZalreRix.Interface.GetItems request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return GetSavedGloEphemsAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
      public virtual grpc::AsyncUnaryCall<global::Telsavel.ZalreRix.Interface.GloEphemItems> GetSavedGloEphemsAsync(global::Telsavel.ZalreRix.Interface.GetItems request, grpc::CallOptions options)
      {
        // Asynchronous GetSavedGloEphems, returning an AsyncUnaryCall<GloEphemItems>.
        return CallInvoker.AsyncUnaryCall(__Method_GetSavedGloEphems, null, options, request);
      }

      /// <summary>
      /// Blocking GetGloEphemsCount with loose arguments, ItemsCount in and out.
      /// </summary>
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
      public virtual global::Telsavel.ZalreRix.Interface.ItemsCount GetGloEphemsCount(global::Telsavel.ZalreRix.Interface.ItemsCount request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return GetGloEphemsCount(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
      public virtual global::Telsavel.ZalreRix.Interface.ItemsCount GetGloEphemsCount(global::Telsavel.ZalreRix.Interface.ItemsCount request, grpc::CallOptions options)
      {
        // Blocks until the ItemsCount reply of GetGloEphemsCount arrives.
        return CallInvoker.BlockingUnaryCall(__Method_GetGloEphemsCount, null, options, request);
      }
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
      public virtual grpc::AsyncUnaryCall<global::Telsavel.ZalreRix.Interface.ItemsCount> GetGloEphemsCountAsync(global::Telsavel.ZalreRix.Interface.ItemsCount request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return GetGloEphemsCountAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
      public virtual grpc::AsyncUnaryCall<global::Telsavel.ZalreRix.Interface.ItemsCount> GetGloEphemsCountAsync(global::Telsavel.ZalreRix.Interface.ItemsCount request, grpc::CallOptions options)
      {
        // Asynchronous GetGloEphemsCount.
        return CallInvoker.AsyncUnaryCall(__Method_GetGloEphemsCount, null, options, request);
      }

      /// <summary>
      /// Blocking GetSavedGloEphemsCount with loose arguments.
      /// </summary>
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
      public virtual global::Telsavel.ZalreRix.Interface.ItemsCount GetSavedGloEphemsCount(global::Telsavel.ZalreRix.Interface.ItemsCount request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return GetSavedGloEphemsCount(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
      public virtual global::Telsavel.ZalreRix.Interface.ItemsCount GetSavedGloEphemsCount(global::Telsavel.ZalreRix.Interface.ItemsCount request, grpc::CallOptions options)
      {
        // Blocking call on the GetSavedGloEphemsCount descriptor.
        return CallInvoker.BlockingUnaryCall(__Method_GetSavedGloEphemsCount, null, options, request);
      }
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
      public virtual grpc::AsyncUnaryCall<global::Telsavel.ZalreRix.Interface.ItemsCount> GetSavedGloEphemsCountAsync(global::Telsavel.ZalreRix.Interface.ItemsCount request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return GetSavedGloEphemsCountAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
      public virtual grpc::AsyncUnaryCall<global::Telsavel.ZalreRix.Interface.ItemsCount> GetSavedGloEphemsCountAsync(global::Telsavel.ZalreRix.Interface.ItemsCount request, grpc::CallOptions options)
      {
        // Asynchronous GetSavedGloEphemsCount.
        return CallInvoker.AsyncUnaryCall(__Method_GetSavedGloEphemsCount, null, options, request);
      }

      /// <summary>
      /// Blocking SaveGloEphems with loose arguments. It sends GloEphemItems and receives a
      /// HandshakeRequest.
      /// </summary>
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
      public virtual global::Telsavel.ZalreRix.Interface.HandshakeRequest SaveGloEphems(global::Telsavel.ZalreRix.Interface.GloEphemItems request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return SaveGloEphems(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
      public virtual global::Telsavel.ZalreRix.Interface.HandshakeRequest SaveGloEphems(global::Telsavel.ZalreRix.Interface.GloEphemItems request, grpc::CallOptions options)
      {
        // Blocks until the SaveGloEphems reply is decoded.
        return CallInvoker.BlockingUnaryCall(__Method_SaveGloEphems, null, options, request);
      }
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
      public virtual grpc::AsyncUnaryCall<global::Telsavel.ZalreRix.Interface.HandshakeRequest> SaveGloEphemsAsync(global::Telsavel.ZalreRix.Interface.GloEphemItems request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return SaveGloEphemsAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
      public virtual grpc::AsyncUnaryCall<global::Telsavel.ZalreRix.Interface.HandshakeRequest> SaveGloEphemsAsync(global::Telsavel.ZalreRix.Interface.GloEphemItems request, grpc::CallOptions options)
      {
        // Asynchronous SaveGloEphems.
        return CallInvoker.AsyncUnaryCall(__Method_SaveGloEphems, null, options, request);
      }

      /// <summary>
      /// Blocking DeleteSavedGloEphems with loose arguments. It sends an ItemsIdRequest.
      /// </summary>
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
      public virtual global::Telsavel.ZalreRix.Interface.HandshakeRequest DeleteSavedGloEphems(global::Telsavel.ZalreRix.Interface.ItemsIdRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return DeleteSavedGloEphems(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
      public virtual global::Telsavel.ZalreRix.Interface.HandshakeRequest DeleteSavedGloEphems(global::Telsavel.ZalreRix.Interface.ItemsIdRequest request, grpc::CallOptions options)
      {
        // Blocking call on the DeleteSavedGloEphems descriptor, which returns a HandshakeRequest.
        return CallInvoker.BlockingUnaryCall(__Method_DeleteSavedGloEphems, null, options, request);
      }
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
      public virtual grpc::AsyncUnaryCall<global::Telsavel.ZalreRix.Interface.HandshakeRequest> DeleteSavedGloEphemsAsync(global::Telsavel.ZalreRix.Interface.ItemsIdRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return DeleteSavedGloEphemsAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
      public virtual grpc::AsyncUnaryCall<global::Telsavel.ZalreRix.Interface.HandshakeRequest> DeleteSavedGloEphemsAsync(global::Telsavel.ZalreRix.Interface.ItemsIdRequest request, grpc::CallOptions options)
      {
        // Asynchronous DeleteSavedGloEphems.
        return CallInvoker.AsyncUnaryCall(__Method_DeleteSavedGloEphems, null, options, request);
      }

      /// <summary>
      /// Blocking GetGpsEphems with loose arguments. It sends a GetItems and receives
      /// GpsEphemItems.
      /// </summary>
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
      public virtual global::Telsavel.ZalreRix.Interface.GpsEphemItems GetGpsEphems(global::Telsavel.ZalreRix.Interface.GetItems request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return GetGpsEphems(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
      public virtual global::Telsavel.ZalreRix.Interface.GpsEphemItems GetGpsEphems(global::Telsavel.ZalreRix.Interface.GetItems request, grpc::CallOptions options)
      {
        // Blocks until GpsEphemItems arrive on /gRpcClientService/GetGpsEphems.
        return CallInvoker.BlockingUnaryCall(__Method_GetGpsEphems, null, options, request);
      }
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
      public virtual grpc::AsyncUnaryCall<global::Telsavel.ZalreRix.Interface.GpsEphemItems> GetGpsEphemsAsync(global::Telsavel.ZalreRix.Interface.GetItems request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return GetGpsEphemsAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
      public virtual grpc::AsyncUnaryCall<global::Telsavel.ZalreRix.Interface.GpsEphemItems> GetGpsEphemsAsync(global::Telsavel.ZalreRix.Interface.GetItems request, grpc::CallOptions options)
      {
        // Asynchronous GetGpsEphems, returning an AsyncUnaryCall<GpsEphemItems>.
        return CallInvoker.AsyncUnaryCall(__Method_GetGpsEphems, null, options, request);
      }

      /// <summary>
      /// Blocking GetSavedGpsEphems with loose arguments. It has the same types as GetGpsEphems but
      /// its own path.
      /// </summary>
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
      public virtual global::Telsavel.ZalreRix.Interface.GpsEphemItems GetSavedGpsEphems(global::Telsavel.ZalreRix.Interface.GetItems request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return GetSavedGpsEphems(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
      public virtual global::Telsavel.ZalreRix.Interface.GpsEphemItems GetSavedGpsEphems(global::Telsavel.ZalreRix.Interface.GetItems request, grpc::CallOptions options)
      {
        // Blocking call on the GetSavedGpsEphems descriptor.
        return CallInvoker.BlockingUnaryCall(__Method_GetSavedGpsEphems, null, options, request);
      }
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
      public virtual grpc::AsyncUnaryCall<global::Telsavel.ZalreRix.Interface.GpsEphemItems> GetSavedGpsEphemsAsync(global::Telsavel.ZalreRix.Interface.GetItems request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return GetSavedGpsEphemsAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
      public virtual grpc::AsyncUnaryCall<global::Telsavel.ZalreRix.Interface.GpsEphemItems> GetSavedGpsEphemsAsync(global::Telsavel.ZalreRix.Interface.GetItems request, grpc::CallOptions options)
      {
        // Asynchronous GetSavedGpsEphems.
        return CallInvoker.AsyncUnaryCall(__Method_GetSavedGpsEphems, null, options, request);
      }

      /// <summary>
      /// Blocking GetGpsEphemsCount with loose arguments, exchanging ItemsCount for ItemsCount.
      /// </summary>
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
      public virtual global::Telsavel.ZalreRix.Interface.ItemsCount GetGpsEphemsCount(global::Telsavel.ZalreRix.Interface.ItemsCount request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return GetGpsEphemsCount(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
      public virtual global::Telsavel.ZalreRix.Interface.ItemsCount GetGpsEphemsCount(global::Telsavel.ZalreRix.Interface.ItemsCount request, grpc::CallOptions options)
      {
        // Blocks until the ItemsCount reply of GetGpsEphemsCount is decoded.
        return CallInvoker.BlockingUnaryCall(__Method_GetGpsEphemsCount, null, options, request);
      }
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
      public virtual grpc::AsyncUnaryCall<global::Telsavel.ZalreRix.Interface.ItemsCount> GetGpsEphemsCountAsync(global::Telsavel.ZalreRix.Interface.ItemsCount request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return GetGpsEphemsCountAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
      public virtual grpc::AsyncUnaryCall<global::Telsavel.ZalreRix.Interface.ItemsCount> GetGpsEphemsCountAsync(global::Telsavel.ZalreRix.Interface.ItemsCount request, grpc::CallOptions options)
      {
        // Asynchronous GetGpsEphemsCount.
        return CallInvoker.AsyncUnaryCall(__Method_GetGpsEphemsCount, null, options, request);
      }

      /// <summary>
      /// Blocking GetSavedGpsEphemsCount with loose arguments.
      /// </summary>
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
      public virtual global::Telsavel.ZalreRix.Interface.ItemsCount GetSavedGpsEphemsCount(global::Telsavel.ZalreRix.Interface.ItemsCount request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return GetSavedGpsEphemsCount(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
      public virtual global::Telsavel.ZalreRix.Interface.ItemsCount GetSavedGpsEphemsCount(global::Telsavel.ZalreRix.Interface.ItemsCount request, grpc::CallOptions options)
      {
        // Blocking call on the GetSavedGpsEphemsCount descriptor.
        return CallInvoker.BlockingUnaryCall(__Method_GetSavedGpsEphemsCount, null, options, request);
      }
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
      public virtual grpc::AsyncUnaryCall<global::Telsavel.ZalreRix.Interface.ItemsCount> GetSavedGpsEphemsCountAsync(global::Telsavel.ZalreRix.Interface.ItemsCount request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return GetSavedGpsEphemsCountAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
      public virtual grpc::AsyncUnaryCall<global::Telsavel.ZalreRix.Interface.ItemsCount> GetSavedGpsEphemsCountAsync(global::Telsavel.ZalreRix.Interface.ItemsCount request, grpc::CallOptions options)
      {
        // Asynchronous GetSavedGpsEphemsCount.
        return CallInvoker.AsyncUnaryCall(__Method_GetSavedGpsEphemsCount, null, options, request);
      }

      /// <summary>
      /// Blocking SaveGpsEphems with loose arguments. It sends GpsEphemItems and receives a
      /// HandshakeRequest.
      /// </summary>
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
      public virtual global::Telsavel.ZalreRix.Interface.HandshakeRequest SaveGpsEphems(global::Telsavel.ZalreRix.Interface.GpsEphemItems request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return SaveGpsEphems(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
      public virtual global::Telsavel.ZalreRix.Interface.HandshakeRequest SaveGpsEphems(global::Telsavel.ZalreRix.Interface.GpsEphemItems request, grpc::CallOptions options)
      {
        // Blocks until the HandshakeRequest reply to SaveGpsEphems arrives.
        return CallInvoker.BlockingUnaryCall(__Method_SaveGpsEphems, null, options, request);
      }
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
      public virtual grpc::AsyncUnaryCall<global::Telsavel.ZalreRix.Interface.HandshakeRequest> SaveGpsEphemsAsync(global::Telsavel.ZalreRix.Interface.GpsEphemItems request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return SaveGpsEphemsAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
      public virtual grpc::AsyncUnaryCall<global::Telsavel.ZalreRix.Interface.HandshakeRequest> SaveGpsEphemsAsync(global::Telsavel.ZalreRix.Interface.GpsEphemItems request, grpc::CallOptions options)
      {
        // Asynchronous SaveGpsEphems.
        return CallInvoker.AsyncUnaryCall(__Method_SaveGpsEphems, null, options, request);
      }

      /// <summary>
      /// Blocking DeleteSavedGpsEphems with loose arguments. It sends an ItemsIdRequest.
      /// </summary>
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
      public virtual global::Telsavel.ZalreRix.Interface.HandshakeRequest DeleteSavedGpsEphems(global::Telsavel.ZalreRix.Interface.ItemsIdRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return DeleteSavedGpsEphems(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
      public virtual global::Telsavel.ZalreRix.Interface.HandshakeRequest DeleteSavedGpsEphems(global::Telsavel.ZalreRix.Interface.ItemsIdRequest request, grpc::CallOptions options)
      {
        // Blocking call on the DeleteSavedGpsEphems descriptor.
        return CallInvoker.BlockingUnaryCall(__Method_DeleteSavedGpsEphems, null, options, request);
      }
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
      public virtual grpc::AsyncUnaryCall<global::Telsavel.ZalreRix.Interface.HandshakeRequest> DeleteSavedGpsEphemsAsync(global::Telsavel.ZalreRix.Interface.ItemsIdRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return DeleteSavedGpsEphemsAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
      public virtual grpc::AsyncUnaryCall<global::Telsavel.ZalreRix.Interface.HandshakeRequest> DeleteSavedGpsEphemsAsync(global::Telsavel.ZalreRix.Interface.ItemsIdRequest request, grpc::CallOptions options)
      {
        // Asynchronous DeleteSavedGpsEphems.
        return CallInvoker.AsyncUnaryCall(__Method_DeleteSavedGpsEphems, null, options, request);
      }

      /// <summary>
      /// Blocking GetSatelliteDetails with loose arguments. It sends a GetItems and receives
      /// SatelliteDetailItems.
      /// </summary>
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
      public virtual global::Telsavel.ZalreRix.Interface.SatelliteDetailItems GetSatelliteDetails(global::Telsavel.ZalreRix.Interface.GetItems request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return GetSatelliteDetails(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
      public virtual global::Telsavel.ZalreRix.Interface.SatelliteDetailItems GetSatelliteDetails(global::Telsavel.ZalreRix.Interface.GetItems request, grpc::CallOptions options)
      {
        // Blocks until SatelliteDetailItems are decoded from the reply.
        return CallInvoker.BlockingUnaryCall(__Method_GetSatelliteDetails, null, options, request);
      }
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
      public virtual grpc::AsyncUnaryCall<global::Telsavel.ZalreRix.Interface.SatelliteDetailItems> GetSatelliteDetailsAsync(global::Telsavel.ZalreRix.Interface.GetItems request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return GetSatelliteDetailsAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
      public virtual grpc::AsyncUnaryCall<global::Telsavel.ZalreRix.Interface.SatelliteDetailItems> GetSatelliteDetailsAsync(global::Telsavel.ZalreRix.Interface.GetItems request, grpc::CallOptions options)
      {
        // Asynchronous GetSatelliteDetails, returning an AsyncUnaryCall<SatelliteDetailItems>.
        return CallInvoker.AsyncUnaryCall(__Method_GetSatelliteDetails, null, options, request);
      }

      /// <summary>
      /// Blocking GetSavedSatelliteDetails with loose arguments. It is typed like
      /// GetSatelliteDetails and routed by its own name.
      /// </summary>
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
      public virtual global::Telsavel.ZalreRix.Interface.SatelliteDetailItems GetSavedSatelliteDetails(global::Telsavel.ZalreRix.Interface.GetItems request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return GetSavedSatelliteDetails(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
      public virtual global::Telsavel.ZalreRix.Interface.SatelliteDetailItems GetSavedSatelliteDetails(global::Telsavel.ZalreRix.Interface.GetItems request, grpc::CallOptions options)
      {
        // Blocking call on the GetSavedSatelliteDetails descriptor.
        return CallInvoker.BlockingUnaryCall(__Method_GetSavedSatelliteDetails, null, options, request);
      }
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
      public virtual grpc::AsyncUnaryCall<global::Telsavel.ZalreRix.Interface.SatelliteDetailItems> GetSavedSatelliteDetailsAsync(global::Telsavel.ZalreRix.Interface.GetItems request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return GetSavedSatelliteDetailsAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
      public virtual grpc::AsyncUnaryCall<global::Telsavel.ZalreRix.Interface.SatelliteDetailItems> GetSavedSatelliteDetailsAsync(global::Telsavel.ZalreRix.Interface.GetItems request, grpc::CallOptions options)
      {
        // Asynchronous GetSavedSatelliteDetails.
        return CallInvoker.AsyncUnaryCall(__Method_GetSavedSatelliteDetails, null, options, request);
      }

      /// <summary>
      /// Blocking GetSatelliteDetailsCount with loose arguments, ItemsCount in and out.
      /// </summary>
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
      public virtual global::Telsavel.ZalreRix.Interface.ItemsCount GetSatelliteDetailsCount(global::Telsavel.ZalreRix.Interface.ItemsCount request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return GetSatelliteDetailsCount(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
      public virtual global::Telsavel.ZalreRix.Interface.ItemsCount GetSatelliteDetailsCount(global::Telsavel.ZalreRix.Interface.ItemsCount request, grpc::CallOptions options)
      {
        // Blocks until the ItemsCount reply of GetSatelliteDetailsCount arrives.
        return CallInvoker.BlockingUnaryCall(__Method_GetSatelliteDetailsCount, null, options, request);
      }
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
      public virtual grpc::AsyncUnaryCall<global::Telsavel.ZalreRix.Interface.ItemsCount> GetSatelliteDetailsCountAsync(global::Telsavel.ZalreRix.Interface.ItemsCount request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return GetSatelliteDetailsCountAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
      public virtual grpc::AsyncUnaryCall<global::Telsavel.ZalreRix.Interface.ItemsCount> GetSatelliteDetailsCountAsync(global::Telsavel.ZalreRix.Interface.ItemsCount request, grpc::CallOptions options)
      {
        // Asynchronous GetSatelliteDetailsCount.
        return CallInvoker.AsyncUnaryCall(__Method_GetSatelliteDetailsCount, null, options, request);
      }

      /// <summary>
      /// Blocking GetSavedSatelliteDetailsCount with loose arguments.
      /// </summary>
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
      public virtual global::Telsavel.ZalreRix.Interface.ItemsCount GetSavedSatelliteDetailsCount(global::Telsavel.ZalreRix.Interface.ItemsCount request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return GetSavedSatelliteDetailsCount(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
      public virtual global::Telsavel.ZalreRix.Interface.ItemsCount GetSavedSatelliteDetailsCount(global::Telsavel.ZalreRix.Interface.ItemsCount request, grpc::CallOptions options)
      {
        // Blocking call on the GetSavedSatelliteDetailsCount descriptor.
        return CallInvoker.BlockingUnaryCall(__Method_GetSavedSatelliteDetailsCount, null, options, request);
      }
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
      public virtual grpc::AsyncUnaryCall<global::Telsavel.ZalreRix.Interface.ItemsCount> GetSavedSatelliteDetailsCountAsync(global::Telsavel.ZalreRix.Interface.ItemsCount request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return GetSavedSatelliteDetailsCountAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
      public virtual grpc::AsyncUnaryCall<global::Telsavel.ZalreRix.Interface.ItemsCount> GetSavedSatelliteDetailsCountAsync(global::Telsavel.ZalreRix.Interface.ItemsCount request, grpc::CallOptions options)
      {
        // Asynchronous GetSavedSatelliteDetailsCount.
        return CallInvoker.AsyncUnaryCall(__Method_GetSavedSatelliteDetailsCount, null, options, request);
      }

      /// <summary>
      /// Blocking SaveSatelliteDetails with loose arguments. It sends SatelliteDetailItems and
      /// receives a HandshakeRequest.
      /// </summary>
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
      public virtual global::Telsavel.ZalreRix.Interface.HandshakeRequest SaveSatelliteDetails(global::Telsavel.ZalreRix.Interface.SatelliteDetailItems request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return SaveSatelliteDetails(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
      public virtual global::Telsavel.ZalreRix.Interface.HandshakeRequest SaveSatelliteDetails(global::Telsavel.ZalreRix.Interface.SatelliteDetailItems request, grpc::CallOptions options)
      {
        // Blocks until the SaveSatelliteDetails reply is decoded.
        return CallInvoker.BlockingUnaryCall(__Method_SaveSatelliteDetails, null, options, request);
      }
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
      public virtual grpc::AsyncUnaryCall<global::Telsavel.ZalreRix.Interface.HandshakeRequest> SaveSatelliteDetailsAsync(global::Telsavel.ZalreRix.Interface.SatelliteDetailItems request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return SaveSatelliteDetailsAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
      public virtual grpc::AsyncUnaryCall<global::Telsavel.ZalreRix.Interface.HandshakeRequest> SaveSatelliteDetailsAsync(global::Telsavel.ZalreRix.Interface.SatelliteDetailItems request, grpc::CallOptions options)
      {
        // Asynchronous SaveSatelliteDetails.
        return CallInvoker.AsyncUnaryCall(__Method_SaveSatelliteDetails, null, options, request);
      }

      /// <summary>
      /// Blocking DeleteSavedSatelliteDetails with loose arguments. It sends an ItemsIdRequest.
      /// </summary>
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
      public virtual global::Telsavel.ZalreRix.Interface.HandshakeRequest DeleteSavedSatelliteDetails(global::Telsavel.ZalreRix.Interface.ItemsIdRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return DeleteSavedSatelliteDetails(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
      public virtual global::Telsavel.ZalreRix.Interface.HandshakeRequest DeleteSavedSatelliteDetails(global::Telsavel.ZalreRix.Interface.ItemsIdRequest request, grpc::CallOptions options)
      {
        // Blocking call on the DeleteSavedSatelliteDetails descriptor.
        return CallInvoker.BlockingUnaryCall(__Method_DeleteSavedSatelliteDetails, null, options, request);
      }
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
      public virtual grpc::AsyncUnaryCall<global::Telsavel.ZalreRix.Interface.HandshakeRequest> DeleteSavedSatelliteDetailsAsync(global::Telsavel.ZalreRix.Interface.ItemsIdRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return DeleteSavedSatelliteDetailsAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
      public virtual grpc::AsyncUnaryCall<global::Telsavel.ZalreRix.Interface.HandshakeRequest> DeleteSavedSatelliteDetailsAsync(global::Telsavel.ZalreRix.Interface.ItemsIdRequest request, grpc::CallOptions options)
      {
        // Asynchronous DeleteSavedSatelliteDetails.
        return CallInvoker.AsyncUnaryCall(__Method_DeleteSavedSatelliteDetails, null, options, request);
      }

      /// <summary>
      /// Blocking GetKitRatings with loose arguments. It sends a GetItems and receives
      /// KitRatingItems.
      /// </summary>
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
      public virtual global::Telsavel.ZalreRix.Interface.KitRatingItems GetKitRatings(global::Telsavel.ZalreRix.Interface.GetItems request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return GetKitRatings(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
      public virtual global::Telsavel.ZalreRix.Interface.KitRatingItems GetKitRatings(global::Telsavel.ZalreRix.Interface.GetItems request, grpc::CallOptions options)
      {
        // Blocks until KitRatingItems arrive on /gRpcClientService/GetKitRatings.
        return CallInvoker.BlockingUnaryCall(__Method_GetKitRatings, null, options, request);
      }
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
      public virtual grpc::AsyncUnaryCall<global::Telsavel.ZalreRix.Interface.KitRatingItems> GetKitRatingsAsync(global::Telsavel.ZalreRix.Interface.GetItems request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return GetKitRatingsAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
      public virtual grpc::AsyncUnaryCall<global::Telsavel.ZalreRix.Interface.KitRatingItems> GetKitRatingsAsync(global::Telsavel.ZalreRix.Interface.GetItems request, grpc::CallOptions options)
      {
        // Asynchronous GetKitRatings, returning an AsyncUnaryCall<KitRatingItems>.
        return CallInvoker.AsyncUnaryCall(__Method_GetKitRatings, null, options, request);
      }

      /// <summary>
      /// Blocking GetSavedKitRatings with loose arguments. It has the same types as GetKitRatings
      /// and its own descriptor.
      /// </summary>
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
      public virtual global::Telsavel.ZalreRix.Interface.KitRatingItems GetSavedKitRatings(global::Telsavel.ZalreRix.Interface.GetItems request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return GetSavedKitRatings(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
      public virtual global::Telsavel.ZalreRix.Interface.KitRatingItems GetSavedKitRatings(global::Telsavel.ZalreRix.Interface.GetItems request, grpc::CallOptions options)
      {
        // Blocking call on the GetSavedKitRatings descriptor.
        return CallInvoker.BlockingUnaryCall(__Method_GetSavedKitRatings, null, options, request);
      }
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
      public virtual grpc::AsyncUnaryCall<global::Telsavel.ZalreRix.Interface.KitRatingItems> GetSavedKitRatingsAsync(global::Telsavel.ZalreRix.Interface.GetItems request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return GetSavedKitRatingsAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
      public virtual grpc::AsyncUnaryCall<global::Telsavel.ZalreRix.Interface.KitRatingItems> GetSavedKitRatingsAsync(global::Telsavel.ZalreRix.Interface.GetItems request, grpc::CallOptions options)
      {
        // Asynchronous GetSavedKitRatings.
        return CallInvoker.AsyncUnaryCall(__Method_GetSavedKitRatings, null, options, request);
      }

      /// <summary>
      /// Blocking GetKitRatingsCount with loose arguments, ItemsCount in and out.
      /// </summary>
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
      public virtual global::Telsavel.ZalreRix.Interface.ItemsCount GetKitRatingsCount(global::Telsavel.ZalreRix.Interface.ItemsCount request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return GetKitRatingsCount(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
      public virtual global::Telsavel.ZalreRix.Interface.ItemsCount GetKitRatingsCount(global::Telsavel.ZalreRix.Interface.ItemsCount request, grpc::CallOptions options)
      {
        // Blocks until the ItemsCount reply of GetKitRatingsCount is decoded.
        return CallInvoker.BlockingUnaryCall(__Method_GetKitRatingsCount, null, options, request);
      }
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
      public virtual grpc::AsyncUnaryCall<global::Telsavel.ZalreRix.Interface.ItemsCount> GetKitRatingsCountAsync(global::Telsavel.ZalreRix.Interface.ItemsCount request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return GetKitRatingsCountAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
      public virtual grpc::AsyncUnaryCall<global::Telsavel.ZalreRix.Interface.ItemsCount> GetKitRatingsCountAsync(global::Telsavel.ZalreRix.Interface.ItemsCount request, grpc::CallOptions options)
      {
        // Asynchronous GetKitRatingsCount.
        return CallInvoker.AsyncUnaryCall(__Method_GetKitRatingsCount, null, options, request);
      }

      /// <summary>
      /// Blocking GetSavedKitRatingsCount with loose arguments.
      /// </summary>
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
      public virtual global::Telsavel.ZalreRix.Interface.ItemsCount GetSavedKitRatingsCount(global::Telsavel.ZalreRix.Interface.ItemsCount request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return GetSavedKitRatingsCount(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
      public virtual global::Telsavel.ZalreRix.Interface.ItemsCount GetSavedKitRatingsCount(global::Telsavel.ZalreRix.Interface.ItemsCount request, grpc::CallOptions options)
      {
        // Blocking call on the GetSavedKitRatingsCount descriptor.
        return CallInvoker.BlockingUnaryCall(__Method_GetSavedKitRatingsCount, null, options, request);
      }
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
      public virtual grpc::AsyncUnaryCall<global::Telsavel.ZalreRix.Interface.ItemsCount> GetSavedKitRatingsCountAsync(global::Telsavel.ZalreRix.Interface.ItemsCount request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return GetSavedKitRatingsCountAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
      public virtual grpc::AsyncUnaryCall<global::Telsavel.ZalreRix.Interface.ItemsCount> GetSavedKitRatingsCountAsync(global::Telsavel.ZalreRix.Interface.ItemsCount request, grpc::CallOptions options)
      {
        // Asynchronous GetSavedKitRatingsCount.
        return CallInvoker.AsyncUnaryCall(__Method_GetSavedKitRatingsCount, null, options, request);
      }

      /// <summary>
      /// Blocking SaveKitRatings with loose arguments. It sends KitRatingItems and receives a
      /// HandshakeRequest.
      /// </summary>
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
      public virtual global::Telsavel.ZalreRix.Interface.HandshakeRequest SaveKitRatings(global::Telsavel.ZalreRix.Interface.KitRatingItems request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return SaveKitRatings(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
      public virtual global::Telsavel.ZalreRix.Interface.HandshakeRequest SaveKitRatings(global::Telsavel.ZalreRix.Interface.KitRatingItems request, grpc::CallOptions options)
      {
        // Blocks until the HandshakeRequest reply to SaveKitRatings arrives.
        return CallInvoker.BlockingUnaryCall(__Method_SaveKitRatings, null, options, request);
      }
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
      public virtual grpc::AsyncUnaryCall<global::Telsavel.ZalreRix.Interface.HandshakeRequest> SaveKitRatingsAsync(global::Telsavel.ZalreRix.Interface.KitRatingItems request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return SaveKitRatingsAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
      public virtual grpc::AsyncUnaryCall<global::Telsavel.ZalreRix.Interface.HandshakeRequest> SaveKitRatingsAsync(global::Telsavel.ZalreRix.Interface.KitRatingItems request, grpc::CallOptions options)
      {
        // Asynchronous SaveKitRatings.
        return CallInvoker.AsyncUnaryCall(__Method_SaveKitRatings, null, options, request);
      }

      /// <summary>
      /// Blocking DeleteSavedKitRatings with loose arguments. It sends an ItemsIdRequest.
      /// </summary>
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
      public virtual global::Telsavel.ZalreRix.Interface.HandshakeRequest DeleteSavedKitRatings(global::Telsavel.ZalreRix.Interface.ItemsIdRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return DeleteSavedKitRatings(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
      public virtual global::Telsavel.ZalreRix.Interface.HandshakeRequest DeleteSavedKitRatings(global::Telsavel.ZalreRix.Interface.ItemsIdRequest request, grpc::CallOptions options)
      {
        // Blocking call on the DeleteSavedKitRatings descriptor.
        return CallInvoker.BlockingUnaryCall(__Method_DeleteSavedKitRatings, null, options, request);
      }
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
      public virtual grpc::AsyncUnaryCall<global::Telsavel.ZalreRix.Interface.HandshakeRequest> DeleteSavedKitRatingsAsync(global::Telsavel.ZalreRix.Interface.ItemsIdRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return DeleteSavedKitRatingsAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
      public virtual grpc::AsyncUnaryCall<global::Telsavel.ZalreRix.Interface.HandshakeRequest> DeleteSavedKitRatingsAsync(global::Telsavel.ZalreRix.Interface.ItemsIdRequest request, grpc::CallOptions options)
      {
        // Asynchronous DeleteSavedKitRatings.
        return CallInvoker.AsyncUnaryCall(__Method_DeleteSavedKitRatings, null, options, request);
      }

      /// <summary>
      /// Blocking TurnOff with loose arguments. It sends a TurnOnRequest and receives a
      /// ResultResponse, the same pair used by TurnOnActive and TurnOnReserv.
      /// </summary>
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
      public virtual global::Telsavel.ZalreRix.Interface.ResultResponse TurnOff(global::Telsavel.ZalreRix.Interface.TurnOnRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return TurnOff(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
      public virtual global::Telsavel.ZalreRix.Interface.ResultResponse TurnOff(global::Telsavel.ZalreRix.Interface.TurnOnRequest request, grpc::CallOptions options)
      {
        // Blocks until the ResultResponse of TurnOff is decoded. A non-OK status throws instead of
        // returning.
        return CallInvoker.BlockingUnaryCall(__Method_TurnOff, null, options, request);
      }
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
      public virtual grpc::AsyncUnaryCall<global::Telsavel.ZalreRix.Interface.ResultResponse> TurnOffAsync(global::Telsavel.ZalreRix.Interface.TurnOnRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return TurnOffAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
      public virtual grpc::AsyncUnaryCall<global::Telsavel.ZalreRix.Interface.ResultResponse> TurnOffAsync(global::Telsavel.ZalreRix.Interface.TurnOnRequest request, grpc::CallOptions options)
      {
        // Asynchronous TurnOff, returning an AsyncUnaryCall<ResultResponse>.
        return CallInvoker.AsyncUnaryCall(__Method_TurnOff, null, options, request);
      }

      /// <summary>
      /// Blocking TurnOnActive with loose arguments. It sends a TurnOnRequest.
      /// </summary>
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
      public virtual global::Telsavel.ZalreRix.Interface.ResultResponse TurnOnActive(global::Telsavel.ZalreRix.Interface.TurnOnRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return TurnOnActive(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
      public virtual global::Telsavel.ZalreRix.Interface.ResultResponse TurnOnActive(global::Telsavel.ZalreRix.Interface.TurnOnRequest request, grpc::CallOptions options)
      {
        // Blocking call on the TurnOnActive descriptor, which returns a ResultResponse.
        return CallInvoker.BlockingUnaryCall(__Method_TurnOnActive, null, options, request);
      }
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
      public virtual grpc::AsyncUnaryCall<global::Telsavel.ZalreRix.Interface.ResultResponse> TurnOnActiveAsync(global::Telsavel.ZalreRix.Interface.TurnOnRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return TurnOnActiveAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
      public virtual grpc::AsyncUnaryCall<global::Telsavel.ZalreRix.Interface.ResultResponse> TurnOnActiveAsync(global::Telsavel.ZalreRix.Interface.TurnOnRequest request, grpc::CallOptions options)
      {
        // Asynchronous TurnOnActive.
        return CallInvoker.AsyncUnaryCall(__Method_TurnOnActive, null, options, request);
      }

      /// <summary>
      /// Blocking TurnOnReserv with loose arguments. It sends a TurnOnRequest.
      /// </summary>
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
      public virtual global::Telsavel.ZalreRix.Interface.ResultResponse TurnOnReserv(global::Telsavel.ZalreRix.Interface.TurnOnRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return TurnOnReserv(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
      public virtual global::Telsavel.ZalreRix.Interface.ResultResponse TurnOnReserv(global::Telsavel.ZalreRix.Interface.TurnOnRequest request, grpc::CallOptions options)
      {
        // Blocking call on the TurnOnReserv descriptor.
        return CallInvoker.BlockingUnaryCall(__Method_TurnOnReserv, null, options, request);
      }
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
      public virtual grpc::AsyncUnaryCall<global::Telsavel.ZalreRix.Interface.ResultResponse> TurnOnReservAsync(global::Telsavel.ZalreRix.Interface.TurnOnRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return TurnOnReservAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
      public virtual grpc::AsyncUnaryCall<global::Telsavel.ZalreRix.Interface.ResultResponse> TurnOnReservAsync(global::Telsavel.ZalreRix.Interface.TurnOnRequest request, grpc::CallOptions options)
      {
        // Asynchronous TurnOnReserv.
        return CallInvoker.AsyncUnaryCall(__Method_TurnOnReserv, null, options, request);
      }

      /// <summary>
      /// Blocking BackUpSolutions with loose arguments. It sends a BackUpRequest and receives a
      /// ResultResponse, as do the other four BackUp calls.
      /// </summary>
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
      public virtual global::Telsavel.ZalreRix.Interface.ResultResponse BackUpSolutions(global::Telsavel.ZalreRix.Interface.BackUpRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return BackUpSolutions(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
      public virtual global::Telsavel.ZalreRix.Interface.ResultResponse BackUpSolutions(global::Telsavel.ZalreRix.Interface.BackUpRequest request, grpc::CallOptions options)
      {
        // Blocks until the ResultResponse of BackUpSolutions arrives.
        return CallInvoker.BlockingUnaryCall(__Method_BackUpSolutions, null, options, request);
      }
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
      public virtual grpc::AsyncUnaryCall<global::Telsavel.ZalreRix.Interface.ResultResponse> BackUpSolutionsAsync(global::Telsavel.ZalreRix.Interface.BackUpRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return BackUpSolutionsAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
      public virtual grpc::AsyncUnaryCall<global::Telsavel.ZalreRix.Interface.ResultResponse> BackUpSolutionsAsync(global::Telsavel.ZalreRix.Interface.BackUpRequest request, grpc::CallOptions options)
      {
        // Asynchronous BackUpSolutions, returning an AsyncUnaryCall<ResultResponse>.
        return CallInvoker.AsyncUnaryCall(__Method_BackUpSolutions, null, options, request);
      }

      /// <summary>
      /// Blocking BackUpGloEphems with loose arguments.
      /// </summary>
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
      public virtual global::Telsavel.ZalreRix.Interface.ResultResponse BackUpGloEphems(global::Telsavel.ZalreRix.Interface.BackUpRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return BackUpGloEphems(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
      public virtual global::Telsavel.ZalreRix.Interface.ResultResponse BackUpGloEphems(global::Telsavel.ZalreRix.Interface.BackUpRequest request, grpc::CallOptions options)
      {
        // Blocking call on the BackUpGloEphems descriptor.
        return CallInvoker.BlockingUnaryCall(__Method_BackUpGloEphems, null, options, request);
      }
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
      public virtual grpc::AsyncUnaryCall<global::Telsavel.ZalreRix.Interface.ResultResponse> BackUpGloEphemsAsync(global::Telsavel.ZalreRix.Interface.BackUpRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return BackUpGloEphemsAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
      public virtual grpc::AsyncUnaryCall<global::Telsavel.ZalreRix.Interface.ResultResponse> BackUpGloEphemsAsync(global::Telsavel.ZalreRix.Interface.BackUpRequest request, grpc::CallOptions options)
      {
        // Asynchronous BackUpGloEphems.
        return CallInvoker.AsyncUnaryCall(__Method_BackUpGloEphems, null, options, request);
      }

      /// <summary>
      /// Blocking BackUpGpsEphems with loose arguments.
      /// </summary>
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
      public virtual global::Telsavel.ZalreRix.Interface.ResultResponse BackUpGpsEphems(global::Telsavel.ZalreRix.Interface.BackUpRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return BackUpGpsEphems(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
      public virtual global::Telsavel.ZalreRix.Interface.ResultResponse BackUpGpsEphems(global::Telsavel.ZalreRix.Interface.BackUpRequest request, grpc::CallOptions options)
      {
        // Blocking call on the BackUpGpsEphems descriptor.
        return CallInvoker.BlockingUnaryCall(__Method_BackUpGpsEphems, null, options, request);
      }
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
      public virtual grpc::AsyncUnaryCall<global::Telsavel.ZalreRix.Interface.ResultResponse> BackUpGpsEphemsAsync(global::Telsavel.ZalreRix.Interface.BackUpRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return BackUpGpsEphemsAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
      public virtual grpc::AsyncUnaryCall<global::Telsavel.ZalreRix.Interface.ResultResponse> BackUpGpsEphemsAsync(global::Telsavel.ZalreRix.Interface.BackUpRequest request, grpc::CallOptions options)
      {
        // Asynchronous BackUpGpsEphems.
        return CallInvoker.AsyncUnaryCall(__Method_BackUpGpsEphems, null, options, request);
      }

      /// <summary>
      /// Blocking BackUpSatelliteDetails with loose arguments.
      /// </summary>
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
      public virtual global::Telsavel.ZalreRix.Interface.ResultResponse BackUpSatelliteDetails(global::Telsavel.ZalreRix.Interface.BackUpRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return BackUpSatelliteDetails(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
      public virtual global::Telsavel.ZalreRix.Interface.ResultResponse BackUpSatelliteDetails(global::Telsavel.ZalreRix.Interface.BackUpRequest request, grpc::CallOptions options)
      {
        // Blocking call on the BackUpSatelliteDetails descriptor.
        return CallInvoker.BlockingUnaryCall(__Method_BackUpSatelliteDetails, null, options, request);
      }
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
      public virtual grpc::AsyncUnaryCall<global::Telsavel.ZalreRix.Interface.ResultResponse> BackUpSatelliteDetailsAsync(global::Telsavel.ZalreRix.Interface.BackUpRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return BackUpSatelliteDetailsAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
      public virtual grpc::AsyncUnaryCall<global::Telsavel.ZalreRix.Interface.ResultResponse> BackUpSatelliteDetailsAsync(global::Telsavel.ZalreRix.Interface.BackUpRequest request, grpc::CallOptions options)
      {
        // Asynchronous BackUpSatelliteDetails.
        return CallInvoker.AsyncUnaryCall(__Method_BackUpSatelliteDetails, null, options, request);
      }

      /// <summary>
      /// Blocking BackUpKitRatings with loose arguments, the last call pair in this client.
      /// </summary>
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
      public virtual global::Telsavel.ZalreRix.Interface.ResultResponse BackUpKitRatings(global::Telsavel.ZalreRix.Interface.BackUpRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return BackUpKitRatings(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
      public virtual global::Telsavel.ZalreRix.Interface.ResultResponse BackUpKitRatings(global::Telsavel.ZalreRix.Interface.BackUpRequest request, grpc::CallOptions options)
      {
        // Blocking call on the BackUpKitRatings descriptor.
        return CallInvoker.BlockingUnaryCall(__Method_BackUpKitRatings, null, options, request);
      }
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
      public virtual grpc::AsyncUnaryCall<global::Telsavel.ZalreRix.Interface.ResultResponse> BackUpKitRatingsAsync(global::Telsavel.ZalreRix.Interface.BackUpRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return BackUpKitRatingsAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
      public virtual grpc::AsyncUnaryCall<global::Telsavel.ZalreRix.Interface.ResultResponse> BackUpKitRatingsAsync(global::Telsavel.ZalreRix.Interface.BackUpRequest request, grpc::CallOptions options)
      {
        // Asynchronous BackUpKitRatings.
        return CallInvoker.AsyncUnaryCall(__Method_BackUpKitRatings, null, options, request);
      }

      /// <summary>
      /// The factory the ClientBase&lt;T&gt; base calls when it needs a copy of this client with
      /// changed configuration. Copies made this way are gRpcClientServiceClient instances.
      /// </summary>
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
      protected override gRpcClientServiceClient NewInstance(ClientBaseConfiguration configuration)
      {
        // Builds the copy through the protected configuration constructor. A subclass whose copies
        // must keep the subclass type has to override this method to return its own type.
        return new gRpcClientServiceClient(configuration);
      }
    }

    /// <summary>Creates service definition that can be registered with a server</summary>
    /// <param name="serviceImpl">An object implementing the server-side handling logic.</param>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
    public static grpc::ServerServiceDefinition BindService(gRpcClientServiceBase serviceImpl)
    {
      // Builds a ServerServiceDefinition that maps each of the 41 descriptors to the matching
      // handler of serviceImpl. Each method group becomes a delegate bound to serviceImpl, so a
      // handler the subclass does not override is still registered and answers with Unimplemented.
      // This overload has no null branch, unlike the binder overload below, so it needs a real
      // implementation instance.
      return grpc::ServerServiceDefinition.CreateBuilder()
          .AddMethod(__Method_GetKitDetails, serviceImpl.GetKitDetails)
          .AddMethod(__Method_GetKitSettings, serviceImpl.GetKitSettings)
          .AddMethod(__Method_SetKitSettings, serviceImpl.SetKitSettings)
          .AddMethod(__Method_GetSolutions, serviceImpl.GetSolutions)
          .AddMethod(__Method_GetSavedSolutions, serviceImpl.GetSavedSolutions)
          .AddMethod(__Method_GetSolutionsCount, serviceImpl.GetSolutionsCount)
          .AddMethod(__Method_GetSavedSolutionsCount, serviceImpl.GetSavedSolutionsCount)
          .AddMethod(__Method_SaveSolutions, serviceImpl.SaveSolutions)
          .AddMethod(__Method_DeleteSavedSolutions, serviceImpl.DeleteSavedSolutions)
          .AddMethod(__Method_GetGloEphems, serviceImpl.GetGloEphems)
          .AddMethod(__Method_GetSavedGloEphems, serviceImpl.GetSavedGloEphems)
          .AddMethod(__Method_GetGloEphemsCount, serviceImpl.GetGloEphemsCount)
          .AddMethod(__Method_GetSavedGloEphemsCount, serviceImpl.GetSavedGloEphemsCount)
          .AddMethod(__Method_SaveGloEphems, serviceImpl.SaveGloEphems)
          .AddMethod(__Method_DeleteSavedGloEphems, serviceImpl.DeleteSavedGloEphems)
          .AddMethod(__Method_GetGpsEphems, serviceImpl.GetGpsEphems)
          .AddMethod(__Method_GetSavedGpsEphems, serviceImpl.GetSavedGpsEphems)
          .AddMethod(__Method_GetGpsEphemsCount, serviceImpl.GetGpsEphemsCount)
          .AddMethod(__Method_GetSavedGpsEphemsCount, serviceImpl.GetSavedGpsEphemsCount)
          .AddMethod(__Method_SaveGpsEphems, serviceImpl.SaveGpsEphems)
          .AddMethod(__Method_DeleteSavedGpsEphems, serviceImpl.DeleteSavedGpsEphems)
          .AddMethod(__Method_GetSatelliteDetails, serviceImpl.GetSatelliteDetails)
          .AddMethod(__Method_GetSavedSatelliteDetails, serviceImpl.GetSavedSatelliteDetails)
          .AddMethod(__Method_GetSatelliteDetailsCount, serviceImpl.GetSatelliteDetailsCount)
          .AddMethod(__Method_GetSavedSatelliteDetailsCount, serviceImpl.GetSavedSatelliteDetailsCount)
          .AddMethod(__Method_SaveSatelliteDetails, serviceImpl.SaveSatelliteDetails)
          .AddMethod(__Method_DeleteSavedSatelliteDetails, serviceImpl.DeleteSavedSatelliteDetails)
          .AddMethod(__Method_GetKitRatings, serviceImpl.GetKitRatings)
          .AddMethod(__Method_GetSavedKitRatings, serviceImpl.GetSavedKitRatings)
          .AddMethod(__Method_GetKitRatingsCount, serviceImpl.GetKitRatingsCount)
          .AddMethod(__Method_GetSavedKitRatingsCount, serviceImpl.GetSavedKitRatingsCount)
          .AddMethod(__Method_SaveKitRatings, serviceImpl.SaveKitRatings)
          .AddMethod(__Method_DeleteSavedKitRatings, serviceImpl.DeleteSavedKitRatings)
          .AddMethod(__Method_TurnOff, serviceImpl.TurnOff)
          .AddMethod(__Method_TurnOnActive, serviceImpl.TurnOnActive)
          .AddMethod(__Method_TurnOnReserv, serviceImpl.TurnOnReserv)
          .AddMethod(__Method_BackUpSolutions, serviceImpl.BackUpSolutions)
          .AddMethod(__Method_BackUpGloEphems, serviceImpl.BackUpGloEphems)
          .AddMethod(__Method_BackUpGpsEphems, serviceImpl.BackUpGpsEphems)
          .AddMethod(__Method_BackUpSatelliteDetails, serviceImpl.BackUpSatelliteDetails)
          .AddMethod(__Method_BackUpKitRatings, serviceImpl.BackUpKitRatings).Build();
    }

    /// <summary>Register service method with a service binder with or without implementation. Useful when customizing the service binding logic.</summary>
    /// <param name="serviceBinder">Service methods will be bound by calling <c>AddMethod</c> on this object.</param>
    /// <param name="serviceImpl">An object implementing the server-side handling logic.</param>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
    public static void BindService(grpc::ServiceBinderBase serviceBinder, gRpcClientServiceBase serviceImpl)
    {
      // Registers GetKitDetails on the supplied binder. With a null serviceImpl the conditional
      // passes a null handler, so only the descriptor is registered; otherwise an explicitly typed
      // UnaryServerMethod delegate wraps the implementation's method. The 40 calls that follow
      // repeat this pattern in the same order as the builder chain above.
      serviceBinder.AddMethod(__Method_GetKitDetails, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::Telsavel.ZalreRix.Interface.HandshakeRequest, global::Telsavel.ZalreRix.Interface.KitDetails>(serviceImpl.GetKitDetails));
      // GetKitSettings: HandshakeRequest to KitSettings, with a null handler when no
      // implementation is given.
      serviceBinder.AddMethod(__Method_GetKitSettings, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::Telsavel.ZalreRix.Interface.HandshakeRequest, global::Telsavel.ZalreRix.Interface.KitSettings>(serviceImpl.GetKitSettings));
      // SetKitSettings: the delegate type is KitSettings to HandshakeRequest, matching the
      // descriptor's marshallers.
      serviceBinder.AddMethod(__Method_SetKitSettings, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::Telsavel.ZalreRix.Interface.KitSettings, global::Telsavel.ZalreRix.Interface.HandshakeRequest>(serviceImpl.SetKitSettings));
      // GetSolutions: GetItems to SolutionItems.
      serviceBinder.AddMethod(__Method_GetSolutions, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::Telsavel.ZalreRix.Interface.GetItems, global::Telsavel.ZalreRix.Interface.SolutionItems>(serviceImpl.GetSolutions));
      // GetSavedSolutions, with the same delegate types as GetSolutions but bound to its own
      // descriptor.
      serviceBinder.AddMethod(__Method_GetSavedSolutions, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::Telsavel.ZalreRix.Interface.GetItems, global::Telsavel.ZalreRix.Interface.SolutionItems>(serviceImpl.GetSavedSolutions));
      // GetSolutionsCount: an ItemsCount-to-ItemsCount delegate.
      serviceBinder.AddMethod(__Method_GetSolutionsCount, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::Telsavel.ZalreRix.Interface.ItemsCount, global::Telsavel.ZalreRix.Interface.ItemsCount>(serviceImpl.GetSolutionsCount));
      // GetSavedSolutionsCount, again ItemsCount to ItemsCount.
      serviceBinder.AddMethod(__Method_GetSavedSolutionsCount, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::Telsavel.ZalreRix.Interface.ItemsCount, global::Telsavel.ZalreRix.Interface.ItemsCount>(serviceImpl.GetSavedSolutionsCount));
      // SaveSolutions: SolutionItems to HandshakeRequest.
      serviceBinder.AddMethod(__Method_SaveSolutions, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::Telsavel.ZalreRix.Interface.SolutionItems, global::Telsavel.ZalreRix.Interface.HandshakeRequest>(serviceImpl.SaveSolutions));
      // DeleteSavedSolutions: ItemsIdRequest to HandshakeRequest.
      serviceBinder.AddMethod(__Method_DeleteSavedSolutions, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::Telsavel.ZalreRix.Interface.ItemsIdRequest, global::Telsavel.ZalreRix.Interface.HandshakeRequest>(serviceImpl.DeleteSavedSolutions));
      // GetGloEphems: GetItems to GloEphemItems.
      serviceBinder.AddMethod(__Method_GetGloEphems, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::Telsavel.ZalreRix.Interface.GetItems, global::Telsavel.ZalreRix.Interface.GloEphemItems>(serviceImpl.GetGloEphems));
      // GetSavedGloEphems, with the same delegate types as GetGloEphems.
      serviceBinder.AddMethod(__Method_GetSavedGloEphems, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::Telsavel.ZalreRix.Interface.GetItems, global::Telsavel.ZalreRix.Interface.GloEphemItems>(serviceImpl.GetSavedGloEphems));
      // GetGloEphemsCount: ItemsCount to ItemsCount.
      serviceBinder.AddMethod(__Method_GetGloEphemsCount, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::Telsavel.ZalreRix.Interface.ItemsCount, global::Telsavel.ZalreRix.Interface.ItemsCount>(serviceImpl.GetGloEphemsCount));
      // GetSavedGloEphemsCount: ItemsCount to ItemsCount.
      serviceBinder.AddMethod(__Method_GetSavedGloEphemsCount, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::Telsavel.ZalreRix.Interface.ItemsCount, global::Telsavel.ZalreRix.Interface.ItemsCount>(serviceImpl.GetSavedGloEphemsCount));
      // SaveGloEphems: GloEphemItems to HandshakeRequest.
      serviceBinder.AddMethod(__Method_SaveGloEphems, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::Telsavel.ZalreRix.Interface.GloEphemItems, global::Telsavel.ZalreRix.Interface.HandshakeRequest>(serviceImpl.SaveGloEphems));
      // DeleteSavedGloEphems: ItemsIdRequest to HandshakeRequest.
      serviceBinder.AddMethod(__Method_DeleteSavedGloEphems, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::Telsavel.ZalreRix.Interface.ItemsIdRequest, global::Telsavel.ZalreRix.Interface.HandshakeRequest>(serviceImpl.DeleteSavedGloEphems));
      // GetGpsEphems: GetItems to GpsEphemItems.
      serviceBinder.AddMethod(__Method_GetGpsEphems, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::Telsavel.ZalreRix.Interface.GetItems, global::Telsavel.ZalreRix.Interface.GpsEphemItems>(serviceImpl.GetGpsEphems));
      // GetSavedGpsEphems, with the same delegate types as GetGpsEphems.
      serviceBinder.AddMethod(__Method_GetSavedGpsEphems, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::Telsavel.ZalreRix.Interface.GetItems, global::Telsavel.ZalreRix.Interface.GpsEphemItems>(serviceImpl.GetSavedGpsEphems));
      // GetGpsEphemsCount: ItemsCount to ItemsCount.
      serviceBinder.AddMethod(__Method_GetGpsEphemsCount, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::Telsavel.ZalreRix.Interface.ItemsCount, global::Telsavel.ZalreRix.Interface.ItemsCount>(serviceImpl.GetGpsEphemsCount));
      // GetSavedGpsEphemsCount: ItemsCount to ItemsCount.
      serviceBinder.AddMethod(__Method_GetSavedGpsEphemsCount, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::Telsavel.ZalreRix.Interface.ItemsCount, global::Telsavel.ZalreRix.Interface.ItemsCount>(serviceImpl.GetSavedGpsEphemsCount));
      // SaveGpsEphems: GpsEphemItems to HandshakeRequest.
      serviceBinder.AddMethod(__Method_SaveGpsEphems, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::Telsavel.ZalreRix.Interface.GpsEphemItems, global::Telsavel.ZalreRix.Interface.HandshakeRequest>(serviceImpl.SaveGpsEphems));
      // DeleteSavedGpsEphems: ItemsIdRequest to HandshakeRequest.
      serviceBinder.AddMethod(__Method_DeleteSavedGpsEphems, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::Telsavel.ZalreRix.Interface.ItemsIdRequest, global::Telsavel.ZalreRix.Interface.HandshakeRequest>(serviceImpl.DeleteSavedGpsEphems));
      // GetSatelliteDetails: GetItems to SatelliteDetailItems.
      serviceBinder.AddMethod(__Method_GetSatelliteDetails, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::Telsavel.ZalreRix.Interface.GetItems, global::Telsavel.ZalreRix.Interface.SatelliteDetailItems>(serviceImpl.GetSatelliteDetails));
      // GetSavedSatelliteDetails, with the same delegate types as GetSatelliteDetails.
      serviceBinder.AddMethod(__Method_GetSavedSatelliteDetails, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::Telsavel.ZalreRix.Interface.GetItems, global::Telsavel.ZalreRix.Interface.SatelliteDetailItems>(serviceImpl.GetSavedSatelliteDetails));
      // GetSatelliteDetailsCount: ItemsCount to ItemsCount.
      serviceBinder.AddMethod(__Method_GetSatelliteDetailsCount, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::Telsavel.ZalreRix.Interface.ItemsCount, global::Telsavel.ZalreRix.Interface.ItemsCount>(serviceImpl.GetSatelliteDetailsCount));
      // GetSavedSatelliteDetailsCount: ItemsCount to ItemsCount.
      serviceBinder.AddMethod(__Method_GetSavedSatelliteDetailsCount, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::Telsavel.ZalreRix.Interface.ItemsCount, global::Telsavel.ZalreRix.Interface.ItemsCount>(serviceImpl.GetSavedSatelliteDetailsCount));
      // SaveSatelliteDetails: SatelliteDetailItems to HandshakeRequest.
      serviceBinder.AddMethod(__Method_SaveSatelliteDetails, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::Telsavel.ZalreRix.Interface.SatelliteDetailItems, global::Telsavel.ZalreRix.Interface.HandshakeRequest>(serviceImpl.SaveSatelliteDetails));
      // DeleteSavedSatelliteDetails: ItemsIdRequest to HandshakeRequest.
      serviceBinder.AddMethod(__Method_DeleteSavedSatelliteDetails, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::Telsavel.ZalreRix.Interface.ItemsIdRequest, global::Telsavel.ZalreRix.Interface.HandshakeRequest>(serviceImpl.DeleteSavedSatelliteDetails));
      // GetKitRatings: GetItems to KitRatingItems.
      serviceBinder.AddMethod(__Method_GetKitRatings, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::Telsavel.ZalreRix.Interface.GetItems, global::Telsavel.ZalreRix.Interface.KitRatingItems>(serviceImpl.GetKitRatings));
      // GetSavedKitRatings, with the same delegate types as GetKitRatings.
      serviceBinder.AddMethod(__Method_GetSavedKitRatings, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::Telsavel.ZalreRix.Interface.GetItems, global::Telsavel.ZalreRix.Interface.KitRatingItems>(serviceImpl.GetSavedKitRatings));
      // GetKitRatingsCount: ItemsCount to ItemsCount.
      serviceBinder.AddMethod(__Method_GetKitRatingsCount, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::Telsavel.ZalreRix.Interface.ItemsCount, global::Telsavel.ZalreRix.Interface.ItemsCount>(serviceImpl.GetKitRatingsCount));
      // GetSavedKitRatingsCount: ItemsCount to ItemsCount.
      serviceBinder.AddMethod(__Method_GetSavedKitRatingsCount, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::Telsavel.ZalreRix.Interface.ItemsCount, global::Telsavel.ZalreRix.Interface.ItemsCount>(serviceImpl.GetSavedKitRatingsCount));
      // SaveKitRatings: KitRatingItems to HandshakeRequest.
      serviceBinder.AddMethod(__Method_SaveKitRatings, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::Telsavel.ZalreRix.Interface.KitRatingItems, global::Telsavel.ZalreRix.Interface.HandshakeRequest>(serviceImpl.SaveKitRatings));
      // DeleteSavedKitRatings: ItemsIdRequest to HandshakeRequest.
      serviceBinder.AddMethod(__Method_DeleteSavedKitRatings, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::Telsavel.ZalreRix.Interface.ItemsIdRequest, global::Telsavel.ZalreRix.Interface.HandshakeRequest>(serviceImpl.DeleteSavedKitRatings));
      // TurnOff: TurnOnRequest to ResultResponse.
      serviceBinder.AddMethod(__Method_TurnOff, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::Telsavel.ZalreRix.Interface.TurnOnRequest, global::Telsavel.ZalreRix.Interface.ResultResponse>(serviceImpl.TurnOff));
      // TurnOnActive: TurnOnRequest to ResultResponse.
      serviceBinder.AddMethod(__Method_TurnOnActive, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::Telsavel.ZalreRix.Interface.TurnOnRequest, global::Telsavel.ZalreRix.Interface.ResultResponse>(serviceImpl.TurnOnActive));
      // TurnOnReserv: TurnOnRequest to ResultResponse.
      serviceBinder.AddMethod(__Method_TurnOnReserv, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::Telsavel.ZalreRix.Interface.TurnOnRequest, global::Telsavel.ZalreRix.Interface.ResultResponse>(serviceImpl.TurnOnReserv));
      // BackUpSolutions: BackUpRequest to ResultResponse.
      serviceBinder.AddMethod(__Method_BackUpSolutions, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::Telsavel.ZalreRix.Interface.BackUpRequest, global::Telsavel.ZalreRix.Interface.ResultResponse>(serviceImpl.BackUpSolutions));
      // BackUpGloEphems: BackUpRequest to ResultResponse.
      serviceBinder.AddMethod(__Method_BackUpGloEphems, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::Telsavel.ZalreRix.Interface.BackUpRequest, global::Telsavel.ZalreRix.Interface.ResultResponse>(serviceImpl.BackUpGloEphems));
      // BackUpGpsEphems: BackUpRequest to ResultResponse.
      serviceBinder.AddMethod(__Method_BackUpGpsEphems, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::Telsavel.ZalreRix.Interface.BackUpRequest, global::Telsavel.ZalreRix.Interface.ResultResponse>(serviceImpl.BackUpGpsEphems));
      // BackUpSatelliteDetails: BackUpRequest to ResultResponse.
      serviceBinder.AddMethod(__Method_BackUpSatelliteDetails, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::Telsavel.ZalreRix.Interface.BackUpRequest, global::Telsavel.ZalreRix.Interface.ResultResponse>(serviceImpl.BackUpSatelliteDetails));
      // BackUpKitRatings, the 41st registration, which matches the last entry of the builder
      // chain.
      serviceBinder.AddMethod(__Method_BackUpKitRatings, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::Telsavel.ZalreRix.Interface.BackUpRequest, global::Telsavel.ZalreRix.Interface.ResultResponse>(serviceImpl.BackUpKitRatings));
    }

  }
}
#endregion
