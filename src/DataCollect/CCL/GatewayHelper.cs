using bstlib;
using DataCollect.Models;

namespace DataCollect.CCL
{
    /// <summary>
    /// Builds the gateway request model used by GwReqV2.
    /// </summary>
    public class GatewayHelper
    {
        public static GatewayModel GetGatewayObj(string strActionName, string strActionBody)
        {
            int nSoftId = AppSetting.GetRef().SoftId;

            // The body is encoded here, so callers must not encode it themselves.
            strActionBody = bstcs.Util.Base64Ex.Encode(strActionBody, true);
            GatewayModel gwObj = new GatewayModel();
            gwObj.nSoftId = nSoftId;
            gwObj.sActionName = strActionName;
            gwObj.sActionBody = strActionBody;
            gwObj.sVersion = AppSetting.GetRef().VERSION_STR;
            gwObj.sComputerName = bstcs.Util.TerminalScreen.GetHostName();
            gwObj.sLicense = ShieldHelper.ReadLicense(nSoftId);
            gwObj.sMacId = MacHelperEx.GetMac();
            gwObj.sNumId = ShieldHelper.CheckNumId();
            gwObj.sBranchName = AppSetting.GetRef().BRANCH_NAME;
            // This version stamp is sent to the server. AllocateReq uses its own, separate stamp.
            gwObj.sNetVer = "20230501CS";

            return gwObj;
        }
    }
}
