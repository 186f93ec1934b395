// Stand-in for Microsoft.Web.Services3 (WSE 3.0), which no package registry serves.
// Only what the callers use: WebServicesClientProtocol with SetClientCredential and SetPolicy, and the
// UsernameToken credential. Calls go over the wire as plain SOAP through SoapHttpClientProtocol; the
// credential and the policy name are kept on the proxy but add no security header.
namespace Microsoft.Web.Services3
{
    public class WebServicesClientProtocol : System.Web.Services.Protocols.SoapHttpClientProtocol
    {
        private object clientCredential;
        private string policyName;

        public void SetClientCredential<TSecurityToken>(TSecurityToken clientToken)
        {
            this.clientCredential = clientToken;
        }

        public void SetPolicy(string policyName)
        {
            this.policyName = policyName;
        }
    }
}

namespace Microsoft.Web.Services3.Security.Tokens
{
    public class UsernameToken
    {
        public UsernameToken(string username, string password)
        {
        }
    }
}
