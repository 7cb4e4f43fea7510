/*
 * Holds the mutable state of one collecting session in public properties. The constructor gives
 * every field a default, and the collections start empty, not null. SetData later swaps in the
 * result and log lists and stamps the change time.
 */
using System.Collections.Generic;

namespace Obsalin
{
    public class AppSession
    {
        public string Code { get; set; }
        public string Name { get; set; }

        public string LastProcess { get; set; }
        public string SearchKeyword { get; set; }
        public string Category { get; set; }
        /// <summary>
        /// Set to 10 only in the constructor; the property has no initializer.
        /// </summary>
        public int TargetLimit { get; set; }
        public bool IsDebug { get; set; }
        public bool IsLoadImage { get; set; } = false;
        public int Page { get; set; } = 1;
        public int ScrollKe { get; set; } = 1;

        /// <summary>
        /// Both flags start false.
        /// </summary>
        public bool IsProcessing { get; set; } = false;
        public bool IsStopScroll { get; set; } = false;

        public AppSettings Settings { get; set; }

        public List<LeadTarget> Targets { get; set; }
        public List<Lead> Results { get; set; }
        public List<Log> Logs { get; set; }

        public List<string> ListIds { get; set; }
        public List<string> ListIdsStr { get; set; }

        public int JmlInsert { get; set; } = 0;
        public int JmlUpdate { get; set; } = 0;
        public int JmlIgnored { get; set; } = 0;

        /// <summary>
        /// Kept in UTC; the constructor overwrites this initial value with its own UtcNow reading.
        /// </summary>
        public System.DateTime LastUpdate { get; set; } = System.DateTime.UtcNow;

        public AppSession(string code, string name, AppSettings cfg)
        {
            this.Code = code;
            this.Name = name;
            this.LastProcess = "";
            this.SearchKeyword = "";
            this.Category = "";
            this.TargetLimit = 10;
            this.IsDebug = false;
            this.IsLoadImage = false;
            this.Page = 1;
            this.ScrollKe = 1;
            this.IsProcessing = false;
            this.IsStopScroll = false;
            this.Settings = cfg;
            // All five lists start empty, so callers can add to them without null checks.
            this.Targets = new List<LeadTarget>();
            this.Results = new List<Lead>();
            this.Logs = new List<Log>();
            this.ListIds = new List<string>();
            this.ListIdsStr = new List<string>();
            this.JmlInsert = 0;
            this.JmlUpdate = 0;
            this.JmlIgnored = 0;
            this.LastUpdate = System.DateTime.UtcNow;
        }

        /// <summary>
        /// Stores the caller's list references, so later changes to those lists show in this
        /// session. Targets, id lists and counters stay as they were.
        /// </summary>
        public void SetData(List<Lead> results, List<Log> logs)
        {
            this.Results = results;
            this.Logs = logs;
            this.LastUpdate = System.DateTime.UtcNow;
        }
    }
}
