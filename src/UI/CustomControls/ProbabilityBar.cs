/*
 * Draws a one-line control that shows a caption and then, for each of two sides (hero and
 * villain), a state icon, an optional weight badge, a value label and a horizontal bar scaled
 * against a maximum. It also turns mouse clicks on fixed horizontal zones into state changes.
 * Callers push numbers in through plain properties (first and second percent sets, their maxima,
 * combo counts and weights). They toggle states through properties that raise a matching Changed
 * event, or through the NoEvent variants, which write the backing field silently. MouseDown picks
 * a zone from the click's X coordinate, updates mark, blocked, filter or weight state and then
 * calls Refresh, so Paint redraws from the same fields at pixel columns fixed in the constructor.
 */
#region 

using System;
using System.Drawing;
using System.Windows.Forms;

#endregion

namespace UI.CustomControls
{
    // ReSharper disable InconsistentNaming
    public class ProbabilityBar : UserControl
    {
        #region События

        // (1). добавляем событие
        public event EventHandler HeroWeightReset;

        // (2). метод OnXXX, позволющий использовать событие в наследуемых классах
        // (только в случае необходимости переопределения)
        protected virtual void OnHeroWeightReset()
        {
            // Raised only from the mouse handler, after a click left of the hero filter icon has
            // pushed a HeroWeight below 1 back to 1. With no subscribers, the null check makes
            // this a no-op.
            if (HeroWeightReset != null)
                HeroWeightReset(this, EventArgs.Empty);
        }

        // (1). добавляем событие
        public event EventHandler VillainWeightReset;

        // (2). метод OnXXX, позволющий использовать событие в наследуемых классах
        // (только в случае необходимости переопределения)
        protected virtual void OnVillainWeightReset()
        {
            // Villain counterpart of OnHeroWeightReset, raised after a click in the villain weight
            // zone resets a VillainWeight below 1.
            if (VillainWeightReset != null)
                VillainWeightReset(this, EventArgs.Empty);
        }

        // 2. Реализуем свойствою
        public bool HeroMarkNoEvent
        {
            // Writes the mark without raising HeroMarkChanged, so a caller can copy state into
            // this control without its own handler being called back.
            set { _HeroMark = value; }
        }

        // 2. Реализуем свойствою
        public bool HeroMark
        {
            get { return _HeroMark; }
            set
            {
                // The field is written before the event fires, so handlers that read HeroMark see
                // the new value. The event fires on every set, even when the value did not change.
                _HeroMark = value;
                OnHeroMarkChanged();
            }
        }

        // 1. Добавить событие определённого типа.
        public event EventHandler HeroMarkChanged;

        // 3. метод OnXXX, позволющий использовать событие в наследуемых классах
        protected virtual void OnHeroMarkChanged()
        {
            // Raised by the HeroMark setter, which the click cycle uses when it turns a mark on.
            // The step from blocked back to empty clears the field directly and does not raise
            // this event.
            if (HeroMarkChanged != null)
                HeroMarkChanged(this, EventArgs.Empty);
        }

        // 2. Реализуем свойствою
        public bool VillainMarkNoEvent
        {
            // Writes the villain mark without raising VillainMarkChanged.
            set { _VillainMark = value; }
        }

        // 2. Реализуем свойствою
        public bool VillainMark
        {
            get { return _VillainMark; }
            set
            {
                // As with HeroMark, the field is updated first and the event fires on every set.
                _VillainMark = value;
                OnVillainMarkChanged();
            }
        }

        // 1. Добавить событие определённого типа.
        public event EventHandler VillainMarkChanged;

        // 3. метод OnXXX, позволющий использовать событие в наследуемых классах
        protected virtual void OnVillainMarkChanged()
        {
            // Raised when the click cycle turns the villain mark on. The step from blocked to
            // empty bypasses it.
            if (VillainMarkChanged != null)
                VillainMarkChanged(this, EventArgs.Empty);
        }

        /// <summary>
        /// Stores the main filter through the private setter without raising FilterMainChanged.
        /// Like the other NoEvent properties, it is write-only.
        /// </summary>
        public bool FilterMainNoEvent
        {
            set { BFilterMain(value); }
        }


        /// <summary>
        /// Gates only the click on the caption zone (X below 110). Code can still set FilterMain
        /// directly while this is false.
        /// </summary>
        public bool FilterMainEnabled
        {
            get { return BFilterMainEnabled; }
            set { BFilterMainEnabled = value; }
        }

        private bool BFilterMainEnabled;

        /// <summary>
        /// Getter half of a method pair over _FilterMain. FilterMain, FilterMainNoEvent and the
        /// constructor go through these methods instead of touching the field.
        /// </summary>
        private bool BFilterMain()
        {
            return _FilterMain;
        }

        private void BFilterMain(bool BListValue)
        {
            _FilterMain = BListValue;
        }

