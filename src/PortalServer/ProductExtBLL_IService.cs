using bstwcf;
using DataCollect.Models;
using System.ServiceModel;
using System.ServiceModel.Web;

namespace PortalServer
{
    [ServiceContract]
    public interface ProductExtBLL_IService
    {
        /// <summary>
        /// The operation name comes from the method name, so renaming it breaks existing clients.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(ThrowServerFailedObject))]
        ProductExtModel GetProductExt(int nSoftId);
    }
}
