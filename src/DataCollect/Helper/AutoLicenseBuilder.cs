using bstcs.Http;
using bstcs.Util;
using System;
using System.Collections.Generic;

namespace DataCollect.Helper
{
    public class AutoLicenseBuilder
    {
        public static string Get(int nSoftId)
        {
            var szPckLice = string.Empty;
            try
            {
                var bigParam = new BigParam();
                bigParam["seller"] = "jalvotec";
                bigParam["soft_id"] = Convert.ToString(nSoftId);
                bigParam["day_count"] = "1";
                bigParam["lic_count"] = "1";
                bigParam["dev_count"] = "1";
                bigParam["remark"] = "auto";

                var pkt = bigParam.to_post_data();
                var sign = SignBuilder.GetSignature();
                var host = bstlib.AppSetting.GetRef().LicenseHost;
                string url = $"http://{host}:9999/do_auth_auto?sign={sign}";
                int connect_timeout = 3;
                int timeout = 10;
                HttpResult http_result = RequestEx.Post(url, pkt, connect_timeout, timeout, "application/x-www-form-urlencoded");
                string html = http_result.Html;
                Dictionary<string, object> result = JsonHelper.StrToDict(html);
                szPckLice = result["data"] as string;
                szPckLice = Base64Ex.Decode(szPckLice, true);
            }
            catch (Exception ex)
            {
                DebugInfo.TracePrint(ex);
            }

            return szPckLice;
        }
    }
}
