/*
 * Command-line demo: "request" prints the hex encoding and JSON text of an OCR request for the
 * given picture paths, and "response" parses a saved response file and prints its error code and
 * recognized lines.
 */
#:project ../src/WeChatOcr.csproj
using Google.Protobuf;
using OcrProtobuf;

switch (args.Length > 1 ? args[0] : "") {
  case "request":
    var request = new OcrRequest { TaskId = 1, PicPath = new() { PicPath = { args[1..] } } };
    Console.WriteLine(Convert.ToHexString(request.ToByteArray()));
    Console.WriteLine(request);
    break;
  case "response":
    var response = OcrResponse.Parser.ParseFrom(File.ReadAllBytes(args[1]));
    Console.WriteLine($"error code {response.ErrCode}");
    // A response without a result prints no lines.
    foreach (var line in response.OcrResult?.SingleResult ?? new())
      Console.WriteLine($"{line.SingleStrUtf8.ToStringUtf8()} {line.SingleRate} {line.Left} {line.Top} {line.Right} {line.Bottom}");
    break;
  default:
    Console.WriteLine("usage: request <picture path>... | response <file>");
    break;
}
