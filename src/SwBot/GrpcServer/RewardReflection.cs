/*
 * Builds the protobuf file descriptor for the reward messages and service from an embedded
 * serialized descriptor, and exposes it through Descriptor. The static constructor decodes the
 * bytes, links them to the descriptors they depend on, and registers each message's CLR type,
 * parser and property names. Runtime reflection and parsing of these messages rely on this
 * descriptor.
 */
#pragma warning disable 0414, 1591, 8981
#region Designer generated code

using pbr = global::Google.Protobuf.Reflection;

namespace SwBot.GrpcServer {
  public static class RewardReflection {

    #region Descriptor
    /// <summary>File descriptor for Protos/reward.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // Returns the field set in the static constructor, which the runtime always runs before this
      // getter first executes, so callers never see null.
      get { return descriptor; }
    }
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// Runs once per AppDomain; an exception here resurfaces as TypeInitializationException on
    /// every later access.
    /// </summary>
    static RewardReflection() {
      // The string pieces are concatenated and Base64-decoded into descriptor bytes; malformed
      // text throws FormatException.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChNQcm90b3MvcmV3YXJkLnByb3RvEgZyZXdhcmQaG2dvb2dsZS9wcm90b2J1",
            "Zi9lbXB0eS5wcm90bxoTUHJvdG9zL2NvbW1vbi5wcm90byJlChVTZW5kR29v",
            "ZFJld2FyZFJlcXVlc3QSEAoIdXNlcm5hbWUYASABKAkSFQoNcGFzc3dvcmRf",
            "aGFzaBgCIAEoCRISCgppbWFnZV9kYXRhGAMgASgMEg8KB2lzX3F1aXoYBCAB",
            "KAgiggIKClJld2FyZEluZm8SGQoMdHlwZV9vZl9mYXJtGAEgASgFSACIAQES",
            "FQoIc2NlbmFyaW8YAiABKAVIAYgBARIXCgpkaWZmaWN1bHR5GAMgASgFSAKI",
            "AQESEgoFc3RhZ2UYBCABKAVIA4gBARITCgZyZXN1bHQYBSABKAVIBIgBARIY",
            "CgtyZXdhcmRfdHlwZRgGIAEoBUgFiAEBEhQKDHJld2FyZF9jb3VudBgHIAEo",
            "BUIPCg1fdHlwZV9vZl9mYXJtQgsKCV9zY2VuYXJpb0INCgtfZGlmZmljdWx0",
            "eUIICgZfc3RhZ2VCCQoHX3Jlc3VsdEIOCgxfcmV3YXJkX3R5cGUijwEKFENv",
            "bGxlY3RSZXdhcmRSZXF1ZXN0EhAKCG5pY2tuYW1lGAEgASgJEhMKC2luc3Rh",
            "bmNlX2lkGAIgASgJEiIKBnJld2FyZBgDIAEoCzISLnJld2FyZC5SZXdhcmRJ",
            "bmZvEhIKCmltYWdlX2RhdGEYBCABKAwSGAoQaXNfcmVwZWF0X2JhdHRsZRgF",
            "IAEoCDKaAQoNUmV3YXJkU2VydmljZRJCCg5TZW5kR29vZFJld2FyZBIdLnJl",
            "d2FyZC5TZW5kR29vZFJld2FyZFJlcXVlc3QaES5jb21tb24uQm9vbFJlcGx5",
            "EkUKDUNvbGxlY3RSZXdhcmQSHC5yZXdhcmQuQ29sbGVjdFJld2FyZFJlcXVl",
            "c3QaFi5nb29nbGUucHJvdG9idWYuRW1wdHlCE6oCEFN3Qm90LkdycGNTZXJ2",
            "ZXJiBnByb3RvMw=="));
      // Dependencies on the Empty type and CommonReflection must resolve first. Property names
      // follow field order, and RewardInfo's second list names oneof groups for all its fields but
      // RewardCount, giving those six presence tracking.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::Google.Protobuf.WellKnownTypes.EmptyReflection.Descriptor, global::SwBot.GrpcServer.CommonReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::SwBot.GrpcServer.SendGoodRewardRequest), global::SwBot.GrpcServer.SendGoodRewardRequest.Parser, new[]{ "Username", "PasswordHash", "ImageData", "IsQuiz" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::SwBot.GrpcServer.RewardInfo), global::SwBot.GrpcServer.RewardInfo.Parser, new[]{ "TypeOfFarm", "Scenario", "Difficulty", "Stage", "Result", "RewardType", "RewardCount" }, new[]{ "TypeOfFarm", "Scenario", "Difficulty", "Stage", "Result", "RewardType" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::SwBot.GrpcServer.CollectRewardRequest), global::SwBot.GrpcServer.CollectRewardRequest.Parser, new[]{ "Nickname", "InstanceId", "Reward", "ImageData", "IsRepeatBattle" }, null, null, null, null)
          }));
    }
    #endregion
  }
}

#endregion Designer generated code
