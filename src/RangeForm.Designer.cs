using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using UI.CustomControls;
using UI.DLLS.HLPLib;

public sealed partial class RangeForm : Form {

    #region Windows Form Designer generated code

    private void InitializeComponent() {
        System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea1 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
        System.Windows.Forms.DataVisualization.Charting.Legend legend1 = new System.Windows.Forms.DataVisualization.Charting.Legend();
        System.Windows.Forms.DataVisualization.Charting.Series series1 = new System.Windows.Forms.DataVisualization.Charting.Series();
        System.Windows.Forms.DataVisualization.Charting.Title title1 = new System.Windows.Forms.DataVisualization.Charting.Title();
        System.Windows.Forms.DataVisualization.Charting.Title title2 = new System.Windows.Forms.DataVisualization.Charting.Title();
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RangeForm));
        labelOne = new Label();
        labelTwo = new Label();
        panelOne = new Panel();
        labelThirtyEight = new Label();
        labelTwentyTwo = new Label();
        pictureTwo = new PictureBox();
        labelTwentyThree = new Label();
        labelEleven = new Label();
        labelTwelve = new Label();
        labelThirteen = new Label();
        labelFourteen = new Label();
        labelSix = new Label();
        labelThree = new Label();
        firstPanel = new Panel();
        labelThirtyNine = new Label();
        labelTwenty = new Label();
        labelTwentyOne = new Label();
        firstLoadingImage = new PictureBox();
        labelEight = new Label();
        labelNine = new Label();
        labelTen = new Label();
        labelSeven = new Label();
        labelFive = new Label();
        labelFour = new Label();
        barContainer = new Panel();
        ComboBar19 = new ProbabilityBar();
        ComboBar18 = new ProbabilityBar();
        labelEightyTwo = new Label();
        labelEightyOne = new Label();
        ComboBar31 = new ProbabilityBar();
        ComboBar30 = new ProbabilityBar();
        ComboBar29 = new ProbabilityBar();
        ComboBar32 = new ProbabilityBar();
        ComboBar28 = new ProbabilityBar();
        ComboBar27 = new ProbabilityBar();
        ComboBar26 = new ProbabilityBar();
        ComboBar25 = new ProbabilityBar();
        labelFortyEight = new Label();
        heroTotalLabel = new Label();
        ComboBar09 = new ProbabilityBar();
        ComboBar11 = new ProbabilityBar();
        ComboBar17 = new ProbabilityBar();
        emptyStateLabel = new Label();
        ComboBar01 = new ProbabilityBar();
        ComboBar03 = new ProbabilityBar();
        ComboBar02 = new ProbabilityBar();
        ComboBar04 = new ProbabilityBar();
        ComboBar20 = new ProbabilityBar();
        ComboBar05 = new ProbabilityBar();
        ComboBar16 = new ProbabilityBar();
        ComboBar06 = new ProbabilityBar();
        ComboBar07 = new ProbabilityBar();
        ComboBar24 = new ProbabilityBar();
        ComboBar08 = new ProbabilityBar();
        ComboBar23 = new ProbabilityBar();
        ComboBar22 = new ProbabilityBar();
        ComboBar15 = new ProbabilityBar();
        ComboBar14 = new ProbabilityBar();
        ComboBar12 = new ProbabilityBar();
        ComboBar13 = new ProbabilityBar();
        ComboBar10 = new ProbabilityBar();
        ComboBar21 = new ProbabilityBar();
        panelFour = new Panel();
        comboSetTwo = new DualBadgeControl();
        comboSetOne = new DualBadgeControl();
        labelFifteen = new Label();
        labelFortyThree = new Label();
        labelTwentyFive = new Label();
        handRangeGrid = new HandRangeGrid();
        chartOne = new System.Windows.Forms.DataVisualization.Charting.Chart();
        labelSixteen = new Label();
        labelSeventeen = new Label();
        labelEighteen = new Label();
        labelNineteen = new Label();
        labelTwentySix = new Label();
        labelTwentySeven = new Label();
        labelTwentyEight = new Label();
        labelTwentyNine = new Label();
        labelThirty = new Label();
        labelThirtyOne = new Label();
        labelThirtyTwo = new Label();
        labelThirtyThree = new Label();
        labelThirtyFive = new Label();
        labelThirtySix = new Label();
        leftSummaryPanel = new Panel();
        leftSummary = new CardGridPanel();
        rightSummaryPanel = new Panel();
        rightSummary = new CardGridPanel();
        labelEightySix = new Label();
        heroFilterPanel = new Panel();
        labelSeventyEight = new Label();
        labelFortyFour = new Label();
        labelFortyFive = new Label();
        labelFortySix = new Label();
        labelFortyTwo = new Label();
        labelFortyOne = new Label();
        labelFortyNine = new Label();
        labelFifty = new Label();
        labelFiftyOne = new Label();
        villainFilterPanel = new Panel();
        labelSeventySeven = new Label();
        labelFiftyThree = new Label();
        labelFiftyTwo = new Label();
        labelFiftyFour = new Label();
        labelFiftyFive = new Label();
        labelFiftySix = new Label();
        labelFiftySeven = new Label();
        labelFiftyEight = new Label();
        labelFiftyNine = new Label();
        labelSixty = new Label();
        labelSixtyOne = new Label();
        labelSixtyTwo = new Label();
        labelSixtyThree = new Label();
        heroPercentPanel = new Panel();
        heroPercentLabel = new Label();
        filterSetThree = new VerticalSlider();
        labelSixtyFive = new Label();
        labelSixtySix = new Label();
        labelSixtySeven = new Label();
        labelSixtyEight = new Label();
        labelSixtyNine = new Label();
        labelSeventy = new Label();
        villainPercentPanel = new Panel();
        labelSeventyOne = new Label();
        filterSetFive = new VerticalSlider();
        labelSeventyTwo = new Label();
        labelSeventyThree = new Label();
        labelSeventyFour = new Label();
        comboBoxOne = new ComboBox();
        comboBoxTwo = new ComboBox();
        labelForty = new Label();
        labelThirtySeven = new Label();
        labelSeventySix = new Label();
        labelSeventyFive = new Label();
        labelThirtyFour = new Label();
        buttonTwo = new Button();
        buttonOne = new Button();
        labelSeventyNine = new Label();
        labelEighty = new Label();
        labelEightyThree = new Label();
        labelEightyFour = new Label();
        chartSeriesTwo = new ChartSeries();
        colorSetFour = new ColorSet();
        colorSetFive = new ColorSet();
        colorSetThree = new ColorSet();
        colorSetTwo = new ColorSet();
        colorSetOne = new ColorSet();
        filterSetTwo = new VerticalSlider();
        filterSetOne = new VerticalSlider();
        chartModelThree = new ToggleIndicator();
        chartModelTwo = new ToggleIndicator();
        chartModelOne = new ToggleIndicator();
        chartSeriesOne = new ChartSeries();
        exportState = new CardBoard();
        colorSetSix = new ColorSet();
        legendSetTwo = new HandGridControl();
        heroGrid = new HandGridControl();
        filterSetFour = new VerticalSlider();
        probabilityCache = new FrequencyGridView();
        labelEightyFive = new Label();
        colorSetSeven = new ColorSet();
        colorSetEight = new ColorSet();
        panelOne.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(pictureTwo)).BeginInit();
        firstPanel.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(firstLoadingImage)).BeginInit();
        barContainer.SuspendLayout();
        panelFour.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(chartOne)).BeginInit();
        leftSummaryPanel.SuspendLayout();
        rightSummaryPanel.SuspendLayout();
        heroFilterPanel.SuspendLayout();
        villainFilterPanel.SuspendLayout();
        heroPercentPanel.SuspendLayout();
        villainPercentPanel.SuspendLayout();
        this.SuspendLayout();
        // 
        // labelOne
        // 
        labelOne.BackColor = Color.Transparent;
        labelOne.Font = new Font(StringTable.Get(1213461101), 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(204)));
        labelOne.ForeColor = Color.FromArgb(96, 96, 96);
        labelOne.Location = new Point(244, 4);
        labelOne.Name = StringTable.Get(1213441106);
        labelOne.Size = new Size(110, 17);
        labelOne.TabIndex = 99;
        labelOne.Text = StringTable.Get(1213441095);
        labelOne.TextAlign = ContentAlignment.MiddleCenter;
        // 
        // labelTwo
        // 
        labelTwo.BackColor = Color.Transparent;
        labelTwo.Font = new Font(StringTable.Get(1213461101), 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(204)));
        labelTwo.ForeColor = Color.FromArgb(96, 96, 96);
        labelTwo.Location = new Point(101, 4);
        labelTwo.Name = StringTable.Get(1213441140);
        labelTwo.Size = new Size(110, 17);
        labelTwo.TabIndex = 98;
        labelTwo.Text = StringTable.Get(1213441124);
        labelTwo.TextAlign = ContentAlignment.MiddleCenter;
        // 
        // panelOne
        // 
        panelOne.BackColor = SystemColors.Window;
        panelOne.Controls.Add(labelThirtyEight);
        panelOne.Controls.Add(labelTwentyTwo);
        panelOne.Controls.Add(pictureTwo);
        panelOne.Controls.Add(labelTwentyThree);
        panelOne.Controls.Add(labelEleven);
        panelOne.Controls.Add(labelTwelve);
        panelOne.Controls.Add(labelThirteen);
        panelOne.Controls.Add(labelFourteen);
        panelOne.Controls.Add(labelSix);
        panelOne.Controls.Add(labelThree);
        panelOne.Location = new Point(409, 145);
        panelOne.Name = StringTable.Get(1213441040);
        panelOne.Size = new Size(365, 365);
        panelOne.TabIndex = 360;
        panelOne.Visible = false;
        panelOne.Paint += new PaintEventHandler(this.PaintSecondPanel);
        // 
        // labelThirtyEight
        // 
        labelThirtyEight.AutoSize = true;
        labelThirtyEight.BackColor = SystemColors.Window;
        labelThirtyEight.Font = new Font(StringTable.Get(1213463789), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
        labelThirtyEight.Location = new Point(64, 42);
        labelThirtyEight.Name = StringTable.Get(1213441072);
        labelThirtyEight.Size = new Size(29, 13);
        labelThirtyEight.TabIndex = 369;
        labelThirtyEight.Text = StringTable.Get(1213441070);
        // 
        // labelTwentyTwo
        // 
        labelTwentyTwo.AutoSize = true;
        labelTwentyTwo.BackColor = SystemColors.Window;
        labelTwentyTwo.Font = new Font(StringTable.Get(1213463789), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
        labelTwentyTwo.Location = new Point(251, 42);
        labelTwentyTwo.Name = StringTable.Get(1213447131);
        labelTwentyTwo.Size = new Size(26, 13);
        labelTwentyTwo.TabIndex = 368;
        labelTwentyTwo.Text = StringTable.Get(1213447159);
        // 
        // pictureTwo
        // 
        pictureTwo.BackColor = SystemColors.Window;
        pictureTwo.Image = ImageResources.LoadBitmap33();
        pictureTwo.ImageLocation = string.Empty;
        pictureTwo.Location = new Point(166, 160);
        pictureTwo.Name = StringTable.Get(1213447136);
        pictureTwo.Size = new Size(30, 30);
        pictureTwo.TabIndex = 365;
        pictureTwo.TabStop = false;
        // 
        // labelTwentyThree
        // 
        labelTwentyThree.AutoSize = true;
        labelTwentyThree.BackColor = SystemColors.Window;
        labelTwentyThree.Font = new Font(StringTable.Get(1213463789), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
        labelTwentyThree.Location = new Point(136, 42);
        labelTwentyThree.Name = StringTable.Get(1213447043);
        labelTwentyThree.Size = new Size(34, 13);
        labelTwentyThree.TabIndex = 367;
        labelTwentyThree.Text = StringTable.Get(1213434622);
        // 
        // labelEleven
        // 
        labelEleven.AutoSize = true;
        labelEleven.BackColor = SystemColors.Window;
        labelEleven.Font = new Font(StringTable.Get(1213463789), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
        labelEleven.Location = new Point(174, 42);
        labelEleven.Name = StringTable.Get(1213447102);
        labelEleven.Size = new Size(32, 13);
        labelEleven.TabIndex = 368;
        labelEleven.Text = StringTable.Get(1213434522);
        // 
        // labelTwelve
        // 
        labelTwelve.AutoSize = true;
        labelTwelve.BackColor = SystemColors.Window;
        labelTwelve.Font = new Font(StringTable.Get(1213463789), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
        labelTwelve.Location = new Point(217, 42);
        labelTwelve.Name = StringTable.Get(1213447002);
        labelTwelve.Size = new Size(23, 13);
        labelTwelve.TabIndex = 367;
        labelTwelve.Text = StringTable.Get(1213446990);
        // 
        // labelThirteen
        // 
        labelThirteen.AutoSize = true;
        labelThirteen.BackColor = SystemColors.Window;
        labelThirteen.Font = new Font(StringTable.Get(1213463789), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
        labelThirteen.Location = new Point(290, 42);
        labelThirteen.Name = StringTable.Get(1213447032);
        labelThirteen.Size = new Size(19, 13);
        labelThirteen.TabIndex = 366;
        labelThirteen.Text = StringTable.Get(1213446933);
        // 
        // labelFourteen
        // 
        labelFourteen.AutoSize = true;
        labelFourteen.BackColor = SystemColors.Window;
        labelFourteen.Font = new Font(StringTable.Get(1213463789), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
        labelFourteen.Location = new Point(104, 42);
        labelFourteen.Name = StringTable.Get(1213446943);
        labelFourteen.Size = new Size(28, 13);
        labelFourteen.TabIndex = 365;
        labelFourteen.Text = StringTable.Get(1213434565);
        // 
        // labelSix
        // 
        labelSix.BackColor = Color.Transparent;
        labelSix.Font = new Font(StringTable.Get(1213463789), 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
        labelSix.Location = new Point(1, 0);
        labelSix.Name = StringTable.Get(1213446971);
        labelSix.Size = new Size(360, 21);
        labelSix.TabIndex = 3;
        labelSix.Text = StringTable.Get(1213449880);
        labelSix.TextAlign = ContentAlignment.MiddleCenter;
        // 
        // labelThree
        // 
        labelThree.BackColor = SystemColors.Window;
        labelThree.Image = ImageResources.LoadBitmap42();
        labelThree.ImageAlign = ContentAlignment.TopLeft;
        labelThree.Location = new Point(6, 29);
        labelThree.Name = StringTable.Get(1213446850);
        labelThree.Size = new Size(33, 22);
        labelThree.TabIndex = 1;
        labelThree.MouseDown += new MouseEventHandler(this.OnPanelOneCloseMouseDown);
        // 
        // firstPanel
        // 
        firstPanel.BackColor = SystemColors.Window;
        firstPanel.Controls.Add(labelThirtyNine);
        firstPanel.Controls.Add(labelTwenty);
        firstPanel.Controls.Add(labelTwentyOne);
        firstPanel.Controls.Add(firstLoadingImage);
        firstPanel.Controls.Add(labelEight);
        firstPanel.Controls.Add(labelNine);
        firstPanel.Controls.Add(labelTen);
        firstPanel.Controls.Add(labelSeven);
        firstPanel.Controls.Add(labelFive);
        firstPanel.Controls.Add(labelFour);
        firstPanel.Location = new Point(2, 145);
        firstPanel.Name = StringTable.Get(1213446893);
        firstPanel.Size = new Size(365, 365);
        firstPanel.TabIndex = 0;
        firstPanel.Visible = false;
        firstPanel.Paint += new PaintEventHandler(this.PaintFirstPanel);
        // 
        // labelThirtyNine
        // 
        labelThirtyNine.AutoSize = true;
        labelThirtyNine.BackColor = SystemColors.Window;
        labelThirtyNine.Font = new Font(StringTable.Get(1213463789), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
        labelThirtyNine.Location = new Point(64, 42);
        labelThirtyNine.Name = StringTable.Get(1213446792);
        labelThirtyNine.Size = new Size(29, 13);
        labelThirtyNine.TabIndex = 370;
        labelThirtyNine.Text = StringTable.Get(1213441070);
        // 
        // labelTwenty
        // 
        labelTwenty.AutoSize = true;
        labelTwenty.BackColor = SystemColors.Window;
        labelTwenty.Font = new Font(StringTable.Get(1213463789), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
        labelTwenty.Location = new Point(251, 42);
        labelTwenty.Name = StringTable.Get(1213446821);
        labelTwenty.Size = new Size(26, 13);
        labelTwenty.TabIndex = 366;
        labelTwenty.Text = StringTable.Get(1213447159);
        // 
        // labelTwentyOne
        // 
        labelTwentyOne.AutoSize = true;
        labelTwentyOne.BackColor = SystemColors.Window;
        labelTwentyOne.Font = new Font(StringTable.Get(1213463789), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
        labelTwentyOne.Location = new Point(136, 42);
        labelTwentyOne.Name = StringTable.Get(1213446748);
        labelTwentyOne.Size = new Size(34, 13);
        labelTwentyOne.TabIndex = 365;
        labelTwentyOne.Text = StringTable.Get(1213434622);
        // 
        // firstLoadingImage
        // 
        firstLoadingImage.BackColor = SystemColors.Window;
        firstLoadingImage.Image = ImageResources.LoadBitmap33();
        firstLoadingImage.ImageLocation = string.Empty;
        firstLoadingImage.Location = new Point(166, 160);
        firstLoadingImage.Name = StringTable.Get(1213446774);
        firstLoadingImage.Size = new Size(32, 32);
        firstLoadingImage.TabIndex = 362;
        firstLoadingImage.TabStop = false;
        // 
        // labelEight
        // 
        labelEight.AutoSize = true;
        labelEight.BackColor = SystemColors.Window;
        labelEight.Font = new Font(StringTable.Get(1213463789), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
        labelEight.Location = new Point(174, 42);
        labelEight.Name = StringTable.Get(1213446676);
        labelEight.Size = new Size(32, 13);
        labelEight.TabIndex = 364;
        labelEight.Text = StringTable.Get(1213434522);
        // 
        // labelNine
        // 
        labelNine.AutoSize = true;
        labelNine.BackColor = SystemColors.Window;
        labelNine.Font = new Font(StringTable.Get(1213463789), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
        labelNine.Location = new Point(217, 42);
        labelNine.Name = StringTable.Get(1213446671);
        labelNine.Size = new Size(23, 13);
        labelNine.TabIndex = 363;
        labelNine.Text = StringTable.Get(1213446990);
        // 
        // labelTen
        // 
        labelTen.AutoSize = true;
        labelTen.BackColor = SystemColors.Window;
        labelTen.Font = new Font(StringTable.Get(1213463789), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
        labelTen.Location = new Point(290, 42);
        labelTen.Name = StringTable.Get(1213446695);
        labelTen.Size = new Size(19, 13);
        labelTen.TabIndex = 362;
        labelTen.Text = StringTable.Get(1213446933);
        // 
        // labelSeven
        // 
        labelSeven.AutoSize = true;
        labelSeven.BackColor = SystemColors.Window;
        labelSeven.Font = new Font(StringTable.Get(1213463789), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
        labelSeven.Location = new Point(104, 42);
        labelSeven.Name = StringTable.Get(1213446623);
        labelSeven.Size = new Size(28, 13);
        labelSeven.TabIndex = 361;
        labelSeven.Text = StringTable.Get(1213434565);
        // 
        // labelFive
        // 
        labelFive.BackColor = Color.Transparent;
        labelFive.Font = new Font(StringTable.Get(1213463789), 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
        labelFive.Location = new Point(1, 0);
        labelFive.Name = StringTable.Get(1213446646);
        labelFive.Size = new Size(360, 21);
        labelFive.TabIndex = 2;
        labelFive.Text = StringTable.Get(1213449880);
        labelFive.TextAlign = ContentAlignment.MiddleCenter;
        // 
        // labelFour
        // 
        labelFour.BackColor = SystemColors.Window;
        labelFour.Image = ImageResources.LoadBitmap42();
        labelFour.ImageAlign = ContentAlignment.TopLeft;
        labelFour.Location = new Point(6, 29);
        labelFour.Name = StringTable.Get(1213446556);
        labelFour.Size = new Size(33, 22);
        labelFour.TabIndex = 0;
        labelFour.MouseDown += new MouseEventHandler(this.OnFirstPanelCloseMouseDown);
        // 
        // barContainer
        // 
        barContainer.BackColor = Color.White;
        barContainer.Controls.Add(ComboBar19);
        barContainer.Controls.Add(ComboBar18);
        barContainer.Controls.Add(labelEightyTwo);
        barContainer.Controls.Add(labelEightyOne);
        barContainer.Controls.Add(ComboBar31);
        barContainer.Controls.Add(ComboBar30);
        barContainer.Controls.Add(ComboBar29);
        barContainer.Controls.Add(ComboBar32);
        barContainer.Controls.Add(ComboBar28);
        barContainer.Controls.Add(ComboBar27);
        barContainer.Controls.Add(ComboBar26);
        barContainer.Controls.Add(ComboBar25);
        barContainer.Controls.Add(labelFortyEight);
        barContainer.Controls.Add(heroTotalLabel);
        barContainer.Controls.Add(ComboBar09);
        barContainer.Controls.Add(ComboBar11);
        barContainer.Controls.Add(ComboBar17);
        barContainer.Controls.Add(emptyStateLabel);
        barContainer.Controls.Add(ComboBar01);
        barContainer.Controls.Add(labelOne);
        barContainer.Controls.Add(ComboBar03);
        barContainer.Controls.Add(labelTwo);
        barContainer.Controls.Add(ComboBar02);
        barContainer.Controls.Add(ComboBar04);
        barContainer.Controls.Add(ComboBar20);
        barContainer.Controls.Add(ComboBar05);
        barContainer.Controls.Add(ComboBar16);
        barContainer.Controls.Add(ComboBar06);
        barContainer.Controls.Add(ComboBar07);
        barContainer.Controls.Add(ComboBar24);
        barContainer.Controls.Add(ComboBar08);
        barContainer.Controls.Add(ComboBar23);
        barContainer.Controls.Add(ComboBar22);
        barContainer.Controls.Add(ComboBar15);
        barContainer.Controls.Add(ComboBar14);
        barContainer.Controls.Add(ComboBar12);
        barContainer.Controls.Add(ComboBar13);
        barContainer.Controls.Add(ComboBar10);
        barContainer.Controls.Add(ComboBar21);
        barContainer.Location = new Point(816, 1);
        barContainer.Name = StringTable.Get(1213446562);
        barContainer.Size = new Size(400, 600);
        barContainer.TabIndex = 361;
        barContainer.Paint += new PaintEventHandler(this.PaintLabelPanels);
        barContainer.MouseEnter += new EventHandler(this.OnSurfaceMouseEnter);
        // 
        // ComboBar19
        // 
        ComboBar19.BackColor = SystemColors.Window;
        ComboBar19.BarText = StringTable.Get(1213446485);
        ComboBar19.ColorBarMain = Color.LightPink;
        ComboBar19.ColorBarSecond = Color.Empty;
        ComboBar19.ColorBorder = Color.IndianRed;
        ComboBar19.ColorText = Color.Black;
        ComboBar19.CombosCountHeroFirst = 0D;
        ComboBar19.CombosCountHeroSecond = 0D;
        ComboBar19.CombosCountVillainFirst = 0D;
        ComboBar19.CombosCountVillainSecond = 0D;
        ComboBar19.FilterMain = false;
        ComboBar19.FilterMainEnabled = true;
        ComboBar19.HeroBlocked = false;
        ComboBar19.HeroFilter = false;
        ComboBar19.HeroMark = false;
        ComboBar19.HeroWeight = 0D;
        ComboBar19.Location = new Point(2, 373);
        ComboBar19.ModeAdvancedOnly = false;
        ComboBar19.ModePercent = true;
        ComboBar19.MouseOverBar = false;
        ComboBar19.MouseOverBarLockFilter = false;
        ComboBar19.Name = StringTable.Get(1213446472);
        ComboBar19.PercentHeroEnabled = false;
        ComboBar19.PercentHeroFirst = 0D;
        ComboBar19.PercentHeroFirstMax = 1D;
        ComboBar19.PercentHeroSecond = 0D;
        ComboBar19.PercentHeroSecondMax = 1D;
        ComboBar19.PercentVillainEnabled = false;
        ComboBar19.PercentVillainFirst = 0D;
        ComboBar19.PercentVillainFirstMax = 1D;
        ComboBar19.PercentVillainSecond = 0D;
        ComboBar19.PercentVillainSecondMax = 1D;
        ComboBar19.Rank = 206;
        ComboBar19.Size = new Size(395, 18);
        ComboBar19.TabIndex = 428;
        ComboBar19.VillainBlocked = false;
        ComboBar19.VillainFilter = false;
        ComboBar19.VillainMark = false;
        ComboBar19.VillainWeight = 0D;
        ComboBar19.HeroWeightReset += new EventHandler(OnHeroWeightReset);
        ComboBar19.VillainWeightReset += new EventHandler(OnVillainWeightReset);
        ComboBar19.HeroMarkChanged += new EventHandler(this.OnHeroMarkChanged);
        ComboBar19.VillainMarkChanged += new EventHandler(this.OnVillainMarkChanged);
        ComboBar19.FilterMainChanged += new EventHandler(OnFilterMainChanged);
        ComboBar19.HeroFilterChanged += new EventHandler(OnHeroFilterChanged);
        ComboBar19.VillainFilterChanged += new EventHandler(OnVillainFilterChanged);
        ComboBar19.VillainBlockedChanged += new EventHandler(this.OnVillainBlockedChanged);
        ComboBar19.HeroBlockedChanged += new EventHandler(this.OnHeroBlockedChanged);
        ComboBar19.MouseEnter += new EventHandler(this.OnBarMouseEnter);
        ComboBar19.MouseLeave += new EventHandler(OnBarMouseLeave);
        // 
        // ComboBar18
        // 
        ComboBar18.BackColor = SystemColors.Window;
        ComboBar18.BarText = StringTable.Get(1213446509);
        ComboBar18.ColorBarMain = Color.LightPink;
        ComboBar18.ColorBarSecond = Color.Empty;
        ComboBar18.ColorBorder = Color.IndianRed;
        ComboBar18.ColorText = Color.Black;
        ComboBar18.CombosCountHeroFirst = 0D;
        ComboBar18.CombosCountHeroSecond = 0D;
        ComboBar18.CombosCountVillainFirst = 0D;
        ComboBar18.CombosCountVillainSecond = 0D;
        ComboBar18.FilterMain = false;
        ComboBar18.FilterMainEnabled = true;
        ComboBar18.HeroBlocked = false;
        ComboBar18.HeroFilter = false;
        ComboBar18.HeroMark = false;
        ComboBar18.HeroWeight = 0D;
        ComboBar18.Location = new Point(2, 359);
        ComboBar18.ModeAdvancedOnly = false;
        ComboBar18.ModePercent = true;
        ComboBar18.MouseOverBar = false;
        ComboBar18.MouseOverBarLockFilter = false;
        ComboBar18.Name = StringTable.Get(1213446403);
        ComboBar18.PercentHeroEnabled = false;
        ComboBar18.PercentHeroFirst = 0D;
        ComboBar18.PercentHeroFirstMax = 1D;
        ComboBar18.PercentHeroSecond = 0D;
        ComboBar18.PercentHeroSecondMax = 1D;
        ComboBar18.PercentVillainEnabled = false;
        ComboBar18.PercentVillainFirst = 0D;
        ComboBar18.PercentVillainFirstMax = 1D;
        ComboBar18.PercentVillainSecond = 0D;
        ComboBar18.PercentVillainSecondMax = 1D;
        ComboBar18.Rank = 205;
        ComboBar18.Size = new Size(395, 18);
        ComboBar18.TabIndex = 427;
        ComboBar18.VillainBlocked = false;
        ComboBar18.VillainFilter = false;
        ComboBar18.VillainMark = false;
        ComboBar18.VillainWeight = 0D;
        ComboBar18.HeroWeightReset += new EventHandler(OnHeroWeightReset);
        ComboBar18.VillainWeightReset += new EventHandler(OnVillainWeightReset);
        ComboBar18.HeroMarkChanged += new EventHandler(this.OnHeroMarkChanged);
        ComboBar18.VillainMarkChanged += new EventHandler(this.OnVillainMarkChanged);
        ComboBar18.FilterMainChanged += new EventHandler(OnFilterMainChanged);
        ComboBar18.HeroFilterChanged += new EventHandler(OnHeroFilterChanged);
        ComboBar18.VillainFilterChanged += new EventHandler(OnVillainFilterChanged);
        ComboBar18.VillainBlockedChanged += new EventHandler(this.OnVillainBlockedChanged);
        ComboBar18.HeroBlockedChanged += new EventHandler(this.OnHeroBlockedChanged);
        ComboBar18.MouseEnter += new EventHandler(this.OnBarMouseEnter);
        ComboBar18.MouseLeave += new EventHandler(OnBarMouseLeave);
        // 
        // labelEightyTwo
        // 
        labelEightyTwo.Image = ImageResources.LoadBitmap18();
        labelEightyTwo.Location = new Point(137, 250);
        labelEightyTwo.Name = StringTable.Get(1213446436);
        labelEightyTwo.Size = new Size(145, 52);
        labelEightyTwo.TabIndex = 426;
        labelEightyTwo.MouseDown += new MouseEventHandler(OnBarImageMouseDown);
        labelEightyTwo.MouseEnter += new EventHandler(OnBarImageMouseEnter);
        labelEightyTwo.MouseLeave += new EventHandler(OnBarImageMouseLeave);
        // 
        // labelEightyOne
        // 
        labelEightyOne.Font = new Font(StringTable.Get(1213461101), 6.75F);
        labelEightyOne.ForeColor = Color.Gray;
        labelEightyOne.Location = new Point(20, 2);
        labelEightyOne.Name = StringTable.Get(1213446358);
        labelEightyOne.Size = new Size(71, 30);
        labelEightyOne.TabIndex = 426;
        labelEightyOne.Text = StringTable.Get(1213446345);
        // 
        // ComboBar31
        // 
        ComboBar31.BackColor = SystemColors.Window;
        ComboBar31.BarText = StringTable.Get(1213442822);
        ComboBar31.ColorBarMain = Color.Violet;
        ComboBar31.ColorBarSecond = Color.Empty;
        ComboBar31.ColorBorder = Color.MediumOrchid;
        ComboBar31.ColorText = Color.Black;
        ComboBar31.CombosCountHeroFirst = 0D;
        ComboBar31.CombosCountHeroSecond = 0D;
        ComboBar31.CombosCountVillainFirst = 0D;
        ComboBar31.CombosCountVillainSecond = 0D;
        ComboBar31.FilterMain = false;
        ComboBar31.FilterMainEnabled = true;
        ComboBar31.HeroBlocked = false;
        ComboBar31.HeroFilter = false;
        ComboBar31.HeroMark = false;
        ComboBar31.HeroWeight = 0D;
        ComboBar31.Location = new Point(2, 487);
        ComboBar31.ModeAdvancedOnly = true;
        ComboBar31.ModePercent = true;
        ComboBar31.MouseOverBar = false;
        ComboBar31.MouseOverBarLockFilter = false;
        ComboBar31.Name = StringTable.Get(1213446369);
        ComboBar31.PercentHeroEnabled = false;
        ComboBar31.PercentHeroFirst = 0D;
        ComboBar31.PercentHeroFirstMax = 1D;
        ComboBar31.PercentHeroSecond = 0D;
        ComboBar31.PercentHeroSecondMax = 1D;
        ComboBar31.PercentVillainEnabled = false;
        ComboBar31.PercentVillainFirst = 0D;
        ComboBar31.PercentVillainFirstMax = 1D;
        ComboBar31.PercentVillainSecond = 0D;
        ComboBar31.PercentVillainSecondMax = 1D;
        ComboBar31.Rank = 307;
        ComboBar31.Size = new Size(395, 18);
        ComboBar31.TabIndex = 400;
        ComboBar31.VillainBlocked = false;
        ComboBar31.VillainFilter = false;
        ComboBar31.VillainMark = false;
        ComboBar31.VillainWeight = 0D;
        ComboBar31.HeroWeightReset += new EventHandler(OnHeroWeightReset);
        ComboBar31.VillainWeightReset += new EventHandler(OnVillainWeightReset);
        ComboBar31.HeroMarkChanged += new EventHandler(this.OnHeroMarkChanged);
        ComboBar31.VillainMarkChanged += new EventHandler(this.OnVillainMarkChanged);
        ComboBar31.FilterMainChanged += new EventHandler(OnFilterMainChanged);
        ComboBar31.HeroFilterChanged += new EventHandler(OnHeroFilterChanged);
        ComboBar31.VillainFilterChanged += new EventHandler(OnVillainFilterChanged);
        ComboBar31.VillainBlockedChanged += new EventHandler(this.OnVillainBlockedChanged);
        ComboBar31.HeroBlockedChanged += new EventHandler(this.OnHeroBlockedChanged);
        ComboBar31.MouseEnter += new EventHandler(this.OnBarMouseEnter);
        ComboBar31.MouseLeave += new EventHandler(OnBarMouseLeave);
        // 
        // ComboBar30
        // 
        ComboBar30.BackColor = SystemColors.Window;
        ComboBar30.BarText = StringTable.Get(1213442873);
        ComboBar30.ColorBarMain = Color.Violet;
        ComboBar30.ColorBarSecond = Color.Empty;
        ComboBar30.ColorBorder = Color.MediumOrchid;
        ComboBar30.ColorText = Color.Black;
        ComboBar30.CombosCountHeroFirst = 0D;
        ComboBar30.CombosCountHeroSecond = 0D;
        ComboBar30.CombosCountVillainFirst = 0D;
        ComboBar30.CombosCountVillainSecond = 0D;
        ComboBar30.FilterMain = false;
        ComboBar30.FilterMainEnabled = true;
        ComboBar30.HeroBlocked = false;
        ComboBar30.HeroFilter = false;
        ComboBar30.HeroMark = false;
        ComboBar30.HeroWeight = 0D;
        ComboBar30.Location = new Point(2, 474);
        ComboBar30.ModeAdvancedOnly = true;
        ComboBar30.ModePercent = true;
        ComboBar30.MouseOverBar = false;
        ComboBar30.MouseOverBarLockFilter = false;
        ComboBar30.Name = StringTable.Get(1213446287);
        ComboBar30.PercentHeroEnabled = false;
        ComboBar30.PercentHeroFirst = 0D;
        ComboBar30.PercentHeroFirstMax = 1D;
        ComboBar30.PercentHeroSecond = 0D;
        ComboBar30.PercentHeroSecondMax = 1D;
        ComboBar30.PercentVillainEnabled = false;
        ComboBar30.PercentVillainFirst = 0D;
        ComboBar30.PercentVillainFirstMax = 1D;
        ComboBar30.PercentVillainSecond = 0D;
        ComboBar30.PercentVillainSecondMax = 1D;
        ComboBar30.Rank = 306;
        ComboBar30.Size = new Size(395, 18);
        ComboBar30.TabIndex = 399;
        ComboBar30.VillainBlocked = false;
        ComboBar30.VillainFilter = false;
        ComboBar30.VillainMark = false;
        ComboBar30.VillainWeight = 0D;
        ComboBar30.HeroWeightReset += new EventHandler(OnHeroWeightReset);
        ComboBar30.VillainWeightReset += new EventHandler(OnVillainWeightReset);
        ComboBar30.HeroMarkChanged += new EventHandler(this.OnHeroMarkChanged);
        ComboBar30.VillainMarkChanged += new EventHandler(this.OnVillainMarkChanged);
        ComboBar30.FilterMainChanged += new EventHandler(OnFilterMainChanged);
        ComboBar30.HeroFilterChanged += new EventHandler(OnHeroFilterChanged);
        ComboBar30.VillainFilterChanged += new EventHandler(OnVillainFilterChanged);
        ComboBar30.VillainBlockedChanged += new EventHandler(this.OnVillainBlockedChanged);
        ComboBar30.HeroBlockedChanged += new EventHandler(this.OnHeroBlockedChanged);
        ComboBar30.MouseEnter += new EventHandler(this.OnBarMouseEnter);
        ComboBar30.MouseLeave += new EventHandler(OnBarMouseLeave);
        // 
        // ComboBar29
        // 
        ComboBar29.BackColor = SystemColors.Window;
        ComboBar29.BarText = StringTable.Get(1213442856);
        ComboBar29.ColorBarMain = Color.Violet;
        ComboBar29.ColorBarSecond = Color.Empty;
        ComboBar29.ColorBorder = Color.MediumOrchid;
        ComboBar29.ColorText = Color.Black;
        ComboBar29.CombosCountHeroFirst = 0D;
        ComboBar29.CombosCountHeroSecond = 0D;
        ComboBar29.CombosCountVillainFirst = 0D;
        ComboBar29.CombosCountVillainSecond = 0D;
        ComboBar29.FilterMain = false;
        ComboBar29.FilterMainEnabled = true;
        ComboBar29.HeroBlocked = false;
        ComboBar29.HeroFilter = false;
        ComboBar29.HeroMark = false;
        ComboBar29.HeroWeight = 0D;
        ComboBar29.Location = new Point(2, 461);
        ComboBar29.ModeAdvancedOnly = true;
        ComboBar29.ModePercent = true;
        ComboBar29.MouseOverBar = false;
        ComboBar29.MouseOverBarLockFilter = false;
        ComboBar29.Name = StringTable.Get(1213446230);
        ComboBar29.PercentHeroEnabled = false;
        ComboBar29.PercentHeroFirst = 0D;
        ComboBar29.PercentHeroFirstMax = 1D;
        ComboBar29.PercentHeroSecond = 0D;
        ComboBar29.PercentHeroSecondMax = 1D;
        ComboBar29.PercentVillainEnabled = false;
        ComboBar29.PercentVillainFirst = 0D;
        ComboBar29.PercentVillainFirstMax = 1D;
        ComboBar29.PercentVillainSecond = 0D;
        ComboBar29.PercentVillainSecondMax = 1D;
        ComboBar29.Rank = 305;
        ComboBar29.Size = new Size(395, 18);
        ComboBar29.TabIndex = 398;
        ComboBar29.VillainBlocked = false;
        ComboBar29.VillainFilter = false;
        ComboBar29.VillainMark = false;
        ComboBar29.VillainWeight = 0D;
        ComboBar29.HeroWeightReset += new EventHandler(OnHeroWeightReset);
        ComboBar29.VillainWeightReset += new EventHandler(OnVillainWeightReset);
        ComboBar29.HeroMarkChanged += new EventHandler(this.OnHeroMarkChanged);
        ComboBar29.VillainMarkChanged += new EventHandler(this.OnVillainMarkChanged);
        ComboBar29.FilterMainChanged += new EventHandler(OnFilterMainChanged);
        ComboBar29.HeroFilterChanged += new EventHandler(OnHeroFilterChanged);
        ComboBar29.VillainFilterChanged += new EventHandler(OnVillainFilterChanged);
        ComboBar29.VillainBlockedChanged += new EventHandler(this.OnVillainBlockedChanged);
        ComboBar29.HeroBlockedChanged += new EventHandler(this.OnHeroBlockedChanged);
        ComboBar29.MouseEnter += new EventHandler(this.OnBarMouseEnter);
        ComboBar29.MouseLeave += new EventHandler(OnBarMouseLeave);
        // 
        // ComboBar32
        // 
        ComboBar32.BackColor = SystemColors.Window;
        ComboBar32.BarText = StringTable.Get(1213442778);
        ComboBar32.ColorBarMain = Color.Violet;
        ComboBar32.ColorBarSecond = Color.Empty;
        ComboBar32.ColorBorder = Color.MediumOrchid;
        ComboBar32.ColorText = Color.Black;
        ComboBar32.CombosCountHeroFirst = 0D;
        ComboBar32.CombosCountHeroSecond = 0D;
        ComboBar32.CombosCountVillainFirst = 0D;
        ComboBar32.CombosCountVillainSecond = 0D;
        ComboBar32.FilterMain = false;
        ComboBar32.FilterMainEnabled = true;
        ComboBar32.HeroBlocked = false;
        ComboBar32.HeroFilter = false;
        ComboBar32.HeroMark = false;
        ComboBar32.HeroWeight = 0D;
        ComboBar32.Location = new Point(2, 448);
        ComboBar32.ModeAdvancedOnly = true;
        ComboBar32.ModePercent = true;
        ComboBar32.MouseOverBar = false;
        ComboBar32.MouseOverBarLockFilter = false;
        ComboBar32.Name = StringTable.Get(1213446244);
        ComboBar32.PercentHeroEnabled = false;
        ComboBar32.PercentHeroFirst = 0D;
        ComboBar32.PercentHeroFirstMax = 1D;
        ComboBar32.PercentHeroSecond = 0D;
        ComboBar32.PercentHeroSecondMax = 1D;
        ComboBar32.PercentVillainEnabled = false;
        ComboBar32.PercentVillainFirst = 0D;
        ComboBar32.PercentVillainFirstMax = 1D;
        ComboBar32.PercentVillainSecond = 0D;
        ComboBar32.PercentVillainSecondMax = 1D;
        ComboBar32.Rank = 304;
        ComboBar32.Size = new Size(395, 18);
        ComboBar32.TabIndex = 397;
        ComboBar32.VillainBlocked = false;
        ComboBar32.VillainFilter = false;
        ComboBar32.VillainMark = false;
        ComboBar32.VillainWeight = 0D;
        ComboBar32.HeroWeightReset += new EventHandler(OnHeroWeightReset);
        ComboBar32.VillainWeightReset += new EventHandler(OnVillainWeightReset);
        ComboBar32.HeroMarkChanged += new EventHandler(this.OnHeroMarkChanged);
        ComboBar32.VillainMarkChanged += new EventHandler(this.OnVillainMarkChanged);
        ComboBar32.FilterMainChanged += new EventHandler(OnFilterMainChanged);
        ComboBar32.HeroFilterChanged += new EventHandler(OnHeroFilterChanged);
        ComboBar32.VillainFilterChanged += new EventHandler(OnVillainFilterChanged);
        ComboBar32.VillainBlockedChanged += new EventHandler(this.OnVillainBlockedChanged);
        ComboBar32.HeroBlockedChanged += new EventHandler(this.OnHeroBlockedChanged);
        ComboBar32.MouseEnter += new EventHandler(this.OnBarMouseEnter);
        ComboBar32.MouseLeave += new EventHandler(OnBarMouseLeave);
        // 
        // ComboBar28
        // 
        ComboBar28.BackColor = SystemColors.Window;
        ComboBar28.BarText = StringTable.Get(1213442919);
        ComboBar28.ColorBarMain = Color.Violet;
        ComboBar28.ColorBarSecond = Color.Empty;
        ComboBar28.ColorBorder = Color.MediumOrchid;
        ComboBar28.ColorText = Color.Black;
        ComboBar28.CombosCountHeroFirst = 0D;
        ComboBar28.CombosCountHeroSecond = 0D;
        ComboBar28.CombosCountVillainFirst = 0D;
        ComboBar28.CombosCountVillainSecond = 0D;
        ComboBar28.FilterMain = false;
        ComboBar28.FilterMainEnabled = true;
        ComboBar28.HeroBlocked = false;
        ComboBar28.HeroFilter = false;
        ComboBar28.HeroMark = false;
        ComboBar28.HeroWeight = 0D;
        ComboBar28.Location = new Point(2, 435);
        ComboBar28.ModeAdvancedOnly = true;
        ComboBar28.ModePercent = true;
        ComboBar28.MouseOverBar = false;
        ComboBar28.MouseOverBarLockFilter = false;
        ComboBar28.Name = StringTable.Get(1213446159);
        ComboBar28.PercentHeroEnabled = false;
        ComboBar28.PercentHeroFirst = 0D;
        ComboBar28.PercentHeroFirstMax = 1D;
        ComboBar28.PercentHeroSecond = 0D;
        ComboBar28.PercentHeroSecondMax = 1D;
        ComboBar28.PercentVillainEnabled = false;
        ComboBar28.PercentVillainFirst = 0D;
        ComboBar28.PercentVillainFirstMax = 1D;
        ComboBar28.PercentVillainSecond = 0D;
        ComboBar28.PercentVillainSecondMax = 1D;
        ComboBar28.Rank = 303;
        ComboBar28.Size = new Size(395, 18);
        ComboBar28.TabIndex = 396;
        ComboBar28.VillainBlocked = false;
        ComboBar28.VillainFilter = false;
        ComboBar28.VillainMark = false;
        ComboBar28.VillainWeight = 0D;
        ComboBar28.HeroWeightReset += new EventHandler(OnHeroWeightReset);
        ComboBar28.VillainWeightReset += new EventHandler(OnVillainWeightReset);
        ComboBar28.HeroMarkChanged += new EventHandler(this.OnHeroMarkChanged);
        ComboBar28.VillainMarkChanged += new EventHandler(this.OnVillainMarkChanged);
        ComboBar28.FilterMainChanged += new EventHandler(OnFilterMainChanged);
        ComboBar28.HeroFilterChanged += new EventHandler(OnHeroFilterChanged);
        ComboBar28.VillainFilterChanged += new EventHandler(OnVillainFilterChanged);
        ComboBar28.VillainBlockedChanged += new EventHandler(this.OnVillainBlockedChanged);
        ComboBar28.HeroBlockedChanged += new EventHandler(this.OnHeroBlockedChanged);
        ComboBar28.MouseEnter += new EventHandler(this.OnBarMouseEnter);
        ComboBar28.MouseLeave += new EventHandler(OnBarMouseLeave);
        // 
        // ComboBar27
        // 
        ComboBar27.BackColor = SystemColors.Window;
        ComboBar27.BarText = StringTable.Get(1213442839);
        ComboBar27.ColorBarMain = Color.Violet;
        ComboBar27.ColorBarSecond = Color.Empty;
        ComboBar27.ColorBorder = Color.MediumOrchid;
        ComboBar27.ColorText = Color.Black;
        ComboBar27.CombosCountHeroFirst = 0D;
        ComboBar27.CombosCountHeroSecond = 0D;
        ComboBar27.CombosCountVillainFirst = 0D;
        ComboBar27.CombosCountVillainSecond = 0D;
        ComboBar27.FilterMain = false;
        ComboBar27.FilterMainEnabled = true;
        ComboBar27.HeroBlocked = false;
        ComboBar27.HeroFilter = false;
        ComboBar27.HeroMark = false;
        ComboBar27.HeroWeight = 0D;
        ComboBar27.Location = new Point(2, 422);
        ComboBar27.ModeAdvancedOnly = true;
        ComboBar27.ModePercent = true;
        ComboBar27.MouseOverBar = false;
        ComboBar27.MouseOverBarLockFilter = false;
        ComboBar27.Name = StringTable.Get(1213448153);
        ComboBar27.PercentHeroEnabled = false;
        ComboBar27.PercentHeroFirst = 0D;
        ComboBar27.PercentHeroFirstMax = 1D;
        ComboBar27.PercentHeroSecond = 0D;
        ComboBar27.PercentHeroSecondMax = 1D;
        ComboBar27.PercentVillainEnabled = false;
        ComboBar27.PercentVillainFirst = 0D;
        ComboBar27.PercentVillainFirstMax = 1D;
        ComboBar27.PercentVillainSecond = 0D;
        ComboBar27.PercentVillainSecondMax = 1D;
        ComboBar27.Rank = 302;
        ComboBar27.Size = new Size(395, 18);
        ComboBar27.TabIndex = 395;
        ComboBar27.VillainBlocked = false;
        ComboBar27.VillainFilter = false;
        ComboBar27.VillainMark = false;
        ComboBar27.VillainWeight = 0D;
        ComboBar27.HeroWeightReset += new EventHandler(OnHeroWeightReset);
        ComboBar27.VillainWeightReset += new EventHandler(OnVillainWeightReset);
        ComboBar27.HeroMarkChanged += new EventHandler(this.OnHeroMarkChanged);
        ComboBar27.VillainMarkChanged += new EventHandler(this.OnVillainMarkChanged);
        ComboBar27.FilterMainChanged += new EventHandler(OnFilterMainChanged);
        ComboBar27.HeroFilterChanged += new EventHandler(OnHeroFilterChanged);
        ComboBar27.VillainFilterChanged += new EventHandler(OnVillainFilterChanged);
        ComboBar27.VillainBlockedChanged += new EventHandler(this.OnVillainBlockedChanged);
        ComboBar27.HeroBlockedChanged += new EventHandler(this.OnHeroBlockedChanged);
        ComboBar27.MouseEnter += new EventHandler(this.OnBarMouseEnter);
        ComboBar27.MouseLeave += new EventHandler(OnBarMouseLeave);
        // 
        // ComboBar26
        // 
        ComboBar26.BackColor = SystemColors.Window;
        ComboBar26.BarText = StringTable.Get(1213442885);
        ComboBar26.ColorBarMain = Color.Violet;
        ComboBar26.ColorBarSecond = Color.Empty;
        ComboBar26.ColorBorder = Color.MediumOrchid;
        ComboBar26.ColorText = Color.Black;
        ComboBar26.CombosCountHeroFirst = 0D;
        ComboBar26.CombosCountHeroSecond = 0D;
        ComboBar26.CombosCountVillainFirst = 0D;
        ComboBar26.CombosCountVillainSecond = 0D;
        ComboBar26.FilterMain = false;
        ComboBar26.FilterMainEnabled = true;
        ComboBar26.HeroBlocked = false;
        ComboBar26.HeroFilter = false;
        ComboBar26.HeroMark = false;
        ComboBar26.HeroWeight = 0D;
        ComboBar26.Location = new Point(2, 409);
        ComboBar26.ModeAdvancedOnly = true;
        ComboBar26.ModePercent = true;
        ComboBar26.MouseOverBar = false;
        ComboBar26.MouseOverBarLockFilter = false;
        ComboBar26.Name = StringTable.Get(1213448163);
        ComboBar26.PercentHeroEnabled = false;
        ComboBar26.PercentHeroFirst = 0D;
        ComboBar26.PercentHeroFirstMax = 1D;
        ComboBar26.PercentHeroSecond = 0D;
        ComboBar26.PercentHeroSecondMax = 1D;
        ComboBar26.PercentVillainEnabled = false;
        ComboBar26.PercentVillainFirst = 0D;
        ComboBar26.PercentVillainFirstMax = 1D;
        ComboBar26.PercentVillainSecond = 0D;
        ComboBar26.PercentVillainSecondMax = 1D;
        ComboBar26.Rank = 301;
        ComboBar26.Size = new Size(395, 18);
        ComboBar26.TabIndex = 394;
        ComboBar26.VillainBlocked = false;
        ComboBar26.VillainFilter = false;
        ComboBar26.VillainMark = false;
        ComboBar26.VillainWeight = 0D;
        ComboBar26.HeroWeightReset += new EventHandler(OnHeroWeightReset);
        ComboBar26.VillainWeightReset += new EventHandler(OnVillainWeightReset);
        ComboBar26.HeroMarkChanged += new EventHandler(this.OnHeroMarkChanged);
        ComboBar26.VillainMarkChanged += new EventHandler(this.OnVillainMarkChanged);
        ComboBar26.FilterMainChanged += new EventHandler(OnFilterMainChanged);
        ComboBar26.HeroFilterChanged += new EventHandler(OnHeroFilterChanged);
        ComboBar26.VillainFilterChanged += new EventHandler(OnVillainFilterChanged);
        ComboBar26.VillainBlockedChanged += new EventHandler(this.OnVillainBlockedChanged);
        ComboBar26.HeroBlockedChanged += new EventHandler(this.OnHeroBlockedChanged);
        ComboBar26.MouseEnter += new EventHandler(this.OnBarMouseEnter);
        ComboBar26.MouseLeave += new EventHandler(OnBarMouseLeave);
        // 
        // ComboBar25
        // 
        ComboBar25.BackColor = SystemColors.Window;
        ComboBar25.BarText = StringTable.Get(1213442932);
        ComboBar25.ColorBarMain = Color.Violet;
        ComboBar25.ColorBarSecond = Color.Empty;
        ComboBar25.ColorBorder = Color.MediumOrchid;
        ComboBar25.ColorText = Color.Black;
        ComboBar25.CombosCountHeroFirst = 0D;
        ComboBar25.CombosCountHeroSecond = 0D;
        ComboBar25.CombosCountVillainFirst = 0D;
        ComboBar25.CombosCountVillainSecond = 0D;
        ComboBar25.FilterMain = false;
        ComboBar25.FilterMainEnabled = true;
        ComboBar25.HeroBlocked = false;
        ComboBar25.HeroFilter = false;
        ComboBar25.HeroMark = false;
        ComboBar25.HeroWeight = 0D;
        ComboBar25.Location = new Point(2, 396);
        ComboBar25.ModeAdvancedOnly = true;
        ComboBar25.ModePercent = true;
        ComboBar25.MouseOverBar = false;
        ComboBar25.MouseOverBarLockFilter = false;
        ComboBar25.Name = StringTable.Get(1213448077);
        ComboBar25.PercentHeroEnabled = false;
        ComboBar25.PercentHeroFirst = 0D;
        ComboBar25.PercentHeroFirstMax = 1D;
        ComboBar25.PercentHeroSecond = 0D;
        ComboBar25.PercentHeroSecondMax = 1D;
        ComboBar25.PercentVillainEnabled = false;
        ComboBar25.PercentVillainFirst = 0D;
        ComboBar25.PercentVillainFirstMax = 1D;
        ComboBar25.PercentVillainSecond = 0D;
        ComboBar25.PercentVillainSecondMax = 1D;
        ComboBar25.Rank = 300;
        ComboBar25.Size = new Size(395, 18);
        ComboBar25.TabIndex = 393;
        ComboBar25.VillainBlocked = false;
        ComboBar25.VillainFilter = false;
        ComboBar25.VillainMark = false;
        ComboBar25.VillainWeight = 0D;
        ComboBar25.HeroWeightReset += new EventHandler(OnHeroWeightReset);
        ComboBar25.VillainWeightReset += new EventHandler(OnVillainWeightReset);
        ComboBar25.HeroMarkChanged += new EventHandler(this.OnHeroMarkChanged);
        ComboBar25.VillainMarkChanged += new EventHandler(this.OnVillainMarkChanged);
        ComboBar25.FilterMainChanged += new EventHandler(OnFilterMainChanged);
        ComboBar25.HeroFilterChanged += new EventHandler(OnHeroFilterChanged);
        ComboBar25.VillainFilterChanged += new EventHandler(OnVillainFilterChanged);
        ComboBar25.VillainBlockedChanged += new EventHandler(this.OnVillainBlockedChanged);
        ComboBar25.HeroBlockedChanged += new EventHandler(this.OnHeroBlockedChanged);
        ComboBar25.MouseEnter += new EventHandler(this.OnBarMouseEnter);
        ComboBar25.MouseLeave += new EventHandler(OnBarMouseLeave);
        // 
        // labelFortyEight
        // 
        labelFortyEight.BackColor = Color.Transparent;
        labelFortyEight.Font = new Font(StringTable.Get(1213461101), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
        labelFortyEight.ForeColor = Color.DarkGray;
        labelFortyEight.Location = new Point(271, 508);
        labelFortyEight.Name = StringTable.Get(1213448016);
        labelFortyEight.Size = new Size(60, 16);
        labelFortyEight.TabIndex = 392;
        labelFortyEight.Text = StringTable.Get(1213448012);
        labelFortyEight.TextAlign = ContentAlignment.TopCenter;
        labelFortyEight.Visible = false;
        labelFortyEight.MouseDown += new MouseEventHandler(OnVillainTotalMouseDown);
        labelFortyEight.MouseEnter += new EventHandler(OnTotalLabelMouseEnter);
        labelFortyEight.MouseLeave += new EventHandler(OnTotalLabelMouseLeave);
        // 
        // heroTotalLabel
        // 
        heroTotalLabel.BackColor = Color.Transparent;
        heroTotalLabel.Font = new Font(StringTable.Get(1213461101), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
        heroTotalLabel.ForeColor = Color.DarkGray;
        heroTotalLabel.Location = new Point(129, 508);
        heroTotalLabel.Name = StringTable.Get(1213448061);
        heroTotalLabel.Size = new Size(60, 16);
        heroTotalLabel.TabIndex = 391;
        heroTotalLabel.Text = StringTable.Get(1213448012);
        heroTotalLabel.TextAlign = ContentAlignment.TopCenter;
        heroTotalLabel.Visible = false;
        heroTotalLabel.MouseDown += new MouseEventHandler(OnHeroTotalMouseDown);
        heroTotalLabel.MouseEnter += new EventHandler(OnTotalLabelMouseEnter);
        heroTotalLabel.MouseLeave += new EventHandler(OnTotalLabelMouseLeave);
        // 
        // ComboBar09
        // 
        ComboBar09.BackColor = SystemColors.Window;
        ComboBar09.BarText = StringTable.Get(1213437019);
        ComboBar09.ColorBarMain = Color.FromArgb(180, 230, 65);
        ComboBar09.ColorBarSecond = Color.Empty;
        ComboBar09.ColorBorder = Color.ForestGreen;
        ComboBar09.ColorText = Color.Black;
        ComboBar09.CombosCountHeroFirst = 0D;
        ComboBar09.CombosCountHeroSecond = 0D;
        ComboBar09.CombosCountVillainFirst = 0D;
        ComboBar09.CombosCountVillainSecond = 0D;
        ComboBar09.FilterMain = false;
        ComboBar09.FilterMainEnabled = true;
        ComboBar09.HeroBlocked = false;
        ComboBar09.HeroFilter = false;
        ComboBar09.HeroMark = false;
        ComboBar09.HeroWeight = 0D;
        ComboBar09.Location = new Point(2, 147);
        ComboBar09.ModeAdvancedOnly = false;
        ComboBar09.ModePercent = true;
        ComboBar09.MouseOverBar = false;
        ComboBar09.MouseOverBarLockFilter = false;
        ComboBar09.Name = StringTable.Get(1213447956);
        ComboBar09.PercentHeroEnabled = false;
        ComboBar09.PercentHeroFirst = 0D;
        ComboBar09.PercentHeroFirstMax = 1D;
        ComboBar09.PercentHeroSecond = 0D;
        ComboBar09.PercentHeroSecondMax = 1D;
        ComboBar09.PercentVillainEnabled = false;
        ComboBar09.PercentVillainFirst = 0D;
        ComboBar09.PercentVillainFirstMax = 1D;
        ComboBar09.PercentVillainSecond = 0D;
        ComboBar09.PercentVillainSecondMax = 1D;
        ComboBar09.Rank = 11;
        ComboBar09.Size = new Size(395, 18);
        ComboBar09.TabIndex = 388;
        ComboBar09.VillainBlocked = false;
        ComboBar09.VillainFilter = false;
        ComboBar09.VillainMark = false;
        ComboBar09.VillainWeight = 0D;
        ComboBar09.HeroWeightReset += new EventHandler(OnHeroWeightReset);
        ComboBar09.VillainWeightReset += new EventHandler(OnVillainWeightReset);
        ComboBar09.HeroMarkChanged += new EventHandler(this.OnHeroMarkChanged);
        ComboBar09.VillainMarkChanged += new EventHandler(this.OnVillainMarkChanged);
        ComboBar09.FilterMainChanged += new EventHandler(OnFilterMainChanged);
        ComboBar09.HeroFilterChanged += new EventHandler(OnHeroFilterChanged);
        ComboBar09.VillainFilterChanged += new EventHandler(OnVillainFilterChanged);
        ComboBar09.VillainBlockedChanged += new EventHandler(this.OnVillainBlockedChanged);
        ComboBar09.HeroBlockedChanged += new EventHandler(this.OnHeroBlockedChanged);
        ComboBar09.MouseEnter += new EventHandler(this.OnBarMouseEnter);
        ComboBar09.MouseLeave += new EventHandler(OnBarMouseLeave);
        // 
        // ComboBar11
        // 
        ComboBar11.BackColor = SystemColors.Window;
        ComboBar11.BarText = StringTable.Get(1213447984);
        ComboBar11.ColorBarMain = Color.FromArgb(180, 230, 65);
        ComboBar11.ColorBarSecond = Color.Empty;
        ComboBar11.ColorBorder = Color.ForestGreen;
        ComboBar11.ColorText = Color.Black;
        ComboBar11.CombosCountHeroFirst = 0D;
        ComboBar11.CombosCountHeroSecond = 0D;
        ComboBar11.CombosCountVillainFirst = 0D;
        ComboBar11.CombosCountVillainSecond = 0D;
        ComboBar11.FilterMain = false;
        ComboBar11.FilterMainEnabled = true;
        ComboBar11.HeroBlocked = false;
        ComboBar11.HeroFilter = false;
        ComboBar11.HeroMark = false;
        ComboBar11.HeroWeight = 0D;
        ComboBar11.Location = new Point(2, 174);
        ComboBar11.ModeAdvancedOnly = false;
        ComboBar11.ModePercent = true;
        ComboBar11.MouseOverBar = false;
        ComboBar11.MouseOverBarLockFilter = false;
        ComboBar11.Name = StringTable.Get(1213447969);
        ComboBar11.PercentHeroEnabled = false;
        ComboBar11.PercentHeroFirst = 0D;
        ComboBar11.PercentHeroFirstMax = 1D;
        ComboBar11.PercentHeroSecond = 0D;
        ComboBar11.PercentHeroSecondMax = 1D;
        ComboBar11.PercentVillainEnabled = false;
        ComboBar11.PercentVillainFirst = 0D;
        ComboBar11.PercentVillainFirstMax = 1D;
        ComboBar11.PercentVillainSecond = 0D;
        ComboBar11.PercentVillainSecondMax = 1D;
        ComboBar11.Rank = 16;
        ComboBar11.Size = new Size(395, 18);
        ComboBar11.TabIndex = 384;
        ComboBar11.VillainBlocked = false;
        ComboBar11.VillainFilter = false;
        ComboBar11.VillainMark = false;
        ComboBar11.VillainWeight = 0D;
        ComboBar11.HeroWeightReset += new EventHandler(OnHeroWeightReset);
        ComboBar11.VillainWeightReset += new EventHandler(OnVillainWeightReset);
        ComboBar11.HeroMarkChanged += new EventHandler(this.OnHeroMarkChanged);
        ComboBar11.VillainMarkChanged += new EventHandler(this.OnVillainMarkChanged);
        ComboBar11.FilterMainChanged += new EventHandler(OnFilterMainChanged);
        ComboBar11.HeroFilterChanged += new EventHandler(OnHeroFilterChanged);
        ComboBar11.VillainFilterChanged += new EventHandler(OnVillainFilterChanged);
        ComboBar11.VillainBlockedChanged += new EventHandler(this.OnVillainBlockedChanged);
        ComboBar11.HeroBlockedChanged += new EventHandler(this.OnHeroBlockedChanged);
        ComboBar11.MouseEnter += new EventHandler(this.OnBarMouseEnter);
        ComboBar11.MouseLeave += new EventHandler(OnBarMouseLeave);
        // 
        // ComboBar17
        // 
        ComboBar17.BackColor = SystemColors.Window;
        ComboBar17.BarText = StringTable.Get(1213447902);
        ComboBar17.ColorBarMain = Color.LightPink;
        ComboBar17.ColorBarSecond = Color.Empty;
        ComboBar17.ColorBorder = Color.IndianRed;
        ComboBar17.ColorText = Color.Black;
        ComboBar17.CombosCountHeroFirst = 0D;
        ComboBar17.CombosCountHeroSecond = 0D;
        ComboBar17.CombosCountVillainFirst = 0D;
        ComboBar17.CombosCountVillainSecond = 0D;
        ComboBar17.FilterMain = false;
        ComboBar17.FilterMainEnabled = true;
        ComboBar17.HeroBlocked = false;
        ComboBar17.HeroFilter = false;
        ComboBar17.HeroMark = false;
        ComboBar17.HeroWeight = 0D;
        ComboBar17.Location = new Point(2, 345);
        ComboBar17.ModeAdvancedOnly = false;
        ComboBar17.ModePercent = true;
        ComboBar17.MouseOverBar = false;
        ComboBar17.MouseOverBarLockFilter = false;
        ComboBar17.Name = StringTable.Get(1213447921);
        ComboBar17.PercentHeroEnabled = false;
        ComboBar17.PercentHeroFirst = 0D;
        ComboBar17.PercentHeroFirstMax = 1D;
        ComboBar17.PercentHeroSecond = 0D;
        ComboBar17.PercentHeroSecondMax = 1D;
        ComboBar17.PercentVillainEnabled = false;
        ComboBar17.PercentVillainFirst = 0D;
        ComboBar17.PercentVillainFirstMax = 1D;
        ComboBar17.PercentVillainSecond = 0D;
        ComboBar17.PercentVillainSecondMax = 1D;
        ComboBar17.Rank = 204;
        ComboBar17.Size = new Size(395, 18);
        ComboBar17.TabIndex = 356;
        ComboBar17.VillainBlocked = false;
        ComboBar17.VillainFilter = false;
        ComboBar17.VillainMark = false;
        ComboBar17.VillainWeight = 0D;
        ComboBar17.HeroWeightReset += new EventHandler(OnHeroWeightReset);
        ComboBar17.VillainWeightReset += new EventHandler(OnVillainWeightReset);
        ComboBar17.HeroMarkChanged += new EventHandler(this.OnHeroMarkChanged);
        ComboBar17.VillainMarkChanged += new EventHandler(this.OnVillainMarkChanged);
        ComboBar17.FilterMainChanged += new EventHandler(OnFilterMainChanged);
        ComboBar17.HeroFilterChanged += new EventHandler(OnHeroFilterChanged);
        ComboBar17.VillainFilterChanged += new EventHandler(OnVillainFilterChanged);
        ComboBar17.VillainBlockedChanged += new EventHandler(this.OnVillainBlockedChanged);
        ComboBar17.HeroBlockedChanged += new EventHandler(this.OnHeroBlockedChanged);
        ComboBar17.MouseEnter += new EventHandler(this.OnBarMouseEnter);
        ComboBar17.MouseLeave += new EventHandler(OnBarMouseLeave);
        // 
        // emptyStateLabel
        // 
        emptyStateLabel.BackColor = SystemColors.Window;
        emptyStateLabel.Image = ImageResources.LoadBitmap32();
        emptyStateLabel.Location = new Point(59, 533);
        emptyStateLabel.Name = StringTable.Get(1213461307);
        emptyStateLabel.Size = new Size(335, 65);
        emptyStateLabel.TabIndex = 376;
        emptyStateLabel.Click += new EventHandler(OnEmptyStateClick);
        emptyStateLabel.MouseEnter += new EventHandler(OnEmptyStateMouseEnter);
        emptyStateLabel.MouseLeave += new EventHandler(OnEmptyStateMouseLeave);
        // 
        // ComboBar01
        // 
        ComboBar01.BackColor = SystemColors.Window;
        ComboBar01.BarText = StringTable.Get(1213437146);
        ComboBar01.ColorBarMain = Color.FromArgb(180, 230, 65);
        ComboBar01.ColorBarSecond = Color.Empty;
        ComboBar01.ColorBorder = Color.ForestGreen;
        ComboBar01.ColorText = Color.Black;
        ComboBar01.CombosCountHeroFirst = 0D;
        ComboBar01.CombosCountHeroSecond = 0D;
        ComboBar01.CombosCountVillainFirst = 0D;
        ComboBar01.CombosCountVillainSecond = 0D;
        ComboBar01.FilterMain = false;
        ComboBar01.FilterMainEnabled = true;
        ComboBar01.HeroBlocked = false;
        ComboBar01.HeroFilter = false;
        ComboBar01.HeroMark = false;
        ComboBar01.HeroWeight = 0D;
        ComboBar01.Location = new Point(2, 37);
        ComboBar01.ModeAdvancedOnly = false;
        ComboBar01.ModePercent = true;
        ComboBar01.MouseOverBar = false;
        ComboBar01.MouseOverBarLockFilter = false;
        ComboBar01.Name = StringTable.Get(1213447827);
        ComboBar01.PercentHeroEnabled = true;
        ComboBar01.PercentHeroFirst = 0D;
        ComboBar01.PercentHeroFirstMax = 1D;
        ComboBar01.PercentHeroSecond = 0D;
        ComboBar01.PercentHeroSecondMax = 1D;
        ComboBar01.PercentVillainEnabled = false;
        ComboBar01.PercentVillainFirst = 0D;
        ComboBar01.PercentVillainFirstMax = 1D;
        ComboBar01.PercentVillainSecond = 0D;
        ComboBar01.PercentVillainSecondMax = 1D;
        ComboBar01.Rank = 1;
        ComboBar01.Size = new Size(395, 18);
        ComboBar01.TabIndex = 335;
        ComboBar01.VillainBlocked = false;
        ComboBar01.VillainFilter = false;
        ComboBar01.VillainMark = false;
        ComboBar01.VillainWeight = 0D;
        ComboBar01.HeroWeightReset += new EventHandler(OnHeroWeightReset);
        ComboBar01.VillainWeightReset += new EventHandler(OnVillainWeightReset);
        ComboBar01.HeroMarkChanged += new EventHandler(this.OnHeroMarkChanged);
        ComboBar01.VillainMarkChanged += new EventHandler(this.OnVillainMarkChanged);
        ComboBar01.FilterMainChanged += new EventHandler(OnFilterMainChanged);
        ComboBar01.HeroFilterChanged += new EventHandler(OnHeroFilterChanged);
        ComboBar01.VillainFilterChanged += new EventHandler(OnVillainFilterChanged);
        ComboBar01.VillainBlockedChanged += new EventHandler(this.OnVillainBlockedChanged);
        ComboBar01.HeroBlockedChanged += new EventHandler(this.OnHeroBlockedChanged);
        ComboBar01.MouseEnter += new EventHandler(this.OnBarMouseEnter);
        ComboBar01.MouseLeave += new EventHandler(OnBarMouseLeave);
        // 
        // ComboBar03
        // 
        ComboBar03.BackColor = SystemColors.Window;
        ComboBar03.BarText = StringTable.Get(1213437153);
        ComboBar03.ColorBarMain = Color.FromArgb(180, 230, 65);
        ComboBar03.ColorBarSecond = Color.Empty;
        ComboBar03.ColorBorder = Color.ForestGreen;
        ComboBar03.ColorText = Color.Black;
        ComboBar03.CombosCountHeroFirst = 0D;
        ComboBar03.CombosCountHeroSecond = 0D;
        ComboBar03.CombosCountVillainFirst = 0D;
        ComboBar03.CombosCountVillainSecond = 0D;
        ComboBar03.FilterMain = false;
        ComboBar03.FilterMainEnabled = true;
        ComboBar03.HeroBlocked = false;
        ComboBar03.HeroFilter = false;
        ComboBar03.HeroMark = false;
        ComboBar03.HeroWeight = 0D;
        ComboBar03.Location = new Point(2, 65);
        ComboBar03.ModeAdvancedOnly = false;
        ComboBar03.ModePercent = true;
        ComboBar03.MouseOverBar = false;
        ComboBar03.MouseOverBarLockFilter = false;
        ComboBar03.Name = StringTable.Get(1213447861);
        ComboBar03.PercentHeroEnabled = false;
        ComboBar03.PercentHeroFirst = 0D;
        ComboBar03.PercentHeroFirstMax = 1D;
        ComboBar03.PercentHeroSecond = 0D;
        ComboBar03.PercentHeroSecondMax = 1D;
        ComboBar03.PercentVillainEnabled = false;
        ComboBar03.PercentVillainFirst = 0D;
        ComboBar03.PercentVillainFirstMax = 1D;
        ComboBar03.PercentVillainSecond = 0D;
        ComboBar03.PercentVillainSecondMax = 1D;
        ComboBar03.Rank = 3;
        ComboBar03.Size = new Size(395, 18);
        ComboBar03.TabIndex = 357;
        ComboBar03.VillainBlocked = false;
        ComboBar03.VillainFilter = false;
        ComboBar03.VillainMark = false;
        ComboBar03.VillainWeight = 0D;
        ComboBar03.HeroWeightReset += new EventHandler(OnHeroWeightReset);
        ComboBar03.VillainWeightReset += new EventHandler(OnVillainWeightReset);
        ComboBar03.HeroMarkChanged += new EventHandler(this.OnHeroMarkChanged);
        ComboBar03.VillainMarkChanged += new EventHandler(this.OnVillainMarkChanged);
        ComboBar03.FilterMainChanged += new EventHandler(OnFilterMainChanged);
        ComboBar03.HeroFilterChanged += new EventHandler(OnHeroFilterChanged);
        ComboBar03.VillainFilterChanged += new EventHandler(OnVillainFilterChanged);
        ComboBar03.VillainBlockedChanged += new EventHandler(this.OnVillainBlockedChanged);
        ComboBar03.HeroBlockedChanged += new EventHandler(this.OnHeroBlockedChanged);
        ComboBar03.MouseEnter += new EventHandler(this.OnBarMouseEnter);
        ComboBar03.MouseLeave += new EventHandler(OnBarMouseLeave);
        // 
        // ComboBar02
        // 
        ComboBar02.BackColor = SystemColors.Window;
        ComboBar02.BarText = StringTable.Get(1213447767);
        ComboBar02.ColorBarMain = Color.FromArgb(180, 230, 65);
        ComboBar02.ColorBarSecond = Color.Empty;
        ComboBar02.ColorBorder = Color.ForestGreen;
        ComboBar02.ColorText = Color.Black;
        ComboBar02.CombosCountHeroFirst = 0D;
        ComboBar02.CombosCountHeroSecond = 0D;
        ComboBar02.CombosCountVillainFirst = 0D;
        ComboBar02.CombosCountVillainSecond = 0D;
        ComboBar02.FilterMain = false;
        ComboBar02.FilterMainEnabled = true;
        ComboBar02.HeroBlocked = false;
        ComboBar02.HeroFilter = false;
        ComboBar02.HeroMark = false;
        ComboBar02.HeroWeight = 0D;
        ComboBar02.Location = new Point(2, 51);
        ComboBar02.ModeAdvancedOnly = false;
        ComboBar02.ModePercent = true;
        ComboBar02.MouseOverBar = false;
        ComboBar02.MouseOverBarLockFilter = false;
        ComboBar02.Name = StringTable.Get(1213447747);
        ComboBar02.PercentHeroEnabled = false;
        ComboBar02.PercentHeroFirst = 0D;
        ComboBar02.PercentHeroFirstMax = 1D;
        ComboBar02.PercentHeroSecond = 0D;
        ComboBar02.PercentHeroSecondMax = 1D;
        ComboBar02.PercentVillainEnabled = false;
        ComboBar02.PercentVillainFirst = 0D;
        ComboBar02.PercentVillainFirstMax = 1D;
        ComboBar02.PercentVillainSecond = 0D;
        ComboBar02.PercentVillainSecondMax = 1D;
        ComboBar02.Rank = 2;
        ComboBar02.Size = new Size(395, 18);
        ComboBar02.TabIndex = 336;
        ComboBar02.VillainBlocked = false;
        ComboBar02.VillainFilter = false;
        ComboBar02.VillainMark = false;
        ComboBar02.VillainWeight = 0D;
        ComboBar02.HeroWeightReset += new EventHandler(OnHeroWeightReset);
        ComboBar02.VillainWeightReset += new EventHandler(OnVillainWeightReset);
        ComboBar02.HeroMarkChanged += new EventHandler(this.OnHeroMarkChanged);
        ComboBar02.VillainMarkChanged += new EventHandler(this.OnVillainMarkChanged);
        ComboBar02.FilterMainChanged += new EventHandler(OnFilterMainChanged);
        ComboBar02.HeroFilterChanged += new EventHandler(OnHeroFilterChanged);
        ComboBar02.VillainFilterChanged += new EventHandler(OnVillainFilterChanged);
        ComboBar02.VillainBlockedChanged += new EventHandler(this.OnVillainBlockedChanged);
        ComboBar02.HeroBlockedChanged += new EventHandler(this.OnHeroBlockedChanged);
        ComboBar02.MouseEnter += new EventHandler(this.OnBarMouseEnter);
        ComboBar02.MouseLeave += new EventHandler(OnBarMouseLeave);
        // 
        // ComboBar04
        // 
        ComboBar04.BackColor = SystemColors.Window;
        ComboBar04.BarText = StringTable.Get(1213437072);
        ComboBar04.ColorBarMain = Color.FromArgb(180, 230, 65);
        ComboBar04.ColorBarSecond = Color.Empty;
        ComboBar04.ColorBorder = Color.ForestGreen;
        ComboBar04.ColorText = Color.Black;
        ComboBar04.CombosCountHeroFirst = 0D;
        ComboBar04.CombosCountHeroSecond = 0D;
        ComboBar04.CombosCountVillainFirst = 0D;
        ComboBar04.CombosCountVillainSecond = 0D;
        ComboBar04.FilterMain = false;
        ComboBar04.FilterMainEnabled = true;
        ComboBar04.HeroBlocked = false;
        ComboBar04.HeroFilter = false;
        ComboBar04.HeroMark = false;
        ComboBar04.HeroWeight = 0D;
        ComboBar04.Location = new Point(2, 79);
        ComboBar04.ModeAdvancedOnly = false;
        ComboBar04.ModePercent = true;
        ComboBar04.MouseOverBar = false;
        ComboBar04.MouseOverBarLockFilter = false;
        ComboBar04.Name = StringTable.Get(1213447805);
        ComboBar04.PercentHeroEnabled = false;
        ComboBar04.PercentHeroFirst = 0D;
        ComboBar04.PercentHeroFirstMax = 1D;
        ComboBar04.PercentHeroSecond = 0D;
        ComboBar04.PercentHeroSecondMax = 1D;
        ComboBar04.PercentVillainEnabled = false;
        ComboBar04.PercentVillainFirst = 0D;
        ComboBar04.PercentVillainFirstMax = 1D;
        ComboBar04.PercentVillainSecond = 0D;
        ComboBar04.PercentVillainSecondMax = 1D;
        ComboBar04.Rank = 4;
        ComboBar04.Size = new Size(395, 18);
        ComboBar04.TabIndex = 337;
        ComboBar04.VillainBlocked = false;
        ComboBar04.VillainFilter = false;
        ComboBar04.VillainMark = false;
        ComboBar04.VillainWeight = 0D;
        ComboBar04.HeroWeightReset += new EventHandler(OnHeroWeightReset);
        ComboBar04.VillainWeightReset += new EventHandler(OnVillainWeightReset);
        ComboBar04.HeroMarkChanged += new EventHandler(this.OnHeroMarkChanged);
        ComboBar04.VillainMarkChanged += new EventHandler(this.OnVillainMarkChanged);
        ComboBar04.FilterMainChanged += new EventHandler(OnFilterMainChanged);
        ComboBar04.HeroFilterChanged += new EventHandler(OnHeroFilterChanged);
        ComboBar04.VillainFilterChanged += new EventHandler(OnVillainFilterChanged);
        ComboBar04.VillainBlockedChanged += new EventHandler(this.OnVillainBlockedChanged);
        ComboBar04.HeroBlockedChanged += new EventHandler(this.OnHeroBlockedChanged);
        ComboBar04.MouseEnter += new EventHandler(this.OnBarMouseEnter);
        ComboBar04.MouseLeave += new EventHandler(OnBarMouseLeave);
        // 
        // ComboBar20
        // 
        ComboBar20.BackColor = SystemColors.Window;
        ComboBar20.BarText = StringTable.Get(1213436960);
        ComboBar20.ColorBarMain = Color.LightPink;
        ComboBar20.ColorBarSecond = Color.Empty;
        ComboBar20.ColorBorder = Color.IndianRed;
        ComboBar20.ColorText = Color.Black;
        ComboBar20.CombosCountHeroFirst = 0D;
        ComboBar20.CombosCountHeroSecond = 0D;
        ComboBar20.CombosCountVillainFirst = 0D;
        ComboBar20.CombosCountVillainSecond = 0D;
        ComboBar20.FilterMain = false;
        ComboBar20.FilterMainEnabled = true;
        ComboBar20.HeroBlocked = false;
        ComboBar20.HeroFilter = false;
        ComboBar20.HeroMark = false;
        ComboBar20.HeroWeight = 0D;
        ComboBar20.Location = new Point(2, 317);
        ComboBar20.ModeAdvancedOnly = false;
        ComboBar20.ModePercent = true;
        ComboBar20.MouseOverBar = false;
        ComboBar20.MouseOverBarLockFilter = false;
        ComboBar20.Name = StringTable.Get(1213447703);
        ComboBar20.PercentHeroEnabled = false;
        ComboBar20.PercentHeroFirst = 0D;
        ComboBar20.PercentHeroFirstMax = 1D;
        ComboBar20.PercentHeroSecond = 0D;
        ComboBar20.PercentHeroSecondMax = 1D;
        ComboBar20.PercentVillainEnabled = false;
        ComboBar20.PercentVillainFirst = 0D;
        ComboBar20.PercentVillainFirstMax = 1D;
        ComboBar20.PercentVillainSecond = 0D;
        ComboBar20.PercentVillainSecondMax = 1D;
        ComboBar20.Rank = 202;
        ComboBar20.Size = new Size(395, 18);
        ComboBar20.TabIndex = 354;
        ComboBar20.VillainBlocked = false;
        ComboBar20.VillainFilter = false;
        ComboBar20.VillainMark = false;
        ComboBar20.VillainWeight = 0D;
        ComboBar20.HeroWeightReset += new EventHandler(OnHeroWeightReset);
        ComboBar20.VillainWeightReset += new EventHandler(OnVillainWeightReset);
        ComboBar20.HeroMarkChanged += new EventHandler(this.OnHeroMarkChanged);
        ComboBar20.VillainMarkChanged += new EventHandler(this.OnVillainMarkChanged);
        ComboBar20.FilterMainChanged += new EventHandler(OnFilterMainChanged);
        ComboBar20.HeroFilterChanged += new EventHandler(OnHeroFilterChanged);
        ComboBar20.VillainFilterChanged += new EventHandler(OnVillainFilterChanged);
        ComboBar20.VillainBlockedChanged += new EventHandler(this.OnVillainBlockedChanged);
        ComboBar20.HeroBlockedChanged += new EventHandler(this.OnHeroBlockedChanged);
        ComboBar20.MouseEnter += new EventHandler(this.OnBarMouseEnter);
        ComboBar20.MouseLeave += new EventHandler(OnBarMouseLeave);
        // 
        // ComboBar05
        // 
        ComboBar05.BackColor = SystemColors.Window;
        ComboBar05.BarText = StringTable.Get(1213437084);
        ComboBar05.ColorBarMain = Color.FromArgb(180, 230, 65);
        ComboBar05.ColorBarSecond = Color.Empty;
        ComboBar05.ColorBorder = Color.ForestGreen;
        ComboBar05.ColorText = Color.Black;
        ComboBar05.CombosCountHeroFirst = 0D;
        ComboBar05.CombosCountHeroSecond = 0D;
        ComboBar05.CombosCountVillainFirst = 0D;
        ComboBar05.CombosCountVillainSecond = 0D;
        ComboBar05.FilterMain = false;
        ComboBar05.FilterMainEnabled = true;
        ComboBar05.HeroBlocked = false;
        ComboBar05.HeroFilter = false;
        ComboBar05.HeroMark = false;
        ComboBar05.HeroWeight = 0D;
        ComboBar05.Location = new Point(2, 92);
        ComboBar05.ModeAdvancedOnly = false;
        ComboBar05.ModePercent = true;
        ComboBar05.MouseOverBar = false;
        ComboBar05.MouseOverBarLockFilter = false;
        ComboBar05.Name = StringTable.Get(1213447737);
        ComboBar05.PercentHeroEnabled = false;
        ComboBar05.PercentHeroFirst = 0D;
        ComboBar05.PercentHeroFirstMax = 1D;
        ComboBar05.PercentHeroSecond = 0D;
        ComboBar05.PercentHeroSecondMax = 1D;
        ComboBar05.PercentVillainEnabled = false;
        ComboBar05.PercentVillainFirst = 0D;
        ComboBar05.PercentVillainFirstMax = 1D;
        ComboBar05.PercentVillainSecond = 0D;
        ComboBar05.PercentVillainSecondMax = 1D;
        ComboBar05.Rank = 7;
        ComboBar05.Size = new Size(395, 18);
        ComboBar05.TabIndex = 338;
        ComboBar05.VillainBlocked = false;
        ComboBar05.VillainFilter = false;
        ComboBar05.VillainMark = false;
        ComboBar05.VillainWeight = 0D;
        ComboBar05.HeroWeightReset += new EventHandler(OnHeroWeightReset);
        ComboBar05.VillainWeightReset += new EventHandler(OnVillainWeightReset);
        ComboBar05.HeroMarkChanged += new EventHandler(this.OnHeroMarkChanged);
        ComboBar05.VillainMarkChanged += new EventHandler(this.OnVillainMarkChanged);
        ComboBar05.FilterMainChanged += new EventHandler(OnFilterMainChanged);
        ComboBar05.HeroFilterChanged += new EventHandler(OnHeroFilterChanged);
        ComboBar05.VillainFilterChanged += new EventHandler(OnVillainFilterChanged);
        ComboBar05.VillainBlockedChanged += new EventHandler(this.OnVillainBlockedChanged);
        ComboBar05.HeroBlockedChanged += new EventHandler(this.OnHeroBlockedChanged);
        ComboBar05.MouseEnter += new EventHandler(this.OnBarMouseEnter);
        ComboBar05.MouseLeave += new EventHandler(OnBarMouseLeave);
        // 
        // ComboBar16
        // 
        ComboBar16.BackColor = SystemColors.Window;
        ComboBar16.BarText = StringTable.Get(1213443035);
        ComboBar16.ColorBarMain = Color.LightPink;
        ComboBar16.ColorBarSecond = Color.Empty;
        ComboBar16.ColorBorder = Color.IndianRed;
        ComboBar16.ColorText = Color.Black;
        ComboBar16.CombosCountHeroFirst = 0D;
        ComboBar16.CombosCountHeroSecond = 0D;
        ComboBar16.CombosCountVillainFirst = 0D;
        ComboBar16.CombosCountVillainSecond = 0D;
        ComboBar16.FilterMain = false;
        ComboBar16.FilterMainEnabled = true;
        ComboBar16.HeroBlocked = false;
        ComboBar16.HeroFilter = false;
        ComboBar16.HeroMark = false;
        ComboBar16.HeroWeight = 0D;
        ComboBar16.Location = new Point(2, 303);
        ComboBar16.ModeAdvancedOnly = false;
        ComboBar16.ModePercent = true;
        ComboBar16.MouseOverBar = false;
        ComboBar16.MouseOverBarLockFilter = false;
        ComboBar16.Name = StringTable.Get(1213447636);
        ComboBar16.PercentHeroEnabled = false;
        ComboBar16.PercentHeroFirst = 0D;
        ComboBar16.PercentHeroFirstMax = 1D;
        ComboBar16.PercentHeroSecond = 0D;
        ComboBar16.PercentHeroSecondMax = 1D;
        ComboBar16.PercentVillainEnabled = false;
        ComboBar16.PercentVillainFirst = 0D;
        ComboBar16.PercentVillainFirstMax = 1D;
        ComboBar16.PercentVillainSecond = 0D;
        ComboBar16.PercentVillainSecondMax = 1D;
        ComboBar16.Rank = 201;
        ComboBar16.Size = new Size(395, 18);
        ComboBar16.TabIndex = 353;
        ComboBar16.VillainBlocked = false;
        ComboBar16.VillainFilter = false;
        ComboBar16.VillainMark = false;
        ComboBar16.VillainWeight = 0D;
        ComboBar16.HeroWeightReset += new EventHandler(OnHeroWeightReset);
        ComboBar16.VillainWeightReset += new EventHandler(OnVillainWeightReset);
        ComboBar16.HeroMarkChanged += new EventHandler(this.OnHeroMarkChanged);
        ComboBar16.VillainMarkChanged += new EventHandler(this.OnVillainMarkChanged);
        ComboBar16.FilterMainChanged += new EventHandler(OnFilterMainChanged);
        ComboBar16.HeroFilterChanged += new EventHandler(OnHeroFilterChanged);
        ComboBar16.VillainFilterChanged += new EventHandler(OnVillainFilterChanged);
        ComboBar16.VillainBlockedChanged += new EventHandler(this.OnVillainBlockedChanged);
        ComboBar16.HeroBlockedChanged += new EventHandler(this.OnHeroBlockedChanged);
        ComboBar16.MouseEnter += new EventHandler(this.OnBarMouseEnter);
        ComboBar16.MouseLeave += new EventHandler(OnBarMouseLeave);
        // 
        // ComboBar06
        // 
        ComboBar06.BackColor = SystemColors.Window;
        ComboBar06.BarText = StringTable.Get(1213437069);
        ComboBar06.ColorBarMain = Color.FromArgb(180, 230, 65);
        ComboBar06.ColorBarSecond = Color.Empty;
        ComboBar06.ColorBorder = Color.ForestGreen;
        ComboBar06.ColorText = Color.Black;
        ComboBar06.CombosCountHeroFirst = 0D;
        ComboBar06.CombosCountHeroSecond = 0D;
        ComboBar06.CombosCountVillainFirst = 0D;
        ComboBar06.CombosCountVillainSecond = 0D;
        ComboBar06.FilterMain = false;
        ComboBar06.FilterMainEnabled = true;
        ComboBar06.HeroBlocked = false;
        ComboBar06.HeroFilter = false;
        ComboBar06.HeroMark = false;
        ComboBar06.HeroWeight = 0D;
        ComboBar06.Location = new Point(2, 106);
        ComboBar06.ModeAdvancedOnly = false;
        ComboBar06.ModePercent = true;
        ComboBar06.MouseOverBar = false;
        ComboBar06.MouseOverBarLockFilter = false;
        ComboBar06.Name = StringTable.Get(1213447666);
        ComboBar06.PercentHeroEnabled = false;
        ComboBar06.PercentHeroFirst = 0D;
        ComboBar06.PercentHeroFirstMax = 1D;
        ComboBar06.PercentHeroSecond = 0D;
        ComboBar06.PercentHeroSecondMax = 1D;
        ComboBar06.PercentVillainEnabled = false;
        ComboBar06.PercentVillainFirst = 0D;
        ComboBar06.PercentVillainFirstMax = 1D;
        ComboBar06.PercentVillainSecond = 0D;
        ComboBar06.PercentVillainSecondMax = 1D;
        ComboBar06.Rank = 8;
        ComboBar06.Size = new Size(395, 18);
        ComboBar06.TabIndex = 339;
        ComboBar06.VillainBlocked = false;
        ComboBar06.VillainFilter = false;
        ComboBar06.VillainMark = false;
        ComboBar06.VillainWeight = 0D;
        ComboBar06.HeroWeightReset += new EventHandler(OnHeroWeightReset);
        ComboBar06.VillainWeightReset += new EventHandler(OnVillainWeightReset);
        ComboBar06.HeroMarkChanged += new EventHandler(this.OnHeroMarkChanged);
        ComboBar06.VillainMarkChanged += new EventHandler(this.OnVillainMarkChanged);
        ComboBar06.FilterMainChanged += new EventHandler(OnFilterMainChanged);
        ComboBar06.HeroFilterChanged += new EventHandler(OnHeroFilterChanged);
        ComboBar06.VillainFilterChanged += new EventHandler(OnVillainFilterChanged);
        ComboBar06.VillainBlockedChanged += new EventHandler(this.OnVillainBlockedChanged);
        ComboBar06.HeroBlockedChanged += new EventHandler(this.OnHeroBlockedChanged);
        ComboBar06.MouseEnter += new EventHandler(this.OnBarMouseEnter);
        ComboBar06.MouseLeave += new EventHandler(OnBarMouseLeave);
        // 
        // ComboBar07
        // 
        ComboBar07.BackColor = SystemColors.Window;
        ComboBar07.BarText = StringTable.Get(1213437117);
        ComboBar07.ColorBarMain = Color.FromArgb(180, 230, 65);
        ComboBar07.ColorBarSecond = Color.Empty;
        ComboBar07.ColorBorder = Color.ForestGreen;
        ComboBar07.ColorText = Color.Black;
        ComboBar07.CombosCountHeroFirst = 0D;
        ComboBar07.CombosCountHeroSecond = 0D;
        ComboBar07.CombosCountVillainFirst = 0D;
        ComboBar07.CombosCountVillainSecond = 0D;
        ComboBar07.FilterMain = false;
        ComboBar07.FilterMainEnabled = true;
        ComboBar07.HeroBlocked = false;
        ComboBar07.HeroFilter = false;
        ComboBar07.HeroMark = false;
        ComboBar07.HeroWeight = 0D;
        ComboBar07.Location = new Point(2, 120);
        ComboBar07.ModeAdvancedOnly = false;
        ComboBar07.ModePercent = true;
        ComboBar07.MouseOverBar = false;
        ComboBar07.MouseOverBarLockFilter = false;
        ComboBar07.Name = StringTable.Get(1213447570);
        ComboBar07.PercentHeroEnabled = false;
        ComboBar07.PercentHeroFirst = 0D;
        ComboBar07.PercentHeroFirstMax = 1D;
        ComboBar07.PercentHeroSecond = 0D;
        ComboBar07.PercentHeroSecondMax = 1D;
        ComboBar07.PercentVillainEnabled = false;
        ComboBar07.PercentVillainFirst = 0D;
        ComboBar07.PercentVillainFirstMax = 1D;
        ComboBar07.PercentVillainSecond = 0D;
        ComboBar07.PercentVillainSecondMax = 1D;
        ComboBar07.Rank = 9;
        ComboBar07.Size = new Size(395, 18);
        ComboBar07.TabIndex = 340;
        ComboBar07.VillainBlocked = false;
        ComboBar07.VillainFilter = false;
        ComboBar07.VillainMark = false;
        ComboBar07.VillainWeight = 0D;
        ComboBar07.HeroWeightReset += new EventHandler(OnHeroWeightReset);
        ComboBar07.VillainWeightReset += new EventHandler(OnVillainWeightReset);
        ComboBar07.HeroMarkChanged += new EventHandler(this.OnHeroMarkChanged);
        ComboBar07.VillainMarkChanged += new EventHandler(this.OnVillainMarkChanged);
        ComboBar07.FilterMainChanged += new EventHandler(OnFilterMainChanged);
        ComboBar07.HeroFilterChanged += new EventHandler(OnHeroFilterChanged);
        ComboBar07.VillainFilterChanged += new EventHandler(OnVillainFilterChanged);
        ComboBar07.VillainBlockedChanged += new EventHandler(this.OnVillainBlockedChanged);
        ComboBar07.HeroBlockedChanged += new EventHandler(this.OnHeroBlockedChanged);
        ComboBar07.MouseEnter += new EventHandler(this.OnBarMouseEnter);
        ComboBar07.MouseLeave += new EventHandler(OnBarMouseLeave);
        // 
        // ComboBar24
        // 
        ComboBar24.BackColor = SystemColors.Window;
        ComboBar24.BarText = StringTable.Get(1213447566);
        ComboBar24.ColorBarMain = Color.LightSkyBlue;
        ComboBar24.ColorBarSecond = Color.Empty;
        ComboBar24.ColorBorder = Color.RoyalBlue;
        ComboBar24.ColorText = Color.Black;
        ComboBar24.CombosCountHeroFirst = 0D;
        ComboBar24.CombosCountHeroSecond = 0D;
        ComboBar24.CombosCountVillainFirst = 0D;
        ComboBar24.CombosCountVillainSecond = 0D;
        ComboBar24.FilterMain = false;
        ComboBar24.FilterMainEnabled = true;
        ComboBar24.HeroBlocked = false;
        ComboBar24.HeroFilter = false;
        ComboBar24.HeroMark = false;
        ComboBar24.HeroWeight = 0D;
        ComboBar24.Location = new Point(2, 278);
        ComboBar24.ModeAdvancedOnly = false;
        ComboBar24.ModePercent = true;
        ComboBar24.MouseOverBar = false;
        ComboBar24.MouseOverBarLockFilter = false;
        ComboBar24.Name = StringTable.Get(1213447613);
        ComboBar24.PercentHeroEnabled = false;
        ComboBar24.PercentHeroFirst = 0D;
        ComboBar24.PercentHeroFirstMax = 1D;
        ComboBar24.PercentHeroSecond = 0D;
        ComboBar24.PercentHeroSecondMax = 1D;
        ComboBar24.PercentVillainEnabled = false;
        ComboBar24.PercentVillainFirst = 0D;
        ComboBar24.PercentVillainFirstMax = 1D;
        ComboBar24.PercentVillainSecond = 0D;
        ComboBar24.PercentVillainSecondMax = 1D;
        ComboBar24.Rank = 103;
        ComboBar24.Size = new Size(395, 18);
        ComboBar24.TabIndex = 351;
        ComboBar24.VillainBlocked = false;
        ComboBar24.VillainFilter = false;
        ComboBar24.VillainMark = false;
        ComboBar24.VillainWeight = 0D;
        ComboBar24.HeroWeightReset += new EventHandler(OnHeroWeightReset);
        ComboBar24.VillainWeightReset += new EventHandler(OnVillainWeightReset);
        ComboBar24.HeroMarkChanged += new EventHandler(this.OnHeroMarkChanged);
        ComboBar24.VillainMarkChanged += new EventHandler(this.OnVillainMarkChanged);
        ComboBar24.FilterMainChanged += new EventHandler(OnFilterMainChanged);
        ComboBar24.HeroFilterChanged += new EventHandler(OnHeroFilterChanged);
        ComboBar24.VillainFilterChanged += new EventHandler(OnVillainFilterChanged);
        ComboBar24.VillainBlockedChanged += new EventHandler(this.OnVillainBlockedChanged);
        ComboBar24.HeroBlockedChanged += new EventHandler(this.OnHeroBlockedChanged);
        ComboBar24.MouseEnter += new EventHandler(this.OnBarMouseEnter);
        ComboBar24.MouseLeave += new EventHandler(OnBarMouseLeave);
        // 
        // ComboBar08
        // 
        ComboBar08.BackColor = SystemColors.Window;
        ComboBar08.BarText = StringTable.Get(1213437098);
        ComboBar08.ColorBarMain = Color.FromArgb(180, 230, 65);
        ComboBar08.ColorBarSecond = Color.Empty;
        ComboBar08.ColorBorder = Color.ForestGreen;
        ComboBar08.ColorText = Color.Black;
        ComboBar08.CombosCountHeroFirst = 0D;
        ComboBar08.CombosCountHeroSecond = 0D;
        ComboBar08.CombosCountVillainFirst = 0D;
        ComboBar08.CombosCountVillainSecond = 0D;
        ComboBar08.FilterMain = false;
        ComboBar08.FilterMainEnabled = true;
        ComboBar08.HeroBlocked = false;
        ComboBar08.HeroFilter = false;
        ComboBar08.HeroMark = false;
        ComboBar08.HeroWeight = 0D;
        ComboBar08.Location = new Point(2, 134);
        ComboBar08.ModeAdvancedOnly = false;
        ComboBar08.ModePercent = true;
        ComboBar08.MouseOverBar = false;
        ComboBar08.MouseOverBarLockFilter = false;
        ComboBar08.Name = StringTable.Get(1213447514);
        ComboBar08.PercentHeroEnabled = false;
        ComboBar08.PercentHeroFirst = 0D;
        ComboBar08.PercentHeroFirstMax = 1D;
        ComboBar08.PercentHeroSecond = 0D;
        ComboBar08.PercentHeroSecondMax = 1D;
        ComboBar08.PercentVillainEnabled = false;
        ComboBar08.PercentVillainFirst = 0D;
        ComboBar08.PercentVillainFirstMax = 1D;
        ComboBar08.PercentVillainSecond = 0D;
        ComboBar08.PercentVillainSecondMax = 1D;
        ComboBar08.Rank = 10;
        ComboBar08.Size = new Size(395, 18);
        ComboBar08.TabIndex = 341;
        ComboBar08.VillainBlocked = false;
        ComboBar08.VillainFilter = false;
        ComboBar08.VillainMark = false;
        ComboBar08.VillainWeight = 0D;
        ComboBar08.HeroWeightReset += new EventHandler(OnHeroWeightReset);
        ComboBar08.VillainWeightReset += new EventHandler(OnVillainWeightReset);
        ComboBar08.HeroMarkChanged += new EventHandler(this.OnHeroMarkChanged);
        ComboBar08.VillainMarkChanged += new EventHandler(this.OnVillainMarkChanged);
        ComboBar08.FilterMainChanged += new EventHandler(OnFilterMainChanged);
        ComboBar08.HeroFilterChanged += new EventHandler(OnHeroFilterChanged);
        ComboBar08.VillainFilterChanged += new EventHandler(OnVillainFilterChanged);
        ComboBar08.VillainBlockedChanged += new EventHandler(this.OnVillainBlockedChanged);
        ComboBar08.HeroBlockedChanged += new EventHandler(this.OnHeroBlockedChanged);
        ComboBar08.MouseEnter += new EventHandler(this.OnBarMouseEnter);
        ComboBar08.MouseLeave += new EventHandler(OnBarMouseLeave);
        // 
        // ComboBar23
        // 
        ComboBar23.BackColor = SystemColors.Window;
        ComboBar23.BarText = StringTable.Get(1213447545);
        ComboBar23.ColorBarMain = Color.LightSkyBlue;
        ComboBar23.ColorBarSecond = Color.Empty;
        ComboBar23.ColorBorder = Color.RoyalBlue;
        ComboBar23.ColorText = Color.Black;
        ComboBar23.CombosCountHeroFirst = 0D;
        ComboBar23.CombosCountHeroSecond = 0D;
        ComboBar23.CombosCountVillainFirst = 0D;
        ComboBar23.CombosCountVillainSecond = 0D;
        ComboBar23.FilterMain = false;
        ComboBar23.FilterMainEnabled = true;
        ComboBar23.HeroBlocked = false;
        ComboBar23.HeroFilter = false;
        ComboBar23.HeroMark = false;
        ComboBar23.HeroWeight = 1D;
        ComboBar23.Location = new Point(2, 264);
        ComboBar23.ModeAdvancedOnly = false;
        ComboBar23.ModePercent = true;
        ComboBar23.MouseOverBar = false;
        ComboBar23.MouseOverBarLockFilter = false;
        ComboBar23.Name = StringTable.Get(1213447524);
        ComboBar23.PercentHeroEnabled = false;
        ComboBar23.PercentHeroFirst = 0D;
        ComboBar23.PercentHeroFirstMax = 1D;
        ComboBar23.PercentHeroSecond = 0D;
        ComboBar23.PercentHeroSecondMax = 1D;
        ComboBar23.PercentVillainEnabled = false;
        ComboBar23.PercentVillainFirst = 0D;
        ComboBar23.PercentVillainFirstMax = 1D;
        ComboBar23.PercentVillainSecond = 0D;
        ComboBar23.PercentVillainSecondMax = 1D;
        ComboBar23.Rank = 102;
        ComboBar23.Size = new Size(395, 18);
        ComboBar23.TabIndex = 350;
        ComboBar23.VillainBlocked = false;
        ComboBar23.VillainFilter = false;
        ComboBar23.VillainMark = false;
        ComboBar23.VillainWeight = 0D;
        ComboBar23.HeroWeightReset += new EventHandler(OnHeroWeightReset);
        ComboBar23.VillainWeightReset += new EventHandler(OnVillainWeightReset);
        ComboBar23.HeroMarkChanged += new EventHandler(this.OnHeroMarkChanged);
        ComboBar23.VillainMarkChanged += new EventHandler(this.OnVillainMarkChanged);
        ComboBar23.FilterMainChanged += new EventHandler(OnFilterMainChanged);
        ComboBar23.HeroFilterChanged += new EventHandler(OnHeroFilterChanged);
        ComboBar23.VillainFilterChanged += new EventHandler(OnVillainFilterChanged);
        ComboBar23.VillainBlockedChanged += new EventHandler(this.OnVillainBlockedChanged);
        ComboBar23.HeroBlockedChanged += new EventHandler(this.OnHeroBlockedChanged);
        ComboBar23.MouseEnter += new EventHandler(this.OnBarMouseEnter);
        ComboBar23.MouseLeave += new EventHandler(OnBarMouseLeave);
        // 
        // ComboBar22
        // 
        ComboBar22.BackColor = SystemColors.Window;
        ComboBar22.BarText = StringTable.Get(1213447426);
        ComboBar22.ColorBarMain = Color.LightSkyBlue;
        ComboBar22.ColorBarSecond = Color.Empty;
        ComboBar22.ColorBorder = Color.RoyalBlue;
        ComboBar22.ColorText = Color.Black;
        ComboBar22.CombosCountHeroFirst = 0D;
        ComboBar22.CombosCountHeroSecond = 0D;
        ComboBar22.CombosCountVillainFirst = 0D;
        ComboBar22.CombosCountVillainSecond = 0D;
        ComboBar22.FilterMain = false;
        ComboBar22.FilterMainEnabled = true;
        ComboBar22.HeroBlocked = false;
        ComboBar22.HeroFilter = false;
        ComboBar22.HeroMark = false;
        ComboBar22.HeroWeight = 0D;
        ComboBar22.Location = new Point(2, 250);
        ComboBar22.ModeAdvancedOnly = false;
        ComboBar22.ModePercent = true;
        ComboBar22.MouseOverBar = false;
        ComboBar22.MouseOverBarLockFilter = false;
        ComboBar22.Name = StringTable.Get(1213447476);
        ComboBar22.PercentHeroEnabled = false;
        ComboBar22.PercentHeroFirst = 0D;
        ComboBar22.PercentHeroFirstMax = 1D;
        ComboBar22.PercentHeroSecond = 0D;
        ComboBar22.PercentHeroSecondMax = 1D;
        ComboBar22.PercentVillainEnabled = false;
        ComboBar22.PercentVillainFirst = 0D;
        ComboBar22.PercentVillainFirstMax = 1D;
        ComboBar22.PercentVillainSecond = 0D;
        ComboBar22.PercentVillainSecondMax = 1D;
        ComboBar22.Rank = 101;
        ComboBar22.Size = new Size(395, 18);
        ComboBar22.TabIndex = 349;
        ComboBar22.VillainBlocked = false;
        ComboBar22.VillainFilter = false;
        ComboBar22.VillainMark = false;
        ComboBar22.VillainWeight = 0D;
        ComboBar22.HeroWeightReset += new EventHandler(OnHeroWeightReset);
        ComboBar22.VillainWeightReset += new EventHandler(OnVillainWeightReset);
        ComboBar22.HeroMarkChanged += new EventHandler(this.OnHeroMarkChanged);
        ComboBar22.VillainMarkChanged += new EventHandler(this.OnVillainMarkChanged);
        ComboBar22.FilterMainChanged += new EventHandler(OnFilterMainChanged);
        ComboBar22.HeroFilterChanged += new EventHandler(OnHeroFilterChanged);
        ComboBar22.VillainFilterChanged += new EventHandler(OnVillainFilterChanged);
        ComboBar22.VillainBlockedChanged += new EventHandler(this.OnVillainBlockedChanged);
        ComboBar22.HeroBlockedChanged += new EventHandler(this.OnHeroBlockedChanged);
        ComboBar22.MouseEnter += new EventHandler(this.OnBarMouseEnter);
        ComboBar22.MouseLeave += new EventHandler(OnBarMouseLeave);
        // 
        // ComboBar15
        // 
        ComboBar15.BackColor = SystemColors.Window;
        ComboBar15.BarText = StringTable.Get(1213437225);
        ComboBar15.ColorBarMain = Color.FromArgb(180, 230, 65);
        ComboBar15.ColorBarSecond = Color.Empty;
        ComboBar15.ColorBorder = Color.ForestGreen;
        ComboBar15.ColorText = Color.Black;
        ComboBar15.CombosCountHeroFirst = 0D;
        ComboBar15.CombosCountHeroSecond = 0D;
        ComboBar15.CombosCountVillainFirst = 0D;
        ComboBar15.CombosCountVillainSecond = 0D;
        ComboBar15.FilterMain = false;
        ComboBar15.FilterMainEnabled = true;
        ComboBar15.HeroBlocked = false;
        ComboBar15.HeroFilter = false;
        ComboBar15.HeroMark = false;
        ComboBar15.HeroWeight = 0D;
        ComboBar15.Location = new Point(2, 229);
        ComboBar15.ModeAdvancedOnly = false;
        ComboBar15.ModePercent = true;
        ComboBar15.MouseOverBar = false;
        ComboBar15.MouseOverBarLockFilter = false;
        ComboBar15.Name = StringTable.Get(1213447382);
        ComboBar15.PercentHeroEnabled = false;
        ComboBar15.PercentHeroFirst = 0D;
        ComboBar15.PercentHeroFirstMax = 1D;
        ComboBar15.PercentHeroSecond = 0D;
        ComboBar15.PercentHeroSecondMax = 1D;
        ComboBar15.PercentVillainEnabled = false;
        ComboBar15.PercentVillainFirst = 0D;
        ComboBar15.PercentVillainFirstMax = 1D;
        ComboBar15.PercentVillainSecond = 0D;
        ComboBar15.PercentVillainSecondMax = 1D;
        ComboBar15.Rank = 23;
        ComboBar15.Size = new Size(395, 18);
        ComboBar15.TabIndex = 348;
        ComboBar15.VillainBlocked = false;
        ComboBar15.VillainFilter = false;
        ComboBar15.VillainMark = false;
        ComboBar15.VillainWeight = 0D;
        ComboBar15.HeroWeightReset += new EventHandler(OnHeroWeightReset);
        ComboBar15.VillainWeightReset += new EventHandler(OnVillainWeightReset);
        ComboBar15.HeroMarkChanged += new EventHandler(this.OnHeroMarkChanged);
        ComboBar15.VillainMarkChanged += new EventHandler(this.OnVillainMarkChanged);
        ComboBar15.FilterMainChanged += new EventHandler(OnFilterMainChanged);
        ComboBar15.HeroFilterChanged += new EventHandler(OnHeroFilterChanged);
        ComboBar15.VillainFilterChanged += new EventHandler(OnVillainFilterChanged);
        ComboBar15.VillainBlockedChanged += new EventHandler(this.OnVillainBlockedChanged);
        ComboBar15.HeroBlockedChanged += new EventHandler(this.OnHeroBlockedChanged);
        ComboBar15.MouseEnter += new EventHandler(this.OnBarMouseEnter);
        ComboBar15.MouseLeave += new EventHandler(OnBarMouseLeave);
        // 
        // ComboBar14
        // 
        ComboBar14.BackColor = SystemColors.Window;
        ComboBar14.BarText = StringTable.Get(1213436979);
        ComboBar14.ColorBarMain = Color.FromArgb(180, 230, 65);
        ComboBar14.ColorBarSecond = Color.Empty;
        ComboBar14.ColorBorder = Color.ForestGreen;
        ComboBar14.ColorText = Color.Black;
        ComboBar14.CombosCountHeroFirst = 0D;
        ComboBar14.CombosCountHeroSecond = 0D;
        ComboBar14.CombosCountVillainFirst = 0D;
        ComboBar14.CombosCountVillainSecond = 0D;
        ComboBar14.FilterMain = false;
        ComboBar14.FilterMainEnabled = true;
        ComboBar14.HeroBlocked = false;
        ComboBar14.HeroFilter = false;
        ComboBar14.HeroMark = false;
        ComboBar14.HeroWeight = 0D;
        ComboBar14.Location = new Point(2, 215);
        ComboBar14.ModeAdvancedOnly = false;
        ComboBar14.ModePercent = true;
        ComboBar14.MouseOverBar = false;
        ComboBar14.MouseOverBarLockFilter = false;
        ComboBar14.Name = StringTable.Get(1213447410);
        ComboBar14.PercentHeroEnabled = false;
        ComboBar14.PercentHeroFirst = 0D;
        ComboBar14.PercentHeroFirstMax = 1D;
        ComboBar14.PercentHeroSecond = 0D;
        ComboBar14.PercentHeroSecondMax = 1D;
        ComboBar14.PercentVillainEnabled = false;
        ComboBar14.PercentVillainFirst = 0D;
        ComboBar14.PercentVillainFirstMax = 1D;
        ComboBar14.PercentVillainSecond = 0D;
        ComboBar14.PercentVillainSecondMax = 1D;
        ComboBar14.Rank = 22;
        ComboBar14.Size = new Size(395, 18);
        ComboBar14.TabIndex = 347;
        ComboBar14.VillainBlocked = false;
        ComboBar14.VillainFilter = false;
        ComboBar14.VillainMark = false;
        ComboBar14.VillainWeight = 0D;
        ComboBar14.HeroWeightReset += new EventHandler(OnHeroWeightReset);
        ComboBar14.VillainWeightReset += new EventHandler(OnVillainWeightReset);
        ComboBar14.HeroMarkChanged += new EventHandler(this.OnHeroMarkChanged);
        ComboBar14.VillainMarkChanged += new EventHandler(this.OnVillainMarkChanged);
        ComboBar14.FilterMainChanged += new EventHandler(OnFilterMainChanged);
        ComboBar14.HeroFilterChanged += new EventHandler(OnHeroFilterChanged);
        ComboBar14.VillainFilterChanged += new EventHandler(OnVillainFilterChanged);
        ComboBar14.VillainBlockedChanged += new EventHandler(this.OnVillainBlockedChanged);
        ComboBar14.HeroBlockedChanged += new EventHandler(this.OnHeroBlockedChanged);
        ComboBar14.MouseEnter += new EventHandler(this.OnBarMouseEnter);
        ComboBar14.MouseLeave += new EventHandler(OnBarMouseLeave);
        // 
        // ComboBar12
        // 
        ComboBar12.BackColor = SystemColors.Window;
        ComboBar12.BarText = StringTable.Get(1213437039);
        ComboBar12.ColorBarMain = Color.FromArgb(180, 230, 65);
        ComboBar12.ColorBarSecond = Color.Empty;
        ComboBar12.ColorBorder = Color.ForestGreen;
        ComboBar12.ColorText = Color.Black;
        ComboBar12.CombosCountHeroFirst = 0D;
        ComboBar12.CombosCountHeroSecond = 0D;
        ComboBar12.CombosCountVillainFirst = 0D;
        ComboBar12.CombosCountVillainSecond = 0D;
        ComboBar12.FilterMain = false;
        ComboBar12.FilterMainEnabled = true;
        ComboBar12.HeroBlocked = false;
        ComboBar12.HeroFilter = false;
        ComboBar12.HeroMark = false;
        ComboBar12.HeroWeight = 0D;
        ComboBar12.Location = new Point(2, 187);
        ComboBar12.ModeAdvancedOnly = false;
        ComboBar12.ModePercent = true;
        ComboBar12.MouseOverBar = false;
        ComboBar12.MouseOverBarLockFilter = false;
        ComboBar12.Name = StringTable.Get(1213447406);
        ComboBar12.PercentHeroEnabled = false;
        ComboBar12.PercentHeroFirst = 0D;
        ComboBar12.PercentHeroFirstMax = 1D;
        ComboBar12.PercentHeroSecond = 0D;
        ComboBar12.PercentHeroSecondMax = 1D;
        ComboBar12.PercentVillainEnabled = false;
        ComboBar12.PercentVillainFirst = 0D;
        ComboBar12.PercentVillainFirstMax = 1D;
        ComboBar12.PercentVillainSecond = 0D;
        ComboBar12.PercentVillainSecondMax = 1D;
        ComboBar12.Rank = 20;
        ComboBar12.Size = new Size(395, 18);
        ComboBar12.TabIndex = 345;
        ComboBar12.VillainBlocked = false;
        ComboBar12.VillainFilter = false;
        ComboBar12.VillainMark = false;
        ComboBar12.VillainWeight = 0D;
        ComboBar12.HeroWeightReset += new EventHandler(OnHeroWeightReset);
        ComboBar12.VillainWeightReset += new EventHandler(OnVillainWeightReset);
        ComboBar12.HeroMarkChanged += new EventHandler(this.OnHeroMarkChanged);
        ComboBar12.VillainMarkChanged += new EventHandler(this.OnVillainMarkChanged);
        ComboBar12.FilterMainChanged += new EventHandler(OnFilterMainChanged);
        ComboBar12.HeroFilterChanged += new EventHandler(OnHeroFilterChanged);
        ComboBar12.VillainFilterChanged += new EventHandler(OnVillainFilterChanged);
        ComboBar12.VillainBlockedChanged += new EventHandler(this.OnVillainBlockedChanged);
        ComboBar12.HeroBlockedChanged += new EventHandler(this.OnHeroBlockedChanged);
        ComboBar12.MouseEnter += new EventHandler(this.OnBarMouseEnter);
        ComboBar12.MouseLeave += new EventHandler(OnBarMouseLeave);
        // 
        // ComboBar13
        // 
        ComboBar13.BackColor = SystemColors.Window;
        ComboBar13.BarText = StringTable.Get(1213447310);
        ComboBar13.ColorBarMain = Color.FromArgb(180, 230, 65);
        ComboBar13.ColorBarSecond = Color.Empty;
        ComboBar13.ColorBorder = Color.ForestGreen;
        ComboBar13.ColorText = Color.Black;
        ComboBar13.CombosCountHeroFirst = 0D;
        ComboBar13.CombosCountHeroSecond = 0D;
        ComboBar13.CombosCountVillainFirst = 0D;
        ComboBar13.CombosCountVillainSecond = 0D;
        ComboBar13.FilterMain = false;
        ComboBar13.FilterMainEnabled = true;
        ComboBar13.HeroBlocked = false;
        ComboBar13.HeroFilter = false;
        ComboBar13.HeroMark = false;
        ComboBar13.HeroWeight = 0D;
        ComboBar13.Location = new Point(2, 201);
        ComboBar13.ModeAdvancedOnly = false;
        ComboBar13.ModePercent = true;
        ComboBar13.MouseOverBar = false;
        ComboBar13.MouseOverBarLockFilter = false;
        ComboBar13.Name = StringTable.Get(1213447359);
        ComboBar13.PercentHeroEnabled = false;
        ComboBar13.PercentHeroFirst = 0D;
        ComboBar13.PercentHeroFirstMax = 1D;
        ComboBar13.PercentHeroSecond = 0D;
        ComboBar13.PercentHeroSecondMax = 1D;
        ComboBar13.PercentVillainEnabled = false;
        ComboBar13.PercentVillainFirst = 0D;
        ComboBar13.PercentVillainFirstMax = 1D;
        ComboBar13.PercentVillainSecond = 0D;
        ComboBar13.PercentVillainSecondMax = 1D;
        ComboBar13.Rank = 21;
        ComboBar13.Size = new Size(395, 18);
        ComboBar13.TabIndex = 346;
        ComboBar13.VillainBlocked = false;
        ComboBar13.VillainFilter = false;
        ComboBar13.VillainMark = false;
        ComboBar13.VillainWeight = 0D;
        ComboBar13.HeroWeightReset += new EventHandler(OnHeroWeightReset);
        ComboBar13.VillainWeightReset += new EventHandler(OnVillainWeightReset);
        ComboBar13.HeroMarkChanged += new EventHandler(this.OnHeroMarkChanged);
        ComboBar13.VillainMarkChanged += new EventHandler(this.OnVillainMarkChanged);
        ComboBar13.FilterMainChanged += new EventHandler(OnFilterMainChanged);
        ComboBar13.HeroFilterChanged += new EventHandler(OnHeroFilterChanged);
        ComboBar13.VillainFilterChanged += new EventHandler(OnVillainFilterChanged);
        ComboBar13.VillainBlockedChanged += new EventHandler(this.OnVillainBlockedChanged);
        ComboBar13.HeroBlockedChanged += new EventHandler(this.OnHeroBlockedChanged);
        ComboBar13.MouseEnter += new EventHandler(this.OnBarMouseEnter);
        ComboBar13.MouseLeave += new EventHandler(OnBarMouseLeave);
        // 
        // ComboBar10
        // 
        ComboBar10.BackColor = SystemColors.Window;
        ComboBar10.BarText = StringTable.Get(1213437000);
        ComboBar10.ColorBarMain = Color.FromArgb(180, 230, 65);
        ComboBar10.ColorBarSecond = Color.Empty;
        ComboBar10.ColorBorder = Color.ForestGreen;
        ComboBar10.ColorText = Color.Black;
        ComboBar10.CombosCountHeroFirst = 0D;
        ComboBar10.CombosCountHeroSecond = 0D;
        ComboBar10.CombosCountVillainFirst = 0D;
        ComboBar10.CombosCountVillainSecond = 0D;
        ComboBar10.FilterMain = false;
        ComboBar10.FilterMainEnabled = true;
        ComboBar10.HeroBlocked = false;
        ComboBar10.HeroFilter = false;
        ComboBar10.HeroMark = false;
        ComboBar10.HeroWeight = 0D;
        ComboBar10.Location = new Point(2, 160);
        ComboBar10.ModeAdvancedOnly = false;
        ComboBar10.ModePercent = true;
        ComboBar10.MouseOverBar = false;
        ComboBar10.MouseOverBarLockFilter = false;
        ComboBar10.Name = StringTable.Get(1213447261);
        ComboBar10.PercentHeroEnabled = false;
        ComboBar10.PercentHeroFirst = 0D;
        ComboBar10.PercentHeroFirstMax = 1D;
        ComboBar10.PercentHeroSecond = 0D;
        ComboBar10.PercentHeroSecondMax = 1D;
        ComboBar10.PercentVillainEnabled = false;
        ComboBar10.PercentVillainFirst = 0D;
        ComboBar10.PercentVillainFirstMax = 1D;
        ComboBar10.PercentVillainSecond = 0D;
        ComboBar10.PercentVillainSecondMax = 1D;
        ComboBar10.Rank = 15;
        ComboBar10.Size = new Size(395, 18);
        ComboBar10.TabIndex = 343;
        ComboBar10.VillainBlocked = false;
        ComboBar10.VillainFilter = false;
        ComboBar10.VillainMark = false;
        ComboBar10.VillainWeight = 0D;
        ComboBar10.HeroWeightReset += new EventHandler(OnHeroWeightReset);
        ComboBar10.VillainWeightReset += new EventHandler(OnVillainWeightReset);
        ComboBar10.HeroMarkChanged += new EventHandler(this.OnHeroMarkChanged);
        ComboBar10.VillainMarkChanged += new EventHandler(this.OnVillainMarkChanged);
        ComboBar10.FilterMainChanged += new EventHandler(OnFilterMainChanged);
        ComboBar10.HeroFilterChanged += new EventHandler(OnHeroFilterChanged);
        ComboBar10.VillainFilterChanged += new EventHandler(OnVillainFilterChanged);
        ComboBar10.VillainBlockedChanged += new EventHandler(this.OnVillainBlockedChanged);
        ComboBar10.HeroBlockedChanged += new EventHandler(this.OnHeroBlockedChanged);
        ComboBar10.MouseEnter += new EventHandler(this.OnBarMouseEnter);
        ComboBar10.MouseLeave += new EventHandler(OnBarMouseLeave);
        // 
        // ComboBar21
        // 
        ComboBar21.BackColor = SystemColors.Window;
        ComboBar21.BarText = StringTable.Get(1213436973);
        ComboBar21.ColorBarMain = Color.LightPink;
        ComboBar21.ColorBarSecond = Color.Empty;
        ComboBar21.ColorBorder = Color.IndianRed;
        ComboBar21.ColorText = Color.Black;
        ComboBar21.CombosCountHeroFirst = 0D;
        ComboBar21.CombosCountHeroSecond = 0D;
        ComboBar21.CombosCountVillainFirst = 0D;
        ComboBar21.CombosCountVillainSecond = 0D;
        ComboBar21.FilterMain = false;
        ComboBar21.FilterMainEnabled = true;
        ComboBar21.HeroBlocked = false;
        ComboBar21.HeroFilter = false;
        ComboBar21.HeroMark = false;
        ComboBar21.HeroWeight = 0D;
        ComboBar21.Location = new Point(2, 331);
        ComboBar21.ModeAdvancedOnly = false;
        ComboBar21.ModePercent = true;
        ComboBar21.MouseOverBar = false;
        ComboBar21.MouseOverBarLockFilter = false;
        ComboBar21.Name = StringTable.Get(1213447293);
        ComboBar21.PercentHeroEnabled = false;
        ComboBar21.PercentHeroFirst = 0D;
        ComboBar21.PercentHeroFirstMax = 1D;
        ComboBar21.PercentHeroSecond = 0D;
        ComboBar21.PercentHeroSecondMax = 1D;
        ComboBar21.PercentVillainEnabled = false;
        ComboBar21.PercentVillainFirst = 0D;
        ComboBar21.PercentVillainFirstMax = 1D;
        ComboBar21.PercentVillainSecond = 0D;
        ComboBar21.PercentVillainSecondMax = 1D;
        ComboBar21.Rank = 203;
        ComboBar21.Size = new Size(395, 18);
        ComboBar21.TabIndex = 355;
        ComboBar21.VillainBlocked = false;
        ComboBar21.VillainFilter = false;
        ComboBar21.VillainMark = false;
        ComboBar21.VillainWeight = 0D;
        ComboBar21.HeroWeightReset += new EventHandler(OnHeroWeightReset);
        ComboBar21.VillainWeightReset += new EventHandler(OnVillainWeightReset);
        ComboBar21.HeroMarkChanged += new EventHandler(this.OnHeroMarkChanged);
        ComboBar21.VillainMarkChanged += new EventHandler(this.OnVillainMarkChanged);
        ComboBar21.FilterMainChanged += new EventHandler(OnFilterMainChanged);
        ComboBar21.HeroFilterChanged += new EventHandler(OnHeroFilterChanged);
        ComboBar21.VillainFilterChanged += new EventHandler(OnVillainFilterChanged);
        ComboBar21.VillainBlockedChanged += new EventHandler(this.OnVillainBlockedChanged);
        ComboBar21.HeroBlockedChanged += new EventHandler(this.OnHeroBlockedChanged);
        ComboBar21.MouseEnter += new EventHandler(this.OnBarMouseEnter);
        ComboBar21.MouseLeave += new EventHandler(OnBarMouseLeave);
        // 
        // panelFour
        // 
        panelFour.BackColor = SystemColors.Window;
        panelFour.Controls.Add(comboSetTwo);
        panelFour.Controls.Add(comboSetOne);
        panelFour.Controls.Add(labelFifteen);
        panelFour.Controls.Add(labelFortyThree);
        panelFour.Controls.Add(labelTwentyFive);
        panelFour.Controls.Add(handRangeGrid);
        panelFour.Controls.Add(chartOne);
        panelFour.Location = new Point(816, 1);
        panelFour.Name = StringTable.Get(1213447199);
        panelFour.Size = new Size(400, 600);
        panelFour.TabIndex = 362;
        // 
        // comboSetTwo
        // 
        comboSetTwo.BackColor = SystemColors.Window;
        comboSetTwo.LeftValue = string.Empty;
        comboSetTwo.RightValue = string.Empty;
        comboSetTwo.Title = null;
        comboSetTwo.TextColor = Color.Black;
        comboSetTwo.Headline = null;
        comboSetTwo.DetailOne = null;
        comboSetTwo.DetailTwo = null;
        comboSetTwo.DetailThree = null;
        comboSetTwo.DetailFour = null;
        comboSetTwo.Location = new Point(337, 404);
        comboSetTwo.Name = StringTable.Get(1213447218);
        comboSetTwo.Size = new Size(45, 28);
        comboSetTwo.TabIndex = 29;
        // 
        // comboSetOne
        // 
        comboSetOne.BackColor = SystemColors.Window;
        comboSetOne.LeftValue = string.Empty;
        comboSetOne.RightValue = string.Empty;
        comboSetOne.Title = null;
        comboSetOne.TextColor = Color.Black;
        comboSetOne.Headline = null;
        comboSetOne.DetailOne = null;
        comboSetOne.DetailTwo = null;
        comboSetOne.DetailThree = null;
        comboSetOne.DetailFour = null;
        comboSetOne.Location = new Point(40, 404);
        comboSetOne.Name = StringTable.Get(1213445074);
        comboSetOne.Size = new Size(90, 28);
        comboSetOne.TabIndex = 28;
        // 
        // labelFifteen
        // 
        labelFifteen.BackColor = SystemColors.Window;
        labelFifteen.Image = ImageResources.LoadBitmap42();
        labelFifteen.Location = new Point(340, 8);
        labelFifteen.Name = StringTable.Get(1213445109);
        labelFifteen.Size = new Size(53, 34);
        labelFifteen.TabIndex = 1;
        labelFifteen.MouseDown += new MouseEventHandler(this.ShowBarContainer);
        // 
        // labelFortyThree
        // 
        labelFortyThree.AutoSize = true;
        labelFortyThree.BackColor = SystemColors.Window;
        labelFortyThree.Font = new Font(StringTable.Get(1213461101), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
        labelFortyThree.Location = new Point(275, 411);
        labelFortyThree.Name = StringTable.Get(1213445011);
        labelFortyThree.Size = new Size(61, 13);
        labelFortyThree.TabIndex = 27;
        labelFortyThree.Text = StringTable.Get(1213445045);
        // 
        // labelTwentyFive
        // 
        labelTwentyFive.AutoSize = true;
        labelTwentyFive.BackColor = SystemColors.Window;
        labelTwentyFive.Font = new Font(StringTable.Get(1213461101), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
        labelTwentyFive.Location = new Point(132, 411);
        labelTwentyFive.Name = StringTable.Get(1213445029);
        labelTwentyFive.Size = new Size(88, 13);
        labelTwentyFive.TabIndex = 26;
        labelTwentyFive.Text = StringTable.Get(1213444936);
        // 
        // handRangeGrid
        // 
        handRangeGrid.BackColor = SystemColors.Window;
        handRangeGrid.SelectedIsFolded(false);
        handRangeGrid.SelectedEquity(0D);
        handRangeGrid.IsDragging = false;
        handRangeGrid.SelectedLabel(null);
        handRangeGrid.CellSize = 26;
        handRangeGrid.Location = new Point(42, 443);
        handRangeGrid.Name = StringTable.Get(1213444988);
        handRangeGrid.Threshold = 0D;
        handRangeGrid.Size = new Size(350, 135);
        handRangeGrid.TabIndex = 25;
        handRangeGrid.AddCellSelectedHandler(new EventHandler(this.OnGridCellSelected));
        // 
        // chartOne
        // 
        chartOne.BackColor = SystemColors.Window;
        chartArea1.AxisX.Interval = 10D;
        chartArea1.AxisX.IsLabelAutoFit = false;
        chartArea1.AxisX.LabelStyle.Font = new Font(StringTable.Get(1213460755), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
        chartArea1.AxisX.LabelStyle.ForeColor = Color.DimGray;
        chartArea1.AxisX.LineColor = Color.DarkGray;
        chartArea1.AxisX.MajorGrid.LineColor = Color.DarkGray;
        chartArea1.AxisX.MajorTickMark.LineColor = Color.DarkGray;
        chartArea1.AxisX.Maximum = 100D;
        chartArea1.AxisX.Minimum = 0D;
        chartArea1.AxisX.MinorTickMark.LineColor = Color.DarkGray;
        chartArea1.AxisY.Interval = 10D;
        chartArea1.AxisY.IsLabelAutoFit = false;
        chartArea1.AxisY.LabelStyle.Font = new Font(StringTable.Get(1213460755), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
        chartArea1.AxisY.LabelStyle.ForeColor = Color.DimGray;
        chartArea1.AxisY.LineColor = Color.DarkGray;
        chartArea1.AxisY.MajorGrid.LineColor = Color.DarkGray;
        chartArea1.AxisY.MajorTickMark.LineColor = Color.DarkGray;
        chartArea1.AxisY.Maximum = 100D;
        chartArea1.AxisY.Minimum = 0D;
        chartArea1.AxisY.TitleFont = new Font(StringTable.Get(1213461101), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
        chartArea1.AxisY.TitleForeColor = Color.Maroon;
        chartArea1.BorderColor = Color.DarkRed;
        chartArea1.Name = StringTable.Get(1213444914);
        chartOne.ChartAreas.Add(chartArea1);
        legend1.Docking = System.Windows.Forms.DataVisualization.Charting.Docking.Top;
        legend1.Font = new Font(StringTable.Get(1213461101), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
        legend1.ForeColor = Color.DimGray;
        legend1.IsTextAutoFit = false;
        legend1.Name = StringTable.Get(1213433747);
        chartOne.Legends.Add(legend1);
        chartOne.Location = new Point(-32, -13);
        chartOne.Name = StringTable.Get(1213444902);
        series1.BorderWidth = 2;
        series1.ChartArea = StringTable.Get(1213444914);
        series1.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
        series1.Legend = StringTable.Get(1213433747);
        series1.LegendText = StringTable.Get(1213444804);
        series1.MarkerBorderColor = Color.Red;
        series1.MarkerColor = Color.Red;
        series1.MarkerSize = 8;
        series1.MarkerStyle = System.Windows.Forms.DataVisualization.Charting.MarkerStyle.Circle;
        series1.Name = StringTable.Get(1213444863);
        chartOne.Series.Add(series1);
        chartOne.Size = new Size(440, 442);
        chartOne.TabIndex = 0;
        title1.Alignment = ContentAlignment.TopCenter;
        title1.Docking = System.Windows.Forms.DataVisualization.Charting.Docking.Bottom;
        title1.DockingOffset = -4;
        title1.Font = new Font(StringTable.Get(1213461101), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
        title1.ForeColor = Color.Gray;
        title1.Name = StringTable.Get(1213433665);
        title1.Text = StringTable.Get(1213444846);
        title2.Docking = System.Windows.Forms.DataVisualization.Charting.Docking.Left;
        title2.DockingOffset = 5;
        title2.Font = new Font(StringTable.Get(1213461101), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
        title2.ForeColor = Color.Gray;
        title2.Name = StringTable.Get(1213433740);
        title2.Text = StringTable.Get(1213444745);
        chartOne.Titles.Add(title1);
        chartOne.Titles.Add(title2);
        chartOne.MouseMove += new MouseEventHandler(this.OnChartClicked);
        // 
        // labelSixteen
        // 
        labelSixteen.AutoSize = true;
        labelSixteen.BackColor = SystemColors.Window;
        labelSixteen.Font = new Font(StringTable.Get(1213463789), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
        labelSixteen.ForeColor = Color.FromArgb(64, 64, 64);
        labelSixteen.Location = new Point(9, 566);
        labelSixteen.Name = StringTable.Get(1213444795);
        labelSixteen.Size = new Size(53, 13);
        labelSixteen.TabIndex = 371;
        labelSixteen.Text = StringTable.Get(1213444699);
        // 
        // labelSeventeen
        // 
        labelSeventeen.AutoSize = true;
        labelSeventeen.BackColor = SystemColors.Window;
        labelSeventeen.Font = new Font(StringTable.Get(1213463789), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
        labelSeventeen.ForeColor = Color.FromArgb(64, 64, 64);
        labelSeventeen.Location = new Point(9, 582);
        labelSeventeen.Name = StringTable.Get(1213444680);
        labelSeventeen.Size = new Size(77, 13);
        labelSeventeen.TabIndex = 372;
        labelSeventeen.Text = StringTable.Get(1213444714);
        // 
        // labelEighteen
        // 
        labelEighteen.AutoSize = true;
        labelEighteen.BackColor = SystemColors.Window;
        labelEighteen.Font = new Font(StringTable.Get(1213463789), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
        labelEighteen.ForeColor = Color.FromArgb(64, 64, 64);
        labelEighteen.Location = new Point(415, 582);
        labelEighteen.Name = StringTable.Get(1213444638);
        labelEighteen.Size = new Size(77, 13);
        labelEighteen.TabIndex = 374;
        labelEighteen.Text = StringTable.Get(1213444645);
        // 
        // labelNineteen
        // 
        labelNineteen.AutoSize = true;
        labelNineteen.BackColor = SystemColors.Window;
        labelNineteen.Font = new Font(StringTable.Get(1213463789), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
        labelNineteen.ForeColor = Color.FromArgb(64, 64, 64);
        labelNineteen.Location = new Point(415, 566);
        labelNineteen.Name = StringTable.Get(1213444569);
        labelNineteen.Size = new Size(53, 13);
        labelNineteen.TabIndex = 373;
        labelNineteen.Text = StringTable.Get(1213444602);
        // 
        // labelTwentySix
        // 
        labelTwentySix.AutoSize = true;
        labelTwentySix.BackColor = SystemColors.Window;
        labelTwentySix.Font = new Font(StringTable.Get(1213463789), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
        labelTwentySix.ForeColor = Color.FromArgb(64, 64, 64);
        labelTwentySix.Location = new Point(9, 551);
        labelTwentySix.Name = StringTable.Get(1213444587);
        labelTwentySix.Size = new Size(45, 13);
        labelTwentySix.TabIndex = 386;
        labelTwentySix.Text = StringTable.Get(1213444485);
        // 
        // labelTwentySeven
        // 
        labelTwentySeven.AutoSize = true;
        labelTwentySeven.BackColor = SystemColors.Window;
        labelTwentySeven.Font = new Font(StringTable.Get(1213463789), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
        labelTwentySeven.ForeColor = Color.FromArgb(64, 64, 64);
        labelTwentySeven.Location = new Point(415, 551);
        labelTwentySeven.Name = StringTable.Get(1213444530);
        labelTwentySeven.Size = new Size(45, 13);
        labelTwentySeven.TabIndex = 387;
        labelTwentySeven.Text = StringTable.Get(1213444485);
        // 
        // labelTwentyEight
        // 
        labelTwentyEight.AutoSize = true;
        labelTwentyEight.BackColor = SystemColors.Window;
        labelTwentyEight.Font = new Font(StringTable.Get(1213463789), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
        labelTwentyEight.ForeColor = Color.FromArgb(64, 64, 64);
        labelTwentyEight.Location = new Point(120, 584);
        labelTwentyEight.Name = StringTable.Get(1213444433);
        labelTwentyEight.Size = new Size(77, 13);
        labelTwentyEight.TabIndex = 392;
        labelTwentyEight.Text = StringTable.Get(1213444645);
        // 
        // labelTwentyNine
        // 
        labelTwentyNine.AutoSize = true;
        labelTwentyNine.BackColor = SystemColors.Window;
        labelTwentyNine.Font = new Font(StringTable.Get(1213463789), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
        labelTwentyNine.ForeColor = Color.FromArgb(64, 64, 64);
        labelTwentyNine.Location = new Point(120, 566);
        labelTwentyNine.Name = StringTable.Get(1213444464);
        labelTwentyNine.Size = new Size(53, 13);
        labelTwentyNine.TabIndex = 391;
        labelTwentyNine.Text = StringTable.Get(1213444602);
        // 
        // labelThirty
        // 
        labelThirty.AutoSize = true;
        labelThirty.BackColor = SystemColors.Window;
        labelThirty.Font = new Font(StringTable.Get(1213463789), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
        labelThirty.ForeColor = Color.FromArgb(64, 64, 64);
        labelThirty.Location = new Point(119, 551);
        labelThirty.Name = StringTable.Get(1213444369);
        labelThirty.Size = new Size(41, 13);
        labelThirty.TabIndex = 395;
        labelThirty.Text = StringTable.Get(1213436332);
        // 
        // labelThirtyOne
        // 
        labelThirtyOne.AutoSize = true;
        labelThirtyOne.BackColor = SystemColors.Window;
        labelThirtyOne.Font = new Font(StringTable.Get(1213463789), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
        labelThirtyOne.ForeColor = Color.FromArgb(64, 64, 64);
        labelThirtyOne.Location = new Point(525, 551);
        labelThirtyOne.Name = StringTable.Get(1213444360);
        labelThirtyOne.Size = new Size(41, 13);
        labelThirtyOne.TabIndex = 398;
        labelThirtyOne.Text = StringTable.Get(1213436332);
        // 
        // labelThirtyTwo
        // 
        labelThirtyTwo.AutoSize = true;
        labelThirtyTwo.BackColor = SystemColors.Window;
        labelThirtyTwo.Font = new Font(StringTable.Get(1213463789), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
        labelThirtyTwo.ForeColor = Color.FromArgb(64, 64, 64);
        labelThirtyTwo.Location = new Point(526, 582);
        labelThirtyTwo.Name = StringTable.Get(1213444388);
        labelThirtyTwo.Size = new Size(77, 13);
        labelThirtyTwo.TabIndex = 397;
        labelThirtyTwo.Text = StringTable.Get(1213444645);
        // 
        // labelThirtyThree
        // 
        labelThirtyThree.AutoSize = true;
        labelThirtyThree.BackColor = SystemColors.Window;
        labelThirtyThree.Font = new Font(StringTable.Get(1213463789), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
        labelThirtyThree.ForeColor = Color.FromArgb(64, 64, 64);
        labelThirtyThree.Location = new Point(526, 566);
        labelThirtyThree.Name = StringTable.Get(1213444296);
        labelThirtyThree.Size = new Size(53, 13);
        labelThirtyThree.TabIndex = 396;
        labelThirtyThree.Text = StringTable.Get(1213444602);
        // 
        // labelThirtyFive
        // 
        labelThirtyFive.BackColor = SystemColors.Window;
        labelThirtyFive.Font = new Font(StringTable.Get(1213463789), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
        labelThirtyFive.ForeColor = Color.FromArgb(64, 64, 64);
        labelThirtyFive.Location = new Point(2, 122);
        labelThirtyFive.Name = StringTable.Get(1213444330);
        labelThirtyFive.Size = new Size(310, 16);
        labelThirtyFive.TabIndex = 401;
        labelThirtyFive.Text = StringTable.Get(1213444234);
        labelThirtyFive.Visible = false;
        // 
        // labelThirtySix
        // 
        labelThirtySix.BackColor = SystemColors.Window;
        labelThirtySix.Font = new Font(StringTable.Get(1213463789), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
        labelThirtySix.ForeColor = Color.FromArgb(64, 64, 64);
        labelThirtySix.Location = new Point(409, 122);
        labelThirtySix.Name = StringTable.Get(1213444277);
        labelThirtySix.Size = new Size(310, 16);
        labelThirtySix.TabIndex = 402;
        labelThirtySix.Text = StringTable.Get(1213444234);
        labelThirtySix.Visible = false;
        // 
        // leftSummaryPanel
        // 
        leftSummaryPanel.BackColor = SystemColors.Window;
        leftSummaryPanel.Controls.Add(leftSummary);
        leftSummaryPanel.Location = new Point(2, 145);
        leftSummaryPanel.Name = StringTable.Get(1213444182);
        leftSummaryPanel.Size = new Size(405, 365);
        leftSummaryPanel.TabIndex = 367;
        leftSummaryPanel.Visible = false;
        // 
        // leftSummary
        // 
        leftSummary.BackColor = SystemColors.Window;
        leftSummary.BackgroundImage = (Image)resources.GetObject(StringTable.Get(1213444174));
        leftSummary.BackgroundImageLayout = ImageLayout.None;
        leftSummary.Location = new Point(3, 2);
        leftSummary.SetFirstHeld(false);
        leftSummary.SetThirdHeld(false);
        leftSummary.SetSecondHeld(false);
        leftSummary.Name = StringTable.Get(1213444123);
        leftSummary.SetFirstComboGrid(null);
        leftSummary.SetThirdComboGrid(null);
        leftSummary.SetSecondComboGrid(null);
        leftSummary.Size = new Size(337, 360);
        leftSummary.TabIndex = 0;
        leftSummary.SetTotalValue(StringTable.Get(1213460773));
        leftSummary.AddTilesChangedHandler(new EventHandler(OnLeftTilesChanged));
        leftSummary.AddFirstHeldChangedHandler(new EventHandler(OnLeftFirstHeldChanged));
        leftSummary.AddSecondHeldChangedHandler(new EventHandler(OnLeftSecondHeldChanged));
        leftSummary.AddThirdHeldChangedHandler(new EventHandler(OnLeftThirdHeldChanged));
        // 
        // rightSummaryPanel
        // 
        rightSummaryPanel.BackColor = SystemColors.Window;
        rightSummaryPanel.Controls.Add(rightSummary);
        rightSummaryPanel.Location = new Point(409, 145);
        rightSummaryPanel.Name = StringTable.Get(1213444148);
        rightSummaryPanel.Size = new Size(405, 365);
        rightSummaryPanel.TabIndex = 368;
        rightSummaryPanel.Visible = false;
        // 
        // rightSummary
        // 
        rightSummary.BackColor = SystemColors.Window;
        rightSummary.BackgroundImage = (Image)resources.GetObject(StringTable.Get(1213446097));
        rightSummary.BackgroundImageLayout = ImageLayout.None;
        rightSummary.Location = new Point(3, 2);
        rightSummary.SetFirstHeld(false);
        rightSummary.SetThirdHeld(false);
        rightSummary.SetSecondHeld(false);
        rightSummary.Name = StringTable.Get(1213446143);
        rightSummary.SetFirstComboGrid(null);
        rightSummary.SetThirdComboGrid(null);
        rightSummary.SetSecondComboGrid(null);
        rightSummary.Size = new Size(337, 360);
        rightSummary.TabIndex = 0;
        rightSummary.SetTotalValue(StringTable.Get(1213460773));
        rightSummary.AddTilesChangedHandler(new EventHandler(OnRightTilesChanged));
        rightSummary.AddFirstHeldChangedHandler(new EventHandler(OnRightFirstHeldChanged));
        rightSummary.AddSecondHeldChangedHandler(new EventHandler(OnRightSecondHeldChanged));
        rightSummary.AddThirdHeldChangedHandler(new EventHandler(OnRightThirdHeldChanged));
        // 
        // labelEightySix
        // 
        labelEightySix.BackColor = Color.Transparent;
        labelEightySix.Font = new Font(StringTable.Get(1213446045), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
        labelEightySix.Location = new Point(786, 223);
        labelEightySix.Name = StringTable.Get(1213446025);
        labelEightySix.Size = new Size(15, 15);
        labelEightySix.TabIndex = 427;
        labelEightySix.Text = StringTable.Get(1213457176);
        labelEightySix.TextAlign = ContentAlignment.BottomCenter;
        labelEightySix.MouseDown += new MouseEventHandler(OnVillainMainFilterMouseDown);
        // 
        // heroFilterPanel
        // 
        heroFilterPanel.BackColor = SystemColors.Window;
        heroFilterPanel.Controls.Add(labelSeventyEight);
        heroFilterPanel.Controls.Add(labelFortyFour);
        heroFilterPanel.Controls.Add(labelFortyFive);
        heroFilterPanel.Controls.Add(labelFortySix);
        heroFilterPanel.Controls.Add(labelFortyTwo);
        heroFilterPanel.Controls.Add(labelFortyOne);
        heroFilterPanel.Location = new Point(2, 117);
        heroFilterPanel.Name = StringTable.Get(1213446054);
        heroFilterPanel.Size = new Size(365, 26);
        heroFilterPanel.TabIndex = 404;
        heroFilterPanel.Paint += new PaintEventHandler(this.OnHeroFilterPanelPaint);
        // 
        // labelSeventyEight
        // 
        labelSeventyEight.BackColor = Color.Transparent;
        labelSeventyEight.Font = new Font(StringTable.Get(1213460755), 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
        labelSeventyEight.ForeColor = Color.FromArgb(64, 64, 64);
        labelSeventyEight.Image = ImageResources.LoadBitmap04();
        labelSeventyEight.Location = new Point(59, 6);
        labelSeventyEight.Name = StringTable.Get(1213445952);
        labelSeventyEight.Size = new Size(20, 16);
        labelSeventyEight.TabIndex = 410;
        labelSeventyEight.TextAlign = ContentAlignment.TopCenter;
        labelSeventyEight.MouseDown += new MouseEventHandler(OnHeroIconThreeMouseDown);
        // 
        // labelFortyFour
        // 
        labelFortyFour.BackColor = Color.Transparent;
        labelFortyFour.Font = new Font(StringTable.Get(1213460755), 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
        labelFortyFour.ForeColor = Color.FromArgb(64, 64, 64);
        labelFortyFour.Image = ImageResources.LoadBitmap23();
        labelFortyFour.Location = new Point(33, 6);
        labelFortyFour.Name = StringTable.Get(1213445993);
        labelFortyFour.Size = new Size(20, 16);
        labelFortyFour.TabIndex = 409;
        labelFortyFour.TextAlign = ContentAlignment.TopCenter;
        labelFortyFour.MouseDown += new MouseEventHandler(OnHeroIconTwoMouseDown);
        // 
        // labelFortyFive
        // 
        labelFortyFive.BackColor = Color.Transparent;
        labelFortyFive.Font = new Font(StringTable.Get(1213460755), 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
        labelFortyFive.ForeColor = Color.FromArgb(64, 64, 64);
        labelFortyFive.Image = ImageResources.LoadBitmap06();
        labelFortyFive.Location = new Point(7, 6);
        labelFortyFive.Name = StringTable.Get(1213445900);
        labelFortyFive.Size = new Size(20, 16);
        labelFortyFive.TabIndex = 408;
        labelFortyFive.TextAlign = ContentAlignment.TopCenter;
        labelFortyFive.MouseDown += new MouseEventHandler(OnHeroIconOneMouseDown);
        // 
        // labelFortySix
        // 
        labelFortySix.BackColor = Color.Transparent;
        labelFortySix.Font = new Font(StringTable.Get(1213463789), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
        labelFortySix.ForeColor = Color.FromArgb(32, 32, 32);
        labelFortySix.Location = new Point(90, 5);
        labelFortySix.Name = StringTable.Get(1213445840);
        labelFortySix.Size = new Size(80, 14);
        labelFortySix.TabIndex = 407;
        labelFortySix.Text = StringTable.Get(1213445876);
        labelFortySix.TextAlign = ContentAlignment.MiddleCenter;
        labelFortySix.MouseDown += new MouseEventHandler(OnHeroTabOneMouseDown);
        // 
        // labelFortyTwo
        // 
        labelFortyTwo.BackColor = Color.Transparent;
        labelFortyTwo.Font = new Font(StringTable.Get(1213463789), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
        labelFortyTwo.ForeColor = Color.FromArgb(32, 32, 32);
        labelFortyTwo.Location = new Point(214, 5);
        labelFortyTwo.Name = StringTable.Get(1213445864);
        labelFortyTwo.Size = new Size(70, 14);
        labelFortyTwo.TabIndex = 406;
        labelFortyTwo.Text = StringTable.Get(1213445768);
        labelFortyTwo.TextAlign = ContentAlignment.MiddleCenter;
        labelFortyTwo.MouseDown += new MouseEventHandler(OnHeroTabTwoMouseDown);
        // 
        // labelFortyOne
        // 
        labelFortyOne.BackColor = Color.Transparent;
        labelFortyOne.Font = new Font(StringTable.Get(1213463789), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
        labelFortyOne.ForeColor = Color.FromArgb(32, 32, 32);
        labelFortyOne.Location = new Point(290, 5);
        labelFortyOne.Name = StringTable.Get(1213445814);
        labelFortyOne.Size = new Size(70, 14);
        labelFortyOne.TabIndex = 405;
        labelFortyOne.Text = StringTable.Get(1213445718);
        labelFortyOne.TextAlign = ContentAlignment.MiddleCenter;
        labelFortyOne.MouseDown += new MouseEventHandler(OnTabThreeMouseDown);
        // 
        // labelFortyNine
        // 
        labelFortyNine.BackColor = Color.Transparent;
        labelFortyNine.Font = new Font(StringTable.Get(1213463789), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
        labelFortyNine.ForeColor = Color.FromArgb(32, 32, 32);
        labelFortyNine.Location = new Point(292, 5);
        labelFortyNine.Name = StringTable.Get(1213445700);
        labelFortyNine.Size = new Size(70, 14);
        labelFortyNine.TabIndex = 405;
        labelFortyNine.Text = StringTable.Get(1213445718);
        labelFortyNine.TextAlign = ContentAlignment.MiddleCenter;
        labelFortyNine.MouseDown += new MouseEventHandler(OnTabThreeMouseDown);
        // 
        // labelFifty
        // 
        labelFifty.BackColor = Color.Transparent;
        labelFifty.Font = new Font(StringTable.Get(1213463789), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
        labelFifty.ForeColor = Color.FromArgb(32, 32, 32);
        labelFifty.Location = new Point(216, 5);
        labelFifty.Name = StringTable.Get(1213445737);
        labelFifty.Size = new Size(70, 14);
        labelFifty.TabIndex = 406;
        labelFifty.Text = StringTable.Get(1213445768);
        labelFifty.TextAlign = ContentAlignment.MiddleCenter;
        labelFifty.MouseDown += new MouseEventHandler(OnVillainTabTwoMouseDown);
        // 
        // labelFiftyOne
        // 
        labelFiftyOne.BackColor = Color.Transparent;
        labelFiftyOne.Font = new Font(StringTable.Get(1213463789), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
        labelFiftyOne.ForeColor = Color.FromArgb(32, 32, 32);
        labelFiftyOne.Location = new Point(90, 5);
        labelFiftyOne.Name = StringTable.Get(1213445642);
        labelFiftyOne.Size = new Size(80, 14);
        labelFiftyOne.TabIndex = 410;
        labelFiftyOne.Text = StringTable.Get(1213445876);
        labelFiftyOne.TextAlign = ContentAlignment.MiddleCenter;
        labelFiftyOne.MouseDown += new MouseEventHandler(OnVillainTabOneMouseDown);
        // 
        // villainFilterPanel
        // 
        villainFilterPanel.BackColor = SystemColors.Window;
        villainFilterPanel.Controls.Add(labelSeventySeven);
        villainFilterPanel.Controls.Add(labelFiftyThree);
        villainFilterPanel.Controls.Add(labelFiftyTwo);
        villainFilterPanel.Controls.Add(labelFiftyOne);
        villainFilterPanel.Controls.Add(labelFifty);
        villainFilterPanel.Controls.Add(labelFortyNine);
        villainFilterPanel.Location = new Point(409, 117);
        villainFilterPanel.Name = StringTable.Get(1213445587);
        villainFilterPanel.Size = new Size(365, 26);
        villainFilterPanel.TabIndex = 407;
        villainFilterPanel.Paint += new PaintEventHandler(this.OnVillainFilterPanelPaint);
        // 
        // labelSeventySeven
        // 
        labelSeventySeven.BackColor = Color.Transparent;
        labelSeventySeven.Font = new Font(StringTable.Get(1213460755), 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
        labelSeventySeven.ForeColor = Color.FromArgb(64, 64, 64);
        labelSeventySeven.Image = ImageResources.LoadBitmap04();
        labelSeventySeven.Location = new Point(59, 6);
        labelSeventySeven.Name = StringTable.Get(1213445582);
        labelSeventySeven.Size = new Size(20, 16);
        labelSeventySeven.TabIndex = 413;
        labelSeventySeven.TextAlign = ContentAlignment.TopCenter;
        labelSeventySeven.MouseDown += new MouseEventHandler(OnVillainIconThreeMouseDown);
        // 
        // labelFiftyThree
        // 
        labelFiftyThree.BackColor = Color.Transparent;
        labelFiftyThree.Font = new Font(StringTable.Get(1213460755), 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
        labelFiftyThree.ForeColor = Color.FromArgb(64, 64, 64);
        labelFiftyThree.Image = ImageResources.LoadBitmap23();
        labelFiftyThree.Location = new Point(33, 6);
        labelFiftyThree.Name = StringTable.Get(1213445528);
        labelFiftyThree.Size = new Size(20, 16);
        labelFiftyThree.TabIndex = 412;
        labelFiftyThree.TextAlign = ContentAlignment.TopCenter;
        labelFiftyThree.MouseDown += new MouseEventHandler(OnVillainIconTwoMouseDown);
        // 
        // labelFiftyTwo
        // 
        labelFiftyTwo.BackColor = Color.Transparent;
        labelFiftyTwo.Font = new Font(StringTable.Get(1213460755), 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
        labelFiftyTwo.ForeColor = Color.FromArgb(64, 64, 64);
        labelFiftyTwo.Image = ImageResources.LoadBitmap06();
        labelFiftyTwo.Location = new Point(7, 6);
        labelFiftyTwo.Name = StringTable.Get(1213445536);
        labelFiftyTwo.Size = new Size(20, 16);
        labelFiftyTwo.TabIndex = 411;
        labelFiftyTwo.TextAlign = ContentAlignment.TopCenter;
        labelFiftyTwo.MouseDown += new MouseEventHandler(OnVillainIconOneMouseDown);
        // 
        // labelFiftyFour
        // 
        labelFiftyFour.BackColor = Color.Transparent;
        labelFiftyFour.Font = new Font(StringTable.Get(1213446045), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
        labelFiftyFour.Location = new Point(377, 187);
        labelFiftyFour.Name = StringTable.Get(1213445449);
        labelFiftyFour.Size = new Size(15, 15);
        labelFiftyFour.TabIndex = 87;
        labelFiftyFour.Text = StringTable.Get(1213457160);
        labelFiftyFour.TextAlign = ContentAlignment.BottomCenter;
        labelFiftyFour.MouseDown += new MouseEventHandler(this.OnHeroFilterMouseDown);
        // 
        // labelFiftyFive
        // 
        labelFiftyFive.BackColor = Color.Transparent;
        labelFiftyFive.Font = new Font(StringTable.Get(1213446045), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
        labelFiftyFive.Location = new Point(377, 205);
        labelFiftyFive.Name = StringTable.Get(1213445474);
        labelFiftyFive.Size = new Size(15, 15);
        labelFiftyFive.TabIndex = 86;
        labelFiftyFive.Text = StringTable.Get(1213457152);
        labelFiftyFive.TextAlign = ContentAlignment.BottomCenter;
        labelFiftyFive.MouseDown += new MouseEventHandler(this.OnHeroMarkMouseDown);
        // 
        // labelFiftySix
        // 
        labelFiftySix.BackColor = Color.Transparent;
        labelFiftySix.Font = new Font(StringTable.Get(1213446045), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
        labelFiftySix.Location = new Point(377, 169);
        labelFiftySix.Name = StringTable.Get(1213445406);
        labelFiftySix.Size = new Size(15, 15);
        labelFiftySix.TabIndex = 85;
        labelFiftySix.Text = StringTable.Get(1213445435);
        labelFiftySix.TextAlign = ContentAlignment.BottomCenter;
        labelFiftySix.MouseDown += new MouseEventHandler(this.OnHeroBlockMouseDown);
        // 
        // labelFiftySeven
        // 
        labelFiftySeven.BackColor = Color.Transparent;
        labelFiftySeven.Location = new Point(376, 146);
        labelFiftySeven.Name = StringTable.Get(1213445411);
        labelFiftySeven.Size = new Size(18, 18);
        labelFiftySeven.TabIndex = 84;
        labelFiftySeven.Text = StringTable.Get(1213445341);
        labelFiftySeven.TextAlign = ContentAlignment.MiddleCenter;
        labelFiftySeven.MouseDoubleClick += new MouseEventHandler(this.OnHeroResultMouseDown);
        labelFiftySeven.MouseDown += new MouseEventHandler(this.OnHeroResetMouseDown);
        // 
        // labelFiftyEight
        // 
        labelFiftyEight.BackColor = SystemColors.Window;
        labelFiftyEight.Font = new Font(StringTable.Get(1213463789), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
        labelFiftyEight.ForeColor = Color.FromArgb(32, 32, 32);
        labelFiftyEight.Location = new Point(371, 244);
        labelFiftyEight.Name = StringTable.Get(1213445317);
        labelFiftyEight.Size = new Size(36, 13);
        labelFiftyEight.TabIndex = 83;
        labelFiftyEight.Text = StringTable.Get(1213445344);
        labelFiftyEight.TextAlign = ContentAlignment.MiddleCenter;
        // 
        // labelFiftyNine
        // 
        labelFiftyNine.BackColor = Color.Transparent;
        labelFiftyNine.Font = new Font(StringTable.Get(1213446045), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
        labelFiftyNine.Location = new Point(786, 187);
        labelFiftyNine.Name = StringTable.Get(1213445357);
        labelFiftyNine.Size = new Size(15, 15);
        labelFiftyNine.TabIndex = 93;
        labelFiftyNine.Text = StringTable.Get(1213457160);
        labelFiftyNine.TextAlign = ContentAlignment.BottomCenter;
        labelFiftyNine.MouseDown += new MouseEventHandler(OnVillainFilterMouseDown);
        // 
        // labelSixty
        // 
        labelSixty.BackColor = Color.Transparent;
        labelSixty.Font = new Font(StringTable.Get(1213446045), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
        labelSixty.Location = new Point(786, 205);
        labelSixty.Name = StringTable.Get(1213445259);
        labelSixty.Size = new Size(15, 15);
        labelSixty.TabIndex = 92;
        labelSixty.Text = StringTable.Get(1213457152);
        labelSixty.TextAlign = ContentAlignment.BottomCenter;
        labelSixty.MouseDown += new MouseEventHandler(OnVillainMarkMouseDown);
        // 
        // labelSixtyOne
        // 
        labelSixtyOne.BackColor = Color.Transparent;
        labelSixtyOne.Font = new Font(StringTable.Get(1213446045), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
        labelSixtyOne.Location = new Point(786, 169);
        labelSixtyOne.Name = StringTable.Get(1213445288);
        labelSixtyOne.Size = new Size(15, 15);
        labelSixtyOne.TabIndex = 91;
        labelSixtyOne.Text = StringTable.Get(1213445435);
        labelSixtyOne.TextAlign = ContentAlignment.BottomCenter;
        labelSixtyOne.MouseDown += new MouseEventHandler(this.OnVillainBlockMouseDown);
        // 
        // labelSixtyTwo
        // 
        labelSixtyTwo.BackColor = Color.Transparent;
        labelSixtyTwo.Location = new Point(785, 146);
        labelSixtyTwo.Name = StringTable.Get(1213445190);
        labelSixtyTwo.Size = new Size(18, 18);
        labelSixtyTwo.TabIndex = 90;
        labelSixtyTwo.Text = StringTable.Get(1213445341);
        labelSixtyTwo.TextAlign = ContentAlignment.MiddleCenter;
        labelSixtyTwo.MouseDoubleClick += new MouseEventHandler(this.OnVillainResultMouseDown);
        labelSixtyTwo.MouseDown += new MouseEventHandler(this.OnVillainResetMouseDown);
        // 
        // labelSixtyThree
        // 
        labelSixtyThree.BackColor = SystemColors.Window;
        labelSixtyThree.Font = new Font(StringTable.Get(1213463789), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
        labelSixtyThree.ForeColor = Color.FromArgb(32, 32, 32);
        labelSixtyThree.Location = new Point(780, 244);
        labelSixtyThree.Name = StringTable.Get(1213445221);
        labelSixtyThree.Size = new Size(36, 13);
        labelSixtyThree.TabIndex = 89;
        labelSixtyThree.Text = StringTable.Get(1213445344);
        labelSixtyThree.TextAlign = ContentAlignment.MiddleCenter;
        // 
        // heroPercentPanel
        // 
        heroPercentPanel.BackColor = SystemColors.Window;
        heroPercentPanel.Controls.Add(heroPercentLabel);
        heroPercentPanel.Controls.Add(filterSetThree);
        heroPercentPanel.Location = new Point(368, 117);
        heroPercentPanel.Name = StringTable.Get(1213445125);
        heroPercentPanel.Size = new Size(40, 473);
        heroPercentPanel.TabIndex = 409;
        heroPercentPanel.Visible = false;
        // 
        // heroPercentLabel
        // 
        heroPercentLabel.BackColor = SystemColors.Window;
        heroPercentLabel.Font = new Font(StringTable.Get(1213463789), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
        heroPercentLabel.ForeColor = Color.FromArgb(32, 32, 32);
        heroPercentLabel.Location = new Point(1, 28);
        heroPercentLabel.Name = StringTable.Get(1213445154);
        heroPercentLabel.Size = new Size(36, 13);
        heroPercentLabel.TabIndex = 83;
        heroPercentLabel.Text = StringTable.Get(1213445344);
        heroPercentLabel.TextAlign = ContentAlignment.MiddleCenter;
        // 
        // filterSetThree
        // 
        filterSetThree.BackColor = SystemColors.Window;
        filterSetThree.SetBorderColor(Color.SteelBlue);
        filterSetThree.SetFillColor(Color.LightSkyBlue);
        filterSetThree.SetTrackColor(Color.Azure);
        filterSetThree.Location = new Point(6, 47);
        filterSetThree.Name = StringTable.Get(1213418432);
        filterSetThree.Size = new Size(30, 337);
        filterSetThree.SetStepCount(20);
        filterSetThree.TabIndex = 82;
        filterSetThree.SetValueAndNotify(0);
        filterSetThree.AddValueChangedHandler(new EventHandler(OnHeroPercentChanged));
        // 
        // labelSixtyFive
        // 
        labelSixtyFive.BackColor = SystemColors.Window;
        labelSixtyFive.Location = new Point(7, 28);
        labelSixtyFive.Name = StringTable.Get(1213418467);
        labelSixtyFive.Size = new Size(18, 18);
        labelSixtyFive.TabIndex = 84;
        labelSixtyFive.Text = StringTable.Get(1213445341);
        labelSixtyFive.TextAlign = ContentAlignment.MiddleCenter;
        labelSixtyFive.MouseDoubleClick += new MouseEventHandler(this.OnHeroResultMouseDown);
        labelSixtyFive.MouseDown += new MouseEventHandler(this.OnHeroResetMouseDown);
        // 
        // labelSixtySix
        // 
        labelSixtySix.BackColor = SystemColors.Window;
        labelSixtySix.Font = new Font(StringTable.Get(1213446045), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
        labelSixtySix.Location = new Point(8, 69);
        labelSixtySix.Name = StringTable.Get(1213418388);
        labelSixtySix.Size = new Size(15, 15);
        labelSixtySix.TabIndex = 87;
        labelSixtySix.Text = StringTable.Get(1213457160);
        labelSixtySix.TextAlign = ContentAlignment.BottomCenter;
        labelSixtySix.MouseDown += new MouseEventHandler(this.OnHeroFilterMouseDown);
        // 
        // labelSixtySeven
        // 
        labelSixtySeven.BackColor = SystemColors.Window;
        labelSixtySeven.Location = new Point(2, 110);
        labelSixtySeven.Name = StringTable.Get(1213418376);
        labelSixtySeven.Size = new Size(33, 13);
        labelSixtySeven.TabIndex = 83;
        labelSixtySeven.Text = StringTable.Get(1213445344);
        labelSixtySeven.TextAlign = ContentAlignment.MiddleCenter;
        // 
        // labelSixtyEight
        // 
        labelSixtyEight.BackColor = SystemColors.Window;
        labelSixtyEight.Location = new Point(7, 28);
        labelSixtyEight.Name = StringTable.Get(1213418430);
        labelSixtyEight.Size = new Size(18, 18);
        labelSixtyEight.TabIndex = 90;
        labelSixtyEight.Text = StringTable.Get(1213445341);
        labelSixtyEight.TextAlign = ContentAlignment.MiddleCenter;
        labelSixtyEight.MouseDoubleClick += new MouseEventHandler(this.OnVillainResultMouseDown);
        labelSixtyEight.MouseDown += new MouseEventHandler(this.OnVillainResetMouseDown);
        // 
        // labelSixtyNine
        // 
        labelSixtyNine.BackColor = SystemColors.Window;
        labelSixtyNine.Font = new Font(StringTable.Get(1213446045), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
        labelSixtyNine.Location = new Point(8, 69);
        labelSixtyNine.Name = StringTable.Get(1213418324);
        labelSixtyNine.Size = new Size(15, 15);
        labelSixtyNine.TabIndex = 93;
        labelSixtyNine.Text = StringTable.Get(1213457160);
        labelSixtyNine.TextAlign = ContentAlignment.BottomCenter;
        labelSixtyNine.MouseDown += new MouseEventHandler(OnVillainFilterMouseDown);
        // 
        // labelSeventy
        // 
        labelSeventy.BackColor = SystemColors.Window;
        labelSeventy.Location = new Point(2, 110);
        labelSeventy.Name = StringTable.Get(1213418317);
        labelSeventy.Size = new Size(33, 13);
        labelSeventy.TabIndex = 89;
        labelSeventy.Text = StringTable.Get(1213445344);
        labelSeventy.TextAlign = ContentAlignment.MiddleCenter;
        // 
        // villainPercentPanel
        // 
        villainPercentPanel.BackColor = SystemColors.Window;
        villainPercentPanel.Controls.Add(labelSeventyOne);
        villainPercentPanel.Controls.Add(filterSetFive);
        villainPercentPanel.Location = new Point(775, 117);
        villainPercentPanel.Name = StringTable.Get(1213418340);
        villainPercentPanel.Size = new Size(40, 473);
        villainPercentPanel.TabIndex = 410;
        villainPercentPanel.Visible = false;
        // 
        // labelSeventyOne
        // 
        labelSeventyOne.BackColor = SystemColors.Window;
        labelSeventyOne.Font = new Font(StringTable.Get(1213463789), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
        labelSeventyOne.ForeColor = Color.FromArgb(32, 32, 32);
        labelSeventyOne.Location = new Point(1, 28);
        labelSeventyOne.Name = StringTable.Get(1213418246);
        labelSeventyOne.Size = new Size(36, 13);
        labelSeventyOne.TabIndex = 83;
        labelSeventyOne.Text = StringTable.Get(1213445344);
        labelSeventyOne.TextAlign = ContentAlignment.MiddleCenter;
        // 
        // filterSetFive
        // 
        filterSetFive.BackColor = SystemColors.Window;
        filterSetFive.SetBorderColor(Color.SteelBlue);
        filterSetFive.SetFillColor(Color.LightSkyBlue);
        filterSetFive.SetTrackColor(Color.Azure);
        filterSetFive.Location = new Point(6, 47);
        filterSetFive.Name = StringTable.Get(1213418281);
        filterSetFive.Size = new Size(30, 337);
        filterSetFive.SetStepCount(20);
        filterSetFive.TabIndex = 82;
        filterSetFive.SetValueAndNotify(0);
        filterSetFive.AddValueChangedHandler(new EventHandler(OnVillainPercentChanged));
        // 
        // labelSeventyTwo
        // 
        labelSeventyTwo.BackColor = Color.WhiteSmoke;
        labelSeventyTwo.Font = new Font(StringTable.Get(1213463789), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
        labelSeventyTwo.ForeColor = Color.FromArgb(32, 32, 32);
        labelSeventyTwo.Location = new Point(3, 122);
        labelSeventyTwo.Name = StringTable.Get(1213418189);
        labelSeventyTwo.Size = new Size(85, 16);
        labelSeventyTwo.TabIndex = 410;
        labelSeventyTwo.Text = StringTable.Get(1213418214);
        labelSeventyTwo.TextAlign = ContentAlignment.TopCenter;
        labelSeventyTwo.Paint += new PaintEventHandler(this.OnHeroHeaderPaint);
        labelSeventyTwo.MouseDown += new MouseEventHandler(this.OnHeroHeaderMouseDown);
        // 
        // labelSeventyThree
        // 
        labelSeventyThree.BackColor = Color.WhiteSmoke;
        labelSeventyThree.Font = new Font(StringTable.Get(1213463789), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
        labelSeventyThree.ForeColor = Color.FromArgb(32, 32, 32);
        labelSeventyThree.Location = new Point(410, 122);
        labelSeventyThree.Name = StringTable.Get(1213418139);
        labelSeventyThree.Size = new Size(85, 16);
        labelSeventyThree.TabIndex = 411;
        labelSeventyThree.Text = StringTable.Get(1213418214);
        labelSeventyThree.TextAlign = ContentAlignment.TopCenter;
        labelSeventyThree.Paint += new PaintEventHandler(this.OnVillainHeaderPaint);
        labelSeventyThree.MouseDown += new MouseEventHandler(this.OnVillainHeaderMouseDown);
        // 
        // labelSeventyFour
        // 
        labelSeventyFour.AutoSize = true;
        labelSeventyFour.BackColor = SystemColors.Window;
        labelSeventyFour.Font = new Font(StringTable.Get(1213461101), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
        labelSeventyFour.ForeColor = Color.DarkGray;
        labelSeventyFour.Location = new Point(657, 57);
        labelSeventyFour.Name = StringTable.Get(1213418169);
        labelSeventyFour.Size = new Size(81, 13);
        labelSeventyFour.TabIndex = 412;
        labelSeventyFour.Text = StringTable.Get(1213442167);
        labelSeventyFour.MouseDown += new MouseEventHandler(this.OnLinkLabelMouseDown);
        labelSeventyFour.MouseEnter += new EventHandler(OnTotalLabelMouseEnter);
        labelSeventyFour.MouseLeave += new EventHandler(OnTotalLabelMouseLeave);
        // 
        // comboBoxOne
        // 
        comboBoxOne.BackColor = SystemColors.Window;
        comboBoxOne.DropDownStyle = ComboBoxStyle.DropDownList;
        comboBoxOne.FlatStyle = FlatStyle.Flat;
        comboBoxOne.Font = new Font(StringTable.Get(1213463789), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
        comboBoxOne.ForeColor = Color.FromArgb(64, 64, 64);
        comboBoxOne.FormattingEnabled = true;
        comboBoxOne.Items.AddRange(new object[] {
            StringTable.Get(1213440062),
            StringTable.Get(1213440046),
            StringTable.Get(1213440111),
            StringTable.Get(1213440007)});
        comboBoxOne.Location = new Point(639, 548);
        comboBoxOne.Name = StringTable.Get(1213418159);
        comboBoxOne.Size = new Size(130, 21);
        comboBoxOne.TabIndex = 414;
        comboBoxOne.SelectedIndexChanged += new EventHandler(OnComboBoxSelectedIndexChanged);
        comboBoxOne.SelectionChangeCommitted += new EventHandler(OnVillainComboCommitted);
        // 
        // comboBoxTwo
        // 
        comboBoxTwo.BackColor = SystemColors.Window;
        comboBoxTwo.DropDownStyle = ComboBoxStyle.DropDownList;
        comboBoxTwo.FlatStyle = FlatStyle.Flat;
        comboBoxTwo.Font = new Font(StringTable.Get(1213463789), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
        comboBoxTwo.ForeColor = Color.FromArgb(64, 64, 64);
        comboBoxTwo.FormattingEnabled = true;
        comboBoxTwo.Items.AddRange(new object[] {
            StringTable.Get(1213440062),
            StringTable.Get(1213440046),
            StringTable.Get(1213440111),
            StringTable.Get(1213440007)});
        comboBoxTwo.Location = new Point(235, 548);
        comboBoxTwo.Name = StringTable.Get(1213418097);
        comboBoxTwo.Size = new Size(130, 21);
        comboBoxTwo.TabIndex = 415;
        comboBoxTwo.SelectedIndexChanged += new EventHandler(OnComboBoxSelectedIndexChanged);
        comboBoxTwo.SelectionChangeCommitted += new EventHandler(OnHeroComboCommitted);
        // 
        // labelForty
        // 
        labelForty.BackColor = Color.Azure;
        labelForty.Font = new Font(StringTable.Get(1213463789), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
        labelForty.ForeColor = SystemColors.ControlText;
        labelForty.Location = new Point(663, 121);
        labelForty.Name = StringTable.Get(1213418094);
        labelForty.Size = new Size(110, 16);
        labelForty.TabIndex = 403;
        labelForty.Text = StringTable.Get(1213437476);
        labelForty.TextAlign = ContentAlignment.MiddleCenter;
        labelForty.Paint += new PaintEventHandler(this.OnVillainModeLabelPaint);
        labelForty.MouseDown += new MouseEventHandler(OnVillainModeMouseDown);
        // 
        // labelThirtySeven
        // 
        labelThirtySeven.BackColor = Color.Azure;
        labelThirtySeven.Font = new Font(StringTable.Get(1213463789), 8.25F);
        labelThirtySeven.Location = new Point(256, 121);
        labelThirtySeven.Name = StringTable.Get(1213417999);
        labelThirtySeven.Size = new Size(110, 17);
        labelThirtySeven.TabIndex = 0;
        labelThirtySeven.Text = StringTable.Get(1213437476);
        labelThirtySeven.TextAlign = ContentAlignment.MiddleCenter;
        labelThirtySeven.Paint += new PaintEventHandler(this.OnHeroModeLabelPaint);
        labelThirtySeven.MouseDown += new MouseEventHandler(OnHeroModeMouseDown);
        // 
        // labelSeventySix
        // 
        labelSeventySix.Font = new Font(StringTable.Get(1213460755), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
        labelSeventySix.Image = ImageResources.LoadBitmap15();
        labelSeventySix.ImageAlign = ContentAlignment.BottomCenter;
        labelSeventySix.Location = new Point(372, 44);
        labelSeventySix.Name = StringTable.Get(1213433617);
        labelSeventySix.Size = new Size(31, 33);
        labelSeventySix.TabIndex = 418;
        labelSeventySix.Text = StringTable.Get(1213418027);
        labelSeventySix.Click += new EventHandler(OnSideButtonTwoClick);
        labelSeventySix.Paint += new PaintEventHandler(this.OnSideButtonPaint);
        // 
        // labelSeventyFive
        // 
        labelSeventyFive.Font = new Font(StringTable.Get(1213460755), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
        labelSeventyFive.Image = ImageResources.LoadBitmap55();
        labelSeventyFive.ImageAlign = ContentAlignment.BottomCenter;
        labelSeventyFive.Location = new Point(372, 4);
        labelSeventyFive.Name = StringTable.Get(1213417940);
        labelSeventyFive.Size = new Size(31, 35);
        labelSeventyFive.TabIndex = 401;
        labelSeventyFive.Text = StringTable.Get(1213417924);
        labelSeventyFive.TextAlign = ContentAlignment.TopCenter;
        labelSeventyFive.Click += new EventHandler(OnSideButtonOneClick);
        labelSeventyFive.Paint += new PaintEventHandler(this.OnSideButtonPaint);
        // 
        // labelThirtyFour
        // 
        labelThirtyFour.BackColor = Color.Transparent;
        labelThirtyFour.Font = new Font(StringTable.Get(1213461101), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
        labelThirtyFour.Image = ImageResources.LoadBitmap16();
        labelThirtyFour.ImageAlign = ContentAlignment.MiddleLeft;
        labelThirtyFour.Location = new Point(659, 13);
        labelThirtyFour.Name = StringTable.Get(1213417969);
        labelThirtyFour.Size = new Size(115, 35);
        labelThirtyFour.TabIndex = 399;
        labelThirtyFour.Text = StringTable.Get(1213436469);
        labelThirtyFour.TextAlign = ContentAlignment.MiddleCenter;
        labelThirtyFour.MouseDown += new MouseEventHandler(this.ShowResultsOnClick);
        labelThirtyFour.MouseEnter += new EventHandler(this.OnSurfaceMouseEnter);
        // 
        // buttonTwo
        // 
        buttonTwo.BackColor = SystemColors.Window;
        buttonTwo.FlatStyle = FlatStyle.Flat;
        buttonTwo.Font = new Font(StringTable.Get(1213463789), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
        buttonTwo.ForeColor = Color.FromArgb(64, 64, 64);
        buttonTwo.Image = ImageResources.LoadBitmap49();
        buttonTwo.ImageAlign = ContentAlignment.MiddleLeft;
        buttonTwo.Location = new Point(683, 574);
        buttonTwo.Name = StringTable.Get(1213417957);
        buttonTwo.Size = new Size(85, 24);
        buttonTwo.TabIndex = 370;
        buttonTwo.Text = StringTable.Get(1213417885);
        buttonTwo.TextAlign = ContentAlignment.MiddleRight;
        buttonTwo.UseVisualStyleBackColor = false;
        buttonTwo.Click += new EventHandler(this.OpenVillainBoard);
        // 
        // buttonOne
        // 
        buttonOne.BackColor = SystemColors.Window;
        buttonOne.FlatStyle = FlatStyle.Flat;
        buttonOne.Font = new Font(StringTable.Get(1213463789), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
        buttonOne.ForeColor = Color.FromArgb(64, 64, 64);
        buttonOne.Image = ImageResources.LoadBitmap49();
        buttonOne.ImageAlign = ContentAlignment.MiddleLeft;
        buttonOne.Location = new Point(279, 574);
        buttonOne.Name = StringTable.Get(1213417866);
        buttonOne.Size = new Size(85, 24);
        buttonOne.TabIndex = 369;
        buttonOne.Text = StringTable.Get(1213417885);
        buttonOne.TextAlign = ContentAlignment.MiddleRight;
        buttonOne.UseVisualStyleBackColor = false;
        buttonOne.Click += new EventHandler(this.OpenHeroBoard);
        // 
        // labelSeventyNine
        // 
        labelSeventyNine.AutoSize = true;
        labelSeventyNine.Font = new Font(StringTable.Get(1213461101), 6.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
        labelSeventyNine.ForeColor = Color.Gray;
        labelSeventyNine.Location = new Point(639, 539);
        labelSeventyNine.Name = StringTable.Get(1213417889);
        labelSeventyNine.Size = new Size(79, 12);
        labelSeventyNine.TabIndex = 424;
        labelSeventyNine.Text = StringTable.Get(1213417814);
        // 
        // labelEighty
        // 
        labelEighty.AutoSize = true;
        labelEighty.Font = new Font(StringTable.Get(1213461101), 6.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
        labelEighty.ForeColor = Color.Gray;
        labelEighty.Location = new Point(235, 539);
        labelEighty.Name = StringTable.Get(1213417802);
        labelEighty.Size = new Size(79, 12);
        labelEighty.TabIndex = 425;
        labelEighty.Text = StringTable.Get(1213417814);
        // 
        // labelEightyThree
        // 
        labelEightyThree.Font = new Font(StringTable.Get(1213460755), 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(204)));
        labelEightyThree.ForeColor = Color.Gray;
        labelEightyThree.Location = new Point(2, 122);
        labelEightyThree.Name = StringTable.Get(1213417827);
        labelEightyThree.Size = new Size(248, 19);
        labelEightyThree.TabIndex = 411;
        labelEightyThree.Text = StringTable.Get(1213437947);
        labelEightyThree.Visible = false;
        // 
        // labelEightyFour
        // 
        labelEightyFour.Font = new Font(StringTable.Get(1213460755), 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(204)));
        labelEightyFour.ForeColor = Color.Gray;
        labelEightyFour.Location = new Point(409, 122);
        labelEightyFour.Name = StringTable.Get(1213417728);
        labelEightyFour.Size = new Size(248, 19);
        labelEightyFour.TabIndex = 412;
        labelEightyFour.Text = StringTable.Get(1213437947);
        labelEightyFour.Visible = false;
        // 
        // chartSeriesTwo
        // 
        chartSeriesTwo.BackColor = SystemColors.Window;
        chartSeriesTwo.Location = new Point(414, 510);
        chartSeriesTwo.Name = StringTable.Get(1213417762);
        chartSeriesTwo.SetHighlighted(false);
        chartSeriesTwo.Size = new Size(357, 30);
        chartSeriesTwo.TabIndex = 4;
        chartSeriesTwo.SetSelectedIndex(0);
        chartSeriesTwo.SetValueC(0D);
        chartSeriesTwo.SetValueA(0D);
        chartSeriesTwo.SetValueB(0D);
        chartSeriesTwo.SetValueE(0D);
        chartSeriesTwo.SetBarHeight(30);
        chartSeriesTwo.SetValueD(0D);
        chartSeriesTwo.AddSelectionChangedHandler(new EventHandler(this.ResetHeroBoard));
        chartSeriesTwo.AddClearedHandler(new EventHandler(this.ResetVillainBoard));
        chartSeriesTwo.MouseDown += new MouseEventHandler(this.OnVillainGridMouseDown);
        chartSeriesTwo.MouseEnter += new EventHandler(this.OnSurfaceMouseEnter);
        chartSeriesTwo.MouseUp += new MouseEventHandler(this.ShowVillainMarks);
        // 
        // colorSetFour
        // 
        colorSetFour.BackColor = Color.White;
        colorSetFour.SetSwatchColor(Color.Aqua);
        colorSetFour.Location = new Point(783, 506);
        colorSetFour.Name = StringTable.Get(1213417695);
        colorSetFour.Size = new Size(27, 20);
        colorSetFour.TabIndex = 423;
        colorSetFour.SetSwatchLevel(1D);
        colorSetFour.Visible = false;
        // 
        // colorSetFive
        // 
        colorSetFive.BackColor = Color.White;
        colorSetFive.SetSwatchColor(Color.Yellow);
        colorSetFive.Location = new Point(783, 484);
        colorSetFive.Name = StringTable.Get(1213417723);
        colorSetFive.Size = new Size(27, 20);
        colorSetFive.TabIndex = 422;
        colorSetFive.SetSwatchLevel(1D);
        colorSetFive.Visible = false;
        // 
        // colorSetThree
        // 
        colorSetThree.BackColor = Color.White;
        colorSetThree.SetSwatchColor(Color.FromArgb(255, 180, 255));
        colorSetThree.Location = new Point(374, 528);
        colorSetThree.Name = StringTable.Get(1213417623);
        colorSetThree.Size = new Size(27, 20);
        colorSetThree.TabIndex = 421;
        colorSetThree.SetSwatchLevel(1D);
        colorSetThree.Visible = false;
        // 
        // colorSetTwo
        // 
        colorSetTwo.BackColor = Color.White;
        colorSetTwo.SetSwatchColor(Color.Aqua);
        colorSetTwo.Location = new Point(374, 506);
        colorSetTwo.Name = StringTable.Get(1213417614);
        colorSetTwo.Size = new Size(27, 20);
        colorSetTwo.TabIndex = 420;
        colorSetTwo.SetSwatchLevel(1D);
        colorSetTwo.Visible = false;
        // 
        // colorSetOne
        // 
        colorSetOne.BackColor = Color.White;
        colorSetOne.SetSwatchColor(Color.Yellow);
        colorSetOne.Location = new Point(374, 484);
        colorSetOne.Name = StringTable.Get(1213417641);
        colorSetOne.Size = new Size(27, 20);
        colorSetOne.TabIndex = 419;
        colorSetOne.SetSwatchLevel(1D);
        colorSetOne.Visible = false;
        // 
        // filterSetTwo
        // 
        filterSetTwo.BackColor = SystemColors.Window;
        filterSetTwo.SetBorderColor(Color.SteelBlue);
        filterSetTwo.SetFillColor(Color.LightSkyBlue);
        filterSetTwo.SetTrackColor(Color.Transparent);
        filterSetTwo.Location = new Point(784, 261);
        filterSetTwo.Name = StringTable.Get(1213417536);
        filterSetTwo.Size = new Size(30, 217);
        filterSetTwo.SetStepCount(20);
        filterSetTwo.TabIndex = 88;
        filterSetTwo.SetValueAndNotify(0);
        filterSetTwo.AddValueChangedHandler(new EventHandler(OnVillainSliderChanged));
        filterSetTwo.MouseUp += new MouseEventHandler(this.OnVillainSliderMouseUp);
        // 
        // filterSetOne
        // 
        filterSetOne.BackColor = SystemColors.Window;
        filterSetOne.SetBorderColor(Color.SteelBlue);
        filterSetOne.SetFillColor(Color.LightSkyBlue);
        filterSetOne.SetTrackColor(Color.Transparent);
        filterSetOne.Location = new Point(375, 261);
        filterSetOne.Name = StringTable.Get(1213417573);
        filterSetOne.Size = new Size(30, 217);
        filterSetOne.SetStepCount(20);
        filterSetOne.TabIndex = 82;
        filterSetOne.SetValueAndNotify(0);
        filterSetOne.AddValueChangedHandler(new EventHandler(OnHeroSliderChanged));
        filterSetOne.MouseUp += new MouseEventHandler(this.OnHeroSliderMouseUp);
        // 
        // chartModelThree
        // 
        chartModelThree.BackColor = SystemColors.Window;
        chartModelThree.BackgroundImage = (Image)resources.GetObject(StringTable.Get(1213417477));
        chartModelThree.BackgroundImageLayout = ImageLayout.None;
        chartModelThree.SetFirstValue(0D);
        chartModelThree.SetSecondValue(0D);
        chartModelThree.SetIsActive(false);
        chartModelThree.SetFirstLevel(0D);
        chartModelThree.SetSecondLevel(0D);
        chartModelThree.SetCaption(StringTable.Get(1213460672));
        chartModelThree.ApplyChecked(false);
        chartModelThree.Location = new Point(658, 75);
        chartModelThree.SetRangeMode(true);
        chartModelThree.Name = StringTable.Get(1213417514);
        chartModelThree.Size = new Size(116, 38);
        chartModelThree.TabIndex = 365;
        chartModelThree.AddStateChanged(new EventHandler(this.OnFilterOptionThreeChanged));
        chartModelThree.MouseEnter += new EventHandler(this.OnSurfaceMouseEnter);
        // 
        // chartModelTwo
        // 
        chartModelTwo.BackColor = SystemColors.Window;
        chartModelTwo.BackgroundImage = (Image)resources.GetObject(StringTable.Get(1213419459));
        chartModelTwo.BackgroundImageLayout = ImageLayout.None;
        chartModelTwo.SetFirstValue(0D);
        chartModelTwo.SetSecondValue(0D);
        chartModelTwo.SetIsActive(false);
        chartModelTwo.SetFirstLevel(0D);
        chartModelTwo.SetSecondLevel(0D);
        chartModelTwo.SetCaption(StringTable.Get(1213457224));
        chartModelTwo.ApplyChecked(false);
        chartModelTwo.Location = new Point(534, 75);
        chartModelTwo.SetRangeMode(true);
        chartModelTwo.Name = StringTable.Get(1213419497);
        chartModelTwo.Size = new Size(116, 38);
        chartModelTwo.TabIndex = 364;
        chartModelTwo.AddStateChanged(new EventHandler(this.OnFilterOptionTwoChanged));
        chartModelTwo.MouseEnter += new EventHandler(this.OnSurfaceMouseEnter);
        // 
        // chartModelOne
        // 
        chartModelOne.BackColor = SystemColors.Window;
        chartModelOne.BackgroundImage = (Image)resources.GetObject(StringTable.Get(1213419423));
        chartModelOne.BackgroundImageLayout = ImageLayout.None;
        chartModelOne.SetFirstValue(0D);
        chartModelOne.SetSecondValue(0D);
        chartModelOne.SetIsActive(false);
        chartModelOne.SetFirstLevel(0D);
        chartModelOne.SetSecondLevel(0D);
        chartModelOne.SetCaption(StringTable.Get(1213435689));
        chartModelOne.ApplyChecked(false);
        chartModelOne.Location = new Point(410, 75);
        chartModelOne.SetRangeMode(true);
        chartModelOne.Name = StringTable.Get(1213419429);
        chartModelOne.Size = new Size(116, 38);
        chartModelOne.TabIndex = 363;
        chartModelOne.AddStateChanged(new EventHandler(this.OnFilterOptionOneChanged));
        chartModelOne.MouseEnter += new EventHandler(this.OnSurfaceMouseEnter);
        // 
        // chartSeriesOne
        // 
        chartSeriesOne.BackColor = SystemColors.Window;
        chartSeriesOne.Location = new Point(8, 510);
        chartSeriesOne.Name = StringTable.Get(1213419355);
        chartSeriesOne.SetHighlighted(false);
        chartSeriesOne.Size = new Size(359, 30);
        chartSeriesOne.TabIndex = 3;
        chartSeriesOne.SetSelectedIndex(0);
        chartSeriesOne.SetValueC(0D);
        chartSeriesOne.SetValueA(0D);
        chartSeriesOne.SetValueB(0D);
        chartSeriesOne.SetValueE(0D);
        chartSeriesOne.SetBarHeight(30);
        chartSeriesOne.SetValueD(0D);
        chartSeriesOne.AddSelectionChangedHandler(new EventHandler(this.OnOpenClicked));
        chartSeriesOne.AddClearedHandler(new EventHandler(this.InitializeBoards));
        chartSeriesOne.MouseDown += new MouseEventHandler(this.OnHeroGridMouseDown);
        chartSeriesOne.MouseEnter += new EventHandler(this.OnSurfaceMouseEnter);
        chartSeriesOne.MouseUp += new MouseEventHandler(this.ShowHeroMarks);
        // 
        // exportState
        // 
        exportState.BackColor = SystemColors.Window;
        exportState.BackgroundImage = ImageResources.LoadBitmap03();
        exportState.BackgroundImageLayout = ImageLayout.None;
        exportState.SetTableau((List<string>)resources.GetObject(StringTable.Get(1213419380)));
        exportState.Location = new Point(1, 1);
        exportState.Name = StringTable.Get(1213419290);
        exportState.Size = new Size(773, 116);
        exportState.TabIndex = 381;
        exportState.AddChangedHandler(new EventHandler(this.OnRefreshRequested));
        exportState.MouseEnter += new EventHandler(this.OnSurfaceMouseEnter);
        // 
        // colorSetSix
        // 
        colorSetSix.BackColor = Color.White;
        colorSetSix.SetSwatchColor(Color.FromArgb(255, 180, 255));
        colorSetSix.Location = new Point(783, 528);
        colorSetSix.Name = StringTable.Get(1213419319);
        colorSetSix.Size = new Size(27, 20);
        colorSetSix.TabIndex = 422;
        colorSetSix.SetSwatchLevel(1D);
        colorSetSix.Visible = false;
        // 
        // legendSetTwo
        // 
        legendSetTwo.BackColor = SystemColors.Window;
        legendSetTwo.SetHeatLowColor(Color.FromArgb(245, 140, 140));
        legendSetTwo.SetHeatHighColor(Color.FromArgb(255, 210, 210));
        legendSetTwo.SetHeatMapEnabled(false);
        legendSetTwo.Location = new Point(409, 145);
        legendSetTwo.SetWeights(null);
        legendSetTwo.SetShowHovered(false);
        legendSetTwo.SetShowSelected(false);
        legendSetTwo.SetIsPressed(false);
        legendSetTwo.SetIsSelecting(false);
        legendSetTwo.Name = StringTable.Get(1213419219);
        legendSetTwo.Size = new Size(365, 365);
        legendSetTwo.TabIndex = 57;
        legendSetTwo.MouseDown += new MouseEventHandler(this.HandleVillainBoardClick);
        legendSetTwo.MouseEnter += new EventHandler(this.OnSurfaceMouseEnter);
        legendSetTwo.MouseMove += new MouseEventHandler(this.HandleVillainBoardMove);
        legendSetTwo.MouseUp += new MouseEventHandler(this.HandleVillainBoardHover);
        // 
        // heroGrid
        // 
        heroGrid.BackColor = SystemColors.Window;
        heroGrid.SetHeatLowColor(Color.FromArgb(100, 200, 30));
        heroGrid.SetHeatHighColor(Color.FromArgb(200, 235, 130));
        heroGrid.SetHeatMapEnabled(false);
        heroGrid.Location = new Point(2, 145);
        heroGrid.SetWeights(null);
        heroGrid.SetShowHovered(false);
        heroGrid.SetShowSelected(false);
        heroGrid.SetIsPressed(false);
        heroGrid.SetIsSelecting(false);
        heroGrid.Name = StringTable.Get(1213419236);
        heroGrid.Size = new Size(365, 365);
        heroGrid.TabIndex = 56;
        heroGrid.MouseDown += new MouseEventHandler(this.HandleHeroBoardClick);
        heroGrid.MouseEnter += new EventHandler(this.OnSurfaceMouseEnter);
        heroGrid.MouseMove += new MouseEventHandler(this.HandleBoardMouseUp);
        heroGrid.MouseUp += new MouseEventHandler(this.HandleHeroBoardHover);
        // 
        // filterSetFour
        // 
        filterSetFour.BackColor = SystemColors.Window;
        filterSetFour.SetBorderColor(Color.SteelBlue);
        filterSetFour.SetFillColor(Color.LightSkyBlue);
        filterSetFour.SetTrackColor(Color.LightSkyBlue);
        filterSetFour.Location = new Point(6, 47);
        filterSetFour.Name = StringTable.Get(1213419188);
        filterSetFour.Size = new Size(30, 217);
        filterSetFour.SetStepCount(20);
        filterSetFour.TabIndex = 82;
        filterSetFour.SetValueAndNotify(0);
        // 
        // probabilityCache
        // 
        probabilityCache.BackColor = SystemColors.Window;
        probabilityCache.Location = new Point(0, -21);
        probabilityCache.ShowFrequencies = false;
        probabilityCache.ShowMask = false;
        probabilityCache.ShowHighlight = false;
        probabilityCache.ShowDisabled = false;
        probabilityCache.Name = StringTable.Get(1213419178);
        probabilityCache.Size = new Size(585, 585);
        probabilityCache.TabIndex = 0;
        // 
        // labelEightyFive
        // 
        labelEightyFive.BackColor = Color.Transparent;
        labelEightyFive.Font = new Font(StringTable.Get(1213446045), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
        labelEightyFive.Location = new Point(377, 223);
        labelEightyFive.Name = StringTable.Get(1213419127);
        labelEightyFive.Size = new Size(15, 15);
        labelEightyFive.TabIndex = 426;
        labelEightyFive.Text = StringTable.Get(1213457176);
        labelEightyFive.TextAlign = ContentAlignment.BottomCenter;
        labelEightyFive.MouseDown += new MouseEventHandler(this.OnHeroMainFilterMouseDown);
        // 
        // colorSetSeven
        // 
        colorSetSeven.BackColor = Color.White;
        colorSetSeven.SetSwatchColor(Color.Lime);
        colorSetSeven.Location = new Point(374, 550);
        colorSetSeven.Name = StringTable.Get(1213419027);
        colorSetSeven.Size = new Size(27, 20);
        colorSetSeven.TabIndex = 428;
        colorSetSeven.SetSwatchLevel(1D);
        colorSetSeven.Visible = false;
        // 
        // colorSetEight
        // 
        colorSetEight.BackColor = Color.White;
        colorSetEight.SetSwatchColor(Color.Lime);
        colorSetEight.Location = new Point(783, 550);
        colorSetEight.Name = StringTable.Get(1213419018);
        colorSetEight.Size = new Size(27, 20);
        colorSetEight.TabIndex = 429;
        colorSetEight.UseWaitCursor = true;
        colorSetEight.SetSwatchLevel(1D);
        colorSetEight.Visible = false;
        // 
        // RangeForm
        // 
        this.AutoScaleDimensions = new SizeF(96F, 96F);
        this.AutoScaleMode = AutoScaleMode.Dpi;
        this.BackColor = Color.White;
        this.ClientSize = new Size(1221, 602);
        this.Controls.Add(villainPercentPanel);
        this.Controls.Add(heroPercentPanel);
        this.Controls.Add(colorSetEight);
        this.Controls.Add(colorSetSeven);
        this.Controls.Add(heroFilterPanel);
        this.Controls.Add(villainFilterPanel);
        this.Controls.Add(labelEightyThree);
        this.Controls.Add(labelEightyFour);
        this.Controls.Add(labelEighty);
        this.Controls.Add(chartSeriesTwo);
        this.Controls.Add(labelSeventyNine);
        this.Controls.Add(colorSetFour);
        this.Controls.Add(colorSetFive);
        this.Controls.Add(labelFiftyNine);
        this.Controls.Add(labelSixty);
        this.Controls.Add(colorSetThree);
        this.Controls.Add(labelSixtyOne);
        this.Controls.Add(colorSetTwo);
        this.Controls.Add(labelSixtyTwo);
        this.Controls.Add(colorSetOne);
        this.Controls.Add(labelSixtyThree);
        this.Controls.Add(labelFiftyEight);
        this.Controls.Add(filterSetTwo);
        this.Controls.Add(labelFiftyFour);
        this.Controls.Add(filterSetOne);
        this.Controls.Add(labelFiftyFive);
        this.Controls.Add(labelSeventySix);
        this.Controls.Add(labelFiftySix);
        this.Controls.Add(labelSeventyFive);
        this.Controls.Add(labelFiftySeven);
        this.Controls.Add(comboBoxTwo);
        this.Controls.Add(comboBoxOne);
        this.Controls.Add(labelSeventyFour);
        this.Controls.Add(labelThirtyFour);
        this.Controls.Add(labelThirtyOne);
        this.Controls.Add(labelThirtyTwo);
        this.Controls.Add(labelThirtyThree);
        this.Controls.Add(labelThirty);
        this.Controls.Add(labelTwentyEight);
        this.Controls.Add(labelTwentyNine);
        this.Controls.Add(labelTwentySeven);
        this.Controls.Add(labelTwentySix);
        this.Controls.Add(chartModelThree);
        this.Controls.Add(chartModelTwo);
        this.Controls.Add(chartModelOne);
        this.Controls.Add(labelEighteen);
        this.Controls.Add(labelNineteen);
        this.Controls.Add(labelSeventeen);
        this.Controls.Add(labelSixteen);
        this.Controls.Add(buttonTwo);
        this.Controls.Add(buttonOne);
        this.Controls.Add(chartSeriesOne);
        this.Controls.Add(labelForty);
        this.Controls.Add(labelThirtySeven);
        this.Controls.Add(exportState);
        this.Controls.Add(barContainer);
        this.Controls.Add(panelFour);
        this.Controls.Add(colorSetSix);
        this.Controls.Add(labelThirtyFive);
        this.Controls.Add(labelThirtySix);
        this.Controls.Add(labelSeventyTwo);
        this.Controls.Add(labelSeventyThree);
        this.Controls.Add(legendSetTwo);
        this.Controls.Add(panelOne);
        this.Controls.Add(heroGrid);
        this.Controls.Add(firstPanel);
        this.Controls.Add(labelEightyFive);
        this.Controls.Add(leftSummaryPanel);
        this.Controls.Add(labelEightySix);
        this.Controls.Add(rightSummaryPanel);
        this.FormBorderStyle = FormBorderStyle.None;
        this.Icon = (Icon)resources.GetObject(StringTable.Get(1213461085));
        this.MaximizeBox = false;
        this.Name = StringTable.Get(1213419046);
        this.ShowInTaskbar = false;
        this.StartPosition = FormStartPosition.CenterParent;
        this.Load += new EventHandler(this.OnFormLoad);
        this.VisibleChanged += new EventHandler(OnFormVisibleChanged);
        this.Paint += new PaintEventHandler(this.PaintSelectionLabels);
        this.MouseEnter += new EventHandler(this.OnSurfaceMouseEnter);
        this.Move += new EventHandler(this.OnFormMove);
        panelOne.ResumeLayout(false);
        panelOne.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(pictureTwo)).EndInit();
        firstPanel.ResumeLayout(false);
        firstPanel.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(firstLoadingImage)).EndInit();
        barContainer.ResumeLayout(false);
        panelFour.ResumeLayout(false);
        panelFour.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(chartOne)).EndInit();
        leftSummaryPanel.ResumeLayout(false);
        rightSummaryPanel.ResumeLayout(false);
        heroFilterPanel.ResumeLayout(false);
        villainFilterPanel.ResumeLayout(false);
        heroPercentPanel.ResumeLayout(false);
        villainPercentPanel.ResumeLayout(false);
        this.ResumeLayout(false);
        this.PerformLayout();
    }

    #endregion
}
