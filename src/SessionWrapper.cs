namespace EVTELIO.Core.Authentication
{
    /// <summary>
    /// The signed-in user's session as RedisClass reads it. The caller (the web application, the
    /// example, a test) sets Account before it calls RedisClass.
    /// </summary>
    public static class SessionWrapper
    {
        public static Account Account { get; set; }
    }

    /// <summary>
    /// The session's account: the user's name and ID and the centre the user works from, all text.
    /// </summary>
    public class Account
    {
        public string UserName { get; set; }

        public string UserID { get; set; }

        public string DefaultCenterId { get; set; }
    }
}
