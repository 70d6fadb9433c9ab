/*
 * Defines the messages of the reward service: a good reward sent with its image, and a collected
 * reward whose RewardInfo keeps presence for each optional field, so an unset field stays unset on
 * the wire. Built like the messages in User.cs; RewardReflection registers the same properties.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbr = global::Google.Protobuf.Reflection;
namespace SwBot.GrpcServer {

#region Messages
[global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
public sealed partial class SendGoodRewardRequest : pb::IMessage<SendGoodRewardRequest>
    , pb::IBufferMessage
{
  private pb::UnknownFieldSet _unknownFields;

  public SendGoodRewardRequest() {
    OnConstruction();
  }

  public SendGoodRewardRequest(SendGoodRewardRequest other) : this() {
    username_ = other.username_;
    passwordHash_ = other.passwordHash_;
    imageData_ = other.imageData_;
    isQuiz_ = other.isQuiz_;
    _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
  }

  private string username_ = "";
  private string passwordHash_ = "";
  private pb::ByteString imageData_ = pb::ByteString.Empty;
  private bool isQuiz_;

  public static pb::MessageParser<SendGoodRewardRequest> Parser { get; } = new pb::MessageParser<SendGoodRewardRequest>(() => new SendGoodRewardRequest());
  public static pbr::MessageDescriptor Descriptor => RewardReflection.Descriptor.MessageTypes[0];
  pbr::MessageDescriptor pb::IMessage.Descriptor => Descriptor;
  partial void OnConstruction();
  public SendGoodRewardRequest Clone() => new SendGoodRewardRequest(this);
  public string Username { get => username_; set => username_ = pb::ProtoPreconditions.CheckNotNull(value, "value"); }
  public string PasswordHash { get => passwordHash_; set => passwordHash_ = pb::ProtoPreconditions.CheckNotNull(value, "value"); }
  public pb::ByteString ImageData { get => imageData_; set => imageData_ = pb::ProtoPreconditions.CheckNotNull(value, "value"); }
  public bool IsQuiz { get => isQuiz_; set => isQuiz_ = value; }
  public override bool Equals(object other) => Equals(other as SendGoodRewardRequest);
  public bool Equals(SendGoodRewardRequest other) => MessageCodec.Equal(this, other, _unknownFields, other?._unknownFields);
  public override int GetHashCode() => MessageCodec.Hash(this, _unknownFields);
  public override string ToString() => pb::JsonFormatter.ToDiagnosticString(this);
  public void WriteTo(pb::CodedOutputStream output) => output.WriteRawMessage(this);
  public int CalculateSize() => MessageCodec.Size(this, _unknownFields);
  public void MergeFrom(SendGoodRewardRequest other) => MessageCodec.Merge(this, other);
  public void MergeFrom(pb::CodedInputStream input) => input.ReadRawMessage(this);
  void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) => MessageCodec.Write(this, ref output, _unknownFields);
  void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) => MessageCodec.Read(this, ref input, ref _unknownFields);
}

[global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
public sealed partial class RewardInfo : pb::IMessage<RewardInfo>
    , pb::IBufferMessage
{
  private pb::UnknownFieldSet _unknownFields;

  public RewardInfo() {
    OnConstruction();
  }

  public RewardInfo(RewardInfo other) : this() {
    typeOfFarm_ = other.typeOfFarm_;
    scenario_ = other.scenario_;
    difficulty_ = other.difficulty_;
    stage_ = other.stage_;
    result_ = other.result_;
    rewardType_ = other.rewardType_;
    rewardCount_ = other.rewardCount_;
    _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
  }

  private int? typeOfFarm_;
  private int? scenario_;
  private int? difficulty_;
  private int? stage_;
  private int? result_;
  private int? rewardType_;
  private int rewardCount_;

  public static pb::MessageParser<RewardInfo> Parser { get; } = new pb::MessageParser<RewardInfo>(() => new RewardInfo());
  public static pbr::MessageDescriptor Descriptor => RewardReflection.Descriptor.MessageTypes[1];
  pbr::MessageDescriptor pb::IMessage.Descriptor => Descriptor;
  partial void OnConstruction();
  public RewardInfo Clone() => new RewardInfo(this);
  public int TypeOfFarm { get => typeOfFarm_ ?? 0; set => typeOfFarm_ = value; }
  public bool HasTypeOfFarm => typeOfFarm_.HasValue;
  public void ClearTypeOfFarm() => typeOfFarm_ = null;
  public int Scenario { get => scenario_ ?? 0; set => scenario_ = value; }
  public bool HasScenario => scenario_.HasValue;
  public void ClearScenario() => scenario_ = null;
  public int Difficulty { get => difficulty_ ?? 0; set => difficulty_ = value; }
  public bool HasDifficulty => difficulty_.HasValue;
  public void ClearDifficulty() => difficulty_ = null;
  public int Stage { get => stage_ ?? 0; set => stage_ = value; }
  public bool HasStage => stage_.HasValue;
  public void ClearStage() => stage_ = null;
  public int Result { get => result_ ?? 0; set => result_ = value; }
  public bool HasResult => result_.HasValue;
  public void ClearResult() => result_ = null;
  public int RewardType { get => rewardType_ ?? 0; set => rewardType_ = value; }
  public bool HasRewardType => rewardType_.HasValue;
  public void ClearRewardType() => rewardType_ = null;
  public int RewardCount { get => rewardCount_; set => rewardCount_ = value; }
  public override bool Equals(object other) => Equals(other as RewardInfo);
  public bool Equals(RewardInfo other) => MessageCodec.Equal(this, other, _unknownFields, other?._unknownFields);
  public override int GetHashCode() => MessageCodec.Hash(this, _unknownFields);
  public override string ToString() => pb::JsonFormatter.ToDiagnosticString(this);
  public void WriteTo(pb::CodedOutputStream output) => output.WriteRawMessage(this);
  public int CalculateSize() => MessageCodec.Size(this, _unknownFields);
  public void MergeFrom(RewardInfo other) => MessageCodec.Merge(this, other);
  public void MergeFrom(pb::CodedInputStream input) => input.ReadRawMessage(this);
  void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) => MessageCodec.Write(this, ref output, _unknownFields);
  void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) => MessageCodec.Read(this, ref input, ref _unknownFields);
}

[global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
public sealed partial class CollectRewardRequest : pb::IMessage<CollectRewardRequest>
    , pb::IBufferMessage
{
  private pb::UnknownFieldSet _unknownFields;

  public CollectRewardRequest() {
    OnConstruction();
  }

  public CollectRewardRequest(CollectRewardRequest other) : this() {
    nickname_ = other.nickname_;
    instanceId_ = other.instanceId_;
    reward_ = other.reward_?.Clone();
    imageData_ = other.imageData_;
    isRepeatBattle_ = other.isRepeatBattle_;
    _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
  }

  private string nickname_ = "";
  private string instanceId_ = "";
  private global::SwBot.GrpcServer.RewardInfo reward_;
  private pb::ByteString imageData_ = pb::ByteString.Empty;
  private bool isRepeatBattle_;

  public static pb::MessageParser<CollectRewardRequest> Parser { get; } = new pb::MessageParser<CollectRewardRequest>(() => new CollectRewardRequest());
  public static pbr::MessageDescriptor Descriptor => RewardReflection.Descriptor.MessageTypes[2];
  pbr::MessageDescriptor pb::IMessage.Descriptor => Descriptor;
  partial void OnConstruction();
  public CollectRewardRequest Clone() => new CollectRewardRequest(this);
  public string Nickname { get => nickname_; set => nickname_ = pb::ProtoPreconditions.CheckNotNull(value, "value"); }
  public string InstanceId { get => instanceId_; set => instanceId_ = pb::ProtoPreconditions.CheckNotNull(value, "value"); }
  public global::SwBot.GrpcServer.RewardInfo Reward { get => reward_; set => reward_ = value; }
  public pb::ByteString ImageData { get => imageData_; set => imageData_ = pb::ProtoPreconditions.CheckNotNull(value, "value"); }
  public bool IsRepeatBattle { get => isRepeatBattle_; set => isRepeatBattle_ = value; }
  public override bool Equals(object other) => Equals(other as CollectRewardRequest);
  public bool Equals(CollectRewardRequest other) => MessageCodec.Equal(this, other, _unknownFields, other?._unknownFields);
  public override int GetHashCode() => MessageCodec.Hash(this, _unknownFields);
  public override string ToString() => pb::JsonFormatter.ToDiagnosticString(this);
  public void WriteTo(pb::CodedOutputStream output) => output.WriteRawMessage(this);
  public int CalculateSize() => MessageCodec.Size(this, _unknownFields);
  public void MergeFrom(CollectRewardRequest other) => MessageCodec.Merge(this, other);
  public void MergeFrom(pb::CodedInputStream input) => input.ReadRawMessage(this);
  void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) => MessageCodec.Write(this, ref output, _unknownFields);
  void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) => MessageCodec.Read(this, ref input, ref _unknownFields);
}

#endregion

}

#endregion Designer generated code
