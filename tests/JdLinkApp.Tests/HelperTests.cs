using DataCollect.Helper;
using Newtonsoft.Json.Linq;
using System.Net;
using Xunit;

namespace JdLinkApp.Tests
{
    public class HelperTests
    {
        [Fact]
        public void IsBadComment_FindsFilterWords()
        {
            Assert.True(CommentFilterHelp.IsBadComment("东西是假货, 要退货"));
            Assert.False(CommentFilterHelp.IsBadComment("物流很快, 包装完好"));
        }

        [Fact]
        public void GetRespParam_ReadsDataArray_NullWhenAbsent()
        {
            var json = JObject.Parse("{'Keywords':{'type':'list','data':['手机','电脑']}}");
            var data = (JArray)GWParser.GetRespParam(json, GWParser.ParamNameSpace.Keywords);
            Assert.Equal(new[] { "手机", "电脑" }, data.ToObject<string[]>());
            Assert.Null(GWParser.GetRespParam(json, GWParser.ParamNameSpace.Citys));
        }

        [Fact]
        public void GetjsCallModel_FilledFromSettingsHostAndLicense()
        {
            var model = JsCallHelper.GetjsCallModel("sign", "input");
            Assert.Equal("sign", model.sIfcName);
            Assert.Equal("input", model.sInput);
            Assert.Equal(Dns.GetHostName(), model.sComputerName);
            Assert.Equal(2057, model.nSoftId);
            Assert.Equal("2.0.0", model.sClientVer);
            Assert.Equal("", model.sLicense);
        }
    }
}
