/*
 * Stores three string settings, a corp ID, a secret and an agent ID, each as a read-write property
 * over its own private field.
 */
namespace qyWeixinSecurityProvider
{
    public class Config
    {
        private string _corpID;
        private string _secret;
        private string _agentId;

        public string CorpID { get => _corpID; set => _corpID = value; }
        public string Secret { get => _secret; set => _secret = value; }
        public string AgentId { get => _agentId; set => _agentId = value; }
    }
}
