/*
 * Checks the licensing wrapper's behaviour on a non-Windows runtime: the configure and cleanup
 * cycle, attribute and identity building, refusal codes and messages, queries, custom callbacks,
 * UTF-8 marshalling and query builders. Refusals go through Refused, which requires both the
 * numeric status code and a matching statusCode element in the exception message. Most tests
 * create their own contexts and attributes and dispose them in using blocks. Only
 * ConfigureOnceUntilCleanup configures the library.
 */
using System;
using System.Runtime.InteropServices;
using System.Text;
using com.fenrotia.licensing;
using com.fenrotia.utility;
using Xunit;
using Attribute = com.fenrotia.licensing.Attribute;
using Codes = com.fenrotia.licensing.LicensingConstants.StatusCodes;

namespace Tests
{
    public class LicensingTests
    {
        /// <summary>
        /// Returns the exception so a caller can check more of its message, as the transfer refusal
        /// does.
        /// </summary>
        static LicensingException Refused(Codes code, Action call)
        {
            LicensingException e = Assert.Throws<LicensingException>(call);
            Assert.Equal((int)code, e.getStatusCode());
            Assert.Contains("<statusCode>" + (int)code + "</statusCode>", e.Message);
            return e;
        }

        [Fact]
        public void ConfigureOnceUntilCleanup()
        {
            // These tests expect the non-Windows implementation.
            Assert.True(LicensingAPI.IsNonWindows);
            using (Attribute attribute = new Attribute())
            {
                attribute.set(LicensingConstants.FENROTIA_ATTR_CONFIG_TRACE_LEVEL, "1");
                LicensingAPI.configure(attribute);
            }
            try
            {
                // A second configure before cleanup is refused. cleanup sits in finally so that a
                // failed assertion does not leave the library configured for later tests.
                Refused(Codes.FENROTIA_LIBRARY_ALREADY_INITIALIZED, () => LicensingAPI.configure(null));
            }
            finally { LicensingAPI.cleanup(); }
            // Configuring again after cleanup succeeds, which shows that cleanup resets the state;
            // the configuration is undone at once.
            LicensingAPI.configure(null);
            LicensingAPI.cleanup();
        }

        [Fact]
        public void IdentityCarriesContextAttributesAndNestedObjects()
        {
            using (Attribute inner = new Attribute())
            using (Attribute attribute = new Attribute())
            using (ApplicationContext context = new ApplicationContext(37515))
            {
                // The ampersand checks XML escaping: it must appear as a&amp;b.
                inner.set("host", "a&b");
                attribute.set(LicensingConstants.FENROTIA_ATTR_IDENTITY_USERNAME, "old");
                // Setting the same key again replaces the value, so "old" disappears from the
                // serialised identity.
                attribute.set(LicensingConstants.FENROTIA_ATTR_IDENTITY_USERNAME, "ユーザー");
                // set_object nests the inner set as its own attributes element. add_object called
                // twice appends two pool entries instead of replacing one.
                attribute.set_object("server", inner);
                attribute.add_object("pool", inner);
                attribute.add_object("pool", inner);
                using (Identity identity = new Identity(context, attribute))
                {
                    string xml = identity.serialize();
                    Assert.Contains("<vendorId>37515</vendorId>", xml);
                    Assert.Contains("<attribute key=\"identity_username\">ユーザー</attribute>", xml);
                    Assert.DoesNotContain("old", xml);
                    Assert.Contains("<attribute key=\"server\"><attributes><attribute key=\"host\">a&amp;b</attribute></attributes></attribute>", xml);
                    // Splitting on the key text gives one more piece than there are occurrences:
                    // two pool entries give three pieces, and 3 - 1 = 2.
                    Assert.Equal(2, xml.Split(new[] { "key=\"pool\"" }, StringSplitOptions.None).Length - 1);
                }
            }
        }

