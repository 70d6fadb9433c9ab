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
}

#endregion

}

#endregion Designer generated code
