// Stand-in for the maker's licence web services (SOAP proxies generated from their WSDL, not in the tree):
// DeskWebService (registration and activation, used by the activation form) and SystemWebService (the
// machine hash, used by SystemHash), each under the two server names the code calls. No licence server is
// reached: every call is refused as the real proxy is when its server cannot be reached, with a WebException,
// and no network call is made, so no setting, port or file can make a call succeed and no licence is granted.
using System.Net;

namespace EasyWS
{
    internal static class LicenceServer
    {
        internal static WebException Unreachable(string service, string method)
        {
            return new WebException("Unable to connect to the remote server (" + service + ".asmx/" + method + ")",
                WebExceptionStatus.ConnectFailure);
        }
    }
}

namespace EasyWS.ir.valdalor.product_desk
{
    public class DeskWebService
    {
        public string DeskRegisterPassOS(string a, string systemId, string name, string email, string mobile, string agent, string machine)
        {
            throw LicenceServer.Unreachable("product_desk", "DeskRegisterPassOS");
        }

        public string DeskActive(string a, string systemId, string customerCode, string productId, string agent)
        {
            throw LicenceServer.Unreachable("product_desk", "DeskActive");
        }

        public string DeskCustomerCheck(string a, string systemId, string customerCode, string password, string productId, string agent)
        {
            throw LicenceServer.Unreachable("product_desk", "DeskCustomerCheck");
        }

        public string DeskCustomerPermanent(string a, string systemId, string customerCode, string productId)
        {
            throw LicenceServer.Unreachable("product_desk", "DeskCustomerPermanent");
        }
    }
}

namespace EasyWS.ir.valdalors_desk
{
    public class DeskWebService
    {
        public string DeskRegisterPassOS(string a, string systemId, string name, string email, string mobile, string agent, string machine)
        {
            throw LicenceServer.Unreachable("valdalors_desk", "DeskRegisterPassOS");
        }

        public string DeskActive(string a, string systemId, string customerCode, string productId, string agent)
        {
            throw LicenceServer.Unreachable("valdalors_desk", "DeskActive");
        }

        public string DeskCustomerCheck(string a, string systemId, string customerCode, string password, string productId, string agent)
        {
            throw LicenceServer.Unreachable("valdalors_desk", "DeskCustomerCheck");
        }

        public string DeskCustomerPermanent(string a, string systemId, string customerCode, string productId)
        {
            throw LicenceServer.Unreachable("valdalors_desk", "DeskCustomerPermanent");
        }
    }
}

namespace EasyWS.ir.valdalor.product_system
{
    public class SystemWebService
    {
        public bool AddSystem(string a, string uCode, string product, string sys)
        {
            throw LicenceServer.Unreachable("product_system", "AddSystem");
        }
    }
}

namespace EasyWS.ir.valdalors_system
{
    public class SystemWebService
    {
        public bool AddSystem(string a, string uCode, string product, string sys)
        {
            throw LicenceServer.Unreachable("valdalors_system", "AddSystem");
        }
    }
}
