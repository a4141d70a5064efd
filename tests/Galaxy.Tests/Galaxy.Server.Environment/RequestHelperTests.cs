/*
 * Checks RequestHelper's two response builders by parsing what they return. ToResponseOk puts its
 * text in a Success child, and ToResponseFail puts its text, angle brackets intact, in an Error
 * child of a Response root, leaving Success empty.
 */
using Galaxy.Base.Common;
using Galaxy.Server.Environment;
using Xunit;

namespace Galaxy.Tests.ServerEnvironment
{
    public class RequestHelperTests
    {
        [Fact]
        public void ResponsesCarrySuccessOrError()
        {
            var ok = XmlHelper.CreateDocument("x", "", "");
            ok.LoadXml(RequestHelper.ToResponseOk("done"));
            Assert.Equal("done", XmlHelper.GetChildNode(ok.DocumentElement, "Success", ""));
            var fail = XmlHelper.CreateDocument("x", "", "");
            fail.LoadXml(RequestHelper.ToResponseFail("bad <key>"));
            Assert.Equal("Response", fail.DocumentElement.Name);
            Assert.Equal("bad <key>", XmlHelper.GetChildNode(fail.DocumentElement, "Error", ""));
            Assert.Equal("", XmlHelper.GetChildNode(fail.DocumentElement, "Success", ""));
        }
    }
}
