/*
 * Holds the text labels that the interface shows, each a settable property with an English
 * default, read through BaseConfig's Current instance. The grids take their column headers from
 * Time, Category, Message, Name, Phone, Email and Url. The scraping code reads GetDetail,
 * DuplicateData and Completed for its log lines, and AxScrape reads Exported for the export log.
 * Changing a default here changes what is shown wherever that property is read.
 */
using Sunny.UI;

namespace Obsalin
{
    /// <summary>The texts the page shows, in plain English.</summary>
    public class ButtonTextConfig : BaseConfig<ButtonTextConfig>
    {
        public string Actions { get; set; } = "Actions";
        /// <summary>
        /// The colon is part of the text, so the Results grid's Category column header shows it as
        /// well.
        /// </summary>
        public string Category { get; set; } = "Category:";
        public string ClearCache { get; set; } = "Clear cache";
        /// <summary>
        /// GetDetail runs this text through a Replace that inserts the tool name, then both logs it
        /// and shows it in the success dialog.
        /// </summary>
        public string Completed { get; set; } = "Collecting completed.";
        public string Continue { get; set; } = "Continue";
        public string Data { get; set; } = "Data";
        /// <summary>
        /// GetDetail logs this after the step number and the address of a lead it skips as a
        /// duplicate.
        /// </summary>
        public string DuplicateData { get; set; } = "Duplicate data, skipped.";
        public string ExportToExcel { get; set; } = "Export to Excel";
        /// <summary>
        /// AxScrape logs this text followed by a space and the full path of the saved file.
        /// </summary>
        public string Exported { get; set; } = "Exported to";
        /// <summary>
        /// Used as the first argument of the format string in GetDetail's progress line, alongside
        /// the lead's position, the total count and the lead's name.
        /// </summary>
        public string GetDetail { get; set; } = "Reading details";
        public string GoToPage { get; set; } = "Going to page";
        public string IsDebug { get; set; } = "Debug";
        public string IsLoadImages { get; set; } = "Load images";
        public string LimitResults { get; set; } = "Limit results:";
        public string LinkNextPageNotFound { get; set; } = "Link to the next page not found.";
        public string ListName { get; set; } = "Name of the new list";
        public string Logs { get; set; } = "Logs";
        public string NoResultStop { get; set; } = "No results, stopped.";
        public string Options { get; set; } = "Options:";
        public string OtherOptions { get; set; } = "Other options";
        public string Process { get; set; } = "Process";
        public string ReachedLimitList { get; set; } = "Reached the end of the list.";
        public string ReachedLimitScroll { get; set; } = "Reached the scroll limit.";
        public string ReachedLimitTarget { get; set; } = "Reached the target limit.";
        /// <summary>
        /// Like every other property, this can be set through the config, and a new value shows the
        /// next time the text is read from Current.
        /// </summary>
        public string ReadyToStart { get; set; } = "Ready to start.";
        public string Results { get; set; } = "Results";
        public string SaveToList { get; set; } = "Save to list:";
        public string SessionNotCompleted { get; set; } = "The last session was not completed. Restore its results?";
        public string Start { get; set; } = "Start";
        public string Stop { get; set; } = "Stop";
        public string StopByUser { get; set; } = "Stopped by the user.";
        public string Successfully { get; set; } = "Successfully";
        public string Test { get; set; } = "Test";
        public string Time { get; set; } = "Time";
        public string Message { get; set; } = "Message";
        public string Name { get; set; } = "Name";
        public string Phone { get; set; } = "Phone";
        public string Email { get; set; } = "E-mail";
        /// <summary>
        /// The default is Address rather than Url, and it becomes the header of the Results grid's
        /// last column.
        /// </summary>
        public string Url { get; set; } = "Address";
    }
}
