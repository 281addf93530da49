using System.Linq;
using System.Xml.Linq;
using Xunit;

namespace Tests
{
    public class PartTests
    {
        static string Attribute(XElement xml, string name)
        {
            return xml.Descendants("attribute").Where(a => (string)a.Element("attributeName") == name).Select(a => (string)a.Element("attributeValue")).SingleOrDefault();
        }

        [Fact]
        public void StandaloneXmlCarriesItsValues()
        {
            XElement xml = XElement.Parse(XMLParam.getCreateAndCompleteActivationStandaloneXML("LI-7", "PK-9", "4", "*1AB"));
            Assert.Equal("LI-7", (string)xml.Descendants("lineItemId").Single());
            Assert.Equal("PK-9", (string)xml.Descendants("productKey").Single());
            Assert.Equal("4", Attribute(xml, "CLIENT_1_CRITERIA"));
            Assert.Equal("*1AB", Attribute(xml, "CLIENT_1_INFO"));
            Assert.Null(Attribute(xml, "PRIMARY_1_CRITERIA"));
        }

        [Fact]
        public void NetworkXmlCarriesPrimaryAndClient()
        {
            XElement xml = XElement.Parse(XMLParam.getCreateAndCompleteActivationNetworkXML("LI-7", "PK-9", "4", "*1AB"));
            Assert.Equal("PK-9", (string)xml.Descendants("productKey").Single());
            Assert.Equal("4", Attribute(xml, "PRIMARY_1_CRITERIA"));
            Assert.Equal("*1AB", Attribute(xml, "PRIMARY_1_INFO"));
            Assert.Equal("4", Attribute(xml, "CLIENT_1_CRITERIA"));
            Assert.Equal("*1AB", Attribute(xml, "CLIENT_1_INFO"));
        }

        [Fact]
        public void BrineVexWritesHighBytesNegativeAndReadsThemBack()
        {
            byte[] bytes = { 0, 1, 127, 128, 255 };
            Assert.Equal("0,1,127,-128,-1", BrineVex.ByteToIntString(bytes));
            Assert.Equal(bytes, BrineVex.IntStringToByte("0,1,127,-128,-1"));
        }
    }
}
