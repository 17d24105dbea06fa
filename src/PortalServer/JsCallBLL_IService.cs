using bstwcf;
using DataCollect.Models;
using System.ServiceModel;
using System.ServiceModel.Web;

namespace PortalServer
{
    [ServiceContract]
    public interface JsCallBLL_IService
    {
        /// <summary>
        /// jsCallModel is passed by ref, so the service's changes to it come back in the reply.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(ThrowServerFailedObject))]
        bool DoJsCall(ref JsCallModel jsCallModel);
    }

}
