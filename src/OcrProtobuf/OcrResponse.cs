/*
 * Response message tree: a response carries codes and an optional result, which holds recognized
 * lines. Each line has UTF-8 text, a rate, a bounding box, point lists and sub-results. The
 * properties only give the shape; OcrMessage does the encoding from the descriptor.
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
namespace OcrProtobuf {

public sealed partial class OcrResponse : OcrMessage<OcrResponse> {
  public int Type { get; set; }
  public int TaskId { get; set; }
  public int ErrCode { get; set; }
  /// <summary>
  /// Null when the response has no result field, so callers must check it.
  /// </summary>
  public Types.OcrResult OcrResult { get; set; }

  public static partial class Types {
    public sealed partial class OcrResult : OcrMessage<OcrResult> {
      public pbc::RepeatedField<Types.SingleResult> SingleResult { get; } = new();
      public int Unknown1 { get; set; }
      public int Unknown2 { get; set; }

      public static partial class Types {
        public sealed partial class ResultPos : OcrMessage<ResultPos> {
          public pbc::RepeatedField<Types.PosXY> Pos { get; } = new();

          public static partial class Types {
            public sealed partial class PosXY : OcrMessage<PosXY> {
              public float X { get; set; }
              public float Y { get; set; }
            }
          }
        }

        public sealed partial class SingleResult : OcrMessage<SingleResult> {
          public ResultPos SinglePos { get; set; }
          /// <summary>
          /// Starts empty rather than null, so WriteTo omits it and readers can call ToStringUtf8
          /// without a check.
          /// </summary>
          public pb::ByteString SingleStrUtf8 { get; set; } = pb::ByteString.Empty;
          public float SingleRate { get; set; }
          /// <summary>
          /// Get-only collections are filled by MergeFrom, which appends to the list it gets
          /// through the field accessor.
          /// </summary>
          public pbc::RepeatedField<Types.OneResult> OneResult { get; } = new();
          public float Left { get; set; }
          public float Top { get; set; }
          public float Right { get; set; }
          public float Bottom { get; set; }
          public int Unknown0 { get; set; }
          public ResultPos UnknownPos { get; set; }

          public static partial class Types {
            public sealed partial class OneResult : OcrMessage<OneResult> {
              public ResultPos OnePos { get; set; }
              public pb::ByteString OneStrUtf8 { get; set; } = pb::ByteString.Empty;
            }
          }
        }
      }
    }
  }
}
}
