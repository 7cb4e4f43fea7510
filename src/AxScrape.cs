/*
 * Lists the collected leads in a five-column grid and raises OpenUrl with a lead's address when
 * its row is double-clicked. ExportData writes all leads to a file chosen in a save dialog and
 * logs the path it saved to.
 */
using System;
using System.Windows.Forms;
using MiniExcelLibs;
using Sunny.UI;

namespace Obsalin
{
    /// <summary>The Results tab: a double-clicked row asks to open its address.</summary>
    public class AxScrape : AxGrid<Lead>
    {
        readonly AxLog log;

        public event EventHandler<string> OpenUrl;

        public AxScrape(AxLog log) : base(nameof(Lead.Name), nameof(Lead.Phone), nameof(Lead.Email), nameof(Lead.Category), nameof(Lead.Url))
        {
            this.log = log;
            Grid.CellDoubleClick += (sender, e) =>
            {
                // RowIndex is -1 for a header double-click, which this check skips. The cast holds
                // because AxGrid binds the grid to a list of Lead.
                if (e.RowIndex >= 0) OpenUrl?.Invoke(this, ((Lead)Grid.Rows[e.RowIndex].DataBoundItem).Url);
            };
        }

        public void ExportData(string extension)
        {
            // One extension sets the filter, the default extension and the file name; for example,
            // ".xlsx" offers Results.xlsx.
            using (var dialog = new SaveFileDialog { Filter = $"*{extension}|*{extension}", DefaultExt = extension, FileName = "Results" + extension })
            {
                if (dialog.ShowDialog(this) != DialogResult.OK) return;
                // Every entry in Datas is written, and any file already at the chosen path is
                // replaced.
                MiniExcel.SaveAs(dialog.FileName, Datas, overwriteFile: true);
                log.AddData(nameof(AxScrape), $"{BaseConfig<ButtonTextConfig>.Current.Exported} {dialog.FileName}", "Info", true, "");
            }
        }

        public void Translate()
        {
            var texts = BaseConfig<ButtonTextConfig>.Current;
            SetHeaders(texts.Name, texts.Phone, texts.Email, texts.Category, texts.Url);
        }
    }
}
