/*
 * Request message holding a task id and a nested PicPaths list; its encoding comes from OcrMessage
 * and the schema descriptor.
 */
using pbc = global::Google.Protobuf.Collections;
namespace OcrProtobuf {

public sealed partial class OcrRequest : OcrMessage<OcrRequest> {
  public int Unknow { get; set; }
  public int TaskId { get; set; }
  public Types.PicPaths PicPath { get; set; }

  public static partial class Types {
    public sealed partial class PicPaths : OcrMessage<PicPaths> {
      public pbc::RepeatedField<string> PicPath { get; } = new();
    }
  }
}
}
