using DataCollect.Models;
using bstwcf;
using bstcs;
using System.ServiceModel;
using bstlib;

namespace PortalServer
{
    /// <summary>
    /// WCF contract. Operation names default to the method names, so renaming one breaks existing
    /// clients.
    /// </summary>
    [ServiceContract]
    public interface BaderRuleBLL_IService
    {
        /// <summary>
        /// Server failures arrive as FaultException&lt;ThrowServerFailedObject&gt; rather than as a
        /// null result.
        /// </summary>
        [OperationContract, FaultContract(typeof(ThrowServerFailedObject))]
        DataCollect.Models.BaderRuleModel DoDoctorReq(LicenseModel licenseClientModel);
    }
}
