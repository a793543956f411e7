/*
 * Serves a JSON GET operation that turns a numeric type id into a fixed list of option strings
 * inside a serializable response object. The list is built fresh on each call, so calls share no
 * state.
 */
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.ServiceModel.Activation;

namespace OptionsBuilderService
{
    /// <summary>
    /// Wrapper returned by the service so the strings serialize as a named Options array instead of
    /// a bare array.
    /// </summary>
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
            List<string> options = new List<string>();
            ResponseOption obj_ResponseOption = new ResponseOption();
            // Only ids 1 and 2 add entries; any other id falls through with the list still empty.
            switch (typeId)
            {
                case 1:
                    options.Add("Hero Honda");
                    options.Add("Bajaj");
                    options.Add("Harley Dvson");
                    options.Add("TVS");
                     break;
                case 2:
                   options.Add("Toyota");
                   options.Add("TATA");
                   options.Add("General Motors");
                   options.Add("Audi");
                   options.Add("BMW");
                    break;

            }
            // Unmatched ids get an empty array, not null.
            obj_ResponseOption.Options = options.ToArray();
            return obj_ResponseOption;
        }
    }
}
