using DataCollect.Models;
using bstwcf;
using bstcs;
using System;
using System.ServiceModel;
using bstlib;

namespace PortalServer
{
    /// <summary>
    /// Contract for MCT_2_BD09. Callers must handle the declared ThrowServerFailedObject fault.
    /// </summary>
    [ServiceContract]
    public interface BaiduXYBLL_IService
    {
        /// <summary>
        /// Renaming the method or changing its parameter breaks the contract with deployed servers.
        /// </summary>
        [OperationContract, FaultContract(typeof(ThrowServerFailedObject))]
        String MCT_2_BD09(string strInput);
    }
}
