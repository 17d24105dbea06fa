using bstcs.Util;
using bstlib;
using DataCollect.Models;

namespace DataCollect.Helper
{
    public class JsCallHelper
    {
        /// <summary>
        /// Copies the interface name and strSrc into the model. Host name, soft id, version and
        /// license are read from shared settings at call time.
        /// </summary>
        public static JsCallModel GetjsCallModel(string strIfcName, string strSrc)
        {
            JsCallModel model = new JsCallModel();
            model.sIfcName = strIfcName;
            model.sComputerName = TerminalScreen.GetHostName();
            model.nSoftId = AppSetting.GetRef().SoftId;
            model.sClientVer = AppSetting.GetRef().VERSION_STR;
            model.sLicense = AppSole.GetRef().License;

            model.sInput = strSrc;
            return model;
        }
    }
}