        [Fact]
        public void AttributeRefusesBadInput()
        {
            using (Attribute attribute = new Attribute())
            {
                // A null value and a null object are both refused as an invalid value, and an
                // empty key as an invalid key.
                Refused(Codes.FENROTIA_INVALID_ATTR_VALUE, () => attribute.set("key", null));
                Refused(Codes.FENROTIA_INVALID_ATTR_KEY, () => attribute.set("", "value"));
                Refused(Codes.FENROTIA_INVALID_ATTR_VALUE, () => attribute.set_object("key", null));
                // Dispose may be called repeatedly, here and again by the using block, without
                // throwing, but any use after Dispose is refused with FENROTIA_CALLING_ERROR.
                attribute.Dispose();
                attribute.Dispose();
                Refused(Codes.FENROTIA_CALLING_ERROR, () => attribute.set("key", "value"));
            }
        }

        [Fact]
        public void ContextFromAttributesServesIdentity()
        {
            using (Attribute attribute = new Attribute())
            {
                attribute.set(LicensingConstants.FENROTIA_ATTR_APPCONTEXT_HOSTNAME, "localhost");
                // Not in a using block, because the test disposes it twice itself to show that the
                // second Dispose is harmless.
                ApplicationContext context = new ApplicationContext(attribute);
                using (Identity identity = new Identity(context, null))
                    Assert.Contains("<vendorId>0</vendorId>", identity.serialize());
                context.Dispose();
                context.Dispose();
            }
        }

        [Fact]
        public void LicenceOperationsRefuseWithLastStatus()
        {
            // A fresh context has no licence installed, so each operation fails with its own
            // status.
            using (ApplicationContext context = new ApplicationContext())
            {
                Refused(Codes.FENROTIA_ADD_LIC_FAILED, () => context.install("<license/>"));
                Refused(Codes.FENROTIA_NO_SUCH_LICENSE, () => context.uninstall("<license/>"));
                LicensingException e = Refused(Codes.FENROTIA_NO_LICENSE_GIVEN, () => context.transfer("<transfer/>"));
                // The transfer refusal also carries a readable statusMessage element.
                Assert.Contains("<statusMessage>No licence is installed to transfer.</statusMessage>", e.Message);
            }
        }

        [Fact]
        public void FailedStatusLookupGivesFallbackXml()
        {
            ApplicationContext context = new ApplicationContext();
            // After Dispose, the install fails on an invalid context and no status message can be
            // fetched for it, so the message is the fallback text that still names the code.
            context.Dispose();
            LicensingException e = Assert.Throws<LicensingException>(() => context.install("<license/>"));
            Assert.Equal((int)Codes.FENROTIA_INVALID_APP_CONTEXT, e.getStatusCode());
            Assert.Contains("<statusCode>220001</statusCode>", e.Message);
            Assert.Contains("Failure (220001) observed while getting status message from Native APIs.", e.Message);
        }

        [Fact]
        public void GetInfoAnswersQueriesOfItsKind()
        {
            using (ApplicationContext context = new ApplicationContext(1))
            {
                // Each query is answered with an empty element of its own kind, and the scope may
                // be null.
                Assert.Contains("<sentinelInfo><featureInfo/></sentinelInfo>", context.getInfo(LicensingConstants.FENROTIA_QUERY_SCOPE_NONE, LicensingConstants.FENROTIA_QUERY_FEATURE_INFO_LATEST));
                Assert.Contains("<sentinelInfo><usageInfo/></sentinelInfo>", context.getInfo(null, LicensingConstants.FENROTIA_QUERY_USAGE_INFO_LATEST));
                // A query name the wrapper does not know is refused as not supported.
                Refused(Codes.FENROTIA_NOT_SUPPORTED, () => context.getInfo(null, "<sentinelQuery query=\"unknownInfo\"/>"));
            }
        }

