namespace Obsalin
{
    /// <summary>One collected lead. Progres is 2 once it has been sent to the user's lists.</summary>
    public class Lead
    {
        public string ExtId { get; set; }
        public string Name { get; set; }
        public string Phone { get; set; }
        public string Email { get; set; }
        public string Country { get; set; }
        public string Category { get; set; }
        public string Url { get; set; }
        public string Tool { get; set; }
        public string SearchKeyword { get; set; }
        public int Progres { get; set; }
    }

    /// <summary>An ad found on a listing page whose detail page is still to be read.</summary>
    public class LeadTarget
    {
        public LeadTarget(string extId, string name, string url, string tool, string searchKeyword)
        {
            ExtId = extId;
            Name = name;
            Url = url;
            Tool = tool;
            SearchKeyword = searchKeyword;
        }

        public string ExtId { get; set; }
        public string Name { get; set; }
        public string Url { get; set; }
        public string Tool { get; set; }
        public string SearchKeyword { get; set; }
    }
}