        public bool FilterMain
        {
            get { return BFilterMain(); }
            set
            {
                // Raises FilterMainChanged on every set, including a repeated value. While the
                // value is true, Paint draws the azure filtered background and the filter icon.
                BFilterMain(value);
                OnFilterMainChanged();
            }
        }

        // 1. Добавить событие определённого типа.
        public event EventHandler FilterMainChanged;

        // 3. метод OnXXX, позволющий использовать событие в наследуемых классах
        protected virtual void OnFilterMainChanged()
        {
            if (FilterMainChanged != null)
                FilterMainChanged(this, EventArgs.Empty);
        }

        // 2. Реализуем свойство
        public bool HeroFilterNoEvent
        {
            // Writes the hero filter state without raising HeroFilterChanged.
            set { _HeroFilter = value; }
        }

        // 2. Реализуем свойство
        public bool HeroFilter
        {
            get { return _HeroFilter; }
            set
            {
                // While this is true, the hero side shows the main bitmap instead of the mark,
                // empty or block icon. Left clicks in the icon zone are then ignored, and only a
                // right click clears it.
                _HeroFilter = value;
                OnHeroFilterChanged();
            }
        }

        // 1. Добавить событие определённого типа.
        public event EventHandler HeroFilterChanged;

        // 3. метод OnXXX, позволющий использовать событие в наследуемых классах
        protected virtual void OnHeroFilterChanged()
        {
            if (HeroFilterChanged != null)
                HeroFilterChanged(this, EventArgs.Empty);
        }

        // 2. Реализуем свойство
        public bool VillainFilterNoEvent
        {
            // Writes the villain filter state without raising VillainFilterChanged.
            set { _VillainFilter = value; }
        }

        // 2. Реализуем свойство
        public bool VillainFilter
        {
            get { return _VillainFilter; }
            set
            {
                _VillainFilter = value;
                OnVillainFilterChanged();
            }
        }

        // 1. Добавить событие определённого типа.
        public event EventHandler VillainFilterChanged;

        // 3. метод OnXXX, позволющий использовать событие в наследуемых классах
        protected virtual void OnVillainFilterChanged()
        {
            if (VillainFilterChanged != null)
                VillainFilterChanged(this, EventArgs.Empty);
        }

        // 2. Реализуем свойство
        public bool VillainBlockedNoEvent
        {
            // Writes the villain blocked state without raising VillainBlockedChanged.
            set { _VillainBlocked = value; }
        }

        // 2. Реализуем свойство
        public bool VillainBlocked
        {
            get { return _VillainBlocked; }
            set
            {
                // When drawing, blocked takes priority over the mark: the block icon is shown even
                // though VillainMark stays true.
                _VillainBlocked = value;
                OnVillainBlockedChanged();
            }
        }

        // 1. Добавить событие определённого типа.
        public event EventHandler VillainBlockedChanged;

        // 3. метод OnXXX, позволющий использовать событие в наследуемых классах
        protected virtual void OnVillainBlockedChanged()
        {
            if (VillainBlockedChanged != null)
                VillainBlockedChanged(this, EventArgs.Empty);
        }

        // 2. Реализуем свойство
        public bool HeroBlockedNoEvent
        {
            // Writes the hero blocked state without raising HeroBlockedChanged.
            set { _HeroBlocked = value; }
        }

        // 2. Реализуем свойство
        public bool HeroBlocked
        {
            get { return _HeroBlocked; }
            set
            {
                // Setting blocked to true from the marked state leaves HeroMark true; Paint shows
                // the block icon while this flag holds.
                _HeroBlocked = value;
                OnHeroBlockedChanged();
            }
        }

        // 1. Добавить событие определённого типа.
        public event EventHandler HeroBlockedChanged;

        // 3. метод OnXXX, позволющий использовать событие в наследуемых классах
        protected virtual void OnHeroBlockedChanged()
        {
            if (HeroBlockedChanged != null)
                HeroBlockedChanged(this, EventArgs.Empty);
        }

        #endregion

        #region Глобальные переменные

        public bool ModeAdvancedOnly
        {
            get { return _ModeAdvancedOnly; }
            set { _ModeAdvancedOnly = value; }
        }

        private bool _HeroMark;

        private bool _VillainMark;

        private bool _FilterMain;

        private bool _HeroFilter;

        private bool _VillainFilter;

        private bool _VillainBlocked;

        private bool _HeroBlocked;

        private bool _ModeAdvancedOnly;
        private bool _ModePercent;

        /// <summary>
        /// Chooses between percent text and combo-count text in Paint. Sides with a zero value show
        /// a gray "0%" or "#" to match.
        /// </summary>
        public bool ModePercent
        {
            get { return _ModePercent; }
            set { _ModePercent = value; }
        }

        /// <summary>
        /// Combo counts replace the percentage text when ModePercent is false. The First and Second
        /// counts pair with the percent sets of the same suffix.
        /// </summary>
        private Double _CombosCountHeroFirst;

        public Double CombosCountHeroFirst
        {
            get { return _CombosCountHeroFirst; }
            set { _CombosCountHeroFirst = value; }
        }

