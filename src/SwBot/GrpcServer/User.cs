/*
 * Defines the request and reply messages the account and licence service exchanges, each as a
 * sealed partial class that holds its fields with proto3 defaults. Every constructor calls
 * OnConstruction. Each copy constructor first chains to the default constructor, then copies every
 * field and clones the set of unrecognised fields, so a copy writes back out everything that was
 * read. The field number constants fix each field's tag on the wire. UserReflection registers the
 * same fields by property name in the same order, so the two must change together.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace SwBot.GrpcServer {

#region Messages
[global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
public sealed partial class RegisterRequest : pb::IMessage<RegisterRequest>
    , pb::IBufferMessage
{
  /// <summary>
  /// Keeps fields read from the wire whose numbers this message does not know, so they survive a
  /// copy and are written out again; it is not assigned here, so it starts as null.
  /// </summary>
  private pb::UnknownFieldSet _unknownFields;

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public RegisterRequest() {
    // OnConstruction runs before any field is set, including during a copy, because the copy
    // constructor reaches this body through this() before it copies anything.
    OnConstruction();
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public RegisterRequest(RegisterRequest other) : this() {
    // Strings are immutable, so copying the references is enough to make the copy independent of
    // the original.
    nickname_ = other.nickname_;
    passwordHash_ = other.passwordHash_;
    hardwareId_ = other.hardwareId_;
    // ByteString is immutable as well, so the copy can share the same byte content without the two
    // messages affecting each other.
    userInfo_ = other.userInfo_;
    // The unknown fields are cloned rather than shared, so later changes to the copy's unknown
    // fields do not reach the original.
    _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
  }

  /// <summary>Field number for the "nickname" field.</summary>
  public const int NicknameFieldNumber = 1;
  /// <summary>Field number for the "password_hash" field.</summary>
  public const int PasswordHashFieldNumber = 2;
  /// <summary>Field number for the "hardware_id" field.</summary>
  public const int HardwareIdFieldNumber = 3;
  /// <summary>Field number for the "user_info" field.</summary>
  public const int UserInfoFieldNumber = 4;
  /// <summary>
  /// Each field starts at its proto3 default, an empty string or empty bytes, so an unset field
  /// holds an empty value rather than null.
  /// </summary>
  private string nickname_ = "";
  private string passwordHash_ = "";
  private string hardwareId_ = "";
  /// <summary>
  /// User info is kept as raw bytes under field four; nothing shown here parses its content.
  /// </summary>
  private pb::ByteString userInfo_ = pb::ByteString.Empty;

  public static pb::MessageParser<RegisterRequest> Parser { get; } = new pb::MessageParser<RegisterRequest>(() => new RegisterRequest());
  public static pbr::MessageDescriptor Descriptor => UserReflection.Descriptor.MessageTypes[0];
  pbr::MessageDescriptor pb::IMessage.Descriptor => Descriptor;
  partial void OnConstruction();
  public RegisterRequest Clone() => new RegisterRequest(this);
  public string Nickname { get => nickname_; set => nickname_ = pb::ProtoPreconditions.CheckNotNull(value, "value"); }
  public string PasswordHash { get => passwordHash_; set => passwordHash_ = pb::ProtoPreconditions.CheckNotNull(value, "value"); }
  public string HardwareId { get => hardwareId_; set => hardwareId_ = pb::ProtoPreconditions.CheckNotNull(value, "value"); }
  public pb::ByteString UserInfo { get => userInfo_; set => userInfo_ = pb::ProtoPreconditions.CheckNotNull(value, "value"); }
  public override bool Equals(object other) => Equals(other as RegisterRequest);
  public bool Equals(RegisterRequest other) => MessageCodec.Equal(this, other, _unknownFields, other?._unknownFields);
  public override int GetHashCode() => MessageCodec.Hash(this, _unknownFields);
  public override string ToString() => pb::JsonFormatter.ToDiagnosticString(this);
  public void WriteTo(pb::CodedOutputStream output) => output.WriteRawMessage(this);
  public int CalculateSize() => MessageCodec.Size(this, _unknownFields);
  public void MergeFrom(RegisterRequest other) => MessageCodec.Merge(this, other);
  public void MergeFrom(pb::CodedInputStream input) => input.ReadRawMessage(this);
  void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) => MessageCodec.Write(this, ref output, _unknownFields);
  void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) => MessageCodec.Read(this, ref input, ref _unknownFields);
}

[global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
public sealed partial class RegisterReply : pb::IMessage<RegisterReply>
    , pb::IBufferMessage
{
  private pb::UnknownFieldSet _unknownFields;

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public RegisterReply() {
    OnConstruction();
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public RegisterReply(RegisterReply other) : this() {
    result_ = other.result_;
    nickname_ = other.nickname_;
    _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
  }

  /// <summary>Field number for the "result" field.</summary>
  public const int ResultFieldNumber = 1;
  /// <summary>Field number for the "nickname" field.</summary>
  public const int NicknameFieldNumber = 2;
  /// <summary>
  /// The result starts at Unspecified, value 0, which is the proto3 default, so a reply whose
  /// result was never set reads as Unspecified and never as Success.
  /// </summary>
  private global::SwBot.GrpcServer.NewUserResult result_ = global::SwBot.GrpcServer.NewUserResult.Unspecified;
  private string nickname_ = "";

  public static pb::MessageParser<RegisterReply> Parser { get; } = new pb::MessageParser<RegisterReply>(() => new RegisterReply());
  public static pbr::MessageDescriptor Descriptor => UserReflection.Descriptor.MessageTypes[1];
  pbr::MessageDescriptor pb::IMessage.Descriptor => Descriptor;
  partial void OnConstruction();
  public RegisterReply Clone() => new RegisterReply(this);
  public global::SwBot.GrpcServer.NewUserResult Result { get => result_; set => result_ = value; }
  public string Nickname { get => nickname_; set => nickname_ = pb::ProtoPreconditions.CheckNotNull(value, "value"); }
  public override bool Equals(object other) => Equals(other as RegisterReply);
  public bool Equals(RegisterReply other) => MessageCodec.Equal(this, other, _unknownFields, other?._unknownFields);
  public override int GetHashCode() => MessageCodec.Hash(this, _unknownFields);
  public override string ToString() => pb::JsonFormatter.ToDiagnosticString(this);
  public void WriteTo(pb::CodedOutputStream output) => output.WriteRawMessage(this);
  public int CalculateSize() => MessageCodec.Size(this, _unknownFields);
  public void MergeFrom(RegisterReply other) => MessageCodec.Merge(this, other);
  public void MergeFrom(pb::CodedInputStream input) => input.ReadRawMessage(this);
  void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) => MessageCodec.Write(this, ref output, _unknownFields);
  void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) => MessageCodec.Read(this, ref input, ref _unknownFields);
}

[global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
public sealed partial class UserRequest : pb::IMessage<UserRequest>
    , pb::IBufferMessage
{
  private pb::UnknownFieldSet _unknownFields;

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public UserRequest() {
    OnConstruction();
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public UserRequest(UserRequest other) : this() {
    username_ = other.username_;
    passwordHash_ = other.passwordHash_;
    _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
  }

  /// <summary>Field number for the "username" field.</summary>
  public const int UsernameFieldNumber = 1;
  /// <summary>Field number for the "password_hash" field.</summary>
  public const int PasswordHashFieldNumber = 2;
  /// <summary>
  /// Unlike the other requests, this one names the account by username, not by nickname.
  /// </summary>
  private string username_ = "";
  private string passwordHash_ = "";

  public static pb::MessageParser<UserRequest> Parser { get; } = new pb::MessageParser<UserRequest>(() => new UserRequest());
  public static pbr::MessageDescriptor Descriptor => UserReflection.Descriptor.MessageTypes[2];
  pbr::MessageDescriptor pb::IMessage.Descriptor => Descriptor;
  partial void OnConstruction();
  public UserRequest Clone() => new UserRequest(this);
  public string Username { get => username_; set => username_ = pb::ProtoPreconditions.CheckNotNull(value, "value"); }
  public string PasswordHash { get => passwordHash_; set => passwordHash_ = pb::ProtoPreconditions.CheckNotNull(value, "value"); }
  public override bool Equals(object other) => Equals(other as UserRequest);
  public bool Equals(UserRequest other) => MessageCodec.Equal(this, other, _unknownFields, other?._unknownFields);
  public override int GetHashCode() => MessageCodec.Hash(this, _unknownFields);
  public override string ToString() => pb::JsonFormatter.ToDiagnosticString(this);
  public void WriteTo(pb::CodedOutputStream output) => output.WriteRawMessage(this);
  public int CalculateSize() => MessageCodec.Size(this, _unknownFields);
  public void MergeFrom(UserRequest other) => MessageCodec.Merge(this, other);
  public void MergeFrom(pb::CodedInputStream input) => input.ReadRawMessage(this);
  void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) => MessageCodec.Write(this, ref output, _unknownFields);
  void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) => MessageCodec.Read(this, ref input, ref _unknownFields);
}

[global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
public sealed partial class UserHardwareRequest : pb::IMessage<UserHardwareRequest>
    , pb::IBufferMessage
{
  private pb::UnknownFieldSet _unknownFields;

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public UserHardwareRequest() {
    OnConstruction();
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public UserHardwareRequest(UserHardwareRequest other) : this() {
    // Carries the same credentials as UserRequest plus the hardware id of the calling machine.
    username_ = other.username_;
    passwordHash_ = other.passwordHash_;
    hardwareId_ = other.hardwareId_;
    _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
  }

  private string username_ = "";
  private string passwordHash_ = "";
  private string hardwareId_ = "";

  public static pb::MessageParser<UserHardwareRequest> Parser { get; } = new pb::MessageParser<UserHardwareRequest>(() => new UserHardwareRequest());
  public static pbr::MessageDescriptor Descriptor => UserReflection.Descriptor.MessageTypes[3];
  pbr::MessageDescriptor pb::IMessage.Descriptor => Descriptor;
  partial void OnConstruction();
  public UserHardwareRequest Clone() => new UserHardwareRequest(this);
  public string Username { get => username_; set => username_ = pb::ProtoPreconditions.CheckNotNull(value, "value"); }
  public string PasswordHash { get => passwordHash_; set => passwordHash_ = pb::ProtoPreconditions.CheckNotNull(value, "value"); }
  public string HardwareId { get => hardwareId_; set => hardwareId_ = pb::ProtoPreconditions.CheckNotNull(value, "value"); }
  public override bool Equals(object other) => Equals(other as UserHardwareRequest);
  public bool Equals(UserHardwareRequest other) => MessageCodec.Equal(this, other, _unknownFields, other?._unknownFields);
  public override int GetHashCode() => MessageCodec.Hash(this, _unknownFields);
  public override string ToString() => pb::JsonFormatter.ToDiagnosticString(this);
  public void WriteTo(pb::CodedOutputStream output) => output.WriteRawMessage(this);
  public int CalculateSize() => MessageCodec.Size(this, _unknownFields);
  public void MergeFrom(UserHardwareRequest other) => MessageCodec.Merge(this, other);
  public void MergeFrom(pb::CodedInputStream input) => input.ReadRawMessage(this);
  void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) => MessageCodec.Write(this, ref output, _unknownFields);
  void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) => MessageCodec.Read(this, ref input, ref _unknownFields);
}

[global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
public sealed partial class LicenseRequest : pb::IMessage<LicenseRequest>
    , pb::IBufferMessage
{
  private pb::UnknownFieldSet _unknownFields;

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public LicenseRequest() {
    OnConstruction();
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public LicenseRequest(LicenseRequest other) : this() {
    // Six values are copied: the nickname and password hash, the hardware id, and the instance id,
    // instance name and version of the running copy.
    nickname_ = other.nickname_;
    passwordHash_ = other.passwordHash_;
    hardwareId_ = other.hardwareId_;
    instanceId_ = other.instanceId_;
    instanceName_ = other.instanceName_;
    version_ = other.version_;
    _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
  }

  private string nickname_ = "";
  private string passwordHash_ = "";
  private string hardwareId_ = "";
  private string instanceId_ = "";
  private string instanceName_ = "";
  private string version_ = "";

  public static pb::MessageParser<LicenseRequest> Parser { get; } = new pb::MessageParser<LicenseRequest>(() => new LicenseRequest());
  public static pbr::MessageDescriptor Descriptor => UserReflection.Descriptor.MessageTypes[4];
  pbr::MessageDescriptor pb::IMessage.Descriptor => Descriptor;
  partial void OnConstruction();
  public LicenseRequest Clone() => new LicenseRequest(this);
  public string Nickname { get => nickname_; set => nickname_ = pb::ProtoPreconditions.CheckNotNull(value, "value"); }
  public string PasswordHash { get => passwordHash_; set => passwordHash_ = pb::ProtoPreconditions.CheckNotNull(value, "value"); }
  public string HardwareId { get => hardwareId_; set => hardwareId_ = pb::ProtoPreconditions.CheckNotNull(value, "value"); }
  public string InstanceId { get => instanceId_; set => instanceId_ = pb::ProtoPreconditions.CheckNotNull(value, "value"); }
  public string InstanceName { get => instanceName_; set => instanceName_ = pb::ProtoPreconditions.CheckNotNull(value, "value"); }
  public string Version { get => version_; set => version_ = pb::ProtoPreconditions.CheckNotNull(value, "value"); }
  public override bool Equals(object other) => Equals(other as LicenseRequest);
  public bool Equals(LicenseRequest other) => MessageCodec.Equal(this, other, _unknownFields, other?._unknownFields);
  public override int GetHashCode() => MessageCodec.Hash(this, _unknownFields);
  public override string ToString() => pb::JsonFormatter.ToDiagnosticString(this);
  public void WriteTo(pb::CodedOutputStream output) => output.WriteRawMessage(this);
  public int CalculateSize() => MessageCodec.Size(this, _unknownFields);
  public void MergeFrom(LicenseRequest other) => MessageCodec.Merge(this, other);
  public void MergeFrom(pb::CodedInputStream input) => input.ReadRawMessage(this);
  void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) => MessageCodec.Write(this, ref output, _unknownFields);
  void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) => MessageCodec.Read(this, ref input, ref _unknownFields);
}

[global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
public sealed partial class LicenseReply : pb::IMessage<LicenseReply>
    , pb::IBufferMessage
{
  private pb::UnknownFieldSet _unknownFields;

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public LicenseReply() {
    OnConstruction();
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public LicenseReply(LicenseReply other) : this() {
    status_ = other.status_;
    // The licence end date is the only message-typed field in these classes, so it is deep-copied
    // with Clone; a null end date stays null and is not replaced by an empty timestamp.
    dateEndLicence_ = other.dateEndLicence_ != null ? other.dateEndLicence_.Clone() : null;
    // The available-instance count and the banned flag are copied by value.
    countOfAvailableInstance_ = other.countOfAvailableInstance_;
    isBanned_ = other.isBanned_;
    _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
  }

  private global::SwBot.GrpcServer.LoginResult status_ = global::SwBot.GrpcServer.LoginResult.Unspecified;
  private global::Google.Protobuf.WellKnownTypes.Timestamp dateEndLicence_;
  private int countOfAvailableInstance_;
  private bool isBanned_;

  public static pb::MessageParser<LicenseReply> Parser { get; } = new pb::MessageParser<LicenseReply>(() => new LicenseReply());
  public static pbr::MessageDescriptor Descriptor => UserReflection.Descriptor.MessageTypes[5];
  pbr::MessageDescriptor pb::IMessage.Descriptor => Descriptor;
  partial void OnConstruction();
  public LicenseReply Clone() => new LicenseReply(this);
  public global::SwBot.GrpcServer.LoginResult Status { get => status_; set => status_ = value; }
  public global::Google.Protobuf.WellKnownTypes.Timestamp DateEndLicence { get => dateEndLicence_; set => dateEndLicence_ = value; }
  public int CountOfAvailableInstance { get => countOfAvailableInstance_; set => countOfAvailableInstance_ = value; }
  public bool IsBanned { get => isBanned_; set => isBanned_ = value; }
  public override bool Equals(object other) => Equals(other as LicenseReply);
  public bool Equals(LicenseReply other) => MessageCodec.Equal(this, other, _unknownFields, other?._unknownFields);
  public override int GetHashCode() => MessageCodec.Hash(this, _unknownFields);
  public override string ToString() => pb::JsonFormatter.ToDiagnosticString(this);
  public void WriteTo(pb::CodedOutputStream output) => output.WriteRawMessage(this);
  public int CalculateSize() => MessageCodec.Size(this, _unknownFields);
  public void MergeFrom(LicenseReply other) => MessageCodec.Merge(this, other);
  public void MergeFrom(pb::CodedInputStream input) => input.ReadRawMessage(this);
  void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) => MessageCodec.Write(this, ref output, _unknownFields);
  void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) => MessageCodec.Read(this, ref input, ref _unknownFields);
}

[global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
public sealed partial class CloseInstanceRequest : pb::IMessage<CloseInstanceRequest>
    , pb::IBufferMessage
{
  private pb::UnknownFieldSet _unknownFields;

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public CloseInstanceRequest() {
    OnConstruction();
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public CloseInstanceRequest(CloseInstanceRequest other) : this() {
    // A copy to close is named by nickname and instance id only, with no password hash or hardware
    // id.
    nickname_ = other.nickname_;
    instanceId_ = other.instanceId_;
    _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
  }

  private string nickname_ = "";
  private string instanceId_ = "";

  public static pb::MessageParser<CloseInstanceRequest> Parser { get; } = new pb::MessageParser<CloseInstanceRequest>(() => new CloseInstanceRequest());
  public static pbr::MessageDescriptor Descriptor => UserReflection.Descriptor.MessageTypes[6];
  pbr::MessageDescriptor pb::IMessage.Descriptor => Descriptor;
  partial void OnConstruction();
  public CloseInstanceRequest Clone() => new CloseInstanceRequest(this);
  public string Nickname { get => nickname_; set => nickname_ = pb::ProtoPreconditions.CheckNotNull(value, "value"); }
  public string InstanceId { get => instanceId_; set => instanceId_ = pb::ProtoPreconditions.CheckNotNull(value, "value"); }
  public override bool Equals(object other) => Equals(other as CloseInstanceRequest);
  public bool Equals(CloseInstanceRequest other) => MessageCodec.Equal(this, other, _unknownFields, other?._unknownFields);
  public override int GetHashCode() => MessageCodec.Hash(this, _unknownFields);
  public override string ToString() => pb::JsonFormatter.ToDiagnosticString(this);
  public void WriteTo(pb::CodedOutputStream output) => output.WriteRawMessage(this);
  public int CalculateSize() => MessageCodec.Size(this, _unknownFields);
  public void MergeFrom(CloseInstanceRequest other) => MessageCodec.Merge(this, other);
  public void MergeFrom(pb::CodedInputStream input) => input.ReadRawMessage(this);
  void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) => MessageCodec.Write(this, ref output, _unknownFields);
  void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) => MessageCodec.Read(this, ref input, ref _unknownFields);
}

[global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
public sealed partial class GetTokenReply : pb::IMessage<GetTokenReply>
    , pb::IBufferMessage
{
  private pb::UnknownFieldSet _unknownFields;

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public GetTokenReply() {
    OnConstruction();
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public GetTokenReply(GetTokenReply other) : this() {
    // The reply carries nothing but the token string.
    token_ = other.token_;
    _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
  }

  private string token_ = "";

  public static pb::MessageParser<GetTokenReply> Parser { get; } = new pb::MessageParser<GetTokenReply>(() => new GetTokenReply());
  public static pbr::MessageDescriptor Descriptor => UserReflection.Descriptor.MessageTypes[7];
  pbr::MessageDescriptor pb::IMessage.Descriptor => Descriptor;
  partial void OnConstruction();
  public GetTokenReply Clone() => new GetTokenReply(this);
  public string Token { get => token_; set => token_ = pb::ProtoPreconditions.CheckNotNull(value, "value"); }
  public override bool Equals(object other) => Equals(other as GetTokenReply);
  public bool Equals(GetTokenReply other) => MessageCodec.Equal(this, other, _unknownFields, other?._unknownFields);
  public override int GetHashCode() => MessageCodec.Hash(this, _unknownFields);
  public override string ToString() => pb::JsonFormatter.ToDiagnosticString(this);
  public void WriteTo(pb::CodedOutputStream output) => output.WriteRawMessage(this);
  public int CalculateSize() => MessageCodec.Size(this, _unknownFields);
  public void MergeFrom(GetTokenReply other) => MessageCodec.Merge(this, other);
  public void MergeFrom(pb::CodedInputStream input) => input.ReadRawMessage(this);
  void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) => MessageCodec.Write(this, ref output, _unknownFields);
  void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) => MessageCodec.Read(this, ref input, ref _unknownFields);
}

[global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
public sealed partial class GetUserInfoReply : pb::IMessage<GetUserInfoReply>
    , pb::IBufferMessage
{
  private pb::UnknownFieldSet _unknownFields;

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public GetUserInfoReply() {
    OnConstruction();
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public GetUserInfoReply(GetUserInfoReply other) : this() {
    // Copies the available version and the rewards flag, the only two values this reply holds.
    availableVersion_ = other.availableVersion_;
    collectRewards_ = other.collectRewards_;
    _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
  }

  private string availableVersion_ = "";
  private bool collectRewards_;

  public static pb::MessageParser<GetUserInfoReply> Parser { get; } = new pb::MessageParser<GetUserInfoReply>(() => new GetUserInfoReply());
  public static pbr::MessageDescriptor Descriptor => UserReflection.Descriptor.MessageTypes[8];
  pbr::MessageDescriptor pb::IMessage.Descriptor => Descriptor;
  partial void OnConstruction();
  public GetUserInfoReply Clone() => new GetUserInfoReply(this);
  public string AvailableVersion { get => availableVersion_; set => availableVersion_ = pb::ProtoPreconditions.CheckNotNull(value, "value"); }
  public bool CollectRewards { get => collectRewards_; set => collectRewards_ = value; }
  public override bool Equals(object other) => Equals(other as GetUserInfoReply);
  public bool Equals(GetUserInfoReply other) => MessageCodec.Equal(this, other, _unknownFields, other?._unknownFields);
  public override int GetHashCode() => MessageCodec.Hash(this, _unknownFields);
  public override string ToString() => pb::JsonFormatter.ToDiagnosticString(this);
  public void WriteTo(pb::CodedOutputStream output) => output.WriteRawMessage(this);
  public int CalculateSize() => MessageCodec.Size(this, _unknownFields);
  public void MergeFrom(GetUserInfoReply other) => MessageCodec.Merge(this, other);
  public void MergeFrom(pb::CodedInputStream input) => input.ReadRawMessage(this);
  void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) => MessageCodec.Write(this, ref output, _unknownFields);
  void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) => MessageCodec.Read(this, ref input, ref _unknownFields);
}

#endregion

}

#endregion Designer generated code
