/*
 * Shows log entries in a grid with time, category and message columns, and can also echo each
 * entry to the console. Translate sets the column headers from the current text config.
 */
using System;
using Sunny.UI;

namespace Obsalin
{
    /// <summary>The Logs tab.</summary>
    public class AxLog : AxGrid<Log>
    {
        public AxLog() : base(nameof(Log.Time), nameof(Log.Category), nameof(Log.Message)) { }

        public void AddData(string source, string message, string category, bool addToDebug, string detail)
        {
            var log = new Log { Time = DateTime.Now, Source = source, Category = category, Message = message };
            AddData(log);
            // The console line gives the time alone, as HH:mm:ss, then the source in brackets, the
            // category and the message, for example 14:05:09 [AxScrape] Info: followed by the
            // message.
            if (addToDebug) Console.WriteLine($"{log.Time:HH:mm:ss} [{source}] {category}: {message}");
        }

        public void Translate()
        {
            var texts = BaseConfig<ButtonTextConfig>.Current;
            SetHeaders(texts.Time, texts.Category, texts.Message);
        }
    }
}
