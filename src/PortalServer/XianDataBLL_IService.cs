using bstwcf;
using DataCollect.Models;
using System.Collections.Generic;
using System.ServiceModel;
using System.ServiceModel.Web;

namespace PortalServer
{
    [ServiceContract]
    public interface XianDataBLL_IService
    {
        /// <summary>
        /// Renaming this method changes its operation name and breaks existing clients.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(ThrowServerFailedObject))]
        List<XianDataModel> GetXianNameListOfCity(string strCityName);

    }
}
