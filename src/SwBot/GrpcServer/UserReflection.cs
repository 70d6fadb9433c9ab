/*
 * Builds, once per process, the protobuf file descriptor that describes the user messages and
 * their two result enums, and exposes it through UserReflection.Descriptor. The static constructor
 * turns an embedded Base64 block into descriptor bytes. It passes those bytes to
 * FileDescriptor.FromGeneratedCode together with the Empty and Timestamp descriptors they depend
 * on. It also passes a table that links each described type to its C# class, its parser and its
 * property names. Each enum member keeps its protobuf constant name in an OriginalName attribute
 * next to a shorter C# name.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbr = global::Google.Protobuf.Reflection;
namespace SwBot.GrpcServer {

/// <summary>
/// Holds the single descriptor for this set of messages and has no instance state.
/// </summary>
public static class UserReflection {

  #region Descriptor
  /// <summary>File descriptor for Protos/user.proto</summary>
  public static pbr::FileDescriptor Descriptor {
    // Reading this property first runs the static constructor if it has not run yet, so the value
    // returned is always the built descriptor.
    get { return descriptor; }
  }
  /// <summary>
  /// Assigned only in the static constructor and never changed afterwards.
  /// </summary>
  private static pbr::FileDescriptor descriptor;
  #endregion

  #region Constructor
  /// <summary>
  /// The runtime runs this once, before the first use of the class, and blocks other threads that
  /// touch the class meanwhile, so the descriptor is built only once. If building throws, every
  /// later use of the class fails with a TypeInitializationException for the rest of the process.
  /// </summary>
  static UserReflection() {
    // The joined Base64 text is the serialized descriptor; changing any piece by hand corrupts the
    // bytes and makes building fail, so it can only be replaced as a whole.
    byte[] descriptorData = global::System.Convert.FromBase64String(
        string.Concat(
          "ChFQcm90b3MvdXNlci5wcm90bxIEdXNlchobZ29vZ2xlL3Byb3RvYnVmL2Vt",
          "cHR5LnByb3RvGh9nb29nbGUvcHJvdG9idWYvdGltZXN0YW1wLnByb3RvImIK",
          "D1JlZ2lzdGVyUmVxdWVzdBIQCghuaWNrbmFtZRgBIAEoCRIVCg1wYXNzd29y",
          "ZF9oYXNoGAIgASgJEhMKC2hhcmR3YXJlX2lkGAMgASgJEhEKCXVzZXJfaW5m",
          "bxgEIAEoDCJGCg1SZWdpc3RlclJlcGx5EiMKBnJlc3VsdBgBIAEoDjITLnVz",
          "ZXIuTmV3VXNlclJlc3VsdBIQCghuaWNrbmFtZRgCIAEoCSI2CgtVc2VyUmVx",
          "dWVzdBIQCgh1c2VybmFtZRgBIAEoCRIVCg1wYXNzd29yZF9oYXNoGAIgASgJ",
          "IlMKE1VzZXJIYXJkd2FyZVJlcXVlc3QSEAoIdXNlcm5hbWUYASABKAkSFQoN",
          "cGFzc3dvcmRfaGFzaBgCIAEoCRITCgtoYXJkd2FyZV9pZBgDIAEoCSKLAQoO",
          "TGljZW5zZVJlcXVlc3QSEAoIbmlja25hbWUYASABKAkSFQoNcGFzc3dvcmRf",
          "aGFzaBgCIAEoCRITCgtoYXJkd2FyZV9pZBgDIAEoCRITCgtpbnN0YW5jZV9p",
          "ZBgEIAEoCRIVCg1pbnN0YW5jZV9uYW1lGAUgASgJEg8KB3ZlcnNpb24YBiAB",
          "KAkinwEKDExpY2Vuc2VSZXBseRIhCgZzdGF0dXMYASABKA4yES51c2VyLkxv",
          "Z2luUmVzdWx0EjQKEGRhdGVfZW5kX2xpY2VuY2UYAiABKAsyGi5nb29nbGUu",
          "cHJvdG9idWYuVGltZXN0YW1wEiMKG2NvdW50X29mX2F2YWlsYWJsZV9pbnN0",
          "YW5jZRgDIAEoBRIRCglpc19iYW5uZWQYBCABKAgiPQoUQ2xvc2VJbnN0YW5j",
          "ZVJlcXVlc3QSEAoIbmlja25hbWUYASABKAkSEwoLaW5zdGFuY2VfaWQYAiAB",
          "KAkiHgoNR2V0VG9rZW5SZXBseRINCgV0b2tlbhgBIAEoCSJGChBHZXRVc2Vy",
          "SW5mb1JlcGx5EhkKEWF2YWlsYWJsZV92ZXJzaW9uGAEgASgJEhcKD2NvbGxl",
          "Y3RfcmV3YXJkcxgCIAEoCCqtAQoNTmV3VXNlclJlc3VsdBIfChtORVdfVVNF",
          "Ul9SRVNVTFRfVU5TUEVDSUZJRUQQABIbChdORVdfVVNFUl9SRVNVTFRfU1VD",
          "Q0VTUxABEi8KK05FV19VU0VSX1JFU1VMVF9OSUNLTkFNRV9BTFJFQURZX1JF",
          "R0lTVEVSRUQQAhItCilORVdfVVNFUl9SRVNVTFRfVFJZX0NSRUFURV9TRUNP",
          "TkRfQUNDT1VOVBADKpYCCgtMb2dpblJlc3VsdBIcChhMT0dJTl9SRVNVTFRf",
          "VU5TUEVDSUZJRUQQABIYChRMT0dJTl9SRVNVTFRfU1VDQ0VTUxABEisKJ0xP",
          "R0lOX1JFU1VMVF9XUk9OR19QQVNTV09SRF9PUl9OSUNLTkFNRRACEiIKHkxP",
          "R0lOX1JFU1VMVF9XUk9OR19IQVJEV0FSRV9JRBADEiAKHExPR0lOX1JFU1VM",
          "VF9FWFBJUkVEX0xJQ0VOU0UQBBIsCihMT0dJTl9SRVNVTFRfQUxSRUFEWV9N",
          "QVhfSU5TVEFOQ0VfT1BFTkVEEAUSLgoqTE9HSU5fUkVTVUxUX1NXX0JPVF9N",
          "QU5BR0VSX0FMUkVBRFlfT1BFTkVEEAYyygIKC1VzZXJTZXJ2aWNlEj0KD1Jl",
          "Z2lzdGVyTmV3VXNlchIVLnVzZXIuUmVnaXN0ZXJSZXF1ZXN0GhMudXNlci5S",
          "ZWdpc3RlclJlcGx5EkUKE0dldFRva2VuRm9yVGVsZWdyYW0SGS51c2VyLlVz",
          "ZXJIYXJkd2FyZVJlcXVlc3QaEy51c2VyLkdldFRva2VuUmVwbHkSOAoLR2V0",
          "VXNlckluZm8SES51c2VyLlVzZXJSZXF1ZXN0GhYudXNlci5HZXRVc2VySW5m",
          "b1JlcGx5EjYKCkdldExpY2Vuc2USFC51c2VyLkxpY2Vuc2VSZXF1ZXN0GhIu",
          "dXNlci5MaWNlbnNlUmVwbHkSQwoNQ2xvc2VJbnN0YW5jZRIaLnVzZXIuQ2xv",
          "c2VJbnN0YW5jZVJlcXVlc3QaFi5nb29nbGUucHJvdG9idWYuRW1wdHlCE6oC",
          "EFN3Qm90LkdycGNTZXJ2ZXJiBnByb3RvMw=="));
    // Empty and Timestamp are supplied because the described types refer to them. The type table
    // lists the two enums first and then the nine messages, each with its parser and its property
    // names in declaration order. These lists must line up with the declarations in the bytes, or
    // building fails or binds properties to the wrong fields.
    descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
        new pbr::FileDescriptor[] { global::Google.Protobuf.WellKnownTypes.EmptyReflection.Descriptor, global::Google.Protobuf.WellKnownTypes.TimestampReflection.Descriptor, },
        new pbr::GeneratedClrTypeInfo(new[] { typeof(global::SwBot.GrpcServer.NewUserResult), typeof(global::SwBot.GrpcServer.LoginResult), }, null, new pbr::GeneratedClrTypeInfo[] {
          new pbr::GeneratedClrTypeInfo(typeof(global::SwBot.GrpcServer.RegisterRequest), global::SwBot.GrpcServer.RegisterRequest.Parser, new[] { "Nickname", "PasswordHash", "HardwareId", "UserInfo" }, null, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::SwBot.GrpcServer.RegisterReply), global::SwBot.GrpcServer.RegisterReply.Parser, new[] { "Result", "Nickname" }, null, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::SwBot.GrpcServer.UserRequest), global::SwBot.GrpcServer.UserRequest.Parser, new[] { "Username", "PasswordHash" }, null, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::SwBot.GrpcServer.UserHardwareRequest), global::SwBot.GrpcServer.UserHardwareRequest.Parser, new[] { "Username", "PasswordHash", "HardwareId" }, null, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::SwBot.GrpcServer.LicenseRequest), global::SwBot.GrpcServer.LicenseRequest.Parser, new[] { "Nickname", "PasswordHash", "HardwareId", "InstanceId", "InstanceName", "Version" }, null, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::SwBot.GrpcServer.LicenseReply), global::SwBot.GrpcServer.LicenseReply.Parser, new[] { "Status", "DateEndLicence", "CountOfAvailableInstance", "IsBanned" }, null, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::SwBot.GrpcServer.CloseInstanceRequest), global::SwBot.GrpcServer.CloseInstanceRequest.Parser, new[] { "Nickname", "InstanceId" }, null, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::SwBot.GrpcServer.GetTokenReply), global::SwBot.GrpcServer.GetTokenReply.Parser, new[] { "Token" }, null, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::SwBot.GrpcServer.GetUserInfoReply), global::SwBot.GrpcServer.GetUserInfoReply.Parser, new[] { "AvailableVersion", "CollectRewards" }, null, null, null, null)
        }));
  }
  #endregion

}

#region Enums
/// <summary>
/// Outcome of registering a new user, carried in RegisterReply's result field.
/// </summary>
public enum NewUserResult {
  /// <summary>
  /// OriginalName keeps the protobuf constant name, which protobuf uses for JSON and reflection,
  /// while C# code uses the shorter member name.
  /// </summary>
  [pbr::OriginalName("NEW_USER_RESULT_UNSPECIFIED")] Unspecified = 0,
  [pbr::OriginalName("NEW_USER_RESULT_SUCCESS")] Success = 1,
  /// <summary>
  /// A nickname that is already taken gets its own code, separate from the second-account case
  /// below.
  /// </summary>
  [pbr::OriginalName("NEW_USER_RESULT_NICKNAME_ALREADY_REGISTERED")] NicknameAlreadyRegistered = 2,
  /// <summary>
  /// Попытка создать аккаунт со второго Hardware Id
  /// </summary>
  [pbr::OriginalName("NEW_USER_RESULT_TRY_CREATE_SECOND_ACCOUNT")] TryCreateSecondAccount = 3,
}

/// <summary>
/// Outcome codes for a login or licence check; 0 is Unspecified, so an unset status is never read
/// as Success.
/// </summary>
public enum LoginResult {
  [pbr::OriginalName("LOGIN_RESULT_UNSPECIFIED")] Unspecified = 0,
  [pbr::OriginalName("LOGIN_RESULT_SUCCESS")] Success = 1,
  /// <summary>
  /// One code covers both a wrong password and an unknown nickname, so a caller cannot tell which
  /// of the two was wrong.
  /// </summary>
  [pbr::OriginalName("LOGIN_RESULT_WRONG_PASSWORD_OR_NICKNAME")] WrongPasswordOrNickname = 2,
  /// <summary>
  /// The credentials matched, but the hardware id sent does not match the one the account expects.
  /// </summary>
  [pbr::OriginalName("LOGIN_RESULT_WRONG_HARDWARE_ID")] WrongHardwareId = 3,
  /// <summary>
  /// A separate code for a licence whose end date has passed, distinct from a credential failure.
  /// </summary>
  [pbr::OriginalName("LOGIN_RESULT_EXPIRED_LICENSE")] ExpiredLicense = 4,
  /// <summary>
  /// Превышено кол-во одновременно открытых экземпляров
  /// </summary>
  [pbr::OriginalName("LOGIN_RESULT_ALREADY_MAX_INSTANCE_OPENED")] AlreadyMaxInstanceOpened = 5,
  /// <summary>
  /// Sw Bot Manager уже открыт (не мог закрыться нормально)
  /// </summary>
  [pbr::OriginalName("LOGIN_RESULT_SW_BOT_MANAGER_ALREADY_OPENED")] SwBotManagerAlreadyOpened = 6,
}

#endregion

}

#endregion Designer generated code