        private Double _CombosCountVillainFirst;

        public Double CombosCountVillainFirst
        {
            get { return _CombosCountVillainFirst; }
            set { _CombosCountVillainFirst = value; }
        }

        private Double _CombosCountHeroSecond;

        public Double CombosCountHeroSecond
        {
            get { return _CombosCountHeroSecond; }
            set { _CombosCountHeroSecond = value; }
        }

        private Double _CombosCountVillainSecond;

        public Double CombosCountVillainSecond
        {
            get { return _CombosCountVillainSecond; }
            set { _CombosCountVillainSecond = value; }
        }

        /// <summary>
        /// A weight below 1 makes Paint draw a light yellow badge over the mark zone, showing the
        /// weight times 100 in the "#" format (0.35 gives "35"). A click in that zone sets the
        /// weight back to 1.
        /// </summary>
        private Double _HeroWeight;

        public Double HeroWeight
        {
            get { return _HeroWeight; }
            set { _HeroWeight = value; }
        }

        private Double _VillainWeight;

        public Double VillainWeight
        {
            get { return _VillainWeight; }
            set { _VillainWeight = value; }
        }

        private Brush _BrushBarMain;

        private Color _ColorBarMain;

        public Color ColorBarMain
        {
            get { return _ColorBarMain; }
            set
            {
                _ColorBarMain = value;
                // Keeps the brush in step with the color so Paint can use it directly. This brush
                // fills the bars on both sides.
                _BrushBarMain = new SolidBrush(_ColorBarMain);
            }
        }

        private Brush _BrushBarSecond;

        private Color _ColorBarSecond;

        public Color ColorBarSecond
        {
            get { return _ColorBarSecond; }
            set
            {
                _ColorBarSecond = value;
                _BrushBarSecond = new SolidBrush(_ColorBarSecond);
            }
        }


        private Brush _BrushText;

        private Color _ColorText;

        public Color ColorText
        {
            get { return _ColorText; }
            set
            {
                _ColorText = value;
                // The text brush paints the caption and the non-zero value labels. The zero and
                // disabled placeholders use gray instead.
                _BrushText = new SolidBrush(_ColorText);
            }
        }


        private Pen _PenBorderBar;

        private Color _ColorBorder;

        public Color ColorBorder
        {
            get { return _ColorBorder; }
            set
            {
                _ColorBorder = value;
                // This pen outlines the bars and draws the single vertical tick shown for values
                // at or below 0.01. The constructor sets the color through this property so the
                // pen exists before the first paint.
                _PenBorderBar = new Pen(new SolidBrush(_ColorBorder));
            }
        }

        private int _Rank;

        public int Rank
        {
            get { return _Rank; }
            set { _Rank = value; }
        }

        private string _BarText;

        public string BarText
        {
            get { return _BarText; }
            set { _BarText = value; }
        }

        /// <summary>
        /// Percents are fractions where 1 means 100%: the % format specifier in Paint multiplies by
        /// 100, so 0.25 renders as "25%".
        /// </summary>
        private double _PercentHeroFirst;

        public double PercentHeroFirst
        {
            get { return _PercentHeroFirst; }
            set { _PercentHeroFirst = value; }
        }

        private double _PercentHeroSecond;

        public double PercentHeroSecond
        {
            get { return _PercentHeroSecond; }
            set { _PercentHeroSecond = value; }
        }

        /// <summary>
        /// A maximum sets the full bar length: a value equal to its maximum draws a bar 65 pixels
        /// wide.
        /// </summary>
        private double _PercentHeroFirstMax;

        public double PercentHeroFirstMax
        {
            get { return _PercentHeroFirstMax; }
            set { _PercentHeroFirstMax = value; }
        }

        private double _PercentHeroSecondMax;

        public double PercentHeroSecondMax
        {
            get { return _PercentHeroSecondMax; }
            set { _PercentHeroSecondMax = value; }
        }

        /// <summary>
        /// When false, Paint skips this side's icon, label and bar and writes "Adv. disabled" in
        /// gray at the text column.
        /// </summary>
        private bool _PercentHeroEnabled;

        public bool PercentHeroEnabled
        {
            get { return _PercentHeroEnabled; }
            set { _PercentHeroEnabled = value; }
        }

        private double _PercentVillainFirst;

        public double PercentVillainFirst
        {
            get { return _PercentVillainFirst; }
            set { _PercentVillainFirst = value; }
        }

        private double _PercentVillainSecond;

        public double PercentVillainSecond
        {
            get { return _PercentVillainSecond; }
            set { _PercentVillainSecond = value; }
        }

        private double _PercentVillainFirstMax;

        public double PercentVillainFirstMax
        {
            get { return _PercentVillainFirstMax; }
            set { _PercentVillainFirstMax = value; }
        }

        private double _PercentVillainSecondMax;

        public double PercentVillainSecondMax
        {
            get { return _PercentVillainSecondMax; }
            set { _PercentVillainSecondMax = value; }
        }

