namespace Obsalin
{
    /// <summary>The user account the host program opens the page with.</summary>
    public class Account
    {
        public string Code { get; set; }
        public string Id { get; set; }
    }
}
