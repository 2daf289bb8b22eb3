namespace ValteTra.Models
{
    /// <summary>
    /// A new user as it is added to the users table; the members keep the names of the path parts.
    /// </summary>
    public class UserAuthMyDuIn
    {
        public string firstName { get; set; }
        public string lastName { get; set; }
        public string stateId { get; set; }
        public string email { get; set; }
        public string b2cObjectId { get; set; }
    }
}