        private bool _PercentVillainEnabled;

        public bool PercentVillainEnabled
        {
            get { return _PercentVillainEnabled; }
            set { _PercentVillainEnabled = value; }
        }

        /// <summary>
        /// These icons are shared by both sides. Each is drawn into a rectangle sized from
        /// _BmpMain, so a bitmap of another size is scaled to fit it.
        /// </summary>
        private Image _BmpHeroMark;

        private Image _BmpHeroEmpty;

        private Image _BmpHeroBlock;

        private Image _BmpMain;

        private Image _BmpFilter;

        /// <summary>
        /// These pixel columns serve both as click-zone edges in MouseDown and as drawing positions
        /// in Paint. They are set once in the constructor and do not follow the control's size.
        /// </summary>
        private int _HeroMarkX;

        private int _HeroFilterX;

        private int _HeroTextX;

        private int _HeroFilterEndX;

        private int _VillainMarkX;

        private int _VillainFilterX;

        private int _VillainTextX;

        private int _VillainFilterEndX;

        /// <summary>
        /// The icon rectangles are computed once from the filter columns and the main bitmap's
        /// size, then reused by every paint.
        /// </summary>
        private Rectangle _ImageRectHero;
        private Rectangle _ImageRectVillain;

        private Rectangle _ImageRectFilter;

        private Font _FontMarkWeight;
        private Font _FilterBarText;

        private Pen _PenMarkWeight;
        private Pen _PenBarStats;
        private Pen _PenMouseOverBar;

        private SolidBrush _StringMarkWeightBrush;
        private SolidBrush _StringMouseOverBarBrush;

        /// <summary>
        /// Each holds the last formatted label for one side and is rebuilt on every paint where
        /// that side's value is positive.
        /// </summary>
        private string _PercentText;
        private string _PrecentText2;

        private bool _MouseOverBar;

        /// <summary>
        /// Set to true on MouseEnter. While FilterMain is false, Paint uses it to draw a pale green
        /// rounded background with a lime border.
        /// </summary>
        public bool MouseOverBar
        {
            get { return _MouseOverBar; }
            set { _MouseOverBar = value; }
        }

        private bool _MouseOverBarLockFilter;

        public bool MouseOverBarLockFilter
        {
            get { return _MouseOverBarLockFilter; }
            set { _MouseOverBarLockFilter = value; }
        }


        /// <summary>
        /// Working copies chosen at the start of each paint from either the First or the Second
        /// set, so the rest of Paint reads a single set whatever its source.
        /// </summary>
        private double _CombosCountHero;
        private double _CombosCountVillain;
        private double _PercentHero;
        private double _PercentVillain;
        private double _PercentHeroMax;
        private double _PercentVillainMax;

        /// <summary>
        /// Pixels per percentage point: 65 divided by the maximum expressed in points. For example,
        /// a maximum of 0.5 gives 65/50 = 1.3 pixels per point.
        /// </summary>
        private double _StatsBarHeroPixelMaxValue;
        private double _StatsBarVillainPixelMaxValue;

        private System.ComponentModel.IContainer components = null;

        #endregion

        /// <summary>
        /// Sets defaults so the control paints sensibly before any caller supplies data. Both sides
        /// start marked and enabled with weight 1, first percent 1 and second percent 0, so Paint
        /// starts on the second set with zero values.
        /// </summary>
        public ProbabilityBar()
        {
            InitializeComponent();

            // Double buffering combined with user painting, all painting in WM_PAINT and optimized
            // double buffering makes Paint draw off-screen without a separate background erase.
            // This reduces flicker on the frequent Refresh calls from MouseDown.
            DoubleBuffered = true;

            SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint |
                     ControlStyles.OptimizedDoubleBuffer | ControlStyles.SupportsTransparentBackColor, true);
            // Applies the style bits just set to the control's window.
            UpdateStyles();


            Rank = 0;

            PercentHeroFirst = 1;
            PercentHeroSecond = 0;
            PercentHeroFirstMax = 1;
            PercentHeroSecondMax = 1;
            // This goes through the event-raising setter, but no handler can be attached while the
            // constructor runs, so nobody is notified.
            HeroMark = true;
            PercentHeroEnabled = true;
            HeroWeight = 1;

            PercentVillainFirst = 1;
            PercentVillainSecond = 0;
            PercentVillainFirstMax = 1;
            PercentVillainSecondMax = 1;
            VillainMark = true;
            PercentVillainEnabled = true;
            VillainWeight = 1;

            FilterMainEnabled = true;
            // Sets the field through the private setter, so FilterMainChanged is not raised.
            BFilterMain(false);

            // The brush and color are assigned directly rather than through ColorBarMain, so no
            // new brush is allocated for the default.
            _BrushBarMain = Brushes.SkyBlue;
            _ColorBarMain = Color.SkyBlue;

