namespace Obsalin {
    public partial class FrmOglasiSvet24Si {
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.MainContainer = new Sunny.UI.UISplitContainer();
            this.Tab1 = new Sunny.UI.UITabControl();
            this.TabProcess = new System.Windows.Forms.TabPage();
            this.BtnRefreshList = new Sunny.UI.UISymbolButton();
            this.BtnAddList = new Sunny.UI.UISymbolButton();
            this.LblSaveToList = new Sunny.UI.UILabel();
            this.SaveToList = new Sunny.UI.UIComboTreeView();
            this.BtnContinue = new Sunny.UI.UIButton();
            this.Category = new Sunny.UI.UIComboBox();
            this.LblCategory = new Sunny.UI.UILabel();
            this.Waiting = new Sunny.UI.UIProgressIndicator();
            this.BtnOtherOptions = new Sunny.UI.UIButton();
            this.BtnActions = new Sunny.UI.UIButton();
            this.IsDebug = new Sunny.UI.UICheckBox();
            this.LblData = new Sunny.UI.UILabel();
            this.LimitResults = new Sunny.UI.UITextBox();
            this.BtnExportToExcel = new Sunny.UI.UIButton();
            this.LblOptions = new Sunny.UI.UILabel();
            this.LblLimitResults = new Sunny.UI.UILabel();
            this.IsLoadImages = new Sunny.UI.UICheckBox();
            this.BtnProses = new Sunny.UI.UIButton();
            this.Progres = new Sunny.UI.UIProcessBar();
            this.TabResult = new System.Windows.Forms.TabPage();
            this.TabLogs = new System.Windows.Forms.TabPage();
            this.TimerWaiting = new System.Windows.Forms.Timer(this.components);
            this.MnActions = new Sunny.UI.UIContextMenuStrip();
            this.MnClearCache = new System.Windows.Forms.ToolStripMenuItem();
            this.MnTest = new System.Windows.Forms.ToolStripMenuItem();
            ((System.ComponentModel.ISupportInitialize)(this.MainContainer)).BeginInit();
            this.MainContainer.Panel2.SuspendLayout();
            this.MainContainer.SuspendLayout();
            this.Tab1.SuspendLayout();
            this.TabProcess.SuspendLayout();
            this.MnActions.SuspendLayout();
            this.SuspendLayout();
            // 
            // MainContainer
            // 
            this.MainContainer.ArrowColor = System.Drawing.Color.FromArgb(0, 190, 172);
            this.MainContainer.CollapsePanel = Sunny.UI.UISplitContainer.UICollapsePanel.Panel2;
            this.MainContainer.Cursor = System.Windows.Forms.Cursors.Default;
            this.MainContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MainContainer.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
            this.MainContainer.Location = new System.Drawing.Point(0, 35);
            this.MainContainer.MinimumSize = new System.Drawing.Size(20, 20);
            this.MainContainer.Name = global::Module1.SERT("/4:/889<5", 1098052885);
            this.MainContainer.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // MainContainer.Panel2
            // 
            this.MainContainer.Panel2.Controls.Add(this.Tab1);
            this.MainContainer.Size = new System.Drawing.Size(960, 615);
            this.MainContainer.SplitterDistance = 394;
            this.MainContainer.SplitterWidth = 11;
            this.MainContainer.Style = Sunny.UI.UIStyle.Inherited;
            this.MainContainer.TabIndex = 0;
            this.MainContainer.TagString = global::Module1.SERT("", 1368900681);
            this.MainContainer.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // Tab1
            // 
            this.Tab1.Alignment = System.Windows.Forms.TabAlignment.Bottom;
            this.Tab1.Controls.Add(this.TabProcess);
            this.Tab1.Controls.Add(this.TabResult);
            this.Tab1.Controls.Add(this.TabLogs);
            this.Tab1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Tab1.DrawMode = System.Windows.Forms.TabDrawMode.OwnerDrawFixed;
            this.Tab1.FillColor = System.Drawing.Color.FromArgb(238, 251, 250);
            this.Tab1.Font = new System.Drawing.Font(global::Module1.SERT("ština.ttf", 1848660367), 10.5F);
            this.Tab1.Frame = null;
            this.Tab1.ItemSize = new System.Drawing.Size(150, 40);
            this.Tab1.Location = new System.Drawing.Point(0, 0);
            this.Tab1.MainPage = "";
            this.Tab1.Name = global::Module1.SERT("+ă1~2$", 1478184443);
            this.Tab1.SelectedIndex = 0;
            this.Tab1.Size = new System.Drawing.Size(960, 210);
            this.Tab1.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            this.Tab1.Style = Sunny.UI.UIStyle.Inherited;
            this.Tab1.TabIndex = 0;
            this.Tab1.TabSelectedForeColor = System.Drawing.Color.FromArgb(0, 190, 172);
            this.Tab1.TabSelectedHighColor = System.Drawing.Color.FromArgb(0, 190, 172);
            this.Tab1.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // TabProcess
            // 
            this.TabProcess.BackColor = System.Drawing.Color.FromArgb(238, 251, 250);
            this.TabProcess.Controls.Add(this.BtnRefreshList);
            this.TabProcess.Controls.Add(this.BtnAddList);
            this.TabProcess.Controls.Add(this.LblSaveToList);
            this.TabProcess.Controls.Add(this.SaveToList);
            this.TabProcess.Controls.Add(this.BtnContinue);
            this.TabProcess.Controls.Add(this.Category);
            this.TabProcess.Controls.Add(this.LblCategory);
            this.TabProcess.Controls.Add(this.Waiting);
            this.TabProcess.Controls.Add(this.BtnOtherOptions);
            this.TabProcess.Controls.Add(this.BtnActions);
            this.TabProcess.Controls.Add(this.IsDebug);
            this.TabProcess.Controls.Add(this.LblData);
            this.TabProcess.Controls.Add(this.LimitResults);
            this.TabProcess.Controls.Add(this.BtnExportToExcel);
            this.TabProcess.Controls.Add(this.LblOptions);
            this.TabProcess.Controls.Add(this.LblLimitResults);
            this.TabProcess.Controls.Add(this.IsLoadImages);
            this.TabProcess.Controls.Add(this.BtnProses);
            this.TabProcess.Controls.Add(this.Progres);
            this.TabProcess.Location = new System.Drawing.Point(0, 0);
            this.TabProcess.Name = global::Module1.SERT("3<555?8", 384337228);
            this.TabProcess.Size = new System.Drawing.Size(960, 170);
            this.TabProcess.TabIndex = 0;
            this.TabProcess.Text = global::Module1.SERT("711:<5", 1229026723);
            // 
            // BtnRefreshList
            // 
            this.BtnRefreshList.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BtnRefreshList.Enabled = false;
            this.BtnRefreshList.FillColor = System.Drawing.Color.FromArgb(0, 190, 172);
            this.BtnRefreshList.FillColor2 = System.Drawing.Color.FromArgb(0, 190, 172);
            this.BtnRefreshList.FillHoverColor = System.Drawing.Color.FromArgb(51, 203, 189);
            this.BtnRefreshList.FillPressColor = System.Drawing.Color.FromArgb(0, 152, 138);
            this.BtnRefreshList.FillSelectedColor = System.Drawing.Color.FromArgb(0, 152, 138);
            this.BtnRefreshList.Font = new System.Drawing.Font(global::Module1.SERT("Syncro Sans.ttf", 1422472767), 12F);
            this.BtnRefreshList.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.BtnRefreshList.IsCircle = true;
            this.BtnRefreshList.Location = new System.Drawing.Point(418, 79);
            this.BtnRefreshList.MinimumSize = new System.Drawing.Size(1, 1);
            this.BtnRefreshList.Name = global::Module1.SERT("\n<&\u001A-.:-; \u0004!;<", 335806536);
            this.BtnRefreshList.Padding = new System.Windows.Forms.Padding(5, 9, 0, 0);
            this.BtnRefreshList.RectColor = System.Drawing.Color.FromArgb(0, 190, 172);
            this.BtnRefreshList.RectHoverColor = System.Drawing.Color.FromArgb(51, 203, 189);
            this.BtnRefreshList.RectPressColor = System.Drawing.Color.FromArgb(0, 152, 138);
            this.BtnRefreshList.RectSelectedColor = System.Drawing.Color.FromArgb(0, 152, 138);
            this.BtnRefreshList.Size = new System.Drawing.Size(30, 33);
            this.BtnRefreshList.Style = Sunny.UI.UIStyle.Inherited;
            this.BtnRefreshList.Symbol = 61473;
            this.BtnRefreshList.SymbolSize = 20;
            this.BtnRefreshList.TabIndex = 116;
            this.BtnRefreshList.TipsFont = new System.Drawing.Font(global::Module1.SERT(" Grotesque Std,Roboto Condensed,Nexa Bold.otf,Nexa Light.otf,Nexa Rustic.otf,Nexa Script.otf,Cooper Std,DIN Condensed Bold.ttf,DIN Condensed Bold.ttf,DIN Condensed Bold.ttf,DIN Condensed Bold.ttf,DIN Condensed Bold.ttf", 2022335693), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.BtnRefreshList.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            this.BtnRefreshList.Click += new System.EventHandler(this.BtnRefreshList_Click);
            // 
            // BtnAddList
            // 
            this.BtnAddList.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BtnAddList.Enabled = false;
            this.BtnAddList.FillColor = System.Drawing.Color.FromArgb(0, 190, 172);
            this.BtnAddList.FillColor2 = System.Drawing.Color.FromArgb(0, 190, 172);
            this.BtnAddList.FillHoverColor = System.Drawing.Color.FromArgb(51, 203, 189);
            this.BtnAddList.FillPressColor = System.Drawing.Color.FromArgb(0, 152, 138);
            this.BtnAddList.FillSelectedColor = System.Drawing.Color.FromArgb(0, 152, 138);
            this.BtnAddList.Font = new System.Drawing.Font(global::Module1.SERT("Syncro Sans.ttf", 230252791), 12F);
            this.BtnAddList.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.BtnAddList.IsCircle = true;
            this.BtnAddList.Location = new System.Drawing.Point(384, 79);
            this.BtnAddList.MinimumSize = new System.Drawing.Size(1, 1);
            this.BtnAddList.Name = global::Module1.SERT("o`kig", 1984068730);
            this.BtnAddList.Padding = new System.Windows.Forms.Padding(6, 9, 0, 0);
            this.BtnAddList.RectColor = System.Drawing.Color.FromArgb(0, 190, 172);
            this.BtnAddList.RectHoverColor = System.Drawing.Color.FromArgb(51, 203, 189);
            this.BtnAddList.RectPressColor = System.Drawing.Color.FromArgb(0, 152, 138);
            this.BtnAddList.RectSelectedColor = System.Drawing.Color.FromArgb(0, 152, 138);
            this.BtnAddList.Size = new System.Drawing.Size(30, 33);
            this.BtnAddList.Style = Sunny.UI.UIStyle.Inherited;
            this.BtnAddList.Symbol = 61543;
            this.BtnAddList.SymbolSize = 20;
            this.BtnAddList.TabIndex = 111;
            this.BtnAddList.TipsFont = new System.Drawing.Font(global::Module1.SERT(" Grotesque Std,Roboto Condensed,Nexa Bold.otf,Nexa Light.otf,Nexa Rustic.otf,Nexa Script.otf,Cooper Std,DIN Condensed Bold.ttf,DIN Condensed Bold.ttf,DIN Condensed Bold.ttf,DIN Condensed Bold.ttf,DIN Condensed Bold.ttf", 105361924), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.BtnAddList.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            this.BtnAddList.Click += new System.EventHandler(this.BtnAddList_Click);
            // 
            // LblSaveToList
            // 
            this.LblSaveToList.Font = new System.Drawing.Font(global::Module1.SERT("Syncro Sans.ttf", 1315346698), 12F);
            this.LblSaveToList.Location = new System.Drawing.Point(13, 82);
            this.LblSaveToList.Name = global::Module1.SERT("})18~0", 1076462818);
            this.LblSaveToList.Size = new System.Drawing.Size(127, 23);
            this.LblSaveToList.Style = Sunny.UI.UIStyle.Inherited;
            this.LblSaveToList.TabIndex = 67;
            this.LblSaveToList.Text = global::Module1.SERT("プュヲメイヰルイトロヷヰ", 1238904964);
            this.LblSaveToList.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.LblSaveToList.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // SaveToList
            // 
            this.SaveToList.CheckBoxes = true;
            this.SaveToList.DropDownStyle = Sunny.UI.UIDropDownStyle.DropDownList;
            this.SaveToList.FillColor = System.Drawing.Color.White;
            this.SaveToList.FillColor2 = System.Drawing.Color.FromArgb(238, 251, 250);
            this.SaveToList.Font = new System.Drawing.Font(global::Module1.SERT("ḊḼḾḶḼṹḌḐ", 157163097), 12F);
            this.SaveToList.Location = new System.Drawing.Point(149, 81);
            this.SaveToList.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.SaveToList.MinimumSize = new System.Drawing.Size(63, 0);
            this.SaveToList.Name = global::Module1.SERT("KLMKvU", 793903185);
            this.SaveToList.Padding = new System.Windows.Forms.Padding(0, 0, 30, 2);
            this.SaveToList.RectColor = System.Drawing.Color.FromArgb(0, 190, 172);
            this.SaveToList.Size = new System.Drawing.Size(225, 29);
            this.SaveToList.Style = Sunny.UI.UIStyle.Inherited;
            this.SaveToList.TabIndex = 7;
            this.SaveToList.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.SaveToList.Watermark = "";
            this.SaveToList.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // BtnContinue
            // 
            this.BtnContinue.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BtnContinue.FillColor = System.Drawing.Color.FromArgb(220, 155, 40);
            this.BtnContinue.FillColor2 = System.Drawing.Color.FromArgb(220, 155, 40);
            this.BtnContinue.FillHoverColor = System.Drawing.Color.FromArgb(227, 175, 83);
            this.BtnContinue.FillPressColor = System.Drawing.Color.FromArgb(176, 124, 32);
            this.BtnContinue.FillSelectedColor = System.Drawing.Color.FromArgb(176, 124, 32);
            this.BtnContinue.Font = new System.Drawing.Font(global::Module1.SERT("Syncro Sans.ttf", 1797101176), 10.5F);
            this.BtnContinue.Location = new System.Drawing.Point(492, 12);
            this.BtnContinue.MinimumSize = new System.Drawing.Size(1, 1);
            this.BtnContinue.Name = global::Module1.SERT("lrspg", 661641305);
            this.BtnContinue.RectColor = System.Drawing.Color.FromArgb(220, 155, 40);
            this.BtnContinue.RectHoverColor = System.Drawing.Color.FromArgb(227, 175, 83);
            this.BtnContinue.RectPressColor = System.Drawing.Color.FromArgb(176, 124, 32);
            this.BtnContinue.RectSelectedColor = System.Drawing.Color.FromArgb(176, 124, 32);
            this.BtnContinue.Size = new System.Drawing.Size(99, 33);
            this.BtnContinue.Style = Sunny.UI.UIStyle.Orange;
            this.BtnContinue.StyleCustomMode = true;
            this.BtnContinue.TabIndex = 3;
            this.BtnContinue.Text = global::Module1.SERT("ᏎᏢᏣᏹᏤᏣᏸᏨ", 1789137805);
            this.BtnContinue.Visible = false;
            this.BtnContinue.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            this.BtnContinue.Click += new System.EventHandler(this.BtnContinue_Click);
            // 
            // Category
            // 
            this.Category.DataSource = null;
            this.Category.DropDownStyle = Sunny.UI.UIDropDownStyle.DropDownList;
            this.Category.FillColor = System.Drawing.Color.White;
            this.Category.FillColor2 = System.Drawing.Color.FromArgb(238, 251, 250);
            this.Category.FilterMaxCount = 50;
            this.Category.Font = new System.Drawing.Font(global::Module1.SERT("Syncro Sans.ttf", 470191802), 12F);
            this.Category.ItemHoverColor = System.Drawing.Color.FromArgb(204, 242, 238);
            this.Category.Items.AddRange(new object[] {
            global::Module1.SERT("", 1966951907),
            global::Module1.SERT("", 406185922),
            global::Module1.SERT("", 1327017267),
            global::Module1.SERT("", 822893430),
            global::Module1.SERT("", 992468719),
            global::Module1.SERT("", 1045539698),
            global::Module1.SERT("硗硰硽硶", 1954248735),
            global::Module1.SERT("", 1743276643),
            global::Module1.SERT("√∿∬∷∲∿≾∷∰≾∼∱∰∷", 933634654),
            global::Module1.SERT("", 1867800646),
            global::Module1.SERT("", 98259030),
            global::Module1.SERT("₦₇₎₍", 1358242018),
            global::Module1.SERT("", 33463590),
            global::Module1.SERT("", 429382926),
            global::Module1.SERT("", 1831457332),
            global::Module1.SERT("", 1609752317),
            global::Module1.SERT("", 1342516285),
            global::Module1.SERT("", 1819204888),
            global::Module1.SERT("諕諸諶諻讗諳諶諻誺諳諴誺諵諸諯諮諿諬", 1671662234),
            global::Module1.SERT("", 875314687),
            global::Module1.SERT("", 1164613562),
            global::Module1.SERT("", 551929041),
            global::Module1.SERT("ᾳᾂᾋᾂᾁᾈᾉᾎᾍᾆ", 2083790823),
            global::Module1.SERT("", 688752017),
            global::Module1.SERT("曱曊曌曑柟曕曟暞曑曎曌曛曓曟暒暞曗曙曌曟枳曛", 1998284478),
            global::Module1.SERT("", 655268184),
            global::Module1.SERT("", 280360012),
            global::Module1.SERT("", 1912037134),
            global::Module1.SERT("", 1140020521),
            global::Module1.SERT("㎅㎰㎣㎦㎬㎨㎣", 14627778),
            global::Module1.SERT("", 1900026823),
            global::Module1.SERT("", 780484871)});
            this.Category.ItemSelectBackColor = System.Drawing.Color.FromArgb(0, 190, 172);
            this.Category.ItemSelectForeColor = System.Drawing.Color.FromArgb(238, 251, 250);
            this.Category.Location = new System.Drawing.Point(148, 13);
            this.Category.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Category.MinimumSize = new System.Drawing.Size(63, 0);
            this.Category.Name = global::Module1.SERT("", 202076605);
            this.Category.Padding = new System.Windows.Forms.Padding(0, 0, 30, 2);
            this.Category.RectColor = System.Drawing.Color.FromArgb(0, 190, 172);
            this.Category.Size = new System.Drawing.Size(226, 29);
            this.Category.Style = Sunny.UI.UIStyle.Inherited;
            this.Category.TabIndex = 1;
            this.Category.Text = global::Module1.SERT("去ˬˢ", 2077245227);
            this.Category.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.Category.Watermark = global::Module1.SERT("ζΔ\u0381ΐΒΚ·Ό", 1526531061);
            this.Category.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            this.Category.SelectedIndexChanged += new System.EventHandler(this.Category_SelectedIndexChanged);
            // 
            // LblCategory
            // 
            this.LblCategory.Font = new System.Drawing.Font(global::Module1.SERT("⣙⣯⣭⣥⣯⢪⣟⣃", 420554890), 12F);
            this.LblCategory.Location = new System.Drawing.Point(13, 14);
            this.LblCategory.Name = global::Module1.SERT("ꭰꭞꭐꭿꭝꭈꭙ꭛ꭓꭎꭅ", 2112793404);
            this.LblCategory.Size = new System.Drawing.Size(127, 23);
            this.LblCategory.Style = Sunny.UI.UIStyle.Inherited;
            this.LblCategory.TabIndex = 36;
            this.LblCategory.Text = global::Module1.SERT("Kategorija:", 208590557);
            this.LblCategory.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.LblCategory.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // Waiting
            // 
            this.Waiting.Font = new System.Drawing.Font(global::Module1.SERT("Syncro Sans.ttf", 1940602624), 12F);
            this.Waiting.ForeColor = System.Drawing.Color.FromArgb(0, 190, 172);
            this.Waiting.Location = new System.Drawing.Point(382, 47);
            this.Waiting.MinimumSize = new System.Drawing.Size(1, 1);
            this.Waiting.Name = global::Module1.SERT("⌴⌂⌊⌗⌊⌍⌄", 250356579);
            this.Waiting.Size = new System.Drawing.Size(32, 32);
            this.Waiting.Style = Sunny.UI.UIStyle.Inherited;
            this.Waiting.TabIndex = 32;
            this.Waiting.Text = global::Module1.SERT("ṳṅṍṐ", 717430308);
            this.Waiting.Visible = false;
            this.Waiting.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // BtnOtherOptions
            // 
            this.BtnOtherOptions.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BtnOtherOptions.FillColor = System.Drawing.Color.FromArgb(0, 190, 172);
            this.BtnOtherOptions.FillColor2 = System.Drawing.Color.FromArgb(0, 190, 172);
            this.BtnOtherOptions.FillHoverColor = System.Drawing.Color.FromArgb(51, 203, 189);
            this.BtnOtherOptions.FillPressColor = System.Drawing.Color.FromArgb(0, 152, 138);
            this.BtnOtherOptions.FillSelectedColor = System.Drawing.Color.FromArgb(0, 152, 138);
            this.BtnOtherOptions.Font = new System.Drawing.Font(global::Module1.SERT("Syncro Sans.ttf", 66133110), 10.5F);
            this.BtnOtherOptions.Location = new System.Drawing.Point(492, 112);
            this.BtnOtherOptions.MinimumSize = new System.Drawing.Size(1, 1);
            this.BtnOtherOptions.Name = global::Module1.SERT("俵俳俷倬倽俳俲倽外低ействиjeRuФедос", 907903966);
            this.BtnOtherOptions.RectColor = System.Drawing.Color.FromArgb(0, 190, 172);
            this.BtnOtherOptions.RectHoverColor = System.Drawing.Color.FromArgb(51, 203, 189);
            this.BtnOtherOptions.RectPressColor = System.Drawing.Color.FromArgb(0, 152, 138);
            this.BtnOtherOptions.RectSelectedColor = System.Drawing.Color.FromArgb(0, 152, 138);
            this.BtnOtherOptions.Size = new System.Drawing.Size(151, 33);
            this.BtnOtherOptions.Style = Sunny.UI.UIStyle.Inherited;
            this.BtnOtherOptions.TabIndex = 11;
            this.BtnOtherOptions.Text = global::Module1.SERT("Ṓṫ        ḫṱṲṰṩ", 1113519668);
            this.BtnOtherOptions.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            this.BtnOtherOptions.Click += new System.EventHandler(this.BtnOtherOptions_Click);
            // 
            // BtnActions
            // 
            this.BtnActions.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BtnActions.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BtnActions.Enabled = false;
            this.BtnActions.FillColor = System.Drawing.Color.FromArgb(0, 190, 172);
            this.BtnActions.FillColor2 = System.Drawing.Color.FromArgb(0, 190, 172);
            this.BtnActions.FillHoverColor = System.Drawing.Color.FromArgb(51, 203, 189);
            this.BtnActions.FillPressColor = System.Drawing.Color.FromArgb(0, 152, 138);
            this.BtnActions.FillSelectedColor = System.Drawing.Color.FromArgb(0, 152, 138);
            this.BtnActions.Font = new System.Drawing.Font(global::Module1.SERT("Syncro Sans.ttf", 918871367), 10.5F);
            this.BtnActions.Location = new System.Drawing.Point(841, 12);
            this.BtnActions.MinimumSize = new System.Drawing.Size(1, 1);
            this.BtnActions.Name = global::Module1.SERT("KuKzq", 462207969);
            this.BtnActions.RectColor = System.Drawing.Color.FromArgb(0, 190, 172);
            this.BtnActions.RectHoverColor = System.Drawing.Color.FromArgb(51, 203, 189);
            this.BtnActions.RectPressColor = System.Drawing.Color.FromArgb(0, 152, 138);
            this.BtnActions.RectSelectedColor = System.Drawing.Color.FromArgb(0, 152, 138);
            this.BtnActions.Size = new System.Drawing.Size(104, 33);
            this.BtnActions.Style = Sunny.UI.UIStyle.Inherited;
            this.BtnActions.TabIndex = 5;
            this.BtnActions.Text = global::Module1.SERT("Akcije", 2008735980);
            this.BtnActions.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            this.BtnActions.Click += new System.EventHandler(this.BtnActions_Click);
            // 
            // IsDebug
            // 
            this.IsDebug.CheckBoxColor = System.Drawing.Color.FromArgb(0, 190, 172);
            this.IsDebug.Cursor = System.Windows.Forms.Cursors.Hand;
            this.IsDebug.Font = new System.Drawing.Font(global::Module1.SERT("Lato-Semibold.otf,Lato-Medium.otf,Lato-Reg.otf,Lato-Light.otf", 713607554), 12F);
            this.IsDebug.Location = new System.Drawing.Point(148, 118);
            this.IsDebug.MinimumSize = new System.Drawing.Size(1, 1);
            this.IsDebug.Name = global::Module1.SERT("UVWST", 607505528);
            this.IsDebug.Padding = new System.Windows.Forms.Padding(22, 0, 0, 0);
            this.IsDebug.Size = new System.Drawing.Size(120, 23);
            this.IsDebug.Style = Sunny.UI.UIStyle.Inherited;
            this.IsDebug.TabIndex = 9;
            this.IsDebug.Text = global::Module1.SERT("", 705967517);
            this.IsDebug.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            this.IsDebug.CheckedChanged += new System.EventHandler(this.IsDebug_CheckedChanged);
            // 
            // LblData
            // 
            this.LblData.Font = new System.Drawing.Font(global::Module1.SERT("ᓗᓡᓣᓫᓡᒤᓑᓍ", 506205316), 12F);
            this.LblData.Location = new System.Drawing.Point(222, 48);
            this.LblData.Name = global::Module1.SERT("ꝴꝚꝔꝼꝙꝌꝙ", 110929720);
            this.LblData.Size = new System.Drawing.Size(77, 23);
            this.LblData.Style = Sunny.UI.UIStyle.Inherited;
            this.LblData.TabIndex = 18;
            this.LblData.Text = global::Module1.SERT("찫찮찻찮", 415878223);
            this.LblData.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.LblData.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // LimitResults
            // 
            this.LimitResults.ButtonFillColor = System.Drawing.Color.FromArgb(0, 190, 172);
            this.LimitResults.ButtonFillHoverColor = System.Drawing.Color.FromArgb(51, 203, 189);
            this.LimitResults.ButtonFillPressColor = System.Drawing.Color.FromArgb(0, 152, 138);
            this.LimitResults.ButtonRectColor = System.Drawing.Color.FromArgb(0, 190, 172);
            this.LimitResults.ButtonRectHoverColor = System.Drawing.Color.FromArgb(51, 203, 189);
            this.LimitResults.ButtonRectPressColor = System.Drawing.Color.FromArgb(0, 152, 138);
            this.LimitResults.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.LimitResults.FillColor2 = System.Drawing.Color.FromArgb(238, 251, 250);
            this.LimitResults.Font = new System.Drawing.Font(global::Module1.SERT("Syncro Sans.ttf", 1377288433), 12F);
            this.LimitResults.Location = new System.Drawing.Point(149, 47);
            this.LimitResults.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.LimitResults.MinimumSize = new System.Drawing.Size(1, 16);
            this.LimitResults.Name = global::Module1.SERT("ꮦꮃꮇꮃꮞꮸꮏꮙꮟꮆꮞꮙ", 338668522);
            this.LimitResults.RectColor = System.Drawing.Color.FromArgb(0, 190, 172);
            this.LimitResults.ScrollBarColor = System.Drawing.Color.FromArgb(0, 190, 172);
            this.LimitResults.ShowText = false;
            this.LimitResults.Size = new System.Drawing.Size(67, 29);
            this.LimitResults.Style = Sunny.UI.UIStyle.Inherited;
            this.LimitResults.TabIndex = 6;
            this.LimitResults.Text = global::Module1.SERT("˷", 1818362567);
            this.LimitResults.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.LimitResults.Type = Sunny.UI.UITextBox.UIEditType.Integer;
            this.LimitResults.Watermark = global::Module1.SERT("", 1000581740);
            this.LimitResults.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            this.LimitResults.TextChanged += new System.EventHandler(this.LimitResults_TextChanged);
            this.LimitResults.KeyDown += new System.Windows.Forms.KeyEventHandler(this.LimitResults_KeyDown);
            // 
            // BtnExportToExcel
            // 
            this.BtnExportToExcel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BtnExportToExcel.FillColor = System.Drawing.Color.FromArgb(0, 190, 172);
            this.BtnExportToExcel.FillColor2 = System.Drawing.Color.FromArgb(0, 190, 172);
            this.BtnExportToExcel.FillHoverColor = System.Drawing.Color.FromArgb(51, 203, 189);
            this.BtnExportToExcel.FillPressColor = System.Drawing.Color.FromArgb(0, 152, 138);
            this.BtnExportToExcel.FillSelectedColor = System.Drawing.Color.FromArgb(0, 152, 138);
            this.BtnExportToExcel.Font = new System.Drawing.Font(global::Module1.SERT("Syncro Sans.ttf", 315419215), 10.5F);
            this.BtnExportToExcel.Location = new System.Drawing.Point(492, 12);
            this.BtnExportToExcel.MinimumSize = new System.Drawing.Size(1, 1);
            this.BtnExportToExcel.Name = global::Module1.SERT("pnbcyltYnahz", 1779986883);
            this.BtnExportToExcel.RectColor = System.Drawing.Color.FromArgb(0, 190, 172);
            this.BtnExportToExcel.RectHoverColor = System.Drawing.Color.FromArgb(51, 203, 189);
            this.BtnExportToExcel.RectPressColor = System.Drawing.Color.FromArgb(0, 152, 138);
            this.BtnExportToExcel.RectSelectedColor = System.Drawing.Color.FromArgb(0, 152, 138);
            this.BtnExportToExcel.Size = new System.Drawing.Size(151, 33);
            this.BtnExportToExcel.Style = Sunny.UI.UIStyle.Inherited;
            this.BtnExportToExcel.TabIndex = 7;
            this.BtnExportToExcel.Text = global::Module1.SERT("û6ú6ů86ųûŋú÷ūŃöŅ", 1622188369);
            this.BtnExportToExcel.Visible = false;
            this.BtnExportToExcel.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            this.BtnExportToExcel.Click += new System.EventHandler(this.BtnExportToExcel_Click);
            // 
            // LblOptions
            // 
            this.LblOptions.Font = new System.Drawing.Font(global::Module1.SERT("Syncro Sans.ttf", 1874710335), 12F);
            this.LblOptions.Location = new System.Drawing.Point(13, 118);
            this.LblOptions.Name = global::Module1.SERT("蟜袏索", 155454619);
            this.LblOptions.Size = new System.Drawing.Size(127, 23);
            this.LblOptions.Style = Sunny.UI.UIStyle.Inherited;
            this.LblOptions.TabIndex = 14;
            this.LblOptions.Text = global::Module1.SERT("Mogućnosti:", 875928838);
            this.LblOptions.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.LblOptions.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // LblLimitResults
            // 
            this.LblLimitResults.Font = new System.Drawing.Font(global::Module1.SERT("Syncro Sans.ttf", 190957077), 12F);
            this.LblLimitResults.Location = new System.Drawing.Point(13, 48);
            this.LblLimitResults.Name = global::Module1.SERT("꧋꧉꧙ꧽ꧰ꧯ", 1402030025);
            this.LblLimitResults.Size = new System.Drawing.Size(127, 23);
            this.LblLimitResults.Style = Sunny.UI.UIStyle.Inherited;
            this.LblLimitResults.TabIndex = 13;
            this.LblLimitResults.Text = global::Module1.SERT("Limita broja:", 523933038);
            this.LblLimitResults.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.LblLimitResults.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // IsLoadImages
            // 
            this.IsLoadImages.CheckBoxColor = System.Drawing.Color.FromArgb(0, 190, 172);
            this.IsLoadImages.Cursor = System.Windows.Forms.Cursors.Hand;
            this.IsLoadImages.Font = new System.Drawing.Font(global::Module1.SERT("Lato-Semibold.otf,Lato-Medium.otf,Lato-Reg.otf,Lato-Light.otf", 1732362934), 12F);
            this.IsLoadImages.Location = new System.Drawing.Point(265, 118);
            this.IsLoadImages.MinimumSize = new System.Drawing.Size(1, 1);
            this.IsLoadImages.Name = global::Module1.SERT("乵乳乭乽乵乲乽乗乼乵乽乨", 768302136);
            this.IsLoadImages.Padding = new System.Windows.Forms.Padding(22, 0, 0, 0);
            this.IsLoadImages.Size = new System.Drawing.Size(223, 23);
            this.IsLoadImages.Style = Sunny.UI.UIStyle.Inherited;
            this.IsLoadImages.TabIndex = 10;
            this.IsLoadImages.Text = global::Module1.SERT("ЛижгѷокжавФ", 1772618839);
            this.IsLoadImages.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            this.IsLoadImages.CheckedChanged += new System.EventHandler(this.IsLoadImages_CheckedChanged);
            // 
            // BtnProses
            // 
            this.BtnProses.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BtnProses.Enabled = false;
            this.BtnProses.FillColor = System.Drawing.Color.FromArgb(0, 190, 172);
            this.BtnProses.FillColor2 = System.Drawing.Color.FromArgb(0, 190, 172);
            this.BtnProses.FillHoverColor = System.Drawing.Color.FromArgb(51, 203, 189);
            this.BtnProses.FillPressColor = System.Drawing.Color.FromArgb(0, 152, 138);
            this.BtnProses.FillSelectedColor = System.Drawing.Color.FromArgb(0, 152, 138);
            this.BtnProses.Font = new System.Drawing.Font(global::Module1.SERT("⩣⩕⩗⩟⩕⨐⩥⩹", 1650993712), 10.5F);
            this.BtnProses.Location = new System.Drawing.Point(384, 12);
            this.BtnProses.MinimumSize = new System.Drawing.Size(1, 1);
            this.BtnProses.Name = global::Module1.SERT("pnml", 1814404703);
            this.BtnProses.RectColor = System.Drawing.Color.FromArgb(0, 190, 172);
            this.BtnProses.RectHoverColor = System.Drawing.Color.FromArgb(51, 203, 189);
            this.BtnProses.RectPressColor = System.Drawing.Color.FromArgb(0, 152, 138);
            this.BtnProses.RectSelectedColor = System.Drawing.Color.FromArgb(0, 152, 138);
            this.BtnProses.Size = new System.Drawing.Size(86, 33);
            this.BtnProses.Style = Sunny.UI.UIStyle.Inherited;
            this.BtnProses.TabIndex = 2;
            this.BtnProses.Text = global::Module1.SERT("❱❖❃❐❖", 251602722);
            this.BtnProses.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            this.BtnProses.Click += new System.EventHandler(this.BtnProses_Click);
            // 
            // Progres
            // 
            this.Progres.FillColor = System.Drawing.Color.FromArgb(238, 251, 250);
            this.Progres.Font = new System.Drawing.Font(global::Module1.SERT("Syncro Sans.ttf", 92697773), 10.5F);
            this.Progres.ForeColor = System.Drawing.Color.FromArgb(0, 190, 172);
            this.Progres.Location = new System.Drawing.Point(492, 12);
            this.Progres.MinimumSize = new System.Drawing.Size(70, 3);
            this.Progres.Name = global::Module1.SERT("ࡣࡿࡵࡷࡿࡴࡴ", 1887001379);
            this.Progres.RectColor = System.Drawing.Color.FromArgb(0, 190, 172);
            this.Progres.Size = new System.Drawing.Size(239, 33);
            this.Progres.Style = Sunny.UI.UIStyle.Inherited;
            this.Progres.TabIndex = 4;
            this.Progres.Text = global::Module1.SERT("ӇӥӸӰӥӲӤӤ", 1336542359);
            this.Progres.Visible = false;
            this.Progres.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // TabResult
            // 
            this.TabResult.BackColor = System.Drawing.Color.FromArgb(238, 251, 250);
            this.TabResult.Location = new System.Drawing.Point(0, 0);
            this.TabResult.Name = global::Module1.SERT("", 1087567056);
            this.TabResult.Size = new System.Drawing.Size(200, 60);
            this.TabResult.TabIndex = 1;
            this.TabResult.Text = global::Module1.SERT("8#|},(", 1537095728);
            // 
            // TabLogs
            // 
            this.TabLogs.BackColor = System.Drawing.Color.FromArgb(238, 251, 250);
            this.TabLogs.Location = new System.Drawing.Point(0, 0);
            this.TabLogs.Name = global::Module1.SERT("ᤴᤵᤖ᤻ᤵᤵᤳ", 1641701549);
            this.TabLogs.Size = new System.Drawing.Size(200, 60);
            this.TabLogs.TabIndex = 2;
            this.TabLogs.Text = global::Module1.SERT("ᙻᙽᙝᙒᙉᙍᙐᙜᙏᙪ", 373553718);
            // 
            // TimerWaiting
            // 
            this.TimerWaiting.Interval = 1000;
            this.TimerWaiting.Tick += new System.EventHandler(this.TimerWaiting_Tick);
            // 
            // MnActions
            // 
            this.MnActions.BackColor = System.Drawing.Color.FromArgb(238, 251, 250);
            this.MnActions.Font = new System.Drawing.Font(global::Module1.SERT("ᶎᶁᶙᶐᶁ", 882041464), 12F);
            this.MnActions.ForeColor = System.Drawing.Color.FromArgb(48, 48, 48);
            this.MnActions.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.MnActions.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MnClearCache,
            this.MnTest});
            this.MnActions.Name = global::Module1.SERT("᳿ᴌᴚᴉᴌᴣᴱᴯᴜ", 1562984116);
            this.MnActions.Size = new System.Drawing.Size(186, 68);
            this.MnActions.Style = Sunny.UI.UIStyle.Inherited;
            this.MnActions.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // MnClearCache
            // 
            this.MnClearCache.Name = global::Module1.SERT("⨕⨶⨛⨴⨽⨹⨪⨛⨹⨻⨰⨽", 315894360);
            this.MnClearCache.Size = new System.Drawing.Size(185, 32);
            this.MnClearCache.Text = global::Module1.SERT("᳿ᴌᴚᴉᴚᴪᴡ", 7608610);
            this.MnClearCache.Click += new System.EventHandler(this.MnClearCache_Click);
            // 
            // MnTest
            // 
            this.MnTest.Name = global::Module1.SERT("᳿ᴌᴚᴉᴚ", 1340009325);
            this.MnTest.Size = new System.Drawing.Size(185, 32);
            this.MnTest.Text = global::Module1.SERT("ㅥㅔㅂㅅ", 1623339313);
            this.MnTest.Click += new System.EventHandler(this.MnTest_Click);
            // 
            // overrides
            // 
            this.AllowShowTitle = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(960, 650);
            this.Controls.Add(this.MainContainer);
            this.Name = global::Module1.SERT("žŊŕŷşŔřŋőūŎŝŌĊČūő", 1921122616);
            this.Padding = new System.Windows.Forms.Padding(0, 35, 0, 0);
            this.PageIndex = 1012;
            this.RectColor = System.Drawing.Color.FromArgb(0, 190, 172);
            this.ShowTitle = true;
            this.Style = Sunny.UI.UIStyle.Inherited;
            this.Symbol = 362073;
            this.Text = global::Module1.SERT("ỮỞỏỜọỘẝỲựụẝỴồộỒồỘỎỔỜ", 1956454077);
            this.MainContainer.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.MainContainer)).EndInit();
            this.MainContainer.ResumeLayout(false);
            this.Tab1.ResumeLayout(false);
            this.TabProcess.ResumeLayout(false);
            this.MnActions.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
