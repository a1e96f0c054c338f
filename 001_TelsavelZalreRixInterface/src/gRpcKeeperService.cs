#pragma warning disable 0414, 1591
#region Designer generated code

using grpc = global::Grpc.Core;

namespace Telsavel.ZalreRix.Interface {
  /// <summary>
  ///Service from Telsavel GNSS
  ///
  ///</summary>
  public static class gRpcKeeperService
  {
    static readonly string __ServiceName = "gRpcKeeperService";

#pragma warning disable CA1707, CA1810, IDE1006, RCS1187, RCS1194, RCS1223
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
    static readonly grpc::Marshaller<global::Telsavel.ZalreRix.Interface.KitContext> __Marshaller_KitContext = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Telsavel.ZalreRix.Interface.KitContext.Parser));
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
    static readonly grpc::Marshaller<global::Telsavel.ZalreRix.Interface.KeeperActionRequest> __Marshaller_KeeperActionRequest = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Telsavel.ZalreRix.Interface.KeeperActionRequest.Parser));
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
    static readonly grpc::Marshaller<global::Telsavel.ZalreRix.Interface.KeeperActionResponse> __Marshaller_KeeperActionResponse = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Telsavel.ZalreRix.Interface.KeeperActionResponse.Parser));
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
    static readonly grpc::Marshaller<global::Telsavel.ZalreRix.Interface.KeeperIntentRequest> __Marshaller_KeeperIntentRequest = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Telsavel.ZalreRix.Interface.KeeperIntentRequest.Parser));
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
    static readonly grpc::Marshaller<global::Telsavel.ZalreRix.Interface.KeeperIntentResponse> __Marshaller_KeeperIntentResponse = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Telsavel.ZalreRix.Interface.KeeperIntentResponse.Parser));

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
    static readonly grpc::Method<global::Telsavel.ZalreRix.Interface.KitContext, global::Telsavel.ZalreRix.Interface.KitContext> __Method_Handshake = new grpc::Method<global::Telsavel.ZalreRix.Interface.KitContext, global::Telsavel.ZalreRix.Interface.KitContext>(
        grpc::MethodType.Unary,
        __ServiceName,
        "Handshake",
        __Marshaller_KitContext,
        __Marshaller_KitContext);

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
    static readonly grpc::Method<global::Telsavel.ZalreRix.Interface.KeeperActionRequest, global::Telsavel.ZalreRix.Interface.KeeperActionResponse> __Method_KeeperAction = new grpc::Method<global::Telsavel.ZalreRix.Interface.KeeperActionRequest, global::Telsavel.ZalreRix.Interface.KeeperActionResponse>(
        grpc::MethodType.Unary,
        __ServiceName,
        "KeeperAction",
        __Marshaller_KeeperActionRequest,
        __Marshaller_KeeperActionResponse);

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
    static readonly grpc::Method<global::Telsavel.ZalreRix.Interface.KeeperIntentRequest, global::Telsavel.ZalreRix.Interface.KeeperIntentResponse> __Method_KeeperIntent = new grpc::Method<global::Telsavel.ZalreRix.Interface.KeeperIntentRequest, global::Telsavel.ZalreRix.Interface.KeeperIntentResponse>(
        grpc::MethodType.Unary,
        __ServiceName,
        "KeeperIntent",
        __Marshaller_KeeperIntentRequest,
        __Marshaller_KeeperIntentResponse);