            // Goes through the property so _PenBorderBar gets created; Paint uses that pen for
            // every bar outline and tick.
            ColorBorder = Color.Blue;

            _BrushText = Brushes.Black;
            _ColorText = Color.Black;

            _FontMarkWeight = new Font("Segoe UI", 8f);
            _FilterBarText = new Font("Segoe UI", 8f);

            _PenBarStats = new Pen(Brushes.SteelBlue, 1f);
            _PenMarkWeight = new Pen(new SolidBrush(Color.FromArgb(70, 130, 180)), 1f);
            _PenMouseOverBar = new Pen(Brushes.LimeGreen, 1f);

            _StringMouseOverBarBrush = new SolidBrush(Color.FromArgb(245, 255, 235));
            _StringMarkWeightBrush = new SolidBrush(Color.FromArgb(32, 32, 32));

            // The hero columns derive from one another: mark at 110, filter icon at 125, text at
            // 139 and bar start at 180. With the 65-pixel maximum, the hero bar ends at 245, left
            // of the villain mark at 252.
            _HeroMarkX = 110;
            _HeroFilterX = _HeroMarkX + 15;
            _HeroTextX = _HeroFilterX + 14;
            _HeroFilterEndX = _HeroTextX + 41;

            // The villain columns use the same offsets: 252, 267, 281 and a bar start at 322. A
            // full bar therefore ends at 387, inside the default width of 400.
            _VillainMarkX = 252;
            _VillainFilterX = _VillainMarkX + 15;
            _VillainTextX = _VillainFilterX + 14;
            _VillainFilterEndX = _VillainTextX + 41;

            BarText = "Probability";

            MouseOverBar = false;

            // The bitmaps must be loaded before the rectangles below, because those rectangles
            // read _BmpMain and _BmpFilter for their sizes.
            _BmpHeroMark = ImageResources.LoadBitmap61();
            _BmpHeroEmpty = ImageResources.LoadBitmap64();
            _BmpHeroBlock = ImageResources.LoadBitmap63();
            _BmpMain = ImageResources.LoadBitmap22();
            _BmpFilter = ImageResources.LoadBitmap24();

            // Both icon rectangles start at the filter column, 3 pixels down. The mark column to
            // their left holds only the weight badge.
            _ImageRectHero = new Rectangle(_HeroFilterX, 3, _BmpMain.Width, _BmpMain.Height);
            _ImageRectVillain = new Rectangle(_VillainFilterX, 3, _BmpMain.Width, _BmpMain.Height);
            _ImageRectFilter = new Rectangle(5, 1, _BmpFilter.Width, _BmpFilter.Height);

            ModeAdvancedOnly = false;
            ModePercent = true;
        }

        #region События

        /// <summary>
        /// Only sets the flag; the highlight appears on the next paint.
        /// </summary>
        private void BProbabilityBar_MouseEnter(object sender, EventArgs e)
        {
            MouseOverBar = true;
        }