        [Fact]
        public void CustomFingerprintCallbackMakesIdentity()
        {
            ApplicationContext.ICallback fingerprint = (string input, IntPtr output, ref uint size) =>
            {
                byte[] bytes = Encoding.UTF8.GetBytes("FP-" + input);
                Marshal.Copy(bytes, 0, output, bytes.Length);
                size = (uint)bytes.Length;
                return 0;
            };
            // Returns 1 without writing anything.
            ApplicationContext.ICallback failing = (string input, IntPtr output, ref uint size) => 1;
            using (ApplicationContext context = new ApplicationContext(7))
            {
                ApplicationContext.registerCallback(context, LicensingConstants.FENROTIA_CALLBACK_TYPE_CUSTOM_FINGERPRINT, fingerprint);
                using (Identity identity = new Identity(context, null))
                    Assert.Contains("<fingerprint>FP-customFingerprint</fingerprint>", identity.serialize());

                // Registering again replaces the fingerprint callback, so the next Identity fails
                // with FENROTIA_ERROR_FINGERPRINT_NOT_FOUND.
                ApplicationContext.registerCallback(context, LicensingConstants.FENROTIA_CALLBACK_TYPE_CUSTOM_FINGERPRINT, failing);
                Refused(Codes.FENROTIA_ERROR_FINGERPRINT_NOT_FOUND, () => new Identity(context, null));
                // A trace writer callback is accepted at registration even though it fails, while
                // an unknown callback type string is refused.
                ApplicationContext.registerCallback(context, LicensingConstants.FENROTIA_CALLBACK_TYPE_CUSTOM_TRACE_WRITER, failing);
                Refused(Codes.FENROTIA_NOT_SUPPORTED, () => ApplicationContext.registerCallback(context, "customWriter", fingerprint));
            }
            // A null context is refused with the same status as a null context given to Identity.
            Refused(Codes.FENROTIA_INVALID_APP_CONTEXT, () => ApplicationContext.registerCallback(null, LicensingConstants.FENROTIA_CALLBACK_TYPE_CUSTOM_FINGERPRINT, fingerprint));
            // Keeps both delegates reachable until this point, so the garbage collector cannot
            // reclaim them while a registration may still use them.
            GC.KeepAlive(fingerprint);
            GC.KeepAlive(failing);
        }

        [Fact]
        public void IdentityWithoutContextIsRefused()
        {
            Refused(Codes.FENROTIA_INVALID_APP_CONTEXT, () => new Identity(null, null));
        }

        [Fact]
        public void Utf8MarshalRoundTrips()
        {
            // The buffer is allocated as unmanaged memory and freed with FreeHGlobal in finally.
            IntPtr buffer = CustomUTF8Marshal.stringToByteBuffer("é€ライセンス");
            try
            {
                // The terminator sits at the UTF-8 byte count, not the character count. é takes 2
                // bytes, € takes 3 and each of the five katakana takes 3, so the string's 7
                // characters fill 20 bytes and the 0 is at offset 20.
                Assert.Equal(0, Marshal.ReadByte(buffer, Encoding.UTF8.GetByteCount("é€ライセンス")));
                Assert.Equal("é€ライセンス", CustomUTF8Marshal.byteBufferToString(buffer));
            }
            finally { Marshal.FreeHGlobal(buffer); }
            // null and IntPtr.Zero map to each other in both directions.
            Assert.Equal(IntPtr.Zero, CustomUTF8Marshal.stringToByteBuffer(null));
            Assert.Null(CustomUTF8Marshal.byteBufferToString(IntPtr.Zero));
        }

        [Fact]
        public void QueryBuildersAddTheVersion()
        {
            // The builder adds a version attribute to the lockCodeInfo query, while
            // SESSIONINFO_LATEST is fixed at version 1.1.
            Assert.Equal("<sentinelQuery query=\"lockCodeInfo\" version=\"2.0\"/>", LicensingConstants.FENROTIA_QUERY_LOCK_CODE_INFO_VERSION("2.0"));
            Assert.Equal("<sentinelQuery query=\"sessionInfo\" version=\"1.1\"/>", LicensingConstants.FENROTIA_SESSIONINFO_LATEST);
        }
    }
}
