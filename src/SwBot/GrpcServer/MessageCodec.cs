/*
 * Writes, sizes, reads and compares the hand-completed messages of User.cs and Reward.cs from their
 * descriptors, so each message delegates here instead of carrying per-field code. Fields go in
 * field-number order; an implicit-presence field is skipped at its default, an optional or message
 * field when it is absent. Enums travel as numbers. Fields read with a number or wire type the
 * message does not know are kept in the message's own unknown field set and written out again.
 * Merging one message into another reads the other's bytes, which gives protobuf's merge rules.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Google.Protobuf;
using Google.Protobuf.Reflection;

namespace SwBot.GrpcServer;

/// <summary>
/// Serializes, sizes, parses, merges, compares and hashes protobuf messages from their descriptors
/// instead of per-field code. Write and Size walk the same present fields in the same order, so the
/// count from Size matches the bytes Write emits. Read consumes tags until the message ends and
/// sets each known field through its accessor. Any tag with an unknown number or a wrong wire type
/// goes into the caller's unknown set. Merge reuses Read by parsing the other message's bytes.
/// </summary>
internal static class MessageCodec
{
    public static void Write(IMessage message, ref WriteContext output, UnknownFieldSet unknownFields)
    {
        foreach (FieldDescriptor field in Present(message))
        {
            object value = field.Accessor.GetValue(message);
            // The tag packs number and wire type, e.g. field 2 length-delimited gives (2 << 3) | 2
            // = 18.
            output.WriteTag(field.FieldNumber, WireType(field));
            switch (value)
            {
                case string text: output.WriteString(text); break;
                case ByteString bytes: output.WriteBytes(bytes); break;
                case bool flag: output.WriteBool(flag); break;
                case IMessage inner: output.WriteMessage(inner); break;
                // The remaining cases are int32 and enum values; Convert.ToInt32 turns an enum
                // into its number, so an enum holding 2 is written as varint 2.
                default: output.WriteInt32(Convert.ToInt32(value)); break;
            }
        }
        // Unknown fields go after the known ones, so bytes that were kept on reading appear again
        // on output.
        unknownFields?.WriteTo(ref output);
    }

    /// <summary>
    /// Each case must mirror Write, since an enclosing message's length prefix is built from this
    /// size; a bool is one varint byte.
    /// </summary>
    public static int Size(IMessage message, UnknownFieldSet unknownFields) =>
        Present(message).Sum(field => CodedOutputStream.ComputeTagSize(field.FieldNumber) + field.Accessor.GetValue(message) switch
        {
            string text => CodedOutputStream.ComputeStringSize(text),
            ByteString bytes => CodedOutputStream.ComputeBytesSize(bytes),
            bool _ => 1,
            IMessage inner => CodedOutputStream.ComputeMessageSize(inner),
            object number => CodedOutputStream.ComputeInt32Size(Convert.ToInt32(number)),
        }) + (unknownFields?.CalculateSize() ?? 0);

    public static void Read(IMessage message, ref ParseContext input, ref UnknownFieldSet unknownFields)
    {
        uint tag;
        // ReadTag yields 0 at the end of this message's bytes, which ends the loop.
        while ((tag = input.ReadTag()) != 0)
        {
            FieldDescriptor field = message.Descriptor.FindFieldByNumber(WireFormat.GetTagFieldNumber(tag));
            // A known number with a different wire type is kept as unknown rather than read with
            // the wrong decoder.
            if (field == null || WireFormat.GetTagWireType(tag) != WireType(field))
            {
                unknownFields = UnknownFieldSet.MergeFieldFrom(unknownFields, ref input);
                continue;
            }
            object value;
            switch (field.FieldType)
            {
                case FieldType.String: value = input.ReadString(); break;
                case FieldType.Bytes: value = input.ReadBytes(); break;
                case FieldType.Bool: value = input.ReadBool(); break;
                // The raw number is boxed as the field's enum type so the accessor can store it.
                case FieldType.Enum: value = Enum.ToObject(field.EnumType.ClrType, input.ReadEnum()); break;
                case FieldType.Message:
                    // An inner message that is already set is read into, so a repeated occurrence
                    // merges into it; otherwise a new instance is created.
                    var inner = (IMessage)(field.Accessor.GetValue(message) ?? Activator.CreateInstance(field.MessageType.ClrType));
                    input.ReadMessage(inner);
                    value = inner;
                    break;
                default: value = input.ReadInt32(); break;
            }
            field.Accessor.SetValue(message, value);
        }
    }

    public static void Merge(IMessage message, IMessage other)
    {
        // A null other leaves the message unchanged.
        if (other != null) message.MergeFrom(other.ToByteString());
    }

    /// <summary>
    /// &amp;&amp; binds tighter than ||, so the same reference is equal; otherwise other must be
    /// non-null and every field must match in presence and value, as must the unknown sets.
    /// </summary>
    public static bool Equal(IMessage message, IMessage other, UnknownFieldSet unknownFields, UnknownFieldSet otherUnknownFields) =>
        ReferenceEquals(message, other) || other != null
        && message.Descriptor.Fields.InFieldNumberOrder().All(field => IsPresent(field, message) == IsPresent(field, other)
            && Equals(field.Accessor.GetValue(message), field.Accessor.GetValue(other)))
        && Equals(unknownFields, otherUnknownFields);

    /// <summary>
    /// The hash starts at 1 when there are no unknown fields, and each present field folds in as
    /// hash * 31 XOR its value's hash.
    /// </summary>
    public static int Hash(IMessage message, UnknownFieldSet unknownFields) =>
        Present(message).Aggregate(unknownFields?.GetHashCode() ?? 1, (hash, field) => hash * 31 ^ field.Accessor.GetValue(message).GetHashCode());

    private static IEnumerable<FieldDescriptor> Present(IMessage message) =>
        message.Descriptor.Fields.InFieldNumberOrder().Where(field => IsPresent(field, message));

    private static bool IsPresent(FieldDescriptor field, IMessage message)
    {
        // Without presence tracking, a field counts as present only when it differs from its
        // default: a non-empty string or byte string, true, or a nonzero number, including enum
        // values.
        if (field.HasPresence) return field.Accessor.HasValue(message);
        object value = field.Accessor.GetValue(message);
        return value is string text ? text.Length != 0
            : value is ByteString bytes ? !bytes.IsEmpty
            : value is bool flag ? flag
            : Convert.ToInt32(value) != 0;
    }

    private static WireFormat.WireType WireType(FieldDescriptor field) =>
        field.FieldType is FieldType.String or FieldType.Bytes or FieldType.Message
            ? WireFormat.WireType.LengthDelimited
            : WireFormat.WireType.Varint;
}
