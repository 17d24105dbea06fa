using bstlib;
using bstwcf;

namespace DataCollect.CCL
{
    /// <summary>
    /// Base for all CCL proxies. Gives the shared endpoint and the per-call header step.
    /// </summary>
    public class BaseCCL
    {
        /// <summary>
        /// Every proxy reads the endpoint here, so changing it redirects all remote calls at once.
        /// </summary>
        public ServerConf GetPortalNodeConf()
        {
            return DataCollect.CCL.ServerConfSetting.GetPortalNodeConf();
        }

        public void SetNetHeaders()
        {
            // The return value is discarded; only the call itself happens here.
            AppSole.GetRef();
        }
    }
}
