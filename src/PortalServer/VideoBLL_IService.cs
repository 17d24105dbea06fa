using bstwcf;
using DataCollect.Models;
using System.ServiceModel;
using System.ServiceModel.Web;

namespace PortalServer
{
    [ServiceContract]
    public interface VideoBLL_IService
    {
        /// <summary>
        /// The fault contract lets the service report failures to clients as
        /// ThrowServerFailedObject.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(ThrowServerFailedObject))]
        string GetHelpVideo(int nSoftId);

    }
}
