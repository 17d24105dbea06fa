using bstlib;
using bstwcf;
using DataCollect.BLL;
using DataCollect.Models;
using PortalServer;

namespace DataCollect.CCL
{
    /// <summary>
    /// Client for the gateway service. Action bodies are Base64-encoded before they leave the
    /// client.
    /// </summary>
    public class GatewayCCL : BaseCCL
    {
        GatewayBLL _gatewayBLL = new GatewayBLL();

        /// <summary>
        /// Builds its own model here instead of calling GatewayHelper. It is stamped with a
        /// different sNetVer than GwReqV2 sends, so the two paths are not interchangeable.
        /// </summary>
        public int AllocateReq(string strActionName, string strActionBody)
        {
            int nSoftId = AppSetting.GetRef().SoftId;

            // Encoding happens here, so callers pass the raw body.
            strActionBody = bstcs.Util.Base64Ex.Encode(strActionBody, true);

            DataCollect.Models.GatewayModel gwObj = new DataCollect.Models.GatewayModel();
            gwObj.nSoftId = nSoftId;
            gwObj.sActionName = strActionName;
            gwObj.sActionBody = strActionBody;
            gwObj.sVersion = AppSetting.GetRef().VERSION_STR;
            gwObj.sComputerName = bstcs.Util.TerminalScreen.GetHostName();
            gwObj.sLicense = ShieldHelper.ReadLicense(nSoftId);
            gwObj.sMacId = MacHelperEx.GetMac();
            gwObj.sNumId = ShieldHelper.CheckNumId();
            gwObj.sBranchName = AppSetting.GetRef().BRANCH_NAME;
            gwObj.sNetVer = "20220904CS";

            // Returns the action id. It is 0 if the remote callback never assigns one.
            return _AllocateReq(gwObj);
        }

        /// <summary>
        /// Used with an action id returned by AllocateReq. The body comes back through
        /// refActionBody.
        /// </summary>
        public bool ConsumeReq(int nSoftId, int nActionId, ref string refActionBody)
        {
            bool retBool = false;

            if (AppSetting.GetRef().DeployMode == EDeployMode.SingleUser)
            {
                retBool = _gatewayBLL.ConsumeReq(nSoftId, nActionId, ref refActionBody);
            }
            else
            {
                // A lambda cannot capture a ref parameter, so the remote call writes into this
                // local. It is copied back after the call.
                string tmpActionBody = string.Empty;

                ClientManager.DoSomething<GatewayBLL_IService>(GetPortalNodeConf(), channel =>
                {
                    SetNetHeaders();
                    retBool = channel.ConsumeReq(nSoftId, nActionId, ref tmpActionBody);
                });

                refActionBody = tmpActionBody;
            }

            return retBool;
        }

        /// <summary>
        /// Sends an action and returns the JSON reply through strOutJson. The model comes from
        /// GatewayHelper, which also Base64-encodes the body.
        /// </summary>
        public bool GwReqV2(string strActionName, string strActionBody, out string strOutJson)
        {
            bool retBool = false;

            GatewayModel gwObj = GatewayHelper.GetGatewayObj(strActionName, strActionBody);

            if (AppSetting.GetRef().DeployMode == EDeployMode.SingleUser)
            {
                retBool = _gatewayBLL.GwReqV2(gwObj, out strOutJson);
            }
            else
            {
                // A lambda cannot capture an out parameter. This local also makes sure strOutJson
                // is assigned even if the callback never runs.
                string tmpOutJson = string.Empty;

                ClientManager.DoSomething<GatewayBLL_IService>(GetPortalNodeConf(), channel =>
                {
                    SetNetHeaders();
                    retBool = channel.GwReqV2(gwObj, out tmpOutJson);
                });

                strOutJson = tmpOutJson;
            }

            return retBool;
        }

        /// <summary>
        /// Dispatch only. The model must already be filled in and its body encoded.
        /// </summary>
        private int _AllocateReq(GatewayModel gwObj)
        {
            int nActionId = 0;

            if (AppSetting.GetRef().DeployMode == EDeployMode.SingleUser)
            {
                nActionId = _gatewayBLL.AllocateReq(gwObj);
            }
            else
            {
                ClientManager.DoSomething<GatewayBLL_IService>(GetPortalNodeConf(), channel =>
                {
                    SetNetHeaders();
                    nActionId = channel.AllocateReq(gwObj);
                });
            }

            return nActionId;
        }
    }
}
