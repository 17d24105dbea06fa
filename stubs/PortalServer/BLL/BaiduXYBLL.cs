// 替身: 门户服务器的 BaiduXYBLL (墨卡托坐标转经纬度, 球面公式)
using PortalServer;
using System;
using System.Globalization;

namespace DataCollect.BLL
{
    public class BaiduXYBLL : BaiduXYBLL_IService
    {
        private const double HALF_EQUATOR = 20037508.342789244;

        // 输入 "x,y" (墨卡托米), 输出 "经度,纬度"
        public string MCT_2_BD09(string strInput)
        {
            string[] xy = strInput.Split(',');
            double x = double.Parse(xy[0], CultureInfo.InvariantCulture);
            double y = double.Parse(xy[1], CultureInfo.InvariantCulture);
            double lng = x / HALF_EQUATOR * 180;
            double lat = 180 / Math.PI * (2 * Math.Atan(Math.Exp(y / HALF_EQUATOR * Math.PI)) - Math.PI / 2);
            return lng.ToString("0.######", CultureInfo.InvariantCulture) + "," + lat.ToString("0.######", CultureInfo.InvariantCulture);
        }
    }
}
