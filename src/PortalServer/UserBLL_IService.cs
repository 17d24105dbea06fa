using bstlib;
using bstwcf;
using Cross.Models;
using DataCollect.Models;
using System;
using System.ServiceModel;
using System.ServiceModel.Web;

namespace PortalServer
{
    [ServiceContract]
    public interface UserBLL_IService
    {
        [OperationContract]
        [FaultContract(typeof(ThrowServerFailedObject))]
        bool DoLogin(LicenseModel licenseClientModel);

        /// <summary>
        /// The method name, suffix included, is the operation name clients call, so keep it.
        /// DoLogin stays a separate operation.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(ThrowServerFailedObject))]
        bool DoLogin_20240315(int nIfcVersion, LicenseModel licenseClientModel, string strInJson, ref string strOutJson);

        [OperationContract]
        [FaultContract(typeof(ThrowServerFailedObject))]
        string AutoGetTryLicense(int nSoftId);

    }

    /// <summary>
    /// This interface has no access modifier, so it is internal to the assembly.
    /// </summary>
    [ServiceContract]
    interface VerNego_IService
    {

        /// <summary>
        /// The wrapped style is needed because the reply carries both the result and the out model.
        /// A bare body holds only one value.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(ThrowServerFailedObject))]
        [WebInvoke(Method = "POST", UriTemplate = "/VerNegoReq",
            RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Wrapped
            )]
        EVerNegoResult VerNegoReq(VerNegoModel verNego, out ProductModel retProductModel);

        [OperationContract]
        [FaultContract(typeof(ThrowServerFailedObject))]
        [WebInvoke(Method = "POST", UriTemplate = "/VerNegoReq_V2024",
            RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Wrapped
            )]
        EVerNegoResult VerNegoReq_V2024(VerNegoModel verNego, out Product2024Model retProductModel);
    }
}
