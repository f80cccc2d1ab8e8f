using IntegratedServices;
using IntegrationService.MsServices;
using System;

namespace IntegrationService.Example
{
    /// <summary>
    /// Calls a few of the library's methods against the services that App.config names and
    /// prints each reply. Arguments: user name, enterprise id, UDI.
    /// </summary>
    public static class Program
    {
        public static void Main(string[] args)
        {
            var userName = args.Length > 0 ? args[0] : "anna";
            var enterpriseId = args.Length > 1 ? int.Parse(args[1]) : 42;
            var udi = args.Length > 2 ? args[2] : "UDI-1001";

            Console.WriteLine("User login:         " + new msEnterprisesConfiguration().getUserLogin(new { UserName = userName }));
            Console.WriteLine("Enterprise partner: " + new msEnterPriseConfiguration().GetEnterprisePartnerDetails(enterpriseId));
            Console.WriteLine("MCheck diagnostic:  " + new msMcheck().GetDiagnostic(udi));
        }
    }
}
