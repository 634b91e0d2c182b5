namespace AlreRex.Models
{
    /// <summary>
    /// A single value sent back as JSON ({ Status: value }), as the employee master's UpdateUserDetails
    /// returns whether the user details were updated.
    /// </summary>
    public class t<T>
    {
        public T Status { get; set; }

        public t(T status)
        {
            Status = status;
        }
    }
}
