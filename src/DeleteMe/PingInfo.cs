/*
 * Plain data holder of four settable strings, without behaviour or validation.
 */
namespace DeleteMe
{
    public class PingInfo
    {
        public string UserGuid { get; set; }
        public string App { get; set; }
        public string Version { get; set; }
        public string Info { get; set; }
    }
}
