using bstwcf;
using DataCollect.Models;
using System.Collections.Generic;
using System.ServiceModel;
using System.ServiceModel.Web;

namespace PortalServer
{
    [ServiceContract]
    public interface TDTAreaBoundBLL_IService
    {
        /// <summary>
        /// The declared fault lets callers receive ThrowServerFailedObject as a typed fault.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(ThrowServerFailedObject))]
        List<TDTAreaBoundModel> GetAreaList(string strCityName);
    }
}
