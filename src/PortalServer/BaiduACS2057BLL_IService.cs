using DataCollect.Models;
using bstwcf;
using bstcs;
using System;
using System.ServiceModel;
using bstlib;

namespace PortalServer
{
    /// <summary>
    /// Contract for GetACSInit. The declared fault type lets the server report errors to the
    /// client.
    /// </summary>
    [ServiceContract]
    public interface BaiduACS2057BLL_IService
    {
        /// <summary>
        /// The string is passed as-is. Renaming the method changes the operation name on the wire.
        /// </summary>
        [OperationContract, FaultContract(typeof(ThrowServerFailedObject))]
        String GetACSInit(string strJsCode);
    }
}
