// Written for the build (the Utils library was not shipped): one utility setting, a key and its value.
namespace Utils
{
    public class UtilSetting
    {
        public string UtilKey { get; set; }
        public string UtilValue { get; set; }
    }
}
