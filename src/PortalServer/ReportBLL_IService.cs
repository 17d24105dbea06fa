using bstwcf;
using Cross.Models;
using DataCollect.Models;
using System;
using System.ServiceModel;
using System.ServiceModel.Web;

namespace PortalServer
{
    [ServiceContract]
    public interface ReportBLL_IService
    {
        /// <summary>
        /// With a wrapped body the JSON request holds the model under a "report" key, so renaming
        /// the parameter breaks callers.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(ThrowServerFailedObject))]
        [WebInvoke(Method = "POST", UriTemplate = "/AddReport",
            RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Wrapped
            )]
        bool AddReport(ReportModel report);

    }
}
