/*
 * Sets up and drives a form with two parallel sides, one shown in heroGrid and one in
 * legendSetTwo, each backed by a 13 by 13 weight grid and lists of ComboResult cells built by
 * GridHelper. The constructor creates seven result grids and then the designer controls. It sets
 * flags on six TableMarks objects, builds one combo index list per side and seeds result grids one
 * and four from fixed bounds. It then pushes copies of those grids into the two grid controls,
 * computes both sides' stats, hides the overlay panels and runs both simulations. Mouse-down
 * handlers switch which side is active and reset its filters, slider and weights. The open handler
 * rebuilds side one from the chart series bounds and CurrentValues. Every handler logs through
 * Tracer and reports exceptions through HandleException before rethrowing them.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using System.Drawing;
using System.ComponentModel;
using UI.CustomControls;
using UI.DLLS.HLPLib;

public sealed partial class RangeForm : Form
{
/// <summary>
/// Owner form; OnFormLoad places this form relative to its location, so it must be non-null by the
/// time the form loads.
/// </summary>
private MainForm parentForm;
/// <summary>
/// Panel that follows this form when it moves; it may be null, and OnFormMove checks for that
/// before using it.
/// </summary>
private ComboBoardForm floatingPanel;
/// <summary>
/// Six ComboCache instances, each created empty in the constructor.
/// </summary>
private ComboCache firstCombosCache;
private ComboCache primaryBoardB;
private ComboCache firstFilteredCache;
private ComboCache primaryTablesD;
private ComboCache secondaryTablesA;
private ComboCache secondaryTablesB;
/// <summary>
/// Six filter sets, created empty in the constructor; CreateFilters is called with a side selector
/// from the result mouse-down handlers.
/// </summary>
private UI.DLLS.HLPLib.TableFilters FilterOne;
private UI.DLLS.HLPLib.TableFilters FilterTwo;
private UI.DLLS.HLPLib.TableFilters FilterThree;
private UI.DLLS.HLPLib.TableFilters FilterFour;
private UI.DLLS.HLPLib.TableFilters FilterFive;
private UI.DLLS.HLPLib.TableFilters FilterSix;
/// <summary>
/// Six weight tables, created empty in the constructor.
/// </summary>
private UI.DLLS.HLPLib.TableWeights heroWeightsA;
private UI.DLLS.HLPLib.TableWeights heroWeightsB;
private UI.DLLS.HLPLib.TableWeights heroWeightsC;
private UI.DLLS.HLPLib.TableWeights villainWeights3;
private UI.DLLS.HLPLib.TableWeights villainWeights4;
private UI.DLLS.HLPLib.TableWeights villainWeights5;
/// <summary>
/// Six mark sets configured in the constructor as three pairs. marksOne and marksFour get the same
/// flags. marksTwo and marksFive get the same flags minus Flag22, Flag12 and Flag13. marksThree and
/// marksSix get only Flag02 to Flag10.
/// </summary>
private TableMarks marksOne;
private TableMarks marksTwo;
private TableMarks marksThree;
private TableMarks marksFour;
private TableMarks marksFive;
private TableMarks marksSix;
private Point pointOne;
private Point pointTwo;
private Point pointThree;
private bool isDraggingOne;
private bool defaultHeroFlag;
private bool isHoveringOne;
private bool defaultSecondFlag;
private bool defaultThirdFlag;
private bool isSelectedOne;
private bool isSelectedTwo;
/// <summary>
/// Per-side combo index lists from ComboIndexBuilder; rangeListOne feeds every BuildRange for
/// result grid one and rangeListTwo the one for result grid four.
/// </summary>
private List<int[]> rangeListOne;
private List<int[]> rangeListTwo;
/// <summary>
/// Values used by OnOpenClicked to filter result grid one after it is rebuilt; starts empty.
/// </summary>
public List<string> CurrentValues;
/// <summary>
/// Starts as a list of exactly five empty strings, so index 0 to 4 can be read without a bounds
/// check.
/// </summary>
public List<string> SavedValues;
/// <summary>
/// When non-null, each result mouse-down handler calls ClearSelection before switching sides.
/// </summary>
private ProbabilityBar focusedBar;
private BackgroundWorker backgroundWorker;
/// <summary>
/// flagOne gates UpdateViewState in the hero result handler and flagThree in the villain one. Flags
/// five to nine are set by the hero handler, with only flagFive true, and flags ten to fourteen by
/// the villain handler, with only flagTen true.
/// </summary>
private bool flagOne;
private bool flagTwo;
private bool flagThree;
private bool flagFour;
private bool flagFive;
private bool flagSix;
private bool flagSeven;
private bool flagEight;
private bool flagNine;
private bool flagTen;
private bool flagEleven;
private bool flagTwelve;
private bool flagThirteen;
private bool flagFourteen;
/// <summary>
/// The constructor reads entries 0, 1 and 2 after both simulations run, so this list must hold at
/// least three items by then or construction throws.
/// </summary>
private List<UI.DLLS.HLPLib.ComboWeight> comboListOne;
/// <summary>
/// Set to null whenever the hero result area is pressed.
/// </summary>
private UI.DLLS.HLPLib.ComboWeight selectedWeightOne;
private List<UI.DLLS.HLPLib.ComboWeight> comboListTwo;
/// <summary>
/// Set to null whenever the villain result area is pressed.
/// </summary>
private UI.DLLS.HLPLib.ComboWeight selectedWeightTwo;
private UI.DLLS.HLPLib.ComboWeight weightThree;
private UI.DLLS.HLPLib.ComboWeight weightFour;
private bool flagFifteen;
private SolidBrush brushOne;
private SolidBrush brushTwo;
private ProbabilityBar placeholderBar;
private SolidBrush brushThree;
private Pen penOne;
private Pen penTwo;
private Pen penThree;
private StringFormat stringFormat;
private Font fontOne;
private Font fontTwo;
private SolidBrush brushFour;
private SolidBrush brushFive;
private SolidBrush brushSix;
private FrequencyGridView probabilityCache;
private ChartSeries chartSeriesOne;
private ChartSeries chartSeriesTwo;
/// <summary>
/// Displays a copy of result grid one together with weight grid one.
/// </summary>
private HandGridControl heroGrid;
/// <summary>
/// Displays a copy of result grid four together with weight grid two.
/// </summary>
private HandGridControl legendSetTwo;
private Label labelOne;
private Label labelTwo;
private ProbabilityBar ComboBar01;
private ProbabilityBar ComboBar02;
private ProbabilityBar ComboBar04;
private ProbabilityBar ComboBar05;
private ProbabilityBar ComboBar06;
private ProbabilityBar ComboBar07;
private ProbabilityBar ComboBar08;
private ProbabilityBar ComboBar10;
private ProbabilityBar ComboBar12;
private ProbabilityBar ComboBar13;
private ProbabilityBar ComboBar14;
private ProbabilityBar ComboBar15;
private ProbabilityBar ComboBar22;
private ProbabilityBar ComboBar23;
private ProbabilityBar ComboBar11;
private ProbabilityBar ComboBar16;
private ProbabilityBar ComboBar20;
private ProbabilityBar ComboBar21;
private ProbabilityBar ComboBar17;
private ProbabilityBar ComboBar03;
private Panel panelOne;
private Label labelThree;
private Panel firstPanel;
private Label labelFour;
private Label labelFive;
private Label labelSix;
private Label labelSeven;
private Label labelEight;
private Label labelNine;
private Label labelTen;
private Label labelEleven;
private Label labelTwelve;
private Label labelThirteen;
private Label labelFourteen;
private PictureBox firstLoadingImage;
private PictureBox pictureTwo;
private Panel barContainer;
private Panel panelFour;
private Chart chartOne;
private Label labelFifteen;
private ToggleIndicator chartModelOne;
private ToggleIndicator chartModelTwo;
private ToggleIndicator chartModelThree;
private Label labelSixteen;
private Label labelSeventeen;
private Label labelEighteen;
private Label labelNineteen;
private Button buttonOne;
private Button buttonTwo;
private Label labelTwenty;
private Label labelTwentyOne;
private Label labelTwentyTwo;
private Label labelTwentyThree;
private Label emptyStateLabel;
private HandRangeGrid handRangeGrid;
private Label labelTwentyFive;
private CardBoard exportState;
private Label labelTwentySix;
private Label labelTwentySeven;
private Label labelTwentyEight;
private Label labelTwentyNine;
private Label labelThirty;
private Label labelThirtyOne;
private Label labelThirtyTwo;
private Label labelThirtyThree;
private Label labelThirtyFour;
private ProbabilityBar ComboBar24;
private ProbabilityBar ComboBar09;
private Label labelThirtyFive;
private Label labelThirtySix;
private Panel leftSummaryPanel;
private Label labelThirtySeven;
private CardGridPanel leftSummary;
private Label labelThirtyEight;
private Label labelThirtyNine;
private Label labelForty;
private Panel rightSummaryPanel;
private CardGridPanel rightSummary;
private Panel heroFilterPanel;
private Label labelFortyOne;
private Label labelFortyTwo;
private DualBadgeControl comboSetOne;
private DualBadgeControl comboSetTwo;
private Label labelFortyThree;
private Label labelFortyFour;
private Label labelFortyFive;
private Label labelFortySix;
private Label heroTotalLabel;
private Label labelFortyEight;
private Label labelFortyNine;
private Label labelFifty;
private Label labelFiftyOne;
private Label labelFiftyTwo;
private Label labelFiftyThree;
private Panel villainFilterPanel;
private Label labelFiftyFour;
private Label labelFiftyFive;
private Label labelFiftySix;
private Label labelFiftySeven;
private Label labelFiftyEight;
/// <summary>
/// Slider for side one; pressing the hero result area sets it to 100 and disables it.
/// </summary>
private VerticalSlider filterSetOne;
private Label labelFiftyNine;
private Label labelSixty;
private Label labelSixtyOne;
private Label labelSixtyTwo;
private Label labelSixtyThree;
/// <summary>
/// Slider for side two; pressing the villain result area sets it to 100 and disables it.
/// </summary>
private VerticalSlider filterSetTwo;
private Panel heroPercentPanel;
private Label heroPercentLabel;
private VerticalSlider filterSetThree;
private Label labelSixtyFive;
private Label labelSixtySix;
private Label labelSixtySeven;
private Label labelSixtyEight;
private Label labelSixtyNine;
private Label labelSeventy;
private VerticalSlider filterSetFour;
private Panel villainPercentPanel;
private Label labelSeventyOne;
private VerticalSlider filterSetFive;
private Label labelSeventyTwo;
private Label labelSeventyThree;
private Label labelSeventyFour;
private ComboBox comboBoxOne;
private ComboBox comboBoxTwo;
private ProbabilityBar ComboBar25;
private ProbabilityBar ComboBar26;
private ProbabilityBar ComboBar29;
private ProbabilityBar ComboBar32;
private ProbabilityBar ComboBar28;
private ProbabilityBar ComboBar27;
private ProbabilityBar ComboBar30;
private ProbabilityBar ComboBar31;
private Label labelSeventyFive;
private Label labelSeventySix;
private ColorSet colorSetOne;
private ColorSet colorSetTwo;
private ColorSet colorSetThree;
private ColorSet colorSetFour;
private ColorSet colorSetFive;
private ColorSet colorSetSix;
private Label labelSeventySeven;
private Label labelSeventyEight;
private Label labelSeventyNine;
private Label labelEighty;
private Label labelEightyOne;
private Label labelEightyTwo;
private Label labelEightyThree;
private Label labelEightyFour;
private ProbabilityBar ComboBar19;
private ProbabilityBar ComboBar18;
private Label labelEightyFive;
private Label labelEightySix;
private ColorSet colorSetSeven;
private ColorSet colorSetEight;
/// <summary>
/// 13 by 13 per-side weight grids; cells start null and are reset to null on each result
/// mouse-down.
/// </summary>
private UI.DLLS.HLPLib.ComboWeight[ , ] weightGridOne;
private UI.DLLS.HLPLib.ComboWeight[ , ] weightGridTwo;
/// <summary>
/// Seven grids of ComboResult lists; the constructor gives each one a value from CreateGrid(false)
/// before anything else runs.
/// </summary>
private List<UI.DLLS.HLPLib.ComboResult>[ , ] resultGridOne;
private List<UI.DLLS.HLPLib.ComboResult>[ , ] resultGridTwo;
private List<UI.DLLS.HLPLib.ComboResult>[ , ] resultGridThree;
private List<UI.DLLS.HLPLib.ComboResult>[ , ] resultGridFour;
private List<UI.DLLS.HLPLib.ComboResult>[ , ] resultGridFive;
private List<UI.DLLS.HLPLib.ComboResult>[ , ] resultGridSix;
private List<UI.DLLS.HLPLib.ComboResult>[ , ] resultGridSeven;
private static Func<UI.DLLS.HLPLib.ComboResult, bool> resultPredicate01;
private static Action<UI.DLLS.HLPLib.ComboResult> actionOne;
private static Func<UI.DLLS.HLPLib.ComboResult, bool> resultPredicate02;
private static Action<UI.DLLS.HLPLib.ComboResult> resultAction02;
private static Func<UI.DLLS.HLPLib.ComboResult, bool> resultPredicate03;
private static Action<UI.DLLS.HLPLib.ComboResult> resultAction03;
private static Func<UI.DLLS.HLPLib.ComboResult, bool> resultPredicate04;
private static Action<UI.DLLS.HLPLib.ComboResult> resultAction04;
private static Action<UI.DLLS.HLPLib.ComboResult> resultAction05;
private static Func<UI.DLLS.HLPLib.ComboResult, bool> resultPredicate05;
private static Func<UI.DLLS.HLPLib.ComboResult, bool> resultPredicate06;
private static Func<UI.DLLS.HLPLib.ComboResult, bool> resultPredicate07;
private static Action<UI.DLLS.HLPLib.ComboResult> resultAction06;
private static Func<UI.DLLS.HLPLib.ComboResult, bool> resultPredicate08;
private static Action<UI.DLLS.HLPLib.ComboResult> resultAction07;
private static Func<UI.DLLS.HLPLib.ComboResult, bool> resultPredicate09;
private static Action<UI.DLLS.HLPLib.ComboResult> resultAction08;
private static Func<UI.DLLS.HLPLib.ComboResult, bool> resultPredicate10;
private static Action<UI.DLLS.HLPLib.ComboResult> resultAction09;
private static Action<UI.DLLS.HLPLib.ComboResult> resultAction10;
private static Func<UI.DLLS.HLPLib.ComboResult, bool> resultPredicate11;
private static Func<UI.DLLS.HLPLib.ComboResult, bool> resultPredicate12;
private static Action<UI.DLLS.HLPLib.ComboResult> resultAction11;
private static Func<UI.DLLS.HLPLib.ComboResult, bool> resultPredicate13;
private static Func<UI.DLLS.HLPLib.ComboResult, bool> resultPredicate14;
private static Func<UI.DLLS.HLPLib.ComboResult, bool> resultPredicate15;
private static Action<UI.DLLS.HLPLib.ComboResult> resultAction12;
private static Func<UI.DLLS.HLPLib.ComboResult, bool> resultPredicate16;
private static Func<UI.DLLS.HLPLib.ComboResult, bool> resultPredicate17;
private static Func<UI.DLLS.HLPLib.ComboResult, bool> resultPredicate18;
private static Func<DistancePair<DataPoint, double>, double> distanceSelector;
private static Func<string, bool> stringFilter;
private static Func<UI.DLLS.HLPLib.ComboResult, bool> resultPredicate19;
private static Func<string, bool> countFilter;
private static Func<MetricsToolbar, bool> resultOrderKey;
private static Func<MetricsToolbar, double> resultScoreKey;
private static Func<MetricsToolbar, bool> resultFilter;
private static Func<ProbabilityBar, int> barOrderKey;
private static Action<UI.DLLS.HLPLib.ComboResult> resultAction13;
private static Func<UI.DLLS.HLPLib.ComboResult, bool> resultPredicate20;
private static Func<string, int> stringKey01;
private static Func<int, int> identitySelector;
private static Func<UI.DLLS.HLPLib.ComboResult, bool> resultPredicate21;
private static Func<string, int> stringKey02;
private static Func<UI.DLLS.HLPLib.ComboResult, bool> resultPredicate22;
private static Func<string, int> stringKey03;
private static Func<UI.DLLS.HLPLib.ComboResult, bool> resultPredicate23;
private static Func<UI.DLLS.HLPLib.ComboResult, bool> resultPredicate24;
private static Func<UI.DLLS.HLPLib.ComboResult, bool> resultPredicate25;
private static Func<UI.DLLS.HLPLib.ComboResult, bool> resultPredicate26;
private static Func<UI.DLLS.HLPLib.ComboResult, bool> resultPredicate27;
private static Func<UI.DLLS.HLPLib.ComboResult, bool> resultPredicate28;
private static Func<UI.DLLS.HLPLib.ComboResult, bool> resultPredicate29;
private static Func<string, bool> stringFilter02;
private static Func<UI.DLLS.HLPLib.ComboResult, bool> resultPredicate30;
private static Func<string, bool> stringFilter03;
private static Func<UI.DLLS.HLPLib.ComboResult, bool> resultPredicate31;
private static Func<MixedValue, bool> valueFilter;
private static Func<MixedValue, double> valueSelector;
private static Func<string, bool> stringFilter04;
private static Func<string, bool> stringFilter05;
private static Func<string, bool> stringFilter06;
private static Func<string, bool> selectionFilterRight;
private static Action<UI.DLLS.HLPLib.ComboResult> resultAction14;
private static Action<UI.DLLS.HLPLib.ComboResult> resultAction15;
private static Action<UI.DLLS.HLPLib.ComboResult> resultAction16;
private static Action<UI.DLLS.HLPLib.ComboResult> resultAction17;
private static Action<UI.DLLS.HLPLib.ComboResult> resultAction18;
private static Action<UI.DLLS.HLPLib.ComboResult> resultAction19;
private static Action<UI.DLLS.HLPLib.ComboResult> resultAction20;
private static Action<UI.DLLS.HLPLib.ComboResult> resultAction21;
private static Action<UI.DLLS.HLPLib.ComboResult> resultAction22;
private static Action<UI.DLLS.HLPLib.ComboResult> resultAction23;
private static Action<UI.DLLS.HLPLib.ComboResult> resultAction24;
/// <summary>
/// Designer container, null until InitializeComponent assigns it.
/// </summary>
private IContainer components = null;
/// <summary>
/// Order matters here. Result grids are created first. Then come the controls, then the marks,
/// weights, caches and index lists, and then grids one and four are seeded and handed to the grid
/// controls. Both simulations run before the brushes, because the brushes read comboListOne.
/// </summary>
public RangeForm(MainForm a)
{
// All seven result grids get a non-null value before InitializeComponent, so their getters return
// a grid from the first moment the form exists.
this.SetResultGridOne(GridHelper.CreateGrid(false));
this.SetResultGridTwo(GridHelper.CreateGrid(false));
this.SetResultGridThree(GridHelper.CreateGrid(false));
this.SetResultGridFour(GridHelper.CreateGrid(false));
this.SetResultGridFive(GridHelper.CreateGrid(false));
this.SetResultGridSix(GridHelper.CreateGrid(false));
this.SetResultGridSeven(GridHelper.CreateGrid(false));
// The control fields used below, such as chartSeriesOne, heroGrid and the panels, are not assigned
// in this constructor, so they must be set up by this call before they are touched.
this.InitializeComponent();
parentForm = a;
// User painting with double buffering, with painting done in WM_PAINT only; UpdateStyles applies
// the new style bits to the window.
this.DoubleBuffered = true;
this.SetStyle(ControlStyles.UserPaint | ControlStyles.SupportsTransparentBackColor | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);
this.UpdateStyles();
marksOne = new TableMarks();
marksTwo = new TableMarks();
marksThree = new TableMarks();
marksFour = new TableMarks();
marksFive = new TableMarks();
marksSix = new TableMarks();
// marksOne receives the full flag set, which marksFour repeats exactly below.
marksOne.Flag18(true);
marksOne.Flag16(true);
marksOne.Flag05(true);
marksOne.Flag04(true);
marksOne.Flag22(true);
marksOne.Flag09(true);
marksOne.Flag03(true);
marksOne.Flag12(true);
marksOne.Flag06(true);
marksOne.Flag02(true);
marksOne.Flag07(true);
marksOne.Flag10(true);
marksOne.Flag08(true);
marksOne.Flag11(true);
marksOne.Flag12(true);
marksOne.Flag13(true);
marksOne.Flag25(true);
marksOne.Flag26(true);
marksOne.Flag27(true);
marksOne.Flag28(true);
marksOne.Flag29(true);
marksOne.Flag30(true);
marksOne.Flag31(true);
marksOne.Flag32(true);
// marksTwo receives the full set without Flag22, Flag12 and Flag13; marksFive repeats it.
marksTwo.Flag18(true);
marksTwo.Flag16(true);
marksTwo.Flag05(true);
marksTwo.Flag04(true);
marksTwo.Flag09(true);
marksTwo.Flag03(true);
marksTwo.Flag06(true);
marksTwo.Flag02(true);
marksTwo.Flag07(true);
marksTwo.Flag10(true);
marksTwo.Flag08(true);
marksTwo.Flag11(true);
marksTwo.Flag25(true);
marksTwo.Flag26(true);
marksTwo.Flag27(true);
marksTwo.Flag28(true);
marksTwo.Flag29(true);
marksTwo.Flag30(true);
marksTwo.Flag31(true);
marksTwo.Flag32(true);
// marksThree and later marksSix receive only Flag02 to Flag10.
marksThree.Flag05(true);
marksThree.Flag04(true);
marksThree.Flag09(true);
marksThree.Flag03(true);
marksThree.Flag06(true);
marksThree.Flag02(true);
marksThree.Flag07(true);
marksThree.Flag08(true);
marksThree.Flag10(true);
marksFour.Flag18(true);
marksFour.Flag16(true);
marksFour.Flag05(true);
marksFour.Flag04(true);
marksFour.Flag22(true);
marksFour.Flag09(true);
marksFour.Flag03(true);
marksFour.Flag12(true);
marksFour.Flag06(true);
marksFour.Flag02(true);
marksFour.Flag07(true);
marksFour.Flag10(true);
marksFour.Flag08(true);
marksFour.Flag11(true);
marksFour.Flag12(true);
marksFour.Flag13(true);
marksFour.Flag25(true);
marksFour.Flag26(true);
marksFour.Flag27(true);
marksFour.Flag28(true);
marksFour.Flag29(true);
marksFour.Flag30(true);
marksFour.Flag31(true);
marksFour.Flag32(true);
marksFive.Flag18(true);
marksFive.Flag16(true);
marksFive.Flag05(true);
marksFive.Flag04(true);
marksFive.Flag09(true);
marksFive.Flag03(true);
marksFive.Flag06(true);
marksFive.Flag02(true);
marksFive.Flag07(true);
marksFive.Flag10(true);
marksFive.Flag08(true);
marksFive.Flag11(true);
marksFive.Flag25(true);
marksFive.Flag26(true);
marksFive.Flag27(true);
marksFive.Flag28(true);
marksFive.Flag29(true);
marksFive.Flag30(true);
marksFive.Flag31(true);
marksFive.Flag32(true);
marksSix.Flag05(true);
marksSix.Flag04(true);
marksSix.Flag09(true);
marksSix.Flag03(true);
marksSix.Flag06(true);
marksSix.Flag02(true);
marksSix.Flag07(true);
marksSix.Flag08(true);
marksSix.Flag10(true);
// Weight grids are fixed at 13 by 13, matching the two loops in the result mouse-down handlers;
// every cell starts null.
this.SetWeightGridOne(new UI.DLLS.HLPLib.ComboWeight[ 13,  13]);
this.SetWeightGridTwo(new UI.DLLS.HLPLib.ComboWeight[ 13,  13]);
CurrentValues  =  new List<string>();
// SavedValues is filled with five empty slots before any handler can run.
RangeForm f = this;
	var d = new List<string>();
	d.Add(string.Empty);
	d.Add(string.Empty);
	d.Add(string.Empty);
	d.Add(string.Empty);
	d.Add(string.Empty);
	f.SavedValues  =  d;
firstCombosCache  =  new ComboCache();
primaryBoardB  =  new ComboCache();
firstFilteredCache  =  new ComboCache();
primaryTablesD  =  new ComboCache();
secondaryTablesA  =  new ComboCache();
secondaryTablesB  =  new ComboCache();
heroWeightsA  =  new UI.DLLS.HLPLib.TableWeights();
heroWeightsB  =  new UI.DLLS.HLPLib.TableWeights();
heroWeightsC  =  new UI.DLLS.HLPLib.TableWeights();
villainWeights3  =  new UI.DLLS.HLPLib.TableWeights();
villainWeights4  =  new UI.DLLS.HLPLib.TableWeights();
villainWeights5  =  new UI.DLLS.HLPLib.TableWeights();
FilterOne  =  new UI.DLLS.HLPLib.TableFilters();
FilterTwo  =  new UI.DLLS.HLPLib.TableFilters();
FilterThree  =  new UI.DLLS.HLPLib.TableFilters();
FilterFour  =  new UI.DLLS.HLPLib.TableFilters();
FilterFive  =  new UI.DLLS.HLPLib.TableFilters();
FilterSix  =  new UI.DLLS.HLPLib.TableFilters();
pointOne  =   default(Point);
pointTwo  =   default(Point);
pointThree  =   default(Point);
isDraggingOne  =  false;
isHoveringOne  =  false;
defaultHeroFlag  =  false;
defaultSecondFlag  =  true;
defaultThirdFlag  =  true;
isSelectedOne  =  false;
isSelectedTwo  =  false;
// Each side gets its own index list, so rebuilding one side's result grid does not touch the
// other's.
rangeListOne  =  new ComboIndexBuilder().Build();
rangeListTwo  =  new ComboIndexBuilder().Build();
// Both chart series use a step of 1.
chartSeriesOne.SetStep(1d);
chartSeriesTwo.SetStep(1d);
flagOne  =  false;
flagTwo  =  false;
flagThree  =  false;
flagFour  =  false;
flagFifteen  =  false;
brushOne  =  new SolidBrush(Color.FromArgb(175, 226, 105));
brushTwo  =  new SolidBrush(Color.FromArgb(255, 192, 192));
placeholderBar  =  new ProbabilityBar();
// Result grid one starts from fixed bounds 17.5 to 59.93 and grid four from 0 to 60.48.
// OnOpenClicked later rebuilds grid one from chartSeriesOne's GetLow and GetHigh instead.
this.SetResultGridOne(GridHelper.BuildRange(17.5,  59.93, rangeListOne));
this.SetResultGridFour(GridHelper.BuildRange(0, 60.48, rangeListTwo));
// The controls receive the CopyGrid result, not the result-grid field, so a later change to
// resultGridOne reaches heroGrid only when it is copied again, as OnOpenClicked does.
heroGrid.SetAllResults(GridHelper.CopyGrid(this.GetResultGridOne(), true));
// The weight grids are handed over by reference; the result mouse-down handlers clear cells
// through GetWeightGridOne and GetWeightGridTwo and then refresh.
heroGrid.SetWeights(this.GetWeightGridOne());
legendSetTwo.SetAllResults(GridHelper.CopyGrid(this.GetResultGridFour(), true));
legendSetTwo.SetWeights(this.GetWeightGridTwo());
// Stats are computed only after both grids are in place, since they are built from the grids just
// assigned.
this.UpdatePrimaryStats();
this.UpdateSecondaryStats();
// Overlay panels are raised to the front first and then hidden, so they sit on top of the other
// controls whenever they are shown later.
labelThirtyFour.Visible = false;
firstPanel.BringToFront();
panelOne.BringToFront();
firstPanel.Visible = false;
panelOne.Visible = false;
leftSummaryPanel.BringToFront();
rightSummaryPanel.BringToFront();
leftSummaryPanel.Visible = false;
rightSummaryPanel.Visible = false;
heroFilterPanel.Visible = false;
villainFilterPanel.Visible = false;
// Both combo boxes are set to their first entry before the simulations run.
comboBoxTwo.SelectedIndex = 0;
comboBoxOne.SelectedIndex = 0;
// Both simulations must finish before the next lines, which index comboListOne.
this.RunSimulation();
this.RunAlternateSimulation();
// Brush colors come from the Tint2 of the first three combo weights.
brushFour  =  new SolidBrush(comboListOne[0].Tint2);
brushFive  =  new SolidBrush(comboListOne[1].Tint2);
brushSix  =  new SolidBrush(comboListOne[2].Tint2);
penOne  =  new Pen(Color.Gray, 1f);
penTwo  =  new Pen(Color.DimGray, 1f);
penThree  =  new Pen(Color.DarkGray, 1f);
stringFormat  =  new StringFormat(StringFormatFlags.FitBlackBox);
// Font family names come from StringTable; sizes are 7 and 8.25 points.
fontOne  =  new Font(StringTable.Get(1213461101), 7f);
fontTwo  =  new Font(StringTable.Get(1213463789), 8.25f);
brushThree  =  new SolidBrush(Color.Azure);
// Only when ShowGrid is false does the form load four StringTable entries into exportState,
// disable two labels and refresh status and results; when it is true none of this runs in the
// constructor.
var e = RenderSettings.ShowGrid();
if (!e)
	{
	    exportState.SetTableau(new List<string>() {StringTable.Get(1213450449), StringTable.Get(1213450709), StringTable.Get(1213450509), StringTable.Get(1213450628)});
	labelSeventySix.Enabled = false;
		labelSeventyFive.Enabled = false;
	this.RefreshStatusDisplay();
		this.RecalculateResults();
	}
}
/// <summary>
/// Returns the live array, so writes through it, such as the cell clearing in
/// OnHeroResultMouseDown, change weightGridOne itself.
/// </summary>
public UI.DLLS.HLPLib.ComboWeight[ , ] GetWeightGridOne()
{
var a = weightGridOne;
return a;
}
/// <summary>
/// Replaces the reference only.
/// </summary>
public void SetWeightGridOne(UI.DLLS.HLPLib.ComboWeight[ , ] a)
{
weightGridOne  =  a;
}
/// <summary>
/// Returns the live array; OnVillainResultMouseDown clears its cells through this getter.
/// </summary>
public UI.DLLS.HLPLib.ComboWeight[ , ] GetWeightGridTwo()
{
UI.DLLS.HLPLib.ComboWeight[ , ] a = weightGridTwo;
return a;
}
public void SetWeightGridTwo(UI.DLLS.HLPLib.ComboWeight[ , ] a)
{
weightGridTwo  =  a;
}
/// <summary>
/// Returns the field itself; it is only null before the constructor's first line.
/// </summary>
public List<UI.DLLS.HLPLib.ComboResult>[ , ] GetResultGridOne()
{
var a = resultGridOne;
return a;
}
/// <summary>
/// Replaces the reference; heroGrid is not told, so OnOpenClicked copies the new grid into it after
/// each set.
/// </summary>
public void SetResultGridOne(List<UI.DLLS.HLPLib.ComboResult>[ , ] a)
{
resultGridOne  =  a;
}
public List<UI.DLLS.HLPLib.ComboResult>[ , ] GetResultGridTwo()
{
var a = resultGridTwo;
return a;
}
public void SetResultGridTwo(List<UI.DLLS.HLPLib.ComboResult>[ , ] a)
{
resultGridTwo  =  a;
}
public List<UI.DLLS.HLPLib.ComboResult>[ , ] GetResultGridThree()
{
var a = resultGridThree;
return a;
}
public void SetResultGridThree(List<UI.DLLS.HLPLib.ComboResult>[ , ] a)
{
resultGridThree  =  a;
}
public List<UI.DLLS.HLPLib.ComboResult>[ , ] GetResultGridFour()
{
var a = resultGridFour;
return a;
}
/// <summary>
/// Replaces result grid four; legendSetTwo holds only the copy made in the constructor.
/// </summary>
public void SetResultGridFour(List<UI.DLLS.HLPLib.ComboResult>[ , ] a)
{
resultGridFour  =  a;
}
public List<UI.DLLS.HLPLib.ComboResult>[ , ] GetResultGridFive()
{
var a = resultGridFive;
return a;
}
public void SetResultGridFive(List<UI.DLLS.HLPLib.ComboResult>[ , ] a)
{
resultGridFive  =  a;
}
public List<UI.DLLS.HLPLib.ComboResult>[ , ] GetResultGridSix()
{
var a = resultGridSix;
return a;
}
public void SetResultGridSix(List<UI.DLLS.HLPLib.ComboResult>[ , ] a)
{
resultGridSix  =  a;
}
public List<UI.DLLS.HLPLib.ComboResult>[ , ] GetResultGridSeven()
{
var a = resultGridSeven;
return a;
}
public void SetResultGridSeven(List<UI.DLLS.HLPLib.ComboResult>[ , ] a)
{
resultGridSeven  =  a;
}
#region  Event handlers
/// <summary>
/// Places the form 10 pixels right of and 40 pixels below the owner; with the owner at (100, 200)
/// the form goes to (110, 240). Then it lays out the bars.
/// </summary>
private void OnFormLoad(object a, EventArgs b)
{
try {
Tracer.Write(StringTable.Get(1213433262));
Location  =  new Point(parentForm.Location.X + 10, parentForm.Location.Y + 40);
this.LayoutBars();
} catch (Exception ex) {
// The exception is reported and then rethrown, so the caller still sees it.
this.HandleException(ex); throw;
}
}
/// <summary>
/// Keeps the floating panel at 300 pixels right of and 50 pixels below this form, but only while
/// the panel exists and is visible. For example, a move to (110, 240) puts it at (410, 290). A
/// hidden panel keeps its old position.
/// </summary>
private void OnFormMove(object a, EventArgs b)
{
try {
Tracer.Write(StringTable.Get(1213433262));
// The null check comes first, so the Visible check is skipped when there is no panel.
var isShown = !(floatingPanel == null) && floatingPanel.Visible;
if (isShown)
{
floatingPanel.Location  =  new Point(Location.X + 300, Location.Y + 50);
}
} catch (Exception ex) {
this.HandleException(ex); throw;
}
}
/// <summary>
/// Pressing the hero grid marks it pressed, resets the panels for side one and shows the bar
/// container.
/// </summary>
private void OnHeroGridMouseDown(object a,  MouseEventArgs b)
{
try {
Tracer.Write(StringTable.Get(1213433203));
heroGrid.SetIsPressed(true);
this.ResetPanels(true, false);
barContainer.Visible = true;
} catch (Exception ex) {
this.HandleException(ex); throw;
}
}
/// <summary>
/// Mirror of the hero grid handler for legendSetTwo and side two.
/// </summary>
private void OnVillainGridMouseDown(object a,  MouseEventArgs b)
{
try {
Tracer.Write(StringTable.Get(1213433090));
legendSetTwo.SetIsPressed(true);
this.ResetPanels(false, true);
barContainer.Visible = true;
} catch (Exception ex) {
this.HandleException(ex); throw;
}
}
/// <summary>
/// Pressing the hero result area drops any focused bar, resets side one's panels and view state and
/// rebuilds its filters. It then clears the selection flags and selected weight, pins the slider at
/// 100 and disables it, and blanks all 169 weight cells before redrawing.
/// </summary>
private void OnHeroResultMouseDown(object a,  MouseEventArgs b)
{
try {
Tracer.Write(StringTable.Get(1213433046));
var check = focusedBar != null;
if (check)
{
this.ClearSelection();
}
this.ResetPanels(true, false);
check = flagOne;
// UpdateViewState runs for side one only when flagOne is set.
if (check)
{
this.UpdateViewState(true, false, false);
}
this.CreateFilters(true, false);
// Only flagFive ends up true among flags five to nine.
flagFive = true;
flagSix = false;
flagSeven = false;
flagEight = false;
flagNine = false;
selectedWeightOne = null;
// The value is set to 100 before the slider is disabled, and Refresh repaints it in its disabled
// state.
filterSetOne.SetValueAndNotify(100);
filterSetOne.Enabled = false;
filterSetOne.Refresh();
// Both loops run 0 to 12, covering all 13 by 13 cells; a weight grid of any other size would throw
// here.
for (int d = 0; d < 13; d++)
{
	for (int e = 0; e < 13; e++)
	{
	    this.GetWeightGridOne()[d, e] = null;
	}
}
// Redraw only after every cell is null, so the grid never shows a partly cleared state.
this.RefreshHeroGrid();
} catch (Exception ex) {
this.HandleException(ex); throw;
}
}
/// <summary>
/// Same sequence as the hero result handler, applied to side two: flagThree gates UpdateViewState,
/// flagTen is the only one of flags ten to fourteen left true, and filterSetTwo and weight grid two
/// are reset.
/// </summary>
private void OnVillainResultMouseDown(object a,  MouseEventArgs b)
{
try {
Tracer.Write(StringTable.Get(1213433084));
var check = focusedBar != null;
if (check)
{
this.ClearSelection();
}
this.ResetPanels(false, true);
check = flagThree;
if (check)
{
this.UpdateViewState(false, true, false);
}
this.CreateFilters(false, true);
flagTen = true;
flagEleven = false;
flagTwelve = false;
flagThirteen = false;
flagFourteen = false;
selectedWeightTwo = null;
filterSetTwo.SetValueAndNotify(100);
filterSetTwo.Enabled = false;
filterSetTwo.Refresh();
for (int d = 0; d < 13; d++)
{
	for (int e = 0; e < 13; e++)
	{
	    this.GetWeightGridTwo()[d, e] = null;
	}
}
this.RefreshVillainGrid();
} catch (Exception ex) {
this.HandleException(ex); throw;
}
}
/// <summary>
/// Rebuilds result grid one from the chart series' current low and high. It then filters that grid
/// by CurrentValues, and filtering must come second since the rebuild replaces the grid. Next it
/// pushes a copy to heroGrid with the heat map off, repaints and recomputes side one's stats.
/// </summary>
private void OnOpenClicked(object a, EventArgs b)
{
try {
Tracer.Write(StringTable.Get(1213432962));
this.SetResultGridOne(GridHelper.BuildRange(chartSeriesOne.GetLow(),  chartSeriesOne.GetHigh(), rangeListOne));
// With CurrentValues empty, as it is after construction, this still passes the freshly built grid
// through FilterGrid.
this.SetResultGridOne(GridHelper.FilterGrid(CurrentValues, this.GetResultGridOne()));
heroGrid.SetAllResults(GridHelper.CopyGrid(this.GetResultGridOne(), true));
heroGrid.SetHeatMapEnabled(false);
heroGrid.Refresh();
// Stats are recomputed last, after heroGrid already holds the new copy.
this.UpdatePrimaryStats();
} catch (Exception ex) {
this.HandleException(ex); throw;
}
}
#endregion
}
