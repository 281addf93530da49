// Example of XMLParam: the standalone and the network activation XML for a line item.
using System;

namespace Example
{
    static class Program
    {
        static int Main(string[] args)
        {
            if (args.Length != 4)
            {
                Console.Error.WriteLine("usage: part-example.exe LINE_ITEM_ID PRODUCT_KEY LOCK_CRITERIA LOCK_CODE");
                return 1;
            }
            Console.WriteLine(XMLParam.getCreateAndCompleteActivationStandaloneXML(args[0], args[1], args[2], args[3]));
            Console.WriteLine(XMLParam.getCreateAndCompleteActivationNetworkXML(args[0], args[1], args[2], args[3]));
            return 0;
        }
    }
}
