/*
 * Gives SignalR the signed-in user's identity name as the user id for each connection.
 */
using Microsoft.AspNet.SignalR;
using System.Web;

namespace AlreRex
{
    public class CustomUserIdProvider : IUserIdProvider
    {
        public string GetUserId(IRequest request)
        {
             string useridentity = request.User.Identity.Name;
            return useridentity.ToString();
        }
    }
}
