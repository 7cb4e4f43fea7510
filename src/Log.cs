/*
 * Holds one log entry: when it happened, its source, category and message.
 */
namespace Obsalin
{
    public class Log
    {
        public System.DateTime Time { get; set; }
        public string Source { get; set; }
        public string Category { get; set; }
        public string Message { get; set; }
    }
}
