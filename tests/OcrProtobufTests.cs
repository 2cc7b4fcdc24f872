/*
 * Checks the reflective codec against bytes built tag by tag: a request's exact encoding and round
 * trip, decoding of a nested response that carries foreign fields, and rejection of truncated
 * input.
 */
using System;
using System.IO;
using System.Linq;
using Google.Protobuf;
using OcrProtobuf;
using Xunit;

public class OcrProtobufTests {
  /// <summary>
  /// Expected bytes of the request in the first test; the truncation test drops its last byte.
  /// </summary>
  const string RequestHex = "10011A0A0A05612E706E670A0162";

  // Writes each (field number, value) tag by tag, not through the message classes.
  static ByteString Write(params (int Field, object Value)[] fields) {
    var stream = new MemoryStream();
    var output = new CodedOutputStream(stream);
    foreach (var (field, value) in fields) {
      output.WriteTag(field, value is int ? WireFormat.WireType.Varint : value is float ? WireFormat.WireType.Fixed32 : WireFormat.WireType.LengthDelimited);
      if (value is int number) output.WriteInt32(number);
      if (value is float real) output.WriteFloat(real);
      if (value is string text) output.WriteString(text);
      if (value is ByteString bytes) output.WriteBytes(bytes);
    }
    output.Flush();
    return ByteString.CopyFrom(stream.ToArray());
  }

  /// <summary>
  /// Encodes one line: with left 20 it yields Left 20, Right 30, Top 2, Bottom 12, a second
  /// position point at X 30, and a sub-result at X 20 holding the first character.
  /// </summary>
  static ByteString Line(string text, float left) => Write(
      (1, Write((1, Write((1, left), (2, 2F))), (1, Write((1, left + 10), (2, 2F))))), (2, text), (3, 0.9F),
      (4, Write((1, Write((1, Write((1, left))))), (2, text[..1]))), (5, left), (6, 2F), (7, left + 10), (8, 12F));

  [Fact]
  public void RequestEncodesToProtobufBytes() {
    var request = new OcrRequest { TaskId = 1, PicPath = new() { PicPath = { "a.png", "b" } } };
    var bytes = request.ToByteArray();
    Assert.Equal(RequestHex, Convert.ToHexString(bytes));
    Assert.Equal(request, OcrRequest.Parser.ParseFrom(bytes));
  }

  [Fact]
  public void ResponseDecodesSkippingUnknownFields() {
    var result = Write((1, Line("你好", 1F)), (1, Line("OCR", 20F)));
    // Field 99 is not in the schema; field 1 (int32) comes as a float.
    var response = OcrResponse.Parser.ParseFrom(Write((3, -2), (99, 7), (1, 5F), (4, result)));
    // Type stays 0 because its float-typed value was skipped.
    Assert.Equal((0, -2), (response.Type, response.ErrCode));
    var lines = response.OcrResult.SingleResult;
    Assert.Equal(new[] { "你好", "OCR" }, lines.Select(line => line.SingleStrUtf8.ToStringUtf8()));
    var last = lines[1];
    Assert.Equal(new[] { 0.9F, 20F, 2F, 30F, 12F, 30F, 20F }, new[] { last.SingleRate, last.Left, last.Top,
        last.Right, last.Bottom, last.SinglePos.Pos[1].X, last.OneResult[0].OnePos.Pos[0].X });
    Assert.Equal("O", last.OneResult[0].OneStrUtf8.ToStringUtf8());
    // Re-encoding drops field 99, the skipped value and the default Type, leaving only fields 3
    // and 4.
    Assert.Equal(Write((3, -2), (4, result)), response.ToByteString());
    Assert.Contains("\"errCode\": -2, \"ocrResult\": { \"singleResult\": [ { \"singlePos\"", JsonFormatter.Default.Format(response));
  }

  [Fact]
  public void TruncatedBytesThrow() {
    // Dropping the last byte makes the data end partway through a field, so parsing throws rather
    // than returning a partial message.
    Assert.Throws<InvalidProtocolBufferException>(() => OcrRequest.Parser.ParseFrom(Convert.FromHexString(RequestHex)[..^1]));
  }
}