        /// <summary>
        /// Maps the click's X position to a zone. Below 110 toggles the main filter if enabled; 110
        /// to 124 resets the hero weight; 125 to 251 changes the hero mark or filter. From 252 the
        /// same split repeats for the villain, with 252 to 266 as its weight zone.
        /// </summary>
        private void BProbabilityBar_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Location.X < _HeroMarkX)
            {
                // Any mouse button toggles the filter here; the button is not checked.
                if (FilterMainEnabled)
                {
                    FilterMain = !FilterMain;
                }
            }
            else
            {
                if (e.Location.X < _VillainMarkX)
                {
                    if (e.Location.X < _HeroFilterX)
                    {
                        // A weight is reset only if it is already below 1, so a click here at full
                        // weight raises no event. The event fires after the property has been
                        // written.
                        if (HeroWeight < 1)
                        {
                            HeroWeight = 1;
                            OnHeroWeightReset();
                        }
                    }
                    else
                    {
                        // A left click cycles marked → blocked → empty → marked. A left click
                        // while the filter is on falls through to the else branch, where only a
                        // right click acts, so it is ignored.
                        if ((e.Button == MouseButtons.Left) && (!HeroFilter))
                        {
                            if (HeroBlocked)
                            {
                                // Clears the mark field directly, without HeroMarkChanged, before
                                // HeroBlocked = false raises HeroBlockedChanged. Subscribers to
                                // that event therefore see both fields already in the empty state.
                                _HeroMark = false;
                                HeroBlocked = false;
                            }
                            else
                            {
                                // From empty, the mark is set and its event fires. From marked,
                                // blocked is set and HeroMark stays true.
                                if (!HeroMark)
                                    HeroMark = true;
                                else
                                    HeroBlocked = true;
                            }
                        }
                        else
                        {
                            if (e.Button == MouseButtons.Right)
                            {
                                // A right click toggles the filter whatever the mark state; other
                                // buttons do nothing here.
                                HeroFilter = !HeroFilter;
                            }
                        }
                    }
                }
                else
                {
                    // The villain zone starts at 252, and anything below 267 is its weight badge
                    // area.
                    if (e.Location.X < _VillainFilterX)
                    {
                        if (VillainWeight < 1)
                        {
                            VillainWeight = 1;
                            OnVillainWeightReset();
                        }
                    }
                    else
                    {
                        if ((e.Button == MouseButtons.Left) && (!VillainFilter))
                        {
                            if (VillainBlocked)
                            {
                                // Same ordering as the hero side: the mark is cleared silently,
                                // then the blocked flag is cleared with its event.
                                _VillainMark = false;
                                VillainBlocked = false;
                            }
                            else
                            {
                                if (!VillainMark)
                                    VillainMark = true;
                                else
                                    VillainBlocked = true;
                            }
                        }
                        else
                        {
                            if (e.Button == MouseButtons.Right)
                            {
                                // A right click toggles the villain filter, which also unlocks
                                // left clicks once it is turned off.
                                VillainFilter = !VillainFilter;
                            }
                        }
                    }
                }
            }
            // Repaints synchronously after every click, even when nothing changed.
            Refresh();
        }

        /// <summary>
        /// Paints from current field values only. Apart from the working copies and label caches,
        /// nothing here changes state.
        /// </summary>
        private void BProbabilityBar_Paint(object sender, PaintEventArgs e)
        {
            // If either side's second percent is 0 or more, the whole second set is used for both
            // sides. For example, hero second 0 and villain second -1 still select Second; First
            // is used only when both are negative.
            if ((PercentHeroSecond >= 0) || (PercentVillainSecond >= 0))
            {
                _CombosCountHero = CombosCountHeroSecond;
                _CombosCountVillain = CombosCountVillainSecond;
                _PercentHero = PercentHeroSecond;
                _PercentVillain = PercentVillainSecond;
                _PercentHeroMax = PercentHeroSecondMax;
                _PercentVillainMax = PercentVillainSecondMax;
            }
            else
            {
                _CombosCountHero = CombosCountHeroFirst;
                _CombosCountVillain = CombosCountVillainFirst;
                _PercentHero = PercentHeroFirst;
                _PercentVillain = PercentVillainFirst;
                _PercentHeroMax = PercentHeroFirstMax;
                _PercentVillainMax = PercentVillainFirstMax;
            }

            // The filtered state takes precedence over the mouse-over highlight. When neither
            // applies, the control's own BackColor shows.
            if (FilterMain)
            {
                RoundedShapeExtensions.FillRoundedRect(e.Graphics, Brushes.Azure, 0, 0,
                                                       Width - 1, Height - 1, 5);
                RoundedShapeExtensions.DrawRoundedRect(e.Graphics, _PenBarStats, 0, 0,
                                                       Width - 1, Height - 1, 5);
                e.Graphics.DrawImage(_BmpFilter, _ImageRectFilter);
            }
            else
            {
                if (MouseOverBar)
                {
                    RoundedShapeExtensions.FillRoundedRect(e.Graphics, _StringMouseOverBarBrush, 0, 0,
                                                           Width - 1, Height - 1, 5);
                    RoundedShapeExtensions.DrawRoundedRect(e.Graphics, _PenMouseOverBar, 0, 0,
                                                           Width - 1, Height - 1, 5);
                }
            }

            // The caption starts at x 20, to the right of the filter icon drawn at x 5.
            e.Graphics.DrawString(BarText,
                                  _FilterBarText,
                                  _BrushText, 20, 2);

            if (PercentHeroEnabled)
            {
                // The filter state overrides the blocked and mark icons for this side, but the
                // weight badge is still drawn when HeroWeight is below 1.
                if (_HeroFilter)
                {
                    e.Graphics.DrawImage(_BmpMain, _ImageRectHero);
                    if (HeroWeight < 1)
                    {
                        e.Graphics.FillRectangle(Brushes.LightYellow, _HeroMarkX, 3, _BmpMain.Width + 2,
                                                 _BmpMain.Height - 1);
                        e.Graphics.DrawRectangle(_PenMarkWeight, _HeroMarkX, 3, _BmpMain.Width + 2,
                                                 _BmpMain.Height - 1);
                        // With the "#" format, a weight of 0 produces an empty string, so the
                        // badge is drawn without digits.
                        e.Graphics.DrawString((HeroWeight*100).ToString("#"), _FontMarkWeight, _StringMarkWeightBrush,
                                              _HeroMarkX, 2);
                    }
                }
                else
                {
                    if (_HeroBlocked)
                    {
                        e.Graphics.DrawImage(_BmpHeroBlock, _ImageRectHero);
                    }
                    else
                    {
                        // Outside the filter state, the weight badge appears only with the mark
                        // icon, never with the blocked or empty icon.
                        if (!HeroMark)
                        {
                            e.Graphics.DrawImage(_BmpHeroEmpty, _ImageRectHero);
                        }
                        else
                        {
                            e.Graphics.DrawImage(_BmpHeroMark, _ImageRectHero);
                            if (HeroWeight < 1)
                            {
                                e.Graphics.FillRectangle(Brushes.LightYellow, _HeroMarkX, 3, _BmpMain.Width + 2,
                                                         _BmpMain.Height - 1);
                                e.Graphics.DrawRectangle(_PenMarkWeight, _HeroMarkX, 3, _BmpMain.Width + 2,
                                                         _BmpMain.Height - 1);
                                e.Graphics.DrawString((HeroWeight*100).ToString("#"), _FontMarkWeight,
                                                      _StringMarkWeightBrush, _HeroMarkX, 2);
                            }
                        }
                    }
                }

                // A zero or negative value draws only a tick at the bar start and a gray
                // placeholder label, skipping the scale calculation.
                if (_PercentHero <= 0)
                {
                    e.Graphics.DrawLine(_PenBorderBar, _HeroFilterEndX, 2, _HeroFilterEndX, Height - 3);
                    if (ModePercent)
                    {
                        e.Graphics.DrawString("0%", _FilterBarText, Brushes.Gray, _HeroTextX, 2);
                    }
                    else
                    {
                        e.Graphics.DrawString("#", _FilterBarText, Brushes.Gray,
                                              _HeroTextX, 2);
                    }
                }
                else
                {
                    // Scales so that _PercentHeroMax fills 65 pixels. With a maximum of 0.5 and a
                    // value of 0.25: 65/50 = 1.3, and 1.3 × 25 = 32.5, truncated to 32 pixels.
                    _StatsBarHeroPixelMaxValue = 65/(_PercentHeroMax*100);
                    if (ModePercent)
                    {
                        // Label precision depends on size. A value of 1 or more uses whole
                        // percents (1 gives "100%"), below 0.1 keeps one decimal (0.053 gives
                        // "5.3%"), and values in between round to whole percents (0.42 gives
                        // "42%").
                        if (_PercentHero >= 1)
                        {
                            _PercentText = _PercentHero.ToString("##0%");
                        }
                        else
                        {
                            if (_PercentHero < 0.1)
                            {
                                _PercentText = _PercentHero.ToString("#0.0%");
                            }
                            else
                            {
                                _PercentText = _PercentHero.ToString("0%");
                            }
                        }
                    }
                    else
                    {
                        // Count mode shows the selected combo count rounded to a whole number, so
                        // 12.6 becomes "13".
                        _PercentText = string.Format("{0:##0}", _CombosCountHero);
                    }
                    e.Graphics.DrawString(_PercentText, _FilterBarText,
                                          _BrushText, _HeroTextX, 2);

                    // Values up to 0.01 get the same single tick as zero instead of a bar,
                    // although their label is still drawn.
                    if (_PercentHero <= 0.01)
                    {
                        e.Graphics.DrawLine(_PenBorderBar, _HeroFilterEndX, 2, _HeroFilterEndX, Height - 3);
                    }
                    else
                    {
                        // A corner radius of 0 gives a square bar starting at the bar column, 2
                        // pixels down and Height - 5 tall. The outline uses the same width so fill
                        // and border line up.
                        RoundedShapeExtensions.FillRoundedRect(e.Graphics, _BrushBarMain,
                                                               _HeroFilterEndX,
                                                               2,
                                                               (int) (_StatsBarHeroPixelMaxValue*_PercentHero*100),
                                                               Height - 5, 0);
                        RoundedShapeExtensions.DrawRoundedRect(e.Graphics, _PenBorderBar,
                                                               _HeroFilterEndX,
                                                               2,
                                                               (int) (_StatsBarHeroPixelMaxValue*_PercentHero*100),
                                                               Height - 5, 0);
                    }
                }
            }
            else
            {
                // Only the placeholder text is drawn for a disabled side: no icon, badge or bar.
                e.Graphics.DrawString("Adv. disabled", _FilterBarText, Brushes.Gray, _HeroTextX, 2);
            }

            // The villain half repeats the hero logic at its own columns, using the same icons,
            // fonts and bar brush.
            if (PercentVillainEnabled)
            {
                if (_VillainFilter)
                {
                    e.Graphics.DrawImage(_BmpMain, _ImageRectVillain);
                    if (VillainWeight < 1)
                    {
                        e.Graphics.FillRectangle(Brushes.LightYellow, _VillainMarkX, 3, _BmpMain.Width + 2,
                                                 _BmpMain.Height - 1);
                        e.Graphics.DrawRectangle(_PenMarkWeight, _VillainMarkX, 3, _BmpMain.Width + 2,
                                                 _BmpMain.Height - 1);
                        e.Graphics.DrawString((VillainWeight*100).ToString("#"), _FontMarkWeight,
                                              _StringMarkWeightBrush, _VillainMarkX, 2);
                    }
                }
                else
                {
                    if (_VillainBlocked)
                    {
                        // The blocked, empty and mark bitmaps are the same objects the hero side
                        // uses, drawn into the villain rectangle.
                        e.Graphics.DrawImage(_BmpHeroBlock, _ImageRectVillain);
                    }
                    else
                    {
                        if (!VillainMark)
                        {
                            e.Graphics.DrawImage(_BmpHeroEmpty, _ImageRectVillain);
                        }
                        else
                        {
                            e.Graphics.DrawImage(_BmpHeroMark, _ImageRectVillain);
                            if (VillainWeight < 1)
                            {
                                e.Graphics.FillRectangle(Brushes.LightYellow, _VillainMarkX, 3, _BmpMain.Width + 2,
                                                         _BmpMain.Height - 1);
                                e.Graphics.DrawRectangle(_PenMarkWeight, _VillainMarkX, 3, _BmpMain.Width + 2,
                                                         _BmpMain.Height - 1);
                                e.Graphics.DrawString((VillainWeight*100).ToString("#"), _FontMarkWeight,
                                                      _StringMarkWeightBrush, _VillainMarkX, 2);
                            }
                        }
                    }
                }


                // As on the hero side, zero or negative values get only a tick and a gray "0%" or
                // "#".
                if (_PercentVillain <= 0)
                {
                    e.Graphics.DrawLine(_PenBorderBar, _VillainFilterEndX, 2, _VillainFilterEndX, Height - 3);
                    if (ModePercent)
                    {
                        e.Graphics.DrawString("0%", _FilterBarText, Brushes.Gray, _VillainTextX, 2);
                    }
                    else
                    {
                        e.Graphics.DrawString("#", _FilterBarText, Brushes.Gray,
                                              _VillainTextX, 2);
                    }
                }
                else
                {
                    // Same 65-pixel scaling as the hero side, measured against _PercentVillainMax.
                    _StatsBarVillainPixelMaxValue = 65/(_PercentVillainMax*100);

                    if (ModePercent)
                    {
                        if (_PercentVillain >= 1)
                        {
                            _PrecentText2 = _PercentVillain.ToString("##0%");
                        }
                        else
                        {
                            if (_PercentVillain < 0.1)
                            {
                                _PrecentText2 = _PercentVillain.ToString("#0.0%");
                            }
                            else
                            {
                                _PrecentText2 = _PercentVillain.ToString("0%");
                            }
                        }
                    }
                    else
                    {
                        // Count mode rounds the villain combo count to a whole number, like the
                        // hero label.
                        _PrecentText2 = string.Format("{0:##0}", _CombosCountVillain);
                    }

                    e.Graphics.DrawString(_PrecentText2, _FilterBarText,
                                          _BrushText, _VillainTextX, 2);

                    // Values up to 0.01 are drawn as a tick, matching the hero threshold.
                    if (_PercentVillain <= 0.01)
                    {
                        e.Graphics.DrawLine(_PenBorderBar, _VillainFilterEndX, 2, _VillainFilterEndX, Height - 3);
                    }
                    else
                    {
                        RoundedShapeExtensions.FillRoundedRect(e.Graphics, _BrushBarMain,
                                                               _VillainFilterEndX,
                                                               2,
                                                               (int) (_StatsBarVillainPixelMaxValue*_PercentVillain*100),
                                                               Height - 5, 0);
                        RoundedShapeExtensions.DrawRoundedRect(e.Graphics, _PenBorderBar,
                                                               _VillainFilterEndX,
                                                               2,
                                                               (int) (_StatsBarVillainPixelMaxValue*_PercentVillain*100),
                                                               Height - 5, 0);
                    }
                }
            }
            else
            {
                e.Graphics.DrawString("Adv. disabled", _FilterBarText, Brushes.Gray, _VillainTextX, 2);
            }
        }

        #endregion

        /// <summary>
        /// Adds one extended window style bit to whatever the base class returns, keeping the other
        /// bits. It takes effect when the window handle is created.
        /// </summary>
        protected override CreateParams CreateParams
        {
            get
            {
                var cp = base.CreateParams;
                cp.ExStyle |= 0x02000000;
                return cp;
            }
        }

        /// <summary> 
        /// Освободить все используемые ресурсы.
        /// </summary>
        /// <param name="disposing">истинно, если управляемый ресурс должен быть удален; иначе ложно.</param>
        protected override void Dispose(bool disposing)
        {
            // The designer container is disposed only when called with disposing true and a
            // container exists; base cleanup runs in both cases.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Код, автоматически созданный конструктором компонентов

        /// <summary> 
        /// Требуемый метод для поддержки конструктора — не изменяйте 
        /// содержимое этого метода с помощью редактора кода.
        /// </summary>
        private void InitializeComponent()
        {
            SuspendLayout();

            // 
            // BProbabilityBar
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = SystemColors.Window;

            Name = "ProbabilityBar";
            Size = new Size(400, 16);

            Paint += BProbabilityBar_Paint;
            MouseDown += BProbabilityBar_MouseDown;
            MouseEnter += BProbabilityBar_MouseEnter;

            ResumeLayout(false);
        }

        #endregion
    }
}
