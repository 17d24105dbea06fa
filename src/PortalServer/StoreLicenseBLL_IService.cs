using bstcs.TaobaoApi;
using bstwcf;
using DataCollect.Models;
using System.ServiceModel;
using System.ServiceModel.Web;

namespace PortalServer
{
    [ServiceContract]
    public interface StoreLicenseBLL_IService
    {
        /// <summary>
        /// strError goes both ways: the client sends a value and receives the service's value back
        /// in the reply.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(ThrowServerFailedObject))]
        bool CanGetLicense(StoreLicenseModel storeObj,ref string strError);

        [OperationContract]
        [FaultContract(typeof(ThrowServerFailedObject))]
        string TryGetLicense(StoreLicenseModel storeObj,ref string strError);

        [OperationContract]
        [FaultContract(typeof(ThrowServerFailedObject))]
        bool AddStoreLog(StoreLicenseModel storeObj);

        [OperationContract]
        [FaultContract(typeof(ThrowServerFailedObject))]
        string GetTaobaoLink(int nProductId);
    }
}
