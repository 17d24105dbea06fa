namespace DataCollect.Helper
{
    public class SpiderSetting
    {
        private static SpiderSetting _instance = null;
        public string SaveRootDir { get; set; }
        public bool IsRuning { get; set; }

        protected SpiderSetting()
        { }

        /// <summary>
        /// Creates the shared instance on the first call. Every later call returns that same
        /// object.
        /// </summary>
        public static SpiderSetting GetRef()
        {
            if (null == _instance)
            {
                _instance = new SpiderSetting();
            }
            return _instance;
        }
    }
}
