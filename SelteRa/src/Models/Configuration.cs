namespace SelteRa.Models
{
    /// <summary>
    /// RDP connection configuration, written encrypted as JSON
    /// </summary>
    public class Configuration
    {
        public string Address { get; set; }
        public string RDGateway { get; set; }
        public string Username { get; set; }
        public string Password { get; set; }
    }
}
