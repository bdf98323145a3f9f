/*
 * Reports the outcome of changing active state. Success is the default value of 0.
 */
namespace IxvoRa.Configurator.Server.Api.Admin.Users
{
    public class SetUsersActiveResponse
    {
        public enum Results
        {
            Success,
            ErrorIsSelf
        }

        public Results Result { get; set; }
    }
}
