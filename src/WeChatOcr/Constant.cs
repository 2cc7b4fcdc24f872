/*
 * Holds fixed relative Windows paths for a data folder and a DLL inside it.
 */
namespace WeChatOcr
{
    public class Constant
    {
        /// <summary>
        /// WeChatOCR 数据存储目录
        /// </summary>
        public const string WeChatOcrData = ".\\wco_data";

        /// <summary>
        /// Repeats the data folder path as its prefix, so both must change together.
        /// </summary>
        public const string MojoDllName = ".\\wco_data\\mmmojo_64.dll";
    }
}
