namespace SpineCommonLib
{
    /// <summary>Log event kinds, numbered as the user log's ActionId stores them (1 added, 2 edited).</summary>
    public class LogEnumHelper
    {
        public enum EventType
        {
            Added = 1,
            Edited = 2
        }
    }
}
