namespace DataCollect.Helper
{
    /// <summary>
    /// Describes one spider: its names, platform, home and login URLs, target table and whether
    /// login is needed.
    /// </summary>
    public class SpiderConf
    {
        public bool NeedLogin { get; set; }
        public string SpiderName { get; set; }
        public string SpiderZName { get; set; }
        public string PlatName { get; set; }
        public string HomeUrl { get; set; }
        public string LoginUrl { get; set; }
        public string TableName { get; set; }
        public string Remark { get; set; }
    }
}
