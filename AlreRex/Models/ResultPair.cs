namespace AlreRex.Models
{
    /// <summary>
    /// A result sent back as JSON: a status and the data that goes with it, named like the
    /// { Status, Captions } objects the other controllers' GethdnCtrls return.
    /// </summary>
    public class ResultPair<T1, T2>
    {
        public T1 Status { get; set; }
        public T2 Captions { get; set; }

        public ResultPair(T1 status, T2 captions)
        {
            Status = status;
            Captions = captions;
        }
    }
}
