using bstwcf;
using DataCollect.Models;
using System.ServiceModel;
using System.ServiceModel.Web;

namespace PortalServer
{
    [ServiceContract]
    public interface LotterBLL_IService
    {
        /// <summary>
        /// The declared fault lets clients catch ThrowServerFailedObject as a typed fault.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(ThrowServerFailedObject))]
        bool CheckLotter(LicenseModel licenseClientModel);
    }
}
