// 替身: 门户服务器的 ReportBLL (参数上报), 上报保存在内存中
using Cross.Models;
using PortalServer;
using System.Collections.Generic;

namespace DataCollect.BLL
{
    public class ReportBLL : ReportBLL_IService
    {
        public static readonly List<ReportModel> Reports = new List<ReportModel>();

        public bool AddReport(ReportModel report)
        {
            lock (Reports) Reports.Add(report);
            return true;
        }
    }
}
