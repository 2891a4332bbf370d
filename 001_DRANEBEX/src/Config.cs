/*
 * Sets the defaults in its constructor: demo and production endpoints for two services, a default
 * proxy type, and one name/value pair that FileUtl.UserdefinedBus copies into the single
 * userdefined entry it builds.
 */
namespace DRANEBEX
{
    public class Config
    {
        /// <summary>
        /// Each new instance starts from these same values, and the public setters let a caller
        /// override any of them afterwards.
        /// </summary>
        public Config()
        {
            UriLGTBUSDemo = "https://demo.signing.example/api/bus/public";
            UriLGTIDCARDDemo = "https://demo.signing.example/api/idcard/public";
            UriLGTBUSPro = "https://signing.example/api/bus/public";
            UriLGTIDCARDPro = "https://signing.example/api/idcard/public";
            ProxyTypeDefault = "None";
            Userdefined = "ALTALIA_SDK_CSHARP";
            Userdefined_value = "1_1";
        }
        public string UriLGTBUSDemo { set; get; }
        public string UriLGTIDCARDDemo { set; get; }
        public string UriLGTBUSPro { set; get; }
        public string UriLGTIDCARDPro { set; get; }
        public string ProxyTypeDefault { set; get; }
        public string Userdefined { set; get; }
        public string Userdefined_value { set; get; }
    }
}