#pragma warning restore CA1707, CA1810, IDE1006, RCS1187, RCS1194, RCS1223

    /// <summary>Service descriptor</summary>
    public static global::Google.Protobuf.Reflection.ServiceDescriptor Descriptor
    {
      get { return global::Telsavel.ZalreRix.Interface.ZalreRixRpcServiceReflection.Descriptor.Services[0]; }
    }

    /// <summary>Base class for server-side implementations of gRpcKeeperService</summary>
    [grpc::BindServiceMethod(typeof(gRpcKeeperService), "BindService")]
    public abstract class gRpcKeeperServiceBase
    {
      /// <summary>
      /// HandShake
      ///</summary>
      /// <param name="request">The request received from the client.</param>
      /// <param name="context">The context of the server-side call handler being invoked.</param>
      /// <returns>The response to send back to the client (wrapped by a task).</returns>
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
      public virtual global::System.Threading.Tasks.Task<global::Telsavel.ZalreRix.Interface.KitContext> Handshake(global::Telsavel.ZalreRix.Interface.KitContext request, grpc::ServerCallContext context)
      {
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }

      /// <summary>
      /// Action
      ///</summary>
      /// <param name="request">The request received from the client.</param>
      /// <param name="context">The context of the server-side call handler being invoked.</param>
      /// <returns>The response to send back to the client (wrapped by a task).</returns>
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
      public virtual global::System.Threading.Tasks.Task<global::Telsavel.ZalreRix.Interface.KeeperActionResponse> KeeperAction(global::Telsavel.ZalreRix.Interface.KeeperActionRequest request, grpc::ServerCallContext context)
      {
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }

      /// <summary>
      /// Broadcast Intent
      ///</summary>
      /// <param name="request">The request received from the client.</param>
      /// <param name="context">The context of the server-side call handler being invoked.</param>
      /// <returns>The response to send back to the client (wrapped by a task).</returns>
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
      public virtual global::System.Threading.Tasks.Task<global::Telsavel.ZalreRix.Interface.KeeperIntentResponse> KeeperIntent(global::Telsavel.ZalreRix.Interface.KeeperIntentRequest request, grpc::ServerCallContext context)
      {
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }

    }

    /// <summary>Client for gRpcKeeperService</summary>
    public class gRpcKeeperServiceClient : grpc::ClientBase<gRpcKeeperServiceClient>
    {
      /// <summary>Creates a new client for gRpcKeeperService</summary>
      /// <param name="channel">The channel to use to make remote calls.</param>
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
      public gRpcKeeperServiceClient(grpc::ChannelBase channel) : base(channel)
      {
      }
      /// <summary>Creates a new client for gRpcKeeperService that uses a custom <c>CallInvoker</c>.</summary>
      /// <param name="callInvoker">The callInvoker to use to make remote calls.</param>
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
      public gRpcKeeperServiceClient(grpc::CallInvoker callInvoker) : base(callInvoker)
      {
      }
      /// <summary>Protected parameterless constructor to allow creation of test doubles.</summary>
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
      protected gRpcKeeperServiceClient() : base()
      {
      }
      /// <summary>Protected constructor to allow creation of configured clients.</summary>
      /// <param name="configuration">The client configuration.</param>
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
      protected gRpcKeeperServiceClient(ClientBaseConfiguration configuration) : base(configuration)
      {
      }

      /// <summary>
      /// HandShake
      ///</summary>
      /// <param name="request">The request to send to the server.</param>
      /// <param name="headers">The initial metadata to send with the call. This parameter is optional.</param>
      /// <param name="deadline">An optional deadline for the call. The call will be cancelled if deadline is hit.</param>
      /// <param name="cancellationToken">An optional token for canceling the call.</param>
      /// <returns>The response received from the server.</returns>
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
      public virtual global::Telsavel.ZalreRix.Interface.KitContext Handshake(global::Telsavel.ZalreRix.Interface.KitContext request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return Handshake(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      /// <summary>
      /// HandShake
      ///</summary>
      /// <param name="request">The request to send to the server.</param>
      /// <param name="options">The options for the call.</param>
      /// <returns>The response received from the server.</returns>
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
      public virtual global::Telsavel.ZalreRix.Interface.KitContext Handshake(global::Telsavel.ZalreRix.Interface.KitContext request, grpc::CallOptions options)
      {
        return CallInvoker.BlockingUnaryCall(__Method_Handshake, null, options, request);
      }
      /// <summary>
      /// HandShake
      ///</summary>
      /// <param name="request">The request to send to the server.</param>
      /// <param name="headers">The initial metadata to send with the call. This parameter is optional.</param>
      /// <param name="deadline">An optional deadline for the call. The call will be cancelled if deadline is hit.</param>
      /// <param name="cancellationToken">An optional token for canceling the call.</param>
      /// <returns>The call object.</returns>
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
      public virtual grpc::AsyncUnaryCall<global::Telsavel.ZalreRix.Interface.KitContext> HandshakeAsync(global::Telsavel.ZalreRix.Interface.KitContext request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return HandshakeAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      /// <summary>
      /// HandShake
      ///</summary>
      /// <param name="request">The request to send to the server.</param>
      /// <param name="options">The options for the call.</param>
      /// <returns>The call object.</returns>
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
      public virtual grpc::AsyncUnaryCall<global::Telsavel.ZalreRix.Interface.KitContext> HandshakeAsync(global::Telsavel.ZalreRix.Interface.KitContext request, grpc::CallOptions options)
      {
        return CallInvoker.AsyncUnaryCall(__Method_Handshake, null, options, request);
      }
      /// <summary>
      /// Action
      ///</summary>
      /// <param name="request">The request to send to the server.</param>
      /// <param name="headers">The initial metadata to send with the call. This parameter is optional.</param>
      /// <param name="deadline">An optional deadline for the call. The call will be cancelled if deadline is hit.</param>
      /// <param name="cancellationToken">An optional token for canceling the call.</param>
      /// <returns>The response received from the server.</returns>
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
      public virtual global::Telsavel.ZalreRix.Interface.KeeperActionResponse KeeperAction(global::Telsavel.ZalreRix.Interface.KeeperActionRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return KeeperAction(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      /// <summary>
      /// Action
      ///</summary>
      /// <param name="request">The request to send to the server.</param>
      /// <param name="options">The options for the call.</param>
      /// <returns>The response received from the server.</returns>
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
      public virtual global::Telsavel.ZalreRix.Interface.KeeperActionResponse KeeperAction(global::Telsavel.ZalreRix.Interface.KeeperActionRequest request, grpc::CallOptions options)
      {
        return CallInvoker.BlockingUnaryCall(__Method_KeeperAction, null, options, request);
      }
      /// <summary>
      /// Action
      ///</summary>
      /// <param name="request">The request to send to the server.</param>
      /// <param name="headers">The initial metadata to send with the call. This parameter is optional.</param>
      /// <param name="deadline">An optional deadline for the call. The call will be cancelled if deadline is hit.</param>
      /// <param name="cancellationToken">An optional token for canceling the call.</param>
      /// <returns>The call object.</returns>
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
      public virtual grpc::AsyncUnaryCall<global::Telsavel.ZalreRix.Interface.KeeperActionResponse> KeeperActionAsync(global::Telsavel.ZalreRix.Interface.KeeperActionRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return KeeperActionAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      /// <summary>
      /// Action
      ///</summary>
      /// <param name="request">The request to send to the server.</param>
      /// <param name="options">The options for the call.</param>
      /// <returns>The call object.</returns>
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
      public virtual grpc::AsyncUnaryCall<global::Telsavel.ZalreRix.Interface.KeeperActionResponse> KeeperActionAsync(global::Telsavel.ZalreRix.Interface.KeeperActionRequest request, grpc::CallOptions options)
      {
        return CallInvoker.AsyncUnaryCall(__Method_KeeperAction, null, options, request);
      }
      /// <summary>
      /// Broadcast Intent
      ///</summary>
      /// <param name="request">The request to send to the server.</param>
      /// <param name="headers">The initial metadata to send with the call. This parameter is optional.</param>
      /// <param name="deadline">An optional deadline for the call. The call will be cancelled if deadline is hit.</param>
      /// <param name="cancellationToken">An optional token for canceling the call.</param>
      /// <returns>The response received from the server.</returns>
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
      public virtual global::Telsavel.ZalreRix.Interface.KeeperIntentResponse KeeperIntent(global::Telsavel.ZalreRix.Interface.KeeperIntentRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return KeeperIntent(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      /// <summary>
      /// Broadcast Intent
      ///</summary>
      /// <param name="request">The request to send to the server.</param>
      /// <param name="options">The options for the call.</param>
      /// <returns>The response received from the server.</returns>
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
      public virtual global::Telsavel.ZalreRix.Interface.KeeperIntentResponse KeeperIntent(global::Telsavel.ZalreRix.Interface.KeeperIntentRequest request, grpc::CallOptions options)
      {
        return CallInvoker.BlockingUnaryCall(__Method_KeeperIntent, null, options, request);
      }
      /// <summary>
      /// Broadcast Intent
      ///</summary>
      /// <param name="request">The request to send to the server.</param>
      /// <param name="headers">The initial metadata to send with the call. This parameter is optional.</param>
      /// <param name="deadline">An optional deadline for the call. The call will be cancelled if deadline is hit.</param>
      /// <param name="cancellationToken">An optional token for canceling the call.</param>
      /// <returns>The call object.</returns>
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
      public virtual grpc::AsyncUnaryCall<global::Telsavel.ZalreRix.Interface.KeeperIntentResponse> KeeperIntentAsync(global::Telsavel.ZalreRix.Interface.KeeperIntentRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return KeeperIntentAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      /// <summary>
      /// Broadcast Intent
      ///</summary>
      /// <param name="request">The request to send to the server.</param>
      /// <param name="options">The options for the call.</param>
      /// <returns>The call object.</returns>
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
      public virtual grpc::AsyncUnaryCall<global::Telsavel.ZalreRix.Interface.KeeperIntentResponse> KeeperIntentAsync(global::Telsavel.ZalreRix.Interface.KeeperIntentRequest request, grpc::CallOptions options)
      {
        return CallInvoker.AsyncUnaryCall(__Method_KeeperIntent, null, options, request);
      }
      /// <summary>Creates a new instance of client from given <c>ClientBaseConfiguration</c>.</summary>
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
      protected override gRpcKeeperServiceClient NewInstance(ClientBaseConfiguration configuration)
      {
        return new gRpcKeeperServiceClient(configuration);
      }
    }

    /// <summary>Creates service definition that can be registered with a server</summary>
    /// <param name="serviceImpl">An object implementing the server-side handling logic.</param>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
    public static grpc::ServerServiceDefinition BindService(gRpcKeeperServiceBase serviceImpl)
    {
      return grpc::ServerServiceDefinition.CreateBuilder()
          .AddMethod(__Method_Handshake, serviceImpl.Handshake)
          .AddMethod(__Method_KeeperAction, serviceImpl.KeeperAction)
          .AddMethod(__Method_KeeperIntent, serviceImpl.KeeperIntent).Build();
    }

    /// <summary>Register service method with a service binder with or without implementation. Useful when customizing the service binding logic.
    /// Note: this method is part of an experimental API that can change or be removed without any prior notice.</summary>
    /// <param name="serviceBinder">Service methods will be bound by calling <c>AddMethod</c> on this object.</param>
    /// <param name="serviceImpl">An object implementing the server-side handling logic.</param>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
    public static void BindService(grpc::ServiceBinderBase serviceBinder, gRpcKeeperServiceBase serviceImpl)
    {
      serviceBinder.AddMethod(__Method_Handshake, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::Telsavel.ZalreRix.Interface.KitContext, global::Telsavel.ZalreRix.Interface.KitContext>(serviceImpl.Handshake));
      serviceBinder.AddMethod(__Method_KeeperAction, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::Telsavel.ZalreRix.Interface.KeeperActionRequest, global::Telsavel.ZalreRix.Interface.KeeperActionResponse>(serviceImpl.KeeperAction));
      serviceBinder.AddMethod(__Method_KeeperIntent, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::Telsavel.ZalreRix.Interface.KeeperIntentRequest, global::Telsavel.ZalreRix.Interface.KeeperIntentResponse>(serviceImpl.KeeperIntent));
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
    static class __Helper_MessageCache<T>
    {
      public static readonly bool IsBufferMessage = global::System.Reflection.IntrospectionExtensions.GetTypeInfo(typeof(global::Google.Protobuf.IBufferMessage)).IsAssignableFrom(typeof(T));
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
    static void __Helper_SerializeMessage(global::Google.Protobuf.IMessage message, grpc::SerializationContext context)
    {
      #if !GRPC_DISABLE_MMIO_API_USAGE
      if (message is global::Google.Protobuf.IBufferMessage)
      {
        context.SetPayloadLength(message.CalculateSize());
        global::Google.Protobuf.MessageExtensions.WriteTo(message, context.GetBufferWriter());
        context.Complete();
        return;
      }
      #endif
      context.Complete(global::Google.Protobuf.MessageExtensions.ToByteArray(message));
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
    static T __Helper_DeserializeMessage<T>(grpc::DeserializationContext context, global::Google.Protobuf.MessageParser<T> parser) where T : global::Google.Protobuf.IMessage<T>
    {
      #if !GRPC_DISABLE_MMIO_API_USAGE
      if (__Helper_MessageCache<T>.IsBufferMessage)
      {
        return parser.ParseFrom(context.PayloadAsReadOnlySequence());
      }
      #endif
      return parser.ParseFrom(context.PayloadAsNewBuffer());
    }

  }
}
#endregion
