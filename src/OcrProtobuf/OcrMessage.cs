/*
 * Gives every OCR message protobuf behaviour by reading its schema descriptor at run time instead
 * of using per-field code. MergeFrom dispatches each tag on the descriptor's field type, and
 * WriteTo walks the same fields back out. Size, merging, cloning, equality and hashing are all
 * derived by serializing to bytes.
 */
using pb = global::Google.Protobuf;
using pbr = global::Google.Protobuf.Reflection;
using sc = global::System.Collections;
using scg = global::System.Collections.Generic;
using static global::Google.Protobuf.MessageExtensions;
namespace OcrProtobuf {

/// <summary>
/// Implements the proto3 wire format, equality, cloning and JSON text once for every OCR message,
/// by walking the fields of its descriptor.
/// </summary>
public abstract class OcrMessage<T> : pb::IMessage<T> where T : OcrMessage<T>, new() {
  /// <summary>
  /// Static in a generic class, so each message type T caches its own descriptor.
  /// </summary>
  private static pbr::MessageDescriptor descriptor;
  public static pb::MessageParser<T> Parser { get; } = new(() => new T());

  /// <summary>Looked up on first use: OcrProtobufReflection reads Parser to build the descriptor.</summary>
  public pbr::MessageDescriptor Descriptor => descriptor ??= Find(OcrProtobufReflection.Descriptor.MessageTypes);

  /// <summary>
  /// Depth-first search through top-level and nested message types; returns null when no descriptor
  /// has T as its CLR type.
  /// </summary>
  private static pbr::MessageDescriptor Find(scg::IEnumerable<pbr::MessageDescriptor> types) {
    foreach (var type in types) {
      var found = type.ClrType == typeof(T) ? type : Find(type.NestedTypes);
      if (found != null) return found;
    }
    return null;
  }

  /// <summary>
  /// Only int32 and float use scalar wire types here; strings, bytes and nested messages all fall
  /// to length-delimited.
  /// </summary>
  private static pb::WireFormat.WireType WireType(pbr::FieldDescriptor field) => field.FieldType switch {
    pbr::FieldType.Int32 => pb::WireFormat.WireType.Varint,
    pbr::FieldType.Float => pb::WireFormat.WireType.Fixed32,
    _ => pb::WireFormat.WireType.LengthDelimited
  };

  public void MergeFrom(pb::CodedInputStream input) {
    uint tag;
    // ReadTag returns 0 at the end of the input or of the current nested message, which ends the
    // loop.
    while ((tag = input.ReadTag()) != 0) {
      var field = Descriptor.FindFieldByNumber(pb::WireFormat.GetTagFieldNumber(tag));
      // Unknown field numbers, and values sent with the wrong wire type such as a float on an
      // int32 field, are skipped and lost.
      if (field == null || pb::WireFormat.GetTagWireType(tag) != WireType(field)) {
        input.SkipLastField();
        continue;
      }
      object value;
      switch (field.FieldType) {
        case pbr::FieldType.Int32: value = input.ReadInt32(); break;
        case pbr::FieldType.Float: value = input.ReadFloat(); break;
        case pbr::FieldType.String: value = input.ReadString(); break;
        case pbr::FieldType.Bytes: value = input.ReadBytes(); break;
        default:
          // A singular message field merges into its existing instance if there is one; a repeated
          // field always gets a fresh element.
          var message = (field.IsRepeated ? null : (pb::IMessage) field.Accessor.GetValue(this))
              ?? (pb::IMessage) global::System.Activator.CreateInstance(field.MessageType.ClrType);
          input.ReadMessage(message);
          value = message;
          break;
      }
      if (field.IsRepeated) {
        ((sc::IList) field.Accessor.GetValue(this)).Add(value);
      } else {
        field.Accessor.SetValue(this, value);
      }
    }
  }

  /// <summary>Writes the fields in number order, leaving out those that hold their default.</summary>
  public void WriteTo(pb::CodedOutputStream output) {
    foreach (var field in Descriptor.Fields.InFieldNumberOrder()) {
      var value = field.Accessor.GetValue(this);
      var values = field.IsRepeated ? (sc::IEnumerable) value
          : value == null || value.Equals(0) || value.Equals(0F) || value.Equals(pb::ByteString.Empty) ? new object[0] : new[] { value };
      // Each repeated element gets its own tag, so repeated fields are written unpacked.
      foreach (var item in values) {
        output.WriteTag(field.FieldNumber, WireType(field));
        switch (item) {
          case int number: output.WriteInt32(number); break;
          case float real: output.WriteFloat(real); break;
          case string text: output.WriteString(text); break;
          case pb::ByteString bytes: output.WriteBytes(bytes); break;
          default: output.WriteMessage((pb::IMessage) item); break;
        }
      }
    }
  }

  public int CalculateSize() {
    // Size is found by a full serialization into memory, so each nested message's length prefix
    // costs a complete write of it.
    var stream = new global::System.IO.MemoryStream();
    var output = new pb::CodedOutputStream(stream);
    WriteTo(output);
    output.Flush();
    return (int) stream.Length;
  }

  /// <summary>Merges as protobuf does: the other message's bytes are parsed into this one.</summary>
  public void MergeFrom(T other) {
    if (other != null) this.MergeFrom(other.ToByteString());
  }

  public T Clone() => Parser.ParseFrom(this.ToByteArray());
  /// <summary>
  /// With fixed field order and omitted defaults, equal field values give equal bytes; GetHashCode
  /// hashes the same bytes.
  /// </summary>
  public bool Equals(T other) => other != null && this.ToByteString().Equals(other.ToByteString());
  public override bool Equals(object other) => Equals(other as T);
  public override int GetHashCode() => this.ToByteString().GetHashCode();
  public override string ToString() => pb::JsonFormatter.ToDiagnosticString(this);
}
}
