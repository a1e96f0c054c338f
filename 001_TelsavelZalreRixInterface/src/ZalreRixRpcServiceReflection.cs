#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Telsavel.ZalreRix.Interface {

  /// <summary>Holder for reflection information generated from ZalreRixRpcService.proto</summary>
  public static class ZalreRixRpcServiceReflection {

    #region Descriptor
    /// <summary>
    /// Backing store for Descriptor. It is assigned exactly once, at the end of the static
    /// constructor, and nothing else in this class writes to it. Because the runtime finishes the
    /// static constructor before any static member is read, callers never observe it unassigned
    /// through ordinary access.
    /// </summary>
    private static pbr::FileDescriptor descriptor;
    /// <summary>
    /// Gives callers the parsed schema for walking the interface by name through the
    /// Google.Protobuf reflection API. For example, Descriptor.MessageTypes, Descriptor.EnumTypes
    /// and Descriptor.Services list the types declared in the embedded data. Reading this property
    /// is what triggers the static constructor on first use, so the first read pays the one-time
    /// decode and build cost.
    /// </summary>
    public static pbr::FileDescriptor Descriptor { get { return descriptor; } }

    /// <summary>
    /// Runs once per application domain, and the runtime makes that first run thread-safe, so
    /// concurrent first readers of Descriptor all get the same instance. If anything in here
    /// throws, for example malformed Base64 or a type table that does not fit the embedded schema,
    /// the failure is wrapped in TypeInitializationException. Every later access to this class then
    /// throws again instead of retrying, so a bad edit surfaces at the first touch of Descriptor
    /// rather than at build time.
    /// </summary>
    static ZalreRixRpcServiceReflection() {
      // Concatenates the string pieces in the order written and decodes the result as one Base64
      // text, so pieces must not be reordered, dropped or edited individually. Every four Base64
      // characters yield three bytes, so each full 60-character piece contributes 45 bytes. Only
      // the trailing padding of the complete joined string affects decoding.
      // Convert.FromBase64String throws FormatException on characters outside the Base64 alphabet
      // or on a total length that is not a multiple of four.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChZSc0duc3NScGNTZXJ2aWNlLnByb3RvIr0BCgpLaXRDb250ZXh0Eg4KBlNl",
            "Y3JldBgBIAEoCRIZCgVMYWJlbBgCIAEoDjIKLmVLaXRMYWJlbBIUCgRSb2xl",
            "GAMgASgOMgYuZVJvbGUSEgoKTG9jYWxjTW9kZRgEIAEoCBIYCgZSYXRpbmcY",
            "BSABKA4yCC5lUmF0aW5nEhYKBVN0YXRlGAYgASgOMgcuZVN0YXRlEhgKBlN0",
            "YXR1cxgHIAEoDjIILmVTdGF0dXMSDgoGRmFpbGVkGAggASgIIlgKE0tlZXBl",
            "ckFjdGlvblJlcXVlc3QSDgoGU2VjcmV0GAEgASgJEiQKA0FjdBgCIAEoDjIX",
            "LmVJbnRlcm5hbENvbXBsZXhBY3Rpb24SCwoDQXJnGAMgASgFIjYKFEtlZXBl",
            "ckFjdGlvblJlc3BvbnNlEg4KBlNlY3JldBgBIAEoCRIOCgZSZXN1bHQYAiAB",
            "KAgiQgoTS2VlcGVySW50ZW50UmVxdWVzdBIOCgZTZWNyZXQYASABKAkSGwoD",
            "QWN0GAIgASgOMg4uZUtlZXBlckFjdGlvbiI2ChRLZWVwZXJJbnRlbnRSZXNw",
            "b25zZRIOCgZTZWNyZXQYASABKAkSDgoGUmVzdWx0GAIgASgIIh8KDVR1cm5P",
            "blJlcXVlc3QSDgoGU2VjcmV0GAEgASgJIkUKDUJhY2tVcFJlcXVlc3QSDgoG",
            "U2VjcmV0GAEgASgJEhIKCnN0YXJ0VGlja3MYAiABKAMSEAoIZW5kVGlja3MY",
            "AyABKAMiMAoOUmVzdWx0UmVzcG9uc2USDgoGU2VjcmV0GAEgASgJEg4KBlJl",
            "c3VsdBgCIAEoCCIiChBIYW5kc2hha2VSZXF1ZXN0Eg4KBlNlY3JldBgBIAEo",
            "CSKXAgoKS2l0RGV0YWlscxIOCgZTZWNyZXQYASABKAkSDQoFTGFiZWwYAiAB",
            "KAkSGAoGUmF0aW5nGAMgASgOMgguZVJhdGluZxIeCgxSZW1vdGVSYXRpbmcY",
            "BCABKA4yCC5lUmF0aW5nEhYKBVN0YXRlGAUgASgOMgcuZVN0YXRlEhwKC1Jl",
            "bW90ZVN0YXRlGAYgASgOMgcuZVN0YXRlEhoKCERiUmF0aW5nGAcgASgOMggu",
            "ZVJhdGluZxIbCglSZWNSYXRpbmcYCCABKA4yCC5lUmF0aW5nEhQKBFJvbGUY",
            "CSABKA4yBi5lUm9sZRINCgVUaWNrcxgKIAEoAxIcCglTb2x1dGlvbnMYCyAD",
            "KAsyCS5Tb2x1dGlvbiIrCgpJdGVtc0NvdW50Eg4KBlNlY3JldBgBIAEoCRIN",
            "CgVDb3VudBgCIAEoAyIoCghHZXRJdGVtcxIOCgZTZWNyZXQYASABKAkSDAoE",
            "U2tpcBgCIAEoBSI9Cg1Tb2x1dGlvbkl0ZW1zEg4KBlNlY3JldBgBIAEoCRIc",
            "CglTb2x1dGlvbnMYAiADKAsyCS5Tb2x1dGlvbiIsCg5JdGVtc0lkUmVxdWVz",
            "dBIOCgZTZWNyZXQYASABKAkSCgoCSWQYAiADKAkiPQoNR2xvRXBoZW1JdGVt",
            "cxIOCgZTZWNyZXQYASABKAkSHAoJR2xvRXBoZW1zGAIgAygLMgkuR2xvRXBo",
            "ZW0iPQoNR3BzRXBoZW1JdGVtcxIOCgZTZWNyZXQYASABKAkSHAoJR3BzRXBo",
            "ZW1zGAIgAygLMgkuR3BzRXBoZW0iUgoUU2F0ZWxsaXRlRGV0YWlsSXRlbXMS",
            "DgoGU2VjcmV0GAEgASgJEioKEFNhdGVsbGl0ZURldGFpbHMYAiADKAsyEC5T",
            "YXRlbGxpdGVEZXRhaWwiQAoOS2l0UmF0aW5nSXRlbXMSDgoGU2VjcmV0GAEg",
            "ASgJEh4KCktpdFJhdGluZ3MYAiADKAsyCi5LaXRSYXRpbmcicQoLS2l0U2V0",
            "dGluZ3MSDgoGU2VjcmV0GAEgASgJEhkKBUxhYmVsGAIgASgOMgouZUtpdExh",
            "YmVsEhAKCExhdGl0dWRlGAMgASgBEhEKCUxvbmdpdHVkZRgEIAEoARISCgpQ",
            "cmVtaXNzaW9uGAUgASgBIqICCghTb2x1dGlvbhIKCgJJZBgBIAEoCRIUCgxS",
            "ZWNlaXZlZFRpbWUYAiABKAkSDQoFVGl0bGUYAyABKAkSFgoOU29sdXRpb25T",
            "dGF0dXMYBCABKAkSEQoJTG9uZ2l0dWRlGAUgASgBEhAKCExhdGl0dWRlGAYg",
            "ASgBEhMKC0xvbmdpdHVkZVN0GAcgASgBEhIKCkxhdGl0dWRlU3QYCCABKAES",
            "DQoFRGVsdGEYCSABKAESEwoLU29sRGF0ZVRpbWUYCiABKAkSFAoMU29sdXRp",
            "b25TYXRzGAsgASgFEhMKC1RyYWNrZXRTYXRzGAwgASgFEhYKDlNvbHV0aW9u",
            "QWdlU2VjGA0gASgCEhgKBlJhdGluZxgOIAEoDjIILmVSYXRpbmcizwMKCEds",
            "b0VwaGVtEgoKAklkGAEgASgJEhQKDFJlY2VpdmVkVGltZRgCIAEoCRILCgNQ",
            "cm4YAyABKAUSDQoFZnJlcW8YBCABKAUSDwoHc2F0VHlwZRgFIAEoBRIRCglS",
            "ZXNlcnZlZDEYBiABKAUSDQoFZVdlZWsYByABKAUSDQoFZVRpbWUYCCABKA0S",
            "DwoHdE9mZnNldBgJIAEoDRIKCgJOdBgKIAEoBRIRCglSZXNlcnZlZDIYCyAB",
            "KAUSDQoFaXNzdWUYDCABKA0SDgoGaGVhbHRoGA0gASgNEgwKBHBvc1gYDiAB",
            "KAESDAoEcG9zWRgPIAEoARIMCgRwb3NaGBAgASgBEgwKBHZlbFgYESABKAES",
            "DAoEdmVsWRgSIAEoARIMCgR2ZWxaGBMgASgBEg4KBkxzQWNjWBgUIAEoARIO",
            "CgZMc0FjY1kYFSABKAESDgoGTHNBY2NaGBYgASgBEg0KBXRhdV9uGBcgASgB",
            "EhMKC2RlbHRhX3RhdV9uGBggASgBEg0KBWdhbW1hGBkgASgBEgoKAlRrGBog",
            "ASgNEgkKAVAYGyABKA0SCgoCRnQYHCABKA0SCwoDYWdlGB0gASgNEg0KBUZs",
            "YWdzGB4gASgNIpQECghHcHNFcGhlbRIKCgJJZBgBIAEoCRIUCgxSZWNlaXZl",
            "ZFRpbWUYAiABKAkSDQoFd1NpemUYAyABKAUSDgoGYmxGbGFnGAQgASgFEg8K",
            "B2JIZWFsdGgYBSABKAUSCwoDUHJuGAYgASgFEhEKCWJSZXNlcnZlZBgHIAEo",
            "BRIOCgZ1TXNnSUQYCCABKAUSEwoLbV93SWRsZVRpbWUYCSABKAUSDAoEaW9k",
            "YxgKIAEoBRIQCghhY2N1cmFjeRgLIAEoBRIMCgR3ZWVrGAwgASgFEgwKBGlv",
            "ZGUYDSABKAUSCwoDdG93GA4gASgFEgsKA3RvZRgPIAEoARILCgN0b2MYECAB",
            "KAESCwoDYWYwGBEgASgBEgsKA2FmMRgSIAEoARILCgNhZjIYEyABKAESCwoD",
            "TXMwGBQgASgBEg4KBmRlbHRhbhgVIAEoARIKCgJlcxgWIAEoARINCgVyb290",
            "YRgXIAEoARIOCgZvbWVnYTAYGCABKAESCgoCaTAYGSABKAESCgoCd3MYGiAB",
            "KAESDwoHb21lZ2FvdBgbIAEoARINCgVpdG9ldBgcIAEoARILCgNDdWMYHSAB",
            "KAESCwoDQ3VzGB4gASgBEgsKA0NyYxgfIAEoARILCgNDcnMYICABKAESCwoD",
            "Q2ljGCEgASgBEgsKA0NpcxgiIAEoARILCgN0Z2QYIyABKAESDAoEdGdkMhgk",
            "IAEoASL+AQoPU2F0ZWxsaXRlRGV0YWlsEgoKAklkGAEgASgJEhQKDFJlY2Vp",
            "dmVkVGltZRgCIAEoCRIPCgdVdGNUaW1lGAMgASgJEg8KB0dwc1RpbWUYBCAB",
            "KAkSDwoHUHJuU2xvdBgFIAEoDRIPCgdHbG9GcmVxGAYgASgNEg8KB1BzUmFu",
            "Z2UYByABKAESEgoKUHNSYW5nZVN0ZBgIIAEoAhILCgNBZHIYCSABKAESDgoG",
            "QWRyU3RkGAogASgCEgwKBERvcHAYCyABKAISCwoDQ04wGAwgASgCEhAKCExv",
            "Y2t0aW1lGA0gASgCEhYKDlRyYWNraW5nU3RhdHVzGA4gASgNIq0BCglLaXRS",
            "YXRpbmcSCgoCSWQYASABKAkSFAoMUmVjZWl2ZWRUaW1lGAIgASgJEg8KB1V0",
            "Y1RpbWUYAyABKAkSEAoIRGJSYXRpbmcYBCABKAkSEQoJUmVjUmF0aW5nGAUg",
            "ASgJEg4KBlJhdGluZxgGIAEoCRINCgVTdGF0ZRgHIAEoCRIUCgxSZW1vdGVS",
            "YXRpbmcYCCABKAkSEwoLUmVtb3RlU3RhdGUYCSABKAkqKwoFZVJvbGUSCwoH",
            "VW5rbm93bhAAEgkKBVNsYXZlEAESCgoGTWFzdGVyEAIqJAoJZUtpdExhYmVs",
            "EgkKBVVuc2V0EAASBQoBQRABEgUKAUIQAiozCgdlUmF0aW5nEggKBE5vcm0Q",
            "ABIICgRXYXJuEAESCQoFVW5kZWYQAhIJCgVBbGFybRADKioKBmVTdGF0ZRIH",
            "CgNPZmYQABIKCgZBY3RpdmUQARILCgdSZXNlcnZlEAIqWQoHZVN0YXR1cxIN",
            "CglVbmRlZmluZWQQABIICgRXb3JrEAESFgoSUHJvY2Vzc2luZ0tTUFN0YXJ0",
            "EAISBwoDS1NQEAMSFAoQUHJvY2Vzc2luZ0tTUEVuZBAEKjYKDmVDb25zdGVs",
            "bGF0aW9uEgcKA0dQUxAAEgsKB0dMT05BU1MQARIOCgpHUFNHTE9OQVNTEAIq",
            "UwoPZVNvbHV0aW9uU3RhdHVzEgwKCENvbXB1dGVkEAASEwoPSW5zdWZmaWNp",
            "ZW50T2JzEAESDQoJQ29sZFN0YXJ0EAYSDgoKSW52YWxpZEZpeBATKnsKDWVL",
            "ZWVwZXJBY3Rpb24SCwoHVHVybk9mZhAAEgsKB1R1cm5PbkEQARILCgdUdXJu",
            "T25CEAISIAocRW5hYmxlQXV0b21hdGljQ29tcGxleEFjdGlvbhADEiEKHURp",
            "c2FibGVBdXRvbWF0aWNDb21wbGV4QWN0aW9uEAQqmgEKDGVLZWVwZXJFdmVu",
            "dBIKCgZPbmxpbmUQABILCgdPZmZsaW5lEAESEgoOSGFuZHNoYWtlU3RhcnQQ",
            "AhIVChFIYW5kc2hha2VDb21wbGV0ZRADEhEKDU1hc3RlclN0YXJ0ZWQQBBIQ",
            "CgxNYXN0ZXJDbG9zZWQQBRIQCgxTbGF2ZVN0YXJ0ZWQQBhIPCgtTbGF2ZUNs",
            "b3NlZBAHKokCChBlS2VlcGVyVGFza0V2ZW50EhQKEEhhbmRzaGFrZVN0YXJ0",
            "ZWQQABIWChJIYW5kc2hha2VDb21wbGV0ZWQQARITCg9IYW5kc2hha2VGYWls",
            "ZWQQAhIVChFTbGF2ZU1vZGVTZWxlY3RlZBADEhYKEk1hc3Rlck1vZGVTZWxl",
            "Y3RlZBAEEhsKF05vblRyaXZpYWxDb21wbGV4QWR2aWNlEAUSFgoSU3RhcnRD",
            "b21wbGV4QWN0aW9uEAYSGQoVQ2xvc2VJcnJlbGV2YW50TWFzdGVyEAcSGAoU",
            "Q2xvc2VJcnJlbGV2YW50U2xhdmUQCBIZChVNYXN0ZXJTb2xvTW9kZUNoYW5n",
            "ZWQQCSo8ChZlSW50ZXJuYWxDb21wbGV4QWN0aW9uEgwKCFN0YXJ0S1NQEAAS",
            "CgoGRW5kS1NQEAESCAoETW9kZRACKkcKCmVMaW5rU3RhdGUSEAoMTm90Q29u",
            "bmVjdGVkEAASDQoJQ29ubmVjdGVkEAESCgoGUGFpcmVkEAISDAoIUmVqZWN0",
            "ZWQQAypYChRlS2VlcGVyQ29tcGxleFN0YXR1cxIJCgVPbk9mZhAAEgkKBU9u",
            "T25BEAESCQoFT25PbkIQAhIQCgxPblByb2Nlc3NpbmcQAxINCglPbkludmFs",
            "aWQQBDK0AQoRZ1JwY0tlZXBlclNlcnZpY2USJQoJSGFuZHNoYWtlEgsuS2l0",
            "Q29udGV4dBoLLktpdENvbnRleHQSOwoMS2VlcGVyQWN0aW9uEhQuS2VlcGVy",
            "QWN0aW9uUmVxdWVzdBoVLktlZXBlckFjdGlvblJlc3BvbnNlEjsKDEtlZXBl",
            "ckludGVudBIULktlZXBlckludGVudFJlcXVlc3QaFS5LZWVwZXJJbnRlbnRS",
            "ZXNwb25zZTLyEAoRZ1JwY0NsaWVudFNlcnZpY2USLwoNR2V0S2l0RGV0YWls",
            "cxIRLkhhbmRzaGFrZVJlcXVlc3QaCy5LaXREZXRhaWxzEjEKDkdldEtpdFNl",
            "dHRpbmdzEhEuSGFuZHNoYWtlUmVxdWVzdBoMLktpdFNldHRpbmdzEjEKDlNl",
            "dEtpdFNldHRpbmdzEgwuS2l0U2V0dGluZ3MaES5IYW5kc2hha2VSZXF1ZXN0",
            "EikKDEdldFNvbHV0aW9ucxIJLkdldEl0ZW1zGg4uU29sdXRpb25JdGVtcxIu",
            "ChFHZXRTYXZlZFNvbHV0aW9ucxIJLkdldEl0ZW1zGg4uU29sdXRpb25JdGVt",
            "cxItChFHZXRTb2x1dGlvbnNDb3VudBILLkl0ZW1zQ291bnQaCy5JdGVtc0Nv",
            "dW50EjIKFkdldFNhdmVkU29sdXRpb25zQ291bnQSCy5JdGVtc0NvdW50Ggsu",
            "SXRlbXNDb3VudBIyCg1TYXZlU29sdXRpb25zEg4uU29sdXRpb25JdGVtcxoR",
            "LkhhbmRzaGFrZVJlcXVlc3QSOgoURGVsZXRlU2F2ZWRTb2x1dGlvbnMSDy5J",
            "dGVtc0lkUmVxdWVzdBoRLkhhbmRzaGFrZVJlcXVlc3QSKQoMR2V0R2xvRXBo",
            "ZW1zEgkuR2V0SXRlbXMaDi5HbG9FcGhlbUl0ZW1zEi4KEUdldFNhdmVkR2xv",
            "RXBoZW1zEgkuR2V0SXRlbXMaDi5HbG9FcGhlbUl0ZW1zEi0KEUdldEdsb0Vw",
            "aGVtc0NvdW50EgsuSXRlbXNDb3VudBoLLkl0ZW1zQ291bnQSMgoWR2V0U2F2",
            "ZWRHbG9FcGhlbXNDb3VudBILLkl0ZW1zQ291bnQaCy5JdGVtc0NvdW50EjIK",
            "DVNhdmVHbG9FcGhlbXMSDi5HbG9FcGhlbUl0ZW1zGhEuSGFuZHNoYWtlUmVx",
            "dWVzdBI6ChREZWxldGVTYXZlZEdsb0VwaGVtcxIPLkl0ZW1zSWRSZXF1ZXN0",
            "GhEuSGFuZHNoYWtlUmVxdWVzdBIpCgxHZXRHcHNFcGhlbXMSCS5HZXRJdGVt",
            "cxoOLkdwc0VwaGVtSXRlbXMSLgoRR2V0U2F2ZWRHcHNFcGhlbXMSCS5HZXRJ",
            "dGVtcxoOLkdwc0VwaGVtSXRlbXMSLQoRR2V0R3BzRXBoZW1zQ291bnQSCy5J",
            "dGVtc0NvdW50GgsuSXRlbXNDb3VudBIyChZHZXRTYXZlZEdwc0VwaGVtc0Nv",
            "dW50EgsuSXRlbXNDb3VudBoLLkl0ZW1zQ291bnQSMgoNU2F2ZUdwc0VwaGVt",
            "cxIOLkdwc0VwaGVtSXRlbXMaES5IYW5kc2hha2VSZXF1ZXN0EjoKFERlbGV0",
            "ZVNhdmVkR3BzRXBoZW1zEg8uSXRlbXNJZFJlcXVlc3QaES5IYW5kc2hha2VS",
            "ZXF1ZXN0EjcKE0dldFNhdGVsbGl0ZURldGFpbHMSCS5HZXRJdGVtcxoVLlNh",
            "dGVsbGl0ZURldGFpbEl0ZW1zEjwKGEdldFNhdmVkU2F0ZWxsaXRlRGV0YWls",
            "cxIJLkdldEl0ZW1zGhUuU2F0ZWxsaXRlRGV0YWlsSXRlbXMSNAoYR2V0U2F0",
            "ZWxsaXRlRGV0YWlsc0NvdW50EgsuSXRlbXNDb3VudBoLLkl0ZW1zQ291bnQS",
            "OQodR2V0U2F2ZWRTYXRlbGxpdGVEZXRhaWxzQ291bnQSCy5JdGVtc0NvdW50",
            "GgsuSXRlbXNDb3VudBJAChRTYXZlU2F0ZWxsaXRlRGV0YWlscxIVLlNhdGVs",
            "bGl0ZURldGFpbEl0ZW1zGhEuSGFuZHNoYWtlUmVxdWVzdBJBChtEZWxldGVT",
            "YXZlZFNhdGVsbGl0ZURldGFpbHMSDy5JdGVtc0lkUmVxdWVzdBoRLkhhbmRz",
            "aGFrZVJlcXVlc3QSKwoNR2V0S2l0UmF0aW5ncxIJLkdldEl0ZW1zGg8uS2l0",
            "UmF0aW5nSXRlbXMSMAoSR2V0U2F2ZWRLaXRSYXRpbmdzEgkuR2V0SXRlbXMa",
            "Dy5LaXRSYXRpbmdJdGVtcxIuChJHZXRLaXRSYXRpbmdzQ291bnQSCy5JdGVt",
            "c0NvdW50GgsuSXRlbXNDb3VudBIzChdHZXRTYXZlZEtpdFJhdGluZ3NDb3Vu",
            "dBILLkl0ZW1zQ291bnQaCy5JdGVtc0NvdW50EjQKDlNhdmVLaXRSYXRpbmdz",
            "Eg8uS2l0UmF0aW5nSXRlbXMaES5IYW5kc2hha2VSZXF1ZXN0EjsKFURlbGV0",
            "ZVNhdmVkS2l0UmF0aW5ncxIPLkl0ZW1zSWRSZXF1ZXN0GhEuSGFuZHNoYWtl",
            "UmVxdWVzdBIqCgdUdXJuT2ZmEg4uVHVybk9uUmVxdWVzdBoPLlJlc3VsdFJl",
            "c3BvbnNlEi8KDFR1cm5PbkFjdGl2ZRIOLlR1cm5PblJlcXVlc3QaDy5SZXN1",
            "bHRSZXNwb25zZRIvCgxUdXJuT25SZXNlcnYSDi5UdXJuT25SZXF1ZXN0Gg8u",
            "UmVzdWx0UmVzcG9uc2USMgoPQmFja1VwU29sdXRpb25zEg4uQmFja1VwUmVx",
            "dWVzdBoPLlJlc3VsdFJlc3BvbnNlEjIKD0JhY2tVcEdsb0VwaGVtcxIOLkJh",
            "Y2tVcFJlcXVlc3QaDy5SZXN1bHRSZXNwb25zZRIyCg9CYWNrVXBHcHNFcGhl",
            "bXMSDi5CYWNrVXBSZXF1ZXN0Gg8uUmVzdWx0UmVzcG9uc2USOQoWQmFja1Vw",
            "U2F0ZWxsaXRlRGV0YWlscxIOLkJhY2tVcFJlcXVlc3QaDy5SZXN1bHRSZXNw",
            "b25zZRIzChBCYWNrVXBLaXRSYXRpbmdzEg4uQmFja1VwUmVxdWVzdBoPLlJl",
            "c3VsdFJlc3BvbnNlQheqAhRSdHMuUnNHbnNzLkludGVyZmFjZWIGcHJvdG8z"));
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(new[] {typeof(global::Telsavel.ZalreRix.Interface.eRole), typeof(global::Telsavel.ZalreRix.Interface.eKitLabel), typeof(global::Telsavel.ZalreRix.Interface.eRating), typeof(global::Telsavel.ZalreRix.Interface.eState), typeof(global::Telsavel.ZalreRix.Interface.eStatus), typeof(global::Telsavel.ZalreRix.Interface.eConstellation), typeof(global::Telsavel.ZalreRix.Interface.eSolutionStatus), typeof(global::Telsavel.ZalreRix.Interface.eKeeperAction), typeof(global::Telsavel.ZalreRix.Interface.eKeeperEvent), typeof(global::Telsavel.ZalreRix.Interface.eKeeperTaskEvent), typeof(global::Telsavel.ZalreRix.Interface.eInternalComplexAction), typeof(global::Telsavel.ZalreRix.Interface.eLinkState), typeof(global::Telsavel.ZalreRix.Interface.eKeeperComplexStatus) }, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::Telsavel.ZalreRix.Interface.KitContext), global::Telsavel.ZalreRix.Interface.KitContext.Parser, new[]{ "Secret", "Label", "Role", "LocalcMode", "Rating", "State", "Status", "Failed" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Telsavel.ZalreRix.Interface.KeeperActionRequest), global::Telsavel.ZalreRix.Interface.KeeperActionRequest.Parser, new[]{ "Secret", "Act", "Arg" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Telsavel.ZalreRix.Interface.KeeperActionResponse), global::Telsavel.ZalreRix.Interface.KeeperActionResponse.Parser, new[]{ "Secret", "Result" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Telsavel.ZalreRix.Interface.KeeperIntentRequest), global::Telsavel.ZalreRix.Interface.KeeperIntentRequest.Parser, new[]{ "Secret", "Act" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Telsavel.ZalreRix.Interface.KeeperIntentResponse), global::Telsavel.ZalreRix.Interface.KeeperIntentResponse.Parser, new[]{ "Secret", "Result" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Telsavel.ZalreRix.Interface.TurnOnRequest), global::Telsavel.ZalreRix.Interface.TurnOnRequest.Parser, new[]{ "Secret" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Telsavel.ZalreRix.Interface.BackUpRequest), global::Telsavel.ZalreRix.Interface.BackUpRequest.Parser, new[]{ "Secret", "StartTicks", "EndTicks" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Telsavel.ZalreRix.Interface.ResultResponse), global::Telsavel.ZalreRix.Interface.ResultResponse.Parser, new[]{ "Secret", "Result" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Telsavel.ZalreRix.Interface.HandshakeRequest), global::Telsavel.ZalreRix.Interface.HandshakeRequest.Parser, new[]{ "Secret" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Telsavel.ZalreRix.Interface.KitDetails), global::Telsavel.ZalreRix.Interface.KitDetails.Parser, new[]{ "Secret", "Label", "Rating", "RemoteRating", "State", "RemoteState", "DbRating", "RecRating", "Role", "Ticks", "Solutions" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Telsavel.ZalreRix.Interface.ItemsCount), global::Telsavel.ZalreRix.Interface.ItemsCount.Parser, new[]{ "Secret", "Count" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Telsavel.ZalreRix.Interface.GetItems), global::Telsavel.ZalreRix.Interface.GetItems.Parser, new[]{ "Secret", "Skip" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Telsavel.ZalreRix.Interface.SolutionItems), global::Telsavel.ZalreRix.Interface.SolutionItems.Parser, new[]{ "Secret", "Solutions" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Telsavel.ZalreRix.Interface.ItemsIdRequest), global::Telsavel.ZalreRix.Interface.ItemsIdRequest.Parser, new[]{ "Secret", "Id" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Telsavel.ZalreRix.Interface.GloEphemItems), global::Telsavel.ZalreRix.Interface.GloEphemItems.Parser, new[]{ "Secret", "GloEphems" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Telsavel.ZalreRix.Interface.GpsEphemItems), global::Telsavel.ZalreRix.Interface.GpsEphemItems.Parser, new[]{ "Secret", "GpsEphems" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Telsavel.ZalreRix.Interface.SatelliteDetailItems), global::Telsavel.ZalreRix.Interface.SatelliteDetailItems.Parser, new[]{ "Secret", "SatelliteDetails" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Telsavel.ZalreRix.Interface.KitRatingItems), global::Telsavel.ZalreRix.Interface.KitRatingItems.Parser, new[]{ "Secret", "KitRatings" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Telsavel.ZalreRix.Interface.KitSettings), global::Telsavel.ZalreRix.Interface.KitSettings.Parser, new[]{ "Secret", "Label", "Latitude", "Longitude", "Premission" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Telsavel.ZalreRix.Interface.Solution), global::Telsavel.ZalreRix.Interface.Solution.Parser, new[]{ "Id", "ReceivedTime", "Title", "SolutionStatus", "Longitude", "Latitude", "LongitudeSt", "LatitudeSt", "Delta", "SolDateTime", "SolutionSats", "TracketSats", "SolutionAgeSec", "Rating" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Telsavel.ZalreRix.Interface.GloEphem), global::Telsavel.ZalreRix.Interface.GloEphem.Parser, new[]{ "Id", "ReceivedTime", "Prn", "Freqo", "SatType", "Reserved1", "EWeek", "ETime", "TOffset", "Nt", "Reserved2", "Issue", "Health", "PosX", "PosY", "PosZ", "VelX", "VelY", "VelZ", "LsAccX", "LsAccY", "LsAccZ", "TauN", "DeltaTauN", "Gamma", "Tk", "P", "Ft", "Age", "Flags" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Telsavel.ZalreRix.Interface.GpsEphem), global::Telsavel.ZalreRix.Interface.GpsEphem.Parser, new[]{ "Id", "ReceivedTime", "WSize", "BlFlag", "BHealth", "Prn", "BReserved", "UMsgID", "MWIdleTime", "Iodc", "Accuracy", "Week", "Iode", "Tow", "Toe", "Toc", "Af0", "Af1", "Af2", "Ms0", "Deltan", "Es", "Roota", "Omega0", "I0", "Ws", "Omegaot", "Itoet", "Cuc", "Cus", "Crc", "Crs", "Cic", "Cis", "Tgd", "Tgd2" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Telsavel.ZalreRix.Interface.SatelliteDetail), global::Telsavel.ZalreRix.Interface.SatelliteDetail.Parser, new[]{ "Id", "ReceivedTime", "UtcTime", "GpsTime", "PrnSlot", "GloFreq", "PsRange", "PsRangeStd", "Adr", "AdrStd", "Dopp", "CN0", "Locktime", "TrackingStatus" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Telsavel.ZalreRix.Interface.KitRating), global::Telsavel.ZalreRix.Interface.KitRating.Parser, new[]{ "Id", "ReceivedTime", "UtcTime", "DbRating", "RecRating", "Rating", "State", "RemoteRating", "RemoteState" }, null, null, null, null)
          }));
    }
    #endregion
  }
}

#endregion Designer generated code
