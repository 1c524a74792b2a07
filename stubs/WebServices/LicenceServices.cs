// Stand-in for the maker's licence web services (SOAP proxies generated from their WSDL, not in the tree):
// DeskWebService (registration and activation, used by the activation form) and SystemWebService (the
// machine hash, used by SystemHash), each under the two server names the code calls. The proxies post to
// the address in LicenceServer.Address, which points at this machine (127.0.0.1), never at the maker's hosts;
// nothing there serves a licence, so every call is refused as the real proxy is when its server does not
// answer (a WebException), and no licence is ever granted.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text;

namespace EasyWS
{
    public static class LicenceServer
    {
        // The setting the proxies read: the licence server's address.
        public static string Address = "http://127.0.0.1:8741/EasyWS/";

        internal static string Call(string service, string method, params string[] args)
        {
            var request = (HttpWebRequest)WebRequest.Create(Address + service + ".asmx/" + method);
            request.Method = "POST";
            request.Timeout = 5000;
            request.ContentType = "application/x-www-form-urlencoded";
            var body = new StringBuilder();
            for (int i = 0; i < args.Length; i++)
                body.Append(i == 0 ? "" : "&").Append("p").Append(i).Append("=").Append(Uri.EscapeDataString(args[i] ?? ""));
            byte[] data = Encoding.UTF8.GetBytes(body.ToString());
            using (Stream s = request.GetRequestStream())
                s.Write(data, 0, data.Length);
            using (var response = (HttpWebResponse)request.GetResponse())
            using (var reader = new StreamReader(response.GetResponseStream(), Encoding.UTF8))
                return reader.ReadToEnd();
        }
    }
}

namespace EasyWS.ir.valdalor.product_desk
{
    public class DeskWebService
    {
        public string DeskRegisterPassOS(string a, string systemId, string name, string email, string mobile, string agent, string machine)
        {
            return LicenceServer.Call("product_desk", "DeskRegisterPassOS", a, systemId, name, email, mobile, agent, machine);
        }

        public string DeskActive(string a, string systemId, string customerCode, string productId, string agent)
        {
            return LicenceServer.Call("product_desk", "DeskActive", a, systemId, customerCode, productId, agent);
        }

        public string DeskCustomerCheck(string a, string systemId, string customerCode, string password, string productId, string agent)
        {
            return LicenceServer.Call("product_desk", "DeskCustomerCheck", a, systemId, customerCode, password, productId, agent);
        }

        public string DeskCustomerPermanent(string a, string systemId, string customerCode, string productId)
        {
            return LicenceServer.Call("product_desk", "DeskCustomerPermanent", a, systemId, customerCode, productId);
        }
    }
}

namespace EasyWS.ir.valdalors_desk
{
    public class DeskWebService
    {
        public string DeskRegisterPassOS(string a, string systemId, string name, string email, string mobile, string agent, string machine)
        {
            return LicenceServer.Call("valdalors_desk", "DeskRegisterPassOS", a, systemId, name, email, mobile, agent, machine);
        }

        public string DeskActive(string a, string systemId, string customerCode, string productId, string agent)
        {
            return LicenceServer.Call("valdalors_desk", "DeskActive", a, systemId, customerCode, productId, agent);
        }

        public string DeskCustomerCheck(string a, string systemId, string customerCode, string password, string productId, string agent)
        {
            return LicenceServer.Call("valdalors_desk", "DeskCustomerCheck", a, systemId, customerCode, password, productId, agent);
        }

        public string DeskCustomerPermanent(string a, string systemId, string customerCode, string productId)
        {
            return LicenceServer.Call("valdalors_desk", "DeskCustomerPermanent", a, systemId, customerCode, productId);
        }
    }
}

namespace EasyWS.ir.valdalor.product_system
{
    public class SystemWebService
    {
        public bool AddSystem(string a, string uCode, string product, string sys)
        {
            return LicenceServer.Call("product_system", "AddSystem", a, uCode, product, sys).Trim() == "true";
        }
    }
}

namespace EasyWS.ir.valdalors_system
{
    public class SystemWebService
    {
        public bool AddSystem(string a, string uCode, string product, string sys)
        {
            return LicenceServer.Call("valdalors_system", "AddSystem", a, uCode, product, sys).Trim() == "true";
        }
    }
}
