/*
 * Gives a read-only, full-row-select grid whose columns bind by name to properties of T, and
 * refreshes it on a half-second timer. AddData appends to Datas and sets AdaPerubahan. The next
 * tick clears the flag and rebinds the grid to a fresh copy of the list, so many additions between
 * two ticks cost one redraw.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Obsalin
{
    /// <summary>A grid over Datas that refreshes itself whenever AdaPerubahan is set.</summary>
    public class AxGrid<T> : UserControl
    {
        protected readonly DataGridView Grid = new DataGridView
        {
            Dock = DockStyle.Fill,
            ReadOnly = true,
            AllowUserToAddRows = false,
            AutoGenerateColumns = false,
            RowHeadersVisible = false,
            SelectionMode = DataGridViewSelectionMode.FullRowSelect,
            AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill
        };
        readonly Timer timerRefresh = new Timer { Interval = 500 };

        public List<T> Datas { get; set; } = new List<T>();
        public bool AdaPerubahan { get; set; }

        protected AxGrid(params string[] columns)
        {
            foreach (var column in columns)
                Grid.Columns.Add(new DataGridViewTextBoxColumn { Name = column, DataPropertyName = column });
            Controls.Add(Grid);
            timerRefresh.Tick += (sender, e) =>
            {
                if (!AdaPerubahan) return;
                AdaPerubahan = false;
                // Binding a ToList copy rather than Datas itself hands the grid a new source each
                // time. Items added after this tick appear only at the next tick that finds the
                // flag set.
                Grid.DataSource = Datas.ToList();
            };
            timerRefresh.Start();
        }

        public void AddData(T data)
        {
            Datas.Add(data);
            AdaPerubahan = true;
        }

        public void Stop() => timerRefresh.Stop();

        protected void SetHeaders(params string[] headers)
        {
            // Headers match columns by position, so a call must not pass more headers than there
            // are constructor columns, or the column indexer throws.
            for (var i = 0; i < headers.Length; i++) Grid.Columns[i].HeaderText = headers[i];
        }
    }
}
