/*
 * Lets the user edit a session's settings in a dialog. The constructor lays out labelled rows in a
 * three-column table. Render copies the current settings into the fields and should be called
 * before ShowDialog. OK parses the six interval boxes as whole numbers, writes every field back to
 * Session.Settings and sets IsOK, and the caller reads IsOK once the dialog closes.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Sunny.UI;

namespace Obsalin.Core
{
    /// <summary>Other options: edits the settings of a session. OK writes them back, Cancel leaves them.</summary>
    public class FrmOglasiSvet24SiSetting : UIPage
    {
        readonly AppSession Session;
        /// <summary>
        /// Column 0 holds a row's label, and columns 1 and 2 hold one control spanning both or two
        /// controls side by side.
        /// </summary>
        readonly TableLayoutPanel Fields = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 3, Padding = new Padding(10) };
        readonly UITextBox PhoneFormat = new UITextBox();
        readonly UITextBox FilterPhoneInitial = new UITextBox();
        readonly UICheckBox IsSaveOnlyHasPhone = new UICheckBox { Text = "Save only leads with a phone" };
        readonly UITextBox Username = new UITextBox();
        readonly UITextBox Password = new UITextBox { UseSystemPasswordChar = true };
        readonly UITextBox IntervalListMin = new UITextBox();
        readonly UITextBox IntervalListMax = new UITextBox();
        readonly UITextBox IntervalNextPageMin = new UITextBox();
        readonly UITextBox IntervalNextPageMax = new UITextBox();
        readonly UITextBox IntervalDetailMin = new UITextBox();
        readonly UITextBox IntervalDetailMax = new UITextBox();
        readonly UITextBox FilterUrls = new UITextBox();
        readonly UIButton BtnOK = new UIButton { Text = "OK", FillColor = Color.FromArgb(0, 190, 172), Height = 33 };
        readonly UIButton BtnCancel = new UIButton { Text = "Cancel", FillColor = Color.FromArgb(0, 190, 172), Height = 33 };

        /// <summary>
        /// IsOK becomes true only after every interval parses, so Cancel, closing the window or bad
        /// input leaves it false.
        /// </summary>
        public bool IsOK { get; private set; }

        public FrmOglasiSvet24SiSetting(AppSession session)
        {
            Session = session;
            Text = "Other options";
            Width = 560;
            Height = 440;
            StartPosition = FormStartPosition.CenterParent;
            AddRow("Phone format", PhoneFormat);
            AddRow("Phone initials (comma-separated)", FilterPhoneInitial);
            AddRow("", IsSaveOnlyHasPhone);
            AddRow("Username", Username);
            AddRow("Password", Password);
            AddRow("List interval (s), min / max", IntervalListMin, IntervalListMax);
            AddRow("Next page interval (s), min / max", IntervalNextPageMin, IntervalNextPageMax);
            AddRow("Detail interval (s), min / max", IntervalDetailMin, IntervalDetailMax);
            AddRow("Filter URLs", FilterUrls);
            AddRow("", BtnOK, BtnCancel);
            Controls.Add(Fields);
            AcceptButton = BtnOK;
            CancelButton = BtnCancel;
            BtnOK.Click += BtnOK_Click;
            BtnCancel.Click += (sender, e) => Close();
        }

        void AddRow(string label, params Control[] controls)
        {
            // Every row starts with its label in column 0, even an empty one, so the controls
            // after it line up in columns 1 and 2.
            Fields.Controls.Add(new Label { Text = label, AutoSize = true, Anchor = AnchorStyles.Left });
            foreach (var control in controls)
            {
                // Controls other than Button are docked to fill their cell.
                if (!(control is Button)) control.Dock = DockStyle.Fill;
                Fields.Controls.Add(control);
            }
            // The last control spans 3 minus the number of controls. One control gives 2 and fills
            // both columns, and two controls give 1 each.
            Fields.SetColumnSpan(controls[controls.Length - 1], 3 - controls.Length);
        }

        public void Render()
        {
            // The interval numbers are shown as text so they can be edited and parsed again on OK.
            var cfg = Session.Settings;
            PhoneFormat.Text = cfg.PhoneFormat;
            FilterPhoneInitial.Text = cfg.FilterPhoneInitial;
            IsSaveOnlyHasPhone.Checked = cfg.IsSaveOnlyHasPhone;
            Username.Text = cfg.Username;
            Password.Text = cfg.Password;
            IntervalListMin.Text = cfg.IntervalListMin.ToString();
            IntervalListMax.Text = cfg.IntervalListMax.ToString();
            IntervalNextPageMin.Text = cfg.IntervalNextPageMin.ToString();
            IntervalNextPageMax.Text = cfg.IntervalNextPageMax.ToString();
            IntervalDetailMin.Text = cfg.IntervalDetailMin.ToString();
            IntervalDetailMax.Text = cfg.IntervalDetailMax.ToString();
            FilterUrls.Text = cfg.FilterUrls;
        }

        void BtnOK_Click(object sender, EventArgs e)
        {
            // The order of this array fixes the indices 0 to 5 used when the values are written
            // back below.
            var intervals = new[] { IntervalListMin, IntervalListMax, IntervalNextPageMin, IntervalNextPageMax, IntervalDetailMin, IntervalDetailMax };
            var values = new int[intervals.Length];
            for (var i = 0; i < intervals.Length; i++)
            {
                // The first box that is not a whole number shows a warning and gets focus, and no
                // setting changes. Negative numbers and a minimum above its maximum are accepted.
                if (!int.TryParse(intervals[i].Text, out values[i]))
                {
                    ShowWarningDialog("An interval must be a whole number of seconds.", false);
                    intervals[i].Focus();
                    return;
                }
            }
            // The settings object is changed in place, so the caller sees the new values through
            // the same Session with no copy back.
            var cfg = Session.Settings;
            cfg.PhoneFormat = PhoneFormat.Text;
            cfg.FilterPhoneInitial = FilterPhoneInitial.Text;
            cfg.IsSaveOnlyHasPhone = IsSaveOnlyHasPhone.Checked;
            cfg.Username = Username.Text;
            cfg.Password = Password.Text;
            cfg.IntervalListMin = values[0];
            cfg.IntervalListMax = values[1];
            cfg.IntervalNextPageMin = values[2];
            cfg.IntervalNextPageMax = values[3];
            cfg.IntervalDetailMin = values[4];
            cfg.IntervalDetailMax = values[5];
            // FilterUrls is written last, and BtnOtherOptions_Click compares it with its old value
            // to decide whether to rebuild the browser.
            cfg.FilterUrls = FilterUrls.Text;
            IsOK = true;
            Close();
        }
    }
}
