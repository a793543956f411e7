using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.ServiceModel.Activation;

namespace OptionsBuilderService
{
    [DataContract]
    public class ResponseOption
    {
        [DataMember]
        public string[] Options;
    }
    [AspNetCompatibilityRequirements(RequirementsMode = AspNetCompatibilityRequirementsMode.Allowed)]
    [ServiceContract(Namespace="OptionsBuilderService")]
    public class OptionsService
    {
        [OperationContract]
        [System.ServiceModel.Web.WebGet(ResponseFormat = System.ServiceModel.Web.WebMessageFormat.Json)]
         public ResponseOption GetOptions(int typeId)
        {
            List<string> str = new List<string>();
            ResponseOption obj_ResponseOption = new ResponseOption();
            switch (typeId)
            {
                case 1:
                    str.Add("Hero Honda");
                    str.Add("Bajaj");
                    str.Add("Harley Dvson");
                    str.Add("TVS");
                     break;
                case 2:
                   str.Add("Toyota");
                   str.Add("TATA");
                   str.Add("General Motors");
                   str.Add("Audi");
                   str.Add("BMW");
                    break;

            }
            obj_ResponseOption.Options = str.ToArray();
            return obj_ResponseOption;
        }
    }
}
