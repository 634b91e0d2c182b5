namespace SpineCommonLib
{
    public partial class SpineException
    {
        /// <summary>
        /// The action of a user log entry, as the ActionId byte AddLog stores: the same numbers as
        /// SoldaFen.BO.UserLog.UserLogMode (1 add, 2 edit).
        /// </summary>
        public enum LogType : byte
        {
            AddOperation = 1,
            EditOperation = 2
        }
    }
}
