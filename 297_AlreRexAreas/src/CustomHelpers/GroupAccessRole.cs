/*
 * Names the access kinds a group may hold, with None as the last member.
 */
using System.Web;

namespace CustomHelpers
{
    public enum GroupAccessRole
    {
        Add,
        Edit,
        Delete,
        View,
        Print,
        Import,
        None,
    }

}
