/*
 * Entry point that runs the metadata dump in EdmxModelHelper.TestParse.
 */
using evledor.EdmxParser;

namespace evledor.EdmxParser
{
    class Program
    {
        static void Main(string[] args)
        {
            EdmxModelHelper helper = new EdmxModelHelper();
            helper.TestParse();
        }
    }
}
