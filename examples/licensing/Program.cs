// Example of the licensing wrapper: configure the runtime, make a context, ask it, serialize this
// machine's identity, try an install, clean up.
using System;
using com.fenrotia.licensing;
using Attribute = com.fenrotia.licensing.Attribute;

namespace Example
{
    static class Program
    {
        static void Main()
        {
            // Configures the library with no attribute set. A second configure before cleanup is
            // refused, so cleanup runs last.
            LicensingAPI.configure(null);
            // The context uses vendor id 37515, which the serialised identity carries as its
            // vendorId element.
            using (Attribute attribute = new Attribute())
            using (ApplicationContext context = new ApplicationContext(37515, null))
            {
                attribute.set(LicensingConstants.FENROTIA_ATTR_IDENTITY_USERNAME, "example");
                Console.WriteLine(context.getInfo(LicensingConstants.FENROTIA_QUERY_SCOPE_NONE, LicensingConstants.FENROTIA_QUERY_FEATURE_INFO_LATEST));
                // An Identity needs a live context, and the username attribute set above goes into
                // its serialised XML.
                using (Identity identity = new Identity(context, attribute))
                    Console.WriteLine(identity.serialize());
                try
                {
                    // An empty licence is refused. The exception carries a status code and an XML
                    // status message, and both are printed.
                    context.install("<license/>");
                }
                catch (LicensingException e)
                {
                    Console.WriteLine("install refused (" + e.getStatusCode() + "):");
                    Console.WriteLine(e.Message);
                }
            }
            LicensingAPI.cleanup();
        }
    }
}
