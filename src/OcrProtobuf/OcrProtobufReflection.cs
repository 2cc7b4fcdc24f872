/*
 * Builds the protobuf descriptor for the OCR request and response messages once per process and
 * exposes it through a static property. The static constructor decodes an embedded base64
 * serialized descriptor and passes it to FileDescriptor.FromGeneratedCode together with a tree of
 * GeneratedClrTypeInfo entries. Each entry ties a message to its CLR type, parser and property
 * names. The tree nests the same way the generated types do: OcrResponse holds OcrResult, which
 * holds ResultPos (with PosXY) and SingleResult (with OneResult), and OcrRequest holds PicPaths.
 * The runtime runs the static constructor before Descriptor is first read, so callers need no
 * setup call.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace OcrProtobuf {

public static class OcrProtobufReflection {

  #region Descriptor
  /// <summary>
  /// Assigned only in the static constructor. If that constructor throws, every later access to
  /// this class raises TypeInitializationException.
  /// </summary>
  private static pbr::FileDescriptor descriptor;
  public static pbr::FileDescriptor Descriptor {
    get { return descriptor; }
  }
  static OcrProtobufReflection() {
    // The string pieces are joined into one base64 string before decoding. A malformed piece would
    // make FromBase64String throw a FormatException inside the type initializer.
    byte[] descriptorData = global::System.Convert.FromBase64String(
        string.Concat(
          "Chhwcm90by9vY3JfcHJvdG9idWYucHJvdG8SDG9jcl9wcm90b2J1ZiKoBgoL",
          "T2NyUmVzcG9uc2USDAoEdHlwZRgBIAEoBRIPCgd0YXNrX2lkGAIgASgFEhAK",
          "CGVycl9jb2RlGAMgASgFEjcKCm9jcl9yZXN1bHQYBCABKAsyIy5vY3JfcHJv",
          "dG9idWYuT2NyUmVzcG9uc2UuT2NyUmVzdWx0Gq4FCglPY3JSZXN1bHQSRwoN",
          "c2luZ2xlX3Jlc3VsdBgBIAMoCzIwLm9jcl9wcm90b2J1Zi5PY3JSZXNwb25z",
          "ZS5PY3JSZXN1bHQuU2luZ2xlUmVzdWx0EhEKCXVua25vd25fMRgCIAEoBRIR",
          "Cgl1bmtub3duXzIYAyABKAUabAoJUmVzdWx0UG9zEkAKA3BvcxgBIAMoCzIz",
          "Lm9jcl9wcm90b2J1Zi5PY3JSZXNwb25zZS5PY3JSZXN1bHQuUmVzdWx0UG9z",
          "LlBvc1hZGh0KBVBvc1hZEgkKAXgYASABKAISCQoBeRgCIAEoAhrDAwoMU2lu",
          "Z2xlUmVzdWx0EkEKCnNpbmdsZV9wb3MYASABKAsyLS5vY3JfcHJvdG9idWYu",
          "T2NyUmVzcG9uc2UuT2NyUmVzdWx0LlJlc3VsdFBvcxIXCg9zaW5nbGVfc3Ry",
          "X3V0ZjgYAiABKAwSEwoLc2luZ2xlX3JhdGUYAyABKAISTgoKb25lX3Jlc3Vs",
          "dBgEIAMoCzI6Lm9jcl9wcm90b2J1Zi5PY3JSZXNwb25zZS5PY3JSZXN1bHQu",
          "U2luZ2xlUmVzdWx0Lk9uZVJlc3VsdBIMCgRsZWZ0GAUgASgCEgsKA3RvcBgG",
          "IAEoAhINCgVyaWdodBgHIAEoAhIOCgZib3R0b20YCCABKAISEQoJdW5rbm93",
          "bl8wGAkgASgFEkIKC3Vua25vd25fcG9zGAogASgLMi0ub2NyX3Byb3RvYnVm",
          "Lk9jclJlc3BvbnNlLk9jclJlc3VsdC5SZXN1bHRQb3MaYQoJT25lUmVzdWx0",
          "Ej4KB29uZV9wb3MYASABKAsyLS5vY3JfcHJvdG9idWYuT2NyUmVzcG9uc2Uu",
          "T2NyUmVzdWx0LlJlc3VsdFBvcxIUCgxvbmVfc3RyX3V0ZjgYAiABKAwigAEK",
          "Ck9jclJlcXVlc3QSDgoGdW5rbm93GAEgASgFEg8KB3Rhc2tfaWQYAiABKAUS",
          "MwoIcGljX3BhdGgYAyABKAsyIS5vY3JfcHJvdG9idWYuT2NyUmVxdWVzdC5Q",
          "aWNQYXRocxocCghQaWNQYXRocxIQCghwaWNfcGF0aBgBIAMoCWIGcHJvdG8z"));
    // The empty array declares that this descriptor imports no other proto files. The outer (null,
    // null, ...) means there are no top-level enums or extensions, only the two root messages. In
    // each entry, the three nulls after the property names stand for no oneofs, no nested enums
    // and no extensions. Each property-name array has to list its properties in the same order as
    // that message's fields in the descriptor, because reflection pairs them by position.
    descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
        new pbr::FileDescriptor[] { },
        new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
          new pbr::GeneratedClrTypeInfo(typeof(global::OcrProtobuf.OcrResponse), global::OcrProtobuf.OcrResponse.Parser, new[]{ "Type", "TaskId", "ErrCode", "OcrResult" }, null, null, null, new pbr::GeneratedClrTypeInfo[] { new pbr::GeneratedClrTypeInfo(typeof(global::OcrProtobuf.OcrResponse.Types.OcrResult), global::OcrProtobuf.OcrResponse.Types.OcrResult.Parser, new[]{ "SingleResult", "Unknown1", "Unknown2" }, null, null, null, new pbr::GeneratedClrTypeInfo[] { new pbr::GeneratedClrTypeInfo(typeof(global::OcrProtobuf.OcrResponse.Types.OcrResult.Types.ResultPos), global::OcrProtobuf.OcrResponse.Types.OcrResult.Types.ResultPos.Parser, new[]{ "Pos" }, null, null, null, new pbr::GeneratedClrTypeInfo[] { new pbr::GeneratedClrTypeInfo(typeof(global::OcrProtobuf.OcrResponse.Types.OcrResult.Types.ResultPos.Types.PosXY), global::OcrProtobuf.OcrResponse.Types.OcrResult.Types.ResultPos.Types.PosXY.Parser, new[]{ "X", "Y" }, null, null, null, null)}),
            new pbr::GeneratedClrTypeInfo(typeof(global::OcrProtobuf.OcrResponse.Types.OcrResult.Types.SingleResult), global::OcrProtobuf.OcrResponse.Types.OcrResult.Types.SingleResult.Parser, new[]{ "SinglePos", "SingleStrUtf8", "SingleRate", "OneResult", "Left", "Top", "Right", "Bottom", "Unknown0", "UnknownPos" }, null, null, null, new pbr::GeneratedClrTypeInfo[] { new pbr::GeneratedClrTypeInfo(typeof(global::OcrProtobuf.OcrResponse.Types.OcrResult.Types.SingleResult.Types.OneResult), global::OcrProtobuf.OcrResponse.Types.OcrResult.Types.SingleResult.Types.OneResult.Parser, new[]{ "OnePos", "OneStrUtf8" }, null, null, null, null)})})}),
          new pbr::GeneratedClrTypeInfo(typeof(global::OcrProtobuf.OcrRequest), global::OcrProtobuf.OcrRequest.Parser, new[]{ "Unknow", "TaskId", "PicPath" }, null, null, null, new pbr::GeneratedClrTypeInfo[] { new pbr::GeneratedClrTypeInfo(typeof(global::OcrProtobuf.OcrRequest.Types.PicPaths), global::OcrProtobuf.OcrRequest.Types.PicPaths.Parser, new[]{ "PicPath" }, null, null, null, null)})
        }));
  }
  #endregion
}
}
#endregion Designer generated code
